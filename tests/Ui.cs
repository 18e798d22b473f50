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
    /// Runs action and closes each message box that it shows; returns their texts.
    /// </summary>
    public static List<string> Answering(Action action)
    {
        var texts = new List<string>();
        var timer = new Timer { Interval = 100 };
        timer.Tick += (sender, e) =>
        {
            foreach (Form box in Application.OpenForms.Cast<Form>().Where(f => f.GetType().Name == "MessageBoxForm").ToList())
            {
                texts.Add((string)box.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(box));
                box.Close();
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
}
