/*
 * Carries one logged property read or method call as a tag paired with a record, so items of every
 * kind fit one field or one collection and can still be read back through their typed fields. A
 * producer builds the record and wraps it with its tag in an ItemContainer. A consumer calls
 * Get_Type, then As with the record class that the tag names. Records are plain holders with
 * public fields, and the container keeps the reference it was given, so a record changed after
 * wrapping is seen changed by the reader.
 */
namespace OPOSBillAcceptorTest
{
    /// <summary>
    /// Pairs a type tag with one record, as OPOS.item_container does for the printer: a reader
    /// switches on Get_Type and then reads the record with As of the class of the same name. The
    /// constructor does not check that the tag matches the record's class.
    /// </summary>
    public class ItemContainer
    {
        /// <summary>
        /// Set only by the constructor and never changed, so a container's tag is fixed for its
        /// lifetime.
        /// </summary>
        ITEM_TYPES type;
        /// <summary>
        /// Stored as given. Null is accepted, and As then returns null for any T instead of
        /// throwing, since a cast of null to a class never fails.
        /// </summary>
        QueueItem item;

        public ItemContainer(ITEM_TYPES t, QueueItem p)
        {
            type = t;
            item = p;
        }

        /// <summary>
        /// Returns the tag as stored. If it does not match the record's class, the As call a reader
        /// picks from it throws.
        /// </summary>
        public ITEM_TYPES Get_Type() { return type; }

        /// <summary>
        /// A plain downcast: throws InvalidCastException if the record is of another class.
        /// </summary>
        public T As<T>() where T : QueueItem { return (T)item; }

        /// <summary>
        /// The properties first, then the methods. Each member has a record class of the same name.
        /// </summary>
        public enum ITEM_TYPES
        {
            /// <summary>
            /// Members are numbered from 0 in declaration order: BinaryConversion is 0, State 37,
            /// AdjustCashCounts 38 and UpdateFirmware 55. Adding or moving a member renumbers every
            /// later one, which matters wherever a tag is kept or compared as an int.
            /// </summary>
            BinaryConversion,
            CapCompareFirmwareVersion,
            CapDiscrepancy,
            CapFullSensor,
            CapJamSensor,
            CapNearFullSensor,
            CapPauseDeposit,
            CapPowerReporting,
            CapRealTimeData,
            CapStatisticsReporting,
            CapUpdateFirmware,
            CapUpdateStatistics,
            CheckHealthText,
            Claimed,
            ControlObjectDescription,
            ControlObjectVersion,
            CurrencyCode,
            DataCount,
            DataEventEnabled,
            DepositAmount,
            DepositCashList,
            DepositCodeList,
            DepositCounts,
            DepositStatus,
            DeviceDescription,
            DeviceEnabled,
            DeviceName,
            FreezeEvents,
            FullStatus,
            OpenResult,
            PowerNotify,
            PowerState,
            RealTimeDataEnabled,
            ResultCode,
            ResultCodeExtended,
            ServiceObjectDescription,
            ServiceObjectVersion,
            State,
            /// <summary>
            /// Every member from here on is a method, so while the order holds, a tag at or above
            /// AdjustCashCounts marks a method call and a smaller one marks a property.
            /// </summary>
            AdjustCashCounts,
            BeginDeposit,
            CheckHealth,
            ClaimDevice,
            ClearInput,
            Close,
            CompareFirmwareVersion,
            DirectIO,
            EndDeposit,
            FixDeposit,
            Open,
            PauseDeposit,
            ReadCashCounts,
            ReleaseDevice,
            ResetStatistics,
            RetrieveStatistics,
            UpdateFirmware,
            UpdateStatistics
        }

        /// <summary>
        /// Empty base class so that every record fits in one field.
        /// </summary>
        public class QueueItem { }

