/*
 * Passes fiscal printer property reads, property writes and device methods through to the control
 * object held in mCO, and records most of that traffic as item_container objects handed to OnCall.
 * Each item_container pairs an ITEM_TYPE tag with a payload object of the same name that carries
 * the call's arguments or the value read. Getters read a property once, record that value and
 * return it, while setters only assign and record nothing. Device methods record the call, invoke
 * mCO, then bring the PropDump snapshot up to date. Most call ComparePropDump, ClaimDevice calls
 * InitPropDump instead, and Open and Close write PropDump and raise OnChanged themselves.
 */
using System;
using System.ComponentModel;

namespace OPOS
{
    public partial class CO : INotifyPropertyChanged
    {
        /// <summary>
        /// Every Get method below has the same shape. The property is read exactly once into ret,
        /// that same value goes into an item_container tagged with the matching ITEM_TYPE and
        /// passed to OnCall, and ret is returned. Because one local feeds both the record and the
        /// return value, the two cannot differ even if the property changes between reads.
        /// </summary>
        public bool GetCapSlpFiscalDocument()
        {
            bool ret = CapSlpFiscalDocument;
            this.OnCall(new item_container(item_container.ITEM_TYPE.CapSlpFiscalDocument, new item_container.CapSlpFiscalDocument(ret)));
            return ret;
        }
        public bool GetCapSlpFullSlip()
        {
            bool ret = CapSlpFullSlip;
            this.OnCall(new item_container(item_container.ITEM_TYPE.CapSlpFullSlip, new item_container.CapSlpFullSlip(ret)));
            return ret;
        }
        public bool GetCapSlpNearEndSensor()
        {
            bool ret = CapSlpNearEndSensor;
            this.OnCall(new item_container(item_container.ITEM_TYPE.CapSlpNearEndSensor, new item_container.CapSlpNearEndSensor(ret)));
            return ret;
        }
        public bool GetCapSlpPresent()
        {
            bool ret = CapSlpPresent;
            this.OnCall(new item_container(item_container.ITEM_TYPE.CapSlpPresent, new item_container.CapSlpPresent(ret)));
            return ret;
        }
        public bool GetCapSlpValidation()
        {
            bool ret = CapSlpValidation;
            this.OnCall(new item_container(item_container.ITEM_TYPE.CapSlpValidation, new item_container.CapSlpValidation(ret)));
            return ret;
        }
        /// <summary>
        /// Each read of a capability produces its own OnCall record, so a caller that polls several
        /// Cap* values in sequence leaves one record per value, in the order they were read.
        /// </summary>
        public bool GetCapStatisticsReporting()
        {
            bool ret = CapStatisticsReporting;
            this.OnCall(new item_container(item_container.ITEM_TYPE.CapStatisticsReporting, new item_container.CapStatisticsReporting(ret)));
            return ret;
        }
        public bool GetCapSubAmountAdjustment()
        {
            bool ret = CapSubAmountAdjustment;
            this.OnCall(new item_container(item_container.ITEM_TYPE.CapSubAmountAdjustment, new item_container.CapSubAmountAdjustment(ret)));
            return ret;
        }
        public bool GetCapSubPercentAdjustment()
        {
            bool ret = CapSubPercentAdjustment;
            this.OnCall(new item_container(item_container.ITEM_TYPE.CapSubPercentAdjustment, new item_container.CapSubPercentAdjustment(ret)));
            return ret;
        }
        public bool GetCapSubtotal()
        {
            bool ret = CapSubtotal;
            this.OnCall(new item_container(item_container.ITEM_TYPE.CapSubtotal, new item_container.CapSubtotal(ret)));
            return ret;
        }
        /// <summary>
        /// CapTotalizerType is a bool capability and is separate from the Int32 TotalizerType that
        /// has its own getter and setter further down.
        /// </summary>
        public bool GetCapTotalizerType()
        {
            bool ret = CapTotalizerType;
            this.OnCall(new item_container(item_container.ITEM_TYPE.CapTotalizerType, new item_container.CapTotalizerType(ret)));
            return ret;
        }
        public bool GetCapTrainingMode()
        {
            bool ret = CapTrainingMode;
            this.OnCall(new item_container(item_container.ITEM_TYPE.CapTrainingMode, new item_container.CapTrainingMode(ret)));
            return ret;
        }
        public bool GetCapUpdateFirmware()
        {
            bool ret = CapUpdateFirmware;
            this.OnCall(new item_container(item_container.ITEM_TYPE.CapUpdateFirmware, new item_container.CapUpdateFirmware(ret)));
            return ret;
        }
        public bool GetCapUpdateStatistics()
        {
            bool ret = CapUpdateStatistics;
            this.OnCall(new item_container(item_container.ITEM_TYPE.CapUpdateStatistics, new item_container.CapUpdateStatistics(ret)));
            return ret;
        }
        public bool GetCapValidateJournal()
        {
            bool ret = CapValidateJournal;
            this.OnCall(new item_container(item_container.ITEM_TYPE.CapValidateJournal, new item_container.CapValidateJournal(ret)));
            return ret;
        }
        public bool GetCapXReport()
        {
            bool ret = CapXReport;
            this.OnCall(new item_container(item_container.ITEM_TYPE.CapXReport, new item_container.CapXReport(ret)));
            return ret;
        }
        /// <summary>
        /// Close also reads Claimed and compares it with PropDump.Claimed, and reports a difference
        /// through OnChanged. This getter only records the read through OnCall and does not touch
        /// PropDump.
        /// </summary>
        public bool GetClaimed()
        {
            bool ret = Claimed;
            this.OnCall(new item_container(item_container.ITEM_TYPE.Claimed, new item_container.Claimed(ret)));
            return ret;
        }
        /// <summary>
        /// Setters only assign the property. Unlike the getters, they pass no item_container to
        /// OnCall, so this class records reads of DeviceEnabled but not writes to it.
        /// </summary>
        public void SetDeviceEnabled(bool value)
        {
            DeviceEnabled = value;
        }
        /// <summary>
        /// Close reads DeviceEnabled after mCO.Close and raises OnChanged if it differs from
        /// PropDump.DeviceEnabled. A read through this getter is recorded with OnCall instead.
        /// </summary>
        public bool GetDeviceEnabled()
        {
            bool ret = DeviceEnabled;
            this.OnCall(new item_container(item_container.ITEM_TYPE.DeviceEnabled, new item_container.DeviceEnabled(ret)));
            return ret;
        }
        public void SetFreezeEvents(bool value)
        {
            FreezeEvents = value;
        }
        public bool GetFreezeEvents()
        {
            bool ret = FreezeEvents;
            this.OnCall(new item_container(item_container.ITEM_TYPE.FreezeEvents, new item_container.FreezeEvents(ret)));
            return ret;
        }
        /// <summary>
        /// OutputID has only a getter here. The value is read and recorded like the other Int32
        /// properties, with no conversion.
        /// </summary>
        public Int32 GetOutputID()
        {
            Int32 ret = OutputID;
            this.OnCall(new item_container(item_container.ITEM_TYPE.OutputID, new item_container.OutputID(ret)));
            return ret;
        }
        /// <summary>
        /// The value is assigned as given, with no range check, so any Int32 reaches the
        /// PowerNotify property.
        /// </summary>
        public void SetPowerNotify(Int32 value)
        {
            PowerNotify = value;
        }
        public Int32 GetPowerNotify()
        {
            Int32 ret = PowerNotify;
            this.OnCall(new item_container(item_container.ITEM_TYPE.PowerNotify, new item_container.PowerNotify(ret)));
            return ret;
        }
        public Int32 GetPowerState()
        {
            Int32 ret = PowerState;
            this.OnCall(new item_container(item_container.ITEM_TYPE.PowerState, new item_container.PowerState(ret)));
            return ret;
        }
        /// <summary>
        /// State, PowerState and the other Int32 getters record the raw integer. The record holds
        /// the number itself, not a name for it.
        /// </summary>
        public Int32 GetState()
        {
            Int32 ret = State;
            this.OnCall(new item_container(item_container.ITEM_TYPE.State, new item_container.State(ret)));
            return ret;
        }
        /// <summary>
        /// String getters pass ret through unchanged, so a null property value reaches OnCall and
        /// the caller as null. GetData, GetDate and GetTotalizer behave differently: there a null
        /// reply from mCO is replaced with the text "null".
        /// </summary>
        public string GetControlObjectDescription()
        {
            string ret = ControlObjectDescription;
            this.OnCall(new item_container(item_container.ITEM_TYPE.ControlObjectDescription, new item_container.ControlObjectDescription(ret)));
            return ret;
        }
        public Int32 GetControlObjectVersion()
        {
            Int32 ret = ControlObjectVersion;
            this.OnCall(new item_container(item_container.ITEM_TYPE.ControlObjectVersion, new item_container.ControlObjectVersion(ret)));
            return ret;
        }
        public string GetServiceObjectDescription()
        {
            string ret = ServiceObjectDescription;
            this.OnCall(new item_container(item_container.ITEM_TYPE.ServiceObjectDescription, new item_container.ServiceObjectDescription(ret)));
            return ret;
        }
        public Int32 GetServiceObjectVersion()
        {
            Int32 ret = ServiceObjectVersion;
            this.OnCall(new item_container(item_container.ITEM_TYPE.ServiceObjectVersion, new item_container.ServiceObjectVersion(ret)));
            return ret;
        }
        /// <summary>
        /// DeviceName is recorded on each read. It is independent of the DeviceName argument given
        /// to Open, which is recorded separately in Open's own item_container.
        /// </summary>
        public string GetDeviceName()
        {
            string ret = DeviceName;
            this.OnCall(new item_container(item_container.ITEM_TYPE.DeviceName, new item_container.DeviceName(ret)));
            return ret;
        }
        public string GetDeviceDescription()
        {
            string ret = DeviceDescription;
            this.OnCall(new item_container(item_container.ITEM_TYPE.DeviceDescription, new item_container.DeviceDescription(ret)));
            return ret;
        }
        /// <summary>
        /// ActualCurrency is exposed read-only through this class and is recorded like any other
        /// Int32 getter.
        /// </summary>
        public Int32 GetActualCurrency()
        {
            Int32 ret = ActualCurrency;
            this.OnCall(new item_container(item_container.ITEM_TYPE.ActualCurrency, new item_container.ActualCurrency(ret)));
            return ret;
        }
        public string GetAdditionalHeader()
        {
            string ret = AdditionalHeader;
            this.OnCall(new item_container(item_container.ITEM_TYPE.AdditionalHeader, new item_container.AdditionalHeader(ret)));
            return ret;
        }
        /// <summary>
        /// The string is assigned as given. Null and empty strings are not filtered here, and no
        /// record is made of the write.
        /// </summary>
        public void SetAdditionalHeader(string value)
        {
            AdditionalHeader = value;
        }
        public string GetAdditionalTrailer()
        {
            string ret = AdditionalTrailer;
            this.OnCall(new item_container(item_container.ITEM_TYPE.AdditionalTrailer, new item_container.AdditionalTrailer(ret)));
            return ret;
        }
        public void SetAdditionalTrailer(string value)
        {
            AdditionalTrailer = value;
        }
        public Int32 GetAmountDecimalPlaces()
        {
            Int32 ret = AmountDecimalPlaces;
            this.OnCall(new item_container(item_container.ITEM_TYPE.AmountDecimalPlaces, new item_container.AmountDecimalPlaces(ret)));
            return ret;
        }
        /// <summary>
        /// This is the wrapper's AsyncMode property. The print methods further down test
        /// mCO.AsyncMode directly rather than calling this getter, so those checks create no
        /// AsyncMode record.
        /// </summary>
        public bool GetAsyncMode()
        {
            bool ret = AsyncMode;
            this.OnCall(new item_container(item_container.ITEM_TYPE.AsyncMode, new item_container.AsyncMode(ret)));
            return ret;
        }
        public void SetAsyncMode(bool value)
        {
            AsyncMode = value;
        }
        public string GetChangeDue()
        {
            string ret = ChangeDue;
            this.OnCall(new item_container(item_container.ITEM_TYPE.ChangeDue, new item_container.ChangeDue(ret)));
            return ret;
        }
        /// <summary>
        /// ChangeDue is a string on both sides, so the text goes to the property exactly as the
        /// caller supplied it.
        /// </summary>
        public void SetChangeDue(string value)
        {
            ChangeDue = value;
        }
        public bool GetCheckTotal()
        {
            bool ret = CheckTotal;
            this.OnCall(new item_container(item_container.ITEM_TYPE.CheckTotal, new item_container.CheckTotal(ret)));
            return ret;
        }
        public void SetCheckTotal(bool value)
        {
            CheckTotal = value;
        }
        /// <summary>
        /// ContractorId is read and written as a plain Int32, with a record only on reads.
        /// </summary>
        public Int32 GetContractorId()
        {
            Int32 ret = ContractorId;
            this.OnCall(new item_container(item_container.ITEM_TYPE.ContractorId, new item_container.ContractorId(ret)));
            return ret;
        }
        public void SetContractorId(Int32 value)
        {
            ContractorId = value;
        }
        public Int32 GetCountryCode()
        {
            Int32 ret = CountryCode;
            this.OnCall(new item_container(item_container.ITEM_TYPE.CountryCode, new item_container.CountryCode(ret)));
            return ret;
        }
        public bool GetCoverOpen()
        {
            bool ret = CoverOpen;
            this.OnCall(new item_container(item_container.ITEM_TYPE.CoverOpen, new item_container.CoverOpen(ret)));
            return ret;
        }
        public Int32 GetDateType()
        {
            Int32 ret = DateType;
            this.OnCall(new item_container(item_container.ITEM_TYPE.DateType, new item_container.DateType(ret)));
            return ret;
        }
        public void SetDateType(Int32 value)
        {
            DateType = value;
        }
        /// <summary>
        /// DayOpened has only a getter here. Its value is recorded every time it is read.
        /// </summary>
        public bool GetDayOpened()
        {
            bool ret = DayOpened;
            this.OnCall(new item_container(item_container.ITEM_TYPE.DayOpened, new item_container.DayOpened(ret)));
            return ret;
        }
        public Int32 GetDescriptionLength()
        {
            Int32 ret = DescriptionLength;
            this.OnCall(new item_container(item_container.ITEM_TYPE.DescriptionLength, new item_container.DescriptionLength(ret)));
            return ret;
        }
        public bool GetDuplicateReceipt()
        {
            bool ret = DuplicateReceipt;
            this.OnCall(new item_container(item_container.ITEM_TYPE.DuplicateReceipt, new item_container.DuplicateReceipt(ret)));
            return ret;
        }
        public void SetDuplicateReceipt(bool value)
        {
            DuplicateReceipt = value;
        }
        /// <summary>
        /// ErrorLevel, ErrorOutID, ErrorState, ErrorStation and ErrorString are each read and
        /// recorded on their own. A caller that reads all five produces five separate OnCall
        /// records, each holding the value current at its own read.
        /// </summary>
        public Int32 GetErrorLevel()
        {
            Int32 ret = ErrorLevel;
            this.OnCall(new item_container(item_container.ITEM_TYPE.ErrorLevel, new item_container.ErrorLevel(ret)));
            return ret;
        }
        public Int32 GetErrorOutID()
        {
            Int32 ret = ErrorOutID;
            this.OnCall(new item_container(item_container.ITEM_TYPE.ErrorOutID, new item_container.ErrorOutID(ret)));
            return ret;
        }
        public Int32 GetErrorState()
        {
            Int32 ret = ErrorState;
            this.OnCall(new item_container(item_container.ITEM_TYPE.ErrorState, new item_container.ErrorState(ret)));
            return ret;
        }
        public Int32 GetErrorStation()
        {
            Int32 ret = ErrorStation;
            this.OnCall(new item_container(item_container.ITEM_TYPE.ErrorStation, new item_container.ErrorStation(ret)));
            return ret;
        }
        /// <summary>
        /// Open copies ErrorString into PropDump and raises OnChanged with it. RawDirectIO uses
        /// mCO.ErrorString, not this property, as its exception message.
        /// </summary>
        public string GetErrorString()
        {
            string ret = ErrorString;
            this.OnCall(new item_container(item_container.ITEM_TYPE.ErrorString, new item_container.ErrorString(ret)));
            return ret;
        }
        public Int32 GetFiscalReceiptStation()
        {
            Int32 ret = FiscalReceiptStation;
            this.OnCall(new item_container(item_container.ITEM_TYPE.FiscalReceiptStation, new item_container.FiscalReceiptStation(ret)));
            return ret;
        }
        /// <summary>
        /// FiscalReceiptStation and FiscalReceiptType are set with raw Int32 values. No mapping or
        /// validation is done before assignment.
        /// </summary>
        public void SetFiscalReceiptStation(Int32 value)
        {
            FiscalReceiptStation = value;
        }
        public Int32 GetFiscalReceiptType()
        {
            Int32 ret = FiscalReceiptType;
            this.OnCall(new item_container(item_container.ITEM_TYPE.FiscalReceiptType, new item_container.FiscalReceiptType(ret)));
            return ret;
        }
        public void SetFiscalReceiptType(Int32 value)
        {
            FiscalReceiptType = value;
        }
        public bool GetFlagWhenIdle()
        {
            bool ret = FlagWhenIdle;
            this.OnCall(new item_container(item_container.ITEM_TYPE.FlagWhenIdle, new item_container.FlagWhenIdle(ret)));
            return ret;
        }
        public void SetFlagWhenIdle(bool value)
        {
            FlagWhenIdle = value;
        }
        /// <summary>
        /// JrnEmpty, JrnNearEnd, RecEmpty, RecNearEnd, SlpEmpty and SlpNearEnd are paper-status
        /// flags that are recorded only when they are read here. Nothing in this class polls them
        /// on its own.
        /// </summary>
        public bool GetJrnEmpty()
        {
            bool ret = JrnEmpty;
            this.OnCall(new item_container(item_container.ITEM_TYPE.JrnEmpty, new item_container.JrnEmpty(ret)));
            return ret;
        }
        public bool GetJrnNearEnd()
        {
            bool ret = JrnNearEnd;
            this.OnCall(new item_container(item_container.ITEM_TYPE.JrnNearEnd, new item_container.JrnNearEnd(ret)));
            return ret;
        }
        public Int32 GetMessageLength()
        {
            Int32 ret = MessageLength;
            this.OnCall(new item_container(item_container.ITEM_TYPE.MessageLength, new item_container.MessageLength(ret)));
            return ret;
        }
        public Int32 GetMessageType()
        {
            Int32 ret = MessageType;
            this.OnCall(new item_container(item_container.ITEM_TYPE.MessageType, new item_container.MessageType(ret)));
            return ret;
        }
        public void SetMessageType(Int32 value)
        {
            MessageType = value;
        }
        public Int32 GetNumHeaderLines()
        {
            Int32 ret = NumHeaderLines;
            this.OnCall(new item_container(item_container.ITEM_TYPE.NumHeaderLines, new item_container.NumHeaderLines(ret)));
            return ret;
        }
        public Int32 GetNumTrailerLines()
        {
            Int32 ret = NumTrailerLines;
            this.OnCall(new item_container(item_container.ITEM_TYPE.NumTrailerLines, new item_container.NumTrailerLines(ret)));
            return ret;
        }
        /// <summary>
        /// NumVatRates is only reported. GetVatEntry is the method that fetches a rate for a given
        /// VatID.
        /// </summary>
        public Int32 GetNumVatRates()
        {
            Int32 ret = NumVatRates;
            this.OnCall(new item_container(item_container.ITEM_TYPE.NumVatRates, new item_container.NumVatRates(ret)));
            return ret;
        }
        public string GetPostLine()
        {
            string ret = PostLine;
            this.OnCall(new item_container(item_container.ITEM_TYPE.PostLine, new item_container.PostLine(ret)));
            return ret;
        }
        /// <summary>
        /// PostLine and PreLine are string settings assigned straight through, like
        /// AdditionalHeader.
        /// </summary>
        public void SetPostLine(string value)
        {
            PostLine = value;
        }
        /// <summary>
        /// PredefinedPaymentLines is exposed read-only here and recorded as returned, with a null
        /// left as null.
        /// </summary>
        public string GetPredefinedPaymentLines()
        {
            string ret = PredefinedPaymentLines;
            this.OnCall(new item_container(item_container.ITEM_TYPE.PredefinedPaymentLines, new item_container.PredefinedPaymentLines(ret)));
            return ret;
        }
        public string GetPreLine()
        {
            string ret = PreLine;
            this.OnCall(new item_container(item_container.ITEM_TYPE.PreLine, new item_container.PreLine(ret)));
            return ret;
        }
        public void SetPreLine(string value)
        {
            PreLine = value;
        }
        public Int32 GetPrinterState()
        {
            Int32 ret = PrinterState;
            this.OnCall(new item_container(item_container.ITEM_TYPE.PrinterState, new item_container.PrinterState(ret)));
            return ret;
        }
        public Int32 GetQuantityDecimalPlaces()
        {
            Int32 ret = QuantityDecimalPlaces;
            this.OnCall(new item_container(item_container.ITEM_TYPE.QuantityDecimalPlaces, new item_container.QuantityDecimalPlaces(ret)));
            return ret;
        }
        public Int32 GetQuantityLength()
        {
            Int32 ret = QuantityLength;
            this.OnCall(new item_container(item_container.ITEM_TYPE.QuantityLength, new item_container.QuantityLength(ret)));
            return ret;
        }
        public bool GetRecEmpty()
        {
            bool ret = RecEmpty;
            this.OnCall(new item_container(item_container.ITEM_TYPE.RecEmpty, new item_container.RecEmpty(ret)));
            return ret;
        }
        public bool GetRecNearEnd()
        {
            bool ret = RecNearEnd;
            this.OnCall(new item_container(item_container.ITEM_TYPE.RecNearEnd, new item_container.RecNearEnd(ret)));
            return ret;
        }
        /// <summary>
        /// RemainingFiscalMemory is recorded as the raw Int32 the property yields.
        /// </summary>
        public Int32 GetRemainingFiscalMemory()
        {
            Int32 ret = RemainingFiscalMemory;
            this.OnCall(new item_container(item_container.ITEM_TYPE.RemainingFiscalMemory, new item_container.RemainingFiscalMemory(ret)));
            return ret;
        }
        public string GetReservedWord()
        {
            string ret = ReservedWord;
            this.OnCall(new item_container(item_container.ITEM_TYPE.ReservedWord, new item_container.ReservedWord(ret)));
            return ret;
        }
        public bool GetSlpEmpty()
        {
            bool ret = SlpEmpty;
            this.OnCall(new item_container(item_container.ITEM_TYPE.SlpEmpty, new item_container.SlpEmpty(ret)));
            return ret;
        }
        public bool GetSlpNearEnd()
        {
            bool ret = SlpNearEnd;
            this.OnCall(new item_container(item_container.ITEM_TYPE.SlpNearEnd, new item_container.SlpNearEnd(ret)));
            return ret;
        }
        /// <summary>
        /// The setter for SlipSelection sits before its getter, but the two follow the same rules
        /// as every other pair: the write is silent and the read is recorded.
        /// </summary>
        public void SetSlipSelection(Int32 value)
        {
            SlipSelection = value;
        }
        public Int32 GetSlipSelection()
        {
            Int32 ret = SlipSelection;
            this.OnCall(new item_container(item_container.ITEM_TYPE.SlipSelection, new item_container.SlipSelection(ret)));
            return ret;
        }
        /// <summary>
        /// TotalizerType takes an Int32 here and is distinct from the bool CapTotalizerType.
        /// </summary>
        public void SetTotalizerType(Int32 value)
        {
            TotalizerType = value;
        }
        public Int32 GetTotalizerType()
        {
            Int32 ret = TotalizerType;
            this.OnCall(new item_container(item_container.ITEM_TYPE.TotalizerType, new item_container.TotalizerType(ret)));
            return ret;
        }
        public bool GetTrainingModeActive()
        {
            bool ret = TrainingModeActive;
            this.OnCall(new item_container(item_container.ITEM_TYPE.TrainingModeActive, new item_container.TrainingModeActive(ret)));
            return ret;
        }
        /// <summary>
        /// Close tests ResultCode against 101 to decide IsOpen, and Open copies ResultCode into
        /// PropDump. This getter only records the value it reads.
        /// </summary>
        public Int32 GetResultCode()
        {
            Int32 ret = ResultCode;
            this.OnCall(new item_container(item_container.ITEM_TYPE.ResultCode, new item_container.ResultCode(ret)));
            return ret;
        }
        public Int32 GetResultCodeEx()
        {
            Int32 ret = ResultCodeEx;
            this.OnCall(new item_container(item_container.ITEM_TYPE.ResultCodeEx, new item_container.ResultCodeEx(ret)));
            return ret;
        }
        /// <summary>
        /// Open compares OpenResult with OPOS_SUCCESS to set IsOpen, then stores it in
        /// PropDump.OpenResult.
        /// </summary>
        public Int32 GetOpenResult()
        {
            Int32 ret = OpenResult;
            this.OnCall(new item_container(item_container.ITEM_TYPE.OpenResult, new item_container.OpenResult(ret)));
            return ret;
        }




