/*
 * Checks that each aliased FrmQuavelor opens and lists the expected choices in LstInterface. There
 * is no fixture, so each test builds its own form and disposes it.
 */
extern alias p1;
extern alias p2;
extern alias p3;
using Xunit;

public class StartTests
{
    [Fact]
    public void P1_opens_its_window_with_every_interface()
    {
        using (var form = new p1::customer_interfaces.FrmQuavelor())
        {
            form.Show();
            // Only P1 is checked against its full title and its startup message; P2 and P3 are
            // checked by title prefix.
            Assert.Equal("Quavelor Systems Customer - Printer Interface Program V13.0", form.Text);
            // Assert.Equal compares the lists item by item, so a reordered list also fails.
            Assert.Equal(new[] { "USB - HID Mode", "ETHERNET", "LPT1", "LPT2", "LPT3", "LPT4", "COM1", "COM2", "COM3", "COM4" }, Ui.Items(form, "LstInterface"));
            Assert.Contains("THE INTERFACE DROP MENU NEAR THE TOP OF THIS FORM.", Ui.Messages(form));
        }
    }

    [Fact]
    public void P2_opens_its_window_with_every_interface()
    {
        using (var form = new p2::customer_interfaces.FrmQuavelor())
        {
            form.Show();
            Assert.StartsWith("Quavelor Systems Customer C# Sample Interface Code", form.Text);
            Assert.Equal(new[] { "USB - HID Mode", "ETHERNET", "LPT1", "LPT2", "LPT3", "LPT4", "COM1", "COM2", "COM3", "COM4" }, Ui.Items(form, "LstInterface"));
        }
    }

    [Fact]
    public void P3_opens_its_window_with_driver_and_interface()
    {
        using (var form = new p3::customer_interfaces.FrmQuavelor())
        {
            form.Show();
            Assert.StartsWith("Quavelor Systems C# Sample Code Printer Monitor", form.Text);
            // P3 offers two modes instead of ports, which is why SerialTests chooses its port
            // another way.
            Assert.Equal(new[] { "Printer Driver", "Printer Interface" }, Ui.Items(form, "LstInterface"));
        }
    }
}
