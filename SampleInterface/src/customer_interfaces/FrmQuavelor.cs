/*
 * Windows Forms front end that lets a user pick a printer interface (USB HID, Ethernet, parallel
 * or serial), open it, send printer commands and files, and show what the printer sends back.
 * port_open sets the static Current_Port string to HID, IP, PAR or SER. Transmit, Transmitb and
 * Receive branch on that string to reach the matching port class, so it must be set before any
 * send or read. Incoming bytes collect in the incoming field until Establish_Status turns control
 * codes into named status lines, printable runs into text lines, and a few codes into sounds.
 * Establish_Status_new with SetText does the same for a string passed in, and marshals list
 * updates onto the UI thread. port_shutdown closes whichever port objects exist before a new
 * interface is opened or the form is disposed.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;
using System.Runtime.InteropServices;

namespace customer_interfaces
{
    /// <summary>
    /// Main form. Port state sits in public static fields, which hold one value for the whole
    /// process and not one per form, while incoming, recovery and Logo_ID_Number belong to the
    /// instance. The form passes itself as this to each port class and helper form it creates.
    /// </summary>
    public class FrmQuavelor : Form
    {
        public FrmQuavelor()
        {
            InitializeComponent();
        }

        /// <summary>
        /// One entry of Printer_Table. scanner reads ProductID to name the model and SerialNumber
        /// to report it. port_open passes entry 0's SerialNumber back to Find_HIDs to open that one
        /// printer.
        /// </summary>
        public struct QUAVELOR_HID_PRINTER
        {
            public int Handle;           // Use to store the enumerated Handle.
            public int SerialNumber;        // Use to store the enumerated Serial Number.
            public int ProductID;        // Use to store the enumerated Product ID.
        }

        /// <summary>
        /// Equals 17, so it sits among the numeric case labels in Establish_Status and
        /// Establish_Status_new. There it reports X-On and, if a jam or out-of-tickets code armed
        /// recovery, plays thanks.wav.
        /// </summary>
        public const byte XON = 0x11;             //Use this constant to check for "X-ON" printer status.
        /// <summary>
        /// Compared with formnum in config_test: FGL picks config_fgl.txt, and any other value
        /// picks config_hp.txt.
        /// </summary>
        public const int FGL = 1;                 //Use these constants to set either “FGL” or “PCL” format
        public const int PCL = 0;                 // for the printer being used.

                                                  // Following array is used to hold as many of the 127 
                                                  // possible Quavelor HID printers that may be connected 
        public static QUAVELOR_HID_PRINTER[] Printer_Table
                                          = new QUAVELOR_HID_PRINTER[127];//to the host.
        /// <summary>
        /// Set true when the HID or Ethernet port is opened, and set false by port_shutdown,
        /// USBHID_Dissconnect and printer_port_closed.
        /// </summary>
        public static bool checking_for_data = false; //Use this flag to know to look for incoming 
                                                      // data or not.

        public static bool wait_status = false;          // Flag used to know to wait for printer to 
                                                         // respond before proceeding with processing

        public static bool speaking = true;              // Turn on to process sound (must have wav files on host)
        /// <summary>
        /// Receive sets it whenever a read leaves any bytes in incoming. wait_for_status clears it
        /// first, then loops until it turns true or the tries run out.
        /// </summary>
        public static bool status_found = false;         // Flag to mark status found

        public static int write_timeout = 2000;          // Delay to allow time for write to happen(ms)
        public static int read_timeout = 500;            // Delay to allow time for read to happen

        public static string path_type_string = "";

        public static int QUAVELOR_VID = 0x0A43;             // Constant for Vendor Identification #
        //End of HID specific information
        public const int FGL46_PID = 0x0201;            // Constants for Printer Product IDs
        /// <summary>
        /// scanner matches each table entry's ProductID against these four values. Any other ID is
        /// reported as Model Unknown.
        /// </summary>
        public const int HP46_PID = 0x0202;
        public const int FGL44_PID = 0x0101;
        public const int HP44_PID = 0x0102;


        /// <summary>
        /// Holds HID, IP, PAR, SER or empty, as set by port_open. Transmit, Transmitb and Receive
        /// switch on it. Any other value is reset to empty, and then nothing is sent or read.
        /// </summary>
        public static string Current_Port;              // Stores the current port type
        /// <summary>
        /// The raw interface text from LstInterface, such as LPT2 or COM1. Only the parallel read
        /// and write calls take it as the port name.
        /// </summary>
        public static string Current_Port_Name;         // Stores the name of the current port selected
        /// <summary>
        /// Receive and the port reader threads append here, and Establish_Status empties it.
        /// </summary>
        public string incoming;                         // Stores the concatenation of the incoming bytes
        /// <summary>
        /// Set by each button handler before it opens FrmChoice, FrmText or FrmNum or starts an
        /// action. FrmNum is opened for 3 (Send ASCII Value), 25 (Pick) and 13 (Timeout), and this
        /// value is the only thing that differs between those three openings.
        /// </summary>
        public static int choice_index;                 // Used to select the file to operate on

        public bool recovery;                           // Set when a sound should be played once the printer recovers
        /// <summary>
        /// Holds FGL or PCL; config_test is the only reader in this form.
        /// </summary>
        public static int formnum;                      // Selected format (FGL or PCL)
        /// <summary>
        /// Read only by download_graphic_file, and only when the ticket count is 0; it then puts
        /// &lt;ID...&gt; before the ESC header. Cmd_Logo_Test clears it before its downloads.
        /// </summary>
        public string Logo_ID_Number = "";              // Logo ID chosen in FrmGraphics, "" lets the printer pick

        /// <summary>
        /// Replaced by a fresh array on each Establish_Status call, so the starting size of 100
        /// does not limit how many bytes are processed.
        /// </summary>
        public char[] incoming_char = new char[100];    // Stores the incoming character string
        /// <summary>
        /// port_open and printer_port_closed paint all four port group boxes with this color.
        /// port_open then paints the chosen group with active_frame_color.
        /// </summary>
        public Color background_default = Color.LightSteelBlue;// Default color of noninitialized command buttons
        public Color active_frame_color = Color.SteelBlue;     // Color for active command button


        // Declaration of Sound function
        //---------------------------

        //This file is needed to process "text to voice" commands.
        //"Playsound" actually operates a built in command in the Windows library.
        //----------------

        [Flags]
        public enum PlaySoundFlags : int
        {
            /// <summary>
            /// say is the only caller and passes SND_SYNC alone, so playback finishes before say
            /// returns.
            /// </summary>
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
        /// Windows PlaySound from winmm.dll, declared with Unicode strings. say passes a zero
        /// module handle and ignores the returned bool.
        /// </summary>
        [DllImport("winmm.DLL", EntryPoint = "PlaySound", SetLastError = true, CharSet = CharSet.Unicode, ThrowOnUnmappableChar = true)]
        private static extern bool PlaySound(string szSound, IntPtr hMod, PlaySoundFlags flags);

       
        /// <summary>
        /// Every selection in the interface drop-down goes through port_open, which first shuts
        /// down whatever port was open.
        /// </summary>
        private void LstInterface_SelectedIndexChanged(object sender, EventArgs e)
        {
            port_open();
        }

        /// <summary>
        /// Starts with all port and operation groups disabled and the instruction text shown, until
        /// an interface is chosen.
        /// </summary>
        private void FrmQuavelor_Load(object sender, EventArgs e)
        {
            // On start up defalut to manual mode
            //----------------------------------------
            Initial_State();
            
        }

        /// <summary>
        /// Closes every port object that exists, in the order HID, serial, Ethernet, and then
        /// clears checking_for_data. Each step checks its port object for null first, so with no
        /// port open the call only clears the flag.
        /// </summary>
        public void port_shutdown()
        {
            // Shutdown USB port if needed
            //---------------------------
            if (USBHID.HIDDevice.quavelor_hid != null)
            {
                // The HID path sends a final command through Transmit before disconnecting. That
                // command reaches the HID only while Current_Port still says HID, which is why
                // port_open calls this before changing Current_Port.
                USBHID_Dissconnect();
            }

            // Shutdown serial port if needed
            //---------------------------
            if (Serial_Port.PortAccess.Quavelor_Serial != null)
            {
                // Only an open serial port is closed; the Quavelor_Serial object itself is kept.
                if (Serial_Port.PortAccess.Quavelor_Serial.IsOpen)
                {
                    Serial_Port.PortAccess.Quavelor_Serial.Close();
                }
            }

            // Shutdown IP port if needed
            //---------------------------
            if (EthernetPort.PortAccess.quavelor_ip != null)
            {
                // The Connect button's text records whether an IP link is up. ip_connection
                // toggles on that text, so calling it while the button reads Disconnect closes the
                // link and sets the text back to Connect.
                if (CmdConnect.Text == "Disconnect")
                {
                    ip_connection();
                }
            }
            checking_for_data = false;
        }

        /// <summary>
        /// Does nothing unless getConnectionState reports a live connection. Otherwise it clears
        /// checking_for_data, waits 100 ms and sends &lt;S1&gt; through Transmit. Only after that
        /// does it call disconnectDevice, so the command goes out over the still-open link.
        /// </summary>
        public void USBHID_Dissconnect()
        {
            // Check to see if a connection is present
            //----------------------------------------
            if (USBHID.HIDDevice.quavelor_hid.getConnectionState())
            {
                checking_for_data = false;

                System.Threading.Thread.Sleep(100);

                // Make sure that the printer is back to storage mode.
                //-----------------------------------
                Transmit("<S1>");

                // shut down any active connections
                //----------------------------------
                USBHID.HIDDevice.quavelor_hid.disconnectDevice();
            }
        }

        /// <summary>
        /// Adds one message to lstResult and scrolls to the end. A line of more than 140 characters
        /// is split once at a space: first one at or after index 140, else one at or after 130,
        /// else a hard cut at 140. A space at the cut is dropped. Example: 200 characters
        /// with spaces at 135 and 150 give lines of 150 and 49 characters. The second part is not
        /// split again, whatever its length.
        /// </summary>
        public void Display_Text(string s)
        {
            // Process any incoming display data
            // Add text to the mesages box
            //---------------------------------------
            int len = s.Length;
            string part_one, part_two;
            int break_point = 140; // max char per line 
            int pos;
            if (len <= break_point)
            {
                lstResult.Items.Add(s);
            }
            else
            {
                //Find the first space from the break point on, else from 10 chars before it.
                //If not found, cut it off at the break point
                //-------------------------------------------------------
                pos = s.IndexOf(" ", break_point);
                // The second search starts ten characters earlier. Because the first search found
                // nothing from 140 on, any space it finds lies between 130 and 139. Example: 200
                // characters with one space at 133 split into lines of 133 and 66.
                if (pos < 0)
                {
                    pos = s.IndexOf(" ", break_point - 10);
                }
                if (pos < 0)
                {
                    // No space at or after 130, so the line is cut hard. Example: 160 characters
                    // with no space give lines of 140 and 20, and the second line starts with the
                    // character at index 140.
                    pos = break_point;
                }

                part_one = s.Substring(0, pos);
                // len is over 140 in this branch, so pos is always a valid index and s[pos] can be
                // read.
                part_two = s.Substring(s[pos] == ' ' ? pos + 1 : pos);
                lstResult.Items.Add(part_one);
                lstResult.Items.Add(part_two);
            }

            // Display on. Update Scroll
            //-------------------------------    
            int ti = lstResult.Items.Count - 15;
            if (ti > 0)
            {
                lstResult.TopIndex = ti;
            }
            // Repaints at once, so messages appear while the calling handler is still running, as
            // in the polling loop of wait_for_status.
            lstResult.Refresh();
        }

        /// <summary>
        /// Shows the number in the USB group's read-only box. port_open calls it after it has
        /// opened the first HID printer.
        /// </summary>
        public void Display_SN(string s)
        {
            // Process serial printer serial number
            //---------------------------------------
            serial_number.Text = s;
        }

        private void CmdClear_Click(object sender, EventArgs e)
        {
            Clear_Display();
        }

        private void CmdScan_Click(object sender, EventArgs e)
        {
            // HID Scanner Function
            //=====================

            scanner();

        }

        /// <summary>
        /// Passes -1 to Find_HIDs to search for all HID printers and reports the count. It then
        /// names the model and serial number of each of the first printer_qty entries in
        /// Printer_Table. The count is returned so port_open can tell whether any printer was
        /// found.
        /// </summary>
        private int scanner()
        {

            int loop;
            int all_printers = -1;
            int printer_qty;
            string model = "";

            printer_qty = USBHID.HIDDevice.Find_HIDs(all_printers);
            Display_Text(printer_qty.ToString() + " Quavelor Systems HID printers found");
            for (loop = 0; loop < printer_qty; loop++)
            {
                switch (Printer_Table[loop].ProductID)
                {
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
                Display_Text(model + " with Serial Number "
                    + Printer_Table[loop].SerialNumber.ToString());
            }
            return printer_qty;
        }


        private void CmdConnect_Click(object sender, EventArgs e)
        {
            ip_connection();
        }


        /// <summary>
        /// Connects or disconnects the Ethernet link, with the button's own text as the state:
        /// Connect means closed and Disconnect means open. The text changes to Disconnect only
        /// after open_ip succeeds, and back to Connect only after close_ip succeeds. A failed close
        /// leaves the button offering Disconnect again.
        /// </summary>
        private void ip_connection()
        {
            bool port_ok;
            // Manage IP port opens/closure with Connect Button
            //--------------------------------------------------
            if (CmdConnect.Text == "Connect")
            {
                // Set before the open attempt; the failure branch clears it again through
                // port_shutdown.
                checking_for_data = true;
                // A new PortAccess is created with this form each time Connect is pressed, before
                // open_ip is called.
                new EthernetPort.PortAccess(this);

                Display_Text("Attempting to open IP port.");
                port_ok = EthernetPort.PortAccess.open_ip(IP_Address.Text);
                if (port_ok)
                {
                    Display_Text("Success - IP port connection completed.");
                    Enable_General(true);
                    CmdConnect.Text = "Disconnect";
                    printer_ready();
                }
                else
                {
                    Display_Text("Timeout - IP port connection failed.");
                    // The button still reads Connect at this point, so port_shutdown does not call
                    // back into ip_connection.
                    port_shutdown();
                    CmdConnect.Text = "Connect";
                    Enable_General(false);
                    printer_not_found();
                }
            }
            else // Close port that is open
            {
                port_ok = EthernetPort.PortAccess.close_ip();
                if (port_ok)
                {
                    CmdConnect.Text = "Connect";
                    Enable_General(false);
                }
                else
                {
                    Display_Text("Unable to close open IP port");
                }
            }
        }

        /// <summary>
        /// Sends a string through the port named by Current_Port, which the caller must already
        /// have opened. With an empty or unknown Current_Port the command is dropped and
        /// Current_Port is reset to empty.
        /// </summary>
        public void Transmit(string command)
        {
            // Application to esatblish which transmit instruction to activate
            //------------------------------------------------------------------

            switch (Current_Port)
            {
                case "HID":
                    USBHID.HIDDevice.write_HID(command);    // use USB HID communication protocol 
                    break;
                case "IP":
                    EthernetPort.PortAccess.write_ip(command); // Use IP protocol
                    break;
                case "PAR":
                    // Parallel writes are given Current_Port_Name, such as LPT3, on every call.
                    ParallelPort.PortAccess.write_lpt(Current_Port_Name, command); // Use Par protocol
                    break;
                case "SER":
                    // Manage serial write methods
                    //------------------------------------
                    Serial_Port.PortAccess.write_serial(command);
                    break;
                default:
                    Current_Port = "";
                    break;
            }
        }
        
        /// <summary>
        /// Byte-array twin of Transmit. It is used for file contents and for control sequences
        /// built as bytes, and it follows the same routing and unknown-port rule.
        /// </summary>
        public void Transmitb(Byte[] outgoing)
        {
            // Application to esatblish which transmit instruction to activate
            //------------------------------------------------------------------

            switch (Current_Port)
            {
                case "HID":
                    USBHID.HIDDevice.write_HIDb(outgoing);
                    break;
                case "IP":
                    EthernetPort.PortAccess.write_ipb(outgoing);
                    break;
                case "PAR":
                    ParallelPort.PortAccess.write_lpt_byte(Current_Port_Name, outgoing);
                    break;
                case "SER":
                    // Manage serial write methods
                    //------------------------------------
                    Serial_Port.PortAccess.write_serialb(outgoing);
                    break;
                default:
                    Current_Port = "";
                    break;
            }
        }




        /// <summary>
        /// Appends whatever the current port returns to the incoming field. When the result is not
        /// empty, it marks status_found and hands the bytes to Establish_Status, which empties
        /// incoming. A read that adds nothing leaves the Response box showing No Data Read.
        /// </summary>
        public void Receive()
        {
            // Application to establish which receive instruction to activate
            //------------------------------------------------------------------
            switch (Current_Port)
            {
                case "HID":
                    // String concatenation treats a null field or a null read as empty and never
                    // yields null, so the first read needs no set-up of incoming.
                    incoming = incoming + USBHID.HIDDevice.read_HID();// use USB HID communication protocol 
                    break;
                case "IP":
                    incoming = incoming + EthernetPort.PortAccess.receive_ip(); // Use IP protocol
                    break;
                case "PAR":
                    incoming = incoming + ParallelPort.PortAccess.read_lpt(Current_Port_Name); // Use Par protocol
                    break;
                case "SER":
                    // Manage serial write methods
                    //----------------------------------------------
                    incoming = incoming + Serial_Port.PortAccess.read_serial();
                    break;
                default:
                    Current_Port = "";
                    break;
            }


            // Process incoming characters
            //----------------------------------------
            if (incoming.Length > 0)
            {
                // This flag is how wait_for_status learns that this call produced bytes.
                status_found = true;
                Establish_Status();
            }
            else
            {
                TxtStatus.Text = "No Data Read";
            }

        }

        /// <summary>
        /// Turns the bytes collected in incoming into messages, copying and emptying incoming first
        /// so later reads start fresh. Characters 32 to 127 gather into a text run. Any other code
        /// first prints the pending run, then its status name if it has one, then plays any sound
        /// it chose. Example: the bytes O, K, 6, ! show OK, Ticket ACK and ! on three lines.
        /// </summary>
        public void Establish_Status()
        {
            // Clean list of incoming chars
            //-------------------------------
            int i, c;
            int length;
            string cout;
            string Dout = "";
            string s;
            string say_message = "";
            incoming_char = incoming.ToCharArray();
            length = incoming.Length;
            incoming = "";

            // The count shown covers every character taken, printable or not.
            if (length == 1)
            {
                TxtStatus.Text = "1 Byte Read";
            }
            else if (length == 0)
            {
                TxtStatus.Text = "No Status Read";
            }
            else
            {
                s = length.ToString();
                TxtStatus.Text = s + " Bytes Read";
            }

            s = "";
            for (i = 0; i < length; i++)
            {
                // If ASCII data print pr
                //---------------------------------
                c = incoming_char[i];
                // Interpret incoming status str
                switch (c)
                {
                    case 0:
                        cout = "";
                        break;
                    case 1:
                        cout = "Start of Heading";
                        break;
                    case 2:
                        cout = "Start of Text";
                        break;
                    case 3:
                        cout = "";
                        break;
                    case 4:
                        cout = "";
                        break;
                    case 5:
                        cout = "Test Button Ticket ACK";
                        break;
                    case 6:
                        cout = "Ticket ACK";
                        break;
                    case 7:
                        cout = "Wrong File Identifier During Update";
                        break;
                    case 8:
                        cout = "Invalid Checksum";
                        break;
                    case 9:
                        cout = "Valid Checksum";
                        break;
                    // Codes with an empty name, such as 10 and 13, still end the current text run.
                    // A CR LF pair therefore splits lines without adding a status line.
                    case 10:
                        cout = "";
                        break;
                    case 11:
                        cout = "";
                        break;
                    case 12:
                        cout = "";
                        break;
                    case 13:
                        cout = "";
                        break;
                    case 14:
                        cout = "";
                        break;
                    case 15:
                        cout = "Low Paper";
                        break;
                    case 16:
                        cout = "Out of Tickets";
                        // Out of Tickets and Ticket Jam arm recovery. The next X-On (XON) plays
                        // thanks.wav once and disarms it. recovery is an instance field, so the
                        // pairing holds across separate reads.
                        say_message = "load.wav";
                        recovery = true;
                        break;
                    case XON:
                        cout = "X-On";
                        if (recovery == true)
                        {
                            recovery = false;
                            say_message = "thanks.wav";
                        }
                        break;
                    case 18:
                        cout = "Power On";
                        break;
                    case 19:
                        cout = "X-Off";
                        break;
                    case 20:
                        cout = "Bad Flash Memory";
                        break;
                    case 21:
                        cout = "Ticket NAK";
                        break;
                    case 22:
                        cout = "Ribbon Low";
                        break;
                    case 23:
                        cout = "Ribbon Out";
                        break;
                    case 24:
                        cout = "Ticket Jam";
                        say_message = "jam.wav";
                        recovery = true;
                        break;
                    case 25:
                        cout = "Illegal Data";
                        break;
                    case 26:
                        cout = "Power Up Problem";
                        break;
                    // 27 is reported with the same text as 21.
                    case 27:
                        cout = "Ticket NAK";
                        break;
                    case 28:
                        cout = "Downloading Error";
                        break;
                    case 29:
                        cout = "Cutter Jam";
                        break;
                    // Covers 30, 31, all printable characters and everything from 128 up. Below 32
                    // or from 128 up, such a code ends the text run but adds no line.
                    default:
                        cout = "";
                        break;
                }
                // The range test, not the switch, decides whether a character is text. The names
                // chosen above are used only in the else branch, so a printable byte never shows a
                // status line.
                if (c >= 32 && c < 128)
                {
                    Dout = Dout + incoming_char[i].ToString();
                }
                else
                {
                    // Print accumulated display text before noninal status
                    //---------------------------------
                    if (Dout.Length > 0)
                    {
                        Display_Text(Dout);
                        Dout = "";
                    }

                    if (cout != "")
                    {
                        Display_Text(cout);
                    }

                    // The sound plays only after the text and status lines are added. say blocks
                    // until the sound ends, so the list is already updated during the pause.
                    if (say_message != "")
                    {
                        say(say_message);
                        say_message = "";
                    }
                }
            }
            // Prints text that arrived after the last control code, such as a reply with no
            // terminator.
            if (Dout.Length > 0)
            {
                Display_Text(Dout);
                Dout = "";
            }
        }

        /// <summary>
        /// Sends four pings through pinger and prints one line per reply, counting successes and
        /// failures. The Sent figure in the summary is the fixed loop count of 4, not a counted
        /// value.
        /// </summary>
        private void CmdPing_Click(object sender, EventArgs e)
        {
            // Manage IP port Ping bytton
            //============================
            System.Net.NetworkInformation.PingReply pingReply;
            int sent, received, lost;
            int test;

            Display_Text("");
            Display_Text("Pinging " + IP_Address.Text + " with 32 bytes of data");
            received = 0;
            lost = 0;
            for (test = 0; test < 4; test++)
            {
                pingReply = EthernetPort.PortAccess.pinger(IP_Address.Text);
                if (pingReply.Status == System.Net.NetworkInformation.IPStatus.Success)
                {
                    Display_Text("Reply from " + pingReply.Address.ToString() + " Bytes = "
                        + pingReply.Buffer.Length + " Time = " + pingReply.RoundtripTime + " mms TTL = "
                        + pingReply.Options.Ttl + " Status = " + pingReply.Status);
                    received++;
                }
                else
                {
                    Display_Text("Status:         " + pingReply.Status);
                    lost++;
                }
            }
            Display_Text("Ping statistics for " + IP_Address.Text );
            Display_Text("Packets: Sent = 4 Received = " + received.ToString() + " Lost = " + lost.ToString());
        }

        /// <summary>
        /// These printer_ helpers only recolor and relabel the Printer State box; none of them
        /// touches a port.
        /// </summary>
        private void printer_update()
        {
            Txtready.BackColor = Color.Yellow;
            Txtready.Text = "Updating";
        }

        private void printer_busy()
        {
            Txtready.BackColor = Color.Red;
            Txtready.Text = "Printer Busy";
        }

        private void printer_waiting()
        {
            Txtready.BackColor = Color.Magenta;
            Txtready.Text = "Waiting for Status";
        }

        private void printer_download()
        {
            Txtready.BackColor = Color.Magenta;
            Txtready.Text = "Downloading";
        }

        /// <summary>
        /// Called after a port opens: by port_open, ip_connection, Open_Serial_Port and
        /// change_baud_rate.
        /// </summary>
        public void printer_ready()
        {
            Txtready.BackColor = Color.LawnGreen;
            Txtready.Text = "Printer Ready";
        }

        private void printer_reset()
        {
            Txtready.BackColor = Color.Red;
            Txtready.Text = "Printer Reset";
        }

        public void printer_not_found()
        {
            Txtready.BackColor = Color.Red;
            Txtready.Text = "Printer Not Found";
        }

        /// <summary>
        /// Resets the interface drop-down text, all four group colors and checking_for_data. It
        /// does not close any port object or change Current_Port.
        /// </summary>
        public void printer_port_closed()
        {
            // Handle lost serial port connection
            //------------------------------------------------------------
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
        /// Each set_ helper colors one lamp box. Open_Serial_Port, change_baud_rate and
        /// DisplayLight call them.
        /// </summary>
        public void set_cts(Color col)
        {
            // Used to set CTS status indicator color
            //----------------------------------------
            ShpCTS.BackColor = col;
           
        }

        public void set_cd(Color col)
        {
            // Used to set CD status indicator color
            //----------------------------------------
            ShpCD.BackColor = col;

        }

        public void set_dsr(Color col)
        {
            // Used to set DSR status indicator color
            //----------------------------------------
            ShpDSR.BackColor = col;

        }

        public void set_dtr(Color col)
        {
            // Used to set DTR status indicator color
            //----------------------------------------
            ShpDTR.BackColor = col;

        }

        public void set_rd(Color col)
        {
            // Used to set RD status indicator color
            //----------------------------------------
            ShpRD.BackColor = col;

        }

        public void set_rts(Color col)
        {
            // Used to set RTS status indicator color
            //----------------------------------------
            ShpRTS.BackColor = col;

        }

        public void set_td(Color col)
        {
            // Used to set TD status indicator color
            //----------------------------------------
            ShpTD.BackColor = col;

        }

        /// <summary>
        /// Serial_Port.PortAccess's lamp numbers: an even number turns a lamp green and the odd
        /// one after it red, in pairs for CD, CTS, DSR, DTR, RTS, TD and RD.
        /// </summary>
        public void DisplayLight(int indicator)
        {
            Color col = (indicator % 2 == 0) ? Color.LawnGreen : Color.Red;
            // Example: 7 is odd, so red, and 7 / 2 = 3, so the DTR lamp turns red. 12 turns RD
            // green. Values of 14 and up match no case and change nothing.
            switch (indicator / 2)
            {
                case 0: set_cd(col); break;
                case 1: set_cts(col); break;
                case 2: set_dsr(col); break;
                case 3: set_dtr(col); break;
                case 4: set_rts(col); break;
                case 5: set_td(col); break;
                case 6: set_rd(col); break;
            }
        }

        /// <summary>
        /// Manual read. Its button sits in the Parallel group, which port_open enables only for LPT
        /// ports.
        /// </summary>
        private void CmdRead_Click(object sender, EventArgs e)
        {
            Receive();
        }

        /// <summary>
        /// choice_index 51 is set before FrmChoice opens, modeless, with this form.
        /// </summary>
        private void CmdPath_Click(object sender, EventArgs e)
        {
            //Set path path_type_string
            choice_index = 51;
            FrmChoice f = new FrmChoice(this);
            f.Show();
        }
        //=============================================

        private void CmdFGLTT_Click(object sender, EventArgs e)
        {
            // Send FGL test ticket printing command
            //---------------------------------------

            // Send sample ticket
            //-------------------
            standard(1);
        }

        private void CmdPCLTT_Click(object sender, EventArgs e)
        {
            // Sends the file named pcl_id from the working directory once, as raw bytes.
            // File.ReadAllBytes throws if the file is missing.
            download_binary_file("pcl_id", 1);
        }



        /// <summary>
        /// choice_index 2 goes with FrmText. The dialog is shown modeless, so this handler returns
        /// at once.
        /// </summary>
        private void CmdText_Click(object sender, EventArgs e)
        {
            //Set value based on selected text
            choice_index = 2;
            FrmText f = new FrmText(this);
            f.Show();
        }

        /// <summary>
        /// The same FrmNum dialog that CmdPick and CmdTime open; choice_index 3 marks this use.
        /// </summary>
        private void CmdValue_Click(object sender, EventArgs e)
        {
            //Set value based on selected Value
            choice_index = 3;
            FrmNum f = new FrmNum(this);
            f.Show();
        }

        /// <summary>
        /// The FGL form feed is the &lt;p&gt; command, and choice_index 4 is set as well. When Wait
        /// For Status is Yes, the click then blocks in wait_for_status for up to about two seconds.
        /// </summary>
        private void CmdFGLFF_Click(object sender, EventArgs e)
        {
            // Send FGL form feed and cutter activation
            //------------------------------------------
            string command = "<p>";
            choice_index = 4;
            Transmit(command);

            // Check for  if wait for status is true
            if (wait_status == true)
            {
                wait_for_status();
            }
        }

        private void CmdPCLFF_Click(object sender, EventArgs e)
        {

            // Send PCL form feed and cutter activation
            //------------------------------------------
            char clear_byte = (char)0x0C;
            // 0x0C is the ASCII form feed character, sent as a one-character string.
            string command = clear_byte.ToString();
            choice_index = 5;
            Transmit(command);

            // Check for  if wait for status is true
            if (wait_status == true)
            {
                wait_for_status();
            }
        }



        private void CmdGraph_Click(object sender, EventArgs e)
        {
            //Set value based on selected Graphic
            choice_index = 8;
            // choice_index 8 is set, then FrmGraphics opens modeless with this form.
            FrmGraphics f = new FrmGraphics(this);
            f.Show();
        }

        private void CmdOther_Click(object sender, EventArgs e)
        {
            //Set download path selected file
            choice_index = 9;
            // "*" matches no case in select_file, so the dialog lists all files. download_file's
            // default route then sends the chosen file as raw bytes, once.
            select_file("*", 1);
        }

        private void CmdClrDls_Click(object sender, EventArgs e)
        {
            //Clear Download Space
            choice_index = 20;
            // Sends ESC c straight away; no reply is read back.
            clear_download_space();
        }

        private void CmdTTF_Click(object sender, EventArgs e)
        {
            //Set download path
            choice_index = 21;
            // Uses the ttf filter; download_ttf_file ignores the ticket count of 1.
            select_file("ttf", 1);
        }

        /// <summary>
        /// choice_index 25 marks the label-count use of FrmNum.
        /// </summary>
        private void CmdPick_Click(object sender, EventArgs e)
        {
            //Pick number of labels to download
            choice_index = 25;
            FrmNum f = new FrmNum(this);
            f.Show();
        }
        /// <summary>
        /// CheckedChanged fires both when a radio button is checked and when it is cleared, so each
        /// Opt handler also runs when the other option of its pair is picked.
        /// </summary>
        private void OptOn_CheckedChanged(object sender, EventArgs e)
        {
            //Set speaking to on
            speaking = true;
        }

        private void OptOff_CheckedChanged(object sender, EventArgs e)
        {
            //Set speaking to off
            speaking = false;
        }

        /// <summary>
        /// Takes one read before turning waiting on. Any bytes already waiting are therefore
        /// processed and shown before any wait starts.
        /// </summary>
        private void OptYes_CheckedChanged(object sender, EventArgs e)
        {
            Receive();
            wait_status = true;
        }

        private void OptNo_CheckedChanged(object sender, EventArgs e)
        {
            wait_status = false;
        }

        /// <summary>
        /// Polls Receive until a call yields bytes or 21 calls have been made, sleeping 100 ms
        /// after each empty call, so about two seconds at most. It returns true when status
        /// arrived. On the 21st call count becomes 21, and that is tested before status_found, so
        /// bytes from that last read return false even though Receive still displays them.
        /// </summary>
        public bool wait_for_status()
        {
            // Check timeout and return failure if waiting too long
            //--------------------------------------
            bool check = false;
            bool timeout = false;
            int count = 0;
            int check_limit = 20;
            status_found = false;           // Only status that arrives for this wait counts
            do
            {
                Receive();
                count++;
                if (count > check_limit)
                {
                    timeout = true;
                }
                else if (status_found)
                {
                    check = status_found;
                }
                else
                {
                    System.Threading.Thread.Sleep(100);
                }

            } while (check == false && timeout == false);

            return check;
        }

        public bool wait_for_xon()
        {
            bool test = true;
            return test;
        }

        private void CmdStatus_Click(object sender, EventArgs e)
        {
            // Manage HID status button
            //=========================
            int hid_status;
            // HID_Status returns a number that is mapped to a message: -1 no response, 16 error,
            // 24 ready, 32 out of paper. Any other value is printed as it is.
            hid_status = USBHID.HIDDevice.HID_Status();
            switch (hid_status)
            {
                case -1:
                    Display_Text("No Response From Printer");
                    break;
                case 16:
                    Display_Text("General Printer Error");
                    break;
                case 24:
                    Display_Text("Printer Ready");
                    break;
                case 32:
                    Display_Text("Printer Out Of Paper");
                    break;
                default:
                    Display_Text("USB Status = " + hid_status.ToString());
                    break;
            }
        }

        private void CmdTime_Click(object sender, EventArgs e)
        {
            // Time out adjust button
            //-------------------------
            choice_index = 13;
            FrmNum f = new FrmNum(this);
            f.Show();
        }

        /// <summary>
        /// Signature used to re-enter SetText on the UI thread through BeginInvoke.
        /// </summary>
        delegate void SetTextCallback(string text);
        /// <summary>
        /// Adds a line to lstResult from any thread. Off the UI thread it queues a call to itself
        /// with BeginInvoke and returns without waiting, so the line appears later. On the UI
        /// thread it wraps and scrolls exactly as Display_Text does. Any exception is shown in a
        /// message box instead of reaching the caller.
        /// </summary>
        private void SetText(string text)
        {
            // This routine adds incoming text to the messages box in a thread safe manor
            //------------------------------
            try
            {
                // Once the list box is being disposed, all work is skipped and late calls are
                // dropped.
                if (!lstResult.Disposing)
                {
                    //--------------------------------------------------
                    // Check that the lstResult object exists
                    //--------------------------------------------------
                    if (this.lstResult.InvokeRequired)
                    {
                        SetTextCallback d = new SetTextCallback(SetText);
                        this.BeginInvoke(d, new object[] { text });
                    }
                    else
                    {
                        // Display the received ASCII Data in Microsoft Thread safe manner
                        // Process any incoming display data
                        // Add test to the messages box
                        //---------------------------------------
                        int len = text.Length;
                        string part_one, part_two;
                        int break_point = 140;  // Max characters per line
                        int pos;
                        if (len <= break_point)
                        {
                            lstResult.Items.Add(text);
                        }
                        else
                        {
                            //--------------------------------------------------
                            // Find the first space from the break point on, else from 10 chars before it.
                            //--------------------------------------------------
                            // If not found cut it off at the break point
                            //-------------------------------------
                            pos = text.IndexOf(" ", break_point);
                            if (pos < 0)
                            {
                                // Same split as Display_Text: a space in 130 to 139 if there is
                                // none at or after 140, else a hard cut at 140.
                                pos = text.IndexOf(" ", break_point - 10);
                            }
                            if (pos < 0)
                            {
                                pos = break_point;
                            }

                            part_one = text.Substring(0, pos);
                            part_two = text.Substring(text[pos] == ' ' ? pos + 1 : pos);
                            lstResult.Items.Add(part_one);
                            lstResult.Items.Add(part_two);
                        }

                        // Display on. Update Scroll
                        //-------------------------------    
                        int ti = lstResult.Items.Count - 15;
                        if (ti > 0)
                        {
                            lstResult.TopIndex = ti;
                        }
                        lstResult.Refresh();
                    }
                }
            }
            catch(Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }





        /// <summary>
        /// Same decoding as Establish_Status, but for a string passed in rather than the incoming
        /// field. Its lines go through SetText, so they may come from another thread, and it does
        /// not update TxtStatus. It shares incoming_char and recovery with Establish_Status, so a
        /// jam decoded here arms the thanks.wav that either method may play.
        /// </summary>
        public void Establish_Status_new(string incoming)
        {
            // This routine clears the list of incoming chars in a thread safe manor
            //----------------------------------------------------------
            int i, c;
            int length;
            string cout;
            string Dout = "";
            string say_message = "";
            incoming_char = incoming.ToCharArray();
            length = incoming.Length;

            // This clears the parameter, not the incoming field, which keeps whatever Receive has
            // collected.
            incoming = "";
            for (i = 0; i < length; i++)
            {
                // If ASCII data print it
                //---------------------------------
                c = incoming_char[i];
                // Interpret incoming status str
                switch (c)
                {
                    case 0:
                        cout = "";
                        break;
                    case 1:
                        cout = "Start of Heading";
                        break;
                    case 2:
                        cout = "Start of Text";
                        break;
                    case 3:
                        cout = "";
                        break;
                    case 4:
                        cout = "";
                        break;
                    case 5:
                        cout = "Test Button Ticket ACK";
                        break;
                    case 6:
                        cout = "Ticket ACK";
                        break;
                    case 7:
                        cout = "Wrong File Identifier During Update";
                        break;
                    case 8:
                        cout = "Invalid Checksum";
                        break;
                    case 9:
                        cout = "Valid Checksum";
                        break;
                    case 10:
                        cout = "";
                        break;
                    case 11:
                        cout = "";
                        break;
                    case 12:
                        cout = "";
                        break;
                    case 13:
                        cout = "";
                        break;
                    case 14:
                        cout = "";
                        break;
                    case 15:
                        cout = "Low Paper";
                        break;
                    case 16:
                        cout = "Out of Tickets";
                        say_message = "load.wav";
                        recovery = true;
                        break;
                    case XON:
                        cout = "X-On";
                        if (recovery == true)
                        {
                            recovery = false;
                            say_message = "thanks.wav";
                        }
                        break;
                    case 18:
                        cout = "Power On";
                        break;
                    case 19:
                        cout = "X-Off";
                        break;
                    case 20:
                        cout = "Bad Flash Memory";
                        break;
                    case 21:
                        cout = "Ticket NAK";
                        break;
                    case 22:
                        cout = "Ribbon Low";
                        break;
                    case 23:
                        cout = "Ribbon Out";
                        break;
                    case 24:
                        cout = "Ticket Jam";
                        say_message = "jam.wav";
                        recovery = true;
                        break;
                    case 25:
                        cout = "Illegal Data";
                        break;
                    case 26:
                        cout = "Power Up Problem";
                        break;
                    case 27:
                        cout = "Ticket NAK";
                        break;
                    case 28:
                        cout = "Downloading Error";
                        break;
                    case 29:
                        cout = "Cutter Jam";
                        break;
                    default:
                        cout = "";
                        break;
                }
                if (c >= 32 && c < 128)
                {
                    Dout = Dout + incoming_char[i].ToString();
                }
                else
                {
                    // Print accumulated display text before noninal status
                    //---------------------------------
                    if (Dout.Length > 0)
                    {
                        SetText(Dout);
                        Dout = "";
                    }

                    if (cout != "")
                    {
                        SetText(cout);
                    }

                    if (say_message != "")
                    {
                        // say runs on the calling thread, and the sound is synchronous, so the
                        // caller waits for it; only the list updates are marshalled.
                        say(say_message);
                        say_message = "";
                    }
                }
            }
            if (Dout.Length > 0)
            {
                SetText(Dout);
                Dout = "";
            }
        }
        /// <summary>
        /// Plays the named .wav synchronously when speaking is on. The return value is ignored, so
        /// a sound that cannot be played shows no message.
        /// </summary>
        public void say(string fn)
        {
            // This command is used to speak the speficied .wav file
            //-------------------------------
            if (speaking) PlaySound(fn, new System.IntPtr(), PlaySoundFlags.SND_SYNC);
        }

        /// <summary>
        /// Builds the FGL test ticket and sends it total_ticket_count times. Only the number after
        /// the header changes from copy to copy, counting from 1. When waiting is on, each copy
        /// waits for status before the next one is sent.
        /// </summary>
        private void standard(int total_ticket_count)
        {// Download a generic test ticket into the printer memory.

            int i;
            string mylabel;

            char SOA = (char)0x1c;
            string before_ticket_stuff = "<n><DA>" + SOA;
            string label_header = "<RL><RC320,20><F12>QUAVELOR <F6><RC100,40>";
            // Each data string is formed for Readabilitty.
            //---------------------------------------------
            string label_body_part_one = "<NR><RC320,110><RL><F10><HW1,1><VA7><RC300,160><RL><HW1,1><RC370,710><RU>GHOSTWRITER<RC80,880><RR><F2>FRIENDLY GHOST LANGUAGE";
            string label_body_part_two = "<RC52,862>PLACE LETTERS ANYWHERE<RC80,1170><F6><RR>VOID<RC15,1100><F3>TEST TICKET ONLY<RC8,1010><X2><NXL10>*GHOST 123*<RR><RC78,915>  CODE 39";
            string label_body_part_three = "<RU><RC320,740><BS17,30>TICKET & LABEL PRINTER<NR><F3><RC0,300>EXCELLENT PRINT QUALITY<NR><RC30,300> Print any bar code<RC70,300><X2><OL6>^CODE 128^<RC90,250><RR>CODE 128<RC96,340><X3><NXP10>*MONKEY*";
            string label_body_part_four = "<RC206,340><X2><NP6>*MONKEY*<F2><HW1,1><NR><F1><SP100,700><LO1><RC371,385><F2><NR>SW1= <VA4> SW2= <VA5> SW3= <VA6> <RC371,824>LEFT = 1  RIGHT = 0<RC385,150><F11>Script printing is now standard.";
            string label_body_part_five = "<RC430,150><F9>High density printing is clear and readable<RC450,150><F2>High density printing is clear and readable<RC470,150><F1>Legal size printing<RC0,100><LT4><VX1200><p>";

            // Download ticket string into the printer memory
            //-----------------------------------------------
            for (i = 1; i <= total_ticket_count; i++)
            {
                // Example: for copy 2 the header ends with QUAVELOR <F6><RC100,40>2, right before
                // the first body part.
                mylabel = before_ticket_stuff + label_header + i.ToString()
                    + label_body_part_one + label_body_part_two
                    + label_body_part_three + label_body_part_four
                    + label_body_part_five;


                Transmit(mylabel);

                // Check for wait status if speciified
                //---------------------
                if (wait_status == true)
                {
                    wait_for_status();
                }
            }
        }


        /// <summary>
        /// Maps a short type code to an OpenFileDialog filter, asks for a file and, unless the
        /// dialog is cancelled, downloads it by the same type code. Codes without a case, such as
        /// *, get the all-files filter.
        /// </summary>
        public void select_file(string file_type, int ticket_count)
        {
            // This function displays a windows file Search Dialog
            // and then downloads the selected file type, after a successful hit on OK
            //---------------------------------
            string filetext, pick_file;

            // Use the following file types as per desire
            //---------------------------------------
            switch (file_type)
            {
                case "bin":
                    filetext = "bin(*.bin)|*.bin";
                    break;
                case "fnt":
                    filetext = "fnt(*.fnt)|*.fnt";
                    break;
                case "prn":
                    filetext = "prn(*.prn)|*.prn";
                    break;
                case "bmp":
                    filetext = "bmp(*.bmp)|*.bmp";
                    break;
                case "pcx":
                    filetext = "pcx(*.pcx)|*.pcx";
                    break;
                case "txt":
                    filetext = "text(*.txt)|*.txt";
                    break;
                case "ttf":
                    filetext = "ttf(*.ttf)|*.ttf";
                    break;
                default:
                    filetext = "all files(*.*)|*.*";
                    break;
            }

            pick_file = getfilename(filetext);

            // Download the selected file.
            //------------------------------
            if (pick_file != "")
            {
                // The type code, not the picked file's extension, decides how the file is sent. A
                // .bmp picked through the all-files filter is therefore sent as raw bytes.
                download_file(pick_file, file_type, ticket_count);
            }
        }

        /// <summary>
        /// Returns the chosen full path, or an empty string on cancel. An empty filter keeps the
        /// dialog's default filter.
        /// </summary>
        public string getfilename(string filter)
        {
            //Create a common dialog box to select a file
            //----------------------------
            string seltext = "";                    // Create a text field

            FileDialog SelFileDialog = new OpenFileDialog();

            if (filter != "")
                SelFileDialog.Filter = filter;

            //If user clicks OK, get the selected file name.
            //-----------------------------------
            if (SelFileDialog.ShowDialog() == DialogResult.OK)
                seltext = SelFileDialog.FileName;

            // The dialog is created per call and disposed here; FileName has already been read.
            SelFileDialog.Dispose();

            return seltext;

        }

        /// <summary>
        /// Routes by type code. pcx, bmp and jpg get the graphic header. ttf gets the font header
        /// and is sent once. prn, txt and anything else are sent as raw bytes total_ticket_count
        /// times.
        /// </summary>
        public void download_file(string file_name, string file_type, int total_ticket_count)
        {
            // This function is to download different file types
            //-------------------------------
            switch (file_type)
            {
                case "prn":
                    download_binary_file(file_name, total_ticket_count);
                    break;
                case "pcx":
                    download_graphic_file(file_name, file_type, total_ticket_count);
                    break;
                case "bmp":
                    download_graphic_file(file_name, file_type, total_ticket_count);
                    break;
                case "jpg":
                    download_graphic_file(file_name, file_type, total_ticket_count);
                    break;
                case "ttf":
                    download_ttf_file(file_name);
                    break;
                case "txt":
                    download_binary_file(file_name, total_ticket_count);
                    break;
                default:
                    download_binary_file(file_name, total_ticket_count);
                    break;
            }
        }

        public void clear_download_space()
        {
            // Transmit "Clear download space" command
            //--------------------------
            byte[] outgoing = new byte[2];

            //<esc> c
            outgoing[0] = 27;
            outgoing[1] = 99;

            // Wait for the usb port to be clear before transmitting the command into the port
            //-----------------------
            Transmitb(outgoing);
            // This 10 ms pause is the only spacing before whatever command comes next.
            System.Threading.Thread.Sleep(10);
        }

        /// <summary>
        /// Reads the file as text and sends it with Transmit count times. download_file never
        /// routes here, even for txt.
        /// </summary>
        public void download_text_file(string file_name, int total_ticket_count)
        {
            int count;
            // Transmit the contents of the given file(text).
            //----------------
            string fdata = System.IO.File.ReadAllText(file_name);
            for (count = 1; count <= total_ticket_count; count++)
            {
                Transmit(fdata);
                System.Threading.Thread.Sleep(10);
            }
        }

        /// <summary>
        /// Sends the file's exact bytes count times, pausing 10 ms after each. A count of 0 or less
        /// sends nothing, but the file is still read.
        /// </summary>
        public void download_binary_file(string file_name, int total_ticket_count)
        {
            // Transmit the contents of the given file(Text/Binary).
            //--------------------
            int count;
            byte[] fdata = System.IO.File.ReadAllBytes(file_name);
            for (count = 1; count <= total_ticket_count; count++)
            {
                Transmitb(fdata);
                System.Threading.Thread.Sleep(10);
            }
        }

        /// <summary>
        /// Puts &lt;ttfN&gt; in front of the font, N being the byte count, and sends it once.
        /// Example: a 5000-byte file gets the 9-character header &lt;ttf5000&gt; and a 5009-byte
        /// buffer.
        /// </summary>
        public void download_ttf_file(string file_name)
        {
            int i, j, ccount;
            int loc, len, clength;
            byte[] fdata = System.IO.File.ReadAllBytes(file_name);
            len = fdata.Length;
            string cstart = "<ttf" + len.ToString() + ">";
            clength = cstart.Length;
            byte[] cstart_byte = new byte[clength];
            // ASCII gives one byte per character, so clength also equals the header's byte count.
            cstart_byte = System.Text.Encoding.ASCII.GetBytes(cstart);
            ccount = len + clength;
            byte[] outgoing = new byte[ccount];


            // copy leader file 
            //---------------------
            for (i = 0; i < clength; i++)
            {
                outgoing[i] = cstart_byte[i];
            }

            // copy file data
            //-------------------
            j = 0;
            // i runs over the buffer and j over the file, so the data starts right after the
            // header.
            for (i = clength; i < len + clength; i++)
            {
                outgoing[i] = fdata[j];
                j++;
            }
            Transmitb(outgoing);
            System.Threading.Thread.Sleep(10);
        }

        /// <summary>
        /// Wraps an image as &lt;type&gt;&lt;GN&gt; followed by the N file bytes. A ticket count
        /// above 0 adds &lt;p&gt; and sends the whole buffer that many times. A count of 0, the
        /// form Cmd_Logo_Test uses, puts ESC before the header and after the data, prefixes
        /// &lt;IDn&gt; when Logo_ID_Number is set, and sends once.
        /// </summary>
        public void download_graphic_file(string file_name, string file_type, int total_ticket_count)
        {
            // This function takes a graphics file(.pcx) and embedds it in the <G> command
            // which can be sent to printer to get it to print a graphics
            // Graphics sample programs contain two .pcx files, car.pcx, duck.pcx
            //-------------------------
            int i, j, count, k;
            int len, ccount, clength;
            char esc = (char)0x1B;
            byte ESC = 0x1B;
            byte[] fdata = System.IO.File.ReadAllBytes(file_name);
            len = fdata.Length;
            // Example: a 1000-byte car.pcx gives <pcx><G1000>. The type code is copied in as
            // given, so bmp files get <bmp>.
            string cstart = "<" + file_type + "><G" + len.ToString() + ">";
            if (total_ticket_count == 0)
            {
                cstart = esc + cstart;
                // Example: Logo_ID_Number 5 with count 0 gives <ID5>, then ESC, then <pcx><G1000>,
                // an 18-character header.
                if (Logo_ID_Number != "")
                    cstart = "<ID" + Logo_ID_Number + ">" + cstart;

            }
            clength = cstart.Length;
            byte[] cstart_byte = new byte[clength];
            cstart_byte = System.Text.Encoding.ASCII.GetBytes(cstart);
            // Room for header, data and the trailer. Example: a 1000-byte file with count 1 gives
            // the 12-character header "<pcx><G1000>" and 12 + 1000 + 3 = 1015 bytes. With count 0
            // the header is 13 characters and the single ESC trailer makes the buffer 1014 bytes.
            ccount = len + clength + (total_ticket_count == 0 ? 1 : 3);
            byte[] outgoing = new byte[ccount];


            // copy leader file 
            //---------------------
            for (i = 0; i < clength; i++)
            {
                outgoing[i] = cstart_byte[i];
            }

            // copy file data
            //-------------------
            j = 0;
            for (i = clength; i < len + clength; i++)
            {
                outgoing[i] = fdata[j];
                j++;
            }
            // After the copy loop, i equals len + clength, the first free slot, so the trailer
            // bytes are written from there.
            if (total_ticket_count == 0)
            {
                outgoing[i++] = ESC;
                // Turning 0 into 1 makes the send loop below run once.
                total_ticket_count = 1;
            }
            else
            {
                // Copy <p> to end of segment
                // --------------------------
                outgoing[i++] = 0x3C;  // <
                outgoing[i++] = 0x70;  // p
                outgoing[i++] = 0x3E;  // >
            }

            
            // If user has specified multiple tickets of 
            // this file , transmit this number of times 
            //-----------------------             
            for (count = 1; count <= total_ticket_count; count++)
            {
                Transmitb(outgoing);
                System.Threading.Thread.Sleep(10);
            }
        }

        /// <summary>
        /// FGL sends config_fgl.txt and anything else sends config_hp.txt, both from the working
        /// directory. Both go through download_file's txt route, which sends raw bytes.
        /// </summary>
        public void config_test(int total_ticket_count)
        {
            // This function is implemented to download a config file
            // corresponding to the formnum(PCL/FGL) selected by the user
            //-------------------------------
            if (formnum == FGL)
            {
                download_file("config_fgl.txt", "txt", total_ticket_count);
            }
            else
            {
                download_file("config_hp.txt", "txt", total_ticket_count);
            }
        }




        /// <summary>
        /// Clears the download space, then loads five images with count 0, so each is sent once in
        /// ESC-wrapped form with no &lt;p&gt;. After a 100 ms pause it prints one ticket per image
        /// with &lt;LDn&gt;. The file names are relative, so the images must be in the working
        /// directory.
        /// </summary>
        private void Cmd_Logo_Test_Click(object sender, EventArgs e)
        {
            string filenametodownload;
            string whatfiletype = "pcx";
            int ticketcount = 0;
            Display_Text("");
            Display_Text("This is a test to demonstrate how to download logos into printer memory to be used later for printing.");
            Display_Text("");
            Display_Text("First clearing all user download space of previous downloaded logos, symbols and TTFs.");
            Display_Text("");
            clear_download_space();
            Logo_ID_Number = "";        // The printer's own IDs, not one left from FrmGraphics
            Display_Text("Downloading images into memory now.");
            Display_Text("Downloading file car.pcx with FGL ID = 1");
            filenametodownload = "car.pcx";
            download_file(filenametodownload, whatfiletype, ticketcount);
          
            Display_Text("Downloading file duck.pcx with FGL ID = 2");
            filenametodownload = "duck.pcx";
            download_file(filenametodownload, whatfiletype, ticketcount);
                        
            Display_Text("Downloading file ghost.pcx with FGL ID = 3");
            filenametodownload = "ghost.pcx";
            download_file(filenametodownload, whatfiletype, ticketcount);

            Display_Text("Downloading file checkmark.bmp with FGL ID = 10");
            // The only <ID> command in this test, sent on its own before the two bmp downloads.
            // The pcx files sent before it carry no ID prefix.
            Transmit("<ID10>");
            whatfiletype = "bmp";
            filenametodownload = "checkmark.bmp";
            download_file(filenametodownload, whatfiletype, ticketcount);

            Display_Text("Downloading file lemur_bw.bmp with FGL ID = 11");
            filenametodownload = "lemur_bw.bmp";
            download_file(filenametodownload, whatfiletype, ticketcount);

            System.Threading.Thread.Sleep(100);

            Display_Text("");
            Display_Text("Now printing logos from memory onto ticket.");
            // The <LD> numbers 1, 2, 3, 10 and 11 match the IDs announced in the messages during
            // the downloads.
            Transmit("<RC20,20><F11>Car<SP50,110><LD1><RC400,200><F12>Quavelor Systems<p>");
            Transmit("<RC20,20><F11>Duck<SP50,110><LD2><RC400,200><F12>Quavelor Systems<p>");
            Transmit("<RC20,20><F11>Ghost<SP50,110><LD3><RC400,200><F12>Quavelor Systems<p>");
            Transmit("<RC20,20><F11>Check<SP50,110><LD10><RC400,200><F12>Quavelor Systems<p>");
            Transmit("<RC20,20><F11>Lemur<SP50,110><LD11><RC400,200><F12>Quavelor Systems<p>");

        }

        /// <summary>
        /// port_shutdown runs before the components and base controls are disposed, because it
        /// reads CmdConnect.Text and may send one last command through an open port. It runs only
        /// on explicit disposal with a component container, which InitializeComponent always
        /// creates.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                // Make sure port is closed
                port_shutdown();
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Switches the form to the interface chosen in LstInterface. It closes the old port,
        /// clears fields and groups, records Current_Port and Current_Port_Name, opens the port
        /// where that happens here (HID search, serial baud search), then enables the groups that
        /// fit. Ethernet is only prepared, since its link opens on Connect. An unknown selection
        /// returns the form to Initial_State.
        /// </summary>
        private void port_open()
        {//-------------------------
            // This routine is called everytime a new LPT, Serial or USB port
            // is selected on form1.  It usually closes any previously open port
            // and establishes settings appropriate for the new port selected
            //-------------------------------------
            int devices = 0;
            int find_result = 0;
            string mser_num;
            String mstr = "";

            // Must come before Current_Port changes, since port_shutdown's HID path sends its last
            // command through Transmit, which routes by Current_Port.
            port_shutdown();  // Close any port that is currently open on the device

            //Clear out all prior form information, if any
            serial_number.Text = "";
            IP_Address.Text = "";
            Txtready.BackColor = Color.White;
            Txtready.Text = "";
            FrmSerial.Enabled = false;
            FrmUSB.Enabled = false;
            FrmEth.Enabled = false;
            Enable_General(false);

            // Establish new port parameter settings for LPT1, Serial or USB/HID
            // based on the selected drop down box selection via the LstInterface  
            //-----------------------------------------------
            Txtinterface.Text = LstInterface.Text;
            // The raw item text, so parallel writes get LPT1 to LPT4. For other ports it is stored
            // but not used in this form.
            Current_Port_Name = LstInterface.Text;
            // Switches the message color from the red of Initial_State's instructions to black.
            lstResult.ForeColor = Color.Black;
            Clear_Display();
            FrmParallel.BackColor = background_default;
            FrmSerial.BackColor = background_default;
            FrmUSB.BackColor = background_default;
            FrmEth.BackColor = background_default;

            switch (LstInterface.Text)
            {
                case "USB - HID Mode":
                    //----------------------------------------
                    // This section opens a USB /HID port
                    //----------------------------------------
                    FrmUSB.BackColor = active_frame_color;

                    //----------------------------------------
                    // Identified as Port USB/HID
                    //-------------------------------------
                    Current_Port = "HID";
                    checking_for_data = true;              //flag to continously check for data

                    new USBHID.HIDDevice(this);
                    // devices is the total count found; below, only the first table entry is
                    // opened, whatever the count.
                    devices = scanner();

                    // Open HID port if device is found here
                    if (devices > 0)
                    {
                        // Find the printers serial number if only one exists
                        // (To specify the device, if more than one exist)
                        //-------------------------------------------------------
                        mser_num = Printer_Table[0].SerialNumber.ToString();

                        // Open the port the  printer 
                        // with the serial number found above
                        //-----------------------------
                        find_result = USBHID.HIDDevice.Find_HIDs(Printer_Table[0].SerialNumber);
                        // A Find_HIDs result of 1 for that serial number counts as success. Any
                        // other result is treated as not found, and the port is shut down.
                        if (find_result == 1)
                        {
                            serial_number.Enabled = true;
                            FrmUSB.Enabled = true;
                            mstr = "HID Printer with serial number " + mser_num + " is currently selected.";
                            printer_ready();
                            Display_SN(mser_num);
                        }
                        else
                        {
                            port_shutdown();                        // Make sure port is closed
                            mstr = "HID Printer with serial number " + mser_num + " was not found.";
                            printer_not_found();
                        }
                        Display_Text(mstr);
                    }
                    break;

                case "ETHERNET":
                    //----------------------------------------
                    // This section opens an IP Ethernet  port
                    //----------------------------------------
                    FrmEth.BackColor = active_frame_color;

                    //----------------------------------------
                    // Identified as Port IP
                    //-------------------------------------
                    Current_Port = "IP";
                    // Prefills the address box; Ping and Connect read whatever it holds when they
                    // are clicked.
                    IP_Address.Text = "10.0.0.192";
                    FrmEth.Enabled = true;

                    Display_Text("To connect through an Ethernet port, please enter the printer IP address as shown, WITHOUT leading zeros.");
                    Display_Text("If you are unsure of the IP Address assigned in the printer, press the TEST button on the printer");
                    Display_Text("to generate a printer test ticket.  The printer's current IP Address will be displayed on the ticket.");
                    Display_Text("Once entered, click 'Ping' to test the IP address.  Click 'Connect' to establish communication with the printer.");

                    break;

                // The four LPT cases only mark the port as PAR. Nothing is opened here, and
                // Current_Port_Name tells the parallel calls which port to use.
                case "LPT1":
                    //----------------------------------------
                    // This section opens a parallel port LPT1
                    //----------------------------------------
                    FrmParallel.BackColor = active_frame_color;
                    //----------------------------------------
                    // Identified as LPT Port
                    //-------------------------------------
                    Current_Port = "PAR";
                    break;

                case "LPT2":
                    //----------------------------------------
                    // This section opens a parallel port LPT2
                    //----------------------------------------
                    FrmParallel.BackColor = active_frame_color;
                    //----------------------------------------
                    // Identified as LPT Port
                    //-------------------------------------
                    Current_Port = "PAR";
                    break;

                case "LPT3":
                    //----------------------------------------
                    // This section opens a parallel port LPT3
                    //----------------------------------------
                    FrmParallel.BackColor = active_frame_color;
                    //----------------------------------------
                    // Identified as LPT Port
                    //-------------------------------------
                    Current_Port = "PAR";
                    break;

                case "LPT4":
                    //----------------------------------------
                    // This section opens a parallel port LPT4
                    //----------------------------------------
                    FrmParallel.BackColor = active_frame_color;

                    //----------------------------------------
                    // Identified as LPT Port
                    //-------------------------------------
                    Current_Port = "PAR";
                    break;

                // The four COM cases open the port with Open_Serial_Port, which reads the port
                // name from Txtinterface.Text, already set above from the same selection.
                case "COM1":
                    //----------------------------------------
                    // This section opens a serial port COM1
                    //----------------------------------------
                    FrmSerial.BackColor = active_frame_color;

                    //----------------------------------------
                    // Identified as Serial Port
                    //-------------------------------------
                    Current_Port = "SER";
                    Open_Serial_Port();
                    FrmSerial.Enabled = true;
                    break;

                case "COM2":
                    //----------------------------------------
                    // This section opens a serial port COM2
                    //----------------------------------------
                    FrmSerial.BackColor = active_frame_color;

                    //----------------------------------------
                    // Identified as Serial Port
                    //-------------------------------------
                    Current_Port = "SER";
                    Open_Serial_Port();
                    FrmSerial.Enabled = true;
                    break;

                case "COM3":
                    //----------------------------------------
                    // This section opens a serial port COM3
                    //----------------------------------------
                    FrmSerial.BackColor = active_frame_color;

                    //----------------------------------------
                    // Identified as Serial Port
                    //-------------------------------------
                    Current_Port = "SER";
                    Open_Serial_Port();
                    FrmSerial.Enabled = true;
                    break;

                case "COM4":
                    //----------------------------------------
                    // This section opens a serial port COM4
                    //----------------------------------------
                    FrmSerial.BackColor = active_frame_color;

                    //----------------------------------------
                    // Identified as Serial Port
                    //-------------------------------------
                    Current_Port = "SER";
                    Open_Serial_Port();
                    FrmSerial.Enabled = true;
                    break;

                // Any other text leaves Current_Port empty, which sends the code below to
                // Initial_State.
                default:
                    Current_Port = "";
                    Txtinterface.Text = "";
                    break;
            }
            // Enable or disable the command buttons
            //--------------------------------------
            if (Current_Port != "")
            {
                Cmd_Logo_Test.Enabled = true;                   //turn on new download logo test button
                FrmParallel.Enabled = (Current_Port == "PAR");  //the Parallel group belongs to LPT only
                // For LPT no check is made: the printer is shown ready and operations are enabled
                // at once. Read Status and Wait For Status sit inside the Parallel group, so this
                // is the only case where they can be used.
                if (Current_Port == "PAR") //It is parallel port
                {
                    printer_ready();
                    Enable_General(true);
                    Enable_Serial(false);
                    FrmUSB.Enabled = false;
                    FrmEth.Enabled = false;
                    FrmStatus.Enabled = true;
                    CmdRead.Enabled = true;
                }
                // Ethernet keeps operations disabled until ip_connection enables them after a
                // successful Connect; waiting is forced off.
                if (Current_Port == "IP") //It is Ethernet port
                {
                    Enable_General(false);
                    Enable_Serial(false);
                    FrmEth.Enabled = true;
                    FrmUSB.Enabled = false;
                    OptNo.Checked = true;       //Could be false but allowing for USB too
                    wait_status = false;
                    FrmStatus.Enabled = false;
                }
                // With HID selected and no printer found, none of these branches run and the
                // groups stay disabled.
                if (Current_Port == "HID" && devices > 0)
                {
                    Enable_General(true);
                    Enable_Serial(false);
                    FrmUSB.Enabled = true;
                    FrmEth.Enabled = false;
                    OptNo.Checked = true;       //Could be false but allowing for USB too
                    wait_status = false;
                    FrmStatus.Enabled = false;
                    CmdRead.Enabled = false;
                }
                // Operations are enabled only if Open_Serial_Port left the port open, and a failed
                // baud search leaves everything disabled. The PortAccess created last gets this
                // form after the port is open.
                if (Current_Port == "SER" && Serial_Port.PortAccess.Quavelor_Serial.IsOpen) //It is serial port
                {
                    Enable_General(true);
                    Enable_Serial(true);
                    FrmUSB.Enabled = false;
                    FrmEth.Enabled = false;
                    OptNo.Checked = true;
                    wait_status = false;
                    FrmStatus.Enabled = false;
                    CmdRead.Enabled = false;

                    // start checking for data
                    //------------------------
                    new Serial_Port.PortAccess(this);
                }
            }
            else
            {
                Initial_State();
            }
        }

        /// <summary>
        /// Puts the form back to its starting look: only the interface list and the Sound group are
        /// usable, the status fields are empty, and the list shows the instructions in red.
        /// port_open also calls it when no known interface is selected.
        /// </summary>
        public void Initial_State()
        {
            // Make sure all disabled
            //-----------------------------------
            TxtStatus.Text = "";
            Txtinterface.Text = "";
            Txtready.Text = "";
            LstInterface.Enabled = true;
            Enable_General(false);
            FrmSerial.Enabled = false;
            FrmEth.Enabled = false;
            FrmParallel.Enabled = false;
            FrmSound.Enabled = true;
            FrmStatus.Enabled = false;
            FrmUSB.Enabled = false;
            Enable_Serial(false);
            Clear_Display();
            lstResult.ForeColor = Color.Red;
            Display_Text("");
            Display_Text("This tool is intended for Quavelor Systems customers to configure and test a printer via a serial, parallel, Ethernet or USB port without a printer driver installed.");
            Display_Text("");
            Display_Text("START BY SELECTING THE CURRENTLY CONNECTED QUAVELOR SYSTEMS PRINTER INTERFACE FROM THE INTERFACE DROP MENU");
            Display_Text("IN THE TOP/LEFT CORNER OF THIS FORM.");
            Display_Text("");
        }

        /// <summary>
        /// FrmOperation holds every printer operation button, so this one switch turns them all on
        /// or off.
        /// </summary>
        private void Enable_General(bool status)
        {
            // This function enables general commands marked enable true
            //----------------------------------
            FrmOperation.Enabled = status;
        }

        /// <summary>
        /// Enables the baud, parity and bits boxes and their labels, and shows or hides the seven
        /// lamp boxes.
        /// </summary>
        private void Enable_Serial(bool status)
        {
            // This function enables and disables serial port lights
            //----------------------------------------------
            TxtBaud.Enabled = status;
            TxtBits.Enabled = status;
            TxtParity.Enabled = status;

            // Display of serial port parameters
            //----------------------------------
            LblSer.Enabled = status;

            // Enable serial status line label
            //----------------------------------
            LblCTS.Enabled = status;
            LblDTR.Enabled = status;
            LblTD.Enabled = status;
            LblRD.Enabled = status;
            LblDSR.Enabled = status;
            LblCD.Enabled = status;
            LblRTS.Enabled = status;

            // Enable serial status line lights 
            //----------------------------------
            ShpCTS.Visible = status;
            ShpDTR.Visible = status;
            ShpTD.Visible = status;
            ShpRD.Visible = status;
            ShpDSR.Visible = status;
            ShpCD.Visible = status;
            ShpRTS.Visible = status;
        }

        private void Open_HID_Port()
        {// Open Quavelor USB port if found for this device
         //-----------------------
            string printer_sn = "";
            if (printer_sn == "-1")  // Printer not found. Lets put up a warning
            {
                // Indicate printer not found
                //---------------------------
                serial_number.Enabled = false;
                serial_number.Text = "";
                printer_not_found();
            }
            else                    // Printer found port open. Enable port features
            {

                serial_number.Enabled = true;
                serial_number.Text = printer_sn;
                printer_ready();
            }
        }

        /// <summary>
        /// Prints guidance, then lets Serial_Port.PortAccess.Find_Baud try settings on the port
        /// named in Txtinterface.Text. On success it shows the baud, parity and data bits found and
        /// turns CD, CTS and DSR green. On failure it shuts the port down and marks the printer not
        /// found. port_open checks IsOpen afterwards to decide what to enable.
        /// </summary>
        public void Open_Serial_Port()
        {
            // This function will establish communication for the serial port using 
            // baudrate parameters that are passed to the serial port class library
            // from this main interface tool.
            //-------------------------
            // If baud rate parameters are not successful at establishing communication
            // this function will report the baud type, parity and data bits printers 
            // test ticket.
            //-----------------------
            Display_Text("To connect through serial port " + Txtinterface.Text + " it is necessary to establish communication using the baud rate of the printer.");
            Display_Text("This application will attempt to determine that automatically.  If unable to establish communication automatically");
            Display_Text("you will be prompted for the information.  If you are unsure of the Baud Rate setting in the printer, press the TEST button on ");
            Display_Text("the printer to generate a printer test ticket.  The printer's current Baud Rate information will be displayed on the ticket.");
            Display_Text("If prompted enter that infomation in.");

            bool return_value;

            return_value = Serial_Port.PortAccess.Find_Baud(Txtinterface.Text);
            if (return_value == true)
            {
                TxtBaud.Text = Serial_Port.PortAccess.baud.ToString();
                TxtParity.Text = Serial_Port.PortAccess.parity.ToString();
                TxtBits.Text = Serial_Port.PortAccess.databits.ToString();
                set_cd(Color.LawnGreen);
                set_cts(Color.LawnGreen);
                set_dsr(Color.LawnGreen);
                printer_ready();
            }
            else
            {
                port_shutdown();
                Display_Text("Serial port communication failed");
                printer_not_found();
            }
        }

        /// <summary>
        /// Repeats the success display of Open_Serial_Port from the current baud, parity and data
        /// bits, without opening anything.
        /// </summary>
        public void change_baud_rate()
        {
            TxtBaud.Text = Serial_Port.PortAccess.baud.ToString();
            TxtParity.Text = Serial_Port.PortAccess.parity.ToString();
            TxtBits.Text = Serial_Port.PortAccess.databits.ToString();
            set_cd(Color.LawnGreen);
            set_cts(Color.LawnGreen);
            set_dsr(Color.LawnGreen);
            printer_ready();
        }

        /// <summary>
        /// Clears the Response box and every message line.
        /// </summary>
        public void Clear_Display()
        {
            // Used to clear the status box
            TxtStatus.Text = "";
            lstResult.Items.Clear();
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Designer-built layout. The LstInterface items must match the case labels in port_open
        /// exactly. FrmStatus and CmdRead are children of FrmParallel, so they follow its Enabled
        /// state. OptOn and OptNo start checked, matching the speaking and wait_status defaults,
        /// and Cmd_Logo_Test stays disabled until port_open enables it.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmQuavelor));
            this.LstInterface = new System.Windows.Forms.ComboBox();
            this.contextMenuHelp = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.helpToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.CmdClear = new System.Windows.Forms.Button();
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
            this.CmdRead = new System.Windows.Forms.Button();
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
            this.FrmMessage = new System.Windows.Forms.GroupBox();
            this.lstResult = new System.Windows.Forms.ListBox();
            this.FrmParallel = new System.Windows.Forms.GroupBox();
            this.Cmd_Logo_Test = new System.Windows.Forms.Button();
            this.contextMenuHelp.SuspendLayout();
            this.FrmSound.SuspendLayout();
            this.FrmStatus.SuspendLayout();
            this.FrmUSB.SuspendLayout();
            this.FrmEth.SuspendLayout();
            this.FrmOperation.SuspendLayout();
            this.FrmSerial.SuspendLayout();
            this.FrmMessage.SuspendLayout();
            this.FrmParallel.SuspendLayout();
            this.SuspendLayout();
            // 
            // LstInterface
            // 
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
            this.LstInterface.Size = new System.Drawing.Size(174, 21);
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
            // 
            // helpToolStripMenuItem
            // 
            this.helpToolStripMenuItem.Name = "helpToolStripMenuItem";
            this.helpToolStripMenuItem.Size = new System.Drawing.Size(99, 22);
            this.helpToolStripMenuItem.Text = "Help";
            // 
            // CmdClear
            // 
            this.CmdClear.BackColor = System.Drawing.SystemColors.ControlDark;
            this.CmdClear.ContextMenuStrip = this.contextMenuHelp;
            this.CmdClear.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.CmdClear.Location = new System.Drawing.Point(302, 568);
            this.CmdClear.Name = "CmdClear";
            this.CmdClear.Size = new System.Drawing.Size(121, 22);
            this.CmdClear.TabIndex = 5;
            this.CmdClear.Text = "Clear Messages";
            this.CmdClear.UseVisualStyleBackColor = false;
            this.CmdClear.Click += new System.EventHandler(this.CmdClear_Click);
            // 
            // Txtinterface
            // 
            this.Txtinterface.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Txtinterface.Location = new System.Drawing.Point(198, 22);
            this.Txtinterface.Name = "Txtinterface";
            this.Txtinterface.Size = new System.Drawing.Size(116, 23);
            this.Txtinterface.TabIndex = 6;
            this.Txtinterface.TabStop = false;
            this.Txtinterface.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // Txtready
            // 
            this.Txtready.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Bold);
            this.Txtready.Location = new System.Drawing.Point(347, 22);
            this.Txtready.Name = "Txtready";
            this.Txtready.Size = new System.Drawing.Size(121, 23);
            this.Txtready.TabIndex = 7;
            this.Txtready.TabStop = false;
            this.Txtready.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // TxtStatus
            // 
            this.TxtStatus.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Bold);
            this.TxtStatus.Location = new System.Drawing.Point(481, 22);
            this.TxtStatus.Name = "TxtStatus";
            this.TxtStatus.Size = new System.Drawing.Size(201, 23);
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
            this.label2.Location = new System.Drawing.Point(344, 6);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(78, 13);
            this.label2.TabIndex = 10;
            this.label2.Text = "Printer State";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new System.Drawing.Point(478, 6);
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
            this.FrmSound.Location = new System.Drawing.Point(475, 565);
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
            this.OptOff.CheckedChanged += new System.EventHandler(this.OptOff_CheckedChanged);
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
            this.OptOn.CheckedChanged += new System.EventHandler(this.OptOn_CheckedChanged);
            // 
            // FrmStatus
            // 
            this.FrmStatus.Controls.Add(this.OptNo);
            this.FrmStatus.Controls.Add(this.OptYes);
            this.FrmStatus.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FrmStatus.Location = new System.Drawing.Point(10, 50);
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
            this.OptNo.CheckedChanged += new System.EventHandler(this.OptNo_CheckedChanged);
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
            this.FrmUSB.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FrmUSB.Location = new System.Drawing.Point(347, 51);
            this.FrmUSB.Name = "FrmUSB";
            this.FrmUSB.Size = new System.Drawing.Size(157, 87);
            this.FrmUSB.TabIndex = 14;
            this.FrmUSB.TabStop = false;
            this.FrmUSB.Text = "USB/HID";
            // 
            // CmdTime
            // 
            this.CmdTime.BackColor = System.Drawing.SystemColors.ControlDark;
            this.CmdTime.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.CmdTime.Location = new System.Drawing.Point(81, 58);
            this.CmdTime.Name = "CmdTime";
            this.CmdTime.Size = new System.Drawing.Size(70, 22);
            this.CmdTime.TabIndex = 20;
            this.CmdTime.Text = "Timeout";
            this.CmdTime.UseVisualStyleBackColor = false;
            this.CmdTime.Click += new System.EventHandler(this.CmdTime_Click);
            // 
            // CmdPick
            // 
            this.CmdPick.BackColor = System.Drawing.SystemColors.ControlDark;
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
            this.CmdStatus.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.CmdStatus.Location = new System.Drawing.Point(6, 59);
            this.CmdStatus.Name = "CmdStatus";
            this.CmdStatus.Size = new System.Drawing.Size(70, 22);
            this.CmdStatus.TabIndex = 18;
            this.CmdStatus.Text = "Status";
            this.CmdStatus.UseVisualStyleBackColor = false;
            this.CmdStatus.Click += new System.EventHandler(this.CmdStatus_Click);
            // 
            // CmdScan
            // 
            this.CmdScan.BackColor = System.Drawing.SystemColors.ControlDark;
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
            this.FrmEth.Location = new System.Drawing.Point(519, 51);
            this.FrmEth.Name = "FrmEth";
            this.FrmEth.Size = new System.Drawing.Size(169, 87);
            this.FrmEth.TabIndex = 15;
            this.FrmEth.TabStop = false;
            this.FrmEth.Text = "Ethernet";
            // 
            // CmdConnect
            // 
            this.CmdConnect.BackColor = System.Drawing.SystemColors.ControlDark;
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
            this.FrmOperation.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FrmOperation.Location = new System.Drawing.Point(14, 144);
            this.FrmOperation.Name = "FrmOperation";
            this.FrmOperation.Size = new System.Drawing.Size(674, 102);
            this.FrmOperation.TabIndex = 45;
            this.FrmOperation.TabStop = false;
            this.FrmOperation.Text = "Printer Operation";
            // 
            // CmdPath
            // 
            this.CmdPath.BackColor = System.Drawing.SystemColors.ControlDark;
            this.CmdPath.Location = new System.Drawing.Point(527, 63);
            this.CmdPath.Name = "CmdPath";
            this.CmdPath.Size = new System.Drawing.Size(140, 25);
            this.CmdPath.TabIndex = 11;
            this.CmdPath.Text = "Set Path";
            this.CmdPath.UseVisualStyleBackColor = false;
            this.CmdPath.Click += new System.EventHandler(this.CmdPath_Click);
            // 
            // CmdOther
            // 
            this.CmdOther.BackColor = System.Drawing.SystemColors.ControlDark;
            this.CmdOther.Location = new System.Drawing.Point(527, 39);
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
            this.CmdTTF.Location = new System.Drawing.Point(527, 15);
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
            this.CmdGraph.Location = new System.Drawing.Point(350, 63);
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
            this.CmdClrDls.Location = new System.Drawing.Point(350, 39);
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
            this.CmdValue.Location = new System.Drawing.Point(350, 15);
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
            this.CmdText.Location = new System.Drawing.Point(7, 63);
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
            this.CmdPCLTT.Location = new System.Drawing.Point(184, 15);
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
            this.CmdPCLFF.Location = new System.Drawing.Point(184, 39);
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
            this.CmdFGLFF.Location = new System.Drawing.Point(8, 39);
            this.CmdFGLFF.Name = "CmdFGLFF";
            this.CmdFGLFF.Size = new System.Drawing.Size(140, 25);
            this.CmdFGLFF.TabIndex = 0;
            this.CmdFGLFF.Text = "FGL Form Feed";
            this.CmdFGLFF.UseVisualStyleBackColor = false;
            this.CmdFGLFF.Click += new System.EventHandler(this.CmdFGLFF_Click);
            // 
            // CmdRead
            // 
            this.CmdRead.BackColor = System.Drawing.SystemColors.ControlDark;
            this.CmdRead.Location = new System.Drawing.Point(7, 19);
            this.CmdRead.Name = "CmdRead";
            this.CmdRead.Size = new System.Drawing.Size(126, 25);
            this.CmdRead.TabIndex = 10;
            this.CmdRead.Text = "Read Status";
            this.CmdRead.UseVisualStyleBackColor = false;
            this.CmdRead.Click += new System.EventHandler(this.CmdRead_Click);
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
            this.FrmSerial.Size = new System.Drawing.Size(173, 87);
            this.FrmSerial.TabIndex = 46;
            this.FrmSerial.TabStop = false;
            this.FrmSerial.Text = "Serial";
            // 
            // TxtBits
            // 
            this.TxtBits.Enabled = false;
            this.TxtBits.Location = new System.Drawing.Point(144, 32);
            this.TxtBits.Name = "TxtBits";
            this.TxtBits.Size = new System.Drawing.Size(19, 20);
            this.TxtBits.TabIndex = 57;
            // 
            // TxtParity
            // 
            this.TxtParity.Enabled = false;
            this.TxtParity.Location = new System.Drawing.Point(96, 32);
            this.TxtParity.Name = "TxtParity";
            this.TxtParity.Size = new System.Drawing.Size(36, 20);
            this.TxtParity.TabIndex = 56;
            // 
            // TxtBaud
            // 
            this.TxtBaud.Enabled = false;
            this.TxtBaud.Location = new System.Drawing.Point(13, 32);
            this.TxtBaud.Name = "TxtBaud";
            this.TxtBaud.Size = new System.Drawing.Size(77, 20);
            this.TxtBaud.TabIndex = 55;
            // 
            // LblSer
            // 
            this.LblSer.AutoSize = true;
            this.LblSer.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LblSer.Location = new System.Drawing.Point(10, 16);
            this.LblSer.Name = "LblSer";
            this.LblSer.Size = new System.Drawing.Size(153, 13);
            this.LblSer.TabIndex = 54;
            this.LblSer.Text = "Baud             Parity    DB";
            // 
            // ShpRTS
            // 
            this.ShpRTS.BackColor = System.Drawing.Color.Red;
            this.ShpRTS.Font = new System.Drawing.Font("Microsoft Sans Serif", 2.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ShpRTS.Location = new System.Drawing.Point(103, 72);
            this.ShpRTS.Name = "ShpRTS";
            this.ShpRTS.ReadOnly = true;
            this.ShpRTS.Size = new System.Drawing.Size(10, 11);
            this.ShpRTS.TabIndex = 53;
            // 
            // ShpCD
            // 
            this.ShpCD.BackColor = System.Drawing.Color.Red;
            this.ShpCD.Font = new System.Drawing.Font("Microsoft Sans Serif", 2.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ShpCD.Location = new System.Drawing.Point(69, 73);
            this.ShpCD.Name = "ShpCD";
            this.ShpCD.ReadOnly = true;
            this.ShpCD.Size = new System.Drawing.Size(10, 11);
            this.ShpCD.TabIndex = 52;
            // 
            // ShpRD
            // 
            this.ShpRD.BackColor = System.Drawing.Color.Red;
            this.ShpRD.Font = new System.Drawing.Font("Microsoft Sans Serif", 2.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ShpRD.Location = new System.Drawing.Point(34, 73);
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
            this.LblRTS.Location = new System.Drawing.Point(79, 72);
            this.LblRTS.Name = "LblRTS";
            this.LblRTS.Size = new System.Drawing.Size(23, 12);
            this.LblRTS.TabIndex = 46;
            this.LblRTS.Text = "RTS";
            // 
            // LblCD
            // 
            this.LblCD.AutoSize = true;
            this.LblCD.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LblCD.Location = new System.Drawing.Point(50, 72);
            this.LblCD.Name = "LblCD";
            this.LblCD.Size = new System.Drawing.Size(19, 12);
            this.LblCD.TabIndex = 45;
            this.LblCD.Text = "CD";
            // 
            // LblRD
            // 
            this.LblRD.AutoSize = true;
            this.LblRD.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LblRD.Location = new System.Drawing.Point(11, 72);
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
            // FrmMessage
            // 
            this.FrmMessage.Controls.Add(this.lstResult);
            this.FrmMessage.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FrmMessage.Location = new System.Drawing.Point(15, 252);
            this.FrmMessage.Name = "FrmMessage";
            this.FrmMessage.Size = new System.Drawing.Size(673, 310);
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
            this.lstResult.Size = new System.Drawing.Size(660, 289);
            this.lstResult.TabIndex = 40;
            // 
            // FrmParallel
            // 
            this.FrmParallel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.FrmParallel.Controls.Add(this.FrmStatus);
            this.FrmParallel.Controls.Add(this.CmdRead);
            this.FrmParallel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FrmParallel.Location = new System.Drawing.Point(194, 51);
            this.FrmParallel.Name = "FrmParallel";
            this.FrmParallel.Size = new System.Drawing.Size(139, 87);
            this.FrmParallel.TabIndex = 57;
            this.FrmParallel.TabStop = false;
            this.FrmParallel.Text = "Parallel";
            // 
            // Cmd_Logo_Test
            // 
            this.Cmd_Logo_Test.BackColor = System.Drawing.SystemColors.ControlDark;
            this.Cmd_Logo_Test.Enabled = false;
            this.Cmd_Logo_Test.Location = new System.Drawing.Point(184, 63);
            this.Cmd_Logo_Test.Name = "Cmd_Logo_Test";
            this.Cmd_Logo_Test.Size = new System.Drawing.Size(140, 25);
            this.Cmd_Logo_Test.TabIndex = 58;
            this.Cmd_Logo_Test.Text = "Download Logo Test";
            this.Cmd_Logo_Test.UseVisualStyleBackColor = false;
            this.Cmd_Logo_Test.Click += new System.EventHandler(this.Cmd_Logo_Test_Click);
            // 
            // FrmQuavelor
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.ClientSize = new System.Drawing.Size(699, 599);
            this.Controls.Add(this.FrmParallel);
            this.Controls.Add(this.FrmMessage);
            this.Controls.Add(this.FrmSerial);
            this.Controls.Add(this.FrmOperation);
            this.Controls.Add(this.FrmEth);
            this.Controls.Add(this.FrmUSB);
            this.Controls.Add(this.FrmSound);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.TxtStatus);
            this.Controls.Add(this.Txtready);
            this.Controls.Add(this.Txtinterface);
            this.Controls.Add(this.LstInterface);
            this.Controls.Add(this.CmdClear);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "FrmQuavelor";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Quavelor Systems Customer C# Sample Interface Code ";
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
            this.FrmMessage.ResumeLayout(false);
            this.FrmParallel.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        /// <summary>
        /// Created in InitializeComponent. Dispose treats a non-null value as its cue to shut ports
        /// down.
        /// </summary>
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Its SelectedIndexChanged handler drives port_open, and its Text is read there and reset
        /// in printer_port_closed.
        /// </summary>
        private System.Windows.Forms.ComboBox LstInterface;
        private System.Windows.Forms.Button CmdClear;
        private System.Windows.Forms.TextBox Txtinterface;
        /// <summary>
        /// The Printer State box, recolored and relabeled by the printer_ helpers.
        /// </summary>
        private System.Windows.Forms.TextBox Txtready;
        /// <summary>
        /// The Response box, which shows the byte count or No Data Read after each read.
        /// </summary>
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
        /// <summary>
        /// Its Text, Connect or Disconnect, is the only record of whether the Ethernet link is
        /// open.
        /// </summary>
        private System.Windows.Forms.Button CmdConnect;
        private System.Windows.Forms.Button CmdPing;
        /// <summary>
        /// Parent of all printer operation buttons, toggled as a whole by Enable_General.
        /// </summary>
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
        /// <summary>
        /// These seven TextBoxes act as lamps: only their BackColor changes, through the set_
        /// helpers and DisplayLight.
        /// </summary>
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
        private System.Windows.Forms.Button CmdPath;
        private System.Windows.Forms.Button CmdRead;
        private System.Windows.Forms.GroupBox FrmMessage;
        /// <summary>
        /// The message list, fed by Display_Text on the UI thread and by SetText from any thread.
        /// </summary>
        private System.Windows.Forms.ListBox lstResult;
        private System.Windows.Forms.ContextMenuStrip contextMenuHelp;
        private System.Windows.Forms.ToolStripMenuItem helpToolStripMenuItem;
        /// <summary>
        /// Contains FrmStatus and CmdRead, so port_open enabling this group for LPT only gates
        /// both.
        /// </summary>
        private System.Windows.Forms.GroupBox FrmParallel;
        private System.Windows.Forms.Button Cmd_Logo_Test;
    }
}
