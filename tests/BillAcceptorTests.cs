/*
 * Drives a LogForm over a COCover and checks the text it writes: each call and property change on
 * its own line, a failing call's ResultCode after it, and select-all from the text box's context
 * menu.
 */
using System.Windows.Forms;
using BillAcceptorOPOSTest.Forms;
using OPOSBillAcceptorTest;
using Xunit;

public class BillAcceptorTests
{
    [Fact]
    public void CallAndPropertyChangeWriteTheirLinesAndHiddenResultsAreLeftOut()
    {
        var co = new COCover();
        var log = new LogForm(co);
        var box = (RichTextBox)log.Controls.Find("richTextBox1", true)[0];
        var show = ((ToolStrip)log.Controls.Find("toolStrip1", true)[0]).Items["ShowResultsBtn"];

        co.ClaimDevice(1000);
        Assert.Equal("ClaimDevice(1000)\nResultCode = OPOS_E_CLOSED\n", box.Text.Replace("\r\n", "\n"));

        // Clearing first leaves only the lines of the calls below for the next comparison.
        box.Clear();
        show.PerformClick();
        co.Open("BillAcceptor");
        co.ClaimDevice(1000);
        co.SetDeviceEnabled(true);
        Assert.Equal("Open(\"BillAcceptor\")\nCurrencyCode = rub\nClaimDevice(1000)\nDeviceEnabled = true\n", box.Text.Replace("\r\n", "\n"));
        box.ContextMenuStrip.Items["selectAllToolStripMenuItem"].PerformClick();
        Assert.Equal(box.Text, box.SelectedText);
    }
}
