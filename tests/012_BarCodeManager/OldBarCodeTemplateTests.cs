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
    /// template that 下载条码采集文件模板 copies from beside the program, read by the screen's 导入条码.
    /// </summary>
    [Collection("SysParameter")]
    public class OldBarCodeTemplateTests : IClassFixture<BarCodeAccountDatabase>
    {
        public OldBarCodeTemplateTests(BarCodeAccountDatabase db)
        {
        }

        [Fact]
        public void TemplateBesideTheProgramIsReadByTheImport()
        {
            string template = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Template", "条码采集格式.txt");
            Assert.True(File.Exists(template), "no " + template);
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
                var import = (UCImportBarCode)view.Controls.Find("ucImportBarCode1", true)[0];
                import.xfBtnImport.PerformClick();
                var codes = (DataTable)view.GetType().GetField("dtBarCode", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(view);

                Assert.Equal(File.ReadAllLines(template).Select(l => l.Trim()).Where(l => l.Length > 0), codes.Rows.Cast<DataRow>().Select(r => (string)r["BarCodeValue"]));
            }
            finally
            {
                timer.Dispose();
                view.Dispose();
            }
        }
    }
}
