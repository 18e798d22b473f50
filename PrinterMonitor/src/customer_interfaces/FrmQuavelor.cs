/*
 * Runs a Windows Forms test console that opens one printer connection at a time (driver, USB HID,
 * Ethernet, parallel or serial), sends command strings or file bytes on it and shows what comes
 * back. port_open closes any earlier port, then sets Current_Port to "Driver", "HID", "IP", "PAR"
 * or "SER". Transmit, Transmitb and Receive route every send and read by that string and do
 * nothing when it is empty. Bytes read collect in incoming, and Establish_Status turns them into
 * message lines, Printer State updates and optional sounds through DisplayText. Reader threads in
 * other classes call back through DisplayText, DisplayLight and Establish_Status_new. Much of the
 * state is static and shared with those classes, such as Printer_Table, pd, wait_status and
 * checking_for_data.
 */
namespace customer_interfaces {
    using System;
    using System.Drawing;
    using System.Runtime.InteropServices;
    using System.Threading;
    using System.Windows.Forms;
    using System.IO;
    using System.Net.NetworkInformation;
    using System.Text;
    using System.Drawing.Printing;
    using USBHID;

    public partial class FrmQuavelor: Form {
        /// <summary>
        /// Bit flags for the two status values that Monitor_Printer shows. READY is zero, so it is
        /// tested by comparing the whole value with it. JAM, OUT and OFFLINE are tested with a
        /// bitwise AND.
        /// </summary>
        public const int PRINTER_STATUS_READY = 0x00000000;
        public const int PRINTER_STATUS_PAUSED = 0x00000001;
        public const int PRINTER_STATUS_ERROR = 0x00000002;
        public const int PRINTER_STATUS_JAM = 0x00000008;
        public const int PRINTER_STATUS_OUT = 0x00000010;
        public const int PRINTER_STATUS_OFFLINE = 0x00000080;
        public const int PRINTER_STATUS_PRINTING = 0x00000400;

        /// <summary>
        /// The X-On byte, used as a case label in Establish_Status. An X-On decoded after a jam or
        /// out-of-tickets code plays the recovery sound.
        /// </summary>
        public const byte XON = 0x11;
        /// <summary>
        /// Compared with formnum in config_test. FGL selects the FGL configuration file, and any
        /// other value, PCL included, selects the HP one.
        /// </summary>
        public const int FGL = 0x0001;
        public const int PCL = 0x0000;
        /// <summary>
        /// Replaced by the character array of incoming on each Establish_Status call, so the
        /// 100-entry starting array sets no length limit.
        /// </summary>
        public char[] incoming_char = new char[100];
        /// <summary>
        /// Set when a ticket jam, cutter jam or out-of-tickets code is decoded and cleared by the
        /// next X-On, which then plays thanks.wav. It persists across reads, so the X-On may arrive
        /// in a later batch.
        /// </summary>
        public bool recovery = false;
        /// <summary>
        /// Logo ID put in front of a graphic header by download_graphic_file in memory mode (ticket
        /// count 0). It starts out null, which is not equal to the empty string, so the ID branch
        /// runs even before any ID has been set.
        /// </summary>
        public string Logo_ID_Number;
        /// <summary>
        /// Transport key read by Transmit, Transmitb and Receive: "Driver", "HID", "IP", "PAR" or
        /// "SER". An empty string makes all three do nothing, and port_open treats empty after its
        /// switch as a failed open.
        /// </summary>
        public string Current_Port;
        /// <summary>
        /// The port choice that port_open switches on, such as "Printer Driver", "USB - HID Mode",
        /// "ETHERNET", "LPT1" or "COM3". For parallel ports it is also the port name passed to each
        /// write and read, and it is printed on the FGL test ticket.
        /// </summary>
        public string Current_Port_Name;
        /// <summary>
        /// Read buffer. Receive appends each read to it and Establish_Status empties it after
        /// decoding, so each batch is decoded once. It is null until the first read, and string
        /// concatenation treats null as empty.
        /// </summary>
        public string incoming;
        public Color background_default = Color.LightSteelBlue;
        public Color active_frame_color = Color.SteelBlue;
        public bool TestFlag = false;
        /// <summary>
        /// Set by each button before it opens FrmChoice, FrmNum or FrmText, which take this form as
        /// their argument. The values set here for those forms are 1, 2, 3, 13, 25 and 51; other
        /// numbers are set before direct sends.
        /// </summary>
        public static int choice_index;
		public static string CurrentOperatingSystem;

		/// <summary>
		/// True while Monitor_Printer should keep looping. MonYes sets it and starts the loop.
		/// MonNo clears it, which ends the loop on its next pass.
		/// </summary>
		public bool monitoring = false;
		/// <summary>
		/// Shown by Monitor_Printer both as raw numbers and as Ready, Jam, Out and Offline boxes.
		/// printer_offline sets both to PRINTER_STATUS_OFFLINE.
		/// </summary>
		public static int Printer_Info_6_dwStatus;
		public static int Printer_Info_2_Status;

		/// <summary>
		/// Compared with FGL in config_test to choose the configuration file.
		/// </summary>
		public static int formnum;
        /// <summary>
        /// Print dialog kept from the last driver selection in port_open. The offline messages read
        /// the printer name from it, so it must be set before they run.
        /// </summary>
        public static PrintDialog pd;

        /// <summary>
        /// HID printers found, 127 entries. scanner reads entries from 0 up to one less than the
        /// count that HIDDevice.Find_HIDs returns, and port_open selects entry 0.
        /// </summary>
        public static QUAVELOR_HID_PRINTER[] Printer_Table = new QUAVELOR_HID_PRINTER[127];
        /// <summary>
        /// Shared flag, set while a port is expected to deliver data. DisplayText turns an "X-On"
        /// into Printer Ready only while it is set. The HID disconnect, port shutdown and
        /// closed-port paths clear it.
        /// </summary>
        public static bool checking_for_data = false;
        /// <summary>
        /// When true, Transmit and Transmitb poll with wait_for_status after a send. Both clear it
        /// on every port except parallel, so a wait only follows parallel sends. OptYes sets it and
        /// OptNo clears it.
        /// </summary>
        public static bool wait_status = false;
        /// <summary>
        /// Gates say: no sound plays unless this is true.
        /// </summary>
        public static bool speaking = false;
        /// <summary>
        /// Set by Receive when a read returns anything. wait_for_status stops polling on it.
        /// </summary>
        public static bool status_found = false;
        public static int write_timeout = 2000;
        public static int read_timeout = 500;
        public static string path_type_string = "";
        public static int QUAVELOR_VID = 0x0A43;
        /// <summary>
        /// HID product IDs that scanner matches against Printer_Table entries to name the model.
        /// Any other ID is shown as Model Unknown.
        /// </summary>
        public const int FGL46_PID = 0x201;
        public const int HP46_PID = 0x202;
        public const int FGL44_PID = 0x101;
        public const int HP44_PID = 0x102;
        public static char BACKSLASH = '\\';
        /// <summary>
        /// True while the driver transport is open. port_shutdown then closes only the driver and
        /// skips the HID, serial and IP teardown.
        /// </summary>
        public static bool driver_flag = false;

        /// <summary>
        /// One entry of Printer_Table. scanner shows SerialNumber and names the model from
        /// ProductID, and port_open passes the first SerialNumber back to Find_HIDs.
        /// </summary>
        public struct QUAVELOR_HID_PRINTER {
            public int Handle;
            public int SerialNumber;
            public int ProductID;
        }

        /// <summary>
        /// Delegate types that DisplayLight and DisplayText use to post themselves to the UI thread
        /// with BeginInvoke.
        /// </summary>
        private delegate void DisplayLightCallback(int indicator);
        private delegate void DisplayTextCallback(string text);

		/// <summary>
		/// The Windows multimedia PlaySound function, used by say to play a wave file named by a
		/// string.
		/// </summary>
		[DllImportAttribute("winmm.DLL", EntryPoint = "PlaySound", SetLastError = true, CharSet = CharSet.Unicode, ThrowOnUnmappableChar = true)]
		private static extern bool PlaySound(string szSound, IntPtr hMod, PlaySoundFlags flags);

		/// <summary>
		/// Flag values for PlaySound. say passes only SND_SYNC, which makes the call return after
		/// the sound has finished.
		/// </summary>
		[System.Flags]
		public enum PlaySoundFlags: int {
			SND_SYNC = 0x0000,
			SND_ASYNC = 0x0001,
			SND_NODEFAULT = 0x0002,
			SND_LOOP = 0x0008,
			SND_NOSTOP = 0x0010,
			SND_NOWAIT = 0x00002000,
			SND_FILENAME = 0x00020000,
			SND_RESOURCE = 0x00040004
		}
		/// <summary>
		/// Builds the controls and wires the event handlers. No port is open until a choice is made
		/// in LstInterface.
		/// </summary>
		public FrmQuavelor()
        {
            InitializeComponent();
        }


