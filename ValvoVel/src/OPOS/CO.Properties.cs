/*
 * Wraps an OPOSFiscalPrinterClass control object so that every call and every property change can
 * be watched. The call methods of CO report each call through OnCall to MethCallEvent and pass it
 * on to mCO. They then run ComparePropDump, which reads each property from the driver and compares
 * it with the snapshot held in PropDump. Each difference is stored there and reported through
 * PropChangedEvent and PropertyChanged, and ErrorEvent is raised whenever ResultCode is not
 * OPOS_SUCCESS. The plain properties only pass values through to mCO, while the Get methods read
 * one property and report that read as a call.
 */
using System;
using System.ComponentModel;
using OposFiscalPrinter_CCO;

namespace OPOS
{
    public partial class CO : INotifyPropertyChanged
    {
        /// <summary>
        /// Creates the control object that this wrapper logs; Open then opens the device.
        /// </summary>
        public CO()
        {
            // Only the control object is created here. PropDump is not touched and no event is
            // raised until a method runs.
            mCO = new OPOSFiscalPrinterClass();
        }

        #region Events

        /// <summary>
        /// Each event keeps its handlers in a private delegate field, so the On methods can test
        /// and invoke those fields directly. Adding the same handler twice makes it run twice per
        /// raise. Removing a handler that was never added leaves the list as it was.
        /// </summary>
        public event MethCallEventDelegate MethCallEvent
        {
            add { methCallEvent += value; }
            remove { methCallEvent -= value; }
        }
        /// <summary>
        /// Receives one record for each property that ComparePropDump finds changed. It is raised
        /// from OnChanged just before PropertyChanged for the same property.
        /// </summary>
        public event PropChangedEventDelegate PropChangedEvent
        {
            add { propChangedEvent += value; }
            remove { propChangedEvent -= value; }
        }
        /// <summary>
        /// Handlers get ResultCode, ResultCodeEx and ErrorString as the driver reports them at the
        /// end of a comparison, not the values stored in PropDump.
        /// </summary>
        public event ErrorEventDelegate ErrorEvent
        {
            add { errorEvent += value; }
            remove { errorEvent -= value; }
        }
        /// <summary>
        /// Carries no arguments and is raised only through OnReInit, never by the comparison or the
        /// call methods.
        /// </summary>
        public event ReInitEventDelegate ReInitEvent
        {
            add { reInitEvent += value; }
            remove { reInitEvent -= value; }
        }
        /// <summary>
        /// Backs INotifyPropertyChanged for bindings and is raised only from OnChanged. A value
        /// changed through a property setter therefore reaches bindings only once a later
        /// ComparePropDump sees it.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged
        {
            add { propertyChanged += value; }
            remove { propertyChanged -= value; }
        }

        /// <summary>
        /// Tells the forms to load what they show again, as after a claim.
        /// </summary>
        public void OnReInit()
        {
            // With no handler attached this does nothing. Handlers run one after another on the
            // caller's thread, before OnReInit returns.
            if (reInitEvent != null) reInitEvent();
        }

        /// <summary>
        /// Reports a method call, or a property read through a Get method, with its record.
        /// </summary>
        private void OnCall(item_container item)
        {
            // Used before a driver call in the call methods and after a property read in the Get
            // methods. The record is built by the caller even when no handler is attached, and
            // nothing here reads or writes PropDump.
            if (methCallEvent != null) methCallEvent(item);
        }

        /// <summary>
        /// Reports a changed property with its record, and by its name to PropertyChanged.
        /// </summary>
        private void OnChanged(item_container item)
        {
            // PropChangedEvent gets the record itself. PropertyChanged then gets this CO as sender
            // and the text of item.Get_Type() as the property name, so a binding reacts only where
            // that text equals the name it is bound to.
            if (propChangedEvent != null) propChangedEvent(item);
            if (propertyChanged != null) propertyChanged(this, new PropertyChangedEventArgs(item.Get_Type().ToString()));
        }

