/*
 * Checks the Legacy tab against the embosser's factory settings: what it shows on entry, how a
 * paper size fills width and height, which DEFAULT commands Apply sends, and what a new form reads
 * back. Lengths show in inches on screen but go to the printer in whole units, as the expected
 * numbers show: 20 per inch for margins and 720 per inch for form width. The braille table dialog
 * is answered from a timer, so its assertions run inside that dialog.
 */
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace RogueToolbox.Tests
{
	/// <summary>The Legacy tab and the braille table dialog.</summary>
	public class LegacyTests : EmbosserTest
	{
		[Fact]
		public void TheTabShowsWhatInfoLegacyGives()
		{
			Open();
			Do("tabLegacy_Enter");
			Assert.Equal("8.30 \"", Text("textFormWidth"));
			Assert.Equal("11.70 \"", Text("textFormHeight"));
			Assert.Equal("A4", Text("comboPaperSize"));
			Assert.Equal("1.00 \"", Text("textTopMargin"));
			Assert.Equal("0.50 \"", Text("textLeftMargin"));
			Assert.Equal("32", Text("textBoxChars"));
			Assert.Equal("27", Text("textBoxLines"));
			Assert.Equal("6", Text("comboBrailleDots"));
			Assert.Equal("Normal", Text("comboBrailleForce"));
			Assert.Equal("Standard", Text("comboQuality"));
			Assert.Equal("Text", Text("comboGraphics"));
			Assert.True(Get<CheckBox>("checkAutoCr").Checked);
			Assert.Equal("Braille Paper", Text("comboMediaType"));
			Assert.Equal("Marburg", Text("comboBrailleSpacing"));
			// The printer reports its table in capitals and without an extension, which the
			// dialog's matching allows for.
			Assert.Equal("US", Text("textTable"));
			// Nothing has changed yet, so Apply is off.
			Assert.False(Get<Button>("buttonApply").Enabled);
		}

		[Fact]
		public void APaperSizeFillsWidthAndHeightAndTheLastLeavesThem()
		{
			Open();
			Do("tabLegacy_Enter");
			ComboBox sizes = Get<ComboBox>("comboPaperSize");
			// Choosing a named size writes its width and height into the two boxes.
			sizes.SelectedItem = sizes.Items.Cast<object>().First(s => (string)s == "Letter");
			Assert.Equal("8.50 \"", Text("textFormWidth"));
			Assert.Equal("11.00 \"", Text("textFormHeight"));

			Type("textFormWidth", "9.00 \"");
			// The last entry is Custom Size, which keeps the width typed by hand.
			sizes.SelectedIndex = sizes.Items.Count - 1;
			Assert.Equal("Custom Size", Text("comboPaperSize"));
			Assert.Equal("9.00 \"", Text("textFormWidth"));
		}

		[Fact]
		public void ApplySendsJustTheChangedValuesAndTheNextStartReadsThem()
		{
			Open();
			Do("tabLegacy_Enter");
			Type("textTopMargin", "0.53 \"");
			Type("textFormWidth", "9.00 \"");
			// Index 2 is Best, as the next start reads back.
			Get<ComboBox>("comboQuality").SelectedIndex = 2;
			Do("buttonApply_Click");
			// 0.53 inches is 10.6 units at 20 per inch; it goes out as 10 and shows again as 0.50.
			Assert.Equal("0.50 \"", Text("textTopMargin"));
			// Waits for the last of the three commands before Sent reads the log.
			Log("QUALITY");
			// Only changed values go out, in this order: 9.00 × 720 gives 6480, and the unchanged
			// height is not sent.
			Assert.Equal(new[] { "@PJL DEFAULT PAPERWIDTH=6480", "@PJL DEFAULT TOPMARGIN=10", "@PJL DEFAULT QUALITY=BEST" }, Sent("@PJL DEFAULT"));

			Form.Dispose();
			Open();
			Do("tabLegacy_Enter");
			Assert.Equal("0.50 \"", Text("textTopMargin"));
			Assert.Equal("9.00 \"", Text("textFormWidth"));
			// 9.00 by 11.70 matches no named size.
			Assert.Equal("Custom Size", Text("comboPaperSize"));
			Assert.Equal("Best", Text("comboQuality"));

			// Many fraction digits are read in base 10 and do not overflow.
			Type("textFormWidth", "8.50000000000 \"");
			Do("buttonApply_Click");
			// 8.5 × 720 = 6120.
			Assert.Contains("@PJL DEFAULT PAPERWIDTH=6120", Log("PAPERWIDTH=6120"));
		}

		[Fact]
		public void BrailleTablesChoosesATableThatApplySendsWithoutItsExtension()
		{
			Open();
			Do("tabLegacy_Enter");
			using (Answer(dialog =>
			{
				// The dialog's one list holds the .bct and .bin files of the tables folder.
				ListBox tables = dialog.Controls.OfType<ListBox>().Single();
				Assert.Equal(new object[] { "de.bin", "uk.bct", "us.bct" }, tables.Items.Cast<object>());
				// us.bct is chosen on entry because its name without the extension matches the
				// current US, ignoring case.
				Assert.Equal("us.bct", tables.SelectedItem);
				tables.SelectedItem = "uk.bct";
				((Button)dialog.AcceptButton).PerformClick();
			}))
			{
				Do("buttonBrailleTables_Click");
			}
			Assert.Equal("uk.bct", Text("textTable"));

			// Cancel must leave the chosen table as it was.
			using (Answer(dialog => ((Button)dialog.CancelButton).PerformClick()))
			{
				Do("buttonBrailleTables_Click");
			}
			Assert.Equal("uk.bct", Text("textTable"));
			Do("buttonApply_Click");
			// Apply strips the extension, so uk.bct goes out as uk.
			Assert.Contains("@PJL DEFAULT BRAILLETABLE=uk", Log("BRAILLETABLE"));
		}
	}
}
