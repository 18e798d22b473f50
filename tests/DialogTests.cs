extern alias p1;
extern alias p2;
extern alias p3;
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

/// <summary>
/// The dialogs and buttons that are complete once a port sends, each over Ethernet to the
/// printer stand-in.
/// </summary>
public class DialogTests : IClassFixture<PrinterStandIn>, IDisposable
{
    /// <summary>
    /// xUnit's class fixture shares this one object across all tests of the class; it is only read
    /// here, through Sent.
    /// </summary>
    readonly PrinterStandIn printer;
    /// <summary>
    /// Set by Connect and used by every helper and by Dispose; xUnit builds a new instance per
    /// test, so each test must call Connect before anything else.
    /// </summary>
    Form form;

    public DialogTests(PrinterStandIn printer)
    {
        this.printer = printer;
        // xUnit runs the constructor before every test, so these input files are rewritten each
        // time; each holds the four bytes ABCD, which reappear in the expected commands such as
        // <ttf4>ABCD.
        File.WriteAllText("font.ttf", "ABCD");
        File.WriteAllText("code.bin", "ABCD");
        File.WriteAllText("font.fnt", "ABCD");
        // other.prn holds three raw bytes, which the Download Other Files check expects to arrive
        // unchanged as ESC, E and a form feed.
        File.WriteAllBytes("other.prn", new byte[] { 0x1B, (byte)'E', 0x0C });
    }

    void Connect(Form opened)
    {
        form = opened;
        form.Show();
        // P3 picks its port through its own option list rather than the LstInterface list the
        // other two programs use; option2 is the choice that leads to the IP_Address field here.
        if (form is p3::customer_interfaces.FrmQuavelor)
        {
            Ui.Choose_p3_port(form, "option2");
        }
        else
            Ui.Choose(form, "LstInterface", "ETHERNET");
        Ui.Get<TextBox>(form, "IP_Address").Text = "127.0.0.1";
        // CmdConnect toggles: this press connects, and the press in Dispose disconnects.
        Ui.Click(form, "CmdConnect");
    }

    public void Dispose()
    {
        // The second press disconnects, so the fixture's connection is closed before the window
        // goes away.
        Ui.Click(form, "CmdConnect");
        form.Dispose();
    }

    string Sent(Action action)
    {
        return printer.Sent("IP", action);
    }

    /// <summary>
    /// Opens a dialog with button, checks one of its options and presses OK.
    /// </summary>
    string Choose<T>(string button, string option) where T : Form
    {
        return Sent(() =>
        {
            // The dialog opened by the button is fetched by its type after the click; in these
            // FrmChoice dialogs the OK button is named CmdOk2, not CmdOk.
            Ui.Click(form, button);
            var choice = Ui.Dialog<T>();
            Ui.Get<RadioButton>(choice, option).Checked = true;
            Ui.Click(choice, "CmdOk2");
        });
    }

    [Fact]
    public void P1_status_mode_and_port_settings()
    {
        Connect(new p1::customer_interfaces.FrmQuavelor());
        // Only status mode is checked in full, along with its log line; the other three settings
        // are checked only for the <n>< prefix.
        Assert.Equal("<n><se1>\n", Choose<p1::customer_interfaces.FrmChoice>("CmdReturnStatus", "option2"));
        Assert.Contains("Sent Status Serial command <n><se1> to the printer.", Ui.Messages(form));
        Assert.StartsWith("<n><", Choose<p1::customer_interfaces.FrmChoice>("CmdFGLProc", "option1"));
        Assert.StartsWith("<n><", Choose<p1::customer_interfaces.FrmChoice>("CmdEthernet", "option2"));
        Assert.StartsWith("<n><", Choose<p1::customer_interfaces.FrmChoice>("CmdParallel", "option1"));
    }

    [Fact]
    public void P1_change_ticket_width()
    {
        Connect(new p1::customer_interfaces.FrmQuavelor());
        // With TxtType set to SPC and TxtPath to BOTH, OK is expected to send this single head
        // command.
        Assert.Equal("<n><sph3>\n", Sent(() =>
        {
            Ui.Click(form, "CmdSpHead");
            var head = Ui.Dialog<p1::customer_interfaces.FrmSpHead>();
            Ui.Get<TextBox>(head, "TxtType").Text = "SPC";
            Ui.Get<TextBox>(head, "TxtPath").Text = "BOTH";
            Ui.Click(head, "CmdOk");
        }));
    }

