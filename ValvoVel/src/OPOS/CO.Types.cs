/*
 * Supplies nested helper types for CO. Two Int32Converter subclasses let editors such as
 * PropertyGrid show and accept OPOS result-code and open-result names while the underlying values
 * stay plain integers. There is also a struct of fields named after fiscal printer properties, a
 * DirectIO command enum and four event delegate signatures. Each converter pairs a fixed integer
 * list, offered as the drop-down choices, with a name-to-number chain in ConvertFrom and an
 * enum-name rendering in ConvertTo. A value picked by name therefore round-trips to the same
 * number. The lists and chains are kept in step by hand, so a code added to one but not the other
 * cannot be picked or cannot be parsed by name.
 */
using System;
using System.Windows.Forms;
using OposFiscalPrinter_CCO;
using System.ComponentModel;

namespace OPOS
{
  public partial class CO : INotifyPropertyChanged
    {
        private partial class ResultCodeTypeConverter : Int32Converter
        {
            /// <summary>
            /// Returning true makes editors treat _valueList as the complete set of allowed
            /// choices, so the user picks one of the listed codes rather than typing an arbitrary
            /// integer.
            /// </summary>
            public override bool GetStandardValuesExclusive(ITypeDescriptorContext context)
            {
                // Display only the values in the list,
                // not custom values.
                return true;
            }

            // Override the GetStandardValues method.
            public override StandardValuesCollection GetStandardValues(ITypeDescriptorContext context)
            {
                // Wraps the static _valueList array, so its order (OPOS_E_BUSY's 113 first,
                // success 0 last) is the order the values are offered. Every entry also needs a
                // matching branch in ConvertFrom, or picking it by name would fall through to the
                // base parser.
                return new StandardValuesCollection(_valueList);
            }

            public override bool CanConvertFrom(ITypeDescriptorContext context, Type sourceType)
            {
                // Strings are accepted so the names ConvertTo produces can be read back. All other
                // source types are left to Int32Converter.
                if (sourceType == typeof(string)) return true;
                return base.CanConvertFrom(context, sourceType);
            }

