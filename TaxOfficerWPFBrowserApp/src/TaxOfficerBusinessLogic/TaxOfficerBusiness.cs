/*
 * Drives an OPOS fiscal printer control object through connection, status reporting, a test sale,
 * X/Z reports, EKLZ operations, tax-inspector reports and reregistration. Each public operation
 * usually raises StatusUpdateEvent with BUSY, makes its device calls, follows almost every call
 * with CheckError, and ends with READY. CheckError raises ERROR and throws, so a failed call ends
 * the operation at that point. Connect must succeed before the NI methods, NIRereg or the length
 * properties are used, because it fetches the registration and reregistration command descriptions
 * they rely on. Several operations read or change flag bits in the registry key given by
 * Defaults.VelteRoTKHidKey.
 */
using System;
using System.Collections.Specialized;
using System.Linq;

using OposFiscalPrinter_CCO;
using DradaRen;
using Microsoft.Win32;

namespace TaxOfficerBusinessLogic
{
    public class TaxOfficerBusiness
    {
        /// <summary>
        /// The only control object in the class; every device call goes through it. The constructor
        /// creates it, Connect opens it, and Disconnect or a failed Connect closes it.
        /// </summary>
        protected OposFiscalPrinter_CCO.OPOSFiscalPrinter mCO;
        /// <summary>
        /// Holds the command description fetched by the most recent EKLZ call. Each EKLZ method
        /// overwrites it before use, so nothing in it carries over between calls.
        /// </summary>
        protected DirectIOCmd EklzCMD;
        /// <summary>
        /// Filled by DirectIOInit during Connect. Its Cmd code carries the NI password in NILogin
        /// and again before each NI report and reregistration.
        /// </summary>
        protected DirectIOCmd RegistrCMD;
        /// <summary>
        /// Also filled during Connect and never fetched again. Its first three items receive the
        /// values in NIRereg, and their MaxLength values back the length properties.
        /// </summary>
        protected DirectIOCmd ReregCMD;
        /// <summary>
        /// NIPassword starts empty and changes only when NILogin succeeds. statusStr stays null
        /// until the first RefreshStatus, so GetStatus returns null before then.
        /// </summary>
        protected string NIPassword = "", statusStr;


        /// <summary>
        /// BUSY marks the start of an operation and READY its success. ERROR comes from CheckError
        /// or a failed open, and IDLE follows Disconnect.
        /// </summary>
        public enum STATUS
        {
            IDLE, BUSY, READY, ERROR
        };
        public delegate void StatusUpdateEventDelegate(STATUS status, string text);
        /// <summary>
        /// Raised only through OnStatusUpdate. Handlers run synchronously on the calling thread
        /// before the operation continues, so a slow handler delays the device calls.
        /// </summary>
        public event StatusUpdateEventDelegate StatusUpdateEvent;

        /// <summary>
        /// Creates the control object but opens no device. Any failure during creation is rethrown
        /// as TOBException, whose message joins the exception source and its message with a colon.
        /// </summary>
        public TaxOfficerBusiness()
        {
            try
            {
                mCO = new OPOSFiscalPrinter();
            }
            catch (Exception ex)
            {
                throw new TOBException(ex.Source+": "+ ex.Message);
            }
        }

        /// <summary>
        /// Opens, claims and enables the named device, then loads the command descriptions the NI
        /// methods need. READY is raised only when every step has passed.
        /// </summary>
        public void Connect(string DeviceName)
        {
            string tmp = "";
            OnStatusUpdate(STATUS.BUSY, "Подключение...");
            mCO.Open(DeviceName);
            // On a failed open, each known result code is mapped to readable text, and any other
            // code appears as "SPECIFIC: " plus its number. ERROR is raised and a plain Exception
            // is thrown before any claim is attempted.
            if (mCO.OpenResult != (int)OPEN_RESULT.OPOS_SUCCESS)
            {
                switch ((OPEN_RESULT)mCO.OpenResult)
                {
                    case OPEN_RESULT.OPOS_OR_ALREADYOPEN:
                        tmp = "ALREADYOPEN: Control Object already open";
                        break;
                    case OPEN_RESULT.OPOS_OR_REGBADNAME:
                        tmp = "REGBADNAME: The registry does not contain a key for the specified device name";
                        break;
                    case OPEN_RESULT.OPOS_OR_REGPROGID:
                        tmp = "REGPROGID: Could not read the device name key's default value, or could not convert this Prog ID to a valid Class ID";
                        break;
                    case OPEN_RESULT.OPOS_OR_CREATE:
                        tmp = "CREATE: Could not create a service object instance, or could not get its IDispatch interface";
                        break;
                    case OPEN_RESULT.OPOS_OR_BADIF:
                        tmp = "BADIF: The service object does not support one or more of the method required by its release";
                        break;
                    case OPEN_RESULT.OPOS_OR_FAILEDOPEN:
                        tmp = "FAILEDOPEN: The service object returned a failure status from its open call, but doesn't have a more specific failure code";
                        break;
                    case OPEN_RESULT.OPOS_OR_BADVERSION:
                        tmp = "BADVERSION: The service object major version number is not 1";
                        break;
                    case OPEN_RESULT.OPOS_ORS_NOPORT:
                        tmp = "NOPORT: Port access required at open, but configured port is invalid or inaccessible";
                        break;
                    case OPEN_RESULT.OPOS_ORS_NOTSUPPORTED:
                        tmp = "NOTSUPPORTED: Service Object does not support the specified device";
                        break;
                    case OPEN_RESULT.OPOS_ORS_CONFIG:
                        tmp = "CONFIG: Configuration information error";
                        break;
                    default:
                        tmp = "SPECIFIC: "+mCO.OpenResult.ToString();
                        break;
                }
                OnStatusUpdate(STATUS.ERROR, "Ошибка!");
                throw new Exception(tmp);
            }
            try
            {
                // Claim waits up to 1000 ms, and the device is enabled only after the claim, as
                // OPOS requires. AsyncMode is set to false so that methods finish before
                // returning, which lets the ResultCode check after each call describe a completed
                // operation.
                mCO.ClaimDevice(1000);
                CheckError();
                mCO.DeviceEnabled = true;
                CheckError();
                mCO.AsyncMode = false;
                CheckError();

                // This needs an enabled device, because it sends DirectIO requests. It sets
                // RegistrCMD and ReregCMD; if it fails, the catch below closes the device.
                DirectIOInit();
            }
            catch
            {
                // A failed step closes the device again, so that Connect can be retried.
                mCO.Close();
                throw;
            }


            OnStatusUpdate(STATUS.READY, "Подключено");
        }

