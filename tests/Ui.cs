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
}
