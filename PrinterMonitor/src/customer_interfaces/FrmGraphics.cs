/*
 * Collects a logo file format and an optional logo ID, then hands the work to the owning
 * FrmQuavelor. The format is kept in file_type by the radio handlers and passed to the parent's
 * select_file. The ID goes into the parent's Logo_ID_Number, which is reset to empty on load, on
 * each change of ID mode, and at download time unless a valid manual ID is entered.
 */
using System;
using System.Windows.Forms;

namespace customer_interfaces
{
    public partial class FrmGraphics : Form
    {
        public string file_type;
        FrmQuavelor m_parent;
        /// <summary>
        /// Logo dialog. It passes the chosen format and logo ID to the owning FrmQuavelor, which
        /// does the printing and downloading.
        /// </summary>
        public FrmGraphics(FrmQuavelor frm1)
        {
            InitializeComponent();
            m_parent = frm1;
        }

        private void FrmGraphics_Load(object sender, EventArgs e)
        {
            // Set to pcx on load even though no format button starts checked, so printing or
            // downloading before any choice uses pcx.
            file_type = "pcx";
            m_parent.Logo_ID_Number = "";
            ID_Num.Text = "";
            OptAuto.Checked = true;

        }

        private void OptPcx_CheckedChanged(object sender, EventArgs e)
        {
            file_type = "pcx";
        }

        private void OptJpg_CheckedChanged(object sender, EventArgs e)
        {
            file_type = "jpg";
         
        }

        private void OptBmp_CheckedChanged(object sender, EventArgs e)
        {
            file_type = "bmp";
        }

        private void CmdDown_Click(object sender, EventArgs e)
        {
            int id_number;
            // Only a manual ID that parses to 1 through 99 is passed on, as the typed text: "07"
            // passes as "07", while "0" or an empty field sends an empty ID.
            if ((OptManual.Checked == true) && int.TryParse(ID_Num.Text, out id_number) && (id_number > 0) &&
                (id_number < 100))
            {
                m_parent.Logo_ID_Number = ID_Num.Text;
            }
            else
            {
                m_parent.Logo_ID_Number = "";
            }
            // Download passes 0 and CmdPrint_Click passes 1 as the second argument to the same
            // select_file call.
            m_parent.select_file(file_type, 0);
        }

        private void CmdPrint_Click(object sender, EventArgs e)
        {
            m_parent.select_file(file_type, 1);
        }

        private void CmdClearDown_Click(object sender, EventArgs e)
        {
            m_parent.clear_download_space();
        }

        private void OptAuto_CheckedChanged(object sender, EventArgs e)
        {
            // CheckedChanged fires on both buttons of a pair when the choice switches, so this
            // check acts only on the one just selected.
            if (OptAuto.Checked == true)
            {
                ID_Num.Visible = false;
                m_parent.Logo_ID_Number = "";
                
            }
        }

        private void OptManual_CheckedChanged(object sender, EventArgs e)
        {
            if (OptManual.Checked == true)
            {
                ID_Num.Visible = true;
                ID_Num.Text = "";
                m_parent.Logo_ID_Number = "";
            }
        }

        /// <summary>
        /// The first invalid character, else the last one, is checked, wherever it was typed.
        /// Setting Text here raises this handler again; each pass shortens the text, so it ends.
        /// Example: "4a" becomes "4".
        /// </summary>
        private void ID_Num_TextChanged(object sender, EventArgs e)
        {
            bool result;
            string all_chars;
            char digit;
            string new_chars;
            int pos;

            all_chars = ID_Num.Text;
            int num_chars = all_chars.Length;

            // Longer text, such as a pasted "123", is cleared entirely rather than cut to two
            // characters.
            if (num_chars > 2)
            {
                m_parent.Display_Text("Logo ID field max length of 2 characters has been exceeded. Valid Range 1 to 99.");
                MessageBox.Show("Logo ID field max length of 2 characters has been exceeded. Valid Range 1 to 99.");
                ID_Num.Text = "";
                return;
            }

            if (num_chars > 0)
            {
                pos = 0;
                // Stops at the first non-digit or at the last character: for "1x" pos becomes 1
                // and 'x' is removed; for "x1" pos stays 0.
                while (pos < num_chars - 1 && validate_digit(all_chars[pos]))
                    pos++;
                new_chars = all_chars.Substring(pos, 1);

                digit = new_chars[0];

                result = validate_digit(digit);


                if (result == false)
                {
                    m_parent.Display_Text("Invalid digit entered " + digit + ".  Each character must be 0 to 9. Valid Range 1 to 99.");
                    MessageBox.Show("Invalid digit entered " + digit + ".  Each character must be 0 to 9. Valid Range 1 to 99.");
                    ID_Num.Text = all_chars.Remove(pos, 1);
                    // Setting Text moves the caret to the start, so it is put back at the end.
                    ID_Num.SelectionStart = ID_Num.Text.Length;

                }
            }

        }

        /// <summary>
        /// Accepts only the ASCII digits '0' to '9'.
        /// </summary>
        bool validate_digit(Char character)
        {
            bool status;
            if ((character >= '0') && (character <= '9'))
            {
                status = true;
            }
            else
            {
                status = false;
            }

            return status;
        }

     
    }
}