        /// <summary>
        /// Rebuilds statusStr as a fixed-width text report from the device properties. GetStatus
        /// hands this text out. The GetData and GetDate results here are not passed through
        /// CheckError, so a failed query shows whatever string came back.
        /// </summary>
        public void RefreshStatus()
        {
            int answ_int;
            string answ_str;

            OnStatusUpdate(STATUS.BUSY, "Обновление информации...");

            answ_str = "";
            answ_int = 0;
            statusStr = "";
            statusStr += "-----------------------------------------------------------------------------------------------\r\n";
            statusStr += " Состояние ККТ\r\n";
            statusStr += "-----------------------------------------------------------------------------------------------\r\n";

            // The model is the first space-separated word of DeviceName. For example,
            // "VELTERO-KiosK" followed by more words gives the model "VELTERO-KiosK" and the
            // version line "1.2 ALPHA-TK".
            string [] ModelName = mCO.DeviceName.Split(' ');
            // For "VELTERO-TK*" the last character is dropped before display, so the asterisk is not
            // shown.
            if (ModelName[0] == "VELTERO-TK*")
                statusStr += "Модель ККТ                      : ПТК " + ModelName[0].Substring(0, ModelName[0].Length-1) + "\r\n";
            else
                statusStr += "Модель ККТ                      : ПТК " + ModelName[0] + "\r\n";
            // The version line is chosen by exact match of the model word. Any other model leaves
            // the value empty.
            statusStr += "Версия ПО СП                    : ";
            if (ModelName[0] == "VELTERO-ТК")
                statusStr += "1.0 ALPHA-TK\r\n";
            else if (ModelName[0] == "VELTERO-TK*")
                statusStr += "1.0 ALPHA-TK\r\n";
            else if (ModelName[0] == "VELTERO-ТUP-К")
                statusStr += "1.1 ALPHA-TK\r\n";
            else if (ModelName[0] == "VELTERO-KiosK")
                statusStr += "1.2 ALPHA-TK\r\n";
            else
                statusStr += "\r\n";
            statusStr += "Наименование устройства         : " + mCO.DeviceName + "\r\n";
            mCO.GetData((int)GET_DATA.FPTR_GD_FIRMWARE, out answ_int, out answ_str);
            statusStr += "Версия сборки                   : " + answ_str + "\r\n";
            mCO.GetData((int)GET_DATA.FPTR_GD_PRINTER_ID, out answ_int, out answ_str);
            statusStr += "Заводской номер                 : " + answ_str + "\r\n";
            // The date string is read as day at positions 0–1, month 2–3, four-digit year 4–7,
            // hour 8–9 and minute 10–11, so it needs at least 12 characters. It is shown as HH:mm
            // and dd.MM.yyyy. A null string shows a "synchronization required" text instead.
            mCO.GetDate(out answ_str);

            if (answ_str != null)
            {
                statusStr += "Время                           : " + answ_str.Substring(8, 2) + ":" + answ_str.Substring(10, 2) + "\r\n";
                statusStr += "Дата                            : " + answ_str.Substring(0, 2) + "." + answ_str.Substring(2, 2) + "." + answ_str.Substring(4, 4) + "\r\n";
            }
            else
            {
                statusStr += "Время                           : необходима синхронизация\r\n";
                statusStr += "Дата                            : необходима синхронизация\r\n";

            }

            // The number of the last closed shift is shown as the raw string from the device, with
            // no parsing.
            mCO.GetData((int)GET_DATA.FPTR_GD_Z_REPORT, out answ_int, out answ_str);
            statusStr += "Номер последней закрытой смены  : " + answ_str + "\r\n";
            statusStr += "Кол-во свободных записей в ФП   : " + mCO.RemainingFiscalMemory + "\r\n";
            statusStr += "Смена                           : ";
            if (mCO.DayOpened)
                statusStr += "Открыта";
            else
                statusStr += "Закрыта";
            statusStr += "\r\n";
            statusStr += "Бумага                          : ";
            // An empty receipt station takes priority over near-end, so near-end is reported only
            // while paper is present.
            if (mCO.RecEmpty)
                statusStr += "Отсутствует";
            else
            {
                if (mCO.RecNearEnd)
                    statusStr += "Заканчивается";
                else
                    statusStr += "Бумага есть";
            }
            statusStr += "\r\n";

            OnStatusUpdate(STATUS.READY, "Обновлено");
        }

        /// <summary>
        /// Returns the text built by the last RefreshStatus without querying the device.
        /// </summary>
        public string GetStatus()
        {
            return statusStr;
        }

