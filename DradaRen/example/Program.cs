/*
 * Builds the options window by reflection over the DradaRen assembly, giving each concrete option
 * type one instance and one tree node. Selecting a node swaps the page. Edits from the grid or
 * from a control page gather the changed instances until Apply. The shown and changed lists are
 * shared by all handlers and compare instances by reference.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DradaRen;
using PropertyGridOption;

// Does the part of the driver's options host program (not here): a tree of the option pages found
// in DradaRen, grid pages shown in a PropertyGrid and control pages as they are, OnInitialized when
// a page is first shown, OnApplyChanges of the pages the user changed on Apply.
static class Program
{
    [STAThread]
    static void Main()
    {
        Form form = new Form { Text = "DradaRen", Width = 720, Height = 480 };
        TreeView tree = new TreeView { Dock = DockStyle.Left, Width = 180 };
        Panel page = new Panel { Dock = DockStyle.Fill };
        PropertyGrid grid = new PropertyGrid { Dock = DockStyle.Fill };
        Button apply = new Button { Text = "Применить", Dock = DockStyle.Bottom, Enabled = false };
        List<object> shown = new List<object>(), changed = new List<object>();
        foreach (Type type in typeof(Defaults).Assembly.GetTypes())
        {
            // Skips abstract types, the control base itself and any type that is neither an
            // OptionsBase nor a control page. The base needs its own test because it is not
            // abstract and IsAssignableFrom is true for a type and itself.
            if (type.IsAbstract || type == typeof(VelteRoOptionsControlBase) || !(typeof(OptionsBase).IsAssignableFrom(type) || typeof(VelteRoOptionsControlBase).IsAssignableFrom(type)))
                continue;
            // Passing true lets a non-public parameterless constructor be used; a type without one
            // makes this throw.
            object option = Activator.CreateInstance(type, true);
            VelteRoOptionsControlBase control = option as VelteRoOptionsControlBase;
            if (control != null)
            {
                control.Dock = DockStyle.Fill;
                control.Modified += delegate { Changed(changed, option, apply); };
            }
            // A grid page without OptionNameAttribute makes the cast give null, and reading Name
            // then throws.
            string name = control != null ? control.NodeName : ((OptionNameAttribute)Attribute.GetCustomAttribute(type, typeof(OptionNameAttribute))).Name;
            tree.Nodes.Add(new TreeNode(name) { Tag = option });
        }
        grid.PropertyValueChanged += delegate { Changed(changed, grid.SelectedObject, apply); };
        tree.AfterSelect += delegate (object sender, TreeViewEventArgs e)
        {
            object option = e.Node.Tag;
            page.Controls.Clear();
            // OnInitialized runs once per grid page, on its first selection; control pages load
            // their values themselves in OnLoad.
            if (!shown.Contains(option))
            {
                shown.Add(option);
                if (option is OptionsBase)
                    ((OptionsBase)option).OnInitialized();
            }
            grid.SelectedObject = option is OptionsBase ? option : null;
            page.Controls.Add(option is OptionsBase ? grid : (Control)option);
        };
        apply.Click += delegate
        {
            foreach (object option in changed)
                if (option is OptionsBase)
                    ((OptionsBase)option).OnApplyChanges();
                else
                    ((VelteRoOptionsControlBase)option).OnApplyChanges();
            // Clearing after the loop makes the next Apply save only the pages changed since.
            changed.Clear();
            apply.Enabled = false;
        };
        form.Controls.AddRange(new Control[] { page, tree, apply });
        Application.Run(form);
    }

    static void Changed(List<object> changed, object option, Button apply)
    {
        // Contains keeps each page once, so Apply saves a page once however many edits it had.
        if (!changed.Contains(option))
            changed.Add(option);
        apply.Enabled = true;
    }
}
