// Example for the bill acceptor log pane: does the host program's part. It creates a COCover over
// the bill acceptor's control object and the LogForm, shows the log as a window of its own (not
// docked), and drives the device once through, starting with a claim before open that fails.
using System;
using System.Windows.Forms;
using BillAcceptorOPOSTest.Forms;
using OPOSBillAcceptorTest;

static class Program
{
    [STAThread]
    static void Main()
    {
        COCover co = new COCover();
        LogForm log = new LogForm(co);
        log.Shown += delegate
        {
            co.ClaimDevice(1000);
            co.Open("BillAcceptor");
            co.ClaimDevice(1000);
            co.SetDeviceEnabled(true);
            co.BeginDeposit();
            co.EndDeposit((int)END_DEPOSIT.BACC_DEPOSIT_COMPLETE);
            string cashCounts;
            bool discrepancy;
            co.ReadCashCounts(out cashCounts, out discrepancy);
            co.Close();
        };
        Application.Run(log);
    }
}
