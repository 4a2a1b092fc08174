using System;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using ValvoVel;
using ValvoVel.Forms;
using Xunit;

public class ValvoVelStartTests
{
    static object Field(object o, string name)
    {
        return o.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(o);
    }

    // The console compiles against Application.ExecutablePath, which is the test host here: the
    // script is run against the program's own file instead.
    static void Run(OPOS.CO co, string command)
    {
        ScriptEngine.CompileAndRun("public class S : ScriptBase { public S(OPOS.CO co) : base(co) {} protected override void OnRun() { "
            + command + "; } }", typeof(MainForm).Assembly.Location, co, false);
    }

    [Fact]
    public void ConsoleRunsACommandOnTheDeviceAndReportsATypo()
    {
        TestRegistry.Use();
        MainForm main = new MainForm();
        OPOS.CO co = (OPOS.CO)Field(main, "mCO");
        LogForm log = (LogForm)Field(main, "logForm");
        RichTextBox text = (RichTextBox)Field(log, "richTextBox1");
        Run(co, "co.Open(\"" + TestRegistry.Device + "\"); co.ClaimDevice(1000)");
        Assert.True(co.Claimed);
        Assert.Contains("ClaimDevice( 1000 );", text.Text);
        Assert.Throws<ArgumentException>(() => Run(co, "co.ClaimDevise(1000)"));

        TextBox box = (TextBox)Field(log, "textBox1");
        box.Text = "co.ClaimDevise(1000)";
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
        ListView list = (ListView)Field(status, "listView1");
        IntPtr handle = status.Handle;
        Thread t = new Thread(delegate () { co.Open(TestRegistry.Device); co.ClaimDevice(1000); });
        t.Start();
        t.Join();
        Assert.Equal("", list.Items[2].SubItems[1].Text);
        Application.DoEvents();
        Assert.Equal(((OPOS.PRINTER_STATE)co.PrinterState).ToString(), list.Items[2].SubItems[1].Text);
        co.Close();
    }
}
