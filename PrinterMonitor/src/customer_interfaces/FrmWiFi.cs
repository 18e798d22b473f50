/*
 * Walks the user through the printer's wireless settings and sends them through the parent
 * FrmQuavelor as bracketed text commands plus raw key bytes. Each choice reveals the next controls
 * in turn: wireless mode, then SSID, then security type, then WEP size, then pass phrase, then
 * keys. The TextChanged handlers clear or trim input that breaks a length or hex rule. The values
 * chosen along the way are kept in fields until OK, which sends the whole sequence in a fixed
 * order.
 */
using System;
using System.Text;
using System.Windows.Forms;

namespace customer_interfaces
{
    public partial class FrmWiFi : Form
    {
        /// <summary>
        /// These are the numbers send_wkt transmits. The security list is ordered Disabled, WPA,
        /// WPA2, WEP, which does not match these values, so the handlers compare the selected text
        /// rather than the index.
        /// </summary>
        private const int DISABLED = 0;
        private const int WEP = 1;
        private const int WPA = 2;
        private const int WPA2 = 3;
        /// <summary>
        /// Index 0 to 3 of the default WEP key, sent by send_wwi.
        /// </summary>
        private int def_transmit_key;
        private int key_type;
        /// <summary>
        /// The maximum number of hex digits a key box accepts: 10 for 64-bit WEP, 26 for 128-bit
        /// WEP, 64 for WPA or WPA2, and 0 when disabled or not yet chosen.
        /// </summary>
        private int max_key_length;
        /// <summary>
        /// Built when the wireless mode changes; for example, "Enable with DHCP IP" at index 2
        /// gives "&lt;wnm2&gt;".
        /// </summary>
        private string wireless_command;
        private FrmQuavelor m_parent;

        public FrmWiFi(FrmQuavelor frm1)
        {
            InitializeComponent();
            m_parent = frm1;
        }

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

            // Hides everything that depends on later choices. The SSID and security controls are
            // then hidden as well, leaving only the wireless mode list.
            initialize_form();

            ssid.Visible = false;
            ssid_label.Visible = false;
            security.Visible = false;
        }

        /// <summary>
        /// Hides the controls that depend on the security and WEP choices. It leaves ssid, security
        /// and wireless_mode as they are.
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

        /// <summary>
        /// Clears the entries and makes key 1 the default again.
        /// </summary>
        private void initialize_values()
        {
            key1.Text = "";
            key2.Text = "";
            key3.Text = "";
            key4.Text = "";
            pass_phrase.Text = "";
            wep_encryption.Text = "WEP Encryption";
            option1.Checked = true;   // key 1
            def_transmit_key = 0;
        }

        /// <summary>
        /// For WEP, all four key boxes are shown. For WPA and WPA2, only key1 is shown, with the
        /// Optional label.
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
        /// Accepts 0-9, A-F and a-f; all other characters are rejected.
        /// </summary>
        private bool validate_char(char character)
        {
            bool flag;
            if (((character >= '0') && (character <= '9')) || ((character >= 'A') && (character <= 'F')) || ((character >= 'a') && (character <= 'f')))
            {
                flag = true;
            }
            else
            {
                flag = false;
            }
            return flag;
        }

        /// <summary>
        /// The position of the first character that is not hex, else that of the last one.
        /// </summary>
        private int check_position(string input)
        {
            // The scan stops at Length-1, so the result is always a valid index for non-empty
            // input. For example, "12G4" gives 2 and "1234" gives 3. Callers return earlier on
            // empty text.
            int pos = 0;
            while ((pos < input.Length - 1) && this.validate_char(input[pos]))
                pos++;
            return pos;
        }

        private void send_wid()
        {
            // The header carries the SSID length; for example, "home" is sent as "<wid4>home".
            m_parent.Transmit("<wid" + ssid.TextLength + ">" + ssid.Text);
        }

        private void send_wkt()
        {
            // Sends the key type; for example, WPA gives "<wkt2>".
            m_parent.Transmit("<wkt" + key_type.ToString() + ">");
        }

        private void send_wpp()
        {
            // The pass phrase is sent after its length. pass_phrase_TextChanged only lets OK
            // appear for lengths from 8 to 63.
            m_parent.Transmit("<wpp" + pass_phrase.TextLength + ">" + pass_phrase.Text);
        }

        private void send_wwi()
        {
            // Sends the default key index; for example, key 1 gives "<wwi0>".
            m_parent.Transmit("<wwi" + def_transmit_key + ">");
        }

