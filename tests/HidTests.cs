extern alias p1;
extern alias p2;
extern alias p3;
using System.Windows.Forms;
using Xunit;

/// <summary>
/// The HID printer of the Windows stand-in (FGL46, serial number 1234), whose reports reach the
/// printer stand-in.
/// </summary>
public class HidTests : IClassFixture<PrinterStandIn>
{
    readonly PrinterStandIn printer;

    public HidTests(PrinterStandIn printer)
    {
        this.printer = printer;
        // As at P1's start, whatever an earlier window in this process left.
        p1::customer_interfaces.FrmQuavelor.checking_for_data = true;
    }

    /// <summary>
    /// The scan has listed and selected the printer; a form feed reaches it, and the reader
    /// thread shows its Ticket ACK.
    /// </summary>
    void Hid_job(Form form)
    {
        Assert.Contains(" Model FGL46 with Serial Number 1234", Ui.Messages(form));
        Assert.Contains("HID Printer with serial number 1234 is currently selected.", Ui.Messages(form));
        Assert.Equal("<p>", printer.Sent("HID", () => Ui.Click(form, "CmdFGLFF")));
        Ui.WaitFor(form, "Ticket ACK");
    }

    /// <summary>
    /// Pick by serial number: the printer's own, then one that no printer has.
    /// </summary>
    void Pick<T>(Form form) where T : Form
    {
        foreach (string serial in new[] { "1234", "999" })
        {
            Ui.Click(form, "CmdPick");
            var number = Ui.Dialog<T>();
            Ui.Get<TextBox>(number, "TxtNum1").Text = serial;
            Ui.Click(number, "CmdOk");
        }
        Assert.Contains("HID Printer with serial number 1234 is currently selected.", Ui.Messages(form));
        Assert.Contains("HID Printer with serial number 999 was not found.", Ui.Messages(form));
    }

    [Fact]
    public void P1_usb_hid()
    {
        using (var form = new p1::customer_interfaces.FrmQuavelor())
        {
            form.Show();
            Ui.Choose(form, "LstInterface", "USB - HID Mode");
            Hid_job(form);
            Ui.Click(form, "CmdScan");
            Assert.Contains("1 Quavelor Systems HID printers found", Ui.Messages(form));
            Pick<p1::customer_interfaces.FrmNum>(form);
        }
    }

    [Fact]
    public void P1_read_thread_buttons_and_shutdown()
    {
        using (var form = new p1::customer_interfaces.FrmQuavelor())
        {
            form.Show();
            Ui.Choose(form, "LstInterface", "USB - HID Mode");
            Ui.Click(form, "button1");
            Assert.Equal(new[] { "True", "False" }, new[] { Ui.Messages(form)[Ui.Messages(form).Length - 2], Ui.Messages(form)[Ui.Messages(form).Length - 1] });
            Ui.Click(form, "button1");
            // Contains, not Equal: a reader thread of an earlier test that was aborted inside a
            // catch can leave its own message box open.
            Assert.Contains("Read Thread State = Running", Ui.Answering(() => Ui.Click(form, "button2")));
            Ui.Click(form, "button3");
            Assert.DoesNotContain("Read Thread State = Running", Ui.Answering(() => Ui.Click(form, "button2")));
            Ui.Click(form, "button3");
            Assert.Equal("<S1>", printer.Sent("HID", () => Ui.Click(form, "button4")));
        }
    }

    [Fact]
    public void P2_usb_hid_status_and_timeout()
    {
        using (var form = new p2::customer_interfaces.FrmQuavelor())
        {
            form.Show();
            Ui.Choose(form, "LstInterface", "USB - HID Mode");
            Hid_job(form);
            Ui.Click(form, "CmdStatus");
            Assert.Equal("Printer Ready", Ui.Messages(form)[Ui.Messages(form).Length - 1]);
            Ui.Click(form, "CmdTime");
            var number = Ui.Dialog<p2::customer_interfaces.FrmNum>();
            Ui.Get<TextBox>(number, "TxtNum2").Text = "300";
            Ui.Click(number, "CmdOk");
            Assert.Equal(300, p2::customer_interfaces.FrmQuavelor.read_timeout);
            Pick<p2::customer_interfaces.FrmNum>(form);
        }
    }

    [Fact]
    public void P3_usb_hid_status()
    {
        using (var form = new p3::customer_interfaces.FrmQuavelor())
        {
            form.Show();
            Ui.Choose_p3_port(form, "option1");
            Hid_job(form);
            Ui.Click(form, "CmdStatus");
            Assert.Equal("Printer Ready", Ui.Messages(form)[Ui.Messages(form).Length - 1]);
            // P3 offers Pick only when more than one printer is found.
            Assert.False(Ui.Get<Button>(form, "CmdPick").Enabled);
        }
    }
}
