namespace customer_interfaces {
    using System.Drawing;
    using System.Windows.Forms;

    public partial class FrmQuavelor {
        private System.ComponentModel.IContainer components = null;

        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmQuavelor));
            this.LstInterface = new ComboBox();
            this.contextMenuHelp = new ContextMenuStrip(this.components);
            this.helpToolStripMenuItem = new ToolStripMenuItem();
            this.CmdClear = new Button();
            this.Txtinterface = new TextBox();
            this.Txtready = new TextBox();
            this.TxtStatus = new TextBox();
            this.label1 = new Label();
            this.label2 = new Label();
            this.label3 = new Label();
            this.FrmSound = new GroupBox();
            this.OptOff = new RadioButton();
            this.OptOn = new RadioButton();
            this.FrmStatus = new GroupBox();
            this.OptNo = new RadioButton();
            this.OptYes = new RadioButton();
            this.FrmUSB = new GroupBox();
            this.CmdTime = new Button();
            this.CmdPick = new Button();
            this.CmdStatus = new Button();
            this.CmdScan = new Button();
            this.lblsn = new Label();
            this.serial_number = new TextBox();
            this.FrmEth = new GroupBox();
            this.CmdConnect = new Button();
            this.CmdPing = new Button();
            this.label4 = new Label();
            this.IP_Address = new TextBox();
            this.FrmOperation = new GroupBox();
            this.CmdPath = new Button();
            this.Cmd_Logo_Test = new Button();
            this.CmdOther = new Button();
            this.CmdTTF = new Button();
            this.CmdGraph = new Button();
            this.CmdClrDls = new Button();
            this.CmdValue = new Button();
            this.CmdText = new Button();
            this.CmdPCLTT = new Button();
            this.CmdFGLTT = new Button();
            this.CmdPCLFF = new Button();
            this.CmdFGLFF = new Button();
            this.CmdRead = new Button();
            this.FrmMessage = new GroupBox();
            this.lstResult = new ListBox();
            this.FrmParallel = new GroupBox();
            this.FrmSerial = new GroupBox();
            this.TxtBits = new TextBox();
            this.TxtParity = new TextBox();
            this.TxtBaud = new TextBox();
            this.LblSer = new Label();
            this.ShpRTS = new TextBox();
            this.ShpCD = new TextBox();
            this.ShpRD = new TextBox();
            this.ShpTD = new TextBox();
            this.ShpDTR = new TextBox();
            this.ShpDSR = new TextBox();
            this.ShpCTS = new TextBox();
            this.LblRTS = new Label();
            this.LblCD = new Label();
            this.LblRD = new Label();
            this.LblDSR = new Label();
            this.LblDTR = new Label();
            this.LblTD = new Label();
            this.LblCTS = new Label();
            this.FrmLinks = new GroupBox();
            this.LnkQuavelor1 = new LinkLabel();
            this.LnkQuavelor3 = new LinkLabel();
            this.LnkQuavelor2 = new LinkLabel();
            this.Error = new TextBox();
            this.label11 = new Label();
            this.Paused = new TextBox();
            this.label10 = new Label();
            this.MonitorBox = new GroupBox();
            this.MonNo = new RadioButton();
            this.MonYes = new RadioButton();
            this.Printing = new TextBox();
            this.label9 = new Label();
            this.Offline = new TextBox();
            this.label8 = new Label();
            this.Out = new TextBox();
            this.label7 = new Label();
            this.Jam = new TextBox();
            this.label6 = new Label();
            this.label5 = new Label();
            this.Ready = new TextBox();
            this.number_of_tickets = new TextBox();
            this.label12 = new Label();
            this.Info2Status = new TextBox();
            this.label13 = new Label();
            this.groupBox1 = new GroupBox();
            this.groupBox2 = new GroupBox();
            this.Jam2 = new TextBox();
            this.Ready2 = new TextBox();
            this.label14 = new Label();
            this.label15 = new Label();
            this.label16 = new Label();
            this.Out2 = new TextBox();
            this.label17 = new Label();
            this.Offline2 = new TextBox();
            this.i6status = new TextBox();
            this.i2status = new TextBox();
            this.CmdS2 = new Button();
            this.CmdS1 = new Button();
            this.groupBox3 = new GroupBox();
            this.AROff = new RadioButton();
            this.AROn = new RadioButton();
            this.ReadButton = new Button();
            this.contextMenuHelp.SuspendLayout();
            this.FrmSound.SuspendLayout();
            this.FrmStatus.SuspendLayout();
            this.FrmUSB.SuspendLayout();
            this.FrmEth.SuspendLayout();
            this.FrmOperation.SuspendLayout();
            this.FrmMessage.SuspendLayout();
            this.FrmParallel.SuspendLayout();
            this.FrmSerial.SuspendLayout();
            this.FrmLinks.SuspendLayout();
            this.MonitorBox.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.SuspendLayout();
            // 
            // LstInterface
            // 
            this.LstInterface.Font = new Font("Microsoft Sans Serif", 8F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.LstInterface.FormattingEnabled = true;
            this.LstInterface.Items.AddRange(new object[] {
                "Printer Driver",
                "Printer Interface"});
            this.LstInterface.Location = new Point(14, 24);
            this.LstInterface.Name = "LstInterface";
            this.LstInterface.Size = new Size(174, 21);
            this.LstInterface.TabIndex = 0;
            this.LstInterface.Tag = "";
            this.LstInterface.Text = "Select A Printer";
            this.LstInterface.SelectedIndexChanged += new System.EventHandler(this.LstInterface_SelectedIndexChanged);
            // 
            // contextMenuHelp
            // 
            this.contextMenuHelp.Items.AddRange(new ToolStripItem[] {
                this.helpToolStripMenuItem});
            this.contextMenuHelp.Name = "contextMenuHelp";
            this.contextMenuHelp.Size = new Size(100, 26);
            this.contextMenuHelp.Text = "Help";
            // 
            // helpToolStripMenuItem
            // 
            this.helpToolStripMenuItem.Name = "helpToolStripMenuItem";
            this.helpToolStripMenuItem.Size = new Size(99, 22);
            this.helpToolStripMenuItem.Text = "Help";
            // 
            // CmdClear
            // 
            this.CmdClear.BackColor = SystemColors.ControlDark;
            this.CmdClear.ContextMenuStrip = this.contextMenuHelp;
            this.CmdClear.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.CmdClear.Location = new Point(321, 254);
            this.CmdClear.Name = "CmdClear";
            this.CmdClear.Size = new Size(121, 22);
            this.CmdClear.TabIndex = 5;
            this.CmdClear.Text = "Clear Messages";
            this.CmdClear.UseVisualStyleBackColor = false;
            this.CmdClear.Click += new System.EventHandler(this.CmdClear_Click);
            // 
            // Txtinterface
            // 
            this.Txtinterface.Font = new Font("Comic Sans MS", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.Txtinterface.Location = new Point(220, 24);
            this.Txtinterface.Name = "Txtinterface";
            this.Txtinterface.Size = new Size(191, 23);
            this.Txtinterface.TabIndex = 6;
            this.Txtinterface.TabStop = false;
            this.Txtinterface.TextAlign = HorizontalAlignment.Center;
            // 
            // Txtready
            // 
            this.Txtready.Font = new Font("Comic Sans MS", 8.25F, FontStyle.Bold);
            this.Txtready.Location = new Point(430, 22);
            this.Txtready.Name = "Txtready";
            this.Txtready.Size = new Size(121, 23);
            this.Txtready.TabIndex = 7;
            this.Txtready.TabStop = false;
            this.Txtready.TextAlign = HorizontalAlignment.Center;
            // 
            // TxtStatus
            // 
            this.TxtStatus.Font = new Font("Comic Sans MS", 8.25F, FontStyle.Bold);
            this.TxtStatus.Location = new Point(560, 22);
            this.TxtStatus.Name = "TxtStatus";
            this.TxtStatus.Size = new Size(201, 23);
            this.TxtStatus.TabIndex = 8;
            this.TxtStatus.TabStop = false;
            this.TxtStatus.TextAlign = HorizontalAlignment.Center;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.label1.Location = new Point(217, 6);
            this.label1.Name = "label1";
            this.label1.Size = new Size(75, 13);
            this.label1.TabIndex = 9;
            this.label1.Text = "Current Port";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.label2.Location = new Point(427, 6);
            this.label2.Name = "label2";
            this.label2.Size = new Size(78, 13);
            this.label2.TabIndex = 10;
            this.label2.Text = "Printer State";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.label3.Location = new Point(557, 6);
            this.label3.Name = "label3";
            this.label3.Size = new Size(63, 13);
            this.label3.TabIndex = 11;
            this.label3.Text = "Response";
            // 
            // FrmSound
            // 
            this.FrmSound.Controls.Add(this.OptOff);
            this.FrmSound.Controls.Add(this.OptOn);
            this.FrmSound.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.FrmSound.Location = new Point(648, 246);
            this.FrmSound.Name = "FrmSound";
            this.FrmSound.Size = new Size(110, 30);
            this.FrmSound.TabIndex = 12;
            this.FrmSound.TabStop = false;
            this.FrmSound.Text = "Sound";
            // 
            // OptOff
            // 
            this.OptOff.AutoSize = true;
            this.OptOff.Checked = true;
            this.OptOff.Location = new Point(54, 11);
            this.OptOff.Name = "OptOff";
            this.OptOff.Size = new Size(42, 17);
            this.OptOff.TabIndex = 14;
            this.OptOff.TabStop = true;
            this.OptOff.Text = "Off";
            this.OptOff.UseVisualStyleBackColor = true;
            this.OptOff.CheckedChanged += new System.EventHandler(this.OptOff_CheckedChanged);
            // 
            // OptOn
            // 
            this.OptOn.AutoSize = true;
            this.OptOn.Location = new Point(6, 11);
            this.OptOn.Name = "OptOn";
            this.OptOn.Size = new Size(41, 17);
            this.OptOn.TabIndex = 14;
            this.OptOn.Text = "On";
            this.OptOn.UseVisualStyleBackColor = true;
            this.OptOn.CheckedChanged += new System.EventHandler(this.OptOn_CheckedChanged);
            // 
            // FrmStatus
            // 
            this.FrmStatus.Controls.Add(this.OptNo);
            this.FrmStatus.Controls.Add(this.OptYes);
            this.FrmStatus.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.FrmStatus.Location = new Point(10, 50);
            this.FrmStatus.Name = "FrmStatus";
            this.FrmStatus.Size = new Size(123, 30);
            this.FrmStatus.TabIndex = 13;
            this.FrmStatus.TabStop = false;
            this.FrmStatus.Text = "Wait For Status";
            // 
            // OptNo
            // 
            this.OptNo.AutoSize = true;
            this.OptNo.Checked = true;
            this.OptNo.Location = new Point(65, 11);
            this.OptNo.Name = "OptNo";
            this.OptNo.Size = new Size(41, 17);
            this.OptNo.TabIndex = 15;
            this.OptNo.TabStop = true;
            this.OptNo.Text = "No";
            this.OptNo.UseVisualStyleBackColor = true;
            this.OptNo.CheckedChanged += new System.EventHandler(this.OptNo_CheckedChanged);
            // 
            // OptYes
            // 
            this.OptYes.AutoSize = true;
            this.OptYes.Location = new Point(8, 11);
            this.OptYes.Name = "OptYes";
            this.OptYes.Size = new Size(46, 17);
            this.OptYes.TabIndex = 14;
            this.OptYes.Text = "Yes";
            this.OptYes.UseVisualStyleBackColor = true;
            this.OptYes.CheckedChanged += new System.EventHandler(this.OptYes_CheckedChanged);
            // 
            // FrmUSB
            // 
            this.FrmUSB.Controls.Add(this.CmdTime);
            this.FrmUSB.Controls.Add(this.CmdPick);
            this.FrmUSB.Controls.Add(this.CmdStatus);
            this.FrmUSB.Controls.Add(this.CmdScan);
            this.FrmUSB.Controls.Add(this.lblsn);
            this.FrmUSB.Controls.Add(this.serial_number);
            this.FrmUSB.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.FrmUSB.Location = new Point(394, 51);
            this.FrmUSB.Name = "FrmUSB";
            this.FrmUSB.Size = new Size(157, 87);
            this.FrmUSB.TabIndex = 14;
            this.FrmUSB.TabStop = false;
            this.FrmUSB.Text = "USB/HID";
            // 
            // CmdTime
            // 
            this.CmdTime.BackColor = SystemColors.ControlDark;
            this.CmdTime.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.CmdTime.Location = new Point(81, 58);
            this.CmdTime.Name = "CmdTime";
            this.CmdTime.Size = new Size(70, 22);
            this.CmdTime.TabIndex = 20;
            this.CmdTime.Text = "Timeout";
            this.CmdTime.UseVisualStyleBackColor = false;
            this.CmdTime.Click += new System.EventHandler(this.CmdTime_Click);
            // 
            // CmdPick
            // 
            this.CmdPick.BackColor = SystemColors.ControlDark;
            this.CmdPick.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.CmdPick.Location = new Point(81, 35);
            this.CmdPick.Name = "CmdPick";
            this.CmdPick.Size = new Size(70, 22);
            this.CmdPick.TabIndex = 19;
            this.CmdPick.Text = "Pick";
            this.CmdPick.UseVisualStyleBackColor = false;
            this.CmdPick.Click += new System.EventHandler(this.CmdPick_Click);
            // 
            // CmdStatus
            // 
            this.CmdStatus.BackColor = SystemColors.ControlDark;
            this.CmdStatus.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.CmdStatus.Location = new Point(6, 59);
            this.CmdStatus.Name = "CmdStatus";
            this.CmdStatus.Size = new Size(70, 22);
            this.CmdStatus.TabIndex = 18;
            this.CmdStatus.Text = "Status";
            this.CmdStatus.UseVisualStyleBackColor = false;
            this.CmdStatus.Click += new System.EventHandler(this.CmdStatus_Click);
            // 
            // CmdScan
            // 
            this.CmdScan.BackColor = SystemColors.ControlDark;
            this.CmdScan.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.CmdScan.Location = new Point(6, 35);
            this.CmdScan.Name = "CmdScan";
            this.CmdScan.Size = new Size(70, 22);
            this.CmdScan.TabIndex = 17;
            this.CmdScan.Text = "Scan";
            this.CmdScan.UseVisualStyleBackColor = false;
            this.CmdScan.Click += new System.EventHandler(this.CmdScan_Click);
            // 
            // lblsn
            // 
            this.lblsn.AutoSize = true;
            this.lblsn.Font = new Font("Microsoft Sans Serif", 6.5F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.lblsn.Location = new Point(6, 17);
            this.lblsn.Name = "lblsn";
            this.lblsn.Size = new Size(57, 12);
            this.lblsn.TabIndex = 16;
            this.lblsn.Text = "Printer SN";
            // 
            // serial_number
            // 
            this.serial_number.Enabled = false;
            this.serial_number.Font = new Font("Comic Sans MS", 8.25F, FontStyle.Bold);
            this.serial_number.Location = new Point(67, 10);
            this.serial_number.Name = "serial_number";
            this.serial_number.ReadOnly = true;
            this.serial_number.Size = new Size(83, 23);
            this.serial_number.TabIndex = 16;
            this.serial_number.TextAlign = HorizontalAlignment.Center;
            // 
            // FrmEth
            // 
            this.FrmEth.Controls.Add(this.CmdConnect);
            this.FrmEth.Controls.Add(this.CmdPing);
            this.FrmEth.Controls.Add(this.label4);
            this.FrmEth.Controls.Add(this.IP_Address);
            this.FrmEth.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.FrmEth.Location = new Point(592, 51);
            this.FrmEth.Name = "FrmEth";
            this.FrmEth.Size = new Size(169, 87);
            this.FrmEth.TabIndex = 15;
            this.FrmEth.TabStop = false;
            this.FrmEth.Text = "Ethernet";
            // 
            // CmdConnect
            // 
            this.CmdConnect.BackColor = SystemColors.ControlDark;
            this.CmdConnect.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.CmdConnect.Location = new Point(82, 58);
            this.CmdConnect.Name = "CmdConnect";
            this.CmdConnect.Size = new Size(81, 22);
            this.CmdConnect.TabIndex = 22;
            this.CmdConnect.Text = "Connect";
            this.CmdConnect.UseVisualStyleBackColor = false;
            this.CmdConnect.Click += new System.EventHandler(this.CmdConnect_Click);
            // 
            // CmdPing
            // 
            this.CmdPing.BackColor = SystemColors.ControlDark;
            this.CmdPing.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.CmdPing.Location = new Point(6, 58);
            this.CmdPing.Name = "CmdPing";
            this.CmdPing.Size = new Size(70, 22);
            this.CmdPing.TabIndex = 21;
            this.CmdPing.Text = "Ping";
            this.CmdPing.UseVisualStyleBackColor = false;
            this.CmdPing.Click += new System.EventHandler(this.CmdPing_Click);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new Font("Microsoft Sans Serif", 6.5F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.label4.Location = new Point(46, 15);
            this.label4.Name = "label4";
            this.label4.Size = new Size(61, 12);
            this.label4.TabIndex = 18;
            this.label4.Text = "IP Address";
            // 
            // IP_Address
            // 
            this.IP_Address.Font = new Font("Comic Sans MS", 11.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.IP_Address.Location = new Point(6, 30);
            this.IP_Address.Name = "IP_Address";
            this.IP_Address.Size = new Size(156, 28);
            this.IP_Address.TabIndex = 17;
            this.IP_Address.TextAlign = HorizontalAlignment.Center;
            // 
            // FrmOperation
            // 
            this.FrmOperation.Controls.Add(this.CmdPath);
            this.FrmOperation.Controls.Add(this.Cmd_Logo_Test);
            this.FrmOperation.Controls.Add(this.CmdOther);
            this.FrmOperation.Controls.Add(this.CmdTTF);
            this.FrmOperation.Controls.Add(this.CmdGraph);
            this.FrmOperation.Controls.Add(this.CmdClrDls);
            this.FrmOperation.Controls.Add(this.CmdValue);
            this.FrmOperation.Controls.Add(this.CmdText);
            this.FrmOperation.Controls.Add(this.CmdPCLTT);
            this.FrmOperation.Controls.Add(this.CmdFGLTT);
            this.FrmOperation.Controls.Add(this.CmdPCLFF);
            this.FrmOperation.Controls.Add(this.CmdFGLFF);
            this.FrmOperation.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.FrmOperation.Location = new Point(14, 144);
            this.FrmOperation.Name = "FrmOperation";
            this.FrmOperation.Size = new Size(747, 102);
            this.FrmOperation.TabIndex = 45;
            this.FrmOperation.TabStop = false;
            this.FrmOperation.Text = "Printer Operation";
            // 
            // CmdPath
            // 
            this.CmdPath.BackColor = SystemColors.ControlDark;
            this.CmdPath.Location = new Point(574, 63);
            this.CmdPath.Name = "CmdPath";
            this.CmdPath.Size = new Size(140, 25);
            this.CmdPath.TabIndex = 11;
            this.CmdPath.Text = "Set Path";
            this.CmdPath.UseVisualStyleBackColor = false;
            this.CmdPath.Click += new System.EventHandler(this.CmdPath_Click);
            // 
            // Cmd_Logo_Test
            // 
            this.Cmd_Logo_Test.BackColor = SystemColors.ControlDark;
            this.Cmd_Logo_Test.Location = new Point(206, 63);
            this.Cmd_Logo_Test.Name = "Cmd_Logo_Test";
            this.Cmd_Logo_Test.Size = new Size(140, 25);
            this.Cmd_Logo_Test.TabIndex = 58;
            this.Cmd_Logo_Test.Text = "Download Logo Test";
            this.Cmd_Logo_Test.UseVisualStyleBackColor = false;
            this.Cmd_Logo_Test.Click += new System.EventHandler(this.Cmd_Logo_Test_Click);
            // 
            // CmdOther
            // 
            this.CmdOther.BackColor = SystemColors.ControlDark;
            this.CmdOther.Location = new Point(574, 39);
            this.CmdOther.Name = "CmdOther";
            this.CmdOther.Size = new Size(140, 25);
            this.CmdOther.TabIndex = 9;
            this.CmdOther.Text = "Download Other Files";
            this.CmdOther.UseVisualStyleBackColor = false;
            this.CmdOther.Click += new System.EventHandler(this.CmdOther_Click);
            // 
            // CmdTTF
            // 
            this.CmdTTF.BackColor = SystemColors.ControlDark;
            this.CmdTTF.Location = new Point(574, 15);
            this.CmdTTF.Name = "CmdTTF";
            this.CmdTTF.Size = new Size(140, 25);
            this.CmdTTF.TabIndex = 8;
            this.CmdTTF.Text = "Download TTF Files";
            this.CmdTTF.UseVisualStyleBackColor = false;
            this.CmdTTF.Click += new System.EventHandler(this.CmdTTF_Click);
            // 
            // CmdGraph
            // 
            this.CmdGraph.BackColor = SystemColors.ControlDark;
            this.CmdGraph.Location = new Point(386, 63);
            this.CmdGraph.Name = "CmdGraph";
            this.CmdGraph.Size = new Size(140, 25);
            this.CmdGraph.TabIndex = 7;
            this.CmdGraph.Text = "Graphics";
            this.CmdGraph.UseVisualStyleBackColor = false;
            this.CmdGraph.Click += new System.EventHandler(this.CmdGraph_Click);
            // 
            // CmdClrDls
            // 
            this.CmdClrDls.BackColor = SystemColors.ControlDark;
            this.CmdClrDls.Location = new Point(386, 39);
            this.CmdClrDls.Name = "CmdClrDls";
            this.CmdClrDls.Size = new Size(140, 25);
            this.CmdClrDls.TabIndex = 6;
            this.CmdClrDls.Text = "Clr Download Space";
            this.CmdClrDls.UseVisualStyleBackColor = false;
            this.CmdClrDls.Click += new System.EventHandler(this.CmdClrDls_Click);
            // 
            // CmdValue
            // 
            this.CmdValue.BackColor = SystemColors.ControlDark;
            this.CmdValue.Location = new Point(386, 15);
            this.CmdValue.Name = "CmdValue";
            this.CmdValue.Size = new Size(140, 25);
            this.CmdValue.TabIndex = 5;
            this.CmdValue.Text = "Send ASCII Value";
            this.CmdValue.UseVisualStyleBackColor = false;
            this.CmdValue.Click += new System.EventHandler(this.CmdValue_Click);
            // 
            // CmdText
            // 
            this.CmdText.BackColor = SystemColors.ControlDark;
            this.CmdText.Location = new Point(22, 63);
            this.CmdText.Name = "CmdText";
            this.CmdText.Size = new Size(140, 25);
            this.CmdText.TabIndex = 4;
            this.CmdText.Text = "Send Text";
            this.CmdText.UseVisualStyleBackColor = false;
            this.CmdText.Click += new System.EventHandler(this.CmdText_Click);
            // 
            // CmdPCLTT
            // 
            this.CmdPCLTT.BackColor = Color.Yellow;
            this.CmdPCLTT.Location = new Point(206, 15);
            this.CmdPCLTT.Name = "CmdPCLTT";
            this.CmdPCLTT.Size = new Size(140, 25);
            this.CmdPCLTT.TabIndex = 3;
            this.CmdPCLTT.Text = "PCL Test Ticket";
            this.CmdPCLTT.UseVisualStyleBackColor = false;
            this.CmdPCLTT.Click += new System.EventHandler(this.CmdPCLTT_Click);
            // 
            // CmdFGLTT
            // 
            this.CmdFGLTT.BackColor = Color.Yellow;
            this.CmdFGLTT.Location = new Point(23, 15);
            this.CmdFGLTT.Name = "CmdFGLTT";
            this.CmdFGLTT.Size = new Size(140, 25);
            this.CmdFGLTT.TabIndex = 2;
            this.CmdFGLTT.Text = "FGL Test Ticket";
            this.CmdFGLTT.UseVisualStyleBackColor = false;
            this.CmdFGLTT.Click += new System.EventHandler(this.CmdFGLTT_Click);
            // 
            // CmdPCLFF
            // 
            this.CmdPCLFF.BackColor = SystemColors.ControlDark;
            this.CmdPCLFF.Location = new Point(206, 39);
            this.CmdPCLFF.Name = "CmdPCLFF";
            this.CmdPCLFF.Size = new Size(140, 25);
            this.CmdPCLFF.TabIndex = 1;
            this.CmdPCLFF.Text = "PCL Form Feed";
            this.CmdPCLFF.UseVisualStyleBackColor = false;
            this.CmdPCLFF.Click += new System.EventHandler(this.CmdPCLFF_Click);
            // 
            // CmdFGLFF
            // 
            this.CmdFGLFF.BackColor = SystemColors.ControlDark;
            this.CmdFGLFF.Location = new Point(23, 39);
            this.CmdFGLFF.Name = "CmdFGLFF";
            this.CmdFGLFF.Size = new Size(140, 25);
            this.CmdFGLFF.TabIndex = 0;
            this.CmdFGLFF.Text = "FGL Form Feed";
            this.CmdFGLFF.UseVisualStyleBackColor = false;
            this.CmdFGLFF.Click += new System.EventHandler(this.CmdFGLFF_Click);
            // 
            // CmdRead
            // 
            this.CmdRead.BackColor = SystemColors.ControlDark;
            this.CmdRead.Location = new Point(7, 19);
            this.CmdRead.Name = "CmdRead";
            this.CmdRead.Size = new Size(126, 25);
            this.CmdRead.TabIndex = 10;
            this.CmdRead.Text = "Read Status";
            this.CmdRead.UseVisualStyleBackColor = false;
            this.CmdRead.Click += new System.EventHandler(this.CmdRead_Click);
            // 
            // FrmMessage
            // 
            this.FrmMessage.Controls.Add(this.lstResult);
            this.FrmMessage.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.FrmMessage.Location = new Point(12, 280);
            this.FrmMessage.Name = "FrmMessage";
            this.FrmMessage.Size = new Size(746, 337);
            this.FrmMessage.TabIndex = 48;
            this.FrmMessage.TabStop = false;
            this.FrmMessage.Text = "Messages";
            // 
            // lstResult
            // 
            this.lstResult.Font = new Font("Comic Sans MS", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.lstResult.FormattingEnabled = true;
            this.lstResult.ItemHeight = 15;
            this.lstResult.Location = new Point(6, 13);
            this.lstResult.Name = "lstResult";
            this.lstResult.Size = new Size(729, 319);
            this.lstResult.TabIndex = 40;
            // 
            // FrmParallel
            // 
            this.FrmParallel.BackColor = Color.FromArgb(192, 192, 255);
            this.FrmParallel.Controls.Add(this.FrmStatus);
            this.FrmParallel.Controls.Add(this.CmdRead);
            this.FrmParallel.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.FrmParallel.Location = new Point(220, 51);
            this.FrmParallel.Name = "FrmParallel";
            this.FrmParallel.Size = new Size(139, 87);
            this.FrmParallel.TabIndex = 57;
            this.FrmParallel.TabStop = false;
            this.FrmParallel.Text = "Parallel";
            // 
            // FrmSerial
            // 
            this.FrmSerial.Controls.Add(this.TxtBits);
            this.FrmSerial.Controls.Add(this.TxtParity);
            this.FrmSerial.Controls.Add(this.TxtBaud);
            this.FrmSerial.Controls.Add(this.LblSer);
            this.FrmSerial.Controls.Add(this.ShpRTS);
            this.FrmSerial.Controls.Add(this.ShpCD);
            this.FrmSerial.Controls.Add(this.ShpRD);
            this.FrmSerial.Controls.Add(this.ShpTD);
            this.FrmSerial.Controls.Add(this.ShpDTR);
            this.FrmSerial.Controls.Add(this.ShpDSR);
            this.FrmSerial.Controls.Add(this.ShpCTS);
            this.FrmSerial.Controls.Add(this.LblRTS);
            this.FrmSerial.Controls.Add(this.LblCD);
            this.FrmSerial.Controls.Add(this.LblRD);
            this.FrmSerial.Controls.Add(this.LblDSR);
            this.FrmSerial.Controls.Add(this.LblDTR);
            this.FrmSerial.Controls.Add(this.LblTD);
            this.FrmSerial.Controls.Add(this.LblCTS);
            this.FrmSerial.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.FrmSerial.Location = new Point(14, 51);
            this.FrmSerial.Name = "FrmSerial";
            this.FrmSerial.Size = new Size(172, 87);
            this.FrmSerial.TabIndex = 58;
            this.FrmSerial.TabStop = false;
            this.FrmSerial.Text = "Serial";
            // 
            // TxtBits
            // 
            this.TxtBits.Enabled = false;
            this.TxtBits.Location = new Point(143, 30);
            this.TxtBits.Name = "TxtBits";
            this.TxtBits.Size = new Size(19, 20);
            this.TxtBits.TabIndex = 57;
            // 
            // TxtParity
            // 
            this.TxtParity.Enabled = false;
            this.TxtParity.Location = new Point(94, 30);
            this.TxtParity.Name = "TxtParity";
            this.TxtParity.Size = new Size(36, 20);
            this.TxtParity.TabIndex = 56;
            // 
            // TxtBaud
            // 
            this.TxtBaud.Enabled = false;
            this.TxtBaud.Location = new Point(7, 30);
            this.TxtBaud.Name = "TxtBaud";
            this.TxtBaud.Size = new Size(77, 20);
            this.TxtBaud.TabIndex = 55;
            // 
            // LblSer
            // 
            this.LblSer.AutoSize = true;
            this.LblSer.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.LblSer.Location = new Point(6, 16);
            this.LblSer.Name = "LblSer";
            this.LblSer.Size = new Size(157, 13);
            this.LblSer.TabIndex = 54;
            this.LblSer.Text = "Baud               Parity   DB";
            // 
            // ShpRTS
            // 
            this.ShpRTS.BackColor = Color.Red;
            this.ShpRTS.Font = new Font("Microsoft Sans Serif", 2.5F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.ShpRTS.Location = new Point(151, 59);
            this.ShpRTS.Name = "ShpRTS";
            this.ShpRTS.ReadOnly = true;
            this.ShpRTS.Size = new Size(10, 11);
            this.ShpRTS.TabIndex = 53;
            // 
            // ShpCD
            // 
            this.ShpCD.BackColor = Color.Red;
            this.ShpCD.Font = new Font("Microsoft Sans Serif", 2.5F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.ShpCD.Location = new Point(116, 71);
            this.ShpCD.Name = "ShpCD";
            this.ShpCD.ReadOnly = true;
            this.ShpCD.Size = new Size(10, 11);
            this.ShpCD.TabIndex = 52;
            // 
            // ShpRD
            // 
            this.ShpRD.BackColor = Color.Red;
            this.ShpRD.Font = new Font("Microsoft Sans Serif", 2.5F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.ShpRD.Location = new Point(74, 71);
            this.ShpRD.Name = "ShpRD";
            this.ShpRD.ReadOnly = true;
            this.ShpRD.Size = new Size(10, 11);
            this.ShpRD.TabIndex = 51;
            // 
            // ShpTD
            // 
            this.ShpTD.BackColor = Color.Red;
            this.ShpTD.Font = new Font("Microsoft Sans Serif", 2.5F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.ShpTD.Location = new Point(35, 71);
            this.ShpTD.Name = "ShpTD";
            this.ShpTD.ReadOnly = true;
            this.ShpTD.Size = new Size(10, 11);
            this.ShpTD.TabIndex = 50;
            // 
            // ShpDTR
            // 
            this.ShpDTR.BackColor = Color.Red;
            this.ShpDTR.Font = new Font("Microsoft Sans Serif", 2.5F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.ShpDTR.Location = new Point(116, 59);
            this.ShpDTR.Name = "ShpDTR";
            this.ShpDTR.ReadOnly = true;
            this.ShpDTR.Size = new Size(10, 11);
            this.ShpDTR.TabIndex = 49;
            // 
            // ShpDSR
            // 
            this.ShpDSR.BackColor = Color.Red;
            this.ShpDSR.Font = new Font("Microsoft Sans Serif", 2.5F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.ShpDSR.Location = new Point(75, 59);
            this.ShpDSR.Name = "ShpDSR";
            this.ShpDSR.ReadOnly = true;
            this.ShpDSR.Size = new Size(10, 11);
            this.ShpDSR.TabIndex = 48;
            // 
            // ShpCTS
            // 
            this.ShpCTS.BackColor = Color.Red;
            this.ShpCTS.Font = new Font("Microsoft Sans Serif", 2.5F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.ShpCTS.Location = new Point(34, 58);
            this.ShpCTS.Name = "ShpCTS";
            this.ShpCTS.ReadOnly = true;
            this.ShpCTS.Size = new Size(10, 11);
            this.ShpCTS.TabIndex = 47;
            // 
            // LblRTS
            // 
            this.LblRTS.AutoSize = true;
            this.LblRTS.Font = new Font("Microsoft Sans Serif", 6.5F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.LblRTS.Location = new Point(128, 58);
            this.LblRTS.Name = "LblRTS";
            this.LblRTS.Size = new Size(23, 12);
            this.LblRTS.TabIndex = 46;
            this.LblRTS.Text = "RTS";
            // 
            // LblCD
            // 
            this.LblCD.AutoSize = true;
            this.LblCD.Font = new Font("Microsoft Sans Serif", 6.5F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.LblCD.Location = new Point(97, 70);
            this.LblCD.Name = "LblCD";
            this.LblCD.Size = new Size(19, 12);
            this.LblCD.TabIndex = 45;
            this.LblCD.Text = "CD";
            // 
            // LblRD
            // 
            this.LblRD.AutoSize = true;
            this.LblRD.Font = new Font("Microsoft Sans Serif", 6.5F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.LblRD.Location = new Point(56, 70);
            this.LblRD.Name = "LblRD";
            this.LblRD.Size = new Size(19, 12);
            this.LblRD.TabIndex = 44;
            this.LblRD.Text = "RD";
            // 
            // LblDSR
            // 
            this.LblDSR.AutoSize = true;
            this.LblDSR.Font = new Font("Microsoft Sans Serif", 6.5F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.LblDSR.Location = new Point(50, 58);
            this.LblDSR.Name = "LblDSR";
            this.LblDSR.Size = new Size(25, 12);
            this.LblDSR.TabIndex = 43;
            this.LblDSR.Text = "DSR";
            // 
            // LblDTR
            // 
            this.LblDTR.AutoSize = true;
            this.LblDTR.Font = new Font("Microsoft Sans Serif", 6.5F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.LblDTR.Location = new Point(92, 58);
            this.LblDTR.Name = "LblDTR";
            this.LblDTR.Size = new Size(24, 12);
            this.LblDTR.TabIndex = 42;
            this.LblDTR.Text = "DTR";
            // 
            // LblTD
            // 
            this.LblTD.AutoSize = true;
            this.LblTD.Font = new Font("Microsoft Sans Serif", 6.5F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.LblTD.Location = new Point(17, 70);
            this.LblTD.Name = "LblTD";
            this.LblTD.Size = new Size(17, 12);
            this.LblTD.TabIndex = 41;
            this.LblTD.Text = "TD";
            // 
            // LblCTS
            // 
            this.LblCTS.AutoSize = true;
            this.LblCTS.Font = new Font("Microsoft Sans Serif", 6.5F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.LblCTS.Location = new Point(11, 57);
            this.LblCTS.Name = "LblCTS";
            this.LblCTS.Size = new Size(23, 12);
            this.LblCTS.TabIndex = 40;
            this.LblCTS.Text = "CTS";
            // 
            // FrmLinks
            // 
            this.FrmLinks.Controls.Add(this.LnkQuavelor1);
            this.FrmLinks.Controls.Add(this.LnkQuavelor3);
            this.FrmLinks.Controls.Add(this.LnkQuavelor2);
            this.FrmLinks.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.FrmLinks.Location = new Point(12, 688);
            this.FrmLinks.Name = "FrmLinks";
            this.FrmLinks.Size = new Size(746, 45);
            this.FrmLinks.TabIndex = 61;
            this.FrmLinks.TabStop = false;
            this.FrmLinks.Text = "Important Links";
            // 
            // LnkQuavelor1
            // 
            this.LnkQuavelor1.AutoSize = true;
            this.LnkQuavelor1.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.LnkQuavelor1.Location = new Point(8, 16);
            this.LnkQuavelor1.Name = "LnkQuavelor1";
            this.LnkQuavelor1.Size = new Size(201, 20);
            this.LnkQuavelor1.TabIndex = 49;
            this.LnkQuavelor1.TabStop = true;
            this.LnkQuavelor1.Text = "Quavelor Systems Web Site";
            this.LnkQuavelor1.LinkClicked += new LinkLabelLinkClickedEventHandler(this.LnkQuavelor1_LinkClicked);
            // 
            // LnkQuavelor3
            // 
            this.LnkQuavelor3.AutoSize = true;
            this.LnkQuavelor3.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.LnkQuavelor3.Location = new Point(244, 16);
            this.LnkQuavelor3.Name = "LnkQuavelor3";
            this.LnkQuavelor3.Size = new Size(258, 20);
            this.LnkQuavelor3.TabIndex = 59;
            this.LnkQuavelor3.TabStop = true;
            this.LnkQuavelor3.Text = "Current FGL Programing Guide";
            this.LnkQuavelor3.LinkClicked += new LinkLabelLinkClickedEventHandler(this.LnkQuavelor3_LinkClicked);
            // 
            // LnkQuavelor2
            // 
            this.LnkQuavelor2.AutoSize = true;
            this.LnkQuavelor2.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.LnkQuavelor2.Location = new Point(533, 16);
            this.LnkQuavelor2.Name = "LnkQuavelor2";
            this.LnkQuavelor2.Size = new Size(205, 20);
            this.LnkQuavelor2.TabIndex = 50;
            this.LnkQuavelor2.TabStop = true;
            this.LnkQuavelor2.Text = "OnlineTechnical Support";
            this.LnkQuavelor2.LinkClicked += new LinkLabelLinkClickedEventHandler(this.LnkQuavelor2_LinkClicked);
            // 
            // Error
            // 
            this.Error.Font = new Font("Comic Sans MS", 9F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.Error.Location = new Point(794, 672);
            this.Error.Name = "Error";
            this.Error.Size = new Size(49, 24);
            this.Error.TabIndex = 107;
            this.Error.TextAlign = HorizontalAlignment.Center;
            this.Error.Visible = false;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Font = new Font("Comic Sans MS", 9F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.label11.Location = new Point(799, 657);
            this.label11.Margin = new Padding(4, 0, 4, 0);
            this.label11.Name = "label11";
            this.label11.Size = new Size(40, 16);
            this.label11.TabIndex = 106;
            this.label11.Text = "Error";
            this.label11.Visible = false;
            // 
            // Paused
            // 
            this.Paused.Font = new Font("Comic Sans MS", 9F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.Paused.Location = new Point(789, 629);
            this.Paused.Name = "Paused";
            this.Paused.Size = new Size(49, 24);
            this.Paused.TabIndex = 105;
            this.Paused.TextAlign = HorizontalAlignment.Center;
            this.Paused.Visible = false;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Font = new Font("Comic Sans MS", 9F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.label10.Location = new Point(791, 614);
            this.label10.Margin = new Padding(4, 0, 4, 0);
            this.label10.Name = "label10";
            this.label10.Size = new Size(47, 16);
            this.label10.TabIndex = 104;
            this.label10.Text = "Paused";
            this.label10.Visible = false;
            // 
            // MonitorBox
            // 
            this.MonitorBox.Controls.Add(this.MonNo);
            this.MonitorBox.Controls.Add(this.MonYes);
            this.MonitorBox.Enabled = false;
            this.MonitorBox.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.MonitorBox.Location = new Point(301, 641);
            this.MonitorBox.Name = "MonitorBox";
            this.MonitorBox.Size = new Size(169, 40);
            this.MonitorBox.TabIndex = 103;
            this.MonitorBox.TabStop = false;
            this.MonitorBox.Text = "Monitor System Status";
            // 
            // MonNo
            // 
            this.MonNo.AutoSize = true;
            this.MonNo.Checked = true;
            this.MonNo.Font = new Font("Comic Sans MS", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.MonNo.Location = new Point(115, 14);
            this.MonNo.Name = "MonNo";
            this.MonNo.Size = new Size(41, 20);
            this.MonNo.TabIndex = 15;
            this.MonNo.TabStop = true;
            this.MonNo.Text = "No";
            this.MonNo.UseVisualStyleBackColor = true;
            this.MonNo.CheckedChanged += new System.EventHandler(this.MonNo_CheckedChanged);
            // 
            // MonYes
            // 
            this.MonYes.AutoSize = true;
            this.MonYes.Font = new Font("Comic Sans MS", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.MonYes.Location = new Point(27, 16);
            this.MonYes.Name = "MonYes";
            this.MonYes.Size = new Size(44, 20);
            this.MonYes.TabIndex = 14;
            this.MonYes.Text = "Yes";
            this.MonYes.UseVisualStyleBackColor = true;
            this.MonYes.CheckedChanged += new System.EventHandler(this.MonYes_CheckedChanged);
            // 
            // Printing
            // 
            this.Printing.Font = new Font("Comic Sans MS", 9F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.Printing.Location = new Point(787, 588);
            this.Printing.Name = "Printing";
            this.Printing.Size = new Size(49, 24);
            this.Printing.TabIndex = 102;
            this.Printing.TextAlign = HorizontalAlignment.Center;
            this.Printing.Visible = false;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Font = new Font("Comic Sans MS", 9F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.label9.Location = new Point(786, 573);
            this.label9.Margin = new Padding(4, 0, 4, 0);
            this.label9.Name = "label9";
            this.label9.Size = new Size(50, 16);
            this.label9.TabIndex = 101;
            this.label9.Text = "Printing";
            this.label9.Visible = false;
            // 
            // Offline
            // 
            this.Offline.Font = new Font("Comic Sans MS", 9F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.Offline.Location = new Point(197, 29);
            this.Offline.Name = "Offline";
            this.Offline.Size = new Size(49, 24);
            this.Offline.TabIndex = 100;
            this.Offline.TextAlign = HorizontalAlignment.Center;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Font = new Font("Comic Sans MS", 9F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.label8.Location = new Point(197, 14);
            this.label8.Margin = new Padding(4, 0, 4, 0);
            this.label8.Name = "label8";
            this.label8.Size = new Size(49, 16);
            this.label8.TabIndex = 99;
            this.label8.Text = "Offline";
            // 
            // Out
            // 
            this.Out.Font = new Font("Comic Sans MS", 9F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.Out.Location = new Point(134, 29);
            this.Out.Name = "Out";
            this.Out.Size = new Size(49, 24);
            this.Out.TabIndex = 98;
            this.Out.TextAlign = HorizontalAlignment.Center;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = new Font("Comic Sans MS", 9F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.label7.Location = new Point(113, 14);
            this.label7.Margin = new Padding(4, 0, 4, 0);
            this.label7.Name = "label7";
            this.label7.Size = new Size(84, 16);
            this.label7.TabIndex = 97;
            this.label7.Text = "Out of Stock";
            // 
            // Jam
            // 
            this.Jam.Font = new Font("Comic Sans MS", 9F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.Jam.Location = new Point(69, 29);
            this.Jam.Name = "Jam";
            this.Jam.Size = new Size(49, 24);
            this.Jam.TabIndex = 96;
            this.Jam.TextAlign = HorizontalAlignment.Center;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new Font("Comic Sans MS", 9F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.label6.Location = new Point(75, 14);
            this.label6.Margin = new Padding(4, 0, 4, 0);
            this.label6.Name = "label6";
            this.label6.Size = new Size(32, 16);
            this.label6.TabIndex = 95;
            this.label6.Text = "Jam";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new Font("Comic Sans MS", 9F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.label5.Location = new Point(15, 14);
            this.label5.Margin = new Padding(4, 0, 4, 0);
            this.label5.Name = "label5";
            this.label5.Size = new Size(44, 16);
            this.label5.TabIndex = 94;
            this.label5.Text = "Ready";
            // 
            // Ready
            // 
            this.Ready.Font = new Font("Comic Sans MS", 9F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.Ready.Location = new Point(12, 29);
            this.Ready.Name = "Ready";
            this.Ready.Size = new Size(49, 24);
            this.Ready.TabIndex = 93;
            this.Ready.TextAlign = HorizontalAlignment.Center;
            // 
            // number_of_tickets
            // 
            this.number_of_tickets.Location = new Point(136, 254);
            this.number_of_tickets.Name = "number_of_tickets";
            this.number_of_tickets.Size = new Size(52, 20);
            this.number_of_tickets.TabIndex = 109;
            this.number_of_tickets.Text = "1";
            this.number_of_tickets.TextAlign = HorizontalAlignment.Center;
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Font = new Font("Comic Sans MS", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.label12.Location = new Point(18, 257);
            this.label12.Name = "label12";
            this.label12.Size = new Size(110, 16);
            this.label12.TabIndex = 108;
            this.label12.Text = "# Of Test Tickets";
            // 
            // Info2Status
            // 
            this.Info2Status.Font = new Font("Comic Sans MS", 9F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.Info2Status.Location = new Point(790, 700);
            this.Info2Status.Name = "Info2Status";
            this.Info2Status.Size = new Size(49, 24);
            this.Info2Status.TabIndex = 111;
            this.Info2Status.TextAlign = HorizontalAlignment.Center;
            this.Info2Status.Visible = false;
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Font = new Font("Comic Sans MS", 9F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.label13.Location = new Point(773, 685);
            this.label13.Margin = new Padding(4, 0, 4, 0);
            this.label13.Name = "label13";
            this.label13.Size = new Size(89, 16);
            this.label13.TabIndex = 110;
            this.label13.Text = "Info 2 Status";
            this.label13.Visible = false;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.Jam);
            this.groupBox1.Controls.Add(this.Ready);
            this.groupBox1.Controls.Add(this.label5);
            this.groupBox1.Controls.Add(this.label6);
            this.groupBox1.Controls.Add(this.label7);
            this.groupBox1.Controls.Add(this.Out);
            this.groupBox1.Controls.Add(this.label8);
            this.groupBox1.Controls.Add(this.Offline);
            this.groupBox1.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.groupBox1.Location = new Point(12, 623);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new Size(262, 59);
            this.groupBox1.TabIndex = 112;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Printer Info 6 dwStatus";
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.Jam2);
            this.groupBox2.Controls.Add(this.Ready2);
            this.groupBox2.Controls.Add(this.label14);
            this.groupBox2.Controls.Add(this.label15);
            this.groupBox2.Controls.Add(this.label16);
            this.groupBox2.Controls.Add(this.Out2);
            this.groupBox2.Controls.Add(this.label17);
            this.groupBox2.Controls.Add(this.Offline2);
            this.groupBox2.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.groupBox2.Location = new Point(495, 623);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new Size(262, 59);
            this.groupBox2.TabIndex = 113;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Printer Info 2 Status";
            // 
            // Jam2
            // 
            this.Jam2.Font = new Font("Comic Sans MS", 9F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.Jam2.Location = new Point(63, 29);
            this.Jam2.Name = "Jam2";
            this.Jam2.Size = new Size(49, 24);
            this.Jam2.TabIndex = 104;
            this.Jam2.TextAlign = HorizontalAlignment.Center;
            // 
            // Ready2
            // 
            this.Ready2.Font = new Font("Comic Sans MS", 9F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.Ready2.Location = new Point(6, 29);
            this.Ready2.Name = "Ready2";
            this.Ready2.Size = new Size(49, 24);
            this.Ready2.TabIndex = 101;
            this.Ready2.TextAlign = HorizontalAlignment.Center;
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Font = new Font("Comic Sans MS", 9F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.label14.Location = new Point(9, 14);
            this.label14.Margin = new Padding(4, 0, 4, 0);
            this.label14.Name = "label14";
            this.label14.Size = new Size(44, 16);
            this.label14.TabIndex = 102;
            this.label14.Text = "Ready";
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Font = new Font("Comic Sans MS", 9F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.label15.Location = new Point(69, 14);
            this.label15.Margin = new Padding(4, 0, 4, 0);
            this.label15.Name = "label15";
            this.label15.Size = new Size(32, 16);
            this.label15.TabIndex = 103;
            this.label15.Text = "Jam";
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Font = new Font("Comic Sans MS", 9F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.label16.Location = new Point(107, 14);
            this.label16.Margin = new Padding(4, 0, 4, 0);
            this.label16.Name = "label16";
            this.label16.Size = new Size(84, 16);
            this.label16.TabIndex = 105;
            this.label16.Text = "Out of Stock";
            // 
            // Out2
            // 
            this.Out2.Font = new Font("Comic Sans MS", 9F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.Out2.Location = new Point(128, 29);
            this.Out2.Name = "Out2";
            this.Out2.Size = new Size(49, 24);
            this.Out2.TabIndex = 106;
            this.Out2.TextAlign = HorizontalAlignment.Center;
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Font = new Font("Comic Sans MS", 9F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.label17.Location = new Point(191, 14);
            this.label17.Margin = new Padding(4, 0, 4, 0);
            this.label17.Name = "label17";
            this.label17.Size = new Size(49, 16);
            this.label17.TabIndex = 107;
            this.label17.Text = "Offline";
            // 
            // Offline2
            // 
            this.Offline2.Font = new Font("Comic Sans MS", 9F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.Offline2.Location = new Point(191, 29);
            this.Offline2.Name = "Offline2";
            this.Offline2.Size = new Size(49, 24);
            this.Offline2.TabIndex = 108;
            this.Offline2.TextAlign = HorizontalAlignment.Center;
            // 
            // i6status
            // 
            this.i6status.Font = new Font("Comic Sans MS", 6F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.i6status.Location = new Point(280, 621);
            this.i6status.Name = "i6status";
            this.i6status.Size = new Size(79, 19);
            this.i6status.TabIndex = 114;
            this.i6status.TextAlign = HorizontalAlignment.Center;
            this.i6status.Visible = false;
            // 
            // i2status
            // 
            this.i2status.Font = new Font("Comic Sans MS", 6F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.i2status.Location = new Point(402, 621);
            this.i2status.Name = "i2status";
            this.i2status.Size = new Size(87, 19);
            this.i2status.TabIndex = 115;
            this.i2status.TextAlign = HorizontalAlignment.Center;
            this.i2status.Visible = false;
            // 
            // CmdS2
            // 
            this.CmdS2.BackColor = SystemColors.ControlDark;
            this.CmdS2.ContextMenuStrip = this.contextMenuHelp;
            this.CmdS2.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.CmdS2.Location = new Point(255, 254);
            this.CmdS2.Name = "CmdS2";
            this.CmdS2.Size = new Size(55, 22);
            this.CmdS2.TabIndex = 116;
            this.CmdS2.Text = "<S2>";
            this.CmdS2.UseVisualStyleBackColor = false;
            this.CmdS2.Click += new System.EventHandler(this.CmdS2_Click);
            // 
            // CmdS1
            // 
            this.CmdS1.BackColor = SystemColors.ControlDark;
            this.CmdS1.ContextMenuStrip = this.contextMenuHelp;
            this.CmdS1.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.CmdS1.Location = new Point(194, 254);
            this.CmdS1.Name = "CmdS1";
            this.CmdS1.Size = new Size(55, 22);
            this.CmdS1.TabIndex = 117;
            this.CmdS1.Text = "<S1>";
            this.CmdS1.UseVisualStyleBackColor = false;
            this.CmdS1.Click += new System.EventHandler(this.CmdS1_Click);
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.AROff);
            this.groupBox3.Controls.Add(this.AROn);
            this.groupBox3.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.groupBox3.Location = new Point(448, 246);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new Size(110, 30);
            this.groupBox3.TabIndex = 118;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "AutoRead";
            // 
            // AROff
            // 
            this.AROff.AutoSize = true;
            this.AROff.Checked = true;
            this.AROff.Location = new Point(54, 11);
            this.AROff.Name = "AROff";
            this.AROff.Size = new Size(42, 17);
            this.AROff.TabIndex = 14;
            this.AROff.TabStop = true;
            this.AROff.Text = "Off";
            this.AROff.UseVisualStyleBackColor = true;
            this.AROff.CheckedChanged += new System.EventHandler(this.AROff_CheckedChanged);
            // 
            // AROn
            // 
            this.AROn.AutoSize = true;
            this.AROn.Location = new Point(6, 11);
            this.AROn.Name = "AROn";
            this.AROn.Size = new Size(41, 17);
            this.AROn.TabIndex = 14;
            this.AROn.Text = "On";
            this.AROn.UseVisualStyleBackColor = true;
            this.AROn.CheckedChanged += new System.EventHandler(this.AROn_CheckedChanged);
            // 
            // ReadButton
            // 
            this.ReadButton.BackColor = SystemColors.ControlDark;
            this.ReadButton.ContextMenuStrip = this.contextMenuHelp;
            this.ReadButton.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.ReadButton.Location = new Point(573, 252);
            this.ReadButton.Name = "ReadButton";
            this.ReadButton.Size = new Size(69, 22);
            this.ReadButton.TabIndex = 119;
            this.ReadButton.Text = "Read";
            this.ReadButton.UseVisualStyleBackColor = false;
            this.ReadButton.Click += new System.EventHandler(this.ReadButton_Click);
            // 
            // FrmQuavelor
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.FromArgb(192, 192, 255);
            this.ClientSize = new Size(771, 736);
            this.Controls.Add(this.ReadButton);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.CmdS1);
            this.Controls.Add(this.CmdS2);
            this.Controls.Add(this.i2status);
            this.Controls.Add(this.i6status);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.Info2Status);
            this.Controls.Add(this.label13);
            this.Controls.Add(this.number_of_tickets);
            this.Controls.Add(this.label12);
            this.Controls.Add(this.Error);
            this.Controls.Add(this.label11);
            this.Controls.Add(this.Paused);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.MonitorBox);
            this.Controls.Add(this.Printing);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.FrmLinks);
            this.Controls.Add(this.FrmSerial);
            this.Controls.Add(this.FrmParallel);
            this.Controls.Add(this.FrmMessage);
            this.Controls.Add(this.FrmOperation);
            this.Controls.Add(this.FrmEth);
            this.Controls.Add(this.FrmUSB);
            this.Controls.Add(this.FrmSound);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.TxtStatus);
            this.Controls.Add(this.Txtinterface);
            this.Controls.Add(this.Txtready);
            this.Controls.Add(this.LstInterface);
            this.Controls.Add(this.CmdClear);
            this.FormBorderStyle = FormBorderStyle.FixedToolWindow;
            this.Icon = (System.Drawing.Icon)resources.GetObject("$this.Icon");
            this.Name = "FrmQuavelor";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Quavelor Systems C# Sample Code Printer Monitor";
            this.Load += new System.EventHandler(this.FrmQuavelor_Load);
            this.contextMenuHelp.ResumeLayout(false);
            this.FrmSound.ResumeLayout(false);
            this.FrmSound.PerformLayout();
            this.FrmStatus.ResumeLayout(false);
            this.FrmStatus.PerformLayout();
            this.FrmUSB.ResumeLayout(false);
            this.FrmUSB.PerformLayout();
            this.FrmEth.ResumeLayout(false);
            this.FrmEth.PerformLayout();
            this.FrmOperation.ResumeLayout(false);
            this.FrmMessage.ResumeLayout(false);
            this.FrmParallel.ResumeLayout(false);
            this.FrmSerial.ResumeLayout(false);
            this.FrmSerial.PerformLayout();
            this.FrmLinks.ResumeLayout(false);
            this.FrmLinks.PerformLayout();
            this.MonitorBox.ResumeLayout(false);
            this.MonitorBox.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private ComboBox LstInterface;
        private Button CmdClear;
        private TextBox Txtinterface;
        private TextBox Txtready;
        private TextBox TxtStatus;
        private Label label1;
        private Label label2;
        private Label label3;
        private GroupBox FrmSound;
        private RadioButton OptOn;
        private GroupBox FrmStatus;
        private RadioButton OptOff;
        private RadioButton OptNo;
        private RadioButton OptYes;
        private GroupBox FrmUSB;
        private GroupBox FrmEth;
        private Label lblsn;
        private TextBox serial_number;
        private Button CmdScan;
        private Button CmdStatus;
        private Button CmdTime;
        private Button CmdPick;
        private Label label4;
        private TextBox IP_Address;
        private Button CmdConnect;
        private Button CmdPing;
        private GroupBox FrmOperation;
        private Button CmdOther;
        private Button CmdTTF;
        private Button CmdGraph;
        private Button CmdClrDls;
        private Button CmdValue;
        private Button CmdText;
        private Button CmdPCLTT;
        private Button CmdFGLTT;
        private Button CmdPCLFF;
        private Button CmdFGLFF;
        private Button CmdPath;
        private Button CmdRead;
        private GroupBox FrmMessage;
        private ListBox lstResult;
        private ContextMenuStrip contextMenuHelp;
        private ToolStripMenuItem helpToolStripMenuItem;
        private GroupBox FrmParallel;
        private Button Cmd_Logo_Test;
        private GroupBox FrmSerial;
        private TextBox TxtBits;
        private TextBox TxtParity;
        private TextBox TxtBaud;
        private Label LblSer;
        private TextBox ShpRTS;
        private TextBox ShpCD;
        private TextBox ShpRD;
        private TextBox ShpTD;
        private TextBox ShpDTR;
        private TextBox ShpDSR;
        private TextBox ShpCTS;
        private Label LblRTS;
        private Label LblCD;
        private Label LblRD;
        private Label LblDSR;
        private Label LblDTR;
        private Label LblTD;
        private Label LblCTS;
        private GroupBox FrmLinks;
        private LinkLabel LnkQuavelor1;
        private LinkLabel LnkQuavelor3;
        private LinkLabel LnkQuavelor2;
        private TextBox Error;
        private Label label11;
        private TextBox Paused;
        private Label label10;
        private GroupBox MonitorBox;
        public RadioButton MonNo;
        public RadioButton MonYes;
        private TextBox Printing;
        private Label label9;
        private TextBox Offline;
        private Label label8;
        private TextBox Out;
        private Label label7;
        private TextBox Jam;
        private Label label6;
        private Label label5;
        private TextBox Ready;
        private TextBox number_of_tickets;
        private Label label12;
        private TextBox Info2Status;
        private Label label13;
        private GroupBox groupBox1;
        private GroupBox groupBox2;
        private TextBox Jam2;
        private TextBox Ready2;
        private Label label14;
        private Label label15;
        private Label label16;
        private TextBox Out2;
        private Label label17;
        private TextBox Offline2;
        private TextBox i6status;
        private TextBox i2status;
        private Button CmdS2;
        private Button CmdS1;
        private GroupBox groupBox3;
        private RadioButton AROff;
        private RadioButton AROn;
        private Button ReadButton;
    }
}
