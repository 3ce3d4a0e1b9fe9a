/*
 * Drives the base-data import screen end to end. A timer answers the screen's file dialogs and
 * message boxes while the test downloads the import template, fills one client row into a copy of
 * it, and imports that copy. The shared `file` variable tells the dialog answerer which path to
 * type. It must hold the template path for the download and be switched to the filled file before
 * the file is selected. Every message box text is collected in order, and the outcome is decided
 * by the last one and by a database query.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using MELVIMEX.SolveZa;
using MELVIMEX.SystemSet.View.View;
using MELVIMEX.UI.Win.Common;
using Tests.SystemSet;
using Xunit;

namespace Tests.SystemSetView
{
    /// <summary>
    /// Joins the xUnit collection named SysParameter, so this class never runs in parallel with
    /// other classes that also change the static SysParameter settings.
    /// </summary>
    [Collection("SysParameter")]
    public class Sys_ImportBaseDataViewTests : IClassFixture<SystemAccountDatabase>
    {
        readonly SystemAccountDatabase db;
        const BindingFlags Flags = BindingFlags.Instance | BindingFlags.NonPublic;

        public Sys_ImportBaseDataViewTests(SystemAccountDatabase db)
        {
            this.db = db;
        }

        static void Click(Sys_ImportBaseDataView view, string handler, object args)
        {
            // Calls a private event handler the way the screen would, with a null sender and the
            // given event arguments.
            view.GetType().GetMethod(handler, Flags).Invoke(view, new object[] { null, args });
        }

        // 导入基础数据 > 下载数据导入标准模板 said 未找到数据导入标准模板！ (bin/Template had no such file). The template saved, its
        // 客户资料 sheet filled in (here as the tab-separated text the screen also reads) and imported lands the client.
        [Fact]
        public void DownloadedTemplateFilledInImportsItsClient()
        {
            string dir = Path.Combine(Path.GetTempPath(), "t038template");
            Directory.CreateDirectory(dir);
            string template = Path.Combine(dir, "模板.xls"), filled = Path.Combine(dir, "客户.xls");
            string file = template; // what the file dialogs are given
            var boxes = new List<string>();
            // A WinForms timer ticks on the UI thread, so it keeps firing while a modal dialog
            // runs its own message loop and can answer that dialog from inside it.
            var answer = new Timer { Interval = 200 };
            answer.Tick += delegate
            {
                foreach (Form open in Application.OpenForms.Cast<Form>().ToList())
                {
                    if (open.GetType().FullName.Contains("DialogForm"))
                    {
                        // The file dialog's editable combo box takes the path, and its accept
                        // button confirms it.
                        open.Controls.OfType<ComboBox>().First(c => c.DropDownStyle == ComboBoxStyle.DropDown).Text = file;
                        ((Button)open.AcceptButton).PerformClick();
                    }
                    FieldInfo text = open.GetType().GetField("msgbox_text", Flags);
                    if (text == null) continue;
                    boxes.Add((string)text.GetValue(open));
                    // Setting DialogResult closes the modal box; a box whose text contains 是否打开 is
                    // answered No, and every other box OK.
                    open.DialogResult = boxes.Last().Contains("是否打开") ? DialogResult.No : DialogResult.OK;
                }
            };
            string appPath = SysParameter.ApplicationPath;
            var view = new Sys_ImportBaseDataView();
            try
            {
                // Points the application path at the test output folder with no trailing
                // separator, which is where the template is looked for; the old value is restored
                // in finally.
                SysParameter.ApplicationPath = AppDomain.CurrentDomain.BaseDirectory.TrimEnd('/', '\\');
                answer.Start();
                view.Init();
                view.Show();
                Click(view, "linLblTemplate_LinkClicked", null); // 下载数据导入标准模板
                // Reads the downloaded template's 客户资料 sheet with its first row as column names,
                // so the filled file gets exactly the template's columns in the template's order.
                DataTable sheet = ImportDataFromFile.ReadExcelToDataTable(template, "客户资料", true);
                string[] header = sheet.Columns.Cast<DataColumn>().Select(c => c.ColumnName).ToArray();
                // Writes one header line and one data line, tab-separated, with values only for
                // ClientID, ClientName and Contacter; every other column is left empty.
                File.WriteAllText(filled, string.Join("\t", header) + "\r\n"
                    + string.Join("\t", header.Select(h => h == "ClientID" ? "K3851" : h == "ClientName" ? "模板客户" : h == "Contacter" ? "张三" : "")) + "\r\n",
                    Encoding.GetEncoding("gb2312"));

                file = filled;
                ((CheckBox)view.GetType().GetField("xfCheBoxImportFirstRow", Flags).GetValue(view)).Checked = true; // 导入标题(第一行数据)
                Click(view, "xfBtnSelectFilePath_Click", EventArgs.Empty); // 选择...
                ((ComboBox)view.GetType().GetField("xfComBoxFunction", Flags).GetValue(view)).SelectedValue = "Base_Client";
                Click(view, "xfBtnOK_Click", EventArgs.Empty); // 导入

                // The last message box must report success, and the contact must be stored in the
                // detail row joined to the new client.
                Assert.Equal("导入数据成功!", boxes.Last());
                Assert.Equal("张三", db.Scalar(SystemAccountDatabase.Name,
                    "select d.Contacter from Base_Client c join Base_ClientDtl d on d.InClientID = c.InClientID where c.ClientID = 'K3851' and c.ClientName = '模板客户'"));
            }
            finally
            {
                SysParameter.ApplicationPath = appPath;
                answer.Dispose();
                view.Dispose();
                // Deleting the folder recursively removes both the template and the filled file.
                Directory.Delete(dir, true);
            }
        }
    }
}