        /// <summary>
        /// Each new choice first checks MonNo, which clears monitoring so a running Monitor_Printer
        /// loop ends, and blanks the status boxes. Index 0 ("Printer Driver") opens the driver at
        /// once. The other entry opens FrmChoice with choice_index 1 to pick a port.
        /// </summary>
        private void LstInterface_SelectedIndexChanged(System.Object sender, System.EventArgs e) {
	    
			MonNo.Checked = true;
		    Ready.Text = "";
			Jam.Text = "";
			Out.Text = "";
			Offline.Text = "";
			Ready2.Text = "";
			Jam2.Text = "";
			Out2.Text = "";
			Offline2.Text = "";
			Printing.Text = "";
			Paused.Text = "";
			Error.Text = "";

            if (LstInterface.SelectedIndex == 0) {
                Current_Port_Name = "Printer Driver";
                port_open();
            } else {
                choice_index = 1;
                FrmChoice choice = new FrmChoice(this);
                choice.Show();
            }
        }

        /// <summary>
        /// Gives each link label one link spanning its whole text, with the target in LinkData,
        /// which the LinkClicked handlers pass to Process.Start. Initial_State then writes the
        /// instructions before the operating-system line, and the title gains the four-part product
        /// version.
        /// </summary>
        private void FrmQuavelor_Load(object sender, EventArgs e) {
            LnkQuavelor1.Links.Add(0, LnkQuavelor1.Text.Length, "http://www.ticket-printer-vendor.example");
            LnkQuavelor2.Links.Add(0, LnkQuavelor2.Text.Length, "http://www.ticket-printer-vendor.example/onlinesupportform.html");
            LnkQuavelor3.Links.Add(0, LnkQuavelor3.Text.Length, "http://www.ticket-printer-vendor.example/documents/fgl46.doc");

            Initial_State();
            CurrentOperatingSystem = GetOperatingSystem();
            Display_Text("Current operating system is " + CurrentOperatingSystem);
            Version v = new Version(Application.ProductVersion);
            this.Text = this.Text + " Version " + v.Major + "." + v.Minor + "." + v.Build + "." + v.Revision;
        }

        /// <summary>
        /// Maps the platform and version numbers to a name. Example: Win32NT with Major 6 and Minor
        /// 1 gives "Windows 7", and Minor 2 or higher gives "Windows 8". A Major with no case, such
        /// as 10, keeps "Undetermined" and gives "Windows Undetermined".
        /// </summary>
        string GetOperatingSystem() {
            OperatingSystem os = Environment.OSVersion;
            Version vs = os.Version;

            // get the Operating System-type
            string operatingSystemname = "Undetermined";

            if (os.Platform == PlatformID.Win32Windows) {
                switch (vs.Minor) {
                    case 0:
                        operatingSystemname = "95";
                        break;

                    case 10:
                        if (vs.Revision.ToString() == "2222A") operatingSystemname = "98SE"; else operatingSystemname = "98";
                        break;

                    case 90:
                        operatingSystemname = "Me";
                        break;
                }
            } else if (os.Platform == PlatformID.Win32NT) {
                switch (vs.Major) {
                    case 3:
                        operatingSystemname = "NT 3.51";
                        break;

                    case 4:
                        operatingSystemname = "NT 4.0";
                        break;

                    case 5:
                        if (vs.Minor == 0) operatingSystemname = "2000"; else operatingSystemname = "XP";
                        break;

                    case 6:
                        if (vs.Minor == 0) operatingSystemname = "Vista"; else if (vs.Minor == 1) operatingSystemname = "7"; else operatingSystemname = "8";
                        break;
                }
            }

            operatingSystemname = "Windows " + operatingSystemname;
            return operatingSystemname;
        }

        /// <summary>
        /// Closes whatever is open. In driver mode only the driver is closed. Otherwise HID, serial
        /// and IP are each closed if their object exists, so several can be handled in one call.
        /// port_open calls this before it clears Current_Port, so the HID disconnect can still
        /// transmit on the old port.
        /// </summary>
        public void port_shutdown() {
			if (driver_flag) {
				RawPrinterHelper.Close_Printer();
				driver_flag = false;
			} else {
				if (HIDDevice.quavelor_hid != null)USBHID_Dissconnect();
				if (Serial_Port.PortAccess.Quavelor_Serial != null) {
					if (Serial_Port.PortAccess.Quavelor_Serial.IsOpen) Serial_Port.PortAccess.Quavelor_Serial.Close();
				}
				if (EthernetPort.PortAccess.quavelor_ip != null) {
					// The button text holds the IP connection state: "Disconnect" means open, and
					// ip_connection then takes its close branch. When ip_connection calls this
					// after a failed open, the text still reads "Connect", so there is no
					// recursion.
					if (CmdConnect.Text == "Disconnect") ip_connection();
				}
				checking_for_data = false;
			}
		}

        /// <summary>
        /// Acts only on a connected device. checking_for_data is cleared and 100 ms pass before
        /// "&lt;S1&gt;" is sent. The send goes through Transmit, so it reaches the printer only
        /// while Current_Port is still "HID".
        /// </summary>
        public void USBHID_Dissconnect() {
            if (HIDDevice.quavelor_hid.getConnectionState()) {
                checking_for_data = false;
                Thread.Sleep(100);
                Transmit("<S1>");
                HIDDevice.quavelor_hid.disconnectDevice();
            }
        }

        /// <summary>
        /// Touches lstResult directly, so it must run on the UI thread. It splits at 140 characters
        /// and keeps 15 rows in view. Example: a 200-character line whose first space at or after
        /// 140 is at 145 becomes characters 0 to 144 and 146 to 199. A space at the split point is
        /// dropped.
        /// </summary>
        public void Display_Text(String s) {
            string t1, t2;
            int break_point = 140;
            int index;

            if (s.Length <= break_point) {
                lstResult.Items.Add(s);
            } else {
                index = s.IndexOf(" ", break_point);
                // With no space at or after 140, it falls back to the first space at or after 130,
                // which puts the break before 140. With no space there either, the split is at 140
                // exactly.
                if (index < 0) index = s.IndexOf(" ", break_point - 10);
                if (index < 0) index = break_point;
                t1 = s.Substring(0, index);
                t2 = s.Substring(s[index] == ' ' ? index + 1 : index);
                lstResult.Items.Add(t1);
                lstResult.Items.Add(t2);
            }

            int n = lstResult.Items.Count - 15;
            if (n > 0) lstResult.TopIndex = n;
            lstResult.Refresh();
        }

        /// <summary>
        /// Sets the serial line indicators. Called from another thread, it posts itself with
        /// BeginInvoke and returns. Each even code turns a light green and the next odd code turns
        /// the same light red: 0/1 CD, 2/3 CD and CTS together, 4/5 DSR, 6/7 DTR, 8/9 RTS, 10/11
        /// TD, 12/13 RD. Other codes change nothing, and any exception is shown in a message box.
        /// </summary>
        public void DisplayLight(int indicator) {
            try {
                if (!lstResult.Disposing) {
                    if (lstResult.InvokeRequired) {
                        DisplayLightCallback d = new DisplayLightCallback(DisplayLight);
                        this.BeginInvoke(d, new object[] {
                            indicator
                        });
                    } else {
                        switch (indicator) {
                        case 0:
                            set_cd(Color.LawnGreen);
                            break;
                        case 1:
                            set_cd(Color.Red);
                            break;
                        case 2:
                            set_cd(Color.LawnGreen);
                            set_cts(Color.LawnGreen);
                            break;
                        case 3:
                            set_cts(Color.Red);
                            set_cd(Color.Red);
                            break;
                        case 4:
                            set_dsr(Color.LawnGreen);
                            break;
                        case 5:
                            set_dsr(Color.Red);
                            break;
                        case 6:
                            set_dtr(Color.LawnGreen);
                            break;

                        case 7:
                            set_dtr(Color.Red);
                            break;

                        case 8:
                            set_rts(Color.LawnGreen);
                            break;

                        case 9:
                            set_rts(Color.Red);
                            break;

                        case 10:
                            set_td(Color.LawnGreen);
                            break;

                        case 11:
                            set_td(Color.Red);
                            break;

                        case 12:
                            set_rd(Color.LawnGreen);
                            break;

                        case 13:
                            set_rd(Color.Red);
                            break;
                        }
                    }
                }
            } catch (Exception e) {
                MessageBox.Show(e.Message);
            }
        }

        /// <summary>
        /// Sets the box directly with no marshalling, so it must be called on the UI thread.
        /// </summary>
        public void Display_SN(String s) {
            serial_number.Text = s;
        }

        private void CmdClear_Click(System.Object sender, System.EventArgs e) {
            Clear_Display();
        }

        private void CmdScan_Click(System.Object sender, System.EventArgs e) {
            scanner();
        }

        /// <summary>
        /// Asks HIDDevice.Find_HIDs with -1 for all printers, lists each entry's model and serial
        /// number, and returns the count. port_open uses the count to decide whether Pick is
        /// enabled. Example: entries with product IDs 0x201 and 0x999 are listed as Model FGL46 and
        /// Model Unknown.
        /// </summary>
        private int scanner() {
            int x;
            int all_printers = -1;
            int printer_qty;
            string model = "";

            printer_qty = HIDDevice.Find_HIDs(all_printers);
            Display_Text(printer_qty.ToString() + " Quavelor Systems HID printers found");

            for (x = 0; x < printer_qty; x++) {
                switch (Printer_Table[x].ProductID) {
                case FGL44_PID:
                    model = " Model FGL44";
                    break;

                case HP44_PID:
                    model = " Model HP44";
                    break;

                case FGL46_PID:
                    model = " Model FGL46";
                    break;

                case HP46_PID:
                    model = " Model HP46";
                    break;

                default:
                    model = " Model Unknown";
                    break;
                }
                Display_Text(model + " with Serial Number " + Printer_Table[x].SerialNumber.ToString());
            }
            return printer_qty;
        }

