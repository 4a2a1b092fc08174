// Stand-in for the fiscal printer's control object: the OposFiscalPrinter_CCO COM interop
// assembly of an OPOS fiscal printer, a device that cannot be had here. Plain state, no paper: a
// device name is found in the OPOS registry, receipts, the day and its totals are kept in memory.
// The DirectIO conversation is in DirectIO.cs.
using System;
using System.Globalization;
using System.Runtime.InteropServices;
using Microsoft.Win32;

namespace OposFiscalPrinter_CCO
{
    public delegate void _IOPOSFiscalPrinterEvents_StatusUpdateEventEventHandler(int Data);
    public delegate void _IOPOSFiscalPrinterEvents_OutputCompleteEventEventHandler(int OutputID);
    public delegate void _IOPOSFiscalPrinterEvents_ErrorEventEventHandler(int ResultCode, int ResultCodeExtended, int ErrorLocus, ref int pErrorResponse);

    /// <summary>
    /// The control object's interface, with the members called through it.
    /// </summary>
    [ComImport, Guid("DC735CA7-DA8C-4A74-9EDE-16F763619980"), CoClass(typeof(OPOSFiscalPrinterClass))]
    public interface OPOSFiscalPrinter
    {
        bool AsyncMode { get; set; }
        bool CheckTotal { get; set; }
        bool DayOpened { get; }
        string DeviceDescription { get; }
        bool DeviceEnabled { get; set; }
        string DeviceName { get; }
        string ErrorString { get; }
        int FiscalReceiptType { get; set; }
        int OpenResult { get; }
        int PrinterState { get; }
        int QuantityDecimalPlaces { get; }
        bool RecEmpty { get; }
        bool RecNearEnd { get; }
        int RemainingFiscalMemory { get; }
        int ResultCode { get; }
        int ResultCodeExtended { get; }
        int BeginFiscalReceipt(bool PrintHeader);
        int ClaimDevice(int Timeout);
        int Close();
        int DirectIO(int Command, ref int pData, ref string pString);
        int EndFiscalReceipt(bool PrintHeader);
        int GetData(int DataItem, out int OptArgs, out string Data);
        int GetDate(out string Date);
        int Open(string DeviceName);
        int PrintRecItem(string Description, decimal Price, int Quantity, int VatInfo, decimal UnitPrice, string UnitName);
        int PrintRecTotal(decimal Total, decimal Payment, string Description);
        int PrintRecVoid(string Description);
        int PrintReport(int ReportType, string StartNum, string EndNum);
        int PrintXReport();
        int PrintZReport();
        int ResetPrinter();
        int SetDate(string Date);
        int SetPOSID(string POSID, string CashierID);
    }

    /// <summary>
    /// The control object. Every method returns its ResultCode. A receipt goes FPTR_PS_MONITOR (1)
    /// -> FISCAL_RECEIPT (2: lines) -> FISCAL_RECEIPT_TOTAL (3: partly paid) -> FISCAL_RECEIPT_ENDING
    /// (4: paid or voided) -> MONITOR; a call in another state fails with OPOS_E_EXTENDED (114) and
    /// OPOS_EFPTR_WRONG_STATE (207). What the capabilities deny fails with OPOS_E_ILLEGAL (106).
    /// </summary>
    public partial class OPOSFiscalPrinterClass : OPOSFiscalPrinter
    {
        /// <summary>
        /// Never raised: every call is done when it returns and there are no sensors to report.
        /// </summary>
        public event _IOPOSFiscalPrinterEvents_StatusUpdateEventEventHandler StatusUpdateEvent;
        public event _IOPOSFiscalPrinterEvents_OutputCompleteEventEventHandler OutputCompleteEvent;
        public event _IOPOSFiscalPrinterEvents_ErrorEventEventHandler ErrorEvent;

        /// <summary>
        /// The VAT rates in hundredths of a percent; a VAT id is an index into them.
        /// </summary>
        static readonly int[] Rates = { 1800, 1000, 0 };
        /// <summary>
        /// How a line of each totalizer kind (FPTR_GT_* 3..15) changes what the receipt asks:
        /// discounts, voids of items and surcharges, and refunds lower it.
        /// </summary>
        static readonly int[] Sign = { 0, 0, 0, -1, 1, 1, -1, 0, -1, 1, -1, 1, 1, -1, 1, -1 };

