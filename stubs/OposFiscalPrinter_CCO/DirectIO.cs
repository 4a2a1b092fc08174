// Part of the stand-in for the fiscal printer's control object (OposFiscalPrinter_CCO interop):
// its DirectIO conversation. The printer describes its vendor commands with DradaRen.DirectIOCmd;
// a command with parameters is staged, gets them one by one (POS_RI_SET_ADD_PARAM) and runs on
// POS_RI_DO. No paper: a command checks what it got and answers.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using DradaRen;

namespace OposFiscalPrinter_CCO
{
    /// <summary>DirectIO commands of the conversation (vendor numbers).</summary>
    public enum DIRECTIO
    {
        POS_RI_COMMAND_LIST = 1000,
        POS_RI_COMMAND_DESC = 1001,
        POS_RI_SET_ADD_PARAM = 1002,
        POS_RI_DO = 1003,
        POS_RI_REPORT_NI_TODAY = 1004,
        POS_RI_FISCAL_DATA_RAW = 1005
    }

    /// <summary>EKLZ (protected journal) and tax inspector commands (vendor numbers).</summary>
    public enum CMD_EKLZ
    {
        CMD_EKLZ_REGISTRATION = 2000,
        CMD_EKLZ_ACTIVATE = 2001,
        CMD_EKLZ_PRINT_ACTIVATE_RESULT = 2002,
        CMD_EKLZ_CLOSE_ARCHIVE = 2003,
        CMD_EKLZ_PRINT_DAYDATE_TOTAL = 2004,
        CMD_EKLZ_PRINT_DAYNUM_TOTAL = 2005,
        CMD_EKLZ_PRINT_DOCUMENT = 2006,
        CMD_EKLZ_PRINT_DAY_NUM_REPORT = 2007,
        CMD_EKLZ_PRINT_DAY_RESULTS = 2008
    }

    public enum CMD_REPORT_REREG
    {
        CMD_REPORT_REREG = 3000
    }

    public partial class OPOSFiscalPrinterClass
    {
        const int REGISTRATION_NI_PASSWORD = 2580;

        static DirectIOCmd Desc(int cmd, params ItemBase[] items) { return new DirectIOCmd { Cmd = cmd, Items = items }; }
        static ItemBase Item(int flag, object value) { return new ItemBase { Flag = flag, Value = value }; }
        static ItemString Str(int flag, int maxLength) { return new ItemString { Flag = flag, Value = "", MaxLength = maxLength }; }

        // The commands this printer supports, with their parameters: the Flag numbers a parameter,
        // the Value's type says how its text is read.
        static readonly Dictionary<int, DirectIOCmd> commands = new[]
        {
            Desc((int)CMD_EKLZ.CMD_EKLZ_REGISTRATION),
            Desc((int)CMD_EKLZ.CMD_EKLZ_ACTIVATE),
            Desc((int)CMD_EKLZ.CMD_EKLZ_PRINT_ACTIVATE_RESULT),
            Desc((int)CMD_EKLZ.CMD_EKLZ_CLOSE_ARCHIVE),
            Desc((int)CMD_EKLZ.CMD_EKLZ_PRINT_DAYDATE_TOTAL, Item(1, false), Item(2, DateTime.Today), Item(3, DateTime.Today)),
            Desc((int)CMD_EKLZ.CMD_EKLZ_PRINT_DAYNUM_TOTAL, Item(1, false), Item(2, 0), Item(3, 0)),
            Desc((int)CMD_EKLZ.CMD_EKLZ_PRINT_DOCUMENT, Item(1, 0)),
            Desc((int)CMD_EKLZ.CMD_EKLZ_PRINT_DAY_NUM_REPORT, Item(1, 0)),
            Desc((int)CMD_EKLZ.CMD_EKLZ_PRINT_DAY_RESULTS, Item(1, 0)),
            Desc((int)CMD_REPORT_REREG.CMD_REPORT_REREG, Str(1, 12), Str(2, 10), Str(3, 6))
        }.ToDictionary(c => c.Cmd);

        string niPassword = "000000";
        bool niLoggedIn;
        /// <summary>The EKLZ: 0 new, 1 activated, 2 its archive closed.</summary>
        int eklz;
        DirectIOCmd staged;
        readonly Dictionary<int, string> stagedParams = new Dictionary<int, string>();

