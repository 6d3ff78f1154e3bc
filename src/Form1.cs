/*
 * Sets up and reads a braille printer's settings over raw PJL. Each request goes out as one string
 * through RawPrinterHelper, and GetResponse then polls for the answer piece that holds the request
 * text. initPrintersComboBox must pick szPrinterName before anything is sent. tabMain_Enter checks
 * the link with an ECHO, lets the user choose another printer, and enables the other tabs. Each
 * tab's Enter handler sends one INFO request, parses its key=value lines into the fields below,
 * and fills the controls. The have* flags keep each tab from reading again once it has succeeded.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Printing;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Microsoft.Win32;
using System.Security.Permissions;
using System.Diagnostics;
using System.Net.NetworkInformation;
using System.IO.Ports;

namespace Print1 {
	public partial class Form1 : Form {
		/// <summary>
		/// These arrays hold sixteen entries each, the same count as pjlMediaTypeNames and
		/// pclMediaTypeID, so one media index addresses all of them.
		/// </summary>
		private int[] iMediaMaxF = new int[16];
		private int[] iMediaMinF = new int[16];
		private int[] iMediaMaxB = new int[16];
		private int[] iMediaMinB = new int[16];

		/// <summary>
		/// Key prefix of each media type in comboBoxMedia's order: the INFO MEDIA answer and the
		/// DEFAULT lines carry <name>MEDIAMINF, MEDIAMAXF, MEDIAMINB and MEDIAMAXB. Index 6 is written
		/// as CUSTOMMEDIAMIN, CUSTOMMEDIAMAX, CUSTOMMEDIAMINB and CUSTOMMEDIAMAXB, so its name stands
		/// in those keys. GetMediaTypeIndex takes the first name that a key contains, so no name
		/// stands in another media's keys: LIGHT, as LIGHTBRAILLE holds BRAILLE, and CUSTOMMEDIA, as
		/// CUSTOM8... hold CUSTOM.
		/// </summary>
		private readonly string[] pjlMediaTypeNames = { "BRAILLE", "LIGHT", "PLAIN", "PREMIUM", "CARDSTOCK", "CHINESE", "CUSTOMMEDIA",
			"CUSTOM8", "CUSTOM9", "CUSTOM10", "CUSTOM11", "CUSTOM12", "CUSTOM13", "CUSTOM14", "CUSTOM15", "CUSTOM16" };

		/// <summary>
		/// The firmware's number of each media in comboBoxMedia's order, for the calibration page.
		/// ColumbiaFirmware.media_vars numbers plain 0, premium 1, card stock 2, braille 3, light
		/// braille 4, synthetic (the Chinese paper) 5 and custom 6; the further custom media follow.
		/// </summary>
		private readonly int[] pclMediaTypeID = { 3, 4, 0, 1, 2, 5, 6, 7, 8, 9, 10, 11, 12, 13, 14, 15 };

		/// <summary>
		/// Sizes are in twentieths of an inch as (width, height); Letter's 170 x 220, for example,
		/// is 8.5 x 11 inches. setComboPaperSize matches against these in array order and falls
		/// back to the last combo item, so "Custom Size" must stay last.
		/// </summary>
		public readonly PaperSize[] paperSizes = { 
			new PaperSize("A5", new Point(116, 166)), 
			new PaperSize("A4", new Point(166, 234)), 
			new PaperSize("B5 (JIS)", new Point(144, 202)), 
			new PaperSize("Letter", new Point(170, 220)), 
			new PaperSize("Executive", new Point(146, 210)), 
			new PaperSize("Legal", new Point(170, 280)), 
			new PaperSize("Legal 13", new Point(170, 260)), 
			new PaperSize("Legal 13.5", new Point(170, 270)), 
			new PaperSize("German Std Fanfold", new Point(166, 240)), 
			new PaperSize("8 x 11 in (JIS)", new Point(160, 220)), 
			new PaperSize("8 x 13 in", new Point(160, 260)), 
			new PaperSize("11.5 x 11 in", new Point(230, 220)), 
			new PaperSize("Custom Size", new Point(0, 0)) };

		/// <summary>
		/// Every PJL send and read in this class goes to this queue name. initPrintersComboBox sets
		/// it, and so does the selector dialog in tabMain_Enter.
		/// </summary>
		private string szPrinterName;
		/// <summary>
		/// When not empty, this name takes precedence over the printer stored in the registry.
		/// </summary>
		public string argPrinterName;
		/// <summary>
		/// Set only after the INFO VERSIONS answer parses to a positive result; until then each
		/// entry to the Main tab repeats the handshake.
		/// </summary>
		private bool bMainInitialized;
		/// <summary>
		/// Once one of these flags is true, the matching tab's Enter handler returns at once and
		/// asks the printer nothing.
		/// </summary>
		private bool haveInfoLegacy;
		private bool haveUstatusTimed;
		private bool haveInfoSensors;
		private bool haveInfoVariables;
		private bool haveSolenoidValues;
		private bool bSolenoidChanged;
		private bool haveMediaValues;
		private bool bMediachanged;
		private bool haveServiceVariables;
		private bool haveNetworkValues;
		private bool haveAlignmentValues;
		private bool haveFilesValues;
		private bool haveAdminRight;
		/// <summary>
		/// Form width and height are in 1/720 inch, and margins and extra line spacing are in 1/20
		/// inch, as the divisors in initLegacySettings show.
		/// </summary>
		private int iFormWidth;
		private int iFormHeight;
		private int iTopMargin;
		private int iLeftMargin;
		private int iRightMargin;
		private int iCharsWidth;
		private int iLinesLength;
		/// <summary>
		/// parseInfoLegacy stores 2 here whatever value the printer sends.
		/// </summary>
		private int iOutputFace;
		private bool bAutoCr;
		private bool bGraphics;
		private string sTable;
		/// <summary>
		/// Force and quality hold 0, 1 or 2 from ConvertPJLNormal; that number is also the index of
		/// their combo boxes.
		/// </summary>
		private int iBrailleForce;
		private int iQuality;
		private int iBrailleDots;
		private int iDuplex;
		private int iSpacing;
		private int iLineSpacing; // extraLineSpacing 
		/// <summary>
		/// An index into comboMediaType, from 0 to 15, as returned by StringToComboBoxIndex.
		/// </summary>
		private int iMediaType;
		private int iCustomMediaMin;
		private int iCustomMediaMax;
		private int iPanelFlag;
		private int iPaperFlag;
		private int iHomeFlag;
		private int iPaper;
		private int iGapFlag;
		private int iNetworkDHCP;
		private int iNetworkUp;
		private int iSolTemperature0;
		private int iSolTemperature1;
		private int iPcbTemperature;

		private const int MAX_SOLENOID = 10;
		internal const int MAX_PUNCH_FORCE = 120;
		private const int SKEW_FACTOR = 18;
		/// <summary>
		/// Milliseconds GetResponse sleeps between reads; with five tries a missing answer costs
		/// about 1.7 seconds.
		/// </summary>
		private const int PJL_DELAY = 333;
		private decimal dPrintSkew;

		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.Button button1;
		private System.Windows.Forms.TabControl tabControl1;
		private System.Windows.Forms.TabPage tabMain;
		private System.Windows.Forms.TabPage tabLegacy;
		private System.Windows.Forms.TabPage tabMedia;
		private System.Windows.Forms.TabPage tabSensors;
        private System.Windows.Forms.TabPage tabNetwork;
        private System.Windows.Forms.TabPage tabUsage;
		private System.Windows.Forms.TabPage tabService;
		private System.Windows.Forms.Button buttonRead;
		private System.Windows.Forms.Button buttonReadUsage;
		private System.Windows.Forms.ComboBox comboPrinters;
		private System.Windows.Forms.TextBox textBoxUstatus;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.TextBox textFormWidth;
		private System.Windows.Forms.TextBox textFormHeight;
		private System.Windows.Forms.GroupBox groupBox3;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.TextBox textTopMargin;
		private System.Windows.Forms.GroupBox groupBox2;
		private System.Windows.Forms.GroupBox groupBox4;
		private System.Windows.Forms.ComboBox comboBrailleDots;
        private System.Windows.Forms.Label label8;
		private System.Windows.Forms.Label label7;
		private System.Windows.Forms.TextBox textRightMargin;
		private System.Windows.Forms.TextBox textLeftMargin;
		private System.Windows.Forms.Label label6;
		private System.Windows.Forms.Label label5;
		private System.Windows.Forms.TextBox textTable;
		private System.Windows.Forms.ComboBox comboBrailleForce;
		private System.Windows.Forms.TextBox textExtraSpacing;
		private System.Windows.Forms.Label label11;
		private System.Windows.Forms.Label label10;
		private System.Windows.Forms.Label label9;
		private System.Windows.Forms.ComboBox comboQuality;
		private System.Windows.Forms.CheckBox checkAutoCr;
		private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Label label14;
		private System.Windows.Forms.Label label13;
		private System.Windows.Forms.Label label12;
		private System.Windows.Forms.Label labelModelName;
		private System.Windows.Forms.Label labelSerialNumber;
		private System.Windows.Forms.Label labelFirmware;
		private System.Windows.Forms.Button buttonApply;
		private System.Windows.Forms.Button buttonCancel;
		private System.Windows.Forms.Button buttonOK;
		private System.Windows.Forms.ComboBox comboGraphics;
		private System.Windows.Forms.Button buttonGetMedia;
		private System.Windows.Forms.GroupBox groupBox6;
		private System.Windows.Forms.Button buttonResetUsage;
		private System.Windows.Forms.TextBox textSerialNumber;
		private System.Windows.Forms.GroupBox groupBox7;
        private System.Windows.Forms.Button buttonUpdateSerialNumber;
		private System.Windows.Forms.TextBox textSupplyLife;
		private System.Windows.Forms.Button buttonBrailleTables;
		private System.Windows.Forms.GroupBox groupBox8;
		private System.Windows.Forms.TextBox textMediaMaxFront;
		private System.Windows.Forms.TextBox textMediaMinFront;
		private System.Windows.Forms.Button buttonMediaForce;
		private System.Windows.Forms.ComboBox comboPaperSize;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.ComboBox comboMediaType;
		private System.Windows.Forms.Label label33;
		private System.Windows.Forms.Label label34;
		private System.Windows.Forms.Button buttonTestPage;
		private System.Windows.Forms.Button buttonUstatus;
		private System.Windows.Forms.TabPage tabSolenoids;
		private System.Windows.Forms.TextBox textSolenoid05;
		private System.Windows.Forms.Label label37;
		private System.Windows.Forms.TextBox textSolenoid04;
		private System.Windows.Forms.Label label36;
		private System.Windows.Forms.TextBox textSolenoid03;
		private System.Windows.Forms.Label label35;
		private System.Windows.Forms.TextBox textSolenoid02;
		private System.Windows.Forms.Label label17;
		private System.Windows.Forms.TextBox textSolenoid01;
		private System.Windows.Forms.Label label16;
		private System.Windows.Forms.Button buttonBeep;
		private System.Windows.Forms.TabPage tabAlignment;
		private System.Windows.Forms.TextBox textSolenoid00;
		private System.Windows.Forms.Label label40;
		private System.Windows.Forms.TextBox textSolenoid12;
		private System.Windows.Forms.Label label45;
		private System.Windows.Forms.TextBox textSolenoid11;
		private System.Windows.Forms.Label label44;
		private System.Windows.Forms.TextBox textSolenoid10;
		private System.Windows.Forms.Label label43;
		private System.Windows.Forms.TextBox textSolenoid09;
		private System.Windows.Forms.Label label42;
		private System.Windows.Forms.TextBox textSolenoid08;
		private System.Windows.Forms.Label label41;
		private System.Windows.Forms.TextBox textSolenoid07;
		private System.Windows.Forms.Label label39;
		private System.Windows.Forms.TextBox textSolenoid06;
		private System.Windows.Forms.Label label38;
		private System.Windows.Forms.Button button2;
		private System.Windows.Forms.GroupBox groupBox10;
		private System.Windows.Forms.Button buttonHomePosition;
		private System.Windows.Forms.Label label47;
		private System.Windows.Forms.TextBox textHomePosition;
		private System.Windows.Forms.GroupBox groupBox1;
		private System.Windows.Forms.Button buttonSkewCalibration;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.TextBox textSkew;
		private System.Windows.Forms.Label label48;
		private System.Windows.Forms.Button buttonPaperSenserPosition;
		private System.Windows.Forms.TextBox textPaperPosition;
		private System.Windows.Forms.GroupBox groupBox11;
		private System.Windows.Forms.Button buttonSet;
		private System.Windows.Forms.Label label50;
		private System.Windows.Forms.TextBox textValue;
		private System.Windows.Forms.Label label49;
		private System.Windows.Forms.ComboBox comboVariables;
		private System.Windows.Forms.Button buttonEcho;
		private System.Windows.Forms.TextBox textBox1;
		private System.Windows.Forms.TextBox textBox2;
		private System.Windows.Forms.TabPage tabFiles;
        private System.Windows.Forms.GroupBox groupBox12;
		private System.Windows.Forms.Button buttonFSDirList;
		private System.Windows.Forms.Label label54;
		private System.Windows.Forms.Label label53;
		private System.Windows.Forms.TextBox textSD_Dir;
		private System.Windows.Forms.Label label52;
		private System.Windows.Forms.TextBox textSD_Files;
		private System.Windows.Forms.ComboBox comboFileSelection;
		private System.Windows.Forms.Button buttonPrintFile;
		private System.Windows.Forms.Label label55;
        private System.Windows.Forms.Label label56;
		private System.Windows.Forms.Label labelSTM8;
		private System.Windows.Forms.Label labelAtmel;
		private System.Windows.Forms.Label labelSTM8Ver;
        private System.Windows.Forms.Label label57;
        private System.Windows.Forms.RadioButton radioButtonStatic;
		private System.Windows.Forms.RadioButton radioButtonDHCP;
		private System.Windows.Forms.TextBox textBoxGateway;
		private System.Windows.Forms.TextBox textBoxSubnetMask;
		private System.Windows.Forms.TextBox textBoxIPAddress;
		private System.Windows.Forms.Label label24;
		private System.Windows.Forms.Label label23;
		private System.Windows.Forms.Label label22;
		private System.Windows.Forms.TextBox textBoxSensors;
		private System.Windows.Forms.TextBox textBoxInfoNetwork;
		private System.Windows.Forms.Button buttonInfoNetwork;
		private System.Windows.Forms.GroupBox groupBox13;
		private System.Windows.Forms.Button buttonSetMAC;
		private System.Windows.Forms.TextBox textBoxMacAddress;
		private System.Windows.Forms.Label label25;
		private System.Windows.Forms.Label label26;
		private System.Windows.Forms.Button buttonIpAddrApply;
		private System.Windows.Forms.TextBox textTearoff;
		private System.Windows.Forms.Button buttonAudio;
		private System.Windows.Forms.Label label19;
		private System.Windows.Forms.Label label20;
		private System.Windows.Forms.Button buttonLifeTest;
		private System.Windows.Forms.Label label21;
		private System.Windows.Forms.TextBox textBox3;
		private System.Windows.Forms.Label label51;
		private System.Windows.Forms.TextBox textBox4;
		private System.Windows.Forms.Label label58;
		private System.Windows.Forms.TextBox textBox5;
		private System.Windows.Forms.Button buttonSkew;
		private System.Windows.Forms.TextBox textBestSkew;
		private System.Windows.Forms.Button buttonUpdateFirmware;
		private System.Windows.Forms.Label label62;
		private System.Windows.Forms.TextBox textMediaMaxBack;
		private System.Windows.Forms.TextBox textMediaMinBack;
		private System.Windows.Forms.ComboBox comboBrailleSpacing;
		private System.Windows.Forms.Label label64;
		private System.Windows.Forms.Button buttonResetSerialNumber;
		private System.Windows.Forms.Button button3;
		private System.Windows.Forms.TabPage tabSDCard;
		private System.Windows.Forms.ListView listView1;
		private System.Windows.Forms.TreeView treeView1;
		private System.Windows.Forms.Button buttonDelete;
		private System.Windows.Forms.Button buttonUpload;
		private System.Windows.Forms.Button buttonCopy;
		private System.Windows.Forms.Button buttonDeleteFile;
		private System.Windows.Forms.Button buttonCopyTo;
		private System.Windows.Forms.Label label66;
		private System.Windows.Forms.Label label65;
		private System.Windows.Forms.Button buttonTearOff;
		private System.Windows.Forms.Label label67;
		private System.Windows.Forms.Label label69;
		private System.Windows.Forms.Button buttonSolenoidCalibBack;
		private System.Windows.Forms.Button buttonAudioWrite;
		private System.Windows.Forms.TextBox textLanguage;
        private System.Windows.Forms.Label label46;
        private System.Windows.Forms.ComboBox comboBoxInterpoint;
        private System.Windows.Forms.TextBox textBoxLines;
		private System.Windows.Forms.TextBox textBoxChars;
		private System.Windows.Forms.Label label59;
		private System.Windows.Forms.Label label71;
		private System.Windows.Forms.Button buttonResetAllFactoryDefaults;
		private System.Windows.Forms.ComboBox comboBoxMedia;
		private System.Windows.Forms.ComboBox comboBoxFrom;
		private System.Windows.Forms.Button buttonCopyFrom;
		private System.Windows.Forms.Label label18;
		private System.Windows.Forms.ComboBox comboBoxOutputFace;
		#region Constructor 

		/// <summary>
		/// InitializeComponent has to run first, because the lines after it write to controls it
		/// creates.
		/// </summary>
		public Form1() {
			InitializeComponent();

			textSD_Dir.Text = "a:/RenreVo/";

			Microsoft.Win32.RegistryKey key = Microsoft.Win32.Registry.CurrentUser;
			try {
				// If the subkey is missing, OpenSubKey returns null and the call throws; a value
				// that is not an int fails the cast. Both are caught and leave haveAdminRight
				// false, so only a stored 1 sets it.
				haveAdminRight = (int)key.OpenSubKey("SOFTWARE\\RenreVo\\RogueToolbox").GetValue("OLvgZY3DvajA4mOqlWby") == 1;
			} catch {}

			// Display version
			try {
				// The file version is added to the window title; if it cannot be read, the title
				// stays as it is.
				var version = FileVersionInfo.GetVersionInfo(Assembly.GetExecutingAssembly().Location).FileVersion;
				Text += " " + version;
			} catch {}
		}

		#endregion Constructor

		#region Instance utilities

		/// <summary>
		/// Chooses the printer in this order: argPrinterName, then the registry's CurrentPrinter,
		/// then the first supported installed printer. Only in the last case is the name written
		/// back to the registry.
		/// </summary>
		private void initPrintersComboBox() {
			ArrayList arrayPrinters = new ArrayList();

			try {
				// If enumerating printers throws, the list stays empty, no printer is offered and
				// the status box shows the error text.
				arrayPrinters = new ArrayList(PrinterSettings.InstalledPrinters);
			} catch {
				textBoxUstatus.Text = "RPC error";
			}

			Microsoft.Win32.RegistryKey key = Microsoft.Win32.Registry.CurrentUser;
			string szStoredName = "";

			try {
				if (argPrinterName != null && argPrinterName.Length > 0) {
					szStoredName = argPrinterName;
				} else {
					using (RegistryKey stored = key.OpenSubKey("SOFTWARE\\RenreVo\\RogueToolbox")) {
						// A missing subkey makes stored null, so GetValue throws; the catch leaves
						// szStoredName empty and the first-printer branch below runs.
						szStoredName = (string)stored.GetValue("CurrentPrinter");
					}
				}
			} catch {}

			// Populate Combo box with supported printers
			foreach (string printer in arrayPrinters) {
				// Only names that Program.IsSupportedPrinter accepts are offered.
				if (Program.IsSupportedPrinter(printer)) {
					comboPrinters.Items.Add(printer);
				}
			}

			if (comboPrinters.Items.Count > 0) {
				if (szStoredName == null || szStoredName.Length == 0) {
					comboPrinters.SelectedIndex = 0;
					szStoredName = comboPrinters.SelectedItem.ToString();
					// Add a key for next open
					try {
						using (RegistryKey stored = key.CreateSubKey("SOFTWARE\\RenreVo\\RogueToolbox")) {
							stored.SetValue("CurrentPrinter", szStoredName, RegistryValueKind.String);
						}
					} catch {}
				} else {
					comboPrinters.SelectedItem = szStoredName;
				}
			} else {
				szPrinterName = "";
			}
			// This assignment runs in every branch, so when no supported printer is listed,
			// szPrinterName still ends up as the argument or registry name, or empty.
			szPrinterName = szStoredName;
		}

		/// <summary>
		/// Shows the values parseInfoLegacy stored, turning units into inches; for example,
		/// iFormWidth 6120 gives "8.50 \"" and iTopMargin 10 gives "0.50 \"".
		/// </summary>
		private void initLegacySettings() {
			textFormWidth.Text = string.Format("{0:0.00} \"", iFormWidth / 720d);
			textFormHeight.Text = string.Format("{0:0.00} \"", iFormHeight / 720d);
			textTopMargin.Text = string.Format("{0:0.00} \"", iTopMargin / 20d);
			textLeftMargin.Text = string.Format("{0:0.00} \"", iLeftMargin / 20d);
			textRightMargin.Text = string.Format("{0:0.00} \"", iRightMargin / 20d);
			textExtraSpacing.Text = string.Format("{0:0.00} \"", iLineSpacing / 20d);
			textBoxChars.Text = $"{iCharsWidth}";
			textBoxLines.Text = $"{iLinesLength}";

			checkAutoCr.Checked = bAutoCr;
			// A dot count of 8 selects the second item; any other value, including 6, selects the
			// first.
			comboBrailleDots.SelectedIndex = (iBrailleDots == 8) ? 1 : 0;
			comboBoxOutputFace.SelectedIndex = 0; // FACEUP

			// Values 0 and 2 map to the same index; any other value maps to 1, matching
			// ConvertPJLNormal's default.
			comboBrailleForce.SelectedIndex = (iBrailleForce == 2) ? 2 : (iBrailleForce == 0) ? 0 : 1;
			comboQuality.SelectedIndex = (iQuality == 2) ? 2 : ((iQuality == 0) ? 0 : 1);
			comboGraphics.SelectedIndex = bGraphics ? 1 : 0;
			comboMediaType.SelectedIndex = iMediaType;
			comboBrailleSpacing.SelectedIndex = iSpacing;
			textTable.Text = sTable;
			textSerialNumber.Text = labelSerialNumber.Text;
			comboBoxInterpoint.SelectedIndex = 0;

			// Init list of Paper Size
			foreach (PaperSize f in paperSizes) {
				comboPaperSize.Items.Add(f.szId);
			}

			// The form size is passed in inches, in 1/720 units divided by 720.
			setComboPaperSize(iFormWidth / 720.0, iFormHeight / 720.0);
		}

		/// <summary>
		/// Set the Paper Size Combo Box depending on current form values in inches
		/// </summary>
		private void setComboPaperSize(double w, double h) {
			// Each inch value is truncated to twentieths and widened by one each way. For 8.5 x 11
			// inches: 170 gives 169..171 and 220 gives 219..221, which matches Letter. A value
			// such as 8.4999 truncates to 169, and its range 168..170 still covers 170.
			int paperWidthMin = (int)(w * 20) - 1;
			int paperWidthMax = (int)(w * 20) + 1; // +/- 1/20 inches -- size tolerance  
			int paperHeightMin = (int)(h * 20) - 1;
			int paperHeightMax = (int)(h * 20) + 1;
			foreach (PaperSize f in paperSizes) {
				// The first size in array order whose width and height both fall in range wins.
				if (f.pt.X >= paperWidthMin && f.pt.X <= paperWidthMax && f.pt.Y >= paperHeightMin && f.pt.Y <= paperHeightMax) {
					comboPaperSize.SelectedItem = f.szId;
					return;
				}
			}
			// Set Custom Paper to last item
			comboPaperSize.SelectedIndex = comboPaperSize.Items.Count - 1;
		}
        
		/// <summary>
		/// Reads for the printer this form currently has selected.
		/// </summary>
		private string GetResponse(string sPJL) {
			return GetResponse(szPrinterName, sPJL);
		}

		/// <summary>
		/// Read the printer's answer and return the message holding the PJL command. Retry if not received.
		/// </summary>
		/// <param name="sPJL">PJL command</param>
		/// <returns>PJL response</returns>
		internal static string GetResponse(string szPrinterName, string sPJL) {
			// Makes up to five reads. A read that is empty, or holds no matching answer, is
			// followed by a PJL_DELAY sleep; "" is returned after the fifth.
			int retry = 5;
			while (retry-- > 0) {
				string received = RawPrinterHelper.GetStringFromPrinter(szPrinterName);
				if (received.Length > 0) {
					// Splitting on '@' and putting the '@' back makes each piece start like "@PJL
					// ...", so a request such as "@PJL INFO LEGACY" matches its own echoed header.
					// Any other answers in the same read are dropped.
					string[] answers = received.Split('@');
					foreach (string ans in answers) {
						string message = '@' + ans;
						if (message.Contains(sPJL)) {
							// Carriage returns and form feeds are removed, so callers split on
							// '\n' alone.
							return message.Replace("\r", "").Replace("\f", "");
						}
					}
				}
				Thread.Sleep(PJL_DELAY);
			}
			return "";
		}

		/// <summary>
		/// On Main tab click, enable all tab and initialize printer connection
		/// </summary>
		private void tabMain_Enter(object sender, EventArgs e) {
			if (bMainInitialized) {
				return;
			}
			// The tabs are enabled before the link is checked; whether they get data depends on
			// each tab's own read.
			tabLegacy.Enabled = tabMedia.Enabled = tabSensors.Enabled = tabNetwork.Enabled = tabUsage.Enabled = tabService.Enabled = true;
			buttonSkewCalibration.Enabled = true;
			if (!this.Text.EndsWith(" MR")) {
				this.Text += " MR";
			}

			int retry = 5;

			// With no supported printer the method returns before setting bMainInitialized, so the
			// next entry tries again.
			if (comboPrinters.Items.Count <= 0) {
				textBoxUstatus.Text = "no printer set";
				return;
			}
		
			while (retry-- > 0) {
				// Each try sends the universal exit string, turns unsolicited status on, and adds
				// an ECHO. Getting the echo back proves that both sending and reading work.
				string pjlCmd = "\x1B%-12345X@PJL SET USTATUS=ON\n";
				string pjlEcho = "@PJL ECHO TEST";
				RawPrinterHelper.SendStringToPrinter(szPrinterName, pjlCmd + pjlEcho + "\n");
				if (GetResponse(pjlEcho).Length > 0) {
					break;
				}
				Selector selector = new Selector();
				DialogResult result = selector.ShowDialog(this);
				// A Retry consumes one extra attempt, so one failed echo plus Retry uses two of
				// the five.
				if (result == DialogResult.Retry) {
					retry--;
				}
				if (result == DialogResult.OK) {
					// With OK, the chosen name replaces szPrinterName and is stored for the next
					// start; the loop then tries the echo on it.
					szPrinterName = selector.GetName();
					comboPrinters.SelectedItem = szPrinterName;
					// Update registry
					Microsoft.Win32.RegistryKey key = Microsoft.Win32.Registry.CurrentUser;
					try {
						using (RegistryKey stored = key.CreateSubKey("SOFTWARE\\RenreVo\\RogueToolbox")) {
							stored.SetValue("CurrentPrinter", szPrinterName, RegistryValueKind.String);
						}
					} catch {}
				}
				selector.Dispose();
				// Cancel forces retry to -1, the same value left after five failed tries (the last
				// check turns 0 into -1). Success breaks with retry at 0 or more; a first-try
				// success, for example, leaves 4.
				if (result == DialogResult.Cancel) {
					retry = -1;
					break;
				}
			}

			if (retry < 0) {
				textBoxUstatus.Text = "Could not connect to Rogue";
				return;// do not allow access if cannot connect
			}
			string pjl = "\x1B%-12345X", pjl2 = "@PJL INFO VERSIONS";
			RawPrinterHelper.SendStringToPrinter(szPrinterName, pjl + pjl2 + "\n");
			string answer = GetResponse(pjl2);
			// Only a positive result from parseVersionInfo marks the Main tab as done.
			if (parseVersionInfo(answer) > 0) {// do not set init flag if didn't get a response 
				bMainInitialized = true;
			}
		}

		/// <summary>
		/// Read printer legacy on tab click: mostly show
		/// </summary>
		private void tabLegacy_Enter(object sender, EventArgs e) {
			if (haveInfoLegacy) {
				return;
			}

			// get and parse info

			string pjlCmd = "\x1B%-12345X";
			string pjlInq = "@PJL INFO LEGACY";
			RawPrinterHelper.SendStringToPrinter(szPrinterName, pjlCmd + pjlInq + "\n");
			string answer = GetResponse(pjlInq);
			// The flag is set and the controls are filled only when parseInfoLegacy returns 0,
			// meaning the recognized keys exactly used up the count in the header. Any other
			// result lets the next entry ask again.
			if (answer.Length > 0 && parseInfoLegacy(answer) == 0) {
				haveInfoLegacy = true;
				initLegacySettings();
				// Apply is disabled right after the controls receive the printer's values.
				buttonApply.Enabled = false;
			}
		}

		private void tabMedia_Enter(object sender, EventArgs e) {
			if (haveMediaValues) {
				return;
			}
			// The read is done by the Get Media button's handler. bMediachanged is cleared after
			// it, so any change flag raised while loading is dropped.
			this.buttonGetMedia_Click(sender, e);
			bMediachanged = false;
			comboBoxFrom.SelectedIndex = 0; // current values
		}

		/// <summary>
		/// Parse the sensors message
		/// @PJL INFO SENSORS
		///		HOMEFLAG=1
		///		PAPERFLAG=0
		///		GAPFLAG=0
		///		PAPER=0
		///		PANEL=0
		/// @
		/// </summary>
		/// <param name="s">string response</param>
		/// <returns>Number of valid values</returns>
		private int parseInfoSensors(string s) {
			// Only the first '@' piece that holds the header is parsed; the method returns from
			// inside that piece.
			string[] messages = s.Split('@');
			foreach (string m in messages) {
				if (m.Contains("PJL INFO SENSORS")) {
					string[] lines = m.Split('\n');
					// count starts at the number of lines minus one and drops once for each known
					// key. A header plus five known keys with no trailing newline gives 6 lines,
					// so 5 - 5 = 0; extra or unknown lines leave it above 0.
					int count = lines.Length - 1;
					foreach (string l in lines) {
						int ind = l.IndexOf('=');
						if (ind >= 0) {
							// Only tabs are removed from the key, so a key with spaces around it
							// is not recognized.
							string key = l.Substring(0, ind).Replace("\t", "");
							if (key == "HOMEFLAG") {
								// There is no try here, so a value that is not a number throws to
								// the caller.
								iHomeFlag = Convert.ToInt32(l.Substring(ind + 1));
								count--;
							}
							if (key == "PAPERFLAG") {
								iPaperFlag = Convert.ToInt32(l.Substring(ind + 1));
								count--;
							}
							if (key == "GAPFLAG") {
								iGapFlag = Convert.ToInt32(l.Substring(ind + 1));
								count--;
							}
							if (key == "PAPER") {
								iPaper = Convert.ToInt32(l.Substring(ind + 1));
								count--;
							}
							if (key == "PANEL") {
								iPanelFlag = Convert.ToInt32(l.Substring(ind + 1));
								count--;
							}
							if (key == "SOLTEMPERATURE0") {
								iSolTemperature0 = Convert.ToInt32(l.Substring(ind + 1));
								count--;
							}
							if (key == "SOLTEMPERATURE1") {
								iSolTemperature1 = Convert.ToInt32(l.Substring(ind + 1));
								count--;
							}
							if (key == "PCBTEMPERATURE") {
								iPcbTemperature = Convert.ToInt32(l.Substring(ind + 1));
								count--;
							}
						}
					}
					return count;
				}
			}
			// -1 means no piece held the sensors header.
			return -1;
		}

		/// <summary>
		/// Case-insensitive; any other text, including empty, gives false.
		/// </summary>
		private bool ConvertPJLBoolean(string s) {
			s = s.ToUpper();
			if (s == "ON" || s == "1" || s == "TRUE" || s == "YES") {
				return true;
			} else {
				return false;
			}
		}

		/// <summary>
		/// Returns 2 for BEST, LIGHT or LOW, 0 for DRAFT, HEAVY or HIGH, and 1 for anything else,
		/// so unknown words read as the middle setting.
		/// </summary>
		private int ConvertPJLNormal(string s) {
			int ret = 1;
			s = s.ToUpper();
			if (s == "BEST" || s == "LIGHT" || s == "LOW") {
				ret = 2;
			} else if (s == "DRAFT" || s == "HEAVY" || s == "HIGH") {
				ret = 0;
			}
			return ret;
		}

		/// <summary>
		/// Accepts a number or a word for each mode; anything else gives 0.
		/// </summary>
		private int ConvertPJLDuplex(string s) {
			int ret = 0;
			s = s.ToUpper();
			if (s == "1" || s == "LONGEDGE") {
				ret = 1;
			} else if (s == "2" || s == "SHORTEDGE") {
				ret = 2;
			}
			return ret;
		}

		/// <summary>
		/// Substring tests in this order keep BrailleSpacingIntToString's names round-tripping:
		/// USLIBCONGRESS gives 1, MICROBRAILLE 3, KOREANBRAILLE 4. JAPAN also gives 3, but 3 is
		/// written back as MICROBRAILLE.
		/// </summary>
		private int BrailleSpacingStringToInt(string s) {
			if (s.Contains("USLIBCON")) {
				return 1;
			} else if (s.Contains("USNATLIB")) {
				return 2;
			} else if (s.Contains("MICRO") || s.Contains("JAPAN")) {
				return 3;
			} else if (s.Contains("KOREA")) {
				return 4;
			} else if (s.Contains("JUMBO")) {
				return 5;
			}
			return 0;// "MARBURG"
		}

		/// <summary>
		/// The number is the comboBrailleSpacing index; any value outside 1..5 writes MARBURG.
		/// </summary>
		private string BrailleSpacingIntToString(int i) {
			switch (i) {
				case 1: return "USLIBCONGRESS";
				case 2: return "USNATLIB";
				case 3: return "MICROBRAILLE";
				case 4: return "KOREANBRAILLE";
				case 5: return "JUMBOBRAILLE";
				default: return "MARBURG";
			}
		}

		/// <summary>
		/// Follows the combo order. Index 6 and any index outside 0..15 give CUSTOM.
		/// </summary>
		private string ComboBoxIndexToString(int i) {
			switch (i) {
				case 0: return "BRAILLE";
				case 1: return "LIGHTBRAILLE";
				case 2: return "PLAIN";
				case 3: return "PREMIUM";
				case 4: return "CARDSTOCK";
				case 5: return "CHINESE";
				case 7: return "CUSTOM8";
				case 8: return "CUSTOM9";
				case 9: return "CUSTOM10";
				case 10: return "CUSTOM11";
				case 11: return "CUSTOM12";
				case 12: return "CUSTOM13";
				case 13: return "CUSTOM14";
				case 14: return "CUSTOM15";
				case 15: return "CUSTOM16";
				default: return "CUSTOM";
			}
		}

		private int StringToComboBoxIndex(string mt) {
			// LIGHTBRAILLE is tested before BRAILLE because it contains it. CUSTOM10 to CUSTOM16
			// do not contain CUSTOM8 or CUSTOM9, so their order is free. Anything unmatched,
			// including "CUSTOM" and empty text, gives 6, so each of ComboBoxIndexToString's 0..15
			// maps back to itself.
			if (mt.ToUpper().Contains("LIGHTBRAILLE")) return 1;
			if (mt.ToUpper().Contains("BRAILLE")) return 0;
			if (mt.ToUpper().Contains("PLAIN")) return 2;
			if (mt.ToUpper().Contains("PREMIUM")) return 3;
			if (mt.ToUpper().Contains("CARDSTOCK")) return 4;
			if (mt.ToUpper().Contains("CHINESE")) return 5;
			if (mt.ToUpper().Contains("CUSTOM8")) return 7;
			if (mt.ToUpper().Contains("CUSTOM9")) return 8;
			if (mt.ToUpper().Contains("CUSTOM10")) return 9;
			if (mt.ToUpper().Contains("CUSTOM11")) return 10;
			if (mt.ToUpper().Contains("CUSTOM12")) return 11;
			if (mt.ToUpper().Contains("CUSTOM13")) return 12;
			if (mt.ToUpper().Contains("CUSTOM14")) return 13;
			if (mt.ToUpper().Contains("CUSTOM15")) return 14;
			if (mt.ToUpper().Contains("CUSTOM16")) return 15;
			return 6; // CUSTOM
		}

		/// <summary>
		/// Keeps only the digits and joins them, so "v1.2-3" gives 123, a minus sign is dropped,
		/// and text with no digits gives 0.
		/// </summary>
		public static int SafeConvertInt32(string s) {//avoid 'Input string was not in a correct format' error
			int ret = 0;
			foreach (char c in s) {
				if (c >= '0' && c <= '9') {
					ret *= 10;
					ret += c - '0';
				}
			}
			return ret;
		}

		/// <summary>
		/// Returns the header's count minus one for each recognized key, so 0 means every announced
		/// value arrived. Without a header, count starts at -1 and only falls further.
		/// </summary>
		private int parseInfoLegacy(string s) {
			string[] messages = s.Split('@');
			int count = -1;

			foreach (string m in messages) {
				// The whole piece is upper-cased, so firmware, model, serial number and table text
				// are shown in upper case.
				string[] lines = m.Replace("\r", "").ToUpper().Split('\n', '\f');
				// The try covers one '@' piece. A bad number skips the rest of that piece's lines
				// and leaves count nonzero, but later pieces are still parsed.
				try {
					foreach (string l in lines) {
						int ind = l.IndexOf("PJL INFO LEGACY");
						if (ind >= 0) {
							// The header carries the number of values to expect; all digits on the
							// line are joined, so "PJL INFO LEGACY 24" gives 24. A later header
							// resets the count.
							count = SafeConvertInt32(l);// handle illegal characters
						} else {
							ind = l.IndexOf('=');
							if (ind >= 0) {
								string key = l.Substring(0, ind).Replace("\t", "");
								if (key == "FWPRIMARY") {
									labelFirmware.Text = l.Substring(ind + 1).Replace("\"", "");
									count--;
								}
								if (key == "MODEL") {
									labelModelName.Text = l.Substring(ind + 1).Replace("\"", "");
									count--;
								}
								if (key == "SERIALNUMBER") {
									labelSerialNumber.Text = l.Substring(ind + 1).Replace("\"", "");
									count--;
								}
								if (key == "PAPERWIDTH") {
									iFormWidth = Convert.ToInt32(l.Substring(ind + 1));
									count--;
								}
								if (key == "PAPERLENGTH") {
									iFormHeight = Convert.ToInt32(l.Substring(ind + 1));
									count--;
								}
								if (key == "CHARSWIDTH") {
									iCharsWidth = Convert.ToInt32(l.Substring(ind + 1));
									count--;
								}
								if (key == "LINESLENGTH") {
									iLinesLength = Convert.ToInt32(l.Substring(ind + 1));
									count--;
								}
								if (key == "TOPMARGIN") {
									iTopMargin = Convert.ToInt32(l.Substring(ind + 1));
									count--;
								}
								if (key == "LEFTMARGIN") {
									iLeftMargin = Convert.ToInt32(l.Substring(ind + 1));
									count--;
								}
								if (key == "RIGHTMARGIN") {
									iRightMargin = Convert.ToInt32(l.Substring(ind + 1));
									count--;
								}
								if (key == "BRAILLETABLE") {
									sTable = l.Substring(ind + 1);
									count--;
								}
								if (key == "AUTOCR") {
									bAutoCr = ConvertPJLBoolean(l.Substring(ind + 1));
									count--;
								}
								if (key == "GRAPHICS") {
									bGraphics = ConvertPJLBoolean(l.Substring(ind + 1));
									count--;
								}
								if (key == "BRAILLEDOTS") {
									iBrailleDots = Convert.ToInt32(l.Substring(ind + 1));
									count--;
								}
								if (key == "EXTRALINESPACE") {
									iLineSpacing = Convert.ToInt32(l.Substring(ind + 1));
									count--;
								}
								if (key == "BRAILLEFORCE") {
									iBrailleForce = ConvertPJLNormal(l.Substring(ind + 1));
									count--;
								}
								if (key == "MEDIATYPE") {
									iMediaType = StringToComboBoxIndex(l.Substring(ind + 1));
									count--;
								}
								// Contains matches any key holding this text, CUSTOMMEDIAMINB
								// included. Each such line lowers count, and the last one read
								// sets the value; the MAX test below works the same way.
								if (key.Contains("CUSTOMMEDIAMIN")) {
									iCustomMediaMin = Convert.ToInt32(l.Substring(ind + 1));
									count--;
								}
								if (key.Contains("CUSTOMMEDIAMAX")) {
									iCustomMediaMax = Convert.ToInt32(l.Substring(ind + 1));
									count--;
								}
								if (key == "QUALITY") {
									iQuality = ConvertPJLNormal(l.Substring(ind + 1));
									count--;
								}
								if (key == "SPACING") {
									iSpacing = BrailleSpacingStringToInt(l.Substring(ind + 1));
									count--;
								}
								if (key == "DUPLEXMODE") {
									iDuplex = ConvertPJLDuplex(l.Substring(ind + 1));
									count--;
								}
                                if (key == "OUTPUTFACE") { // Force Face Up for Hopper
                                    iOutputFace = 2;// 2: Face up
                                    count--;
								}
							}
						}
					}
				} catch {
					// do nothing
				}
			}
			// The count from the last header seen, less the keys recognized in every piece read
			// after it.
			return count;
		}

		#endregion Instance utilities
	}
}