        /// <summary>
        /// Closes the control object. A later Connect opens and claims it again.
        /// </summary>
        public void Disconnect()
        {
            OnStatusUpdate(STATUS.BUSY, "Отключение...");
            mCO.Close();
            OnStatusUpdate(STATUS.IDLE, "Отключен");
        }
        /// <summary>
        /// Prints a one-line sales receipt. First it clears any document left open by an earlier
        /// operation, so that BeginFiscalReceipt starts from the monitor state.
        /// </summary>
        public void TestSale(decimal quantity, decimal UnitPrice)
        {
            OnStatusUpdate(STATUS.BUSY, "Продажа...");

            // Open receipts, documents, reports and similar states are voided and ended. States
            // past the total are reset instead. States not listed are left as they are.
            if (mCO.PrinterState != (int)PRINTER_STATE.FPTR_PS_MONITOR)
            {
                switch ((PRINTER_STATE)mCO.PrinterState)
                {
                    case PRINTER_STATE.FPTR_PS_FISCAL_RECEIPT:
                    case PRINTER_STATE.FPTR_PS_FISCAL_DOCUMENT:
                    case PRINTER_STATE.FPTR_PS_FIXED_OUTPUT:
                    case PRINTER_STATE.FPTR_PS_ITEM_LIST:
                    case PRINTER_STATE.FPTR_PS_LOCKED:
                    case PRINTER_STATE.FPTR_PS_NONFISCAL:
                    case PRINTER_STATE.FPTR_PS_REPORT:
                        mCO.PrintRecVoid("Документ отменен");
                        CheckError();
                        mCO.EndFiscalReceipt(false);
                        CheckError();
                        break;
                    case PRINTER_STATE.FPTR_PS_FISCAL_RECEIPT_TOTAL:
                    case PRINTER_STATE.FPTR_PS_FISCAL_RECEIPT_ENDING:
                        mCO.ResetPrinter();
                        CheckError();
                        break;
                }
            }
            // Quantity follows the price. A price of 10 with quantity 0 sells 1 unit, and a price
            // of 0 forces quantity 0 whatever was passed.
            if (UnitPrice != 0)
            {
                if (quantity == 0)
                    quantity = 1;
            }
            else
            {
                quantity = 0;
            }

            // Empty POS and cashier IDs are set before each printed document in this class.
            mCO.SetPOSID("", "");
            mCO.FiscalReceiptType = (int)FISCAL_RECEIPT_TYPE.FPTR_RT_SALES;
            CheckError();
            mCO.BeginFiscalReceipt(true);
            CheckError();
            // Quantity is rounded to 4 decimals away from zero, scaled by 10 to the power
            // QuantityDecimalPlaces and truncated to int. With 3 places, 1.5 gives 1500 and
            // 2.00005 gives 2.0001 × 1000 = 2000.1, which becomes 2000. The price is passed
            // unchanged.
            mCO.PrintRecItem("Тестовая продажа", 0, (int)(Math.Round(quantity, 4, MidpointRounding.AwayFromZero) * (decimal)Math.Pow(10, mCO.QuantityDecimalPlaces)), 0, UnitPrice, "");
            CheckError();
            // With CheckTotal off, the printer does not compare the total passed by the
            // application with its own receipt total.
            mCO.CheckTotal = false;
            CheckError();
            // The same value is passed as total and as payment, with payment description "0". For
            // quantity 2 and price 15 both become 2 × 15 × 10 = 300.
            mCO.PrintRecTotal(quantity*UnitPrice*10, quantity * UnitPrice * 10, "0");
            CheckError();
            mCO.EndFiscalReceipt(false);
            CheckError();
            // Runs only after the receipt has ended without error.
            CheckCutter();

            OnStatusUpdate(STATUS.READY, "Выполнено");
        }

        /// <summary>
        /// Sends the password with the registration command. It returns false only for the extended
        /// code 2580, returns true on success and throws on any other error.
        /// </summary>
        public bool NILogin(string password)
        {
            const int REGISTRATION_NI_PASSWORD = 2580;
            int data = 0;
            string str = password;

            OnStatusUpdate(STATUS.BUSY, "Ввод пароля НИ...");
            
            mCO.DirectIO(RegistrCMD.Cmd, ref data, ref str);
            try
            {
                CheckError();
            }
            catch (Exception ex)
            {
                // CheckError has already raised ERROR before this point. Returning false leaves
                // NIPassword unchanged and raises no READY.
                if (mCO.ResultCodeExtended == REGISTRATION_NI_PASSWORD)
                {
                    return false;
                }
                else
                {
                    // Other errors are rethrown as a new Exception that keeps only the message.
                    throw new Exception(ex.Message);
                }
            }
            // The password is stored only after the device accepted it. NIOpRep, NIDateRep,
            // NIDayRep and NIRereg resend it.
            NIPassword = password;
            OnStatusUpdate(STATUS.READY, "Выполнено");
            return true;
        }

        /// <summary>
        /// The string is passed to the device unchanged. Under UPOS it uses the same 12-character
        /// day-month-year-hour-minute layout that GetDateTime parses.
        /// </summary>
        public void SetDateTime(string newdatetime)
        {
            OnStatusUpdate(STATUS.BUSY, "Установка даты и времени...");
            mCO.SetDate(newdatetime);
            CheckError();
            OnStatusUpdate(STATUS.READY, "Установлено");
        }

