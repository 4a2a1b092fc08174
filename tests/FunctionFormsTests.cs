using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using OPOS;
using ValvoVel.Forms;
using ValvoVel.Forms.FunctionForms;
using Xunit;

/// <summary>
/// The function forms' jobs through their own button handlers, against the printer stand-in.
/// </summary>
public class FunctionFormsTests : IDisposable
{
	CO co = new CO();
	List<item_container> log = new List<item_container>();
	Form shown;

	public void Dispose() { if (shown != null) shown.Dispose(); }

	/// <summary>
	/// Makes the form first (it builds its lists on Claimed), opens, claims and enables the device,
	/// then shows the form with its groups unfolded, as the user does.
	/// </summary>
	T Form<T>() where T : BaseForm
	{
		T f = (T)Activator.CreateInstance(typeof(T), co);
		Screen.Enable(co);
		co.MethCallEvent += log.Add;
		(shown = f).Show();
		foreach (Indigo.CollapsibleGroupBox g in f.Controls.OfType<Indigo.CollapsibleGroupBox>()) g.IsCollapsed = false;
		Application.DoEvents();
		return f;
	}

	static C Get<C>(Form f, string name) where C : Control { return (C)f.Controls.Find(name, true)[0]; }

	static void Click(Form f, string handler)
	{
		f.GetType().GetMethod(handler, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(f, new object[] { null, EventArgs.Empty });
		Application.DoEvents();
	}

	/// <summary>Clicks; the call must be logged and give ResultCode 0.</summary>
	item_container Call(Form f, string handler, item_container.ITEM_TYPE call)
	{
		log.Clear();
		Click(f, handler);
		Assert.Equal(0, co.ResultCode);
		return log.Last(i => i.Get_Type() == call);
	}

	[Fact]
	public void ReportsPrintXFiscalMemoryAndZ()
	{
		ReportsForm f = Form<ReportsForm>();
		Call(f, "XReportBtn_Click", item_container.ITEM_TYPE.PrintXReport);
		Get<NumericUpDown>(f, "FMStartNum").Value = 1;
		Get<NumericUpDown>(f, "FMEndNum").Value = 2;
		item_container.PrintReport r = Call(f, "FiscalMemoryRepBtn_Click", item_container.ITEM_TYPE.PrintReport).As_PrintReport();
		Assert.Equal(new object[] { 1, "1", "2" }, new object[] { r.ReportType, r.StartNum, r.EndNum });
		Get<ComboBox>(f, "FMRepTypeCb").SelectedIndex = 1;
		Get<DateTimePicker>(f, "FMStartDay").Value = new DateTime(2024, 3, 5, 0, 0, 0);
		r = Call(f, "FiscalMemoryRepBtn_Click", item_container.ITEM_TYPE.PrintReport).As_PrintReport();
		Assert.Equal(new object[] { 2, "050320240000" }, new object[] { r.ReportType, r.StartNum });
		Call(f, "ZReportBtn_Click", item_container.ITEM_TYPE.PrintZReport);
		Call(f, "PowerLossReportBtn_Click", item_container.ITEM_TYPE.PrintPowerLossReport);
	}

	[Fact]
	public void DataAndTotalizersReadTotalizersDataAndDate()
	{
		DataAndTotalizersForm f = Form<DataAndTotalizersForm>();
		Call(f, "GetTotalizersBtn_Click", item_container.ITEM_TYPE.GetTotalizer);
		Assert.Equal(17, log.Count(i => i.Get_Type() == item_container.ITEM_TYPE.GetTotalizer));
		Assert.Equal(17, Get<RichTextBox>(f, "richTextBox1").Lines.Count(l => l.Contains(" : ")));
		Get<ComboBox>(f, "DataItemCB").SelectedItem = OPOS.GET_DATA_DATA_ITEM.FPTR_GD_Z_REPORT;
		item_container.GetData d = Call(f, "GetDataBtn_Click", item_container.ITEM_TYPE.GetData).As_GetData();
		Assert.Equal((int)OPOS.GET_DATA_DATA_ITEM.FPTR_GD_Z_REPORT, d.DataItem);
		Assert.EndsWith(" : " + d.resData, Get<RichTextBox>(f, "richTextBox2").Text.TrimEnd());
		Get<ComboBox>(f, "DateTypeCB").SelectedItem = OPOS.DATE_TYPE.FPTR_DT_RTC;
		Call(f, "GetDateBtn_Click", item_container.ITEM_TYPE.GetDate);
		Assert.Matches(@"^Date : \d{12}", Get<RichTextBox>(f, "richTextBox2").Text);
	}

	[Fact]
	public void MiscPresetsSetDateStoreIDAndCurrency()
	{
		MiscPresetsForm f = Form<MiscPresetsForm>();
		Get<DateTimePicker>(f, "DatePcr").Value = new DateTime(2024, 3, 5, 12, 30, 0);
		Assert.Equal("050320241230", Call(f, "SetDateBtn_Click", item_container.ITEM_TYPE.SetDate).As_SetDate().Date);
		string now = Call(f, "SynchDateBtn_Click", item_container.ITEM_TYPE.SetDate).As_SetDate().Date;
		Assert.True(Math.Abs((DateTime.ParseExact(now, "ddMMyyyyHHmm", null) - DateTime.Now).TotalMinutes) < 2);
		Get<TextBox>(f, "StoreIDTb").Text = "7701";
		Assert.Equal("7701", Call(f, "SetStoreFiscalIDBtn_Click", item_container.ITEM_TYPE.SetStoreFiscalID).As_SetStoreFiscalID().ID);
		Call(f, "SetCurrBtn_Click", item_container.ITEM_TYPE.SetCurrency);
		Assert.Equal((int)OPOS.ACTUAL_CURRENCY.FPTR_AC_EUR, co.ActualCurrency);
	}

	[Fact]
	public void RefundReceiptFromBeginToEnd()
	{
		RefundForm f = Form<RefundForm>();
		Call(f, "BeginReceiptBtn_Click", item_container.ITEM_TYPE.BeginFiscalReceipt);
		Get<TextBox>(f, "RefundAmountTb").Text = "2";
		Call(f, "PrintRefundBtn_Click", item_container.ITEM_TYPE.PrintRecRefund);
		Call(f, "VoidRefundBtn_Click", item_container.ITEM_TYPE.PrintRecRefundVoid);
		Get<TextBox>(f, "RefundAmountTb").Text = "5";
		Call(f, "PrintRefundBtn_Click", item_container.ITEM_TYPE.PrintRecRefund);
		Call(f, "SubtotalBtn_Click", item_container.ITEM_TYPE.PrintRecSubtotal);
		Get<TextBox>(f, "SubtotalAdjAmountTb").Text = "1";
		Call(f, "SubtotalAdjBtn_Click", item_container.ITEM_TYPE.PrintRecSubtotalAdjustment);
		Assert.Equal("4", Get<TextBox>(f, "TotalTotalTb").Text);
		Get<TextBox>(f, "TotalPaymentTb").Text = "3";
		Call(f, "TotalBtn_Click", item_container.ITEM_TYPE.PrintRecTotal);
		// Part paid (FISCAL_RECEIPT_TOTAL): more payment or not paid, not yet the end.
		Assert.Equal(new[] { true, true, false }, new[] { Get<Button>(f, "NotPaidBtn").Enabled, Get<Button>(f, "TotalBtn").Enabled, Get<Button>(f, "EndRcptBtn").Enabled });
		Get<TextBox>(f, "NotPaidAmountTb").Text = "1";
		Call(f, "NotPaidBtn_Click", item_container.ITEM_TYPE.PrintRecNotPaid);
		Assert.Equal(new[] { true, true, true }, new[] { Get<Button>(f, "TaxIDBtn").Enabled, Get<Button>(f, "MessageBtn").Enabled, Get<Button>(f, "EndRcptBtn").Enabled });
		Call(f, "TaxIDBtn_Click", item_container.ITEM_TYPE.PrintRecTaxID);
		Call(f, "MessageBtn_Click", item_container.ITEM_TYPE.PrintRecMessage);
		Call(f, "EndRcptBtn_Click", item_container.ITEM_TYPE.EndFiscalReceipt);
		Assert.True(Get<Button>(f, "BeginReceiptBtn").Enabled);
	}

	[Fact]
	public void RefundReceiptVoided()
	{
		RefundForm f = Form<RefundForm>();
		Click(f, "BeginReceiptBtn_Click");
		Click(f, "PrintRefundBtn_Click");
		Call(f, "VoidRcptBtn_Click", item_container.ITEM_TYPE.PrintRecVoid);
		Call(f, "EndRcptBtn_Click", item_container.ITEM_TYPE.EndFiscalReceipt);
	}

	[Fact]
	public void RefundWithABadAmountShowsTheMessageAndSendsNothing()
	{
		RefundForm f = Form<RefundForm>();
		Click(f, "BeginReceiptBtn_Click");
		Get<TextBox>(f, "RefundAmountTb").Text = "abc";
		log.Clear();
		string caption = Screen.Modal(() => Click(f, "PrintRefundBtn_Click"));
		Assert.False(string.IsNullOrEmpty(caption));
		Assert.Empty(log);
	}
}
