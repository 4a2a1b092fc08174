/*
 * Mirrors the state of a fiscal printer object, held in mCO, into a shadow record, PropDump, and
 * announces each mirrored value through OnChanged. Each announcement is an item_container that
 * pairs an ITEM_TYPE tag with a wrapper holding the value. Subscriptions made through the three
 * CO_ events go straight to mCO, so they only take hold once mCO exists. InitPropDump does a full
 * refresh: it reads the listed capability, session, description and fiscal status values one by
 * one, stores each in PropDump and announces it, ending with the result codes. GetCO hands callers
 * the same mCO reference for direct use.
 */
using OposFiscalPrinter_CCO;
using System.ComponentModel;

namespace OPOS
{
    public partial class CO : System.ComponentModel.INotifyPropertyChanged
    {
        /// <summary>
        /// The printer instance behind every property read and event subscription in this class.
        /// While it is null, the event add and remove accessors below do nothing.
        /// </summary>
        private OPOSFiscalPrinterClass mCO;

        /// <summary>
        /// Shadow record of printer values. InitPropDump writes each listed field and then builds
        /// that field's notification from it, so after a refresh it holds the value read for each
        /// field during that pass.
        /// </summary>
        prop_dump PropDump;

        private MethCallEventDelegate methCallEvent;
        private PropChangedEventDelegate propChangedEvent;

        private ErrorEventDelegate errorEvent;
        private ReInitEventDelegate reInitEvent;

        /// <summary>
        /// Plain field rather than a printer property. InitPropDump copies and announces whatever
        /// it holds at that moment, alongside the device state values.
        /// </summary>
        public bool IsOpen;

        /// <summary>
        /// Handler field of the standard property-change type. InitPropDump does not raise it
        /// directly and reports every value through OnChanged instead.
        /// </summary>
        private PropertyChangedEventHandler propertyChanged;

        #region Properties

        /// <summary>
        /// Returns the live mCO reference, or null if none is set, not a snapshot. Property changes
        /// made directly through it reach PropDump only when InitPropDump runs again and re-reads
        /// them.
        /// </summary>
        public OPOSFiscalPrinterClass GetCO()
        {
            return mCO;
        }

        #endregion

        /// <summary>
        /// Forwards StatusUpdateEvent subscriptions to mCO. A handler added while mCO is null is
        /// dropped, not queued, so subscribe only after mCO is set. The target is read at each add
        /// and remove, so if mCO is replaced in between, a removal goes to the new instance.
        /// </summary>
        public event _IOPOSFiscalPrinterEvents_StatusUpdateEventEventHandler CO_StatusUpdateEvent
        {
            add
            {
                // The null check makes subscribing before the printer object exists a silent no-op
                // instead of a NullReferenceException.
                if (mCO != null)
                {
                    mCO.StatusUpdateEvent += value;
                }
            }
            remove
            {
                // Same guard on removal: with mCO null, nothing is detached and no exception is
                // thrown.
                if (mCO != null)
                {
                    mCO.StatusUpdateEvent -= value;
                }
            }
        }

        /// <summary>
        /// Forwards OutputCompleteEvent subscriptions to mCO, with the same rule: a handler added
        /// while mCO is null is discarded and must be added again once mCO is set.
        /// </summary>
        public event _IOPOSFiscalPrinterEvents_OutputCompleteEventEventHandler CO_OutputCompleteEvent
        {
            add
            {
                if (mCO != null)
                {
                    mCO.OutputCompleteEvent += value;
                }
            }
            remove
            {
                if (mCO != null)
                {
                    mCO.OutputCompleteEvent -= value;
                }
            }
        }


        /// <summary>
        /// Forwards ErrorEvent subscriptions to mCO under the same null rule. The handler receives
        /// the printer's own event arguments unchanged, because this accessor only attaches the
        /// delegate.
        /// </summary>
        public event _IOPOSFiscalPrinterEvents_ErrorEventEventHandler CO_ErrorEvent
        {
            add
            {
                if (mCO != null)
                {
                    mCO.ErrorEvent += value;
                }
            }
            remove
            {
                if (mCO != null)
                {
                    mCO.ErrorEvent -= value;
                }
            }
        }

