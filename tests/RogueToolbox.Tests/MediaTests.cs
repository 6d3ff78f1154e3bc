/*
 * Drives the Media tab and checks five things. Each of sixteen media shows its own four forces,
 * and a typed value reaches the printer as PJL DEFAULT lines on Apply. Copy From fills in another
 * media's values, and the calibrator's dialog sends its edited values. The calibrator opens
 * nothing when all four forces are zero. The expected starting forces follow one pattern for media
 * i: front 30+i..60+i and back 32+i..62+i.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace RogueToolbox.Tests
{
	/// <summary>The Media tab and the media force calibrator.</summary>
	public class MediaTests : EmbosserTest
	{
		private void Choose(int media)
		{
			Get<ComboBox>("comboBoxMedia").SelectedIndex = media;
		}

		/// <summary>
		/// The order is min front, max front, min back, max back, which matches every expected
		/// array below.
		/// </summary>
		private string[] Forces()
		{
			return new[] { Text("textMediaMinFront"), Text("textMediaMaxFront"), Text("textMediaMinBack"), Text("textMediaMaxBack") };
		}

		[Fact]
		public void EachMediaShowsItsOwnFourValues()
		{
			Open();
			Do("tabMedia_Enter");
			Assert.True(Get<ComboBox>("comboBoxMedia").Enabled);
			for (int media = 0; media < 16; media++)
			{
				Choose(media);
				// For media 6 this is 36, 66, 38, 68.
				Assert.Equal(new[] { "" + (30 + media), "" + (60 + media), "" + (32 + media), "" + (62 + media) }, Forces());
			}
		}

		[Fact]
		public void AValueTypedIsSentByApplyOnceTheTabIsLeftAndRefreshShowsIt()
		{
			Open();
			Do("tabMedia_Enter");
			Choose(6);
			Type("textMediaMinFront", "45");
			// The typed 45 is expected to be sent only after the tab has been left. The other
			// three lines keep media 6's values 66, 38 and 68.
			Do("tabMedia_Leave");
			Do("buttonApply_Click");
			Log("CUSTOMMEDIAMAXB");
			Assert.Equal(new[] { "@PJL DEFAULT CUSTOMMEDIAMIN=45", "@PJL DEFAULT CUSTOMMEDIAMAX=66", "@PJL DEFAULT CUSTOMMEDIAMINB=38", "@PJL DEFAULT CUSTOMMEDIAMAXB=68" }, Sent("@PJL DEFAULT"));

			// Switching to another media and back makes the boxes refill, so the 45 shown must
			// come from the refreshed values, not from what was typed.
			Do("buttonGetMedia_Click");
			Choose(1);
			Choose(6);
			Assert.Equal(new[] { "45", "66", "38", "68" }, Forces());
		}

		[Fact]
		public void CopyFromPutsAnotherMediasValuesForApply()
		{
			Open();
			Do("tabMedia_Enter");
			// Copy From is disabled on entering the tab and is enabled once media 7 is chosen.
			Assert.False(Get<Button>("buttonCopyFrom").Enabled);
			Choose(7);
			Assert.True(Get<Button>("buttonCopyFrom").Enabled);
			Get<ComboBox>("comboBoxFrom").SelectedIndex = 2;
			Do("buttonCopyFrom_Click");
			Assert.Equal(new[] { "32", "62", "34", "64" }, Forces());
			Do("buttonApply_Click");
			// Media index 7 is written under the CUSTOM8 names.
			Assert.Contains("@PJL DEFAULT CUSTOM8MEDIAMINF=32", Log("CUSTOM8MEDIAMAXB"));
		}

		[Fact]
		public void CalibrateStartsFromTheCurrentValuesAndOkSendsTheNewOnes()
		{
			Open();
			Do("tabMedia_Enter");
			Choose(1);
			using (Answer(dialog =>
			{
				NumericUpDown[] forces = dialog.Controls.OfType<NumericUpDown>().ToArray();
				// The dialog starts from media 1's values 31, 61, 33 and 63.
				Assert.Equal(new decimal[] { 31, 61, 33, 63 }, forces.Select(f => f.Value));
				forces[0].Value = 50;
				// Printing before accepting is expected to log a page with the edited front
				// minimum of 50.
				dialog.Controls.OfType<Button>().First(b => b.Text == "Print Page").PerformClick();
				((Button)dialog.AcceptButton).PerformClick();
			}))
			{
				Do("buttonMediaForce_Click");
			}
			Assert.Equal(new[] { "50", "61", "33", "63" }, Forces());
			Assert.Contains(Log("LIGHTMEDIAMAXB"), l => l.Contains("force calibration page, media 4, front 50..61, back 33..63"));
			Assert.Contains("@PJL DEFAULT LIGHTMEDIAMINF=50", Log());
		}

		[Fact]
		public void CalibrateOpensNothingWhenAllFourValuesAreZero()
		{
			Open();
			Do("tabMedia_Enter");
			Choose(0);
			foreach (string box in new[] { "textMediaMinFront", "textMediaMaxFront", "textMediaMinBack", "textMediaMaxBack" })
			{
				Type(box, "0");
			}
			List<string> opened = new List<string>();
			using (Answer(dialog => { opened.Add(dialog.Text); dialog.Close(); }))
			{
				Do("buttonMediaForce_Click");
				Application.DoEvents();
			}
			// With zero in all four boxes the calibrator must not open, so the dialog handler
			// never records a title.
			Assert.Empty(opened);
		}
	}
}
