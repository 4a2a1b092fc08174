using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using OPOS;
using ValvoVel.Forms;
using ValvoVel.Forms.FunctionForms;
using Xunit;

/// <summary>
/// The function forms' jobs as the main window shows them, their buttons pressed, against the
/// printer stand-in.
/// </summary>
public class FunctionFormsTests : IDisposable
{
	Screen s = new Screen();
	List<item_container> log = new List<item_container>();

	public void Dispose() { s.Dispose(); TestRegistry.Surcharges(true); }

	T Form<T>() where T : BaseForm { return (T)Form(typeof(T)); }

	BaseForm Form(Type type)
	{
		s.Enable();
		BaseForm f = s.Choose(type);
		// Subscribing after Enable and Choose keeps the calls they make out of the log.
		s.Co.MethCallEvent += log.Add;
		return f;
	}

	static C Get<C>(Form f, string name) where C : Control { return Screen.Find<C>(f, name); }

	/// <summary>Presses the button; its call must be logged with the ResultCode given. Returns the call.</summary>
	item_container Call(Form f, string button, item_container.ITEM_TYPE call, int result = 0)
	{
		log.Clear();
		Screen.Press(f, button);
		Assert.Equal(result, s.Co.ResultCode);
		// Last throws when the press raised no call of that type, failing the test; a press may
		// log other calls before the one returned.
		return log.Last(i => i.Get_Type() == call);
	}

	decimal Daily()
	{
		string daily;
		int opt = 0;
		s.Co.GetData(CO.FPTR_GD_DAILY_TOTAL, ref opt, out daily);
		// The daily total comes back as invariant-culture text, read here as a decimal; a refund
		// receipt leaves it negative, as the refund test expects.
		return decimal.Parse(daily, CultureInfo.InvariantCulture);
	}

	[Fact]
	public void ReportsPrintXFiscalMemoryAndZ()
	{
		ReportsForm f = Form<ReportsForm>();
		Call(f, "XReportBtn", item_container.ITEM_TYPE.PrintXReport);
		Get<NumericUpDown>(f, "FMStartNum").Value = 1;
		Get<NumericUpDown>(f, "FMEndNum").Value = 2;
		item_container.PrintReport r = Call(f, "FiscalMemoryRepBtn", item_container.ITEM_TYPE.PrintReport).As_PrintReport();
		// The start and end numbers come through as the strings "1" and "2", not as the spinners'
		// numbers.
		Assert.Equal(new object[] { 1, "1", "2" }, new object[] { r.ReportType, r.StartNum, r.EndNum });
		Get<ComboBox>(f, "FMRepTypeCb").SelectedIndex = 2;   // by shifts: none is closed yet
		Call(f, "FiscalMemoryRepBtn", item_container.ITEM_TYPE.PrintReport, (int)ERROR_CODE.OPOS_E_ILLEGAL);
		Get<ComboBox>(f, "FMRepTypeCb").SelectedIndex = 1;
		Get<DateTimePicker>(f, "FMStartDay").Value = new DateTime(2024, 3, 5, 0, 0, 0);
		Get<DateTimePicker>(f, "FMEndDay").Value = new DateTime(2024, 3, 4, 0, 0, 0);
		// Dates go out as ddMMyyyyHHmm, 5 March 2024 at midnight as 050320240000; with the start
		// after the end, the call fails with OPOS_E_EXTENDED and the bad-date extended code.
		r = Call(f, "FiscalMemoryRepBtn", item_container.ITEM_TYPE.PrintReport, (int)ERROR_CODE.OPOS_E_EXTENDED).As_PrintReport();
		Assert.Equal(new object[] { 2, "050320240000", "040320240000" }, new object[] { r.ReportType, r.StartNum, r.EndNum });
		Assert.Equal((int)ERROR_CODE.OPOS_EFPTR_BAD_DATE, s.Co.ResultCodeEx);
		// Moving the end past the start lets the same report succeed.
		Get<DateTimePicker>(f, "FMEndDay").Value = new DateTime(2024, 3, 6, 0, 0, 0);
		Call(f, "FiscalMemoryRepBtn", item_container.ITEM_TYPE.PrintReport);
		Call(f, "ZReportBtn", item_container.ITEM_TYPE.PrintZReport);
		Call(f, "PowerLossReportBtn", item_container.ITEM_TYPE.PrintPowerLossReport);
	}

