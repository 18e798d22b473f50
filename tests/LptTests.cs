extern alias p1;
extern alias p2;
extern alias p3;
using System.Windows.Forms;
using Xunit;

/// <summary>
/// The parallel ports, through the Windows stand-in to the printer stand-in.
/// </summary>
public class LptTests : IClassFixture<PrinterStandIn>
{
    readonly PrinterStandIn printer;

    public LptTests(PrinterStandIn printer)
    {
        this.printer = printer;
    }

    /// <summary>
    /// A form feed reaches LPT1 and Read Status shows its Ticket ACK; a PCL form feed reaches
    /// LPT3.
    /// </summary>
    void Lpt_job(Form form, System.Action<string> choose)
    {
        choose("LPT1");
        Assert.Equal("<p>", printer.Sent("LPT1", () => Ui.Click(form, "CmdFGLFF")));
        Ui.Click(form, "CmdRead");
        Assert.Contains("Ticket ACK", Ui.Messages(form));
        choose("LPT3");
        Assert.Equal("\f", printer.Sent("LPT3", () => Ui.Click(form, "CmdPCLFF")));
    }

    /// <summary>
    /// With Wait For Status on Yes, a form feed waits for the printer's answer and shows it.
    /// </summary>
    void Wait_for_status(Form form)
    {
        Ui.Get<RadioButton>(form, "OptYes").Checked = true;
        Ui.Click(form, "CmdFGLFF");
        Assert.Equal("Ticket ACK", Ui.Messages(form)[Ui.Messages(form).Length - 1]);
        Ui.Get<RadioButton>(form, "OptNo").Checked = true;
    }

    [Fact]
    public void P1_lpt()
    {
        using (var form = new p1::customer_interfaces.FrmQuavelor())
        {
            form.Show();
            Lpt_job(form, port => Ui.Choose(form, "LstInterface", port));
        }
    }

    [Fact]
    public void P2_lpt_and_wait_for_status()
    {
        using (var form = new p2::customer_interfaces.FrmQuavelor())
        {
            form.Show();
            Lpt_job(form, port => Ui.Choose(form, "LstInterface", port));
            Wait_for_status(form);
            // The Logo test downloads under the printer's IDs, not the 42 left in Graphics.
            Ui.Click(form, "CmdGraph");
            var graphics = Ui.Dialog<p2::customer_interfaces.FrmGraphics>();
            Ui.Get<RadioButton>(graphics, "OptManual").Checked = true;
            Ui.Get<TextBox>(graphics, "ID_Num").Text = "42";
            Ui.Answering(() => Ui.Click(graphics, "CmdDown"));
            graphics.Close();
            string logos = printer.Sent("LPT3", () => Ui.Click(form, "Cmd_Logo_Test"));
            Assert.Contains("<ID10>\x1b<bmp>", logos);
            Assert.DoesNotContain("<ID42>", logos);
            Ui.Choose(form, "LstInterface", "ETHERNET");
            Assert.False(Ui.Get<Button>(form, "CmdRead").Enabled);
        }
    }

    [Fact]
    public void P3_lpt_and_wait_for_status()
    {
        using (var form = new p3::customer_interfaces.FrmQuavelor())
        {
            form.Show();
            Lpt_job(form, port =>
            {
                Ui.Get<ComboBox>(form, "LstInterface").SelectedIndex = -1;
                Ui.Choose_p3_port(form, port == "LPT1" ? "option3" : "option5");
            });
            Wait_for_status(form);
        }
    }
}
