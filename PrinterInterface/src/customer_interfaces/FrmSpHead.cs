/*
 * Lets the user pick a special head type, path and stock size, then turns that choice into one
 * printer command. Each combo box handler copies its choice as a code into the text box beside it
 * and enables the next combo box. CmdOk_Click reads only those text boxes, not the combo boxes, to
 * pick an `<sphN>` command. It sends the command through a new FrmQuavelor and reports the result
 * on the parent form.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace customer_interfaces
{
    public partial class FrmSpHead : Form
    {
        /// <summary>
        /// Used only to show the outcome message after OK is pressed.
        /// </summary>
        private FrmQuavelor m_parent;  // Object instance of the parent Form class

        public FrmSpHead(FrmQuavelor frm1)    // Constructor passing parent object instance
        {
            InitializeComponent();

            m_parent = frm1;   // Save parent object instance
        }
        #region Form1 Control Functions

        private void LstType_SelectedIndexChanged(object sender, EventArgs e)
        {
            // SelectedIndex is -1 when nothing is selected, for example when the text was typed
            // in, so TxtType falls back to "NO".
            if (LstType.SelectedIndex >= 0 && LstType.SelectedIndex <= 2)
            {
                // Maps the three items by position, so "Rev-Adj" at index 2 becomes "RADJ".
                TxtType.Text = new[] { "NO", "SPC", "RADJ" }[LstType.SelectedIndex];

                // Path is enabled for Special and Rev-Adj, while Size is enabled only for Rev-Adj
                // (index 2), because only that type uses a size.
                if (LstType.SelectedIndex > 0) { LstPath.Enabled = true; this.Text = "Select Path"; }
                else LstPath.Enabled = false;

                if (LstType.SelectedIndex > 1) LstSize.Enabled = true;
                else LstSize.Enabled = false;
            }
            else TxtType.Text = "NO";
        }

        private void LstPath_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (LstPath.SelectedIndex >= 0 && LstPath.SelectedIndex <= 2)
            {
                TxtPath.Text = LstPath.Text;

                // Only the RADJ type goes on to a size, so only it is prompted for one.
                if (TxtType.Text == "RADJ") this.Text = "Select Size";
            }
            else TxtPath.Text = "";
        }

        private void LstSize_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Indexes 0 to 5 match the six stock sizes in the list.
            if (LstSize.SelectedIndex >= 0 && LstSize.SelectedIndex <= 5)
                TxtSize.Text = LstSize.Text;
            else TxtSize.Text = "";
        }

        private void FrmSpHead_Load(object sender, EventArgs e)
        {
            this.Text = "Select Head Type";
            // Keeps the order type, then path, then size.
            LstPath.Enabled = false; LstSize.Enabled = false;
        }

        #endregion

        #region Command Buttons


        private void CmdOk_Click(object sender, EventArgs e)
        {
            string cmnd = "";
            string msg = "";
            // Blank boxes get defaults, so pressing OK with nothing chosen sends "<n><sph0>".
            if (TxtType.Text == "") TxtType.Text = "NO";
            if (TxtPath.Text == "") TxtPath.Text = "P1";
            if (TxtSize.Text == "") TxtSize.Text = "2.0";

            FrmQuavelor frm2;
            // The text boxes can be edited by hand, so an unknown type falls to the default, which
            // sends `<sph0>`.
            switch (TxtType.Text)
            {
                case "NO": cmnd = "<sph0>"; msg = "No Special Head"; break;
                // Special heads ignore the size.
                case "SPC":
                    switch (TxtPath.Text)
                    {
                        case "P1": cmnd = "<sph1>"; msg = "Special Head Size Path 1"; break;
                        case "P2": cmnd = "<sph2>"; msg = "Special Head Size Path 2"; break;
                        case "BOTH": cmnd = "<sph3>"; msg = "Special Head Size Both Paths"; break;
                        default: cmnd = "<sph1>"; msg = "Special Head Size Path 1"; break;
                    }
                    break;
                case "RADJ":
                    // An unknown path, or a size not in the list, leaves cmnd empty. For example,
                    // P2 with 2.7 gives `<sph11>`, but P2 with 2.6 sends nothing.
                    switch (TxtPath.Text)
                    {
                        case "P1":
                            if (TxtSize.Text == "2.0") cmnd = "<sph4>";
                            else if (TxtSize.Text == "2.125") cmnd = "<sph16>";
                            else if (TxtSize.Text == "2.5") cmnd = "<sph7>";
                            else if (TxtSize.Text == "2.7") cmnd = "<sph10>";
                            else if (TxtSize.Text == "3.0") cmnd = "<sph13>";
                            else if (TxtSize.Text == "3.25") cmnd = "<sph19>";
                            msg = "Reverse Adjustable " + TxtSize.Text + " Path 1";
                            break;
                        case "P2":
                            if (TxtSize.Text == "2.0") cmnd = "<sph5>";
                            else if (TxtSize.Text == "2.125") cmnd = "<sph17>";
                            else if (TxtSize.Text == "2.5") cmnd = "<sph8>";
                            else if (TxtSize.Text == "2.7") cmnd = "<sph11>";
                            else if (TxtSize.Text == "3.0") cmnd = "<sph14>";
                            else if (TxtSize.Text == "3.25") cmnd = "<sph20>";
                            msg = "Reverse Adjustable " + TxtSize.Text + " Path 2";
                            break;
                        case "BOTH":
                            if (TxtSize.Text == "2.0") cmnd = "<sph6>";
                            else if (TxtSize.Text == "2.125") cmnd = "<sph18>";
                            else if (TxtSize.Text == "2.5") cmnd = "<sph9>";
                            else if (TxtSize.Text == "2.7") cmnd = "<sph12>";
                            else if (TxtSize.Text == "3.0") cmnd = "<sph15>";
                            else if (TxtSize.Text == "3.25") cmnd = "<sph21>";
                            msg = "Reverse Adjustable " + TxtSize.Text + " Both Paths";
                            break;
                        default: break;
                    }
                    break;
                default: cmnd = "<sph0>"; msg = "No Special Head"; break;
            }
            // cmnd can only be empty after the RADJ branch.
            if (cmnd != "")
            {
                // For example, RADJ, P1 and 2.0 give "<n><sph4>".
                cmnd = "<n>" + cmnd;

                // Transmit goes through a new FrmQuavelor rather than m_parent, while the message
                // is shown on m_parent.
                frm2 = new FrmQuavelor();
                frm2.Transmit(cmnd);
                m_parent.Display_Text("Sent " + msg + " command " + cmnd + " to the printer.");
            }
            else m_parent.Display_Text("No Command was Sent to the printer.");
        }

        #endregion
    }
}
