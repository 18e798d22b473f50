/*
 * Shows up to three text fields whose title, labels and visibility FrmNum_Load sets from
 * FrmQuavelor.choice_index. On OK, CmdOk_Click parses the first field as an int and acts on it
 * according to the same index. The value may go out as a single raw byte through the parent's
 * Transmitb, or pass with the second field to a Support routine. It can also select a HID printer
 * by serial number. Results are reported through the parent's Display_Text, and most branches then
 * close the dialog.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Serial_Port;
using USBHID;

namespace customer_interfaces
{
  /// <summary>
  /// Number-entry dialog. Which fields show and what OK does depend on FrmQuavelor.choice_index.
  /// </summary>
  public class FrmNum : Form
  {
    /// <summary>
    /// The opening form. It receives log lines, the byte sent under index 3, and the HID disconnect
    /// and serial-number display under index 25.
    /// </summary>
    private FrmQuavelor m_parent;
 
    private Button CmdOk;
    private Label LblNum1;
    private Label LblNum2;
    private TextBox TxtNum1;
    private TextBox TxtNum2;
    private TextBox TxtNum3;
    private Label LblNum3;

    private System.ComponentModel.IContainer components = null;

    public FrmNum(FrmQuavelor frm1)
    {
      InitializeComponent();
      m_parent = frm1;
    }


    private void FrmNum_Load(object sender, EventArgs e)
    {
      // Labels not set here keep their designer text. LblNum1 reads "Current Serial Number" under
      // every index except 25.
      switch (FrmQuavelor.choice_index)
      {
        case 10:
          this.Text = "Enable Expansion Flash";

          LblNum2.Text = "License Number";

          LblNum1.Visible = true;
          LblNum2.Visible = true;
          LblNum3.Visible = false;

          TxtNum1.Visible = true;
          TxtNum2.Visible = true;
          TxtNum3.Visible = false;
          break;
        case 14:
          this.Text = "Upgrade to 40's";

          LblNum2.Text = "License Number";

          LblNum1.Visible = true;
          LblNum2.Visible = true;
          LblNum3.Visible = false;

          TxtNum1.Visible = true;
          TxtNum2.Visible = true;
          TxtNum3.Visible = false;
          break;
        case 15:
          this.Text = "Downgrade to 20's";

          LblNum2.Text = "License Number";

          LblNum1.Visible = true;
          LblNum2.Visible = true;
          LblNum3.Visible = false;

          TxtNum1.Visible = true;
          TxtNum2.Visible = true;
          TxtNum3.Visible = false;
          break;
        case 18:
          this.Text = "Establish New Default State";

          LblNum1.Visible = true;
          LblNum2.Visible = false;
          LblNum3.Visible = false;

          TxtNum1.Visible = true;
          TxtNum2.Visible = false;
          TxtNum3.Visible = false;
          break;
        case 19:
          this.Text = "Change Printer Serial Number";

          LblNum1.Visible = true;
          LblNum2.Visible = true;
          LblNum3.Visible = true;

          TxtNum1.Visible = true;
          TxtNum2.Visible = true;
          TxtNum3.Visible = true;
          break;
        // LblNum1 and TxtNum1 keep their designer visibility here, because this case only retitles
        // the first label and hides the rest.
        case 3:
          this.Text = "Send ASCII Value";
          LblNum1.Text = "Decimal Ascii Value";
          LblNum2.Visible = false;
          LblNum3.Visible = false;
          TxtNum2.Visible = false;
          TxtNum3.Visible = false;
          break;
        case 25:
          this.Text = "Pick HID Printer by Serial Number";

          LblNum1.Text = "Enter Serial Number";
          LblNum1.Visible = true;
          LblNum2.Visible = false;
          LblNum3.Visible = false;

          TxtNum1.Visible = true;
          TxtNum2.Visible = false;
          TxtNum3.Visible = false;
          break;
        // These indexes keep every designer default: the title "Serial Number" and all three
        // fields visible with their original labels.
        case 16:
          break;
        case 17:
          break;
      }

      TxtNum1.Focus();
    }

    private void CmdOk_Click(object sender, EventArgs e)
    {
      int num1;
      string line1;
      string line2;
      
      line2 = "";
      line1 = "";
      // The first field must hold a whole number within int range. When it does not, the message
      // is shown and the dialog stays open.
      if (int.TryParse(TxtNum1.Text, out num1))
      {

        switch (FrmQuavelor.choice_index)
        {
            // Only values from 0 to 255 go out, as one raw byte; for example, 65 sends 0x41. A
            // value out of range sends nothing and shows no message. The dialog stays open either
            // way.
            case 3:
                if ((num1 >= 0) && (num1 <= 255))
                    m_parent.Transmitb(new byte[] { System.Convert.ToByte(num1) });
                break;
            // num1 gets no range check here, and TxtNum2 is passed as raw text without parsing.
            case 10:
                Support.enable_expansion_flash(num1, TxtNum2.Text);

                Close();

                break;
            case 14:
                Support.upgrade_to_40s(num1, TxtNum2.Text);

                Close();

                break;
            case 15:
                Support.downgrade_to_20s(num1, TxtNum2.Text);

                Close();

                break;
            case 18:
          // Accepts 0 to 999999 inclusive and passes the same number as both arguments.
          if ((num1 >= 0)&&(num1 <= 999999))
          {
            line1 = "Sent serial number reset command to printer to establish new default state.";
            Support.reset_serial_number(num1, num1);
          }
          else
          {
            line1 = "Invalid serial number so 'Establish new Factory Defaults' Aborted.  Serial Number must be >= 0 and <= 999999";
          }
          m_parent.Display_Text(line1);

          Close();

          break;
        case 19:
          int num2;
           if (TxtNum3.Text == "badpassword")
          {
            // The current number only has to be zero or more, but the new one must parse and lie
            // in 0 to 999999. For example, 12 with 1000000 gives the abort message. The dialog
            // closes whatever the outcome.
            if (int.TryParse(TxtNum2.Text, out num2) && (num1 >= 0) && (num2 >= 0) && (num2 <= 999999))
            {
              line1 = "Sent serial number change command to printer.";
              Support.reset_serial_number(num1, num2);
            }
            else
              line1 = "Invalid serial number so 'Change of Serial Number' Aborted.  Serial Number must be >= 0 and <= 999999";
          }
          else
          {
            line1 = "Invalid Password, Distributor Privileges denied.";
          }
          m_parent.Display_Text(line1);
          Close();
          break;
        case 25:
          int iFindResult;
          string strSN="";

          // This runs before the search, whether or not a match is then found.
          m_parent.USBHID_Dissconnect();

          // The search uses the parsed number, but the messages quote the typed text. An entry of
          // 007 is searched as 7 yet reported as 007.
          iFindResult = USBHID.HIDDevice.Find_HIDs(num1);
          // A result of 1 counts as found. Any other value passes an empty serial number to
          // Display_SN.
          if (iFindResult == 1)
          {
            line1 = "HID Printer with serial number " + TxtNum1.Text + " is currently selected.";
            strSN = TxtNum1.Text;
          }
          else
          {
            line1 = "HID Printer with serial number " + TxtNum1.Text + " was not found.";
            strSN = "";
          }
          m_parent.Display_Text(line1);
          m_parent.Display_SN(strSN);

					Close();

          break;
        // Indexes 16 and 17 do nothing here and leave the dialog open.
        case 16:
          break;
        case 17:
          break;
        }
      }
      else
      {
        // Any entry that fails to parse reaches here, whether empty, non-numeric or beyond int
        // range. The wording speaks of a serial number even under index 3.
        line1 = "No serial number entered, aborting current function.";
        m_parent.Display_Text(line1);
      }
    }


    private void CmdCancel_Click(object sender, EventArgs e)
    {
      Close();

    }


    protected override void Dispose(bool disposing)
    {
      if (disposing && (components != null))
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }


    /// <summary>
    /// TxtNum3 masks its input with asterisks. Tab order runs TxtNum1, TxtNum2, TxtNum3, then
    /// CmdOk, from TabIndex 0, 1, 3 and 4.
    /// </summary>
    private void InitializeComponent()
    {
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmNum));
      this.CmdOk = new System.Windows.Forms.Button();
      this.LblNum1 = new System.Windows.Forms.Label();
      this.LblNum2 = new System.Windows.Forms.Label();
      this.TxtNum1 = new System.Windows.Forms.TextBox();
      this.TxtNum2 = new System.Windows.Forms.TextBox();
      this.TxtNum3 = new System.Windows.Forms.TextBox();
      this.LblNum3 = new System.Windows.Forms.Label();
      this.SuspendLayout();
      // 
      // CmdOk
      // 
      this.CmdOk.BackColor = System.Drawing.SystemColors.ControlDark;
      this.CmdOk.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.CmdOk.Location = new System.Drawing.Point(127, 102);
      this.CmdOk.Name = "CmdOk";
      this.CmdOk.Size = new System.Drawing.Size(75, 23);
      this.CmdOk.TabIndex = 4;
      this.CmdOk.Text = "OK";
      this.CmdOk.UseVisualStyleBackColor = false;
      this.CmdOk.Click += new System.EventHandler(this.CmdOk_Click);
      // 
      // LblNum1
      // 
      this.LblNum1.AutoSize = true;
      this.LblNum1.Location = new System.Drawing.Point(16, 19);
      this.LblNum1.Name = "LblNum1";
      this.LblNum1.Size = new System.Drawing.Size(110, 13);
      this.LblNum1.TabIndex = 23;
      this.LblNum1.Text = "Current Serial Number";
      // 
      // LblNum2
      // 
      this.LblNum2.AutoSize = true;
      this.LblNum2.Location = new System.Drawing.Point(16, 45);
      this.LblNum2.Name = "LblNum2";
      this.LblNum2.Size = new System.Drawing.Size(98, 13);
      this.LblNum2.TabIndex = 24;
      this.LblNum2.Text = "New Serial Number";
      // 
      // TxtNum1
      // 
      this.TxtNum1.Location = new System.Drawing.Point(142, 12);
      this.TxtNum1.Name = "TxtNum1";
      this.TxtNum1.Size = new System.Drawing.Size(171, 20);
      this.TxtNum1.TabIndex = 0;
      // 
      // TxtNum2
      // 
      this.TxtNum2.Location = new System.Drawing.Point(142, 38);
      this.TxtNum2.Name = "TxtNum2";
      this.TxtNum2.Size = new System.Drawing.Size(171, 20);
      this.TxtNum2.TabIndex = 1;
      // 
      // TxtNum3
      // 
      this.TxtNum3.Location = new System.Drawing.Point(142, 64);
      this.TxtNum3.Name = "TxtNum3";
      this.TxtNum3.PasswordChar = '*';
      this.TxtNum3.Size = new System.Drawing.Size(171, 20);
      this.TxtNum3.TabIndex = 3;
      // 
      // LblNum3
      // 
      this.LblNum3.AutoSize = true;
      this.LblNum3.Location = new System.Drawing.Point(16, 71);
      this.LblNum3.Name = "LblNum3";
      this.LblNum3.Size = new System.Drawing.Size(103, 13);
      this.LblNum3.TabIndex = 27;
      this.LblNum3.Text = "Distributor Password";
      // 
      // FrmNum
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
      this.ClientSize = new System.Drawing.Size(349, 137);
      this.Controls.Add(this.TxtNum3);
      this.Controls.Add(this.LblNum3);
      this.Controls.Add(this.TxtNum2);
      this.Controls.Add(this.TxtNum1);
      this.Controls.Add(this.LblNum2);
      this.Controls.Add(this.LblNum1);
      this.Controls.Add(this.CmdOk);
      this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
      this.Name = "FrmNum";
      this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
      this.Text = "Serial Number";
      this.Load += new System.EventHandler(this.FrmNum_Load);
      this.ResumeLayout(false);
      this.PerformLayout();

    }
  }
}
