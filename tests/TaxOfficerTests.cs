/*
 * Runs the tax officer's jobs through TaxOfficerBusiness against the registered printer. Each test
 * builds its own connection after writing flag values into the HID key of the process-wide
 * registry. Each test then checks the result the device reports: status text, report counts read
 * back through GetData, the device clock, flag values in the registry, or the exception whose
 * message names the OPOS error. The helpers build on one another: AfterZ and LoggedIn both start
 * from Connected.
 */
using System;
using Microsoft.Win32;
using TaxOfficerBusinessLogic;
using Xunit;

/// <summary>The tax officer's jobs through TaxOfficerBusiness and the printer stand-in.</summary>
public class TaxOfficerTests
{
    /// <summary>
    /// Returns the HID key open for writing and reading; tests use it to set flags before a job and
    /// to read them back after it.
    /// </summary>
    static RegistryKey Hid()
    {
        TestRegistry.Use();
        return Registry.LocalMachine.CreateSubKey(@"SOFTWARE\OLEforRetail\ServiceOPOS\FiscalPrinter\VelteRoTK\HID");
    }

    static TaxOfficerBusiness Connected()
    {
        using (RegistryKey hid = Hid())
        {
            // The flags are reset before each connection, because the registry is shared by all
            // tests in the process and a test can leave ZReportFlags at 0x201 or FiscalReportFlags
            // at 2.
            hid.SetValue("ZReportFlags", 1, RegistryValueKind.DWord);
            hid.SetValue("FiscalReportFlags", 0, RegistryValueKind.DWord);
            hid.SetValue("CutterInfo", 0, RegistryValueKind.DWord);
        }
        TaxOfficerBusiness tob = new TaxOfficerBusiness();
        tob.Connect(TestRegistry.Device);
        return tob;
    }

    /// <summary>
    /// Closes one shift, so shift 1 and document 1 exist for the EKLZ jobs.
    /// </summary>
    static TaxOfficerBusiness AfterZ()
    {
        TaxOfficerBusiness tob = Connected();
        tob.ZReport();
        return tob;
    }

    static TaxOfficerBusiness LoggedIn()
    {
        TaxOfficerBusiness tob = Connected();
        // A fresh connection accepts "000000"; NIReregSetsNewPassword changes it.
        Assert.True(tob.NILogin("000000"));
        return tob;
    }

    [Fact]
    public void ConnectUnregisteredName()
    {
        TestRegistry.Use();
        // A name missing from the registry makes Connect throw a plain Exception whose message
        // starts with the error's name.
        Exception ex = Assert.Throws<Exception>(() => new TaxOfficerBusiness().Connect("NoSuchPrinter"));
        Assert.StartsWith("REGBADNAME", ex.Message);
    }

    [Fact]
    public void Status()
    {
        TaxOfficerBusiness tob = Connected();
        tob.RefreshStatus();
        Assert.Contains("Модель ККТ                      : ПТК VELTERO-TK\r\nВерсия ПО СП                    : 1.0 ALPHA-TK\r\n", tob.GetStatus());
        Assert.Contains("Смена                           : Закрыта", tob.GetStatus());
        // A test sale opens the shift, so the status line for the shift changes after
        // RefreshStatus.
        tob.TestSale(1, 10);
        tob.RefreshStatus();
        Assert.Contains("Смена                           : Открыта", tob.GetStatus());
    }

    /// <summary>The day's reports other than Z (FPTR_GD_NONFISCAL_DOC).</summary>
    static string Reports(TaxOfficerBusiness tob)
    {
        int opt;
        string count;
        // The count comes back as text in the string out parameter; the int out parameter is not
        // used.
        tob.CO.GetData(22, out opt, out count);
        return count;
    }

    [Fact]
    public void XReport()
    {
        TaxOfficerBusiness tob = Connected();
        tob.XReport();
        // A single X report on a fresh connection makes the count "1".
        Assert.Equal("1", Reports(tob));
    }

    [Fact]
    public void ZReportCountsTheShift()
    {
        TaxOfficerBusiness tob = Connected();
        int last = tob.LastDayNum;
        tob.ZReport();
        Assert.Equal(last + 1, tob.LastDayNum);
        // Bit 0x200 is cleared for the print alone, also when the print fails.
        Hid().SetValue("ZReportFlags", 0x201, RegistryValueKind.DWord);
        // A receipt left open makes ZReport throw, and the flags must still read 0x201 afterwards.
        tob.CO.BeginFiscalReceipt(true);
        Assert.Throws<Exception>(() => tob.ZReport());
        Assert.Equal(0x201, (int)Hid().GetValue("ZReportFlags"));
    }

    [Fact]
    public void SetAndGetDateTime()
    {
        TaxOfficerBusiness tob = Connected();
        // The text is read as day, month, year, hour and minute: "010220301230" gives 01, 02,
        // 2030, 12, 30, which is 1 February 2030 at 12:30.
        tob.SetDateTime("010220301230");
        Assert.Equal(new DateTime(2030, 2, 1, 12, 30, 0), tob.GetDateTime());
    }

