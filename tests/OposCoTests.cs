using System.Collections.Generic;
using OPOS;
using Xunit;

/// <summary>
/// OPOS.CO over the printer stand-in: what it reports of calls and property changes.
/// </summary>
public class OposCoTests
{
    static CO Enabled(List<item_container> changes)
    {
        CO co = new CO();
        Screen.Enable(co);
        co.PropChangedEvent += changes.Add;
        return co;
    }

    [Fact]
    public void CallIsReportedWithItsRecord()
    {
        TestRegistry.Use();
        CO co = new CO();
        item_container call = null;
        co.MethCallEvent += delegate (item_container item) { call = item; };
        co.Open(TestRegistry.Device);
        Assert.Equal(item_container.ITEM_TYPE.Open, call.Get_Type());
        Assert.Equal(TestRegistry.Device, call.As_Open().DeviceName);
        Assert.True(co.IsOpen);
    }

    [Fact]
    public void UnregisteredNameDoesNotOpen()
    {
        TestRegistry.Use();
        CO co = new CO();
        co.Open("NoSuchPrinter");
        Assert.Equal((int)OPEN_RESULT.OPOS_OR_REGBADNAME, co.OpenResult);
        Assert.False(co.IsOpen);
    }

    [Fact]
    public void CallReportsExactlyTheChangedProperties()
    {
        List<item_container> changes = new List<item_container>();
        CO co = Enabled(changes);
        co.BeginFiscalReceipt(true);
        Assert.Equal(new[] { item_container.ITEM_TYPE.DeviceEnabled, item_container.ITEM_TYPE.DayOpened, item_container.ITEM_TYPE.PrinterState },
            changes.ConvertAll(i => i.Get_Type()).ToArray());
        Assert.Equal(CO.FPTR_PS_FISCAL_RECEIPT, changes[2].As_PrinterState().value);
    }

    [Fact]
    public void ItemOutsideReceiptFails()
    {
        List<item_container> changes = new List<item_container>();
        CO co = Enabled(changes);
        co.PrintRecItem("Bread", 10m, 0, 0, 0m, "");
        item_container result = changes.Find(i => i.Get_Type() == item_container.ITEM_TYPE.ResultCode);
        Assert.Equal((int)ERROR_CODE.OPOS_E_EXTENDED, result.As_ResultCode().value);
        Assert.Equal((int)ERROR_CODE.OPOS_EFPTR_WRONG_STATE, co.ResultCodeEx);
        Assert.Equal(CO.FPTR_PS_MONITOR, co.PrinterState);
    }

    [Fact]
    public void PartPaymentKeepsReceiptOpenUntilPaid()
    {
        CO co = Enabled(new List<item_container>());
        co.BeginFiscalReceipt(true);
        co.PrintRecItem("Bread", 0m, 2000, 1, 5m, "pc");
        co.PrintRecTotal(10m, 4m, "0");
        Assert.Equal(CO.FPTR_PS_FISCAL_RECEIPT_TOTAL, co.PrinterState);
        co.PrintRecTotal(9m, 6m, "0");
        Assert.Equal((int)ERROR_CODE.OPOS_EFPTR_BAD_ITEM_AMOUNT, co.ResultCodeEx);
        co.PrintRecTotal(10m, 6m, "0");
        co.EndFiscalReceipt(false);
        string daily;
        int opt = 0;
        co.GetData(CO.FPTR_GD_DAILY_TOTAL, ref opt, out daily);
        Assert.Equal(CO.FPTR_PS_MONITOR, co.PrinterState);
        Assert.Equal(10m, decimal.Parse(daily, System.Globalization.CultureInfo.InvariantCulture));
    }
}
