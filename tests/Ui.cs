extern alias p3;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// Reaches a form's controls by their designer field names, as a user reaches them by sight.
/// </summary>
static class Ui
{
    public static T Get<T>(Form form, string name) where T : Control
    {
        return (T)form.GetType().GetField(name, BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
    }

    public static void Click(Form form, string name)
    {
        Get<Button>(form, name).PerformClick();
        Application.DoEvents();
    }

    /// <summary>
    /// Every line in the form's Messages list.
    /// </summary>
    public static string[] Messages(Form form)
    {
        Application.DoEvents();
        return Get<ListBox>(form, "lstResult").Items.Cast<object>().Select(o => o.ToString()).ToArray();
    }

    public static string[] Items(Form form, string name)
    {
        return Get<ComboBox>(form, name).Items.Cast<object>().Select(o => o.ToString()).ToArray();
    }

    public static void Choose(Form form, string name, string item)
    {
        Get<ComboBox>(form, name).SelectedItem = item;
        Application.DoEvents();
    }

    /// <summary>
    /// Waits up to 3 s, with the message loop running, for a line in Messages.
    /// </summary>
    public static void WaitFor(Form form, string line)
    {
        for (int tries = 0; tries < 30 && !Messages(form).Contains(line); tries++)
            System.Threading.Thread.Sleep(100);
        Assert.Contains(line, Messages(form));
    }

    /// <summary>
    /// The open dialog of type T, the last one opened.
    /// </summary>
    public static T Dialog<T>() where T : Form
    {
        Application.DoEvents();
        return Application.OpenForms.OfType<T>().Last();
    }

    /// <summary>
    /// Runs action and answers the dialogs that it shows: each message box is closed and its text
    /// returned, each file dialog opens the next of files (or is cancelled when none is left), and
    /// a print dialog takes the printer it offers.
    /// </summary>
    public static List<string> Answering(Action action, params string[] files)
    {
        var texts = new List<string>();
        var next = new Queue<string>(files);
        var seen = new Dictionary<FileDialog, int>();
        var answered = new HashSet<Form>();
        var timer = new Timer { Interval = 100 };
        timer.Tick += (sender, e) =>
        {
            foreach (Form box in Application.OpenForms.Cast<Form>().ToList())
            {
                if (box.GetType().Name == "MessageBoxForm")
                {
                    texts.Add((string)Field(box, "msgbox_text"));
                    box.Close();
                }
                if (box.GetType().Name == "DialogForm" && Field(box, "owner") is PrintDialog && answered.Add(box))
                    box.BeginInvoke(new Action(() => ((Button)box.AcceptButton).PerformClick()));
                var dialog = box.GetType().Name == "DialogForm" ? Field(box, "owner") as FileDialog : null;
                // A file dialog is answered once, when it has settled for half a second: Mono's
                // dialog can hang when answered while it still lists its folder.
                if (dialog == null || (seen[dialog] = seen.TryGetValue(dialog, out int ticks) ? ticks + 1 : 1) != 5)
                    continue;
                // Answered after this tick, so that a message box it raises is answered too.
                string file = next.Count > 0 ? System.IO.Path.GetFullPath(next.Dequeue()) : null;
                if (file != null)
                    ((ComboBox)Field(dialog, "fileNameComboBox")).Text = file;
                box.BeginInvoke(new Action(() => Invoke(dialog, file != null ? "OnClickOpenSaveButton" : "OnClickCancelButton")));
            }
        };
        timer.Start();
        action();
        for (int tries = 0; tries < 3; tries++)
        {
            Application.DoEvents();
            System.Threading.Thread.Sleep(100);
        }
        timer.Dispose();
        return texts;
    }

    static object Field(object owner, string name)
    {
        for (Type type = owner.GetType(); ; type = type.BaseType)
        {
            FieldInfo field = type.GetField(name, BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly);
            if (field != null)
                return field.GetValue(owner);
        }
    }

    static void Invoke(object owner, string method)
    {
        typeof(FileDialog).GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(owner, new object[] { null, EventArgs.Empty });
    }

    /// <summary>
    /// P3's "Printer Interface": the port list of FrmChoice, where each option is a port.
    /// </summary>
    public static void Choose_p3_port(Form form, string option)
    {
        Choose(form, "LstInterface", "Printer Interface");
        var choice = Dialog<p3::customer_interfaces.FrmChoice>();
        Get<RadioButton>(choice, option).Checked = true;
        Click(choice, "CmdOk2");
    }
}