        /// <summary>
        /// Builds a string whose characters each hold one byte value from 0 to 255. Code page 28591
        /// (ISO-8859-1) then turns each such character into the byte of the same value.
        /// </summary>
        private void send_wkd()
        {
            string send;
		    int send_num;
		    int length;
            int i;
            int hexdec, pad;
		    string str_padding = "0";
            string textline;
		    send = "";   
            if ((key_type == WPA) || (key_type == WPA2))
            {
                if (key1.TextLength > 0)
                {
                    textline = key1.Text;
                    send_num = 0;
                    // The body takes two digits and advances i once more, so "A1B2" gives bytes
                    // 0xA1, 0xB2 and the header "<wpk2>". An odd last digit is not sent.
                    for (i=0;i<textline.Length-1;i++)
                    {                                                              
                        String strHEX = textline.Substring(i, 2);                                 
                        i++;
                        hexdec=System.Convert.ToInt32(strHEX, 16);     /* convert to dec */  
                        send = send + (char)hexdec;
                    }
                    send_num = textline.Length/2;
                    send = "<wpk" + send_num.ToString() + ">" + send;
                }
            }
            if (key_type == WEP)
            {
                // A 10-digit key selects "<wke0>" and a 26-digit key "<wke1>". The length header
                // is 52 because each of the four keys becomes 13 bytes.
                if (max_key_length == 10)
                {
                    send = "<wke0><wpk52>";
                }
                else
                {
                    send = "<wke1><wpk52>"; 
                }
                textline = "";
                for (i=0;i<4;i++)
                {
                    switch (i)
                    {
                        case 0: textline = key1.Text; break;
                        case 1: textline = key2.Text; break;
                        case 2: textline = key3.Text; break;
                        case 3: textline = key4.Text; break;
                    }
                    // Short keys are padded with '0' digits (str_padding) to 26 digits. A
                    // 10-digit key gets 16 zeros, so its last 8 bytes are zero.
                    if (textline.Length < 26)
                    {
                        pad = 26 - textline.Length;
                        for (length=0;length<pad;length++)
                        {
                            textline = textline + str_padding;
                        }
                    }
                    // The 26 digits are read in pairs, giving 13 bytes per key. An empty key
                    // becomes 13 zero bytes.
                    for (length=0;length<26;length++)
                    {
                        String strHEX = textline.Substring(length, 2);                                 
                        length++;
                        hexdec=System.Convert.ToInt32(strHEX, 16);     /* convert to dec */  
                        send = send + (char)hexdec;
                    }
                }     
            }
            // Nothing is sent when security is disabled, or when WPA or WPA2 has an empty key1.
            if (send.Length > 0)
            {
                byte[] outBuff = new byte[send.Length];
                outBuff = System.Text.Encoding.GetEncoding(28591).GetBytes(send);
                m_parent.Transmitb(outBuff);
            }
        }

        /// <summary>
        /// Clearing the SSID re-enters ssid_TextChanged whenever it held text, which also resets
        /// the later fields. Index 0 (disable) goes straight to OK with key_type DISABLED.
        /// </summary>
        private void wireless_mode_SelectedIndexChanged(object sender, EventArgs e)
        {
            ssid.Text = "";
            security.Text = "Security Mode";
            security.Visible = false;    	
            wireless_command = "<wnm" + wireless_mode.SelectedIndex + ">";
            if (wireless_mode.SelectedIndex == 0)
            {
                ssid.Visible = false;
                ssid_label.Visible = false;
                CmdOk.Visible = true;
                pass_phrase_label.Visible = false;
                pass_phrase.Visible = false;
                max_key_length = 0;
                key_type = DISABLED;
                CmdOk.Focus();
            }
            else
            {
                CmdOk.Visible = false;
                ssid.Visible = true;
                ssid_label.Visible = true;
                ssid.Focus();
            } 
        }

        /// <summary>
        /// Any edit resets the security choice and every later field, so a changed SSID forces
        /// security to be chosen again. Over 32 characters, the box is cleared. That re-entry shows
        /// security, but this call then hides it again before returning.
        /// </summary>
        private void ssid_TextChanged(object sender, EventArgs e)
        {
            string ssid_text = ssid.Text;

            security.Text = "Security Mode";
            initialize_values();
            initialize_form();
            if (ssid_text.Length > 32)
            {
                m_parent.Display_Text("SSID maximum length of 32 characters has been exceeded");
                ssid.Text = "";
                security.Visible = false;
                return;
            }
            security.Visible = true;
        }