        private void CmdConnect_Click(System.Object sender, System.EventArgs e) {
			ip_connection();
        }

        /// <summary>
        /// Toggles the IP link according to the button text. Connect sets checking_for_data, binds
        /// a new PortAccess to this form and opens IP_Address.Text. Success enables the operation
        /// buttons and changes the button to Disconnect. On failure, port_shutdown runs while the
        /// text still reads Connect. The disconnect branch changes the text only when close_ip
        /// reports success.
        /// </summary>
        private void ip_connection() {
            bool opened;

            if (CmdConnect.Text == "Connect") {
                checking_for_data = true;

                new EthernetPort.PortAccess(this);
                Display_Text("Attempting to open IP port.");
                opened = EthernetPort.PortAccess.open_ip(IP_Address.Text);

                if (opened) {
                    Display_Text("Success - IP port connection completed.");
                    Enable_General(true);
                    CmdConnect.Text = "Disconnect";
					printer_ready();

				} else {
                    Display_Text("Timeout - IP port connection failed.");
					port_shutdown();
                    CmdConnect.Text = "Connect";
                    Enable_General(false);
					printer_not_found();
				}
			} else {
                opened = EthernetPort.PortAccess.close_ip();
                if (opened) {
                    CmdConnect.Text = "Connect";
                    Enable_General(false);
                } else {
					Display_Text("Unable to close open IP port");
				}
			}
        }

        /// <summary>
        /// Sends a string on the transport named by Current_Port. An unknown value is reset to
        /// empty and nothing is sent. Every branch except parallel clears wait_status, so the wait
        /// after the switch runs only for parallel sends and polls for a reply for up to about two
        /// seconds.
        /// </summary>
        public void Transmit(string command) {
            switch (this.Current_Port) {
            case "Driver":
                RawPrinterHelper.Write_Printer(command);
                wait_status = false;
                break;
            case "HID":
                HIDDevice.write_HID(command);
                wait_status = false;
                break;
            case "IP":
                EthernetPort.PortAccess.write_ip(command);
                wait_status = false;
                break;
            case "PAR":
                ParallelPort.PortAccess.write_lpt(Current_Port_Name, command);
                break;
            case "SER":
                Serial_Port.PortAccess.write_serial(command);
                wait_status = false;
                break;
            default:
                this.Current_Port = "";
				break;
			}
            if (wait_status) wait_for_status();
        }

		/// <summary>
		/// Byte-array twin of Transmit, with the same routing and the same parallel-only wait. File
		/// downloads and the clear-space command use it.
		/// </summary>
		public void Transmitb(byte[] outgoing) {
			switch (this.Current_Port) {
				case "Driver":
					RawPrinterHelper.Write_Printerb(outgoing);
					wait_status = false;
					break;
				case "HID":
					HIDDevice.write_HIDb(outgoing);
					wait_status = false;
					break;
				case "IP":
					EthernetPort.PortAccess.write_ipb(outgoing);
					wait_status = false;
					break;
				case "PAR":
					ParallelPort.PortAccess.write_lpt_byte(Current_Port_Name, outgoing);
					break;
				case "SER":
					Serial_Port.PortAccess.write_serialb(outgoing);
					wait_status = false;
					break;
				default:
					this.Current_Port = "";
					break;
			}
			if (wait_status) wait_for_status();
		}

		/// <summary>
		/// Reads once from the current transport and appends the result to incoming. Anything read
		/// is decoded at once by Establish_Status. An empty read only sets TxtStatus to "No Data
		/// Read" and leaves status_found false, which makes wait_for_status try again.
		/// </summary>
		public void Receive() {
            // The flag is reset here so that wait_for_status sees only the result of this read.
            status_found = false;

            switch (this.Current_Port) {
            case "Driver":
                incoming = incoming + RawPrinterHelper.Read_Printer();
                break;
            case "HID":
                incoming = incoming + HIDDevice.read_HID();
                break;
            case "IP":
                incoming = incoming + EthernetPort.PortAccess.receive_ip();
                break;
            case "PAR":
                incoming = incoming + ParallelPort.PortAccess.read_lpt(Current_Port_Name);
                break;
            case "SER":
                incoming = incoming + Serial_Port.PortAccess.read_serial();
                break;
            default:
                this.Current_Port = "";
				break;
			}

            if (incoming.Length > 0) {
                status_found = true;
                Establish_Status();
            } else {
				TxtStatus.Text = "No Data Read";
			}
        }

        /// <summary>
        /// Decodes the buffered characters one at a time. Printable ASCII (32 to 126) collects into
        /// a text run. Any other character ends the run and shows it, then shows the code's message
        /// if there is one and plays its sound. Example: "OK" followed by 0x06 shows "OK" and then
        /// "Ticket ACK". A text run at the end with no control code after it is shown last. Lines
        /// go through DisplayText, so the Printer State box follows the out-of-tickets, X-On and
        /// jam codes.
        /// </summary>
        public void Establish_Status() {
            int x = 0;
            int y = 0;
            int leng = 0;
            string message = "";
            string text = "";
            string say_message = "";

            incoming_char = incoming.ToCharArray();
            leng = incoming.Length;
            // Cleared before decoding so that data appended later is not decoded a second time.
            incoming = "";

            for (x = 0; x < leng; x++) {
                y = incoming_char[x];
                switch (y) {
                    case 0x02:
                        message = "Start of Text";
                        break;
                    case 0x03:
                        message = "Paper Jam Path 1";
                        break;
                    case 0x04:
                        message = "Paper Jam Path 2";
                        break;
                    case 0x05:
                        message = "Test Button Ticket ACK";
                        break;
                    case 0x06:
                        message = "Ticket ACK";
                        break;
                    case 0x07:
                        message = "Wrong File Identifier During Update";
                        break;
                    case 0x08:
                        message = "Invalid Checksum";
                        break;
                    case 0x09:
                        message = "Valid Checksum";
                        break;
                    case 0x0A:
                        message = "Out of Paper Path 1";
                        break;
                    case 0x0B:
                        message = "Out of Paper Path 2";
                        break;
                    case 0x0F:
                        message = "Low Paper";
                        break;
                    case 0x10:
                        message = "Out of Tickets";
						// Picks load.wav or out.wav: Next(0, 2) returns 0 or 1, each with equal
						// chance.
						Random r = new Random();
						int roll = r.Next(0,2);
						if (roll == 0) say_message = "load.wav";else say_message = "out.wav";
                        recovery = true;
                        break;
                    case XON:
                        message = "X-On";
                        if (recovery) {
                            recovery = false;
                            say_message = "thanks.wav";
                        }
                        break;
                    case 0x12:
                        message = "Power On";
                        break;
                    case 0x13:
                        message = "X-Off";
                        break;
                    case 0x14:
                        message = "Bad Flash Memory";
                        break;
                    case 0x15:
                        message = "Ticket NAK";
                        break;
                    case 0x18:
                        message = "Ticket Jam";
                        say_message = "jam.wav";
                        recovery = true;
                        break;
                    case 0x19:
                        message = "Illegal Data";
                        break;
                    case 0x1A:
                        message = "Power Up Problem";
                        break;
                    case 0x1B:
                        // 0x1B gives the same text as 0x15.
                        message = "Ticket NAK";
                        break;
                    case 0x1C:
                        message = "Downloading Error";
                        break;
                    case 0x1D:
                        message = "Cutter Jam";
                        say_message = "jam.wav";
                        recovery = true;
                        break;
                    // Codes with no case show no message of their own but still end the current
                    // text run.
                    default:
                        message = "";
                        break;
                }
                // No case in the switch matches a printable character, so message is empty here
                // for text characters.
                if (y >= 32 && y < 0x7f) {
                    text = text + incoming_char[x];
                } else {
                    if (text.Length > 0) {
                        DisplayText(text);
                        text = "";
                    }
                    if (message != "") DisplayText(message);

                    if (say_message != "") {
                        say(say_message);
                        say_message = "";
                    }
                }
            }
            if (text.Length > 0) {
                DisplayText(text);
                text = "";
            }
        }

        /// <summary>
        /// Sends four pings one after another and prints a line per reply. sent counts successful
        /// replies and lost counts the rest, so the two always add up to 4.
        /// </summary>
        private void CmdPing_Click(System.Object sender, System.EventArgs e) {
            Display_Text("");
            Display_Text("Pinging " + IP_Address.Text + " with 32 bytes of data");
            PingReply reply;
            int x;
            int sent = 0;
            int lost = 0;

            for (x = 0; x < 4; x++) {
                reply = EthernetPort.PortAccess.pinger(IP_Address.Text);
                if (reply.Status == IPStatus.Success) {
                    Display_Text("Reply from " + reply.Address.ToString() + " Bytes = " + reply.Buffer.Length + " Time = " + reply.RoundtripTime + " mms TTL = " + reply.Options.Ttl + " Status = " + reply.Status.ToString());
                    sent++;
                } else {
                    Display_Text("Status:         " + reply.Status.ToString());
                    lost++;
                }
            }
            Display_Text("Ping statistics for " + IP_Address.Text);
            Display_Text("Packets: Sent = 4 Received = " + sent.ToString() + " Lost = " + lost.ToString());
        }

