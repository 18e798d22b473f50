/*
 * Runs the main window of a printer utility that works without a printer driver. The user picks an
 * interface in the drop-down (USB HID, Ethernet, LPT or COM). List_Interfaces then records it in
 * the static Current_Port and enables only the control groups that suit it. Every later send or
 * read goes through Transmit, Transmitb and Receive, which dispatch on Current_Port to the
 * matching port-access class, so an interface must be chosen before any button action reaches a
 * printer. Returned bytes are decoded by Establish_Status into printable text and named status
 * codes. Most buttons set the static choice_index and open a child form or call into Program.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Net.NetworkInformation;
using System.Threading;
using System.Windows.Forms;

namespace customer_interfaces
{
    public partial class FrmQuavelor : Form
    {
        /// <summary>
        /// Indexed by the character code of a non-printable byte the printer returns, so codes 0 to
        /// 29 map to entries here. For example, code 6 gives "Ticket ACK" and code 16 gives "Out of
        /// Tickets". An empty string means the code has no message and nothing is displayed. Codes
        /// from 30 upward (other than printable 32 to 127) fall outside the table, and
        /// Establish_Status treats them as empty.
        /// </summary>
        private static readonly string[] status_messages =
        {
            "", "Start of Heading", "Start of Text", "", "",
            "Test Button Ticket ACK", "Ticket ACK", "Wrong File Identifier During Update", "Invalid Checksum", "Valid Checksum",
            "", "", "", "", "",
            "Low Paper", "Out of Tickets", "X-On", "Power On", "X-Off",
            "Bad Flash Memory", "Ticket NAK", "Ribbon Low", "Ribbon Out", "Ticket Jam",
            "Illegal Data", "Power Up Problem", "Ticket NAK", "Downloading Error", "Cutter Jam"
        };

        public FrmQuavelor()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Every selection change in the interface drop-down rebuilds the whole form state for the
        /// new interface.
        /// </summary>
        private void LstInterface_SelectedIndexChanged(object sender, EventArgs e)
        {
            List_Interfaces();
        }

        private void FrmQuavelor_Load(object sender, EventArgs e)
        {
            // The link data stored here is what both LinkClicked handlers later pass to
            // Process.Start. Each link spans the whole label text, so a click anywhere on the
            // label opens it.
            LnkQuavelor1.Links.Add(0, LnkQuavelor1.Text.Length, "www.bocasystems.example");
            LnkQuavelor2.Links.Add(0, LnkQuavelor2.Text.Length, "www.bocasystems.example/onlinesupportform.html");
            // The HID device belongs to the window that is shown, not to the forms that Program
            // creates only to transmit.
            new USBHID.HIDDevice(this);
            // Initial_State runs after the HID device object exists, leaving every printer group
            // disabled until an interface is chosen.
            Initial_State();
        }

        /// <summary>
        /// Reached from Dispose in the designer part, and only when disposing is true and
        /// components is not null.
        /// </summary>
        private void FrmQuavelor_Unload()
        {
            USBHID_Dissconnect();
        }

        /// <summary>
        /// Acts only while the HID connection reports connected, so calling it twice is harmless.
        /// The disconnect command goes through Transmit, which routes on Current_Port, so it
        /// reaches the HID printer only when HID is the selected interface.
        /// </summary>
        public void USBHID_Dissconnect()
        {
            if (USBHID.HIDDevice.quavelor_hid.getConnectionState())
            {
                // Clearing checking_for_data first and then sleeping 100 ms gives any reader that
                // polls this flag time to stop before the device is closed.
                checking_for_data = false;
                Thread.Sleep(100);
                // The command is sent before disconnectDevice because, once disconnected, the
                // device can no longer be written.
                Transmit("<S1>");
                USBHID.HIDDevice.quavelor_hid.disconnectDevice();
            }
        }

        /// <summary>
        /// Appends one line to the message list and scrolls so that roughly the last 15 lines are
        /// visible.
        /// </summary>
        public void Display_Text(string s)
        {
            lstResult.Items.Add(s);
            // With 20 items, top is 5, so item 5 becomes the first visible row. With 15 or fewer,
            // top is zero or negative and the list is not scrolled.
            int top = lstResult.Items.Count - 15;
            if (top > 0)
                lstResult.TopIndex = top;
        }

        public void Display_SN(string s)
        {
            serial_number.Text = s;
        }

        private void CmdClear_Click(object sender, EventArgs e)
        {
            Clear_Display();
        }

        private void CmdScan_Click(object sender, EventArgs e)
        {
            scanner();
        }

        /// <summary>
        /// Returns the number of HID printers reported by Find_HIDs and prints one line per printer
        /// from the first entries of the shared Printer_Table.
        /// </summary>
        private int scanner()
        {
            // Passing -1 instead of a serial number asks Find_HIDs for every printer;
            // List_Interfaces later passes a real serial to target one printer.
            int all_printers = -1;
            string model = "";
            int found = USBHID.HIDDevice.Find_HIDs(all_printers);
            Display_Text(found.ToString() + " Quavelor Systems HID printers found");
            for (int index = 0; index < found; index++)
            {
                // The product ID picks the model label. Any ID other than the four known constants
                // is shown as "Model Unknown" rather than skipped.
                switch (Printer_Table[index].ProductID)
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
                Display_Text(model + " with Serial Number " + Printer_Table[index].SerialNumber.ToString());
            }
            return found;
        }

        /// <summary>
        /// One button both opens and closes the Ethernet link, and its caption is the only record
        /// of which state it is in.
        /// </summary>
        private void CmdConnect_Click(object sender, EventArgs e)
        {
            bool success;
            // The caption is compared as an exact string, so renaming the button text in the
            // designer would send every click to the close branch.
            if (CmdConnect.Text == "Connect")
            {
                Display_Text("Attempting to open IP port.");
                // Reading is re-enabled before the port opens, since USBHID_Dissconnect or the CFD
                // Flag button may have cleared the flag.
                checking_for_data = true;
                // The new instance is built with this form and not stored; the static open_ip call
                // that follows does the connecting.
                new EthernetPort.PortAccess(this);
                success = EthernetPort.PortAccess.open_ip(IP_Address.Text);
                if (success)
                {
                    Display_Text("Success - IP port connection completed.");
                    Enable_General(true);
                    CmdConnect.Text = "Disconnect";
                    printer_ready();
                }
                else
                {
                    Display_Text("Timeout - IP port connection failed.");
                    CmdConnect.Text = "Connect";
                    Enable_General(false);
                    printer_not_found();
                }
            }
            else
            {
                // On a failed close, the caption stays "Disconnect" and the groups stay enabled,
                // so the user can try again.
                success = EthernetPort.PortAccess.close_ip();
                if (success)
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
        /// Sends a text command over whichever interface Current_Port names: "HID", "IP", "PAR" or
        /// "SER".
        /// </summary>
        public void Transmit(string command)
        {
            switch (Current_Port)
            {
                case "HID":
                    USBHID.HIDDevice.write_HID(command);
                    return;
                case "IP":
                    EthernetPort.PortAccess.write_ip(command);
                    return;
                case "PAR":
                    // For parallel, the port name is the drop-down text stored in
                    // Current_Port_Name, for example "LPT2".
                    ParallelPort.PortAccess.write_lpt(Current_Port_Name, command);
                    return;
                case "SER":
                    Serial_Port.PortAccess.write_serial(command);
                    return;
            }
            // Reached only when Current_Port matches none of the four cases. The command is
            // dropped and Current_Port is normalised to "", including from null.
            Current_Port = "";
        }

        /// <summary>
        /// Byte-array twin of Transmit with the same dispatch and fallback. It serves data that
        /// must not go through a string, such as binary downloads.
        /// </summary>
        public void Transmitb(byte[] outgoing)
        {
            switch (Current_Port)
            {
                case "HID":
                    USBHID.HIDDevice.write_HIDb(outgoing);
                    return;
                case "IP":
                    EthernetPort.PortAccess.write_ipb(outgoing);
                    return;
                case "PAR":
                    ParallelPort.PortAccess.write_lpt_byte(Current_Port_Name, outgoing);
                    return;
                case "SER":
                    Serial_Port.PortAccess.write_serialb(outgoing);
                    return;
            }
            Current_Port = "";
        }

        /// <summary>
        /// Appends whatever the current interface has waiting to the incoming field, then decodes
        /// it only if the accumulated text is not empty.
        /// </summary>
        public void Receive()
        {
            switch (Current_Port)
            {
                case "HID":
                    // The HID buffer is checked before reading. When it is empty, a null incoming
                    // becomes "" so the Length test below does not see null.
                    if (USBHIDDRIVER.USBDevice.usbBuffer.Count > 0)
                        incoming += USBHID.HIDDevice.read_HID();
                    else
                        incoming = incoming ?? "";
                    break;
                case "IP":
                    incoming += EthernetPort.PortAccess.receive_ip();
                    break;
                case "PAR":
                    incoming += ParallelPort.PortAccess.read_lpt(Current_Port_Name);
                    break;
                case "SER":
                    incoming += Serial_Port.PortAccess.read_serial();
                    break;
                default:
                    Current_Port = "";
                    break;
            }
            // When nothing arrived, TxtStatus keeps its previous text. The "No Status Read" branch
            // below is reached only when Establish_Status_new passes an empty string.
            if (incoming.Length > 0)
                Establish_Status();
        }

        /// <summary>
        /// Consumes the incoming field: it copies it out, clears it, reports the byte count, then
        /// writes runs of printable characters and status names to the message list in the order
        /// they arrived.
        /// </summary>
        public void Establish_Status()
        {
            string text = "";
            // The characters are copied before incoming is cleared, so bytes appended later by
            // Receive start a fresh message.
            incoming_char = incoming.ToCharArray();
            int count = incoming.Length;
            incoming = "";

            // The count is in characters of the decoded string, which the display calls bytes.
            if (count == 1)
                TxtStatus.Text = "1 Byte Read";
            else if (count == 0)
                TxtStatus.Text = "No Status Read";
            else
                TxtStatus.Text = count.ToString() + " Bytes Read";

            for (int index = 0; index < count; index++)
            {
                int code = incoming_char[index];
                // Codes 32 to 127 are treated as printable and collected into one line. Everything
                // else, including characters above 127, ends the current line.
                if (code >= 32 && code < 128)
                {
                    text += incoming_char[index].ToString();
                }
                else
                {
                    // Pending text is flushed before the status name so output order matches byte
                    // order. For example, "\x06OK\x10" shows "Ticket ACK", then "OK", then "Out of
                    // Tickets".
                    if (text.Length > 0)
                    {
                        Display_Text(text);
                        text = "";
                    }
                    // The bounds check keeps codes past the end of status_messages from throwing;
                    // they are treated like an empty entry and not displayed.
                    string meaning = code < status_messages.Length ? status_messages[code] : "";
                    if (meaning != "")
                        Display_Text(meaning);
                }
            }
            // Printable text at the very end has no following control code to flush it, so it is
            // written here.
            if (text.Length > 0)
                Display_Text(text);
        }

        /// <summary>
        /// HIDDevice's reader thread hands over what the printer sent, decoded as Receive's data.
        /// </summary>
        public void Establish_Status_new(string s)
        {
            // Unlike Receive, this replaces any pending incoming text instead of appending to it.
            incoming = s;
            Establish_Status();
        }

        /// <summary>
        /// FrmGraphics downloads (ticket_count 0) or prints (1) a pcx, bmp or jpg file through
        /// Program, with the logo ID chosen there.
        /// </summary>
        public void select_file(string file_type, int ticket_count)
        {
            // The filter is built from the extension. For example, "bmp" gives "bmp(*.bmp)|*.bmp".
            // An empty file name means nothing is downloaded.
            string file_name = Program.getfilename(file_type + "(*." + file_type + ")|*." + file_type);
            // The logo ID is copied into Program before the download call, so the download sees
            // the value chosen in FrmGraphics.
            Program.Logo_ID_Number = Logo_ID_Number;
            if (file_name != "")
                Program.download_file(file_name, file_type, ticket_count);
        }

        public void clear_download_space()
        {
            Program.clear_download_space();
        }

        /// <summary>
        /// Sends exactly four pings to the address typed in the Ethernet box and prints a reply or
        /// status line for each, then a summary.
        /// </summary>
        private void CmdPing_Click(object sender, EventArgs e)
        {
            int received = 0;
            int lost = 0;
            Display_Text("");
            Display_Text("Pinging " + IP_Address.Text + " with 32 bytes of data");
            // received plus lost always equals 4, which is the hard-coded Sent value in the
            // summary line.
            for (int attempt = 0; attempt < 4; attempt++)
            {
                PingReply reply = EthernetPort.PortAccess.pinger(IP_Address.Text);
                if (reply.Status == IPStatus.Success)
                {
                    Display_Text("Reply from " + reply.Address.ToString() +
                                 " Bytes = " + reply.Buffer.Length +
                                 " Time = " + reply.RoundtripTime +
                                 " mms TTL = " + reply.Options.Ttl +
                                 " Status = " + reply.Status.ToString());
                    received++;
                }
                else
                {
                    Display_Text("Status:         " + reply.Status.ToString());
                    lost++;
                }
            }
            Display_Text("Ping statistics for " + IP_Address.Text);
            Display_Text("Packets: Sent = 4 Received = " + received.ToString() + " Lost = " + lost.ToString());
        }

        /// <summary>
        /// This and the following printer_ helpers all write the same Txtready box. Only the last
        /// one called stays visible.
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

        private void printer_ready()
        {
            Txtready.BackColor = Color.LawnGreen;
            Txtready.Text = "Printer Ready";
        }

        private void printer_reset()
        {
            Txtready.BackColor = Color.Red;
            Txtready.Text = "Printer Reset";
        }

        private void printer_not_found()
        {
            Txtready.BackColor = Color.Red;
            Txtready.Text = "Printer Not Found";
        }

        /// <summary>
        /// These setters colour the small boxes beside the serial signal labels. The designer
        /// starts them red, and Open_Serial_Port turns only CD, CTS and DSR green.
        /// </summary>
        public void set_cts(Color col)
        {
            ShpCTS.BackColor = col;
        }

        private void set_cd(Color col)
        {
            ShpCD.BackColor = col;
        }

        private void set_dsr(Color col)
        {
            ShpDSR.BackColor = col;
        }

        private void set_dtr(Color col)
        {
            ShpDTR.BackColor = col;
        }

        private void set_rd(Color col)
        {
            ShpRD.BackColor = col;
        }

        private void set_rts(Color col)
        {
            ShpRTS.BackColor = col;
        }

        private void set_td(Color col)
        {
            ShpTD.BackColor = col;
        }

        /// <summary>
        /// Reads once on demand. The flag is set and 100 ms passes before Receive so that data
        /// already in transit can arrive.
        /// </summary>
        private void CmdRead_Click(object sender, EventArgs e)
        {
            checking_for_data = true;
            Thread.Sleep(100);
            Receive();
        }

        private void CmdPath_Click(object sender, EventArgs e)
        {
            // choice_index is a static set before the child form is constructed, so the form sees
            // the new value from its constructor on.
            choice_index = 51;
            FrmChoice choice = new FrmChoice(this);
            choice.Show();
        }

        private void CmdFGLTT_Click(object sender, EventArgs e)
        {
            choice_index = 0;
            // formnum pairs with choice_index so FrmTestTickets can tell the FGL ticket (FGL = 1)
            // from the PCL one (PCL = 0).
            formnum = FGL;
            FrmTestTickets tickets = new FrmTestTickets(this);
            tickets.Show();
        }

        private void CmdPCLTT_Click(object sender, EventArgs e)
        {
            choice_index = 1;
            formnum = PCL;
            FrmTestTickets tickets = new FrmTestTickets(this);
            tickets.Show();
        }

        private void CmdText_Click(object sender, EventArgs e)
        {
            choice_index = 2;
            FrmText text = new FrmText(this);
            text.Show();
        }

        private void CmdValue_Click(object sender, EventArgs e)
        {
            choice_index = 3;
            // FrmNum is opened identically by several buttons (codes 3, 10, 14, 15, 18, 19 and
            // 25); choice_index is the only thing that tells them apart.
            FrmNum number = new FrmNum(this);
            number.Show();
        }

        private void CmdFGLFF_Click(object sender, EventArgs e)
        {
            // The FGL form feed is sent as the text command "<p>" through Transmit, so it goes to
            // whichever interface is current.
            string form_feed = "<p>";
            choice_index = 4;
            Transmit(form_feed);
        }

        private void CmdPCLFF_Click(object sender, EventArgs e)
        {
            // Character 12 is the ASCII form feed, which the PCL button sends as a one-character
            // string.
            string form_feed = ((char)12).ToString();
            choice_index = 5;
            Transmit(form_feed);
        }

        /// <summary>
        /// The firmware, font and other-file buttons pass 1 to Program's selection routines and
        /// open no child form.
        /// </summary>
        private void CmdFirm_Click(object sender, EventArgs e)
        {
            choice_index = 6;
            Program.select_bin(1);
        }

        private void CmdFont_Click(object sender, EventArgs e)
        {
            choice_index = 7;
            Program.select_fnt(1);
        }

        private void CmdGraph_Click(object sender, EventArgs e)
        {
            choice_index = 8;
            FrmGraphics graphics = new FrmGraphics(this);
            graphics.Show();
        }

        private void CmdOther_Click(object sender, EventArgs e)
        {
            choice_index = 9;
            Program.select_other(1);
        }

        private void CmdExpFlash_Click(object sender, EventArgs e)
        {
            choice_index = 10;
            FrmNum number = new FrmNum(this);
            number.Show();
        }

        private void CmdReturnStatus_Click(object sender, EventArgs e)
        {
            choice_index = 11;
            FrmChoice choice = new FrmChoice(this);
            choice.Show();
        }

        private void CmdSerial_Click(object sender, EventArgs e)
        {
            choice_index = 12;
        }

        private void CmdFGLProc_Click(object sender, EventArgs e)
        {
            choice_index = 13;
            FrmChoice choice = new FrmChoice(this);
            choice.Show();
        }

        private void Cmd40_Click(object sender, EventArgs e)
        {
            choice_index = 14;
            FrmNum number = new FrmNum(this);
            number.Show();
        }

        private void Cmd20_Click(object sender, EventArgs e)
        {
            choice_index = 15;
            FrmNum number = new FrmNum(this);
            number.Show();
        }

        private void CmdEthernet_Click(object sender, EventArgs e)
        {
            choice_index = 16;
            FrmChoice choice = new FrmChoice(this);
            choice.Show();
        }

        private void CmdParallel_Click(object sender, EventArgs e)
        {
            choice_index = 17;
            FrmChoice choice = new FrmChoice(this);
            choice.Show();
        }

        private void CmdEstDef_Click(object sender, EventArgs e)
        {
            choice_index = 18;
            FrmNum number = new FrmNum(this);
            number.Show();
        }

        private void CmdChangeSN_Click(object sender, EventArgs e)
        {
            choice_index = 19;
            FrmNum number = new FrmNum(this);
            number.Show();
        }

        private void CmdClrDls_Click(object sender, EventArgs e)
        {
            choice_index = 20;
            // The same Program.clear_download_space call is also reachable through the public
            // clear_download_space method used by other forms.
            Program.clear_download_space();
        }

        private void CmdTTF_Click(object sender, EventArgs e)
        {
            choice_index = 21;
            Program.select_ttf();
        }

        private void CmdHelp_Click(object sender, EventArgs e)
        {
            // Help opens against whichever form is active at the moment of the click.
            Help.ShowHelp(Form.ActiveForm, "file:help.chm");
        }

        private void CmdSpHead_Click(object sender, EventArgs e)
        {
            choice_index = 23;
            FrmSpHead special_head = new FrmSpHead(this);
            special_head.Show();
        }

        private void CmdWifi_Click(object sender, EventArgs e)
        {
            choice_index = 22;
            FrmWiFi wifi = new FrmWiFi(this);
            wifi.Show();
        }

        private void contextMenuHelp_Opening(object sender, CancelEventArgs e)
        {
            // Re-enables the help menu each time it opens, so it works on every control that
            // shares contextMenuHelp.
            contextMenuHelp.Enabled = true;
        }

        private void helpToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The explained control is identified by its visible caption, so helper's case labels
            // must match the designer Text values exactly.
            string button_text = contextMenuHelp.SourceControl.Text;
            helper(button_text);
        }

        /// <summary>
        /// Clears the message list and either writes an explanation for the named control or opens
        /// a help file. Unmatched captions reach the default message box.
        /// </summary>
        private void helper(string which_button)
        {
            Clear_Display();
            switch (which_button)
            {
                case "FGL Test Ticket":
                    Help.ShowHelp(Form.ActiveForm, "file:help.chm");
                    break;
                case "PCL Test Ticket":
                    Help.ShowHelp(Form.ActiveForm, "file:help.chm");
                    break;
                case "Graphics":
                    Help.ShowHelp(Form.ActiveForm, "file:graphics.jpg");
                    break;
                case "FGL Form Feed":
                    Display_Text("");
                    Display_Text("The FGL Form Feed button allows this application to send the string <p> to the printer.");
                    Display_Text("This will cause a ticket to be ejected from the FGL printer as a quick and easy communication test.");
                    break;
                case "PCL Form Feed":
                    Display_Text("");
                    Display_Text("The PCL FORM FEED button allows this application to send the ASCII value 12 to the printer.");
                    Display_Text("This will cause a ticket to be ejected from the PCL printer as a quick and easy communication test.");
                    break;
                case "Send Text":
                    Display_Text("");
                    Display_Text("The SEND TEXT button allows the user to enter text to be printed or text commands for the printer to execute.");
                    Display_Text("For an FGL printer enter the following:  <RC100,100><F11>This is a test.<p>  and then click Send.");
                    Display_Text("For a PCL printer enter the following:  This is a test  and then click Send.  Finally click the Send PCL form feed button.");
                    break;
                case "Read Status":
                    Display_Text("");
                    Display_Text("The READ STATUS button allows the application to read the status from the printer buffer.  This only works");
                    Display_Text("on a port with bi-directional communication enabled and Return Status on for that port.  A printer driver");
                    Display_Text("installed on the same port will prevent the status value from being read.");
                    break;
                case "Send ASCII Value":
                    Display_Text("");
                    Display_Text("The SEND ASCII VALUE button will allow a user to send an unprintable character to the printer.");
                    Display_Text("Unprintable characters such as a form feed (12) or horizontal tab (9) perform a function.");
                    break;
                case "Clr Download Space":
                    Display_Text("");
                    Display_Text("The CLR DOWNLOAD SPACE button will allow the user to empty the 'User Download Space' in the");
                    Display_Text("printer flash memory of all previously downloaded logos soft fonts and True Type Fonts.");
                    Display_Text("");
                    break;
                case "Download TTF Files":
                    Display_Text("");
                    Display_Text("The DOWNLOAD TTF FILES button allows the user to choose True Type Font files on the PC and load them");
                    Display_Text("into the printer flash memory in 'User Download Space'.  This enables FGL printers to quickly print most any");
                    Display_Text("font using FGL commands even without the use of a printer driver.");
                    break;
                case "Download Other Files":
                    Display_Text("");
                    Display_Text("The DOWNLOAD OTHER FILES button allow the user to send text files which need no preprocessing.");
                    Display_Text("Also driver output files and compound graphics files with embedded FGL commands can be sent to");
                    Display_Text("the printer this way.");
                    break;
                case "Set Path":
                    Display_Text("");
                    Display_Text("The SET PATH button allows the user to choose one of seven possible paths on a multi-path");
                    Display_Text("Quavelor Systems printers");
                    break;
                case "Update Firmware":
                    Display_Text("");
                    Display_Text("The UPDATE FIRMWARE button allows the user to update the printer with a newer version of code.");
                    Display_Text("The 'bin' file necessary for this process can be emailed to the user from Quavelor Systems when needed.");
                    break;
                case "Update Font":
                    Display_Text("");
                    Display_Text("The UPDATE FONT button allows the user to update the printer with a newer version of resident fonts.");
                    Display_Text("The 'fnt' file necessary for this process can be emailed to the user from Quavelor Systems when needed.");
                    break;
                case "Upgrade to 46":
                    Display_Text("");
                    Display_Text("The UPGRADE TO 46 button allows the user upgrade a 20's non-graphic printer to a 40's graphic");
                    Display_Text("capable printer with the use of a license code emailed to the user from Quavelor Systems when needed.");
                    break;
                case "Downgrade to 26":
                    Display_Text("");
                    Display_Text("The DOWNGRADE TO 26 button allows the user downgrade a 40's graphic printer to a 20's non-graphic");
                    Display_Text("capable printer with the use of a license code emailed to the user from Quavelor Systems when needed.");
                    break;
                case "Establish New Default":
                    Display_Text("");
                    Display_Text("The ESTABLISH NEW DEFAULT button allows the user to permanently alter the Factory Default settings");
                    Display_Text("put into place by Quavelor Systems.");
                    break;
                case "Change Serial #":
                    Display_Text("");
                    Display_Text("The CHANGE SERIAL # button allows the user to permanently alter the Factory serial number burned");
                    Display_Text("into the printer by Quavelor Systems.  A password will be provided by Quavelor Systems when needed.");
                    Display_Text("");
                    break;
                case "Change Ticket Width":
                    Display_Text("");
                    Display_Text("The CHANGE TICKET WIDTH button gives the user the ability to change stock sizes in adjustable printers ");
                    Display_Text("and tell the printer with a 'Special Head' command the width of the new stock.");
                    Display_Text("The length of the stock is measured by the printer at power up or reset.");
                    break;
                case "Enable Exp Flash":
                    Display_Text("");
                    Display_Text("The ENABLE EXPANSION FLASH button gives the user the ability to turn on extra flash memory in ");
                    Display_Text("certain model Quavelor Systems printer, such as when upgrading a 26 model to a 46 model.");
                    break;
                case "Enable Return Status":
                    Display_Text("");
                    Display_Text("The ENABLE RETURN STATUS button allows the user to enable/disable the bi-directional printer's ability to");
                    Display_Text("to return printer status such as Ticket ACK and Out of Stock on the USB, serial and parallel ports.");
                    break;
                case "Enable FGL for PCL":
                    Display_Text("");
                    Display_Text("The ENABLE FGL FOR PCL button is used to temporarily put a PCL printer into a mode that allows it to");
                    Display_Text("accept a subset of the FGL command language.  This can be used for configuring a PCL printer when necessary.");
                    break;
                case "Enable Ethernet":
                    Display_Text("");
                    Display_Text("The ENABLE ETHERNET button allows the user to enable/disable the Ethernet inteface in one of multiple");
                    Display_Text("possible IP communication protocols such as DHCP, Sub, Gate and diagnostic mode.");
                    break;
                case "Enable Bi-Di Parallel":
                    Display_Text("");
                    Display_Text("The ENABLE BI-DI PARALLEL button allows the user the ability to enable/disable the bi-directioinal feature of a parallel port.");
                    Display_Text("A Quavelor Systems printer is typically shipped with this feature disabled.  For the users that wish to take advantage");
                    Display_Text("of this feature this makes it easy to turn it on.");
                    break;
                case "Set Serial Baud Rate":
                    Display_Text("");
                    Display_Text("The Set Serial Baud Rate button allows the user to select the serial port communication rates for");
                    Display_Text("the printer.  This application will first set the communication rates in the printer and then set");
                    Display_Text("the communication rates for the PC's serial port (com1, com2...) to the same values.");
                    break;
                case "Setup WiFi":
                    Help.ShowHelp(Form.ActiveForm, "file:wep.jpg");
                    break;
                case "Scan":
                    Display_Text("");
                    Display_Text("The SCAN button allows this application to scan the PC for all Quavelor Systems USB printers in HID mode.");
                    Display_Text("All found will be listed and communication will be established with one on the list.");
                    break;
                case "Pick":
                    Display_Text("");
                    Display_Text("The PICK button allows the user to choose a specific Quavelor Systems USB printers in HID mode by entering");
                    Display_Text("the serial number for the printer desired. Communication will be established with that printer.");
                    break;
                case "Status":
                    Display_Text("");
                    Display_Text("The STATUS button allows this application to read the USB inteface for communication status of the");
                    Display_Text("currently selected Quavelor Systems USB printer in HID mode. The possible status values returned are");
                    Display_Text("'Ready', 'Out of Stock', 'General Error' or 'No Response'.  This is different than reading printer");
                    Display_Text("status from the printer.");
                    break;
                case "Timeout":
                    Display_Text("");
                    Display_Text("The TIMEOUT button allows the user to set the read/write timeout period (in milliseconds) for the");
                    Display_Text("currently selected Quavelor Systems USB printer in HID mode. Set to zero means 'No Timeout'");
                    break;
                case "Ping":
                    Display_Text("");
                    Display_Text("The PING button allows this application to check for the IP address before a connection is attempted.");
                    Display_Text("This application will attempt to write/read a string to/from the address four times.  The results will be reported.");
                    break;
                case "Connect":
                    Display_Text("");
                    Display_Text("The CONNECT button allows this application to establish bi-directional communication with the Quavelor Systems");
                    Display_Text("printer at the IP address listed in the text box just above the button.");
                    break;
                case "Clear Messages":
                    Display_Text("");
                    Display_Text("This button is used to clear the message area for this application.");
                    break;
                // This matches the drop-down only while it still shows its initial prompt. After
                // an interface is chosen, its text is the interface name and falls to the default
                // case.
                case "Select Printer Interface":
                    Display_Text("");
                    Display_Text("This drop down menu allows the user to choose the interface needed for communication between");
                    Display_Text("the PC and a Quavelor Systems printer currently connected via LPT, COM, USB/HID and Ethernet/WiFi.");
                    break;
                default:
                    MessageBox.Show("Help Goes here Sender = " + which_button);
                    break;
            }
        }

        private void CmdPick_Click(object sender, EventArgs e)
        {
            choice_index = 25;
            FrmNum number = new FrmNum(this);
            number.Show();
        }

        private void LnkQuavelor2_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            Process.Start(e.Link.LinkData.ToString());
        }

        private void LnkQuavelor1_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            Process.Start(e.Link.LinkData.ToString());
        }

        /// <summary>
        /// Shows the shared checking_for_data flag, inverts it, and shows the new value, so each
        /// click prints two lines.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            Display_Text(checking_for_data.ToString());
            checking_for_data = !checking_for_data;
            Display_Text(checking_for_data.ToString());
        }

        private void button2_Click(object sender, EventArgs e)
        {
            USBHID.HIDDevice.display_read_state();
        }

        private void button3_Click(object sender, EventArgs e)
        {
            USBHID.HIDDevice.start_stop_read_thread();
        }

        /// <summary>
        /// Uses the same disconnect path as closing the form, without closing it.
        /// </summary>
        private void button4_Click(object sender, EventArgs e)
        {
            USBHID_Dissconnect();
        }

        /// <summary>
        /// Resets every indicator and group, then configures the form for the interface now shown
        /// in the drop-down. It sets Current_Port to "HID", "IP", "PAR" or "SER", or to "" for
        /// anything else.
        /// </summary>
        private void List_Interfaces()
        {
            int found = 0;
            string message = "";
            string serial = "";

            // Everything is disabled first so that each interface branch below enables only what
            // it needs. Switching from COM to ETHERNET therefore leaves no serial controls active.
            serial_number.Text = "";
            IP_Address.Text = "";
            Txtready.BackColor = Color.White;
            Txtready.Text = "";
            FrmSerial.Enabled = false;
            FrmUSB.Enabled = false;
            FrmEth.Enabled = false;
            Enable_General(false);
            FrmStatus.Enabled = false;
            Txtinterface.Text = LstInterface.Text;
            // The drop-down text is kept as the port name; the parallel read and write calls use
            // it directly.
            Current_Port_Name = LstInterface.Text;
            lstResult.ForeColor = Color.Black;
            Clear_Display();

            switch (LstInterface.Text)
            {
                case "USB - HID Mode":
                    Current_Port = "HID";
                    // scanner also prints the list of found printers. The first entry in
                    // Printer_Table is then tried as the default selection.
                    found = scanner();
                    if (found > 0)
                    {
                        serial = Printer_Table[0].SerialNumber.ToString();
                        // A result of exactly 1 for that serial number counts as success; any
                        // other count reports the printer as not found.
                        if (USBHID.HIDDevice.Find_HIDs(Printer_Table[0].SerialNumber) == 1)
                        {
                            serial_number.Enabled = true;
                            FrmUSB.Enabled = true;
                            message = "HID Printer with serial number " + serial + " is currently selected.";
                            printer_ready();
                            Display_SN(serial);
                        }
                        else
                        {
                            message = "HID Printer with serial number " + serial + " was not found.";
                        }
                        Display_Text(message);
                    }
                    break;
                case "ETHERNET":
                    Current_Port = "IP";
                    // The box is prefilled with a sample address that the user is expected to
                    // replace before Ping or Connect.
                    IP_Address.Text = "10.0.0.192";
                    FrmEth.Enabled = true;
                    Display_Text("To connect through an Ethernet port, please enter the printer IP address as shown, WITHOUT leading zeros.");
                    Display_Text("If you are unsure of the IP Address assigned in the printer, press the TEST button on the printer");
                    Display_Text("to generate a printer test ticket.  The printer's current IP Address will be displayed on the ticket.");
                    Display_Text("Once entered, click 'Ping' to test the IP address.  Click 'Connect' to establish communication with the printer.");
                    break;
                case "LPT1":
                case "LPT2":
                case "LPT3":
                case "LPT4":
                    // Parallel ports need no opening step here; selection alone marks the printer
                    // ready in the block below.
                    Current_Port = "PAR";
                    break;
                case "COM1":
                case "COM2":
                case "COM3":
                case "COM4":
                    Current_Port = "SER";
                    // Txtinterface.Text was set from the drop-down above, so Open_Serial_Port sees
                    // the chosen COM name.
                    Open_Serial_Port();
                    FrmSerial.Enabled = true;
                    break;
                default:
                    Current_Port = "";
                    Txtinterface.Text = "";
                    break;
            }

            if (Current_Port == "")
            {
                // An unrecognised selection returns the whole form to its start-up state and help
                // text.
                Initial_State();
            }
            else
            {
                // These checks are separate ifs, but Current_Port holds one value, so at most one
                // block runs.
                if (Current_Port == "PAR")
                {
                    printer_ready();
                    Enable_General(true);
                    Enable_Serial(false);
                    FrmUSB.Enabled = false;
                    FrmEth.Enabled = false;
                    FrmStatus.Enabled = true;
                }
                // For Ethernet, the operation groups stay disabled until CmdConnect_Click enables
                // them after a successful open_ip.
                if (Current_Port == "IP")
                {
                    Enable_General(false);
                    Enable_Serial(false);
                    FrmEth.Enabled = true;
                    FrmUSB.Enabled = false;
                    FrmStatus.Enabled = false;
                }
                // HID enables the general groups only when the scan found at least one printer.
                // With none found, they stay disabled.
                if (Current_Port == "HID" && found > 0)
                {
                    Enable_General(true);
                    Enable_Serial(false);
                    FrmUSB.Enabled = true;
                    FrmEth.Enabled = false;
                    FrmStatus.Enabled = true;
                }
                if (Current_Port == "SER")
                {
                    Enable_General(true);
                    Enable_Serial(true);
                    FrmUSB.Enabled = false;
                    FrmEth.Enabled = false;
                    FrmStatus.Enabled = false;
                }
            }
        }

        /// <summary>
        /// Start-up and fallback state: only help, sound and the interface drop-down are usable,
        /// and red instructions are shown.
        /// </summary>
        private void Initial_State()
        {
            TxtStatus.Text = "";
            Txtinterface.Text = "";
            Txtready.Text = "";
            CmdHelp.Enabled = true;
            LstInterface.Enabled = true;
            Enable_General(false);
            FrmSerial.Enabled = false;
            FrmEth.Enabled = false;
            FrmSound.Enabled = true;
            FrmStatus.Enabled = false;
            FrmUSB.Enabled = false;
            Enable_Serial(false);
            Clear_Display();
            // The red colour is set after clearing and before the text is written. List_Interfaces
            // sets it back to black when an interface is chosen.
            lstResult.ForeColor = Color.Red;
            Display_Text("");
            Display_Text("This tool is intended for Quavelor Systems customers to configure and test a printer via a serial, parallel,");
            Display_Text("Ethernet or USB port without a printer driver installed.");
            Display_Text("");
            Display_Text("START BY SELECTING THE CURRENTLY CONNECTED QUAVELOR SYSTEMS PRINTER INTERFACE FROM");
            Display_Text("THE INTERFACE DROP MENU NEAR THE TOP OF THIS FORM.");
            Display_Text("");
        }

        /// <summary>
        /// Toggles the operation and configuration groups together; no path enables one without the
        /// other.
        /// </summary>
        private void Enable_General(bool status)
        {
            FrmOperation.Enabled = status;
            FrmConfiguration.Enabled = status;
        }

        /// <summary>
        /// Labels and text boxes are disabled, but the signal boxes are hidden instead, so their
        /// colours cannot be seen while serial is off.
        /// </summary>
        private void Enable_Serial(bool status)
        {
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

        private void Open_HID_Port()
        {
            string serial = "";
            // The branch depends only on the value of serial set just above.
            if (serial == "-1")
            {
                serial_number.Enabled = false;
                serial_number.Text = "";
                printer_not_found();
            }
            else
            {
                serial_number.Enabled = true;
                serial_number.Text = serial;
                printer_ready();
            }
        }

        /// <summary>
        /// Writes instructions, then asks Serial_Port.PortAccess to detect the printer's baud rate
        /// on the chosen COM port.
        /// </summary>
        private void Open_Serial_Port()
        {
            Display_Text("To connect through serial port " + Txtinterface.Text + " it is necessary to establish communication using the baud rate of the printer.");
            Display_Text("This application will attempt to determine that automatically.  If unable to establish communication automatically");
            Display_Text("you will be prompted for the information.  If you are unsure of the Baud Rate setting in the printer, press the TEST button on ");
            Display_Text("the printer to generate a printer test ticket.  The printer's current Baud Rate information will be displayed on the ticket.");
            Display_Text("If prompted enter that infomation in.");
            // On success, baud, parity and data bits are read back from the static fields of
            // Serial_Port.PortAccess into the three text boxes.
            bool found = Serial_Port.PortAccess.Find_Baud(Txtinterface.Text);
            if (found)
            {
                TxtBaud.Text = Serial_Port.PortAccess.baud.ToString();
                TxtParity.Text = Serial_Port.PortAccess.parity.ToString();
                TxtBits.Text = Serial_Port.PortAccess.databits.ToString();
                // Only the CD, CTS and DSR boxes are turned green here; the other four keep their
                // existing colour.
                set_cd(Color.LawnGreen);
                set_cts(Color.LawnGreen);
                set_dsr(Color.LawnGreen);
                printer_ready();
            }
            else
            {
                Display_Text("Serial port communication failed");
                printer_not_found();
            }
        }

        /// <summary>
        /// Clears both the status text box and the message list, but leaves Txtready and the serial
        /// number as they are.
        /// </summary>
        public void Clear_Display()
        {
            TxtStatus.Text = "";
            lstResult.Items.Clear();
        }
    }
}