        /// <summary>
        /// Runs after a call: each property is read once, and one that differs from PropDump is
        /// stored there and reported. As in InitPropDump, ResultCodeEx is reported only with
        /// ResultCode 114. A call that failed is reported to ErrorEvent as well.
        /// </summary>
        private void ComparePropDump()
        {
            // b, i and s are reused for every property. Each value is read into one of them
            // exactly once, and that single read is both stored and reported. A driver value that
            // moves between reads therefore cannot leave PropDump and the reported record
            // disagreeing.
            bool b;
            // Holds every Int32 value in turn, from CapPowerReporting through ResultCodeEx.
            Int32 i;
            // Holds every string value in turn, from ControlObjectDescription through
            // ReservedWord.
            string s;

            // Every pair follows one rule: read the live value, compare it with PropDump, and on a
            // difference store it first and call OnChanged second, so handlers already see the new
            // value in PropDump. If any read throws, the method stops there. Changes already
            // stored stay stored, while later properties and the ErrorEvent check are not reached
            // for this call.
            b = CapAdditionalHeader;
            // Worked case: PropDump holds false, and the driver now returns true. PropDump becomes
            // true and one record carrying true goes out. On the next comparison both sides are
            // true and nothing is reported.
            if (PropDump.CapAdditionalHeader != b) { PropDump.CapAdditionalHeader = b; OnChanged(new item_container(item_container.ITEM_TYPE.CapAdditionalHeader, new item_container.CapAdditionalHeader(b))); }
            b = CapAdditionalLines;
            if (PropDump.CapAdditionalLines != b) { PropDump.CapAdditionalLines = b; OnChanged(new item_container(item_container.ITEM_TYPE.CapAdditionalLines, new item_container.CapAdditionalLines(b))); }
            b = CapAdditionalTrailer;
            if (PropDump.CapAdditionalTrailer != b) { PropDump.CapAdditionalTrailer = b; OnChanged(new item_container(item_container.ITEM_TYPE.CapAdditionalTrailer, new item_container.CapAdditionalTrailer(b))); }
            b = CapAmountAdjustment;
            if (PropDump.CapAmountAdjustment != b) { PropDump.CapAmountAdjustment = b; OnChanged(new item_container(item_container.ITEM_TYPE.CapAmountAdjustment, new item_container.CapAmountAdjustment(b))); }
            b = CapAmountNotPaid;
            if (PropDump.CapAmountNotPaid != b) { PropDump.CapAmountNotPaid = b; OnChanged(new item_container(item_container.ITEM_TYPE.CapAmountNotPaid, new item_container.CapAmountNotPaid(b))); }
            b = CapChangeDue;
            if (PropDump.CapChangeDue != b) { PropDump.CapChangeDue = b; OnChanged(new item_container(item_container.ITEM_TYPE.CapChangeDue, new item_container.CapChangeDue(b))); }
            b = CapCheckTotal;
            if (PropDump.CapCheckTotal != b) { PropDump.CapCheckTotal = b; OnChanged(new item_container(item_container.ITEM_TYPE.CapCheckTotal, new item_container.CapCheckTotal(b))); }
            b = CapCompareFirmwareVersion;
            if (PropDump.CapCompareFirmwareVersion != b) { PropDump.CapCompareFirmwareVersion = b; OnChanged(new item_container(item_container.ITEM_TYPE.CapCompareFirmwareVersion, new item_container.CapCompareFirmwareVersion(b))); }
            b = CapCoverSensor;
            if (PropDump.CapCoverSensor != b) { PropDump.CapCoverSensor = b; OnChanged(new item_container(item_container.ITEM_TYPE.CapCoverSensor, new item_container.CapCoverSensor(b))); }
            b = CapDoubleWidth;
            if (PropDump.CapDoubleWidth != b) { PropDump.CapDoubleWidth = b; OnChanged(new item_container(item_container.ITEM_TYPE.CapDoubleWidth, new item_container.CapDoubleWidth(b))); }
            b = CapDuplicateReceipt;
            if (PropDump.CapDuplicateReceipt != b) { PropDump.CapDuplicateReceipt = b; OnChanged(new item_container(item_container.ITEM_TYPE.CapDuplicateReceipt, new item_container.CapDuplicateReceipt(b))); }
            b = CapEmptyReceiptIsVoidable;
            if (PropDump.CapEmptyReceiptIsVoidable != b) { PropDump.CapEmptyReceiptIsVoidable = b; OnChanged(new item_container(item_container.ITEM_TYPE.CapEmptyReceiptIsVoidable, new item_container.CapEmptyReceiptIsVoidable(b))); }
            b = CapFiscalReceiptStation;
            if (PropDump.CapFiscalReceiptStation != b) { PropDump.CapFiscalReceiptStation = b; OnChanged(new item_container(item_container.ITEM_TYPE.CapFiscalReceiptStation, new item_container.CapFiscalReceiptStation(b))); }
            b = CapFiscalReceiptType;
            if (PropDump.CapFiscalReceiptType != b) { PropDump.CapFiscalReceiptType = b; OnChanged(new item_container(item_container.ITEM_TYPE.CapFiscalReceiptType, new item_container.CapFiscalReceiptType(b))); }
            b = CapFixedOutput;
            if (PropDump.CapFixedOutput != b) { PropDump.CapFixedOutput = b; OnChanged(new item_container(item_container.ITEM_TYPE.CapFixedOutput, new item_container.CapFixedOutput(b))); }
            b = CapHasVatTable;
            if (PropDump.CapHasVatTable != b) { PropDump.CapHasVatTable = b; OnChanged(new item_container(item_container.ITEM_TYPE.CapHasVatTable, new item_container.CapHasVatTable(b))); }
            b = CapIndependentHeader;
            if (PropDump.CapIndependentHeader != b) { PropDump.CapIndependentHeader = b; OnChanged(new item_container(item_container.ITEM_TYPE.CapIndependentHeader, new item_container.CapIndependentHeader(b))); }
            b = CapItemList;
            if (PropDump.CapItemList != b) { PropDump.CapItemList = b; OnChanged(new item_container(item_container.ITEM_TYPE.CapItemList, new item_container.CapItemList(b))); }
            b = CapJrnEmptySensor;
            if (PropDump.CapJrnEmptySensor != b) { PropDump.CapJrnEmptySensor = b; OnChanged(new item_container(item_container.ITEM_TYPE.CapJrnEmptySensor, new item_container.CapJrnEmptySensor(b))); }
            b = CapJrnNearEndSensor;
            if (PropDump.CapJrnNearEndSensor != b) { PropDump.CapJrnNearEndSensor = b; OnChanged(new item_container(item_container.ITEM_TYPE.CapJrnNearEndSensor, new item_container.CapJrnNearEndSensor(b))); }
            b = CapJrnPresent;
            if (PropDump.CapJrnPresent != b) { PropDump.CapJrnPresent = b; OnChanged(new item_container(item_container.ITEM_TYPE.CapJrnPresent, new item_container.CapJrnPresent(b))); }
            b = CapMultiContractor;
            if (PropDump.CapMultiContractor != b) { PropDump.CapMultiContractor = b; OnChanged(new item_container(item_container.ITEM_TYPE.CapMultiContractor, new item_container.CapMultiContractor(b))); }
            b = CapNonFiscalMode;
            if (PropDump.CapNonFiscalMode != b) { PropDump.CapNonFiscalMode = b; OnChanged(new item_container(item_container.ITEM_TYPE.CapNonFiscalMode, new item_container.CapNonFiscalMode(b))); }
            b = CapOnlyVoidLastItem;
            if (PropDump.CapOnlyVoidLastItem != b) { PropDump.CapOnlyVoidLastItem = b; OnChanged(new item_container(item_container.ITEM_TYPE.CapOnlyVoidLastItem, new item_container.CapOnlyVoidLastItem(b))); }
            b = CapOrderAdjustmentFirst;
            if (PropDump.CapOrderAdjustmentFirst != b) { PropDump.CapOrderAdjustmentFirst = b; OnChanged(new item_container(item_container.ITEM_TYPE.CapOrderAdjustmentFirst, new item_container.CapOrderAdjustmentFirst(b))); }
            b = CapPackageAdjustment;
            if (PropDump.CapPackageAdjustment != b) { PropDump.CapPackageAdjustment = b; OnChanged(new item_container(item_container.ITEM_TYPE.CapPackageAdjustment, new item_container.CapPackageAdjustment(b))); }
            b = CapPercentAdjustment;
            if (PropDump.CapPercentAdjustment != b) { PropDump.CapPercentAdjustment = b; OnChanged(new item_container(item_container.ITEM_TYPE.CapPercentAdjustment, new item_container.CapPercentAdjustment(b))); }
            b = CapPositiveAdjustment;
            if (PropDump.CapPositiveAdjustment != b) { PropDump.CapPositiveAdjustment = b; OnChanged(new item_container(item_container.ITEM_TYPE.CapPositiveAdjustment, new item_container.CapPositiveAdjustment(b))); }
            b = CapPositiveSubtotalAdjustment;
            if (PropDump.CapPositiveSubtotalAdjustment != b) { PropDump.CapPositiveSubtotalAdjustment = b; OnChanged(new item_container(item_container.ITEM_TYPE.CapPositiveSubtotalAdjustment, new item_container.CapPositiveSubtotalAdjustment(b))); }
            b = CapPostPreLine;
            if (PropDump.CapPostPreLine != b) { PropDump.CapPostPreLine = b; OnChanged(new item_container(item_container.ITEM_TYPE.CapPostPreLine, new item_container.CapPostPreLine(b))); }
            b = CapPowerLossReport;
            if (PropDump.CapPowerLossReport != b) { PropDump.CapPowerLossReport = b; OnChanged(new item_container(item_container.ITEM_TYPE.CapPowerLossReport, new item_container.CapPowerLossReport(b))); }
            // CapPowerReporting is the one capability held as Int32, so it goes through i and is
            // compared as a number rather than as a flag.
            i = CapPowerReporting;
            if (PropDump.CapPowerReporting != i) { PropDump.CapPowerReporting = i; OnChanged(new item_container(item_container.ITEM_TYPE.CapPowerReporting, new item_container.CapPowerReporting(i))); }
            b = CapPredefinedPaymentLines;
            if (PropDump.CapPredefinedPaymentLines != b) { PropDump.CapPredefinedPaymentLines = b; OnChanged(new item_container(item_container.ITEM_TYPE.CapPredefinedPaymentLines, new item_container.CapPredefinedPaymentLines(b))); }
            b = CapReceiptNotPaid;
            if (PropDump.CapReceiptNotPaid != b) { PropDump.CapReceiptNotPaid = b; OnChanged(new item_container(item_container.ITEM_TYPE.CapReceiptNotPaid, new item_container.CapReceiptNotPaid(b))); }
            b = CapRecEmptySensor;
            if (PropDump.CapRecEmptySensor != b) { PropDump.CapRecEmptySensor = b; OnChanged(new item_container(item_container.ITEM_TYPE.CapRecEmptySensor, new item_container.CapRecEmptySensor(b))); }
            b = CapRecNearEndSensor;
            if (PropDump.CapRecNearEndSensor != b) { PropDump.CapRecNearEndSensor = b; OnChanged(new item_container(item_container.ITEM_TYPE.CapRecNearEndSensor, new item_container.CapRecNearEndSensor(b))); }
            b = CapRecPresent;
            if (PropDump.CapRecPresent != b) { PropDump.CapRecPresent = b; OnChanged(new item_container(item_container.ITEM_TYPE.CapRecPresent, new item_container.CapRecPresent(b))); }
            b = CapRemainingFiscalMemory;
            if (PropDump.CapRemainingFiscalMemory != b) { PropDump.CapRemainingFiscalMemory = b; OnChanged(new item_container(item_container.ITEM_TYPE.CapRemainingFiscalMemory, new item_container.CapRemainingFiscalMemory(b))); }
            b = CapReservedWord;
            if (PropDump.CapReservedWord != b) { PropDump.CapReservedWord = b; OnChanged(new item_container(item_container.ITEM_TYPE.CapReservedWord, new item_container.CapReservedWord(b))); }
            b = CapSetCurrency;
            if (PropDump.CapSetCurrency != b) { PropDump.CapSetCurrency = b; OnChanged(new item_container(item_container.ITEM_TYPE.CapSetCurrency, new item_container.CapSetCurrency(b))); }
            b = CapSetHeader;
            if (PropDump.CapSetHeader != b) { PropDump.CapSetHeader = b; OnChanged(new item_container(item_container.ITEM_TYPE.CapSetHeader, new item_container.CapSetHeader(b))); }
            b = CapSetPOSID;
            if (PropDump.CapSetPOSID != b) { PropDump.CapSetPOSID = b; OnChanged(new item_container(item_container.ITEM_TYPE.CapSetPOSID, new item_container.CapSetPOSID(b))); }
            b = CapSetStoreFiscalID;
            if (PropDump.CapSetStoreFiscalID != b) { PropDump.CapSetStoreFiscalID = b; OnChanged(new item_container(item_container.ITEM_TYPE.CapSetStoreFiscalID, new item_container.CapSetStoreFiscalID(b))); }
            b = CapSetTrailer;
            if (PropDump.CapSetTrailer != b) { PropDump.CapSetTrailer = b; OnChanged(new item_container(item_container.ITEM_TYPE.CapSetTrailer, new item_container.CapSetTrailer(b))); }
            b = CapSetVatTable;
            if (PropDump.CapSetVatTable != b) { PropDump.CapSetVatTable = b; OnChanged(new item_container(item_container.ITEM_TYPE.CapSetVatTable, new item_container.CapSetVatTable(b))); }
            b = CapSlpEmptySensor;
            if (PropDump.CapSlpEmptySensor != b) { PropDump.CapSlpEmptySensor = b; OnChanged(new item_container(item_container.ITEM_TYPE.CapSlpEmptySensor, new item_container.CapSlpEmptySensor(b))); }
            b = CapSlpFiscalDocument;
            if (PropDump.CapSlpFiscalDocument != b) { PropDump.CapSlpFiscalDocument = b; OnChanged(new item_container(item_container.ITEM_TYPE.CapSlpFiscalDocument, new item_container.CapSlpFiscalDocument(b))); }
            b = CapSlpFullSlip;
            if (PropDump.CapSlpFullSlip != b) { PropDump.CapSlpFullSlip = b; OnChanged(new item_container(item_container.ITEM_TYPE.CapSlpFullSlip, new item_container.CapSlpFullSlip(b))); }
            b = CapSlpNearEndSensor;
            if (PropDump.CapSlpNearEndSensor != b) { PropDump.CapSlpNearEndSensor = b; OnChanged(new item_container(item_container.ITEM_TYPE.CapSlpNearEndSensor, new item_container.CapSlpNearEndSensor(b))); }
            b = CapSlpPresent;
            if (PropDump.CapSlpPresent != b) { PropDump.CapSlpPresent = b; OnChanged(new item_container(item_container.ITEM_TYPE.CapSlpPresent, new item_container.CapSlpPresent(b))); }
            b = CapSlpValidation;
            if (PropDump.CapSlpValidation != b) { PropDump.CapSlpValidation = b; OnChanged(new item_container(item_container.ITEM_TYPE.CapSlpValidation, new item_container.CapSlpValidation(b))); }
            b = CapStatisticsReporting;
            if (PropDump.CapStatisticsReporting != b) { PropDump.CapStatisticsReporting = b; OnChanged(new item_container(item_container.ITEM_TYPE.CapStatisticsReporting, new item_container.CapStatisticsReporting(b))); }
            b = CapSubAmountAdjustment;
            if (PropDump.CapSubAmountAdjustment != b) { PropDump.CapSubAmountAdjustment = b; OnChanged(new item_container(item_container.ITEM_TYPE.CapSubAmountAdjustment, new item_container.CapSubAmountAdjustment(b))); }
            b = CapSubPercentAdjustment;
            if (PropDump.CapSubPercentAdjustment != b) { PropDump.CapSubPercentAdjustment = b; OnChanged(new item_container(item_container.ITEM_TYPE.CapSubPercentAdjustment, new item_container.CapSubPercentAdjustment(b))); }
            b = CapSubtotal;
            if (PropDump.CapSubtotal != b) { PropDump.CapSubtotal = b; OnChanged(new item_container(item_container.ITEM_TYPE.CapSubtotal, new item_container.CapSubtotal(b))); }
            b = CapTotalizerType;
            if (PropDump.CapTotalizerType != b) { PropDump.CapTotalizerType = b; OnChanged(new item_container(item_container.ITEM_TYPE.CapTotalizerType, new item_container.CapTotalizerType(b))); }
            b = CapTrainingMode;
            if (PropDump.CapTrainingMode != b) { PropDump.CapTrainingMode = b; OnChanged(new item_container(item_container.ITEM_TYPE.CapTrainingMode, new item_container.CapTrainingMode(b))); }
            b = CapUpdateFirmware;
            if (PropDump.CapUpdateFirmware != b) { PropDump.CapUpdateFirmware = b; OnChanged(new item_container(item_container.ITEM_TYPE.CapUpdateFirmware, new item_container.CapUpdateFirmware(b))); }
            b = CapUpdateStatistics;
            if (PropDump.CapUpdateStatistics != b) { PropDump.CapUpdateStatistics = b; OnChanged(new item_container(item_container.ITEM_TYPE.CapUpdateStatistics, new item_container.CapUpdateStatistics(b))); }
            b = CapValidateJournal;
            if (PropDump.CapValidateJournal != b) { PropDump.CapValidateJournal = b; OnChanged(new item_container(item_container.ITEM_TYPE.CapValidateJournal, new item_container.CapValidateJournal(b))); }
            b = CapXReport;
            if (PropDump.CapXReport != b) { PropDump.CapXReport = b; OnChanged(new item_container(item_container.ITEM_TYPE.CapXReport, new item_container.CapXReport(b))); }
            // Records go out in this fixed order, capabilities first. While a handler for Claimed
            // runs, PropDump already holds the new values of properties earlier in this list but
            // still the old ones for DeviceEnabled and everything after it.
            b = Claimed;
            if (PropDump.Claimed != b) { PropDump.Claimed = b; OnChanged(new item_container(item_container.ITEM_TYPE.Claimed, new item_container.Claimed(b))); }
            // DeviceEnabled is writable through the wrapper, and a value set that way is first
            // reported here, not at the moment it is set.
            b = DeviceEnabled;
            if (PropDump.DeviceEnabled != b) { PropDump.DeviceEnabled = b; OnChanged(new item_container(item_container.ITEM_TYPE.DeviceEnabled, new item_container.DeviceEnabled(b))); }
            // FreezeEvents, PowerNotify and the other writable properties below follow the same
            // rule: setting them raises nothing by itself.
            b = FreezeEvents;
            if (PropDump.FreezeEvents != b) { PropDump.FreezeEvents = b; OnChanged(new item_container(item_container.ITEM_TYPE.FreezeEvents, new item_container.FreezeEvents(b))); }
            i = OutputID;
            if (PropDump.OutputID != i) { PropDump.OutputID = i; OnChanged(new item_container(item_container.ITEM_TYPE.OutputID, new item_container.OutputID(i))); }
            i = PowerNotify;
            if (PropDump.PowerNotify != i) { PropDump.PowerNotify = i; OnChanged(new item_container(item_container.ITEM_TYPE.PowerNotify, new item_container.PowerNotify(i))); }
            i = PowerState;
            if (PropDump.PowerState != i) { PropDump.PowerState = i; OnChanged(new item_container(item_container.ITEM_TYPE.PowerState, new item_container.PowerState(i))); }
            i = State;
            if (PropDump.State != i) { PropDump.State = i; OnChanged(new item_container(item_container.ITEM_TYPE.State, new item_container.State(i))); }
            // Strings compare by value with !=, ordinal and case-sensitive, so only a real change
            // in the text is reported. A null on one side and an empty string on the other count
            // as different.
            s = ControlObjectDescription;
            if (PropDump.ControlObjectDescription != s) { PropDump.ControlObjectDescription = s; OnChanged(new item_container(item_container.ITEM_TYPE.ControlObjectDescription, new item_container.ControlObjectDescription(s))); }
            // The version numbers go through i like any other Int32, so a change in the version is
            // reported as an ordinary property change.
            i = ControlObjectVersion;
            if (PropDump.ControlObjectVersion != i) { PropDump.ControlObjectVersion = i; OnChanged(new item_container(item_container.ITEM_TYPE.ControlObjectVersion, new item_container.ControlObjectVersion(i))); }
            s = ServiceObjectDescription;
            if (PropDump.ServiceObjectDescription != s) { PropDump.ServiceObjectDescription = s; OnChanged(new item_container(item_container.ITEM_TYPE.ServiceObjectDescription, new item_container.ServiceObjectDescription(s))); }
            i = ServiceObjectVersion;
            if (PropDump.ServiceObjectVersion != i) { PropDump.ServiceObjectVersion = i; OnChanged(new item_container(item_container.ITEM_TYPE.ServiceObjectVersion, new item_container.ServiceObjectVersion(i))); }
            s = DeviceName;
            if (PropDump.DeviceName != s) { PropDump.DeviceName = s; OnChanged(new item_container(item_container.ITEM_TYPE.DeviceName, new item_container.DeviceName(s))); }
            s = DeviceDescription;
            if (PropDump.DeviceDescription != s) { PropDump.DeviceDescription = s; OnChanged(new item_container(item_container.ITEM_TYPE.DeviceDescription, new item_container.DeviceDescription(s))); }
            i = ActualCurrency;
            if (PropDump.ActualCurrency != i) { PropDump.ActualCurrency = i; OnChanged(new item_container(item_container.ITEM_TYPE.ActualCurrency, new item_container.ActualCurrency(i))); }
            s = AdditionalHeader;
            if (PropDump.AdditionalHeader != s) { PropDump.AdditionalHeader = s; OnChanged(new item_container(item_container.ITEM_TYPE.AdditionalHeader, new item_container.AdditionalHeader(s))); }
            s = AdditionalTrailer;
            if (PropDump.AdditionalTrailer != s) { PropDump.AdditionalTrailer = s; OnChanged(new item_container(item_container.ITEM_TYPE.AdditionalTrailer, new item_container.AdditionalTrailer(s))); }
            i = AmountDecimalPlaces;
            if (PropDump.AmountDecimalPlaces != i) { PropDump.AmountDecimalPlaces = i; OnChanged(new item_container(item_container.ITEM_TYPE.AmountDecimalPlaces, new item_container.AmountDecimalPlaces(i))); }
            // AsyncMode is the flag the PrintRec methods read from mCO to decide whether to
            // compare at all. A change made through its setter is reported by the next method that
            // does compare.
            b = AsyncMode;
            if (PropDump.AsyncMode != b) { PropDump.AsyncMode = b; OnChanged(new item_container(item_container.ITEM_TYPE.AsyncMode, new item_container.AsyncMode(b))); }
            s = ChangeDue;
            if (PropDump.ChangeDue != s) { PropDump.ChangeDue = s; OnChanged(new item_container(item_container.ITEM_TYPE.ChangeDue, new item_container.ChangeDue(s))); }
            b = CheckTotal;
            if (PropDump.CheckTotal != b) { PropDump.CheckTotal = b; OnChanged(new item_container(item_container.ITEM_TYPE.CheckTotal, new item_container.CheckTotal(b))); }
            i = ContractorId;
            if (PropDump.ContractorId != i) { PropDump.ContractorId = i; OnChanged(new item_container(item_container.ITEM_TYPE.ContractorId, new item_container.ContractorId(i))); }
            i = CountryCode;
            if (PropDump.CountryCode != i) { PropDump.CountryCode = i; OnChanged(new item_container(item_container.ITEM_TYPE.CountryCode, new item_container.CountryCode(i))); }
            b = CoverOpen;
            if (PropDump.CoverOpen != b) { PropDump.CoverOpen = b; OnChanged(new item_container(item_container.ITEM_TYPE.CoverOpen, new item_container.CoverOpen(b))); }
            i = DateType;
            if (PropDump.DateType != i) { PropDump.DateType = i; OnChanged(new item_container(item_container.ITEM_TYPE.DateType, new item_container.DateType(i))); }
            b = DayOpened;
            if (PropDump.DayOpened != b) { PropDump.DayOpened = b; OnChanged(new item_container(item_container.ITEM_TYPE.DayOpened, new item_container.DayOpened(b))); }
            i = DescriptionLength;
            if (PropDump.DescriptionLength != i) { PropDump.DescriptionLength = i; OnChanged(new item_container(item_container.ITEM_TYPE.DescriptionLength, new item_container.DescriptionLength(i))); }
            b = DuplicateReceipt;
            if (PropDump.DuplicateReceipt != b) { PropDump.DuplicateReceipt = b; OnChanged(new item_container(item_container.ITEM_TYPE.DuplicateReceipt, new item_container.DuplicateReceipt(b))); }
            // The error properties are compared like any other value. Their changes reach
            // PropChangedEvent as well, separately from the ErrorEvent arguments read at the end.
            i = ErrorLevel;
            if (PropDump.ErrorLevel != i) { PropDump.ErrorLevel = i; OnChanged(new item_container(item_container.ITEM_TYPE.ErrorLevel, new item_container.ErrorLevel(i))); }
            i = ErrorOutID;
            if (PropDump.ErrorOutID != i) { PropDump.ErrorOutID = i; OnChanged(new item_container(item_container.ITEM_TYPE.ErrorOutID, new item_container.ErrorOutID(i))); }
            i = ErrorState;
            if (PropDump.ErrorState != i) { PropDump.ErrorState = i; OnChanged(new item_container(item_container.ITEM_TYPE.ErrorState, new item_container.ErrorState(i))); }
            i = ErrorStation;
            if (PropDump.ErrorStation != i) { PropDump.ErrorStation = i; OnChanged(new item_container(item_container.ITEM_TYPE.ErrorStation, new item_container.ErrorStation(i))); }
            // ErrorString is stored and reported here when it changes, and it is read again from
            // the driver for ErrorEvent below.
            s = ErrorString;
            if (PropDump.ErrorString != s) { PropDump.ErrorString = s; OnChanged(new item_container(item_container.ITEM_TYPE.ErrorString, new item_container.ErrorString(s))); }
            i = FiscalReceiptStation;
            if (PropDump.FiscalReceiptStation != i) { PropDump.FiscalReceiptStation = i; OnChanged(new item_container(item_container.ITEM_TYPE.FiscalReceiptStation, new item_container.FiscalReceiptStation(i))); }
            i = FiscalReceiptType;
            if (PropDump.FiscalReceiptType != i) { PropDump.FiscalReceiptType = i; OnChanged(new item_container(item_container.ITEM_TYPE.FiscalReceiptType, new item_container.FiscalReceiptType(i))); }
            b = FlagWhenIdle;
            if (PropDump.FlagWhenIdle != b) { PropDump.FlagWhenIdle = b; OnChanged(new item_container(item_container.ITEM_TYPE.FlagWhenIdle, new item_container.FlagWhenIdle(b))); }
            b = JrnEmpty;
            if (PropDump.JrnEmpty != b) { PropDump.JrnEmpty = b; OnChanged(new item_container(item_container.ITEM_TYPE.JrnEmpty, new item_container.JrnEmpty(b))); }
            b = JrnNearEnd;
            if (PropDump.JrnNearEnd != b) { PropDump.JrnNearEnd = b; OnChanged(new item_container(item_container.ITEM_TYPE.JrnNearEnd, new item_container.JrnNearEnd(b))); }
            i = MessageLength;
            if (PropDump.MessageLength != i) { PropDump.MessageLength = i; OnChanged(new item_container(item_container.ITEM_TYPE.MessageLength, new item_container.MessageLength(i))); }
            i = MessageType;
            if (PropDump.MessageType != i) { PropDump.MessageType = i; OnChanged(new item_container(item_container.ITEM_TYPE.MessageType, new item_container.MessageType(i))); }
            i = NumHeaderLines;
            if (PropDump.NumHeaderLines != i) { PropDump.NumHeaderLines = i; OnChanged(new item_container(item_container.ITEM_TYPE.NumHeaderLines, new item_container.NumHeaderLines(i))); }
            i = NumTrailerLines;
            if (PropDump.NumTrailerLines != i) { PropDump.NumTrailerLines = i; OnChanged(new item_container(item_container.ITEM_TYPE.NumTrailerLines, new item_container.NumTrailerLines(i))); }
            // NumVatRates also sizes the array GetVatNames returns. A change reported here means
            // the next GetVatNames call yields a different number of names.
            i = NumVatRates;
            if (PropDump.NumVatRates != i) { PropDump.NumVatRates = i; OnChanged(new item_container(item_container.ITEM_TYPE.NumVatRates, new item_container.NumVatRates(i))); }
            s = PostLine;
            if (PropDump.PostLine != s) { PropDump.PostLine = s; OnChanged(new item_container(item_container.ITEM_TYPE.PostLine, new item_container.PostLine(s))); }
            // This is the comma-separated text that FillPredefinedPaymentLines splits for the
            // combo box. A change is reported here but does not refill any box by itself.
            s = PredefinedPaymentLines;
            if (PropDump.PredefinedPaymentLines != s) { PropDump.PredefinedPaymentLines = s; OnChanged(new item_container(item_container.ITEM_TYPE.PredefinedPaymentLines, new item_container.PredefinedPaymentLines(s))); }
            s = PreLine;
            if (PropDump.PreLine != s) { PropDump.PreLine = s; OnChanged(new item_container(item_container.ITEM_TYPE.PreLine, new item_container.PreLine(s))); }
            i = PrinterState;
            if (PropDump.PrinterState != i) { PropDump.PrinterState = i; OnChanged(new item_container(item_container.ITEM_TYPE.PrinterState, new item_container.PrinterState(i))); }
            i = QuantityDecimalPlaces;
            if (PropDump.QuantityDecimalPlaces != i) { PropDump.QuantityDecimalPlaces = i; OnChanged(new item_container(item_container.ITEM_TYPE.QuantityDecimalPlaces, new item_container.QuantityDecimalPlaces(i))); }
            i = QuantityLength;
            if (PropDump.QuantityLength != i) { PropDump.QuantityLength = i; OnChanged(new item_container(item_container.ITEM_TYPE.QuantityLength, new item_container.QuantityLength(i))); }
            b = RecEmpty;
            if (PropDump.RecEmpty != b) { PropDump.RecEmpty = b; OnChanged(new item_container(item_container.ITEM_TYPE.RecEmpty, new item_container.RecEmpty(b))); }
            b = RecNearEnd;
            if (PropDump.RecNearEnd != b) { PropDump.RecNearEnd = b; OnChanged(new item_container(item_container.ITEM_TYPE.RecNearEnd, new item_container.RecNearEnd(b))); }
            i = RemainingFiscalMemory;
            if (PropDump.RemainingFiscalMemory != i) { PropDump.RemainingFiscalMemory = i; OnChanged(new item_container(item_container.ITEM_TYPE.RemainingFiscalMemory, new item_container.RemainingFiscalMemory(i))); }
            s = ReservedWord;
            if (PropDump.ReservedWord != s) { PropDump.ReservedWord = s; OnChanged(new item_container(item_container.ITEM_TYPE.ReservedWord, new item_container.ReservedWord(s))); }
            b = SlpEmpty;
            if (PropDump.SlpEmpty != b) { PropDump.SlpEmpty = b; OnChanged(new item_container(item_container.ITEM_TYPE.SlpEmpty, new item_container.SlpEmpty(b))); }
            b = SlpNearEnd;
            if (PropDump.SlpNearEnd != b) { PropDump.SlpNearEnd = b; OnChanged(new item_container(item_container.ITEM_TYPE.SlpNearEnd, new item_container.SlpNearEnd(b))); }
            i = SlipSelection;
            if (PropDump.SlipSelection != i) { PropDump.SlipSelection = i; OnChanged(new item_container(item_container.ITEM_TYPE.SlipSelection, new item_container.SlipSelection(i))); }
            i = TotalizerType;
            if (PropDump.TotalizerType != i) { PropDump.TotalizerType = i; OnChanged(new item_container(item_container.ITEM_TYPE.TotalizerType, new item_container.TotalizerType(i))); }
            b = TrainingModeActive;
            if (PropDump.TrainingModeActive != b) { PropDump.TrainingModeActive = b; OnChanged(new item_container(item_container.ITEM_TYPE.TrainingModeActive, new item_container.TrainingModeActive(b))); }
            // OpenResult is compared like the rest, so a change in it is reported on the first
            // call that compares afterwards.
            i = OpenResult;
            if (PropDump.OpenResult != i) { PropDump.OpenResult = i; OnChanged(new item_container(item_container.ITEM_TYPE.OpenResult, new item_container.OpenResult(i))); }
            // ResultCode is read after every other property, so it reflects the driver after this
            // whole series of reads. The checks for ResultCodeEx and ErrorEvent ask the driver for
            // it again rather than reuse i.
            i = ResultCode;
            if (PropDump.ResultCode != i) { PropDump.ResultCode = i; OnChanged(new item_container(item_container.ITEM_TYPE.ResultCode, new item_container.ResultCode(i))); }
            // ResultCodeEx is always compared, but it is reported only under the condition below.
            i = ResultCodeEx;
            if (PropDump.ResultCodeEx != i)
            {
                PropDump.ResultCodeEx = i;
                // PropDump takes the new value whether or not a record goes out, so the next
                // comparison measures against it. For example, if ResultCode is 0 and ResultCodeEx
                // goes from 0 to 3, PropDump ends up holding 3 and no event is raised for it.
                if (ResultCode == 114) OnChanged(new item_container(item_container.ITEM_TYPE.ResultCodeEx, new item_container.ResultCodeEx(i)));
            }
            // This test does not look at PropDump. Each comparison that finds ResultCode other
            // than OPOS_SUCCESS raises ErrorEvent once, even when the same failure was already
            // reported by the previous call.
            if (ResultCode != OPOS_SUCCESS && errorEvent != null) errorEvent(ResultCode, ResultCodeEx, ErrorString);
        }