        #region Methods

        /// <summary>
        /// Most device methods run in this order: record the call and its arguments through OnCall,
        /// invoke the same method on mCO, then call ComparePropDump. Because OnCall runs first, the
        /// call is recorded even if the mCO call does not return normally, and in that case
        /// ComparePropDump is skipped. These methods carry [AutoCompleteAdd], which RawDirectIO and
        /// the property accessors do not.
        /// </summary>
        [AutoCompleteAdd]
        public void BeginFiscalDocument(Int32 DocumentAmount)
        {
            this.OnCall(new item_container(item_container.ITEM_TYPE.BeginFiscalDocument, new item_container.BeginFiscalDocument(DocumentAmount)));
            mCO.BeginFiscalDocument(DocumentAmount);
            ComparePropDump();
        }
        /// <summary>
        /// PrintHeader is recorded and forwarded as given. The matching EndFiscalReceipt takes its
        /// own separate bool.
        /// </summary>
        [AutoCompleteAdd]
        public void BeginFiscalReceipt(bool PrintHeader)
        {
            this.OnCall(new item_container(item_container.ITEM_TYPE.BeginFiscalReceipt, new item_container.BeginFiscalReceipt(PrintHeader)));
            mCO.BeginFiscalReceipt(PrintHeader);
            ComparePropDump();
        }
        /// <summary>
        /// Station and DocumentType appear in the record in the same order in which they are passed
        /// to mCO.
        /// </summary>
        [AutoCompleteAdd]
        public void BeginFixedOutput(Int32 Station, Int32 DocumentType)
        {
            this.OnCall(new item_container(item_container.ITEM_TYPE.BeginFixedOutput, new item_container.BeginFixedOutput(Station, DocumentType)));
            mCO.BeginFixedOutput(Station, DocumentType);
            ComparePropDump();
        }
        /// <summary>
        /// Timeout is forwarded with no range check, so any Int32, including zero or a negative
        /// number, goes to mCO unchanged.
        /// </summary>
        [AutoCompleteAdd]
        public void BeginInsertion(Int32 Timeout)
        {
            this.OnCall(new item_container(item_container.ITEM_TYPE.BeginInsertion, new item_container.BeginInsertion(Timeout)));
            mCO.BeginInsertion(Timeout);
            ComparePropDump();
        }
        [AutoCompleteAdd]
        public void BeginItemList(Int32 VatID)
        {
            this.OnCall(new item_container(item_container.ITEM_TYPE.BeginItemList, new item_container.BeginItemList(VatID)));
            mCO.BeginItemList(VatID);
            ComparePropDump();
        }
        /// <summary>
        /// Parameterless methods still build an empty payload object, so the record always has an
        /// entry with a typed payload for the ITEM_TYPE.
        /// </summary>
        [AutoCompleteAdd]
        public void BeginNonFiscal()
        {
            this.OnCall(new item_container(item_container.ITEM_TYPE.BeginNonFiscal, new item_container.BeginNonFiscal()));
            mCO.BeginNonFiscal();
            ComparePropDump();
        }
        [AutoCompleteAdd]
        public void BeginRemoval(Int32 Timeout)
        {
            this.OnCall(new item_container(item_container.ITEM_TYPE.BeginRemoval, new item_container.BeginRemoval(Timeout)));
            mCO.BeginRemoval(Timeout);
            ComparePropDump();
        }
        [AutoCompleteAdd]
        public void BeginTraining()
        {
            this.OnCall(new item_container(item_container.ITEM_TYPE.BeginTraining, new item_container.BeginTraining()));
            mCO.BeginTraining();
            ComparePropDump();
        }
        /// <summary>
        /// Level is forwarded unchanged. ComparePropDump then runs after the health check returns,
        /// as it does for the other methods.
        /// </summary>
        [AutoCompleteAdd]
        public void CheckHealth(Int32 Level)
        {
            this.OnCall(new item_container(item_container.ITEM_TYPE.CheckHealth, new item_container.CheckHealth(Level)));
            mCO.CheckHealth(Level);
            ComparePropDump();
        }
        /// <summary>
        /// This method ends with InitPropDump instead of ComparePropDump. Claiming is therefore
        /// where the PropDump snapshot is handled differently from every other device call here.
        /// Open calls neither of the two.
        /// </summary>
        [AutoCompleteAdd]
        public void ClaimDevice(Int32 Timeout)
        {
            this.OnCall(new item_container(item_container.ITEM_TYPE.ClaimDevice, new item_container.ClaimDevice(Timeout)));
            mCO.ClaimDevice(Timeout);
            InitPropDump();
        }
        [AutoCompleteAdd]
        public void ClearError()
        {
            this.OnCall(new item_container(item_container.ITEM_TYPE.ClearError, new item_container.ClearError()));
            mCO.ClearError();
            ComparePropDump();
        }
        [AutoCompleteAdd]
        public void ClearOutput()
        {
            this.OnCall(new item_container(item_container.ITEM_TYPE.ClearOutput, new item_container.ClearOutput()));
            mCO.ClearOutput();
            ComparePropDump();
        }
        /// <summary>
        /// Close skips ComparePropDump. It checks only IsOpen, Claimed and DeviceEnabled by hand
        /// against PropDump and raises OnChanged for those that differ.
        /// </summary>
        [AutoCompleteAdd]
        public void Close()
        {
            this.OnCall(new item_container(item_container.ITEM_TYPE.Close, new item_container.Close()));
            mCO.Close();

            // IsOpen is set from ResultCode after mCO.Close. Only the value 101 makes it false,
            // and any other ResultCode leaves it true. For example, if mCO.Close leaves ResultCode
            // at 101, IsOpen becomes false. Open, by contrast, decides IsOpen from OpenResult.
            if (ResultCode == 101) IsOpen = false; else IsOpen = true;

            // The three blocks below reuse temp. Each reads the current value, compares it with
            // the PropDump copy and, only if they differ, raises OnChanged and stores the new
            // value. For example, if PropDump.IsOpen was true and IsOpen is now false, one IsOpen
            // change carrying false is raised and PropDump.IsOpen becomes false. A second Close
            // with the same outcome raises nothing.
            bool temp = IsOpen;
            if (PropDump.IsOpen != temp)
            {
                this.OnChanged(new item_container(item_container.ITEM_TYPE.IsOpen, new item_container.IsOpen(temp)));
                PropDump.IsOpen = temp;
            }
            // Claimed and DeviceEnabled are read back from the properties after mCO.Close, so any
            // change the close caused shows up as OnChanged here.
            temp = Claimed;
            if (PropDump.Claimed != temp)
            {
                this.OnChanged(new item_container(item_container.ITEM_TYPE.Claimed, new item_container.Claimed(temp)));
                PropDump.Claimed = temp;
            }

            temp = DeviceEnabled;
            if (PropDump.DeviceEnabled != temp)
            {
                this.OnChanged(new item_container(item_container.ITEM_TYPE.DeviceEnabled, new item_container.DeviceEnabled(temp)));
                PropDump.DeviceEnabled = temp;
            }
        }
        /// <summary>
        /// Unlike most methods, OnCall here runs after the mCO call, because the record must carry
        /// the result the driver writes into pResult. If mCO does not return normally, nothing is
        /// recorded.
        /// </summary>
        [AutoCompleteAdd]
        public void CompareFirmwareVersion(string FirmwareFileName, out Int32 pResult)
        {
            // An out parameter must be assigned before it can be read, so pResult is set to 0
            // first. pResult0 therefore always records 0, whatever the caller held before.
            pResult = 0;
            Int32 pResult0 = pResult;

            // The driver's result overwrites pResult through the out argument. Both the result and
            // the zero snapshot then go into the record.
            mCO.CompareFirmwareVersion(FirmwareFileName, out pResult);
            this.OnCall(new item_container(item_container.ITEM_TYPE.CompareFirmwareVersion, new item_container.CompareFirmwareVersion(FirmwareFileName, pResult0, pResult)));

            ComparePropDump();
        }