        bool opened, claimed, enabled, dayOpened, voided, asyncMode, freezeEvents, flagWhenIdle, duplicateReceipt, checkTotal = true,
            positiveAdjustment, positiveSubtotalAdjustment;
        int resultCode, resultCodeExtended, openResult, printerState = 1, powerNotify, contractorId, dateType = 4,
            fiscalReceiptStation = 1, actualCurrency = 9, fiscalReceiptType = 4, messageType, slipSelection = 1, totalizerType = 2, lines;
        string errorString = "", additionalHeader = "", additionalTrailer = "", changeDue = "", postLine = "", preLine = "";
        /// <summary>
        /// The clock runs this far from the computer's; SetDate moves it.
        /// </summary>
        TimeSpan clock;
        DateTime lastZ;
        /// <summary>
        /// The open receipt: its totalizers by VAT id and kind, what it asks, what is paid (payments
        /// alone and with not-paid amounts) and the last item's amount after its percentage
        /// adjustments. EndFiscalReceipt adds the totalizers to the day's.
        /// </summary>
        decimal[,] rec = new decimal[Rates.Length, 16], day = new decimal[Rates.Length, 16];
        decimal due, paid, payments, lastItem;
        /// <summary>
        /// GetData's counters by FPTR_GD_* number: 3 receipts, 6 voided receipts, 7 Z reports, 8 the
        /// grand total before this day, and the day's 20 receipts, 21 voided receipts, 22 non-fiscal
        /// documents (reports other than Z), 24 non-fiscal receipts, 25 simplified invoices, 26 payments.
        /// </summary>
        decimal[] gd = new decimal[29];

        #region Properties

        public bool CapAdditionalHeader => false;
        public bool CapAdditionalLines => true;
        public bool CapAdditionalTrailer => false;
        public bool CapAmountAdjustment => true;
        public bool CapAmountNotPaid => true;
        public bool CapChangeDue => false;
        public bool CapCheckTotal => true;
        public bool CapCompareFirmwareVersion => false;
        public bool CapCoverSensor => false;
        public bool CapDoubleWidth => false;
        public bool CapDuplicateReceipt => false;
        public bool CapEmptyReceiptIsVoidable => true;
        public bool CapFiscalReceiptStation => false;
        public bool CapFiscalReceiptType => true;
        public bool CapFixedOutput => false;
        public bool CapHasVatTable => true;
        public bool CapIndependentHeader => false;
        public bool CapItemList => false;
        public bool CapJrnEmptySensor => false;
        public bool CapJrnNearEndSensor => false;
        public bool CapJrnPresent => false;
        public bool CapMultiContractor => false;
        public bool CapNonFiscalMode => true;
        public bool CapOnlyVoidLastItem => false;
        public bool CapOrderAdjustmentFirst => false;
        public bool CapPackageAdjustment => false;
        public bool CapPercentAdjustment => true;
        public bool CapPositiveAdjustment => positiveAdjustment;
        public bool CapPositiveSubtotalAdjustment => positiveSubtotalAdjustment;
        public bool CapPostPreLine => false;
        public bool CapPowerLossReport => true;
        public int CapPowerReporting => 0;
        public bool CapPredefinedPaymentLines => true;
        public bool CapReceiptNotPaid => true;
        public bool CapRecEmptySensor => true;
        public bool CapRecNearEndSensor => true;
        public bool CapRecPresent => true;
        public bool CapRemainingFiscalMemory => true;
        public bool CapReservedWord => false;
        public bool CapSetCurrency => true;
        public bool CapSetHeader => false;
        public bool CapSetPOSID => true;
        public bool CapSetStoreFiscalID => true;
        public bool CapSetTrailer => false;
        public bool CapSetVatTable => false;
        public bool CapSlpEmptySensor => false;
        public bool CapSlpFiscalDocument => false;
        public bool CapSlpFullSlip => false;
        public bool CapSlpNearEndSensor => false;
        public bool CapSlpPresent => false;
        public bool CapSlpValidation => false;
        public bool CapStatisticsReporting => false;
        public bool CapSubAmountAdjustment => true;
        public bool CapSubPercentAdjustment => true;
        public bool CapSubtotal => true;
        public bool CapTotalizerType => false;
        public bool CapTrainingMode => false;
        public bool CapUpdateFirmware => false;
        public bool CapUpdateStatistics => false;
        public bool CapValidateJournal => false;
        public bool CapXReport => true;

