using Microsoft.Win32;
using MELVIMEX.SolveZa;

namespace TraceBackRecall
{
    /// <summary>
    /// 加密狗注册检测: looks whether the dongle is present and registered, at login and once a
    /// minute (MainForm); once the main window is up, its registered state and title follow the
    /// dongle (a dongle pulled out turns the session into the trial one).
    /// </summary>
    public static class DogLogin
    {
        /// <summary>
        /// 本地(USB)加密狗: present, and its serial and registration code in the registry.
        /// </summary>
        public static void CheckOneDogIsRegister()
        {
            bool isRegister = false;
            if (SecretDog.GetDog() && SecretDog.OpenDog())
            {
                RegistryKey key = RegisterSoft.ReadRegedit();
                if (key != null && key.GetValue("I") != null && key.GetValue("R") != null)
                {
                    string oriStr = SysParameter.SID + SecretDog.GetDID();
                    isRegister = key.GetValue("I").ToString() == oriStr && key.GetValue("R").ToString() == EncryptDecrypt.Encrypt(oriStr);
                }
            }
            SetRegisterState(isRegister);
        }

        /// <summary>
        /// 网络加密狗: present on the server and registered.
        /// </summary>
        public static void CheckNetDogIsRegister()
        {
            bool isRegister = NetDongle.LoginNetDongle(SysParameter.ServerName) && NetDongle.UserReadData().Equals(2);
            SetRegisterState(isRegister);
        }

        private static void SetRegisterState(bool isRegister)
        {
            MainForm mainForm = MainForm.GetInstance;
            // Before login the login form decides; afterwards only a change is applied.
            if (!mainForm.Visible || mainForm.IsRegisterSoft == isRegister) return;
            mainForm.IsRegisterSoft = isRegister;
            if (isRegister)
                CommonFormSet.RegisterSoft(mainForm);
            else
                CommonFormSet.NoRegisterSoft(mainForm);
        }
    }
}