            public override object ConvertFrom(
            ITypeDescriptorContext context, System.Globalization.CultureInfo culture, object value)
            {
                // Tests the incoming text against each ERROR_CODE member name in turn and returns
                // the paired number. For example, "OPOS_E_CLAIMED" fails the first test, matches
                // the second and yields 102. Matching uses string equality, so it is exact and
                // case-sensitive. Because of the direct cast, a non-string value throws
                // InvalidCastException here instead of reaching the base class.
                if ((string)value == ERROR_CODE.OPOS_E_BUSY.ToString()) {
                    return 113;
                }
                else if ((string)value == ERROR_CODE.OPOS_E_CLAIMED.ToString()) {
                    return 102;
                }
                else if ((string)value == ERROR_CODE.OPOS_E_CLOSED.ToString()) {
                    return 101;
                }
                else if ((string)value == ERROR_CODE.OPOS_E_DEPRECATED.ToString()) {
                    return 115;
                }
                else if ((string)value == ERROR_CODE.OPOS_E_DISABLED.ToString()) {
                    return 105;
                }
                else if ((string)value == ERROR_CODE.OPOS_E_EXISTS.ToString()) {
                    return 110;
                }
                else if ((string)value == ERROR_CODE.OPOS_E_EXTENDED.ToString()) {
                    return 114;
                }
                else if ((string)value == ERROR_CODE.OPOS_E_FAILURE.ToString()) {
                    return 111;
                }
                else if ((string)value == ERROR_CODE.OPOS_E_ILLEGAL.ToString()) {
                    return 106;
                }
                else if ((string)value == ERROR_CODE.OPOS_E_NOEXIST.ToString()) {
                    return 109;
                }
                else if ((string)value == ERROR_CODE.OPOS_E_NOHARDWARE.ToString()) {
                    return 107;
                }
                else if ((string)value == ERROR_CODE.OPOS_E_NOSERVICE.ToString()) {
                    return 104;
                }
                else if ((string)value == ERROR_CODE.OPOS_E_NOTCLAIMED.ToString()) {
                    return 103;
                }
                else if ((string)value == ERROR_CODE.OPOS_E_OFFLINE.ToString()) {
                    return 108;
                }
                else if ((string)value == ERROR_CODE.OPOS_E_TIMEOUT.ToString()) {
                    return 112;
                }
                else if ((string)value == ERROR_CODE.OPOS_EFPTR_BAD_DATE.ToString()) {
                    // The fiscal-printer codes start here and all lie between 201 and 224. The
                    // general OPOS codes above lie between 101 and 115.
                    return 219;
                }
                else if ((string)value == ERROR_CODE.OPOS_EFPTR_BAD_ITEM_AMOUNT.ToString()) {
                    return 214;
                }
                else if ((string)value == ERROR_CODE.OPOS_EFPTR_BAD_ITEM_DESCRIPTION.ToString()) {
                    return 215;
                }
                else if ((string)value == ERROR_CODE.OPOS_EFPTR_BAD_ITEM_QUANTITY.ToString()) {
                    return 213;
                }
                else if ((string)value == ERROR_CODE.OPOS_EFPTR_BAD_LENGTH.ToString()) {
                    return 222;
                }
                else if ((string)value == ERROR_CODE.OPOS_EFPTR_BAD_PRICE.ToString()) {
                    return 218;
                }
                else if ((string)value == ERROR_CODE.OPOS_EFPTR_BAD_VAT.ToString()) {
                    return 217;
                }
                else if ((string)value == ERROR_CODE.OPOS_EFPTR_CLOCK_ERROR.ToString()) {
                    return 209;
                }
                else if ((string)value == ERROR_CODE.OPOS_EFPTR_COVER_OPEN.ToString()) {
                    return 201;
                }
                else if ((string)value == ERROR_CODE.OPOS_EFPTR_DAY_END_REQUIRED.ToString()) {
                    return 224;
                }
                else if ((string)value == ERROR_CODE.OPOS_EFPTR_FISCAL_MEMORY_DISCONNECTED.ToString()) {
                    return 211;
                }
                else if ((string)value == ERROR_CODE.OPOS_EFPTR_FISCAL_MEMORY_FULL.ToString()) {
                    return 210;
                }
                else if ((string)value == ERROR_CODE.OPOS_EFPTR_FISCAL_TOTALS_ERROR.ToString()) {
                    return 212;
                }
                else if ((string)value == ERROR_CODE.OPOS_EFPTR_JRN_EMPTY.ToString()) {
                    return 202;
                }
                else if ((string)value == ERROR_CODE.OPOS_EFPTR_MISSING_DEVICES.ToString()) {
                    return 206;
                }
                else if ((string)value == ERROR_CODE.OPOS_EFPTR_MISSING_SET_CURRENCY.ToString()) {
                    return 223;
                }
                else if ((string)value == ERROR_CODE.OPOS_EFPTR_NEGATIVE_TOTAL.ToString()) {
                    return 220;
                }
                else if ((string)value == ERROR_CODE.OPOS_EFPTR_REC_EMPTY.ToString()) {
                    return 203;
                }
                else if ((string)value == ERROR_CODE.OPOS_EFPTR_RECEIPT_TOTAL_OVERFLOW.ToString()) {
                    return 216;
                }
                else if ((string)value == ERROR_CODE.OPOS_EFPTR_SLP_EMPTY.ToString()) {
                    return 204;
                }
                else if ((string)value == ERROR_CODE.OPOS_EFPTR_SLP_FORM.ToString()) {
                    return 205;
                }
                else if ((string)value == ERROR_CODE.OPOS_EFPTR_TECHNICAL_ASSISTANCE.ToString()) {
                    return 208;
                }
                else if ((string)value == ERROR_CODE.OPOS_EFPTR_WORD_NOT_ALLOWED.ToString()) {
                    return 221;
                }
                else if ((string)value == ERROR_CODE.OPOS_EFPTR_WRONG_STATE.ToString()) {
                    return 207;
                }
                else if ((string)value == ERROR_CODE.OPOS_SUCCESS.ToString()) {
                    // Both the success name and the empty string give 0, so clearing the field in
                    // an editor sets the value to success instead of raising a conversion error.
                    return 0;
                }
                else if ((string)value == "") {
                    return 0;
                }
                // Text that matches no name, such as the digits "113", goes to Int32Converter. It
                // parses numeric strings and throws for anything else.
                return base.ConvertFrom(context, culture, value);
           
            }

            public override bool CanConvertTo(ITypeDescriptorContext context, Type destinationType)
            {
                // Declaring string support lets editors ask for display text, which ConvertTo
                // supplies as a member name.
                if (destinationType == typeof(string)) return true;
                return base.CanConvertTo(context, destinationType);
            }

