/*
 * Shows one printer setting as a set of up to ten buttons and sends the command for the chosen
 * button through the owning form. The setting comes from the shared static
 * FrmQuavelor.choice_index. On load, the dialog writes the title and button labels for that
 * setting. On OK, it reads the checked button in the same order, builds a command string, closes
 * itself, and then asks the parent to transmit and log it. FrmChoice_Load and CmdOk2_Click each
 * read choice_index separately, so the value must be set before the dialog loads and must stay the
 * same until OK is handled, or the labels and commands will not match.
 */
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

        /// <summary>
        /// frm1 is only stored here. CmdOk2_Click later calls Transmit and Display_Text on it, so a
        /// null parent only fails when OK reaches the sending step.
        /// </summary>
        public FrmChoice(FrmQuavelor frm1)
        {
            // Creates option1 to option10 and the buttons, so it has to run before the Load
            // handler or anything else touches those controls.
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

            // Each handled case sets all ten labels and clears the unused ones to empty text.
            // Clearing Text does not hide or disable a button, so a checked button with an empty
            // label can still reach CmdOk2_Click.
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
                // Only eight values exist for this setting, <se0> to <se7>, so the last two
                // buttons are blanked.
                option9.Text = "";
                option10.Text = "";
                break;
            case 13:
                // Two-choice settings label only option1 and option2 and blank option3 through
                // option10.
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

                // Uses the same position-to-number rule as case 11: option1 maps to <eth0> and
                // option8 to <eth7>.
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

                // Seven paths are offered and option8 is blanked. If a blank button is still
                // checked, CmdOk2_Click falls back to path one.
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

                // These labels map to <p1>, <p2> and <pb1> to <pb3> in CmdOk2_Click. The uppercase
                // <P1> to <P7> commands belong to case 51 instead.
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
            // No labels are set here, so the buttons keep whatever text they had before Load ran.
            default:
                break;
            }
        }

        /// <summary>
        /// Maps the checked button to a printer command for the current choice_index and sends it.
        /// If commandoption stays empty because nothing is checked or an unlabeled button is
        /// checked, nothing is sent.
        /// </summary>
        private void CmdOk2_Click(object sender, EventArgs e)
        {
            string commandoption, commanddisplay;
            // Both strings start empty, and each matching branch sets them together. As a result,
            // commanddisplay is only used in the log line when commandoption holds a real command.
            commandoption = "";
            commanddisplay = "";
            // This must branch on the same index values as FrmChoice_Load so that button positions
            // and commands stay paired.
            switch (FrmQuavelor.choice_index)
            {
            case 11:
                // The else-if chain takes the first checked button in order, so if more than one
                // were checked, the lowest-numbered one would win.
                if (option1.Checked)
                {
                    commandoption = "<se0>";
                    commanddisplay = "Status None";
                }
                else if (option2.Checked)
                {
                    commandoption = "<se1>";
                    commanddisplay = "Status Serial";
                }
                else if (option3.Checked)
                {
                    commandoption = "<se2>";
                    commanddisplay = "Status Parallel";
                }
                else if (option4.Checked)
                {
                    commandoption = "<se3>";
                    commanddisplay = "Status SER/PAR";
                }
                else if (option5.Checked)
                {
                    commandoption = "<se4>";
                    commanddisplay = "Status USB";
                }
                else if (option6.Checked)
                {
                    commandoption = "<se5>";
                    commanddisplay = "Status USB/SER";
                }
                else if (option7.Checked)
                {
                    commandoption = "<se6>";
                    commanddisplay = "Status USB/PAR";
                }
                else if (option8.Checked)
                {
                    commandoption = "<se7>";
                    commanddisplay = "Status USB/SER/PAR";
                }
                break;
            // option1, labelled Yes, enables FGL commands with <VS1>, and option2, labelled No,
            // disables them with <VS2>. This is the reverse of the option-number pattern in case
            // 16.
            case 13:
                if (option1.Checked)
                {
                    commandoption = "<VS1>";
                    commanddisplay = "FGL Commands Enabled for PCL";
                }
                else if (option2.Checked)
                {
                    commandoption = "<VS2>";
                    commanddisplay = "FGL Commands Disabled for PCL";
                }
                break;
            // Button n maps to <eth(n-1)>. For example, option5, DHCP Mode, produces <eth4> and is
            // sent as <n><eth4>.
            case 16:
                if (option1.Checked)
                {
                    commandoption = "<eth0>";
                    commanddisplay = "Ethernet Port Disable";
                }
                else if (option2.Checked)
                {
                    commandoption = "<eth1>";
                    commanddisplay = "Ethernet Port Enable";
                }
                else if (option3.Checked)
                {
                    commandoption = "<eth2>";
                    commanddisplay = "Ethernet Port Diagnostic Mode";
                }
                else if (option4.Checked)
                {
                    commandoption = "<eth3>";
                    commanddisplay = "Ethernet Port Validity Mode";
                }
                else if (option5.Checked)
                {
                    commandoption = "<eth4>";
                    commanddisplay = "Ethernet DHCP Mode";
                }
                else if (option6.Checked)
                {
                    commandoption = "<eth5>";
                    commanddisplay = "Ethernet DHCP/SUB/Gate Mode";
                }
                else if (option7.Checked)
                {
                    commandoption = "<eth6>";
                    commanddisplay = "Ethernet DHCP/NR Mode";
                }
                else if (option8.Checked)
                {
                    commandoption = "<eth7>";
                    commanddisplay = "Ethernet DHCP/SUB/Gate/NR Mode";
                }
                break;
            // Unlike case 13, these commands are named letters rather than numbered ones: <bpe>
            // for Yes and <bpd> for No.
            case 17:
                if (option1.Checked)
                {
                    commandoption = "<bpe>";
                    commanddisplay = "Bi-Directional Parallel Enable";
                }
                else if (option2.Checked)
                {
                    commandoption = "<bpd>";
                    commanddisplay = "Bi-Directional Parallel Disable";
                }
                break;
            // This is the only case with a final else, so it is the only setting where OK always
            // sends something.
            case 51:
                if (option1.Checked)
                {
                    commandoption = "<P1>";
                    commanddisplay = "Path One";
                }
                else if (option2.Checked)
                {
                    commandoption = "<P2>";
                    commanddisplay = "Path Two";
                }
                else if (option3.Checked)
                {
                    commandoption = "<P3>";
                    commanddisplay = "Path Three";
                }
                else if (option4.Checked)
                {
                    commandoption = "<P4>";
                    commanddisplay = "Path Four";
                }
                else if (option5.Checked)
                {
                    commandoption = "<P5>";
                    commanddisplay = "Path Five";
                }
                else if (option6.Checked)
                {
                    commandoption = "<P6>";
                    commanddisplay = "Path Six";
                }
                else if (option7.Checked)
                {
                    commandoption = "<P7>";
                    commanddisplay = "Path Seven";
                }
                else
                {
                    // Any other button, or no button checked, falls back to path one, so this
                    // setting always sends a command.
                    commandoption = "<P1>";
                    commanddisplay = "Default Path One";
                }
                break;
            case 52:
                // "exit" is a marker value. If no listed button is checked, nothing is
                // transmitted, the same as with an empty commandoption.
                commandoption = "exit";
                // Each match replaces the marker. For example, checking Dual sends <n><pb1> and
                // logs "Sent Dual command <n><pb1> to the printer."
                if (option1.Checked)
                {
                    commandoption = "<p1>";
                    commanddisplay = "Path 1";
                }
                else if (option2.Checked)
                {
                    commandoption = "<p2>";
                    commanddisplay = "Path 2";
                }
                else if (option3.Checked)
                {
                    commandoption = "<pb1>";
                    commanddisplay = "Dual";
                }
                else if (option4.Checked)
                {
                    commandoption = "<pb2>";
                    commanddisplay = "Dual Supply";
                }
                else if (option5.Checked)
                {
                    commandoption = "<pb3>";
                    commanddisplay = "Valnovel Dual";
                }
                break;
            default:
                break;
            }
            // The dialog closes on OK whether or not a command follows. The handler keeps running
            // after Close, and sending goes through m_parent, not this form.
            this.Close();
            // An empty value means either that choice_index has no case here, or that a
            // two-to-eight-way case found no matching checked button. Both skip sending and
            // logging.
            if (commandoption != "")
            {
                // Only case 52 sets this marker, so this check only matters for that setting.
                if (commandoption != "exit")
                {
                    // Every command gets the <n> prefix. For example, choosing Parallel for the
                    // status port sends "<n><se2>" and logs "Sent Status Parallel command <n><se2>
                    // to the printer."
                    commandoption = "<n>" + commandoption;
                    // Transmit receives the full prefixed string, and the log line built next
                    // shows the same prefixed text, so the log matches exactly what was sent.
                    m_parent.Transmit(commandoption);

                    // commanddisplay holds the human-readable name set in the matching branch. It
                    // is non-empty here because every branch that sets a real command also sets
                    // it.
                    string str1 = "Sent " + commanddisplay + " command " + commandoption + " to the printer.";
                    m_parent.Display_Text(str1);
                }
            }
        }

        /// <summary>
        /// Neither handler clears FrmQuavelor.choice_index, so it keeps its value after the dialog
        /// closes either way.
        /// </summary>
        private void CmdCancel2_Click(object sender, EventArgs e)
        {
            // Closes whichever form is active, which is this dialog while its own Cancel button is
            // being clicked. Nothing is sent.
            Form.ActiveForm.Close();
        }

    }
}