    /// <summary>
    /// Setup WiFi disabling the wireless, then with DHCP, WPA and a hex key whose second byte is
    /// above 0x7F, then with a pasted key of an odd length holding a character that is not hex.
    /// </summary>
    [Fact]
    public void P1_setup_wifi_disabled_and_wpa_key()
    {
        Connect(new p1::customer_interfaces.FrmQuavelor());
        // Index 0 of wireless_mode, with no other field filled, sends exactly these three lines on
        // OK.
        Assert.Equal("<VS1><bce>\n<wnm0>\n<bcd>\n", Sent(() =>
        {
            Ui.Click(form, "CmdWifi");
            var wifi = Ui.Dialog<p1::customer_interfaces.FrmWiFi>();
            Ui.Get<ComboBox>(wifi, "wireless_mode").SelectedIndex = 0;
            Ui.Click(wifi, "CmdOk");
        }));
        // Key 41A1 stays as typed and is sent as the two bytes 0x41 and 0xA1 after <wpk2>, so a
        // byte above 0x7F passes through unaltered.
        Assert.EndsWith("<wpk2>\x41\xA1<bcd>\n", Wpa_key("41A1", "41A1"));
        // Pasting 4G1A leaves 41A in the box, with the G dropped; the three remaining digits yield
        // the single byte 0x41 after <wpk1>, so the odd trailing A is not sent.
        Assert.EndsWith("<wpk1>\x41<bcd>\n", Wpa_key("4G1A", "41A"));
    }

    /// <summary>
    /// Setup WiFi with DHCP and WPA, key typed into key1 and shown there as shown; returns what
    /// OK sent.
    /// </summary>
    string Wpa_key(string key, string shown)
    {
        return Sent(() =>
        {
            Ui.Click(form, "CmdWifi");
            var wifi = Ui.Dialog<p1::customer_interfaces.FrmWiFi>();
            Ui.Choose(wifi, "wireless_mode", "Enable with DHCP IP");
            Ui.Get<TextBox>(wifi, "ssid").Text = "QuavNet-7";
            Ui.Choose(wifi, "security", "WPA");
            Ui.Get<TextBox>(wifi, "pass_phrase").Text = "secret-pass-99";
            Ui.Get<TextBox>(wifi, "key1").Text = key;
            // The box is read back before OK to check how it filtered the typed key.
            Assert.Equal(shown, Ui.Get<TextBox>(wifi, "key1").Text);
            Ui.Click(wifi, "CmdOk");
        });
    }

    [Fact]
    public void Set_path_in_each_program()
    {
        Connect(new p1::customer_interfaces.FrmQuavelor());
        // All three programs send the same path command for option3.
        Assert.Equal("<n><P3>\n", Choose<p1::customer_interfaces.FrmChoice>("CmdPath", "option3"));
        // Disconnects and disposes the current window before the next program's window is
        // connected; xUnit's own call to Dispose then handles the last window.
        Dispose();
        Connect(new p2::customer_interfaces.FrmQuavelor());
        Assert.Equal("<n><P3>\n", Choose<p2::customer_interfaces.FrmChoice>("CmdPath", "option3"));
        Dispose();
        Connect(new p3::customer_interfaces.FrmQuavelor());
        Assert.Equal("<n><P3>\n", Choose<p3::customer_interfaces.FrmChoice>("CmdPath", "option3"));
    }

    /// <summary>
    /// Clr Download Space, Download TTF Files and Download Other Files.
    /// </summary>
    void Downloads()
    {
        // Clear download space sends ESC c with no newline.
        Assert.Equal("\x1b" + "c", Sent(() => Ui.Click(form, "CmdClrDls")));
        // Answering supplies the given file name to the file dialog the click opens; the 4 in
        // <ttf4> matches the four bytes of font.ttf, which follow unchanged.
        Assert.Equal("<ttf4>ABCD", Sent(() => Ui.Answering(() => Ui.Click(form, "CmdTTF"), "font.ttf")));
        // Other files are sent exactly as read, with no header and no trailing newline.
        Assert.Equal("\x1b" + "E\f", Sent(() => Ui.Answering(() => Ui.Click(form, "CmdOther"), "other.prn")));
    }

    [Fact]
    public void P1_downloads()
    {
        Connect(new p1::customer_interfaces.FrmQuavelor());
        Downloads();
    }

    [Fact]
    public void P2_downloads()
    {
        Connect(new p2::customer_interfaces.FrmQuavelor());
        Downloads();
    }

    [Fact]
    public void P3_downloads_and_status_requests()
    {
        Connect(new p3::customer_interfaces.FrmQuavelor());
        Downloads();
        // S2 is sent only after the reply to S1 has logged X-On.
        Assert.Equal("<S1>\n", Sent(() => Ui.Click(form, "CmdS1")));
        Ui.WaitFor(form, "X-On");
        Assert.Equal("<S2>\n", Sent(() => Ui.Click(form, "CmdS2")));
    }

