using System;
using System.Windows.Forms;

namespace customer_interfaces
{
    partial class FrmWiFi
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code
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
            this.ssid_label.Font = new System.Drawing.Font("Comic Sans MS", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ssid_label.Location = new System.Drawing.Point(146, 42);
            this.ssid_label.Name = "ssid_label";
            this.ssid_label.Size = new System.Drawing.Size(49, 19);
            this.ssid_label.TabIndex = 34;
            this.ssid_label.Text = "SSID:";
            // 
            // pass_phrase_label
            // 
            this.pass_phrase_label.AutoSize = true;
            this.pass_phrase_label.Font = new System.Drawing.Font("Comic Sans MS", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pass_phrase_label.Location = new System.Drawing.Point(19, 132);
            this.pass_phrase_label.Name = "pass_phrase_label";
            this.pass_phrase_label.Size = new System.Drawing.Size(168, 19);
            this.pass_phrase_label.TabIndex = 35;
            this.pass_phrase_label.Text = "Pass Phrase/Shared Key:";
            // 
            // DTK_label
            // 
            this.DTK_label.AutoSize = true;
            this.DTK_label.Font = new System.Drawing.Font("Comic Sans MS", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.DTK_label.Location = new System.Drawing.Point(42, 176);
            this.DTK_label.Name = "DTK_label";
            this.DTK_label.Size = new System.Drawing.Size(145, 19);
            this.DTK_label.TabIndex = 36;
            this.DTK_label.Text = "Default Transmit Key";
            // 
            // key1_label
            // 
            this.key1_label.AutoSize = true;
            this.key1_label.Font = new System.Drawing.Font("Comic Sans MS", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.key1_label.Location = new System.Drawing.Point(142, 210);
            this.key1_label.Name = "key1_label";
            this.key1_label.Size = new System.Drawing.Size(51, 19);
            this.key1_label.TabIndex = 37;
            this.key1_label.Text = "Key 1:";
            // 
            // key2_label
            // 
            this.key2_label.AutoSize = true;
            this.key2_label.Font = new System.Drawing.Font("Comic Sans MS", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.key2_label.Location = new System.Drawing.Point(143, 236);
            this.key2_label.Name = "key2_label";
            this.key2_label.Size = new System.Drawing.Size(51, 19);
            this.key2_label.TabIndex = 38;
            this.key2_label.Text = "Key 2:";
            // 
            // key3_label
            // 
            this.key3_label.AutoSize = true;
            this.key3_label.Font = new System.Drawing.Font("Comic Sans MS", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.key3_label.Location = new System.Drawing.Point(143, 262);
            this.key3_label.Name = "key3_label";
            this.key3_label.Size = new System.Drawing.Size(51, 19);
            this.key3_label.TabIndex = 39;
            this.key3_label.Text = "Key 3:";
            // 
            // key4_label
            // 
            this.key4_label.AutoSize = true;
            this.key4_label.Font = new System.Drawing.Font("Comic Sans MS", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.key4_label.Location = new System.Drawing.Point(142, 288);
            this.key4_label.Name = "key4_label";
            this.key4_label.Size = new System.Drawing.Size(51, 19);
            this.key4_label.TabIndex = 40;
            this.key4_label.Text = "Key 4:";
            // 
            // option_label
            // 
            this.option_label.AutoSize = true;
            this.option_label.Font = new System.Drawing.Font("Comic Sans MS", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.option_label.Location = new System.Drawing.Point(70, 210);
            this.option_label.Name = "option_label";
            this.option_label.Size = new System.Drawing.Size(61, 19);
            this.option_label.TabIndex = 41;
            this.option_label.Text = "Optional";
            // 
            // FrmWiFi
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.SteelBlue;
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
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "FrmWiFi";
            this.Text = "Configure Printer WiFi and Security";
            this.Load += new System.EventHandler(this.FrmWiFi_Load);
            this.DTK_Frame.ResumeLayout(false);
            this.DTK_Frame.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
        private Button CmdOk;
        private ComboBox wireless_mode;
        private ComboBox wep_encryption;
        private ComboBox security;
        private TextBox ssid;
        private TextBox key4;
        private TextBox key3;
        private TextBox key2;
        private TextBox key1;
        private TextBox pass_phrase;
        private GroupBox DTK_Frame;
        private RadioButton option4;
        private RadioButton option3;
        private RadioButton option2;
        private RadioButton option1;
        private Label ssid_label;
        private Label pass_phrase_label;
        private Label DTK_label;
        private Label key1_label;
        private Label key2_label;
        private Label key3_label;
        private Label key4_label;
        private Label option_label;
    }
}
