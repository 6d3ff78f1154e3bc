using System;
using System.Drawing;
using System.Windows.Forms;
using Print1;

namespace RogueToolbox
{
	/// <summary>
	/// Media force calibration: prints a force calibration page for one media on the embosser,
	/// then lets the user set the four punch forces from it. OK hands them back in the public
	/// fields; Cancel leaves them.
	/// </summary>
	public class MediaPageCalibrator : Form
	{
		public int mediaType;
		public int mediaMinF;
		public int mediaMaxF;
		public int mediaMinB;
		public int mediaMaxB;

		private string szPrinterName;
		private NumericUpDown[] forces = new NumericUpDown[4];

		public MediaPageCalibrator(string printerName, string mediaName)
		{
			szPrinterName = printerName;
			Text = "Media Force Calibration - " + mediaName;
			FormBorderStyle = FormBorderStyle.FixedDialog;
			MaximizeBox = MinimizeBox = false;
			StartPosition = FormStartPosition.CenterParent;
			ClientSize = new Size(300, 190);

			string[] names = { "Min Front", "Max Front", "Min Back", "Max Back" };
			for (int i = 0; i < 4; i++)
			{
				forces[i] = new NumericUpDown { Maximum = Form1.MAX_PUNCH_FORCE, Bounds = new Rectangle(110, 12 + 28 * i, 70, 20) };
				Controls.Add(new Label { Text = names[i], Bounds = new Rectangle(12, 14 + 28 * i, 90, 18) });
				Controls.Add(forces[i]);
			}
			Button buttonPrint = new Button { Text = "Print Page", Bounds = new Rectangle(196, 12, 92, 23) };
			buttonPrint.Click += new EventHandler(buttonPrint_Click);
			Button buttonOK = new Button { Text = "OK", DialogResult = DialogResult.OK, Bounds = new Rectangle(134, 155, 74, 23) };
			buttonOK.Click += new EventHandler(buttonOK_Click);
			Button buttonCancel = new Button { Text = "Cancel", DialogResult = DialogResult.Cancel, Bounds = new Rectangle(214, 155, 74, 23) };
			Controls.AddRange(new Control[] { buttonPrint, buttonOK, buttonCancel });
			AcceptButton = buttonOK;
			CancelButton = buttonCancel;
			Load += new EventHandler(MediaPageCalibrator_Load);
		}

		/// <summary>
		/// The caller sets the fields after the constructor, so the boxes take them here.
		/// </summary>
		private void MediaPageCalibrator_Load(object sender, EventArgs e)
		{
			int[] values = { mediaMinF, mediaMaxF, mediaMinB, mediaMaxB };
			for (int i = 0; i < 4; i++)
			{
				forces[i].Value = Math.Min(values[i], Form1.MAX_PUNCH_FORCE);
			}
		}

		/// <summary>
		/// The page embosses the media's range of forces between the values in the boxes, front
		/// and back, for the user to choose from.
		/// </summary>
		private void buttonPrint_Click(object sender, EventArgs e)
		{
			string PJL = "\x1b%-12345X";
			string escCmd = "@PJL SET CALMEDIATYPE=" + mediaType + "\r\n" +
				"@PJL SET CALMINF=" + forces[0].Value + "\r\n" +
				"@PJL SET CALMAXF=" + forces[1].Value + "\r\n" +
				"@PJL SET CALMINB=" + forces[2].Value + "\r\n" +
				"@PJL SET CALMAXB=" + forces[3].Value + "\r\n" +
				"@PJL SERVICE FORCECALIBRATION\r\n";
			RawPrinterHelper.SendStringToPrinter(szPrinterName, PJL + escCmd);
		}

		private void buttonOK_Click(object sender, EventArgs e)
		{
			mediaMinF = (int)forces[0].Value;
			mediaMaxF = (int)forces[1].Value;
			mediaMinB = (int)forces[2].Value;
			mediaMaxB = (int)forces[3].Value;
		}
	}
}
