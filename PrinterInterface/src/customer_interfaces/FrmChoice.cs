/*
 * Shows ten radio buttons whose title and labels FrmChoice_Load picks from
 * FrmQuavelor.choice_index. On OK, CmdOk2_Click maps the checked button under that same index to a
 * printer command. The command gets an <n> prefix and is sent through Transmit on a new
 * FrmQuavelor. A sentence naming it goes to the opening form through Display_Text. The index is
 * read again when OK is clicked, not stored, so it has to stay the same while the dialog is open,
 * or the labels shown and the command sent will not match.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Threading;
using Timer = System.Windows.Forms.Timer;

namespace customer_interfaces
{
  /// <summary>
  /// Ten-option dialog whose title, labels and sent command all depend on FrmQuavelor.choice_index.
  /// FrmChoice_Load and CmdOk2_Click must handle the same cases with matching option order.
  /// </summary>
  public class FrmChoice : Form
  {
    private Button CmdOk2;
    /// <summary>
    /// The number in each name links the label set in FrmChoice_Load to the command chosen in
    /// CmdOk2_Click. option1 to option5 form the left column at x 36 and option6 to option10 the
    /// right column at x 173, each running top to bottom.
    /// </summary>
    private RadioButton option10;
    private RadioButton option9;
    private RadioButton option8;
    private RadioButton option7;
    private RadioButton option6;
    private RadioButton option5;
    private RadioButton option4;
    private RadioButton option3;
    private RadioButton option2;
    private RadioButton option1;

    /// <summary>
    /// The form passed to the constructor. Here it only receives the log line after a send; it is
    /// not the form that transmits.
    /// </summary>
    private FrmQuavelor m_parent;

    /// <summary>
    /// components is set to null and is never assigned in this class, so only base.Dispose does any
    /// work here.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
      if (disposing && (components != null))
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }


    /// <summary>
    /// All ten radio buttons are added straight to the form with no text. Sharing one parent puts
    /// them in one group, so checking one clears the others. Their labels come later, from
    /// FrmChoice_Load.
    /// </summary>
    private void InitializeComponent()
    {
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmChoice));
      this.CmdOk2 = new System.Windows.Forms.Button();
      this.option10 = new System.Windows.Forms.RadioButton();
      this.option9 = new System.Windows.Forms.RadioButton();
      this.option8 = new System.Windows.Forms.RadioButton();
      this.option7 = new System.Windows.Forms.RadioButton();
      this.option6 = new System.Windows.Forms.RadioButton();
      this.option5 = new System.Windows.Forms.RadioButton();
      this.option4 = new System.Windows.Forms.RadioButton();
      this.option3 = new System.Windows.Forms.RadioButton();
      this.option2 = new System.Windows.Forms.RadioButton();
      this.option1 = new System.Windows.Forms.RadioButton();
      this.SuspendLayout();
      // 
      // CmdOk2
      // 
      this.CmdOk2.BackColor = System.Drawing.SystemColors.ControlDark;
      this.CmdOk2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.CmdOk2.Location = new System.Drawing.Point(121, 203);
      this.CmdOk2.Name = "CmdOk2";
      this.CmdOk2.Size = new System.Drawing.Size(75, 23);
      this.CmdOk2.TabIndex = 22;
      this.CmdOk2.Text = "OK";
      this.CmdOk2.UseVisualStyleBackColor = false;
      this.CmdOk2.Click += new System.EventHandler(this.CmdOk2_Click);
      // 
      // option10
      // 
      this.option10.AutoSize = true;
      this.option10.Location = new System.Drawing.Point(173, 155);
      this.option10.Name = "option10";
      this.option10.Size = new System.Drawing.Size(14, 13);
      this.option10.TabIndex = 21;
      this.option10.TabStop = true;
      this.option10.UseVisualStyleBackColor = true;
      // 
      // option9
      // 
      this.option9.AutoSize = true;
      this.option9.Location = new System.Drawing.Point(173, 118);
      this.option9.Name = "option9";
      this.option9.Size = new System.Drawing.Size(14, 13);
      this.option9.TabIndex = 20;
      this.option9.TabStop = true;
      this.option9.UseVisualStyleBackColor = true;
      // 
      // option8
      // 
      this.option8.AutoSize = true;
      this.option8.Location = new System.Drawing.Point(173, 82);
      this.option8.Name = "option8";
      this.option8.Size = new System.Drawing.Size(14, 13);
      this.option8.TabIndex = 19;
      this.option8.TabStop = true;
      this.option8.UseVisualStyleBackColor = true;
      // 
      // option7
      // 
      this.option7.AutoSize = true;
      this.option7.Location = new System.Drawing.Point(173, 45);
      this.option7.Name = "option7";
      this.option7.Size = new System.Drawing.Size(14, 13);
      this.option7.TabIndex = 18;
      this.option7.TabStop = true;
      this.option7.UseVisualStyleBackColor = true;
      // 
      // option6
      // 
      this.option6.AutoSize = true;
      this.option6.Location = new System.Drawing.Point(173, 10);
      this.option6.Name = "option6";
      this.option6.Size = new System.Drawing.Size(14, 13);
      this.option6.TabIndex = 17;
      this.option6.TabStop = true;
      this.option6.UseVisualStyleBackColor = true;
      // 
      // option5
      // 
      this.option5.AutoSize = true;
      this.option5.Location = new System.Drawing.Point(36, 155);
      this.option5.Name = "option5";
      this.option5.Size = new System.Drawing.Size(14, 13);
      this.option5.TabIndex = 16;
      this.option5.TabStop = true;
      this.option5.UseVisualStyleBackColor = true;
      // 
      // option4
      // 
      this.option4.AutoSize = true;
      this.option4.Location = new System.Drawing.Point(36, 118);
      this.option4.Name = "option4";
      this.option4.Size = new System.Drawing.Size(14, 13);
      this.option4.TabIndex = 15;
      this.option4.TabStop = true;
      this.option4.UseVisualStyleBackColor = true;
      // 
      // option3
      // 
      this.option3.AutoSize = true;
      this.option3.Location = new System.Drawing.Point(36, 82);
      this.option3.Name = "option3";
      this.option3.Size = new System.Drawing.Size(14, 13);
      this.option3.TabIndex = 14;
      this.option3.TabStop = true;
      this.option3.UseVisualStyleBackColor = true;
      // 
      // option2
      // 
      this.option2.AutoSize = true;
      this.option2.Location = new System.Drawing.Point(36, 45);
      this.option2.Name = "option2";
      this.option2.Size = new System.Drawing.Size(14, 13);
      this.option2.TabIndex = 13;
      this.option2.TabStop = true;
      this.option2.UseVisualStyleBackColor = true;
      // 
      // option1
      // 
      this.option1.AutoSize = true;
      this.option1.Location = new System.Drawing.Point(36, 10);
      this.option1.Name = "option1";
      this.option1.Size = new System.Drawing.Size(14, 13);
      this.option1.TabIndex = 12;
      this.option1.TabStop = true;
      this.option1.UseVisualStyleBackColor = true;
      // 
      // FrmChoice
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
      this.ClientSize = new System.Drawing.Size(332, 238);
      this.Controls.Add(this.CmdOk2);
      this.Controls.Add(this.option10);
      this.Controls.Add(this.option9);
      this.Controls.Add(this.option8);
      this.Controls.Add(this.option7);
      this.Controls.Add(this.option6);
      this.Controls.Add(this.option5);
      this.Controls.Add(this.option4);
      this.Controls.Add(this.option3);
      this.Controls.Add(this.option2);
      this.Controls.Add(this.option1);
      this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
      this.Name = "FrmChoice";
      this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
      this.Text = "FrmChoice";
      this.Load += new System.EventHandler(this.FrmChoice_Load);
      this.ResumeLayout(false);
      this.PerformLayout();

    }

    private System.ComponentModel.IContainer components = null;

    /// <summary>
    /// Designer setup runs before m_parent is stored. Labels are set later, in the Load event, when
    /// the form is shown.
    /// </summary>
    public FrmChoice(FrmQuavelor frm1)
    {
      InitializeComponent();
      m_parent = frm1;

    }

    // This initializes the form based on the requested option when FrmQuavelor created the class
    private void FrmChoice_Load(object sender, EventArgs e)
    {
      // This default title stays only for indexes that do not set their own below.
      this.Text = "Please choose one";

      // Options given empty text stay on the form and can still be checked. CmdOk2_Click sends
      // nothing for them, except under 51.
      switch (FrmQuavelor.choice_index)
      {
        // In CmdOk2_Click, option1 to option8 map in order to <se0> to <se7>. For example,
        // "Parallel" on option3 sends <se2>.
        case 11: // Return Port Status
          this.Text = "Choose Port(s) to return status";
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
        // "Yes" maps to <VS1> and "No" to <VS2>.
        case 13: // Enable FGL for PCL Port
          this.Text = "Enable FGL Commands for PCL?";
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
        // Option N sends <eth(N-1)>. For example, option5 "DHCP Mode" sends <eth4>.
        case 16: // Ethernet Port Mode
          this.Text = "Enable Ethernet Port Mode?";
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
        case 17: // Enable Bi-Directional Parallel
          this.Text = "Enable Bi-Directional Parallel?";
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
        // Options 1 to 7 send <P1> to <P7>, and blank options 8 to 10 fall back to <P1> in
        // CmdOk2_Click.
        case 51: // Sets the Printer path for the sticky pathing update 
          this.Text = "Choose the Printer Path";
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
        // option1 and option2 send the lowercase <p1> and <p2>, while options 3 to 5 send <pb1> to
        // <pb3>.
        case 52: // Sets the pathing, option1 and option2 use old commands 
          this.Text = "Choose Path Type";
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
        // These indexes keep the title "Please choose one" and unlabelled options, and
        // CmdOk2_Click sends nothing for them.
        case 12:
          break;
        case 14:
          break;
        case 15:
          break;
      }
    }

    // Closes the form and sends the selected command to the printer
    private void CmdOk2_Click(object sender, EventArgs e)
    {
      // str1 holds the command and str2 the wording for the log. An empty str1 means nothing is
      // sent and no message is shown.
      string str1, str2;

      str1 = "";
      str2 = "";

      // An index with no case here, like 12, 14 and 15, leaves str1 empty, so nothing is sent and
      // nothing is logged.
      switch (FrmQuavelor.choice_index)
      {
        case 11:
          // Radio buttons on the same form are exclusive, so at most one branch matches. With none
          // checked, str1 stays empty.
          if (option1.Checked == true)
          {
            str1 = "<se0>";
            str2 = "Status None";
          }
          else if (option2.Checked == true)
          {
            str1 = "<se1>";
            str2 = "Status Serial";
          }
          else if (option3.Checked == true)
          {
            str1 = "<se2>";
            str2 = "Status Parallel";
          }
          else if (option4.Checked == true)
          {
            str1 = "<se3>";
            str2 = "Status SER/PAR";
          }
          else if (option5.Checked == true)
          {
            str1 = "<se4>";
            str2 = "Status USB";
          }
          else if (option6.Checked == true)
          {
            str1 = "<se5>";
            str2 = "Status USB/SER";
          }
          else if (option7.Checked == true)
          {
            str1 = "<se6>";
            str2 = "Status USB/PAR";
          }
          else if (option8.Checked == true)
          {
            str1 = "<se7>";
            str2 = "Status USB/SER/PAR";
          }
          break;
        case 12:
          break;
        case 13:
          if (option1.Checked == true)
          {
            str1 = "<VS1>";
            str2 = "FGL Commands Enabled for PCL";
          }
          else if (option2.Checked == true)
          {
            str1 = "<VS2>";
            str2 = "FGL Commands Disabled for PCL";
          }
          break;
        case 16:
          if (option1.Checked == true)
          {
            str1 = "<eth0>";
            str2 = "Ethernet Port Disable";
          }
          else if (option2.Checked == true)
          {
            str1 = "<eth1>";
            str2 = "Ethernet Port Enable";
          }
          else if (option3.Checked == true)
          {
            str1 = "<eth2>";
            str2 = "Ethernet Port Diagnostic Mode";
          }
          else if (option4.Checked == true)
          {
            str1 = "<eth3>";
            str2 = "Ethernet Port Validity Mode";
          }
          else if (option5.Checked == true)
          {
            str1 = "<eth4>";
            str2 = "Ethernet DHCP Mode";
          }
          else if (option6.Checked == true)
          {
            str1 = "<eth5>";
            str2 = "Ethernet DHCP/SUB/Gate Mode";
          }
          else if (option7.Checked == true)
          {
            str1 = "<eth6>";
            str2 = "Ethernet DHCP/NR Mode";
          }
          else if (option8.Checked == true)
          {
            str1 = "<eth7>";
            str2 = "Ethernet DHCP/SUB/Gate/NR Mode";
          }
          break;
        case 17:
          if (option1.Checked == true)
          {
            str1 = "<bpe>";
            str2 = "Bi-Directional Parallel Enable";
          }
          else if (option2.Checked == true)
          {
            str1 = "<bpd>";
            str2 = "Bi-Directional Parallel Disable";
          }
          break;
        case 51:
          if (option1.Checked == true)
          {
            str1 = "<P1>";
            str2 = "Path One";
          }
          else if (option2.Checked == true)
          {
            str1 = "<P2>";
            str2 = "Path Two";
          }
          else if (option3.Checked == true)
          {
            str1 = "<P3>";
            str2 = "Path Three";
          }
          else if (option4.Checked == true)
          {
            str1 = "<P4>";
            str2 = "Path Four";
          }
          else if (option5.Checked == true)
          {
            str1 = "<P5>";
            str2 = "Path Five";
          }
          else if (option6.Checked == true)
          {
            str1 = "<P6>";
            str2 = "Path Six";
          }
          else if (option7.Checked == true)
          {
            str1 = "<P7>";
            str2 = "Path Seven";
          }
          else
          {
            // Under 51, any other state, including no choice or a blank option, still sends path
            // one.
            str1 = "<P1>";
            str2 = "Default Path One";
          }
          break;

        case 52:
          // "exit" stands for no choice made. It is never sent and no message is shown.
          str1 = "exit";
          if (option1.Checked == true)
          {
            str1 = "<p1>";
            str2 = "Path 1";
          }
          else if (option2.Checked == true)
          {
            str1 = "<p2>";
            str2 = "Path 2";
          }
          else if (option3.Checked == true)
          {
            str1 = "<pb1>";
            str2 = "Dual";
          }
          else if (option4.Checked == true)
          {
            str1 = "<pb2>";
            str2 = "Dual Supply";
          }
          else if (option5.Checked == true)
          {
            str1 = "<pb3>";
            str2 = "Valnovel Dual";
          }
          break;

        // Index 58 has no case in FrmChoice_Load, so under it the dialog shows only unlabelled
        // options and OK sends nothing.
        case 58:
          break;
        case 14:
          break;
        case 15:
          break;
      }


      // The command is already held in str1 and str2, so closing first does not lose the choice.
      Close();

      if (str1 != "")
      {
        if (str1 != "exit")
        {
          // Every command gets the <n> prefix. For example, option 2 under 11 goes out as
          // "<n><se1>".
          str1 = "<n>" + str1;
          // The command goes out through a new FrmQuavelor, while the log line goes to m_parent,
          // the form that opened this dialog.
          FrmQuavelor QUAVELOR1 = new FrmQuavelor();
         
          // str1 already carries the <n> prefix at this point. str2 never has it, so the log line
          // shows both the wording and the full command.
          QUAVELOR1.Transmit(str1);
          // For example: "Sent Status Serial command <n><se1> to the printer."
          string strA = "Sent " + str2 + " command " + str1 + " to the printer.";
          // m_parent is used only here. A null parent from the constructor would throw at this
          // point, after the command has already been transmitted.
          m_parent.Display_Text(strA);
      
        }
      }

    }

    private void CmdCancel2_Click(object sender, EventArgs e)
    {
      System.Windows.Forms.Form.ActiveForm.Close();
    }


  }
}
