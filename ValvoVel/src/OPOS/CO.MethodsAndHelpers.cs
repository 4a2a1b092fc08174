/*
 * Wraps each fiscal printer method of the control object in mCO so that callers can watch every
 * call and its effects. Every method first sends a record of the call and its arguments to OnCall,
 * then passes the same arguments to mCO. It then runs ComparePropDump, which reports properties
 * that changed and raises ErrorEvent on a failed result. The PrintRec methods skip that comparison
 * while AsyncMode is on. RetrieveStatistics reports its call only after the driver returns. The
 * two helpers at the end turn driver properties into lists for the forms.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace OPOS
{
    public partial class CO : INotifyPropertyChanged
    {
        #region Methods

        /// <summary>
        /// Because OnCall runs before the driver call, listeners get the record even when mCO then
        /// throws. In that case ComparePropDump does not run, so neither property changes nor
        /// ErrorEvent follow for that call.
        /// </summary>
        [AutoCompleteAdd]
        public void PrintRecItemFuel(string Description, Decimal Price, Int32 Quantity, Int32 VatInfo, Decimal UnitPrice, string UnitName, Decimal SpecialTax, string SpecialTaxName)
        {
            this.OnCall(new item_container(item_container.ITEM_TYPE.PrintRecItemFuel, new item_container.PrintRecItemFuel(Description, Price, Quantity, VatInfo, UnitPrice, UnitName, SpecialTax, SpecialTaxName)));
            mCO.PrintRecItemFuel(Description, Price, Quantity, VatInfo, UnitPrice, UnitName, SpecialTax, SpecialTaxName);
            // While mCO.AsyncMode is true, no comparison runs here. Any property changes or error
            // code this call leaves behind are reported only by the next method that does compare.
            if (!mCO.AsyncMode) ComparePropDump();
        }
        [AutoCompleteAdd]
        public void PrintRecItemFuelVoid(string Description, Decimal Price, Int32 VatInfo, Decimal SpecialTax)
        {
            this.OnCall(new item_container(item_container.ITEM_TYPE.PrintRecItemFuelVoid, new item_container.PrintRecItemFuelVoid(Description, Price, VatInfo, SpecialTax)));
            mCO.PrintRecItemFuelVoid(Description, Price, VatInfo, SpecialTax);
            if (!mCO.AsyncMode) ComparePropDump();
        }
        [AutoCompleteAdd]
        public void PrintRecItemVoid(string Description, Decimal Price, Int32 Quantity, Int32 VatInfo, Decimal UnitPrice, string UnitName)
        {
            this.OnCall(new item_container(item_container.ITEM_TYPE.PrintRecItemVoid, new item_container.PrintRecItemVoid(Description, Price, Quantity, VatInfo, UnitPrice, UnitName)));
            mCO.PrintRecItemVoid(Description, Price, Quantity, VatInfo, UnitPrice, UnitName);
            if (!mCO.AsyncMode) ComparePropDump();
        }
        [AutoCompleteAdd]
        public void PrintRecMessage(string Message)
        {
            this.OnCall(new item_container(item_container.ITEM_TYPE.PrintRecMessage, new item_container.PrintRecMessage(Message)));
            mCO.PrintRecMessage(Message);
            if (!mCO.AsyncMode) ComparePropDump();
        }
        [AutoCompleteAdd]
        public void PrintRecNotPaid(string Description, Decimal Amount)
        {
            this.OnCall(new item_container(item_container.ITEM_TYPE.PrintRecNotPaid, new item_container.PrintRecNotPaid(Description, Amount)));
            mCO.PrintRecNotPaid(Description, Amount);
            if (!mCO.AsyncMode) ComparePropDump();
        }
        [AutoCompleteAdd]
        public void PrintRecPackageAdjustment(Int32 AdjustmentType, string Description, string VatAdjustment)
        {
            this.OnCall(new item_container(item_container.ITEM_TYPE.PrintRecPackageAdjustment, new item_container.PrintRecPackageAdjustment(AdjustmentType, Description, VatAdjustment)));
            mCO.PrintRecPackageAdjustment(AdjustmentType, Description, VatAdjustment);
            if (!mCO.AsyncMode) ComparePropDump();
        }
        [AutoCompleteAdd]
        public void PrintRecPackageAdjustVoid(Int32 AdjustmentType, string VatAdjustment)
        {
            this.OnCall(new item_container(item_container.ITEM_TYPE.PrintRecPackageAdjustVoid, new item_container.PrintRecPackageAdjustVoid(AdjustmentType, VatAdjustment)));
            mCO.PrintRecPackageAdjustVoid(AdjustmentType, VatAdjustment);
            if (!mCO.AsyncMode) ComparePropDump();
        }
        [AutoCompleteAdd]
        public void PrintRecRefund(string Description, Decimal Amount, Int32 VatInfo)
        {
            this.OnCall(new item_container(item_container.ITEM_TYPE.PrintRecRefund, new item_container.PrintRecRefund(Description, Amount, VatInfo)));
            mCO.PrintRecRefund(Description, Amount, VatInfo);
            if (!mCO.AsyncMode) ComparePropDump();
        }
        [AutoCompleteAdd]
        public void PrintRecRefundVoid(string Description, Decimal Amount, Int32 VatInfo)
        {
            this.OnCall(new item_container(item_container.ITEM_TYPE.PrintRecRefundVoid, new item_container.PrintRecRefundVoid(Description, Amount, VatInfo)));
            mCO.PrintRecRefundVoid(Description, Amount, VatInfo);
            if (!mCO.AsyncMode) ComparePropDump();
        }
        [AutoCompleteAdd]
        public void PrintRecSubtotal(Decimal Amount)
        {
            this.OnCall(new item_container(item_container.ITEM_TYPE.PrintRecSubtotal, new item_container.PrintRecSubtotal(Amount)));
            mCO.PrintRecSubtotal(Amount);
            if (!mCO.AsyncMode) ComparePropDump();
        }
        [AutoCompleteAdd]
        public void PrintRecSubtotalAdjustment(Int32 AdjustmentType, string Description, Decimal Amount)
        {
            this.OnCall(new item_container(item_container.ITEM_TYPE.PrintRecSubtotalAdjustment, new item_container.PrintRecSubtotalAdjustment(AdjustmentType, Description, Amount)));
            mCO.PrintRecSubtotalAdjustment(AdjustmentType, Description, Amount);
            if (!mCO.AsyncMode) ComparePropDump();
        }
        [AutoCompleteAdd]
        public void PrintRecSubtotalAdjustVoid(Int32 AdjustmentType, Decimal Amount)
        {
            this.OnCall(new item_container(item_container.ITEM_TYPE.PrintRecSubtotalAdjustVoid, new item_container.PrintRecSubtotalAdjustVoid(AdjustmentType, Amount)));
            mCO.PrintRecSubtotalAdjustVoid(AdjustmentType, Amount);
            if (!mCO.AsyncMode) ComparePropDump();
        }
        [AutoCompleteAdd]
        public void PrintRecTaxID(string TaxID)
        {
            this.OnCall(new item_container(item_container.ITEM_TYPE.PrintRecTaxID, new item_container.PrintRecTaxID(TaxID)));
            mCO.PrintRecTaxID(TaxID);
            if (!mCO.AsyncMode) ComparePropDump();
        }
        [AutoCompleteAdd]
        public void PrintRecTotal(Decimal Total, Decimal Payment, string Description)
        {
            this.OnCall(new item_container(item_container.ITEM_TYPE.PrintRecTotal, new item_container.PrintRecTotal(Total, Payment, Description)));
            mCO.PrintRecTotal(Total, Payment, Description);
            if (!mCO.AsyncMode) ComparePropDump();
        }
        [AutoCompleteAdd]
        public void PrintRecVoid(string Description)
        {
            this.OnCall(new item_container(item_container.ITEM_TYPE.PrintRecVoid, new item_container.PrintRecVoid(Description)));
            mCO.PrintRecVoid(Description);
            if (!mCO.AsyncMode) ComparePropDump();
        }
        [AutoCompleteAdd]
        public void PrintRecVoidItem(string Description, Decimal Amount, Int32 Quantity, Int32 AdjustmentType, Decimal Adjustment, Int32 VatInfo)
        {
            this.OnCall(new item_container(item_container.ITEM_TYPE.PrintRecVoidItem, new item_container.PrintRecVoidItem(Description, Amount, Quantity, AdjustmentType, Adjustment, VatInfo)));
            mCO.PrintRecVoidItem(Description, Amount, Quantity, AdjustmentType, Adjustment, VatInfo);
            if (!mCO.AsyncMode) ComparePropDump();
        }
        /// <summary>
        /// From here on, each method runs ComparePropDump whatever AsyncMode holds. Calling any of
        /// them also reports changes left pending by PrintRec calls made in async mode.
        /// </summary>
        [AutoCompleteAdd]
        public void PrintReport(Int32 ReportType, string StartNum, string EndNum)
        {
            this.OnCall(new item_container(item_container.ITEM_TYPE.PrintReport, new item_container.PrintReport(ReportType, StartNum, EndNum)));
            mCO.PrintReport(ReportType, StartNum, EndNum);
            ComparePropDump();
        }
        [AutoCompleteAdd]
        public void PrintXReport()
        {
            this.OnCall(new item_container(item_container.ITEM_TYPE.PrintXReport, new item_container.PrintXReport()));
            mCO.PrintXReport();
            ComparePropDump();
        }
        [AutoCompleteAdd]
        public void PrintZReport()
        {
            this.OnCall(new item_container(item_container.ITEM_TYPE.PrintZReport, new item_container.PrintZReport()));
            mCO.PrintZReport();
            ComparePropDump();
        }
        [AutoCompleteAdd]
        public void ReleaseDevice()
        {
            this.OnCall(new item_container(item_container.ITEM_TYPE.ReleaseDevice, new item_container.ReleaseDevice()));
            mCO.ReleaseDevice();
            ComparePropDump();
        }
        [AutoCompleteAdd]
        public void ResetPrinter()
        {
            this.OnCall(new item_container(item_container.ITEM_TYPE.ResetPrinter, new item_container.ResetPrinter()));
            mCO.ResetPrinter();
            ComparePropDump();
        }
        [AutoCompleteAdd]
        public void ResetStatistics(string StatisticsBuffer)
        {
            this.OnCall(new item_container(item_container.ITEM_TYPE.ResetStatistics, new item_container.ResetStatistics(StatisticsBuffer)));
            mCO.ResetStatistics(StatisticsBuffer);
            ComparePropDump();
        }
        [AutoCompleteAdd]
        public void RetrieveStatistics(ref string pStatisticsBuffer)
        {
            // The buffer comes back from the driver, so the call is logged after it returns.
            mCO.RetrieveStatistics(ref pStatisticsBuffer);
            // The record carries the buffer as the driver left it. If mCO.RetrieveStatistics
            // throws, no record goes out at all, unlike the other methods, which report before the
            // driver call.
            this.OnCall(new item_container(item_container.ITEM_TYPE.RetrieveStatistics, new item_container.RetrieveStatistics(pStatisticsBuffer)));
            ComparePropDump();
        }
        [AutoCompleteAdd]
        public void SetCurrency(Int32 NewCurrency)
        {
            this.OnCall(new item_container(item_container.ITEM_TYPE.SetCurrency, new item_container.SetCurrency(NewCurrency)));
            mCO.SetCurrency(NewCurrency);
            ComparePropDump();
        }
        [AutoCompleteAdd]
        public void SetDate(string Date)
        {
            this.OnCall(new item_container(item_container.ITEM_TYPE.SetDate, new item_container.SetDate(Date)));
            mCO.SetDate(Date);
            ComparePropDump();
        }
        [AutoCompleteAdd]
        public void SetHeaderLine(Int32 LineNumber, string Text, bool DoubleWidth)
        {
            this.OnCall(new item_container(item_container.ITEM_TYPE.SetHeaderLine, new item_container.SetHeaderLine(LineNumber, Text, DoubleWidth)));
            mCO.SetHeaderLine(LineNumber, Text, DoubleWidth);
            ComparePropDump();
        }
        [AutoCompleteAdd]
        public void SetPOSID(string POSID, string CashierID)
        {
            this.OnCall(new item_container(item_container.ITEM_TYPE.SetPOSID, new item_container.SetPOSID(POSID, CashierID)));
            mCO.SetPOSID(POSID, CashierID);
            ComparePropDump();
        }
        [AutoCompleteAdd]
        public void SetStoreFiscalID(string ID)
        {
            this.OnCall(new item_container(item_container.ITEM_TYPE.SetStoreFiscalID, new item_container.SetStoreFiscalID(ID)));
            mCO.SetStoreFiscalID(ID);
            ComparePropDump();
        }
        [AutoCompleteAdd]
        public void SetTrailerLine(Int32 LineNumber, string Text, bool DoubleWidth)
        {
            this.OnCall(new item_container(item_container.ITEM_TYPE.SetTrailerLine, new item_container.SetTrailerLine(LineNumber, Text, DoubleWidth)));
            mCO.SetTrailerLine(LineNumber, Text, DoubleWidth);
            ComparePropDump();
        }
        [AutoCompleteAdd]
        public void SetVatTable()
        {
            this.OnCall(new item_container(item_container.ITEM_TYPE.SetVatTable, new item_container.SetVatTable()));
            mCO.SetVatTable();
            ComparePropDump();
        }
        /// <summary>
        /// VatID and VatValue go to the driver unchanged. The rate list that GetVatNames builds is
        /// read fresh from the driver on each call, so it reflects this only when called again
        /// afterwards.
        /// </summary>
        [AutoCompleteAdd]
        public void SetVatValue(Int32 VatID, string VatValue)
        {
            this.OnCall(new item_container(item_container.ITEM_TYPE.SetVatValue, new item_container.SetVatValue(VatID, VatValue)));
            mCO.SetVatValue(VatID, VatValue);
            ComparePropDump();
        }
        [AutoCompleteAdd]
        public void UpdateFirmware(string FirmwareFileName)
        {
            this.OnCall(new item_container(item_container.ITEM_TYPE.UpdateFirmware, new item_container.UpdateFirmware(FirmwareFileName)));
            mCO.UpdateFirmware(FirmwareFileName);
            ComparePropDump();
        }
        [AutoCompleteAdd]
        public void UpdateStatistics(string StatisticsBuffer)
        {
            this.OnCall(new item_container(item_container.ITEM_TYPE.UpdateStatistics, new item_container.UpdateStatistics(StatisticsBuffer)));
            mCO.UpdateStatistics(StatisticsBuffer);
            ComparePropDump();
        }
        [AutoCompleteAdd]
        public void VerifyItem(string ItemName, Int32 VatID)
        {
            this.OnCall(new item_container(item_container.ITEM_TYPE.VerifyItem, new item_container.VerifyItem(ItemName, VatID)));
            mCO.VerifyItem(ItemName, VatID);
            ComparePropDump();
        }

        #endregion

        /// <summary>
        /// Fills the combo box with the device's predefined payment lines (PredefinedPaymentLines,
        /// comma separated), once each however often the forms read the device again.
        /// </summary>
        public void FillPredefinedPaymentLines(ComboBox cb)
        {
            // Items.Clear also drops the current selection, so a previously selected index no
            // longer points at an entry.
            cb.Items.Clear();
            // PredefinedPaymentLines is read once for the split, through the plain property, so no
            // OnCall record goes out. Empty pieces from doubled or trailing commas are skipped, so
            // "Cash,Card," gives two entries. Pieces are not trimmed, so " Card" keeps its space,
            // and repeated names are added as often as they occur.
            foreach (string line in PredefinedPaymentLines.Split(','))
                if (line != "") cb.Items.Add(line);
        }

        /// <summary>
        /// One name per VAT rate, in VAT id order: "id: rate%", the rate given by the device in
        /// hundredths of a percent.
        /// </summary>
        public string[] GetVatNames()
        {
            // NumVatRates is read once to size the array. With zero rates the loop never runs and
            // an empty array is returned.
            string[] names = new string[NumVatRates];
            for (Int32 i = 0; i < names.Length; i++)
            {
                Int32 rate;
                // The 0-based index i is passed as the VAT id, with 0 as the second argument, and
                // the rate comes back through the out parameter.
                GetVatEntry(i, 0, out rate);
                // Dividing by the decimal 100m keeps fractions exact. At index 1 a rate of 2100
                // gives "1: 21%", and 550 gives "5.5%". The decimal is turned into text with the
                // current culture, so the separator may be a comma.
                names[i] = i + ": " + rate / 100m + "%";
            }
            return names;
        }
    }
}