        /// <summary>
        /// Each of these helpers sets only the Printer State box colour and text. DisplayText calls
        /// the out-of-stock, jam, ready and offline ones when matching status lines arrive.
        /// </summary>
        private void printer_update() {
            Txtready.BackColor = Color.Yellow;
            Txtready.Text = "Updating";
        }

        private void printer_out() {
            Txtready.BackColor = Color.Yellow;
            Txtready.Text = "Out Of Stock";
        }

        private void printer_ticket_jam() {
            Txtready.BackColor = Color.Yellow;
            Txtready.Text = "Ticket Jam";
        }

        private void printer_cutter_jam() {
            Txtready.BackColor = Color.Yellow;
            Txtready.Text = "Cutter Jam";
        }

        private void printer_busy() {
            Txtready.BackColor = Color.Red;
            Txtready.Text = "Printer Busy";
        }

        private void printer_waiting() {
            Txtready.BackColor = Color.Magenta;
            Txtready.Text = "Waiting for Status";
        }

        private void printer_download() {
            Txtready.BackColor = Color.Magenta;
            Txtready.Text = "Downloading";
        }

		public void printer_ready() {
			Txtready.BackColor = Color.LawnGreen;
			Txtready.Text = "Printer Ready";
		}

		private void printer_reset() {
            Txtready.BackColor = Color.Red;
            Txtready.Text = "Printer Reset";
        }

        public void printer_not_found() {
            Txtready.BackColor = Color.Red;
            Txtready.Text = "Printer Not Found";
        }

        /// <summary>
        /// Also resets the interface list text and every port frame colour. It clears
        /// checking_for_data, so an X-On no longer turns the box to Printer Ready.
        /// </summary>
        public void printer_port_closed() {

            Txtready.BackColor = Color.Red;
            Txtready.Text = "Printer Port Closed";
            LstInterface.Text = "Select Printer Interface";
            FrmParallel.BackColor = background_default;
            FrmSerial.BackColor = background_default;
            FrmUSB.BackColor = background_default;
            FrmEth.BackColor = background_default;
			checking_for_data = false;
		}

        /// <summary>
        /// The HID and driver reader threads hand over what the printer sent, decoded as the Read
        /// button's data.
        /// </summary>
        public void Establish_Status_new(string s) {
            incoming = s;
            Establish_Status();
        }

		/// <summary>
		/// Clears Current_Port, so Transmit and Receive do nothing until a port is opened again.
		/// With monitoring on, both status values are set to the offline bit and MonNo is checked,
		/// which clears monitoring, so Monitor_Printer runs one pass. 0x80 is not zero, so Ready
		/// shows NO. The jam and out bits are clear, so Jam and Out show NO, and Offline shows YES.
		/// </summary>
		public void printer_offline() {
			Current_Port = "";
			Txtready.BackColor = Color.Red;
			MonitorBox.Enabled = false;
			Txtready.Text = "Printer Offline";
			
			if (MonYes.Checked) {
				Printer_Info_6_dwStatus = PRINTER_STATUS_OFFLINE;
				Printer_Info_2_Status = PRINTER_STATUS_OFFLINE;
				MonNo.Checked = true;
				Monitor_Printer();
			}
			this.Refresh();
		}

        /// <summary>
        /// Reports an offline driver and takes the port down through printer_offline. It reads pd,
        /// so it is only valid after port_open has shown the driver dialog.
        /// </summary>
        public void show_printer_offline() {
            Display_Text("Communication Failure - The printer associated with driver " + pd.PrinterSettings.PrinterName + " appears to be offline.");
            Display_Text("Make sure the printer is correctly setup and turned on.  Then select driver again.");
            Current_Port = "";
			printer_offline();
        }
		/// <summary>
		/// Writes through DisplayText, so it may be called from a reader thread. The final
		/// "OFFLINE" line is the string DisplayText turns into a printer_offline call. The MonYes
		/// test comes before it because printer_offline unchecks MonYes.
		/// </summary>
		public void display_printer_offline()
		{
			DisplayText("");
			DisplayText("Communication Failure - The printer associated with driver " + pd.PrinterSettings.PrinterName + " appears to be offline.");
			if (MonYes.Checked)
			{
				DisplayText("All open channels have been closed and monitoring of Printer_Info_6 dwStatus");
				DisplayText("and monitoring of Printer_Info_2 Status has been terminated as shown below.");
			}
			else DisplayText("All open channels have been closed.");

			DisplayText("");
			DisplayText("Make sure the printer is correctly setup and turned on.  Then select driver again.");
			DisplayText("OFFLINE");
		}

		/// <summary>
		/// Each set_ helper colours one serial line indicator. They touch controls directly, so
		/// DisplayLight calls them only on the UI thread.
		/// </summary>
		public void set_cts(Color col) {
            ShpCTS.BackColor = col;
        }

        public void set_cd(Color col) {
            ShpCD.BackColor = col;
        }

        public void set_dsr(Color col) {
            ShpDSR.BackColor = col;
        }

        public void set_dtr(Color col) {
            ShpDTR.BackColor = col;
        }

        public void set_rd(Color col) {
            ShpRD.BackColor = col;
        }

        public void set_rts(Color col) {
            ShpRTS.BackColor = col;
        }

        public void set_td(Color col) {
            ShpTD.BackColor = col;
        }

        /// <summary>
        /// One Receive per click; its result is decoded right away.
        /// </summary>
        private void CmdRead_Click(System.Object sender, System.EventArgs e) {
            Receive();
        }

        /// <summary>
        /// Opens FrmChoice with choice_index 51.
        /// </summary>
        private void CmdPath_Click(object sender, EventArgs e) {
            choice_index = 51;
            FrmChoice choice = new FrmChoice(this);
            choice.Show();
        }

        private void CmdFGLTT_Click(object sender, EventArgs e) {
            // A count that is empty or not a number sends no ticket.
            int ticket_count;
            int.TryParse(number_of_tickets.Text, out ticket_count);
            standard(ticket_count);
        }

        /// <summary>
        /// Sends pcl_id.prn, a relative path resolved against the working directory, once per
        /// ticket. A count of 0 or an unparsable count sends nothing.
        /// </summary>
        private void CmdPCLTT_Click(object sender, EventArgs e) {
            int ticket_count;
            int.TryParse(number_of_tickets.Text, out ticket_count);
            download_binary_file("pcl_id.prn", ticket_count);
        }

        private void CmdText_Click(object sender, EventArgs e) {
            choice_index = 2;
            FrmText text = new FrmText(this);
            text.Show();
        }

        private void CmdValue_Click(object sender, EventArgs e) {
            choice_index = 3;
            FrmNum number = new FrmNum(this);
            number.Show();
        }

        /// <summary>
        /// Sends "&lt;p&gt;". Transmit leaves wait_status set only for parallel, so on that port
        /// the check below starts another wait after the one inside Transmit.
        /// </summary>
        private void CmdFGLFF_Click(object sender, EventArgs e) {
            string outgoing = "<p>";
            choice_index = 4;
            Transmit(outgoing);
            if (wait_status) wait_for_status();
        }

        /// <summary>
        /// Sends the form feed character 0x0C as a one-character string, with the same wait rule as
        /// the FGL form feed.
        /// </summary>
        private void CmdPCLFF_Click(object sender, EventArgs e) {
            char outgoing = (char) (0x0C);
            string ff = "" + outgoing;
            choice_index = 5;
            Transmit(ff);
            if (wait_status) wait_for_status();
        }

        private void CmdGraph_Click(object sender, EventArgs e) {
            choice_index = 8;
            FrmGraphics p = new FrmGraphics(this);
            p.Show();
        }

        /// <summary>
        /// Passes "*", which select_file turns into the all-files filter and download_file into one
        /// plain binary send.
        /// </summary>
        private void CmdOther_Click(object sender, EventArgs e) {
            choice_index = 9;
            select_file("*", 1);
        }

        private void CmdClrDls_Click(object sender, EventArgs e) {
            choice_index = 20;
            clear_download_space();
        }

        /// <summary>
        /// Picks a .ttf file and sends it with a &lt;ttf&gt; header. The ticket count of 1 is not
        /// used on that path.
        /// </summary>
        private void CmdTTF_Click(object sender, EventArgs e) {
            choice_index = 21;
            select_file("ttf", 1);
        }

        private void CmdPick_Click(object sender, EventArgs e) {
            choice_index = 25;
            FrmNum select = new FrmNum(this);
            select.Show();
        }

        /// <summary>
        /// CheckedChanged is raised both when Yes is checked and when it is unchecked. This handler
        /// does not test Checked, so either change runs one Receive and sets wait_status.
        /// </summary>
        private void OptYes_CheckedChanged(object sender, System.EventArgs e) {
            Receive();
            wait_status = true;
        }

        private void OptNo_CheckedChanged(object sender, System.EventArgs e) {
            wait_status = false;
        }


        /// <summary>
        /// Polls Receive until a read returns data or 21 reads have been made. Example: with a
        /// silent printer, reads 1 to 20 each miss and sleep 100 ms, about two seconds in all, and
        /// read 21 sets timeout without its result being tested. Returns true only when one of the
        /// first 20 reads found data, and blocks the calling thread throughout.
        /// </summary>
        public bool wait_for_status() {
            bool found = false;
            bool timeout = false;
            int count = 0;
            int limit = 20;

            do {
                Receive();
                count = count + 1;
                if (count > limit) {
                    timeout = true;
                } else {

                    if (status_found) {
                        found = status_found;
                    } else {
                        Thread.Sleep(100);
                    }
                }
            } while (!(found || timeout));
            return found;
        }

