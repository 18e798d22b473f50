/*
 * Searches a named serial port for a line setting at which the connected device answers a "<S1>"
 * probe with XON. It keeps that port open and mirrors its traffic and control lines onto the lamps
 * of a FrmQuavelor form. The form is reached through the static quavelor_com instance set by the
 * constructor, so a PortAccess must be built before any static member runs. Find_Baud must succeed
 * before light_init and the write and read methods are used, since each of them works on
 * Quavelor_Serial directly. After a match, port events go to three handlers, which read incoming
 * text into the form, update lamps by number or show message boxes.
 */
using System;
using System.Threading;
using System.IO.Ports;
using System.Windows.Forms;
using System.Drawing;

namespace Serial_Port
{
    /// <summary>
    /// All port state is held in static fields, so one port and one form are served at a time; the
    /// instance exists only to carry the form reference.
    /// </summary>
    public class PortAccess
    {
        /// <summary>
        /// Replaced by a new SerialPort on every Find_Baud call; after a successful search it is
        /// left open with its event handlers attached.
        /// </summary>
        public static SerialPort Quavelor_Serial;
        /// <summary>
        /// These four fields hold the last setting Find_Baud tried. After a success they match the
        /// open port; if no setting answers, they keep the last one tried, which is 57600, None, 8.
        /// </summary>
        public static Parity parity = Parity.None;
        public static StopBits stopbits = StopBits.One;
        public static int databits = 8;
        public static int baud = 9600;
        public static PortAccess quavelor_com;
        /// <summary>
        /// The form whose lamp setters, DisplayLight, incoming field and Establish_Status are
        /// called by the static members.
        /// </summary>
        private customer_interfaces.FrmQuavelor m_parent;

        /// <summary>
        /// Every static member below reaches the form through quavelor_com. One instance must exist
        /// before any of them runs, or they throw a NullReferenceException. A later instance
        /// replaces the earlier one.
        /// </summary>
        public PortAccess(customer_interfaces.FrmQuavelor frm1)
        {
            m_parent = frm1;
            quavelor_com = this;
        }

