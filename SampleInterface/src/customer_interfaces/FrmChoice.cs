using System;
using System.Windows.Forms;
using USBHID;

namespace customer_interfaces
{
    public partial class FrmChoice : Form
    {
        /// <summary>
        /// Main form that owns this dialog; the chosen command is sent and logged through it.
        /// </summary>
        FrmQuavelor m_parent;

        public FrmChoice(FrmQuavelor frm1)
        {
            InitializeComponent();
            m_parent = frm1;
        }

        /// <summary>
        /// FrmQuavelor.choice_index picks which setting this dialog offers. Only 11, 13, 16, 17, 51
        /// and 52 are handled; any other value keeps the generic title and the designer's unlabeled
        /// buttons.
        /// </summary>
        private void FrmChoice_Load(object sender, EventArgs e)
        {
            Text = "Please choose one";

            switch (FrmQuavelor.choice_index)
            {
            // The order of these labels must match the order of commands in CmdOk2_Click: option1
            // maps to <se0> and option8 to <se7>.
            case 11:
                Text = "Choose Port(s) to return status";

                option1.Text = "None";
                option2.Text = "Serial";
                option3.Text = "Parallel";
                option4.Text = "Ser/Par";
                option5.Text = "USB";
                option6.Text = "USB/Ser";
                option7.Text = "USB/Par";
                option8.Text = "USB/Ser/Par";
                option9.Text = "";
                option10.Text = "";
                break;
            case 13:
                Text = "Enable FGL Commands for PCL?";

                option1.Text = "Yes";
                option2.Text = "No";
                option3.Text = "";
                option4.Text = "";
                option5.Text = "";
                option6.Text = "";
                option7.Text = "";
                option8.Text = "";
                option9.Text = "";
                option10.Text = "";
                break;
            case 16:
                Text = "Enable Ethernet Port Mode?";

                option1.Text = "No - Disabled";
                option2.Text = "Yes - Enabled";
                option3.Text = "Diagnostic Mode";
                option4.Text = "Valid Packets Mode";
                option5.Text = "DHCP Mode";
                option6.Text = "DHCP/SUB/Gate Mode";
                option7.Text = "DHCP/NR Mode";
                option8.Text = "DHCP/SUB/Gate/NR Mode";
                option9.Text = "";
                option10.Text = "";
                break;
            case 17:
                Text = "Enable Bi-Directional Parallel?";

                option1.Text = "Yes";
                option2.Text = "No";
                option3.Text = "";
                option4.Text = "";
                option5.Text = "";
                option6.Text = "";
                option7.Text = "";
                option8.Text = "";
                option9.Text = "";
                option10.Text = "";
                break;
            case 51:
                Text = "Choose the Printer Path";

                option1.Text = "1 (Default)";
                option2.Text = "2";
                option3.Text = "3";
                option4.Text = "4";
                option5.Text = "5";
                option6.Text = "6";
                option7.Text = "7";
                option8.Text = "";
                option9.Text = "";
                option10.Text = "";
                break;
            case 52:
                Text = "Choose Path Type";

                option1.Text = "Path 1";
                option2.Text = "Path 2";
                option3.Text = "Dual";
                option4.Text = "Dual Supply";
                option5.Text = "Valnovel Dual";
                option6.Text = "";
                option7.Text = "";
                option8.Text = "";
                option9.Text = "";
                option10.Text = "";
                break;
            default:
                break;
            }
        }

