using System;
using System.IO;
using Microsoft.Win32;
using Xunit;

// The printer stand-in, the registry and the forms are shared by the whole process.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// Keeps the registry of the test run in a folder of its own (Mono keeps it as files there) and
/// registers the device names the tests open.
/// </summary>
public static class TestRegistry
{
    public const string Device = "TestPrinter";
    static bool done;

    public static void Use()
    {
        if (done) return;
        string path = Path.Combine(Path.GetTempPath(), "valvovel-tests-" + System.Diagnostics.Process.GetCurrentProcess().Id);
        Environment.SetEnvironmentVariable("MONO_REGISTRY_PATH", path);
        Registry.LocalMachine.CreateSubKey(@"SOFTWARE\OLEforRetail\ServiceOPOS\FiscalPrinter\" + Device).Close();
        done = true;
    }

    /// <summary>Lets the registered printer offer surcharges or not, from its next Open.</summary>
    public static void Surcharges(bool offered)
    {
        Use();
        using (RegistryKey key = Registry.LocalMachine.CreateSubKey(@"SOFTWARE\OLEforRetail\ServiceOPOS\FiscalPrinter\" + Device))
            foreach (string cap in new[] { "CapPositiveAdjustment", "CapPositiveSubtotalAdjustment" })
                if (offered) key.DeleteValue(cap, false); else key.SetValue(cap, 0, RegistryValueKind.DWord);
    }
}