        public bool Claimed => claimed;
        public bool DeviceEnabled { get { return enabled; } set { if (Claim() == 0) enabled = value; } }
        public bool FreezeEvents { get { return freezeEvents; } set { if (Opened() == 0) freezeEvents = value; } }
        public int OutputID => 0;
        public int PowerNotify { get { return powerNotify; } set { if (Opened() == 0) powerNotify = value; } }
        /// <summary>
        /// OPOS_PS_ONLINE (2001) while enabled with power notification on, else OPOS_PS_UNKNOWN.
        /// </summary>
        public int PowerState => enabled && powerNotify == 1 ? 2001 : 2000;
        /// <summary>
        /// OPOS_S_CLOSED (1) or OPOS_S_IDLE (2): every call is done when it returns.
        /// </summary>
        public int State => opened ? 2 : 1;
        public string ControlObjectDescription => "OPOS Fiscal Printer Control Object (stand-in)";
        public int ControlObjectVersion => 1014000;
        public string ServiceObjectDescription => opened ? "Fiscal printer stand-in" : "";
        public int ServiceObjectVersion => opened ? 1014000 : 0;
        /// <summary>
        /// The model, as the tax officer's status reads it from the first word.
        /// </summary>
        public string DeviceName => opened ? "VELTERO-TK* fiscal printer (stand-in)" : "";
        public string DeviceDescription => opened ? "Fiscal printer stand-in, no paper" : "";
        /// <summary>
        /// FPTR_AC_RUR until SetCurrency moves to euro.
        /// </summary>
        public int ActualCurrency => actualCurrency;
        public string AdditionalHeader { get { return additionalHeader; } set { if (Opened() == 0) additionalHeader = value; } }
        public string AdditionalTrailer { get { return additionalTrailer; } set { if (Opened() == 0) additionalTrailer = value; } }
        public int AmountDecimalPlaces => 2;
        public bool AsyncMode { get { return asyncMode; } set { if (Opened() == 0) asyncMode = value; } }
        public string ChangeDue { get { return changeDue; } set { if (Opened() == 0) changeDue = value; } }
        public bool CheckTotal { get { return checkTotal; } set { if (Opened() == 0) checkTotal = value; } }
        public int ContractorId { get { return contractorId; } set { if (Opened() == 0) contractorId = value; } }
        /// <summary>
        /// FPTR_CC_RUSSIA.
        /// </summary>
        public int CountryCode => 64;
        public bool CoverOpen => false;
        public int DateType { get { return dateType; } set { if (Opened() == 0) dateType = value; } }
        public bool DayOpened => dayOpened;
        public int DescriptionLength => 40;
        public bool DuplicateReceipt { get { return duplicateReceipt; } set { if (Opened() == 0) duplicateReceipt = value; } }
        /// <summary>
        /// No output is queued, so there is no error of queued output: FPTR_EL_NONE.
        /// </summary>
        public int ErrorLevel => 1;
        public int ErrorOutID => 0;
        public int ErrorState => 0;
        public int ErrorStation => 0;
        public string ErrorString => errorString;
        public int FiscalReceiptStation { get { return fiscalReceiptStation; } set { if (Opened() == 0) fiscalReceiptStation = value; } }
        /// <summary>
        /// Set only between receipts, in FPTR_PS_MONITOR.
        /// </summary>
        public int FiscalReceiptType { get { return fiscalReceiptType; } set { if (In(1) == 0) fiscalReceiptType = value; } }
        public bool FlagWhenIdle { get { return flagWhenIdle; } set { if (Opened() == 0) flagWhenIdle = value; } }
        public bool JrnEmpty => false;
        public bool JrnNearEnd => false;
        public int MessageLength => 40;
        public int MessageType { get { return messageType; } set { if (Opened() == 0) messageType = value; } }
        public int NumHeaderLines => 0;
        public int NumTrailerLines => 0;
        public int NumVatRates => Rates.Length;
        public string PostLine { get { return postLine; } set { if (Opened() == 0) postLine = value; } }
        public string PredefinedPaymentLines => "0,1,2,3";
        public string PreLine { get { return preLine; } set { if (Opened() == 0) preLine = value; } }
        public int PrinterState => printerState;
        public int QuantityDecimalPlaces => 3;
        public int QuantityLength => 10;
        public bool RecEmpty => false;
        public bool RecNearEnd => false;
        /// <summary>
        /// Each Z report takes a record of the fiscal memory.
        /// </summary>
        public int RemainingFiscalMemory => 2000 - (int)gd[7];
        public string ReservedWord => "";
        public bool SlpEmpty => false;
        public bool SlpNearEnd => false;
        public int SlipSelection { get { return slipSelection; } set { if (Opened() == 0) slipSelection = value; } }
        public int TotalizerType { get { return totalizerType; } set { if (Opened() == 0) totalizerType = value; } }
        public bool TrainingModeActive => false;
        public int OpenResult => openResult;
        /// <summary>
        /// While closed this reads OPOS_E_CLOSED (101), whatever the last call gave.
        /// </summary>
        public int ResultCode => opened ? resultCode : 101;
        public int ResultCodeExtended => resultCodeExtended;