        /// <summary>
        /// Unlike RefreshStatus, this checks the result code first. It builds the DateTime from the
        /// same character positions, with seconds set to 0, and returns default(DateTime) when the
        /// device gives a null string.
        /// </summary>
        public DateTime GetDateTime()
        {
            string tmp;

            mCO.GetDate(out tmp);
            CheckError();
            if (tmp != null)
            {
                return new DateTime(int.Parse(tmp.Substring(4, 4)), int.Parse(tmp.Substring(2, 2)), int.Parse(tmp.Substring(0, 2)), int.Parse(tmp.Substring(8, 2)), int.Parse(tmp.Substring(10, 2)), 0);
            }
            return new DateTime();
        }
        /// <summary>
        /// Prints the X report with no registry changes.
        /// </summary>
        public void XReport()
        {
            OnStatusUpdate(STATUS.BUSY, "Снятие X-отчета...");
            mCO.SetPOSID("", "");
            mCO.PrintXReport();
            CheckError();
            OnStatusUpdate(STATUS.READY, "Завершено");
        }
        /// <summary>
        /// If bit 0x200 is set in ZReportFlags, it is cleared only for this print, and the value
        /// read beforehand is written back afterwards, also when the print fails. When the key is
        /// missing, the report is printed with the current settings.
        /// </summary>
        public void ZReport()
        {
            OnStatusUpdate(STATUS.BUSY, "Снятие Z-отчета...");
            // When the key is present, ZReportFlags must hold an integer value, because it is cast
            // to int directly.
            RegistryKey VelteRoTKKey = DradaRen.Defaults.VelteRoTKHidKey;
            if (VelteRoTKKey != null)
            {
                int tmpflags = (int)VelteRoTKKey.GetValue("ZReportFlags");
                if ((tmpflags & 0x200) == 0x200)
                {
                    int tmp = tmpflags & ~0x200;
                    VelteRoTKKey.SetValue("ZReportFlags", tmp, RegistryValueKind.DWord);
                    try
                    {
                        PrintZRep();
                    }
                    finally
                    {
                        VelteRoTKKey.SetValue("ZReportFlags", tmpflags, RegistryValueKind.DWord);
                    }
                }
                else
                {
                    PrintZRep();
                }
            }
            else
            {
                PrintZRep();
            }
            OnStatusUpdate(STATUS.READY, "Завершено");
        }
        /// <summary>
        /// Follows a two-step DirectIO pattern. It asks for the command description by passing the
        /// command code as data, then sends the returned Cmd with empty data. No parameters or DO
        /// step follow.
        /// </summary>
        public void EKLZActivate()
        {
            OnStatusUpdate(STATUS.BUSY, "Активизаация ЭКЛЗ...");
            string str = "";
            int tmp = (int)OposFiscalPrinter_CCO.CMD_EKLZ.CMD_EKLZ_ACTIVATE;
            
            mCO.DirectIO((int)DIRECTIO.POS_RI_COMMAND_DESC, ref tmp, ref str);
            CheckError();
            EklzCMD = DirectIOCmd.Deserialize(str);
            tmp = 0;
            str = "";
            mCO.DirectIO(EklzCMD.Cmd, ref tmp, ref str);
            CheckError();

            OnStatusUpdate(STATUS.READY, "Завершено");
        }
        /// <summary>
        /// Same two-step pattern as EKLZActivate, using the print-activation-result command.
        /// </summary>
        public void EKLZActivateReport()
        {
            OnStatusUpdate(STATUS.BUSY, "Итог активизации ЭКЛЗ...");
            string str = "";
            int tmp = (int)OposFiscalPrinter_CCO.CMD_EKLZ.CMD_EKLZ_PRINT_ACTIVATE_RESULT;

            mCO.DirectIO((int)DIRECTIO.POS_RI_COMMAND_DESC, ref tmp, ref str);
            CheckError();
            EklzCMD = DirectIOCmd.Deserialize(str);
            tmp = 0;
            str = "";
            mCO.DirectIO(EklzCMD.Cmd, ref tmp, ref str);
            CheckError();

            OnStatusUpdate(STATUS.READY, "Завершено");
        }

        /// <summary>
        /// Runs the full parameterized EKLZ flow: fetch the description, fill its items, send Cmd,
        /// pass each item as an additional parameter, then execute with POS_RI_DO. Every step must
        /// pass CheckError before the next one runs.
        /// </summary>
        public void EKLZDayDateRep(bool full, DateTime begDate, DateTime endDate)
        {
            OnStatusUpdate(STATUS.BUSY, "Отчет по сменам в диапазоне дат...");
            string str = "";
            int tmp = (int)OposFiscalPrinter_CCO.CMD_EKLZ.CMD_EKLZ_PRINT_DAYDATE_TOTAL;

            mCO.DirectIO((int)DIRECTIO.POS_RI_COMMAND_DESC, ref tmp, ref str);
            CheckError();
            EklzCMD = DirectIOCmd.Deserialize(str);
            // Items are filled by position in the returned description: 0 gets the full flag, 1
            // the start date and 2 the end date.
            EklzCMD.Items[0].Value = full;
            EklzCMD.Items[1].Value = begDate;
            EklzCMD.Items[2].Value = endDate;
            tmp = 0;
            str = "";
            mCO.DirectIO(EklzCMD.Cmd, ref tmp, ref str);
            CheckError();
            // Each item goes to the device with its Flag as data. A StringCollection value is sent
            // as one call per string, and any other value as the item's ToString text.
            foreach (ItemBase item in EklzCMD.Items)
            {
                if (item.Value.GetType() == typeof(StringCollection))
                {
                    foreach (string add_param in (StringCollection)item.Value)
                    {
                        str = add_param;
                        tmp = item.Flag;
                        mCO.DirectIO((int)DIRECTIO.POS_RI_SET_ADD_PARAM, ref tmp, ref str);
                        CheckError();
                    }
                }
                else
                {
                    str = item.ToString();
                    tmp = item.Flag;
                    mCO.DirectIO((int)DIRECTIO.POS_RI_SET_ADD_PARAM, ref tmp, ref str);
                    CheckError();
                }
            }
            str = string.Empty;
            tmp = 0;
            // The command runs only now, with the parameters set above.
            mCO.DirectIO((int)DIRECTIO.POS_RI_DO, ref tmp, ref str);
            CheckError();

            OnStatusUpdate(STATUS.READY, "Завершено");
        }

