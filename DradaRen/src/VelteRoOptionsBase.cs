/*
 * Opens the writable HID subkey on first use and caches it for derived option pages to read and
 * write.
 */
using Microsoft.Win32;
using System.ComponentModel;

namespace DradaRen
{
  internal abstract class VelteRoOptionsBase : PropertyGridOption.OptionsBase
  {
    RegistryKey key = null;
    [Browsable(false)]
    protected RegistryKey Key
    {
      get
      {
        if(key == null)
          key = Defaults.RegKey.OpenSubKey("HID", true);
        return key;
      }
    }
  }
}
