using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using OPOS;
using ValvoVel;
using ValvoVel.Forms;

/// <summary>
/// ValvoVel as the user has it: the main window shown, the registered printer brought up on its
/// device, a form chosen in the tree and its buttons pressed.
/// </summary>
public sealed class Screen : IDisposable
{
    public readonly MainForm Main;
    public readonly CO Co;

    public Screen()
    {
        TestRegistry.Use();
        Main = new MainForm();
        Main.Show();
        Co = Field<CO>(Main, "mCO");
    }

    public void Dispose() { Main.Dispose(); }

    /// <summary>Opens, claims and enables the printer; the call after it shows the forms the device enabled.</summary>
    public void Enable()
    {
        Enable(Co);
        Co.CheckHealth(1);
        Application.DoEvents();
    }

    public static void Enable(CO co)
    {
        TestRegistry.Use();
        co.Open(TestRegistry.Device);
        co.ClaimDevice(1000);
        co.SetDeviceEnabled(true);
    }

    /// <summary>Chooses the form's node in the tree, as a click does, and unfolds its groups.</summary>
    public BaseForm Choose(Type type)
    {
        TreeView tree = Field<TreeView>(Main, "tree");
        TreeNode node = tree.Nodes.Cast<TreeNode>().SelectMany(n => new[] { n }.Concat(n.Nodes.Cast<TreeNode>())).First(n => n.Tag != null && n.Tag.GetType() == type);
        typeof(TreeView).GetMethod("OnNodeMouseClick", BindingFlags.NonPublic | BindingFlags.Instance)
            .Invoke(tree, new object[] { new TreeNodeMouseClickEventArgs(node, MouseButtons.Left, 1, 0, 0) });
        foreach (Indigo.CollapsibleGroupBox g in Groups((Control)node.Tag))
            g.IsCollapsed = false;
        Application.DoEvents();
        return (BaseForm)node.Tag;
    }

    public T Choose<T>() where T : BaseForm { return (T)Choose(typeof(T)); }

    static IEnumerable<Indigo.CollapsibleGroupBox> Groups(Control parent)
    {
        return parent.Controls.Cast<Control>().SelectMany(c => c is Indigo.CollapsibleGroupBox ? new[] { (Indigo.CollapsibleGroupBox)c } : Groups(c));
    }

    public static C Find<C>(Control f, string name) where C : Control
    {
        return (C)f.Controls.Find(name, true)[0];
    }

    /// <summary>Presses the button, which the form must show enabled; returns the caption of a message
    /// box it shows, closed at once.</summary>
    public static string Press(Control f, string button)
    {
        Button b = Find<Button>(f, button);
        Xunit.Assert.True(b.Enabled && b.Visible, button);
        return Modal(() => { b.PerformClick(); Application.DoEvents(); });
    }

    /// <summary>Runs the action; a dialog it shows is answered (by default closed) and its caption returned.</summary>
    public static string Modal(Action action, Action<Form> answer = null)
    {
        string caption = null;
        using (Timer t = new Timer { Interval = 50 })
        {
            t.Tick += delegate
            {
                Form box = Application.OpenForms.Cast<Form>().FirstOrDefault(o => o.Modal);
                if (box == null) return;
                caption = box.Text;
                if (answer != null) answer(box); else box.Close();
            };
            t.Start();
            action();
        }
        return caption;
    }

    /// <summary>A text of the program's string table (ValvoVel.Forms.Strings).</summary>
    public static object Strings(string name)
    {
        return typeof(CO).Assembly.GetType("ValvoVel.Forms.Strings").GetProperty(name, BindingFlags.NonPublic | BindingFlags.Static).GetValue(null);
    }

    public static T Field<T>(object o, string name)
    {
        return (T)o.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(o);
    }
}