    /// <summary>
    /// Send Text with two texts, then with an empty field, which sends nothing.
    /// </summary>
    void Send_text()
    {
        Ui.Click(form, "CmdText");
        // The text dialog is fetched as a plain Form, because only its named controls are used.
        var text = Ui.Dialog<Form>();
        foreach (string line in new[] { "<RC100,100><F11>This is a test.<p>", "second" })
        {
            Ui.Get<TextBox>(text, "TxtText").Text = line;
            // Each send adds one newline to the text and logs it.
            Assert.Equal(line + "\n", Sent(() => Ui.Click(text, "CmdSend")));
            Assert.Contains("Sent text: " + line, Ui.Messages(form));
        }
        Ui.Get<TextBox>(text, "TxtText").Text = "";
        // The empty send is not wrapped in Sent; only its log message is checked.
        Ui.Click(text, "CmdSend");
        Assert.Contains("No text entered, nothing sent.", Ui.Messages(form));
        text.Close();
    }

    /// <summary>
    /// Sent texts of 140 characters and more with no space to break at: one of 140 is one line, a
    /// longer one is cut at 140 with no character lost.
    /// </summary>
    void Long_text()
    {
        Ui.Click(form, "CmdText");
        var text = Ui.Dialog<Form>();
        Ui.Get<TextBox>(text, "TxtText").Text = new string('x', 129);
        Ui.Click(text, "CmdSend");
        // A text of 129 characters fits whole in the newest log line after the Sent text: prefix.
        Assert.Equal("Sent text: " + new string('x', 129), Ui.Messages(form)[Ui.Messages(form).Length - 1]);
        Ui.Get<TextBox>(text, "TxtText").Text = new string('y', 140);
        Ui.Click(text, "CmdSend");
        // With 140 y's, the log shows 129 after the prefix and the other 11 on the next line: 129
        // + 11 = 140, so the split loses nothing.
        Assert.Equal(new[] { "Sent text: " + new string('y', 129), new string('y', 11) }, Ui.Messages(form).Skip(Ui.Messages(form).Length - 2));
        text.Close();
    }

    /// <summary>
    /// Send ASCII Value: 65 sends 0x41, and an empty field or one that is not a number shows the
    /// code's message.
    /// </summary>
    void Send_ascii<T>() where T : Form
    {
        Ui.Click(form, "CmdValue");
        var number = Ui.Dialog<T>();
        Ui.Get<TextBox>(number, "TxtNum1").Text = "65";
        // 65 goes out as the single character A.
        Assert.Equal("A", Sent(() => Ui.Click(number, "CmdOk")));
        // The dialog of the same type is fetched again after OK and used for both invalid inputs.
        number = Ui.Dialog<T>();
        foreach (string wrong in new[] { "", "x" })
        {
            Ui.Get<TextBox>(number, "TxtNum1").Text = wrong;
            Ui.Click(number, "CmdOk");
            // An empty field and x both leave this message as the newest log line.
            Assert.Equal("No serial number entered, aborting current function.", Ui.Messages(form)[Ui.Messages(form).Length - 1]);
        }
        number.Close();
    }