        /// <summary>
        /// This is the only method here that tests what an mCO method returns. Any result other
        /// than OPOS_SUCCESS becomes a System.Exception whose message is mCO.ErrorString. It makes
        /// no OnCall record and does not call ComparePropDump, so calling it directly leaves no
        /// trace from this class.
        /// </summary>
        public void RawDirectIO(Int32 Command, ref Int32 pData, ref string pString)
        {
            if (mCO.DirectIO(Command, ref pData, ref pString) != OPOS_SUCCESS)
            {
                // pData and pString are ref arguments, so they may already hold values written by
                // mCO.DirectIO when this exception propagates.
                throw new Exception(mCO.ErrorString);
            }
        }
        [AutoCompleteAdd]
        public void DirectIO(Int32 Command, ref Int32 pData, ref string pString)
        {
            // The incoming pData and pString are saved before the call because RawDirectIO can
            // overwrite both through ref. For example, if pData is 5 on entry and the driver
            // writes 7, the record holds 5 and 7.
            Int32 pData0 = pData;
            string pString0 = pString;

            // If RawDirectIO throws, the exception leaves this method before OnCall and
            // ComparePropDump. A failed DirectIO is therefore not recorded here, and the caller
            // sees the exception.
            RawDirectIO(Command, ref pData, ref pString);
            this.OnCall(new item_container(item_container.ITEM_TYPE.DirectIO, new item_container.DirectIO(Command, pData0, pString0, pData, pString)));

            ComparePropDump();
        }
        [AutoCompleteAdd]
        public void EndFiscalDocument()
        {
            this.OnCall(new item_container(item_container.ITEM_TYPE.EndFiscalDocument, new item_container.EndFiscalDocument()));
            mCO.EndFiscalDocument();
            ComparePropDump();
        }
        [AutoCompleteAdd]
        public void EndFiscalReceipt(bool PrintHeader)
        {
            this.OnCall(new item_container(item_container.ITEM_TYPE.EndFiscalReceipt, new item_container.EndFiscalReceipt(PrintHeader)));
            mCO.EndFiscalReceipt(PrintHeader);
            ComparePropDump();
        }
        [AutoCompleteAdd]
        public void EndFixedOutput()
        {
            this.OnCall(new item_container(item_container.ITEM_TYPE.EndFixedOutput, new item_container.EndFixedOutput()));
            mCO.EndFixedOutput();
            ComparePropDump();
        }
        [AutoCompleteAdd]
        public void EndInsertion()
        {
            this.OnCall(new item_container(item_container.ITEM_TYPE.EndInsertion, new item_container.EndInsertion()));
            mCO.EndInsertion();
            ComparePropDump();
        }
        [AutoCompleteAdd]
        public void EndItemList()
        {
            this.OnCall(new item_container(item_container.ITEM_TYPE.EndItemList, new item_container.EndItemList()));
            mCO.EndItemList();
            ComparePropDump();
        }
        [AutoCompleteAdd]
        public void EndNonFiscal()
        {
            this.OnCall(new item_container(item_container.ITEM_TYPE.EndNonFiscal, new item_container.EndNonFiscal()));
            mCO.EndNonFiscal();
            ComparePropDump();
        }
        [AutoCompleteAdd]
        public void EndRemoval()
        {
            this.OnCall(new item_container(item_container.ITEM_TYPE.EndRemoval, new item_container.EndRemoval()));
            mCO.EndRemoval();
            ComparePropDump();
        }
        [AutoCompleteAdd]
        public void EndTraining()
        {
            this.OnCall(new item_container(item_container.ITEM_TYPE.EndTraining, new item_container.EndTraining()));
            mCO.EndTraining();
            ComparePropDump();
        }
        [AutoCompleteAdd]
        public void GetData(Int32 DataItem, ref Int32 OptArgs, out string Data)
        {
            // Data is an out parameter, so it is set to "" before Data0 can copy it. Data0 is
            // therefore always the empty string.
            Data = "";
            Int32 OptArgs0 = OptArgs;
            string Data0 = Data;

            // mCO.GetData receives OptArgs as an out argument and must assign it. The caller's
            // incoming value survives only in OptArgs0, which is kept for the record.
            mCO.GetData(DataItem, out OptArgs, out Data);
            // A null reply from the driver becomes the four-letter text "null" for both the record
            // and the caller. A genuinely empty reply stays "". Callers therefore cannot tell a
            // null reply from the literal string "null".
            if (Data == null) Data = "null";
            this.OnCall(new item_container(item_container.ITEM_TYPE.GetData, new item_container.GetData(DataItem, OptArgs0, Data0, OptArgs, Data)));

            ComparePropDump();
        }
        [AutoCompleteAdd]
        public void GetDate(out string Date)
        {
            // Date is set to "" before the snapshot for the same reason as in GetData, so Date0 is
            // always "".
            Date = "";
            string Date0 = Date;

            mCO.GetDate(out Date);
            // As in GetData, a null date from the driver is returned and recorded as the text
            // "null" rather than as null.
            if (Date == null) Date = "null";
            this.OnCall(new item_container(item_container.ITEM_TYPE.GetDate, new item_container.GetDate(Date0, Date)));

            ComparePropDump();
        }
        [AutoCompleteAdd]
        public void GetTotalizer(Int32 VatID, Int32 OptArgs, out string Data)
        {
            // Only Data is an output here. VatID and OptArgs are plain inputs, so there is no
            // OptArgs snapshot, unlike in GetData.
            Data = "";
            string Data0 = Data;

            mCO.GetTotalizer(VatID, OptArgs, out Data);
            // A null totalizer string is turned into the text "null" before it is recorded and
            // returned.
            if (Data == null) Data = "null";
            this.OnCall(new item_container(item_container.ITEM_TYPE.GetTotalizer, new item_container.GetTotalizer(VatID, OptArgs, Data0, Data)));
            ComparePropDump();
        }
        [AutoCompleteAdd]
        public void GetVatEntry(Int32 VatID, Int32 OptArgs, out Int32 VatRate)
        {
            // VatRate is an out Int32 preset to 0, so VatRate0 always records 0. The driver's rate
            // replaces it in the call below.
            VatRate = 0;
            Int32 VatRate0 = VatRate;

            mCO.GetVatEntry(VatID, OptArgs, out VatRate);
            this.OnCall(new item_container(item_container.ITEM_TYPE.GetVatEntry, new item_container.GetVatEntry(VatID, OptArgs, VatRate0, VatRate)));

            ComparePropDump();
        }
        [AutoCompleteAdd]
        public void Open(string DeviceName)
        {
            // The call is recorded before mCO.Open runs, so the DeviceName attempted is in the
            // record even if opening fails.
            this.OnCall(new item_container(item_container.ITEM_TYPE.Open, new item_container.Open(DeviceName)));
            mCO.Open(DeviceName);

            // IsOpen here follows OpenResult compared with OPOS_SUCCESS, unlike Close, which
            // decides from ResultCode.
            if (OpenResult == OPOS_SUCCESS) IsOpen = true; else IsOpen = false;

            // The five values are written into PropDump and raised through OnChanged with no
            // comparison. Every Open therefore produces five change notifications, in the order
            // IsOpen, OpenResult, ResultCode, ResultCodeEx, ErrorString, even when the values
            // match earlier ones. Each OnChanged payload is read back from PropDump, so it equals
            // the stored snapshot.
            PropDump.IsOpen = IsOpen;
            this.OnChanged(new item_container(item_container.ITEM_TYPE.IsOpen, new item_container.IsOpen(PropDump.IsOpen)));

            PropDump.OpenResult = OpenResult;
            this.OnChanged(new item_container(item_container.ITEM_TYPE.OpenResult, new item_container.OpenResult(PropDump.OpenResult)));

            PropDump.ResultCode = ResultCode;
            this.OnChanged(new item_container(item_container.ITEM_TYPE.ResultCode, new item_container.ResultCode(PropDump.ResultCode)));

            PropDump.ResultCodeEx = ResultCodeEx;
            this.OnChanged(new item_container(item_container.ITEM_TYPE.ResultCodeEx, new item_container.ResultCodeEx(PropDump.ResultCodeEx)));

            PropDump.ErrorString = ErrorString;
            this.OnChanged(new item_container(item_container.ITEM_TYPE.ErrorString, new item_container.ErrorString(PropDump.ErrorString)));
        }
        [AutoCompleteAdd]
        public void PrintDuplicateReceipt()
        {
            // PrintDuplicateReceipt always runs ComparePropDump afterwards. It has no AsyncMode
            // test like the Print methods further down.
            this.OnCall(new item_container(item_container.ITEM_TYPE.PrintDuplicateReceipt, new item_container.PrintDuplicateReceipt()));
            mCO.PrintDuplicateReceipt();
            ComparePropDump();
        }
        [AutoCompleteAdd]
        public void PrintFiscalDocumentLine(string DocumentLine)
        {
            this.OnCall(new item_container(item_container.ITEM_TYPE.PrintFiscalDocumentLine, new item_container.PrintFiscalDocumentLine(DocumentLine)));
            mCO.PrintFiscalDocumentLine(DocumentLine);
            // ComparePropDump runs only when mCO.AsyncMode is false. With async output the
            // snapshot is not compared here after the print call. The flag is read from mCO
            // directly, so this test makes no OnCall record.
            if (!mCO.AsyncMode) ComparePropDump();
        }
        [AutoCompleteAdd]
        public void PrintFixedOutput(Int32 DocumentType, Int32 LineNumber, string Data)
        {
            // DocumentType, LineNumber and Data are recorded and forwarded unchanged, and the
            // AsyncMode test below skips ComparePropDump in async mode.
            this.OnCall(new item_container(item_container.ITEM_TYPE.PrintFixedOutput, new item_container.PrintFixedOutput(DocumentType, LineNumber, Data)));
            mCO.PrintFixedOutput(DocumentType, LineNumber, Data);
            if (!mCO.AsyncMode) ComparePropDump();
        }
        [AutoCompleteAdd]
        public void PrintNormal(Int32 Station, string Data)
        {
            // Station and Data pass straight through. Like the other per-line print calls, this
            // one compares PropDump only when mCO.AsyncMode is false.
            this.OnCall(new item_container(item_container.ITEM_TYPE.PrintNormal, new item_container.PrintNormal(Station, Data)));
            mCO.PrintNormal(Station, Data);
            if (!mCO.AsyncMode) ComparePropDump();
        }
        [AutoCompleteAdd]
        public void PrintPeriodicTotalsReport(string Date1, string Date2)
        {
            // Report methods such as this one and PrintPowerLossReport call ComparePropDump
            // unconditionally. Only the per-line Print methods skip it in async mode. Date1 and
            // Date2 are forwarded as given, with no parsing here.
            this.OnCall(new item_container(item_container.ITEM_TYPE.PrintPeriodicTotalsReport, new item_container.PrintPeriodicTotalsReport(Date1, Date2)));
            mCO.PrintPeriodicTotalsReport(Date1, Date2);
            ComparePropDump();
        }
        [AutoCompleteAdd]
        public void PrintPowerLossReport()
        {
            this.OnCall(new item_container(item_container.ITEM_TYPE.PrintPowerLossReport, new item_container.PrintPowerLossReport()));
            mCO.PrintPowerLossReport();
            ComparePropDump();
        }
        [AutoCompleteAdd]
        public void PrintRecCash(Decimal Amount)
        {
            // Amount is passed as a Decimal unchanged, with no rounding or scaling in this method,
            // so the value recorded is exactly the value sent to mCO.
            this.OnCall(new item_container(item_container.ITEM_TYPE.PrintRecCash, new item_container.PrintRecCash(Amount)));
            mCO.PrintRecCash(Amount);
            if (!mCO.AsyncMode) ComparePropDump();
        }
        [AutoCompleteAdd]
        public void PrintRecItem(string Description, Decimal Price, Int32 Quantity, Int32 VatInfo, Decimal UnitPrice, string UnitName)
        {
            // The six arguments are recorded in the same order in which they go to mCO. Price and
            // UnitPrice stay Decimal and Quantity stays Int32, with no conversion.
            this.OnCall(new item_container(item_container.ITEM_TYPE.PrintRecItem, new item_container.PrintRecItem(Description, Price, Quantity, VatInfo, UnitPrice, UnitName)));
            mCO.PrintRecItem(Description, Price, Quantity, VatInfo, UnitPrice, UnitName);
            if (!mCO.AsyncMode) ComparePropDump();
        }
        [AutoCompleteAdd]
        public void PrintRecItemAdjustment(Int32 AdjustmentType, string Description, Decimal Amount, Int32 VatInfo)
        {
            // AdjustmentType selects the kind of adjustment on the driver side. This method
            // forwards it and the other arguments unchanged and compares PropDump only when
            // mCO.AsyncMode is false.
            this.OnCall(new item_container(item_container.ITEM_TYPE.PrintRecItemAdjustment, new item_container.PrintRecItemAdjustment(AdjustmentType, Description, Amount, VatInfo)));
            mCO.PrintRecItemAdjustment(AdjustmentType, Description, Amount, VatInfo);
            if (!mCO.AsyncMode) ComparePropDump();
        }
        [AutoCompleteAdd]
        public void PrintRecItemAdjustmentVoid(Int32 AdjustmentType, string Description, Decimal Amount, Int32 VatInfo)
        {
            // This takes the same four arguments as PrintRecItemAdjustment and handles them the
            // same way. Only the ITEM_TYPE, the payload type and the mCO method differ.
            this.OnCall(new item_container(item_container.ITEM_TYPE.PrintRecItemAdjustmentVoid, new item_container.PrintRecItemAdjustmentVoid(AdjustmentType, Description, Amount, VatInfo)));
            mCO.PrintRecItemAdjustmentVoid(AdjustmentType, Description, Amount, VatInfo);
            if (!mCO.AsyncMode) ComparePropDump();
        }

        #endregion
    }
}