    [Fact]
    public void TestSaleVoidsAReceiptLeftOpen()
    {
        TaxOfficerBusiness tob = Connected();
        tob.CO.BeginFiscalReceipt(true);
        // The receipt opened just before is voided, so the daily total counts only the test sale:
        // 2 × 15.5 = 31.
        tob.TestSale(2, 15.5m);
        int opt;
        string daily;
        tob.CO.GetData((int)OposFiscalPrinter_CCO.GET_DATA.FPTR_GD_DAILY_TOTAL, out opt, out daily);
        Assert.Equal(31m, decimal.Parse(daily, System.Globalization.CultureInfo.InvariantCulture));
    }

    [Fact]
    public void EKLZActivateReportAndClose()
    {
        TaxOfficerBusiness tob = Connected();
        // The EKLZ activation report is refused before EKLZActivate, and EKLZClose is refused once
        // the EKLZ is already closed.
        Assert.Contains("OPOS_E_ILLEGAL", Assert.Throws<Exception>(() => tob.EKLZActivateReport()).Message);
        tob.EKLZActivate();
        tob.EKLZActivateReport();
        tob.EKLZClose();
        Assert.Contains("OPOS_E_ILLEGAL", Assert.Throws<Exception>(() => tob.EKLZClose()).Message);
    }

    [Fact]
    public void EKLZReportByShifts()
    {
        TaxOfficerBusiness tob = AfterZ();
        tob.EKLZDayDayRep(true, 1, 1);
        // After a single Z report only shift 1 exists, so the range 1 to 2 is refused.
        Assert.Contains("OPOS_E_ILLEGAL", Assert.Throws<Exception>(() => tob.EKLZDayDayRep(false, 1, 2)).Message);
    }

    [Fact]
    public void EKLZReportByDates()
    {
        TaxOfficerBusiness tob = Connected();
        tob.EKLZDayDateRep(false, DateTime.Today.AddDays(-1), DateTime.Today);
        // A start date after the end date is refused as a bad date.
        Assert.Contains("OPOS_EFPTR_BAD_DATE", Assert.Throws<Exception>(() => tob.EKLZDayDateRep(false, DateTime.Today, DateTime.Today.AddDays(-1))).Message);
    }

    [Fact]
    public void EKLZDocumentTapeAndShiftResults()
    {
        TaxOfficerBusiness tob = AfterZ();
        tob.EKLZPrintDoc(1);
        // Document 1 exists after the Z report, while document 0 is refused; the tape and shift
        // results accept shift 1 and refuse shift 2.
        Assert.Contains("OPOS_E_ILLEGAL", Assert.Throws<Exception>(() => tob.EKLZPrintDoc(0)).Message);
        tob.EKLZPrintTape(1);
        Assert.Contains("OPOS_E_ILLEGAL", Assert.Throws<Exception>(() => tob.EKLZPrintTape(2)).Message);
        tob.EKLZPrintDayResults(1);
        Assert.Contains("OPOS_E_ILLEGAL", Assert.Throws<Exception>(() => tob.EKLZPrintDayResults(2)).Message);
    }

    [Fact]
    public void NILoginRightAndWrong()
    {
        TaxOfficerBusiness tob = LoggedIn();
        Assert.False(tob.NILogin("123456"));
        // A wrong password returns false and leaves 2580 in ResultCodeExtended.
        Assert.Equal(2580, tob.CO.ResultCodeExtended);
    }

    [Fact]
    public void NIOperationalReport()
    {
        TaxOfficerBusiness tob = LoggedIn();
        tob.NIOpRep();
        Assert.Equal("1", Reports(tob));
    }

    [Fact]
    public void NIFiscalReportsSetFullFlag()
    {
        TaxOfficerBusiness tob = LoggedIn();
        // A full report by dates leaves FiscalReportFlags at 2, while a report by shifts with
        // false leaves it at 0.
        tob.NIDateRep(DateTime.Today, DateTime.Today, true);
        Assert.Equal(2, (int)Hid().GetValue("FiscalReportFlags"));
        Assert.Contains("OPOS_EFPTR_BAD_DATE", Assert.Throws<Exception>(() => tob.NIDateRep(DateTime.Today, DateTime.Today.AddDays(-1), true)).Message);
        // The Z report creates shift 1 for the report by shifts; the range 1 to 50 is refused.
        tob.ZReport();
        tob.NIDayRep(1, 1, false);
        Assert.Equal(0, (int)Hid().GetValue("FiscalReportFlags"));
        Assert.Contains("OPOS_E_ILLEGAL", Assert.Throws<Exception>(() => tob.NIDayRep(1, 50, false)).Message);
    }

    [Fact]
    public void NIReregSetsNewPassword()
    {
        TaxOfficerBusiness tob = LoggedIn();
        // Re-registration replaces the login password, so "000000" no longer works.
        tob.NIRereg("770123456789", "1234567890", "654321");
        Assert.False(tob.NILogin("000000"));
        Assert.True(tob.NILogin("654321"));
    }
}
