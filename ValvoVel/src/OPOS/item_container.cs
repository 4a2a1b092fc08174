/*
 * Stores records of many kinds behind one tag so they can travel through a single field or
 * collection and be read back by kind. A producer builds a record, whose constructor copies its
 * arguments into public fields, and wraps it in item_container together with the ITEM_TYPE member
 * of the same name. A reader calls Get_Type, chooses the As_ method with the matching name, and
 * reads the fields of the record it gets back. The enum members, the As_ methods and the record
 * classes match one to one by name and appear in the same order, 200 of each. All of them are
 * nested inside item_container, so outside code must write names such as item_container.ITEM_TYPE
 * or item_container.PrintRecItem.
 */
namespace OPOS
{
	/// <summary>
	/// Pairs a type tag with one queued record so a reader can switch on Get_Type and then call the
	/// matching As_ method. The constructor does not check that the tag matches the record's class;
	/// the caller must pass them together, or the matching As_ call will fail later.
	/// </summary>
	public class item_container
	{
		/// <summary>
		/// Tag chosen by the producer. The As_ methods never read it, so it is only as correct as
		/// the value passed in.
		/// </summary>
		ITEM_TYPE type;
		/// <summary>
		/// Held by reference, so changing a public field on the record after it was queued also
		/// changes what is later displayed or replayed.
		/// </summary>
		queue_item item;
		/// <summary>
		/// A null record is accepted. Every As_ method then returns null instead of throwing,
		/// because a null reference casts to any class.
		/// </summary>
		public item_container (ITEM_TYPE t, queue_item p)
		{
			// The tag is stored exactly as passed. An enum variable can hold any int, so a value
			// cast from a number outside the declared members is kept too, and no As_ method will
			// ever match it.
			type = t;
			// Only the reference is stored; the record is not copied. No shown member assigns this
			// field again, so a container keeps the same record for its whole life.
			item = p;
		}
		/// <summary>
		/// Read this before any As_ call. Calling an As_ method that does not match the stored
		/// record throws InvalidCastException.
		/// </summary>
		public ITEM_TYPE Get_Type(){return type;}
		/// <summary>
		/// Each As_ method is a plain downcast with no type test. It succeeds only when the stored
		/// record is that exact class, because every record class shown derives directly from
		/// queue_item.
		/// </summary>
		public CapAdditionalHeader As_CapAdditionalHeader(){return (CapAdditionalHeader)item;}
		/// <summary>
		/// Example: a container built with ITEM_TYPE.CapAdditionalLines and a
		/// CapAdditionalLines(true) record returns that record here. If it was built with the same
		/// tag but a CapAdditionalHeader record, this call throws InvalidCastException even though
		/// Get_Type reports CapAdditionalLines.
		/// </summary>
		public CapAdditionalLines As_CapAdditionalLines(){return (CapAdditionalLines)item;}
		public CapAdditionalTrailer As_CapAdditionalTrailer(){return (CapAdditionalTrailer)item;}
		public CapAmountAdjustment As_CapAmountAdjustment(){return (CapAmountAdjustment)item;}
		public CapAmountNotPaid As_CapAmountNotPaid(){return (CapAmountNotPaid)item;}
		/// <summary>
		/// CapChangeDue holds a bool, while the ChangeDue record returned by As_ChangeDue holds a
		/// string. Because the two are separate classes, mixing up their tags throws rather than
		/// yielding a wrong value.
		/// </summary>
		public CapChangeDue As_CapChangeDue(){return (CapChangeDue)item;}
		public CapCheckTotal As_CapCheckTotal(){return (CapCheckTotal)item;}
		/// <summary>
		/// There are two similar names. This method returns a capability record with one bool.
		/// As_CompareFirmwareVersion further down returns a record with a file name and two int
		/// results. Each needs its own tag.
		/// </summary>
		public CapCompareFirmwareVersion As_CapCompareFirmwareVersion(){return (CapCompareFirmwareVersion)item;}
		public CapCoverSensor As_CapCoverSensor(){return (CapCoverSensor)item;}
		public CapDoubleWidth As_CapDoubleWidth(){return (CapDoubleWidth)item;}
		/// <summary>
		/// Three records share this stem: CapDuplicateReceipt and DuplicateReceipt both hold a
		/// bool, and PrintDuplicateReceipt has no fields. Only the tag tells the two bool records
		/// apart.
		/// </summary>
		public CapDuplicateReceipt As_CapDuplicateReceipt(){return (CapDuplicateReceipt)item;}
		public CapEmptyReceiptIsVoidable As_CapEmptyReceiptIsVoidable(){return (CapEmptyReceiptIsVoidable)item;}
		/// <summary>
		/// This capability is a bool, while the FiscalReceiptStation record holds an int.
		/// Formatting code keyed on the name stem must therefore still switch on the exact tag.
		/// </summary>
		public CapFiscalReceiptStation As_CapFiscalReceiptStation(){return (CapFiscalReceiptStation)item;}
		public CapFiscalReceiptType As_CapFiscalReceiptType(){return (CapFiscalReceiptType)item;}
		public CapFixedOutput As_CapFixedOutput(){return (CapFixedOutput)item;}
		public CapHasVatTable As_CapHasVatTable(){return (CapHasVatTable)item;}
		public CapIndependentHeader As_CapIndependentHeader(){return (CapIndependentHeader)item;}
		public CapItemList As_CapItemList(){return (CapItemList)item;}
		public CapJrnEmptySensor As_CapJrnEmptySensor(){return (CapJrnEmptySensor)item;}
		public CapJrnNearEndSensor As_CapJrnNearEndSensor(){return (CapJrnNearEndSensor)item;}
		public CapJrnPresent As_CapJrnPresent(){return (CapJrnPresent)item;}
		public CapMultiContractor As_CapMultiContractor(){return (CapMultiContractor)item;}
		public CapNonFiscalMode As_CapNonFiscalMode(){return (CapNonFiscalMode)item;}
		public CapOnlyVoidLastItem As_CapOnlyVoidLastItem(){return (CapOnlyVoidLastItem)item;}
		public CapOrderAdjustmentFirst As_CapOrderAdjustmentFirst(){return (CapOrderAdjustmentFirst)item;}
		public CapPackageAdjustment As_CapPackageAdjustment(){return (CapPackageAdjustment)item;}
		public CapPercentAdjustment As_CapPercentAdjustment(){return (CapPercentAdjustment)item;}
		public CapPositiveAdjustment As_CapPositiveAdjustment(){return (CapPositiveAdjustment)item;}
		public CapPositiveSubtotalAdjustment As_CapPositiveSubtotalAdjustment(){return (CapPositiveSubtotalAdjustment)item;}
		public CapPostPreLine As_CapPostPreLine(){return (CapPostPreLine)item;}
		public CapPowerLossReport As_CapPowerLossReport(){return (CapPowerLossReport)item;}
		public CapPowerReporting As_CapPowerReporting(){return (CapPowerReporting)item;}
		/// <summary>
		/// The capability record here holds a bool, while the PredefinedPaymentLines record
		/// returned further down holds a string.
		/// </summary>
		public CapPredefinedPaymentLines As_CapPredefinedPaymentLines(){return (CapPredefinedPaymentLines)item;}
		public CapReceiptNotPaid As_CapReceiptNotPaid(){return (CapReceiptNotPaid)item;}
		public CapRecEmptySensor As_CapRecEmptySensor(){return (CapRecEmptySensor)item;}
		public CapRecNearEndSensor As_CapRecNearEndSensor(){return (CapRecNearEndSensor)item;}
		public CapRecPresent As_CapRecPresent(){return (CapRecPresent)item;}
		/// <summary>
		/// This returns a bool record. The RemainingFiscalMemory record further down carries an
		/// int, so the two tags cannot share one formatting case.
		/// </summary>
		public CapRemainingFiscalMemory As_CapRemainingFiscalMemory(){return (CapRemainingFiscalMemory)item;}
		public CapReservedWord As_CapReservedWord(){return (CapReservedWord)item;}
		public CapSetCurrency As_CapSetCurrency(){return (CapSetCurrency)item;}
		public CapSetHeader As_CapSetHeader(){return (CapSetHeader)item;}
		public CapSetPOSID As_CapSetPOSID(){return (CapSetPOSID)item;}
		public CapSetStoreFiscalID As_CapSetStoreFiscalID(){return (CapSetStoreFiscalID)item;}
		public CapSetTrailer As_CapSetTrailer(){return (CapSetTrailer)item;}
		/// <summary>
		/// The capability record here carries a bool, whereas the SetVatTable record has no fields
		/// at all.
		/// </summary>
		public CapSetVatTable As_CapSetVatTable(){return (CapSetVatTable)item;}
		public CapSlpEmptySensor As_CapSlpEmptySensor(){return (CapSlpEmptySensor)item;}
		public CapSlpFiscalDocument As_CapSlpFiscalDocument(){return (CapSlpFiscalDocument)item;}
		public CapSlpFullSlip As_CapSlpFullSlip(){return (CapSlpFullSlip)item;}
		public CapSlpNearEndSensor As_CapSlpNearEndSensor(){return (CapSlpNearEndSensor)item;}
		public CapSlpPresent As_CapSlpPresent(){return (CapSlpPresent)item;}
		public CapSlpValidation As_CapSlpValidation(){return (CapSlpValidation)item;}
		public CapStatisticsReporting As_CapStatisticsReporting(){return (CapStatisticsReporting)item;}
		public CapSubAmountAdjustment As_CapSubAmountAdjustment(){return (CapSubAmountAdjustment)item;}
		public CapSubPercentAdjustment As_CapSubPercentAdjustment(){return (CapSubPercentAdjustment)item;}
		public CapSubtotal As_CapSubtotal(){return (CapSubtotal)item;}
		public CapTotalizerType As_CapTotalizerType(){return (CapTotalizerType)item;}
		public CapTrainingMode As_CapTrainingMode(){return (CapTrainingMode)item;}
		public CapUpdateFirmware As_CapUpdateFirmware(){return (CapUpdateFirmware)item;}
		public CapUpdateStatistics As_CapUpdateStatistics(){return (CapUpdateStatistics)item;}
		public CapValidateJournal As_CapValidateJournal(){return (CapValidateJournal)item;}
		/// <summary>
		/// This is the last capability accessor. In the enum the capability members run from 0 to
		/// CapXReport at 60, because they are declared first. A numeric test such as tag &lt;=
		/// CapXReport picks out exactly this group only while that order is kept.
		/// </summary>
		public CapXReport As_CapXReport(){return (CapXReport)item;}
		/// <summary>
		/// From here the records hold property readings other than capabilities. The value type
		/// differs per property: bool, int or string.
		/// </summary>
		public IsOpen As_IsOpen(){return (IsOpen)item;}
		public Claimed As_Claimed(){return (Claimed)item;}
		public DeviceEnabled As_DeviceEnabled(){return (DeviceEnabled)item;}
		public FreezeEvents As_FreezeEvents(){return (FreezeEvents)item;}
		public OutputID As_OutputID(){return (OutputID)item;}
		public PowerNotify As_PowerNotify(){return (PowerNotify)item;}
		public PowerState As_PowerState(){return (PowerState)item;}
		public State As_State(){return (State)item;}
		/// <summary>
		/// Both description records hold strings, while the matching version records hold ints, so
		/// the four cannot be formatted by one shared case.
		/// </summary>
		public ControlObjectDescription As_ControlObjectDescription(){return (ControlObjectDescription)item;}
		public ControlObjectVersion As_ControlObjectVersion(){return (ControlObjectVersion)item;}
		public ServiceObjectDescription As_ServiceObjectDescription(){return (ServiceObjectDescription)item;}
		public ServiceObjectVersion As_ServiceObjectVersion(){return (ServiceObjectVersion)item;}
		public DeviceName As_DeviceName(){return (DeviceName)item;}
		public DeviceDescription As_DeviceDescription(){return (DeviceDescription)item;}
		/// <summary>
		/// The currency reading is an int, like the NewCurrency field of SetCurrency. Nothing links
		/// a reading to a later SetCurrency record.
		/// </summary>
		public ActualCurrency As_ActualCurrency(){return (ActualCurrency)item;}
		public AdditionalHeader As_AdditionalHeader(){return (AdditionalHeader)item;}
		public AdditionalTrailer As_AdditionalTrailer(){return (AdditionalTrailer)item;}
		public AmountDecimalPlaces As_AmountDecimalPlaces(){return (AmountDecimalPlaces)item;}
		public AsyncMode As_AsyncMode(){return (AsyncMode)item;}
		/// <summary>
		/// ChangeDue is read as a string. Any conversion to a number is left to the caller, and the
		/// record holds whatever text or null it was built with.
		/// </summary>
		public ChangeDue As_ChangeDue(){return (ChangeDue)item;}
		public CheckTotal As_CheckTotal(){return (CheckTotal)item;}
		public ContractorId As_ContractorId(){return (ContractorId)item;}
		public CountryCode As_CountryCode(){return (CountryCode)item;}
		public CoverOpen As_CoverOpen(){return (CoverOpen)item;}
		public DateType As_DateType(){return (DateType)item;}
		public DayOpened As_DayOpened(){return (DayOpened)item;}
		public DescriptionLength As_DescriptionLength(){return (DescriptionLength)item;}
		public DuplicateReceipt As_DuplicateReceipt(){return (DuplicateReceipt)item;}
		/// <summary>
		/// ErrorLevel, ErrorOutID, ErrorState and ErrorStation are each stored as one raw int. Only
		/// ErrorString holds text.
		/// </summary>
		public ErrorLevel As_ErrorLevel(){return (ErrorLevel)item;}
		public ErrorOutID As_ErrorOutID(){return (ErrorOutID)item;}
		public ErrorState As_ErrorState(){return (ErrorState)item;}
		public ErrorStation As_ErrorStation(){return (ErrorStation)item;}
		public ErrorString As_ErrorString(){return (ErrorString)item;}
		public FiscalReceiptStation As_FiscalReceiptStation(){return (FiscalReceiptStation)item;}
		public FiscalReceiptType As_FiscalReceiptType(){return (FiscalReceiptType)item;}
		public FlagWhenIdle As_FlagWhenIdle(){return (FlagWhenIdle)item;}
		public JrnEmpty As_JrnEmpty(){return (JrnEmpty)item;}
		public JrnNearEnd As_JrnNearEnd(){return (JrnNearEnd)item;}
		public MessageLength As_MessageLength(){return (MessageLength)item;}
		public MessageType As_MessageType(){return (MessageType)item;}
		public NumHeaderLines As_NumHeaderLines(){return (NumHeaderLines)item;}
		public NumTrailerLines As_NumTrailerLines(){return (NumTrailerLines)item;}
		public NumVatRates As_NumVatRates(){return (NumVatRates)item;}
		public PostLine As_PostLine(){return (PostLine)item;}
		public PredefinedPaymentLines As_PredefinedPaymentLines(){return (PredefinedPaymentLines)item;}
		public PreLine As_PreLine(){return (PreLine)item;}
		public PrinterState As_PrinterState(){return (PrinterState)item;}
		public QuantityDecimalPlaces As_QuantityDecimalPlaces(){return (QuantityDecimalPlaces)item;}
		public QuantityLength As_QuantityLength(){return (QuantityLength)item;}
		public RecEmpty As_RecEmpty(){return (RecEmpty)item;}
		public RecNearEnd As_RecNearEnd(){return (RecNearEnd)item;}
		/// <summary>
		/// RemainingFiscalMemory is read as an int, while the capability of the same stem is a
		/// bool.
		/// </summary>
		public RemainingFiscalMemory As_RemainingFiscalMemory(){return (RemainingFiscalMemory)item;}
		public ReservedWord As_ReservedWord(){return (ReservedWord)item;}
		public SlpEmpty As_SlpEmpty(){return (SlpEmpty)item;}
		public SlpNearEnd As_SlpNearEnd(){return (SlpNearEnd)item;}
		public SlipSelection As_SlipSelection(){return (SlipSelection)item;}
		public TotalizerType As_TotalizerType(){return (TotalizerType)item;}
		/// <summary>
		/// This is the last accessor of the property group. In the enum that group runs from IsOpen
		/// at 61 to TrainingModeActive at 118, so any numeric range test on the tag must be updated
		/// when a member is added inside it.
		/// </summary>
		public TrainingModeActive As_TrainingModeActive(){return (TrainingModeActive)item;}
		/// <summary>
		/// OpenResult, ResultCode and ResultCodeEx hold int codes read after a call, stored as raw
		/// numbers.
		/// </summary>
		public OpenResult As_OpenResult(){return (OpenResult)item;}
		/// <summary>
		/// Inside SOError, an int field is also named ResultCode and hides this nested class there.
		/// Code added to SOError that needs the type must write item_container.ResultCode.
		/// </summary>
		public ResultCode As_ResultCode(){return (ResultCode)item;}
		/// <summary>
		/// These three tags have the enum values 119, 120 and 121, between the property group and
		/// the call group.
		/// </summary>
		public ResultCodeEx As_ResultCodeEx(){return (ResultCodeEx)item;}
		/// <summary>
		/// From here each record holds the arguments of one method call. The field names follow the
		/// call's parameter names.
		/// </summary>
		public BeginFiscalDocument As_BeginFiscalDocument(){return (BeginFiscalDocument)item;}
		/// <summary>
		/// The call group starts at BeginFiscalDocument, value 122, and runs through SetVatValue at
		/// 190. Six other records, UpdateFirmware through VerifyItem, follow later at 197 to 199.
		/// </summary>
		public BeginFiscalReceipt As_BeginFiscalReceipt(){return (BeginFiscalReceipt)item;}
		public BeginFixedOutput As_BeginFixedOutput(){return (BeginFixedOutput)item;}
		public BeginInsertion As_BeginInsertion(){return (BeginInsertion)item;}
		public BeginItemList As_BeginItemList(){return (BeginItemList)item;}
		public BeginNonFiscal As_BeginNonFiscal(){return (BeginNonFiscal)item;}
		public BeginRemoval As_BeginRemoval(){return (BeginRemoval)item;}
		public BeginTraining As_BeginTraining(){return (BeginTraining)item;}
		public CheckHealth As_CheckHealth(){return (CheckHealth)item;}
		public ClaimDevice As_ClaimDevice(){return (ClaimDevice)item;}
		public ClearError As_ClearError(){return (ClearError)item;}
		public ClearOutput As_ClearOutput(){return (ClearOutput)item;}
		/// <summary>
		/// Close and Open are nested class names, so inside item_container an unqualified Close or
		/// Open refers to these record classes. The enum members of the same name must be written
		/// as ITEM_TYPE.Close and ITEM_TYPE.Open.
		/// </summary>
		public Close As_Close(){return (Close)item;}
		public CompareFirmwareVersion As_CompareFirmwareVersion(){return (CompareFirmwareVersion)item;}
		/// <summary>
		/// DirectIO returns the record with Command plus data and string in p and res forms.
		/// SODirectIO further down returns a different class with EventNumber and only one data and
		/// string. A tag for one cannot be read through the other.
		/// </summary>
		public DirectIO As_DirectIO(){return (DirectIO)item;}
		public EndFiscalDocument As_EndFiscalDocument(){return (EndFiscalDocument)item;}
		public EndFiscalReceipt As_EndFiscalReceipt(){return (EndFiscalReceipt)item;}
		public EndFixedOutput As_EndFixedOutput(){return (EndFixedOutput)item;}
		public EndInsertion As_EndInsertion(){return (EndInsertion)item;}
		public EndItemList As_EndItemList(){return (EndItemList)item;}
		public EndNonFiscal As_EndNonFiscal(){return (EndNonFiscal)item;}
		public EndRemoval As_EndRemoval(){return (EndRemoval)item;}
		public EndTraining As_EndTraining(){return (EndTraining)item;}
		public GetData As_GetData(){return (GetData)item;}
		public GetDate As_GetDate(){return (GetDate)item;}
		public GetTotalizer As_GetTotalizer(){return (GetTotalizer)item;}
		public GetVatEntry As_GetVatEntry(){return (GetVatEntry)item;}
		/// <summary>
		/// The Open record holds a string field named DeviceName, which is separate from the
		/// DeviceName record class returned by As_DeviceName.
		/// </summary>
		public Open As_Open(){return (Open)item;}
		public PrintDuplicateReceipt As_PrintDuplicateReceipt(){return (PrintDuplicateReceipt)item;}
		public PrintFiscalDocumentLine As_PrintFiscalDocumentLine(){return (PrintFiscalDocumentLine)item;}
		public PrintFixedOutput As_PrintFixedOutput(){return (PrintFixedOutput)item;}
		public PrintNormal As_PrintNormal(){return (PrintNormal)item;}
		public PrintPeriodicTotalsReport As_PrintPeriodicTotalsReport(){return (PrintPeriodicTotalsReport)item;}
		public PrintPowerLossReport As_PrintPowerLossReport(){return (PrintPowerLossReport)item;}
		public PrintRecCash As_PrintRecCash(){return (PrintRecCash)item;}
		/// <summary>
		/// PrintRecItem and PrintRecItemVoid have the same fields and constructor order but are
		/// distinct classes. A PrintRecItemVoid record therefore throws here even though its data
		/// has the same shape.
		/// </summary>
		public PrintRecItem As_PrintRecItem(){return (PrintRecItem)item;}
		public PrintRecItemAdjustment As_PrintRecItemAdjustment(){return (PrintRecItemAdjustment)item;}
		public PrintRecItemAdjustmentVoid As_PrintRecItemAdjustmentVoid(){return (PrintRecItemAdjustmentVoid)item;}
		public PrintRecItemFuel As_PrintRecItemFuel(){return (PrintRecItemFuel)item;}
		public PrintRecItemFuelVoid As_PrintRecItemFuelVoid(){return (PrintRecItemFuelVoid)item;}
		public PrintRecItemVoid As_PrintRecItemVoid(){return (PrintRecItemVoid)item;}
		public PrintRecMessage As_PrintRecMessage(){return (PrintRecMessage)item;}
		public PrintRecNotPaid As_PrintRecNotPaid(){return (PrintRecNotPaid)item;}
		public PrintRecPackageAdjustment As_PrintRecPackageAdjustment(){return (PrintRecPackageAdjustment)item;}
		/// <summary>
		/// Unlike the record from As_PrintRecPackageAdjustment, the record returned here has no
		/// Description field.
		/// </summary>
		public PrintRecPackageAdjustVoid As_PrintRecPackageAdjustVoid(){return (PrintRecPackageAdjustVoid)item;}
		public PrintRecRefund As_PrintRecRefund(){return (PrintRecRefund)item;}
		public PrintRecRefundVoid As_PrintRecRefundVoid(){return (PrintRecRefundVoid)item;}
		public PrintRecSubtotal As_PrintRecSubtotal(){return (PrintRecSubtotal)item;}
		public PrintRecSubtotalAdjustment As_PrintRecSubtotalAdjustment(){return (PrintRecSubtotalAdjustment)item;}
		/// <summary>
		/// As with the package pair, the void record returned here drops the Description that
		/// PrintRecSubtotalAdjustment carries.
		/// </summary>
		public PrintRecSubtotalAdjustVoid As_PrintRecSubtotalAdjustVoid(){return (PrintRecSubtotalAdjustVoid)item;}
		public PrintRecTaxID As_PrintRecTaxID(){return (PrintRecTaxID)item;}
		public PrintRecTotal As_PrintRecTotal(){return (PrintRecTotal)item;}
		public PrintRecVoid As_PrintRecVoid(){return (PrintRecVoid)item;}
		/// <summary>
		/// This is not As_PrintRecItemVoid. The words are in another order, and this record carries
		/// Amount, Adjustment and AdjustmentType instead of Price, UnitPrice and UnitName.
		/// </summary>
		public PrintRecVoidItem As_PrintRecVoidItem(){return (PrintRecVoidItem)item;}
		public PrintReport As_PrintReport(){return (PrintReport)item;}
		/// <summary>
		/// PrintXReport has no fields. The bool-valued CapXReport record is a different class with
		/// its own tag.
		/// </summary>
		public PrintXReport As_PrintXReport(){return (PrintXReport)item;}
		public PrintZReport As_PrintZReport(){return (PrintZReport)item;}
		public ReleaseDevice As_ReleaseDevice(){return (ReleaseDevice)item;}
		public ResetPrinter As_ResetPrinter(){return (ResetPrinter)item;}
		public ResetStatistics As_ResetStatistics(){return (ResetStatistics)item;}
		public RetrieveStatistics As_RetrieveStatistics(){return (RetrieveStatistics)item;}
		public SetCurrency As_SetCurrency(){return (SetCurrency)item;}
		public SetDate As_SetDate(){return (SetDate)item;}
		/// <summary>
		/// SetHeaderLine carries a line number, text and flag, while CapSetHeader holds only a
		/// bool. Both are separate from the AdditionalHeader string record.
		/// </summary>
		public SetHeaderLine As_SetHeaderLine(){return (SetHeaderLine)item;}
		public SetPOSID As_SetPOSID(){return (SetPOSID)item;}
		public SetStoreFiscalID As_SetStoreFiscalID(){return (SetStoreFiscalID)item;}
		public SetTrailerLine As_SetTrailerLine(){return (SetTrailerLine)item;}
		/// <summary>
		/// SetVatTable has no fields. The VAT values themselves appear only in SetVatValue records,
		/// each with a VatID and a string.
		/// </summary>
		public SetVatTable As_SetVatTable(){return (SetVatTable)item;}
		/// <summary>
		/// This is the last member of the first call run, enum value 190.
		/// </summary>
		public SetVatValue As_SetVatValue(){return (SetVatValue)item;}
		/// <summary>
		/// Records whose names start with SO are device events. They are queued in the same stream
		/// as calls, so replay keeps their order relative to the calls.
		/// </summary>
		public SODataDummy As_SODataDummy(){return (SODataDummy)item;}
		public SODirectIO As_SODirectIO(){return (SODirectIO)item;}
		/// <summary>
		/// The SOError record holds four ints, and one of them is a field named ResultCode. That
		/// field is not the ResultCode record, so As_ResultCode cannot read it.
		/// </summary>
		public SOError As_SOError(){return (SOError)item;}
		public SOOutputComplete As_SOOutputComplete(){return (SOOutputComplete)item;}
		public SOProcessID As_SOProcessID(){return (SOProcessID)item;}
		public SOStatusUpdate As_SOStatusUpdate(){return (SOStatusUpdate)item;}
		/// <summary>
		/// From UpdateFirmware onward the records again carry call arguments, but they come after
		/// the SO records at 191 to 196. One numeric range cannot select every call record; it
		/// needs two ranges or an explicit list.
		/// </summary>
		public UpdateFirmware As_UpdateFirmware(){return (UpdateFirmware)item;}
		public UpdateStatistics As_UpdateStatistics(){return (UpdateStatistics)item;}
		/// <summary>
		/// This is the last accessor. Its tag, VerifyItem, has the highest enum value, 199.
		/// </summary>
		public VerifyItem As_VerifyItem(){return (VerifyItem)item;}
		/// <summary>
		/// The members take the numbers 0, 1, 2 and onward in declaration order. Inserting or
		/// reordering a member renumbers every member after it, which matters wherever a tag is
		/// stored or compared as a number. Each member has a record class of the same name, and
		/// adding a member needs both that class and an As_ method.
		/// </summary>
		public enum ITEM_TYPE
		{
			/// <summary>
			/// This member has value 0, which is also the default of ITEM_TYPE. An enum variable or
			/// array element that was never assigned reads as CapAdditionalHeader rather than as an
			/// empty marker.
			/// </summary>
			CapAdditionalHeader,
			CapAdditionalLines,
			CapAdditionalTrailer,
			CapAmountAdjustment,
			CapAmountNotPaid,
			CapChangeDue,
			CapCheckTotal,
			CapCompareFirmwareVersion,
			CapCoverSensor,
			CapDoubleWidth,
			CapDuplicateReceipt,
			CapEmptyReceiptIsVoidable,
			CapFiscalReceiptStation,
			CapFiscalReceiptType,
			CapFixedOutput,
			CapHasVatTable,
			CapIndependentHeader,
			CapItemList,
			CapJrnEmptySensor,
			CapJrnNearEndSensor,
			CapJrnPresent,
			CapMultiContractor,
			CapNonFiscalMode,
			CapOnlyVoidLastItem,
			CapOrderAdjustmentFirst,
			CapPackageAdjustment,
			CapPercentAdjustment,
			CapPositiveAdjustment,
			CapPositiveSubtotalAdjustment,
			CapPostPreLine,
			CapPowerLossReport,
			CapPowerReporting,
			CapPredefinedPaymentLines,
			CapReceiptNotPaid,
			CapRecEmptySensor,
			CapRecNearEndSensor,
			CapRecPresent,
			CapRemainingFiscalMemory,
			CapReservedWord,
			CapSetCurrency,
			CapSetHeader,
			CapSetPOSID,
			CapSetStoreFiscalID,
			CapSetTrailer,
			CapSetVatTable,
			CapSlpEmptySensor,
			CapSlpFiscalDocument,
			CapSlpFullSlip,
			CapSlpNearEndSensor,
			CapSlpPresent,
			CapSlpValidation,
			CapStatisticsReporting,
			CapSubAmountAdjustment,
			CapSubPercentAdjustment,
			CapSubtotal,
			CapTotalizerType,
			CapTrainingMode,
			CapUpdateFirmware,
			CapUpdateStatistics,
			CapValidateJournal,
			CapXReport,
			/// <summary>
			/// IsOpen has value 61. It is the first member after the capability block.
			/// </summary>
			IsOpen,
			Claimed,
			DeviceEnabled,
			FreezeEvents,
			OutputID,
			PowerNotify,
			PowerState,
			State,
			ControlObjectDescription,
			ControlObjectVersion,
			ServiceObjectDescription,
			ServiceObjectVersion,
			DeviceName,
			DeviceDescription,
			ActualCurrency,
			AdditionalHeader,
			AdditionalTrailer,
			AmountDecimalPlaces,
			AsyncMode,
			ChangeDue,
			CheckTotal,
			ContractorId,
			CountryCode,
			CoverOpen,
			DateType,
			DayOpened,
			DescriptionLength,
			DuplicateReceipt,
			ErrorLevel,
			ErrorOutID,
			ErrorState,
			ErrorStation,
			ErrorString,
			FiscalReceiptStation,
			FiscalReceiptType,
			FlagWhenIdle,
			JrnEmpty,
			JrnNearEnd,
			MessageLength,
			MessageType,
			NumHeaderLines,
			NumTrailerLines,
			NumVatRates,
			PostLine,
			PredefinedPaymentLines,
			PreLine,
			PrinterState,
			QuantityDecimalPlaces,
			QuantityLength,
			RecEmpty,
			RecNearEnd,
			RemainingFiscalMemory,
			ReservedWord,
			SlpEmpty,
			SlpNearEnd,
			SlipSelection,
			TotalizerType,
			TrainingModeActive,
			/// <summary>
			/// OpenResult has value 119. It starts the three result-code members.
			/// </summary>
			OpenResult,
			ResultCode,
			ResultCodeEx,
			/// <summary>
			/// BeginFiscalDocument has value 122. It is the first call member.
			/// </summary>
			BeginFiscalDocument,
			BeginFiscalReceipt,
			BeginFixedOutput,
			BeginInsertion,
			BeginItemList,
			BeginNonFiscal,
			BeginRemoval,
			BeginTraining,
			CheckHealth,
			ClaimDevice,
			ClearError,
			ClearOutput,
			Close,
			CompareFirmwareVersion,
			DirectIO,
			EndFiscalDocument,
			EndFiscalReceipt,
			EndFixedOutput,
			EndInsertion,
			EndItemList,
			EndNonFiscal,
			EndRemoval,
			EndTraining,
			GetData,
			GetDate,
			GetTotalizer,
			GetVatEntry,
			Open,
			PrintDuplicateReceipt,
			PrintFiscalDocumentLine,
			PrintFixedOutput,
			PrintNormal,
			PrintPeriodicTotalsReport,
			PrintPowerLossReport,
			PrintRecCash,
			PrintRecItem,
			PrintRecItemAdjustment,
			PrintRecItemAdjustmentVoid,
			PrintRecItemFuel,
			PrintRecItemFuelVoid,
			PrintRecItemVoid,
			PrintRecMessage,
			PrintRecNotPaid,
			PrintRecPackageAdjustment,
			PrintRecPackageAdjustVoid,
			PrintRecRefund,
			PrintRecRefundVoid,
			PrintRecSubtotal,
			PrintRecSubtotalAdjustment,
			PrintRecSubtotalAdjustVoid,
			PrintRecTaxID,
			PrintRecTotal,
			PrintRecVoid,
			PrintRecVoidItem,
			PrintReport,
			PrintXReport,
			PrintZReport,
			ReleaseDevice,
			ResetPrinter,
			ResetStatistics,
			RetrieveStatistics,
			SetCurrency,
			SetDate,
			SetHeaderLine,
			SetPOSID,
			SetStoreFiscalID,
			SetTrailerLine,
			SetVatTable,
			SetVatValue,
			/// <summary>
			/// SODataDummy has value 191. The SO members run to SOStatusUpdate at 196.
			/// </summary>
			SODataDummy,
			SODirectIO,
			SOError,
			SOOutputComplete,
			SOProcessID,
			SOStatusUpdate,
			/// <summary>
			/// UpdateFirmware has value 197. It resumes call records after the SO block.
			/// </summary>
			UpdateFirmware,
			UpdateStatistics,
			/// <summary>
			/// VerifyItem has value 199, so the enum has 200 members. Adding a member at the end
			/// changes no existing number.
			/// </summary>
			VerifyItem
		}
		/// <summary>
		/// Empty base class used only so that every record fits in one field and one queue. It adds
		/// no members, so a record must be downcast before any of its data can be read.
		/// </summary>
		public class queue_item{}
		/// <summary>
		/// Capability records hold one bool, except CapPowerReporting, which holds an int.
		/// </summary>
		public class CapAdditionalHeader 	: queue_item{ public bool value;					public CapAdditionalHeader			(bool val)		{value = val;}}
		/// <summary>
		/// Every capability constructor takes one positional argument and stores it in value. The
		/// field is public and not readonly, so any holder of the record can overwrite it after
		/// construction.
		/// </summary>
		public class CapAdditionalLines    	: queue_item{ public bool value;					public CapAdditionalLines			(bool val)		{value = val;}}
		public class CapAdditionalTrailer  	: queue_item{ public bool value;					public CapAdditionalTrailer			(bool val)		{value = val;}}
		public class CapAmountAdjustment   	: queue_item{ public bool value;					public CapAmountAdjustment			(bool val)		{value = val;}}
		public class CapAmountNotPaid      	: queue_item{ public bool value;					public CapAmountNotPaid				(bool val)		{value = val;}}
		public class CapChangeDue          	: queue_item{ public bool value;					public CapChangeDue					(bool val)		{value = val;}}
		public class CapCheckTotal        	: queue_item{ public bool value;					public CapCheckTotal				(bool val)		{value = val;}}
		/// <summary>
		/// Only the column spacing differs from the neighbouring lines. The shape is the same bool
		/// value and one-argument constructor.
		/// </summary>
		public class CapCompareFirmwareVersion	: queue_item{ public bool value;							public CapCompareFirmwareVersion		(bool val)	{value = val;}}
		public class CapCoverSensor        	: queue_item{ public bool value;					public CapCoverSensor				(bool val)		{value = val;}}
		public class CapDoubleWidth        	: queue_item{ public bool value;					public CapDoubleWidth				(bool val)		{value = val;}}
		public class CapDuplicateReceipt   	: queue_item{ public bool value;					public CapDuplicateReceipt			(bool val)		{value = val;}}
		public class CapEmptyReceiptIsVoidable	: queue_item{ public bool value;							public CapEmptyReceiptIsVoidable		(bool val)	{value = val;}}
		public class CapFiscalReceiptStation	: queue_item{ public bool value;							public CapFiscalReceiptStation			(bool val)	{value = val;}}
		public class CapFiscalReceiptType  	: queue_item{ public bool value;					public CapFiscalReceiptType			(bool val)		{value = val;}}
		public class CapFixedOutput        	: queue_item{ public bool value;					public CapFixedOutput				(bool val)		{value = val;}}
		public class CapHasVatTable        	: queue_item{ public bool value;					public CapHasVatTable				(bool val)		{value = val;}}
		public class CapIndependentHeader  	: queue_item{ public bool value;					public CapIndependentHeader			(bool val)		{value = val;}}
		public class CapItemList           	: queue_item{ public bool value;					public CapItemList					(bool val)		{value = val;}}
		public class CapJrnEmptySensor     	: queue_item{ public bool value;					public CapJrnEmptySensor			(bool val)		{value = val;}}
		public class CapJrnNearEndSensor   	: queue_item{ public bool value;					public CapJrnNearEndSensor			(bool val)		{value = val;}}
		public class CapJrnPresent         	: queue_item{ public bool value;					public CapJrnPresent				(bool val)		{value = val;}}
		public class CapMultiContractor    	: queue_item{ public bool value;					public CapMultiContractor			(bool val)		{value = val;}}
		public class CapNonFiscalMode      	: queue_item{ public bool value;					public CapNonFiscalMode				(bool val)		{value = val;}}
		public class CapOnlyVoidLastItem   	: queue_item{ public bool value;					public CapOnlyVoidLastItem			(bool val)		{value = val;}}
		public class CapOrderAdjustmentFirst	: queue_item{ public bool value;							public CapOrderAdjustmentFirst			(bool val)	{value = val;}}
		public class CapPackageAdjustment  	: queue_item{ public bool value;					public CapPackageAdjustment			(bool val)		{value = val;}}
		public class CapPercentAdjustment  	: queue_item{ public bool value;					public CapPercentAdjustment			(bool val)		{value = val;}}
		public class CapPositiveAdjustment	: queue_item{ public bool value;							public CapPositiveAdjustment			(bool val)	{value = val;}}
		public class CapPositiveSubtotalAdjustment	: queue_item{ public bool value;							public CapPositiveSubtotalAdjustment	(bool val)	{value = val;}}
		public class CapPostPreLine        	: queue_item{ public bool value;					public CapPostPreLine				(bool val)		{value = val;}}
		/// <summary>
		/// This one is still a bool. Only the next record, CapPowerReporting, breaks the pattern.
		/// </summary>
		public class CapPowerLossReport    	: queue_item{ public bool value;					public CapPowerLossReport			(bool val)		{value = val;}}
		/// <summary>
		/// Unlike the other capability records, this one holds an int rather than a bool. Code that
		/// formats capability records as bool must treat it separately.
		/// </summary>
		public class CapPowerReporting     	: queue_item{ public int value;					public CapPowerReporting			(int val)		{value = val;}}
		/// <summary>
		/// The bool here is unrelated in type to the PredefinedPaymentLines property record, which
		/// holds a string.
		/// </summary>
		public class CapPredefinedPaymentLines	: queue_item{ public bool value;							public CapPredefinedPaymentLines		(bool val)	{value = val;}}
		public class CapReceiptNotPaid     	: queue_item{ public bool value;					public CapReceiptNotPaid			(bool val)		{value = val;}}
		public class CapRecEmptySensor     	: queue_item{ public bool value;					public CapRecEmptySensor			(bool val)		{value = val;}}
		public class CapRecNearEndSensor   	: queue_item{ public bool value;					public CapRecNearEndSensor			(bool val)		{value = val;}}
		public class CapRecPresent         	: queue_item{ public bool value;					public CapRecPresent				(bool val)		{value = val;}}
		public class CapRemainingFiscalMemory	: queue_item{ public bool value;							public CapRemainingFiscalMemory			(bool val)	{value = val;}}
		public class CapReservedWord       	: queue_item{ public bool value;					public CapReservedWord				(bool val)		{value = val;}}
		public class CapSetCurrency        	: queue_item{ public bool value;					public CapSetCurrency				(bool val)		{value = val;}}
		public class CapSetHeader          	: queue_item{ public bool value;					public CapSetHeader					(bool val)		{value = val;}}
		public class CapSetPOSID           	: queue_item{ public bool value;					public CapSetPOSID					(bool val)		{value = val;}}
		public class CapSetStoreFiscalID   	: queue_item{ public bool value;					public CapSetStoreFiscalID			(bool val)		{value = val;}}
		public class CapSetTrailer         	: queue_item{ public bool value;					public CapSetTrailer				(bool val)		{value = val;}}
		public class CapSetVatTable        	: queue_item{ public bool value;					public CapSetVatTable				(bool val)		{value = val;}}
		public class CapSlpEmptySensor     	: queue_item{ public bool value;					public CapSlpEmptySensor			(bool val)		{value = val;}}
		public class CapSlpFiscalDocument  	: queue_item{ public bool value;					public CapSlpFiscalDocument			(bool val)		{value = val;}}
		public class CapSlpFullSlip        	: queue_item{ public bool value;					public CapSlpFullSlip				(bool val)		{value = val;}}
		public class CapSlpNearEndSensor   	: queue_item{ public bool value;					public CapSlpNearEndSensor			(bool val)		{value = val;}}
		public class CapSlpPresent         	: queue_item{ public bool value;					public CapSlpPresent				(bool val)		{value = val;}}
		public class CapSlpValidation      	: queue_item{ public bool value;					public CapSlpValidation				(bool val)		{value = val;}}
		public class CapStatisticsReporting	: queue_item{ public bool value;							public CapStatisticsReporting			(bool val)	{value = val;}}
		public class CapSubAmountAdjustment	: queue_item{ public bool value;							public CapSubAmountAdjustment			(bool val)	{value = val;}}
		public class CapSubPercentAdjustment	: queue_item{ public bool value;							public CapSubPercentAdjustment			(bool val)	{value = val;}}
		public class CapSubtotal           	: queue_item{ public bool value;					public CapSubtotal					(bool val)		{value = val;}}
		public class CapTotalizerType      	: queue_item{ public bool value;					public CapTotalizerType				(bool val)		{value = val;}}
		public class CapTrainingMode       	: queue_item{ public bool value;					public CapTrainingMode				(bool val)		{value = val;}}
		public class CapUpdateFirmware     	: queue_item{ public bool value;					public CapUpdateFirmware			(bool val)		{value = val;}}
		public class CapUpdateStatistics  	: queue_item{ public bool value;					public CapUpdateStatistics			(bool val)		{value = val;}}
		public class CapValidateJournal    	: queue_item{ public bool value;					public CapValidateJournal			(bool val)		{value = val;}}
		public class CapXReport            	: queue_item{ public bool value;					public CapXReport					(bool val)		{value = val;}}
		/// <summary>
		/// From here the property records reuse the field name value, but its type depends on the
		/// class. A reader must cast to the concrete class before value can be read with its proper
		/// type.
		/// </summary>
		public class IsOpen               	: queue_item{ public bool value;					public IsOpen				(bool val)		{value = val;}}
		public class Claimed              	: queue_item{ public bool value;					public Claimed				(bool val)		{value = val;}}
		public class DeviceEnabled        	: queue_item{ public bool value;					public DeviceEnabled			(bool val)		{value = val;}}
		public class FreezeEvents         	: queue_item{ public bool value;					public FreezeEvents			(bool val)		{value = val;}}
		/// <summary>
		/// OutputID is stored as a plain int. It is not matched against the OutputID field of any
		/// SOOutputComplete record.
		/// </summary>
		public class OutputID             	: queue_item{ public int value;					public OutputID			(int val)		{value = val;}}
		public class PowerNotify          	: queue_item{ public int value;					public PowerNotify			(int val)		{value = val;}}
		/// <summary>
		/// PowerState and State are raw ints. No mapping to named states is done here.
		/// </summary>
		public class PowerState           	: queue_item{ public int value;					public PowerState			(int val)		{value = val;}}
		public class State                	: queue_item{ public int value;					public State				(int val)		{value = val;}}
		/// <summary>
		/// String readings may hold null or an empty string as received. These records copy the
		/// reference and do no checking.
		/// </summary>
		public class ControlObjectDescription: queue_item{ public string value;						public ControlObjectDescription	(string val)	{value = val;}}
		/// <summary>
		/// The version is stored as one int, with no split into parts.
		/// </summary>
		public class ControlObjectVersion 	: queue_item{ public int value;					public ControlObjectVersion			(int val)		{value = val;}}
		public class ServiceObjectDescription: queue_item{ public string value;						public ServiceObjectDescription	(string val)	{value = val;}}
		public class ServiceObjectVersion  	: queue_item{ public int value;					public ServiceObjectVersion			(int val)		{value = val;}}
		public class DeviceName           	: queue_item{ public string value;					public DeviceName			(string val)	{value = val;}}
		public class DeviceDescription    	: queue_item{ public string value;					public DeviceDescription		(string val)	{value = val;}}
		/// <summary>
		/// ActualCurrency is an int reading, stored as received.
		/// </summary>
		public class ActualCurrency       	: queue_item{ public int value;					public ActualCurrency			(int val)		{value = val;}}
		public class AdditionalHeader     	: queue_item{ public string value;					public AdditionalHeader			(string val)	{value = val;}}
		public class AdditionalTrailer    	: queue_item{ public string value;					public AdditionalTrailer		(string val)	{value = val;}}
		/// <summary>
		/// AmountDecimalPlaces is stored as an int count. Nothing here rescales the decimal amounts
		/// in the call records by it, so an Amount of 1.5 is kept as 1.5 whatever this count is.
		/// </summary>
		public class AmountDecimalPlaces  	: queue_item{ public int value;					public AmountDecimalPlaces		(int val)		{value = val;}}
		/// <summary>
		/// AsyncMode is a bool reading.
		/// </summary>
		public class AsyncMode            	: queue_item{ public bool value;					public AsyncMode			(bool val)		{value = val;}}
		/// <summary>
		/// ChangeDue is kept as a string, not a number, even though its name suggests an amount.
		/// </summary>
		public class ChangeDue            	: queue_item{ public string value;					public ChangeDue			(string val)	{value = val;}}
		/// <summary>
		/// CheckTotal has the same shape as CapCheckTotal, one bool, but is a separate class with
		/// its own tag.
		/// </summary>
		public class CheckTotal           	: queue_item{ public bool value;					public CheckTotal			(bool val)		{value = val;}}
		/// <summary>
		/// ContractorId and CountryCode are plain ints.
		/// </summary>
		public class ContractorId         	: queue_item{ public int value;					public ContractorId			(int val)		{value = val;}}
		public class CountryCode          	: queue_item{ public int value;					public CountryCode			(int val)		{value = val;}}
		public class CoverOpen            	: queue_item{ public bool value;					public CoverOpen			(bool val)		{value = val;}}
		/// <summary>
		/// DateType is kept as a raw int.
		/// </summary>
		public class DateType             	: queue_item{ public int value;					public DateType			(int val)		{value = val;}}
		public class DayOpened            	: queue_item{ public bool value;					public DayOpened			(bool val)		{value = val;}}
		public class DescriptionLength    	: queue_item{ public int value;					public DescriptionLength		(int val)		{value = val;}}
		public class DuplicateReceipt     	: queue_item{ public bool value;					public DuplicateReceipt			(bool val)		{value = val;}}
		/// <summary>
		/// The four error readings below are separate records, each with one int value. A reader
		/// that wants them together must collect four tagged records.
		/// </summary>
		public class ErrorLevel           	: queue_item{ public int value;					public ErrorLevel			(int val)		{value = val;}}
		public class ErrorOutID           	: queue_item{ public int value;					public ErrorOutID			(int val)		{value = val;}}
		public class ErrorState           	: queue_item{ public int value;					public ErrorState			(int val)		{value = val;}}
		public class ErrorStation         	: queue_item{ public int value;					public ErrorStation			(int val)		{value = val;}}
		/// <summary>
		/// ErrorString holds the text reading and may be null.
		/// </summary>
		public class ErrorString          	: queue_item{ public string value;					public ErrorString			(string val)	{value = val;}}
		/// <summary>
		/// Both fiscal receipt readings are ints, unlike the bool capabilities with the same stems.
		/// </summary>
		public class FiscalReceiptStation 	: queue_item{ public int value;					public FiscalReceiptStation		(int val)		{value = val;}}
		public class FiscalReceiptType    	: queue_item{ public int value;					public FiscalReceiptType		(int val)		{value = val;}}
		public class FlagWhenIdle         	: queue_item{ public bool value;					public FlagWhenIdle			(bool val)		{value = val;}}
		public class JrnEmpty              	: queue_item{ public bool value;					public JrnEmpty				(bool val)		{value = val;}}
		public class JrnNearEnd           	: queue_item{ public bool value;					public JrnNearEnd			(bool val)		{value = val;}}
		public class MessageLength        	: queue_item{ public int value;					public MessageLength			(int val)		{value = val;}}
		public class MessageType          	: queue_item{ public int value;					public MessageType			(int val)		{value = val;}}
		public class NumHeaderLines       	: queue_item{ public int value;					public NumHeaderLines			(int val)		{value = val;}}
		public class NumTrailerLines      	: queue_item{ public int value;					public NumTrailerLines			(int val)		{value = val;}}
		/// <summary>
		/// NumVatRates is an int count. VatID values in other records are not checked against it.
		/// </summary>
		public class NumVatRates          	: queue_item{ public int value;					public NumVatRates			(int val)		{value = val;}}
		public class PostLine             	: queue_item{ public string value;					public PostLine				(string val)	{value = val;}}
		public class PredefinedPaymentLines	: queue_item{ public string value;						public PredefinedPaymentLines	(string val)	{value = val;}}
		public class PreLine              	: queue_item{ public string value;					public PreLine				(string val)	{value = val;}}
		public class PrinterState         	: queue_item{ public int value;					public PrinterState			(int val)		{value = val;}}
		/// <summary>
		/// The count is stored on its own. The item records keep their int Quantity unscaled by it.
		/// </summary>
		public class QuantityDecimalPlaces	: queue_item{ public int value;						public QuantityDecimalPlaces	(int val)		{value = val;}}
		public class QuantityLength       	: queue_item{ public int value;					public QuantityLength			(int val)		{value = val;}}
		public class RecEmpty             	: queue_item{ public bool value;					public RecEmpty				(bool val)		{value = val;}}
		public class RecNearEnd           	: queue_item{ public bool value;					public RecNearEnd			(bool val)		{value = val;}}
		/// <summary>
		/// Here remaining memory is an int, unlike the bool capability with the same stem.
		/// </summary>
		public class RemainingFiscalMemory	: queue_item{ public int value;						public RemainingFiscalMemory	(int val)		{value = val;}}
		public class ReservedWord         	: queue_item{ public string value;					public ReservedWord			(string val)	{value = val;}}
		public class SlpEmpty             	: queue_item{ public bool value;					public SlpEmpty				(bool val)		{value = val;}}
		public class SlpNearEnd           	: queue_item{ public bool value;					public SlpNearEnd			(bool val)		{value = val;}}
		/// <summary>
		/// SlipSelection and TotalizerType are raw ints.
		/// </summary>
		public class SlipSelection        	: queue_item{ public int value;					public SlipSelection			(int val)		{value = val;}}
		public class TotalizerType        	: queue_item{ public int value;					public TotalizerType			(int val)		{value = val;}}
		public class TrainingModeActive   	: queue_item{ public bool value;					public TrainingModeActive		(bool val)		{value = val;}}
		/// <summary>
		/// These three records hold int result codes, in the enum order OpenResult, ResultCode,
		/// ResultCodeEx.
		/// </summary>
		public class OpenResult           	: queue_item{ public int value;					public OpenResult			(int val)		{value = val;}}
		public class ResultCode           	: queue_item{ public int value;					public ResultCode			(int val)		{value = val;}}
		public class ResultCodeEx         	: queue_item{ public int value;					public ResultCodeEx			(int val)		{value = val;}}
		/// <summary>
		/// Call records with one or more fields copy their constructor arguments unchanged, so the
		/// constructor does no range or null checks.
		/// </summary>
		public class BeginFiscalDocument	: queue_item{ public int DocumentAmount;			public BeginFiscalDocument	(int pDocumentAmount)	{DocumentAmount = pDocumentAmount;}}
		/// <summary>
		/// PrintHeader is a bool here and also in EndFiscalReceipt. The two records are still
		/// separate classes.
		/// </summary>
		public class BeginFiscalReceipt		: queue_item{ public bool PrintHeader;			public BeginFiscalReceipt	(bool pPrintHeader)		{PrintHeader = pPrintHeader;}}
		/// <summary>
		/// Two ints are taken in the order Station then DocumentType. Swapping them at a call site
		/// still compiles.
		/// </summary>
		public class BeginFixedOutput		: queue_item{ public int Station, DocumentType;	public BeginFixedOutput		(int pStation, int pDocumentType)	{Station = pStation;DocumentType = pDocumentType;}}
		/// <summary>
		/// Timeout is stored as given, so zero or a negative value is kept unchanged.
		/// </summary>
		public class BeginInsertion			: queue_item{ public int Timeout;					public BeginInsertion		(int pTimeout)			{Timeout = pTimeout;}}
		/// <summary>
		/// VatID is stored without checking it against any VAT table record.
		/// </summary>
		public class BeginItemList			: queue_item{ public int VatID;					public BeginItemList		(int pVatID)	{VatID = pVatID;}}
		/// <summary>
		/// Records with an empty body carry no arguments. The type tag alone identifies the call.
		/// </summary>
		public class BeginNonFiscal			: queue_item{}
		/// <summary>
		/// BeginRemoval has the same single Timeout field as BeginInsertion.
		/// </summary>
		public class BeginRemoval			: queue_item{ public int Timeout;					public BeginRemoval			(int pTimeout)	{Timeout = pTimeout;}}
		public class BeginTraining			: queue_item{}
		/// <summary>
		/// Level is a raw int with no range check.
		/// </summary>
		public class CheckHealth			: queue_item{ public int Level;					public CheckHealth			(int pLevel)	{Level = pLevel;}}
		public class ClaimDevice			: queue_item{ public int Timeout;					public ClaimDevice			(int pTimeout)	{Timeout = pTimeout;}}
		/// <summary>
		/// Empty records like this are built with new ClearError(), using the parameterless
		/// constructor C# supplies when a class declares none.
		/// </summary>
		public class ClearError				: queue_item{}
		public class ClearOutput			: queue_item{}
		public class Close					: queue_item{}
		/// <summary>
		/// Holds a file name passed in and two int values, pResult and resResult, kept side by side
		/// so both can be shown. Constructor parameters add a leading p to these field names, for
		/// example ppResult fills pResult.
		/// </summary>
		public class CompareFirmwareVersion	: queue_item{ public string FirmwareFileName;
													/// <summary>
													/// pResult and resResult are independent ints, and
													/// nothing ties them together, so they may differ.
													/// </summary>
													public int pResult, resResult;
													public CompareFirmwareVersion	(string pFirmwareFileName, int ppResult, int presResult)
													{
														// The file name reference is stored as passed, so
														// null or an empty name is kept.
														FirmwareFileName = pFirmwareFileName;
														pResult = ppResult;
														resResult = presResult;
													}}
		/// <summary>
		/// Keeps both the int and the string values in two forms: the p-prefixed fields and the
		/// res-prefixed fields. The constructor's parameter order is pCommand, ppData, ppString,
		/// presData, presString, which differs from the field declaration order.
		/// </summary>
		public class DirectIO				: queue_item{ public int Command, pData, resData;
													public string pString, resString;
													public DirectIO(int pCommand, int ppData, string ppString, int presData, string presString)
													{
														Command = pCommand;
														pData = ppData;
														pString = ppString;
														// resData and resString come from the last two
														// arguments. A call that swaps them with the p
														// arguments of the same type still compiles and
														// silently fills the wrong fields.
														resData = presData;
														resString = presString;
													}}
		/// <summary>
		/// EndFiscalDocument has no fields, unlike BeginFiscalDocument, which stores
		/// DocumentAmount.
		/// </summary>
		public class EndFiscalDocument		: queue_item{}
		/// <summary>
		/// This has the same shape as BeginFiscalReceipt, one bool PrintHeader, but is a separate
		/// class with its own tag.
		/// </summary>
		public class EndFiscalReceipt		: queue_item{ public bool PrintHeader;	public EndFiscalReceipt	(bool pPrintHeader)	{PrintHeader = pPrintHeader;}}
		public class EndFixedOutput			: queue_item{}
		public class EndInsertion			: queue_item{}
		public class EndItemList			: queue_item{}
		public class EndNonFiscal			: queue_item{}
		public class EndRemoval				: queue_item{}
		public class EndTraining			: queue_item{}
		/// <summary>
		/// The constructor order is DataItem, OptArgs, Data, resOptArgs, resData. The int and
		/// string pairs alternate, so positional calls must follow this order and not the field
		/// order.
		/// </summary>
		public class GetData				: queue_item{ public int DataItem, OptArgs;
													public string Data, resData;
													public int resOptArgs;
													/// <summary>
													/// Example: GetData(5, 0, a, 1, b) gives DataItem 5,
													/// OptArgs 0, Data a, resOptArgs 1 and resData b.
													/// </summary>
													public GetData(int pDataItem, int pOptArgs, string pData, int presOptArgs, string presData)
													{
														DataItem = pDataItem;
														OptArgs = pOptArgs;
														Data = pData;
														resOptArgs = presOptArgs;
														resData = presData;
													}}
		/// <summary>
		/// Stores two date strings, Date and resDate, without parsing, so any format is kept as
		/// given.
		/// </summary>
		public class GetDate				: queue_item{ public string Date, resDate;
													public GetDate(string pDate, string presDate)
													{
														Date = pDate;
														resDate = presDate;
													}}
		/// <summary>
		/// Unlike GetData, this record has no res field for OptArgs, only for Data.
		/// </summary>
		public class GetTotalizer			: queue_item{ public int VatID, OptArgs;
													public string Data, resData;
													/// <summary>
													/// Arguments are taken in the order VatID, OptArgs,
													/// Data, resData. Only Data has a res copy.
													/// </summary>
													public GetTotalizer(int pVatID, int pOptArgs, string pData, string presData)
													{
														VatID = pVatID;
														OptArgs = pOptArgs;
														Data = pData;
														resData = presData;
													}}
		/// <summary>
		/// All four fields are int. VatRate and resVatRate sit side by side for display.
		/// </summary>
		public class GetVatEntry			: queue_item{ public int VatID, OptArgs, VatRate, resVatRate;
													public GetVatEntry(int pVatID, int pOptArgs, int pVatRate, int presVatRate)
													{
														VatID = pVatID;
														OptArgs = pOptArgs;
														VatRate = pVatRate;
														resVatRate = presVatRate;
													}}
		/// <summary>
		/// Within Open, the field DeviceName hides the nested DeviceName class. Code added here
		/// that needs the type must qualify it.
		/// </summary>
		public class Open 					: queue_item{ public string DeviceName;	public Open	(string pDeviceName)	{DeviceName = pDeviceName;}}
		public class PrintDuplicateReceipt	: queue_item{}
		/// <summary>
		/// DocumentLine is stored as one string, unsplit.
		/// </summary>
		public class PrintFiscalDocumentLine: queue_item{public string DocumentLine;public PrintFiscalDocumentLine	(string pDocumentLine)	{DocumentLine = pDocumentLine;}}
		/// <summary>
		/// DocumentType and LineNumber are ints with no check. LineNumber is not compared with any
		/// count.
		/// </summary>
		public class PrintFixedOutput		: queue_item{ public int DocumentType, LineNumber;
												public string Data;
												public PrintFixedOutput(int pDocumentType, int pLineNumber, string pData)
													{
														DocumentType = pDocumentType;
														LineNumber = pLineNumber;
														Data = pData;
													}}
		/// <summary>
		/// This holds a Station int and a Data string, in that constructor order.
		/// </summary>
		public class PrintNormal			: queue_item{ public int Station;  public string Data;
										public PrintNormal(int pStation, string pData)
										{Station = pStation;Data = pData;}}
		/// <summary>
		/// Both dates are kept as unparsed strings. Their order, Date1 then Date2, is taken as
		/// given.
		/// </summary>
		public class PrintPeriodicTotalsReport	: queue_item{ public string Date1 , Date2;
													public PrintPeriodicTotalsReport(string pDate1, string pDate2)
													{
														Date1 = pDate1;
														Date2 = pDate2;
													}}
		/// <summary>
		/// PrintPowerLossReport has no fields. The bool-valued CapPowerLossReport is a different
		/// class.
		/// </summary>
		public class PrintPowerLossReport	: queue_item{}
		/// <summary>
		/// Amounts and prices use decimal, so values such as 0.10 are stored exactly, with no
		/// binary rounding.
		/// </summary>
		public class PrintRecCash			: queue_item{ public decimal Amount;
										/// <summary>
										/// The parameter is decimal, and C# has no implicit
										/// conversion from double to decimal, so a caller holding a
										/// double must cast explicitly.
										/// </summary>
										public PrintRecCash(decimal pAmount)
										{Amount = pAmount;}}
		/// <summary>
		/// Quantity is an int here, while Price and UnitPrice are decimal. A fractional quantity
		/// cannot be recorded in this record.
		/// </summary>
		public class PrintRecItem			: queue_item{ public string Description; public decimal Price; public int Quantity, VatInfo; public decimal UnitPrice; public string UnitName;
										/// <summary>
										/// Example: Price 2.50, Quantity 3 and UnitPrice 0.83 are
										/// all kept as passed. Nothing checks that Price equals
										/// Quantity times UnitPrice, which here would be 2.49.
										/// </summary>
										public PrintRecItem(string pDescription, decimal pPrice, int pQuantity, int pVatInfo, decimal pUnitPrice, string pUnitName)
										{Description = pDescription; Price = pPrice; Quantity = pQuantity; VatInfo = pVatInfo; UnitPrice = pUnitPrice; UnitName = pUnitName;}}
		/// <summary>
		/// The constructor takes VatInfo last, even though it is declared next to AdjustmentType.
		/// </summary>
		public class PrintRecItemAdjustment	: queue_item{ public int AdjustmentType, VatInfo; public string Description; public decimal Amount;
										public PrintRecItemAdjustment(int pAdjustmentType, string pDescription, decimal pAmount, int pVatInfo)
										{AdjustmentType = pAdjustmentType; Description = pDescription; Amount = pAmount; VatInfo = pVatInfo;}}
		/// <summary>
		/// This has the same fields and constructor order as PrintRecItemAdjustment, but is a
		/// separate class, so each needs its own tag.
		/// </summary>
		public class PrintRecItemAdjustmentVoid	: queue_item{ public int AdjustmentType, VatInfo; public string Description; public decimal Amount;
										public PrintRecItemAdjustmentVoid(int pAdjustmentType, string pDescription, decimal pAmount, int pVatInfo)
										{AdjustmentType = pAdjustmentType; Description = pDescription; Amount = pAmount; VatInfo = pVatInfo;}}
		/// <summary>
		/// Same as PrintRecItem plus SpecialTax and SpecialTaxName, in that constructor order after
		/// UnitName.
		/// </summary>
		public class PrintRecItemFuel		: queue_item{ public string Description; public decimal Price; public int Quantity, VatInfo; public decimal UnitPrice; public string UnitName; public decimal SpecialTax; public string SpecialTaxName;
										/// <summary>
										/// There are eight positional arguments, three of them
										/// decimal: Price, UnitPrice and SpecialTax. Swapping any
										/// two of them compiles without complaint.
										/// </summary>
										public PrintRecItemFuel(string pDescription, decimal pPrice, int pQuantity, int pVatInfo, decimal pUnitPrice, string pUnitName, decimal pSpecialTax, string pSpecialTaxName)
										{Description = pDescription; Price = pPrice; Quantity = pQuantity; VatInfo = pVatInfo; UnitPrice = pUnitPrice; UnitName = pUnitName; SpecialTax = pSpecialTax; SpecialTaxName = pSpecialTaxName;}}
		/// <summary>
		/// Carries fewer fields than PrintRecItemFuel: there is no quantity, unit price or unit
		/// name.
		/// </summary>
		public class PrintRecItemFuelVoid	: queue_item{ public string Description; public decimal Price; public int VatInfo; public decimal SpecialTax;
										/// <summary>
										/// The constructor order is Description, Price, VatInfo,
										/// SpecialTax.
										/// </summary>
										public PrintRecItemFuelVoid(string pDescription, decimal pPrice, int pVatInfo, decimal pSpecialTax)
										{Description = pDescription; Price = pPrice; VatInfo = pVatInfo; SpecialTax = pSpecialTax;}}
		/// <summary>
		/// This has the same shape as PrintRecItem and takes the same arguments in the same order.
		/// </summary>
		public class PrintRecItemVoid		: queue_item{ public string Description; public decimal Price; public int Quantity, VatInfo; public decimal UnitPrice; public string UnitName;
										public PrintRecItemVoid(string pDescription, decimal pPrice, int pQuantity, int pVatInfo, decimal pUnitPrice, string pUnitName)
										{Description = pDescription; Price = pPrice; Quantity = pQuantity; VatInfo = pVatInfo; UnitPrice = pUnitPrice; UnitName = pUnitName;}}
		/// <summary>
		/// Message is one string, kept as given, including null.
		/// </summary>
		public class PrintRecMessage		: queue_item{ public string Message;
										public PrintRecMessage(string pMessage)
										{Message = pMessage;}}
		/// <summary>
		/// Amount is decimal and keeps its sign and scale as passed.
		/// </summary>
		public class PrintRecNotPaid		: queue_item{ public string Description; public decimal Amount;
										public PrintRecNotPaid(string pDescription, decimal pAmount)
										{Description = pDescription; Amount = pAmount;}}
		/// <summary>
		/// VatAdjustment is kept as a single string, not split into parts.
		/// </summary>
		public class PrintRecPackageAdjustment	: queue_item{ public int AdjustmentType; public string Description, VatAdjustment;
										/// <summary>
										/// The constructor order is AdjustmentType, Description,
										/// VatAdjustment. The two strings can be swapped without a
										/// compile error.
										/// </summary>
										public PrintRecPackageAdjustment(int pAdjustmentType, string pDescription, string pVatAdjustment)
										{AdjustmentType = pAdjustmentType; Description = pDescription; VatAdjustment = pVatAdjustment;}}
		public class PrintRecPackageAdjustVoid	: queue_item{ public int AdjustmentType; public string VatAdjustment;
										/// <summary>
										/// Compared with PrintRecPackageAdjustment, only
										/// AdjustmentType and VatAdjustment remain.
										/// </summary>
										public PrintRecPackageAdjustVoid(int pAdjustmentType, string pVatAdjustment)
										{AdjustmentType = pAdjustmentType; VatAdjustment = pVatAdjustment;}}
		/// <summary>
		/// A negative Amount is stored unchanged. Nothing here enforces a sign.
		/// </summary>
		public class PrintRecRefund			: queue_item{ public string Description; public decimal Amount;public int VatInfo;
										public PrintRecRefund(string pDescription, decimal pAmount, int pVatInfo)
										{Description = pDescription; Amount = pAmount; VatInfo = pVatInfo;}}
		/// <summary>
		/// This has the same fields and order as PrintRecRefund, in a separate class.
		/// </summary>
		public class PrintRecRefundVoid		: queue_item{ public string Description; public decimal Amount;public int VatInfo;
										public PrintRecRefundVoid(string pDescription, decimal pAmount, int pVatInfo)
										{Description = pDescription; Amount = pAmount; VatInfo = pVatInfo;}}
		/// <summary>
		/// One decimal Amount, with no link to any item records queued before it.
		/// </summary>
		public class PrintRecSubtotal		: queue_item{ public decimal Amount;
										public PrintRecSubtotal(decimal pAmount)
										{Amount = pAmount;}}
		/// <summary>
		/// The constructor order is AdjustmentType, Description, Amount.
		/// </summary>
		public class PrintRecSubtotalAdjustment	: queue_item{ public int AdjustmentType; public string Description;public decimal Amount;
										public PrintRecSubtotalAdjustment(int pAdjustmentType, string pDescription, decimal pAmount)
										{AdjustmentType = pAdjustmentType; Description = pDescription; Amount = pAmount;}}
		/// <summary>
		/// Only the type and amount are kept. There is no Description field.
		/// </summary>
		public class PrintRecSubtotalAdjustVoid	: queue_item{ public int AdjustmentType; public decimal Amount;
										public PrintRecSubtotalAdjustVoid(int pAdjustmentType, decimal pAmount)
										{AdjustmentType = pAdjustmentType; Amount = pAmount;}}
		/// <summary>
		/// TaxID is stored as an unchecked string.
		/// </summary>
		public class PrintRecTaxID			: queue_item{ public string TaxID;
										public PrintRecTaxID(string pTaxID)
										{TaxID = pTaxID;}}
		/// <summary>
		/// Total and Payment are separate decimals. Nothing computes change from them, so Total
		/// 10.00 with Payment 20.00 is stored as is and no 10.00 difference is kept.
		/// </summary>
		public class PrintRecTotal			: queue_item{ public decimal Total, Payment;public string Description;
										public PrintRecTotal(decimal pTotal, decimal pPayment, string pDescription)
										{Total = pTotal; Payment = pPayment; Description = pDescription;}}
		/// <summary>
		/// This holds a single Description string.
		/// </summary>
		public class PrintRecVoid			: queue_item{ public string Description;
										public PrintRecVoid(string pDescription)
										{Description = pDescription;}}
		/// <summary>
		/// The constructor order is Description, Amount, Quantity, AdjustmentType, Adjustment,
		/// VatInfo. This mixes decimal and int positions, so swapping arguments of the same kind
		/// compiles without complaint.
		/// </summary>
		public class PrintRecVoidItem		: queue_item{ public string Description; public decimal Amount, Adjustment;
												public int Quantity, AdjustmentType, VatInfo;
												/// <summary>
												/// Example: a call with Description x, 4.00, 2, 1,
												/// 0.50, 3 gives Amount 4.00, Quantity 2,
												/// AdjustmentType 1, Adjustment 0.50 and VatInfo 3.
												/// </summary>
												public PrintRecVoidItem(string pDescription, decimal pAmount, int pQuantity, int pAdjustmentType, decimal pAdjustment, int pVatInfo)
												{
													Description = pDescription;
													Amount = pAmount;
													Quantity = pQuantity;
													AdjustmentType = pAdjustmentType;
													Adjustment = pAdjustment;
													VatInfo = pVatInfo;
												}}
		/// <summary>
		/// StartNum and EndNum are strings, so any range text is stored as given without numeric
		/// checks.
		/// </summary>
		public class PrintReport			: queue_item{ public int ReportType;
												public string StartNum, EndNum;
												public PrintReport(int pReportType, string pStartNum, string pEndNum)
												{
													ReportType = pReportType;
													StartNum = pStartNum;
													EndNum = pEndNum;
												}}
		/// <summary>
		/// PrintXReport and PrintZReport are separate empty classes, and only their tags tell them
		/// apart.
		/// </summary>
		public class PrintXReport			: queue_item{}
		public class PrintZReport			: queue_item{}
		public class ReleaseDevice			: queue_item{}
		public class ResetPrinter			: queue_item{}
		/// <summary>
		/// StatisticsBuffer is one string. UpdateStatistics has the same shape in a separate class.
		/// </summary>
		public class ResetStatistics		: queue_item{ public string StatisticsBuffer;
													public ResetStatistics(string pStatisticsBuffer)
													{
														StatisticsBuffer = pStatisticsBuffer;
													}}
		/// <summary>
		/// The field keeps the p prefix from the call's parameter name. The constructor parameter
		/// adds a second p.
		/// </summary>
		public class RetrieveStatistics		: queue_item{ public string pStatisticsBuffer;
													public RetrieveStatistics(string ppStatisticsBuffer)
													{
														pStatisticsBuffer = ppStatisticsBuffer;
													}}
		/// <summary>
		/// NewCurrency is a raw int.
		/// </summary>
		public class SetCurrency			: queue_item{ public int NewCurrency;
													public SetCurrency(int pNewCurrency)
													{NewCurrency = pNewCurrency;}}
		/// <summary>
		/// The date string is kept unparsed.
		/// </summary>
		public class SetDate				: queue_item{ public string Date;
													public SetDate(string pDate)
													{Date = pDate;}}
		/// <summary>
		/// SetHeaderLine and SetTrailerLine have the same shape: a line number, text and a
		/// double-width flag.
		/// </summary>
		public class SetHeaderLine			: queue_item{public int LineNumber;public string Text;public bool DoubleWidth;
													public SetHeaderLine(int pLineNumber, string pText, bool pDoubleWidth)
													{LineNumber = pLineNumber;Text = pText;DoubleWidth = pDoubleWidth;}}
		/// <summary>
		/// Two strings are taken in the order POSID then CashierID. Swapping them compiles.
		/// </summary>
		public class SetPOSID				: queue_item{ public string POSID, CashierID;
													public SetPOSID(string pPOSID, string pCashierID)
													{
														POSID = pPOSID;
														CashierID = pCashierID;
													}}
		/// <summary>
		/// ID is stored as one string.
		/// </summary>
		public class SetStoreFiscalID		: queue_item{ public string ID;
													public SetStoreFiscalID(string pID)
													{ID = pID;}}
		/// <summary>
		/// This has the same shape as SetHeaderLine, but is a separate class with its own tag.
		/// </summary>
		public class SetTrailerLine			: queue_item{public int LineNumber;public string Text;public bool DoubleWidth;
													public SetTrailerLine(int pLineNumber, string pText, bool pDoubleWidth)
													{LineNumber = pLineNumber;Text = pText;DoubleWidth = pDoubleWidth;}}
  		/// <summary>
  		/// This record has no fields.
  		/// </summary>
  		public class SetVatTable			: queue_item{}
		/// <summary>
		/// VatValue is a string, while GetVatEntry stores its VatRate as an int.
		/// </summary>
		public class SetVatValue			: queue_item{ public int VatID;public string VatValue;
													public SetVatValue(int pVatID, string pVatValue)
													{VatID = pVatID;VatValue = pVatValue;}}
		/// <summary>
		/// Event record with a single int status.
		/// </summary>
		public class SODataDummy			: queue_item{ public int Status;
													public SODataDummy(int pStatus)
													{Status = pStatus;}}
		/// <summary>
		/// Event record holding the event number and the int and string values delivered with it.
		/// The p-prefixed fields are filled from constructor parameters with a doubled p.
		/// </summary>
		public class SODirectIO				: queue_item{ public int EventNumber, pData;
													public string pString;
													public SODirectIO(int pEventNumber, int ppData, string ppString)
													{
														EventNumber = pEventNumber;
														pData = ppData;
														pString = ppString;
													}}
		/// <summary>
		/// Event record holding the result code, extended code, locus and response as raw ints.
		/// </summary>
		public class SOError				: queue_item{ public int ResultCode, ResultCodeExtended, ErrorLocus, pErrorResponse;
														public SOError(int pResultCode, int pResultCodeExtended, int pErrorLocus, int ppErrorResponse)
														{
															ResultCode = pResultCode;
															ResultCodeExtended = pResultCodeExtended;
															ErrorLocus = pErrorLocus;
															pErrorResponse = ppErrorResponse;
														}}
		/// <summary>
		/// OutputID here is a field of the event record and is separate from the OutputID property
		/// record class.
		/// </summary>
		public class SOOutputComplete       : queue_item{ public int OutputID;
													public SOOutputComplete(int pOutputID)
													{OutputID = pOutputID;}}
		/// <summary>
		/// SOProcessID has no fields.
		/// </summary>
		public class SOProcessID			: queue_item{}
		/// <summary>
		/// Event record holding the status-update value as a raw int.
		/// </summary>
		public class SOStatusUpdate			: queue_item{ public int Data;
													public SOStatusUpdate(int pData)
													{Data = pData;}}
		/// <summary>
		/// This has the same FirmwareFileName field as CompareFirmwareVersion but no result fields.
		/// </summary>
		public class UpdateFirmware			: queue_item{ public string FirmwareFileName;
													public UpdateFirmware(string pFirmwareFileName)
													{
														FirmwareFileName = pFirmwareFileName;
													}}
		/// <summary>
		/// This has the same single-string shape as ResetStatistics.
		/// </summary>
		public class UpdateStatistics		: queue_item{ public string StatisticsBuffer;
													public UpdateStatistics(string pStatisticsBuffer)
													{
														StatisticsBuffer = pStatisticsBuffer;
													}}
		/// <summary>
		/// The constructor order is ItemName then VatID. VatID is not checked against any table.
		/// </summary>
		public class VerifyItem				: queue_item{ public string ItemName; public int VatID;
													public VerifyItem(string pItemName, int pVatID)
													{
														ItemName = pItemName;
														VatID = pVatID;
													}}
}
}