        private void security_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The security choice is undone until an SSID exists.
            if (ssid.Text == "")
            {
                m_parent.Display_Text("You must enter a Wireless Network name above (SSID)");
                security.Text = "Security Mode";
                ssid.Focus();
                return;
            }
            initialize_values();
            initialize_form();
            if (security.Text == "Disabled")
            {
                CmdOk.Visible = true;
                pass_phrase_label.Visible = false;
                pass_phrase.Visible = false;
                max_key_length = 0;
                key_type = 0;      // DISABLED
                CmdOk.Focus();
            }
            else if (security.Text == "WPA")
            {
                pass_phrase_label.Visible = true;
                pass_phrase.Visible = true;
                max_key_length = 64;
                key_type = WPA;
                pass_phrase.Focus();
            }
            else if (security.Text == "WPA2")
            {
                pass_phrase_label.Visible = true;
                pass_phrase.Visible = true;
                max_key_length = 64;
                key_type = WPA2;
                pass_phrase.Focus();
            }
            else
            {
                // The final branch covers WEP. The pass phrase box stays hidden until a WEP size
                // is picked in wep_encryption_SelectedIndexChanged.
                pass_phrase_label.Visible = true;
                wep_encryption.Visible = true;
                key_type = WEP;
                wep_encryption.Focus();
            }
        }

        private void wep_encryption_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Any text other than "64 Bits" gives 26 digits.
            if (wep_encryption.Text == "64 Bits")
            {
                max_key_length = 10;
            }
            else
            {
                max_key_length = 26;
            }
            pass_phrase_label.Visible = true;
            pass_phrase.Visible = true;
            DTK_Frame.Visible = true;
            DTK_label.Visible = true;  
            pass_phrase.Focus();
        }

        /// <summary>
        /// Over 63 characters clears the box, and the cleared text re-enters this handler, hiding
        /// the keys and OK. From 8 to 63, the key boxes and OK are shown. Below 8, they are hidden.
        /// </summary>
        private void pass_phrase_TextChanged(object sender, EventArgs e)
        {
            int input_len = pass_phrase.TextLength;
            if (input_len > 63)
            {
                if (security.Text == "WEP")
                {
                    m_parent.Display_Text("WEP Pass Phrase maximum length of 63 characters has been exceeded");
                }
                else
                {
                    m_parent.Display_Text("WPA Shared Key maximum length of 63 characters has been exceeded");
                }
                pass_phrase.Text = "";
                CmdOk.Visible = false;
                key_off();
                return;
            }
            if (input_len >= 8)
            {    /* physically change environment to accommodate pass phrase size limitation */
                key_on();
                CmdOk.Visible = true;
                return;
            }
            key_off();
            CmdOk.Visible = false;
        }

        private void option1_CheckedChanged(object sender, EventArgs e)
        {
            def_transmit_key = 0;     // key 1
        }

        private void option2_CheckedChanged(object sender, EventArgs e)
        {
            def_transmit_key = 1;    // key 2
        }

        private void option3_CheckedChanged(object sender, EventArgs e)
        {
            def_transmit_key = 2;    // key 3
        }

        private void option4_CheckedChanged(object sender, EventArgs e)
        {
            def_transmit_key = 3;    // key 4
        }

        /// <summary>
        /// The first invalid character, else the last one, is tested, so pasted text is tested too.
        /// Removing an invalid one re-enters the handler, which then tests the shorter text. Text
        /// longer than max_key_length clears the whole box.
        /// </summary>
        private void key1_TextChanged(object sender, EventArgs e)
        {
            bool flag;
            char character;
            int textstring_len, pos;
            string input, temp;

            input = key1.Text;

            textstring_len = input.Length;
            // Clearing the box re-enters this handler with empty text, which returns at the
            // zero-length check. For example, with 64-bit WEP an 11th digit empties the box.
            if (textstring_len > max_key_length)   /* because we're using ASCII chars, the character count = byte count */
            {
                m_parent.Display_Text("Key field length of " + max_key_length + " has been exceeded");
                key1.Text = "";
                return;
            }
            if (textstring_len == 0) return;
            pos = this.check_position(input);
            temp = input.Substring(pos, 1);
            character = temp[0];
            flag = this.validate_char(character);
            if (flag == false)
            {
                if (textstring_len > 0)
                {
                    m_parent.Display_Text("Invalid Hex character entered " + character + ".  Hex character must be 0 to 9, or A to F");
                }
                key1.Text = input.Remove(pos, 1);
            }
        }

        /// <summary>
        /// Follows the same rules as key1_TextChanged, applied to key2.
        /// </summary>
        private void key2_TextChanged(object sender, EventArgs e)
        {
            bool flag;
            char character;
            int textstring_len, pos;
            string input, temp;

            input = key2.Text;

            textstring_len = input.Length;
            if (textstring_len > max_key_length)   /* because we're using ASCII chars, the character count = byte count */
            {
                m_parent.Display_Text("Key field length of " + max_key_length + " has been exceeded");
                key2.Text = "";
                return;
            }
            if (textstring_len == 0) return;
            pos = this.check_position(input);
            temp = input.Substring(pos, 1);
            character = temp[0];
            flag = this.validate_char(character);
            if (flag == false)
            {
                if (textstring_len > 0)
                {
                    m_parent.Display_Text("Invalid Hex character entered " + character + ".  Hex character must be 0 to 9, or A to F");
                }
                key2.Text = input.Remove(pos, 1);
            }
        }

        /// <summary>
        /// Follows the same rules as key1_TextChanged, applied to key3.
        /// </summary>
        private void key3_TextChanged(object sender, EventArgs e)
        {
            bool flag;
            char character;
            int textstring_len, pos;
            string input, temp;
            input = key3.Text;

            textstring_len = input.Length;
            if (textstring_len > max_key_length)   /* because we're using ASCII chars, the character count = byte count */
            {
                m_parent.Display_Text("Key field length of " + max_key_length + " has been exceeded");
                key3.Text = "";
                return;
            }
            if (textstring_len == 0) return;
            pos = this.check_position(input);
            temp = input.Substring(pos, 1);
            character = temp[0];
            flag = this.validate_char(character);
            if (flag == false)
            {
                if (textstring_len > 0)
                {
                    m_parent.Display_Text("Invalid Hex character entered " + character + ".  Hex character must be 0 to 9, or A to F");
                }
                key3.Text = input.Remove(pos, 1);
            }
        }

        /// <summary>
        /// Follows the same rules as key1_TextChanged, applied to key4.
        /// </summary>
        private void key4_TextChanged(object sender, EventArgs e)
        {
            bool flag;
            char character;
            int textstring_len, pos;
            string input, temp;
            input = key4.Text;

            textstring_len = input.Length;
            if (textstring_len > max_key_length)   /* because we're using ASCII chars, the character count = byte count */
            {
                m_parent.Display_Text("Key field length of " + max_key_length + " has been exceeded");
                key4.Text = "";
                return;
            }
            if (textstring_len == 0) return;
            pos = this.check_position(input);
            temp = input.Substring(pos, 1);
            character = temp[0];
            flag = this.validate_char(character);
            if (flag == false)
            {
                if (textstring_len > 0)
                {
                    m_parent.Display_Text("Invalid Hex character entered " + character + ".  Hex character must be 0 to 9, or A to F");
                }
                key4.Text = input.Remove(pos, 1);
            }
        }

        /// <summary>
        /// Sends "&lt;VS1&gt;&lt;bce&gt;" and the mode command first. When wireless is enabled, it
        /// then sends the SSID, key type, optional default key, pass phrase and key bytes, then
        /// "&lt;bcd&gt;".
        /// </summary>
        private void CmdOk_Click(object sender, EventArgs e)
        {
            m_parent.Transmit("<VS1><bce>");

            m_parent.Transmit(wireless_command);
            if (wireless_mode.SelectedIndex > 0)   /* don't send for wireless = disabled */
            {
                this.send_wid();
                // When WPA or WPA2 was chosen, the type sent follows key1 rather than the list: a
                // filled key1 gives WPA (2), and an empty one gives WPA2 (3).
                if ((key_type == WPA) || (key_type == WPA2))
                {
                    if (key1.TextLength > 0)
                    {
                        key_type = WPA;
                    }
                    else
                    {
                        key_type = WPA2;
                    }
                }
                this.send_wkt();
                // With security disabled, only the mode, SSID and "<wkt0>" come before "<bcd>".
                if (security.Text != "Disabled")
                {
                    if (key_type == WEP)
                    {
                        this.send_wwi();
                    }
                    this.send_wpp();
                    this.send_wkd();
                }
                // Disabled wireless skips this block, so that path sends only "<VS1><bce>" and
                // "<wnm0>".
                m_parent.Transmit("<bcd>");
            }
        }
    }
}