        /// <summary>
        /// Always returns true; nothing is read or awaited.
        /// </summary>
        public bool wait_for_xon() {
            bool no_timeout = true;
            return no_timeout;
        }

        /// <summary>
        /// Turns the value from HIDDevice.HID_Status into text: -1 no response, 16 general error,
        /// 24 ready, 32 out of paper. Any other value is printed as a number.
        /// </summary>
        private void CmdStatus_Click(System.Object sender, System.EventArgs e) {
            int status = HIDDevice.HID_Status();
            switch (status) {
                case -1: {
                        Display_Text("No Response From Printer");
                        break;
                    }
                case 16: {
                        Display_Text("General Printer Error");
                        break;
                    }
                case 24: {
                        Display_Text("Printer Ready");
                        break;
                    }
                case 32: {
                        Display_Text("Printer Out Of Paper");
                        break;
                    }
                default: {
                        Display_Text("USB Status = " + status);
                        break;
                    }
            }
        }

        /// <summary>
        /// Opens FrmNum with choice_index 13.
        /// </summary>
        private void CmdTime_Click(object sender, EventArgs e) {
            choice_index = 13;
            FrmNum number = new FrmNum(this);
            number.Show();
        }

        /// <summary>
        /// Can be called from a non-UI thread. The call is posted with BeginInvoke and returns
        /// before the text appears. The exact strings "Out of Tickets", "X-On", "Ticket Jam",
        /// "Cutter Jam" and "OFFLINE" also drive the Printer State box. Renaming them in
        /// Establish_Status or display_printer_offline breaks that indicator.
        /// </summary>
        private void DisplayText(string text) {
            try {
                if (!lstResult.Disposing) {
                    if (lstResult.InvokeRequired) {
                        DisplayTextCallback d = new DisplayTextCallback(DisplayText);
                        this.BeginInvoke(d, new object[] {
                            text
                        });
                    } else {
                        int w = 120;
                        if (text == "Out of Tickets") printer_out();
                        if (text == "X-On" && checking_for_data) printer_ready();
                        if (text == "Ticket Jam") printer_ticket_jam();
                        if (text == "Cutter Jam") printer_cutter_jam();
                        if (text == "OFFLINE") printer_offline();

                        // A line of more than 120 characters is split in two. The split is at the
                        // first space at or after 120, else at or after 110, else at 120. The
                        // second part is not split again. The last 12 rows are then kept in view.
                        if (text.Length <= w) {
                            lstResult.Items.Add(text);
                        } else {
                            string t1;
                            string t2;
                            int index;
                            index = text.IndexOf(" ", w);
                            if (index < 0) index = text.IndexOf(" ", w - 10);
                            if (index < 0) index = w;
                            t1 = text.Substring(0, index);
                            t2 = text.Substring(text[index] == ' ' ? index + 1 : index);
                            lstResult.Items.Add(t1);
                            lstResult.Items.Add(t2);
                        }
                        int n = lstResult.Items.Count - 12;
                        if (n > 0) lstResult.TopIndex = n;
                        lstResult.Refresh();
                    }
                }
            } catch (Exception e) {
                MessageBox.Show(e.Message);
            }
        }

        /// <summary>
        /// Plays a wave file only when speaking is on. SND_SYNC makes the call return after
        /// playback, so decoding in Establish_Status pauses for the length of each sound.
        /// </summary>
        public void say(string fn) {
            if (speaking) PlaySound(fn, new IntPtr(), PlaySoundFlags.SND_SYNC);
        }

        /// <summary>
        /// Sends total_ticket_count tickets, one Transmit each, and only the counter k (starting at
        /// 1) changes between them. SOA is character 28 and goes right after &lt;DA&gt;. A count of
        /// 0 or less sends nothing.
        /// </summary>
        public void standard(int total_ticket_count) {
            int k;
            const char SOA = (char) 28;
            string message = "";
            string line1;
            string line2;
            string line3;
            string line4;
            string port;

            // Fixed FGL command text shared by every ticket in the batch.
            line1 = "<RC52,862>PLACE LETTERS ANYWHERE<RC80,1170><F6><RR>VOID<RC15,1100><F3>TEST TICKET ONLY<RC8,1010><X2><NXL10>*LEMUR 123*<RR><RC78,915>  CODE 39";
            line2 = "<RU><RC320,740><BS17,30>TICKET & LABEL PRINTER<NR><F3><RC0,300>EXCELLENT PRINT QUALITY<NR><RC30,300> Print any bar code<RC70,300><X2><OL6>^CODE 128^<RC90,250><RR>CODE 128<RC96,340><X3><NXP10>*MONKEY*";
            line3 = "<RC206,340><X2><NP6>*MONKEY*<F2><HW1,1><NR><F1><SP100,700><LO1><RC371,385><F2><NR>SW1=<VA4> SW2= <VA5> SW3=<VA6><RC371,824>LEFT = 1  RIGHT = 0<RC385,150><F11>Script printing is now standard.";
            // With the driver transport, the port label is RawPrinterHelper.port_name up to the
            // first comma. Example: "USB001,USB002" prints Port=USB001. A name with no comma, or
            // one that starts with a comma, is printed whole. Other transports print
            // Current_Port_Name.
            if (Current_Port_Name == "Printer Driver") {
                int pos = RawPrinterHelper.port_name.IndexOf(",");
                if (pos > 0) port = RawPrinterHelper.port_name.Substring(0, pos); else port = RawPrinterHelper.port_name;
                line4 = "<RC430,150><F9>High density printing is clear and readable<RC450,150><F2>High density printing is clear and readable<RC470,150><F1>Legal size printing<RC0,100><LT4><VX1200><NR><F9><RC325,110>SN=<VA1><RC350,110>IP=<VA82><RL><F8><RC320,160>Port=" + port + "<p>";
            } else line4 = "<RC430,150><F9>High density printing is clear and readable<RC450,150><F2>High density printing is clear and readable<RC470,150><F1>Legal size printing<RC0,100><LT4><VX1200><NR><F9><RC325,110>SN=<VA1><RC350,110>IP=<VA82><RL><F8><RC320,160>Port=" + Current_Port_Name + "<p>";
			if (total_ticket_count == 1) Display_Text("One Standard FGL Test ticket is now being sent to the printer."); else Display_Text(total_ticket_count.ToString() + " Standard FGL Test tickets are now being sent to the printer.");

            for (k = 1; k <= total_ticket_count; k++) {
                // Only this part changes per ticket: k is printed, so a batch of 3 carries 1, 2
                // and 3.
                message = "<n><DA>" + SOA + "<RL><RC320,20><F12>QUAVELOR <F6><RC100,40>" + k.ToString() + "<NR><RC320,110><RL><F6>";
                message = message + "<HW1,1><VA7><RC300,160><F6>";
                message = message + "<RL><HW1,1><RC370,740><RU>GHOSTWRITER<RC48,880><RR><F2>FRIENDLY GHOST LANGUAGE";
                Transmit(message + line1 + line2 + line3 + line4);


			}
        }

        /// <summary>
        /// Maps a type key to an open-dialog filter, with unknown keys getting all files, and
        /// downloads the chosen file under the same key. A cancelled dialog gives an empty name and
        /// nothing is sent.
        /// </summary>
        public void select_file(string file_type, int ticket_count) {
            string type;
            string fn;

            switch (file_type) {
                case "bin":
                    type = "bin(*.bin)|*.bin";
                    break;

                case "fnt":
                    type = "fnt(*.fnt)|*.fnt";
                    break;

                case "prn":
                    type = "prn(*.prn)|*.prn";
                    break;

                case "bmp":
                    type = "bmp(*.bmp)|*.bmp";
                    break;

                case "pcx":
                    type = "pcx(*.pcx)|*.pcx";
                    break;

                case "txt":
                    type = "text(*.txt)|*.txt";
                    break;

                case "ttf":
                    type = "ttf(*.ttf)|*.ttf";
                    break;

                default:
                    type = "all files(*.*)|*.*";
                    break;
            }

            fn = getfilename(type);
            if (fn != "") download_file(fn, file_type, ticket_count);
        }

        /// <summary>
        /// Returns the chosen path, or an empty string when the dialog is not confirmed. An empty
        /// filter keeps the dialog's default.
        /// </summary>
        public string getfilename(string filter) {
            string fname = "";
            FileDialog dlg = new OpenFileDialog();
            if (filter != "") dlg.Filter = filter;

            if (dlg.ShowDialog() == DialogResult.OK) {
                fname = dlg.FileName;
            }

            dlg.Dispose();
            return fname;
        }

