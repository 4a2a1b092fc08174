/*
 * Checks the main window's tools against the registered printer: the script console, the status
 * form fed from another thread, the tree that chooses forms, the property grid, the log menu and
 * the log's select-all. Private controls and fields are reached by reflection through
 * Screen.Field, and private handlers are invoked directly in place of a key press or a double
 * click.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using ValvoVel;
using ValvoVel.Forms;
using Xunit;

public class ValvoVelStartTests
{
    // The console compiles against Application.ExecutablePath, which is the test host here: the
    // script is run against the program's own file instead.
    static void Run(OPOS.CO co, string command)
    {
        // The command text becomes the body of OnRun followed by a semicolon, so several
        // statements can be joined with ";", as the first Run call does.
        ScriptEngine.CompileAndRun("public class S : ScriptBase { public S(OPOS.CO co) : base(co) {} protected override void OnRun() { "
            + command + "; } }", typeof(MainForm).Assembly.Location, co, false);
    }

    [Fact]
    public void ConsoleRunsACommandOnTheDeviceAndReportsATypo()
    {
        TestRegistry.Use();
        MainForm main = new MainForm();
        OPOS.CO co = Screen.Field<OPOS.CO>(main, "mCO");
        LogForm log = Screen.Field<LogForm>(main, "logForm");
        RichTextBox text = Screen.Field<RichTextBox>(log, "richTextBox1");
        Run(co, "co.Open(\"" + TestRegistry.Device + "\"); co.ClaimDevice(1000)");
        Assert.True(co.Claimed);
        // The console logs the call it ran in the log window.
        Assert.Contains("ClaimDevice( 1000 );", text.Text);
        // A misspelt member fails to compile, and Run throws ArgumentException.
        Assert.Throws<ArgumentException>(() => Run(co, "co.ClaimDevise(1000)"));

        TextBox box = Screen.Field<TextBox>(log, "textBox1");
        box.Text = "co.ClaimDevise(1000)";
        // Calls the private key handler with Return, as pressing Enter in the box would; the log
        // then ends with the console's error line, and the box is emptied.
        typeof(LogForm).GetMethod("textBox1_KeyDown", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(log, new object[] { box, new KeyEventArgs(Keys.Return) });
        Assert.EndsWith("Ошибка в командной строке\r\n", text.Text);
        Assert.Equal("", box.Text);
        co.Close();
    }

    [Fact]
    public void PropertyChangesFromAnotherThreadReachTheFormInItsThread()
    {
        TestRegistry.Use();
        OPOS.CO co = new OPOS.CO();
        StatusForm status = new StatusForm(co);
        ListView list = Screen.Field<ListView>(status, "listView1");
        // Reading Handle creates the form's window before the other thread reports any change.
        IntPtr handle = status.Handle;
        Thread t = new Thread(delegate () { co.Open(TestRegistry.Device); co.ClaimDevice(1000); });
        t.Start();
        t.Join();
        // After the thread ends, the third row is still empty: the change waits in the form's
        // message queue until DoEvents runs it.
        Assert.Equal("", list.Items[2].SubItems[1].Text);
        Application.DoEvents();
        Assert.Equal(((OPOS.PRINTER_STATE)co.PrinterState).ToString(), list.Items[2].SubItems[1].Text);
        co.Close();
    }

    [Fact]
    public void ChoosingATreeNodeShowsItsForm()
    {
        using (Screen s = new Screen())
        {
            ValvoVel.Forms.FunctionForms.ReportsForm f = s.Choose<ValvoVel.Forms.FunctionForms.ReportsForm>();
            Assert.True(f.Visible);
            // The chosen form becomes the dock panel's active document.
            Assert.Same(f, Screen.Field<WeifenLuo.WinFormsUI.Docking.DockPanel>(s.Main, "dockPanel").ActiveDocument);
        }
    }

    [Fact]
    public void PropertyGridShowsTheDeviceAndSetsIt()
    {
        using (Screen s = new Screen())
        {
            s.Enable();
            PropertyGrid grid = Screen.Field<PropertyGrid>(s.Main, "grid");
            Assert.Same(s.Co, grid.SelectedObject);
            GridItem root = grid.SelectedGridItem;
            while (root.Parent != null) root = root.Parent;
            // The grid's top level holds the categories; DeviceEnabled is looked for among their
            // items.
            GridItem enabled = root.GridItems.Cast<GridItem>().SelectMany(c => c.GridItems.Cast<GridItem>()).First(i => i.Label == "DeviceEnabled");
            Assert.Equal(true, enabled.Value);
            // A double click on a true/false value turns it over.
            enabled.GetType().GetMethod("ToggleValue", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance).Invoke(enabled, null);
            // Turning the value over in the grid disables the device itself, so CheckHealth then
            // reports OPOS_E_DISABLED.
            Assert.False(s.Co.DeviceEnabled);
            s.Co.CheckHealth(1);
            Assert.Equal((int)OPOS.ERROR_CODE.OPOS_E_DISABLED, s.Co.ResultCode);
        }
    }

    [Fact]
    public void LogMenuWritesTheLogToTheChosenFileAndClearsIt()
    {
        string path = Path.Combine(Path.GetTempPath(), "valvovel-log-" + System.Diagnostics.Process.GetCurrentProcess().Id + ".txt");
        using (Screen s = new Screen())
        {
            ToolStripMenuItem menu = (ToolStripMenuItem)s.Main.MainMenuStrip.Items[0];
            // The second item of the first menu shows a dialog, which is answered by typing the
            // path into its editable combo box and clicking Save.
            Screen.Modal(() => menu.DropDownItems[1].PerformClick(), dialog =>
            {
                dialog.Controls.OfType<ComboBox>().First(c => c.GetType() == typeof(ComboBox) && c.DropDownStyle == ComboBoxStyle.DropDown).Text = path;
                dialog.Controls.OfType<Button>().First(b => b.Text == "Save").PerformClick();
            });
            menu.DropDownItems[0].PerformClick();
            s.Co.Open("NoSuchPrinter");
            // Once the first item has been clicked, a later Open shows up in the chosen file.
            Assert.Contains("Open( \"NoSuchPrinter\" );", File.ReadAllText(path));
            menu.DropDownItems[2].PerformClick();
            // The third item empties the file.
            Assert.Equal("", File.ReadAllText(path));
        }
        // The file is deleted only after the window has been disposed.
        File.Delete(path);
    }

    [Fact]
    public void SelectAllSelectsTheWholeLog()
    {
        using (Screen s = new Screen())
        {
            RichTextBox text = Screen.Field<RichTextBox>(Screen.Field<LogForm>(s.Main, "logForm"), "richTextBox1");
            s.Co.Open("NoSuchPrinter");
            text.ContextMenuStrip.Items["selectAllToolStripMenuItem"].PerformClick();
            // Line endings are normalized on both sides before the texts are compared.
            Assert.Equal(text.Text.Replace("\r\n", "\n"), text.SelectedText.Replace("\r\n", "\n"));
        }
    }
}
