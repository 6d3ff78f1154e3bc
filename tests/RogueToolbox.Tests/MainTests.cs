/*
 * Covers starting Form1, choosing and remembering the printer, the buttons of the Main, Service,
 * Sensors and Usage tabs, and OK and Cancel. Each test opens the form as Program.Main would and
 * runs handlers by name. It then checks either a control's text or the commands and pages the
 * embosser logged. Stopping the embosser before Open makes the connection fail, which brings up
 * the Selector; Answer works that dialog while Open is still running.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Microsoft.Win32;
using Print1;
using Xunit;

namespace RogueToolbox.Tests
{
	/// <summary>Start, printer choice, Service, Sensors and Usage tabs, OK and Cancel.</summary>
	public class MainTests : EmbosserTest
	{
		[Fact]
		public void StartsAndShowsTheVersionsOfTheRogueQueue()
		{
			Open();
			// The printer list holds at least one queue that Program.IsSupportedPrinter accepts.
			Assert.Contains(Get<ComboBox>("comboPrinters").Items.Cast<object>(), p => p.ToString().Contains("Rogue"));
			// The labels show what the embosser reports when the form connects on loading.
			Assert.Equal("131201", Text("labelModelName"));
			Assert.Equal("RV1312010001", Text("labelSerialNumber"));
			Assert.Equal("2.14", Text("labelFirmware"));
			Assert.Equal("1.07", Text("labelSTM8Ver"));
			Assert.Equal("2026-11-02 10:15", Text("labelAtmel"));
			Assert.Equal("2026-10-20 16:40", Text("labelSTM8"));
		}

		[Fact]
		public void WithTheEmbosserStoppedTheSelectorOpensAndCancelGivesUp()
		{
			StopEmbosser();
			// With nothing listening, connecting fails and the Selector opens; Cancel leaves the
			// form unconnected.
			using (Answer(dialog => { Assert.IsType<Selector>(dialog); ((Button)dialog.CancelButton).PerformClick(); }))
			{
				Open();
			}
			Assert.Equal("Could not connect to Rogue", Text("textBoxUstatus"));
			// The label keeps the text it had before any answer.
			Assert.Equal("Model No.", Text("labelModelName"));
		}

		[Fact]
		public void SelectorOkConnectsToTheChosenPrinterOnceItAnswers()
		{
			StopEmbosser();
			// The embosser starts again before OK, so the chosen printer answers when the form
			// connects to it.
			using (Answer(dialog => { StartEmbosser(); ((Button)dialog.AcceptButton).PerformClick(); }))
			{
				Open();
			}
			Assert.Equal("131201", Text("labelModelName"));
			// OK takes the first supported queue, which the Selector selects when it opens.
			Assert.Contains("Rogue", Get<string>("szPrinterName"));
		}

		[Fact]
		public void TheChosenPrinterIsRememberedAndTheCommandLineWins()
		{
			// A printer remembered from an earlier run, used when no name is given.
			RegistryKey key = Registry.CurrentUser.CreateSubKey(@"SOFTWARE\RenreVo\RogueToolbox");
			key.SetValue("CurrentPrinter", "Rogue Earlier");
			Open();
			Assert.Equal("Rogue Earlier", Get<string>("szPrinterName"));
			ComboBox printers = Get<ComboBox>("comboPrinters");
			// Choosing a printer in the list writes it to the same registry value.
			printers.SelectedIndex = 0;
			string queue = printers.Text;
			// The program closes its key after each write, and under Mono that ends every other
			// open handle on the same key: read it through a new one.
			Assert.Equal(queue, Registry.CurrentUser.OpenSubKey(@"SOFTWARE\RenreVo\RogueToolbox").GetValue("CurrentPrinter"));

			Form.Dispose();
			Open();
			Assert.Equal(queue, Get<string>("szPrinterName"));
			Form.Dispose();
			// A name given as on the command line wins over the remembered one.
			Open("Rogue Given");
			Assert.Equal("Rogue Given", Get<string>("szPrinterName"));
		}

		[Fact]
		public void PrintFileSendsTheChosenFile()
		{
			string file = LocalFile("page.txt", Encoding.ASCII.GetBytes("embossed text\n"));
			Open();
			using (Answer(Choose(file)))
			{
				Do("button1_Click");
			}
			// 14 is the file's length; the log writes its newline as a backslash and n, hence the
			// doubled backslash.
			Assert.Contains(Log("'embossed text\\n'"), l => l.Contains("print job, 14 bytes"));
		}

		[Fact]
		public void TestPageAndBeepReachTheEmbosser()
		{
			Open();
			// Both commands go out before the log is read, and each Log call waits until its own
			// line appears.
			Do("buttonTestPage_Click");
			Do("buttonBeep_Click");
			Assert.Contains(Log("built-in test page"), l => l.Contains("built-in test page"));
			Assert.Contains("  beep", Log("beep"));
		}

		[Fact]
		public void SerialNumberGetShowsItAndUpdateStaysBehindTheAdminRight()
		{
			Open();
			Do("tabService_Enter");
			// After the click the serial number shows, the button still reads Get, and both it and
			// Reset are off.
			Do("buttonUpdateSerialNumber_Click");
			Assert.Equal("RV1312010001", Text("textSerialNumber"));
			Assert.Equal("Get", Text("buttonUpdateSerialNumber"));
			Assert.False(Get<Button>("buttonUpdateSerialNumber").Enabled);
			Assert.False(Get<Button>("buttonResetSerialNumber").Enabled);
		}

		[Fact]
		public void ResetStaysBehindTheAdminRightWhenTheLegacyTabReadTheSerialFirst()
		{
			Open();
			// The Legacy tab reads the serial number first, so the Service tab finds it already
			// known and must still keep Reset off.
			Do("tabLegacy_Enter");
			Do("tabService_Enter");
			Assert.Equal("RV1312010001", Text("textSerialNumber"));
			Assert.False(Get<Button>("buttonResetSerialNumber").Enabled);
		}

		[Fact]
		public void SetNvramShowsAVariableAndWritesAWritableOne()
		{
			Open();
			Do("tabService_Enter");
			ComboBox variables = Get<ComboBox>("comboVariables");
			// PAGECOUNT is shown but cannot be set, so Set turns off.
			variables.SelectedItem = "PAGECOUNT";
			Assert.Equal("0", Text("textValue"));
			Assert.False(Get<Button>("buttonSet").Enabled);

			variables.SelectedItem = "TOPMARGIN";
			// 20 is TOPMARGIN's factory value, the one the Legacy tab shows as 1.00 inches.
			Assert.Equal("20", Text("textValue"));
			Assert.True(Get<Button>("buttonSet").Enabled);
			Type("textValue", "14");
			// Set sends the value as a DEFAULT command, and the box keeps it.
			Do("buttonSet_Click");
			Assert.Equal("14", Text("textValue"));
			Assert.Contains("@PJL DEFAULT TOPMARGIN=14", Sent("@PJL DEFAULT"));
		}

		[Fact]
		public void ReadSensorsShowsTheSensorValues()
		{
			Open();
			Do("buttonReadSensors_Click");
			// Each sensor line ends in CRLF, as the embosser sends it.
			Assert.Contains("HOMEFLAG=1\r\n", Text("textBoxSensors"));
			Assert.Contains("PCBTEMPERATURE=34", Text("textBoxSensors"));
		}

		[Fact]
		public void UsageShowsThePageCountAndResetStartsItAgain()
		{
			Open();
			// The test page raises the page count to 1.
			Do("buttonTestPage_Click");
			Do("buttonReadUsage_Click");
			Assert.Contains("PAGECOUNT=1", Text("textSupplyLife"));

			// Reset deletes the usage log on the card and restarts the firmware, after which the
			// count reads 0.
			Do("buttonResetUsage_Click");
			Assert.Contains("  firmware restarts", Log("firmware restarts"));
			Do("buttonReadUsage_Click");
			Assert.Contains("PAGECOUNT=0", Text("textSupplyLife"));
			Assert.Contains("@PJL FSDELETE NAME=\"a:/renrevo/config/usage.log\"", Log());
		}

		[Fact]
		public void UpdateStatusShowsTheDeviceStatus()
		{
			Open();
			Do("buttonUstatus_Click");
			// The box starts with the command that was sent, followed by the status answer.
			Assert.StartsWith("@PJL USTATUS DEVICE\r\nCODE=10001", Text("textBoxUstatus"));
		}

		[Fact]
		public void OkAppliesThePendingChangesAndCloses()
		{
			Open();
			Do("tabLegacy_Enter");
			Type("textTopMargin", "1.50 \"");
			// OK applies the pending change, 1.50 inches as 30 at 20 per inch, and then closes.
			Do("buttonOK_Click");
			// Lets the close take effect before Visible is checked.
			Application.DoEvents();
			Assert.Contains("@PJL DEFAULT TOPMARGIN=30", Log("TOPMARGIN=30"));
			Assert.False(Form.Visible);
		}

		[Fact]
		public void CancelClosesWithoutSending()
		{
			Open();
			Do("tabLegacy_Enter");
			Type("textTopMargin", "1.50 \"");
			Do("buttonCancel_Click");
			Application.DoEvents();
			Assert.False(Form.Visible);
			// When no line matches, Log waits its full time of about three seconds, so a late
			// command would still be caught.
			Assert.DoesNotContain(Log("@PJL DEFAULT"), l => l.StartsWith("@PJL DEFAULT"));
		}
	}
}
