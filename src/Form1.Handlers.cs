/*
 * Event handlers of the main form drive a printer through PJL commands. Each action builds a
 * command string that starts with the UEL escape and hands it to RawPrinterHelper for the printer
 * named in szPrinterName; for a query, the bare command text is then passed to GetResponse and the
 * reply is parsed into text boxes and labels. Settings edited on the Legacy, Solenoids and Media
 * tabs are checked against cached fields, and buttonApply_Click sends them together as one job.
 * Flags such as haveSolenoidValues and haveMediaValues record whether a tab's values were read
 * completely, decide whether edits count as changes, and make several tabs read the printer only
 * on first entry. The Files and SD card tabs list, store, fetch and delete files on the printer's
 * file system with FSDIRLIST, FSDOWNLOAD, FSUPLOAD and FSDELETE.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Net;
using System.Net.NetworkInformation;
using System.Text;
using System.Threading;
using System.Windows.Forms;

namespace Print1
{
	public partial class Form1 : System.Windows.Forms.Form
	{
	
		//
		// Returns -1 on error, 0 if successful
		//
		private int parseUstatusTimed(string s)
		{
			// The reply is split at '@' so that each PJL message is examined alone. Only the first
			// message containing "PJL INFO STATUS" is used: its key=value lines go into
			// textBoxUstatus and 0 is returned. If no message matches, the box is left untouched
			// and -1 is returned.
			string [] messages = s.Split('@');
			foreach (string p in messages)
			{
				if (p.Contains("PJL INFO STATUS"))
				{
					// Splitting at both '\r' and '\n' leaves empty strings between CRLF pairs.
					// These, and the header line, contain no '=' and are dropped by the test
					// below.
					string [] q = p.Split(new char[2] { '\r', '\n' });
					textBoxUstatus.Clear();
					foreach (string r in q)
					{
						if (r.IndexOf('=') >= 0)
						{
							textBoxUstatus.Text += r + "\r\n";
						}
					}
					return (0);
				}
			}
			return (-1);
		}

		private void button1_Click(object sender, System.EventArgs e)
		{
			// A cancelled dialog sends nothing. Otherwise the chosen file goes to
			// SendFileToPrinter as a raw job. buttonUpdateFirmware_Click and
			// buttonAudioWrite_Click reuse this handler.
			OpenFileDialog dlg = new OpenFileDialog();
			if (System.Windows.Forms.DialogResult.OK == dlg.ShowDialog(this))
			{
				RawPrinterHelper.SendFileToPrinter(szPrinterName, dlg.FileName);
			}
		}

		private void buttonCancel_Click(object sender, System.EventArgs e)
		{
			// Close the main application
			Application.Exit();
		}

		private void buttonReadSensors_Click(object sender, System.EventArgs e)
		{
			// escCmd is kept without its line end so that the same text can be passed to
			// GetResponse after the command is sent. The other query handlers follow the same
			// pattern.
			string PJL = "\x1b%-12345X";
			string escCmd = "@PJL INFO SENSORS";
			RawPrinterHelper.SendStringToPrinter(szPrinterName, PJL + escCmd + "\r\n");
			string response = GetResponse(escCmd);
			// An empty reply leaves textBoxSensors unchanged. A reply with no '\n' shows "error".
			// Otherwise the whole reply is shown, with each '\n' widened to CRLF so that every
			// reply line gets its own line in the box.
			if (response.Length > 0)
			{
				string[] line = response.Split('\n');
				if (line.Length >= 2)
				{
					textBoxSensors.Text = response.Replace("\n", "\r\n");
				}
				else
				{
					textBoxSensors.Text = "error";
				}
			}
		}

		private void buttonReadUsage_Click(object sender, System.EventArgs e)
		{
			string PJL = "\x1b%-12345X";
			string escCmd = "@PJL INFO PAGECOUNT";
			RawPrinterHelper.SendStringToPrinter(szPrinterName, PJL + escCmd + "\r\n");
			textSupplyLife.Clear();
			// The reply is shown unparsed. Widening '\n' to "\r\n" puts each reply line on a line
			// of its own in the box.
			textSupplyLife.Text = GetResponse(escCmd).Replace("\n", "\r\n");
		}

		private void buttonResetUsage_Click(object sender, System.EventArgs e)
		{
			string PJL = "\x1b%-12345X";
			// The delete and the SERVICE FIRMWARE command go out as two separate raw jobs,
			// PJL_DELAY milliseconds apart. Thread.Sleep blocks the UI thread for that time.
			string escCmd = "@PJL FSDELETE NAME=\"a:/renrevo/config/usage.log\"\r\n";
			RawPrinterHelper.SendStringToPrinter(szPrinterName, PJL + escCmd);
			Thread.Sleep(PJL_DELAY);
			escCmd = "@PJL SERVICE FIRMWARE\r\n";
			RawPrinterHelper.SendStringToPrinter(szPrinterName, PJL + escCmd);
		}

		private void tabLegacy_Leave(object sender, System.EventArgs e)
		{
			// Leaving the Legacy tab enables Apply whether or not anything was edited.
			// applyLegacySettings then sends only the settings that differ from their cached
			// fields.
			buttonApply.Enabled = true;
		}

		private void buttonApply_Click(object sender, System.EventArgs e)
		{
			// Everything to send is appended to this one string, which starts with the UEL prefix,
			// and goes out as a single raw job. The order is: solenoid forces, then media
			// calibration, then legacy defaults.
			string PJL = "\x1b%-12345X";
			if (bSolenoidChanged)
			{
				applySolenoidSettings(ref PJL);
				// With the flag cleared, tabSolenoids_Enter reads the forces again on its next
				// entry. Until then, textSolenoid00_TextChanged ignores edits.
				haveSolenoidValues = false;
			}
			if (bMediachanged)
			{
				applyCalibrationSettings(ref PJL);
				// Likewise, the media values must be fetched again with Get Media before
				// tabMedia_Changed or applyCalibrationSettings act on them.
				haveMediaValues = false;
			}
			applyLegacySettings(ref PJL);
			RawPrinterHelper.SendStringToPrinter(szPrinterName, PJL);
			// Apply stays disabled until a tab leave, a media change or a solenoid edit enables it
			// again.
			buttonApply.Enabled = false;
		}

		public static double ConvertToDouble(string s)
		{
			// Parses a leading decimal number by hand. Digits, '.' and '-' are taken, and the
			// first other character ends the scan. So "8.50 \"" stops at the space and gives 8.5.
			// An empty or non-numeric start gives 0. A '-' anywhere before the stop negates the
			// whole value. After the first '.', further dots change nothing.
			double result = 0;
			bool neg = false;
			bool frac = false;
			double frac_div = 1;
			double frac_val = 0;

			foreach (char c in s)
			{
				if (c >= '0' && c <= '9')
				{
					if (frac)
					{
						// The fraction digits are built up in base 10, in doubles so that many
						// digits do not overflow.
						frac_div *= 10;
						// Each fraction digit shifts frac_val one decimal place, while frac_div
						// keeps the matching power of ten.
						frac_val = (10 * frac_val) + (c - '0');
					}
					else
					{
						result = (result * 10) + (c - '0');
					}
				}
				else if (c == '-')
				{
					neg = true;
				}
				else if (c == '.')
				{
					frac = true;
				}
				else
				{
					break;
				}
			}
			// Tracing "-12.25": result=12, frac_val=25, frac_div=100, so result becomes 12.25 and
			// the method returns -12.25.
			result += frac_val / frac_div;
			return neg ? -result : result;
		}

		private void applyLegacySettings(ref string s)
		{
			// Nothing is sent until haveInfoLegacy is set. Each setting below has its own try
			// block, so one failure does not stop the rest. Each one compares the new value with
			// its cached field, updates the field, and appends a DEFAULT line only when the two
			// differ.
			if (!haveInfoLegacy)
			{
				return;
			}

			try
			{
				// The width box is scaled by 720, and the cast truncates toward zero. For example,
				// "8.50 \"" parses as 8.5, which gives 6120.
				int w = (int)(ConvertToDouble(textFormWidth.Text) * 720.0);
				if (iFormWidth != w)
				{
					iFormWidth = w;
					s += "@PJL DEFAULT PAPERWIDTH=" + w + "\r\n";
				}
			}
			catch
			{
			}

			try
			{
				int h = (int)(ConvertToDouble(textFormHeight.Text) * 720.0);
				if (iFormHeight != h)
				{
					iFormHeight = h;
					s += "@PJL DEFAULT PAPERLENGTH=" + h + "\r\n";
				}
			}
			catch
			{
			}

			try
			{
				// Margins are scaled by 20 and truncated. For example, "0.37" gives 7.4, then 7.
				// The box is then rewritten as "0.35 \"", so it shows the value that is compared
				// and sent.
				int i = (int)(ConvertToDouble(textTopMargin.Text) * 20.0);
				textTopMargin.Text = String.Format("{0:0.00} \"", (i / 20.0));
				if (iTopMargin != i)
				{
					iTopMargin = i;
					s += "@PJL DEFAULT TOPMARGIN=" + i + "\r\n";
				}
			}
			catch
			{
			}

			try
			{
				int i = (int)(ConvertToDouble(textLeftMargin.Text) * 20.0);
				textLeftMargin.Text = String.Format("{0:0.00} \"", (i / 20.0));
				if (iLeftMargin != i)
				{
					iLeftMargin = i;
					s += "@PJL DEFAULT LEFTMARGIN=" + i + "\r\n";
				}
			}
			catch
			{
			}

			try
			{
				int i = (int)(ConvertToDouble(textRightMargin.Text) * 20.0);
				textRightMargin.Text = string.Format("{0:0.00} \"", (i / 20.0));
				if (iRightMargin != i)
				{
					iRightMargin = i;
					s += "@PJL DEFAULT RIGHTMARGIN=" + i + "\r\n";
				}
			}
			catch
			{
			}

			try
			{
				// Counts are whole numbers: "40.7" becomes 40, and the box is rewritten as "40".
				int i = (int)(ConvertToDouble(textBoxChars.Text));
				textBoxChars.Text = String.Format("{0}", i);
				if (iCharsWidth != i)
				{
					iCharsWidth = i;
					s += "@PJL DEFAULT CHARSWIDTH=" + i + "\r\n";
				}
			}
			catch
			{
			}

			try
			{
				int i = (int)(ConvertToDouble(textBoxLines.Text));
				textBoxLines.Text = String.Format("{0}", i);
				if (iLinesLength != i)
				{
					iLinesLength = i;
					s += "@PJL DEFAULT LINESLENGTH=" + i + "\r\n";
				}
			}
			catch
			{
			}

			try
			{
				// Unlike the margins, the extra line spacing box is not rewritten after parsing.
				// For example, "0.12" gives 2.4, then 2.
				int i = (int)(ConvertToDouble(textExtraSpacing.Text.Replace("\"", "")) * 20.0);
				if (iLineSpacing != i)
				{
					iLineSpacing = i;
					s += "@PJL DEFAULT EXTRALINESPACE=" + i + "\r\n";
				}
			}
			catch
			{
			}

			try
			{
				if (sTable != textTable.Text)
				{
					// Only names ending in .bct or .bin are sent, lower-cased and with the
					// four-character extension cut off: "English.BCT" becomes "english". A name
					// with any other extension is cached in sTable but sends nothing.
					sTable = textTable.Text.ToLower();
					if (sTable.EndsWith(".bct") || sTable.EndsWith(".bin"))
					{
						s += "@PJL DEFAULT BRAILLETABLE=" + sTable.Substring(0, sTable.Length - 4) + "\r\n";
					}
				}
			}
			catch
			{
			}

			try
			{
				// Index 0 maps to DRAFT (0) and index 2 to BEST (2). Any other index, including -1
				// for no selection, maps to STANDARD (1).
				int i = (comboQuality.SelectedIndex == 0) ? 0 : (comboQuality.SelectedIndex == 2) ? 2 : 1;
				if (iQuality != i)
				{
					iQuality = i;
					s += "@PJL DEFAULT QUALITY=" + ((i == 2) ? "BEST" : (i == 0) ? "DRAFT" : "STANDARD") + "\r\n";
				}
			}
			catch
			{
			}

			try
			{
				// i is fixed at 0 here. SIMPLEX is therefore sent only while iDuplex holds some
				// other value; after that this block sends nothing.
				int i = 0;
				if (iDuplex != i)
				{
					iDuplex = i;
					s += "@PJL DEFAULT DUPLEXMODE=" + ((i == 1) ? "LONGEDGE" : "SIMPLEX") + "\r\n";
				}
			}
			catch
			{
			}

			try
			{
				// i is fixed at 2 here. So OUTPUTFACE=2 is sent only while iOutputFace holds some
				// other value.
				int i = 2;
				if (iOutputFace != i)
				{
					iOutputFace = i;
					s += "@PJL DEFAULT OUTPUTFACE="+i+"\r\n";
				}
			}
			catch
			{
				// ignore
			}

			try
			{
				// Index 1 selects 8 dots. Any other index, including -1, selects 6.
				int i = (comboBrailleDots.SelectedIndex == 1) ? 8 : 6;
				if (iBrailleDots != i)
				{
					iBrailleDots = i;
					s += "@PJL DEFAULT BRAILLEDOTS=" + i + "\r\n";
				}
			}
			catch
			{
				// ignore
			}

			try
			{
				// The raw index is cached, even -1. Index 0 sends HIGH, 2 sends LOW, and anything
				// else sends NORMAL, with the value in quotes.
				int i = comboBrailleForce.SelectedIndex;
				if (iBrailleForce != i)
				{
					iBrailleForce = i;
					s += "@PJL DEFAULT BRAILLEFORCE=\"" + ((i == 2) ? "LOW" : (i == 0) ? "HIGH" : "NORMAL") + "\"\r\n";
				}
			}
			catch
			{
				// ignore
			}

			try
			{
				int i = comboGraphics.SelectedIndex;
				// A line is sent only when the selection disagrees with bGraphics. Any index other
				// than 0 or 1 sends nothing, but still sets bGraphics to false.
				if ((bGraphics && i == 0) || (!bGraphics && i == 1))
				{
					s += "@PJL DEFAULT GRAPHICS=" + ((i == 1) ? "ON" : "OFF") + "\r\n";
				}
				bGraphics = (i == 1);
			}
			catch
			{
				// ignore
			}

			try
			{
				bool b = checkAutoCr.Checked;
				if (bAutoCr != b)
				{
					bAutoCr = b;
					s += "@PJL DEFAULT AUTOCR=" + ((b) ? "ON" : "OFF") + "\r\n";
				}
			}
			catch
			{
				// ignore
			}

			try
			{
				int i = comboMediaType.SelectedIndex;
				if (iMediaType != i)
				{
					iMediaType = i;
					// The text after MEDIATYPE= is whatever ComboBoxIndexToString returns for the
					// raw index.
					s += "@PJL DEFAULT MEDIATYPE=" + ComboBoxIndexToString(i) + "\r\n";
				}
			}
			catch
			{
				// ignore
			}

			try
			{
				int i = comboBrailleSpacing.SelectedIndex;
				if (iSpacing != i)
				{
					iSpacing = i;
					// The text after SPACING= is whatever BrailleSpacingIntToString returns for
					// the raw index.
					s += "@PJL DEFAULT SPACING=" + BrailleSpacingIntToString(i) + "\r\n";
				}
			}
			catch
			{
				// ignore
			}
		}

		/// <summary>
		/// Every one of the 13 forces is sent, not only the changed ones. A value outside 0..20 is
		/// replaced with MAX_SOLENOID. A non-numeric box is skipped, so the printer keeps that
		/// force.
		/// </summary>
		private void applySolenoidSettings(ref string s)
		{
			// Forces are sent only after getSolenoidValues has filled all 13 boxes.
			if (!haveSolenoidValues)
			{
				return;
			}
			int iValue = 0;
			// The boxes are in two arrays, but both loops produce keys SOLFORCE00 to SOLFORCE12,
			// with the index zero-padded by D2.
			TextBox[] twoDigitsTB =   new TextBox[6] { textSolenoid00, textSolenoid01, textSolenoid02, textSolenoid03, textSolenoid04, textSolenoid05 };
			TextBox[] threeDigitsTB = new TextBox[7] { textSolenoid06, textSolenoid07, textSolenoid08, textSolenoid09, textSolenoid10, textSolenoid11, textSolenoid12 };

			for (int i = 0; i < 6; i++)
			{
				try
				{
					iValue = (int)System.Convert.ToDouble(twoDigitsTB[i].Text);
					if (iValue < 00 || iValue > 20)
					{
						iValue = MAX_SOLENOID;
					}
					s += "@PJL DEFAULT SOLFORCE" + String.Format("{0:D2}", i) + "=" + iValue + "\r\n";
				}
				catch
				{
					// ignore
				}
			}
			for (int i = 6; i < 13; i++)
			{
				try
				{
					iValue = (int)System.Convert.ToDouble(threeDigitsTB[i - 6].Text);
					if (iValue < 00 || iValue > 20)
					{
						iValue = MAX_SOLENOID;
					}
					s += "@PJL DEFAULT SOLFORCE" + String.Format("{0:D2}", i) + "=" + iValue + "\r\n";
				}
				catch
				{
					// ignore
				}
			}
		}

		/// <summary>
		/// Both this method and doMediaForceCalibration build the same four-key format for the
		/// selected media.
		/// </summary>
		private void applyCalibrationSettings(ref string s)
		{
			if (!haveMediaValues)
			{
				return;
			}
			try
			{
				// The four boxes are parsed into the arrays at the selected index before anything
				// is appended. A box that is not an integer, or a SelectedIndex of -1, throws into
				// the catch and appends nothing. Boxes parsed before the failure stay stored.
				int index = comboBoxMedia.SelectedIndex;
				iMediaMaxF[index] = System.Convert.ToInt32(textMediaMaxFront.Text);
				iMediaMinF[index] = System.Convert.ToInt32(textMediaMinFront.Text);
				iMediaMaxB[index] = System.Convert.ToInt32(textMediaMaxBack.Text);
				iMediaMinB[index] = System.Convert.ToInt32(textMediaMinBack.Text);
				// Index 6 uses the CUSTOMMEDIA keys, where the front values have no F suffix.
				// Other indexes put the pjlMediaTypeNames entry before the key: a name "X" gives
				// XMEDIAMINF, XMEDIAMAXF, XMEDIAMINB and XMEDIAMAXB. These lines end in "\n" only.
				if (index == 6)
				{
					s += "@PJL DEFAULT CUSTOMMEDIAMIN=" + iMediaMinF[index] + "\n";
					s += "@PJL DEFAULT CUSTOMMEDIAMAX=" + iMediaMaxF[index] + "\n";
					s += "@PJL DEFAULT CUSTOMMEDIAMINB=" + iMediaMinB[index] + "\n";
					s += "@PJL DEFAULT CUSTOMMEDIAMAXB=" + iMediaMaxB[index] + "\n";
				}
				else
				{ 
					s += "@PJL DEFAULT " + pjlMediaTypeNames[index] + "MEDIAMINF=" + iMediaMinF[index] + "\n";
					s += "@PJL DEFAULT " + pjlMediaTypeNames[index] + "MEDIAMAXF=" + iMediaMaxF[index] + "\n";
					s += "@PJL DEFAULT " + pjlMediaTypeNames[index] + "MEDIAMINB=" + iMediaMinB[index] + "\n";
					s += "@PJL DEFAULT " + pjlMediaTypeNames[index] + "MEDIAMAXB=" + iMediaMaxB[index] + "\n";
				}
			}
			catch
			{
			}
		}

		private void tabMedia_Changed(object sender, System.EventArgs e)
		{
			// Changes count only after a complete media read, so before Get Media succeeds this
			// handler leaves Apply as it is.
			if (!haveMediaValues)
			{
				return;
			}
			bMediachanged = true;
			buttonApply.Enabled = true;
		}

		private void buttonOK_Click(object sender, System.EventArgs e)
		{
			// OK first applies any pending changes, in the same order as Apply, and then exits.
			if (buttonApply.Enabled)
			{
				buttonApply_Click(sender, e);  // equivalent to hitting Apply
			}
			Application.Exit();            // Close the main application
		}

		private void buttonResetSerialNumber_Click(object sender, System.EventArgs e)
		{
			string PJL = "\x1b%-12345X";
			// After the reset, the box shows the serial number as read back, and Update is enabled
			// whether or not haveAdminRight is set.
			string escCmd = "@PJL SERVICE SNRESET\r\n";
			RawPrinterHelper.SendStringToPrinter(szPrinterName, PJL + escCmd);
			textSerialNumber.Text = DINQUIRE("SERIALNUMBER");
			buttonUpdateSerialNumber.Enabled = true;
		}

		private void buttonUpdateSerialNumber_Click(object sender, System.EventArgs e)
		{
			int len = textSerialNumber.Text.Length;
			// The button's caption is its mode. "Get" reads the serial number. "Update" writes the
			// box text, only if it is 1 to 12 characters long. Without haveAdminRight the caption
			// stays "Get", so the button only reads. Any other caption or length does nothing.
			if (buttonUpdateSerialNumber.Text == "Get")
			{
				textSerialNumber.Text = DINQUIRE("SERIALNUMBER");
				if (haveAdminRight)
				{
					buttonUpdateSerialNumber.Text = "Update";
					buttonResetSerialNumber.Enabled = true;
				}
			}
			else if (buttonUpdateSerialNumber.Text == "Update" && len > 0 && len <= 12)
			{
				string PJL = "\x1b%-12345X";
				string escCmd = "@PJL DEFAULT SERIALNUMBER=";
				escCmd += textSerialNumber.Text + "\r\n";
				RawPrinterHelper.SendStringToPrinter(szPrinterName, PJL + escCmd);
				if (haveAdminRight)
				{
					buttonUpdateSerialNumber.Text = "Get";
					buttonResetSerialNumber.Enabled = true;
				}
			}
		}

		private void textSerialNumber_Changed(object sender, System.EventArgs e)
		{
			// Typing in the serial number box enables the update button only when haveAdminRight
			// is set.
			if (haveAdminRight)
			{
				buttonUpdateSerialNumber.Enabled = true;
			}
			else
			{
				buttonUpdateSerialNumber.Enabled = false;
			}
		}

		private void buttonBrailleTables_Click(object sender, System.EventArgs e)
		{
			// The table dialog is modal. Its result is not checked, so TableText() is copied into
			// textTable in every case.
			FormBrailleTable bt = new FormBrailleTable(szPrinterName, textTable.Text);
			bt.Icon = this.Icon;
			bt.ShowDialog();
			textTable.Text = bt.TableText();
		}

		private int GetMediaTypeIndex(string s, string [] mtn, int method)
		{
			// Returns the position of the first entry in mtn that matches s, or -1 if none does.
			// With method 1, s matches if it contains the entry, so entries are tried in array
			// order and the first contained one wins. With any other method, s must equal the
			// entry.
			int index = 0;
			foreach (string x in mtn)
			{
				if ((method == 1) && s.Contains(x))
				{
					return (index);
				}
				else if (s.Equals(x))
				{
					return (index);
				}
				index++;
			}
			return (-1);
		}

		private void SetMediaTypeValue(string s, int value)
		{
			// Keys whose media name is not found, or whose position is outside 0..15, are ignored.
			int i = GetMediaTypeIndex(s, pjlMediaTypeNames,1);
			if (i < 0 || i >= 16)
			{
				// Do nothing
				return;
			}
			// MINB and MAXB are tested before MIN and MAX because a key such as XMEDIAMINB also
			// contains "MIN". Front keys ending in MINF or MAXF fall through to the MIN and MAX
			// branches.
			if (s.Contains("MINB"))
			{
				iMediaMinB[i] = value;
			}
			else if (s.Contains("MAXB"))
			{
				iMediaMaxB[i] = value;
			}
			else if (s.Contains("MIN"))
			{
				iMediaMinF[i] = value;
			}
			else if (s.Contains("MAX"))
			{
				iMediaMaxF[i] = value;
			}
		}

		//
		// Returns -1 on error, otherwise the number of values that are missing
		//
		private int ParseInfoMedia(string s)
		{
			// Only the first message containing "PJL INFO MEDIA" that parses is used. Its header
			// line is split at spaces and brackets, and the fifth token is taken as the number of
			// values expected.
			string[] messages = s.Split('@');
			int count = 0;
			int missing = 0;

			foreach (string p in messages)
			{
				if (p.Contains("PJL INFO MEDIA"))
				{
					// Splitting at CR, LF and form feed leaves empty strings, which the '=' test
					// skips.
					string[] lines = p.Split(new char[3] { '\r', '\n', '\f' });
					string[] q = lines[0].Split(new char[3] { ' ', '[', ']' });
					try
					{
						int expectedCount = Convert.ToInt32(q[4]);
						foreach (string r in lines)
						{
							int k = r.IndexOf('=');
							if (k >= 0)
							{
								// Tabs are removed from the key, and the text after '=' must be an
								// integer. Otherwise Convert throws, and the catch moves on to the
								// next '@' message. Values stored before the failure remain.
								string key = r.Substring(0, k).Replace("\t", "");
								SetMediaTypeValue(key, Convert.ToInt32(r.Substring(k + 1)));
								count++;
							}
						}
						// For example, 16 expected and 14 read returns 2. More lines than
						// announced gives a negative result.
						missing = expectedCount - count;
					}
					catch
					{
						continue;
					}
					return (missing);
				}
			}
			return (-1);
		}

		private void buttonGetMedia_Click(object sender, System.EventArgs e)
		{
			string PJL = "\x1b%-12345X";
			string escCmd = "@PJL INFO MEDIA";
			RawPrinterHelper.SendStringToPrinter(szPrinterName, PJL + escCmd + "\n");

			string response = GetResponse(escCmd);
			// Media values count as present only when exactly the announced number arrived.
			// Otherwise the media combo is disabled, and Apply and Force skip calibration.
			haveMediaValues = (ParseInfoMedia(response) == 0);
			comboBoxMedia.Enabled = haveMediaValues;
		}

		private void buttonSolenoidVerification_Click(object sender, System.EventArgs e)
		{
			string PJL = "\x1b%-12345X";
			string escCmd = "@PJL SERVICE VERIFICATION\r\n";
			RawPrinterHelper.SendStringToPrinter(szPrinterName, PJL + escCmd);
		}

		private void buttonMediaForce_Click(object sender, System.EventArgs e)
		{
			// A disabled combo means there has been no complete media read.
			if (!comboBoxMedia.Enabled)
			{
				return;
			}
			int mt = comboBoxMedia.SelectedIndex;

			if (mt < 0 || mt >= 16) return;

			try
			{
				int minFront = System.Convert.ToInt32(textMediaMinFront.Text);
				int maxFront = System.Convert.ToInt32(textMediaMaxFront.Text);
				int minBack = System.Convert.ToInt32(textMediaMinBack.Text);
				int maxBack = System.Convert.ToInt32(textMediaMaxBack.Text);
				// The calibrator starts from the values in the boxes. Only on OK are the boxes
				// overwritten with what it returned. Text that is not an integer throws before the
				// dialog opens, and the catch ignores it.
				if (doMediaForceCalibration(mt, comboBoxMedia.SelectedItem.ToString(), ref minFront, ref maxFront, ref minBack, ref maxBack) == DialogResult.OK)
				{
					textMediaMinFront.Text = minFront.ToString();
					textMediaMaxFront.Text = maxFront.ToString();
					textMediaMinBack.Text = minBack.ToString();
					textMediaMaxBack.Text = maxBack.ToString();
				}
			}
			catch
			{
			}
		}

		private DialogResult doMediaForceCalibration(int mt, string text, ref int minf, ref int maxf, ref int minb, ref int maxb)
		{
			string PJL;
			DialogResult dr;
			// All four values at zero is treated as having no values: Abort is returned without
			// opening the calibrator.
			if (minf == 0 && maxf == 0 && minb == 0 && maxb == 0)
			{
				return DialogResult.Abort;
			}

			RogueToolbox.MediaPageCalibrator mpca = new RogueToolbox.MediaPageCalibrator(szPrinterName, text);
			mpca.Icon = this.Icon;
			// The calibrator receives the PCL media id from pclMediaTypeID at the same index as
			// pjlMediaTypeNames. Its four fields are read back after the dialog closes.
			mpca.mediaType = pclMediaTypeID[mt];
			mpca.mediaMinF = minf;
			mpca.mediaMaxF = maxf;
			mpca.mediaMinB = minb;
			mpca.mediaMaxB = maxb;
			dr = mpca.ShowDialog();
			if (dr == DialogResult.OK)
			{
				// On OK, the media tab is marked changed, which takes effect only if
				// haveMediaValues is set. The new values are also sent at once as a job of their
				// own.
				tabMedia_Changed(null, null);
				PJL = "\x1b%-12345X";

				if (mt == 6)
				{
					PJL += "@PJL DEFAULT CUSTOMMEDIAMIN=" + mpca.mediaMinF + "\n";
					PJL += "@PJL DEFAULT CUSTOMMEDIAMAX=" + mpca.mediaMaxF + "\n";
					PJL += "@PJL DEFAULT CUSTOMMEDIAMINB=" + mpca.mediaMinB + "\n";
					PJL += "@PJL DEFAULT CUSTOMMEDIAMAXB=" + mpca.mediaMaxB + "\n";
				}
				else
				{
					PJL += "@PJL DEFAULT " + pjlMediaTypeNames[mt] + "MEDIAMINF=" + mpca.mediaMinF + "\n";
					PJL += "@PJL DEFAULT " + pjlMediaTypeNames[mt] + "MEDIAMAXF=" + mpca.mediaMaxF + "\n";
					PJL += "@PJL DEFAULT " + pjlMediaTypeNames[mt] + "MEDIAMINB=" + mpca.mediaMinB + "\n";
					PJL += "@PJL DEFAULT " + pjlMediaTypeNames[mt] + "MEDIAMAXB=" + mpca.mediaMaxB + "\n";
				}
				RawPrinterHelper.SendStringToPrinter(szPrinterName, PJL);
				// The ref parameters carry the calibrated values back to buttonMediaForce_Click,
				// which shows them.
				minf = mpca.mediaMinF;
				maxf = mpca.mediaMaxF;
				minb = mpca.mediaMinB;
				maxb = mpca.mediaMaxB;
			}
			return (dr);
		}

		private void comboPrinters_Changed(object sender, System.EventArgs e)
		{
			// The chosen printer is kept in szPrinterName for every later command. It is also
			// stored per user under HKEY_CURRENT_USER; CreateSubKey opens the key if it already
			// exists. Any registry failure is ignored.
			szPrinterName = comboPrinters.SelectedItem.ToString();
			Microsoft.Win32.RegistryKey curUser = Microsoft.Win32.Registry.CurrentUser;
			try
			{
				Microsoft.Win32.RegistryKey ssKey = curUser.CreateSubKey(
						@"SOFTWARE\RenreVo\RogueToolbox");
				ssKey.SetValue("CurrentPrinter", szPrinterName, Microsoft.Win32.RegistryValueKind.String);
				ssKey.Close();
			}
			catch { }
		}

		private void comboPaperSize_Changed(object sender, System.EventArgs e)
		{
			// Choosing the last item copies nothing; the check breaks on the first pass. Otherwise
			// the paper size whose szId is the selected item is found by == on object, which
			// compares references. The sizes are divided by 20: pt.X of 170 shows as "8.50 \"".
			foreach (PaperSize z in paperSizes)
			{
				if (comboPaperSize.SelectedIndex == comboPaperSize.Items.Count - 1)
				{
					break;
				}
				if ((object)z.szId == comboPaperSize.SelectedItem)
				{
					textFormWidth.Text = String.Format("{0:0.00} \"", (z.pt.X / 20.0));
					textFormHeight.Text = String.Format("{0:0.00} \"", (z.pt.Y / 20.0));
					break;
				}
			}
		}

		private void buttonTestPage_Click(object sender, System.EventArgs e)
		{
			string PJL = "\x1b%-12345X";
			string escCmd = "@PJL SERVICE TESTPAGE\r\n";
			RawPrinterHelper.SendStringToPrinter(szPrinterName, PJL + escCmd);
		}

		private void buttonUstatus_Click(object sender, System.EventArgs e)
		{
			string PJL = "\x1b%-12345X";
			// The USTATUS reply is shown as received, with no parsing.
			string escCmd = "@PJL USTATUS DEVICE";
			RawPrinterHelper.SendStringToPrinter(szPrinterName, PJL + escCmd + "\r\n");
			textBoxUstatus.Text = GetResponse(escCmd).Replace("\n", "\r\n");
		}

		private void buttonBeep_Click(object sender, System.EventArgs e)
		{
			string PJL = "\x1b%-12345X";
			string escCmd = "@PJL SERVICE BEEP\r\n";
			RawPrinterHelper.SendStringToPrinter(szPrinterName, PJL + escCmd);
		}

		private void tabSolenoids_Enter(object sender, System.EventArgs e)
		{
			// The printer is read until a complete set of 13 forces has been seen. If box 00 is
			// still empty, every box gets "?", with a Refresh after each so that the form repaints
			// between them.
			if (!haveSolenoidValues)
			{
				// get values
				getSolenoidValues();
			}
			if (textSolenoid00.Text == "")
			{
				textSolenoid00.Text = "?"; this.Refresh();
				textSolenoid01.Text = "?"; this.Refresh();
				textSolenoid02.Text = "?"; this.Refresh();
				textSolenoid03.Text = "?"; this.Refresh();
				textSolenoid04.Text = "?"; this.Refresh();
				textSolenoid05.Text = "?"; this.Refresh();
				textSolenoid06.Text = "?"; this.Refresh();
				textSolenoid07.Text = "?"; this.Refresh();
				textSolenoid08.Text = "?"; this.Refresh();
				textSolenoid09.Text = "?"; this.Refresh();
				textSolenoid10.Text = "?"; this.Refresh();
				textSolenoid11.Text = "?"; this.Refresh();
				textSolenoid12.Text = "?";
			}
		}

		private void getSolenoidValues()
		{
			// The boxes are indexed by solenoid number, which is read from the reply lines.
			TextBox[] allTB = new TextBox[13] { 
				textSolenoid00, textSolenoid01, textSolenoid02, textSolenoid03, textSolenoid04, textSolenoid05, textSolenoid06, 
				textSolenoid07, textSolenoid08, textSolenoid09, textSolenoid10, textSolenoid11, textSolenoid12 };
			int count = 0;
			string PJL = "\x1b%-12345X";
			string escCmd = "@PJL INFO SOLENOIDS";

			RawPrinterHelper.SendStringToPrinter(szPrinterName, PJL + escCmd + "\n");

			string response = GetResponse(escCmd);
			if (response.Length > 0)
			{
				string[] line = response.Split(new char[3] { '\r', '\n', '\f' });

				// Nothing is filled unless the reply splits into exactly 15 pieces at CR, LF and
				// form feed.
				if (line.Length != 15)
				{
					return;
				}
				foreach (string s in line)
				{
					int k = s.IndexOf('=');
					if (k >= 2 && s.Contains("SOLFORCE"))
					{
						// The two characters before '=' are the solenoid number: "SOLFORCE07=12"
						// puts 12 into box 7. Int32.TryParse sets its out argument to 0 when it
						// fails, so the -1 starting values do not survive a failed parse.
						string s1 = s.Substring(k - 2, 2);
						int set = -1;
						Int32.TryParse(s1, out set);
						int v = -1;
						Int32.TryParse(s.Substring(k + 1), out v);
						if (v >= 0 && set >= 0)
						{
							allTB[set].Text = String.Format("{0}", v);
							count++;
						}
					}
				}
				// Only when all 13 boxes are filled do edits mark a change and Apply send the
				// forces.
				haveSolenoidValues = (count == 13);
			}
		}

		private int parseVersionInfo(string szVersionInfo)
		{
			// The reply is split at '@' and form feed. '@' is put back on each piece, and the
			// piece is split into lines. A line counts only if its '=' is at position 2 or later.
			// Keys are matched by substring in the order below, and the first match wins.
			string[] messages = szVersionInfo.Split(new char[2] { '@', '\f' });
			int parsed = 0;
			foreach (string p in messages)
			{
				string[] q = ("@" + p).Split(new char[2] { '\r', '\n' });
				foreach (string r in q)
				{
					int k = r.IndexOf('=');
					if (k < 2)
					{
						continue; // expect something like 04 or 05 before the equal sign
					}
					if (r.Contains("MODEL"))
					{
						// Each label shows the text after '='. For example, "SERIALNUMBER=ABC"
						// shows ABC.
						labelModelName.Text = r.Substring(k + 1);
						parsed++;
					}
					else if (r.Contains("REVDATE"))
					{
						labelAtmel.Text = r.Substring(k + 1);
						parsed++;
					}
					else if (r.Contains("SERIALNUMBER"))
					{
						labelSerialNumber.Text = r.Substring(k + 1);
						parsed++;
					}
					else if (r.Contains("STM8DATE"))
					{
						labelSTM8.Text = r.Substring(k + 1);
						parsed++;
					}
					else if (r.Contains("FWPRIMARY"))
					{
						labelFirmware.Text = r.Substring(k + 1);
						parsed++;   
					}
					else if (r.Contains("FWSECONDARY"))
					{
						labelSTM8Ver.Text = r.Substring(k + 1);
						parsed++;
					}
					else
					{
						continue;
					}
				}
			}
			// The count includes repeated keys, so it can be larger than the six labels.
			return (parsed);
		}

		private int parseSolenoidValues(string s)
		{
			TextBox[] allTB = new TextBox[13] { 
				textSolenoid00, textSolenoid01, textSolenoid02, textSolenoid03, textSolenoid04, textSolenoid05, textSolenoid06,
				textSolenoid07, textSolenoid08, textSolenoid09, textSolenoid10, textSolenoid11, textSolenoid12 };
			string[] messages = s.Split('@');
			for (int l = 0; l < messages.Length; ++l)
			{
				string[] q = messages[l].Split(new char[3] { '\r', '\n', ' ' });
				break;
			}
			return (0);
		}

		private void textSolenoid00_TextChanged(object sender, System.EventArgs e)
		{
			// Edits count as changes only after a complete read, so the fills from
			// getSolenoidValues before that do not enable Apply.
			if (!haveSolenoidValues)
			{
				return;
			}
			bSolenoidChanged = true;
			buttonApply.Enabled = true;
		}

		private void button2_Click(object sender, System.EventArgs e)
		{
			// Apply is enabled after the re-read, but the forces are sent only if bSolenoidChanged
			// was set.
			getSolenoidValues();
			buttonApply.Enabled = true;
		}

		private string DINQUIRE(string escCmdString)
		{
			string PJL = "\x1b%-12345X";
			string escCmd = "@PJL DINQUIRE " + escCmdString;
			RawPrinterHelper.SendStringToPrinter(szPrinterName, PJL + escCmd + "\n");

			string response = GetResponse(escCmd);
			if (response.Length > 0)
			{
				string[] line = response.Split('\n');
				if (line.Length >= 2)
				{
					line[1] = line[1].Replace("\r", "");
					line[1] = line[1].Replace("\f", "");
					return (line[1]);
				}
			}
			return ("");
		}

		private string INQUIRE(string escCmdString)
		{
			string PJL = "\x1b%-12345X";
			string escCmd = "@PJL INQUIRE " + escCmdString;
			RawPrinterHelper.SendStringToPrinter(szPrinterName, PJL + escCmd + "\n");

			string response = GetResponse(escCmd);
			if (response.Length > 0)
			{
				string[] line = response.Split('\n');
				if (line.Length >= 2)
				{
					return (line[1]);
				}
			}
			return ("");
		}

		private void buttonHomePosition_Click(object sender, System.EventArgs e)
		{
			// With an empty box the button only reads. Otherwise the typed value is written first,
			// and the box then shows what the printer reports back.
			if (textHomePosition.Text != "")
			{
				string PJL = "\x1b%-12345X";
				string escCmd = "@PJL DEFAULT HOMEPOS=" + textHomePosition.Text + "\r\n";
				RawPrinterHelper.SendStringToPrinter(szPrinterName, PJL + escCmd);
			}
			textHomePosition.Text = DINQUIRE("HOMEPOS");
		}

		private void buttonPaperSenserPosition_Click(object sender, System.EventArgs e)
		{
			if (textPaperPosition.Text != "")
			{
				string PJL = "\x1b%-12345X";
				string escCmd = "@PJL DEFAULT PAPERSENSEPOS=" + textPaperPosition.Text + "\r\n";
				RawPrinterHelper.SendStringToPrinter(szPrinterName, PJL + escCmd);
			}
			textPaperPosition.Text = DINQUIRE("PAPERSENSEPOS");
		}

		private void init_Services()
		{
			int i;
			// The combo is filled in ColumbiaFirmware order, so combo index i is ColumbiaFirmware
			// index i; comboVariables_SelectedIndexChanged and buttonSet_Click rely on this.
			// tabService_Enter sets haveServiceVariables after this call.
			if (haveServiceVariables)
			{
				return;
			}

			int count = ColumbiaFirmware.GetLength();
			for (i = 0; i < count; i++)
			{
				comboVariables.Items.Add(ColumbiaFirmware.GetString(i));
			}

			// With no serial number yet, the update button starts in "Get" mode and Reset is
			// disabled. Admin users with a number get "Update".
			if (textSerialNumber.Text.Length == 0)
			{
				buttonUpdateSerialNumber.Text = "Get";
				buttonResetSerialNumber.Enabled = false;
			}
			else if (haveAdminRight)
			{
				buttonUpdateSerialNumber.Text = "Update";
				buttonResetSerialNumber.Enabled = true;
			}
		}

		private void comboVariables_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			int i = comboVariables.SelectedIndex;
			// GetSettable decides whether Set is enabled. The variable's current value is read
			// from the printer each time the selection changes.
			if (ColumbiaFirmware.GetSettable(i))
			{
				buttonSet.Enabled = true;
			}
			else
			{
				buttonSet.Enabled = false;
			}
			textValue.Text = DINQUIRE(ColumbiaFirmware.GetString(i));
		}

		private void tabService_Enter(object sender, System.EventArgs e)
		{
			if (!haveServiceVariables)
			{
				init_Services();
			}
			// The flag is set here rather than in init_Services, so the combo is filled once.
			haveServiceVariables = true;
			if (textSerialNumber.Text.Length == 0)
			{
				buttonUpdateSerialNumber.Text = "Get";
				buttonUpdateSerialNumber.Enabled = true;
			}
		}

		private void buttonSet_Click(object sender, System.EventArgs e)
		{
			// Nothing is sent for an empty value, no selection, or a variable that cannot be set.
			if (textValue.Text == "")
			{
				return;
			}
			int i = comboVariables.SelectedIndex;
			if (i < 0)
			{
				return;
			}
			string s = ColumbiaFirmware.GetString(i);
			string c = "";
			if (!ColumbiaFirmware.GetSettable(i))
			{
				return;
			}
			// MODEL accepts only the six numbers below. Odd ones are preceded by SERVICE
			// TRACTORFEED and even ones by SERVICE SINGLESHEET, each with its own UEL prefix. For
			// any other MODEL text, c stays "" and that empty string is what gets sent.
			if (s.Equals("MODEL"))
			{
				if (textValue.Text.Equals("131201"))
				{
					c = "\x1b%-12345X@PJL SERVICE TRACTORFEED\r\n"+
						"\x1b%-12345X@PJL DEFAULT MODEL=\"131201\"\r\n";
				}
				else if (textValue.Text.Equals("131202"))
				{
					c = "\x1b%-12345X@PJL SERVICE SINGLESHEET\r\n" +
						"\x1b%-12345X@PJL DEFAULT MODEL=\"131202\"\r\n";
				}
				else if (textValue.Text.Equals("131203"))
				{
					c = "\x1b%-12345X@PJL SERVICE TRACTORFEED\r\n" +
						"\x1b%-12345X@PJL DEFAULT MODEL=\"131203\"\r\n";
				}
				else if (textValue.Text.Equals("131204"))
				{
					c = "\x1b%-12345X@PJL SERVICE SINGLESHEET\r\n" +
						"\x1b%-12345X@PJL DEFAULT MODEL=\"131204\"\r\n";
				}
				else if (textValue.Text.Equals("131205"))
				{
					c = "\x1b%-12345X@PJL SERVICE TRACTORFEED\r\n" +
						"\x1b%-12345X@PJL DEFAULT MODEL=\"131205\"\r\n";
				}
				else if (textValue.Text.Equals("131206"))
				{
					c = "\x1b%-12345X@PJL SERVICE SINGLESHEET\r\n" +
						"\x1b%-12345X@PJL DEFAULT MODEL=\"131206\"\r\n";
				}
			}
			else
			{
				// Other variables are written unquoted as DEFAULT name=value. The value is read
				// back into the box afterwards.
				c = "\x1b%-12345X@PJL DEFAULT " + s + "=" + textValue.Text + "\r\n";
			}
			RawPrinterHelper.SendStringToPrinter(szPrinterName, c);
			textValue.Text = DINQUIRE(s);
		}

		private void Form1_Load(object sender, System.EventArgs e)
		{
			// The printer combo is filled when the form loads. comboPrinters_Changed then sets
			// szPrinterName.
			initPrintersComboBox();
		}

		private void buttonEcho_Click(object sender, System.EventArgs e)
		{
			string PJL = "\x1b%-12345X";
			// The text typed in textBox1 is sent after "@PJL ECHO ".
			string escCmd = "@PJL ECHO " + textBox1.Text;
			RawPrinterHelper.SendStringToPrinter(szPrinterName, PJL + escCmd + "\r\n");
			string response = GetResponse(escCmd);
			// The echoed text follows "@PJL ECHO " on the first line of the answer.
			textBox2.Text = (response.Length > 0) ? response.Split('\n')[0].Substring("@PJL ECHO ".Length) : "";
		}

		/// <summary>
		/// Prints the test page Repeats times, Page Time seconds apart, and after each page shows
		/// the temperatures that INFO SENSORS gives: solenoids 0 and 1, then the board.
		/// </summary>
		private void buttonLifeTest_Click(object sender, System.EventArgs e)
		{
			// A count of zero or less prints nothing. The first page goes out at once, and each
			// later one waits pageTime seconds on the UI thread.
			int repeats = SafeConvertInt32(textBox3.Text);
			int pageTime = SafeConvertInt32(textBox4.Text);
			for (int i = 0; i < repeats; i++)
			{
				if (i > 0)
				{
					Thread.Sleep(pageTime * 1000);
				}
				buttonTestPage_Click(sender, e);

				string PJL = "\x1b%-12345X";
				string escCmd = "@PJL INFO SENSORS";
				RawPrinterHelper.SendStringToPrinter(szPrinterName, PJL + escCmd + "\r\n");
				try
				{
					// parseInfoSensors throws on a value that is not a number.
					if (parseInfoSensors(GetResponse(escCmd)) >= 0)
					{
						// Shows solenoid 0, solenoid 1 and board temperatures as, for example,
						// "41/43/35", from fields set by parseInfoSensors. Refresh repaints the
						// box, because the loop keeps the form from processing messages.
						textBox5.Text = String.Format("{0}/{1}/{2}", iSolTemperature0, iSolTemperature1, iPcbTemperature);
						textBox5.Refresh();
					}
				}
				catch
				{
				}
			}
		}

		/// <summary>
		/// Reads the printer once, as the other tabs' Enter handlers do: Mono fires a tab's Enter
		/// again whenever focus moves between its controls, and a read then would undo what was typed.
		/// </summary>
		private void tabNetwork_Enter(object sender, System.EventArgs e)
		{
			if (haveNetworkValues)
			{
				return;
			}
			haveNetworkValues = true;
			// The DHCP answer is converted with ConvertPJLBoolean, and the two radio buttons are
			// set from it. Each DINQUIRE is a separate round trip to the printer.
			iNetworkDHCP = ConvertPJLBoolean(DINQUIRE("DHCP")) ? 1 : 0;
			radioButtonDHCP.Checked = (iNetworkDHCP == 1);
			radioButtonStatic.Checked = (iNetworkDHCP == 0);
			textBoxIPAddress.Text = DINQUIRE("IPADDRESS");
			textBoxSubnetMask.Text = DINQUIRE("SUBNET");
			textBoxGateway.Text = DINQUIRE("GATEWAY");
			textBoxMacAddress.Text = DINQUIRE("MACPHY");
		}

		private void radioButtonDHCP_CheckedChanged(object sender, System.EventArgs e)
		{
			// The addresses are typed only for a static address.
			textBoxIPAddress.Enabled = textBoxSubnetMask.Enabled = textBoxGateway.Enabled = !radioButtonDHCP.Checked;
		}

		/// <summary>
		/// The IP address, subnet mask and gateway boxes each hold a dotted IPv4 address.
		/// </summary>
		private void textBoxIPAddress_Leave(object sender, System.EventArgs e)
		{
			TextBox box = (TextBox)sender;
			IPAddress address;
			// IPAddress.TryParse also takes shortened forms such as 192.168.1, so four parts are
			// required as well.
			if (box.Text.Split('.').Length != 4 || !IPAddress.TryParse(box.Text, out address))
			{
				MessageBox.Show(this, "\"" + box.Text + "\" is not an IPv4 address such as 192.168.1.20.", Text);
			}
		}

		private void buttonIpAddrApply_Click(object sender, System.EventArgs e)
		{
			string PJL = "\x1b%-12345X";
			// DHCP is always sent. The three addresses follow only when DHCP is off.
			string escCmd = "@PJL DEFAULT DHCP=" + (radioButtonDHCP.Checked ? "ON" : "OFF") + "\r\n";
			if (!radioButtonDHCP.Checked)
			{
				escCmd += "@PJL DEFAULT IPADDRESS=" + textBoxIPAddress.Text + "\r\n";
				escCmd += "@PJL DEFAULT SUBNET=" + textBoxSubnetMask.Text + "\r\n";
				escCmd += "@PJL DEFAULT GATEWAY=" + textBoxGateway.Text + "\r\n";
			}
			RawPrinterHelper.SendStringToPrinter(szPrinterName, PJL + escCmd);
			// Read back, so the boxes show what the printer stored.
			haveNetworkValues = false;
			tabNetwork_Enter(sender, e);
		}

		private void buttonInfoNetwork_Click(object sender, System.EventArgs e)
		{
			string PJL = "\x1b%-12345X";
			string escCmd = "@PJL INFO NETWORK";
			RawPrinterHelper.SendStringToPrinter(szPrinterName, PJL + escCmd + "\r\n");
			string response = GetResponse(escCmd);
			textBoxInfoNetwork.Text = response.Replace("\n", "\r\n");
			// Sets iNetworkUp to 1 if "LINK=UP" appears anywhere in the reply.
			iNetworkUp = response.Contains("LINK=UP") ? 1 : 0;
		}

		/// <summary>
		/// Only an address in the range label26 shows, 00:50:C2:7C:B0:00 to 00:50:C2:7C:BF:FF, is
		/// sent; it is read back afterwards.
		/// </summary>
		private void buttonSetMAC_Click(object sender, System.EventArgs e)
		{
			// If parsing fails, mac stays empty, so the length test below rejects it.
			byte[] mac = new byte[0];
			try
			{
				// PhysicalAddress takes the bytes as upper-case hex pairs joined with '-'.
				mac = PhysicalAddress.Parse(textBoxMacAddress.Text.Trim().ToUpper().Replace(':', '-')).GetAddressBytes();
			}
			catch
			{
			}
			// The bytes are shifted in most significant first: 00-50-C2-7C-B0-00 gives
			// 0x0050C27CB000. Six bytes fit below 2^48, so value stays positive.
			long value = 0;
			foreach (byte b in mac)
			{
				value = (value << 8) | b;
			}
			if (mac.Length != 6 || value < 0x0050C27CB000 || value > 0x0050C27CBFFF)
			{
				MessageBox.Show(this, "\"" + textBoxMacAddress.Text + "\" is not in the range 00:50:C2:7C:B0:00 to 00:50:C2:7C:BF:FF.", Text);
				return;
			}
			string PJL = "\x1b%-12345X";
			// BitConverter gives "00-50-C2-7C-B0-00", and the dashes become colons for the PJL
			// value.
			string escCmd = "@PJL DEFAULT MACPHY=" + BitConverter.ToString(mac).Replace('-', ':') + "\r\n";
			RawPrinterHelper.SendStringToPrinter(szPrinterName, PJL + escCmd);
			textBoxMacAddress.Text = DINQUIRE("MACPHY");
		}

		private void label26_Click(object sender, System.EventArgs e)
		{
			// Clicking the label fills in the lowest address of the allowed range.
			textBoxMacAddress.Text = "00:50:C2:7C:B0:00";
		}

		/// <summary>
		/// As tabLegacy_Leave on the Legacy tab: what the boxes hold when the tab is left is a
		/// change for Apply.
		/// </summary>
		private void tabMedia_Leave(object sender, System.EventArgs e)
		{
			tabMedia_Changed(sender, e);
		}

		private void showMediaValues(int index)
		{
			// Reads the arrays that ParseInfoMedia, SetMediaTypeValue and applyCalibrationSettings
			// fill for the given media index.
			textMediaMinFront.Text = iMediaMinF[index].ToString();
			textMediaMaxFront.Text = iMediaMaxF[index].ToString();
			textMediaMinBack.Text = iMediaMinB[index].ToString();
			textMediaMaxBack.Text = iMediaMaxB[index].ToString();
		}

		private void comboBoxMedia_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			showMediaValues(comboBoxMedia.SelectedIndex);
			// With a media chosen, another media's values can be copied into it.
			comboBoxFrom.Enabled = buttonCopyFrom.Enabled = true;
		}

		private void buttonCopyFrom_Click(object sender, System.EventArgs e)
		{
			// The source media's values are shown in the boxes, which still belong to the media
			// chosen in comboBoxMedia. Apply stores them under that media's index.
			showMediaValues(comboBoxFrom.SelectedIndex);
			tabMedia_Changed(sender, e);
		}

		private void tabAlignEnter(object sender, System.EventArgs e)
		{
			// Read once, as tabNetwork_Enter.
			if (haveAlignmentValues)
			{
				return;
			}
			haveAlignmentValues = true;
			// dPrintSkew keeps the skew that the printer reported, and buttonSkewCalibration_Click
			// works from it rather than from the box text.
			textHomePosition.Text = DINQUIRE("HOMEPOS");
			textPaperPosition.Text = DINQUIRE("PAPERSENSEPOS");
			textTearoff.Text = DINQUIRE("TEAROFFPOS");
			textSkew.Text = DINQUIRE("SKEW");
			dPrintSkew = (decimal)ConvertToDouble(textSkew.Text);
		}

		private void buttonTearOff_Click(object sender, System.EventArgs e)
		{
			if (textTearoff.Text != "")
			{
				string PJL = "\x1b%-12345X";
				string escCmd = "@PJL DEFAULT TEAROFFPOS=" + textTearoff.Text + "\r\n";
				RawPrinterHelper.SendStringToPrinter(szPrinterName, PJL + escCmd);
			}
			textTearoff.Text = DINQUIRE("TEAROFFPOS");
		}

		/// <summary>
		/// Tidies the number typed into the box being left: a whole number, or in the best-line box
		/// a line from 1 to 13 with one decimal, as label2 asks. An empty box stays empty, so its
		/// button only reads.
		/// </summary>
		private void textAlignment_Leave(object sender, System.EventArgs e)
		{
			TextBox box = (TextBox)sender;
			if (box.Text == "")
			{
				return;
			}
			// Tracing examples: in the best-line box, "3.47" becomes "3.5" and "0.2" becomes
			// "1.0". In the other boxes, "12.8" becomes "12".
			double value = ConvertToDouble(box.Text);
			if (box == textBestSkew)
			{
				box.Text = String.Format("{0:0.0}", Math.Min(13.0, Math.Max(1.0, value)));
			}
			else
			{
				box.Text = String.Format("{0}", (int)value);
			}
		}

		private void buttonSkew_Click(object sender, System.EventArgs e)
		{
			string PJL = "\x1b%-12345X";
			string escCmd = "@PJL SERVICE SKEWCALIBRATION\r\n";
			RawPrinterHelper.SendStringToPrinter(szPrinterName, PJL + escCmd);
		}

		private void button3_Click(object sender, System.EventArgs e)
		{
			string PJL = "\x1b%-12345X";
			string escCmd = "@PJL SERVICE SKEWVERIFICATION\r\n";
			RawPrinterHelper.SendStringToPrinter(szPrinterName, PJL + escCmd);
		}

		/// <summary>
		/// On the skew calibration page line 7 is the current skew, and each line away from it is
		/// SKEW_FACTOR steps of skew: the best line typed gives the new SKEW.
		/// </summary>
		private void buttonSkewCalibration_Click(object sender, System.EventArgs e)
		{
			double bestLine = ConvertToDouble(textBestSkew.Text);
			if (bestLine < 1 || bestLine > 13)
			{
				return;
			}
			decimal skew = Math.Round(dPrintSkew + ((decimal)bestLine - 7) * SKEW_FACTOR);
			string PJL = "\x1b%-12345X";
			string escCmd = "@PJL DEFAULT SKEW=" + skew + "\r\n";
			RawPrinterHelper.SendStringToPrinter(szPrinterName, PJL + escCmd);
			// The new value is read back, and the cache is refreshed so that a second calibration
			// starts from it.
			textSkew.Text = DINQUIRE("SKEW");
			dPrintSkew = (decimal)ConvertToDouble(textSkew.Text);
		}

		/// <summary>
		/// FSDIRLIST of a folder on the printer's file system: the entry lines of the answer, as
		/// "name TYPE=DIR" or "name TYPE=FILE SIZE=123".
		/// </summary>
		internal static List<string> FSDirList(string printerName, string dir)
		{
			string PJL = "\x1b%-12345X";
			// Requests up to 65535 entries, starting at entry 1. The printer name is passed in
			// rather than taken from szPrinterName, so the method is static.
			string escCmd = "@PJL FSDIRLIST NAME=\"" + dir + "\" ENTRY=1 COUNT=65535";
			RawPrinterHelper.SendStringToPrinter(printerName, PJL + escCmd + "\r\n");
			List<string> entries = new List<string>();
			foreach (string line in GetResponse(printerName, escCmd).Split('\n'))
			{
				// Lines without " TYPE=", such as the echoed command or blank lines, are dropped.
				if (line.Contains(" TYPE="))
				{
					entries.Add(line);
				}
			}
			return entries;
		}

		/// <summary>
		/// The command that stores a local file in a folder of the printer's file system; the
		/// file's bytes follow it.
		/// </summary>
		private static string FSDownloadCommand(string path, string dir)
		{
			// SIZE is the local file's length at the time of the call. dir is joined directly to
			// the file name, so it must end in '/'. For example, "a:/x/" with C:\t\f.bin gives
			// NAME="a:/x/f.bin".
			return "\x1b%-12345X@PJL FSDOWNLOAD FORMAT:BINARY SIZE=" + new FileInfo(path).Length + " NAME=\"" + dir + Path.GetFileName(path) + "\"\r\n";
		}

		/// <summary>
		/// The file's bytes go out through SendFileToPrinter, so binary data keeps every byte.
		/// </summary>
		private void writeFileToPrinter(string path, string dir)
		{
			// Three raw jobs go out in order: the header with the size, the file's contents, and a
			// closing UEL.
			RawPrinterHelper.SendStringToPrinter(szPrinterName, FSDownloadCommand(path, dir));
			RawPrinterHelper.SendFileToPrinter(szPrinterName, path);
			RawPrinterHelper.SendStringToPrinter(szPrinterName, "\x1b%-12345X");
		}

		private void tabFiles_Enter(object sender, System.EventArgs e)
		{
			// Read once, as tabNetwork_Enter.
			if (haveFilesValues)
			{
				return;
			}
			// The language is read once; the Audio button uses it when building its target folder.
			haveFilesValues = true;
			textLanguage.Text = DINQUIRE("LANGUAGE");
			buttonFSDirList_Click(sender, e);
		}

		private void buttonFSDirList_Click(object sender, System.EventArgs e)
		{
			// The text box lists every entry. Only files go into the combo, named by the text
			// before " TYPE=": "song.wav TYPE=FILE SIZE=123" becomes "song.wav".
			List<string> entries = FSDirList(szPrinterName, textSD_Dir.Text);
			textSD_Files.Text = String.Join("\r\n", entries);
			comboFileSelection.Items.Clear();
			foreach (string entry in entries)
			{
				if (entry.Contains("TYPE=FILE"))
				{
					comboFileSelection.Items.Add(entry.Substring(0, entry.IndexOf(" TYPE=")));
				}
			}
		}

		/// <summary>
		/// The printer's test page command (SERVICE TESTPAGE) prints the file that the firmware's
		/// path variable TEMPFILE names.
		/// </summary>
		private void buttonPrintFile_Click(object sender, System.EventArgs e)
		{
			string PJL = "\x1b%-12345X";
			// The path is the folder box text followed directly by the selected name, with no
			// separator added.
			string escCmd = "@PJL DEFAULT TEMPFILE=\"" + textSD_Dir.Text + comboFileSelection.Text + "\"\r\n";
			RawPrinterHelper.SendStringToPrinter(szPrinterName, PJL + escCmd);
		}

		private void buttonCopy_Click(object sender, System.EventArgs e)
		{
			OpenFileDialog dlg = new OpenFileDialog();
			dlg.Multiselect = true;
			if (System.Windows.Forms.DialogResult.OK == dlg.ShowDialog(this))
			{
				foreach (string path in dlg.FileNames)
				{
					writeFileToPrinter(path, textSD_Dir.Text);
				}
			}
		}

		private void buttonUpload_Click(object sender, System.EventArgs e)
		{
			// The save location is asked for first, and the printer is queried only if a location
			// is chosen.
			SaveFileDialog dlg = new SaveFileDialog();
			dlg.FileName = comboFileSelection.Text;
			if (System.Windows.Forms.DialogResult.OK != dlg.ShowDialog(this))
			{
				return;
			}
			string name = textSD_Dir.Text + comboFileSelection.Text;
			string PJL = "\x1b%-12345X";
			string escCmd = "@PJL FSQUERY NAME=\"" + name + "\"";
			RawPrinterHelper.SendStringToPrinter(szPrinterName, PJL + escCmd + "\r\n");
			string answer = GetResponse(escCmd);
			// The size is parsed from the text after "SIZE=" in the FSQUERY reply.
			int k = answer.IndexOf("SIZE=");
			if (k < 0)
			{
				return; // no such file
			}
			int size = SafeConvertInt32(answer.Substring(k + 5));

			escCmd = "@PJL FSUPLOAD NAME=\"" + name + "\" OFFSET=0 SIZE=" + size;
			RawPrinterHelper.SendStringToPrinter(szPrinterName, PJL + escCmd + "\r\n");
			// The answer is the echo of the command, a line end and the file's bytes. It is read
			// here whole, as GetResponse drops the bytes '\r' and '\f' and cuts at '@'.
			string received = "";
			// Reading continues until the echo's line end has been found and size characters
			// follow it. Each empty read uses one of 5 retries and waits PJL_DELAY; non-empty
			// reads use none.
			int start = -1;
			int retry = 5;
			while (retry > 0 && (start < 0 || received.Length < start + size))
			{
				string part = RawPrinterHelper.GetStringFromPrinter(szPrinterName);
				if (part.Length == 0)
				{
					retry--;
					Thread.Sleep(PJL_DELAY);
				}
				received += part;
				int echo = received.IndexOf("@PJL FSUPLOAD");
				if (echo >= 0 && received.IndexOf('\n', echo) >= 0)
				{
					start = received.IndexOf('\n', echo) + 1;
				}
			}
			// If too few characters arrived, nothing is written.
			if (start >= 0 && received.Length >= start + size)
			{
				// Code page 28591 (ISO-8859-1) turns each character from 0 to 255 into one byte of
				// the same value.
				File.WriteAllBytes(dlg.FileName, Encoding.GetEncoding(28591).GetBytes(received.Substring(start, size)));
			}
		}

		private void buttonDelete_Click(object sender, System.EventArgs e)
		{
			string PJL = "\x1b%-12345X";
			string escCmd = "@PJL FSDELETE NAME=\"" + textSD_Dir.Text + comboFileSelection.Text + "\"\r\n";
			RawPrinterHelper.SendStringToPrinter(szPrinterName, PJL + escCmd);
			// The listing is refreshed so that the deleted file drops out of the combo.
			buttonFSDirList_Click(sender, e);
		}

		/// <summary>
		/// A firmware file is a raw job for the printer, as Print File sends it.
		/// </summary>
		private void buttonUpdateFirmware_Click(object sender, System.EventArgs e)
		{
			button1_Click(sender, e);
		}

		/// <summary>
		/// Writes one PRN file that, sent to the printer, stores every file of the chosen folder on
		/// its card in a:/RenreVo/audio/ and the folder of the language in textLanguage.
		/// </summary>
		private void buttonAudio_Click(object sender, System.EventArgs e)
		{
			FolderBrowserDialog folder = new FolderBrowserDialog();
			SaveFileDialog prn = new SaveFileDialog();
			prn.Filter = "PRN files (*.prn)|*.prn";
			if (folder.ShowDialog(this) != System.Windows.Forms.DialogResult.OK || prn.ShowDialog(this) != System.Windows.Forms.DialogResult.OK)
			{
				return;
			}
			// Only the folder's top-level files are packed, in the order Directory.GetFiles
			// returns them. Each file is its FSDOWNLOAD header followed by its bytes, and one UEL
			// closes the whole file.
			using (FileStream output = File.Create(prn.FileName))
			{
				foreach (string path in Directory.GetFiles(folder.SelectedPath))
				{
					// With language "EN", a file song.wav lands at a:/RenreVo/audio/EN/song.wav.
					byte[] command = Encoding.ASCII.GetBytes(FSDownloadCommand(path, "a:/RenreVo/audio/" + textLanguage.Text + "/"));
					byte[] data = File.ReadAllBytes(path);
					output.Write(command, 0, command.Length);
					output.Write(data, 0, data.Length);
				}
				byte[] uel = Encoding.ASCII.GetBytes("\x1b%-12345X");
				output.Write(uel, 0, uel.Length);
			}
		}

		/// <summary>
		/// An audio PRN file is a raw job for the printer, as Print File sends it.
		/// </summary>
		private void buttonAudioWrite_Click(object sender, System.EventArgs e)
		{
			button1_Click(sender, e);
		}

		/// <summary>
		/// The card's folders in treeView1, under the root node "a:", and the root's files in
		/// listView1. Read once, as tabNetwork_Enter: the tree keeps the folders the user opened.
		/// </summary>
		private void tabSDCARD_Enter(object sender, System.EventArgs e)
		{
			// A non-empty tree means the card was already read.
			if (treeView1.Nodes.Count > 0)
			{
				return;
			}
			treeView1.PathSeparator = "/";
			// The root "a:" is selected and opened with the double-click handler, which lists
			// "a:/".
			treeView1.SelectedNode = treeView1.Nodes.Add("a:");
			treeView1_DoubleClick(sender, e);
		}

		/// <summary>
		/// Opens the chosen folder: its subfolders under it in the tree, its files in the list.
		/// </summary>
		private void treeView1_DoubleClick(object sender, System.EventArgs e)
		{
			TreeNode node = treeView1.SelectedNode;
			// Opening a folder replaces its child nodes and the file list, so opening it again
			// refreshes both.
			node.Nodes.Clear();
			listView1.Items.Clear();
			// FullPath joins the node texts with "/", so a node "RenreVo" under "a:" lists
			// "a:/RenreVo/". The "." and ".." entries are not added as nodes.
			foreach (string entry in FSDirList(szPrinterName, node.FullPath + "/"))
			{
				string name = entry.Substring(0, entry.IndexOf(" TYPE="));
				if (entry.Contains("TYPE=FILE"))
				{
					listView1.Items.Add(name);
				}
				else if (name != "." && name != "..")
				{
					node.Nodes.Add(name);
				}
			}
			node.Expand();
		}

		private void buttonCopyTo_Click(object sender, System.EventArgs e)
		{
			OpenFileDialog dlg = new OpenFileDialog();
			if (System.Windows.Forms.DialogResult.OK == dlg.ShowDialog(this))
			{
				// The file is stored in the selected folder, which is then reopened to show it.
				writeFileToPrinter(dlg.FileName, treeView1.SelectedNode.FullPath + "/");
				treeView1_DoubleClick(sender, e);
			}
		}

		private void buttonDeleteFile_Click(object sender, System.EventArgs e)
		{
			// Only the first selected file is deleted, from the folder selected in the tree. The
			// folder is then reopened.
			if (listView1.SelectedItems.Count == 0)
			{
				return;
			}
			string PJL = "\x1b%-12345X";
			string escCmd = "@PJL FSDELETE NAME=\"" + treeView1.SelectedNode.FullPath + "/" + listView1.SelectedItems[0].Text + "\"\r\n";
			RawPrinterHelper.SendStringToPrinter(szPrinterName, PJL + escCmd);
			treeView1_DoubleClick(sender, e);
		}

		private void buttonResetAllFactoryDefaults_Click(object sender, System.EventArgs e)
		{
			string PJL = "\x1b%-12345X";
			string escCmd = "@PJL SERVICE FACTORYDEFAULTS\r\n";
			// FACTORYDEFAULTS is sent with no confirmation, and nothing is read back.
			RawPrinterHelper.SendStringToPrinter(szPrinterName, PJL + escCmd);
		}
	}
}