        /// <summary>
        /// Same flow as EKLZDayDateRep, but items 1 and 2 get shift numbers instead of dates.
        /// </summary>
        public void EKLZDayDayRep(bool full, int begDay, int endDay)
        {
            OnStatusUpdate(STATUS.BUSY, "Отчет по сменам в диапазоне смен...");
            string str = "";
            int tmp = (int)OposFiscalPrinter_CCO.CMD_EKLZ.CMD_EKLZ_PRINT_DAYNUM_TOTAL;

            mCO.DirectIO((int)DIRECTIO.POS_RI_COMMAND_DESC, ref tmp, ref str);
            CheckError();
            EklzCMD = DirectIOCmd.Deserialize(str);
            EklzCMD.Items[0].Value = full;
            EklzCMD.Items[1].Value = begDay;
            EklzCMD.Items[2].Value = endDay;
            tmp = 0;
            str = "";
            mCO.DirectIO(EklzCMD.Cmd, ref tmp, ref str);
            CheckError();
            foreach (ItemBase item in EklzCMD.Items)
            {
                if (item.Value.GetType() == typeof(StringCollection))
                {
                    foreach (string add_param in (StringCollection)item.Value)
                    {
                        str = add_param;
                        tmp = item.Flag;
                        mCO.DirectIO((int)DIRECTIO.POS_RI_SET_ADD_PARAM, ref tmp, ref str);
                        CheckError();
                    }
                }
                else
                {
                    str = item.ToString();
                    tmp = item.Flag;
                    mCO.DirectIO((int)DIRECTIO.POS_RI_SET_ADD_PARAM, ref tmp, ref str);
                    CheckError();
                }
            }
            str = string.Empty;
            tmp = 0;
            mCO.DirectIO((int)DIRECTIO.POS_RI_DO, ref tmp, ref str);
            CheckError();

            OnStatusUpdate(STATUS.READY, "Завершено");
        }

        /// <summary>
        /// Same two-step pattern as EKLZActivate, using the close-archive command.
        /// </summary>
        public void EKLZClose()
        {
            OnStatusUpdate(STATUS.BUSY, "Закрытие архива ЭКЛЗ...");
            string str = "";
            int tmp = (int)OposFiscalPrinter_CCO.CMD_EKLZ.CMD_EKLZ_CLOSE_ARCHIVE;

            mCO.DirectIO((int)DIRECTIO.POS_RI_COMMAND_DESC, ref tmp, ref str);
            CheckError();
            EklzCMD = DirectIOCmd.Deserialize(str);
            tmp = 0;
            str = "";
            mCO.DirectIO(EklzCMD.Cmd, ref tmp, ref str);
            CheckError();

            OnStatusUpdate(STATUS.READY, "Завершено");
        }

        /// <summary>
        /// Parameterized flow with a single value: item 0 receives the document number.
        /// </summary>
        public void EKLZPrintDoc(int KPK)
        {
            OnStatusUpdate(STATUS.BUSY, "Печать документа по номеру КПК...");
            string str = "";
            int tmp = (int)OposFiscalPrinter_CCO.CMD_EKLZ.CMD_EKLZ_PRINT_DOCUMENT;

            mCO.DirectIO((int)DIRECTIO.POS_RI_COMMAND_DESC, ref tmp, ref str);
            CheckError();

            EklzCMD = DirectIOCmd.Deserialize(str);
            EklzCMD.Items[0].Value = KPK;

            tmp = 0;
            str = "";
            mCO.DirectIO(EklzCMD.Cmd, ref tmp, ref str);
            CheckError();
            foreach (ItemBase item in EklzCMD.Items)
            {
                if (item.Value.GetType() == typeof(StringCollection))
                {
                    foreach (string add_param in (StringCollection)item.Value)
                    {
                        str = add_param;
                        tmp = item.Flag;
                        mCO.DirectIO((int)DIRECTIO.POS_RI_SET_ADD_PARAM, ref tmp, ref str);
                        CheckError();
                    }
                }
                else
                {
                    str = item.ToString();
                    tmp = item.Flag;
                    mCO.DirectIO((int)DIRECTIO.POS_RI_SET_ADD_PARAM, ref tmp, ref str);
                    CheckError();
                }
            }

            str = string.Empty;
            tmp = 0;
            mCO.DirectIO((int)DIRECTIO.POS_RI_DO, ref tmp, ref str);
            CheckError();

            OnStatusUpdate(STATUS.READY, "Завершено");
        }

        /// <summary>
        /// Parameterized flow where item 0 receives the shift number.
        /// </summary>
        public void EKLZPrintTape(int DayNum)
        {
            OnStatusUpdate(STATUS.BUSY, "Печать контрольной ленты по смене...");
            string str = "";
            int tmp = (int)OposFiscalPrinter_CCO.CMD_EKLZ.CMD_EKLZ_PRINT_DAY_NUM_REPORT;

            mCO.DirectIO((int)DIRECTIO.POS_RI_COMMAND_DESC, ref tmp, ref str);
            CheckError();

            EklzCMD = DirectIOCmd.Deserialize(str);
            EklzCMD.Items[0].Value = DayNum;

            tmp = 0;
            str = "";
            mCO.DirectIO(EklzCMD.Cmd, ref tmp, ref str);
            CheckError();
            foreach (ItemBase item in EklzCMD.Items)
            {
                if (item.Value.GetType() == typeof(StringCollection))
                {
                    foreach (string add_param in (StringCollection)item.Value)
                    {
                        str = add_param;
                        tmp = item.Flag;
                        mCO.DirectIO((int)DIRECTIO.POS_RI_SET_ADD_PARAM, ref tmp, ref str);
                        CheckError();
                    }
                }
                else
                {
                    str = item.ToString();
                    tmp = item.Flag;
                    mCO.DirectIO((int)DIRECTIO.POS_RI_SET_ADD_PARAM, ref tmp, ref str);
                    CheckError();
                }
            }

            str = string.Empty;
            tmp = 0;
            mCO.DirectIO((int)DIRECTIO.POS_RI_DO, ref tmp, ref str);
            CheckError();

            OnStatusUpdate(STATUS.READY, "Завершено");
        }

