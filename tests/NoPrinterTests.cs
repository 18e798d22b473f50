/*
 * Covers failures and features that need no PrinterStandIn: with no class fixture, nothing listens
 * on the IP, COM or driver ports unless a test opens a listener itself. Each test builds its own
 * FrmQuavelor, drives one path and checks message boxes through Answering and the log through
 * Messages.
 */
extern alias p1;
extern alias p3;
using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Windows.Forms;
using Xunit;

/// <summary>
/// With no printer stand-in running, the ports have nothing behind them, or the test is the
/// printer itself.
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
            // Assert.Single requires the failed connect to raise exactly one message box.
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

    [Fact]
    public void Out_of_tickets_with_sound_on_plays_its_file()
    {
        // The test itself listens on loopback port 9100 before connecting, so this listener
        // accepts the form's connection and plays the printer.
        var listener = new TcpListener(IPAddress.Loopback, 9100);
        listener.Start();
        using (var form = new p3::customer_interfaces.FrmQuavelor())
        {
            form.Show();
            Ui.Choose_p3_port(form, "option2");
            Ui.Get<RadioButton>(form, "OptOn").Checked = true;
            Ui.Get<TextBox>(form, "IP_Address").Text = "127.0.0.1";
            Ui.Click(form, "CmdConnect");
            // AcceptTcpClient blocks until the form's connection arrives.
            using (var printer = listener.AcceptTcpClient())
            {
                // Each byte written is expected to produce the log message awaited after it: 0x10
                // gives Out of Tickets while sound is on, and 0x11 gives X-On.
                printer.GetStream().WriteByte(0x10);
                Ui.WaitFor(form, "Out of Tickets");
                printer.GetStream().WriteByte(0x11);
                Ui.WaitFor(form, "X-On");
            }
            Ui.Click(form, "CmdConnect");
        }
        listener.Stop();
    }

    [Fact]
    public void P1_help_opens_its_files_in_the_help_viewer()
    {
        // The script appends its arguments as one line to viewer.log; the old log is deleted so
        // that only this run's lines count.
        File.WriteAllText("viewer", "#!/bin/sh\necho \"$@\" >> viewer.log\n");
        File.Delete("viewer.log");
        System.Diagnostics.Process.Start("chmod", "+x viewer").WaitForExit();
        // Pointing MONO_HELP_VIEWER at the script means each help request runs it and gets logged.
        Environment.SetEnvironmentVariable("MONO_HELP_VIEWER", Path.GetFullPath("viewer"));
        using (var form = new p1::customer_interfaces.FrmQuavelor())
        {
            form.Show();
            form.Activate();
            Ui.Click(form, "CmdHelp");
            foreach (string button in new[] { "CmdGraph", "CmdWifi" })
            {
                // A right-click on the button: its menu opens with the button as its source.
                var menu = Ui.Get<Button>(form, button).ContextMenuStrip;
                typeof(ContextMenuStrip).GetField("source_control", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).SetValue(menu, Ui.Get<Button>(form, button));
                menu.Items[0].PerformClick();
            }
            // Polls up to 30 times at 100 ms, about three seconds in all, until the log holds the
            // three expected lines.
            for (int tries = 0; tries < 30 && (!File.Exists("viewer.log") || File.ReadAllLines("viewer.log").Length < 3); tries++)
                System.Threading.Thread.Sleep(100);
        }
        // Cleared so that later tests run with no viewer set.
        Environment.SetEnvironmentVariable("MONO_HELP_VIEWER", null);
        // The viewers run side by side, so their lines come in any order.
        Assert.Equal(new[] { "file:graphics.jpg", "file:help.chm", "file:wep.jpg" }, File.ReadAllLines("viewer.log").OrderBy(line => line));
        // The help files must also be present in the working directory.
        Assert.True(File.Exists("help.chm") && File.Exists("graphics.jpg") && File.Exists("wep.jpg"));
    }

    [Fact]
    public void P3_reports_an_offline_driver()
    {
        using (var form = new p3::customer_interfaces.FrmQuavelor())
        {
            form.Show();
            Ui.Answering(() => Ui.Choose(form, "LstInterface", "Printer Driver"));
            // With no fixture behind the driver, choosing it logs the offline failure.
            Assert.Contains("Communication Failure - The printer associated with driver Quavelor appears to be offline.", Ui.Messages(form));
        }
    }
}
