namespace Print1 {
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Windows.Forms;

    public partial class Form1 : Form {
        private void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form1));
            this.button1 = new System.Windows.Forms.Button();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabMain = new System.Windows.Forms.TabPage();
            this.labelSTM8Ver = new System.Windows.Forms.Label();
            this.label57 = new System.Windows.Forms.Label();
            this.labelSTM8 = new System.Windows.Forms.Label();
            this.labelAtmel = new System.Windows.Forms.Label();
            this.label56 = new System.Windows.Forms.Label();
            this.label55 = new System.Windows.Forms.Label();
            this.buttonUstatus = new System.Windows.Forms.Button();
            this.labelModelName = new System.Windows.Forms.Label();
            this.labelSerialNumber = new System.Windows.Forms.Label();
            this.labelFirmware = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.textBoxUstatus = new System.Windows.Forms.TextBox();
            this.comboPrinters = new System.Windows.Forms.ComboBox();
            this.tabNetwork = new System.Windows.Forms.TabPage();
            this.groupBox13 = new System.Windows.Forms.GroupBox();
            this.label26 = new System.Windows.Forms.Label();
            this.buttonSetMAC = new System.Windows.Forms.Button();
            this.textBoxMacAddress = new System.Windows.Forms.TextBox();
            this.label25 = new System.Windows.Forms.Label();
            this.textBoxInfoNetwork = new System.Windows.Forms.TextBox();
            this.buttonInfoNetwork = new System.Windows.Forms.Button();
            this.groupBox6 = new System.Windows.Forms.GroupBox();
            this.buttonIpAddrApply = new System.Windows.Forms.Button();
            this.textBoxGateway = new System.Windows.Forms.TextBox();
            this.textBoxSubnetMask = new System.Windows.Forms.TextBox();
            this.textBoxIPAddress = new System.Windows.Forms.TextBox();
            this.label24 = new System.Windows.Forms.Label();
            this.label23 = new System.Windows.Forms.Label();
            this.label22 = new System.Windows.Forms.Label();
            this.radioButtonStatic = new System.Windows.Forms.RadioButton();
            this.radioButtonDHCP = new System.Windows.Forms.RadioButton();
            this.tabLegacy = new System.Windows.Forms.TabPage();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.label18 = new System.Windows.Forms.Label();
            this.comboBoxOutputFace = new System.Windows.Forms.ComboBox();
            this.label46 = new System.Windows.Forms.Label();
            this.comboBoxInterpoint = new System.Windows.Forms.ComboBox();
            this.comboBrailleSpacing = new System.Windows.Forms.ComboBox();
            this.label64 = new System.Windows.Forms.Label();
            this.label34 = new System.Windows.Forms.Label();
            this.buttonBrailleTables = new System.Windows.Forms.Button();
            this.comboGraphics = new System.Windows.Forms.ComboBox();
            this.checkAutoCr = new System.Windows.Forms.CheckBox();
            this.textTable = new System.Windows.Forms.TextBox();
            this.comboBrailleForce = new System.Windows.Forms.ComboBox();
            this.textExtraSpacing = new System.Windows.Forms.TextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.comboQuality = new System.Windows.Forms.ComboBox();
            this.comboBrailleDots = new System.Windows.Forms.ComboBox();
            this.label8 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.label71 = new System.Windows.Forms.Label();
            this.textBoxChars = new System.Windows.Forms.TextBox();
            this.textBoxLines = new System.Windows.Forms.TextBox();
            this.label59 = new System.Windows.Forms.Label();
            this.textRightMargin = new System.Windows.Forms.TextBox();
            this.textLeftMargin = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.textTopMargin = new System.Windows.Forms.TextBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.comboMediaType = new System.Windows.Forms.ComboBox();
            this.label33 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.comboPaperSize = new System.Windows.Forms.ComboBox();
            this.textFormHeight = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.textFormWidth = new System.Windows.Forms.TextBox();
            this.tabMedia = new System.Windows.Forms.TabPage();
            this.groupBox8 = new System.Windows.Forms.GroupBox();
            this.comboBoxFrom = new System.Windows.Forms.ComboBox();
            this.buttonCopyFrom = new System.Windows.Forms.Button();
            this.comboBoxMedia = new System.Windows.Forms.ComboBox();
            this.label62 = new System.Windows.Forms.Label();
            this.textMediaMaxBack = new System.Windows.Forms.TextBox();
            this.textMediaMinBack = new System.Windows.Forms.TextBox();
            this.label20 = new System.Windows.Forms.Label();
            this.label19 = new System.Windows.Forms.Label();
            this.textMediaMaxFront = new System.Windows.Forms.TextBox();
            this.textMediaMinFront = new System.Windows.Forms.TextBox();
            this.buttonGetMedia = new System.Windows.Forms.Button();
            this.buttonMediaForce = new System.Windows.Forms.Button();
            this.tabSolenoids = new System.Windows.Forms.TabPage();
            this.buttonSolenoidCalibBack = new System.Windows.Forms.Button();
            this.label65 = new System.Windows.Forms.Label();
            this.button2 = new System.Windows.Forms.Button();
            this.textSolenoid12 = new System.Windows.Forms.TextBox();
            this.label45 = new System.Windows.Forms.Label();
            this.textSolenoid11 = new System.Windows.Forms.TextBox();
            this.label44 = new System.Windows.Forms.Label();
            this.textSolenoid10 = new System.Windows.Forms.TextBox();
            this.label43 = new System.Windows.Forms.Label();
            this.textSolenoid09 = new System.Windows.Forms.TextBox();
            this.label42 = new System.Windows.Forms.Label();
            this.textSolenoid08 = new System.Windows.Forms.TextBox();
            this.label41 = new System.Windows.Forms.Label();
            this.textSolenoid07 = new System.Windows.Forms.TextBox();
            this.label39 = new System.Windows.Forms.Label();
            this.textSolenoid06 = new System.Windows.Forms.TextBox();
            this.label38 = new System.Windows.Forms.Label();
            this.textSolenoid00 = new System.Windows.Forms.TextBox();
            this.label40 = new System.Windows.Forms.Label();
            this.textSolenoid05 = new System.Windows.Forms.TextBox();
            this.label37 = new System.Windows.Forms.Label();
            this.textSolenoid04 = new System.Windows.Forms.TextBox();
            this.label36 = new System.Windows.Forms.Label();
            this.textSolenoid03 = new System.Windows.Forms.TextBox();
            this.label35 = new System.Windows.Forms.Label();
            this.textSolenoid02 = new System.Windows.Forms.TextBox();
            this.label17 = new System.Windows.Forms.Label();
            this.textSolenoid01 = new System.Windows.Forms.TextBox();
            this.label16 = new System.Windows.Forms.Label();
            this.tabAlignment = new System.Windows.Forms.TabPage();
            this.groupBox10 = new System.Windows.Forms.GroupBox();
            this.buttonTearOff = new System.Windows.Forms.Button();
            this.label67 = new System.Windows.Forms.Label();
            this.textTearoff = new System.Windows.Forms.TextBox();
            this.buttonPaperSenserPosition = new System.Windows.Forms.Button();
            this.textPaperPosition = new System.Windows.Forms.TextBox();
            this.label48 = new System.Windows.Forms.Label();
            this.buttonHomePosition = new System.Windows.Forms.Button();
            this.label47 = new System.Windows.Forms.Label();
            this.textHomePosition = new System.Windows.Forms.TextBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.label69 = new System.Windows.Forms.Label();
            this.button3 = new System.Windows.Forms.Button();
            this.label2 = new System.Windows.Forms.Label();
            this.textBestSkew = new System.Windows.Forms.TextBox();
            this.textSkew = new System.Windows.Forms.TextBox();
            this.buttonSkew = new System.Windows.Forms.Button();
            this.buttonSkewCalibration = new System.Windows.Forms.Button();
            this.tabFiles = new System.Windows.Forms.TabPage();
            this.textLanguage = new System.Windows.Forms.TextBox();
            this.buttonAudioWrite = new System.Windows.Forms.Button();
            this.buttonDelete = new System.Windows.Forms.Button();
            this.buttonUpdateFirmware = new System.Windows.Forms.Button();
            this.buttonUpload = new System.Windows.Forms.Button();
            this.buttonAudio = new System.Windows.Forms.Button();
            this.groupBox12 = new System.Windows.Forms.GroupBox();
            this.buttonPrintFile = new System.Windows.Forms.Button();
            this.comboFileSelection = new System.Windows.Forms.ComboBox();
            this.buttonFSDirList = new System.Windows.Forms.Button();
            this.label54 = new System.Windows.Forms.Label();
            this.label53 = new System.Windows.Forms.Label();
            this.textSD_Dir = new System.Windows.Forms.TextBox();
            this.label52 = new System.Windows.Forms.Label();
            this.textSD_Files = new System.Windows.Forms.TextBox();
            this.buttonCopy = new System.Windows.Forms.Button();
            this.tabSensors = new System.Windows.Forms.TabPage();
            this.textBoxSensors = new System.Windows.Forms.TextBox();
            this.buttonRead = new System.Windows.Forms.Button();
            this.tabService = new System.Windows.Forms.TabPage();
            this.label58 = new System.Windows.Forms.Label();
            this.textBox5 = new System.Windows.Forms.TextBox();
            this.label51 = new System.Windows.Forms.Label();
            this.textBox4 = new System.Windows.Forms.TextBox();
            this.label21 = new System.Windows.Forms.Label();
            this.textBox3 = new System.Windows.Forms.TextBox();
            this.buttonLifeTest = new System.Windows.Forms.Button();
            this.textBox2 = new System.Windows.Forms.TextBox();
            this.buttonEcho = new System.Windows.Forms.Button();
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.buttonBeep = new System.Windows.Forms.Button();
            this.buttonTestPage = new System.Windows.Forms.Button();
            this.groupBox7 = new System.Windows.Forms.GroupBox();
            this.buttonResetSerialNumber = new System.Windows.Forms.Button();
            this.buttonUpdateSerialNumber = new System.Windows.Forms.Button();
            this.textSerialNumber = new System.Windows.Forms.TextBox();
            this.groupBox11 = new System.Windows.Forms.GroupBox();
            this.buttonSet = new System.Windows.Forms.Button();
            this.label50 = new System.Windows.Forms.Label();
            this.textValue = new System.Windows.Forms.TextBox();
            this.label49 = new System.Windows.Forms.Label();
            this.comboVariables = new System.Windows.Forms.ComboBox();
            this.tabUsage = new System.Windows.Forms.TabPage();
            this.textSupplyLife = new System.Windows.Forms.TextBox();
            this.buttonResetUsage = new System.Windows.Forms.Button();
            this.buttonReadUsage = new System.Windows.Forms.Button();
            this.tabSDCard = new System.Windows.Forms.TabPage();
            this.buttonResetAllFactoryDefaults = new System.Windows.Forms.Button();
            this.buttonCopyTo = new System.Windows.Forms.Button();
            this.buttonDeleteFile = new System.Windows.Forms.Button();
            this.listView1 = new System.Windows.Forms.ListView();
            this.treeView1 = new System.Windows.Forms.TreeView();
            this.buttonApply = new System.Windows.Forms.Button();
            this.buttonCancel = new System.Windows.Forms.Button();
            this.buttonOK = new System.Windows.Forms.Button();
            this.label66 = new System.Windows.Forms.Label();
            this.tabControl1.SuspendLayout();
            this.tabMain.SuspendLayout();
            this.tabNetwork.SuspendLayout();
            this.groupBox13.SuspendLayout();
            this.groupBox6.SuspendLayout();
            this.tabLegacy.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.tabMedia.SuspendLayout();
            this.groupBox8.SuspendLayout();
            this.tabSolenoids.SuspendLayout();
            this.tabAlignment.SuspendLayout();
            this.groupBox10.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.tabFiles.SuspendLayout();
            this.groupBox12.SuspendLayout();
            this.tabSensors.SuspendLayout();
            this.tabService.SuspendLayout();
            this.groupBox7.SuspendLayout();
            this.groupBox11.SuspendLayout();
            this.tabUsage.SuspendLayout();
            this.tabSDCard.SuspendLayout();
            this.SuspendLayout();
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(457, 14);
            this.button1.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(110, 41);
            this.button1.TabIndex = 5;
            this.button1.Text = "Print File ...";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabMain);
            this.tabControl1.Controls.Add(this.tabNetwork);
            this.tabControl1.Controls.Add(this.tabLegacy);
            this.tabControl1.Controls.Add(this.tabMedia);
            this.tabControl1.Controls.Add(this.tabSolenoids);
            this.tabControl1.Controls.Add(this.tabAlignment);
            this.tabControl1.Controls.Add(this.tabFiles);
            this.tabControl1.Controls.Add(this.tabSensors);
            this.tabControl1.Controls.Add(this.tabService);
            this.tabControl1.Controls.Add(this.tabUsage);
            this.tabControl1.Controls.Add(this.tabSDCard);
            this.tabControl1.Location = new System.Drawing.Point(9, 10);
            this.tabControl1.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(582, 447);
            this.tabControl1.TabIndex = 1;
            this.tabControl1.Enter += new System.EventHandler(this.tabMain_Enter);
            // 
            // tabMain
            // 
            this.tabMain.Controls.Add(this.labelSTM8Ver);
            this.tabMain.Controls.Add(this.label57);
            this.tabMain.Controls.Add(this.labelSTM8);
            this.tabMain.Controls.Add(this.labelAtmel);
            this.tabMain.Controls.Add(this.label56);
            this.tabMain.Controls.Add(this.label55);
            this.tabMain.Controls.Add(this.buttonUstatus);
            this.tabMain.Controls.Add(this.labelModelName);
            this.tabMain.Controls.Add(this.labelSerialNumber);
            this.tabMain.Controls.Add(this.labelFirmware);
            this.tabMain.Controls.Add(this.label15);
            this.tabMain.Controls.Add(this.label14);
            this.tabMain.Controls.Add(this.label13);
            this.tabMain.Controls.Add(this.label12);
            this.tabMain.Controls.Add(this.textBoxUstatus);
            this.tabMain.Controls.Add(this.comboPrinters);
            this.tabMain.Location = new System.Drawing.Point(4, 22);
            this.tabMain.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.tabMain.Name = "tabMain";
            this.tabMain.Size = new System.Drawing.Size(574, 421);
            this.tabMain.TabIndex = 0;
            this.tabMain.Text = "Main";
            this.tabMain.UseVisualStyleBackColor = true;
            // 
            // labelSTM8Ver
            // 
            this.labelSTM8Ver.AutoSize = true;
            this.labelSTM8Ver.Location = new System.Drawing.Point(155, 153);
            this.labelSTM8Ver.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.labelSTM8Ver.Name = "labelSTM8Ver";
            this.labelSTM8Ver.Size = new System.Drawing.Size(36, 13);
            this.labelSTM8Ver.TabIndex = 16;
            this.labelSTM8Ver.Text = "STM8";
            // 
            // label57
            // 
            this.label57.AutoSize = true;
            this.label57.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.label57.Location = new System.Drawing.Point(62, 153);
            this.label57.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label57.Name = "label57";
            this.label57.Size = new System.Drawing.Size(74, 13);
            this.label57.TabIndex = 15;
            this.label57.Text = "STM8 Version";
            // 
            // labelSTM8
            // 
            this.labelSTM8.AutoSize = true;
            this.labelSTM8.Location = new System.Drawing.Point(155, 230);
            this.labelSTM8.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.labelSTM8.Name = "labelSTM8";
            this.labelSTM8.Size = new System.Drawing.Size(36, 13);
            this.labelSTM8.TabIndex = 14;
            this.labelSTM8.Text = "STM8";
            // 
            // labelAtmel
            // 
            this.labelAtmel.AutoSize = true;
            this.labelAtmel.Location = new System.Drawing.Point(155, 206);
            this.labelAtmel.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.labelAtmel.Name = "labelAtmel";
            this.labelAtmel.Size = new System.Drawing.Size(33, 13);
            this.labelAtmel.TabIndex = 13;
            this.labelAtmel.Text = "Atmel";
            // 
            // label56
            // 
            this.label56.AutoSize = true;
            this.label56.Location = new System.Drawing.Point(62, 230);
            this.label56.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label56.Name = "label56";
            this.label56.Size = new System.Drawing.Size(85, 13);
            this.label56.TabIndex = 12;
            this.label56.Text = "STM8 DateTime";
            // 
            // label55
            // 
            this.label55.AutoSize = true;
            this.label55.Location = new System.Drawing.Point(62, 206);
            this.label55.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label55.Name = "label55";
            this.label55.Size = new System.Drawing.Size(82, 13);
            this.label55.TabIndex = 11;
            this.label55.Text = "Atmel DateTime";
            // 
            // buttonUstatus
            // 
            this.buttonUstatus.Location = new System.Drawing.Point(457, 283);
            this.buttonUstatus.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.buttonUstatus.Name = "buttonUstatus";
            this.buttonUstatus.Size = new System.Drawing.Size(110, 41);
            this.buttonUstatus.TabIndex = 10;
            this.buttonUstatus.Text = "Update Status";
            this.buttonUstatus.UseVisualStyleBackColor = true;
            this.buttonUstatus.Visible = false;
            this.buttonUstatus.Click += new System.EventHandler(this.buttonUstatus_Click);
            // 
            // labelModelName
            // 
            this.labelModelName.AutoSize = true;
            this.labelModelName.Location = new System.Drawing.Point(155, 90);
            this.labelModelName.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.labelModelName.Name = "labelModelName";
            this.labelModelName.Size = new System.Drawing.Size(56, 13);
            this.labelModelName.TabIndex = 9;
            this.labelModelName.Text = "Model No.";
            // 
            // labelSerialNumber
            // 
            this.labelSerialNumber.AutoSize = true;
            this.labelSerialNumber.Location = new System.Drawing.Point(154, 110);
            this.labelSerialNumber.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.labelSerialNumber.Name = "labelSerialNumber";
            this.labelSerialNumber.Size = new System.Drawing.Size(22, 13);
            this.labelSerialNumber.TabIndex = 8;
            this.labelSerialNumber.Text = "SN";
            // 
            // labelFirmware
            // 
            this.labelFirmware.AutoSize = true;
            this.labelFirmware.Location = new System.Drawing.Point(155, 130);
            this.labelFirmware.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.labelFirmware.Name = "labelFirmware";
            this.labelFirmware.Size = new System.Drawing.Size(24, 13);
            this.labelFirmware.TabIndex = 7;
            this.labelFirmware.Text = "FW";
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(62, 90);
            this.label15.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(36, 13);
            this.label15.TabIndex = 6;
            this.label15.Text = "Model";
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(62, 110);
            this.label14.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(73, 13);
            this.label14.TabIndex = 5;
            this.label14.Text = "Serial Number";
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(62, 130);
            this.label13.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(87, 13);
            this.label13.TabIndex = 4;
            this.label13.Text = "Firmware Version";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(62, 58);
            this.label12.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(37, 13);
            this.label12.TabIndex = 3;
            this.label12.Text = "Printer";
            // 
            // textBoxUstatus
            // 
            this.textBoxUstatus.Location = new System.Drawing.Point(66, 283);
            this.textBoxUstatus.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.textBoxUstatus.Multiline = true;
            this.textBoxUstatus.Name = "textBoxUstatus";
            this.textBoxUstatus.Size = new System.Drawing.Size(376, 91);
            this.textBoxUstatus.TabIndex = 2;
            this.textBoxUstatus.Visible = false;
            // 
            // comboPrinters
            // 
            this.comboPrinters.FormattingEnabled = true;
            this.comboPrinters.Location = new System.Drawing.Point(160, 58);
            this.comboPrinters.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.comboPrinters.Name = "comboPrinters";
            this.comboPrinters.Size = new System.Drawing.Size(228, 21);
            this.comboPrinters.TabIndex = 1;
            this.comboPrinters.SelectedIndexChanged += new System.EventHandler(this.comboPrinters_Changed);
            // 
            // tabNetwork
            // 
            this.tabNetwork.Controls.Add(this.groupBox13);
            this.tabNetwork.Controls.Add(this.textBoxInfoNetwork);
            this.tabNetwork.Controls.Add(this.buttonInfoNetwork);
            this.tabNetwork.Controls.Add(this.groupBox6);
            this.tabNetwork.Location = new System.Drawing.Point(4, 22);
            this.tabNetwork.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.tabNetwork.Name = "tabNetwork";
            this.tabNetwork.Padding = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.tabNetwork.Size = new System.Drawing.Size(574, 421);
            this.tabNetwork.TabIndex = 4;
            this.tabNetwork.Text = "Network";
            this.tabNetwork.UseVisualStyleBackColor = true;
            this.tabNetwork.Enter += new System.EventHandler(this.tabNetwork_Enter);
            // 
            // groupBox13
            // 
            this.groupBox13.Controls.Add(this.label26);
            this.groupBox13.Controls.Add(this.buttonSetMAC);
            this.groupBox13.Controls.Add(this.textBoxMacAddress);
            this.groupBox13.Controls.Add(this.label25);
            this.groupBox13.Location = new System.Drawing.Point(18, 230);
            this.groupBox13.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.groupBox13.Name = "groupBox13";
            this.groupBox13.Padding = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.groupBox13.Size = new System.Drawing.Size(361, 84);
            this.groupBox13.TabIndex = 6;
            this.groupBox13.TabStop = false;
            this.groupBox13.Text = "MAC Address";
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.Location = new System.Drawing.Point(18, 54);
            this.label26.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(287, 13);
            this.label26.TabIndex = 6;
            this.label26.Text = "RenreVo range = 00:50:C2:7C:B0:00 to 00:50:C2:7C:BF:FF";
            this.label26.Click += new System.EventHandler(this.label26_Click);
            // 
            // buttonSetMAC
            // 
            this.buttonSetMAC.Location = new System.Drawing.Point(258, 26);
            this.buttonSetMAC.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.buttonSetMAC.Name = "buttonSetMAC";
            this.buttonSetMAC.Size = new System.Drawing.Size(80, 19);
            this.buttonSetMAC.TabIndex = 10;
            this.buttonSetMAC.Text = "Set MAC Address";
            this.buttonSetMAC.UseVisualStyleBackColor = true;
            this.buttonSetMAC.Click += new System.EventHandler(this.buttonSetMAC_Click);
            // 
            // textBoxMacAddress
            // 
            this.textBoxMacAddress.Location = new System.Drawing.Point(114, 26);
            this.textBoxMacAddress.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.textBoxMacAddress.Name = "textBoxMacAddress";
            this.textBoxMacAddress.Size = new System.Drawing.Size(98, 20);
            this.textBoxMacAddress.TabIndex = 9;
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.Location = new System.Drawing.Point(18, 28);
            this.label25.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(71, 13);
            this.label25.TabIndex = 3;
            this.label25.Text = "MAC Address";
            // 
            // textBoxInfoNetwork
            // 
            this.textBoxInfoNetwork.Location = new System.Drawing.Point(266, 27);
            this.textBoxInfoNetwork.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.textBoxInfoNetwork.Multiline = true;
            this.textBoxInfoNetwork.Name = "textBoxInfoNetwork";
            this.textBoxInfoNetwork.Size = new System.Drawing.Size(230, 126);
            this.textBoxInfoNetwork.TabIndex = 7;
            // 
            // buttonInfoNetwork
            // 
            this.buttonInfoNetwork.Location = new System.Drawing.Point(370, 161);
            this.buttonInfoNetwork.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.buttonInfoNetwork.Name = "buttonInfoNetwork";
            this.buttonInfoNetwork.Size = new System.Drawing.Size(126, 26);
            this.buttonInfoNetwork.TabIndex = 8;
            this.buttonInfoNetwork.Text = "Update Network Status";
            this.buttonInfoNetwork.UseVisualStyleBackColor = true;
            this.buttonInfoNetwork.Click += new System.EventHandler(this.buttonInfoNetwork_Click);
            // 
            // groupBox6
            // 
            this.groupBox6.Controls.Add(this.buttonIpAddrApply);
            this.groupBox6.Controls.Add(this.textBoxGateway);
            this.groupBox6.Controls.Add(this.textBoxSubnetMask);
            this.groupBox6.Controls.Add(this.textBoxIPAddress);
            this.groupBox6.Controls.Add(this.label24);
            this.groupBox6.Controls.Add(this.label23);
            this.groupBox6.Controls.Add(this.label22);
            this.groupBox6.Controls.Add(this.radioButtonStatic);
            this.groupBox6.Controls.Add(this.radioButtonDHCP);
            this.groupBox6.Location = new System.Drawing.Point(18, 27);
            this.groupBox6.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.groupBox6.Name = "groupBox6";
            this.groupBox6.Padding = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.groupBox6.Size = new System.Drawing.Size(229, 197);
            this.groupBox6.TabIndex = 0;
            this.groupBox6.TabStop = false;
            this.groupBox6.Text = "Network Interface";
            // 
            // buttonIpAddrApply
            // 
            this.buttonIpAddrApply.Location = new System.Drawing.Point(152, 134);
            this.buttonIpAddrApply.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.buttonIpAddrApply.Name = "buttonIpAddrApply";
            this.buttonIpAddrApply.Size = new System.Drawing.Size(56, 26);
            this.buttonIpAddrApply.TabIndex = 6;
            this.buttonIpAddrApply.Text = "Apply";
            this.buttonIpAddrApply.UseVisualStyleBackColor = true;
            this.buttonIpAddrApply.Click += new System.EventHandler(this.buttonIpAddrApply_Click);
            // 
            // textBoxGateway
            // 
            this.textBoxGateway.Location = new System.Drawing.Point(112, 106);
            this.textBoxGateway.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.textBoxGateway.Name = "textBoxGateway";
            this.textBoxGateway.Size = new System.Drawing.Size(98, 20);
            this.textBoxGateway.TabIndex = 5;
            this.textBoxGateway.Leave += new System.EventHandler(this.textBoxIPAddress_Leave);
            // 
            // textBoxSubnetMask
            // 
            this.textBoxSubnetMask.Location = new System.Drawing.Point(112, 82);
            this.textBoxSubnetMask.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.textBoxSubnetMask.Name = "textBoxSubnetMask";
            this.textBoxSubnetMask.Size = new System.Drawing.Size(98, 20);
            this.textBoxSubnetMask.TabIndex = 4;
            this.textBoxSubnetMask.Leave += new System.EventHandler(this.textBoxIPAddress_Leave);
            // 
            // textBoxIPAddress
            // 
            this.textBoxIPAddress.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.textBoxIPAddress.Location = new System.Drawing.Point(112, 61);
            this.textBoxIPAddress.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.textBoxIPAddress.Name = "textBoxIPAddress";
            this.textBoxIPAddress.Size = new System.Drawing.Size(98, 20);
            this.textBoxIPAddress.TabIndex = 3;
            this.textBoxIPAddress.Leave += new System.EventHandler(this.textBoxIPAddress_Leave);
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Location = new System.Drawing.Point(14, 106);
            this.label24.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(84, 13);
            this.label24.TabIndex = 4;
            this.label24.Text = "Default gateway";
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Location = new System.Drawing.Point(16, 86);
            this.label23.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(69, 13);
            this.label23.TabIndex = 3;
            this.label23.Text = "Subnet mask";
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Location = new System.Drawing.Point(16, 63);
            this.label22.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(58, 13);
            this.label22.TabIndex = 2;
            this.label22.Text = "IP Address";
            // 
            // radioButtonStatic
            // 
            this.radioButtonStatic.AutoSize = true;
            this.radioButtonStatic.Location = new System.Drawing.Point(18, 34);
            this.radioButtonStatic.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.radioButtonStatic.Name = "radioButtonStatic";
            this.radioButtonStatic.Size = new System.Drawing.Size(187, 17);
            this.radioButtonStatic.TabIndex = 2;
            this.radioButtonStatic.TabStop = true;
            this.radioButtonStatic.Text = "Use the following static IP address";
            this.radioButtonStatic.UseVisualStyleBackColor = true;
            // 
            // radioButtonDHCP
            // 
            this.radioButtonDHCP.AutoSize = true;
            this.radioButtonDHCP.Location = new System.Drawing.Point(18, 14);
            this.radioButtonDHCP.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.radioButtonDHCP.Name = "radioButtonDHCP";
            this.radioButtonDHCP.Size = new System.Drawing.Size(229, 17);
            this.radioButtonDHCP.TabIndex = 1;
            this.radioButtonDHCP.TabStop = true;
            this.radioButtonDHCP.Text = "Obtain IP address automatically from DHCP";
            this.radioButtonDHCP.UseVisualStyleBackColor = true;
            this.radioButtonDHCP.CheckedChanged += new System.EventHandler(this.radioButtonDHCP_CheckedChanged);
            // 
            // tabLegacy
            // 
            this.tabLegacy.Controls.Add(this.groupBox4);
            this.tabLegacy.Controls.Add(this.groupBox3);
            this.tabLegacy.Controls.Add(this.groupBox2);
            this.tabLegacy.Location = new System.Drawing.Point(4, 22);
            this.tabLegacy.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.tabLegacy.Name = "tabLegacy";
            this.tabLegacy.Padding = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.tabLegacy.Size = new System.Drawing.Size(574, 421);
            this.tabLegacy.TabIndex = 1;
            this.tabLegacy.Text = "Legacy";
            this.tabLegacy.UseVisualStyleBackColor = true;
            this.tabLegacy.Enter += new System.EventHandler(this.tabLegacy_Enter);
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.label18);
            this.groupBox4.Controls.Add(this.comboBoxOutputFace);
            this.groupBox4.Controls.Add(this.label46);
            this.groupBox4.Controls.Add(this.comboBoxInterpoint);
            this.groupBox4.Controls.Add(this.comboBrailleSpacing);
            this.groupBox4.Controls.Add(this.label64);
            this.groupBox4.Controls.Add(this.label34);
            this.groupBox4.Controls.Add(this.buttonBrailleTables);
            this.groupBox4.Controls.Add(this.comboGraphics);
            this.groupBox4.Controls.Add(this.checkAutoCr);
            this.groupBox4.Controls.Add(this.textTable);
            this.groupBox4.Controls.Add(this.comboBrailleForce);
            this.groupBox4.Controls.Add(this.textExtraSpacing);
            this.groupBox4.Controls.Add(this.label11);
            this.groupBox4.Controls.Add(this.label10);
            this.groupBox4.Controls.Add(this.label9);
            this.groupBox4.Controls.Add(this.comboQuality);
            this.groupBox4.Controls.Add(this.comboBrailleDots);
            this.groupBox4.Controls.Add(this.label8);
            this.groupBox4.Controls.Add(this.label7);
            this.groupBox4.Location = new System.Drawing.Point(24, 175);
            this.groupBox4.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Padding = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.groupBox4.Size = new System.Drawing.Size(452, 236);
            this.groupBox4.TabIndex = 6;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "Braille";
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(262, 102);
            this.label18.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(66, 13);
            this.label18.TabIndex = 23;
            this.label18.Text = "Output Face";
            this.label18.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // comboBoxOutputFace
            // 
            this.comboBoxOutputFace.FormattingEnabled = true;
            this.comboBoxOutputFace.Items.AddRange(new object[] {
            "Down"});
            this.comboBoxOutputFace.Location = new System.Drawing.Point(336, 99);
            this.comboBoxOutputFace.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.comboBoxOutputFace.Name = "comboBoxOutputFace";
            this.comboBoxOutputFace.Size = new System.Drawing.Size(100, 21);
            this.comboBoxOutputFace.TabIndex = 18;
            this.comboBoxOutputFace.SelectedIndexChanged += new System.EventHandler(this.tabLegacy_Leave);
            // 
            // label46
            // 
            this.label46.AutoSize = true;
            this.label46.Location = new System.Drawing.Point(32, 213);
            this.label46.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label46.Name = "label46";
            this.label46.Size = new System.Drawing.Size(78, 13);
            this.label46.TabIndex = 21;
            this.label46.Text = "Duplex Printing";
            // 
            // comboBoxInterpoint
            // 
            this.comboBoxInterpoint.FormattingEnabled = true;
            this.comboBoxInterpoint.Items.AddRange(new object[] {
            "Single Sided"});
            this.comboBoxInterpoint.Location = new System.Drawing.Point(140, 210);
            this.comboBoxInterpoint.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.comboBoxInterpoint.Name = "comboBoxInterpoint";
            this.comboBoxInterpoint.Size = new System.Drawing.Size(106, 21);
            this.comboBoxInterpoint.TabIndex = 15;
            this.comboBoxInterpoint.SelectedIndexChanged += new System.EventHandler(this.tabLegacy_Leave);
            // 
            // comboBrailleSpacing
            // 
            this.comboBrailleSpacing.FormattingEnabled = true;
            this.comboBrailleSpacing.Items.AddRange(new object[] {
            "Marburg",
            "American Library of Congress",
            "American National Library of the Blind",
            "Japanese Standard (Microbraille)",
            "Korean Standard",
            "Jumbo Braille"});
            this.comboBrailleSpacing.Location = new System.Drawing.Point(337, 62);
            this.comboBrailleSpacing.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.comboBrailleSpacing.Name = "comboBrailleSpacing";
            this.comboBrailleSpacing.Size = new System.Drawing.Size(100, 21);
            this.comboBrailleSpacing.TabIndex = 17;
            this.comboBrailleSpacing.SelectedIndexChanged += new System.EventHandler(this.tabLegacy_Leave);
            // 
            // label64
            // 
            this.label64.AutoSize = true;
            this.label64.Location = new System.Drawing.Point(254, 66);
            this.label64.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label64.Name = "label64";
            this.label64.Size = new System.Drawing.Size(77, 13);
            this.label64.TabIndex = 18;
            this.label64.Text = "Braille Spacing";
            // 
            // label34
            // 
            this.label34.AutoSize = true;
            this.label34.Location = new System.Drawing.Point(274, 27);
            this.label34.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label34.Name = "label34";
            this.label34.Size = new System.Drawing.Size(58, 13);
            this.label34.TabIndex = 17;
            this.label34.Text = "Text Mode";
            // 
            // buttonBrailleTables
            // 
            this.buttonBrailleTables.Location = new System.Drawing.Point(337, 170);
            this.buttonBrailleTables.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.buttonBrailleTables.Name = "buttonBrailleTables";
            this.buttonBrailleTables.Size = new System.Drawing.Size(97, 23);
            this.buttonBrailleTables.TabIndex = 20;
            this.buttonBrailleTables.Text = "Braille Tables ...";
            this.buttonBrailleTables.UseVisualStyleBackColor = true;
            this.buttonBrailleTables.Click += new System.EventHandler(this.buttonBrailleTables_Click);
            // 
            // comboGraphics
            // 
            this.comboGraphics.FormattingEnabled = true;
            this.comboGraphics.Items.AddRange(new object[] {
            "Text",
            "Graphics"});
            this.comboGraphics.Location = new System.Drawing.Point(337, 26);
            this.comboGraphics.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.comboGraphics.Name = "comboGraphics";
            this.comboGraphics.Size = new System.Drawing.Size(100, 21);
            this.comboGraphics.TabIndex = 16;
            this.comboGraphics.SelectedIndexChanged += new System.EventHandler(this.tabLegacy_Leave);
            // 
            // checkAutoCr
            // 
            this.checkAutoCr.AutoSize = true;
            this.checkAutoCr.Location = new System.Drawing.Point(337, 135);
            this.checkAutoCr.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.checkAutoCr.Name = "checkAutoCr";
            this.checkAutoCr.Size = new System.Drawing.Size(81, 17);
            this.checkAutoCr.TabIndex = 19;
            this.checkAutoCr.Text = "Word Wrap";
            this.checkAutoCr.UseVisualStyleBackColor = true;
            this.checkAutoCr.CheckedChanged += new System.EventHandler(this.tabLegacy_Leave);
            // 
            // textTable
            // 
            this.textTable.Location = new System.Drawing.Point(140, 172);
            this.textTable.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.textTable.Name = "textTable";
            this.textTable.Size = new System.Drawing.Size(64, 20);
            this.textTable.TabIndex = 14;
            this.textTable.TextChanged += new System.EventHandler(this.tabLegacy_Leave);
            // 
            // comboBrailleForce
            // 
            this.comboBrailleForce.FormattingEnabled = true;
            this.comboBrailleForce.Items.AddRange(new object[] {
            "High",
            "Normal",
            "Low"});
            this.comboBrailleForce.Location = new System.Drawing.Point(140, 134);
            this.comboBrailleForce.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.comboBrailleForce.Name = "comboBrailleForce";
            this.comboBrailleForce.Size = new System.Drawing.Size(106, 21);
            this.comboBrailleForce.TabIndex = 13;
            this.comboBrailleForce.SelectedIndexChanged += new System.EventHandler(this.tabLegacy_Leave);
            // 
            // textExtraSpacing
            // 
            this.textExtraSpacing.Location = new System.Drawing.Point(140, 98);
            this.textExtraSpacing.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.textExtraSpacing.Name = "textExtraSpacing";
            this.textExtraSpacing.Size = new System.Drawing.Size(64, 20);
            this.textExtraSpacing.TabIndex = 12;
            this.textExtraSpacing.TextChanged += new System.EventHandler(this.tabLegacy_Leave);
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(32, 174);
            this.label11.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(102, 13);
            this.label11.TabIndex = 10;
            this.label11.Text = "Current Braille Table";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(32, 138);
            this.label10.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(65, 13);
            this.label10.TabIndex = 9;
            this.label10.Text = "Braille Force";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(32, 102);
            this.label9.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(96, 13);
            this.label9.TabIndex = 8;
            this.label9.Text = "Extra Line Spacing";
            // 
            // comboQuality
            // 
            this.comboQuality.FormattingEnabled = true;
            this.comboQuality.Items.AddRange(new object[] {
            "Draft",
            "Standard",
            "Best"});
            this.comboQuality.Location = new System.Drawing.Point(140, 26);
            this.comboQuality.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.comboQuality.Name = "comboQuality";
            this.comboQuality.Size = new System.Drawing.Size(106, 21);
            this.comboQuality.TabIndex = 10;
            this.comboQuality.SelectedIndexChanged += new System.EventHandler(this.tabLegacy_Leave);
            this.comboQuality.SelectedValueChanged += new System.EventHandler(this.tabLegacy_Leave);
            // 
            // comboBrailleDots
            // 
            this.comboBrailleDots.FormattingEnabled = true;
            this.comboBrailleDots.Items.AddRange(new object[] {
            "6",
            "8"});
            this.comboBrailleDots.Location = new System.Drawing.Point(140, 62);
            this.comboBrailleDots.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.comboBrailleDots.Name = "comboBrailleDots";
            this.comboBrailleDots.Size = new System.Drawing.Size(46, 21);
            this.comboBrailleDots.TabIndex = 11;
            this.comboBrailleDots.SelectedIndexChanged += new System.EventHandler(this.tabLegacy_Leave);
            this.comboBrailleDots.SelectedValueChanged += new System.EventHandler(this.tabLegacy_Leave);
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(32, 66);
            this.label8.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(84, 13);
            this.label8.TabIndex = 5;
            this.label8.Text = "# Of Braille Dots";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(32, 27);
            this.label7.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(79, 13);
            this.label7.TabIndex = 4;
            this.label7.Text = "Emboss Quality";
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.label71);
            this.groupBox3.Controls.Add(this.textBoxChars);
            this.groupBox3.Controls.Add(this.textBoxLines);
            this.groupBox3.Controls.Add(this.label59);
            this.groupBox3.Controls.Add(this.textRightMargin);
            this.groupBox3.Controls.Add(this.textLeftMargin);
            this.groupBox3.Controls.Add(this.label6);
            this.groupBox3.Controls.Add(this.label5);
            this.groupBox3.Controls.Add(this.label4);
            this.groupBox3.Controls.Add(this.textTopMargin);
            this.groupBox3.Location = new System.Drawing.Point(282, 26);
            this.groupBox3.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Padding = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.groupBox3.Size = new System.Drawing.Size(193, 143);
            this.groupBox3.TabIndex = 5;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Margins";
            // 
            // label71
            // 
            this.label71.AutoSize = true;
            this.label71.Location = new System.Drawing.Point(22, 111);
            this.label71.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label71.Name = "label71";
            this.label71.Size = new System.Drawing.Size(34, 13);
            this.label71.TabIndex = 11;
            this.label71.Text = "Chars";
            // 
            // textBoxChars
            // 
            this.textBoxChars.Location = new System.Drawing.Point(60, 109);
            this.textBoxChars.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.textBoxChars.Name = "textBoxChars";
            this.textBoxChars.Size = new System.Drawing.Size(38, 20);
            this.textBoxChars.TabIndex = 8;
            this.textBoxChars.TextChanged += new System.EventHandler(this.tabLegacy_Leave);
            // 
            // textBoxLines
            // 
            this.textBoxLines.Location = new System.Drawing.Point(141, 109);
            this.textBoxLines.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.textBoxLines.Name = "textBoxLines";
            this.textBoxLines.Size = new System.Drawing.Size(38, 20);
            this.textBoxLines.TabIndex = 9;
            this.textBoxLines.TextChanged += new System.EventHandler(this.tabLegacy_Leave);
            // 
            // label59
            // 
            this.label59.AutoSize = true;
            this.label59.Location = new System.Drawing.Point(102, 111);
            this.label59.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label59.Name = "label59";
            this.label59.Size = new System.Drawing.Size(32, 13);
            this.label59.TabIndex = 7;
            this.label59.Text = "Lines";
            // 
            // textRightMargin
            // 
            this.textRightMargin.Location = new System.Drawing.Point(114, 74);
            this.textRightMargin.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.textRightMargin.Name = "textRightMargin";
            this.textRightMargin.Size = new System.Drawing.Size(64, 20);
            this.textRightMargin.TabIndex = 7;
            this.textRightMargin.TextChanged += new System.EventHandler(this.tabLegacy_Leave);
            // 
            // textLeftMargin
            // 
            this.textLeftMargin.Location = new System.Drawing.Point(114, 50);
            this.textLeftMargin.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.textLeftMargin.Name = "textLeftMargin";
            this.textLeftMargin.Size = new System.Drawing.Size(64, 20);
            this.textLeftMargin.TabIndex = 6;
            this.textLeftMargin.TextChanged += new System.EventHandler(this.tabLegacy_Leave);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(30, 77);
            this.label6.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(67, 13);
            this.label6.TabIndex = 8;
            this.label6.Text = "Right Margin";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(30, 54);
            this.label5.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(60, 13);
            this.label5.TabIndex = 7;
            this.label5.Text = "Left Margin";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(30, 29);
            this.label4.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(61, 13);
            this.label4.TabIndex = 6;
            this.label4.Text = "Top Margin";
            // 
            // textTopMargin
            // 
            this.textTopMargin.Location = new System.Drawing.Point(114, 26);
            this.textTopMargin.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.textTopMargin.Name = "textTopMargin";
            this.textTopMargin.Size = new System.Drawing.Size(64, 20);
            this.textTopMargin.TabIndex = 5;
            this.textTopMargin.TextChanged += new System.EventHandler(this.tabLegacy_Leave);
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.comboMediaType);
            this.groupBox2.Controls.Add(this.label33);
            this.groupBox2.Controls.Add(this.label3);
            this.groupBox2.Controls.Add(this.comboPaperSize);
            this.groupBox2.Controls.Add(this.textFormHeight);
            this.groupBox2.Controls.Add(this.label1);
            this.groupBox2.Controls.Add(this.textFormWidth);
            this.groupBox2.Location = new System.Drawing.Point(24, 26);
            this.groupBox2.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Padding = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.groupBox2.Size = new System.Drawing.Size(246, 143);
            this.groupBox2.TabIndex = 4;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Paper";
            // 
            // comboMediaType
            // 
            this.comboMediaType.FormattingEnabled = true;
            this.comboMediaType.Items.AddRange(new object[] {
            "Braille Paper",
            "Light Braille Paper",
            "Copy Paper",
            "Premium Paper",
            "Card Stock",
            "Chinese Paper",
            "Custom",
            "Custom 8",
            "Custom 9",
            "Custom 10",
            "Custom 11",
            "Custom 12",
            "Custom 13",
            "Custom 14",
            "Custom 15",
            "Custom 16"});
            this.comboMediaType.Location = new System.Drawing.Point(102, 106);
            this.comboMediaType.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.comboMediaType.Name = "comboMediaType";
            this.comboMediaType.Size = new System.Drawing.Size(130, 21);
            this.comboMediaType.TabIndex = 4;
            this.comboMediaType.SelectedIndexChanged += new System.EventHandler(this.tabLegacy_Leave);
            // 
            // label33
            // 
            this.label33.AutoSize = true;
            this.label33.Location = new System.Drawing.Point(32, 108);
            this.label33.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label33.Name = "label33";
            this.label33.Size = new System.Drawing.Size(63, 13);
            this.label33.TabIndex = 5;
            this.label33.Text = "Media Type";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(32, 30);
            this.label3.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(58, 13);
            this.label3.TabIndex = 4;
            this.label3.Text = "Paper Size";
            // 
            // comboPaperSize
            // 
            this.comboPaperSize.FormattingEnabled = true;
            this.comboPaperSize.Location = new System.Drawing.Point(102, 26);
            this.comboPaperSize.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.comboPaperSize.Name = "comboPaperSize";
            this.comboPaperSize.Size = new System.Drawing.Size(130, 21);
            this.comboPaperSize.TabIndex = 1;
            this.comboPaperSize.SelectedIndexChanged += new System.EventHandler(this.comboPaperSize_Changed);
            // 
            // textFormHeight
            // 
            this.textFormHeight.Location = new System.Drawing.Point(182, 54);
            this.textFormHeight.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.textFormHeight.Name = "textFormHeight";
            this.textFormHeight.Size = new System.Drawing.Size(50, 20);
            this.textFormHeight.TabIndex = 3;
            this.textFormHeight.TextChanged += new System.EventHandler(this.tabLegacy_Leave);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(38, 57);
            this.label1.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(56, 13);
            this.label1.TabIndex = 1;
            this.label1.Text = "Dimension";
            // 
            // textFormWidth
            // 
            this.textFormWidth.Location = new System.Drawing.Point(102, 54);
            this.textFormWidth.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.textFormWidth.Name = "textFormWidth";
            this.textFormWidth.Size = new System.Drawing.Size(50, 20);
            this.textFormWidth.TabIndex = 2;
            this.textFormWidth.TextChanged += new System.EventHandler(this.tabLegacy_Leave);
            // 
            // tabMedia
            // 
            this.tabMedia.Controls.Add(this.groupBox8);
            this.tabMedia.Controls.Add(this.buttonGetMedia);
            this.tabMedia.Controls.Add(this.buttonMediaForce);
            this.tabMedia.Location = new System.Drawing.Point(4, 22);
            this.tabMedia.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.tabMedia.Name = "tabMedia";
            this.tabMedia.Padding = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.tabMedia.Size = new System.Drawing.Size(574, 421);
            this.tabMedia.TabIndex = 2;
            this.tabMedia.Text = "Media";
            this.tabMedia.UseVisualStyleBackColor = true;
            this.tabMedia.Enter += new System.EventHandler(this.tabMedia_Enter);
            this.tabMedia.Leave += new System.EventHandler(this.tabMedia_Leave);
            // 
            // groupBox8
            // 
            this.groupBox8.Controls.Add(this.comboBoxFrom);
            this.groupBox8.Controls.Add(this.buttonCopyFrom);
            this.groupBox8.Controls.Add(this.comboBoxMedia);
            this.groupBox8.Controls.Add(this.label62);
            this.groupBox8.Controls.Add(this.textMediaMaxBack);
            this.groupBox8.Controls.Add(this.textMediaMinBack);
            this.groupBox8.Controls.Add(this.label20);
            this.groupBox8.Controls.Add(this.label19);
            this.groupBox8.Controls.Add(this.textMediaMaxFront);
            this.groupBox8.Controls.Add(this.textMediaMinFront);
            this.groupBox8.Location = new System.Drawing.Point(6, 6);
            this.groupBox8.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.groupBox8.Name = "groupBox8";
            this.groupBox8.Padding = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.groupBox8.Size = new System.Drawing.Size(438, 341);
            this.groupBox8.TabIndex = 6;
            this.groupBox8.TabStop = false;
            this.groupBox8.Text = "Media Types";
            // 
            // comboBoxFrom
            // 
            this.comboBoxFrom.Enabled = false;
            this.comboBoxFrom.FormattingEnabled = true;
            this.comboBoxFrom.Items.AddRange(new object[] {
            "Braille Paper",
            "Light Braille Paper",
            "Plain Paper",
            "Premium Paper",
            "Cardstock",
            "Chinese Paper"});
            this.comboBoxFrom.Location = new System.Drawing.Point(246, 116);
            this.comboBoxFrom.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.comboBoxFrom.Name = "comboBoxFrom";
            this.comboBoxFrom.Size = new System.Drawing.Size(129, 21);
            this.comboBoxFrom.TabIndex = 47;
            // 
            // buttonCopyFrom
            // 
            this.buttonCopyFrom.Enabled = false;
            this.buttonCopyFrom.Location = new System.Drawing.Point(171, 113);
            this.buttonCopyFrom.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.buttonCopyFrom.Name = "buttonCopyFrom";
            this.buttonCopyFrom.Size = new System.Drawing.Size(70, 24);
            this.buttonCopyFrom.TabIndex = 46;
            this.buttonCopyFrom.Text = "Copy From";
            this.buttonCopyFrom.UseVisualStyleBackColor = true;
            this.buttonCopyFrom.Click += new System.EventHandler(this.buttonCopyFrom_Click);
            // 
            // comboBoxMedia
            // 
            this.comboBoxMedia.FormattingEnabled = true;
            this.comboBoxMedia.Items.AddRange(new object[] {
            "Braille Paper",
            "Light Braille Paper",
            "Plain Paper",
            "Premium Paper",
            "Cardstock",
            "Chinese Paper",
            "Custom 7",
            "Custom 8",
            "Custom 9",
            "Custom 10",
            "Custom 11",
            "Custom 12",
            "Custom 13",
            "Custom 14",
            "Custom 15",
            "Custom 16"});
            this.comboBoxMedia.Location = new System.Drawing.Point(13, 80);
            this.comboBoxMedia.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.comboBoxMedia.Name = "comboBoxMedia";
            this.comboBoxMedia.Size = new System.Drawing.Size(129, 21);
            this.comboBoxMedia.TabIndex = 45;
            this.comboBoxMedia.SelectedIndexChanged += new System.EventHandler(this.comboBoxMedia_SelectedIndexChanged);
            // 
            // label62
            // 
            this.label62.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
            this.label62.AutoSize = true;
            this.label62.Location = new System.Drawing.Point(196, 28);
            this.label62.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label62.Name = "label62";
            this.label62.Size = new System.Drawing.Size(31, 13);
            this.label62.TabIndex = 43;
            this.label62.Text = "Front";
            // 
            // textMediaMaxBack
            // 
            this.textMediaMaxBack.Location = new System.Drawing.Point(338, 82);
            this.textMediaMaxBack.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.textMediaMaxBack.Name = "textMediaMaxBack";
            this.textMediaMaxBack.Size = new System.Drawing.Size(38, 20);
            this.textMediaMaxBack.TabIndex = 28;
            this.textMediaMaxBack.Visible = false;
            this.textMediaMaxBack.Leave += new System.EventHandler(this.tabMedia_Changed);
            // 
            // textMediaMinBack
            // 
            this.textMediaMinBack.Location = new System.Drawing.Point(296, 82);
            this.textMediaMinBack.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.textMediaMinBack.Name = "textMediaMinBack";
            this.textMediaMinBack.Size = new System.Drawing.Size(38, 20);
            this.textMediaMinBack.TabIndex = 27;
            this.textMediaMinBack.Visible = false;
            this.textMediaMinBack.Leave += new System.EventHandler(this.tabMedia_Changed);
            // 
            // label20
            // 
            this.label20.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(218, 54);
            this.label20.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(27, 13);
            this.label20.TabIndex = 26;
            this.label20.Text = "Max";
            // 
            // label19
            // 
            this.label19.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(178, 54);
            this.label19.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(24, 13);
            this.label19.TabIndex = 25;
            this.label19.Text = "Min";
            // 
            // textMediaMaxFront
            // 
            this.textMediaMaxFront.Location = new System.Drawing.Point(213, 82);
            this.textMediaMaxFront.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.textMediaMaxFront.Name = "textMediaMaxFront";
            this.textMediaMaxFront.Size = new System.Drawing.Size(38, 20);
            this.textMediaMaxFront.TabIndex = 6;
            this.textMediaMaxFront.Leave += new System.EventHandler(this.tabMedia_Changed);
            // 
            // textMediaMinFront
            // 
            this.textMediaMinFront.Location = new System.Drawing.Point(171, 82);
            this.textMediaMinFront.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.textMediaMinFront.Name = "textMediaMinFront";
            this.textMediaMinFront.Size = new System.Drawing.Size(38, 20);
            this.textMediaMinFront.TabIndex = 5;
            this.textMediaMinFront.Leave += new System.EventHandler(this.tabMedia_Changed);
            // 
            // buttonGetMedia
            // 
            this.buttonGetMedia.AutoSize = true;
            this.buttonGetMedia.Location = new System.Drawing.Point(448, 9);
            this.buttonGetMedia.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.buttonGetMedia.Name = "buttonGetMedia";
            this.buttonGetMedia.Size = new System.Drawing.Size(122, 39);
            this.buttonGetMedia.TabIndex = 3;
            this.buttonGetMedia.Text = "Refresh";
            this.buttonGetMedia.UseVisualStyleBackColor = true;
            this.buttonGetMedia.Click += new System.EventHandler(this.buttonGetMedia_Click);
            // 
            // buttonMediaForce
            // 
            this.buttonMediaForce.Location = new System.Drawing.Point(448, 78);
            this.buttonMediaForce.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.buttonMediaForce.Name = "buttonMediaForce";
            this.buttonMediaForce.Size = new System.Drawing.Size(122, 39);
            this.buttonMediaForce.TabIndex = 8;
            this.buttonMediaForce.Text = "Calibrate";
            this.buttonMediaForce.UseVisualStyleBackColor = true;
            this.buttonMediaForce.Click += new System.EventHandler(this.buttonMediaForce_Click);
            // 
            // tabSolenoids
            // 
            this.tabSolenoids.Controls.Add(this.buttonSolenoidCalibBack);
            this.tabSolenoids.Controls.Add(this.label65);
            this.tabSolenoids.Controls.Add(this.button2);
            this.tabSolenoids.Controls.Add(this.textSolenoid12);
            this.tabSolenoids.Controls.Add(this.label45);
            this.tabSolenoids.Controls.Add(this.textSolenoid11);
            this.tabSolenoids.Controls.Add(this.label44);
            this.tabSolenoids.Controls.Add(this.textSolenoid10);
            this.tabSolenoids.Controls.Add(this.label43);
            this.tabSolenoids.Controls.Add(this.textSolenoid09);
            this.tabSolenoids.Controls.Add(this.label42);
            this.tabSolenoids.Controls.Add(this.textSolenoid08);
            this.tabSolenoids.Controls.Add(this.label41);
            this.tabSolenoids.Controls.Add(this.textSolenoid07);
            this.tabSolenoids.Controls.Add(this.label39);
            this.tabSolenoids.Controls.Add(this.textSolenoid06);
            this.tabSolenoids.Controls.Add(this.label38);
            this.tabSolenoids.Controls.Add(this.textSolenoid00);
            this.tabSolenoids.Controls.Add(this.label40);
            this.tabSolenoids.Controls.Add(this.textSolenoid05);
            this.tabSolenoids.Controls.Add(this.label37);
            this.tabSolenoids.Controls.Add(this.textSolenoid04);
            this.tabSolenoids.Controls.Add(this.label36);
            this.tabSolenoids.Controls.Add(this.textSolenoid03);
            this.tabSolenoids.Controls.Add(this.label35);
            this.tabSolenoids.Controls.Add(this.textSolenoid02);
            this.tabSolenoids.Controls.Add(this.label17);
            this.tabSolenoids.Controls.Add(this.textSolenoid01);
            this.tabSolenoids.Controls.Add(this.label16);
            this.tabSolenoids.Location = new System.Drawing.Point(4, 22);
            this.tabSolenoids.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.tabSolenoids.Name = "tabSolenoids";
            this.tabSolenoids.Padding = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.tabSolenoids.Size = new System.Drawing.Size(574, 421);
            this.tabSolenoids.TabIndex = 7;
            this.tabSolenoids.Text = "Solenoids";
            this.tabSolenoids.UseVisualStyleBackColor = true;
            this.tabSolenoids.Enter += new System.EventHandler(this.tabSolenoids_Enter);
            // 
            // buttonSolenoidCalibBack
            // 
            this.buttonSolenoidCalibBack.Location = new System.Drawing.Point(209, 283);
            this.buttonSolenoidCalibBack.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.buttonSolenoidCalibBack.Name = "buttonSolenoidCalibBack";
            this.buttonSolenoidCalibBack.Size = new System.Drawing.Size(206, 23);
            this.buttonSolenoidCalibBack.TabIndex = 42;
            this.buttonSolenoidCalibBack.Text = "Solenoid Calibration";
            this.buttonSolenoidCalibBack.UseVisualStyleBackColor = true;
            this.buttonSolenoidCalibBack.Click += new System.EventHandler(this.buttonSolenoidVerification_Click);
            // 
            // label65
            // 
            this.label65.AutoSize = true;
            this.label65.Location = new System.Drawing.Point(158, 50);
            this.label65.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label65.Name = "label65";
            this.label65.Size = new System.Drawing.Size(272, 13);
            this.label65.TabIndex = 40;
            this.label65.Text = "Solenoid values must be set between 1 and 20 inclusive";
            // 
            // button2
            // 
            this.button2.Location = new System.Drawing.Point(269, 175);
            this.button2.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(74, 23);
            this.button2.TabIndex = 34;
            this.button2.Text = "Get Values";
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Click += new System.EventHandler(this.button2_Click);
            // 
            // textSolenoid12
            // 
            this.textSolenoid12.Location = new System.Drawing.Point(11, 131);
            this.textSolenoid12.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.textSolenoid12.Name = "textSolenoid12";
            this.textSolenoid12.Size = new System.Drawing.Size(42, 20);
            this.textSolenoid12.TabIndex = 1;
            this.textSolenoid12.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.textSolenoid12.TextChanged += new System.EventHandler(this.textSolenoid00_TextChanged);
            // 
            // label45
            // 
            this.label45.AutoSize = true;
            this.label45.Location = new System.Drawing.Point(521, 115);
            this.label45.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label45.Name = "label45";
            this.label45.Size = new System.Drawing.Size(19, 13);
            this.label45.TabIndex = 30;
            this.label45.Text = "12";
            // 
            // textSolenoid11
            // 
            this.textSolenoid11.Location = new System.Drawing.Point(57, 131);
            this.textSolenoid11.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.textSolenoid11.Name = "textSolenoid11";
            this.textSolenoid11.Size = new System.Drawing.Size(42, 20);
            this.textSolenoid11.TabIndex = 2;
            this.textSolenoid11.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.textSolenoid11.TextChanged += new System.EventHandler(this.textSolenoid00_TextChanged);
            // 
            // label44
            // 
            this.label44.AutoSize = true;
            this.label44.Location = new System.Drawing.Point(477, 115);
            this.label44.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label44.Name = "label44";
            this.label44.Size = new System.Drawing.Size(19, 13);
            this.label44.TabIndex = 28;
            this.label44.Text = "11";
            // 
            // textSolenoid10
            // 
            this.textSolenoid10.Location = new System.Drawing.Point(103, 131);
            this.textSolenoid10.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.textSolenoid10.Name = "textSolenoid10";
            this.textSolenoid10.Size = new System.Drawing.Size(42, 20);
            this.textSolenoid10.TabIndex = 3;
            this.textSolenoid10.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.textSolenoid10.TextChanged += new System.EventHandler(this.textSolenoid00_TextChanged);
            // 
            // label43
            // 
            this.label43.AutoSize = true;
            this.label43.Location = new System.Drawing.Point(432, 115);
            this.label43.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label43.Name = "label43";
            this.label43.Size = new System.Drawing.Size(19, 13);
            this.label43.TabIndex = 26;
            this.label43.Text = "10";
            // 
            // textSolenoid09
            // 
            this.textSolenoid09.Location = new System.Drawing.Point(149, 131);
            this.textSolenoid09.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.textSolenoid09.Name = "textSolenoid09";
            this.textSolenoid09.Size = new System.Drawing.Size(42, 20);
            this.textSolenoid09.TabIndex = 4;
            this.textSolenoid09.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.textSolenoid09.TextChanged += new System.EventHandler(this.textSolenoid00_TextChanged);
            // 
            // label42
            // 
            this.label42.AutoSize = true;
            this.label42.Location = new System.Drawing.Point(389, 115);
            this.label42.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label42.Name = "label42";
            this.label42.Size = new System.Drawing.Size(13, 13);
            this.label42.TabIndex = 24;
            this.label42.Text = "9";
            // 
            // textSolenoid08
            // 
            this.textSolenoid08.Location = new System.Drawing.Point(195, 131);
            this.textSolenoid08.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.textSolenoid08.Name = "textSolenoid08";
            this.textSolenoid08.Size = new System.Drawing.Size(42, 20);
            this.textSolenoid08.TabIndex = 5;
            this.textSolenoid08.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.textSolenoid08.TextChanged += new System.EventHandler(this.textSolenoid00_TextChanged);
            // 
            // label41
            // 
            this.label41.AutoSize = true;
            this.label41.Location = new System.Drawing.Point(343, 115);
            this.label41.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label41.Name = "label41";
            this.label41.Size = new System.Drawing.Size(13, 13);
            this.label41.TabIndex = 22;
            this.label41.Text = "8";
            // 
            // textSolenoid07
            // 
            this.textSolenoid07.Location = new System.Drawing.Point(241, 131);
            this.textSolenoid07.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.textSolenoid07.Name = "textSolenoid07";
            this.textSolenoid07.Size = new System.Drawing.Size(42, 20);
            this.textSolenoid07.TabIndex = 6;
            this.textSolenoid07.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.textSolenoid07.TextChanged += new System.EventHandler(this.textSolenoid00_TextChanged);
            // 
            // label39
            // 
            this.label39.AutoSize = true;
            this.label39.Location = new System.Drawing.Point(297, 115);
            this.label39.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label39.Name = "label39";
            this.label39.Size = new System.Drawing.Size(13, 13);
            this.label39.TabIndex = 20;
            this.label39.Text = "7";
            // 
            // textSolenoid06
            // 
            this.textSolenoid06.Location = new System.Drawing.Point(287, 131);
            this.textSolenoid06.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.textSolenoid06.Name = "textSolenoid06";
            this.textSolenoid06.Size = new System.Drawing.Size(42, 20);
            this.textSolenoid06.TabIndex = 7;
            this.textSolenoid06.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.textSolenoid06.TextChanged += new System.EventHandler(this.textSolenoid00_TextChanged);
            // 
            // label38
            // 
            this.label38.AutoSize = true;
            this.label38.Location = new System.Drawing.Point(250, 115);
            this.label38.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label38.Name = "label38";
            this.label38.Size = new System.Drawing.Size(13, 13);
            this.label38.TabIndex = 18;
            this.label38.Text = "6";
            // 
            // textSolenoid00
            // 
            this.textSolenoid00.Location = new System.Drawing.Point(4, 19);
            this.textSolenoid00.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.textSolenoid00.Name = "textSolenoid00";
            this.textSolenoid00.Size = new System.Drawing.Size(63, 20);
            this.textSolenoid00.TabIndex = 0;
            this.textSolenoid00.TabStop = false;
            this.textSolenoid00.Visible = false;
            this.textSolenoid00.TextChanged += new System.EventHandler(this.textSolenoid00_TextChanged);
            // 
            // label40
            // 
            this.label40.AutoSize = true;
            this.label40.Location = new System.Drawing.Point(14, 85);
            this.label40.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label40.Name = "label40";
            this.label40.Size = new System.Drawing.Size(53, 13);
            this.label40.TabIndex = 10;
            this.label40.Text = "Solenoids";
            this.label40.Visible = false;
            // 
            // textSolenoid05
            // 
            this.textSolenoid05.Location = new System.Drawing.Point(333, 131);
            this.textSolenoid05.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.textSolenoid05.Name = "textSolenoid05";
            this.textSolenoid05.Size = new System.Drawing.Size(40, 20);
            this.textSolenoid05.TabIndex = 8;
            this.textSolenoid05.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.textSolenoid05.TextChanged += new System.EventHandler(this.textSolenoid00_TextChanged);
            // 
            // label37
            // 
            this.label37.AutoSize = true;
            this.label37.Location = new System.Drawing.Point(206, 115);
            this.label37.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label37.Name = "label37";
            this.label37.Size = new System.Drawing.Size(13, 13);
            this.label37.TabIndex = 8;
            this.label37.Text = "5";
            // 
            // textSolenoid04
            // 
            this.textSolenoid04.Location = new System.Drawing.Point(377, 131);
            this.textSolenoid04.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.textSolenoid04.Name = "textSolenoid04";
            this.textSolenoid04.Size = new System.Drawing.Size(40, 20);
            this.textSolenoid04.TabIndex = 9;
            this.textSolenoid04.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.textSolenoid04.TextChanged += new System.EventHandler(this.textSolenoid00_TextChanged);
            // 
            // label36
            // 
            this.label36.AutoSize = true;
            this.label36.Location = new System.Drawing.Point(161, 115);
            this.label36.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label36.Name = "label36";
            this.label36.Size = new System.Drawing.Size(13, 13);
            this.label36.TabIndex = 6;
            this.label36.Text = "4";
            // 
            // textSolenoid03
            // 
            this.textSolenoid03.Location = new System.Drawing.Point(421, 131);
            this.textSolenoid03.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.textSolenoid03.Name = "textSolenoid03";
            this.textSolenoid03.Size = new System.Drawing.Size(40, 20);
            this.textSolenoid03.TabIndex = 10;
            this.textSolenoid03.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.textSolenoid03.TextChanged += new System.EventHandler(this.textSolenoid00_TextChanged);
            // 
            // label35
            // 
            this.label35.AutoSize = true;
            this.label35.Location = new System.Drawing.Point(117, 115);
            this.label35.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label35.Name = "label35";
            this.label35.Size = new System.Drawing.Size(13, 13);
            this.label35.TabIndex = 4;
            this.label35.Text = "3";
            this.label35.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // textSolenoid02
            // 
            this.textSolenoid02.Location = new System.Drawing.Point(465, 131);
            this.textSolenoid02.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.textSolenoid02.Name = "textSolenoid02";
            this.textSolenoid02.Size = new System.Drawing.Size(40, 20);
            this.textSolenoid02.TabIndex = 11;
            this.textSolenoid02.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.textSolenoid02.TextChanged += new System.EventHandler(this.textSolenoid00_TextChanged);
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(73, 115);
            this.label17.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(13, 13);
            this.label17.TabIndex = 2;
            this.label17.Text = "2";
            // 
            // textSolenoid01
            // 
            this.textSolenoid01.Location = new System.Drawing.Point(509, 131);
            this.textSolenoid01.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.textSolenoid01.Name = "textSolenoid01";
            this.textSolenoid01.Size = new System.Drawing.Size(40, 20);
            this.textSolenoid01.TabIndex = 12;
            this.textSolenoid01.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.textSolenoid01.TextChanged += new System.EventHandler(this.textSolenoid00_TextChanged);
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(27, 115);
            this.label16.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(13, 13);
            this.label16.TabIndex = 0;
            this.label16.Text = "1";
            // 
            // tabAlignment
            // 
            this.tabAlignment.Controls.Add(this.groupBox10);
            this.tabAlignment.Controls.Add(this.groupBox1);
            this.tabAlignment.Location = new System.Drawing.Point(4, 22);
            this.tabAlignment.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.tabAlignment.Name = "tabAlignment";
            this.tabAlignment.Padding = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.tabAlignment.Size = new System.Drawing.Size(574, 421);
            this.tabAlignment.TabIndex = 8;
            this.tabAlignment.Text = "Alignment";
            this.tabAlignment.UseVisualStyleBackColor = true;
            this.tabAlignment.Enter += new System.EventHandler(this.tabAlignEnter);
            // 
            // groupBox10
            // 
            this.groupBox10.Controls.Add(this.buttonTearOff);
            this.groupBox10.Controls.Add(this.label67);
            this.groupBox10.Controls.Add(this.textTearoff);
            this.groupBox10.Controls.Add(this.buttonPaperSenserPosition);
            this.groupBox10.Controls.Add(this.textPaperPosition);
            this.groupBox10.Controls.Add(this.label48);
            this.groupBox10.Controls.Add(this.buttonHomePosition);
            this.groupBox10.Controls.Add(this.label47);
            this.groupBox10.Controls.Add(this.textHomePosition);
            this.groupBox10.Location = new System.Drawing.Point(7, 6);
            this.groupBox10.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.groupBox10.Name = "groupBox10";
            this.groupBox10.Padding = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.groupBox10.Size = new System.Drawing.Size(498, 128);
            this.groupBox10.TabIndex = 43;
            this.groupBox10.TabStop = false;
            this.groupBox10.Text = "Text Alignment on Page";
            // 
            // buttonTearOff
            // 
            this.buttonTearOff.Location = new System.Drawing.Point(306, 86);
            this.buttonTearOff.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.buttonTearOff.Name = "buttonTearOff";
            this.buttonTearOff.Size = new System.Drawing.Size(164, 23);
            this.buttonTearOff.TabIndex = 6;
            this.buttonTearOff.Text = "Set Tearoff";
            this.buttonTearOff.UseVisualStyleBackColor = true;
            this.buttonTearOff.Click += new System.EventHandler(this.buttonTearOff_Click);
            // 
            // label67
            // 
            this.label67.AutoSize = true;
            this.label67.Location = new System.Drawing.Point(14, 90);
            this.label67.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label67.Name = "label67";
            this.label67.Size = new System.Drawing.Size(81, 13);
            this.label67.TabIndex = 45;
            this.label67.Text = "Tearoff Position";
            // 
            // textTearoff
            // 
            this.textTearoff.Location = new System.Drawing.Point(206, 86);
            this.textTearoff.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.textTearoff.Name = "textTearoff";
            this.textTearoff.Size = new System.Drawing.Size(64, 20);
            this.textTearoff.TabIndex = 5;
            this.textTearoff.Leave += new System.EventHandler(this.textAlignment_Leave);
            // 
            // buttonPaperSenserPosition
            // 
            this.buttonPaperSenserPosition.Location = new System.Drawing.Point(306, 50);
            this.buttonPaperSenserPosition.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.buttonPaperSenserPosition.Name = "buttonPaperSenserPosition";
            this.buttonPaperSenserPosition.Size = new System.Drawing.Size(164, 23);
            this.buttonPaperSenserPosition.TabIndex = 4;
            this.buttonPaperSenserPosition.Text = "Set Top of Form";
            this.buttonPaperSenserPosition.UseVisualStyleBackColor = true;
            this.buttonPaperSenserPosition.Click += new System.EventHandler(this.buttonPaperSenserPosition_Click);
            // 
            // textPaperPosition
            // 
            this.textPaperPosition.Location = new System.Drawing.Point(206, 54);
            this.textPaperPosition.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.textPaperPosition.Name = "textPaperPosition";
            this.textPaperPosition.Size = new System.Drawing.Size(64, 20);
            this.textPaperPosition.TabIndex = 3;
            this.textPaperPosition.Leave += new System.EventHandler(this.textAlignment_Leave);
            // 
            // label48
            // 
            this.label48.AutoSize = true;
            this.label48.Location = new System.Drawing.Point(14, 54);
            this.label48.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label48.Name = "label48";
            this.label48.Size = new System.Drawing.Size(64, 13);
            this.label48.TabIndex = 39;
            this.label48.Text = "Top of Form";
            // 
            // buttonHomePosition
            // 
            this.buttonHomePosition.Location = new System.Drawing.Point(306, 17);
            this.buttonHomePosition.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.buttonHomePosition.Name = "buttonHomePosition";
            this.buttonHomePosition.Size = new System.Drawing.Size(164, 23);
            this.buttonHomePosition.TabIndex = 2;
            this.buttonHomePosition.Text = "Set Carriage Home";
            this.buttonHomePosition.UseVisualStyleBackColor = true;
            this.buttonHomePosition.Click += new System.EventHandler(this.buttonHomePosition_Click);
            // 
            // label47
            // 
            this.label47.AutoSize = true;
            this.label47.Location = new System.Drawing.Point(14, 22);
            this.label47.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label47.Name = "label47";
            this.label47.Size = new System.Drawing.Size(75, 13);
            this.label47.TabIndex = 2;
            this.label47.Text = "Home Position";
            // 
            // textHomePosition
            // 
            this.textHomePosition.Location = new System.Drawing.Point(206, 19);
            this.textHomePosition.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.textHomePosition.Name = "textHomePosition";
            this.textHomePosition.Size = new System.Drawing.Size(64, 20);
            this.textHomePosition.TabIndex = 1;
            this.textHomePosition.Leave += new System.EventHandler(this.textAlignment_Leave);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.label69);
            this.groupBox1.Controls.Add(this.button3);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.textBestSkew);
            this.groupBox1.Controls.Add(this.textSkew);
            this.groupBox1.Controls.Add(this.buttonSkew);
            this.groupBox1.Controls.Add(this.buttonSkewCalibration);
            this.groupBox1.Location = new System.Drawing.Point(7, 142);
            this.groupBox1.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Padding = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.groupBox1.Size = new System.Drawing.Size(498, 146);
            this.groupBox1.TabIndex = 41;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Skew";
            // 
            // label69
            // 
            this.label69.AutoSize = true;
            this.label69.Location = new System.Drawing.Point(134, 112);
            this.label69.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label69.Name = "label69";
            this.label69.Size = new System.Drawing.Size(65, 13);
            this.label69.TabIndex = 48;
            this.label69.Text = "(Default 7.0)";
            // 
            // button3
            // 
            this.button3.Location = new System.Drawing.Point(306, 47);
            this.button3.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.button3.Name = "button3";
            this.button3.Size = new System.Drawing.Size(164, 23);
            this.button3.TabIndex = 9;
            this.button3.Text = "Print Skew Verification";
            this.button3.UseVisualStyleBackColor = true;
            this.button3.Click += new System.EventHandler(this.button3_Click);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(14, 83);
            this.label2.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(285, 13);
            this.label2.TabIndex = 2;
            this.label2.Text = "Enter line number between 1 and 13 (decimals are allowed)";
            // 
            // textBestSkew
            // 
            this.textBestSkew.Location = new System.Drawing.Point(206, 110);
            this.textBestSkew.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.textBestSkew.Name = "textBestSkew";
            this.textBestSkew.Size = new System.Drawing.Size(64, 20);
            this.textBestSkew.TabIndex = 10;
            this.textBestSkew.Leave += new System.EventHandler(this.textAlignment_Leave);
            // 
            // textSkew
            // 
            this.textSkew.Location = new System.Drawing.Point(206, 19);
            this.textSkew.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.textSkew.Name = "textSkew";
            this.textSkew.Size = new System.Drawing.Size(64, 20);
            this.textSkew.TabIndex = 7;
            this.textSkew.Leave += new System.EventHandler(this.textAlignment_Leave);
            // 
            // buttonSkew
            // 
            this.buttonSkew.Location = new System.Drawing.Point(306, 17);
            this.buttonSkew.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.buttonSkew.Name = "buttonSkew";
            this.buttonSkew.Size = new System.Drawing.Size(164, 23);
            this.buttonSkew.TabIndex = 8;
            this.buttonSkew.Text = "Print Skew Calibration";
            this.buttonSkew.UseVisualStyleBackColor = true;
            this.buttonSkew.Click += new System.EventHandler(this.buttonSkew_Click);
            // 
            // buttonSkewCalibration
            // 
            this.buttonSkewCalibration.Location = new System.Drawing.Point(306, 106);
            this.buttonSkewCalibration.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.buttonSkewCalibration.Name = "buttonSkewCalibration";
            this.buttonSkewCalibration.Size = new System.Drawing.Size(164, 23);
            this.buttonSkewCalibration.TabIndex = 11;
            this.buttonSkewCalibration.Text = "Adjust Skew";
            this.buttonSkewCalibration.UseVisualStyleBackColor = true;
            this.buttonSkewCalibration.Click += new System.EventHandler(this.buttonSkewCalibration_Click);
            // 
            // tabFiles
            // 
            this.tabFiles.Controls.Add(this.textLanguage);
            this.tabFiles.Controls.Add(this.buttonAudioWrite);
            this.tabFiles.Controls.Add(this.buttonDelete);
            this.tabFiles.Controls.Add(this.buttonUpdateFirmware);
            this.tabFiles.Controls.Add(this.buttonUpload);
            this.tabFiles.Controls.Add(this.buttonAudio);
            this.tabFiles.Controls.Add(this.groupBox12);
            this.tabFiles.Controls.Add(this.buttonCopy);
            this.tabFiles.Location = new System.Drawing.Point(4, 22);
            this.tabFiles.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.tabFiles.Name = "tabFiles";
            this.tabFiles.Padding = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.tabFiles.Size = new System.Drawing.Size(574, 421);
            this.tabFiles.TabIndex = 9;
            this.tabFiles.Text = "Files";
            this.tabFiles.UseVisualStyleBackColor = true;
            this.tabFiles.Enter += new System.EventHandler(this.tabFiles_Enter);
            // 
            // textLanguage
            // 
            this.textLanguage.Location = new System.Drawing.Point(514, 305);
            this.textLanguage.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.textLanguage.Name = "textLanguage";
            this.textLanguage.Size = new System.Drawing.Size(50, 20);
            this.textLanguage.TabIndex = 12;
            this.textLanguage.TabStop = false;
            // 
            // buttonAudioWrite
            // 
            this.buttonAudioWrite.Location = new System.Drawing.Point(448, 248);
            this.buttonAudioWrite.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.buttonAudioWrite.Name = "buttonAudioWrite";
            this.buttonAudioWrite.Size = new System.Drawing.Size(114, 41);
            this.buttonAudioWrite.TabIndex = 11;
            this.buttonAudioWrite.Text = "Write Audio File PRN To Printer";
            this.buttonAudioWrite.UseVisualStyleBackColor = true;
            this.buttonAudioWrite.Click += new System.EventHandler(this.buttonAudioWrite_Click);
            // 
            // buttonDelete
            // 
            this.buttonDelete.Location = new System.Drawing.Point(240, 68);
            this.buttonDelete.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.buttonDelete.Name = "buttonDelete";
            this.buttonDelete.Size = new System.Drawing.Size(174, 23);
            this.buttonDelete.TabIndex = 3;
            this.buttonDelete.Text = "Delete file from File system ...";
            this.buttonDelete.UseVisualStyleBackColor = true;
            this.buttonDelete.Click += new System.EventHandler(this.buttonDelete_Click);
            // 
            // buttonUpdateFirmware
            // 
            this.buttonUpdateFirmware.Location = new System.Drawing.Point(448, 52);
            this.buttonUpdateFirmware.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.buttonUpdateFirmware.Name = "buttonUpdateFirmware";
            this.buttonUpdateFirmware.Size = new System.Drawing.Size(114, 41);
            this.buttonUpdateFirmware.TabIndex = 9;
            this.buttonUpdateFirmware.Text = "Update Firmware";
            this.buttonUpdateFirmware.UseVisualStyleBackColor = true;
            this.buttonUpdateFirmware.Click += new System.EventHandler(this.buttonUpdateFirmware_Click);
            // 
            // buttonUpload
            // 
            this.buttonUpload.Location = new System.Drawing.Point(37, 68);
            this.buttonUpload.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.buttonUpload.Name = "buttonUpload";
            this.buttonUpload.Size = new System.Drawing.Size(181, 23);
            this.buttonUpload.TabIndex = 2;
            this.buttonUpload.Text = "Receive file from file system ...";
            this.buttonUpload.UseVisualStyleBackColor = true;
            this.buttonUpload.Click += new System.EventHandler(this.buttonUpload_Click);
            // 
            // buttonAudio
            // 
            this.buttonAudio.Location = new System.Drawing.Point(448, 190);
            this.buttonAudio.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.buttonAudio.Name = "buttonAudio";
            this.buttonAudio.Size = new System.Drawing.Size(114, 41);
            this.buttonAudio.TabIndex = 10;
            this.buttonAudio.Text = "Create Audio File PRN From Folder";
            this.buttonAudio.UseVisualStyleBackColor = true;
            this.buttonAudio.Click += new System.EventHandler(this.buttonAudio_Click);
            // 
            // groupBox12
            // 
            this.groupBox12.Controls.Add(this.buttonPrintFile);
            this.groupBox12.Controls.Add(this.comboFileSelection);
            this.groupBox12.Controls.Add(this.buttonFSDirList);
            this.groupBox12.Controls.Add(this.label54);
            this.groupBox12.Controls.Add(this.label53);
            this.groupBox12.Controls.Add(this.textSD_Dir);
            this.groupBox12.Controls.Add(this.label52);
            this.groupBox12.Controls.Add(this.textSD_Files);
            this.groupBox12.Location = new System.Drawing.Point(30, 130);
            this.groupBox12.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.groupBox12.Name = "groupBox12";
            this.groupBox12.Padding = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.groupBox12.Size = new System.Drawing.Size(383, 222);
            this.groupBox12.TabIndex = 23;
            this.groupBox12.TabStop = false;
            this.groupBox12.Text = "SD Card Commands";
            // 
            // buttonPrintFile
            // 
            this.buttonPrintFile.Location = new System.Drawing.Point(224, 19);
            this.buttonPrintFile.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.buttonPrintFile.Name = "buttonPrintFile";
            this.buttonPrintFile.Size = new System.Drawing.Size(126, 23);
            this.buttonPrintFile.TabIndex = 5;
            this.buttonPrintFile.Text = "Register Test Page";
            this.buttonPrintFile.UseVisualStyleBackColor = true;
            this.buttonPrintFile.Click += new System.EventHandler(this.buttonPrintFile_Click);
            // 
            // comboFileSelection
            // 
            this.comboFileSelection.FormattingEnabled = true;
            this.comboFileSelection.Location = new System.Drawing.Point(58, 174);
            this.comboFileSelection.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.comboFileSelection.Name = "comboFileSelection";
            this.comboFileSelection.Size = new System.Drawing.Size(312, 21);
            this.comboFileSelection.TabIndex = 8;
            // 
            // buttonFSDirList
            // 
            this.buttonFSDirList.Location = new System.Drawing.Point(126, 19);
            this.buttonFSDirList.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.buttonFSDirList.Name = "buttonFSDirList";
            this.buttonFSDirList.Size = new System.Drawing.Size(74, 23);
            this.buttonFSDirList.TabIndex = 4;
            this.buttonFSDirList.Text = "FSDirList";
            this.buttonFSDirList.UseVisualStyleBackColor = true;
            this.buttonFSDirList.Click += new System.EventHandler(this.buttonFSDirList_Click);
            // 
            // label54
            // 
            this.label54.AutoSize = true;
            this.label54.Location = new System.Drawing.Point(14, 88);
            this.label54.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label54.Name = "label54";
            this.label54.Size = new System.Drawing.Size(28, 13);
            this.label54.TabIndex = 18;
            this.label54.Text = "Files";
            // 
            // label53
            // 
            this.label53.AutoSize = true;
            this.label53.Location = new System.Drawing.Point(14, 59);
            this.label53.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label53.Name = "label53";
            this.label53.Size = new System.Drawing.Size(20, 13);
            this.label53.TabIndex = 17;
            this.label53.Text = "Dir";
            // 
            // textSD_Dir
            // 
            this.textSD_Dir.Location = new System.Drawing.Point(58, 57);
            this.textSD_Dir.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.textSD_Dir.Name = "textSD_Dir";
            this.textSD_Dir.Size = new System.Drawing.Size(312, 20);
            this.textSD_Dir.TabIndex = 6;
            // 
            // label52
            // 
            this.label52.AutoSize = true;
            this.label52.Location = new System.Drawing.Point(28, 26);
            this.label52.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label52.Name = "label52";
            this.label52.Size = new System.Drawing.Size(71, 13);
            this.label52.TabIndex = 15;
            this.label52.Text = "SD Card Files";
            // 
            // textSD_Files
            // 
            this.textSD_Files.Location = new System.Drawing.Point(58, 83);
            this.textSD_Files.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.textSD_Files.Multiline = true;
            this.textSD_Files.Name = "textSD_Files";
            this.textSD_Files.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.textSD_Files.Size = new System.Drawing.Size(312, 84);
            this.textSD_Files.TabIndex = 7;
            // 
            // buttonCopy
            // 
            this.buttonCopy.Location = new System.Drawing.Point(37, 28);
            this.buttonCopy.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.buttonCopy.Name = "buttonCopy";
            this.buttonCopy.Size = new System.Drawing.Size(181, 23);
            this.buttonCopy.TabIndex = 1;
            this.buttonCopy.Text = "Write file(s) to file system ...";
            this.buttonCopy.UseVisualStyleBackColor = true;
            this.buttonCopy.Click += new System.EventHandler(this.buttonCopy_Click);
            // 
            // tabSensors
            // 
            this.tabSensors.Controls.Add(this.textBoxSensors);
            this.tabSensors.Controls.Add(this.buttonRead);
            this.tabSensors.Location = new System.Drawing.Point(4, 22);
            this.tabSensors.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.tabSensors.Name = "tabSensors";
            this.tabSensors.Padding = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.tabSensors.Size = new System.Drawing.Size(574, 421);
            this.tabSensors.TabIndex = 3;
            this.tabSensors.Text = "Sensors";
            this.tabSensors.UseVisualStyleBackColor = true;
            // 
            // textBoxSensors
            // 
            this.textBoxSensors.Location = new System.Drawing.Point(24, 26);
            this.textBoxSensors.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.textBoxSensors.Multiline = true;
            this.textBoxSensors.Name = "textBoxSensors";
            this.textBoxSensors.Size = new System.Drawing.Size(238, 160);
            this.textBoxSensors.TabIndex = 2;
            // 
            // buttonRead
            // 
            this.buttonRead.Location = new System.Drawing.Point(424, 26);
            this.buttonRead.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.buttonRead.Name = "buttonRead";
            this.buttonRead.Size = new System.Drawing.Size(110, 41);
            this.buttonRead.TabIndex = 1;
            this.buttonRead.Text = "Read Sensors";
            this.buttonRead.UseVisualStyleBackColor = true;
            this.buttonRead.Click += new System.EventHandler(this.buttonReadSensors_Click);
            // 
            // tabService
            // 
            this.tabService.Controls.Add(this.label58);
            this.tabService.Controls.Add(this.textBox5);
            this.tabService.Controls.Add(this.label51);
            this.tabService.Controls.Add(this.textBox4);
            this.tabService.Controls.Add(this.label21);
            this.tabService.Controls.Add(this.textBox3);
            this.tabService.Controls.Add(this.buttonLifeTest);
            this.tabService.Controls.Add(this.textBox2);
            this.tabService.Controls.Add(this.buttonEcho);
            this.tabService.Controls.Add(this.textBox1);
            this.tabService.Controls.Add(this.buttonBeep);
            this.tabService.Controls.Add(this.buttonTestPage);
            this.tabService.Controls.Add(this.groupBox7);
            this.tabService.Controls.Add(this.button1);
            this.tabService.Controls.Add(this.groupBox11);
            this.tabService.Location = new System.Drawing.Point(4, 22);
            this.tabService.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.tabService.Name = "tabService";
            this.tabService.Padding = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.tabService.Size = new System.Drawing.Size(574, 421);
            this.tabService.TabIndex = 6;
            this.tabService.Text = "Service";
            this.tabService.UseVisualStyleBackColor = true;
            this.tabService.Enter += new System.EventHandler(this.tabService_Enter);
            // 
            // label58
            // 
            this.label58.AutoSize = true;
            this.label58.Location = new System.Drawing.Point(58, 346);
            this.label58.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label58.Name = "label58";
            this.label58.Size = new System.Drawing.Size(67, 13);
            this.label58.TabIndex = 30;
            this.label58.Text = "Temperature";
            // 
            // textBox5
            // 
            this.textBox5.Location = new System.Drawing.Point(160, 343);
            this.textBox5.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.textBox5.Name = "textBox5";
            this.textBox5.Size = new System.Drawing.Size(62, 20);
            this.textBox5.TabIndex = 15;
            // 
            // label51
            // 
            this.label51.AutoSize = true;
            this.label51.Location = new System.Drawing.Point(58, 257);
            this.label51.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label51.Name = "label51";
            this.label51.Size = new System.Drawing.Size(58, 13);
            this.label51.TabIndex = 28;
            this.label51.Text = "Page Time";
            // 
            // textBox4
            // 
            this.textBox4.Location = new System.Drawing.Point(160, 254);
            this.textBox4.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.textBox4.Name = "textBox4";
            this.textBox4.Size = new System.Drawing.Size(62, 20);
            this.textBox4.TabIndex = 13;
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Location = new System.Drawing.Point(58, 234);
            this.label21.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(47, 13);
            this.label21.TabIndex = 12;
            this.label21.Text = "Repeats";
            // 
            // textBox3
            // 
            this.textBox3.Location = new System.Drawing.Point(160, 231);
            this.textBox3.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.textBox3.Name = "textBox3";
            this.textBox3.Size = new System.Drawing.Size(62, 20);
            this.textBox3.TabIndex = 12;
            // 
            // buttonLifeTest
            // 
            this.buttonLifeTest.Location = new System.Drawing.Point(112, 288);
            this.buttonLifeTest.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.buttonLifeTest.Name = "buttonLifeTest";
            this.buttonLifeTest.Size = new System.Drawing.Size(110, 41);
            this.buttonLifeTest.TabIndex = 14;
            this.buttonLifeTest.Text = "Life Test";
            this.buttonLifeTest.UseVisualStyleBackColor = true;
            this.buttonLifeTest.Click += new System.EventHandler(this.buttonLifeTest_Click);
            // 
            // textBox2
            // 
            this.textBox2.Location = new System.Drawing.Point(320, 172);
            this.textBox2.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.textBox2.Name = "textBox2";
            this.textBox2.Size = new System.Drawing.Size(149, 20);
            this.textBox2.TabIndex = 8;
            // 
            // buttonEcho
            // 
            this.buttonEcho.Location = new System.Drawing.Point(474, 153);
            this.buttonEcho.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.buttonEcho.Name = "buttonEcho";
            this.buttonEcho.Size = new System.Drawing.Size(74, 23);
            this.buttonEcho.TabIndex = 9;
            this.buttonEcho.Text = "Echo";
            this.buttonEcho.UseVisualStyleBackColor = true;
            this.buttonEcho.Click += new System.EventHandler(this.buttonEcho_Click);
            // 
            // textBox1
            // 
            this.textBox1.Location = new System.Drawing.Point(320, 146);
            this.textBox1.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.textBox1.Name = "textBox1";
            this.textBox1.Size = new System.Drawing.Size(149, 20);
            this.textBox1.TabIndex = 7;
            // 
            // buttonBeep
            // 
            this.buttonBeep.Location = new System.Drawing.Point(330, 14);
            this.buttonBeep.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.buttonBeep.Name = "buttonBeep";
            this.buttonBeep.Size = new System.Drawing.Size(110, 41);
            this.buttonBeep.TabIndex = 4;
            this.buttonBeep.Text = "Beep";
            this.buttonBeep.UseVisualStyleBackColor = true;
            this.buttonBeep.Click += new System.EventHandler(this.buttonBeep_Click);
            // 
            // buttonTestPage
            // 
            this.buttonTestPage.Location = new System.Drawing.Point(457, 72);
            this.buttonTestPage.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.buttonTestPage.Name = "buttonTestPage";
            this.buttonTestPage.Size = new System.Drawing.Size(110, 41);
            this.buttonTestPage.TabIndex = 6;
            this.buttonTestPage.Text = "Print Test Page";
            this.buttonTestPage.UseVisualStyleBackColor = true;
            this.buttonTestPage.Click += new System.EventHandler(this.buttonTestPage_Click);
            // 
            // groupBox7
            // 
            this.groupBox7.Controls.Add(this.buttonResetSerialNumber);
            this.groupBox7.Controls.Add(this.buttonUpdateSerialNumber);
            this.groupBox7.Controls.Add(this.textSerialNumber);
            this.groupBox7.Location = new System.Drawing.Point(24, 26);
            this.groupBox7.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.groupBox7.Name = "groupBox7";
            this.groupBox7.Padding = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.groupBox7.Size = new System.Drawing.Size(286, 110);
            this.groupBox7.TabIndex = 4;
            this.groupBox7.TabStop = false;
            this.groupBox7.Text = "Serial Number";
            // 
            // buttonResetSerialNumber
            // 
            this.buttonResetSerialNumber.Enabled = false;
            this.buttonResetSerialNumber.Location = new System.Drawing.Point(194, 66);
            this.buttonResetSerialNumber.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.buttonResetSerialNumber.Name = "buttonResetSerialNumber";
            this.buttonResetSerialNumber.Size = new System.Drawing.Size(74, 23);
            this.buttonResetSerialNumber.TabIndex = 3;
            this.buttonResetSerialNumber.Text = "Reset";
            this.buttonResetSerialNumber.UseVisualStyleBackColor = true;
            this.buttonResetSerialNumber.Click += new System.EventHandler(this.buttonResetSerialNumber_Click);
            // 
            // buttonUpdateSerialNumber
            // 
            this.buttonUpdateSerialNumber.Location = new System.Drawing.Point(194, 27);
            this.buttonUpdateSerialNumber.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.buttonUpdateSerialNumber.Name = "buttonUpdateSerialNumber";
            this.buttonUpdateSerialNumber.Size = new System.Drawing.Size(74, 23);
            this.buttonUpdateSerialNumber.TabIndex = 2;
            this.buttonUpdateSerialNumber.Text = "Get";
            this.buttonUpdateSerialNumber.UseVisualStyleBackColor = true;
            this.buttonUpdateSerialNumber.Click += new System.EventHandler(this.buttonUpdateSerialNumber_Click);
            // 
            // textSerialNumber
            // 
            this.textSerialNumber.Location = new System.Drawing.Point(14, 30);
            this.textSerialNumber.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.textSerialNumber.Name = "textSerialNumber";
            this.textSerialNumber.Size = new System.Drawing.Size(164, 20);
            this.textSerialNumber.TabIndex = 1;
            this.textSerialNumber.TextChanged += new System.EventHandler(this.textSerialNumber_Changed);
            // 
            // groupBox11
            // 
            this.groupBox11.Controls.Add(this.buttonSet);
            this.groupBox11.Controls.Add(this.label50);
            this.groupBox11.Controls.Add(this.textValue);
            this.groupBox11.Controls.Add(this.label49);
            this.groupBox11.Controls.Add(this.comboVariables);
            this.groupBox11.Location = new System.Drawing.Point(310, 208);
            this.groupBox11.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.groupBox11.Name = "groupBox11";
            this.groupBox11.Padding = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.groupBox11.Size = new System.Drawing.Size(258, 210);
            this.groupBox11.TabIndex = 21;
            this.groupBox11.TabStop = false;
            this.groupBox11.Text = "Set NVRAM";
            // 
            // buttonSet
            // 
            this.buttonSet.Location = new System.Drawing.Point(155, 80);
            this.buttonSet.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.buttonSet.Name = "buttonSet";
            this.buttonSet.Size = new System.Drawing.Size(74, 23);
            this.buttonSet.TabIndex = 11;
            this.buttonSet.Text = "Set";
            this.buttonSet.UseVisualStyleBackColor = true;
            this.buttonSet.Click += new System.EventHandler(this.buttonSet_Click);
            // 
            // label50
            // 
            this.label50.AutoSize = true;
            this.label50.Location = new System.Drawing.Point(8, 51);
            this.label50.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label50.Name = "label50";
            this.label50.Size = new System.Drawing.Size(34, 13);
            this.label50.TabIndex = 10;
            this.label50.Text = "Value";
            // 
            // textValue
            // 
            this.textValue.Location = new System.Drawing.Point(58, 49);
            this.textValue.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.textValue.Name = "textValue";
            this.textValue.Size = new System.Drawing.Size(173, 20);
            this.textValue.TabIndex = 10;
            // 
            // label49
            // 
            this.label49.AutoSize = true;
            this.label49.Location = new System.Drawing.Point(8, 25);
            this.label49.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label49.Name = "label49";
            this.label49.Size = new System.Drawing.Size(45, 13);
            this.label49.TabIndex = 8;
            this.label49.Text = "Variable";
            // 
            // comboVariables
            // 
            this.comboVariables.FormattingEnabled = true;
            this.comboVariables.Location = new System.Drawing.Point(58, 23);
            this.comboVariables.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.comboVariables.Name = "comboVariables";
            this.comboVariables.Size = new System.Drawing.Size(173, 21);
            this.comboVariables.TabIndex = 9;
            this.comboVariables.SelectedIndexChanged += new System.EventHandler(this.comboVariables_SelectedIndexChanged);
            // 
            // tabUsage
            // 
            this.tabUsage.Controls.Add(this.textSupplyLife);
            this.tabUsage.Controls.Add(this.buttonResetUsage);
            this.tabUsage.Controls.Add(this.buttonReadUsage);
            this.tabUsage.Location = new System.Drawing.Point(4, 22);
            this.tabUsage.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.tabUsage.Name = "tabUsage";
            this.tabUsage.Padding = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.tabUsage.Size = new System.Drawing.Size(574, 421);
            this.tabUsage.TabIndex = 5;
            this.tabUsage.Text = "Usage";
            this.tabUsage.UseVisualStyleBackColor = true;
            // 
            // textSupplyLife
            // 
            this.textSupplyLife.Location = new System.Drawing.Point(24, 26);
            this.textSupplyLife.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.textSupplyLife.Multiline = true;
            this.textSupplyLife.Name = "textSupplyLife";
            this.textSupplyLife.Size = new System.Drawing.Size(233, 164);
            this.textSupplyLife.TabIndex = 3;
            // 
            // buttonResetUsage
            // 
            this.buttonResetUsage.Location = new System.Drawing.Point(456, 83);
            this.buttonResetUsage.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.buttonResetUsage.Name = "buttonResetUsage";
            this.buttonResetUsage.Size = new System.Drawing.Size(110, 41);
            this.buttonResetUsage.TabIndex = 2;
            this.buttonResetUsage.Text = "Reset Usage";
            this.buttonResetUsage.UseVisualStyleBackColor = true;
            this.buttonResetUsage.Click += new System.EventHandler(this.buttonResetUsage_Click);
            // 
            // buttonReadUsage
            // 
            this.buttonReadUsage.Location = new System.Drawing.Point(456, 26);
            this.buttonReadUsage.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.buttonReadUsage.Name = "buttonReadUsage";
            this.buttonReadUsage.Size = new System.Drawing.Size(110, 41);
            this.buttonReadUsage.TabIndex = 1;
            this.buttonReadUsage.Text = "Read Usage Hours";
            this.buttonReadUsage.UseVisualStyleBackColor = true;
            this.buttonReadUsage.Click += new System.EventHandler(this.buttonReadUsage_Click);
            // 
            // tabSDCard
            // 
            this.tabSDCard.Controls.Add(this.buttonResetAllFactoryDefaults);
            this.tabSDCard.Controls.Add(this.buttonCopyTo);
            this.tabSDCard.Controls.Add(this.buttonDeleteFile);
            this.tabSDCard.Controls.Add(this.listView1);
            this.tabSDCard.Controls.Add(this.treeView1);
            this.tabSDCard.Location = new System.Drawing.Point(4, 22);
            this.tabSDCard.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.tabSDCard.Name = "tabSDCard";
            this.tabSDCard.Padding = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.tabSDCard.Size = new System.Drawing.Size(574, 421);
            this.tabSDCard.TabIndex = 10;
            this.tabSDCard.Text = "SD Card";
            this.tabSDCard.UseVisualStyleBackColor = true;
            this.tabSDCard.Enter += new System.EventHandler(this.tabSDCARD_Enter);
            // 
            // buttonResetAllFactoryDefaults
            // 
            this.buttonResetAllFactoryDefaults.Location = new System.Drawing.Point(412, 33);
            this.buttonResetAllFactoryDefaults.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.buttonResetAllFactoryDefaults.Name = "buttonResetAllFactoryDefaults";
            this.buttonResetAllFactoryDefaults.Size = new System.Drawing.Size(110, 41);
            this.buttonResetAllFactoryDefaults.TabIndex = 51;
            this.buttonResetAllFactoryDefaults.Text = "Reset All Factory Defaults";
            this.buttonResetAllFactoryDefaults.UseVisualStyleBackColor = true;
            this.buttonResetAllFactoryDefaults.Click += new System.EventHandler(this.buttonResetAllFactoryDefaults_Click);
            // 
            // buttonCopyTo
            // 
            this.buttonCopyTo.Location = new System.Drawing.Point(194, 66);
            this.buttonCopyTo.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.buttonCopyTo.Name = "buttonCopyTo";
            this.buttonCopyTo.Size = new System.Drawing.Size(130, 24);
            this.buttonCopyTo.TabIndex = 50;
            this.buttonCopyTo.Text = "Copy file to Printer";
            this.buttonCopyTo.UseVisualStyleBackColor = true;
            this.buttonCopyTo.Click += new System.EventHandler(this.buttonCopyTo_Click);
            // 
            // buttonDeleteFile
            // 
            this.buttonDeleteFile.Location = new System.Drawing.Point(194, 33);
            this.buttonDeleteFile.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.buttonDeleteFile.Name = "buttonDeleteFile";
            this.buttonDeleteFile.Size = new System.Drawing.Size(130, 26);
            this.buttonDeleteFile.TabIndex = 49;
            this.buttonDeleteFile.Text = "Delete file from Printer";
            this.buttonDeleteFile.UseVisualStyleBackColor = true;
            this.buttonDeleteFile.Click += new System.EventHandler(this.buttonDeleteFile_Click);
            // 
            // listView1
            // 
            this.listView1.Location = new System.Drawing.Point(218, 113);
            this.listView1.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.listView1.Name = "listView1";
            this.listView1.Size = new System.Drawing.Size(304, 230);
            this.listView1.TabIndex = 1;
            this.listView1.UseCompatibleStateImageBehavior = false;
            this.listView1.View = System.Windows.Forms.View.List;
            // 
            // treeView1
            // 
            this.treeView1.Location = new System.Drawing.Point(50, 113);
            this.treeView1.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.treeView1.Name = "treeView1";
            this.treeView1.Size = new System.Drawing.Size(162, 230);
            this.treeView1.TabIndex = 0;
            this.treeView1.DoubleClick += new System.EventHandler(this.treeView1_DoubleClick);
            // 
            // buttonApply
            // 
            this.buttonApply.Enabled = false;
            this.buttonApply.Location = new System.Drawing.Point(515, 463);
            this.buttonApply.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.buttonApply.Name = "buttonApply";
            this.buttonApply.Size = new System.Drawing.Size(74, 23);
            this.buttonApply.TabIndex = 46;
            this.buttonApply.Text = "&Apply";
            this.buttonApply.UseVisualStyleBackColor = true;
            this.buttonApply.Click += new System.EventHandler(this.buttonApply_Click);
            // 
            // buttonCancel
            // 
            this.buttonCancel.Location = new System.Drawing.Point(435, 463);
            this.buttonCancel.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new System.Drawing.Size(74, 23);
            this.buttonCancel.TabIndex = 47;
            this.buttonCancel.Text = "&Cancel";
            this.buttonCancel.UseVisualStyleBackColor = true;
            this.buttonCancel.Click += new System.EventHandler(this.buttonCancel_Click);
            // 
            // buttonOK
            // 
            this.buttonOK.Location = new System.Drawing.Point(355, 463);
            this.buttonOK.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.buttonOK.Name = "buttonOK";
            this.buttonOK.Size = new System.Drawing.Size(74, 23);
            this.buttonOK.TabIndex = 48;
            this.buttonOK.Text = "&OK";
            this.buttonOK.UseVisualStyleBackColor = true;
            this.buttonOK.Click += new System.EventHandler(this.buttonOK_Click);
            // 
            // label66
            // 
            this.label66.AutoSize = true;
            this.label66.Location = new System.Drawing.Point(20, 102);
            this.label66.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label66.Name = "label66";
            this.label66.Size = new System.Drawing.Size(107, 17);
            this.label66.TabIndex = 45;
            this.label66.Text = "Edge clearance";
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoScroll = true;
            this.AutoSize = true;
            this.ClientSize = new System.Drawing.Size(598, 496);
            this.Controls.Add(this.buttonOK);
            this.Controls.Add(this.buttonCancel);
            this.Controls.Add(this.buttonApply);
            this.Controls.Add(this.tabControl1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.Name = "Form1";
            this.Text = "RenreVo Rogue Toolbox";
            this.Load += new System.EventHandler(this.Form1_Load);
            this.tabControl1.ResumeLayout(false);
            this.tabMain.ResumeLayout(false);
            this.tabMain.PerformLayout();
            this.tabNetwork.ResumeLayout(false);
            this.tabNetwork.PerformLayout();
            this.groupBox13.ResumeLayout(false);
            this.groupBox13.PerformLayout();
            this.groupBox6.ResumeLayout(false);
            this.groupBox6.PerformLayout();
            this.tabLegacy.ResumeLayout(false);
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.tabMedia.ResumeLayout(false);
            this.tabMedia.PerformLayout();
            this.groupBox8.ResumeLayout(false);
            this.groupBox8.PerformLayout();
            this.tabSolenoids.ResumeLayout(false);
            this.tabSolenoids.PerformLayout();
            this.tabAlignment.ResumeLayout(false);
            this.groupBox10.ResumeLayout(false);
            this.groupBox10.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.tabFiles.ResumeLayout(false);
            this.tabFiles.PerformLayout();
            this.groupBox12.ResumeLayout(false);
            this.groupBox12.PerformLayout();
            this.tabSensors.ResumeLayout(false);
            this.tabSensors.PerformLayout();
            this.tabService.ResumeLayout(false);
            this.tabService.PerformLayout();
            this.groupBox7.ResumeLayout(false);
            this.groupBox7.PerformLayout();
            this.groupBox11.ResumeLayout(false);
            this.groupBox11.PerformLayout();
            this.tabUsage.ResumeLayout(false);
            this.tabUsage.PerformLayout();
            this.tabSDCard.ResumeLayout(false);
            this.ResumeLayout(false);

        }
    }
}
