namespace customer_interfaces
{
    partial class FrmQuavelor
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        public struct QUAVELOR_HID_PRINTER
        {
            public int Handle;
            public int SerialNumber;
            public int ProductID;
        };

        public static QUAVELOR_HID_PRINTER[] Printer_Table = new QUAVELOR_HID_PRINTER[127];
        public const byte XON = 0x11; /* Decimal value for <XON> 17 */
        public static int QUAVELOR_VID = 0x0A43;
        public const int FGL46_PID = 0x0201;
        public const int HP46_PID = 0x0202;
        public const int FGL44_PID = 0x0101;
        public const int HP44_PID = 0x0102;
        public const int FGL = 1;
        public const int PCL = 0;
        public static string Current_Port;
        public static string Current_Port_Name;
        public string incoming;
        public char[] incoming_char = new char[100];
        public static int choice_index;
        public static int formnum;
        public static bool checking_for_data = true;
        public static int write_timeout = 2000;
        public static int read_timeout = 500;
        public string Logo_ID_Number = "";

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                FrmQuavelor_Unload();
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmQuavelor));
            this.LstInterface = new System.Windows.Forms.ComboBox();
            this.contextMenuHelp = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.helpToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.CmdClear = new System.Windows.Forms.Button();
            this.CmdHelp = new System.Windows.Forms.Button();
            this.Txtinterface = new System.Windows.Forms.TextBox();
            this.Txtready = new System.Windows.Forms.TextBox();
            this.TxtStatus = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.FrmSound = new System.Windows.Forms.GroupBox();
            this.OptOff = new System.Windows.Forms.RadioButton();
            this.OptOn = new System.Windows.Forms.RadioButton();
            this.FrmStatus = new System.Windows.Forms.GroupBox();
            this.OptNo = new System.Windows.Forms.RadioButton();
            this.OptYes = new System.Windows.Forms.RadioButton();
            this.FrmUSB = new System.Windows.Forms.GroupBox();
            this.CmdTime = new System.Windows.Forms.Button();
            this.CmdPick = new System.Windows.Forms.Button();
            this.CmdStatus = new System.Windows.Forms.Button();
            this.CmdScan = new System.Windows.Forms.Button();
            this.lblsn = new System.Windows.Forms.Label();
            this.serial_number = new System.Windows.Forms.TextBox();
            this.FrmEth = new System.Windows.Forms.GroupBox();
            this.CmdConnect = new System.Windows.Forms.Button();
            this.CmdPing = new System.Windows.Forms.Button();
            this.label4 = new System.Windows.Forms.Label();
            this.IP_Address = new System.Windows.Forms.TextBox();
            this.FrmOperation = new System.Windows.Forms.GroupBox();
            this.CmdPath = new System.Windows.Forms.Button();
            this.CmdRead = new System.Windows.Forms.Button();
            this.CmdOther = new System.Windows.Forms.Button();
            this.CmdTTF = new System.Windows.Forms.Button();
            this.CmdGraph = new System.Windows.Forms.Button();
            this.CmdClrDls = new System.Windows.Forms.Button();
            this.CmdValue = new System.Windows.Forms.Button();
            this.CmdText = new System.Windows.Forms.Button();
            this.CmdPCLTT = new System.Windows.Forms.Button();
            this.CmdFGLTT = new System.Windows.Forms.Button();
            this.CmdPCLFF = new System.Windows.Forms.Button();
            this.CmdFGLFF = new System.Windows.Forms.Button();
            this.FrmSerial = new System.Windows.Forms.GroupBox();
            this.TxtBits = new System.Windows.Forms.TextBox();
            this.TxtParity = new System.Windows.Forms.TextBox();
            this.TxtBaud = new System.Windows.Forms.TextBox();
            this.LblSer = new System.Windows.Forms.Label();
            this.ShpRTS = new System.Windows.Forms.TextBox();
            this.ShpCD = new System.Windows.Forms.TextBox();
            this.ShpRD = new System.Windows.Forms.TextBox();
            this.ShpTD = new System.Windows.Forms.TextBox();
            this.ShpDTR = new System.Windows.Forms.TextBox();
            this.ShpDSR = new System.Windows.Forms.TextBox();
            this.ShpCTS = new System.Windows.Forms.TextBox();
            this.LblRTS = new System.Windows.Forms.Label();
            this.LblCD = new System.Windows.Forms.Label();
            this.LblRD = new System.Windows.Forms.Label();
            this.LblDSR = new System.Windows.Forms.Label();
            this.LblDTR = new System.Windows.Forms.Label();
            this.LblTD = new System.Windows.Forms.Label();
            this.LblCTS = new System.Windows.Forms.Label();
            this.FrmConfiguration = new System.Windows.Forms.GroupBox();
            this.CmdWifi = new System.Windows.Forms.Button();
            this.CmdSpHead = new System.Windows.Forms.Button();
            this.CmdSerial = new System.Windows.Forms.Button();
            this.CmdChangeSN = new System.Windows.Forms.Button();
            this.CmdParallel = new System.Windows.Forms.Button();
            this.CmdEthernet = new System.Windows.Forms.Button();
            this.CmdFGLProc = new System.Windows.Forms.Button();
            this.CmdReturnStatus = new System.Windows.Forms.Button();
            this.CmdExpFlash = new System.Windows.Forms.Button();
            this.CmdEstDef = new System.Windows.Forms.Button();
            this.Cmd20 = new System.Windows.Forms.Button();
            this.Cmd40 = new System.Windows.Forms.Button();
            this.CmdFont = new System.Windows.Forms.Button();
            this.CmdFirm = new System.Windows.Forms.Button();
            this.FrmMessage = new System.Windows.Forms.GroupBox();
            this.lstResult = new System.Windows.Forms.ListBox();
            this.LnkQuavelor1 = new System.Windows.Forms.LinkLabel();
            this.LnkQuavelor2 = new System.Windows.Forms.LinkLabel();
            this.button1 = new System.Windows.Forms.Button();
            this.button2 = new System.Windows.Forms.Button();
            this.button3 = new System.Windows.Forms.Button();
            this.button4 = new System.Windows.Forms.Button();
            this.contextMenuHelp.SuspendLayout();
            this.FrmSound.SuspendLayout();
            this.FrmStatus.SuspendLayout();
            this.FrmUSB.SuspendLayout();
            this.FrmEth.SuspendLayout();
            this.FrmOperation.SuspendLayout();
            this.FrmSerial.SuspendLayout();
            this.FrmConfiguration.SuspendLayout();
            this.FrmMessage.SuspendLayout();
            this.SuspendLayout();
            // 
            // LstInterface
            // 
            this.LstInterface.ContextMenuStrip = this.contextMenuHelp;
            this.LstInterface.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LstInterface.FormattingEnabled = true;
            this.LstInterface.Items.AddRange(new object[] {
            "USB - HID Mode",
            "ETHERNET",
            "LPT1",
            "LPT2",
            "LPT3",
            "LPT4",
            "COM1",
            "COM2",
            "COM3",
            "COM4"});
            this.LstInterface.Location = new System.Drawing.Point(14, 24);
            this.LstInterface.Name = "LstInterface";
            this.LstInterface.Size = new System.Drawing.Size(163, 21);
            this.LstInterface.TabIndex = 0;
            this.LstInterface.Tag = "";
            this.LstInterface.Text = "Select Printer Interface";
            this.LstInterface.SelectedIndexChanged += new System.EventHandler(this.LstInterface_SelectedIndexChanged);
            // 
            // contextMenuHelp
            // 
            this.contextMenuHelp.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.helpToolStripMenuItem});
            this.contextMenuHelp.Name = "contextMenuHelp";
            this.contextMenuHelp.Size = new System.Drawing.Size(100, 26);
            this.contextMenuHelp.Text = "Help";
            this.contextMenuHelp.Opening += new System.ComponentModel.CancelEventHandler(this.contextMenuHelp_Opening);
            // 
            // helpToolStripMenuItem
            // 
            this.helpToolStripMenuItem.Name = "helpToolStripMenuItem";
            this.helpToolStripMenuItem.Size = new System.Drawing.Size(99, 22);
            this.helpToolStripMenuItem.Text = "Help";
            this.helpToolStripMenuItem.Click += new System.EventHandler(this.helpToolStripMenuItem_Click);
            // 
            // CmdClear
            // 
            this.CmdClear.BackColor = System.Drawing.SystemColors.ControlDark;
            this.CmdClear.ContextMenuStrip = this.contextMenuHelp;
            this.CmdClear.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.CmdClear.Location = new System.Drawing.Point(255, 609);
            this.CmdClear.Name = "CmdClear";
            this.CmdClear.Size = new System.Drawing.Size(121, 22);
            this.CmdClear.TabIndex = 5;
            this.CmdClear.Text = "Clear Messages";
            this.CmdClear.UseVisualStyleBackColor = false;
            this.CmdClear.Click += new System.EventHandler(this.CmdClear_Click);
            // 
            // CmdHelp
            // 
            this.CmdHelp.BackColor = System.Drawing.SystemColors.ControlDark;
            this.CmdHelp.ContextMenuStrip = this.contextMenuHelp;
            this.CmdHelp.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.CmdHelp.Location = new System.Drawing.Point(15, 1);
            this.CmdHelp.Name = "CmdHelp";
            this.CmdHelp.Size = new System.Drawing.Size(162, 22);
            this.CmdHelp.TabIndex = 2;
            this.CmdHelp.Text = "Help";
            this.CmdHelp.UseVisualStyleBackColor = false;
            this.CmdHelp.Click += new System.EventHandler(this.CmdHelp_Click);
            // 
            // Txtinterface
            // 
            this.Txtinterface.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Txtinterface.Location = new System.Drawing.Point(198, 22);
            this.Txtinterface.Name = "Txtinterface";
            this.Txtinterface.Size = new System.Drawing.Size(105, 23);
            this.Txtinterface.TabIndex = 6;
            this.Txtinterface.TabStop = false;
            this.Txtinterface.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // Txtready
            // 
            this.Txtready.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Bold);
            this.Txtready.Location = new System.Drawing.Point(323, 22);
            this.Txtready.Name = "Txtready";
            this.Txtready.Size = new System.Drawing.Size(113, 23);
            this.Txtready.TabIndex = 7;
            this.Txtready.TabStop = false;
            this.Txtready.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // TxtStatus
            // 
            this.TxtStatus.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Bold);
            this.TxtStatus.Location = new System.Drawing.Point(458, 22);
            this.TxtStatus.Name = "TxtStatus";
            this.TxtStatus.Size = new System.Drawing.Size(163, 23);
            this.TxtStatus.TabIndex = 8;
            this.TxtStatus.TabStop = false;
            this.TxtStatus.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(198, 6);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(75, 13);
            this.label1.TabIndex = 9;
            this.label1.Text = "Current Port";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(320, 6);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(43, 13);
            this.label2.TabIndex = 10;
            this.label2.Text = "Ready";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new System.Drawing.Point(455, 6);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(63, 13);
            this.label3.TabIndex = 11;
            this.label3.Text = "Response";
            // 
            // FrmSound
            // 
            this.FrmSound.Controls.Add(this.OptOff);
            this.FrmSound.Controls.Add(this.OptOn);
            this.FrmSound.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FrmSound.Location = new System.Drawing.Point(186, 318);
            this.FrmSound.Name = "FrmSound";
            this.FrmSound.Size = new System.Drawing.Size(110, 30);
            this.FrmSound.TabIndex = 12;
            this.FrmSound.TabStop = false;
            this.FrmSound.Text = "Sound";
            // 
            // OptOff
            // 
            this.OptOff.AutoSize = true;
            this.OptOff.Location = new System.Drawing.Point(54, 11);
            this.OptOff.Name = "OptOff";
            this.OptOff.Size = new System.Drawing.Size(42, 17);
            this.OptOff.TabIndex = 14;
            this.OptOff.Text = "Off";
            this.OptOff.UseVisualStyleBackColor = true;
            // 
            // OptOn
            // 
            this.OptOn.AutoSize = true;
            this.OptOn.Checked = true;
            this.OptOn.Location = new System.Drawing.Point(6, 11);
            this.OptOn.Name = "OptOn";
            this.OptOn.Size = new System.Drawing.Size(41, 17);
            this.OptOn.TabIndex = 14;
            this.OptOn.TabStop = true;
            this.OptOn.Text = "On";
            this.OptOn.UseVisualStyleBackColor = true;
            // 
            // FrmStatus
            // 
            this.FrmStatus.Controls.Add(this.OptNo);
            this.FrmStatus.Controls.Add(this.OptYes);
            this.FrmStatus.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FrmStatus.Location = new System.Drawing.Point(35, 318);
            this.FrmStatus.Name = "FrmStatus";
            this.FrmStatus.Size = new System.Drawing.Size(110, 30);
            this.FrmStatus.TabIndex = 13;
            this.FrmStatus.TabStop = false;
            this.FrmStatus.Text = "Wait For Status";
            // 
            // OptNo
            // 
            this.OptNo.AutoSize = true;
            this.OptNo.Checked = true;
            this.OptNo.Location = new System.Drawing.Point(57, 11);
            this.OptNo.Name = "OptNo";
            this.OptNo.Size = new System.Drawing.Size(41, 17);
            this.OptNo.TabIndex = 15;
            this.OptNo.TabStop = true;
            this.OptNo.Text = "No";
            this.OptNo.UseVisualStyleBackColor = true;
            // 
            // OptYes
            // 
            this.OptYes.AutoSize = true;
            this.OptYes.Location = new System.Drawing.Point(8, 11);
            this.OptYes.Name = "OptYes";
            this.OptYes.Size = new System.Drawing.Size(46, 17);
            this.OptYes.TabIndex = 14;
            this.OptYes.Text = "Yes";
            this.OptYes.UseVisualStyleBackColor = true;
            // 
            // FrmUSB
            // 
            this.FrmUSB.Controls.Add(this.CmdTime);
            this.FrmUSB.Controls.Add(this.CmdPick);
            this.FrmUSB.Controls.Add(this.CmdStatus);
            this.FrmUSB.Controls.Add(this.CmdScan);
            this.FrmUSB.Controls.Add(this.lblsn);
            this.FrmUSB.Controls.Add(this.serial_number);
            this.FrmUSB.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FrmUSB.Location = new System.Drawing.Point(279, 51);
            this.FrmUSB.Name = "FrmUSB";
            this.FrmUSB.Size = new System.Drawing.Size(157, 87);
            this.FrmUSB.TabIndex = 14;
            this.FrmUSB.TabStop = false;
            this.FrmUSB.Text = "USB/HID";
            // 
            // CmdTime
            // 
            this.CmdTime.BackColor = System.Drawing.SystemColors.ControlDark;
            this.CmdTime.ContextMenuStrip = this.contextMenuHelp;
            this.CmdTime.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.CmdTime.Location = new System.Drawing.Point(81, 58);
            this.CmdTime.Name = "CmdTime";
            this.CmdTime.Size = new System.Drawing.Size(70, 22);
            this.CmdTime.TabIndex = 20;
            this.CmdTime.Text = "Timeout";
            this.CmdTime.UseVisualStyleBackColor = false;
            // 
            // CmdPick
            // 
            this.CmdPick.BackColor = System.Drawing.SystemColors.ControlDark;
            this.CmdPick.ContextMenuStrip = this.contextMenuHelp;
            this.CmdPick.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.CmdPick.Location = new System.Drawing.Point(81, 35);
            this.CmdPick.Name = "CmdPick";
            this.CmdPick.Size = new System.Drawing.Size(70, 22);
            this.CmdPick.TabIndex = 19;
            this.CmdPick.Text = "Pick";
            this.CmdPick.UseVisualStyleBackColor = false;
            this.CmdPick.Click += new System.EventHandler(this.CmdPick_Click);
            // 
            // CmdStatus
            // 
            this.CmdStatus.BackColor = System.Drawing.SystemColors.ControlDark;
            this.CmdStatus.ContextMenuStrip = this.contextMenuHelp;
            this.CmdStatus.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.CmdStatus.Location = new System.Drawing.Point(6, 59);
            this.CmdStatus.Name = "CmdStatus";
            this.CmdStatus.Size = new System.Drawing.Size(70, 22);
            this.CmdStatus.TabIndex = 18;
            this.CmdStatus.Text = "Status";
            this.CmdStatus.UseVisualStyleBackColor = false;
            // 
            // CmdScan
            // 
            this.CmdScan.BackColor = System.Drawing.SystemColors.ControlDark;
            this.CmdScan.ContextMenuStrip = this.contextMenuHelp;
            this.CmdScan.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.CmdScan.Location = new System.Drawing.Point(6, 35);
            this.CmdScan.Name = "CmdScan";
            this.CmdScan.Size = new System.Drawing.Size(70, 22);
            this.CmdScan.TabIndex = 17;
            this.CmdScan.Text = "Scan";
            this.CmdScan.UseVisualStyleBackColor = false;
            this.CmdScan.Click += new System.EventHandler(this.CmdScan_Click);
            // 
            // lblsn
            // 
            this.lblsn.AutoSize = true;
            this.lblsn.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblsn.Location = new System.Drawing.Point(6, 17);
            this.lblsn.Name = "lblsn";
            this.lblsn.Size = new System.Drawing.Size(57, 12);
            this.lblsn.TabIndex = 16;
            this.lblsn.Text = "Printer SN";
            // 
            // serial_number
            // 
            this.serial_number.Enabled = false;
            this.serial_number.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Bold);
            this.serial_number.Location = new System.Drawing.Point(67, 10);
            this.serial_number.Name = "serial_number";
            this.serial_number.ReadOnly = true;
            this.serial_number.Size = new System.Drawing.Size(83, 23);
            this.serial_number.TabIndex = 16;
            this.serial_number.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // FrmEth
            // 
            this.FrmEth.Controls.Add(this.CmdConnect);
            this.FrmEth.Controls.Add(this.CmdPing);
            this.FrmEth.Controls.Add(this.label4);
            this.FrmEth.Controls.Add(this.IP_Address);
            this.FrmEth.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FrmEth.Location = new System.Drawing.Point(452, 51);
            this.FrmEth.Name = "FrmEth";
            this.FrmEth.Size = new System.Drawing.Size(169, 87);
            this.FrmEth.TabIndex = 15;
            this.FrmEth.TabStop = false;
            this.FrmEth.Text = "Ethernet";
            // 
            // CmdConnect
            // 
            this.CmdConnect.BackColor = System.Drawing.SystemColors.ControlDark;
            this.CmdConnect.ContextMenuStrip = this.contextMenuHelp;
            this.CmdConnect.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.CmdConnect.Location = new System.Drawing.Point(82, 58);
            this.CmdConnect.Name = "CmdConnect";
            this.CmdConnect.Size = new System.Drawing.Size(81, 22);
            this.CmdConnect.TabIndex = 22;
            this.CmdConnect.Text = "Connect";
            this.CmdConnect.UseVisualStyleBackColor = false;
            this.CmdConnect.Click += new System.EventHandler(this.CmdConnect_Click);
            // 
            // CmdPing
            // 
            this.CmdPing.BackColor = System.Drawing.SystemColors.ControlDark;
            this.CmdPing.ContextMenuStrip = this.contextMenuHelp;
            this.CmdPing.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.CmdPing.Location = new System.Drawing.Point(6, 58);
            this.CmdPing.Name = "CmdPing";
            this.CmdPing.Size = new System.Drawing.Size(70, 22);
            this.CmdPing.TabIndex = 21;
            this.CmdPing.Text = "Ping";
            this.CmdPing.UseVisualStyleBackColor = false;
            this.CmdPing.Click += new System.EventHandler(this.CmdPing_Click);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.Location = new System.Drawing.Point(46, 15);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(61, 12);
            this.label4.TabIndex = 18;
            this.label4.Text = "IP Address";
            // 
            // IP_Address
            // 
            this.IP_Address.Font = new System.Drawing.Font("Comic Sans MS", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.IP_Address.Location = new System.Drawing.Point(6, 30);
            this.IP_Address.Name = "IP_Address";
            this.IP_Address.Size = new System.Drawing.Size(156, 28);
            this.IP_Address.TabIndex = 17;
            this.IP_Address.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // FrmOperation
            // 
            this.FrmOperation.Controls.Add(this.CmdPath);
            this.FrmOperation.Controls.Add(this.CmdRead);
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
            this.FrmOperation.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FrmOperation.Location = new System.Drawing.Point(14, 144);
            this.FrmOperation.Name = "FrmOperation";
            this.FrmOperation.Size = new System.Drawing.Size(300, 168);
            this.FrmOperation.TabIndex = 45;
            this.FrmOperation.TabStop = false;
            this.FrmOperation.Text = "Printer Operation";
            // 
            // CmdPath
            // 
            this.CmdPath.BackColor = System.Drawing.SystemColors.ControlDark;
            this.CmdPath.ContextMenuStrip = this.contextMenuHelp;
            this.CmdPath.Location = new System.Drawing.Point(154, 135);
            this.CmdPath.Name = "CmdPath";
            this.CmdPath.Size = new System.Drawing.Size(140, 25);
            this.CmdPath.TabIndex = 11;
            this.CmdPath.Text = "Set Path";
            this.CmdPath.UseVisualStyleBackColor = false;
            this.CmdPath.Click += new System.EventHandler(this.CmdPath_Click);
            // 
            // CmdRead
            // 
            this.CmdRead.BackColor = System.Drawing.SystemColors.ControlDark;
            this.CmdRead.ContextMenuStrip = this.contextMenuHelp;
            this.CmdRead.Location = new System.Drawing.Point(6, 135);
            this.CmdRead.Name = "CmdRead";
            this.CmdRead.Size = new System.Drawing.Size(140, 25);
            this.CmdRead.TabIndex = 10;
            this.CmdRead.Text = "Read Status";
            this.CmdRead.UseVisualStyleBackColor = false;
            this.CmdRead.Click += new System.EventHandler(this.CmdRead_Click);
            // 
            // CmdOther
            // 
            this.CmdOther.BackColor = System.Drawing.SystemColors.ControlDark;
            this.CmdOther.ContextMenuStrip = this.contextMenuHelp;
            this.CmdOther.Location = new System.Drawing.Point(154, 111);
            this.CmdOther.Name = "CmdOther";
            this.CmdOther.Size = new System.Drawing.Size(140, 25);
            this.CmdOther.TabIndex = 9;
            this.CmdOther.Text = "Download Other Files";
            this.CmdOther.UseVisualStyleBackColor = false;
            this.CmdOther.Click += new System.EventHandler(this.CmdOther_Click);
            // 
            // CmdTTF
            // 
            this.CmdTTF.BackColor = System.Drawing.SystemColors.ControlDark;
            this.CmdTTF.ContextMenuStrip = this.contextMenuHelp;
            this.CmdTTF.Location = new System.Drawing.Point(154, 87);
            this.CmdTTF.Name = "CmdTTF";
            this.CmdTTF.Size = new System.Drawing.Size(140, 25);
            this.CmdTTF.TabIndex = 8;
            this.CmdTTF.Text = "Download TTF Files";
            this.CmdTTF.UseVisualStyleBackColor = false;
            this.CmdTTF.Click += new System.EventHandler(this.CmdTTF_Click);
            // 
            // CmdGraph
            // 
            this.CmdGraph.BackColor = System.Drawing.SystemColors.ControlDark;
            this.CmdGraph.ContextMenuStrip = this.contextMenuHelp;
            this.CmdGraph.Location = new System.Drawing.Point(154, 63);
            this.CmdGraph.Name = "CmdGraph";
            this.CmdGraph.Size = new System.Drawing.Size(140, 25);
            this.CmdGraph.TabIndex = 7;
            this.CmdGraph.Text = "Graphics";
            this.CmdGraph.UseVisualStyleBackColor = false;
            this.CmdGraph.Click += new System.EventHandler(this.CmdGraph_Click);
            // 
            // CmdClrDls
            // 
            this.CmdClrDls.BackColor = System.Drawing.SystemColors.ControlDark;
            this.CmdClrDls.ContextMenuStrip = this.contextMenuHelp;
            this.CmdClrDls.Location = new System.Drawing.Point(154, 39);
            this.CmdClrDls.Name = "CmdClrDls";
            this.CmdClrDls.Size = new System.Drawing.Size(140, 25);
            this.CmdClrDls.TabIndex = 6;
            this.CmdClrDls.Text = "Clr Download Space";
            this.CmdClrDls.UseVisualStyleBackColor = false;
            this.CmdClrDls.Click += new System.EventHandler(this.CmdClrDls_Click);
            // 
            // CmdValue
            // 
            this.CmdValue.BackColor = System.Drawing.SystemColors.ControlDark;
            this.CmdValue.ContextMenuStrip = this.contextMenuHelp;
            this.CmdValue.Location = new System.Drawing.Point(154, 15);
            this.CmdValue.Name = "CmdValue";
            this.CmdValue.Size = new System.Drawing.Size(140, 25);
            this.CmdValue.TabIndex = 5;
            this.CmdValue.Text = "Send ASCII Value";
            this.CmdValue.UseVisualStyleBackColor = false;
            this.CmdValue.Click += new System.EventHandler(this.CmdValue_Click);
            // 
            // CmdText
            // 
            this.CmdText.BackColor = System.Drawing.SystemColors.ControlDark;
            this.CmdText.ContextMenuStrip = this.contextMenuHelp;
            this.CmdText.Location = new System.Drawing.Point(6, 111);
            this.CmdText.Name = "CmdText";
            this.CmdText.Size = new System.Drawing.Size(140, 25);
            this.CmdText.TabIndex = 4;
            this.CmdText.Text = "Send Text";
            this.CmdText.UseVisualStyleBackColor = false;
            this.CmdText.Click += new System.EventHandler(this.CmdText_Click);
            // 
            // CmdPCLTT
            // 
            this.CmdPCLTT.BackColor = System.Drawing.Color.Yellow;
            this.CmdPCLTT.ContextMenuStrip = this.contextMenuHelp;
            this.CmdPCLTT.Location = new System.Drawing.Point(8, 39);
            this.CmdPCLTT.Name = "CmdPCLTT";
            this.CmdPCLTT.Size = new System.Drawing.Size(140, 25);
            this.CmdPCLTT.TabIndex = 3;
            this.CmdPCLTT.Text = "PCL Test Ticket";
            this.CmdPCLTT.UseVisualStyleBackColor = false;
            this.CmdPCLTT.Click += new System.EventHandler(this.CmdPCLTT_Click);
            // 
            // CmdFGLTT
            // 
            this.CmdFGLTT.BackColor = System.Drawing.Color.Yellow;
            this.CmdFGLTT.ContextMenuStrip = this.contextMenuHelp;
            this.CmdFGLTT.Location = new System.Drawing.Point(8, 15);
            this.CmdFGLTT.Name = "CmdFGLTT";
            this.CmdFGLTT.Size = new System.Drawing.Size(140, 25);
            this.CmdFGLTT.TabIndex = 2;
            this.CmdFGLTT.Text = "FGL Test Ticket";
            this.CmdFGLTT.UseVisualStyleBackColor = false;
            this.CmdFGLTT.Click += new System.EventHandler(this.CmdFGLTT_Click);
            // 
            // CmdPCLFF
            // 
            this.CmdPCLFF.BackColor = System.Drawing.SystemColors.ControlDark;
            this.CmdPCLFF.ContextMenuStrip = this.contextMenuHelp;
            this.CmdPCLFF.Location = new System.Drawing.Point(7, 87);
            this.CmdPCLFF.Name = "CmdPCLFF";
            this.CmdPCLFF.Size = new System.Drawing.Size(140, 25);
            this.CmdPCLFF.TabIndex = 1;
            this.CmdPCLFF.Text = "PCL Form Feed";
            this.CmdPCLFF.UseVisualStyleBackColor = false;
            this.CmdPCLFF.Click += new System.EventHandler(this.CmdPCLFF_Click);
            // 
            // CmdFGLFF
            // 
            this.CmdFGLFF.BackColor = System.Drawing.SystemColors.ControlDark;
            this.CmdFGLFF.ContextMenuStrip = this.contextMenuHelp;
            this.CmdFGLFF.Location = new System.Drawing.Point(7, 63);
            this.CmdFGLFF.Name = "CmdFGLFF";
            this.CmdFGLFF.Size = new System.Drawing.Size(140, 25);
            this.CmdFGLFF.TabIndex = 0;
            this.CmdFGLFF.Text = "FGL Form Feed";
            this.CmdFGLFF.UseVisualStyleBackColor = false;
            this.CmdFGLFF.Click += new System.EventHandler(this.CmdFGLFF_Click);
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
            this.FrmSerial.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FrmSerial.Location = new System.Drawing.Point(15, 51);
            this.FrmSerial.Name = "FrmSerial";
            this.FrmSerial.Size = new System.Drawing.Size(248, 87);
            this.FrmSerial.TabIndex = 46;
            this.FrmSerial.TabStop = false;
            this.FrmSerial.Text = "Serial";
            // 
            // TxtBits
            // 
            this.TxtBits.Enabled = false;
            this.TxtBits.Location = new System.Drawing.Point(175, 32);
            this.TxtBits.Name = "TxtBits";
            this.TxtBits.Size = new System.Drawing.Size(19, 20);
            this.TxtBits.TabIndex = 57;
            // 
            // TxtParity
            // 
            this.TxtParity.Enabled = false;
            this.TxtParity.Location = new System.Drawing.Point(127, 32);
            this.TxtParity.Name = "TxtParity";
            this.TxtParity.Size = new System.Drawing.Size(36, 20);
            this.TxtParity.TabIndex = 56;
            // 
            // TxtBaud
            // 
            this.TxtBaud.Enabled = false;
            this.TxtBaud.Location = new System.Drawing.Point(44, 32);
            this.TxtBaud.Name = "TxtBaud";
            this.TxtBaud.Size = new System.Drawing.Size(77, 20);
            this.TxtBaud.TabIndex = 55;
            // 
            // LblSer
            // 
            this.LblSer.AutoSize = true;
            this.LblSer.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LblSer.Location = new System.Drawing.Point(41, 16);
            this.LblSer.Name = "LblSer";
            this.LblSer.Size = new System.Drawing.Size(153, 13);
            this.LblSer.TabIndex = 54;
            this.LblSer.Text = "Baud             Parity    DB";
            // 
            // ShpRTS
            // 
            this.ShpRTS.BackColor = System.Drawing.Color.Red;
            this.ShpRTS.Font = new System.Drawing.Font("Microsoft Sans Serif", 2.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ShpRTS.Location = new System.Drawing.Point(221, 58);
            this.ShpRTS.Name = "ShpRTS";
            this.ShpRTS.ReadOnly = true;
            this.ShpRTS.Size = new System.Drawing.Size(10, 11);
            this.ShpRTS.TabIndex = 53;
            // 
            // ShpCD
            // 
            this.ShpCD.BackColor = System.Drawing.Color.Red;
            this.ShpCD.Font = new System.Drawing.Font("Microsoft Sans Serif", 2.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ShpCD.Location = new System.Drawing.Point(188, 58);
            this.ShpCD.Name = "ShpCD";
            this.ShpCD.ReadOnly = true;
            this.ShpCD.Size = new System.Drawing.Size(10, 11);
            this.ShpCD.TabIndex = 52;
            // 
            // ShpRD
            // 
            this.ShpRD.BackColor = System.Drawing.Color.Red;
            this.ShpRD.Font = new System.Drawing.Font("Microsoft Sans Serif", 2.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ShpRD.Location = new System.Drawing.Point(159, 58);
            this.ShpRD.Name = "ShpRD";
            this.ShpRD.ReadOnly = true;
            this.ShpRD.Size = new System.Drawing.Size(10, 11);
            this.ShpRD.TabIndex = 51;
            // 
            // ShpTD
            // 
            this.ShpTD.BackColor = System.Drawing.Color.Red;
            this.ShpTD.Font = new System.Drawing.Font("Microsoft Sans Serif", 2.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ShpTD.Location = new System.Drawing.Point(130, 58);
            this.ShpTD.Name = "ShpTD";
            this.ShpTD.ReadOnly = true;
            this.ShpTD.Size = new System.Drawing.Size(10, 11);
            this.ShpTD.TabIndex = 50;
            // 
            // ShpDTR
            // 
            this.ShpDTR.BackColor = System.Drawing.Color.Red;
            this.ShpDTR.Font = new System.Drawing.Font("Microsoft Sans Serif", 2.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ShpDTR.Location = new System.Drawing.Point(103, 58);
            this.ShpDTR.Name = "ShpDTR";
            this.ShpDTR.ReadOnly = true;
            this.ShpDTR.Size = new System.Drawing.Size(10, 11);
            this.ShpDTR.TabIndex = 49;
            // 
            // ShpDSR
            // 
            this.ShpDSR.BackColor = System.Drawing.Color.Red;
            this.ShpDSR.Font = new System.Drawing.Font("Microsoft Sans Serif", 2.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ShpDSR.Location = new System.Drawing.Point(69, 58);
            this.ShpDSR.Name = "ShpDSR";
            this.ShpDSR.ReadOnly = true;
            this.ShpDSR.Size = new System.Drawing.Size(10, 11);
            this.ShpDSR.TabIndex = 48;
            // 
            // ShpCTS
            // 
            this.ShpCTS.BackColor = System.Drawing.Color.Red;
            this.ShpCTS.Font = new System.Drawing.Font("Microsoft Sans Serif", 2.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ShpCTS.Location = new System.Drawing.Point(34, 58);
            this.ShpCTS.Name = "ShpCTS";
            this.ShpCTS.ReadOnly = true;
            this.ShpCTS.Size = new System.Drawing.Size(10, 11);
            this.ShpCTS.TabIndex = 47;
            // 
            // LblRTS
            // 
            this.LblRTS.AutoSize = true;
            this.LblRTS.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LblRTS.Location = new System.Drawing.Point(198, 57);
            this.LblRTS.Name = "LblRTS";
            this.LblRTS.Size = new System.Drawing.Size(23, 12);
            this.LblRTS.TabIndex = 46;
            this.LblRTS.Text = "RTS";
            // 
            // LblCD
            // 
            this.LblCD.AutoSize = true;
            this.LblCD.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LblCD.Location = new System.Drawing.Point(169, 57);
            this.LblCD.Name = "LblCD";
            this.LblCD.Size = new System.Drawing.Size(19, 12);
            this.LblCD.TabIndex = 45;
            this.LblCD.Text = "CD";
            // 
            // LblRD
            // 
            this.LblRD.AutoSize = true;
            this.LblRD.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LblRD.Location = new System.Drawing.Point(140, 57);
            this.LblRD.Name = "LblRD";
            this.LblRD.Size = new System.Drawing.Size(19, 12);
            this.LblRD.TabIndex = 44;
            this.LblRD.Text = "RD";
            // 
            // LblDSR
            // 
            this.LblDSR.AutoSize = true;
            this.LblDSR.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LblDSR.Location = new System.Drawing.Point(44, 57);
            this.LblDSR.Name = "LblDSR";
            this.LblDSR.Size = new System.Drawing.Size(25, 12);
            this.LblDSR.TabIndex = 43;
            this.LblDSR.Text = "DSR";
            // 
            // LblDTR
            // 
            this.LblDTR.AutoSize = true;
            this.LblDTR.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LblDTR.Location = new System.Drawing.Point(79, 57);
            this.LblDTR.Name = "LblDTR";
            this.LblDTR.Size = new System.Drawing.Size(24, 12);
            this.LblDTR.TabIndex = 42;
            this.LblDTR.Text = "DTR";
            // 
            // LblTD
            // 
            this.LblTD.AutoSize = true;
            this.LblTD.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LblTD.Location = new System.Drawing.Point(113, 57);
            this.LblTD.Name = "LblTD";
            this.LblTD.Size = new System.Drawing.Size(17, 12);
            this.LblTD.TabIndex = 41;
            this.LblTD.Text = "TD";
            // 
            // LblCTS
            // 
            this.LblCTS.AutoSize = true;
            this.LblCTS.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LblCTS.Location = new System.Drawing.Point(11, 57);
            this.LblCTS.Name = "LblCTS";
            this.LblCTS.Size = new System.Drawing.Size(23, 12);
            this.LblCTS.TabIndex = 40;
            this.LblCTS.Text = "CTS";
            // 
            // FrmConfiguration
            // 
            this.FrmConfiguration.Controls.Add(this.CmdWifi);
            this.FrmConfiguration.Controls.Add(this.CmdSpHead);
            this.FrmConfiguration.Controls.Add(this.CmdSerial);
            this.FrmConfiguration.Controls.Add(this.CmdChangeSN);
            this.FrmConfiguration.Controls.Add(this.CmdParallel);
            this.FrmConfiguration.Controls.Add(this.CmdEthernet);
            this.FrmConfiguration.Controls.Add(this.CmdFGLProc);
            this.FrmConfiguration.Controls.Add(this.CmdReturnStatus);
            this.FrmConfiguration.Controls.Add(this.CmdExpFlash);
            this.FrmConfiguration.Controls.Add(this.CmdEstDef);
            this.FrmConfiguration.Controls.Add(this.Cmd20);
            this.FrmConfiguration.Controls.Add(this.Cmd40);
            this.FrmConfiguration.Controls.Add(this.CmdFont);
            this.FrmConfiguration.Controls.Add(this.CmdFirm);
            this.FrmConfiguration.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FrmConfiguration.Location = new System.Drawing.Point(321, 144);
            this.FrmConfiguration.Name = "FrmConfiguration";
            this.FrmConfiguration.Size = new System.Drawing.Size(300, 195);
            this.FrmConfiguration.TabIndex = 47;
            this.FrmConfiguration.TabStop = false;
            this.FrmConfiguration.Text = "Printer Configuration";
            // 
            // CmdWifi
            // 
            this.CmdWifi.BackColor = System.Drawing.SystemColors.ControlDark;
            this.CmdWifi.ContextMenuStrip = this.contextMenuHelp;
            this.CmdWifi.Location = new System.Drawing.Point(153, 159);
            this.CmdWifi.Name = "CmdWifi";
            this.CmdWifi.Size = new System.Drawing.Size(140, 25);
            this.CmdWifi.TabIndex = 13;
            this.CmdWifi.Text = "Setup WiFi";
            this.CmdWifi.UseVisualStyleBackColor = false;
            this.CmdWifi.Click += new System.EventHandler(this.CmdWifi_Click);
            // 
            // CmdSpHead
            // 
            this.CmdSpHead.BackColor = System.Drawing.SystemColors.ControlDark;
            this.CmdSpHead.ContextMenuStrip = this.contextMenuHelp;
            this.CmdSpHead.Location = new System.Drawing.Point(6, 159);
            this.CmdSpHead.Name = "CmdSpHead";
            this.CmdSpHead.Size = new System.Drawing.Size(140, 25);
            this.CmdSpHead.TabIndex = 12;
            this.CmdSpHead.Text = "Change Ticket Width";
            this.CmdSpHead.UseVisualStyleBackColor = false;
            this.CmdSpHead.Click += new System.EventHandler(this.CmdSpHead_Click);
            // 
            // CmdSerial
            // 
            this.CmdSerial.BackColor = System.Drawing.SystemColors.ControlDark;
            this.CmdSerial.ContextMenuStrip = this.contextMenuHelp;
            this.CmdSerial.Location = new System.Drawing.Point(153, 135);
            this.CmdSerial.Name = "CmdSerial";
            this.CmdSerial.Size = new System.Drawing.Size(140, 25);
            this.CmdSerial.TabIndex = 11;
            this.CmdSerial.Text = "Set Serial Baud Rate";
            this.CmdSerial.UseVisualStyleBackColor = false;
            this.CmdSerial.Click += new System.EventHandler(this.CmdSerial_Click);
            // 
            // CmdChangeSN
            // 
            this.CmdChangeSN.BackColor = System.Drawing.SystemColors.ControlDark;
            this.CmdChangeSN.ContextMenuStrip = this.contextMenuHelp;
            this.CmdChangeSN.Location = new System.Drawing.Point(6, 135);
            this.CmdChangeSN.Name = "CmdChangeSN";
            this.CmdChangeSN.Size = new System.Drawing.Size(140, 25);
            this.CmdChangeSN.TabIndex = 10;
            this.CmdChangeSN.Text = "Change Serial #";
            this.CmdChangeSN.UseVisualStyleBackColor = false;
            this.CmdChangeSN.Click += new System.EventHandler(this.CmdChangeSN_Click);
            // 
            // CmdParallel
            // 
            this.CmdParallel.BackColor = System.Drawing.SystemColors.ControlDark;
            this.CmdParallel.ContextMenuStrip = this.contextMenuHelp;
            this.CmdParallel.Location = new System.Drawing.Point(153, 111);
            this.CmdParallel.Name = "CmdParallel";
            this.CmdParallel.Size = new System.Drawing.Size(140, 25);
            this.CmdParallel.TabIndex = 9;
            this.CmdParallel.Text = "Enable Bi-Di Parallel";
            this.CmdParallel.UseVisualStyleBackColor = false;
            this.CmdParallel.Click += new System.EventHandler(this.CmdParallel_Click);
            // 
            // CmdEthernet
            // 
            this.CmdEthernet.BackColor = System.Drawing.SystemColors.ControlDark;
            this.CmdEthernet.ContextMenuStrip = this.contextMenuHelp;
            this.CmdEthernet.Location = new System.Drawing.Point(153, 87);
            this.CmdEthernet.Name = "CmdEthernet";
            this.CmdEthernet.Size = new System.Drawing.Size(140, 25);
            this.CmdEthernet.TabIndex = 8;
            this.CmdEthernet.Text = "Enable Ethernet";
            this.CmdEthernet.UseVisualStyleBackColor = false;
            this.CmdEthernet.Click += new System.EventHandler(this.CmdEthernet_Click);
            // 
            // CmdFGLProc
            // 
            this.CmdFGLProc.BackColor = System.Drawing.SystemColors.ControlDark;
            this.CmdFGLProc.ContextMenuStrip = this.contextMenuHelp;
            this.CmdFGLProc.Location = new System.Drawing.Point(153, 63);
            this.CmdFGLProc.Name = "CmdFGLProc";
            this.CmdFGLProc.Size = new System.Drawing.Size(140, 25);
            this.CmdFGLProc.TabIndex = 7;
            this.CmdFGLProc.Text = "Enable FGL for PCL";
            this.CmdFGLProc.UseVisualStyleBackColor = false;
            this.CmdFGLProc.Click += new System.EventHandler(this.CmdFGLProc_Click);
            // 
            // CmdReturnStatus
            // 
            this.CmdReturnStatus.BackColor = System.Drawing.SystemColors.ControlDark;
            this.CmdReturnStatus.ContextMenuStrip = this.contextMenuHelp;
            this.CmdReturnStatus.Location = new System.Drawing.Point(153, 39);
            this.CmdReturnStatus.Name = "CmdReturnStatus";
            this.CmdReturnStatus.Size = new System.Drawing.Size(140, 25);
            this.CmdReturnStatus.TabIndex = 6;
            this.CmdReturnStatus.Text = "Enable Return Status";
            this.CmdReturnStatus.UseVisualStyleBackColor = false;
            this.CmdReturnStatus.Click += new System.EventHandler(this.CmdReturnStatus_Click);
            // 
            // CmdExpFlash
            // 
            this.CmdExpFlash.BackColor = System.Drawing.SystemColors.ControlDark;
            this.CmdExpFlash.ContextMenuStrip = this.contextMenuHelp;
            this.CmdExpFlash.Location = new System.Drawing.Point(153, 15);
            this.CmdExpFlash.Name = "CmdExpFlash";
            this.CmdExpFlash.Size = new System.Drawing.Size(140, 25);
            this.CmdExpFlash.TabIndex = 5;
            this.CmdExpFlash.Text = "Enable Exp Flash";
            this.CmdExpFlash.UseVisualStyleBackColor = false;
            this.CmdExpFlash.Click += new System.EventHandler(this.CmdExpFlash_Click);
            // 
            // CmdEstDef
            // 
            this.CmdEstDef.BackColor = System.Drawing.SystemColors.ControlDark;
            this.CmdEstDef.ContextMenuStrip = this.contextMenuHelp;
            this.CmdEstDef.Location = new System.Drawing.Point(6, 111);
            this.CmdEstDef.Name = "CmdEstDef";
            this.CmdEstDef.Size = new System.Drawing.Size(140, 25);
            this.CmdEstDef.TabIndex = 4;
            this.CmdEstDef.Text = "Establish New Default";
            this.CmdEstDef.UseVisualStyleBackColor = false;
            this.CmdEstDef.Click += new System.EventHandler(this.CmdEstDef_Click);
            // 
            // Cmd20
            // 
            this.Cmd20.BackColor = System.Drawing.SystemColors.ControlDark;
            this.Cmd20.ContextMenuStrip = this.contextMenuHelp;
            this.Cmd20.Location = new System.Drawing.Point(6, 87);
            this.Cmd20.Name = "Cmd20";
            this.Cmd20.Size = new System.Drawing.Size(140, 25);
            this.Cmd20.TabIndex = 3;
            this.Cmd20.Text = "Downgrade to 26";
            this.Cmd20.UseVisualStyleBackColor = false;
            this.Cmd20.Click += new System.EventHandler(this.Cmd20_Click);
            // 
            // Cmd40
            // 
            this.Cmd40.BackColor = System.Drawing.SystemColors.ControlDark;
            this.Cmd40.ContextMenuStrip = this.contextMenuHelp;
            this.Cmd40.Location = new System.Drawing.Point(6, 63);
            this.Cmd40.Name = "Cmd40";
            this.Cmd40.Size = new System.Drawing.Size(140, 25);
            this.Cmd40.TabIndex = 2;
            this.Cmd40.Text = "Upgrade to 46";
            this.Cmd40.UseVisualStyleBackColor = false;
            this.Cmd40.Click += new System.EventHandler(this.Cmd40_Click);
            // 
            // CmdFont
            // 
            this.CmdFont.BackColor = System.Drawing.SystemColors.ControlDark;
            this.CmdFont.ContextMenuStrip = this.contextMenuHelp;
            this.CmdFont.Location = new System.Drawing.Point(6, 39);
            this.CmdFont.Name = "CmdFont";
            this.CmdFont.Size = new System.Drawing.Size(140, 25);
            this.CmdFont.TabIndex = 1;
            this.CmdFont.Text = "Update Font";
            this.CmdFont.UseVisualStyleBackColor = false;
            this.CmdFont.Click += new System.EventHandler(this.CmdFont_Click);
            // 
            // CmdFirm
            // 
            this.CmdFirm.BackColor = System.Drawing.SystemColors.ControlDark;
            this.CmdFirm.ContextMenuStrip = this.contextMenuHelp;
            this.CmdFirm.Location = new System.Drawing.Point(6, 15);
            this.CmdFirm.Name = "CmdFirm";
            this.CmdFirm.Size = new System.Drawing.Size(140, 25);
            this.CmdFirm.TabIndex = 0;
            this.CmdFirm.Text = "Update Firmware";
            this.CmdFirm.UseVisualStyleBackColor = false;
            this.CmdFirm.Click += new System.EventHandler(this.CmdFirm_Click);
            // 
            // FrmMessage
            // 
            this.FrmMessage.Controls.Add(this.lstResult);
            this.FrmMessage.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FrmMessage.Location = new System.Drawing.Point(15, 351);
            this.FrmMessage.Name = "FrmMessage";
            this.FrmMessage.Size = new System.Drawing.Size(606, 246);
            this.FrmMessage.TabIndex = 48;
            this.FrmMessage.TabStop = false;
            this.FrmMessage.Text = "Messages";
            // 
            // lstResult
            // 
            this.lstResult.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lstResult.FormattingEnabled = true;
            this.lstResult.ItemHeight = 15;
            this.lstResult.Location = new System.Drawing.Point(6, 13);
            this.lstResult.Name = "lstResult";
            this.lstResult.Size = new System.Drawing.Size(595, 229);
            this.lstResult.TabIndex = 40;
            // 
            // LnkQuavelor1
            // 
            this.LnkQuavelor1.AutoSize = true;
            this.LnkQuavelor1.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LnkQuavelor1.Location = new System.Drawing.Point(17, 609);
            this.LnkQuavelor1.Name = "LnkQuavelor1";
            this.LnkQuavelor1.Size = new System.Drawing.Size(201, 20);
            this.LnkQuavelor1.TabIndex = 49;
            this.LnkQuavelor1.TabStop = true;
            this.LnkQuavelor1.Text = "Quavelor Systems Web Site";
            this.LnkQuavelor1.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.LnkQuavelor1_LinkClicked);
            // 
            // LnkQuavelor2
            // 
            this.LnkQuavelor2.AutoSize = true;
            this.LnkQuavelor2.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LnkQuavelor2.Location = new System.Drawing.Point(410, 609);
            this.LnkQuavelor2.Name = "LnkQuavelor2";
            this.LnkQuavelor2.Size = new System.Drawing.Size(205, 20);
            this.LnkQuavelor2.TabIndex = 50;
            this.LnkQuavelor2.TabStop = true;
            this.LnkQuavelor2.Text = "OnlineTechnical Support";
            this.LnkQuavelor2.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.LnkQuavelor2_LinkClicked);
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(323, 334);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(82, 20);
            this.button1.TabIndex = 51;
            this.button1.Text = "CFD Flag";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // button2
            // 
            this.button2.Location = new System.Drawing.Point(401, 334);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(66, 20);
            this.button2.TabIndex = 52;
            this.button2.Text = "Disp RS";
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Click += new System.EventHandler(this.button2_Click);
            // 
            // button3
            // 
            this.button3.Location = new System.Drawing.Point(462, 334);
            this.button3.Name = "button3";
            this.button3.Size = new System.Drawing.Size(66, 20);
            this.button3.TabIndex = 53;
            this.button3.Text = "Toggle RS";
            this.button3.UseVisualStyleBackColor = true;
            this.button3.Click += new System.EventHandler(this.button3_Click);
            // 
            // button4
            // 
            this.button4.Location = new System.Drawing.Point(524, 334);
            this.button4.Name = "button4";
            this.button4.Size = new System.Drawing.Size(66, 20);
            this.button4.TabIndex = 54;
            this.button4.Text = "Shutdown";
            this.button4.UseVisualStyleBackColor = true;
            this.button4.Click += new System.EventHandler(this.button4_Click);
            // 
            // FrmQuavelor
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.ClientSize = new System.Drawing.Size(640, 638);
            this.Controls.Add(this.button4);
            this.Controls.Add(this.FrmMessage);
            this.Controls.Add(this.button3);
            this.Controls.Add(this.button2);
            this.Controls.Add(this.FrmConfiguration);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.FrmSerial);
            this.Controls.Add(this.LnkQuavelor1);
            this.Controls.Add(this.LnkQuavelor2);
            this.Controls.Add(this.FrmOperation);
            this.Controls.Add(this.FrmEth);
            this.Controls.Add(this.FrmUSB);
            this.Controls.Add(this.FrmSound);
            this.Controls.Add(this.FrmStatus);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.TxtStatus);
            this.Controls.Add(this.Txtready);
            this.Controls.Add(this.Txtinterface);
            this.Controls.Add(this.CmdHelp);
            this.Controls.Add(this.LstInterface);
            this.Controls.Add(this.CmdClear);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "FrmQuavelor";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Quavelor Systems Customer - Printer Interface Program V13.0";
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
            this.FrmSerial.ResumeLayout(false);
            this.FrmSerial.PerformLayout();
            this.FrmConfiguration.ResumeLayout(false);
            this.FrmMessage.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.ComboBox LstInterface;
        private System.Windows.Forms.Button CmdClear;
        private System.Windows.Forms.Button CmdHelp;
        private System.Windows.Forms.TextBox Txtinterface;
        private System.Windows.Forms.TextBox Txtready;
        private System.Windows.Forms.TextBox TxtStatus;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.GroupBox FrmSound;
        private System.Windows.Forms.RadioButton OptOn;
        private System.Windows.Forms.GroupBox FrmStatus;
        private System.Windows.Forms.RadioButton OptOff;
        private System.Windows.Forms.RadioButton OptNo;
        private System.Windows.Forms.RadioButton OptYes;
        private System.Windows.Forms.GroupBox FrmUSB;
        private System.Windows.Forms.GroupBox FrmEth;
        private System.Windows.Forms.Label lblsn;
        private System.Windows.Forms.TextBox serial_number;
        private System.Windows.Forms.Button CmdScan;
        private System.Windows.Forms.Button CmdStatus;
        private System.Windows.Forms.Button CmdTime;
        private System.Windows.Forms.Button CmdPick;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox IP_Address;
        private System.Windows.Forms.Button CmdConnect;
        private System.Windows.Forms.Button CmdPing;
        private System.Windows.Forms.GroupBox FrmOperation;
        private System.Windows.Forms.Button CmdOther;
        private System.Windows.Forms.Button CmdTTF;
        private System.Windows.Forms.Button CmdGraph;
        private System.Windows.Forms.Button CmdClrDls;
        private System.Windows.Forms.Button CmdValue;
        private System.Windows.Forms.Button CmdText;
        private System.Windows.Forms.Button CmdPCLTT;
        private System.Windows.Forms.Button CmdFGLTT;
        private System.Windows.Forms.Button CmdPCLFF;
        private System.Windows.Forms.Button CmdFGLFF;
        private System.Windows.Forms.GroupBox FrmSerial;
        private System.Windows.Forms.TextBox TxtBits;
        private System.Windows.Forms.TextBox TxtParity;
        private System.Windows.Forms.TextBox TxtBaud;
        private System.Windows.Forms.Label LblSer;
        private System.Windows.Forms.TextBox ShpRTS;
        private System.Windows.Forms.TextBox ShpCD;
        private System.Windows.Forms.TextBox ShpRD;
        private System.Windows.Forms.TextBox ShpTD;
        private System.Windows.Forms.TextBox ShpDTR;
        private System.Windows.Forms.TextBox ShpDSR;
        private System.Windows.Forms.TextBox ShpCTS;
        private System.Windows.Forms.Label LblRTS;
        private System.Windows.Forms.Label LblCD;
        private System.Windows.Forms.Label LblRD;
        private System.Windows.Forms.Label LblDSR;
        private System.Windows.Forms.Label LblDTR;
        private System.Windows.Forms.Label LblTD;
        private System.Windows.Forms.Label LblCTS;
        private System.Windows.Forms.GroupBox FrmConfiguration;
        private System.Windows.Forms.Button CmdParallel;
        private System.Windows.Forms.Button CmdEthernet;
        private System.Windows.Forms.Button CmdFGLProc;
        private System.Windows.Forms.Button CmdReturnStatus;
        private System.Windows.Forms.Button CmdExpFlash;
        private System.Windows.Forms.Button CmdEstDef;
        private System.Windows.Forms.Button Cmd20;
        private System.Windows.Forms.Button Cmd40;
        private System.Windows.Forms.Button CmdFont;
        private System.Windows.Forms.Button CmdFirm;
        private System.Windows.Forms.Button CmdPath;
        private System.Windows.Forms.Button CmdRead;
        private System.Windows.Forms.Button CmdSerial;
        private System.Windows.Forms.Button CmdChangeSN;
        private System.Windows.Forms.GroupBox FrmMessage;
        private System.Windows.Forms.ListBox lstResult;
        private System.Windows.Forms.Button CmdWifi;
        private System.Windows.Forms.Button CmdSpHead;
        private System.Windows.Forms.LinkLabel LnkQuavelor1;
        private System.Windows.Forms.ContextMenuStrip contextMenuHelp;
        private System.Windows.Forms.ToolStripMenuItem helpToolStripMenuItem;
        private System.Windows.Forms.LinkLabel LnkQuavelor2;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.Button button2;
        private System.Windows.Forms.Button button3;
        private System.Windows.Forms.Button button4;
    }
}
