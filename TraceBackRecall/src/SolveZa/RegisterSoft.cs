using Microsoft.Win32;

namespace MELVIMEX.SolveZa
{
    /// <summary>
    /// 软件注册信息: the registration of a local (USB) dongle is kept in the registry as "I" (the
    /// serial: SID + the dongle's device ID) and "R" (the registration code the maker gives for it).
    /// </summary>
    public static class RegisterSoft
    {
        /// <summary>
        /// The key of this edition (SID) under the current user.
        /// </summary>
        public static string RegeditPath
        {
            get { return @"Software\TraceBackRecall\" + SysParameter.SID; }
        }

        /// <summary>
        /// 读注册表: the key, or null when nothing was ever written.
        /// </summary>
        public static RegistryKey ReadRegedit()
        {
            return Registry.CurrentUser.OpenSubKey(RegeditPath);
        }

        /// <summary>
        /// 写注册表: keeps the serial and the registration code entered in the registration form.
        /// </summary>
        public static void WriterRegedit(string index, string regID)
        {
            RegistryKey key = Registry.CurrentUser.CreateSubKey(RegeditPath);
            key.SetValue("I", index);
            key.SetValue("R", regID);
            key.Close();
        }
    }
}
