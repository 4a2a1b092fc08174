/*
 * Checks what CO reports through its two events: MethCallEvent hands over a record of each call,
 * Open leaves the device closed when the name is not in the test registry, and PropChangedEvent
 * lists the properties one call changes, in order.
 */
using System.Collections.Generic;
using OPOS;
using Xunit;

/// <summary>
/// OPOS.CO over the printer stand-in: what it reports of calls and property changes.
/// </summary>
public class OposCoTests
{
    /// <summary>
    /// Opens, claims and enables the printer through Screen.Enable before attaching the handler, so
    /// the list gathers only changes reported after that.
    /// </summary>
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
        // Registers TestPrinter in the per-process registry before Open looks the name up.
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
        // BeginFiscalReceipt on an enabled device reports three changes, in this order.
        Assert.Equal(new[] { item_container.ITEM_TYPE.DeviceEnabled, item_container.ITEM_TYPE.DayOpened, item_container.ITEM_TYPE.PrinterState },
            changes.ConvertAll(i => i.Get_Type()).ToArray());
        Assert.Equal(CO.FPTR_PS_FISCAL_RECEIPT, changes[2].As_PrinterState().value);
    }
}
