/*
 * Checks the serial path of FrmQuavelor under each of the three extern aliases. Each test shows
 * the form, selects a port, then hands it to Serial_job, which asserts the settings text boxes and
 * compares what printer.Sent reports for COM1 while CmdFGLFF is clicked. xUnit creates one
 * PrinterStandIn for the whole class and passes it to every test, so all three tests share it.
 */
extern alias p1;
extern alias p2;
extern alias p3;
using System.Windows.Forms;
using Xunit;

public class SerialTests : IClassFixture<PrinterStandIn>
{
    /// <summary>
    /// Shared by all tests in this class, because IClassFixture makes xUnit build it once and
    /// inject it into each test.
    /// </summary>
    readonly PrinterStandIn printer;

    public SerialTests(PrinterStandIn printer)
    {
        this.printer = printer;
    }

    /// <summary>
    /// The baud search has found the printer's 9600, None, 8 on COM1, and a form feed goes out.
    /// </summary>
    void Serial_job(Form form)
    {
        Assert.Equal("9600", Ui.Get<TextBox>(form, "TxtBaud").Text);
        Assert.Equal("None", Ui.Get<TextBox>(form, "TxtParity").Text);
        Assert.Equal("8", Ui.Get<TextBox>(form, "TxtBits").Text);
        Assert.Equal("<p>", printer.Sent("COM1", () => Ui.Click(form, "CmdFGLFF")));
    }

    [Fact]
    public void P1_com1()
    {
        using (var form = new p1::customer_interfaces.FrmQuavelor())
        {
            form.Show();
            Ui.Choose(form, "LstInterface", "COM1");
            Serial_job(form);
            Ui.Click(form, "CmdRead");
            Assert.Contains("Ticket ACK", Ui.Messages(form));
            // The next baud search closes the port that the last one left open.
            var first = p1::Serial_Port.PortAccess.Quavelor_Serial;
            Ui.Choose(form, "LstInterface", "COM2");
            Assert.False(first.IsOpen);
        }
    }

    [Fact]
    public void P2_com1()
    {
        using (var form = new p2::customer_interfaces.FrmQuavelor())
        {
            form.Show();
            Ui.Choose(form, "LstInterface", "COM1");
            Serial_job(form);
        }
    }

    [Fact]
    public void P3_com1()
    {
        using (var form = new p3::customer_interfaces.FrmQuavelor())
        {
            form.Show();
            // P3's LstInterface lists no COM entries (StartTests shows only Printer Driver and
            // Printer Interface), so its port is chosen through Choose_p3_port instead.
            Ui.Choose_p3_port(form, "option7");
            Serial_job(form);
        }
    }
}