        #endregion

        internal int Ok()
        {
            resultCode = resultCodeExtended = 0;
            errorString = "";
            return 0;
        }

        internal int Fail(int code, int extended, string text)
        {
            resultCode = code;
            resultCodeExtended = extended;
            errorString = text;
            return code;
        }

        int Opened()
        {
            return opened ? Ok() : Fail(101, 0, "The device is closed");
        }

        int Claim()
        {
            return Opened() != 0 ? resultCode : claimed ? 0 : Fail(103, 0, "The device is not claimed");
        }

        /// <summary>
        /// 0 when the device is open, claimed and enabled (ResultCode 0), else the failure's code.
        /// </summary>
        internal int Ready()
        {
            return Claim() != 0 ? resultCode : enabled ? 0 : Fail(105, 0, "The device is disabled");
        }

        /// <summary>
        /// Ready, with the printer in one of the given states.
        /// </summary>
        int In(params int[] states)
        {
            return Ready() != 0 ? resultCode : Array.IndexOf(states, printerState) >= 0 ? 0 : Fail(114, 207, "Wrong printer state");
        }

        /// <summary>
        /// What the capabilities deny.
        /// </summary>
        int No(string what)
        {
            return Ready() != 0 ? resultCode : Fail(106, 0, what + " is not supported");
        }

        #region Device