        #endregion

        #region Properties of the control object

        /// <summary>
        /// Each property reads or writes mCO on every access, with no caching, so every read is a
        /// driver call. The plain getters and setters raise no event; only ComparePropDump and the
        /// Get methods report anything.
        /// </summary>
        public bool CapAdditionalHeader { get { return mCO.CapAdditionalHeader; } }
        public bool CapAdditionalLines { get { return mCO.CapAdditionalLines; } }
        public bool CapAdditionalTrailer { get { return mCO.CapAdditionalTrailer; } }
        public bool CapAmountAdjustment { get { return mCO.CapAmountAdjustment; } }
        public bool CapAmountNotPaid { get { return mCO.CapAmountNotPaid; } }
        public bool CapChangeDue { get { return mCO.CapChangeDue; } }
        public bool CapCheckTotal { get { return mCO.CapCheckTotal; } }
        public bool CapCompareFirmwareVersion { get { return mCO.CapCompareFirmwareVersion; } }
        public bool CapCoverSensor { get { return mCO.CapCoverSensor; } }
        public bool CapDoubleWidth { get { return mCO.CapDoubleWidth; } }
        public bool CapDuplicateReceipt { get { return mCO.CapDuplicateReceipt; } }
        public bool CapEmptyReceiptIsVoidable { get { return mCO.CapEmptyReceiptIsVoidable; } }
        public bool CapFiscalReceiptStation { get { return mCO.CapFiscalReceiptStation; } }
        public bool CapFiscalReceiptType { get { return mCO.CapFiscalReceiptType; } }
        public bool CapFixedOutput { get { return mCO.CapFixedOutput; } }
        public bool CapHasVatTable { get { return mCO.CapHasVatTable; } }
        public bool CapIndependentHeader { get { return mCO.CapIndependentHeader; } }
        public bool CapItemList { get { return mCO.CapItemList; } }
        public bool CapJrnEmptySensor { get { return mCO.CapJrnEmptySensor; } }
        public bool CapJrnNearEndSensor { get { return mCO.CapJrnNearEndSensor; } }
        public bool CapJrnPresent { get { return mCO.CapJrnPresent; } }
        public bool CapMultiContractor { get { return mCO.CapMultiContractor; } }
        public bool CapNonFiscalMode { get { return mCO.CapNonFiscalMode; } }
        public bool CapOnlyVoidLastItem { get { return mCO.CapOnlyVoidLastItem; } }
        public bool CapOrderAdjustmentFirst { get { return mCO.CapOrderAdjustmentFirst; } }
        public bool CapPackageAdjustment { get { return mCO.CapPackageAdjustment; } }
        public bool CapPercentAdjustment { get { return mCO.CapPercentAdjustment; } }
        public bool CapPositiveAdjustment { get { return mCO.CapPositiveAdjustment; } }
        public bool CapPositiveSubtotalAdjustment { get { return mCO.CapPositiveSubtotalAdjustment; } }
        public bool CapPostPreLine { get { return mCO.CapPostPreLine; } }
        public bool CapPowerLossReport { get { return mCO.CapPowerLossReport; } }
        /// <summary>
        /// Int32, unlike the other capabilities, matching the Int32 comparison and the Int32
        /// GetCapPowerReporting.
        /// </summary>
        public Int32 CapPowerReporting { get { return mCO.CapPowerReporting; } }
        public bool CapPredefinedPaymentLines { get { return mCO.CapPredefinedPaymentLines; } }
        public bool CapReceiptNotPaid { get { return mCO.CapReceiptNotPaid; } }
        public bool CapRecEmptySensor { get { return mCO.CapRecEmptySensor; } }
        public bool CapRecNearEndSensor { get { return mCO.CapRecNearEndSensor; } }
        public bool CapRecPresent { get { return mCO.CapRecPresent; } }
        public bool CapRemainingFiscalMemory { get { return mCO.CapRemainingFiscalMemory; } }
        public bool CapReservedWord { get { return mCO.CapReservedWord; } }
        public bool CapSetCurrency { get { return mCO.CapSetCurrency; } }
        public bool CapSetHeader { get { return mCO.CapSetHeader; } }
        public bool CapSetPOSID { get { return mCO.CapSetPOSID; } }
        public bool CapSetStoreFiscalID { get { return mCO.CapSetStoreFiscalID; } }
        public bool CapSetTrailer { get { return mCO.CapSetTrailer; } }
        public bool CapSetVatTable { get { return mCO.CapSetVatTable; } }
        public bool CapSlpEmptySensor { get { return mCO.CapSlpEmptySensor; } }
        public bool CapSlpFiscalDocument { get { return mCO.CapSlpFiscalDocument; } }
        public bool CapSlpFullSlip { get { return mCO.CapSlpFullSlip; } }
        public bool CapSlpNearEndSensor { get { return mCO.CapSlpNearEndSensor; } }
        public bool CapSlpPresent { get { return mCO.CapSlpPresent; } }
        public bool CapSlpValidation { get { return mCO.CapSlpValidation; } }
        public bool CapStatisticsReporting { get { return mCO.CapStatisticsReporting; } }
        public bool CapSubAmountAdjustment { get { return mCO.CapSubAmountAdjustment; } }
        public bool CapSubPercentAdjustment { get { return mCO.CapSubPercentAdjustment; } }
        public bool CapSubtotal { get { return mCO.CapSubtotal; } }
        public bool CapTotalizerType { get { return mCO.CapTotalizerType; } }
        public bool CapTrainingMode { get { return mCO.CapTrainingMode; } }
        public bool CapUpdateFirmware { get { return mCO.CapUpdateFirmware; } }
        public bool CapUpdateStatistics { get { return mCO.CapUpdateStatistics; } }
        public bool CapValidateJournal { get { return mCO.CapValidateJournal; } }
        public bool CapXReport { get { return mCO.CapXReport; } }
        /// <summary>
        /// Claimed is read-only here, so it can change only through driver calls made by methods,
        /// and those changes surface through ComparePropDump.
        /// </summary>
        public bool Claimed { get { return mCO.Claimed; } }
        /// <summary>
        /// The setter passes the value straight to the driver with no OnCall record and no
        /// comparison. If the driver rejects it, the result code it leaves is seen only by the next
        /// comparison.
        /// </summary>
        public bool DeviceEnabled { get { return mCO.DeviceEnabled; } set { mCO.DeviceEnabled = value; } }
        public bool FreezeEvents { get { return mCO.FreezeEvents; } set { mCO.FreezeEvents = value; } }
        public Int32 OutputID { get { return mCO.OutputID; } }
        /// <summary>
        /// PowerNotify is writable and Int32. As with the other setters, its new value is reported
        /// when a later method compares.
        /// </summary>
        public Int32 PowerNotify { get { return mCO.PowerNotify; } set { mCO.PowerNotify = value; } }
        public Int32 PowerState { get { return mCO.PowerState; } }
        public Int32 State { get { return mCO.State; } }
        public string ControlObjectDescription { get { return mCO.ControlObjectDescription; } }
        public Int32 ControlObjectVersion { get { return mCO.ControlObjectVersion; } }
        public string ServiceObjectDescription { get { return mCO.ServiceObjectDescription; } }
        public Int32 ServiceObjectVersion { get { return mCO.ServiceObjectVersion; } }
        public string DeviceName { get { return mCO.DeviceName; } }
        public string DeviceDescription { get { return mCO.DeviceDescription; } }
        public Int32 ActualCurrency { get { return mCO.ActualCurrency; } }
        /// <summary>
        /// Header and trailer text is written to the driver as given, and the comparison reports it
        /// back only when the driver's value differs from PropDump.
        /// </summary>
        public string AdditionalHeader { get { return mCO.AdditionalHeader; } set { mCO.AdditionalHeader = value; } }
        public string AdditionalTrailer { get { return mCO.AdditionalTrailer; } set { mCO.AdditionalTrailer = value; } }
        public Int32 AmountDecimalPlaces { get { return mCO.AmountDecimalPlaces; } }
        /// <summary>
        /// Setting this changes which PrintRec methods compare afterwards, since each of them tests
        /// mCO.AsyncMode on every call.
        /// </summary>
        public bool AsyncMode { get { return mCO.AsyncMode; } set { mCO.AsyncMode = value; } }
        public string ChangeDue { get { return mCO.ChangeDue; } set { mCO.ChangeDue = value; } }
        public bool CheckTotal { get { return mCO.CheckTotal; } set { mCO.CheckTotal = value; } }
        public Int32 ContractorId { get { return mCO.ContractorId; } set { mCO.ContractorId = value; } }
        public Int32 CountryCode { get { return mCO.CountryCode; } }
        public bool CoverOpen { get { return mCO.CoverOpen; } }
        public Int32 DateType { get { return mCO.DateType; } set { mCO.DateType = value; } }
        public bool DayOpened { get { return mCO.DayOpened; } }
        public Int32 DescriptionLength { get { return mCO.DescriptionLength; } }
        public bool DuplicateReceipt { get { return mCO.DuplicateReceipt; } set { mCO.DuplicateReceipt = value; } }
        public Int32 ErrorLevel { get { return mCO.ErrorLevel; } }
        public Int32 ErrorOutID { get { return mCO.ErrorOutID; } }
        public Int32 ErrorState { get { return mCO.ErrorState; } }
        public Int32 ErrorStation { get { return mCO.ErrorStation; } }
        /// <summary>
        /// Read once in the comparison and once more for ErrorEvent, so the two reads can return
        /// different text if the driver changes it in between.
        /// </summary>
        public string ErrorString { get { return mCO.ErrorString; } }
        public Int32 FiscalReceiptStation { get { return mCO.FiscalReceiptStation; } set { mCO.FiscalReceiptStation = value; } }
        public Int32 FiscalReceiptType { get { return mCO.FiscalReceiptType; } set { mCO.FiscalReceiptType = value; } }
        public bool FlagWhenIdle { get { return mCO.FlagWhenIdle; } set { mCO.FlagWhenIdle = value; } }
        public bool JrnEmpty { get { return mCO.JrnEmpty; } }
        public bool JrnNearEnd { get { return mCO.JrnNearEnd; } }
        public Int32 MessageLength { get { return mCO.MessageLength; } }
        public Int32 MessageType { get { return mCO.MessageType; } set { mCO.MessageType = value; } }
        public Int32 NumHeaderLines { get { return mCO.NumHeaderLines; } }
        public Int32 NumTrailerLines { get { return mCO.NumTrailerLines; } }
        /// <summary>
        /// Sizes the array in GetVatNames. Each access is a separate driver read.
        /// </summary>
        public Int32 NumVatRates { get { return mCO.NumVatRates; } }
        public string PostLine { get { return mCO.PostLine; } set { mCO.PostLine = value; } }
        public string PredefinedPaymentLines { get { return mCO.PredefinedPaymentLines; } }
        public string PreLine { get { return mCO.PreLine; } set { mCO.PreLine = value; } }
        public Int32 PrinterState { get { return mCO.PrinterState; } }
        public Int32 QuantityDecimalPlaces { get { return mCO.QuantityDecimalPlaces; } }
        public Int32 QuantityLength { get { return mCO.QuantityLength; } }
        public bool RecEmpty { get { return mCO.RecEmpty; } }
        public bool RecNearEnd { get { return mCO.RecNearEnd; } }
        public Int32 RemainingFiscalMemory { get { return mCO.RemainingFiscalMemory; } }
        public string ReservedWord { get { return mCO.ReservedWord; } }
        public bool SlpEmpty { get { return mCO.SlpEmpty; } }
        public bool SlpNearEnd { get { return mCO.SlpNearEnd; } }
        public Int32 SlipSelection { get { return mCO.SlipSelection; } set { mCO.SlipSelection = value; } }
        public Int32 TotalizerType { get { return mCO.TotalizerType; } set { mCO.TotalizerType = value; } }
        public bool TrainingModeActive { get { return mCO.TrainingModeActive; } }
        /// <summary>
        /// The TypeConverter attributes change only how these numbers are shown to components that
        /// ask TypeDescriptor for a converter. The values returned stay the driver's raw Int32
        /// codes.
        /// </summary>
        [TypeConverter(typeof(OpenResultTypeConverter))]
        public Int32 OpenResult { get { return mCO.OpenResult; } }
        [TypeConverter(typeof(ResultCodeTypeConverter))]
        public Int32 ResultCode { get { return mCO.ResultCode; } }
        /// <summary>
        /// Reads the driver's ResultCodeExtended. ResultCodeEx is the name used for it by
        /// ComparePropDump, PropDump and the records.
        /// </summary>
        [TypeConverter(typeof(ResultCodeTypeConverter))]
        public Int32 ResultCodeEx { get { return mCO.ResultCodeExtended; } }

