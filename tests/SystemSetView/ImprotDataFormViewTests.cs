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
    /// 系统 > 数据导入: 选择... a sheet (the tab-separated text the screen also reads as a workbook), 分析 a kind, the 源列名
    /// mapped, 导入.
    /// </summary>
    [Collection("SysParameter")]
    public class ImprotDataFormViewTests : IClassFixture<SystemAccountDatabase>
    {
        readonly SystemAccountDatabase db;
        const BindingFlags Flags = BindingFlags.Instance | BindingFlags.NonPublic;

        public ImprotDataFormViewTests(SystemAccountDatabase db)
        {
            this.db = db;
        }

        /// <summary>Opens the screen, picks the file in 选择...'s dialog, 分析 for the kind; gives the screen. The dialogs and
        /// message boxes the screen shows meanwhile are answered (file typed in, OK), their texts kept in boxes.</summary>
        static ImprotDataFormView Analysed(string file, string kind, List<string> boxes, out Timer answer)
        {
            var view = new ImprotDataFormView();
            answer = new Timer { Interval = 200 };
            answer.Tick += delegate
            {
                foreach (Form open in Application.OpenForms.Cast<Form>().ToList())
                {
                    if (open.GetType().FullName.Contains("DialogForm"))
                    {
                        open.Controls.OfType<ComboBox>().First(c => c.DropDownStyle == ComboBoxStyle.DropDown).Text = file;
                        ((Button)open.AcceptButton).PerformClick();
                    }
                    FieldInfo text = open.GetType().GetField("msgbox_text", Flags);
                    if (text == null) continue;
                    boxes.Add((string)text.GetValue(open));
                    open.DialogResult = DialogResult.OK;
                }
            };
            answer.Start();
            view.Init();
            view.Show();
            Click(view, "xfBtnFilePath_Click"); // 选择...
            ((ComboBox)Field(view, "xfComBoxFunction")).SelectedValue = kind;
            Click(view, "xfBtnAnalyse_Click"); // 分析
            return view;
        }

        static object Field(object o, string name)
        {
            return o.GetType().GetField(name, Flags).GetValue(o);
        }

        static void Click(ImprotDataFormView view, string handler)
        {
            view.GetType().GetMethod(handler, Flags).Invoke(view, new object[] { null, EventArgs.Empty });
        }

        static string Sheet(string text)
        {
            string file = Path.Combine(Path.GetTempPath(), "t038import.xls");
            File.WriteAllText(file, text, Encoding.GetEncoding("gb2312"));
            return file;
        }

        // 产品资料: the 源列名 cell offers the sheet's columns (the pick sat on another column since the table structure had
        // 类型 put at position 4), and 导入 adds the goods (there was no table Products).
        [Fact]
        public void ProductColumnsPickedFromTheSheetAreImportedAsGoods()
        {
            string file = Sheet("产品编号\t产品名称\r\nP3801\t导入螺丝\r\n");
            var boxes = new List<string>();
            Timer answer;
            ImprotDataFormView view = Analysed(file, "Products", boxes, out answer);
            try
            {
                var grid = (XFDataGridView)Field(view, "xfdgImportData");
                var pick = (ComboBox)Field(view, "comboxSourceColumn");
                foreach (var map in new[] { new[] { "GoodsID", "产品编号" }, new[] { "GoodsName", "产品名称" } })
                {
                    DataGridViewRow row = grid.Rows.Cast<DataGridViewRow>().First(r => map[0].Equals(r.Cells["目标列名"].Value));
                    grid.CurrentCell = row.Cells["源列名"];
                    Assert.Contains(pick, grid.Controls.Cast<Control>());
                    pick.SelectedIndex = pick.Items.IndexOf(map[1]);
                }

                Click(view, "xfBtnImportData_Click"); // 导入

                Assert.Equal("导入螺丝", db.Scalar(SystemAccountDatabase.Name, "select GoodsName from Base_Goods where GoodsID='P3801'"));
                Assert.Equal(new[] { "导入成功" }, boxes);
            }
            finally
            {
                answer.Dispose();
                view.Dispose();
                File.Delete(file);
            }
        }

        // 客户资料 with the columns typed in by hand: 导入 wrote nothing (the key InClientID, an INT, was given a Guid's hex text
        // by IDCreator: "Couldn't store ... in InClientID Column").
        [Fact]
        public void ClientsMappedByHandAreImportedWithKeysOfTheirOwn()
        {
            string file = Sheet("客户编号\t客户名称\r\nK3801\t甲公司\r\nK3802\t乙公司\r\n");
            var boxes = new List<string>();
            Timer answer;
            ImprotDataFormView view = Analysed(file, "Base_Client", boxes, out answer);
            try
            {
                var grid = (XFDataGridView)Field(view, "xfdgImportData");
                foreach (DataGridViewRow row in grid.Rows)
                {
                    if ("ClientID".Equals(row.Cells["目标列名"].Value)) row.Cells["源列名"].Value = "客户编号";
                    if ("ClientName".Equals(row.Cells["目标列名"].Value)) row.Cells["源列名"].Value = "客户名称";
                }

                Click(view, "xfBtnImportData_Click"); // 导入

                Assert.Equal(2L, Convert.ToInt64(db.Scalar(SystemAccountDatabase.Name,
                    "select count(distinct InClientID) from Base_Client where ClientID in ('K3801', 'K3802') and ClientName like '_公司'")));
                Assert.Equal(new[] { "导入成功" }, boxes);
            }
            finally
            {
                answer.Dispose();
                view.Dispose();
                File.Delete(file);
            }
        }

        // 默认值 of a look-up row: the button it gets shows bin/Pic/Select.ICO (the file was not shipped, and GDI+'s Image.FromFile
        // under Mono reads no path joined with '\')
        [Fact]
        public void DefaultValueButtonOfALookUpRowShowsItsPicture()
        {
            string file = Sheet("客户编号\r\nK3803\r\n");
            var boxes = new List<string>();
            Timer answer;
            ImprotDataFormView view = Analysed(file, "Base_Client", boxes, out answer);
            string appPath = SysParameter.ApplicationPath;
            SysParameter.ApplicationPath = AppDomain.CurrentDomain.BaseDirectory.TrimEnd('/', '\\');
            try
            {
                var grid = (XFDataGridView)Field(view, "xfdgImportData");
                DataGridViewRow row = grid.Rows.Cast<DataGridViewRow>().First(r => "SaleUser".Equals(r.Cells["目标列名"].Value));
                grid.CurrentCell = row.Cells["默认值"];
                view.GetType().GetMethod("xfdgImportData_CellClick", Flags).Invoke(view, new object[] { grid,
                    new DataGridViewCellEventArgs(grid.CurrentCell.ColumnIndex, row.Index) });

                Assert.NotNull(grid.Controls.OfType<Button>().Single().Image);
            }
            finally
            {
                SysParameter.ApplicationPath = appPath;
                answer.Dispose();
                view.Dispose();
                File.Delete(file);
            }
        }
    }
}
