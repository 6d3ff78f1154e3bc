using System;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;

namespace Print1
{
	/// <summary>
	/// Shown by tabMain_Enter when the printer does not answer: OK uses the supported printer
	/// chosen here, Retry asks the same printer again, Cancel gives up.
	/// </summary>
	public class Selector : Form
	{
		private ComboBox comboPrinters = new ComboBox();

		public Selector()
		{
			Text = "Select Printer";
			FormBorderStyle = FormBorderStyle.FixedDialog;
			MaximizeBox = MinimizeBox = false;
			StartPosition = FormStartPosition.CenterParent;
			ClientSize = new Size(330, 110);

			Label label = new Label { Text = "The printer does not answer. Choose a printer:", Bounds = new Rectangle(12, 12, 306, 18) };
			comboPrinters.DropDownStyle = ComboBoxStyle.DropDownList;
			comboPrinters.Bounds = new Rectangle(12, 36, 306, 21);
			foreach (string printer in PrinterSettings.InstalledPrinters)
			{
				if (Program.IsSupportedPrinter(printer))
				{
					comboPrinters.Items.Add(printer);
				}
			}
			Button buttonOK = new Button { Text = "OK", DialogResult = DialogResult.OK, Bounds = new Rectangle(84, 72, 74, 23) };
			Button buttonRetry = new Button { Text = "Retry", DialogResult = DialogResult.Retry, Bounds = new Rectangle(164, 72, 74, 23) };
			Button buttonCancel = new Button { Text = "Cancel", DialogResult = DialogResult.Cancel, Bounds = new Rectangle(244, 72, 74, 23) };
			Controls.AddRange(new Control[] { label, comboPrinters, buttonOK, buttonRetry, buttonCancel });
			AcceptButton = buttonOK;
			CancelButton = buttonCancel;

			// OK needs a printer to use.
			if (comboPrinters.Items.Count > 0)
			{
				comboPrinters.SelectedIndex = 0;
			}
			buttonOK.Enabled = comboPrinters.Items.Count > 0;
		}

		public string GetName()
		{
			return comboPrinters.Text;
		}
	}
}