        /// <summary>
        /// Checks that the device lists the day-results command before using it. If it does not, it
        /// throws before any BUSY status is raised.
        /// </summary>
        public void EKLZPrintDayResults(int DayNum)
        {
            int data = 0;
            
            //проверка поддержки
            string tmp = "";
            mCO.DirectIO((int)DIRECTIO.POS_RI_COMMAND_LIST, ref data, ref tmp);
            CheckError();
            // The list returned by POS_RI_COMMAND_LIST is parsed and searched by command code; one
            // match is enough.
            CmdInfo[] cmdlist = CmdInfo.GetCommands(tmp);
            bool PrintDayResults_OK = false;
            foreach (CmdInfo item in cmdlist)
            {
                if (item.Code == (int)OposFiscalPrinter_CCO.CMD_EKLZ.CMD_EKLZ_PRINT_DAY_RESULTS)
                    PrintDayResults_OK = true;
            }
            if (!PrintDayResults_OK)
            {
                throw new Exception("Операция не поддерживается.");
            }

            // From here the parameterized flow runs as in EKLZPrintTape, with item 0 set to the
            // shift number.
            OnStatusUpdate(STATUS.BUSY, "Печать итогов смены...");
            string str = "";
            int tmp1 = (int)OposFiscalPrinter_CCO.CMD_EKLZ.CMD_EKLZ_PRINT_DAY_RESULTS;

            mCO.DirectIO((int)DIRECTIO.POS_RI_COMMAND_DESC, ref tmp1, ref str);
            CheckError();

            EklzCMD = DirectIOCmd.Deserialize(str);
            EklzCMD.Items[0].Value = DayNum;

            tmp1 = 0;
            str = "";
            mCO.DirectIO(EklzCMD.Cmd, ref tmp1, ref str);
            CheckError();
            foreach (ItemBase item in EklzCMD.Items)
            {
                if (item.Value.GetType() == typeof(StringCollection))
                {
                    foreach (string add_param in (StringCollection)item.Value)
                    {
                        str = add_param;
                        tmp1 = item.Flag;
                        mCO.DirectIO((int)DIRECTIO.POS_RI_SET_ADD_PARAM, ref tmp1, ref str);
                        CheckError();
                    }
                }
                else
                {
                    str = item.ToString();
                    tmp1 = item.Flag;
                    mCO.DirectIO((int)DIRECTIO.POS_RI_SET_ADD_PARAM, ref tmp1, ref str);
                    CheckError();
                }
            }

            str = string.Empty;
            tmp1 = 0;
            mCO.DirectIO((int)DIRECTIO.POS_RI_DO, ref tmp1, ref str);
            CheckError();

            OnStatusUpdate(STATUS.READY, "Завершено");
        }

        /// <summary>
        /// Sends the stored password again before the report, so each NI report works on its own
        /// after a successful NILogin. If NILogin never succeeded, an empty string is sent.
        /// </summary>
        public void NIOpRep()
        {
            OnStatusUpdate(STATUS.BUSY, "Оперативный отчет НИ...");
            int data = 0;
            string str = NIPassword;

            mCO.DirectIO(RegistrCMD.Cmd, ref data, ref str);
            CheckError();

            data = 0;
            str = "";
            mCO.SetPOSID("", "");
            mCO.DirectIO((int)DIRECTIO.POS_RI_REPORT_NI_TODAY, ref data, ref str);
            CheckError();

            OnStatusUpdate(STATUS.READY, "Завершено");
        }

        /// <summary>
        /// Bit 0x2 of FiscalReportFlags is set when full is true and cleared otherwise. For
        /// example, 0x5 becomes 0x7 for a full report, and 0x7 becomes 0x5 for a short one. Unlike
        /// in ZReport, the new value is not restored afterwards.
        /// </summary>
        public void NIDateRep(DateTime BegDate, DateTime EndDate, bool full)
        {
            OnStatusUpdate(STATUS.BUSY, "Фискальный отчет в диапазоне дат...");
            int tmp=0, tmp2=0;
            RegistryKey VelteRoTKKey = DradaRen.Defaults.VelteRoTKHidKey;
            if (VelteRoTKKey != null)
            {
                tmp = (int)VelteRoTKKey.GetValue("FiscalReportFlags");
                if (full)
                    tmp2 = tmp | 0x2;
                else
                    tmp2 = tmp & ~0x2;
                VelteRoTKKey.SetValue("FiscalReportFlags", tmp2, RegistryValueKind.DWord);
            }

            // Both bounds use the ddMMyyyyHHmm layout, matching the positions read from GetDate.
            string BegStr = BegDate.ToString("ddMMyyyyHHmm");
            string EndStr = EndDate.ToString("ddMMyyyyHHmm");

            int data = 0;
            string str = NIPassword;
            mCO.DirectIO(RegistrCMD.Cmd, ref data, ref str);
            CheckError();
            mCO.SetPOSID("", "");
            // The report covers a date range: FPTR_RT_DATE takes the two formatted strings as
            // start and end.
            mCO.PrintReport((int)REPORT_TYPE.FPTR_RT_DATE, BegStr, EndStr);
            CheckError();

            OnStatusUpdate(STATUS.READY, "Завершено");
        }

