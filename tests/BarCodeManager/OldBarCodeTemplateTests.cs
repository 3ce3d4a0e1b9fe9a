using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using MELVIMEX.UI.Win.Common;
using Xunit;

namespace Tests.BarCodeManager
{
    /// <summary>
    /// 条码 > 导入企业旧码 (013 Code_InPutOldBarCodeList), opened by name as the client's menu opens it: the collection file
    /// template that 下载条码采集文件模板 copies from beside the program ("单号,条码" a line), read by the screen's 导入条码.
    /// </summary>
    [Collection("SysParameter")]
    public class OldBarCodeTemplateTests : IClassFixture<BarCodeAccountDatabase>
    {
        private static readonly string template = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Template", "条码采集格式.txt");

        public OldBarCodeTemplateTests(BarCodeAccountDatabase db)
        {
        }

        [Fact]
        public void TemplateBesideTheProgramIsReadByTheImport()
        {
            Assert.True(File.Exists(template), "no " + template);
            string[][] lines = File.ReadAllLines(template).Where(l => l.Trim().Length > 0).Select(l => l.Split(',')).ToArray();
            ImportTemplate("ucImportBarCode1", view =>
            {
                // 单个单号导入: the bill combo lists the file's bill numbers, 导入旧码 takes the chosen bill's codes
                var bills = (ComboBox)view.Controls.Find("xfCmbBoxInBillID", true)[0];
                Assert.Equal(new[] { "--请选择单号--" }.Concat(lines.Select(l => l[0]).Distinct()), bills.Items.Cast<DataRowView>().Select(r => (string)r["CQQBillID"]));
                var pairs = (DataTable)view.GetType().GetField("dtOldProBarImport").GetValue(view);
                Assert.Equal(lines.Select(l => l[0] + "," + l[1]), pairs.Rows.Cast<DataRow>().Select(r => r["CQQBillID"] + "," + r["BarCodeValue"]));
            });
        }

        [Fact]
        public void BatchTabListsTheTemplatesBills()
        {
            ImportTemplate("ucImportBarCode2", view =>
            {
                var batch = (DataTable)view.GetType().GetField("dtBatchImport", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(view);
                Assert.Equal(File.ReadAllLines(template).Where(l => l.Trim().Length > 0).Select(l => l.Split(',')[0]).Distinct(), batch.Rows.Cast<DataRow>().Select(r => (string)r["BillID"]));
            });
        }

        /// <summary>opens the screen and clicks 导入条码 of the named control, answering its file dialog with the template</summary>
        private static void ImportTemplate(string control, Action<Form> check)
        {
            Form view = Function.GetInstance.GetBaseForm("MELVIMEX.BarCodeManager.View", "MELVIMEX.BarCodeManager.View.View.Code_InPutOldBarCodeList");
            var timer = new Timer { Interval = 100 };
            try
            {
                view.Show();
                Application.DoEvents();
                timer.Tick += delegate
                {
                    // the file dialog of 导入条码: the template's path in 文件名, 打开
                    foreach (Form open in Application.OpenForms.Cast<Form>().Where(f => f.Modal && f.Visible).ToList())
                    {
                        open.Controls.Cast<Control>().First(c => c.GetType() == typeof(ComboBox) && ((ComboBox)c).DropDownStyle == ComboBoxStyle.DropDown).Text = template;
                        ((Button)open.AcceptButton).PerformClick();
                    }
                };
                timer.Start();
                var tabs = (TabControl)view.Controls.Find("xfTabControl2", true)[0];
                tabs.SelectedTab = tabs.TabPages.Cast<TabPage>().First(p => p.Controls.ContainsKey(control)); // its tab shown, as clicked
                ((UCImportBarCode)view.Controls.Find(control, true)[0]).xfBtnImport.PerformClick();
                check(view);
            }
            finally
            {
                timer.Dispose();
                view.Dispose();
            }
        }
    }
}