            public override object ConvertTo(
            ITypeDescriptorContext context, System.Globalization.CultureInfo culture, object value, Type destinationType)
            {
                if (destinationType == typeof(string) && value != null)
                {
                    // Casts the boxed value to ERROR_CODE and uses its ToString as the display
                    // text, which is the same text ConvertFrom compares against. So 102 is shown
                    // as "OPOS_E_CLAIMED" and converts back to 102. A null value skips this branch
                    // and goes to the base converter.
                    return ((ERROR_CODE)value).ToString();
                }
                return base.ConvertTo(context, culture, value, destinationType);
            }


            /// <summary>
            /// Holds the 40 codes offered as standard values: 15 general codes, 24 fiscal-printer
            /// codes and 0 for success. The order mirrors the ConvertFrom chain, which makes a
            /// missing pairing easy to spot when a code is added.
            /// </summary>
            private static int[] _valueList = new int[]
            {
                113,
                102,
                101,
                115,
                105,
                110,
                114,
                111,
                106,
                109,
                107,
                104,
                103,
                108,
                112,
                219,
                214,
                215,
                213,
                222,
                218,
                217,
                209,
                201,
                224,
                211,
                210,
                212,
                202,
                206,
                223,
                220,
                203,
                216,
                204,
                205,
                208,
                221,
                207,
                0
             };
        }


        private class OpenResultTypeConverter : Int32Converter
        {
            /// <summary>
            /// Returning true tells editors that GetStandardValues has a list to offer, so the
            /// open-result value can be shown as a drop-down of the entries in _valueList.
            /// </summary>
            public override bool GetStandardValuesSupported(ITypeDescriptorContext context)
            {
                return true;
            }
            /// <summary>
            /// Together with the override above, this restricts the editor to the twelve listed
            /// open-result codes.
            /// </summary>
            public override bool GetStandardValuesExclusive(ITypeDescriptorContext context)
            {
                // Display only the values in the list,
                // not custom values.
                return true;
            }

            // Override the GetStandardValues method.
            public override StandardValuesCollection GetStandardValues(ITypeDescriptorContext context)
            {
                // Offers the open-result codes in _valueList order, matching the ConvertFrom chain
                // below.
                return new StandardValuesCollection(_valueList);
            }


            public override bool CanConvertFrom(ITypeDescriptorContext context, Type sourceType)
            {
                // Accepting strings lets the member names written by ConvertTo be parsed back into
                // numbers.
                if (sourceType == typeof(string)) return true;
                return base.CanConvertFrom(context, sourceType);
            }

            public override object ConvertFrom(
           ITypeDescriptorContext context, System.Globalization.CultureInfo culture, object value)
            {
                // Maps each OPEN_RESULT member name to its number. For example, "OPOS_OR_BADIF"
                // fails the first test, matches the second and yields 305. OPOS_OR_* names map
                // into 301–307 and OPOS_ORS_* names into 401–450. As in the result-code converter,
                // a non-string value makes the cast throw.
                if ((string)value == OPEN_RESULT.OPOS_OR_ALREADYOPEN.ToString()) {
                    return 301;
                }
                else if ((string)value == OPEN_RESULT.OPOS_OR_BADIF.ToString()) {
                    return 305;
                }
                else if ((string)value == OPEN_RESULT.OPOS_OR_BADVERSION.ToString()) {
                    return 307;
                }
                else if ((string)value == OPEN_RESULT.OPOS_OR_CREATE.ToString()) {
                    return 304;
                }
                else if ((string)value == OPEN_RESULT.OPOS_OR_FAILEDOPEN.ToString()) {
                    return 306;
                }
                else if ((string)value == OPEN_RESULT.OPOS_OR_REGBADNAME.ToString()) {
                    return 302;
                }
                else if ((string)value == OPEN_RESULT.OPOS_OR_REGPROGID.ToString()) {
                    return 303;
                }
                else if ((string)value == OPEN_RESULT.OPOS_ORS_CONFIG.ToString()) {
                    return 403;
                }
                else if ((string)value == OPEN_RESULT.OPOS_ORS_NOPORT.ToString()) {
                    return 401;
                }
                else if ((string)value == OPEN_RESULT.OPOS_ORS_NOTSUPPORTED.ToString()) {
                    return 402;
                }
                else if ((string)value == OPEN_RESULT.OPOS_ORS_SPECIFIC.ToString()) {
                    return 450;
                }
                else if ((string)value == OPEN_RESULT.OPOS_SUCCESS.ToString()) {
                    return 0;
                }
                else if ((string)value == "") {
                    // The empty string is treated like OPOS_SUCCESS and yields 0, so a cleared
                    // field reads as success.
                    return 0;
                }
                // Unmatched text goes to Int32Converter, so typed digits like "403" still convert,
                // and any other text throws.
                return base.ConvertFrom(context, culture, value);
            }