        /// <summary>
        /// Same flag handling as NIDateRep. The range is given as shift numbers in decimal text,
        /// with FPTR_RT_EOD_ORDINAL.
        /// </summary>
        public void NIDayRep(int BegDay, int EndDay, bool full)
        {
            OnStatusUpdate(STATUS.BUSY, "Фискальный отчет в диапазоне смен...");
            int tmp=0, tmp2=0;
            RegistryKey VelteRoTKKey = DradaRen.Defaults.VelteRoTKHidKey;
            if (VelteRoTKKey != null)
            {
                tmp = (int)VelteRoTKKey.GetValue("FiscalReportFlags");
                if (full)
                    tmp2 = tmp | 0x2;
                else
                    tmp2 = tmp & ~0x2;
                VelteRoTKKey.SetValue("FiscalReportFlags", tmp2, RegistryValueKind.DWord);
            }

            int data = 0;
            string str = NIPassword;
            mCO.DirectIO(RegistrCMD.Cmd, ref data, ref str);
            CheckError();
            mCO.SetPOSID("", "");
            mCO.PrintReport((int)REPORT_TYPE.FPTR_RT_EOD_ORDINAL, BegDay.ToString(), EndDay.ToString());
            CheckError();

            OnStatusUpdate(STATUS.READY, "Завершено");
        }

        /// <summary>
        /// Resends the password, then runs the parameterized flow on ReregCMD. Items 0, 1 and 2 get
        /// INN, RegNum and NewPass. ReregCMD comes from Connect and is not fetched again, so these
        /// values stay in it after the call.
        /// </summary>
        public void NIRereg(string INN, string RegNum, string NewPass)
        {
            OnStatusUpdate(STATUS.BUSY, "Фискализация/Перерегистрация...");
            int data = 0;
            string str = NIPassword;
            mCO.DirectIO(RegistrCMD.Cmd, ref data, ref str);
            CheckError();

            ReregCMD.Items[0].Value = INN;
            ReregCMD.Items[1].Value = RegNum;
            ReregCMD.Items[2].Value = NewPass;
            data = 0;
            str = "";
            mCO.DirectIO(ReregCMD.Cmd, ref data, ref str);
            CheckError();
            foreach (ItemBase item in ReregCMD.Items)
            {
                if (item.Value.GetType() == typeof(StringCollection))
                {
                    foreach (string add_param in (StringCollection)item.Value)
                    {
                        str = add_param;
                        data = item.Flag;
                        mCO.DirectIO((int)DIRECTIO.POS_RI_SET_ADD_PARAM, ref data, ref str);
                        CheckError();
                    }
                }
                else
                {
                    str = item.ToString();
                    data = item.Flag;
                    mCO.DirectIO((int)DIRECTIO.POS_RI_SET_ADD_PARAM, ref data, ref str);
                    CheckError();
                }
            }
            str = string.Empty;
            data = 0;
            mCO.DirectIO((int)DIRECTIO.POS_RI_DO, ref data, ref str);
            CheckError();
            OnStatusUpdate(STATUS.READY, "Завершено");
        }

        /// <summary>
        /// Does nothing when ResultCode is success. Otherwise it builds a message from the code's
        /// enum name, raises ERROR and throws a plain Exception.
        /// </summary>
        protected void CheckError()
        {
            string msg = "";
            if (mCO.ResultCode != (int)ERROR_CODE.OPOS_SUCCESS)
            {
                msg = ((ERROR_CODE)mCO.ResultCode).ToString();
                switch ((ERROR_CODE)mCO.ResultCode)
                {
                    // Only this code gets an extra description. The listed codes keep the bare
                    // enum name, and so does any code not listed.
                    case ERROR_CODE.OPOS_E_NOHARDWARE:
                        msg += ": Device not found";
                        break;
                    case ERROR_CODE.OPOS_E_CLOSED:
                    case ERROR_CODE.OPOS_E_CLAIMED:
                    case ERROR_CODE.OPOS_E_NOTCLAIMED:
                    case ERROR_CODE.OPOS_E_NOSERVICE:
                    case ERROR_CODE.OPOS_E_DISABLED:
                    case ERROR_CODE.OPOS_E_ILLEGAL:
                    case ERROR_CODE.OPOS_E_OFFLINE:
                    case ERROR_CODE.OPOS_E_NOEXIST:
                    case ERROR_CODE.OPOS_E_EXISTS:
                    case ERROR_CODE.OPOS_E_FAILURE:
                    case ERROR_CODE.OPOS_E_TIMEOUT:
                    case ERROR_CODE.OPOS_E_BUSY:
                    case ERROR_CODE.OPOS_E_DEPRECATED:
                    case ERROR_CODE.OPOS_EFPTR_COVER_OPEN:
                    case ERROR_CODE.OPOS_EFPTR_JRN_EMPTY:
                    case ERROR_CODE.OPOS_EFPTR_REC_EMPTY:
                    case ERROR_CODE.OPOS_EFPTR_SLP_EMPTY:
                    case ERROR_CODE.OPOS_EFPTR_SLP_FORM:
                    case ERROR_CODE.OPOS_EFPTR_MISSING_DEVICES:
                    case ERROR_CODE.OPOS_EFPTR_WRONG_STATE:
                    case ERROR_CODE.OPOS_EFPTR_TECHNICAL_ASSISTANCE:
                    case ERROR_CODE.OPOS_EFPTR_CLOCK_ERROR:
                    case ERROR_CODE.OPOS_EFPTR_FISCAL_MEMORY_FULL:
                    case ERROR_CODE.OPOS_EFPTR_FISCAL_MEMORY_DISCONNECTED:
                    case ERROR_CODE.OPOS_EFPTR_FISCAL_TOTALS_ERROR:
                    case ERROR_CODE.OPOS_EFPTR_BAD_ITEM_QUANTITY:
                    case ERROR_CODE.OPOS_EFPTR_BAD_ITEM_AMOUNT:
                    case ERROR_CODE.OPOS_EFPTR_BAD_ITEM_DESCRIPTION:
                    case ERROR_CODE.OPOS_EFPTR_RECEIPT_TOTAL_OVERFLOW:
                    case ERROR_CODE.OPOS_EFPTR_BAD_VAT:
                    case ERROR_CODE.OPOS_EFPTR_BAD_PRICE:
                    case ERROR_CODE.OPOS_EFPTR_BAD_DATE:
                    case ERROR_CODE.OPOS_EFPTR_NEGATIVE_TOTAL:
                    case ERROR_CODE.OPOS_EFPTR_WORD_NOT_ALLOWED:
                    case ERROR_CODE.OPOS_EFPTR_BAD_LENGTH:
                    case ERROR_CODE.OPOS_EFPTR_MISSING_SET_CURRENCY:
                    case ERROR_CODE.OPOS_EFPTR_DAY_END_REQUIRED:
                    case ERROR_CODE.OPOS_ESTATS_ERROR:
                    case ERROR_CODE.OPOS_EFIRMWARE_BAD_FILE:
                    case ERROR_CODE.OPOS_ESTATS_DEPENDENCY:
                        break;
                    // For extended errors, the extended code's enum name and the service's
                    // ErrorString are appended on a new line.
                    case ERROR_CODE.OPOS_E_EXTENDED:
                        msg += ": " + ((ERROR_CODE)mCO.ResultCodeExtended).ToString()+"\r\nString: "+mCO.ErrorString;
                        break;
                }
                OnStatusUpdate(STATUS.ERROR, "Ошибка!");
                throw new Exception(msg);
            }
        }

