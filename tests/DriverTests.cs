/*
 * Checks P3's Printer Driver interface against the DRIVER port of the shared PrinterStandIn
 * fixture. The constructor resets printer/DRIVER.status to 0 before each test, and the monitor
 * test overwrites that file to control what the status panel shows. Choose_driver picks the
 * interface while Answering dismisses any message box it opens.
 */
extern alias p3;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

/// <summary>
/// P3's "Printer Driver": the print dialog offers the CUPS queue Quavelor (see README), whose
/// driver the Windows stand-in connects to the printer stand-in's DRIVER port.
/// </summary>
public class DriverTests : IClassFixture<PrinterStandIn>
{
    readonly PrinterStandIn printer;

    public DriverTests(PrinterStandIn printer)
    {
        this.printer = printer;
        File.WriteAllText(Path.Combine("printer", "DRIVER.status"), "0");
    }

    static void Choose_driver(Form form)
    {
        Ui.Answering(() => Ui.Choose(form, "LstInterface", "Printer Driver"));
    }

    [Fact]
    public void Driver_sends_reads_and_closes()
    {
        using (var form = new p3::customer_interfaces.FrmQuavelor())
        {
            form.Show();
            Choose_driver(form);
            Assert.Contains("Communication has been established with driver Quavelor", Ui.Messages(form));
            // The FGL test ticket sent through the driver contains Port=USB001, and the form feed
            // sends just <p> with no newline.
            Assert.Contains("Port=USB001", printer.Sent("DRIVER", () => Ui.Click(form, "CmdFGLTT")));
            Assert.Equal("<p>", printer.Sent("DRIVER", () => Ui.Click(form, "CmdFGLFF")));
            Ui.Click(form, "ReadButton");
            Assert.Contains("Ticket ACK", Ui.Messages(form));
            Ui.Get<RadioButton>(form, "AROn").Checked = true;
            printer.Sent("DRIVER", () => Ui.Click(form, "CmdS1"));
            Ui.WaitFor(form, "X-On");
            Ui.Get<RadioButton>(form, "AROff").Checked = true;
            // The selection is cleared and Ethernet is chosen through P3's option list, after
            // which Write_Printer sends nothing to the DRIVER port.
            Ui.Get<ComboBox>(form, "LstInterface").SelectedIndex = -1;
            Ui.Choose_p3_port(form, "option2");
            Assert.Equal("", printer.Sent("DRIVER", () => p3::customer_interfaces.RawPrinterHelper.Write_Printer("<p>")));
        }
    }

    [Fact]
    public void Monitor_shows_the_driver_status()
    {
        using (var form = new p3::customer_interfaces.FrmQuavelor())
        {
            form.Show();
            Choose_driver(form);
            // With 24 in the status file, the test expects Ready NO, Jam YES, Out YES and Offline
            // NO.
            File.WriteAllText(Path.Combine("printer", "DRIVER.status"), "24");
            Ui.Get<RadioButton>(form, "AROn").Checked = true;
            // Monitor Yes loops until Monitor No; the timer reads the panel from inside the loop.
            string[] shown = null;
            var timer = new Timer { Interval = 1000 };
            timer.Tick += (sender, e) =>
            {
                // Stopping the timer first makes the handler run only once.
                timer.Stop();
                shown = new[] { "Ready", "Jam", "Out", "Offline" }.Select(name => Ui.Get<TextBox>(form, name).Text).ToArray();
                Ui.Get<RadioButton>(form, "MonNo").Checked = true;
            };
            timer.Start();
            // This call returns only after the tick has checked MonNo, so shown is filled by the
            // time of the assert.
            Ui.Get<RadioButton>(form, "MonYes").Checked = true;
            Assert.Equal(new[] { "NO", "YES", "YES", "NO" }, shown);
            Ui.Get<RadioButton>(form, "AROff").Checked = true;
        }
    }
}
