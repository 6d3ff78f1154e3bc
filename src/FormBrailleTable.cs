using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace Print1
{
	/// <summary>
	/// Chooses a braille table among those the printer holds in a:/RenreVo/tables/ (names ending
	/// .bct or .bin, the only ones applyLegacySettings sends), with the current one chosen.
	/// </summary>
	public class FormBrailleTable : Form
	{
		private const string TABLE_DIR = "a:/RenreVo/tables/";
		private string sCurrentTable;
		private ListBox listTables = new ListBox();

		public FormBrailleTable(string printerName, string currentTable)
		{
			sCurrentTable = currentTable;
			Text = "Braille Tables";
			FormBorderStyle = FormBorderStyle.FixedDialog;
			MaximizeBox = MinimizeBox = false;
			StartPosition = FormStartPosition.CenterParent;
			ClientSize = new Size(260, 250);

			listTables.Bounds = new Rectangle(12, 12, 236, 190);
			foreach (string entry in Form1.FSDirList(printerName, TABLE_DIR))
			{
				string name = entry.Substring(0, entry.IndexOf(" TYPE="));
				string lower = name.ToLower();
				if (entry.Contains("TYPE=FILE") && (lower.EndsWith(".bct") || lower.EndsWith(".bin")))
				{
					listTables.Items.Add(name);
					// The printer names its table without the extension, in capitals.
					if (String.Equals(Path.GetFileNameWithoutExtension(name), Path.GetFileNameWithoutExtension(currentTable), StringComparison.OrdinalIgnoreCase))
					{
						listTables.SelectedItem = name;
					}
				}
			}
			Button buttonOK = new Button { Text = "OK", DialogResult = DialogResult.OK, Bounds = new Rectangle(94, 215, 74, 23) };
			Button buttonCancel = new Button { Text = "Cancel", DialogResult = DialogResult.Cancel, Bounds = new Rectangle(174, 215, 74, 23) };
			Controls.AddRange(new Control[] { listTables, buttonOK, buttonCancel });
			AcceptButton = buttonOK;
			CancelButton = buttonCancel;
		}

		/// <summary>
		/// The file name of the table chosen with OK; otherwise the current table, unchanged.
		/// </summary>
		public string TableText()
		{
			if (DialogResult == DialogResult.OK && listTables.SelectedItem != null)
			{
				return listTables.SelectedItem.ToString();
			}
			return sCurrentTable;
		}
	}
}
