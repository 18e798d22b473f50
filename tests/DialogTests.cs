extern alias p1;
extern alias p2;
extern alias p3;
using System;
using System.IO;
using System.Windows.Forms;
using Xunit;

/// <summary>
/// The dialogs and buttons that are complete once a port sends, each over Ethernet to the
/// printer stand-in.
/// </summary>
public class DialogTests : IClassFixture<PrinterStandIn>, IDisposable
{
    readonly PrinterStandIn printer;
    Form form;

    public DialogTests(PrinterStandIn printer)
    {
        this.printer = printer;
        File.WriteAllText("font.ttf", "ABCD");
        File.WriteAllBytes("other.prn", new byte[] { 0x1B, (byte)'E', 0x0C });
    }

    void Connect(Form opened)
    {
        form = opened;
        form.Show();
        if (form is p3::customer_interfaces.FrmQuavelor)
        {
            Ui.Choose(form, "LstInterface", "Printer Interface");
            var choice = Ui.Dialog<p3::customer_interfaces.FrmChoice>();
            Ui.Get<RadioButton>(choice, "option2").Checked = true;
            Ui.Click(choice, "CmdOk2");
        }
        else
            Ui.Choose(form, "LstInterface", "ETHERNET");
        Ui.Get<TextBox>(form, "IP_Address").Text = "127.0.0.1";
        Ui.Click(form, "CmdConnect");
    }

    public void Dispose()
    {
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
        Assert.Equal("<n><sph3>\n", Sent(() =>
        {
            Ui.Click(form, "CmdSpHead");
            var head = Ui.Dialog<p1::customer_interfaces.FrmSpHead>();
            Ui.Get<TextBox>(head, "TxtType").Text = "SPC";
            Ui.Get<TextBox>(head, "TxtPath").Text = "BOTH";
            Ui.Click(head, "CmdOk");
        }));
    }

    [Fact]
    public void P1_setup_wifi_disables_wireless()
    {
        Connect(new p1::customer_interfaces.FrmQuavelor());
        Assert.Equal("<VS1><bce>\n<wnm0>\n", Sent(() =>
        {
            Ui.Click(form, "CmdWifi");
            var wifi = Ui.Dialog<p1::customer_interfaces.FrmWiFi>();
            Ui.Get<ComboBox>(wifi, "wireless_mode").SelectedIndex = 0;
            Ui.Click(wifi, "CmdOk");
        }));
    }

    [Fact]
    public void Set_path_in_each_program()
    {
        Connect(new p1::customer_interfaces.FrmQuavelor());
        Assert.Equal("<n><P3>\n", Choose<p1::customer_interfaces.FrmChoice>("CmdPath", "option3"));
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
        Assert.Equal("\x1b" + "c", Sent(() => Ui.Click(form, "CmdClrDls")));
        Assert.Equal("<ttf4>ABCD", Sent(() => Ui.Answering(() => Ui.Click(form, "CmdTTF"), "font.ttf")));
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
        Assert.Equal("<S1>\n", Sent(() => Ui.Click(form, "CmdS1")));
        Ui.WaitFor(form, "X-On");
        Assert.Equal("<S2>\n", Sent(() => Ui.Click(form, "CmdS2")));
    }
}
