/*
 * Drives Form1's Files and SD Card handlers, and the factory reset, against a fresh embosser for
 * each test. Each result is checked on both sides: in the form's controls, and in the card folder
 * or the embosser's log. Files reach the card through dialogs that Answer and Choose fill in, and
 * come back through Upload into the local folder, so binary content is compared byte for byte.
 * Each test runs a tab's Enter handler before that tab's buttons, as switching to the tab would.
 */
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Xunit;

namespace RogueToolbox.Tests
{
	/// <summary>The Files and SD Card tabs: the printer's card is the stand-in's folder Card.</summary>
	public class FilesTests : EmbosserTest
	{
		// Every byte value, '\r', '\f' and '@' among them.
		private static readonly byte[] Binary = Enumerable.Range(0, 512).Select(i => (byte)(i * 7)).ToArray();

		/// <summary>
		/// The file names the Files tab lists for the current card folder, in the combo's order.
		/// </summary>
		private string[] Files()
		{
			return Get<ComboBox>("comboFileSelection").Items.Cast<string>().ToArray();
		}

		[Fact]
		public void WrittenFilesAreListedReceivedByteForByteAndDeleted()
		{
			string binary = LocalFile("tone.bin", Binary);
			string text = LocalFile("notes.txt", Encoding.ASCII.GetBytes("notes\r\n"));
			Open();
			Do("tabFiles_Enter");
			Assert.Equal("ENGLISH", Text("textLanguage"));
			Assert.Contains("tables TYPE=DIR", Text("textSD_Files"));
			Assert.Empty(Files());

			// Both paths go into one file-name entry, each in quotes, so the dialog returns two
			// files and one Copy sends both.
			using (Answer(Choose("\"" + binary + "\" \"" + text + "\"")))
			{
				Do("buttonCopy_Click");
			}
			Do("buttonFSDirList_Click");
			// The list comes back in name order, not in the order the files were chosen.
			Assert.Equal(new[] { "notes.txt", "tone.bin" }, Files());
			// SIZE=512 is the length of Binary, so the card kept every byte on the way in.
			Assert.Contains("tone.bin TYPE=FILE SIZE=512", Text("textSD_Files"));

			string received = Path.Combine(Local, "received.bin");
			// Upload takes the name in the combo's text, and the answered save dialog says where
			// the file lands.
			Get<ComboBox>("comboFileSelection").Text = "tone.bin";
			using (Answer(Choose(received)))
			{
				Do("buttonUpload_Click");
			}
			Assert.Equal(Binary, File.ReadAllBytes(received));

			// Delete removes the same selected name from the card and from the list.
			Do("buttonDelete_Click");
			Assert.Equal(new[] { "notes.txt" }, Files());
			Assert.False(File.Exists(CardFile("RenreVo/tone.bin")));
		}

		[Fact]
		public void TheRegisteredTestPageIsWhatPrintTestPagePrints()
		{
			// The file is placed straight into the card folder, under RenreVo, where the Files tab
			// lists it.
			File.WriteAllText(CardFile("RenreVo/Page.prn"), "a test page");
			Open();
			Do("tabFiles_Enter");
			Get<ComboBox>("comboFileSelection").SelectedItem = "Page.prn";
			// Print File with Page.prn chosen registers it as the test page, and Test Page then
			// embosses it; 11 is the length of "a test page".
			Do("buttonPrintFile_Click");
			Do("buttonTestPage_Click");
			Assert.Contains("  embossed page 1: test page a:/RenreVo/Page.prn, 11 bytes", Log("embossed page 1"));
		}

		[Fact]
		public void UpdateFirmwareSendsTheChosenFile()
		{
			string firmware = LocalFile("firmware.bin", Binary);
			Open();
			using (Answer(Choose(firmware)))
			{
				Do("buttonUpdateFirmware_Click");
			}
			// The firmware goes out as one raw job holding the file's 512 bytes.
			Assert.Contains("print job, 512 bytes", Log("print job"));
		}

