extern alias p1;
using System.Windows.Forms;
using Xunit;

/// <summary>
/// With no printer stand-in running, the ports have nothing behind them.
/// </summary>
public class NoPrinterTests
{
    [Fact]
    public void A_connect_where_nothing_listens_fails()
    {
        using (var form = new p1::customer_interfaces.FrmQuavelor())
        {
            form.Show();
            Ui.Choose(form, "LstInterface", "ETHERNET");
            Ui.Get<TextBox>(form, "IP_Address").Text = "127.0.0.1";
            var boxes = Ui.Answering(() => Ui.Click(form, "CmdConnect"));
            Assert.StartsWith("Unable to Connect to ip address", Assert.Single(boxes));
            Assert.Contains("Timeout - IP port connection failed.", Ui.Messages(form));
            Assert.Equal("Printer Not Found", Ui.Get<TextBox>(form, "Txtready").Text);
        }
    }

    [Fact]
    public void A_com_port_with_no_printer_behind_it_fails()
    {
        using (var form = new p1::customer_interfaces.FrmQuavelor())
        {
            form.Show();
            var boxes = Ui.Answering(() => Ui.Choose(form, "LstInterface", "COM4"));
            Assert.Equal(new[] { "Unable to Open Serial Port COM4" }, boxes);
            Assert.Contains("Serial port communication failed", Ui.Messages(form));
        }
    }
}