        #endregion

        /// <summary>
        /// Each Get method reads the property once, reports that value through OnCall as a
        /// MethCallEvent record rather than as a change, and returns the same value. PropDump is
        /// neither read nor updated, so a value first seen here is still reported as a change by
        /// the next ComparePropDump.
        /// </summary>
        public bool GetCapAdditionalHeader()
        {
            bool ret = CapAdditionalHeader;
            this.OnCall(new item_container(item_container.ITEM_TYPE.CapAdditionalHeader, new item_container.CapAdditionalHeader(ret)));
            return ret;
        }
        public bool GetCapAdditionalLines()
        {
            bool ret = CapAdditionalLines;
            this.OnCall(new item_container(item_container.ITEM_TYPE.CapAdditionalLines, new item_container.CapAdditionalLines(ret)));
            return ret;
        }
        public bool GetCapAdditionalTrailer()
        {
            bool ret = CapAdditionalTrailer;
            this.OnCall(new item_container(item_container.ITEM_TYPE.CapAdditionalTrailer, new item_container.CapAdditionalTrailer(ret)));
            return ret;
        }
        public bool GetCapAmountAdjustment()
        {
            bool ret = CapAmountAdjustment;
            this.OnCall(new item_container(item_container.ITEM_TYPE.CapAmountAdjustment, new item_container.CapAmountAdjustment(ret)));
            return ret;
        }
        public bool GetCapAmountNotPaid()
        {
            bool ret = CapAmountNotPaid;
            this.OnCall(new item_container(item_container.ITEM_TYPE.CapAmountNotPaid, new item_container.CapAmountNotPaid(ret)));
            return ret;
        }
        public bool GetCapChangeDue()
        {
            bool ret = CapChangeDue;
            this.OnCall(new item_container(item_container.ITEM_TYPE.CapChangeDue, new item_container.CapChangeDue(ret)));
            return ret;
        }
        public bool GetCapCheckTotal()
        {
            bool ret = CapCheckTotal;
            this.OnCall(new item_container(item_container.ITEM_TYPE.CapCheckTotal, new item_container.CapCheckTotal(ret)));
            return ret;
        }
        public bool GetCapCompareFirmwareVersion()
        {
            bool ret = CapCompareFirmwareVersion;
            this.OnCall(new item_container(item_container.ITEM_TYPE.CapCompareFirmwareVersion, new item_container.CapCompareFirmwareVersion(ret)));
            return ret;
        }
        public bool GetCapCoverSensor()
        {
            bool ret = CapCoverSensor;
            this.OnCall(new item_container(item_container.ITEM_TYPE.CapCoverSensor, new item_container.CapCoverSensor(ret)));
            return ret;
        }
        public bool GetCapDoubleWidth()
        {
            bool ret = CapDoubleWidth;
            this.OnCall(new item_container(item_container.ITEM_TYPE.CapDoubleWidth, new item_container.CapDoubleWidth(ret)));
            return ret;
        }
        public bool GetCapDuplicateReceipt()
        {
            bool ret = CapDuplicateReceipt;
            this.OnCall(new item_container(item_container.ITEM_TYPE.CapDuplicateReceipt, new item_container.CapDuplicateReceipt(ret)));
            return ret;
        }
        public bool GetCapEmptyReceiptIsVoidable()
        {
            bool ret = CapEmptyReceiptIsVoidable;
            this.OnCall(new item_container(item_container.ITEM_TYPE.CapEmptyReceiptIsVoidable, new item_container.CapEmptyReceiptIsVoidable(ret)));
            return ret;
        }
        public bool GetCapFiscalReceiptStation()
        {
            bool ret = CapFiscalReceiptStation;
            this.OnCall(new item_container(item_container.ITEM_TYPE.CapFiscalReceiptStation, new item_container.CapFiscalReceiptStation(ret)));
            return ret;
        }
        public bool GetCapFiscalReceiptType()
        {
            bool ret = CapFiscalReceiptType;
            this.OnCall(new item_container(item_container.ITEM_TYPE.CapFiscalReceiptType, new item_container.CapFiscalReceiptType(ret)));
            return ret;
        }
        public bool GetCapFixedOutput()
        {
            bool ret = CapFixedOutput;
            this.OnCall(new item_container(item_container.ITEM_TYPE.CapFixedOutput, new item_container.CapFixedOutput(ret)));
            return ret;
        }
        public bool GetCapHasVatTable()
        {
            bool ret = CapHasVatTable;
            this.OnCall(new item_container(item_container.ITEM_TYPE.CapHasVatTable, new item_container.CapHasVatTable(ret)));
            return ret;
        }
        public bool GetCapIndependentHeader()
        {
            bool ret = CapIndependentHeader;
            this.OnCall(new item_container(item_container.ITEM_TYPE.CapIndependentHeader, new item_container.CapIndependentHeader(ret)));
            return ret;
        }
        public bool GetCapItemList()
        {
            bool ret = CapItemList;
            this.OnCall(new item_container(item_container.ITEM_TYPE.CapItemList, new item_container.CapItemList(ret)));
            return ret;
        }
        public bool GetCapJrnEmptySensor()
        {
            bool ret = CapJrnEmptySensor;
            this.OnCall(new item_container(item_container.ITEM_TYPE.CapJrnEmptySensor, new item_container.CapJrnEmptySensor(ret)));
            return ret;
        }
        public bool GetCapJrnNearEndSensor()
        {
            bool ret = CapJrnNearEndSensor;
            this.OnCall(new item_container(item_container.ITEM_TYPE.CapJrnNearEndSensor, new item_container.CapJrnNearEndSensor(ret)));
            return ret;
        }
        public bool GetCapJrnPresent()
        {
            bool ret = CapJrnPresent;
            this.OnCall(new item_container(item_container.ITEM_TYPE.CapJrnPresent, new item_container.CapJrnPresent(ret)));
            return ret;
        }
        public bool GetCapMultiContractor()
        {
            bool ret = CapMultiContractor;
            this.OnCall(new item_container(item_container.ITEM_TYPE.CapMultiContractor, new item_container.CapMultiContractor(ret)));
            return ret;
        }
        public bool GetCapNonFiscalMode()
        {
            bool ret = CapNonFiscalMode;
            this.OnCall(new item_container(item_container.ITEM_TYPE.CapNonFiscalMode, new item_container.CapNonFiscalMode(ret)));
            return ret;
        }
        public bool GetCapOnlyVoidLastItem()
        {
            bool ret = CapOnlyVoidLastItem;
            this.OnCall(new item_container(item_container.ITEM_TYPE.CapOnlyVoidLastItem, new item_container.CapOnlyVoidLastItem(ret)));
            return ret;
        }
        public bool GetCapOrderAdjustmentFirst()
        {
            bool ret = CapOrderAdjustmentFirst;
            this.OnCall(new item_container(item_container.ITEM_TYPE.CapOrderAdjustmentFirst, new item_container.CapOrderAdjustmentFirst(ret)));
            return ret;
        }
        public bool GetCapPackageAdjustment()
        {
            bool ret = CapPackageAdjustment;
            this.OnCall(new item_container(item_container.ITEM_TYPE.CapPackageAdjustment, new item_container.CapPackageAdjustment(ret)));
            return ret;
        }
        public bool GetCapPercentAdjustment()
        {
            bool ret = CapPercentAdjustment;
            this.OnCall(new item_container(item_container.ITEM_TYPE.CapPercentAdjustment, new item_container.CapPercentAdjustment(ret)));
            return ret;
        }
        public bool GetCapPositiveAdjustment()
        {
            bool ret = CapPositiveAdjustment;
            this.OnCall(new item_container(item_container.ITEM_TYPE.CapPositiveAdjustment, new item_container.CapPositiveAdjustment(ret)));
            return ret;
        }
        public bool GetCapPositiveSubtotalAdjustment()
        {
            bool ret = CapPositiveSubtotalAdjustment;
            this.OnCall(new item_container(item_container.ITEM_TYPE.CapPositiveSubtotalAdjustment, new item_container.CapPositiveSubtotalAdjustment(ret)));
            return ret;
        }
        public bool GetCapPostPreLine()
        {
            bool ret = CapPostPreLine;
            this.OnCall(new item_container(item_container.ITEM_TYPE.CapPostPreLine, new item_container.CapPostPreLine(ret)));
            return ret;
        }
        public bool GetCapPowerLossReport()
        {
            bool ret = CapPowerLossReport;
            this.OnCall(new item_container(item_container.ITEM_TYPE.CapPowerLossReport, new item_container.CapPowerLossReport(ret)));
            return ret;
        }
        /// <summary>
        /// Same pattern with an Int32 value, in line with the Int32 CapPowerReporting property and
        /// its Int32 record.
        /// </summary>
        public Int32 GetCapPowerReporting()
        {
            Int32 ret = CapPowerReporting;
            this.OnCall(new item_container(item_container.ITEM_TYPE.CapPowerReporting, new item_container.CapPowerReporting(ret)));
            return ret;
        }
        public bool GetCapPredefinedPaymentLines()
        {
            bool ret = CapPredefinedPaymentLines;
            this.OnCall(new item_container(item_container.ITEM_TYPE.CapPredefinedPaymentLines, new item_container.CapPredefinedPaymentLines(ret)));
            return ret;
        }
        public bool GetCapReceiptNotPaid()
        {
            bool ret = CapReceiptNotPaid;
            this.OnCall(new item_container(item_container.ITEM_TYPE.CapReceiptNotPaid, new item_container.CapReceiptNotPaid(ret)));
            return ret;
        }
        public bool GetCapRecEmptySensor()
        {
            bool ret = CapRecEmptySensor;
            this.OnCall(new item_container(item_container.ITEM_TYPE.CapRecEmptySensor, new item_container.CapRecEmptySensor(ret)));
            return ret;
        }
        public bool GetCapRecNearEndSensor()
        {
            bool ret = CapRecNearEndSensor;
            this.OnCall(new item_container(item_container.ITEM_TYPE.CapRecNearEndSensor, new item_container.CapRecNearEndSensor(ret)));
            return ret;
        }
        public bool GetCapRecPresent()
        {
            bool ret = CapRecPresent;
            this.OnCall(new item_container(item_container.ITEM_TYPE.CapRecPresent, new item_container.CapRecPresent(ret)));
            return ret;
        }
        public bool GetCapRemainingFiscalMemory()
        {
            bool ret = CapRemainingFiscalMemory;
            this.OnCall(new item_container(item_container.ITEM_TYPE.CapRemainingFiscalMemory, new item_container.CapRemainingFiscalMemory(ret)));
            return ret;
        }
        public bool GetCapReservedWord()
        {
            bool ret = CapReservedWord;
            this.OnCall(new item_container(item_container.ITEM_TYPE.CapReservedWord, new item_container.CapReservedWord(ret)));
            return ret;
        }
        public bool GetCapSetCurrency()
        {
            bool ret = CapSetCurrency;
            this.OnCall(new item_container(item_container.ITEM_TYPE.CapSetCurrency, new item_container.CapSetCurrency(ret)));
            return ret;
        }
        public bool GetCapSetHeader()
        {
            bool ret = CapSetHeader;
            this.OnCall(new item_container(item_container.ITEM_TYPE.CapSetHeader, new item_container.CapSetHeader(ret)));
            return ret;
        }
        public bool GetCapSetPOSID()
        {
            bool ret = CapSetPOSID;
            this.OnCall(new item_container(item_container.ITEM_TYPE.CapSetPOSID, new item_container.CapSetPOSID(ret)));
            return ret;
        }
        public bool GetCapSetStoreFiscalID()
        {
            bool ret = CapSetStoreFiscalID;
            this.OnCall(new item_container(item_container.ITEM_TYPE.CapSetStoreFiscalID, new item_container.CapSetStoreFiscalID(ret)));
            return ret;
        }
        public bool GetCapSetTrailer()
        {
            bool ret = CapSetTrailer;
            this.OnCall(new item_container(item_container.ITEM_TYPE.CapSetTrailer, new item_container.CapSetTrailer(ret)));
            return ret;
        }
        public bool GetCapSetVatTable()
        {
            bool ret = CapSetVatTable;
            this.OnCall(new item_container(item_container.ITEM_TYPE.CapSetVatTable, new item_container.CapSetVatTable(ret)));
            return ret;
        }
        /// <summary>
        /// No Get method runs ComparePropDump, so reading a capability this way raises no
        /// PropChangedEvent or ErrorEvent. The read comes before OnCall, so if it throws, no record
        /// goes out.
        /// </summary>
        public bool GetCapSlpEmptySensor()
        {
            bool ret = CapSlpEmptySensor;
            this.OnCall(new item_container(item_container.ITEM_TYPE.CapSlpEmptySensor, new item_container.CapSlpEmptySensor(ret)));
            return ret;
        }
    }
}