        /// <summary>
        /// Fetches the registration and reregistration command descriptions once per Connect. Each
        /// is a DirectIO request with the command code as data, deserialized from the returned
        /// string.
        /// </summary>
        private void DirectIOInit()
        {
            string str = "";
            int tmp = (int)OposFiscalPrinter_CCO.CMD_EKLZ.CMD_EKLZ_REGISTRATION;

            mCO.DirectIO((int)DIRECTIO.POS_RI_COMMAND_DESC, ref tmp, ref str);
            CheckError();
            RegistrCMD = DirectIOCmd.Deserialize(str);

            str = "";
            tmp = (int)OposFiscalPrinter_CCO.CMD_REPORT_REREG.CMD_REPORT_REREG;

            mCO.DirectIO((int)DIRECTIO.POS_RI_COMMAND_DESC, ref tmp, ref str);
            CheckError();
            ReregCMD = DirectIOCmd.Deserialize(str);
        }

        /// <summary>
        /// Virtual so that a derived class can intercept every status change; without subscribers
        /// it does nothing.
        /// </summary>
        protected virtual void OnStatusUpdate(STATUS status, string text)
        {
            if (StatusUpdateEvent != null)
            {
                StatusUpdateEvent(status, text);
            }
        }

        /// <summary>
        /// After a test sale, sends a fixed raw command string unless bit 0x80 of CutterInfo is
        /// set. The result of this call is not checked, and nothing is sent when the key is
        /// missing.
        /// </summary>
        private void CheckCutter()
        {
            RegistryKey VelteRoTKKey = DradaRen.Defaults.VelteRoTKHidKey;
            if (VelteRoTKKey != null)
            {
                int tmp = (int)VelteRoTKKey.GetValue("CutterInfo");
                if ((tmp & 0x80) != 0x80)
                {
                    int data = 0;
                    string str = "1b6403";
                    CO.DirectIO((int)DIRECTIO.POS_RI_FISCAL_DATA_RAW, ref data, ref str);
                }
            }
        }

        public string DeviceName
        {
            get
            {
                return mCO.DeviceName;
            }
        }

        public string DeviceDescription
        {
            get
            {
                return mCO.DeviceDescription;
            }
        }

        /// <summary>
        /// Valid only after Connect. Index 1 is the same item NIRereg fills with RegNum, so the
        /// input length can match what the device accepts.
        /// </summary>
        public int RegNumLength
        {
            get
            {
                return ((ItemString)(ReregCMD.Items[1])).MaxLength;
            }
        }
        /// <summary>
        /// Reads item 0, the one NIRereg fills with INN.
        /// </summary>
        public int INNLength
        {
            get
            {
                return ((ItemString)(ReregCMD.Items[0])).MaxLength;
            }
        }
        /// <summary>
        /// Reads item 2, the one NIRereg fills with the new password.
        /// </summary>
        public int NIPasswordLength
        {
            get
            {
                return ((ItemString)(ReregCMD.Items[2])).MaxLength;
            }
        }

        /// <summary>
        /// Exposes the control object itself. Calls made through it raise no status events and skip
        /// CheckError.
        /// </summary>
        public OPOSFiscalPrinter CO
        {
            get
            {
                return mCO;
            }
        }

        /// <summary>
        /// Queries the device on each read and parses the returned string. int.Parse throws if the
        /// string is not a whole number, and the result code is not checked.
        /// </summary>
        public int LastDayNum
        {
            get
            {
                int tmpint;
                string tmpstr = "";
                CO.GetData((int)OposFiscalPrinter_CCO.GET_DATA.FPTR_GD_Z_REPORT, out tmpint, out tmpstr);
                return int.Parse(tmpstr);
            }
        }

        /// <summary>
        /// Shared by every ZReport branch, so the flag restore in ZReport wraps exactly this call.
        /// </summary>
        private void PrintZRep()
        {
            mCO.SetPOSID("", "");
            mCO.PrintZReport();
            CheckError();
        }
    }
}
