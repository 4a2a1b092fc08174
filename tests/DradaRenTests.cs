/*
 * Tests DradaRen's option pages against the registry, each test first emptying the HID key under
 * Defaults.RegKey. Property-grid pages are built by reflection and driven through OnInitialized
 * and OnApplyChanges, control pages are shown on a form, and the results are read straight from
 * Defaults.VelteRoTKHidKey. Private controls are found by field name, so renaming a field in a
 * page breaks these tests.
 */
using System;
using System.ComponentModel;
using System.Reflection;
using System.Windows.Forms;
using DradaRen;
using Microsoft.Win32;
using PropertyGridOption;
using Xunit;

/// <summary>DradaRen's option pages over the registry.</summary>
public class DradaRenTests
{
    // A fresh, empty HID key under the driver's key.
    static RegistryKey Hid()
    {
        TestRegistry.Use();
        // The false argument keeps DeleteSubKeyTree from throwing when HID is absent, as on a
        // first run.
        Defaults.RegKey.DeleteSubKeyTree("HID", false);
        return Defaults.RegKey.CreateSubKey("HID");
    }

    static object Page(string name)
    {
        // The true argument lets Activator use a non-public parameterless constructor.
        return Activator.CreateInstance(typeof(Defaults).Assembly.GetType("DradaRen." + name), true);
    }

    static T Field<T>(object page, string name)
    {
        return (T)page.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(page);
    }

    // Shows a control page as the host does: its Load reads the registry.
    static VelteRoOptionsControlBase Shown(string name)
    {
        VelteRoOptionsControlBase page = (VelteRoOptionsControlBase)Page(name);
        Form form = new Form();
        form.Controls.Add(page);
        form.Show();
        Application.DoEvents();
        return page;
    }

    [Fact]
    public void DocOptionsSaveAndLoad()
    {
        Hid();
        OptionsBase page = (OptionsBase)Page("DocOptions");
        page.OnInitialized();
        PropertyDescriptorCollection props = TypeDescriptor.GetProperties(page);
        // With HID empty, the values read are the page's defaults: 15 for RecoveryTime and the
        // cutter shown as enabled.
        Assert.Equal(15, props["RecoveryTime"].GetValue(page));
        // Yes/no options go through the property's own converter, so the test writes and reads the
        // words shown in the grid rather than raw values.
        Assert.Equal("Да", props["CutterEnabled"].Converter.ConvertToString(props["CutterEnabled"].GetValue(page)));
        props["PartialPrint"].SetValue(page, props["PartialPrint"].Converter.ConvertFromString("Да"));
        props["TaxView"].SetValue(page, true);
        props["FeedBeforeCut"].SetValue(page, 6);
        page.OnApplyChanges();
        RegistryKey hid = Defaults.VelteRoTKHidKey;
        Assert.Equal(1, hid.GetValue("PartialPrint"));
        Assert.Equal(0x40000000, hid.GetValue("PrintFlags"));
        // The expected 0x86 carries the 6 set for FeedBeforeCut in its low bits, and RecoveryTime
        // 15 is stored as 15000.
        Assert.Equal(0x86, hid.GetValue("CutterInfo"));
        Assert.Equal(15000, hid.GetValue("PaperRecoveryTimeout"));
        page = (OptionsBase)Page("DocOptions");
        page.OnInitialized();
        // The descriptors taken from the first page serve the second as well, since both pages are
        // the same type.
        Assert.Equal(true, props["TaxView"].GetValue(page));
        Assert.Equal(6, props["FeedBeforeCut"].GetValue(page));
    }

    [Fact]
    public void ReportOptionsSaveAndLoad()
    {
        Hid();
        OptionsBase page = (OptionsBase)Page("ReportOptions");
        page.OnInitialized();
        PropertyDescriptor x = TypeDescriptor.GetProperties(page)["XReportFlags"];
        Assert.Equal("Отчёты", ((OptionNameAttribute)Attribute.GetCustomAttribute(page.GetType(), typeof(OptionNameAttribute))).Name);
        Assert.Equal("X-отчёт", x.Category);
        Assert.Equal("Флаги отчёта", x.DisplayName);
        // The converter accepts a hex string and shows the value padded to eight hex digits, 0x81
        // as 0x00000081.
        x.SetValue(page, x.Converter.ConvertFromString("0x81"));
        Assert.Equal("0x00000081", x.Converter.ConvertToString(x.GetValue(page)));
        page.OnApplyChanges();
        Assert.Equal(0x81, Defaults.VelteRoTKHidKey.GetValue("XReportFlags"));
        page = (OptionsBase)Page("ReportOptions");
        page.OnInitialized();
        Assert.Equal(0x81, x.GetValue(page));
    }

    [Fact]
    public void CashierOptionLoadsAndSaves()
    {
        using (RegistryKey hid = Hid())
        {
            // Values are stored with a trailing semicolon, which the page drops when it shows
            // them.
            hid.SetValue("User", "Петров;");
            hid.SetValue("Password", "12;");
        }
        VelteRoOptionsControlBase page = Shown("CashierOption");
        Assert.Equal("Кассир", page.NodeName);
        Assert.Equal("Петров", Field<TextBox>(page, "NameTB").Text);
        Assert.Equal("12", Field<TextBox>(page, "PasswordTB").Text);
        Field<TextBox>(page, "NameTB").Text = "Сидоров";
        page.OnApplyChanges();
        Assert.Equal("Сидоров", Defaults.VelteRoTKHidKey.GetValue("User"));
    }

    [Fact]
    public void DocOptionLoadsAndSaves()
    {
        using (RegistryKey hid = Hid())
        {
            hid.SetValue("PartialPrint", 1, RegistryValueKind.DWord);
            hid.SetValue("TaxPrint", 0x40000005, RegistryValueKind.DWord);
            hid.SetValue("TaxNames", "А;Б");
        }
        VelteRoOptionsControlBase page = Shown("DocOption");
        Assert.True(Field<CheckBox>(page, "PartialPrintCb").Checked);
        // 0x40000005 turns taxWO on and leaves taxWT off; checking taxWT below adds 0x2, giving
        // the 0x40000007 asserted after Apply.
        Assert.True(Field<CheckBox>(page, "taxWO").Checked);
        Assert.False(Field<CheckBox>(page, "taxWT").Checked);
        Assert.True(Field<RadioButton>(page, "radioName").Checked);
        Assert.Equal("А;Б", Field<TextBox>(page, "editVatNames").Text);
        Field<CheckBox>(page, "taxWT").Checked = true;
        Field<CheckBox>(page, "PartialPrintCb").Checked = false;
        page.OnApplyChanges();
        Assert.Equal(0x40000007, Defaults.VelteRoTKHidKey.GetValue("TaxPrint"));
        Assert.Equal(0, Defaults.VelteRoTKHidKey.GetValue("PartialPrint"));
        // Without HID the page shows its defaults, and Apply saves where the driver reads.
        Defaults.RegKey.DeleteSubKeyTree("HID");
        page = Shown("DocOption");
        Field<CheckBox>(page, "PartialPrintCb").Checked = true;
        page.OnApplyChanges();
        Assert.Equal(1, Defaults.VelteRoTKHidKey.GetValue("PartialPrint"));
    }
}
