using System;
using System.Globalization;
using Microsoft.Win32;

namespace MELVIMEX.SolveZa
{
    /// <summary>
    /// 试用检查: without a registered dongle the client may be used for ProbationDays days, counted
    /// from the day of its first unregistered login (kept encrypted beside the registration, value
    /// "P"). A date that can't be read, or a clock set back before it, counts as a used-up trial.
    /// </summary>
    public static class ProbationCheck
    {
        /// <summary>
        /// 试用天数
        /// </summary>
        public const int ProbationDays = 30;

        public static bool IsCanLogin()
        {
            RegistryKey key = Registry.CurrentUser.CreateSubKey(RegisterSoft.RegeditPath);
            object value = key.GetValue("P");
            DateTime firstDay;
            if (value == null)
            {
                firstDay = DateTime.Today;
                key.SetValue("P", EncryptDecrypt.Encrypt(firstDay.ToString("yyyy-MM-dd")));
            }
            else if (!TryReadDay(value.ToString(), out firstDay))
            {
                firstDay = DateTime.MinValue;
            }
            key.Close();

            int usedDays = (DateTime.Today - firstDay).Days;
            if (usedDays < 0 || usedDays >= ProbationDays)
            {
                MsgBox.ShowMsgOKWarning("软件试用期(" + ProbationDays + "天)已满，请插入加密狗并注册后再使用！");
                return false;
            }
            return true;
        }

        private static bool TryReadDay(string value, out DateTime day)
        {
            day = DateTime.MinValue;
            try
            {
                return DateTime.TryParseExact(EncryptDecrypt.Decrypt(value), "yyyy-MM-dd", CultureInfo.InvariantCulture, DateTimeStyles.None, out day);
            }
            catch (Exception)
            {
                return false;
            }
        }
    }
}