        /// <summary>
        /// Tries up to 27 settings in turn, with stop bits fixed at One, and returns true at the
        /// first one whose reply starts with XON. Bauds are tried in the order 9600, 115200, 1200,
        /// 2400, 4800, 19200, 28800, 38400 and 57600. Each baud is tried as even parity with 7 data
        /// bits, then odd with 7, then none with 8; for example, index 5 gives 115200, Odd, 7.
        /// </summary>
        public static Boolean Find_Baud(string portname)
        {
            int index;
            // Must equal the highest case number below, so that each case is tried once and the
            // default branch is not reached.
            const int parm_count = 27;
            char first;
            bool found;
            string incoming;
            found = false;
            incoming = "";
            // Closing the previous port first frees the device, so the new SerialPort below can
            // open it when the same name is passed again.
            if (Quavelor_Serial != null && Quavelor_Serial.IsOpen)
            {
                Quavelor_Serial.Close();
            }
            Quavelor_Serial = new SerialPort();
            stopbits = StopBits.One;
            // Each pass leaves the port closed unless it matched, which lets PortName be assigned
            // again on the next pass, since SerialPort refuses that while the port is open.
            for (index = 1; index <= parm_count; index++)
            {
                switch (index)
                {
                    case 1:
                        baud = 9600;
                        parity = Parity.Even;
                        databits = 7;
                        break;
                    case 2:
                        baud = 9600;
                        parity = Parity.Odd;
                        databits = 7;
                        break;
                    case 3:
                        baud = 9600;
                        parity = Parity.None;
                        databits = 8;
                        break;
                    case 4:
                        baud = 115200;
                        parity = Parity.Even;
                        databits = 7;
                        break;
                    case 5:
                        baud = 115200;
                        parity = Parity.Odd;
                        databits = 7;
                        break;
                    case 6:
                        baud = 115200;
                        parity = Parity.None;
                        databits = 8;
                        break;
                    case 7:
                        baud = 1200;
                        parity = Parity.Even;
                        databits = 7;
                        break;
                    case 8:
                        baud = 1200;
                        parity = Parity.Odd;
                        databits = 7;
                        break;
                    case 9:
                        baud = 1200;
                        parity = Parity.None;
                        databits = 8;
                        break;
                    case 10:
                        baud = 2400;
                        parity = Parity.Even;
                        databits = 7;
                        break;
                    case 11:
                        baud = 2400;
                        parity = Parity.Odd;
                        databits = 7;
                        break;
                    case 12:
                        baud = 2400;
                        parity = Parity.None;
                        databits = 8;
                        break;
                    case 13:
                        baud = 4800;
                        parity = Parity.Even;
                        databits = 7;
                        break;
                    case 14:
                        baud = 4800;
                        parity = Parity.Odd;
                        databits = 7;
                        break;
                    case 15:
                        baud = 4800;
                        parity = Parity.None;
                        databits = 8;
                        break;
                    case 16:
                        baud = 19200;
                        parity = Parity.Even;
                        databits = 7;
                        break;
                    case 17:
                        baud = 19200;
                        parity = Parity.Odd;
                        databits = 7;
                        break;
                    case 18:
                        baud = 19200;
                        parity = Parity.None;
                        databits = 8;
                        break;
                    case 19:
                        baud = 28800;
                        parity = Parity.Even;
                        databits = 7;
                        break;
                    case 20:
                        baud = 28800;
                        parity = Parity.Odd;
                        databits = 7;
                        break;
                    case 21:
                        baud = 28800;
                        parity = Parity.None;
                        databits = 8;
                        break;
                    case 22:
                        baud = 38400;
                        parity = Parity.Even;
                        databits = 7;
                        break;
                    case 23:
                        baud = 38400;
                        parity = Parity.Odd;
                        databits = 7;
                        break;
                    case 24:
                        baud = 38400;
                        parity = Parity.None;
                        databits = 8;
                        break;
                    case 25:
                        baud = 57600;
                        parity = Parity.Even;
                        databits = 7;
                        break;
                    case 26:
                        baud = 57600;
                        parity = Parity.Odd;
                        databits = 7;
                        break;
                    case 27:
                        baud = 57600;
                        parity = Parity.None;
                        databits = 8;
                        break;
                    default:
                        baud = 9600;
                        parity = Parity.None;
                        databits = 8;
                        break;
                }
                try
                {
                    Quavelor_Serial.BaudRate = baud;
                    Quavelor_Serial.Parity = parity;
                    Quavelor_Serial.StopBits = stopbits;
                    Quavelor_Serial.DataBits = databits;
                    Quavelor_Serial.PortName = portname;
                    Quavelor_Serial.Open();
                    // The probe is written, then the code waits 10 ms and takes whatever has
                    // arrived. A reply that comes later reads as empty, and this setting counts as
                    // a miss.
                    Quavelor_Serial.Write("<S1>");
                    Thread.Sleep(10);
                    incoming = Quavelor_Serial.ReadExisting();
                }
                catch
                {
                    MessageBox.Show("Unable to Open Serial Port " + portname);
                    found = false;
                    incoming = "";
                    // Pushing index past parm_count ends the loop after this pass, so one
                    // exception stops the whole search with false instead of moving on to the next
                    // setting. With incoming emptied, the port is closed below.
                    index = parm_count + 1;
                }
                if (incoming.Length > 0)
                {
                    first = incoming[0];
                    // Only the first character is checked, and it must be XON. A reply with
                    // anything else first counts as a miss even if XON follows.
                    if (first.Equals((char)customer_interfaces.FrmQuavelor.XON))
                    {
                        found = true;
                        // Handlers are attached only to the matched port, which stays open for the
                        // write, read and event methods.
                        Quavelor_Serial.DataReceived += new SerialDataReceivedEventHandler(DataReceivedHandler);
                        Quavelor_Serial.ErrorReceived += new SerialErrorReceivedEventHandler(ErrorReceivedHandler);
                        Quavelor_Serial.PinChanged += new SerialPinChangedEventHandler(PinChangedHandler);
                        // Ends the loop, so the matched port and the static setting fields are
                        // kept as they are.
                        index = parm_count + 1;
                    }
                    else
                    {
                        Quavelor_Serial.Close();
                    }
                    incoming = "";
                }
                else
                {
                    Quavelor_Serial.Close();
                }
            }
            return found;
        }

        /// <summary>
        /// Needs Find_Baud to have opened Quavelor_Serial first. The send and receive lights always
        /// start red here.
        /// </summary>
        public static void light_init()
        {

            // The CD lamp follows CDHolding in both branches; only the order of the set_cd and
            // set_cts calls differs.
            if (Quavelor_Serial.CtsHolding)
            {
                quavelor_com.m_parent.set_cd(Quavelor_Serial.CDHolding ? Color.LawnGreen : Color.Red);
                quavelor_com.m_parent.set_cts(Color.LawnGreen);
            }
            else
            {
                quavelor_com.m_parent.set_cts(Color.Red);
                quavelor_com.m_parent.set_cd(Quavelor_Serial.CDHolding ? Color.LawnGreen : Color.Red);
            }

            if (Quavelor_Serial.DsrHolding)
            {
                quavelor_com.m_parent.set_dsr(Color.LawnGreen);
            }
            else
            {
                quavelor_com.m_parent.set_dsr(Color.Red);
            }

            // DTR and RTS are outputs this side controls, so these two lamps show what the port is
            // driving rather than what the device signals.
            if (Quavelor_Serial.DtrEnable)
            {
                quavelor_com.m_parent.set_dtr(Color.LawnGreen);
            }
            else
            {
                quavelor_com.m_parent.set_dtr(Color.Red);
            }

            if (Quavelor_Serial.RtsEnable)
            {
                quavelor_com.m_parent.set_rts(Color.LawnGreen);
            }
            else
            {
                quavelor_com.m_parent.set_rts(Color.Red);
            }

            quavelor_com.m_parent.set_td(Color.Red);
            quavelor_com.m_parent.set_rd(Color.Red);
        }

