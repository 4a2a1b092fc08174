using System;
using System.Collections.Generic;
using System.Reflection;
using System.Windows.Forms;
using OPOS;
using ValvoVel.Forms.FunctionForms;
using Xunit;
using T = OPOS.item_container.ITEM_TYPE;

/// <summary>
/// The sale and service sale screens, driven through their own handlers against the printer
/// stand-in (under Xvfb).
/// </summary>
public class ReceiptFormsTests
{
    const BindingFlags Own = BindingFlags.NonPublic | BindingFlags.Instance;
    List<T> calls = new List<T>();
    CO co;
    Form f;

    /// <summary>The form is made first, as MainForm does; then the stand-in is opened, claimed and enabled.</summary>
    void Device(Func<CO, Form> make)
    {
        co = new CO();
        f = make(co);
        Screen.Enable(co);
        co.OnReInit();   // a setter reports nothing: the forms read the device again
        co.MethCallEvent += delegate (item_container i) { calls.Add(i.Get_Type()); };
        Assert.True(f.Enabled);
    }

    C Get<C>(string field) { return (C)f.GetType().GetField(field, Own).GetValue(f); }

    void Set(params string[] boxText)
    {
        for (int i = 0; i < boxText.Length; i += 2) Get<Control>(boxText[i]).Text = boxText[i + 1];
    }

    void Click(string handler)
    {
        f.GetType().GetMethod(handler, Own).Invoke(f, new object[] { null, EventArgs.Empty });
        Application.DoEvents();
        Assert.Equal(0, co.ResultCode);
    }

    [Fact]
    public void SaleReceiptWithTwoItemsDiscountSubtotalTotalAndEnd()
    {
        Device(c => new SalesAndServiceBaseForm(c));
        Click("BeginReceiptBtn_Click");
        Assert.Equal(4, co.FiscalReceiptType);
        Assert.True(Get<Button>("PrintItemBtn").Enabled);
        Set("ItemDescriptionTb", "Хлеб", "ItemQuantityTb", "2", "ItemUnitPriceTb", "3", "ItemPriceTb", "6");
        Click("PrintItemBtn_Click");
        Set("ItemDescriptionTb", "Молоко", "ItemQuantityTb", "1", "ItemUnitPriceTb", "4", "ItemPriceTb", "4");
        Click("PrintItemBtn_Click");
        Get<ComboBox>("AdjTypeCb").SelectedIndex = 0;   // amount discount
        Set("AdjAmountTb", "1");
        Click("ItemAdjBtn_Click");
        Assert.Equal("9", Get<TextBox>("SubtotalAmountTb").Text);
        Get<CheckBox>("SubtotalCheckTotalCb").Checked = Get<CheckBox>("TotalCheckTotalCb").Checked = true;
        Click("SubtotalBtn_Click");
        Click("TotalBtn_Click");
        Assert.Equal(FiscalPrinterState_Constant.FPTR_PS_FISCAL_RECEIPT_ENDING, co.PrinterState);
        Assert.True(Get<Button>("EndRcptBtn").Enabled);
        Click("EndRcptBtn_Click");
        Assert.Equal(FiscalPrinterState_Constant.FPTR_PS_MONITOR, co.PrinterState);
        Assert.Equal(new[] { T.BeginFiscalReceipt, T.PrintRecItem, T.PrintRecItem, T.PrintRecItemAdjustment,
            T.PrintRecSubtotal, T.PrintRecTotal, T.EndFiscalReceipt }, calls.ToArray());
    }

    [Fact]
    public void VoidedPercentSurchargeLeavesTheTotalTheDeviceHas()
    {
        Device(c => new SalesAndServiceBaseForm(c));
        Click("BeginReceiptBtn_Click");
        Set("ItemQuantityTb", "1", "ItemUnitPriceTb", "10", "ItemPriceTb", "10");
        Click("PrintItemBtn_Click");
        Get<ComboBox>("AdjTypeCb").SelectedIndex = 3;   // percentage surcharge
        Set("AdjAmountTb", "10");
        Click("ItemAdjBtn_Click");
        Click("VoidItemAdjBtn_Click");
        Get<CheckBox>("SubtotalCheckTotalCb").Checked = true;
        Click("SubtotalBtn_Click");
    }

    [Fact]
    public void ServiceReceipt()
    {
        Device(c => new ServiceReceiptForm(c));
        Click("BeginReceiptBtn_Click");
        Assert.Equal(FISCALRECEIPTTYPES.FPTR_RT_SERVICE, co.FiscalReceiptType);
        Set("ItemDescriptionTb", "Ремонт", "ItemQuantityTb", "1", "ItemUnitPriceTb", "25", "ItemPriceTb", "25");
        Click("PrintItemBtn_Click");
        Assert.Equal("25", Get<TextBox>("TotalTotalTb").Text);
        Get<CheckBox>("TotalCheckTotalCb").Checked = true;
        Click("TotalBtn_Click");
        Click("EndRcptBtn_Click");
        Assert.Equal(FiscalPrinterState_Constant.FPTR_PS_MONITOR, co.PrinterState);
        Assert.Equal(new[] { T.BeginFiscalReceipt, T.PrintRecItem, T.PrintRecTotal, T.EndFiscalReceipt }, calls.ToArray());
    }

    [Fact]
    public void EmptyQuantityShowsTheErrorCaptionAndSendsNothing()
    {
        Device(c => new SalesAndServiceBaseForm(c));
        Set("ItemQuantityTb", "");
        string caption = Screen.Modal(() => Click("PrintItemBtn_Click"));
        Assert.Equal(Screen.Strings("IDS_ERR_QUANTITY"), caption);
        Assert.Empty(calls);
    }
}