            public override bool CanConvertTo(ITypeDescriptorContext context, Type destinationType)
            {
                // String output is declared so the editor can display OPEN_RESULT names instead of
                // raw numbers.
                if (destinationType == typeof(string)) return true;
                return base.CanConvertTo(context, destinationType);
            }

            public override object ConvertTo(
            ITypeDescriptorContext context, System.Globalization.CultureInfo culture, object value, Type destinationType)
            {
                if (destinationType == typeof(string) && value != null)
                {
                    // The boxed integer is cast to OPEN_RESULT and its name returned. For example,
                    // 401 is shown as "OPOS_ORS_NOPORT", which ConvertFrom maps back to 401.
                    return ((OPEN_RESULT)value).ToString();
                }
                return base.ConvertTo(context, culture, value, destinationType);
            }

            /// <summary>
            /// Holds the 12 codes offered as standard values: seven OPOS_OR_* codes, four
            /// OPOS_ORS_* codes and 0. They are listed in the same order as the ConvertFrom
            /// branches.
            /// </summary>
            private static int[] _valueList = new int[]
            {
                301,
                305,
                307,
                304,
                306,
                302,
                303,
                403,
                401,
                402,
                450,
                0
             };
        }

        /// <summary>
        /// Holds one public field per fiscal printer property name, grouped as capability flags,
        /// open/claim/enable state, and descriptive and status values. Because it is a struct,
        /// assigning an instance copies every field. A stored copy therefore acts as a snapshot
        /// that later changes to another copy do not alter.
        /// </summary>
        private struct prop_dump
        {
            public bool CapAdditionalHeader;
            public bool CapAdditionalLines;
            public bool CapAdditionalTrailer;
            public bool CapAmountAdjustment;
            public bool CapAmountNotPaid;
            public bool CapChangeDue;
            public bool CapCheckTotal;
            public bool CapCompareFirmwareVersion;
            public bool CapCoverSensor;
            public bool CapDoubleWidth;
            public bool CapDuplicateReceipt;
            public bool CapEmptyReceiptIsVoidable;
            public bool CapFiscalReceiptStation;
            public bool CapFiscalReceiptType;
            public bool CapFixedOutput;
            public bool CapHasVatTable;
            public bool CapIndependentHeader;
            public bool CapItemList;
            public bool CapJrnEmptySensor;
            public bool CapJrnNearEndSensor;
            public bool CapJrnPresent;
            public bool CapMultiContractor;
            public bool CapNonFiscalMode;
            public bool CapOnlyVoidLastItem;
            public bool CapOrderAdjustmentFirst;
            public bool CapPackageAdjustment;
            public bool CapPercentAdjustment;
            public bool CapPositiveAdjustment;
            public bool CapPositiveSubtotalAdjustment;
            public bool CapPostPreLine;
            public bool CapPowerLossReport;
            /// <summary>
            /// CapPowerReporting is the only capability field typed int, so it holds a numeric
            /// value rather than a yes/no flag.
            /// </summary>
            public int CapPowerReporting;
            public bool CapPredefinedPaymentLines;
            public bool CapReceiptNotPaid;
            public bool CapRecEmptySensor;
            public bool CapRecNearEndSensor;
            public bool CapRecPresent;
            public bool CapRemainingFiscalMemory;
            public bool CapReservedWord;
            public bool CapSetCurrency;
            public bool CapSetHeader;
            public bool CapSetPOSID;
            public bool CapSetStoreFiscalID;
            public bool CapSetTrailer;
            public bool CapSetVatTable;
            public bool CapSlpEmptySensor;
            public bool CapSlpFiscalDocument;
            public bool CapSlpFullSlip;
            public bool CapSlpNearEndSensor;
            public bool CapSlpPresent;
            public bool CapSlpValidation;
            public bool CapStatisticsReporting;
            public bool CapSubAmountAdjustment;
            public bool CapSubPercentAdjustment;
            public bool CapSubtotal;
            public bool CapTotalizerType;
            public bool CapTrainingMode;
            public bool CapUpdateFirmware;
            public bool CapUpdateStatistics;
            public bool CapValidateJournal;
            public bool CapXReport;