    /// <summary>
    /// Graphics: a BMP and a PCX into memory, a PCX printed, a manual logo id, a wrong id
    /// rejected, and the download space cleared.
    /// </summary>
    void Graphics<T>() where T : Form
    {
        // Code page 28591 maps each byte to one char of the same value, so the file text can be
        // compared with what the fixture received.
        string bmp = File.ReadAllText("checkmark.bmp", System.Text.Encoding.GetEncoding(28591));
        string pcx = File.ReadAllText("car.pcx", System.Text.Encoding.GetEncoding(28591));
        Ui.Click(form, "CmdGraph");
        var graphics = Ui.Dialog<T>();
        Ui.Get<RadioButton>(graphics, "OptBmp").Checked = true;
        // A download wraps the file in ESC, a format tag and a G header before it and ESC after
        // it.
        Assert.Equal("\x1b<bmp><G94>" + bmp + "\x1b", Sent(() => Ui.Answering(() => Ui.Click(graphics, "CmdDown"), "checkmark.bmp")));
        Ui.Get<RadioButton>(graphics, "OptPcx").Checked = true;
        Assert.Equal("\x1b<pcx><G144>" + pcx + "\x1b", Sent(() => Ui.Answering(() => Ui.Click(graphics, "CmdDown"), "car.pcx")));
        // Printing a PCX drops the ESC wrapping and ends with <p>.
        Assert.Equal("<pcx><G144>" + pcx + "<p>", Sent(() => Ui.Answering(() => Ui.Click(graphics, "CmdPrint"), "car.pcx")));
        Ui.Get<RadioButton>(graphics, "OptManual").Checked = true;
        Ui.Get<TextBox>(graphics, "ID_Num").Text = "7";
        // With Manual chosen, the typed ID 7 goes before the download as <ID7>.
        Assert.StartsWith("<ID7>\x1b<pcx><G144>", Sent(() => Ui.Answering(() => Ui.Click(graphics, "CmdDown"), "car.pcx")));
        // Typing 4a raises a message box, which Answering dismisses and returns; the field then
        // falls back to 4.
        var boxes = Ui.Answering(() => Ui.Get<TextBox>(graphics, "ID_Num").Text = "4a");
        // Contains: the Ethernet reader's own receive race can add its message box here.
        Assert.Contains("Invalid digit entered a.  Each character must be 0 to 9. Valid Range 1 to 99.", boxes);
        Assert.Equal("4", Ui.Get<TextBox>(graphics, "ID_Num").Text);
        // Clear Download in the graphics dialog sends the same ESC c as the main window's button.
        Assert.Equal("\x1b" + "c", Sent(() => Ui.Click(graphics, "CmdClearDown")));
        graphics.Close();
    }

    [Fact]
    public void P1_text_ascii_and_graphics()
    {
        Connect(new p1::customer_interfaces.FrmQuavelor());
        Send_text();
        Send_ascii<p1::customer_interfaces.FrmNum>();
        Graphics<p1::customer_interfaces.FrmGraphics>();
    }

    [Fact]
    public void P2_text_ascii_and_graphics()
    {
        Connect(new p2::customer_interfaces.FrmQuavelor());
        Send_text();
        // Long_text runs only for P2 and P3.
        Long_text();
        Send_ascii<p2::customer_interfaces.FrmNum>();
        Graphics<p2::customer_interfaces.FrmGraphics>();
    }

    [Fact]
    public void P3_text_ascii_and_graphics()
    {
        Connect(new p3::customer_interfaces.FrmQuavelor());
        Send_text();
        Long_text();
        Send_ascii<p3::customer_interfaces.FrmNum>();
        Graphics<p3::customer_interfaces.FrmGraphics>();
    }

    [Fact]
    public void P1_fgl_and_pcl_test_tickets()
    {
        Connect(new p1::customer_interfaces.FrmQuavelor());
        Ui.Click(form, "CmdFGLTT");
        var tickets = Ui.Dialog<p1::customer_interfaces.FrmTestTickets>();
        // The count of 2 applies to every ticket kind printed in the loop.
        Ui.Get<TextBox>(tickets, "TxtCount").Text = "2";
        // Every entry of LstTicket is tried in turn.
        foreach (string kind in Ui.Items(tickets, "LstTicket"))
        {
            Ui.Choose(tickets, "LstTicket", kind);
            string sent = Sent(() => Ui.Click(tickets, "CmdPrint"));
            // Splitting on <n> and subtracting one counts its occurrences: two tickets give three
            // pieces and a count of 2.
            Assert.Equal(2, sent.Split(new[] { "<n>" }, StringSplitOptions.None).Length - 1);
            // Each ticket carries its own number only.
            if (kind.StartsWith("Standard"))
                Assert.Equal(2, sent.Split(new[] { "<RC100,40>" }, StringSplitOptions.None).Length - 1);
        }
        tickets.Close();
        Ui.Click(form, "CmdPCLTT");
        tickets = Ui.Dialog<p1::customer_interfaces.FrmTestTickets>();
        // The PCL dialog offers only one kind, and printing it sends config_hp.txt unchanged.
        Assert.Equal(new[] { "Configuration Test" }, Ui.Items(tickets, "LstTicket"));
        Assert.Equal(File.ReadAllText("config_hp.txt"), Sent(() => Ui.Click(tickets, "CmdPrint")));
        tickets.Close();
    }

