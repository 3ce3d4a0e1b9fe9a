/*
 * Opens the backup and restore form against a temporary config directory and checks that its two
 * combo boxes select the accounts saved for manual backup and for restore. The test writes an
 * AutoBakUpDataBase XML file with encrypted account names, points the form's static file path at
 * the directory, and replaces SysParameter.DtDataBaseAccount with three accounts. All three shared
 * values are restored in finally. Private fields are reached by reflection.
 */
using System;
using System.Data;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using System.Xml.Serialization;
using MELVIMEX.SolveZa;
using MELVIMEX.SystemSet.View.View;
using Xunit;

namespace Tests.SystemSetView
{
    [Collection("SysParameter")]
    public class Sys_BakRestoreViewTests
    {
        // 备份还原账套 shows the accounts saved in AutoBakUpDataBase.xml for manual backup and for restore, each in its own list,
        // and opens with the auto-backup account never saved.
        [Fact]
        public void OpensWithTheSavedAccountOfEachList()
        {
            // The private static field's raw value is saved, so finally can restore it exactly
            // after FilePath is set below.
            FieldInfo path = typeof(Sys_BakRestoreView).GetField("_FilePath", BindingFlags.Static | BindingFlags.NonPublic);
            object pathBefore = path.GetValue(null);
            DataTable accountsBefore = SysParameter.DtDataBaseAccount;
            string dir = Path.Combine(Path.GetTempPath(), "t038bakview" + Guid.NewGuid().ToString("N"));
            // CreateDirectory also creates the missing parents, so the nested ConfigFile folders
            // exist before the XML file is written into them.
            Directory.CreateDirectory(Path.Combine(dir, "ConfigFile", "ConfigFile"));
            try
            {
                var accounts = new DataTable("DataBaseAccount");
                accounts.Columns.Add("DataBaseName");
                accounts.Columns.Add("DataBaseCaption");
                accounts.Rows.Add("XBDBA", "账套A");
                accounts.Rows.Add("XBDBB", "账套B");
                accounts.Rows.Add("XBDBC", "账套C");
                SysParameter.DtDataBaseAccount = accounts;
                var saved = new AutoBakUpDataBase();
                // Names are saved encrypted, while the combo boxes are checked against plain
                // DataBaseName values.
                saved.HandBakDataBaseName = EncryptDecrypt.Encrypt("XBDBB");
                saved.ReStoreDataBaseName = EncryptDecrypt.Encrypt("XBDBC");
                using (var writer = new StreamWriter(Path.Combine(dir, "ConfigFile", "ConfigFile", "AutoBakUpDataBase.xml")))
                    new XmlSerializer(typeof(AutoBakUpDataBase)).Serialize(writer, saved);
                Sys_BakRestoreView.FilePath = dir;

                using (var view = new Sys_BakRestoreView())
                {
                    // Show and DoEvents let the form's load handlers run before the selections are
                    // read.
                    view.Show();
                    Application.DoEvents();

                    Assert.Equal("XBDBB", Combo(view, "cmbDataBase").SelectedValue);
                    Assert.Equal("XBDBC", Combo(view, "xfComBoxReStoreDataBaseName").SelectedValue);
                }
            }
            finally
            {
                path.SetValue(null, pathBefore);
                SysParameter.DtDataBaseAccount = accountsBefore;
                Directory.Delete(dir, true);
            }
        }

        static ComboBox Combo(Sys_BakRestoreView view, string name)
        {
            // The controls are private instance fields; a wrong name gives null and a
            // NullReferenceException, and a field that is not a ComboBox fails the cast.
            return (ComboBox)typeof(Sys_BakRestoreView).GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(view);
        }
    }
}
