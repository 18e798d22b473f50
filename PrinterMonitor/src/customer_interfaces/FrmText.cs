using System;
using System.Windows.Forms;

namespace customer_interfaces
{
    /// <summary>
    /// Send Text: the text entered, such as FGL commands, goes to the printer through the owning
    /// form's Transmit and is logged in its messages.
    /// </summary>
    public class FrmText : Form
    {
        FrmQuavelor m_parent;
        TextBox TxtText = new TextBox();
        Button CmdSend = new Button();

        public FrmText(FrmQuavelor frm1)
        {
            m_parent = frm1;
            Text = "Send Text";
            ClientSize = new System.Drawing.Size(420, 70);
            TxtText.SetBounds(12, 12, 396, 20);
            CmdSend.SetBounds(172, 40, 75, 23);
            CmdSend.Text = "Send";
            CmdSend.Click += new EventHandler(CmdSend_Click);
            Controls.Add(TxtText);
            Controls.Add(CmdSend);
            AcceptButton = CmdSend;
        }

        private void CmdSend_Click(object sender, EventArgs e)
        {
            if (TxtText.Text == "")
            {
                m_parent.Display_Text("No text entered, nothing sent.");
                return;
            }
            m_parent.Transmit(TxtText.Text);
            m_parent.Display_Text("Sent text: " + TxtText.Text);
        }
    }
}