            /// <summary>
            /// These four flags record whether the device is open, claimed and enabled, and whether
            /// events are frozen.
            /// </summary>
            public bool IsOpen;
            public bool Claimed;
            public bool DeviceEnabled;
            public bool FreezeEvents;

            /// <summary>
            /// Numeric state fields follow, kept as raw ints with no enum typing.
            /// </summary>
            public int OutputID;
            public int PowerNotify;
            public int PowerState;
            public int State;

            /// <summary>
            /// Descriptive strings and version numbers for the control and service objects, then
            /// the device name and description.
            /// </summary>
            public string ControlObjectDescription;
            public int ControlObjectVersion;
            public string ServiceObjectDescription;
            public int ServiceObjectVersion;
            public string DeviceName;
            public string DeviceDescription;
            public int ActualCurrency;
            public string AdditionalHeader;
            public string AdditionalTrailer;
            public int AmountDecimalPlaces;
            public bool AsyncMode;
            /// <summary>
            /// ChangeDue is stored as a string, unlike the numeric amount-related fields around it.
            /// </summary>
            public string ChangeDue;
            public bool CheckTotal;
            public int ContractorId;
            public int CountryCode;
            public bool CoverOpen;
            public int DateType;
            public bool DayOpened;
            public int DescriptionLength;
            public bool DuplicateReceipt;
            /// <summary>
            /// The Error* fields keep the details of the last error, with ErrorString holding its
            /// text beside the numeric level, output id, state and station.
            /// </summary>
            public int ErrorLevel;
            public int ErrorOutID;
            public int ErrorState;
            public int ErrorStation;
            public string ErrorString;
            public int FiscalReceiptStation;
            public int FiscalReceiptType;
            public bool FlagWhenIdle;
            public bool JrnEmpty;
            public bool JrnNearEnd;
            public int MessageLength;
            public int MessageType;
            public int NumHeaderLines;
            public int NumTrailerLines;
            public int NumVatRates;
            /// <summary>
            /// PostLine, PredefinedPaymentLines and PreLine are free text strings.
            /// </summary>
            public string PostLine;
            public string PredefinedPaymentLines;
            public string PreLine;
            public int PrinterState;
            public int QuantityDecimalPlaces;
            public int QuantityLength;
            public bool RecEmpty;
            public bool RecNearEnd;
            public int RemainingFiscalMemory;
            public string ReservedWord;
            public bool SlpEmpty;
            public bool SlpNearEnd;
            public int SlipSelection;
            public int TotalizerType;
            public bool TrainingModeActive;
            /// <summary>
            /// OpenResult, ResultCode and ResultCodeEx are stored as plain ints, the same form the
            /// two converters above translate to and from names.
            /// </summary>
            public int OpenResult;
            public int ResultCode;
            public int ResultCodeEx;
        }

        /// <summary>
        /// The explicit values 0, 2, 4 and 5 leave gaps, so members must keep these exact numbers
        /// rather than rely on automatic numbering. NONE is 0 and is therefore the default value of
        /// an uninitialized DIRECT_IO_COMMAND.
        /// </summary>
        public enum DIRECT_IO_COMMAND : int
        {
            NONE = 0,
            GET_FN_PARAM = 2,
            PARAM = 4,
            END = 5
        }

        /// <summary>
        /// Handlers receive the primary code, the extended code and a text description, in that
        /// order.
        /// </summary>
        public delegate void ErrorEventDelegate(int ErrorCode, int ErrorCodeEx, string ErrorString);
        /// <summary>
        /// Takes a single item_container. This is the same signature as PropChangedEventDelegate,
        /// so one handler method can be attached to either.
        /// </summary>
        public delegate void MethCallEventDelegate(item_container item);
        /// <summary>
        /// Shares its signature with MethCallEventDelegate, so a method written for one can also
        /// serve the other.
        /// </summary>
        public delegate void PropChangedEventDelegate(item_container item);
        /// <summary>
        /// Passes no arguments, so a handler must read any state it needs from CO itself.
        /// </summary>
        public delegate void ReInitEventDelegate();
    }
}
