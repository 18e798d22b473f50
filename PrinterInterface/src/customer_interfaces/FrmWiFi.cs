/*
 * Collects a printer's wireless settings step by step and sends them as bracketed text commands.
 * At first only the mode list shows. Each choice's handler reveals the next field (SSID, then
 * security mode, then WEP size, pass phrase and keys) and resets everything below it, so entries
 * are made top to bottom. Handlers record the chosen mode, key type, key length and default key in
 * fields that CmdOk_Click reads when it transmits. Hex keys are filtered as they are typed, and
 * send_wkd packs each pair of digits into one byte before sending.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;

namespace customer_interfaces
{
    public class FrmWiFi : Form
    {
        /// <summary>
        /// Values kept in key_type and sent as the digit of &lt;wktN&gt;. The security list holds
        /// Disabled, WPA, WPA2 and WEP in that order, so its index does not match these values, and
        /// the handlers compare by text instead.
        /// </summary>
        const int DISABLED = 0;
        const int WEP = 1;
        const int WPA = 2;
        const int WPA2 = 3;

        private System.Windows.Forms.Button CmdOk;
        private System.Windows.Forms.ComboBox wireless_mode;
        private System.Windows.Forms.ComboBox wep_encryption;
        private System.Windows.Forms.ComboBox security;
        private System.Windows.Forms.TextBox ssid;
        private System.Windows.Forms.TextBox key4;
        private System.Windows.Forms.TextBox key3;
        private System.Windows.Forms.TextBox key2;
        private System.Windows.Forms.TextBox key1;
        private System.Windows.Forms.TextBox pass_phrase;
        private System.Windows.Forms.GroupBox DTK_Frame;
        private System.Windows.Forms.RadioButton option4;
        private System.Windows.Forms.RadioButton option3;
        private System.Windows.Forms.RadioButton option2;
        private System.Windows.Forms.RadioButton option1;
        private System.Windows.Forms.Label ssid_label;
        private System.Windows.Forms.Label pass_phrase_label;
        private System.Windows.Forms.Label DTK_label;
        private System.Windows.Forms.Label key1_label;
        private System.Windows.Forms.Label key2_label;
        private System.Windows.Forms.Label key3_label;
        private System.Windows.Forms.Label key4_label;
        private System.Windows.Forms.Label option_label;

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Zero-based index of the checked option button, sent in &lt;wwiN&gt; for WEP.
        /// </summary>
        int def_transmit_key = 0;
	    int key_type;
	    /// <summary>
	    /// Longest hex key accepted in each key box: 64 for WPA or WPA2, 10 or 26 for 64- or
	    /// 128-bit WEP, and 0 when wireless or security is disabled. send_wkd also picks
	    /// &lt;wke0&gt; or &lt;wke1&gt; from it.
	    /// </summary>
	    int max_key_length;
	    /// <summary>
	    /// Mode command built from the list index, so "Enable with DHCP IP" at index 2 gives
	    /// "&lt;wnm2&gt;". CmdOk_Click sends it right after opening the sequence.
	    /// </summary>
	    string wireless_command;
	    FrmQuavelor m_parent;


	    public FrmWiFi(FrmQuavelor frm1)
	    {
		    InitializeComponent();
            m_parent = frm1;			//Save reference to Quavelor.cs where we need to call display_text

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
        /// Creates and places the controls and wires every change handler used below. The lists are
        /// left empty here and filled by the Load handler.
        /// </summary>
        private void InitializeComponent()
        {
            this.CmdOk = new System.Windows.Forms.Button();
            this.wireless_mode = new System.Windows.Forms.ComboBox();
            this.wep_encryption = new System.Windows.Forms.ComboBox();
            this.security = new System.Windows.Forms.ComboBox();
            this.ssid = new System.Windows.Forms.TextBox();
            this.key4 = new System.Windows.Forms.TextBox();
            this.key3 = new System.Windows.Forms.TextBox();
            this.key2 = new System.Windows.Forms.TextBox();
            this.key1 = new System.Windows.Forms.TextBox();
            this.pass_phrase = new System.Windows.Forms.TextBox();
            this.DTK_Frame = new System.Windows.Forms.GroupBox();
            this.option4 = new System.Windows.Forms.RadioButton();
            this.option3 = new System.Windows.Forms.RadioButton();
            this.option2 = new System.Windows.Forms.RadioButton();
            this.option1 = new System.Windows.Forms.RadioButton();
            this.ssid_label = new System.Windows.Forms.Label();
            this.pass_phrase_label = new System.Windows.Forms.Label();
            this.DTK_label = new System.Windows.Forms.Label();
            this.key1_label = new System.Windows.Forms.Label();
            this.key2_label = new System.Windows.Forms.Label();
            this.key3_label = new System.Windows.Forms.Label();
            this.key4_label = new System.Windows.Forms.Label();
            this.option_label = new System.Windows.Forms.Label();
            this.DTK_Frame.SuspendLayout();
            this.SuspendLayout();
            // 
            // CmdOk
            // 
            this.CmdOk.BackColor = System.Drawing.SystemColors.ControlDark;
            this.CmdOk.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.CmdOk.Location = new System.Drawing.Point(176, 325);
            this.CmdOk.Name = "CmdOk";
            this.CmdOk.Size = new System.Drawing.Size(75, 23);
            this.CmdOk.TabIndex = 23;
            this.CmdOk.Text = "OK";
            this.CmdOk.UseVisualStyleBackColor = false;
            this.CmdOk.Click += new System.EventHandler(this.CmdOk_Click);
            // 
            // wireless_mode
            // 
            this.wireless_mode.FormattingEnabled = true;
            this.wireless_mode.Location = new System.Drawing.Point(199, 14);
            this.wireless_mode.Name = "wireless_mode";
            this.wireless_mode.Size = new System.Drawing.Size(215, 21);
            this.wireless_mode.TabIndex = 24;
            this.wireless_mode.Text = "Wireless Mode";
            this.wireless_mode.SelectedIndexChanged += new System.EventHandler(this.wireless_mode_SelectedIndexChanged);
            // 
            // wep_encryption
            // 
            this.wep_encryption.FormattingEnabled = true;
            this.wep_encryption.Location = new System.Drawing.Point(199, 104);
            this.wep_encryption.Name = "wep_encryption";
            this.wep_encryption.Size = new System.Drawing.Size(215, 21);
            this.wep_encryption.TabIndex = 25;
            this.wep_encryption.Text = "WEP Encryption";
            this.wep_encryption.SelectedIndexChanged += new System.EventHandler(this.wep_encryption_SelectedIndexChanged);
            // 
            // security
            // 
            this.security.FormattingEnabled = true;
            this.security.Location = new System.Drawing.Point(199, 77);
            this.security.Name = "security";
            this.security.Size = new System.Drawing.Size(215, 21);
            this.security.TabIndex = 26;
            this.security.Text = "Security Mode";
            this.security.SelectedIndexChanged += new System.EventHandler(this.security_SelectedIndexChanged);
            // 
            // ssid
            // 
            this.ssid.Location = new System.Drawing.Point(199, 41);
            this.ssid.Name = "ssid";
            this.ssid.Size = new System.Drawing.Size(215, 20);
            this.ssid.TabIndex = 27;
            this.ssid.TextChanged += new System.EventHandler(this.ssid_TextChanged);
            // 
            // key4
            // 
            this.key4.Location = new System.Drawing.Point(198, 287);
            this.key4.Name = "key4";
            this.key4.Size = new System.Drawing.Size(215, 20);
            this.key4.TabIndex = 28;
            this.key4.TextChanged += new System.EventHandler(this.key4_TextChanged);
            // 
            // key3
            // 
            this.key3.Location = new System.Drawing.Point(199, 261);
            this.key3.Name = "key3";
            this.key3.Size = new System.Drawing.Size(215, 20);
            this.key3.TabIndex = 29;
            this.key3.TextChanged += new System.EventHandler(this.key3_TextChanged);
            // 
            // key2
            // 
            this.key2.Location = new System.Drawing.Point(199, 235);
            this.key2.Name = "key2";
            this.key2.Size = new System.Drawing.Size(215, 20);
            this.key2.TabIndex = 30;
            this.key2.TextChanged += new System.EventHandler(this.key2_TextChanged);
            // 
            // key1
            // 
            this.key1.Location = new System.Drawing.Point(199, 209);
            this.key1.Name = "key1";
            this.key1.Size = new System.Drawing.Size(215, 20);
            this.key1.TabIndex = 31;
            this.key1.TextChanged += new System.EventHandler(this.key1_TextChanged);
            // 
            // pass_phrase
            // 
            this.pass_phrase.Location = new System.Drawing.Point(199, 131);
            this.pass_phrase.Name = "pass_phrase";
            this.pass_phrase.Size = new System.Drawing.Size(215, 20);
            this.pass_phrase.TabIndex = 32;
            this.pass_phrase.TextChanged += new System.EventHandler(this.pass_phrase_TextChanged);
            // 
            // DTK_Frame
            // 
            this.DTK_Frame.Controls.Add(this.option4);
            this.DTK_Frame.Controls.Add(this.option3);
            this.DTK_Frame.Controls.Add(this.option2);
            this.DTK_Frame.Controls.Add(this.option1);
            this.DTK_Frame.Location = new System.Drawing.Point(197, 157);
            this.DTK_Frame.Name = "DTK_Frame";
            this.DTK_Frame.Size = new System.Drawing.Size(216, 46);
            this.DTK_Frame.TabIndex = 33;
            this.DTK_Frame.TabStop = false;
            // 
            // option4
            // 
            this.option4.AutoSize = true;
            this.option4.Location = new System.Drawing.Point(168, 19);
            this.option4.Name = "option4";
            this.option4.Size = new System.Drawing.Size(31, 17);
            this.option4.TabIndex = 3;
            this.option4.TabStop = true;
            this.option4.Text = "4";
            this.option4.UseVisualStyleBackColor = true;
            this.option4.CheckedChanged += new System.EventHandler(this.option4_CheckedChanged);
            // 
            // option3
            // 
            this.option3.AutoSize = true;
            this.option3.Location = new System.Drawing.Point(112, 19);
            this.option3.Name = "option3";
            this.option3.Size = new System.Drawing.Size(31, 17);
            this.option3.TabIndex = 2;
            this.option3.TabStop = true;
            this.option3.Text = "3";
            this.option3.UseVisualStyleBackColor = true;
            this.option3.CheckedChanged += new System.EventHandler(this.option3_CheckedChanged);
            // 
            // option2
            // 
            this.option2.AutoSize = true;
            this.option2.Location = new System.Drawing.Point(56, 19);
            this.option2.Name = "option2";
            this.option2.Size = new System.Drawing.Size(31, 17);
            this.option2.TabIndex = 1;
            this.option2.TabStop = true;
            this.option2.Text = "2";
            this.option2.UseVisualStyleBackColor = true;
            this.option2.CheckedChanged += new System.EventHandler(this.option2_CheckedChanged);
            // 
            // option1
            // 
            this.option1.AutoSize = true;
            this.option1.Location = new System.Drawing.Point(12, 19);
            this.option1.Name = "option1";
            this.option1.Size = new System.Drawing.Size(31, 17);
            this.option1.TabIndex = 0;
            this.option1.TabStop = true;
            this.option1.Text = "1";
            this.option1.UseVisualStyleBackColor = true;
            this.option1.CheckedChanged += new System.EventHandler(this.option1_CheckedChanged);
            // 
            // ssid_label
            // 
            this.ssid_label.AutoSize = true;
            this.ssid_label.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ssid_label.Location = new System.Drawing.Point(146, 42);
            this.ssid_label.Name = "ssid_label";
            this.ssid_label.Size = new System.Drawing.Size(47, 16);
            this.ssid_label.TabIndex = 34;
            this.ssid_label.Text = "SSID:";
            // 
            // pass_phrase_label
            // 
            this.pass_phrase_label.AutoSize = true;
            this.pass_phrase_label.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pass_phrase_label.Location = new System.Drawing.Point(8, 132);
            this.pass_phrase_label.Name = "pass_phrase_label";
            this.pass_phrase_label.Size = new System.Drawing.Size(185, 16);
            this.pass_phrase_label.TabIndex = 35;
            this.pass_phrase_label.Text = "Pass Phrase/Shared Key:";
            // 
            // DTK_label
            // 
            this.DTK_label.AutoSize = true;
            this.DTK_label.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.DTK_label.Location = new System.Drawing.Point(42, 176);
            this.DTK_label.Name = "DTK_label";
            this.DTK_label.Size = new System.Drawing.Size(151, 16);
            this.DTK_label.TabIndex = 36;
            this.DTK_label.Text = "Default Transmit Key";
            // 
            // key1_label
            // 
            this.key1_label.AutoSize = true;
            this.key1_label.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.key1_label.Location = new System.Drawing.Point(142, 210);
            this.key1_label.Name = "key1_label";
            this.key1_label.Size = new System.Drawing.Size(50, 16);
            this.key1_label.TabIndex = 37;
            this.key1_label.Text = "Key 1:";
            // 
            // key2_label
            // 
            this.key2_label.AutoSize = true;
            this.key2_label.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.key2_label.Location = new System.Drawing.Point(143, 236);
            this.key2_label.Name = "key2_label";
            this.key2_label.Size = new System.Drawing.Size(50, 16);
            this.key2_label.TabIndex = 38;
            this.key2_label.Text = "Key 2:";
            // 
            // key3_label
            // 
            this.key3_label.AutoSize = true;
            this.key3_label.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.key3_label.Location = new System.Drawing.Point(143, 262);
            this.key3_label.Name = "key3_label";
            this.key3_label.Size = new System.Drawing.Size(50, 16);
            this.key3_label.TabIndex = 39;
            this.key3_label.Text = "Key 3:";
            // 
            // key4_label
            // 
            this.key4_label.AutoSize = true;
            this.key4_label.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.key4_label.Location = new System.Drawing.Point(142, 288);
            this.key4_label.Name = "key4_label";
            this.key4_label.Size = new System.Drawing.Size(50, 16);
            this.key4_label.TabIndex = 40;
            this.key4_label.Text = "Key 4:";
            // 
            // option_label
            // 
            this.option_label.AutoSize = true;
            this.option_label.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.option_label.Location = new System.Drawing.Point(70, 210);
            this.option_label.Name = "option_label";
            this.option_label.Size = new System.Drawing.Size(66, 16);
            this.option_label.TabIndex = 41;
            this.option_label.Text = "Optional";
            // 
            // FrmWiFi
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.ClientSize = new System.Drawing.Size(428, 359);
            this.Controls.Add(this.option_label);
            this.Controls.Add(this.key4_label);
            this.Controls.Add(this.key3_label);
            this.Controls.Add(this.key2_label);
            this.Controls.Add(this.key1_label);
            this.Controls.Add(this.DTK_label);
            this.Controls.Add(this.pass_phrase_label);
            this.Controls.Add(this.ssid_label);
            this.Controls.Add(this.DTK_Frame);
            this.Controls.Add(this.pass_phrase);
            this.Controls.Add(this.key1);
            this.Controls.Add(this.key2);
            this.Controls.Add(this.key3);
            this.Controls.Add(this.key4);
            this.Controls.Add(this.ssid);
            this.Controls.Add(this.security);
            this.Controls.Add(this.wep_encryption);
            this.Controls.Add(this.wireless_mode);
            this.Controls.Add(this.CmdOk);
            this.Name = "FrmWiFi";
            this.Text = "Configure Printer WiFi and Security";
            this.Load += new System.EventHandler(this.FrmWiFi_Load);
            this.DTK_Frame.ResumeLayout(false);
            this.DTK_Frame.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        /// <summary>
        /// The lists are filled here, so their items exist only once the form has loaded. After the
        /// lower fields are hidden, the SSID and security controls are hidden too, leaving only the
        /// mode list so the mode is chosen first.
        /// </summary>
        private void FrmWiFi_Load(object sender, EventArgs e)
        {
            security.Items.Add("Disabled");
            security.Items.Add("WPA");
            security.Items.Add("WPA2");
            security.Items.Add("WEP");

            wep_encryption.Items.Add("64 Bits");
            wep_encryption.Items.Add("128 Bits");

            wireless_mode.Items.Add("Disable Wireless");
            wireless_mode.Items.Add("Enable with Static IP");
            wireless_mode.Items.Add("Enable with DHCP IP");

            initialize_form();
            ssid.Visible = false;
            ssid_label.Visible = false;
            security.Visible = false;
        }

        /// <summary>
        /// Hides every control below the security list, OK included. The mode list, ssid and
        /// security keep their visibility, so this can run before each step that shows a fresh set
        /// of fields.
        /// </summary>
        private void initialize_form()
        {
            wep_encryption.Visible = false;
            DTK_Frame.Visible = false;
            DTK_label.Visible = false;
            pass_phrase_label.Visible = false;
            pass_phrase.Visible = false;
            key1.Visible = false;
            key1_label.Visible = false;
            key2.Visible = false;
            key2_label.Visible = false;
            key3.Visible = false;
            key3_label.Visible = false;
            key4.Visible = false;
            key4_label.Visible = false;
            CmdOk.Visible = false;
            option_label.Visible = false;
        }

        private void initialize_values()
        {
            key1.Text = "";
            key2.Text = "";
            key3.Text = "";
            key4.Text = "";
            pass_phrase.Text = "";
            wep_encryption.Text = "WEP Encryption";
            option1.Checked = true;
            // Set directly because checking option1 raises no CheckedChanged when it is already
            // checked; 0 is the value option1 gives.
            def_transmit_key = 0;
        }




        /// <summary>
        /// With WEP all four key boxes show. Any other mode shows only key1, marked optional.
        /// </summary>
        private void key_on()
        {
            if (security.Text == "WEP")
            {
                key1_label.Visible = true;
                key1.Visible = true;
                key2_label.Visible = true;
                key2.Visible = true;
                key3_label.Visible = true;
                key3.Visible = true;
                key4_label.Visible = true;
                key4.Visible = true;
                option_label.Visible = false;
            }
            else
            {
                key1_label.Visible = true;
                key1.Visible = true;
                option_label.Visible = true;
            }
        }

        private void key_off()
        {
            key1_label.Visible = false;
            key1.Visible = false;
            key2_label.Visible = false;
            key2.Visible = false;
            key3_label.Visible = false;
            key3.Visible = false;
            key4_label.Visible = false;
            key4.Visible = false;
        }


        /// <summary>
        /// &amp;&amp; binds tighter than ||, so this accepts exactly the three ranges 0-9, A-F and
        /// a-f.
        /// </summary>
        private bool validate_char(char character)
        {
            if ( character >= '0' && character <= '9' || character >= 'A' && character <= 'F' || character >= 'a' && character <= 'f' )
                return true;
            else
                return false;
        }

        /// <summary>
        /// The position of the first character that is not hex, else that of the last one.
        /// </summary>
        private int check_position(string key_str)
        {
            int pos = 0;
            // Stopping one short of the end leaves the last character for the caller to test.
            // "12G4" stops at 2 on 'G', and "1234" stops at 3 without testing '4'. An empty string
            // gives 0.
            while (pos < key_str.Length - 1 && validate_char(key_str[pos]))
                pos++;
            return pos;
        }


        /// <summary>
        /// Sends the SSID preceded by its length, so "Lab" goes out as "&lt;wid3&gt;Lab".
        /// </summary>
        private void send_wid()
        {
            FrmQuavelor frm1 = new FrmQuavelor();
            frm1.Transmit("<wid" + ssid.TextLength + ">" + ssid.Text);
        }


        /// <summary>
        /// Sends key_type as a number, such as "&lt;wkt1&gt;" for WEP. CmdOk_Click may change
        /// key_type just before this call.
        /// </summary>
        private void send_wkt()
        {
            FrmQuavelor frm1 = new FrmQuavelor();
            frm1.Transmit("<wkt" + key_type.ToString() + ">");
        }


        /// <summary>
        /// Sends the pass phrase preceded by its length, in the same form as send_wid.
        /// </summary>
        private void send_wpp()
        {
            FrmQuavelor frm1 = new FrmQuavelor();
            frm1.Transmit("<wpp" + pass_phrase.TextLength + ">" + pass_phrase.Text);
        }

        private void send_wwi()
        {
            FrmQuavelor frm1 = new FrmQuavelor();
            frm1.Transmit("<wwi" + def_transmit_key + ">");
        }


        private void send_wkd()
        {
            string key;
            string hex_key;
            string hex_pair;
            int i;
            int x;
            int j;
            string str_padding = "0";

            hex_key = "";
            // Only WPA or WPA2 with key1 filled sends a key here. Each pair of hex digits becomes
            // one char, so "A1B2" goes out as "<wpk2>" followed by the bytes 0xA1 and 0xB2. An odd
            // last digit has no pair and is not sent.
            if (key_type == WPA || key_type == WPA2)
            {
                if (key1.TextLength > 0)
                {
                    key = key1.Text;
                    i = 0;
                    while (i < key.Length - 1)
                    {
                        hex_pair = key.Substring(i, 2);	
                        x = Convert.ToInt32(hex_pair, 16);	        //It is important to include "16" as second parm, otherwise it will default to 10 for base
                        hex_key = hex_key + (char)x;		        //It is important to include "(char)" here so the byte is appended and not its number
                        i = i + 2;
                    }
                    // Integer division matches the bytes built above even for an odd length: "A1B"
                    // yields one byte, and 3 / 2 gives "<wpk1>".
                    i = key.Length / 2;   //Because we read 2 chars at a time above, need to cut this in half
                    hex_key = "<wpk" + i.ToString() + ">" + hex_key;
                }
            }
            if (key_type == WEP)
            {
                // <wke0> is sent for 64-bit keys (at most 10 digits) and <wke1> otherwise. The 52
                // is four keys of 13 bytes each.
                if (max_key_length == 10)
                    hex_key = "<wke0><wpk52>";
                else
                    hex_key = "<wke1><wpk52>";

                key = "";
                j = 0;
                while (j < 4)
                {
                    switch (j)
                    {
                        case 0:
                            key = key1.Text;
                            break;
                        case 1:
                            key = key2.Text;
                            break;
                        case 2:
                            key = key3.Text;
                            break;
                        case 3:
                            key = key4.Text;
                            break;
                    }

                    // Each key is right-padded with "0" to 26 digits so it fills 13 bytes whatever
                    // its size. The 64-bit key "1234567890" becomes 0x12 0x34 0x56 0x78 0x90
                    // followed by eight 0x00 bytes, and an empty key becomes 13 zero bytes.
                    if (key.Length < 26)	//Need to pad key with any remaining bytes up to 26
                    {
                        x = 26 - key.Length;
                        i = 0;
                        while (i < x)
                        {
                            key = key + str_padding;
                            i = i + 1;
                        }
                    }

                    i = 0;
                    while (i < 26)
                    {
                        hex_pair = key.Substring( i, 2 );
                        x = Convert.ToInt32(hex_pair, 16);
                        hex_key = hex_key + (char)x;
                        i = i + 2;
                    }
                    j = j + 1;
                } //end while j
            }
            if ( hex_key.Length > 0 )
            {
                byte[] buffer = new byte[hex_key.Length];
                // Code page 28591 is ISO-8859-1, which turns each char from 0 to 255 into one byte
                // of the same value, so the packed bytes go out unchanged.
                buffer = System.Text.Encoding.GetEncoding(28591).GetBytes(hex_key);
                FrmQuavelor frm1 = new FrmQuavelor();
                frm1.Transmitb(buffer);
            }
        }

        private void wireless_mode_SelectedIndexChanged(object sender, EventArgs e)
        {
            ssid.Text = "";
            security.Text = "Security Mode";
            // Hidden after ssid is cleared, because clearing a non-empty ssid raises
            // ssid_TextChanged, which shows the security list again.
            security.Visible = false;

            wireless_command = "<wnm" + wireless_mode.SelectedIndex + ">";
            // Disabling wireless needs nothing more, so OK shows at once and the key settings are
            // zeroed.
            if (wireless_mode.SelectedIndex == 0 )      //If "Disable Wireless"  User should not see other options
            {
                ssid.Visible = false;
                ssid_label.Visible = false;
                CmdOk.Visible = true;
                pass_phrase_label.Visible = false;
                pass_phrase.Visible = false;
                max_key_length = 0;
                key_type = 0;
                CmdOk.Focus();
            }
            else
            {                                           //Else user can enter SSID/WPA/WEP info
                CmdOk.Visible = false;
                ssid.Visible = true;
                ssid_label.Visible = true;
                ssid.Focus();
            }
        }

        /// <summary>
        /// Any edit, even of one character, resets the security choice, the key values and all
        /// lower fields. Security must therefore be chosen again after every SSID change.
        /// </summary>
        private void ssid_TextChanged(object sender, EventArgs e)
        {
            string ssid_str = ssid.Text;

            security.Text = "Security Mode";

            initialize_values();
            initialize_form();

            if (ssid_str.Length > 32)// If length is exceeded, clear here and update status line
            {
                m_parent.Display_Text("SSID maximum length of 32 characters has been exceeded");
                // Clearing the text raises this handler again with an empty SSID, which shows the
                // security list. The next line runs after that inner call and hides the list
                // again.
                ssid.Text = "";
                security.Visible = false;
            }
            else
            {	//If length is OK, show next field so user can enter security info
                security.Visible = true;
            }
        }



        /// <summary>
        /// Security can be chosen only once an SSID exists; otherwise the choice is reset. Each
        /// choice resets the keys and lower fields, then shows what that mode needs: only OK for
        /// Disabled, the pass phrase for WPA and WPA2, and the WEP size list for WEP.
        /// </summary>
        private void security_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (ssid.Text == "")
            {
                m_parent.Display_Text("You must enter a Wireless Network name above (SSID)");
                security.Text = "Security Mode";
                ssid.Focus();
            }
            else
            {
                initialize_values();
                initialize_form();

                if (security.Text == "Disabled")
                {
                    CmdOk.Visible = true;
                    pass_phrase_label.Visible = false;
                    pass_phrase.Visible = false;
                    max_key_length = 0;
                    key_type = DISABLED;
                    CmdOk.Focus();
                }
                else
                {
                    if (security.Text == "WPA")
                    {
                        pass_phrase_label.Visible = true;
                        pass_phrase.Visible = true;
                        max_key_length = 64;
                        key_type = WPA;
                        pass_phrase.Focus();
                    }
                    else
                    {
                        if (security.Text == "WPA2")
                        {
                            pass_phrase_label.Visible = true;
                            pass_phrase.Visible = true;
                            max_key_length = 64;
                            key_type = WPA2;
                            pass_phrase.Focus();
                        }
                        else
                        {		//Else if WEP
                            pass_phrase_label.Visible = true;
                            wep_encryption.Visible = true;
                            key_type = WEP;
                            wep_encryption.Focus();
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Any text other than "64 Bits" counts as 128-bit and gives 26. The pass phrase and
        /// default key choice show only now, because the WEP branch of the security handler leaves
        /// them hidden.
        /// </summary>
        private void wep_encryption_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (wep_encryption.Text == "64 Bits")
                max_key_length = 10;
            else
                max_key_length = 26;

            pass_phrase_label.Visible = true;
            pass_phrase.Visible = true;
            DTK_Frame.Visible = true;
            DTK_label.Visible = true;
            pass_phrase.Focus();
        }




        /// <summary>
        /// OK and the key boxes show only for 8 to 63 characters. Past 63 the field is cleared,
        /// which raises this handler again at length 0 and hides them.
        /// </summary>
        private void pass_phrase_TextChanged(object sender, EventArgs e)
        {
            int target;
            target = pass_phrase.TextLength;

            if (target > 63)
            {
                if (security.Text == "WEP")
                    m_parent.Display_Text("WEP Pass Phrase maximum length of 63 characters has been exceeded");
                else
                    m_parent.Display_Text("WPA Shared Key maximum length of 63 characters has been exceeded");

                pass_phrase.Text = "";		//Blank out field if too long
                CmdOk.Visible = false;
                key_off();
            }
            else
            {
                if (target >= 8)
                {
                    key_on();
                    CmdOk.Visible = true;
                }
                else
                {
                    key_off();
                    CmdOk.Visible = false;
                }
            }
        }

        /// <summary>
        /// Each option button sets def_transmit_key to its own zero-based index, 0 to 3.
        /// </summary>
        private void option1_CheckedChanged(object sender, EventArgs e)
        {
            def_transmit_key = 0;
        }

        private void option2_CheckedChanged(object sender, EventArgs e)
        {
            def_transmit_key = 1;
        }

        private void option3_CheckedChanged(object sender, EventArgs e)
        {
            def_transmit_key = 2;
        }

        private void option4_CheckedChanged(object sender, EventArgs e)
        {
            def_transmit_key = 3;
        }

        /// <summary>
        /// The first invalid character, else the last one, is checked, so pasted text and edits
        /// mid-field are checked too. Removing it raises this handler again with the shorter text.
        /// Too long a field is cleared whole instead.
        /// </summary>
        private void key1_TextChanged(object sender, EventArgs e)
        {
            bool valid_char;
            string key_str;
            char key_chr;
            int length, pos;

            key_str = key1.Text;					//Read field
            length = key_str.Length;				//See how long it is

            // Too long a key clears the whole field. With max_key_length 10, typing an 11th digit
            // empties the box.
            if (length > max_key_length)
            {
                m_parent.Display_Text("Key field length of " + max_key_length.ToString() + " has been exceeded");
                key1.Text = "";
            }
            else if (length > 0)
            {
                pos = check_position(key_str);
                key_chr = key_str[pos];	//Read first invalid char, else the last
                valid_char = validate_char(key_chr);	//Pass it to function to see if it is valid (0-F)
                if (!valid_char)
                {
                    if (length > 0)
                        m_parent.Display_Text("Invalid Hex character entered " + key_chr + ".  Hex character must be 0 to 9, or A to F");
                    // Only one character is removed per pass. The assignment raises this handler
                    // again, which then finds the next invalid character, so "G1H" loses 'G' and
                    // then 'H', leaving "1".
                    key1.Text = key_str.Remove(pos, 1);
                }
            }		
        }

        /// <summary>
        /// Same length and hex checks as key1_TextChanged, applied to key2.
        /// </summary>
        private void key2_TextChanged(object sender, EventArgs e)
        {
            bool valid_char;
            string key_str;
            char key_chr;
            int length, pos;

            key_str = key2.Text;
            length = key_str.Length;

            if (length > max_key_length)
            {
                m_parent.Display_Text("Key field length of " + max_key_length.ToString() + " has been exceeded");
                key2.Text = "";
            }
            else if (length > 0)
            {
                pos = check_position(key_str);
                key_chr = key_str[pos];
                valid_char = validate_char(key_chr);
                if (!valid_char)
                {
                    if (length > 0)
                        m_parent.Display_Text("Invalid Hex character entered " + key_chr + ".  Hex character must be 0 to 9, or A to F");
                    key2.Text = key_str.Remove(pos, 1);
                }
            }
        }

        /// <summary>
        /// Same length and hex checks as key1_TextChanged, applied to key3.
        /// </summary>
        private void key3_TextChanged(object sender, EventArgs e)
        {
            bool valid_char;
            string key_str;
            char key_chr;
            int length, pos;

            key_str = key3.Text;
            length = key_str.Length;

            if (length > max_key_length)
            {
                m_parent.Display_Text("Key field length of " + max_key_length.ToString() + " has been exceeded");
                key3.Text = "";
            }
            else if (length > 0)
            {
                pos = check_position(key_str);
                key_chr = key_str[pos];
                valid_char = validate_char(key_chr);
                if (!valid_char)
                {
                    if (length > 0)
                        m_parent.Display_Text("Invalid Hex character entered " + key_chr + ".  Hex character must be 0 to 9, or A to F");
                    key3.Text = key_str.Remove(pos, 1);
                }
            }
        }

        /// <summary>
        /// Same length and hex checks as key1_TextChanged, applied to key4.
        /// </summary>
        private void key4_TextChanged(object sender, EventArgs e)
        {
            bool valid_char;
            string key_str;
            char key_chr;
            int length, pos;

            key_str = key4.Text;
            length = key_str.Length;

            if (length > max_key_length)
            {
                m_parent.Display_Text("Key field length of " + max_key_length.ToString() + " has been exceeded");
                key4.Text = "";
            }
            else if (length > 0)
            {
                pos = check_position(key_str);
                key_chr = key_str[pos];
                valid_char = validate_char(key_chr);
                if (!valid_char)
                {
                    if (length > 0)
                        m_parent.Display_Text("Invalid Hex character entered " + key_chr + ".  Hex character must be 0 to 9, or A to F");
                    key4.Text = key_str.Remove(pos, 1);
                }
            }
        }

        /// <summary>
        /// The mode command is sent for every mode, between &lt;bce&gt; and &lt;bcd&gt;. SSID, key
        /// type and security commands follow it only for an enabled mode.
        /// </summary>
        private void CmdOk_Click(object sender, EventArgs e)
        {
            // Commands go out through a new FrmQuavelor instance, as in the send_ helpers.
            // m_parent is used only to show messages.
            FrmQuavelor frm1 = new FrmQuavelor();

            frm1.Transmit("<VS1><bce>");
            frm1.Transmit(wireless_command);                //This function will set wireless mode

            if (wireless_mode.SelectedIndex > 0)
            {
                send_wid();			        //This function will send SSID
                // For either WPA choice, the key type is set again from key1: a filled key1 sends
                // WPA (2) and an empty one sends WPA2 (3), whichever was picked in the list.
                if (key_type == WPA || key_type == WPA2)
                {
                    if (key1.TextLength > 0)
                        key_type = WPA;
                    else
                        key_type = WPA2;
                }
                send_wkt();	        //This function will set the key type and length based on the settings entered above
                
                // With security disabled, only the mode, SSID and key type are sent.
                if (security.Text != "Disabled")
                {
                    if (key_type == WEP)
                        send_wwi(); 	//This function will send the Default Transmit Key ID
                    send_wpp();	//This function will send the Pass Phrase Key
                    send_wkd();	//This function will send the Key
                }
            }

            // <bcd> closes the sequence opened by <bce>, also when only the mode was sent.
            frm1.Transmit("<bcd>");
        }

    }
}