        /// <summary>
        /// Routes by type key. prn, txt and unknown keys go out as raw bytes once per ticket. pcx,
        /// bmp and jpg get a graphic header. ttf gets a font header and is sent once, whatever the
        /// count.
        /// </summary>
        public void download_file(string file_name, string file_type, int total_ticket_count) {
            switch (file_type) {
                case "prn":
                    Display_Text("The Printer Driver output file " + file_name + " is now being sent to the printer.");
                    download_binary_file(file_name, total_ticket_count);
                    break;

                case "pcx":
                    Display_Text("The PCX graphics file " + file_name + " is now being sent to the printer.");
                    download_graphic_file(file_name, file_type, total_ticket_count);
                    break;

                case "bmp":
                    Display_Text("The BMP graphics file " + file_name + " is now being sent to the printer.");
                    download_graphic_file(file_name, file_type, total_ticket_count);
                    break;

                case "jpg":
                    Display_Text("The JPEG graphics file " + file_name + " is now being sent to the printer.");
                    download_graphic_file(file_name, file_type, total_ticket_count);
                    break;

                case "ttf":
                    Display_Text ("");
                    Display_Text("The True Type font file " + file_name + " is now being download to the printer.");
                    download_ttf_file(file_name);
                    Display_Text("");
                    Display_Text("Download complete");
                    break;

                case "txt":
                    Display_Text("The text file " + file_name + " is now being sent to the printer.");
                    download_binary_file(file_name, total_ticket_count);
                    break;

                default:
                    download_binary_file(file_name, total_ticket_count);
                    break;
            }
        }

        /// <summary>
        /// Sends the two bytes ESC and 'c' (0x63) with no other framing, then pauses 10 ms.
        /// </summary>
        public void clear_download_space() {
            byte ESC = 27;
            byte[] command = new byte[2];
            command[0] = ESC;
            command[1] = 0x63;
            Transmitb(command);
            Thread.Sleep(10);
        }

        /// <summary>
        /// Reads the whole file as text and sends it once per ticket, 10 ms apart. A count below 1
        /// sends nothing.
        /// </summary>
        public void download_text_file(string file_name, int total_ticket_count) {
            int k;
			string text_string = System.IO.File.ReadAllText(file_name);

			for (k = 1; k <= total_ticket_count; k++) {
                Transmit(text_string);
                Thread.Sleep(10);
            }
        }

        /// <summary>
        /// Sends the file bytes exactly as read, once per ticket, 10 ms apart. A count of 0 or less
        /// sends nothing, and the whole file is held in memory.
        /// </summary>
        public void download_binary_file(string file_name, int total_ticket_count) {
            int k;

            byte[] Text = System.IO.File.ReadAllBytes(file_name);

            for (k = 1; k <= total_ticket_count; k++) {
                Transmitb(Text);
                Thread.Sleep(10);
            }
        }

        /// <summary>
        /// Builds one buffer: the ASCII header "&lt;ttf", the file length and "&gt;", then the font
        /// bytes. The buffer is sent once. Example: a 5000-byte font gives the 9-byte header
        /// "&lt;ttf5000&gt;" and a 5009-byte buffer. The header is all ASCII, so its string length
        /// equals its byte count.
        /// </summary>
        public void download_ttf_file(string file_name) {
            int index;
            int x;
            int send_count;
            int file_length;
            int total_length;

            byte[] incoming_b = System.IO.File.ReadAllBytes(file_name);
            file_length = incoming_b.Length;
            string message = "<ttf" + file_length.ToString() + ">";
            send_count = message.Length;

            byte[] outgoing_b = new byte[send_count];
            outgoing_b = Encoding.ASCII.GetBytes(message);

            total_length = file_length + send_count;
            byte[] command = new byte[total_length];

            for (x = 0; x < send_count; x++)
                command[x] = outgoing_b[x];

            index = 0;
            for (x = send_count; x < file_length + send_count; x++) {
                command[x] = incoming_b[index];
                index++;
            }

            Transmitb(command);
            Thread.Sleep(10);
        }
        
        /// <summary>
        /// With total_ticket_count 0, the file is stored in printer memory. The header gets an ESC
        /// prefix, plus "&lt;ID n&gt;" in front when a logo ID is set. An ESC closes the data, and
        /// the command is sent once. With a non-zero count, the data is closed with "&lt;p&gt;"
        /// (0x3C 0x70 0x3E) and sent that many times. Example: ID "2" and a 4000-byte PCX give the
        /// 18-byte header "&lt;ID2&gt;" ESC "&lt;pcx&gt;&lt;G4000&gt;" and a 4019-byte buffer.
        /// </summary>
        public void download_graphic_file(string file_name, string file_type, int total_ticket_count) {
            int index;
            int x;
            int m;
            int send_count;
            int file_length;
            int total_length;
            const char ESC_CHAR = (char)27;
            byte ESC = 0x1B;

            byte[] incoming = System.IO.File.ReadAllBytes(file_name);
            file_length = incoming.Length;
            string message = "<" + file_type + "><G" + file_length.ToString() + ">";
            byte[] outgoing;

            if (total_ticket_count == 0) {
                if (Logo_ID_Number == "") {
                    message = ESC_CHAR + message;
            } else {
                message = "<ID" + Logo_ID_Number + ">" + ESC_CHAR + message;
                Display_Text("Downloaded into printer memory with user assigned Logo ID set as " + Logo_ID_Number);
            }
        }
            // Counted in characters. This matches the byte count only because the ID, file type
            // and digits are ASCII.
            send_count = message.Length;
            
            outgoing = new byte[send_count];
            outgoing = Encoding.ASCII.GetBytes(message);
            
            // Room for the trailer: ESC in memory mode, else "<p>".
            total_length = file_length + send_count + (total_ticket_count == 0 ? 1 : 3);
            
            byte[] command = new byte[total_length];
            
            // add on the command to the beginning of the file to be downloaded
            for (x = 0; x < send_count; x++) {
                command[x] = outgoing[x];
            }

            index = 0;
            // The loop ends with x at header length plus file length, which is where the trailer
            // is written.
            for (x = send_count; x < file_length + send_count; x++) {
                command[x] = incoming[index];
                index++;
            }

            // Memory mode ends with one ESC, and the count becomes 1 so the loop below sends the
            // buffer once.
            if (total_ticket_count == 0) {
                command[x++] = ESC;
                total_ticket_count = 1;
            } else {
                command[x++] = 0x3C;
                command[x++] = 0x70;
                command[x++] = 0x3E;
            }
            
            // Send the file down ticket_count times
            for (m = 1; m <= total_ticket_count; m++) {
                Transmitb(command);
                Thread.Sleep(10);
            }
        }

        /// <summary>
        /// formnum FGL picks the FGL configuration file and any other value the HP one. Both are
        /// sent as raw text copies.
        /// </summary>
        public void config_test(int total_ticket_count) {
            if (formnum == FGL) download_file("config_fgl.txt", "txt", total_ticket_count);
            else download_file("config_hp.txt", "txt", total_ticket_count);
        }

		/// <summary>
		/// Clears user download space, then stores five images under IDs 1, 2, 3, 10 and 11. For
		/// each image, Logo_ID_Number is set, "&lt;IDn&gt;" is sent on its own, and download_file
		/// runs with count 0, so the header carries the same ID again and ends with ESC. The five
		/// Transmit calls at the end print one ticket per stored image using &lt;LDn&gt; with the
		/// matching number. The file names are relative, so the images are read from the working
		/// directory.
		/// </summary>
		private void Cmd_Logo_Test_Click(object sender, EventArgs e) {
            string name;
            string file_type = "pcx";
            int count = 0;

			Display_Text("");
			Display_Text("This is a test to demonstrate how to download logos into printer memory to be used later for printing.");
			Display_Text("");
			Display_Text("First clearing all user download space of previous downloaded logos, symbols and TTFs.");
			Display_Text("");
			clear_download_space();
			Thread.Sleep(100);
			Display_Text("Downloading images into memory now.");
			Display_Text("");
            Logo_ID_Number = "1";
            Transmit("<ID1>");
            Display_Text("Downloading file car.pcx with FGL ID = 1");
            name = "car.pcx";
			Thread.Sleep(100);
			download_file(name, file_type, count);
			Thread.Sleep(100);
			Logo_ID_Number = "2";
            Transmit("<ID2>");
            Display_Text("Downloading file duck.pcx with FGL ID = 2");
            name = "duck.pcx";
			Thread.Sleep(100);
			download_file(name, file_type, count);
			Thread.Sleep(100);
			Logo_ID_Number = "3";
            Transmit("<ID3>");
            Display_Text("Downloading file ghost.pcx with FGL ID = 3");
            name = "ghost.pcx";
			Thread.Sleep(100);
			download_file(name, file_type, count);
			Thread.Sleep(100);
			Logo_ID_Number = "10";
            Transmit("<ID10>");
			Thread.Sleep(100);
			// Switched to bmp for the last two images, so download_file builds a "<bmp>" header
			// for them.
			file_type = "bmp";
			name = "checkmark.bmp";
			Display_Text("Downloading file checkmark.bmp with FGL ID = 10");
			download_file(name, file_type, count);
            Thread.Sleep(100);
			Logo_ID_Number = "11";
			Transmit("<ID11>");
			Thread.Sleep(100);
			name = "lemur_bw.bmp";
			Display_Text("Downloading file lemur_bw.bmp with FGL ID = 11");
			download_file(name, file_type, count);
			Thread.Sleep(100);
            Display_Text("");
            Display_Text("Now printing stored logos from memory onto 5 tickets.");
            Display_Text("");
            Transmit("<RC20,20><F11>Car<SP50,110><LD1><RC400,200><F12>Quavelor Systems<p>");
			Transmit("<RC20,20><F11>Duck<SP50,110><LD2><RC400,200><F12>Quavelor Systems<p>");
			Transmit("<RC20,20><F11>Ghost<SP50,110><LD3><RC400,200><F12>Quavelor Systems<p>");
			Transmit("<RC20,20><F11>Check<SP50,110><LD10><RC400,200><F12>Quavelor Systems<p>");
			Transmit("<RC20,20><F11>Lemur<SP50,110><LD11><RC400,200><F12>Quavelor Systems<p>");
		}