	[Fact]
	public void DataAndTotalizersReadTotalizersDataAndDate()
	{
		DataAndTotalizersForm f = Form<DataAndTotalizersForm>();
		Call(f, "GetTotalizersBtn", item_container.ITEM_TYPE.GetTotalizer);
		// Seventeen totalizers are read, and each gives one line containing " : " in the first
		// text box.
		Assert.Equal(17, log.Count(i => i.Get_Type() == item_container.ITEM_TYPE.GetTotalizer));
		Assert.Equal(17, Get<RichTextBox>(f, "richTextBox1").Lines.Count(l => l.Contains(" : ")));
		Get<ComboBox>(f, "DataItemCB").SelectedItem = OPOS.GET_DATA_DATA_ITEM.FPTR_GD_Z_REPORT;
		item_container.GetData d = Call(f, "GetDataBtn", item_container.ITEM_TYPE.GetData).As_GetData();
		Assert.Equal((int)OPOS.GET_DATA_DATA_ITEM.FPTR_GD_Z_REPORT, d.DataItem);
		// The last line of the second box ends with the data item's result after " : ".
		Assert.EndsWith(" : " + d.resData, Get<RichTextBox>(f, "richTextBox2").Text.TrimEnd());
		Get<ComboBox>(f, "DataItemCB").SelectedItem = OPOS.GET_DATA_DATA_ITEM.FPTR_GD_REFUND_VOID;
		Call(f, "GetDataBtn", item_container.ITEM_TYPE.GetData);
		Assert.StartsWith(Screen.Strings("IDS_GD_REFUND_VOID") + " ", Get<RichTextBox>(f, "richTextBox2").Text);
		Get<ComboBox>(f, "DateTypeCB").SelectedItem = OPOS.DATE_TYPE.FPTR_DT_RTC;
		Call(f, "GetDateBtn", item_container.ITEM_TYPE.GetDate);
		Assert.Matches(@"^Date : \d{12}", Get<RichTextBox>(f, "richTextBox2").Text);
	}

	[Fact]
	public void MiscPresetsSetDateStoreIDAndCurrency()
	{
		MiscPresetsForm f = Form<MiscPresetsForm>();
		Get<DateTimePicker>(f, "DatePcr").Value = new DateTime(2024, 3, 5, 12, 30, 0);
		// The picker's 5 March 2024 12:30 is sent as 050320241230, day first.
		Assert.Equal("050320241230", Call(f, "SetDateBtn", item_container.ITEM_TYPE.SetDate).As_SetDate().Date);
		string now = Call(f, "SynchDateBtn", item_container.ITEM_TYPE.SetDate).As_SetDate().Date;
		// Synch sends the current time, so a two-minute window allows for the time the press
		// takes.
		Assert.True(Math.Abs((DateTime.ParseExact(now, "ddMMyyyyHHmm", null) - DateTime.Now).TotalMinutes) < 2);
		Get<TextBox>(f, "StoreIDTb").Text = "7701";
		Assert.Equal("7701", Call(f, "SetStoreFiscalIDBtn", item_container.ITEM_TYPE.SetStoreFiscalID).As_SetStoreFiscalID().ID);
		Call(f, "SetCurrBtn", item_container.ITEM_TYPE.SetCurrency);
		Assert.Equal((int)OPOS.ACTUAL_CURRENCY.FPTR_AC_EUR, s.Co.ActualCurrency);
	}

	[Fact]
	public void RefundReceiptFromBeginToEnd()
	{
		TestRegistry.Surcharges(false);   // the two discounts alone are listed
		RefundForm f = Form<RefundForm>();
		s.Co.ReleaseDevice();
		s.Co.ClaimDevice(1000);   // the form reads the device again
		s.Co.SetDeviceEnabled(true);
		s.Co.CheckHealth(1);
		Assert.Equal(4, Get<ComboBox>(f, "TotalDescCb").Items.Count);   // the stand-in's lines, once
		Call(f, "BeginReceiptBtn", item_container.ITEM_TYPE.BeginFiscalReceipt);
		// A refund of 2 is printed and then voided, so only the 1280.10 below stays on the
		// receipt.
		Get<TextBox>(f, "RefundAmountTb").Text = "2";
		Call(f, "PrintRefundBtn", item_container.ITEM_TYPE.PrintRecRefund);
		Call(f, "VoidRefundBtn", item_container.ITEM_TYPE.PrintRecRefundVoid);
		Get<TextBox>(f, "RefundAmountTb").Text = "1280.10";
		Call(f, "PrintRefundBtn", item_container.ITEM_TYPE.PrintRecRefund);
		Get<TextBox>(f, "SubtotalAdjAmountTb").Text = "80.10";
		// An amount discount of 80.10 brings 1280.10 down to 1200.
		Call(f, "SubtotalAdjBtn", item_container.ITEM_TYPE.PrintRecSubtotalAdjustment);
		Get<ComboBox>(f, "SubtotalAdjTypeCb").SelectedIndex = 1;   // percentage discount of what the receipt asks
		Get<TextBox>(f, "SubtotalAdjAmountTb").Text = "10";
		Call(f, "SubtotalAdjBtn", item_container.ITEM_TYPE.PrintRecSubtotalAdjustment);
		// Ten percent off 1200 is 120, leaving the 1080 asserted.
		Assert.Equal(1080m, decimal.Parse(Get<TextBox>(f, "TotalTotalTb").Text));
		Call(f, "VoidSubtotalAdjBtn", item_container.ITEM_TYPE.PrintRecSubtotalAdjustVoid);   // back to 1200
		Assert.Equal(1200m, decimal.Parse(Get<TextBox>(f, "TotalTotalTb").Text));
		// The same 10 percent discount is given again, so the receipt is at 1080 once more.
		Call(f, "SubtotalAdjBtn", item_container.ITEM_TYPE.PrintRecSubtotalAdjustment);
		Get<CheckBox>(f, "SubtotalCheckTotalCb").Checked = true;
		Call(f, "SubtotalBtn", item_container.ITEM_TYPE.PrintRecSubtotal);
		Get<TextBox>(f, "TotalPaymentTb").Text = "1000";
		// Paying 1000 of 1080 leaves 80 open, which the not-paid line below covers.
		Call(f, "TotalBtn", item_container.ITEM_TYPE.PrintRecTotal);
		// Part paid (FISCAL_RECEIPT_TOTAL): more payment or not paid, not yet the end.
		Assert.Equal(new[] { true, true, false }, new[] { Get<Button>(f, "NotPaidBtn").Enabled, Get<Button>(f, "TotalBtn").Enabled, Get<Button>(f, "EndRcptBtn").Enabled });
		Get<TextBox>(f, "NotPaidAmountTb").Text = "80";
		Call(f, "NotPaidBtn", item_container.ITEM_TYPE.PrintRecNotPaid);
		Call(f, "TaxIDBtn", item_container.ITEM_TYPE.PrintRecTaxID);
		Call(f, "MessageBtn", item_container.ITEM_TYPE.PrintRecMessage);
		Call(f, "EndRcptBtn", item_container.ITEM_TYPE.EndFiscalReceipt);
		Assert.True(Get<Button>(f, "BeginReceiptBtn").Enabled);
		// The refund receipt of 1080 counts against the day's total, giving -1080.
		Assert.Equal(-1080m, Daily());
	}

