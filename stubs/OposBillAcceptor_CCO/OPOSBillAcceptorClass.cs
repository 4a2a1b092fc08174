// Stand-in for OPOSBillAcceptorClass of OposBillAcceptor_CCO, the bill acceptor's OPOS control
// object (a device). Plain state with the UnifiedPOS result codes: open, claim, enable, a deposit
// (begin, end) and the cash counts. No bill is ever fed in, so every deposit and the cash box stay
// empty. Capabilities and descriptions read as empty while the device is closed, as with OPOS.
using System.Linq;

namespace OposBillAcceptor_CCO
{
    public class OPOSBillAcceptorClass
    {
        static readonly int[] Bills = { 10, 50, 100, 500, 1000, 5000 };
        bool open, enabled;

        public int ResultCode { get; private set; }
        public int ResultCodeExtended => 0;
        public int OpenResult { get; private set; }
        public int State => open ? 2 : 1;
        public bool Claimed { get; private set; }
        public bool DeviceEnabled { get { return enabled; } set { if (Check(false) == 0) enabled = value; } }
        public string DeviceName { get; private set; } = "";
        public int BinaryConversion { get; set; }
        public bool DataEventEnabled { get; set; }
        public bool FreezeEvents { get; set; }
        public bool RealTimeDataEnabled { get; set; }
        public int PowerNotify { get; set; }
        // PowerNotify is never enabled here, so the power state stays unknown (OPOS_PS_UNKNOWN).
        public int PowerState => 2000;
        public int DataCount => 0;
        public string CheckHealthText => "";
        public bool CapCompareFirmwareVersion => false;
        public bool CapDiscrepancy => false;
        public bool CapFullSensor => open;
        public bool CapJamSensor => open;
        public bool CapNearFullSensor => open;
        public bool CapPauseDeposit => open;
        public int CapPowerReporting => 0;
        public bool CapRealTimeData => false;
        public bool CapStatisticsReporting => false;
        public bool CapUpdateFirmware => false;
        public bool CapUpdateStatistics => false;
        public string ControlObjectDescription => "OPOS BillAcceptor Control (stand-in)";
        public int ControlObjectVersion => 1014000;
        public string ServiceObjectDescription => open ? "Bill acceptor stand-in" : "";
        public int ServiceObjectVersion => open ? 1014000 : 0;
        public string DeviceDescription => open ? "Bill acceptor stand-in, no bills fed" : "";
        public string CurrencyCode => open ? "RUB" : "";
        public string DepositCodeList => open ? "RUB" : "";
        public string DepositCashList => open ? ";" + string.Join(",", Bills) : "";
        /// <summary>BACC_STATUS_DEPOSIT_START (1) from BeginDeposit to EndDeposit, then BACC_STATUS_DEPOSIT_END (2).</summary>
        public int DepositStatus { get; private set; } = 2;
        public int DepositAmount => 0;
        public string DepositCounts => open ? Counts() : "";
        // BACC_STATUS_OK: the box stays empty.
        public int FullStatus => 0;

        /// <summary>Sets and returns ResultCode: OPOS_E_CLOSED, OPOS_E_NOTCLAIMED, OPOS_E_DISABLED or OPOS_SUCCESS.</summary>
        int Check(bool needEnabled)
        {
            return ResultCode = !open ? 101 : !Claimed ? 103 : needEnabled && !enabled ? 105 : 0;
        }

        static string Counts()
        {
            return ";" + string.Join(",", Bills.Select(b => b + ":0"));
        }

        public int Open(string DeviceName)
        {
            if (open) { OpenResult = 301; return ResultCode = 106; }
            open = true;
            this.DeviceName = DeviceName;
            OpenResult = 0;
            return ResultCode = 0;
        }

        public int ClaimDevice(int Timeout)
        {
            if (!open) return ResultCode = 101;
            Claimed = true;
            return ResultCode = 0;
        }

        public int Close()
        {
            if (!open) return ResultCode = 101;
            open = Claimed = enabled = false;
            DeviceName = "";
            return ResultCode = 0;
        }

        public int BeginDeposit()
        {
            if (Check(true) != 0) return ResultCode;
            if (DepositStatus == 1) return ResultCode = 106;
            DepositStatus = 1;
            return ResultCode;
        }

        /// <summary>Success must be BACC_DEPOSIT_COMPLETE (11), and a deposit must be in progress.</summary>
        public int EndDeposit(int Success)
        {
            if (Check(true) != 0) return ResultCode;
            if (DepositStatus != 1 || Success != 11) return ResultCode = 106;
            DepositStatus = 2;
            return ResultCode;
        }

        public int ReadCashCounts(ref string pCashCounts, ref bool pDiscrepancy)
        {
            if (Check(true) != 0) return ResultCode;
            pCashCounts = Counts();
            pDiscrepancy = false;
            return ResultCode;
        }
    }
}