        public int DirectIO(int Command, ref int pData, ref string pString)
        {
            int ready = Ready();
            if (ready != 0)
                return ready;
            DirectIOCmd cmd;
            int flag = pData;
            switch ((DIRECTIO)Command)
            {
                case DIRECTIO.POS_RI_COMMAND_LIST:
                    pString = CmdInfo.Serialize(commands.Keys.Select(code => new CmdInfo { Code = code }).ToArray());
                    return Ok();
                case DIRECTIO.POS_RI_COMMAND_DESC:
                    if (!commands.TryGetValue(pData, out cmd))
                        return Fail(106, 0, "Unknown command " + pData);
                    pString = cmd.Serialize();
                    return Ok();
                case DIRECTIO.POS_RI_SET_ADD_PARAM:
                    if (staged == null || !staged.Items.Any(item => item.Flag == flag))
                        return Fail(106, 0, "No staged command takes parameter " + pData);
                    stagedParams[pData] = pString;
                    return Ok();
                case DIRECTIO.POS_RI_DO:
                    if (staged == null)
                        return Fail(106, 0, "No staged command");
                    cmd = staged;
                    staged = null;
                    return RunStaged(cmd);
                case DIRECTIO.POS_RI_REPORT_NI_TODAY:
                    return niLoggedIn ? Printed(In(1)) : Fail(114, REGISTRATION_NI_PASSWORD, "Tax inspector password required");
                case DIRECTIO.POS_RI_FISCAL_DATA_RAW:
                    if (pString == null || pString.Length % 2 != 0 || !pString.All(Uri.IsHexDigit))
                        return Fail(106, 0, "Raw data must be hex bytes");
                    return Ok();
            }
            if (!commands.TryGetValue(Command, out cmd))
                return Fail(106, 0, "Unknown command " + Command);
            if (cmd.Items.Length == 0)
                return Run(cmd.Cmd, new object[0], pString);
            staged = cmd;
            stagedParams.Clear();
            return Ok();
        }

        /// <summary>Reads each staged parameter as its description's type says, then runs the command.</summary>
        int RunStaged(DirectIOCmd cmd)
        {
            object[] values = new object[cmd.Items.Length];
            for (int i = 0; i < values.Length; i++)
            {
                ItemBase item = cmd.Items[i];
                string text;
                int n;
                DateTime date;
                if (!stagedParams.TryGetValue(item.Flag, out text))
                    return Fail(106, 0, "Parameter " + item.Flag + " missing");
                if (item.Value is bool && (text == "1" || text == "0"))
                    values[i] = text == "1";
                else if (item.Value is int && int.TryParse(text, NumberStyles.None, CultureInfo.InvariantCulture, out n))
                    values[i] = n;
                else if (item.Value is DateTime && Parse(text, out date))
                    values[i] = date;
                else if (item is ItemString && text.Length <= ((ItemString)item).MaxLength && text.Length > 0 && text.All(char.IsDigit))
                    values[i] = text;
                else if (item.Value is DateTime)
                    return Fail(114, 219, "Bad date in parameter " + item.Flag);
                else
                    return Fail(106, 0, "Bad value in parameter " + item.Flag);
            }
            return Run(cmd.Cmd, values, null);
        }

        int Run(int code, object[] values, string pString)
        {
            switch (code)
            {
                case (int)CMD_EKLZ.CMD_EKLZ_REGISTRATION:
                    niLoggedIn = pString == niPassword;
                    return niLoggedIn ? Ok() : Fail(114, REGISTRATION_NI_PASSWORD, "Wrong tax inspector password");
                case (int)CMD_EKLZ.CMD_EKLZ_ACTIVATE:
                    return eklz == 0 ? Eklz(1) : Fail(106, 0, "The EKLZ is already activated");
                case (int)CMD_EKLZ.CMD_EKLZ_PRINT_ACTIVATE_RESULT:
                    return eklz > 0 ? Ok() : Fail(106, 0, "The EKLZ is not activated");
                case (int)CMD_EKLZ.CMD_EKLZ_CLOSE_ARCHIVE:
                    return eklz == 1 ? Eklz(2) : Fail(106, 0, "No open EKLZ archive");
                case (int)CMD_EKLZ.CMD_EKLZ_PRINT_DAYDATE_TOTAL:
                    return (DateTime)values[1] <= (DateTime)values[2] ? Ok() : Fail(114, 219, "Start date after end date");
                case (int)CMD_EKLZ.CMD_EKLZ_PRINT_DAYNUM_TOTAL:
                    return Shifts((int)values[1], (int)values[2]);
                case (int)CMD_EKLZ.CMD_EKLZ_PRINT_DAY_NUM_REPORT:
                case (int)CMD_EKLZ.CMD_EKLZ_PRINT_DAY_RESULTS:
                    return Shifts((int)values[0], (int)values[0]);
                case (int)CMD_EKLZ.CMD_EKLZ_PRINT_DOCUMENT:
                    return (int)values[0] > 0 ? Ok() : Fail(106, 0, "No document " + values[0]);
                case (int)CMD_REPORT_REREG.CMD_REPORT_REREG:
                    if (!niLoggedIn)
                        return Fail(114, REGISTRATION_NI_PASSWORD, "Tax inspector password required");
                    niPassword = (string)values[2];
                    return Ok();
            }
            return Ok();
        }

        int Eklz(int state)
        {
            eklz = state;
            return Ok();
        }

        /// <summary>A shift range must lie within the shifts closed so far (Z reports).</summary>
        int Shifts(int first, int last)
        {
            decimal closed = gd[7];
            if (first < 1 || first > last || last > closed)
                return Fail(106, 0, "No shifts " + first + "-" + last + " (closed: " + closed + ")");
            return Ok();
        }
    }
}
