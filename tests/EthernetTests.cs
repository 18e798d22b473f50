/*
 * Runs the same Ethernet session in each program against the IP port of the shared PrinterStandIn
 * fixture: ping, connect, two form feeds and a disconnect. P1 and P2 pick ETHERNET from
 * LstInterface while P3 uses its own port option list, and all three then share Ethernet_job.
 */
extern alias p1;
extern alias p2;
extern alias p3;
using System.Windows.Forms;
using Xunit;

public class EthernetTests : IClassFixture<PrinterStandIn>
{
    readonly PrinterStandIn printer;

    public EthernetTests(PrinterStandIn printer)
    {
        this.printer = printer;
    }

    /// <summary>
    /// Ping, Connect, a form feed and its Ticket ACK, then Disconnect, on a window whose
    /// interface is already ETHERNET.
    /// </summary>
    void Ethernet_job(Form form)
    {
        Ui.Get<TextBox>(form, "IP_Address").Text = "127.0.0.1";
        Ui.Click(form, "CmdPing");
        Assert.Contains("Packets: Sent = 4 Received = 4 Lost = 0", Ui.Messages(form));
        Ui.Click(form, "CmdConnect");
        Assert.Contains("Success - IP port connection completed.", Ui.Messages(form));
        Assert.Equal("<p>\n", printer.Sent("IP", () => Ui.Click(form, "CmdFGLFF")));
        // The PCL form feed is sent only after the Ticket ACK for the first form feed has reached
        // the log.
        Ui.WaitFor(form, "Ticket ACK");
        Assert.Equal("\f\n", printer.Sent("IP", () => Ui.Click(form, "CmdPCLFF")));
        Ui.Click(form, "CmdConnect");
        // The second CmdConnect disconnects, and the button's caption returns to Connect.
        Assert.Equal("Connect", Ui.Get<Button>(form, "CmdConnect").Text);
    }

    [Fact]
    public void P1_ethernet()
    {
        using (var form = new p1::customer_interfaces.FrmQuavelor())
        {
            form.Show();
            Ui.Choose(form, "LstInterface", "ETHERNET");
            Ethernet_job(form);
            // Disconnect after the reader has ended (CFD Flag) starts no new reader.
            Ui.Click(form, "CmdConnect");
            Ui.Click(form, "button1");
            // The 200 ms pause lets the click on button1 take effect before the disconnect.
            System.Threading.Thread.Sleep(200);
            Ui.Click(form, "CmdConnect");
            // checking_for_data is static and must stay false after this disconnect.
            Assert.False(p1::customer_interfaces.FrmQuavelor.checking_for_data);
        }
    }

    [Fact]
    public void P2_ethernet()
    {
        using (var form = new p2::customer_interfaces.FrmQuavelor())
        {
            form.Show();
            Ui.Choose(form, "LstInterface", "ETHERNET");
            Ethernet_job(form);
        }
    }

    [Fact]
    public void P3_ethernet_chosen_in_the_port_list()
    {
        using (var form = new p3::customer_interfaces.FrmQuavelor())
        {
            form.Show();
            Ui.Choose_p3_port(form, "option2");
            Ethernet_job(form);
        }
    }
}
