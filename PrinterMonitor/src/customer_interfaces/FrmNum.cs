using System;
using System.ComponentModel;
using System.Text;
using System.Windows.Forms;

namespace customer_interfaces
{
    public partial class FrmNum : Form
    {
     
        FrmQuavelor m_parent;
        /// <summary>
        /// One dialog serves several functions. The static FrmQuavelor.choice_index, set before it
        /// opens, picks the labels, the visible fields and what OK does.
        /// </summary>
        public FrmNum(FrmQuavelor frm1)
        {
            InitializeComponent();
            m_parent = frm1;
        }

        private void FrmNum_Load(object sender, EventArgs e)
        {
            // Choices 11, 12, 16 and 17, and any unlisted value, keep the designer layout. Where
            // only LblNum2 is renamed, LblNum1 keeps its designer text.
            switch (FrmQuavelor.choice_index)
            {
                case 3: //SendASCII
                    this.Text = "Send ASCII Value";
                    LblNum1.Text = "Decimal Ascii Value";
                    LblNum1.Visible = true;
                    LblNum2.Visible = false;
                    LblNum3.Visible = false;
                    TxtNum1.Visible = true;
                    TxtNum2.Visible = false;
                    TxtNum3.Visible = false;
                    break;

                case 10: //expansion Flash
                    this.Text = "Enable Expansion Flash";
                    LblNum2.Text = "License Number";
                    LblNum1.Visible = true;
                    LblNum2.Visible = true;
                    LblNum3.Visible = false;
                    TxtNum1.Visible = true;
                    TxtNum2.Visible = true;
                    TxtNum3.Visible = false;
                    break;

                case 11:
                    break;

                case 12:
                    break;

                case 13: // 13 USB R/W Timeout - milliseconds
                    this.Text = "USB R/W Timeout - milliseconds";
                    LblNum1.Text = "Write Timeout";
                    LblNum2.Text = "Read Timeout";
                    LblNum1.Visible = true;
                    LblNum2.Visible = true;
                    LblNum3.Visible = false;
                    // The fields are filled with the current timeouts, so OK with untouched fields
                    // keeps them.
                    TxtNum1.Text = FrmQuavelor.write_timeout.ToString();
                    TxtNum2.Text = FrmQuavelor.read_timeout.ToString();
                    TxtNum1.Visible = true;
                    TxtNum2.Visible = true;
                    TxtNum3.Visible = false;
                    break;

                case 14: //Upgrade to 40's
                    this.Text = "Upgrade to 40's";
                    LblNum2.Text = "License Number";
                    LblNum1.Visible = true;
                    LblNum2.Visible = true;
                    LblNum3.Visible = false;
                    TxtNum1.Visible = true;
                    TxtNum2.Visible = true;
                    TxtNum3.Visible = false;
                    break;

                
                case 15: //Downgrade to 20's
                    this.Text = "Downgrade to 20's";
                    LblNum2.Text = "License Number";
                    LblNum1.Visible = true;
                    LblNum2.Visible = true;
                    LblNum3.Visible = false;
                    TxtNum1.Visible = true;
                    TxtNum2.Visible = true;
                    TxtNum3.Visible = false;
                    break;

                case 16:
                    break;

                case 17:
                    break;

                case 18: //Establish New Default State
                    this.Text = "Establish New Default State";
                    LblNum1.Visible = true;
                    LblNum2.Visible = false;
                    LblNum3.Visible = false;
                    TxtNum1.Visible = true;
                    TxtNum2.Visible = false;
                    TxtNum3.Visible = false;
                    break;


                case 19: //Set Printer Serial Number
                    this.Text = "Change Printer Serial Number";
                    LblNum1.Visible = true;
                    LblNum2.Visible = true;
                    LblNum3.Visible = true;
                    TxtNum1.Visible = true;
                    TxtNum2.Visible = true;
                    TxtNum3.Visible = true;
                    break;

                case 25: //Select HID by Serial Number
                    this.Text = "Pick HID Printer by Serial Number";
                    LblNum1.Text = "Enter Serial Number";
                    LblNum1.Visible = true;
                    LblNum2.Visible = false;
                    LblNum3.Visible = false;
                    TxtNum1.Visible = true;
                    TxtNum2.Visible = false;
                    TxtNum3.Visible = false;
                    break;
            }
            TxtNum1.Focus();
        }

        /// <summary>
        /// Only choices 3, 13 and 25 act. For any other, OK does nothing and the dialog stays open.
        /// </summary>
        private void CmdOk_Click(object sender, EventArgs e)
        {
            string disp;
            string disp2;
            int number;
            byte[] b = new byte[1];


            // Text in the first field that isn't a 32-bit integer is treated as empty.
            if (int.TryParse(TxtNum1.Text, out number))
            {

                switch (FrmQuavelor.choice_index)
                {
                    case 3:  //Send ASCII
                        // Sends one byte from 0 to 255; for example "65" sends 0x41, and other
                        // values send nothing. The dialog stays open, so more values can be sent.
                        if (byte.TryParse(TxtNum1.Text, out b[0]))
                            m_parent.Transmitb(b);
                        break;

                    case 13: //USB R/W Timeout - milliseconds

                        // An empty field, or one that isn't a number, leaves that timeout
                        // unchanged. TxtNum1 can't be either here because of the outer check, but
                        // TxtNum2 can.
                        if (TxtNum1.Text != "")
                        {
                            FrmQuavelor.write_timeout = Convert.ToInt32(TxtNum1.Text);
                        }

                        if (int.TryParse(TxtNum2.Text, out number))
                        {
                            FrmQuavelor.read_timeout = number;
                        }

                        this.Close();
                        break;
                    //Pick HID by Serial Number
                    case 25:
                        int status;
                        int serial_number = Convert.ToInt32(TxtNum1.Text);

                        // The current HID connection is dropped before the search, whatever its
                        // result.
                        m_parent.USBHID_Dissconnect();

                        status = USBHID.HIDDevice.Find_HIDs(serial_number);

                        // Find_HIDs returning 1 is treated as found and any other value as not
                        // found. In that case the port is shut down and the shown serial number is
                        // cleared.
                        if (status == 1)
                        {

                            disp = "HID Printer with serial number " + TxtNum1.Text + " is currently selected.";
                            disp2 = TxtNum1.Text;
                            m_parent.printer_ready();
                        }
                        else
                        {
                            m_parent.port_shutdown();
                            disp = "HID Printer with serial number " + TxtNum1.Text + " was not found.";
                            disp2 = "";
                            m_parent.printer_not_found();
                        }

                        m_parent.Display_Text(disp);
                        m_parent.Display_SN(disp2);
                        Close();
                        break;
                }
            }
            else
            {
                // With the first field empty or not a number, nothing is sent or saved and the
                // dialog stays open.
                disp = "No serial number entered, aborting current function.";
                m_parent.Display_Text(disp);
            }
        }

        private void CmdCancel_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
