/*
 * Builds a small dialog in code whose title and ticket list depend on FrmQuavelor.formnum, which
 * the constructor reads, so it must be set before the form is created. Print checks the count,
 * dispatches on the selected item's text to one of the Program ticket routines and reports the
 * outcome through the parent form's Display_Text.
 */
using System;
using System.Windows.Forms;

namespace customer_interfaces
{
    /// <summary>
    /// FGL and PCL test tickets. FrmQuavelor.formnum, set before it opens, picks the language: the
    /// FGL ticket kinds are offered for FGL only, and the configuration test for both.
    /// </summary>
    public class FrmTestTickets : Form
    {
        /// <summary>
        /// Held only to send results and input errors back to the owning form's message display.
        /// </summary>
        FrmQuavelor m_parent;
        Label LblCount = new Label();
        TextBox TxtCount = new TextBox();
        ComboBox LstTicket = new ComboBox();
        Button CmdPrint = new Button();

        public FrmTestTickets(FrmQuavelor frm1)
        {
            m_parent = frm1;
            Text = FrmQuavelor.formnum == FrmQuavelor.FGL ? "FGL Test Ticket" : "PCL Test Ticket";
            ClientSize = new System.Drawing.Size(300, 100);
            LblCount.SetBounds(12, 15, 110, 20);
            LblCount.Text = "Number of Tickets";
            TxtCount.SetBounds(130, 12, 158, 20);
            TxtCount.Text = "1";
            LstTicket.SetBounds(12, 40, 276, 20);
            LstTicket.DropDownStyle = ComboBoxStyle.DropDownList;
            // Only under FGL does index 0 become "Standard"; otherwise the list holds just
            // "Configuration Test", which SelectedIndex 0 then selects.
            if (FrmQuavelor.formnum == FrmQuavelor.FGL)
                LstTicket.Items.AddRange(new object[] { "Standard", "Standard New Line", "Standard No Line", "Standard Mag Mini" });
            LstTicket.Items.Add("Configuration Test");
            LstTicket.SelectedIndex = 0;
            CmdPrint.SetBounds(112, 68, 75, 23);
            CmdPrint.Text = "Print";
            CmdPrint.Click += new EventHandler(CmdPrint_Click);
            Controls.AddRange(new Control[] { LblCount, TxtCount, LstTicket, CmdPrint });
        }

        private void CmdPrint_Click(object sender, EventArgs e)
        {
            int count;
            // Rejects empty or non-numeric text and anything below 1, such as "0" or "-2"; a value
            // beyond int.MaxValue also fails TryParse.
            if (!int.TryParse(TxtCount.Text, out count) || count < 1)
            {
                m_parent.Display_Text("Invalid number of tickets entered.");
                return;
            }
            // Matches on the item text, so these labels must stay identical to those added in the
            // constructor; any other text, including "Configuration Test", falls to default.
            switch (LstTicket.Text)
            {
                case "Standard":
                    Program.standard(count);
                    break;
                case "Standard New Line":
                    Program.standard_newline(count);
                    break;
                case "Standard No Line":
                    Program.standard_noline(count);
                    break;
                case "Standard Mag Mini":
                    Program.standard_magmini(count);
                    break;
                default:
                    Program.config_test(count);
                    break;
            }
            m_parent.Display_Text(LstTicket.Text + " test ticket sent " + count + " times.");
        }
    }
}