        public static void write_serial(string command)
        {
            // Turns the send lamp green and the receive lamp red, then Refresh makes the form
            // repaint at once, so the green lamp is visible while Write runs.
            quavelor_com.m_parent.set_td(Color.LawnGreen);
            quavelor_com.m_parent.set_rd(Color.Red);
            quavelor_com.m_parent.Refresh();
            Quavelor_Serial.Write(command);
            // The send lamp goes back to red once Write returns.
            quavelor_com.m_parent.set_td(Color.Red);
        }

        public static void write_serialb(byte[] buffer)
        {
            quavelor_com.m_parent.set_td(Color.LawnGreen);
            quavelor_com.m_parent.set_rd(Color.Red);
            quavelor_com.m_parent.Refresh();
            // Sends the whole buffer, with the same lamp sequence as write_serial.
            Quavelor_Serial.Write(buffer, 0, buffer.Length);
            quavelor_com.m_parent.set_td(Color.Red);
        }

        public static string read_serial()
        {
            string data;
            quavelor_com.m_parent.DisplayLight(11);
            quavelor_com.m_parent.DisplayLight(12);         
            // ReadExisting returns only what is already buffered and does not wait, so the result
            // can be empty. Lamps 11 and 12 are shown before the read and 13 after it, the same
            // sequence DataReceivedHandler uses.
            data = Quavelor_Serial.ReadExisting();
            quavelor_com.m_parent.DisplayLight(13);
            return data;
        }

        /// <summary>
        /// Runs when SerialPort reports received data, which it does on its own event thread rather
        /// than on the form's thread.
        /// </summary>
        private static void DataReceivedHandler(object sender, SerialDataReceivedEventArgs e)
        {
            quavelor_com.m_parent.DisplayLight(11);
            quavelor_com.m_parent.DisplayLight(12);
            // Everything buffered is stored in the form's incoming field before Establish_Status
            // is called, so the field already holds this batch when that method runs.
            quavelor_com.m_parent.incoming = Quavelor_Serial.ReadExisting();
            quavelor_com.m_parent.Establish_Status();
            quavelor_com.m_parent.DisplayLight(13);
        }

        private static void PinChangedHandler(object sender, SerialPinChangedEventArgs e)
        {
            int index;
            // Starts at 14. The Break and Ring cases leave it unchanged, so 14 is what reaches
            // DisplayLight after their message boxes.
            index = 14;
            switch (e.EventType)
            {
                // Each pin with a holding flag maps to a pair of numbers: the even one when the
                // line is asserted and the odd one when it is not. For example, CTS asserted gives
                // 2 and CTS dropped gives 3.
                case SerialPinChange.CDChanged:
                    if (Quavelor_Serial.CDHolding)
                    {
                        index = 0;
                    }
                    else
                    {
                        index = 1;
                    }
                    break;
                case SerialPinChange.CtsChanged:
                    if (Quavelor_Serial.CtsHolding)
                    {
                        index = 2;
                    }
                    else
                    {
                        index = 3;
                    }
                    break;
                case SerialPinChange.DsrChanged:
                    if (Quavelor_Serial.DsrHolding)
                    {
                        index = 4;
                    }
                    else
                    {
                        index = 5;
                    }
                    break;
                case SerialPinChange.Break:
                    MessageBox.Show("Break State = " + Quavelor_Serial.BreakState.ToString());
                    break;
                case SerialPinChange.Ring:
                    MessageBox.Show("Ring Indicator on port = " + Quavelor_Serial.PortName);
                    break;
                // For any other change type, the RTS test overwrites the DTR result, so only 8 or
                // 9 reaches DisplayLight.
                default:
                    if (Quavelor_Serial.DtrEnable)
                    {
                        index = 6;
                    }
                    else
                    {
                        index = 7;
                    }
                    if (Quavelor_Serial.RtsEnable)
                    {
                        index = 8;
                    }
                    else
                    {
                        index = 9;
                    }
                    break;
            }
            quavelor_com.m_parent.DisplayLight(index);
        }

        private static void ErrorReceivedHandler(object sender, SerialErrorReceivedEventArgs e)
        {
            // Shows the error kind by its enum name, such as Frame or Overrun; the port is left
            // open.
            MessageBox.Show("Serial port error " + e.EventType.ToString());
        }
    }
}