        /// <summary>
        /// Property records hold the value read from the device.
        /// </summary>
        public class BinaryConversion          : QueueItem { public int value; public BinaryConversion(int val) { value = val; } }
        /// <summary>
        /// Every Cap record holds a bool except CapPowerReporting.
        /// </summary>
        public class CapCompareFirmwareVersion : QueueItem { public bool value; public CapCompareFirmwareVersion(bool val) { value = val; } }
        public class CapDiscrepancy            : QueueItem { public bool value; public CapDiscrepancy(bool val) { value = val; } }
        public class CapFullSensor             : QueueItem { public bool value; public CapFullSensor(bool val) { value = val; } }
        public class CapJamSensor              : QueueItem { public bool value; public CapJamSensor(bool val) { value = val; } }
        public class CapNearFullSensor         : QueueItem { public bool value; public CapNearFullSensor(bool val) { value = val; } }
        public class CapPauseDeposit           : QueueItem { public bool value; public CapPauseDeposit(bool val) { value = val; } }
        /// <summary>
        /// The value is an int, not a POWER_REPORTING, so a reader casts it to get a name: 1 gives
        /// OPOS_PR_STANDARD, and a number with no member prints as itself.
        /// </summary>
        public class CapPowerReporting         : QueueItem { public int value; public CapPowerReporting(int val) { value = val; } }
        public class CapRealTimeData           : QueueItem { public bool value; public CapRealTimeData(bool val) { value = val; } }
        public class CapStatisticsReporting    : QueueItem { public bool value; public CapStatisticsReporting(bool val) { value = val; } }
        public class CapUpdateFirmware         : QueueItem { public bool value; public CapUpdateFirmware(bool val) { value = val; } }
        public class CapUpdateStatistics       : QueueItem { public bool value; public CapUpdateStatistics(bool val) { value = val; } }
        public class CheckHealthText           : QueueItem { public string value; public CheckHealthText(string val) { value = val; } }
        public class Claimed                   : QueueItem { public bool value; public Claimed(bool val) { value = val; } }
        public class ControlObjectDescription  : QueueItem { public string value; public ControlObjectDescription(string val) { value = val; } }
        public class ControlObjectVersion      : QueueItem { public int value; public ControlObjectVersion(int val) { value = val; } }
        public class CurrencyCode              : QueueItem { public string value; public CurrencyCode(string val) { value = val; } }
        public class DataCount                 : QueueItem { public int value; public DataCount(int val) { value = val; } }
        public class DataEventEnabled          : QueueItem { public bool value; public DataEventEnabled(bool val) { value = val; } }
        public class DepositAmount             : QueueItem { public int value; public DepositAmount(int val) { value = val; } }
        public class DepositCashList           : QueueItem { public string value; public DepositCashList(string val) { value = val; } }
        public class DepositCodeList           : QueueItem { public string value; public DepositCodeList(string val) { value = val; } }
        public class DepositCounts             : QueueItem { public string value; public DepositCounts(string val) { value = val; } }
        /// <summary>
        /// Cast to DEPOSIT_STATUS for a name: 4 gives BACC_STATUS_DEPOSIT_COUNT, while 3 has no
        /// member and stays 3.
        /// </summary>
        public class DepositStatus             : QueueItem { public int value; public DepositStatus(int val) { value = val; } }
        public class DeviceDescription         : QueueItem { public string value; public DeviceDescription(string val) { value = val; } }
        public class DeviceEnabled             : QueueItem { public bool value; public DeviceEnabled(bool val) { value = val; } }
        public class DeviceName                : QueueItem { public string value; public DeviceName(string val) { value = val; } }
        public class FreezeEvents              : QueueItem { public bool value; public FreezeEvents(bool val) { value = val; } }
        /// <summary>
        /// Only 0, 21 and 22 have names in FULL_STATUS.
        /// </summary>
        public class FullStatus                : QueueItem { public int value; public FullStatus(int val) { value = val; } }
        /// <summary>
        /// Compare against OPEN_RESULT, where 0 is OPOS_SUCCESS and the failures are 301 to 307,
        /// 401 to 403 and 450.
        /// </summary>
        public class OpenResult                : QueueItem { public int value; public OpenResult(int val) { value = val; } }
        public class PowerNotify               : QueueItem { public int value; public PowerNotify(int val) { value = val; } }
        /// <summary>
        /// POWER_STATE numbers run from 2000 to 2004, so a 0 here matches no member.
        /// </summary>
        public class PowerState                : QueueItem { public int value; public PowerState(int val) { value = val; } }
        public class RealTimeDataEnabled       : QueueItem { public bool value; public RealTimeDataEnabled(bool val) { value = val; } }
        /// <summary>
        /// ERROR_CODE names 0 and 101 to 115.
        /// </summary>
        public class ResultCode                : QueueItem { public int value; public ResultCode(int val) { value = val; } }
        public class ResultCodeExtended        : QueueItem { public int value; public ResultCodeExtended(int val) { value = val; } }
        public class ServiceObjectDescription  : QueueItem { public string value; public ServiceObjectDescription(string val) { value = val; } }
        public class ServiceObjectVersion      : QueueItem { public int value; public ServiceObjectVersion(int val) { value = val; } }
        /// <summary>
        /// STATE names 1 to 4, from OPOS_S_CLOSED to OPOS_S_ERROR.
        /// </summary>
        public class State                     : QueueItem { public int value; public State(int val) { value = val; } }
        /// <summary>
        /// Method records hold the call's arguments and, for ReadCashCounts, CompareFirmwareVersion,
        /// DirectIO and RetrieveStatistics, what the device returned. Only the calls COCover makes
        /// have a constructor.
        /// </summary>
        public class AdjustCashCounts          : QueueItem { public string cashCounts; }
        /// <summary>
        /// Records with no fields carry no data; the tag alone says the call was made.
        /// </summary>
        public class BeginDeposit              : QueueItem { }
        public class CheckHealth               : QueueItem { public int level; }
        /// <summary>
        /// Holds the timeout argument as passed, e.g. 1000 for ClaimDevice(1000); the record does
        /// not check its sign or range.
        /// </summary>
        public class ClaimDevice               : QueueItem { public int timeout; public ClaimDevice(int pTimeout) { timeout = pTimeout; } }
        public class ClearInput                : QueueItem { }
        public class Close                     : QueueItem { }
        /// <summary>
        /// With no constructor, result stays 0 until it is set, so a reader cannot tell an unset
        /// result from a real 0.
        /// </summary>
        public class CompareFirmwareVersion    : QueueItem { public string firmwareFileName; public int result; }
        public class DirectIO                  : QueueItem { public int command; public int data; public string obj; }
        /// <summary>
        /// Holds the int argument, e.g. 11 when END_DEPOSIT.BACC_DEPOSIT_COMPLETE is cast as in the
        /// example.
        /// </summary>
        public class EndDeposit                : QueueItem { public int success; public EndDeposit(int pSuccess) { success = pSuccess; } }
        public class FixDeposit                : QueueItem { }
        public class Open                      : QueueItem { public string DevName; public Open(string pDevName) { DevName = pDevName; } }
        /// <summary>
        /// PAUSE_DEPOSIT names 11 and 12 for this argument. Since 11 is also BACC_DEPOSIT_COMPLETE
        /// in END_DEPOSIT, only the tag tells which enum names a logged 11.
        /// </summary>
        public class PauseDeposit              : QueueItem { public int control; }
        /// <summary>
        /// Keeps both out values of one call, so a reader gets the counts text and the discrepancy
        /// flag from the same read.
        /// </summary>
        public class ReadCashCounts            : QueueItem { public string cashCounts; public bool discrepancy; public ReadCashCounts(string pCashCounts, bool pDiscrepancy) { cashCounts = pCashCounts; discrepancy = pDiscrepancy; } }
        public class ReleaseDevice             : QueueItem { }
        public class ResetStatistics           : QueueItem { public string statisticBuffer; }
        public class RetrieveStatistics        : QueueItem { public string statisticBuffer; }
        public class UpdateFirmware            : QueueItem { public string firmwareFileName; }
        public class UpdateStatistics          : QueueItem { public string statisticBuffer; }
    }
}
