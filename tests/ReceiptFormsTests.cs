/*
 * Drives the sale and service receipt forms as a user would through Screen: each test enables the
 * printer, chooses a form, types into its boxes and presses its buttons. It then checks the
 * amounts the form shows, the printer's state and the order of the calls the form made, collected
 * from MethCallEvent. xUnit builds a new instance for each test, so each test has its own main
 * window. Dispose closes that window and sets the surcharges back to offered for whichever test
 * opens the printer next.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using ValvoVel.Forms;
using ValvoVel.Forms.FunctionForms;
using Xunit;
using T = OPOS.item_container.ITEM_TYPE;

/// <summary>
/// The sale and service sale screens as the main window shows them, against the printer stand-in
/// (under Xvfb).
/// </summary>
public class ReceiptFormsTests : IDisposable
{
    Screen s = new Screen();
    List<T> calls = new List<T>();
    Form f;

    public void Dispose() { s.Dispose(); TestRegistry.Surcharges(true); }

    void Show<F>() where F : BaseForm { Show(typeof(F)); }

    void Show(Type type)
    {
        s.Enable();
        f = s.Choose(type);
        // The handler is attached after Enable, so Open, ClaimDevice, SetDeviceEnabled and
        // CheckHealth are left out and calls holds only what the form sends.
        s.Co.MethCallEvent += delegate (OPOS.item_container i) { calls.Add(i.Get_Type()); };
    }

    C Get<C>(string name) where C : Control { return Screen.Find<C>(f, name); }

    void Set(params string[] boxText)
    {
        // Arguments come in pairs of control name and text, e.g. ("ItemQuantityTb", "1").
        for (int i = 0; i < boxText.Length; i += 2) Get<Control>(boxText[i]).Text = boxText[i + 1];
    }

    void Press(string button)
    {
        Screen.Press(f, button);
        // A press passes only if the device's last call ended with result 0, so a refused call
        // fails the test at the button that caused it.
        Assert.Equal(0, s.Co.ResultCode);
    }

    /// <summary>An adjustment of the last item (item) or of the subtotal, by its place in the form's list.</summary>
    void Adjust(string group, int type, string amount, string button)
    {
        // The adjustment type is picked by its index in the combo box, not by its text.
        Get<ComboBox>(group + "TypeCb").SelectedIndex = type;
        Set(group + "AmountTb", amount);
        Press(button);
    }

    /// <summary>The form's subtotal with "check total" ticked: the device takes only its own total.</summary>
    void Subtotal(decimal total)
    {
        // The form must already show this amount before the subtotal is sent.
        Assert.Equal(total, decimal.Parse(Get<TextBox>("SubtotalAmountTb").Text));
        Get<CheckBox>("SubtotalCheckTotalCb").Checked = true;
        Press("SubtotalBtn");
    }

    [Fact]
    public void SaleReceiptCountsPercentagesOfTheCurrentAmounts()
    {
        Show<SalesAndServiceBaseForm>();
        Press("BeginReceiptBtn");
        Assert.Equal(4, s.Co.FiscalReceiptType);
        Set("ItemDescriptionTb", "Хлеб", "ItemQuantityTb", "1", "ItemUnitPriceTb", "100", "ItemPriceTb", "100");
        Press("PrintItemBtn");
        Adjust("Adj", 2, "10", "ItemAdjBtn");   // percentage discount: 90
        Adjust("Adj", 3, "5", "ItemAdjBtn");    // percentage surcharge of the discounted line
        // 100 less 10% is 90, and 5% of 90 adds 4.50, giving 94.50.
        Subtotal(94.50m);
        Press("VoidItemAdjBtn");                // back to the discounted line
        // With the surcharge voided, the line is back to 90.00.
        Subtotal(90.00m);
        Adjust("SubtotalAdj", 2, "10", "SubtotalAdjBtn");   // of the receipt as it stands
        // 10% of 90.00 is 9.00, leaving 81.00.
        Subtotal(81.00m);
        Get<CheckBox>("TotalCheckTotalCb").Checked = true;
        Press("TotalBtn");
        Assert.Equal(OPOS.FiscalPrinterState_Constant.FPTR_PS_FISCAL_RECEIPT_ENDING, s.Co.PrinterState);
        Press("EndRcptBtn");
        Assert.Equal(OPOS.FiscalPrinterState_Constant.FPTR_PS_MONITOR, s.Co.PrinterState);
        Assert.Equal(new[] { T.BeginFiscalReceipt, T.PrintRecItem, T.PrintRecItemAdjustment, T.PrintRecItemAdjustment, T.PrintRecSubtotal,
            T.PrintRecItemAdjustmentVoid, T.PrintRecSubtotal, T.PrintRecSubtotalAdjustment, T.PrintRecSubtotal, T.PrintRecTotal, T.EndFiscalReceipt },
            calls.ToArray());
    }

    /// <summary>A printer without surcharges lists the two discounts alone: the second is the percentage.</summary>
    [Theory]
    [InlineData(typeof(SalesAndServiceBaseForm))]
    [InlineData(typeof(ServiceReceiptForm))]
    public void WithoutSurchargesTheChosenDiscountIsSent(Type type)
    {
        // Written before Show, because the printer reads these capabilities when it is opened.
        TestRegistry.Surcharges(false);
        Show(type);
        Press("BeginReceiptBtn");
        Set("ItemQuantityTb", "1", "ItemUnitPriceTb", "100", "ItemPriceTb", "100");
        Press("PrintItemBtn");
        // Without surcharges the list holds the two discounts alone, so index 1 is the percentage
        // discount: 100 less 10% gives 90.
        Adjust("Adj", 1, "10", "ItemAdjBtn");
        Adjust("SubtotalAdj", 1, "10", "SubtotalAdjBtn");
        // The subtotal discount of 10% of 90 leaves 81.00.
        Subtotal(81.00m);
    }

    [Fact]
    public void ServiceReceipt()
    {
        Show<ServiceReceiptForm>();
        Press("BeginReceiptBtn");
        Assert.Equal(OPOS.FISCALRECEIPTTYPES.FPTR_RT_SERVICE, s.Co.FiscalReceiptType);
        Set("ItemDescriptionTb", "Ремонт", "ItemQuantityTb", "1", "ItemUnitPriceTb", "25", "ItemPriceTb", "25");
        Press("PrintItemBtn");
        Adjust("Adj", 2, "10", "ItemAdjBtn");
        // 25 less 10% gives 22.5, read from the total box before the total is sent.
        Assert.Equal(22.5m, decimal.Parse(Get<TextBox>("TotalTotalTb").Text));
        Get<CheckBox>("TotalCheckTotalCb").Checked = true;
        Press("TotalBtn");
        Press("EndRcptBtn");
        Assert.Equal(OPOS.FiscalPrinterState_Constant.FPTR_PS_MONITOR, s.Co.PrinterState);
        Assert.Equal(new[] { T.BeginFiscalReceipt, T.PrintRecItem, T.PrintRecItemAdjustment, T.PrintRecTotal, T.EndFiscalReceipt },
            calls.ToArray());
    }

    [Fact]
    public void EmptyQuantityShowsTheErrorCaptionAndSendsNothing()
    {
        Show<SalesAndServiceBaseForm>();
        Press("BeginReceiptBtn");
        // Drops the BeginFiscalReceipt call so that any call from the item button would show up.
        calls.Clear();
        Set("ItemQuantityTb", "");
        // Screen.Press is used directly, not the local Press, so no result code is checked. It
        // returns the caption of the message box, which is closed at once.
        Assert.Equal(Screen.Strings("IDS_ERR_QUANTITY"), Screen.Press(f, "PrintItemBtn"));
        Assert.Empty(calls);
    }
}