	[Fact]
	public void RefundReceiptVoided()
	{
		RefundForm f = Form<RefundForm>();
		Call(f, "BeginReceiptBtn", item_container.ITEM_TYPE.BeginFiscalReceipt);
		// The refund is printed with whatever amount the box holds when the form opens.
		Call(f, "PrintRefundBtn", item_container.ITEM_TYPE.PrintRecRefund);
		Call(f, "VoidRcptBtn", item_container.ITEM_TYPE.PrintRecVoid);
		Call(f, "EndRcptBtn", item_container.ITEM_TYPE.EndFiscalReceipt);
		// Voiding the receipt leaves nothing in the daily total.
		Assert.Equal(0m, Daily());
	}

	[Fact]
	public void RefundWithABadAmountShowsTheMessageAndSendsNothing()
	{
		RefundForm f = Form<RefundForm>();
		Call(f, "BeginReceiptBtn", item_container.ITEM_TYPE.BeginFiscalReceipt);
		Get<TextBox>(f, "RefundAmountTb").Text = "abc";
		log.Clear();
		// A non-empty text from Press together with an empty log means the form refused "abc"
		// without calling the device.
		Assert.False(string.IsNullOrEmpty(Screen.Press(f, "PrintRefundBtn")));
		Assert.Empty(log);
	}

	[Theory]
	[InlineData(typeof(CashInForm), "CashInTb", "CashInBtn", 1)]
	[InlineData(typeof(CashOutForm), "CashOutTb", "CashOutBtn", 2)]
	public void CashReceiptRunsFromTheScreen(Type type, string amountBox, string cashBtn, int receiptType)
	{
		BaseForm f = Form(type);
		Call(f, "BeginReceiptBtn", item_container.ITEM_TYPE.BeginFiscalReceipt);
		Get<TextBox>(f, amountBox).Text = "";
		log.Clear();
		Assert.Equal(Screen.Strings("IDS_ERR_AMOUNT"), Screen.Press(f, cashBtn));   // nothing is sent
		Assert.Empty(log);
		Get<TextBox>(f, amountBox).Text = "10";
		Call(f, cashBtn, item_container.ITEM_TYPE.PrintRecCash);
		Get<TextBox>(f, amountBox).Text = "5";
		Call(f, cashBtn, item_container.ITEM_TYPE.PrintRecCash);
		// The two cash lines, 10 and 5, add up to the 15 shown as the total.
		Assert.Equal("15", Get<TextBox>(f, "TotalTotalTb").Text);
		// With the payment box left untouched, the total call pays the full 15.
		Assert.Equal(15m, Call(f, "TotalBtn", item_container.ITEM_TYPE.PrintRecTotal).As_PrintRecTotal().Payment);
		Call(f, "EndRcptBtn", item_container.ITEM_TYPE.EndFiscalReceipt);
		Assert.Equal(1, s.Co.PrinterState);
		// The receipt type read afterwards is 1 for cash in and 2 for cash out, as the inline data
		// gives.
		Assert.Equal(receiptType, s.Co.FiscalReceiptType);
	}
}