        /// <summary>
        /// Maps the checked button to a printer command for the current choice_index and sends it.
        /// If PortChoice stays empty because nothing is checked or an unlabeled button is checked,
        /// nothing is sent.
        /// </summary>
        private void CmdOk2_Click(object sender, EventArgs e)
        {
            string PortChoice, PortString;
            PortChoice = "";
            PortString = "";
            switch (FrmQuavelor.choice_index)
            {
            case 11:
                if (option1.Checked)
                {
                    PortChoice = "<se0>";
                    PortString = "Status None";
                }
                else if (option2.Checked)
                {
                    PortChoice = "<se1>";
                    PortString = "Status Serial";
                }
                else if (option3.Checked)
                {
                    PortChoice = "<se2>";
                    PortString = "Status Parallel";
                }
                else if (option4.Checked)
                {
                    PortChoice = "<se3>";
                    PortString = "Status SER/PAR";
                }
                else if (option5.Checked)
                {
                    PortChoice = "<se4>";
                    PortString = "Status USB";
                }
                else if (option6.Checked)
                {
                    PortChoice = "<se5>";
                    PortString = "Status USB/SER";
                }
                else if (option7.Checked)
                {
                    PortChoice = "<se6>";
                    PortString = "Status USB/PAR";
                }
                else if (option8.Checked)
                {
                    PortChoice = "<se7>";
                    PortString = "Status USB/SER/PAR";
                }
                break;
            case 13:
                if (option1.Checked)
                {
                    PortChoice = "<VS1>";
                    PortString = "FGL Commands Enabled for PCL";
                }
                else if (option2.Checked)
                {
                    PortChoice = "<VS2>";
                    PortString = "FGL Commands Disabled for PCL";
                }
                break;
            case 16:
                if (option1.Checked)
                {
                    PortChoice = "<eth0>";
                    PortString = "Ethernet Port Disable";
                }
                else if (option2.Checked)
                {
                    PortChoice = "<eth1>";
                    PortString = "Ethernet Port Enable";
                }
                else if (option3.Checked)
                {
                    PortChoice = "<eth2>";
                    PortString = "Ethernet Port Diagnostic Mode";
                }
                else if (option4.Checked)
                {
                    PortChoice = "<eth3>";
                    PortString = "Ethernet Port Validity Mode";
                }
                else if (option5.Checked)
                {
                    PortChoice = "<eth4>";
                    PortString = "Ethernet DHCP Mode";
                }
                else if (option6.Checked)
                {
                    PortChoice = "<eth5>";
                    PortString = "Ethernet DHCP/SUB/Gate Mode";
                }
                else if (option7.Checked)
                {
                    PortChoice = "<eth6>";
                    PortString = "Ethernet DHCP/NR Mode";
                }
                else if (option8.Checked)
                {
                    PortChoice = "<eth7>";
                    PortString = "Ethernet DHCP/SUB/Gate/NR Mode";
                }
                break;
            case 17:
                if (option1.Checked)
                {
                    PortChoice = "<bpe>";
                    PortString = "Bi-Directional Parallel Enable";
                }
                else if (option2.Checked)
                {
                    PortChoice = "<bpd>";
                    PortString = "Bi-Directional Parallel Disable";
                }
                break;
            case 51:
                if (option1.Checked)
                {
                    PortChoice = "<P1>";
                    PortString = "Path One";
                }
                else if (option2.Checked)
                {
                    PortChoice = "<P2>";
                    PortString = "Path Two";
                }
                else if (option3.Checked)
                {
                    PortChoice = "<P3>";
                    PortString = "Path Three";
                }
                else if (option4.Checked)
                {
                    PortChoice = "<P4>";
                    PortString = "Path Four";
                }
                else if (option5.Checked)
                {
                    PortChoice = "<P5>";
                    PortString = "Path Five";
                }
                else if (option6.Checked)
                {
                    PortChoice = "<P6>";
                    PortString = "Path Six";
                }
                else if (option7.Checked)
                {
                    PortChoice = "<P7>";
                    PortString = "Path Seven";
                }
                else
                {
                    // Any other button, or no button checked, falls back to path one, so this
                    // setting always sends a command.
                    PortChoice = "<P1>";
                    PortString = "Default Path One";
                }
                break;
            case 52:
                // "exit" is a marker value. If no listed button is checked, nothing is
                // transmitted, the same as with an empty PortChoice.
                PortChoice = ("exit");
                if (option1.Checked)
                {
                    PortChoice = ("<p1>");
                    PortString = ("Path 1");
                }
                else if (option2.Checked)
                {
                    PortChoice = ("<p2>");
                    PortString = ("Path 2");
                }
                else if (option3.Checked)
                {
                    PortChoice = ("<pb1>");
                    PortString = ("Dual");
                }
                else if (option4.Checked)
                {
                    PortChoice = ("<pb2>");
                    PortString = ("Dual Supply");
                }
                else if (option5.Checked)
                {
                    PortChoice = ("<pb3>");
                    PortString = ("Valnovel Dual");
                }
                break;
            default:
                break;
            }
            // The dialog closes on OK whether or not a command follows. The handler keeps running
            // after Close, and sending goes through m_parent, not this form.
            this.Close();
            if (PortChoice != "")
            {
                if (PortChoice != "exit")
                {
                    // Every command gets the <n> prefix. For example, choosing Parallel for the
                    // status port sends "<n><se2>" and logs "Sent Status Parallel command <n><se2>
                    // to the printer."
                    PortChoice = ("<n>" + PortChoice);
                    m_parent.Transmit(PortChoice);

                    string str1 = ("Sent " + PortString + " command " + PortChoice + " to the printer.");
                    m_parent.Display_Text(str1);
                }
            }
        }

        private void CmdCancel2_Click(object sender, EventArgs e)
        {
            // Closes whichever form is active, which is this dialog while its own Cancel button is
            // being clicked. Nothing is sent.
            Form.ActiveForm.Close();
        }

    }
}