		/// <summary>
		/// Passes the target that FrmQuavelor_Load stored in LinkData to Process.Start.
		/// </summary>
		private void LnkQuavelor1_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e) {
            System.Diagnostics.Process.Start(e.Link.LinkData.ToString());
        }

        private void LnkQuavelor3_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e) {
            System.Diagnostics.Process.Start(e.Link.LinkData.ToString());
        }

        private void LnkQuavelor2_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e) {
            System.Diagnostics.Process.Start(e.Link.LinkData.ToString());
        }


        /// <summary>
        /// Copies the two static status values into the boxes and repeats while monitoring is true.
        /// Application.DoEvents lets clicks and posted calls run between passes, which is how MonNo
        /// can clear monitoring and end the loop. The handler that started the loop does not return
        /// until then. The Ready rows of both groups follow Printer_Info_6_dwStatus, and
        /// Printer_Info_2_Status drives only Jam2, Out2 and Offline2. Example: an Info 6 value of
        /// 0x18 shows Jam and Out YES and Offline NO on that row.
        /// </summary>
        public void Monitor_Printer()
		{
			do
			{
				i2status.Text = Printer_Info_2_Status.ToString();
				i6status.Text = Printer_Info_6_dwStatus.ToString();

				if (Printer_Info_6_dwStatus == PRINTER_STATUS_READY)
				{
					Ready.Text = "YES";
					Jam.Text = "NO";
					Out.Text = "NO";
					Offline.Text = "NO";

					Ready2.Text = "YES";
					Jam2.Text = "NO";
					Out2.Text = "NO";
					Offline2.Text = "NO";
				}
				else
				{
					Ready.Text = "NO";
					if ((Printer_Info_6_dwStatus & PRINTER_STATUS_JAM) != 0) Jam.Text = "YES"; else Jam.Text = "NO";
					if ((Printer_Info_6_dwStatus & PRINTER_STATUS_OUT) != 0) Out.Text = "YES"; else Out.Text = "NO";
					if ((Printer_Info_6_dwStatus & PRINTER_STATUS_OFFLINE) != 0) Offline.Text = "YES"; else Offline.Text = "NO";

					Ready2.Text = "NO";
					if ((Printer_Info_2_Status & PRINTER_STATUS_JAM) != 0) Jam2.Text = "YES"; else Jam2.Text = "NO";
					if ((Printer_Info_2_Status & PRINTER_STATUS_OUT) != 0) Out2.Text = "YES"; else Out2.Text = "NO";
					if ((Printer_Info_2_Status & PRINTER_STATUS_OFFLINE) != 0) Offline2.Text = "YES"; else Offline2.Text = "NO";
				}
				Ready.Refresh();
				Jam.Refresh();
				Out.Refresh();
				Offline.Refresh();

				Ready2.Refresh();
				Jam2.Refresh();
				Out2.Refresh();
				Offline2.Refresh();
				i2status.Refresh();
				i6status.Refresh();

				Application.DoEvents();

			} while (monitoring);
		}

		/// <summary>
		/// Only the change to checked clears monitoring. Focus then moves to the FGL form-feed
		/// button.
		/// </summary>
		private void MonNo_CheckedChanged(object sender, System.EventArgs e)
		{
			if (MonNo.Checked) monitoring = false;
			CmdFGLFF.Focus();
			this.Refresh();
		}
       
		/// <summary>
		/// Starts the monitoring loop on the UI thread. Monitor_Printer keeps this handler open
		/// until monitoring is cleared, so the focus change and refresh after it wait until then.
		/// </summary>
		private void MonYes_CheckedChanged(object sender, System.EventArgs e)
		{
			if (MonYes.Checked)
			{
				monitoring = true;
				Monitor_Printer();
			}
			CmdFGLFF.Focus();
			this.Refresh();
			
		}

		private void OptOn_CheckedChanged(object sender, System.EventArgs e)
		{
			speaking = true;
		}
		
		private void OptOff_CheckedChanged(object sender, System.EventArgs e)
		{
			speaking = false;
		}

		private void CmdS1_Click(object sender, System.EventArgs e)
		{
			Transmit("<S1>");
		}

		private void CmdS2_Click(object sender, System.EventArgs e)
		{
			Transmit("<S2>");
		}

		/// <summary>
		/// Automatic reading: the manual Read button is disabled, checking_for_data lets an X-On
		/// set Printer Ready, monitoring can be switched on, and
		/// RawPrinterHelper.start_stop_read_thread is called. The handler does not test Checked, so
		/// it also runs when On is unchecked.
		/// </summary>
		private void AROn_CheckedChanged(object sender, System.EventArgs e)
		{
			ReadButton.Enabled = false;
			checking_for_data = true;
			MonitorBox.Enabled = true;
			RawPrinterHelper.start_stop_read_thread();
		}

		/// <summary>
		/// Clears the read flag, turns the monitoring choice off and restores the manual Read
		/// button.
		/// </summary>
		private void AROff_CheckedChanged(object sender, System.EventArgs e)
		{
			checking_for_data = false;
			MonitorBox.Enabled = false;
			ReadButton.Enabled = true;
		}

		/// <summary>
		/// Reads once from the driver, whatever Current_Port says. Unlike Receive, it replaces
		/// incoming rather than appending to it. Empty reads are ignored.
		/// </summary>
		private void ReadButton_Click(object sender, System.EventArgs e)
		{
			incoming = RawPrinterHelper.Read_Printer();
			if (incoming.Length > 0)
			{
				Establish_Status();
			}
		}
		/// <summary>
		/// Closes any open port before the designer components are disposed.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				port_shutdown();
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// A new PrinterSettings starts on the system default printer, so its name is returned. The
		/// local pd leaves the static dialog untouched.
		/// </summary>
		public string DefaultPrinterName()
		{
			PrintDialog pd;
			string result = "";

			pd = new PrintDialog();
			pd.PrinterSettings = new PrinterSettings();
			result = pd.PrinterSettings.PrinterName;
			return result;
		}
		/// <summary>
		/// Opens the port named by Current_Port_Name. It first shuts down the old port, clears
		/// Current_Port and resets the boxes, frames and message list, then runs one case. A case
		/// that fails leaves Current_Port empty, and the code after the switch then calls
		/// Initial_State. A case that succeeds is matched by its Current_Port value to enable the
		/// right frames.
		/// </summary>
		public void port_open() {
            int count = 0;
            string found;
            string serial_num="";

            port_shutdown();
            Current_Port = "";

			driver_flag = false;

			serial_number.Text = "";
            IP_Address.Text = "";
            Txtready.BackColor = Color.White;
            Txtready.Text = "";
            FrmSerial.Enabled = false;
            FrmUSB.Enabled = false;
            FrmEth.Enabled = false;

            Txtinterface.Text = Current_Port_Name;
            label1.Text = "Current Port";

            lstResult.ForeColor = Color.Black;
            Clear_Display();

            FrmParallel.BackColor = background_default;
            FrmSerial.BackColor = background_default;
            FrmUSB.BackColor = background_default;
            FrmEth.BackColor = background_default;

			switch (Current_Port_Name) {

				case "Printer Driver": {
						pd = new PrintDialog();
						pd.PrinterSettings = new PrinterSettings();
						// The dialog is kept in the static pd. show_printer_offline and
						// display_printer_offline read the printer name from it, so they only work
						// after a driver has been chosen here.
						DialogResult result = pd.ShowDialog(this);

						// OK selects the driver, but opening it can still fail. In that case
						// show_printer_offline runs and Current_Port ends up empty.
						if (result == DialogResult.OK) {
							Current_Port = "Driver";
							driver_flag = true;

							Txtinterface.Text = (pd.PrinterSettings.PrinterName);
							label1.Text = "Current Driver";
							bool ok = RawPrinterHelper.Open_Printer(pd.PrinterSettings.PrinterName);
							if (ok) {
								// The new RawPrinterHelper is given this form; no reference to it
								// is kept here.
								new RawPrinterHelper(this);
								Display_Text("Communication has been established with driver " + pd.PrinterSettings.PrinterName);
								
							} else {
								checking_for_data = false;
								MonitorBox.Enabled = false;
								show_printer_offline();
								Display_Text("Communication Failure - No communication has been established with driver " + pd.PrinterSettings.PrinterName);
								Current_Port = "";
							}
						} else {
							MessageBox.Show("No Driver selected");
						}
						break;
					}
                // Scans first, then calls Find_HIDs again with the first printer's serial number,
                // and a result of exactly 1 selects it. Pick is enabled only when more than one
                // printer was found. With no printer found, nothing more is shown and Current_Port
                // stays "HID". None of the enable blocks below then apply, because the HID block
                // needs a count above 0.
                case "USB - HID Mode": {
                        FrmUSB.BackColor = active_frame_color;
                        Current_Port = "HID";
                        checking_for_data = true;

                        new HIDDevice(this);

                        count = scanner();
                        if (count > 0) {
							serial_num = Printer_Table[0].SerialNumber.ToString();

							int test = HIDDevice.Find_HIDs(Printer_Table[0].SerialNumber);

							if (test == 1) {
								serial_number.Enabled = true;
								FrmUSB.Enabled = true;
								if (count > 1) CmdPick.Enabled = true; else CmdPick.Enabled = false;
								found = "HID Printer with serial number " + serial_num + " is currently selected.";
								printer_ready();
								Display_SN(serial_num);
							} else {
                                port_shutdown();
                                found = "HID Printer with serial number " + serial_num + " was not found.";
                                printer_not_found();
                                Current_Port = "";
							}
						Display_Text(found);
						}
						break;
                    }
                case "ETHERNET": {
                        FrmEth.BackColor = active_frame_color;
                        Current_Port = "IP";
                        // Filled with a sample address. The operation buttons stay off until
                        // Connect succeeds in ip_connection.
                        IP_Address.Text = "10.0.0.192";
                        FrmEth.Enabled = true;
                        Display_Text("To connect through an Ethernet port, please enter the printer IP address as shown, WITHOUT leading zeros.");
                        Display_Text("If you are unsure of the IP Address assigned in the printer, press the TEST button on the printer");
                        Display_Text("to generate a printer test ticket.  The printer's current IP Address will be displayed on the ticket.");
                        Display_Text("Once entered, click 'Ping' to test the IP address.  Click 'Connect' to establish communication with the printer.");
						break;
                    }
                // The four LPT cases differ only in the name, which stays in Current_Port_Name and
                // is passed to each parallel write and read. Nothing is checked here, so a
                // parallel port is shown as ready at once.
                case "LPT1": {
                        FrmParallel.BackColor = active_frame_color;
                        Current_Port = "PAR";
                        FrmParallel.Enabled = true;
						break;
					}

				case "LPT2": {
						FrmParallel.BackColor = active_frame_color;
						Current_Port = "PAR";
						FrmParallel.Enabled = true;
						break;
					}

				case "LPT3": {
						FrmParallel.BackColor = active_frame_color;
						Current_Port = "PAR";
						FrmParallel.Enabled = true;
						break;
					}

				case "LPT4": {
						FrmParallel.BackColor = active_frame_color;
						Current_Port = "PAR";
						FrmParallel.Enabled = true;
						break;
					}

				// Each COM case runs Open_Serial_Port, which sets Current_Port to empty if no baud
				// rate is found. Initial_State then disables the serial frame again.
				case "COM1": {
                        FrmSerial.BackColor = active_frame_color;
                        Current_Port = "SER";
                        Open_Serial_Port();
                        FrmSerial.Enabled = true;
						break;
                    }
                case "COM2": {
                        FrmSerial.BackColor = active_frame_color;
                        Current_Port = "SER";
                        Open_Serial_Port();
                        FrmSerial.Enabled = true;
						break;
                    }
                case "COM3": {
                        FrmSerial.BackColor = active_frame_color;
                        Current_Port = "SER";
                        Open_Serial_Port();
                        FrmSerial.Enabled = true;
						break;
                    }
                case "COM4": {
                        FrmSerial.BackColor = active_frame_color;
                        Current_Port = "SER";
                        Open_Serial_Port();
                        FrmSerial.Enabled = true;
						break;
                    }
                default: {
                        this.Current_Port = "";
                        Txtinterface.Text = "";
						break;
					}
            }
			if (Current_Port == "") {
				Initial_State();
			} else {
				if (Current_Port == "Driver") {
					printer_ready();
					Enable_General(true);
				}

				if (Current_Port == "PAR") {
					printer_ready();
					Enable_General(true);
					Enable_Serial(false);
					FrmUSB.Enabled = false;
					FrmEth.Enabled = false;
					FrmStatus.Enabled = true;
					CmdRead.Enabled = true;
				}
				// IP keeps the operation buttons off and the wait option on No. ip_connection
				// enables the buttons once it connects.
				if (Current_Port == "IP") {
					Enable_General(false);
					Enable_Serial(false);
					FrmEth.Enabled = true;
					FrmUSB.Enabled = false;
					OptNo.Checked = true;
					wait_status = false;
					FrmStatus.Enabled = false;
				}
				if (Current_Port == "HID" && count > 0) {
					Enable_General(true);
					Enable_Serial(false);
					FrmUSB.Enabled = true;
					FrmEth.Enabled = false;
					OptNo.Checked = true;
					wait_status = false;
					FrmStatus.Enabled = false;
					CmdRead.Enabled = false;

				}
				// Serial shows the line indicators and binds a new PortAccess to this form before
				// light_init is called.
				if (Current_Port == "SER") {
					Enable_General(true);
					Enable_Serial(true);
					FrmUSB.Enabled = false;
					FrmEth.Enabled = false;
					OptNo.Checked = true;
					wait_status = false;
					FrmStatus.Enabled = false;
					CmdRead.Enabled = false;

					new Serial_Port.PortAccess(this);
					Serial_Port.PortAccess.light_init();
				}
			}
		}

        /// <summary>
        /// Resets the interface list, text boxes and frames to the no-port state, leaving only the
        /// list and the sound option active, and appends the instructions in red. It does not clear
        /// the message list.
        /// </summary>
        public void Initial_State() {
            LstInterface.Text = "Select A Printer";
            TxtStatus.Text = "";
            Txtinterface.Text = "";
            Txtready.Text = "";
            serial_number.Text = "";
            IP_Address.Text = "";
            TxtBaud.Text = "";
            TxtBits.Text = "";
            TxtParity.Text = "";

            LstInterface.Enabled = true;

            Enable_General(false);
            FrmSerial.Enabled = false;
            FrmEth.Enabled = false;
            FrmParallel.Enabled = false;
            FrmSound.Enabled = true;
            FrmStatus.Enabled = false;
            FrmUSB.Enabled = false;

            FrmParallel.BackColor = background_default;
            FrmSerial.BackColor = background_default;
            FrmUSB.BackColor = background_default;
            FrmEth.BackColor = background_default;
            Enable_Serial(false);

            lstResult.ForeColor = Color.Red;
			Display_Text("");
			Display_Text("This tool is intended to demonstrate raw text bi-directional communication with a Quavelor Systems printer.");
			Display_Text("");
			Display_Text("Communication can take place through a Quavelor Systems printer driver or at the interface level via a serial, parallel, ");
			Display_Text("Ethernet or USB/HID port without a printer driver installed.");
			Display_Text("");
			Display_Text("Choose the printer driver or interface based upon how the printer is currently installed.");
			Display_Text("");
			Display_Text("To select a printer start by choosing an installation style in the top/left corner of this application.");
			Display_Text("Next pick a printer driver or the port desired.");
			Display_Text("");
		}

        private void Enable_General(bool status) {
            FrmOperation.Enabled = status;
        }

        /// <summary>
        /// Labels are enabled or disabled, while the indicator boxes are shown or hidden.
        /// </summary>
        private void Enable_Serial(bool status) {
            TxtBaud.Enabled = status;
            TxtBits.Enabled = status;
            TxtParity.Enabled = status;
            LblSer.Enabled = status;
            LblCTS.Enabled = status;
            LblDTR.Enabled = status;
            LblTD.Enabled = status;
            LblRD.Enabled = status;
            LblDSR.Enabled = status;
            LblCD.Enabled = status;
            LblRTS.Enabled = status;
            ShpCTS.Visible = status;
            ShpDTR.Visible = status;
            ShpTD.Visible = status;
            ShpRD.Visible = status;
            ShpDSR.Visible = status;
            ShpCD.Visible = status;
            ShpRTS.Visible = status;
        }

        /// <summary>
        /// Uses the port name in Txtinterface.Text, which port_open filled from Current_Port_Name.
        /// On success, the baud rate, parity and data bits found by Find_Baud are shown. On
        /// failure, the port is shut down and Current_Port is cleared, which port_open reads as a
        /// failed open.
        /// </summary>
        public void Open_Serial_Port() {
            Display_Text("To connect through serial port " + Txtinterface.Text + " it is necessary to establish communication using the baud rate of the printer.");
            Display_Text("This application will attempt to determine that automatically.  If unable to establish communication automatically");
            Display_Text("you will be prompted for the information.  If you are unsure of the Baud Rate setting in the printer, press the TEST button on ");
            Display_Text("the printer to generate a printer test ticket.  The printer's current Baud Rate information will be displayed on the ticket.");
            Display_Text("If prompted enter that infomation in.");

            bool open = Serial_Port.PortAccess.Find_Baud(Txtinterface.Text);

            if (open) {
                TxtBaud.Text = Serial_Port.PortAccess.baud.ToString();
                TxtParity.Text = Serial_Port.PortAccess.parity.ToString();
                TxtBits.Text = Serial_Port.PortAccess.databits.ToString();
                printer_ready();
			} else {
				port_shutdown();
				Display_Text("Serial port communication failed");
                printer_not_found();
                Current_Port = "";
			}
		}

        /// <summary>
        /// Refreshes the three serial setting boxes from Serial_Port.PortAccess, calls light_init
        /// and marks the printer ready.
        /// </summary>
        public void change_baud_rate() {
            TxtBaud.Text = Serial_Port.PortAccess.baud.ToString();
            TxtParity.Text = Serial_Port.PortAccess.parity.ToString();
            TxtBits.Text = Serial_Port.PortAccess.databits.ToString();
            Serial_Port.PortAccess.light_init();
            printer_ready();
        }

        /// <summary>
        /// Clears the Response box and every message line. Display settings such as the text colour
        /// are kept.
        /// </summary>
        public void Clear_Display() {
            TxtStatus.Text = "";
            lstResult.Items.Clear();
        }
    }
}
