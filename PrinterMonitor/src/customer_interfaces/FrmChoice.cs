/*
 * Shows one radio-button dialog for several printer settings and turns the user's pick into a port
 * change, a stored path type, or a tagged command for the owning form to send. At load, the static
 * FrmQuavelor.choice_index decides which options are visible and what they say. On OK the same
 * index is read again to pick the branch that builds the result. Most branches fill a command and
 * a display string, which the shared tail of CmdOk2_Click prefixes with "<n>", passes to Transmit
 * and logs with Display_Text. Case 1 instead sets Current_Port_Name and calls port_open, and case
 * 52 stores FrmQuavelor.path_type_string and opens FrmNum. The dialog shares state with the rest
 * of the program only through the parent reference and those static fields.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace customer_interfaces
{
	/// <summary>
	/// Dialog reused for several printer settings. The static FrmQuavelor.choice_index picks the
	/// caption and labels shown at load, and the action taken on OK. The case numbers in
	/// FrmChoice_Load and CmdOk2_Click must match, and within each case option N must mean the same
	/// thing in both.
	/// </summary>
	public class FrmChoice : System.Windows.Forms.Form
	{

		/// <summary>
		/// Owning form. Used to set the port name, open the port, transmit commands and write the
		/// log line.
		/// </summary>
		FrmQuavelor m_parent;

        /// <summary>
        /// This is the only button InitializeComponent creates, and its Click handler,
        /// CmdOk2_Click, does all of the dialog's work. There is no Cancel control wired up here.
        /// </summary>
        private System.Windows.Forms.Button CmdOk2;
        /// <summary>
        /// The ten radio buttons sit in two columns of five: option1 to option5 at x 36 and option6
        /// to option10 at x 173, in rows from y 10 to y 155. All are direct children of the form,
        /// so checking one unchecks the other nine and at most one is ever checked. Their captions
        /// stay empty until FrmChoice_Load sets them.
        /// </summary>
        private System.Windows.Forms.RadioButton option10;
        private System.Windows.Forms.RadioButton option9;
        private System.Windows.Forms.RadioButton option8;
        private System.Windows.Forms.RadioButton option7;
        private System.Windows.Forms.RadioButton option6;
        private System.Windows.Forms.RadioButton option5;
        private System.Windows.Forms.RadioButton option4;
        private System.Windows.Forms.RadioButton option3;
        private System.Windows.Forms.RadioButton option2;
        private System.Windows.Forms.RadioButton option1;
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components;

		/// <summary>
		/// frm1 is kept and used on every OK press, so it must be a live FrmQuavelor.
		/// </summary>
		public FrmChoice(FrmQuavelor frm1)
		{

			// InitializeComponent must run before any handler touches the option fields, because
			// it is what creates them. The parent reference is only read later, in CmdOk2_Click,
			// so storing it second is harmless.
			InitializeComponent();
			m_parent = frm1;
		}

#region Windows Form Designer generated code
		/// <summary>
		/// This method is required for Windows.Forms Designer support.
		/// Do not change the method contents inside the source code editor. The Forms designer might
		/// not be able to load this method if it was changed manually.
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
            this.option10.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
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
            this.option9.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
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
            this.option8.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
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
            this.option7.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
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
            this.option6.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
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
            this.option5.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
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
            this.option4.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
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
            this.option3.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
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
            this.option2.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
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
            this.option1.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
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
            this.BackColor = System.Drawing.Color.SteelBlue;
            this.ClientSize = new System.Drawing.Size(334, 236);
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
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "FrmChoice";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "FrmChoice";
            this.Load += new System.EventHandler(this.FrmChoice_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
#endregion

        /// <summary>
        /// Fills the radio buttons for the current choice_index. Every option is hidden first, so
        /// each case only needs to show the ones it uses. An unknown index leaves all options
        /// hidden, so OK then sends nothing.
        /// </summary>
        private void FrmChoice_Load(object sender, System.EventArgs e)
        {
            // This resets every option to hidden. Cases 11 to 52 set each option's visibility
            // again themselves, and case 1 shows all ten. So this block mostly matters for the
            // default branch, which sets no visibility at all.
            option1.Visible = false;
            option2.Visible = false;
            option3.Visible = false;
            option4.Visible = false;
            option5.Visible = false;
            option6.Visible = false;
            option7.Visible = false;
            option8.Visible = false;
            option9.Visible = false;
            option10.Visible = false;

            // Fallback caption. Every known case replaces it; it stays only for an unknown index.
            this.Text = "Please choose one";

            // The index is read once, when the form loads. Changing it later does not relabel this
            // dialog.
            switch (FrmQuavelor.choice_index)
            {
                // Case 1 is the port picker. It is the only case that uses all ten options, each
                // one naming a port or interface.
                case 1:
                    {
                        this.Text = "Choose Interface for communication";
                        
                        // These labels match, letter for letter, the names assigned to
                        // Current_Port_Name in CmdOk2_Click case 1. Edit both together.
                        option1.Text = "USB - HID Mode";
                        option2.Text = "ETHERNET";
                        option3.Text = "LPT1";
                        option4.Text = "LPT2";
                        option5.Text = "LPT3";
                        option6.Text = "LPT4";
                        option7.Text = "COM1";
                        option8.Text = "COM2";
                        option9.Text = "COM3";
                        option10.Text = "COM4";

                        // All ten are shown because CmdOk2_Click case 1 has one if for every
                        // option.
                        option1.Visible = true;
                        option2.Visible = true;
                        option3.Visible = true;
                        option4.Visible = true;
                        option5.Visible = true;
                        option6.Visible = true;
                        option7.Visible = true;
                        option8.Visible = true;
                        option9.Visible = true;
                        option10.Visible = true;
                        break;
                    }
                // Case 11 is the status-port picker, with eight choices that map to <se0> through
                // <se7>.
                case 11:
                    {
                        this.Text = "Choose Port(s) to return status";
                        // Label order follows the status codes in CmdOk2_Click: option N sends
                        // "<se" + (N - 1) + ">", so "USB" (option5) sends <se4>.
                        option1.Text = "None";
                        option2.Text = "Serial";
                        option3.Text = "Parallel";
                        option4.Text = "Ser/Par";
                        option5.Text = "USB";
                        option6.Text = "USB/Ser";
                        option7.Text = "USB/Par";
                        option8.Text = "USB/Ser/Par";
                        // Unused slots get an empty label and are hidden below, so a label left
                        // over from an earlier run never shows.
                        option9.Text = "";
                        option10.Text = "";


                        // Only option1 to option8 are shown, matching the eight branches in
                        // CmdOk2_Click case 11. The two hidden slots have no branch there, so
                        // picking them would send nothing.
                        option1.Visible = true;
                        option2.Visible = true;
                        option3.Visible = true;
                        option4.Visible = true;
                        option5.Visible = true;
                        option6.Visible = true;
                        option7.Visible = true;
                        option8.Visible = true;
                        option9.Visible = false;
                        option10.Visible = false;
                        break;
                    }
                // Case 13 is a yes/no question. Yes (option1) maps to <VS1> and No (option2) maps
                // to <VS2> in CmdOk2_Click.
                case 13:
                    {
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

                        // Only the two answer buttons are shown, and the eight unused slots get
                        // blank labels above.
                        option1.Visible = true;
                        option2.Visible = true;
                        option3.Visible = false;
                        option4.Visible = false;
                        option5.Visible = false;
                        option6.Visible = false;
                        option7.Visible = false;
                        option8.Visible = false;
                        option9.Visible = false;
                        option10.Visible = false;
                        break;
                    }
                // Case 16 chooses the Ethernet port mode, with eight options that map to <eth0>
                // through <eth7>.
                case 16:
                    {
                        this.Text = "Enable Ethernet Port Mode?";
                        
                        // Option N sends "<eth" + (N - 1) + ">", so "DHCP Mode" (option5) sends
                        // <eth4>.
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

                        // The eight visible options match the eight branches in CmdOk2_Click case
                        // 16, and option9 and option10 stay hidden.
                        option1.Visible = true;
                        option2.Visible = true;
                        option3.Visible = true;
                        option4.Visible = true;
                        option5.Visible = true;
                        option6.Visible = true;
                        option7.Visible = true;
                        option8.Visible = true;
                        option9.Visible = false;
                        option10.Visible = false;

                        break;
                    }
                // Case 17 is another yes/no question. Here the codes are letters rather than
                // numbers: Yes sends <bpe> and No sends <bpd>.
                case 17:
                    {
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

                        option1.Visible = true;
                        option2.Visible = true;
                        option3.Visible = false;
                        option4.Visible = false;
                        option5.Visible = false;
                        option6.Visible = false;
                        option7.Visible = false;
                        option8.Visible = false;
                        option9.Visible = false;
                        option10.Visible = false;
                        break;
                    }
                // Case 51 chooses the printer path, one through seven. Option N sends <PN>, so
                // option4 sends <P4>.
                case 51:
                    {
                        this.Text = "Choose the Printer Path";
                        // Only this label says "(Default)" because CmdOk2_Click falls back to <P1>
                        // when no path is checked.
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

                        // Seven options are visible to match paths 1 to 7. option8 to option10 are
                        // hidden.
                        option1.Visible = true;
                        option2.Visible = true;
                        option3.Visible = true;
                        option4.Visible = true;
                        option5.Visible = true;
                        option6.Visible = true;
                        option7.Visible = true;
                        option8.Visible = false;
                        option9.Visible = false;
                        option10.Visible = false;
                        break;
                    }
                // Case 52 picks one of five path types. On OK the choice is stored in a static
                // field, not sent, and a second form is opened.
                case 52:
                    {
                        
                        this.Text = "Choose Path Type";
                        option1.Text = "Path 1";
                        option2.Text = "Path 2";
                        option3.Text = "Dual";
                        option4.Text = "Dual Supply";
                        // The label text is reused as the log text in CmdOk2_Click case 52. Keep
                        // the spelling the same in both places.
                        option5.Text = "Valnovel Dual";
                        option6.Text = "";
                        option7.Text = "";
                        option8.Text = "";
                        option9.Text = "";
                        option10.Text = "";

                        // option1 to option5 map, in order, to <p1>, <p2>, <pb1>, <pb2> and <pb3>
                        // in CmdOk2_Click case 52.
                        option1.Visible = true;
                        option2.Visible = true;
                        option3.Visible = true;
                        option4.Visible = true;
                        option5.Visible = true;
                        option6.Visible = false;
                        option7.Visible = false;
                        option8.Visible = false;
                        option9.Visible = false;
                        option10.Visible = false;
                        break;
                    }
                // This branch is reached for any index other than 1, 11, 13, 16, 17, 51 and 52.
                // MessageBox.Show is modal, so Load waits until the message is closed, and then
                // the form appears with no options.
                default:
                    {
                        // No options are shown in this case, so the user can only press OK, which
                        // sends nothing.
                        MessageBox.Show("Unknown Configuration Item, Please reselect");
                        break;
                    }
            }
        }

        /// <summary>
        /// Turns the checked option into a printer command and sends it, or does the case's own
        /// action. An empty commandoption means nothing is sent. "exit" means this case handled
        /// itself and nothing is transmitted.
        /// </summary>
        private void CmdOk2_Click(object sender, System.EventArgs e)
    {
	   // commandoption holds the bare printer command, or "exit". commanddisplay holds the
	   // readable name used in the log line.
	   String commandoption, commanddisplay;

       // Both start empty. If commandoption is still empty after the switch, the send and log
       // steps are skipped.
       commandoption = "";
       commanddisplay = "";

       // choice_index is read again here at click time, not taken from what Load saw. The OK
       // action only matches the shown labels if nothing changed the static value while the dialog
       // was open.
       switch (FrmQuavelor.choice_index)
       {
           case 1:  // Printer Port Selection
               {
                   commandoption = "";
                   // Cleared first so that, with nothing checked, the parent gets an empty name
                   // rather than the previous port.
                   m_parent.Current_Port_Name = "";
                   // These are separate ifs, not an else-if chain. Because only one radio button
                   // can be checked, at most one assignment takes effect.
                   if (option1.Checked) m_parent.Current_Port_Name = "USB - HID Mode";
                   if (option2.Checked) m_parent.Current_Port_Name = "ETHERNET";
                   if (option3.Checked) m_parent.Current_Port_Name = "LPT1";
                   if (option4.Checked) m_parent.Current_Port_Name = "LPT2";
                   if (option5.Checked) m_parent.Current_Port_Name = "LPT3";
                   if (option6.Checked) m_parent.Current_Port_Name = "LPT4";
                   if (option7.Checked) m_parent.Current_Port_Name = "COM1";
                   if (option8.Checked) m_parent.Current_Port_Name = "COM2";
                   if (option9.Checked) m_parent.Current_Port_Name = "COM3";
                   if (option10.Checked) m_parent.Current_Port_Name = "COM4";

                   // The dialog closes before the port is opened. commandoption stays empty, so
                   // the shared send step after the switch does nothing for this case.
                   Close();
                   // port_open is called even when no option was checked and Current_Port_Name was
                   // left empty.
                   m_parent.port_open();
                   break;
               }
           // In this else-if chain the first checked option wins. The order matches the labels, so
           // option N gives <se(N-1)>.
           case 11:  // Status Reporting
               {
                   // If none of the options is checked, commandoption stays empty and no status
                   // command is sent.
                   if (option1.Checked)
                   {
                       commandoption = "<se0>";
                       commanddisplay = "Status None";
                   }
                   else
                       if (option2.Checked)
                       {
                           commandoption = "<se1>";
                           commanddisplay = "Status Serial";
                       }
                       else
                           if (option3.Checked)
                           {
                               commandoption = "<se2>";
                               commanddisplay = "Status Parallel";
                           }
                           else
                               if (option4.Checked)
                               {
                                   commandoption = "<se3>";
                                   commanddisplay = "Status SER/PAR";
                               }
                               else
                                   if (option5.Checked)
                                   {
                                       commandoption = "<se4>";
                                       commanddisplay = "Status USB";
                                   }
                                   else
                                       if (option6.Checked)
                                       {
                                           commandoption = "<se5>";
                                           commanddisplay = "Status USB/SER";
                                       }
                                       else
                                           if (option7.Checked)
                                           {
                                               commandoption = "<se6>";
                                               commanddisplay = "Status USB/PAR";
                                           }
                                           else
                                               if (option8.Checked)
                                               {
                                                   // option9 and option10 have no branch here. Load
                                                   // hides them for this index.
                                                   commandoption = "<se7>";
                                                   commanddisplay = "Status USB/SER/PAR";
                                               }
                   break;
               }
           case 13:  // Enable FGL statement in PCL
               {
                   // Only two choices. With neither checked, nothing is sent.
                   if (option1.Checked)
                   {
                       commandoption = "<VS1>";
                       commanddisplay = "FGL Commands Enabled for PCL";
                   }
                   else
                       if (option2.Checked)
                       {
                           // For example, choosing No sends "<n><VS2>" and logs "Sent FGL Commands
                           // Disabled for PCL command <n><VS2> to the printer."
                           commandoption = "<VS2>";
                           commanddisplay = "FGL Commands Disabled for PCL";
                       }
                   break;
               }
           case 16:  // Ethernet Port Options 
               {
                   // Same order as the labels. With none checked, nothing is sent.
                   if (option1.Checked)
                   {
                       commandoption = "<eth0>";
                       commanddisplay = "Ethernet Port Disable";
                   }
                   else
                       if (option2.Checked)
                       {
                           commandoption = "<eth1>";
                           commanddisplay = "Ethernet Port Enable";
                       }
                       else
                           if (option3.Checked)
                           {
                               commandoption = "<eth2>";
                               commanddisplay = "Ethernet Port Diagnostic Mode";
                           }
                           else
                               if (option4.Checked)
                               {
                                   commandoption = "<eth3>";
                                   commanddisplay = "Ethernet Port Validity Mode";
                               }
                               else
                                   if (option5.Checked)
                                   {
                                       // For example, option5 ("DHCP Mode") gives <eth4>, which is
                                       // sent as "<n><eth4>" and logged as "Ethernet DHCP Mode".
                                       commandoption = "<eth4>";
                                       commanddisplay = "Ethernet DHCP Mode";
                                   }
                                   else
                                       if (option6.Checked)
                                       {
                                           commandoption = "<eth5>";
                                           commanddisplay = "Ethernet DHCP/SUB/Gate Mode";
                                       }
                                       else
                                           if (option7.Checked)
                                           {
                                               commandoption = "<eth6>";
                                               commanddisplay = "Ethernet DHCP/NR Mode";
                                           }
                                           else
                                               if (option8.Checked)
                                               {
                                                   commandoption = "<eth7>";
                                                   commanddisplay = "Ethernet DHCP/SUB/Gate/NR Mode";
                                               }
                   break;
               }
           case 17:  // Enable/Disable Bi-Directional Parallel
               {
                   // If neither Yes nor No is checked, commandoption stays empty and nothing is
                   // sent.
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
               }
           // Printer path selection. Unlike the other cases, this one always sends a command.
           case 51:
               {
                   // Each branch pairs <PN> with a spelled-out log name. For example, option4
                   // gives <P4> and logs "Path Four".
                   if (option1.Checked)
                   {
                       commandoption = "<P1>";
                       commanddisplay = "Path One";
                   }
                   else
                       if (option2.Checked)
                       {
                           commandoption = "<P2>";
                           commanddisplay = "Path Two";
                       }
                       else
                           if (option3.Checked)
                           {
                               commandoption = "<P3>";
                               commanddisplay = "Path Three";
                           }
                           else
                               if (option4.Checked)
                               {
                                   commandoption = "<P4>";
                                   commanddisplay = "Path Four";
                               }
                               else
                                   if (option5.Checked)
                                   {
                                       commandoption = "<P5>";
                                       commanddisplay = "Path Five";
                                   }
                                   else
                                       if (option6.Checked)
                                       {
                                           commandoption = "<P6>";
                                           commanddisplay = "Path Six";
                                       }
                                       else
                                           if (option7.Checked)
                                           {
                                               commandoption = "<P7>";
                                               commanddisplay = "Path Seven";
                                           }
                                           else
                                           {
                                               // This branch runs when none of the seven paths is
                                               // checked. It sends the same <P1> as option1 but
                                               // logs "Default Path One", so the log shows that no
                                               // choice was made.
                                               commandoption = "<P1>";
                                               commanddisplay = "Default Path One";
                                           }
                   break;
               }
           case 52:     // Setting the Printer Path Type
               {
                   // "exit" keeps commandoption non-empty but stops the send step after the
                   // switch. This case only stores the path type for later use.
                   commandoption = "exit";
                   // If nothing is checked, path_type_string keeps whatever value it already had.
                   if (option1.Checked)
                   {
                       // path_type_string gets lowercase tags (<p1>, <p2>, <pb1> to <pb3>), which
                       // differ from the uppercase <P1> to <P7> used in case 51. They are stored
                       // here, not sent.
                       FrmQuavelor.path_type_string = "<p1>";
                       // commanddisplay is set in each branch of this case but never logged,
                       // because the "exit" marker skips the log step after the switch.
                       commanddisplay = "Path 1";
                   }
                   else
                       if (option2.Checked)
                       {
                           FrmQuavelor.path_type_string = "<p2>";
                           commanddisplay = "Path 2";
                       }
                       else if (option3.Checked)
                       {
                           FrmQuavelor.path_type_string = "<pb1>";
                           commanddisplay = "Dual";
                       }
                       else if (option4.Checked)
                       {
                           FrmQuavelor.path_type_string = "<pb2>";
                           commanddisplay = "Dual Supply";
                       }
                       else if (option5.Checked)
                       {
                           FrmQuavelor.path_type_string = "<pb3>";
                           commanddisplay = "Valnovel Dual";
                       }

                   // choice_index is static and shared. It is set to 18 before FrmNum is created
                   // and shown, so that form sees the new value, not 52.
                   FrmQuavelor.choice_index = 18;  // Set Number for printer paths
                   // FrmNum gets the same parent reference, so any work it does goes through the
                   // same owning form as this dialog.
                   FrmNum frm = new FrmNum(m_parent);

                   // Show, not ShowDialog: this method carries on and returns while FrmNum stays
                   // open.
                   frm.Show();
                   break;
               }

           // Any other index leaves commandoption empty, so OK only closes the dialog.
           default:
               {
                   break;
               }
       }

	
	// Close does not end this method, so the send and log steps below still run with the values
	// chosen above.
	Close();
	   // command holds the full log line, which is built only when something is actually sent.
	   String command;
	   // An empty commandoption means one of three things: no option was checked in cases 11 to
	   // 17, case 1 already did its own work, or the index was unknown.
	   if(commandoption != "")
		{
			// Only case 52 sets "exit". Every other non-empty value is a real command.
			if(commandoption != "exit")
			{
				// Every transmitted command gets the "<n>" prefix, and the log shows the prefixed
				// string. Example: case 11 with option2 sends "<n><se1>" and logs "Sent Status
				// Serial command <n><se1> to the printer."
				commandoption = "<n>" + commandoption;
				// Transmit gets the prefixed string. The log line is built and written only after
				// Transmit returns, so an exception from Transmit would skip the log.
				m_parent.Transmit(commandoption);
       			command = "Sent " + commanddisplay + " command " + commandoption + " to the printer.";
       			// Display_Text on the parent is the only place where the outcome of this dialog is
       			// recorded.
       			m_parent.Display_Text(command);
			}
		}
        }

        private void CmdCancel2_Click(object sender, System.EventArgs e)
        {
            // This closes whichever form is currently active, found through the static
            // Form.ActiveForm, rather than calling Close on this instance.
            ActiveForm.Close();
        }
        /// <summary>
        /// Frees the designer container along with the form; only managed disposal touches
        /// components.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            // base.Dispose runs whether disposing is true or false, so the Form base class always
            // gets to release its own resources.
            base.Dispose(disposing);
        }
    }
}
