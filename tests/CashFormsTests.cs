using System;
using System.Collections.Generic;
using System.Reflection;
using System.Windows.Forms;
using OPOS;
using ValvoVel.Forms.FunctionForms;
using Xunit;

/// <summary>
/// The cash-in and cash-out screens, driven through their own handlers against the printer
/// stand-in (run under Xvfb).
/// </summary>
public class CashFormsTests
{
    const BindingFlags Own = BindingFlags.NonPublic | BindingFlags.Instance;

    static T Get<T>(Form f, string field) { return (T)f.GetType().GetField(field, Own).GetValue(f); }

    /// <summary>Clicks through the handler; returns the caption of a message box it shows (closed at once).</summary>
    static string Click(Form f, string handler)
    {
        string caption = Screen.Modal(() => f.GetType().GetMethod(handler, Own).Invoke(f, new object[] { null, EventArgs.Empty }));
        Application.DoEvents();
        return caption;
    }

    [Theory]
    [InlineData(typeof(CashInForm), "CashInTb", "CashInBtn", 1)]
    [InlineData(typeof(CashOutForm), "CashOutTb", "CashOutBtn", 2)]
    public void CashReceiptRunsFromTheScreen(Type type, string amountBox, string cashBtn, int receiptType)
    {
        CO co = new CO();
        List<item_container> log = new List<item_container>();
        co.MethCallEvent += log.Add;
        Form f = (Form)Activator.CreateInstance(type, co);
        Screen.Enable(co);
        co.OnReInit();
        Assert.Equal(4, Get<ComboBox>(f, "TotalDescCb").Items.Count);   // the stand-in's lines, once
        log.Clear();

        Click(f, "BeginReceiptBtn_Click");
        Assert.Equal(2, co.PrinterState);
        Assert.True(Get<Button>(f, cashBtn).Enabled);
        object errAmount = Screen.Strings("IDS_ERR_AMOUNT");
        Get<TextBox>(f, amountBox).Text = "";
        Assert.Equal(errAmount, Click(f, cashBtn + "_Click"));   // nothing is sent
        Get<TextBox>(f, amountBox).Text = "10";
        Click(f, cashBtn + "_Click");
        Get<TextBox>(f, amountBox).Text = "5";
        Click(f, cashBtn + "_Click");
        Assert.Equal("15", Get<TextBox>(f, "TotalTotalTb").Text);
        Click(f, "TotalBtn_Click");
        Assert.Equal(4, co.PrinterState);
        Click(f, "EndRcptBtn_Click");
        Assert.Equal(1, co.PrinterState);
        Assert.Equal(0, co.ResultCode);
        Assert.Equal(receiptType, co.FiscalReceiptType);
        Assert.Equal(new[] {
            item_container.ITEM_TYPE.BeginFiscalReceipt, item_container.ITEM_TYPE.PrintRecCash, item_container.ITEM_TYPE.PrintRecCash,
            item_container.ITEM_TYPE.PrintRecTotal, item_container.ITEM_TYPE.EndFiscalReceipt },
            log.ConvertAll(i => i.Get_Type()).FindAll(t => t != item_container.ITEM_TYPE.ResultCode).ToArray());
        Assert.Equal(15m, log.Find(i => i.Get_Type() == item_container.ITEM_TYPE.PrintRecTotal).As_PrintRecTotal().Payment);
    }
}
