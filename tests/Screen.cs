using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using OPOS;

/// <summary>
/// What the form tests do as the user does: bring up the registered printer from a form's device,
/// and click through a handler that may show a message box.
/// </summary>
public static class Screen
{
    /// <summary>Opens, claims and enables the printer registered for the tests.</summary>
    public static void Enable(CO co)
    {
        TestRegistry.Use();
        co.Open(TestRegistry.Device);
        co.ClaimDevice(1000);
        co.SetDeviceEnabled(true);
    }

    /// <summary>Runs the click; a message box it shows is closed at once and its caption returned.</summary>
    public static string Modal(Action click)
    {
        string caption = null;
        using (Timer t = new Timer { Interval = 50 })
        {
            t.Tick += delegate
            {
                Form box = Application.OpenForms.Cast<Form>().FirstOrDefault(o => o.Modal);
                if (box != null) { caption = box.Text; box.Close(); }
            };
            t.Start();
            click();
        }
        return caption;
    }

    /// <summary>A text of the program's string table (ValvoVel.Forms.Strings).</summary>
    public static object Strings(string name)
    {
        return typeof(CO).Assembly.GetType("ValvoVel.Forms.Strings").GetProperty(name, BindingFlags.NonPublic | BindingFlags.Static).GetValue(null);
    }
}