        // The InitPropDump() method copies all CO properties to the
        // respective shadow ones and announces each of them as changed.
        public void InitPropDump()
        {
            // Each pair reads the property once, stores it in the shadow, and then builds the
            // notification from PropDump rather than reading the property again. The announced
            // value therefore always equals the stored value, even if the device value changes
            // between the two lines. For example, if this reads true, PropDump.CapAdditionalHeader
            // becomes true and the notification carries true.
            PropDump.CapAdditionalHeader = CapAdditionalHeader;
            // The ITEM_TYPE tag and the wrapper class have the same name in every pair. Keep them
            // matched when adding a property, so listeners that switch on the tag find the wrapper
            // type they expect.
            OnChanged(new item_container(item_container.ITEM_TYPE.CapAdditionalHeader, new item_container.CapAdditionalHeader(PropDump.CapAdditionalHeader)));
            #region Property setters
            // The capability block: each Cap value is read and announced in turn, in the written
            // order, before any session or status value. To add a capability, add both lines.
            // Setting the shadow without calling OnChanged leaves listeners holding the old value.
            PropDump.CapAdditionalLines = CapAdditionalLines;
            OnChanged(new item_container(item_container.ITEM_TYPE.CapAdditionalLines, new item_container.CapAdditionalLines(PropDump.CapAdditionalLines)));
            PropDump.CapAdditionalTrailer = CapAdditionalTrailer;
            OnChanged(new item_container(item_container.ITEM_TYPE.CapAdditionalTrailer, new item_container.CapAdditionalTrailer(PropDump.CapAdditionalTrailer)));
            PropDump.CapAmountAdjustment = CapAmountAdjustment;
            OnChanged(new item_container(item_container.ITEM_TYPE.CapAmountAdjustment, new item_container.CapAmountAdjustment(PropDump.CapAmountAdjustment)));
            PropDump.CapAmountNotPaid = CapAmountNotPaid;
            OnChanged(new item_container(item_container.ITEM_TYPE.CapAmountNotPaid, new item_container.CapAmountNotPaid(PropDump.CapAmountNotPaid)));
            PropDump.CapChangeDue = CapChangeDue;
            OnChanged(new item_container(item_container.ITEM_TYPE.CapChangeDue, new item_container.CapChangeDue(PropDump.CapChangeDue)));
            PropDump.CapCheckTotal = CapCheckTotal;
            OnChanged(new item_container(item_container.ITEM_TYPE.CapCheckTotal, new item_container.CapCheckTotal(PropDump.CapCheckTotal)));
            PropDump.CapCompareFirmwareVersion = CapCompareFirmwareVersion;
            OnChanged(new item_container(item_container.ITEM_TYPE.CapCompareFirmwareVersion, new item_container.CapCompareFirmwareVersion(PropDump.CapCompareFirmwareVersion)));
            PropDump.CapCoverSensor = CapCoverSensor;
            OnChanged(new item_container(item_container.ITEM_TYPE.CapCoverSensor, new item_container.CapCoverSensor(PropDump.CapCoverSensor)));
            PropDump.CapDoubleWidth = CapDoubleWidth;
            OnChanged(new item_container(item_container.ITEM_TYPE.CapDoubleWidth, new item_container.CapDoubleWidth(PropDump.CapDoubleWidth)));
            PropDump.CapDuplicateReceipt = CapDuplicateReceipt;
            OnChanged(new item_container(item_container.ITEM_TYPE.CapDuplicateReceipt, new item_container.CapDuplicateReceipt(PropDump.CapDuplicateReceipt)));
            PropDump.CapEmptyReceiptIsVoidable = CapEmptyReceiptIsVoidable;
            OnChanged(new item_container(item_container.ITEM_TYPE.CapEmptyReceiptIsVoidable, new item_container.CapEmptyReceiptIsVoidable(PropDump.CapEmptyReceiptIsVoidable)));
            PropDump.CapFiscalReceiptStation = CapFiscalReceiptStation;
            OnChanged(new item_container(item_container.ITEM_TYPE.CapFiscalReceiptStation, new item_container.CapFiscalReceiptStation(PropDump.CapFiscalReceiptStation)));
            PropDump.CapFiscalReceiptType = CapFiscalReceiptType;
            OnChanged(new item_container(item_container.ITEM_TYPE.CapFiscalReceiptType, new item_container.CapFiscalReceiptType(PropDump.CapFiscalReceiptType)));
            PropDump.CapFixedOutput = CapFixedOutput;
            OnChanged(new item_container(item_container.ITEM_TYPE.CapFixedOutput, new item_container.CapFixedOutput(PropDump.CapFixedOutput)));
            PropDump.CapHasVatTable = CapHasVatTable;
            OnChanged(new item_container(item_container.ITEM_TYPE.CapHasVatTable, new item_container.CapHasVatTable(PropDump.CapHasVatTable)));
            PropDump.CapIndependentHeader = CapIndependentHeader;
            OnChanged(new item_container(item_container.ITEM_TYPE.CapIndependentHeader, new item_container.CapIndependentHeader(PropDump.CapIndependentHeader)));
            // Capability reads may throw when mCO is null or closed, depending on how the
            // properties are implemented. If one throws, the pairs after it run neither their
            // assignment nor their notification, so a partial refresh leaves later shadow fields
            // unchanged.
            PropDump.CapItemList = CapItemList;
            OnChanged(new item_container(item_container.ITEM_TYPE.CapItemList, new item_container.CapItemList(PropDump.CapItemList)));
            PropDump.CapJrnEmptySensor = CapJrnEmptySensor;
            OnChanged(new item_container(item_container.ITEM_TYPE.CapJrnEmptySensor, new item_container.CapJrnEmptySensor(PropDump.CapJrnEmptySensor)));
            PropDump.CapJrnNearEndSensor = CapJrnNearEndSensor;
            OnChanged(new item_container(item_container.ITEM_TYPE.CapJrnNearEndSensor, new item_container.CapJrnNearEndSensor(PropDump.CapJrnNearEndSensor)));
            PropDump.CapJrnPresent = CapJrnPresent;
            OnChanged(new item_container(item_container.ITEM_TYPE.CapJrnPresent, new item_container.CapJrnPresent(PropDump.CapJrnPresent)));
            PropDump.CapMultiContractor = CapMultiContractor;
            OnChanged(new item_container(item_container.ITEM_TYPE.CapMultiContractor, new item_container.CapMultiContractor(PropDump.CapMultiContractor)));
            PropDump.CapNonFiscalMode = CapNonFiscalMode;
            OnChanged(new item_container(item_container.ITEM_TYPE.CapNonFiscalMode, new item_container.CapNonFiscalMode(PropDump.CapNonFiscalMode)));
            PropDump.CapOnlyVoidLastItem = CapOnlyVoidLastItem;
            OnChanged(new item_container(item_container.ITEM_TYPE.CapOnlyVoidLastItem, new item_container.CapOnlyVoidLastItem(PropDump.CapOnlyVoidLastItem)));
            PropDump.CapOrderAdjustmentFirst = CapOrderAdjustmentFirst;
            OnChanged(new item_container(item_container.ITEM_TYPE.CapOrderAdjustmentFirst, new item_container.CapOrderAdjustmentFirst(PropDump.CapOrderAdjustmentFirst)));
            PropDump.CapPackageAdjustment = CapPackageAdjustment;
            OnChanged(new item_container(item_container.ITEM_TYPE.CapPackageAdjustment, new item_container.CapPackageAdjustment(PropDump.CapPackageAdjustment)));
            PropDump.CapPercentAdjustment = CapPercentAdjustment;
            OnChanged(new item_container(item_container.ITEM_TYPE.CapPercentAdjustment, new item_container.CapPercentAdjustment(PropDump.CapPercentAdjustment)));
            PropDump.CapPositiveAdjustment = CapPositiveAdjustment;
            OnChanged(new item_container(item_container.ITEM_TYPE.CapPositiveAdjustment, new item_container.CapPositiveAdjustment(PropDump.CapPositiveAdjustment)));
            PropDump.CapPositiveSubtotalAdjustment = CapPositiveSubtotalAdjustment;
            OnChanged(new item_container(item_container.ITEM_TYPE.CapPositiveSubtotalAdjustment, new item_container.CapPositiveSubtotalAdjustment(PropDump.CapPositiveSubtotalAdjustment)));
            PropDump.CapPostPreLine = CapPostPreLine;
            OnChanged(new item_container(item_container.ITEM_TYPE.CapPostPreLine, new item_container.CapPostPreLine(PropDump.CapPostPreLine)));
            PropDump.CapPowerLossReport = CapPowerLossReport;
            OnChanged(new item_container(item_container.ITEM_TYPE.CapPowerLossReport, new item_container.CapPowerLossReport(PropDump.CapPowerLossReport)));
            PropDump.CapPowerReporting = CapPowerReporting;
            OnChanged(new item_container(item_container.ITEM_TYPE.CapPowerReporting, new item_container.CapPowerReporting(PropDump.CapPowerReporting)));
            PropDump.CapPredefinedPaymentLines = CapPredefinedPaymentLines;
            OnChanged(new item_container(item_container.ITEM_TYPE.CapPredefinedPaymentLines, new item_container.CapPredefinedPaymentLines(PropDump.CapPredefinedPaymentLines)));
            PropDump.CapReceiptNotPaid = CapReceiptNotPaid;
            OnChanged(new item_container(item_container.ITEM_TYPE.CapReceiptNotPaid, new item_container.CapReceiptNotPaid(PropDump.CapReceiptNotPaid)));
            PropDump.CapRecEmptySensor = CapRecEmptySensor;
            OnChanged(new item_container(item_container.ITEM_TYPE.CapRecEmptySensor, new item_container.CapRecEmptySensor(PropDump.CapRecEmptySensor)));
            PropDump.CapRecNearEndSensor = CapRecNearEndSensor;
            OnChanged(new item_container(item_container.ITEM_TYPE.CapRecNearEndSensor, new item_container.CapRecNearEndSensor(PropDump.CapRecNearEndSensor)));
            PropDump.CapRecPresent = CapRecPresent;
            OnChanged(new item_container(item_container.ITEM_TYPE.CapRecPresent, new item_container.CapRecPresent(PropDump.CapRecPresent)));
            // From here the capability list carries on in the same pattern. Each value read is
            // stored and announced once, and no capability depends on another, so their order here
            // matters only for the order of notifications.
            PropDump.CapRemainingFiscalMemory = CapRemainingFiscalMemory;
            OnChanged(new item_container(item_container.ITEM_TYPE.CapRemainingFiscalMemory, new item_container.CapRemainingFiscalMemory(PropDump.CapRemainingFiscalMemory)));
            PropDump.CapReservedWord = CapReservedWord;
            OnChanged(new item_container(item_container.ITEM_TYPE.CapReservedWord, new item_container.CapReservedWord(PropDump.CapReservedWord)));
            PropDump.CapSetCurrency = CapSetCurrency;
            OnChanged(new item_container(item_container.ITEM_TYPE.CapSetCurrency, new item_container.CapSetCurrency(PropDump.CapSetCurrency)));
            PropDump.CapSetHeader = CapSetHeader;
            OnChanged(new item_container(item_container.ITEM_TYPE.CapSetHeader, new item_container.CapSetHeader(PropDump.CapSetHeader)));
            PropDump.CapSetPOSID = CapSetPOSID;
            OnChanged(new item_container(item_container.ITEM_TYPE.CapSetPOSID, new item_container.CapSetPOSID(PropDump.CapSetPOSID)));
            PropDump.CapSetStoreFiscalID = CapSetStoreFiscalID;
            OnChanged(new item_container(item_container.ITEM_TYPE.CapSetStoreFiscalID, new item_container.CapSetStoreFiscalID(PropDump.CapSetStoreFiscalID)));
            PropDump.CapSetTrailer = CapSetTrailer;
            OnChanged(new item_container(item_container.ITEM_TYPE.CapSetTrailer, new item_container.CapSetTrailer(PropDump.CapSetTrailer)));
            PropDump.CapSetVatTable = CapSetVatTable;
            OnChanged(new item_container(item_container.ITEM_TYPE.CapSetVatTable, new item_container.CapSetVatTable(PropDump.CapSetVatTable)));
            PropDump.CapSlpEmptySensor = CapSlpEmptySensor;
            OnChanged(new item_container(item_container.ITEM_TYPE.CapSlpEmptySensor, new item_container.CapSlpEmptySensor(PropDump.CapSlpEmptySensor)));
            PropDump.CapSlpFiscalDocument = CapSlpFiscalDocument;
            OnChanged(new item_container(item_container.ITEM_TYPE.CapSlpFiscalDocument, new item_container.CapSlpFiscalDocument(PropDump.CapSlpFiscalDocument)));
            PropDump.CapSlpFullSlip = CapSlpFullSlip;
            OnChanged(new item_container(item_container.ITEM_TYPE.CapSlpFullSlip, new item_container.CapSlpFullSlip(PropDump.CapSlpFullSlip)));
            PropDump.CapSlpNearEndSensor = CapSlpNearEndSensor;
            OnChanged(new item_container(item_container.ITEM_TYPE.CapSlpNearEndSensor, new item_container.CapSlpNearEndSensor(PropDump.CapSlpNearEndSensor)));
            PropDump.CapSlpPresent = CapSlpPresent;
            OnChanged(new item_container(item_container.ITEM_TYPE.CapSlpPresent, new item_container.CapSlpPresent(PropDump.CapSlpPresent)));
            PropDump.CapSlpValidation = CapSlpValidation;
            OnChanged(new item_container(item_container.ITEM_TYPE.CapSlpValidation, new item_container.CapSlpValidation(PropDump.CapSlpValidation)));
            PropDump.CapStatisticsReporting = CapStatisticsReporting;
            OnChanged(new item_container(item_container.ITEM_TYPE.CapStatisticsReporting, new item_container.CapStatisticsReporting(PropDump.CapStatisticsReporting)));
            PropDump.CapSubAmountAdjustment = CapSubAmountAdjustment;
            OnChanged(new item_container(item_container.ITEM_TYPE.CapSubAmountAdjustment, new item_container.CapSubAmountAdjustment(PropDump.CapSubAmountAdjustment)));
            PropDump.CapSubPercentAdjustment = CapSubPercentAdjustment;
            OnChanged(new item_container(item_container.ITEM_TYPE.CapSubPercentAdjustment, new item_container.CapSubPercentAdjustment(PropDump.CapSubPercentAdjustment)));
            PropDump.CapSubtotal = CapSubtotal;
            OnChanged(new item_container(item_container.ITEM_TYPE.CapSubtotal, new item_container.CapSubtotal(PropDump.CapSubtotal)));
            PropDump.CapTotalizerType = CapTotalizerType;
            OnChanged(new item_container(item_container.ITEM_TYPE.CapTotalizerType, new item_container.CapTotalizerType(PropDump.CapTotalizerType)));
            PropDump.CapTrainingMode = CapTrainingMode;
            OnChanged(new item_container(item_container.ITEM_TYPE.CapTrainingMode, new item_container.CapTrainingMode(PropDump.CapTrainingMode)));
            PropDump.CapUpdateFirmware = CapUpdateFirmware;
            OnChanged(new item_container(item_container.ITEM_TYPE.CapUpdateFirmware, new item_container.CapUpdateFirmware(PropDump.CapUpdateFirmware)));
            PropDump.CapUpdateStatistics = CapUpdateStatistics;
            OnChanged(new item_container(item_container.ITEM_TYPE.CapUpdateStatistics, new item_container.CapUpdateStatistics(PropDump.CapUpdateStatistics)));
            PropDump.CapValidateJournal = CapValidateJournal;
            OnChanged(new item_container(item_container.ITEM_TYPE.CapValidateJournal, new item_container.CapValidateJournal(PropDump.CapValidateJournal)));
            PropDump.CapXReport = CapXReport;
            // The last capability is announced before IsOpen. Listeners receive all capabilities
            // before any of the session state that follows.
            OnChanged(new item_container(item_container.ITEM_TYPE.CapXReport, new item_container.CapXReport(PropDump.CapXReport)));

            // IsOpen is taken from this class's own field, not from the printer. The shadow shows
            // the wrapper's open flag as it stood when the refresh began this step.
            PropDump.IsOpen = IsOpen;
            OnChanged(new item_container(item_container.ITEM_TYPE.IsOpen, new item_container.IsOpen(PropDump.IsOpen)));
            // Session state group: Claimed, DeviceEnabled, FreezeEvents, OutputID, PowerNotify,
            // PowerState and State are copied in that order. Each is announced right after it is
            // stored, so a listener reacting to Claimed sees a PropDump where DeviceEnabled still
            // holds its previous value.
            PropDump.Claimed = Claimed;
            OnChanged(new item_container(item_container.ITEM_TYPE.Claimed, new item_container.Claimed(PropDump.Claimed)));
            PropDump.DeviceEnabled = DeviceEnabled;
            OnChanged(new item_container(item_container.ITEM_TYPE.DeviceEnabled, new item_container.DeviceEnabled(PropDump.DeviceEnabled)));
            PropDump.FreezeEvents = FreezeEvents;
            OnChanged(new item_container(item_container.ITEM_TYPE.FreezeEvents, new item_container.FreezeEvents(PropDump.FreezeEvents)));
            // OutputID is copied with the same store-then-announce step as the flags around it. A
            // listener that needs it in step with other fields should read PropDump after the
            // whole refresh finishes.
            PropDump.OutputID = OutputID;
            OnChanged(new item_container(item_container.ITEM_TYPE.OutputID, new item_container.OutputID(PropDump.OutputID)));
            PropDump.PowerNotify = PowerNotify;
            OnChanged(new item_container(item_container.ITEM_TYPE.PowerNotify, new item_container.PowerNotify(PropDump.PowerNotify)));
            PropDump.PowerState = PowerState;
            OnChanged(new item_container(item_container.ITEM_TYPE.PowerState, new item_container.PowerState(PropDump.PowerState)));
            PropDump.State = State;
            OnChanged(new item_container(item_container.ITEM_TYPE.State, new item_container.State(PropDump.State)));
            // Descriptive strings for the control and service objects and the device. Whatever
            // string the property returns is stored and wrapped as is, including an empty or null
            // value, and there is no filtering step.
            PropDump.ControlObjectDescription = ControlObjectDescription;
            OnChanged(new item_container(item_container.ITEM_TYPE.ControlObjectDescription, new item_container.ControlObjectDescription(PropDump.ControlObjectDescription)));
            PropDump.ControlObjectVersion = ControlObjectVersion;
            OnChanged(new item_container(item_container.ITEM_TYPE.ControlObjectVersion, new item_container.ControlObjectVersion(PropDump.ControlObjectVersion)));
            PropDump.ServiceObjectDescription = ServiceObjectDescription;
            OnChanged(new item_container(item_container.ITEM_TYPE.ServiceObjectDescription, new item_container.ServiceObjectDescription(PropDump.ServiceObjectDescription)));
            PropDump.ServiceObjectVersion = ServiceObjectVersion;
            OnChanged(new item_container(item_container.ITEM_TYPE.ServiceObjectVersion, new item_container.ServiceObjectVersion(PropDump.ServiceObjectVersion)));
            PropDump.DeviceName = DeviceName;
            OnChanged(new item_container(item_container.ITEM_TYPE.DeviceName, new item_container.DeviceName(PropDump.DeviceName)));
            PropDump.DeviceDescription = DeviceDescription;
            OnChanged(new item_container(item_container.ITEM_TYPE.DeviceDescription, new item_container.DeviceDescription(PropDump.DeviceDescription)));
            // Fiscal receipt and formatting values follow. Each is copied and announced like the
            // capabilities. For example, if AmountDecimalPlaces reads 2,
            // PropDump.AmountDecimalPlaces becomes 2 and an item_container tagged
            // AmountDecimalPlaces wrapping 2 is passed to OnChanged.
            PropDump.ActualCurrency = ActualCurrency;
            OnChanged(new item_container(item_container.ITEM_TYPE.ActualCurrency, new item_container.ActualCurrency(PropDump.ActualCurrency)));
            PropDump.AdditionalHeader = AdditionalHeader;
            OnChanged(new item_container(item_container.ITEM_TYPE.AdditionalHeader, new item_container.AdditionalHeader(PropDump.AdditionalHeader)));
            PropDump.AdditionalTrailer = AdditionalTrailer;
            OnChanged(new item_container(item_container.ITEM_TYPE.AdditionalTrailer, new item_container.AdditionalTrailer(PropDump.AdditionalTrailer)));
            PropDump.AmountDecimalPlaces = AmountDecimalPlaces;
            OnChanged(new item_container(item_container.ITEM_TYPE.AmountDecimalPlaces, new item_container.AmountDecimalPlaces(PropDump.AmountDecimalPlaces)));
            PropDump.AsyncMode = AsyncMode;
            OnChanged(new item_container(item_container.ITEM_TYPE.AsyncMode, new item_container.AsyncMode(PropDump.AsyncMode)));
            PropDump.ChangeDue = ChangeDue;
            OnChanged(new item_container(item_container.ITEM_TYPE.ChangeDue, new item_container.ChangeDue(PropDump.ChangeDue)));
            PropDump.CheckTotal = CheckTotal;
            OnChanged(new item_container(item_container.ITEM_TYPE.CheckTotal, new item_container.CheckTotal(PropDump.CheckTotal)));
            PropDump.ContractorId = ContractorId;
            OnChanged(new item_container(item_container.ITEM_TYPE.ContractorId, new item_container.ContractorId(PropDump.ContractorId)));
            PropDump.CountryCode = CountryCode;
            OnChanged(new item_container(item_container.ITEM_TYPE.CountryCode, new item_container.CountryCode(PropDump.CountryCode)));
            PropDump.CoverOpen = CoverOpen;
            OnChanged(new item_container(item_container.ITEM_TYPE.CoverOpen, new item_container.CoverOpen(PropDump.CoverOpen)));
            PropDump.DateType = DateType;
            OnChanged(new item_container(item_container.ITEM_TYPE.DateType, new item_container.DateType(PropDump.DateType)));
            PropDump.DayOpened = DayOpened;
            OnChanged(new item_container(item_container.ITEM_TYPE.DayOpened, new item_container.DayOpened(PropDump.DayOpened)));
            PropDump.DescriptionLength = DescriptionLength;
            OnChanged(new item_container(item_container.ITEM_TYPE.DescriptionLength, new item_container.DescriptionLength(PropDump.DescriptionLength)));
            PropDump.DuplicateReceipt = DuplicateReceipt;
            OnChanged(new item_container(item_container.ITEM_TYPE.DuplicateReceipt, new item_container.DuplicateReceipt(PropDump.DuplicateReceipt)));
            // Error group: ErrorLevel, ErrorOutID, ErrorState, ErrorStation and ErrorString are
            // refreshed together, in sequence. A listener that combines them should wait until
            // ErrorString has been announced, because the earlier fields may already be new while
            // later ones are still old.
            PropDump.ErrorLevel = ErrorLevel;
            OnChanged(new item_container(item_container.ITEM_TYPE.ErrorLevel, new item_container.ErrorLevel(PropDump.ErrorLevel)));
            PropDump.ErrorOutID = ErrorOutID;
            OnChanged(new item_container(item_container.ITEM_TYPE.ErrorOutID, new item_container.ErrorOutID(PropDump.ErrorOutID)));
            PropDump.ErrorState = ErrorState;
            OnChanged(new item_container(item_container.ITEM_TYPE.ErrorState, new item_container.ErrorState(PropDump.ErrorState)));
            PropDump.ErrorStation = ErrorStation;
            OnChanged(new item_container(item_container.ITEM_TYPE.ErrorStation, new item_container.ErrorStation(PropDump.ErrorStation)));
            PropDump.ErrorString = ErrorString;
            OnChanged(new item_container(item_container.ITEM_TYPE.ErrorString, new item_container.ErrorString(PropDump.ErrorString)));
            PropDump.FiscalReceiptStation = FiscalReceiptStation;
            OnChanged(new item_container(item_container.ITEM_TYPE.FiscalReceiptStation, new item_container.FiscalReceiptStation(PropDump.FiscalReceiptStation)));
            PropDump.FiscalReceiptType = FiscalReceiptType;
            OnChanged(new item_container(item_container.ITEM_TYPE.FiscalReceiptType, new item_container.FiscalReceiptType(PropDump.FiscalReceiptType)));
            PropDump.FlagWhenIdle = FlagWhenIdle;
            OnChanged(new item_container(item_container.ITEM_TYPE.FlagWhenIdle, new item_container.FlagWhenIdle(PropDump.FlagWhenIdle)));
            // Paper sensor states for the journal, receipt and slip stations are spread through
            // the rest of the list in alphabetical order. They are refreshed in that order, not
            // grouped by station.
            PropDump.JrnEmpty = JrnEmpty;
            OnChanged(new item_container(item_container.ITEM_TYPE.JrnEmpty, new item_container.JrnEmpty(PropDump.JrnEmpty)));
            PropDump.JrnNearEnd = JrnNearEnd;
            OnChanged(new item_container(item_container.ITEM_TYPE.JrnNearEnd, new item_container.JrnNearEnd(PropDump.JrnNearEnd)));
            PropDump.MessageLength = MessageLength;
            OnChanged(new item_container(item_container.ITEM_TYPE.MessageLength, new item_container.MessageLength(PropDump.MessageLength)));
            PropDump.MessageType = MessageType;
            OnChanged(new item_container(item_container.ITEM_TYPE.MessageType, new item_container.MessageType(PropDump.MessageType)));
            PropDump.NumHeaderLines = NumHeaderLines;
            OnChanged(new item_container(item_container.ITEM_TYPE.NumHeaderLines, new item_container.NumHeaderLines(PropDump.NumHeaderLines)));
            PropDump.NumTrailerLines = NumTrailerLines;
            OnChanged(new item_container(item_container.ITEM_TYPE.NumTrailerLines, new item_container.NumTrailerLines(PropDump.NumTrailerLines)));
            PropDump.NumVatRates = NumVatRates;
            OnChanged(new item_container(item_container.ITEM_TYPE.NumVatRates, new item_container.NumVatRates(PropDump.NumVatRates)));
            PropDump.PostLine = PostLine;
            OnChanged(new item_container(item_container.ITEM_TYPE.PostLine, new item_container.PostLine(PropDump.PostLine)));
            PropDump.PredefinedPaymentLines = PredefinedPaymentLines;
            OnChanged(new item_container(item_container.ITEM_TYPE.PredefinedPaymentLines, new item_container.PredefinedPaymentLines(PropDump.PredefinedPaymentLines)));
            PropDump.PreLine = PreLine;
            OnChanged(new item_container(item_container.ITEM_TYPE.PreLine, new item_container.PreLine(PropDump.PreLine)));
            // PrinterState is copied at this point, in the middle of the status values. Values
            // announced before and after it come from separate reads, so they do not form one
            // snapshot of the printer.
            PropDump.PrinterState = PrinterState;
            OnChanged(new item_container(item_container.ITEM_TYPE.PrinterState, new item_container.PrinterState(PropDump.PrinterState)));
            PropDump.QuantityDecimalPlaces = QuantityDecimalPlaces;
            OnChanged(new item_container(item_container.ITEM_TYPE.QuantityDecimalPlaces, new item_container.QuantityDecimalPlaces(PropDump.QuantityDecimalPlaces)));
            PropDump.QuantityLength = QuantityLength;
            OnChanged(new item_container(item_container.ITEM_TYPE.QuantityLength, new item_container.QuantityLength(PropDump.QuantityLength)));
            PropDump.RecEmpty = RecEmpty;
            OnChanged(new item_container(item_container.ITEM_TYPE.RecEmpty, new item_container.RecEmpty(PropDump.RecEmpty)));
            PropDump.RecNearEnd = RecNearEnd;
            OnChanged(new item_container(item_container.ITEM_TYPE.RecNearEnd, new item_container.RecNearEnd(PropDump.RecNearEnd)));
            PropDump.RemainingFiscalMemory = RemainingFiscalMemory;
            OnChanged(new item_container(item_container.ITEM_TYPE.RemainingFiscalMemory, new item_container.RemainingFiscalMemory(PropDump.RemainingFiscalMemory)));
            PropDump.ReservedWord = ReservedWord;
            OnChanged(new item_container(item_container.ITEM_TYPE.ReservedWord, new item_container.ReservedWord(PropDump.ReservedWord)));
            PropDump.SlpEmpty = SlpEmpty;
            OnChanged(new item_container(item_container.ITEM_TYPE.SlpEmpty, new item_container.SlpEmpty(PropDump.SlpEmpty)));
            PropDump.SlpNearEnd = SlpNearEnd;
            OnChanged(new item_container(item_container.ITEM_TYPE.SlpNearEnd, new item_container.SlpNearEnd(PropDump.SlpNearEnd)));
            PropDump.SlipSelection = SlipSelection;
            OnChanged(new item_container(item_container.ITEM_TYPE.SlipSelection, new item_container.SlipSelection(PropDump.SlipSelection)));
            PropDump.TotalizerType = TotalizerType;
            OnChanged(new item_container(item_container.ITEM_TYPE.TotalizerType, new item_container.TotalizerType(PropDump.TotalizerType)));
            PropDump.TrainingModeActive = TrainingModeActive;
            OnChanged(new item_container(item_container.ITEM_TYPE.TrainingModeActive, new item_container.TrainingModeActive(PropDump.TrainingModeActive)));
            // OpenResult is announced before the result codes. The result codes are the last
            // values read in the whole pass.
            PropDump.OpenResult = OpenResult;
            OnChanged(new item_container(item_container.ITEM_TYPE.OpenResult, new item_container.OpenResult(PropDump.OpenResult)));
            // ResultCode is read after every other property in this method. The value stored and
            // announced is the one present at the end of the sweep, not the result of any single
            // earlier step.
            PropDump.ResultCode = ResultCode;
            OnChanged(new item_container(item_container.ITEM_TYPE.ResultCode, new item_container.ResultCode(PropDump.ResultCode)));
            // The shadow always receives ResultCodeEx, whatever the value of ResultCode, so
            // PropDump stays current even when nothing is announced for it.
            PropDump.ResultCodeEx = ResultCodeEx;
            // ResultCodeEx is announced only when the stored ResultCode equals 114. For example,
            // with ResultCode 0, PropDump.ResultCodeEx is still updated, but listeners keep the
            // last ResultCodeEx they received. The check uses PropDump.ResultCode, so it tests the
            // same value just announced rather than a fresh read.
            if (PropDump.ResultCode == 114)
            {
                // This is the only conditional notification in the refresh. Every other pair
                // announces unconditionally, so code that counts notifications per refresh must
                // allow for this one being absent.
                OnChanged(new item_container(item_container.ITEM_TYPE.ResultCodeEx, new item_container.ResultCodeEx(PropDump.ResultCodeEx)));
            }
            #endregion
        }
    }
}
