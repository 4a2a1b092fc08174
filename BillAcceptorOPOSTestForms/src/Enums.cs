/*
 * Enumerations that name OPOS and bill acceptor status and result numbers. Casting a logged int to
 * one of them and calling ToString gives the member name, or the number itself when no member has
 * that value.
 */
namespace OPOSBillAcceptorTest
{
    // The UnifiedPOS (OPOS) numbers that the log shows by name.

    public enum POWER_REPORTING { OPOS_PR_NONE = 0, OPOS_PR_STANDARD = 1, OPOS_PR_ADVANCED = 2 }

    public enum POWER_NOTIFY { OPOS_PN_DISABLED = 0, OPOS_PN_ENABLED = 1 }

    /// <summary>
    /// Power states start at 2000, so a power value of 0 or 1 matches no member here.
    /// </summary>
    public enum POWER_STATE { OPOS_PS_UNKNOWN = 2000, OPOS_PS_ONLINE = 2001, OPOS_PS_OFF = 2002, OPOS_PS_OFFLINE = 2003, OPOS_PS_OFF_OFFLINE = 2004 }

    /// <summary>
    /// STATE starts at 1, so a 0 has no name.
    /// </summary>
    public enum STATE { OPOS_S_CLOSED = 1, OPOS_S_IDLE = 2, OPOS_S_BUSY = 3, OPOS_S_ERROR = 4 }

    public enum CHECK_HEALTH { OPOS_CH_INTERNAL = 1, OPOS_CH_EXTERNAL = 2, OPOS_CH_INTERACTIVE = 3 }

    /// <summary>
    /// OPOS_SUCCESS is 0 here and in ERROR_CODE, so a 0 gets the same name from either enum.
    /// </summary>
    public enum OPEN_RESULT
    {
        OPOS_SUCCESS = 0,
        OPOS_OR_ALREADYOPEN = 301,
        OPOS_OR_REGBADNAME = 302,
        OPOS_OR_REGPROGID = 303,
        OPOS_OR_CREATE = 304,
        OPOS_OR_BADIF = 305,
        OPOS_OR_FAILEDOPEN = 306,
        OPOS_OR_BADVERSION = 307,
        OPOS_ORS_NOPORT = 401,
        OPOS_ORS_NOTSUPPORTED = 402,
        OPOS_ORS_CONFIG = 403,
        OPOS_ORS_SPECIFIC = 450
    }

    public enum ERROR_CODE
    {
        OPOS_SUCCESS = 0,
        OPOS_E_CLOSED = 101,
        OPOS_E_CLAIMED = 102,
        OPOS_E_NOTCLAIMED = 103,
        OPOS_E_NOSERVICE = 104,
        OPOS_E_DISABLED = 105,
        OPOS_E_ILLEGAL = 106,
        OPOS_E_NOHARDWARE = 107,
        OPOS_E_OFFLINE = 108,
        OPOS_E_NOEXIST = 109,
        OPOS_E_EXISTS = 110,
        OPOS_E_FAILURE = 111,
        OPOS_E_TIMEOUT = 112,
        OPOS_E_BUSY = 113,
        /// <summary>
        /// When a call reports 114, the detail is in ResultCodeExtended.
        /// </summary>
        OPOS_E_EXTENDED = 114,
        OPOS_E_DEPRECATED = 115
    }

    /// <summary>
    /// DepositStatus.
    /// </summary>
    public enum DEPOSIT_STATUS { BACC_STATUS_DEPOSIT_START = 1, BACC_STATUS_DEPOSIT_END = 2, BACC_STATUS_DEPOSIT_COUNT = 4, BACC_STATUS_DEPOSIT_JAM = 5 }

    /// <summary>
    /// FullStatus.
    /// </summary>
    public enum FULL_STATUS { BACC_STATUS_OK = 0, BACC_STATUS_FULL = 21, BACC_STATUS_NEARFULL = 22 }

    /// <summary>
    /// The Success argument of EndDeposit.
    /// </summary>
    public enum END_DEPOSIT { BACC_DEPOSIT_COMPLETE = 11 }

    /// <summary>
    /// The Control argument of PauseDeposit.
    /// </summary>
    public enum PAUSE_DEPOSIT { BACC_DEPOSIT_PAUSE = 11, BACC_DEPOSIT_RESTART = 12 }
}
