/*
 * Wraps one OPOS fiscal printer control object and turns its numeric status codes into
 * OPOSException errors. Connect opens the device by its registry name, then claims, enables and
 * configures it, checking the result code after each step through CheckError. Callers then drive
 * the printer through the CO property and can call CheckError after their own calls to raise the
 * same kind of exception.
 */
using System;



using OposFiscalPrinter_CCO;
using DradaRen;

namespace VELTEROService
{
    internal class COCover
    {
        /// <summary>
        /// Created once in the constructor; Connect and CheckError both read this instance's result
        /// properties, so they must work against the same object.
        /// </summary>
        OPOSFiscalPrinterClass _CO;
 
        public COCover()
        {
            _CO = new OPOSFiscalPrinterClass();
            
        }

        public OPOSFiscalPrinterClass CO
        {
            get { return _CO; }
        }
       
        /// <summary>
        /// Связь с оборудованием
        /// </summary>
        /// <param name="DeviceName"></param>
        public void Connect(string DeviceName)
        {
            string ErrorString = "";
            CO.Open(DeviceName);
            // OpenResult 0 means the open succeeded; any other value is mapped to a readable
            // message, and a code outside the listed enum members falls to the default branch as
            // SPECIFIC plus the raw number.
            if (CO.OpenResult != 0)
            {
                switch ((OPOS.OPEN_RESULT)CO.OpenResult)
                {
                    case OPOS.OPEN_RESULT.OPOS_E_ALREADYOPEN: ErrorString = "ALREADYOPEN: Control Object already open"; break;
                    case OPOS.OPEN_RESULT.OPOS_E_REGBADNAME: ErrorString = "REGBADNAME: The registry does not contain a key for the specified device name"; break;
                    case OPOS.OPEN_RESULT.OPOS_E_REGPROGID: ErrorString = "REGPROGID: Could not read the device name key's default value, or could not convert this Prog ID to a valid Class ID"; break;
                    case OPOS.OPEN_RESULT.OPOS_E_CREATE: ErrorString = "CREATE: Could not create a service object instance, or could not get its IDispatch interface"; break;
                    case OPOS.OPEN_RESULT.OPOS_E_BADIF: ErrorString = "BADIF: The service object does not support one or more of the method required by its release"; break;
                    case OPOS.OPEN_RESULT.OPOS_E_FAILEDOPEN: ErrorString = "FAILEDOPEN: The service object returned a failure status from its open call, but doesn't have a more specific failure code"; break;
                    case OPOS.OPEN_RESULT.OPOS_E_BADVERSION: ErrorString = "BADVERSION: The service object major version number is not 1"; break;
                    case OPOS.OPEN_RESULT.OPOS_E_NOPORT: ErrorString = "NOPORT: Port access required at open, but configured port is invalid or inaccessible"; break;
                    case OPOS.OPEN_RESULT.OPOS_E_SERVICENOTSUPPORTED: ErrorString = "NOTSUPPORTED: Service Object does not support the specified device"; break;
                    case OPOS.OPEN_RESULT.OPOS_E_CONFIG: ErrorString = "CONFIG: Configuration information error"; break;
                    default: ErrorString = "SPECIFIC: " + CO.OpenResult.ToString(); break;
                }
                // The raw open result, extended code and the device's own error text travel in the
                // exception, so callers are not limited to the message.
                throw new OPOSException(ErrorString, CO.OpenResult, CO.ResultCodeExtended, CO.ErrorString);
            }
            try
            {
                // Waits up to 1000 ms for exclusive access; the device must be claimed before it
                // can be enabled.
                CO.ClaimDevice(1000);
                CheckError();
                // PowerNotify can only be changed while the device is disabled, so it is set
                // before DeviceEnabled.
                CO.PowerNotify = 1;
                CO.DeviceEnabled = true;
                CheckError();
                // Synchronous mode makes print calls finish before returning, so the ResultCode
                // read by CheckError belongs to that call.
                CO.AsyncMode = false;
                CheckError();
            }
            catch
            {
                // A failed step releases and closes the device, so that others can claim it and
                // Connect can be retried.
                CO.Close();
                throw;
            }
        }



        
        public void CheckError()
        {
            string ErrorString = "";
            // ResultCode reflects the most recent method call or property set on the control
            // object, so this must run right after the step being checked.
            if (CO.ResultCode != 0)
            {
               
                // The enum name of the code becomes the message prefix; an undefined value prints
                // as its number.
                ErrorString = ((OPOS.ERROR_CODE)(CO.ResultCode)).ToString();
                switch ((OPOS.ERROR_CODE)CO.ResultCode)
                {
                       
                    case OPOS.ERROR_CODE.OPOS_E_NOHARDWARE: ErrorString = ErrorString + ": Device not found"; break;
                    case OPOS.ERROR_CODE.OPOS_E_ALREADYOPEN: ErrorString = ErrorString + ": Device already open"; break;
                    // Extended errors carry the real cause in ResultCodeExtended, so its enum name
                    // and the device's ErrorString text are appended.
                    case OPOS.ERROR_CODE.OPOS_E_EXTENDED: ErrorString = ErrorString + ": " + ((OPOS.ERROR_CODE)(CO.ResultCodeExtended)).ToString() + "\r\n" + "String: " + CO.ErrorString; break;
                }
                throw new OPOSException(ErrorString, CO.ResultCode, CO.ResultCodeExtended, CO.ErrorString);
            }
        }
    }
}