		[Fact]
		public void AnAudioPrnFromAFolderStoresItsFilesOnTheCard()
		{
			string folder = Path.Combine(Local, "audio");
			Directory.CreateDirectory(folder);
			File.WriteAllBytes(Path.Combine(folder, "one.wav"), Binary);
			File.WriteAllBytes(Path.Combine(folder, "two.wav"), Binary.Reverse().ToArray());
			string prn = Path.Combine(Local, "audio.prn");
			Open();
			Do("tabFiles_Enter");
			// The language chosen names the card folder, a:/RenreVo/audio/GERMAN/, that the
			// written files land in.
			Type("textLanguage", "GERMAN");
			// Mono fires a tab's Enter again whenever focus moves between its controls.
			Do("tabFiles_Enter");
			// The first dialog picks the folder of sound files and the second the .prn file built
			// from them.
			using (Answer(Choose(folder), Choose(prn)))
			{
				Do("buttonAudio_Click");
			}
			Assert.True(File.Exists(prn));

			using (Answer(Choose(prn)))
			{
				// Sending the .prn stores each file it holds on the card.
				Do("buttonAudioWrite_Click");
			}
			Type("textSD_Dir", "a:/RenreVo/audio/GERMAN/");
			Do("buttonFSDirList_Click");
			Assert.Equal(new[] { "one.wav", "two.wav" }, Files());
			// two.wav holds Binary reversed, so this also shows that the two files were not
			// swapped.
			Assert.Equal(Binary.Reverse(), File.ReadAllBytes(CardFile("RenreVo/audio/GERMAN/two.wav")));
		}

		[Fact]
		public void TheSdCardTabOpensFoldersCopiesAndDeletesFiles()
		{
			string local = LocalFile("fr.bct", Encoding.ASCII.GetBytes("French braille"));
			Open();
			// Selecting the tab fills the tree with the card's folders.
			Get<TabControl>("tabControl1").SelectedTab = Get<TabPage>("tabSDCard");
			TreeView tree = Get<TreeView>("treeView1");
			ListView list = Get<ListView>("listView1");
			TreeNode renrevo = tree.Nodes[0].Nodes.Cast<TreeNode>().Single(n => n.Text == "RenreVo");
			tree.SelectedNode = renrevo;
			// A double-click lists the chosen folder's subfolders under its node and its files in
			// the list.
			Do("treeView1_DoubleClick");
			Assert.Equal(new[] { "config", "tables" }, renrevo.Nodes.Cast<TreeNode>().Select(n => n.Text));

			tree.SelectedNode = renrevo.Nodes[1];
			Do("treeView1_DoubleClick");
			// The tables folder holds these three from the start.
			Assert.Equal(new[] { "de.bin", "uk.bct", "us.bct" }, list.Items.Cast<ListViewItem>().Select(i => i.Text));
			Do("tabSDCARD_Enter");
			using (Answer(Choose(local)))
			{
				Do("buttonCopyTo_Click");
			}
			// The copied file joins the list in name order.
			Assert.Equal(new[] { "de.bin", "fr.bct", "uk.bct", "us.bct" }, list.Items.Cast<ListViewItem>().Select(i => i.Text));

			// Index 2 is uk.bct in the four-name list above.
			list.Items[2].Selected = true;
			Do("tabSDCARD_Enter");
			Do("buttonDeleteFile_Click");
			Assert.Equal(new[] { "de.bin", "fr.bct", "us.bct" }, list.Items.Cast<ListViewItem>().Select(i => i.Text));
		}

		[Fact]
		public void ResetAllFactoryDefaultsReturnsChangedSettings()
		{
			Open();
			Do("tabLegacy_Enter");
			// 2.00 inches goes out as 40, at 20 per inch, the same scale that shows 10 as 0.50.
			Type("textLeftMargin", "2.00 \"");
			Do("buttonApply_Click");
			Do("buttonResetAllFactoryDefaults_Click");

			// A new form reads the settings again, so the value shown must come from the embosser
			// and not from the old controls.
			Form.Dispose();
			Open();
			Do("tabLegacy_Enter");
			Assert.Equal("0.50 \"", Text("textLeftMargin"));
			// The log still holds the earlier Apply, which proves the value really changed before
			// the reset.
			Assert.Contains("@PJL DEFAULT LEFTMARGIN=40", Log());
		}
	}
}
