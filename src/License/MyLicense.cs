using Microsoft.Win32;

namespace RONGTALIcense
{
    /// <summary>
    /// The licence this program reads is the device limit kept in the registry (see
    /// Main.LoadRegistryData). Removing it leaves the default limit for the next start.
    /// </summary>
    class MyLicense
    {
        public static void RemoveLic()
        {
            using (RegistryKey registryKey = Registry.CurrentUser.OpenSubKey("SOFTWARE\\MX_LORBETRO_SETTINGS", true))
            {
                if (registryKey != null)
                    registryKey.DeleteValue("LORBETRO_DEVICE_LIMIT", false);
            }
        }
    }
}
