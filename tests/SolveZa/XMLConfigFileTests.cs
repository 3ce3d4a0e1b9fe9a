using System;
using System.IO;
using MELVIMEX.SolveZa;
using Xunit;

namespace Tests.SolveZa
{
    /// <summary>
    /// The local config files (ConfigFile\UserID.xml, UserSystemSet.xml) written and read back through
    /// XMLConfigFile, in a folder of the test's own.
    /// </summary>
    [Collection("SysParameter")]
    public class XMLConfigFileTests : IDisposable
    {
        // The code joins paths with backslashes: with MONO_IOMAP they are folders, without it part of
        // the file names; either way everything stays inside this folder.
        private readonly string folder = Path.Combine(Path.GetTempPath(), "cfg-" + Guid.NewGuid().ToString("N"));
        private readonly string oldPath = SysParameter.ApplicationPath;

        public XMLConfigFileTests()
        {
            Directory.CreateDirectory(Path.Combine(folder, "app", "ConfigFile"));
            SysParameter.ApplicationPath = Path.Combine(folder, "app");
        }

        public void Dispose()
        {
            SysParameter.ApplicationPath = oldPath;
            Directory.Delete(folder, true);
        }

        [Fact]
        public void SavedLoginIsReadBackIntoSysParameter()
        {
            SysParameter.SID = "3000J";
            SysParameter.DBPwd = "secret";
            XMLConfigFile.SaveLoginInfo("127.0.0.1,14330", "Admin", "XBDB01");

            SysParameter.SID = "";
            SysParameter.DBPwd = "";
            SysParameter.ServerName = "";
            XMLConfigFile.ReadConfigFile();

            Assert.Equal("127.0.0.1,14330", SysParameter.ServerName);
            Assert.Equal("Admin", SysParameter.UserID);
            Assert.Equal("XBDB01", SysParameter.DataBaseName);
            Assert.Equal("3000J", SysParameter.SID);
            Assert.Equal("secret", SysParameter.DBPwd);
            // The password is not kept in the file as typed.
            Assert.DoesNotContain("secret", File.ReadAllText(SysParameter.ConfigFilePath + "\\UserID.xml"));
        }

        [Fact]
        public void MissingSettingsFileIsCreatedWithDefaults()
        {
            UserSystemSet set = XMLConfigFile.ReadUserSystemSetXml();

            Assert.Equal(90, set.SelectDays);
            Assert.True(File.Exists(SysParameter.ConfigFilePath + "\\UserSystemSet.xml"));
        }

        [Fact]
        public void SavedSettingsReplaceStoredOnes()
        {
            UserSystemSet set = XMLConfigFile.ReadUserSystemSetXml();
            set.SelectDays = 30;
            set.IsUseWarn = true;
            set.TipTime = 7;
            XMLConfigFile.SaveUserSystemSetXml(set);

            XMLConfigFile.ReadConfigFile();

            Assert.Equal(30, SysParameter.SelectDays);
            Assert.True(SysParameter.IsUseWarn);
            Assert.Equal(7, SysParameter.TipTime);
        }
    }
}
