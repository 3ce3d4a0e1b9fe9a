/*
 * Opens each of the two import screens by name and drives it through its own private controls,
 * found by reflection. It writes a gb2312 code file with a one-segment rule section, a product
 * line naming stored rule GZ0001, and two encrypted codes. It fills the file and unit-quantity
 * boxes, then clicks import while a timer answers every message box. Afterwards it reads back the
 * saved request of the batch and its segment details, and expects exactly the single segment of
 * the stored rule.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using MELVIMEX.DataBaseAccess;
using MELVIMEX.SolveZa;
using MELVIMEX.UI.Win.Common;
using Xunit;

namespace Tests.BarCodeManager
{
    /// <summary>
    /// 条码 > 导入防伪追溯码 (013 Code_InPut40012365List) and 系统 > 导入导出条码 (038 ImportBarCodeValue), opened by name as the
    /// client's menu opens them: a code file (gb2312:
    /// the rule's segments between #CodeRoleStart and #CodeRoleEnd, the product line before GoodesInfoEnd, then the
    /// encrypted codes) read and saved by 导入.
    /// </summary>
    [Collection("SysParameter")]
    public class BarCodeImportTests : IClassFixture<BarCodeAccountDatabase>
    {
        /// <summary>
        /// The fixture is taken only so that xUnit builds it once for the class before any test
        /// runs; the instance itself is not kept.
        /// </summary>
        public BarCodeImportTests(BarCodeAccountDatabase db)
        {
        }

        /// <summary>
        /// A wrong field name makes GetField return null, so the call throws
        /// NullReferenceException; a wrong T throws InvalidCastException.
        /// </summary>
        static T Field<T>(object o, string name)
        {
            return (T)o.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(o);
        }

        [Theory]
        [InlineData("MELVIMEX.BarCodeManager.View", "MELVIMEX.BarCodeManager.View.View.Code_InPut40012365List")]
        [InlineData("MELVIMEX.SystemSet.View", "MELVIMEX.SystemSet.View.View.ImportBarCodeValue")]
        public void AFileOnAStoredRuleGivesTheRequestTheRulesSegments(string library, string className)
        {
            // GZ0001 is the account's stored rule 默认企业旧码规则: one segment, 企业旧码 (item 5) 自动识别
            string batch = "I" + DateTime.Now.Ticks % 10000000;
            string file = Path.Combine(Path.GetTempPath(), "codes-" + batch + ".txt");
            File.WriteAllLines(file, new[] {
                "#CodeRoleStart", "码段名称,值,长度,位置,备注,格式", "企业旧码,自动识别,0,1,,", "#CodeRoleEnd",
                "公司代码,产品代码,产品名称,产品类别,产品单位,批次,申请数量,规则代码,规则名称,赋码日期,起始流水码,结束流水码",
                "C01,G" + batch + ",防伪酒,酒类,瓶," + batch + ",2,GZ0001,默认企业旧码规则,2024-05-01,,",
                "GoodesInfoEnd", "#BarCodeStart", "条码",
                EncryptDecrypt.Encrypt(batch + "01"), EncryptDecrypt.Encrypt(batch + "02") }, Encoding.GetEncoding("gb2312"));
            Form view = Function.GetInstance.GetBaseForm(library, className);
            // A WinForms timer ticks on this thread's message loop, so it fires only while the
            // click below is pumping messages inside a modal box.
            var timer = new Timer { Interval = 100 };
            try
            {
                view.Show();
                Application.DoEvents();
                // 导入导出条码 opens on another tab: the user picks the import's tab first
                TabPage page = Field<Button>(view, "xfBtnImportBarCode").Parent as TabPage;
                // The cast gives null when the button's parent is not a TabPage, and then no tab
                // is changed.
                if (page != null) ((TabControl)page.Parent).SelectedTab = page;
                Field<TextBox>(view, "xftxtBoxSelectFile").Text = file;
                Field<TextBox>(view, "xfDecTxtBoxUnitQty").Text = "1";
                timer.Tick += delegate
                {
                    // 确定要导入条码吗？ Yes, then the result's OK
                    foreach (Form box in Application.OpenForms.Cast<Form>().Where(f => f.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic) != null).ToList())
                    {
                        // Matches either by DialogResult or by caption with the mnemonic ampersand
                        // removed, so "&Yes" counts as Yes; a box with neither is closed instead.
                        Button yes = box.Controls.OfType<Button>().FirstOrDefault(b => b.DialogResult == DialogResult.Yes || b.Text.Replace("&", "") == "Yes");
                        if (yes != null) yes.PerformClick(); else box.Close();
                    }
                };
                timer.Start();
                Field<Button>(view, "xfBtnImportBarCode").PerformClick();
            }
            finally
            {
                // The timer is disposed first so no tick touches a disposed form; the file is
                // deleted even when the click threw.
                timer.Dispose();
                view.Dispose();
                File.Delete(file);
            }

            IDataAccess da = DALFactory.GetDataAccess();
            // A null id here means the import saved no request for this batch.
            object id = da.GetObject("select InApplyBarCodeID from Code_ApplyBarCode where ApplyBatch = '" + batch + "'");
            Assert.NotNull(id);
            // Details reach the request through their level rows, joined on ParentSysNo to the
            // level's SysNo.
            var details = da.GetDataTableBySQL("select d.InDefRuleID, d.InItemID, d.Sequences, d.ItemPara from Code_ApplyBarCodeDtl d"
                + " inner join Code_ApplyBarCodeLevel l on l.SysNo = d.ParentSysNo where l.InApplyBarCodeID = " + id).Rows.Cast<System.Data.DataRow>();
            // Exactly one detail must come back, as the joined string rule 1, item 5, sequence 1,
            // 自动识别; a second row or a different item fails.
            Assert.Equal(new[] { "1,5,1,自动识别" }, details.Select(r => r["InDefRuleID"] + "," + r["InItemID"] + "," + r["Sequences"] + "," + r["ItemPara"]));
        }
    }
}