    [Fact]
    public void P2_and_P3_pcl_test_page_and_logo_test()
    {
        Connect(new p2::customer_interfaces.FrmQuavelor());
        // P2's PCL button sends the file pcl_id with no dialog; P3's sends pcl_id.prn.
        Assert.Equal(File.ReadAllText("pcl_id"), Sent(() => Ui.Click(form, "CmdPCLTT")));
        Assert.Contains("<LD11>", Sent(() => Ui.Click(form, "Cmd_Logo_Test")));
        Dispose();
        Connect(new p3::customer_interfaces.FrmQuavelor());
        Assert.Equal(File.ReadAllText("pcl_id.prn"), Sent(() => Ui.Click(form, "CmdPCLTT")));
        // An empty ticket count is reported in the log as 0 tickets.
        Ui.Get<TextBox>(form, "number_of_tickets").Text = "";
        Ui.Click(form, "CmdFGLTT");
        Assert.Contains("0 Standard FGL Test tickets are now being sent to the printer.", Ui.Messages(form));
        string logos = Sent(() => Ui.Click(form, "Cmd_Logo_Test"));
        // P3's logo test sends a PCX download with ID 2 as well as the <LD11> command.
        Assert.Contains("<ID2>\x1b<pcx>", logos);
        Assert.Contains("<LD11>", logos);
    }

    [Fact]
    public void P2_sound_on_and_off()
    {
        Connect(new p2::customer_interfaces.FrmQuavelor());
        // speaking is static, so it is read from the class; it starts true and follows the OptOff
        // and OptOn buttons.
        Assert.True(p2::customer_interfaces.FrmQuavelor.speaking);
        Ui.Get<RadioButton>(form, "OptOff").Checked = true;
        Assert.False(p2::customer_interfaces.FrmQuavelor.speaking);
        Ui.Get<RadioButton>(form, "OptOn").Checked = true;
        Assert.True(p2::customer_interfaces.FrmQuavelor.speaking);
    }

    /// <summary>
    /// A FrmNum of P1 opened by button, with its fields filled and OK pressed; returns what was
    /// sent.
    /// </summary>
    string Number(string button, params string[] fields)
    {
        return Sent(() =>
        {
            Ui.Click(form, button);
            var number = Ui.Dialog<p1::customer_interfaces.FrmNum>();
            // Fields fill TxtNum1, TxtNum2 and so on in order; i = 0 fills TxtNum1.
            for (int i = 0; i < fields.Length; i++)
                Ui.Get<TextBox>(number, "TxtNum" + (i + 1)).Text = fields[i];
            Ui.Click(number, "CmdOk");
            // Closing inside the action means no dialog is left open when the next Number call
            // starts.
            number.Close();
        });
    }

    [Fact]
    public void P1_update_firmware_and_font()
    {
        Connect(new p1::customer_interfaces.FrmQuavelor());
        // Both updates share this header of <EF> followed by 85 NUL characters.
        string header = "<EF>" + new string('\0', 85);
        // 266 equals 65+66+67+68, the byte values of ABCD, and the same trailer is expected for
        // font.fnt because it holds the same bytes.
        Assert.Equal(header + "<uc4>ABCD<ck266>", Sent(() => Ui.Answering(() => Ui.Click(form, "CmdFirm"), "code.bin")));
        Assert.Equal(header + "<uf4>ABCD<ck266>", Sent(() => Ui.Answering(() => Ui.Click(form, "CmdFont"), "font.fnt")));
    }

    [Fact]
    public void P1_licence_and_serial_number_commands()
    {
        Connect(new p1::customer_interfaces.FrmQuavelor());
        Assert.Equal("<XF123,LIC-1>\n", Number("CmdExpFlash", "123", "LIC-1"));
        Assert.Equal("<U40123,LIC-2>\n", Number("Cmd40", "123", "LIC-2"));
        Assert.Equal("<D20123,LIC-3>\n", Number("Cmd20", "123", "LIC-3"));
        // Establish defaults repeats the one serial number, giving <SN123,123>.
        Assert.Equal("<SN123,123>\n", Number("CmdEstDef", "123"));
        // 1000000 is one past the 999999 limit named in the message, so nothing is sent.
        Assert.Equal("", Number("CmdEstDef", "1000000"));
        Assert.Contains("Invalid serial number so 'Establish new Factory Defaults' Aborted.  Serial Number must be >= 0 and <= 999999", Ui.Messages(form));
        // A wrong password sends nothing and logs the denial.
        Assert.Equal("", Number("CmdChangeSN", "123", "456", "wrong"));
        Assert.Contains("Invalid Password, Distributor Privileges denied.", Ui.Messages(form));
        // A serial number containing a letter also sends nothing.
        Assert.Equal("", Number("CmdChangeSN", "123", "4x6", "wrong"));
        // 300 in the ASCII value dialog sends nothing.
        Assert.Equal("", Number("CmdValue", "300"));
        // An empty serial number sends nothing and logs the abort message.
        Assert.Equal("", Number("CmdExpFlash", ""));
        Assert.Contains("No serial number entered, aborting current function.", Ui.Messages(form));
    }
}