        public int Open(string DeviceName)
        {
            if (opened)
            {
                openResult = 301;
                return Fail(106, 0, "The device is already open");
            }
            using (RegistryKey key = Registry.LocalMachine.OpenSubKey(@"SOFTWARE\OLEforRetail\ServiceOPOS\FiscalPrinter\" + DeviceName))
            {
                if (key == null)
                {
                    openResult = 302;
                    return Fail(109, 0, "The registry holds no device named " + DeviceName);
                }
                // A DWORD of 0 under the device's key turns surcharges off, as a service object's
                // settings would.
                positiveAdjustment = !Equals(key.GetValue("CapPositiveAdjustment"), 0);
                positiveSubtotalAdjustment = !Equals(key.GetValue("CapPositiveSubtotalAdjustment"), 0);
            }
            opened = true;
            openResult = 0;
            return Ok();
        }

        /// <summary>
        /// An open receipt stays open, as on a printer.
        /// </summary>
        public int Close()
        {
            if (Opened() != 0) return resultCode;
            opened = claimed = enabled = false;
            return Ok();
        }

        public int ClaimDevice(int Timeout)
        {
            if (Opened() != 0) return resultCode;
            claimed = true;
            return Ok();
        }

        public int ReleaseDevice()
        {
            if (Claim() != 0) return resultCode;
            claimed = enabled = false;
            return Ok();
        }

        public int CheckHealth(int Level) { return Ready(); }
        public int ClearError() { return Opened(); }
        public int ClearOutput() { return Claim(); }
        public int CompareFirmwareVersion(string FirmwareFileName, out int pResult) { pResult = 0; return No("Comparing firmware"); }
        public int UpdateFirmware(string FirmwareFileName) { return No("Updating firmware"); }
        public int ResetStatistics(string StatisticsBuffer) { return No("Statistics"); }
        public int RetrieveStatistics(ref string pStatisticsBuffer) { return No("Statistics"); }
        public int UpdateStatistics(string StatisticsBuffer) { return No("Statistics"); }

        #endregion

        #region Receipt

        public int BeginFiscalReceipt(bool PrintHeader)
        {
            if (In(1) != 0) return resultCode;
            rec = new decimal[Rates.Length, 16];
            due = paid = payments = lastItem = 0;
            lines = 0;
            voided = false;
            dayOpened = true;
            printerState = 2;
            return Ok();
        }

        public int PrintRecItem(string Description, decimal Price, int Quantity, int VatInfo, decimal UnitPrice, string UnitName) { return Line(VatInfo, 5, Amount(Price, Quantity, UnitPrice)); }
        public int PrintRecItemVoid(string Description, decimal Price, int Quantity, int VatInfo, decimal UnitPrice, string UnitName) { return Line(VatInfo, 6, Amount(Price, Quantity, UnitPrice)); }
        public int PrintRecItemFuel(string Description, decimal Price, int Quantity, int VatInfo, decimal UnitPrice, string UnitName, decimal SpecialTax, string SpecialTaxName) { return Line(VatInfo, 5, Amount(Price, Quantity, UnitPrice) + SpecialTax); }
        public int PrintRecItemFuelVoid(string Description, decimal Price, int VatInfo, decimal SpecialTax) { return Line(VatInfo, 6, Price + SpecialTax); }
        public int PrintRecVoidItem(string Description, decimal Amount, int Quantity, int AdjustmentType, decimal Adjustment, int VatInfo) { return Line(VatInfo, 6, Amount); }
        public int PrintRecRefund(string Description, decimal Amount, int VatInfo) { return Line(VatInfo, 8, Amount); }
        public int PrintRecRefundVoid(string Description, decimal Amount, int VatInfo) { return Line(VatInfo, 9, Amount); }
        public int PrintRecNotPaid(string Description, decimal Amount) { return Line(0, 7, Amount); }
        public int PrintRecItemAdjustment(int AdjustmentType, string Description, decimal Amount, int VatInfo) { return Adjust(AdjustmentType, Amount, VatInfo, 3, lastItem); }
        public int PrintRecItemAdjustmentVoid(int AdjustmentType, string Description, decimal Amount, int VatInfo) { return Adjust(AdjustmentType, Amount, VatInfo, 4, lastItem); }
        public int PrintRecSubtotalAdjustment(int AdjustmentType, string Description, decimal Amount) { return Adjust(AdjustmentType, Amount, 0, 10, due); }
        public int PrintRecSubtotalAdjustVoid(int AdjustmentType, decimal Amount) { return Adjust(AdjustmentType, Amount, 0, 11, due); }
        public int PrintRecPackageAdjustment(int AdjustmentType, string Description, string VatAdjustment) { return No("Package adjustment"); }
        public int PrintRecPackageAdjustVoid(int AdjustmentType, string VatAdjustment) { return No("Package adjustment"); }

        /// <summary>
        /// A cash-in or cash-out amount: the receipt asks it, but nothing is sold.
        /// </summary>
        public int PrintRecCash(decimal Amount)
        {
            if (In(2) != 0) return resultCode;
            due += Amount;
            lines++;
            return Ok();
        }

        public int PrintRecSubtotal(decimal Amount)
        {
            if (In(2) != 0) return resultCode;
            if (checkTotal && Amount != due) return Fail(114, 214, "The subtotal differs from the receipt's");
            lines++;
            return Ok();
        }

        public int PrintRecTotal(decimal Total, decimal Payment, string Description)
        {
            if (In(2, 3) != 0) return resultCode;
            if (checkTotal && Total != due) return Fail(114, 214, "The total differs from the receipt's");
            lines++;
            payments += Payment;
            return Pay(Payment);
        }

        public int PrintRecMessage(string Message)
        {
            if (In(2, 3, 4) != 0) return resultCode;
            lines++;
            return Ok();
        }

        public int PrintRecTaxID(string TaxID) { return In(4); }

        public int PrintRecVoid(string Description)
        {
            if (In(2, 3) != 0) return resultCode;
            voided = true;
            printerState = 4;
            return Ok();
        }

        /// <summary>
        /// A voided receipt counts only as voided; any other adds its totalizers to the day's.
        /// </summary>
        public int EndFiscalReceipt(bool PrintHeader)
        {
            if (In(4) != 0) return resultCode;
            gd[3]++;
            if (voided)
            {
                gd[6]++;
                gd[21]++;
            }
            else
            {
                for (int v = 0; v < Rates.Length; v++)
                    for (int k = 0; k < 16; k++) day[v, k] += rec[v, k];
                gd[20]++;
                gd[26] += payments;
                if (fiscalReceiptType == 6) gd[25]++;
            }
            printerState = 1;
            return Ok();
        }

        /// <summary>
        /// Drops an open receipt or non-fiscal document.
        /// </summary>
        public int ResetPrinter()
        {
            if (Ready() != 0) return resultCode;
            printerState = 1;
            return Ok();
        }

        /// <summary>
        /// A line of the open receipt: the amount goes to the receipt's totalizer of its kind
        /// (FPTR_GT_*; -1 for a bad adjustment type) for the VAT id and changes what the receipt
        /// asks. In a refund receipt (FPTR_RT_REFUND) refunds are what it asks, and its subtotal
        /// adjustments (10..13) count in the day's totals with the refund's sign. A not-paid amount
        /// (7) comes after the total and counts as paid.
        /// </summary>
        int Line(int vat, int kind, decimal amount)
        {
            if (In(kind == 7 ? 3 : 2) != 0) return resultCode;
            if (kind < 0) return Fail(106, 0, "Bad adjustment type");
            if (vat < 0 || vat >= Rates.Length) return Fail(114, 217, "Bad VAT id");
            if (amount < 0) return Fail(114, 214, "Bad amount");
            bool refund = fiscalReceiptType == 7;
            rec[vat, kind] += refund && kind >= 10 && kind <= 13 ? -amount : amount;
            due += (refund && (kind == 8 || kind == 9) ? -Sign[kind] : Sign[kind]) * amount;
            lines++;
            if (kind == 5) lastItem = amount;
            return kind == 7 ? Pay(amount) : Ok();
        }

        /// <summary>
        /// Discounts (adjustment types 1, 3) and surcharges (2, 4), of an amount (1, 2) or of a
        /// percentage (3, 4) of another amount: the last item's or the receipt's as it stands;
        /// discount is the totalizer kind of the discount. A percentage item adjustment changes the
        /// last item's amount; a percentage void works back from the amount it applies to, to the
        /// one before. Surcharges need their capability.
        /// </summary>
        int Adjust(int type, decimal amount, int vat, int discount, decimal of)
        {
            int kind = type < 1 || type > 4 ? -1 : type % 2 == 1 ? discount : discount < 10 ? discount + 11 : discount + 2;
            bool undo = discount == 4 || discount == 11;
            if ((type == 2 || type == 4) && !(discount < 10 ? positiveAdjustment : positiveSubtotalAdjustment)) return No("A surcharge");
            if (type == 3 && undo && amount >= 100) return Fail(114, 214, "Bad percentage");
            decimal line = type <= 2 ? amount : !undo ? Math.Round(of * amount / 100, 2)
                : type == 3 ? Math.Round(of * 100 / (100 - amount) - of, 2) : of - Math.Round(of * 100 / (100 + amount), 2);
            if (Line(vat, kind, line) != 0) return resultCode;
            if (type > 2 && discount < 10) lastItem += Sign[kind] * line;
            return 0;
        }

        int Pay(decimal amount)
        {
            paid += amount;
            printerState = paid >= due ? 4 : 3;
            return Ok();
        }

        /// <summary>
        /// The unit price times the quantity (in thousandths; 0 is one), or the line price when no
        /// unit price is given.
        /// </summary>
        static decimal Amount(decimal price, int quantity, decimal unitPrice)
        {
            return unitPrice == 0 ? price : Math.Round(unitPrice * (quantity == 0 ? 1 : quantity / 1000m), 2);
        }

        #endregion

        #region Other documents and reports

        public int BeginNonFiscal()
        {
            if (In(1) != 0) return resultCode;
            printerState = 9;
            return Ok();
        }

        public int PrintNormal(int Station, string Data) { return In(9); }

        public int EndNonFiscal()
        {
            if (In(9) != 0) return resultCode;
            gd[24]++;
            printerState = 1;
            return Ok();
        }

        public int BeginFiscalDocument(int DocumentAmount) { return No("Fiscal documents"); }
        public int PrintFiscalDocumentLine(string DocumentLine) { return No("Fiscal documents"); }
        public int EndFiscalDocument() { return No("Fiscal documents"); }
        public int BeginFixedOutput(int Station, int DocumentType) { return No("Fixed output"); }
        public int PrintFixedOutput(int DocumentType, int LineNumber, string Data) { return No("Fixed output"); }
        public int EndFixedOutput() { return No("Fixed output"); }
        public int BeginInsertion(int Timeout) { return No("The slip station"); }
        public int EndInsertion() { return No("The slip station"); }
        public int BeginRemoval(int Timeout) { return No("The slip station"); }
        public int EndRemoval() { return No("The slip station"); }
        public int BeginItemList(int VatID) { return No("Item lists"); }
        public int VerifyItem(string ItemName, int VatID) { return No("Item lists"); }
        public int EndItemList() { return No("Item lists"); }
        public int BeginTraining() { return No("Training mode"); }
        public int EndTraining() { return No("Training mode"); }
        public int PrintDuplicateReceipt() { return No("A duplicate receipt"); }
        public int PrintPowerLossReport() { return Printed(In(1)); }
        public int PrintXReport() { return Printed(In(1)); }

        /// <summary>
        /// Closes the day: its totals go to the grand total and start again at zero.
        /// </summary>
        public int PrintZReport()
        {
            if (In(1) != 0) return resultCode;
            gd[8] += Daily();
            gd[7]++;
            day = new decimal[Rates.Length, 16];
            Array.Clear(gd, 18, 9);
            dayOpened = false;
            lastZ = Now();
            return Ok();
        }

        /// <summary>
        /// A fiscal memory report between two record numbers (FPTR_RT_ORDINAL), two closed shifts
        /// (FPTR_RT_EOD_ORDINAL) or two dates (FPTR_RT_DATE).
        /// </summary>
        public int PrintReport(int ReportType, string StartNum, string EndNum)
        {
            if (In(1) != 0) return resultCode;
            int a, b;
            if (ReportType == 2) return Printed(Dates(StartNum, EndNum));
            if (ReportType == 3 && int.TryParse(StartNum, out a) && int.TryParse(EndNum, out b)) return Printed(Shifts(a, b));
            return Printed(ReportType == 1 && int.TryParse(StartNum, out a) && int.TryParse(EndNum, out b) && 0 < a && a <= b
                ? Ok() : Fail(106, 0, "Bad report type or range"));
        }

        public int PrintPeriodicTotalsReport(string Date1, string Date2)
        {
            return In(1) != 0 ? resultCode : Printed(Dates(Date1, Date2));
        }

        /// <summary>
        /// A report other than the Z report counts, once printed, in the day's non-fiscal documents.
        /// </summary>
        int Printed(int result)
        {
            if (result == 0) gd[22]++;
            return result;
        }

        #endregion

        #region Data and settings

        /// <summary>
        /// OptArgs comes back 0: the data items asked per kind (tender, line count, description
        /// length) are answered for all kinds together.
        /// </summary>
        public int GetData(int DataItem, out int OptArgs, out string Data)
        {
            OptArgs = 0;
            Data = null;
            if (Ready() != 0) return resultCode;
            switch ((GET_DATA)DataItem)
            {
                case GET_DATA.FPTR_GD_CURRENT_TOTAL: Data = Text(due); break;
                case GET_DATA.FPTR_GD_DAILY_TOTAL: Data = Text(Daily()); break;
                case GET_DATA.FPTR_GD_GRAND_TOTAL: Data = Text(gd[8] + Daily()); break;
                case GET_DATA.FPTR_GD_NOT_PAID: Data = Text(Sum(7)); break;
                case GET_DATA.FPTR_GD_REFUND: Data = Text(Sum(8)); break;
                case GET_DATA.FPTR_GD_REFUND_VOID: Data = Text(Sum(9)); break;
                case GET_DATA.FPTR_GD_PRINTER_ID: Data = "0000000001"; break;
                case GET_DATA.FPTR_GD_FIRMWARE: Data = "1.0"; break;
                case GET_DATA.FPTR_GD_LINECOUNT: Data = lines.ToString(); break;
                case GET_DATA.FPTR_GD_DESCRIPTION_LENGTH: Data = DescriptionLength.ToString(); break;
                default:
                    if (DataItem < 1 || DataItem >= gd.Length) return Fail(106, 0, "Bad data item");
                    Data = Text(gd[DataItem]);
                    break;
            }
            return Ok();
        }

        /// <summary>
        /// The day's totalizer of a VAT id: 1 gross (items less their voids), 2 net and 17 the VAT
        /// category (every line with its sign), 16 the VAT in the net, 3..15 the lines of a kind.
        /// Subtotal adjustments and not-paid amounts count on VAT id 0.
        /// </summary>
        public int GetTotalizer(int VatID, int OptArgs, out string Data)
        {
            Data = null;
            if (Ready() != 0) return resultCode;
            if (VatID < 0 || VatID >= Rates.Length) return Fail(114, 217, "Bad VAT id");
            if (OptArgs < 1 || OptArgs > 17) return Fail(106, 0, "Bad totalizer");
            decimal net = Net(VatID);
            Data = Text(OptArgs == 1 ? day[VatID, 5] - day[VatID, 6] : OptArgs == 2 || OptArgs == 17 ? net
                : OptArgs == 16 ? Math.Round(net * Rates[VatID] / (10000 + Rates[VatID]), 2) : day[VatID, OptArgs]);
            return Ok();
        }

        /// <summary>
        /// The VAT table can be read as soon as the device is claimed (the forms read it then).
        /// </summary>
        public int GetVatEntry(int VatID, int OptArgs, out int VatRate)
        {
            VatRate = 0;
            if (Claim() != 0) return resultCode;
            if (VatID < 0 || VatID >= Rates.Length) return Fail(114, 217, "Bad VAT id");
            VatRate = Rates[VatID];
            return Ok();
        }

        /// <summary>
        /// The date and time as ddMMyyyyHHmm: of the clock (DateType FPTR_DT_RTC) or of the last
        /// Z report (FPTR_DT_EOD).
        /// </summary>
        public int GetDate(out string Date)
        {
            Date = null;
            if (Ready() != 0) return resultCode;
            if (dateType != 4 && (dateType != 2 || gd[7] == 0)) return Fail(106, 0, "No date of this type");
            Date = (dateType == 4 ? Now() : lastZ).ToString("ddMMyyyyHHmm", CultureInfo.InvariantCulture);
            return Ok();
        }

        public int SetDate(string Date)
        {
            if (In(1) != 0) return resultCode;
            DateTime d;
            if (!Parse(Date, out d)) return Fail(114, 219, "Bad date");
            clock = d - DateTime.Now;
            return Ok();
        }

        public int SetPOSID(string POSID, string CashierID) { return In(1); }
        /// <summary>
        /// FPTR_SC_EURO (1) moves the day's accounting to euro (FPTR_AC_EUR); only between days.
        /// </summary>
        public int SetCurrency(int NewCurrency)
        {
            if (In(1) != 0) return resultCode;
            if (dayOpened) return Fail(114, 224, "The day must be closed first");
            if (NewCurrency != 1) return Fail(106, 0, "Unknown currency");
            actualCurrency = 3;
            return 0;
        }
        public int SetStoreFiscalID(string ID) { return In(1) != 0 ? resultCode : ID.Length == 0 || ID.Length > 12 ? Fail(114, 222, "Bad length") : 0; }
        public int SetHeaderLine(int LineNumber, string Text, bool DoubleWidth) { return No("Setting header lines"); }
        public int SetTrailerLine(int LineNumber, string Text, bool DoubleWidth) { return No("Setting trailer lines"); }
        public int SetVatTable() { return No("Setting the VAT table"); }
        public int SetVatValue(int VatID, string VatValue) { return No("Setting the VAT table"); }

        DateTime Now()
        {
            return DateTime.Now + clock;
        }

        static bool Parse(string text, out DateTime date)
        {
            return DateTime.TryParseExact(text, "ddMMyyyyHHmm", CultureInfo.InvariantCulture, DateTimeStyles.None, out date);
        }

        int Dates(string first, string last)
        {
            DateTime a, b;
            if (!Parse(first, out a) || !Parse(last, out b)) return Fail(114, 219, "Bad date");
            return a <= b ? Ok() : Fail(114, 219, "Start date after end date");
        }

        static string Text(decimal value)
        {
            return value.ToString(CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// The day's lines of one kind, on every VAT id.
        /// </summary>
        decimal Sum(int kind)
        {
            decimal s = 0;
            for (int v = 0; v < Rates.Length; v++) s += day[v, kind];
            return s;
        }

        decimal Net(int vat)
        {
            decimal s = 0;
            for (int k = 0; k < 16; k++) s += Sign[k] * day[vat, k];
            return s;
        }

        decimal Daily()
        {
            decimal s = 0;
            for (int v = 0; v < Rates.Length; v++) s += Net(v);
            return s;
        }

        #endregion
    }
}
