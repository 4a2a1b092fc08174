using Microsoft.Win32;

namespace DradaRen
{
    /// <summary>
    /// The driver's registry keys: its settings root (created when missing) and the HID key under
    /// it that the option pages and the tax officer's app read and write (null when missing).
    /// </summary>
    public static class Defaults
    {
        const string RegPath = @"SOFTWARE\OLEforRetail\ServiceOPOS\FiscalPrinter\VelteRoTK";

        public static RegistryKey RegKey
        {
            get { return Registry.LocalMachine.CreateSubKey(RegPath); }
        }

        public static RegistryKey VelteRoTKHidKey
        {
            get { return Registry.LocalMachine.OpenSubKey(RegPath + @"\HID", true); }
        }
    }
}
