using System.Data;
using System.Windows.Forms;
using MELVIMEX.UI.Win.Common;
using WeifenLuo.WinFormsUI.Docking;
using Xunit;

namespace Tests.UIWin
{
    /// <summary>
    /// A statistics screen (SearchListStandard) takes a row into its search boxes only to open the row's detail, and a
    /// list (ListStandard) brings its edit screen, already open behind it, to the front when it opens a bill.
    /// </summary>
    public class ListScreensTests
    {
        class Report : SearchListStandard
        {
            public string Log = "";
            public override void Init() { } // no company list: no account
            public override void UpdateSearchFormVarle() { Log += "U" + xfDataGridView.CurrentRow.Index; }
            public override void Open2() { Log += "O"; }
        }

        class Edit : EditBaseForm
        {
            public override void OpenCurrentBill(int inObjectID) { Text = "单据" + inObjectID; }
        }

        /// <summary>The first row selected by a load does not narrow the next 查询; 打开 (as a double click) carries the row.</summary>
        [Fact]
        public void LoadedRowsLeaveTheSearchAloneAndOpeningADetailCarriesTheRow()
        {
            using (var screen = new Report { ListFormType = 1 })
            {
                screen.Show();
                DataTable t = new DataTable();
                t.Columns.Add("货品INID", typeof(int));
                t.Rows.Add(21); t.Rows.Add(22);
                screen.ListDataSource = t;
                Application.DoEvents();
                Assert.Equal("", screen.Log);
                screen.xfDataGridView.CurrentCell = screen.xfDataGridView.Rows[1].Cells[0];
                screen.tsBtn_Open.PerformClick();
                Assert.Equal("U1O", screen.Log);
            }
        }

        /// <summary>采购入库统计 按供应商, 查询, then 按货品, 查询: the new result shows its columns in its own order (货品 first), the
        /// columns it shares with the first one keeping their captions.</summary>
        [Fact]
        public void AnotherKindOfResultShowsItsColumnsInItsOwnOrder()
        {
            using (var screen = new Report { ListFormType = 1 })
            {
                screen.Show();
                screen.ListDataSource = Result("供应商INID", "供应商编号", "供应商名称", "数量", "金额");
                screen.xfDataGridView.Columns["金额"].HeaderText = "入库金额";
                screen.ListDataSource = Result("货品INID", "货品编号", "货品名称", "数量", "金额");
                Application.DoEvents();

                var shown = new System.Collections.Generic.List<DataGridViewColumn>();
                foreach (DataGridViewColumn c in screen.xfDataGridView.Columns) shown.Add(c);
                shown.Sort((a, b) => a.DisplayIndex.CompareTo(b.DisplayIndex));
                Assert.Equal(new[] { "货品INID", "货品编号", "货品名称", "数量", "金额" }, shown.ConvertAll(c => c.Name));
                Assert.Equal("入库金额", screen.xfDataGridView.Columns["金额"].HeaderText);
            }
        }

        static DataTable Result(params string[] columns)
        {
            DataTable t = new DataTable();
            foreach (string c in columns) t.Columns.Add(c, typeof(string));
            return t;
        }

        /// <summary>打开 from a list brought back (窗口 menu) in front of its open edit screen shows the edit screen in front.</summary>
        [Fact]
        public void OpeningFromTheListBringsTheOpenEditScreenToTheFront()
        {
            using (var main = new Form { IsMdiContainer = true, Width = 800, Height = 600 })
            {
                var dock = new DockPanel { Dock = DockStyle.Fill, DocumentStyle = DocumentStyle.DockingMdi };
                dock.Theme = (ThemeBase)System.Activator.CreateInstance(typeof(TraceBackRecall.MainForm).Assembly.GetType("TraceBackRecall.DockTheme"), true);
                var windows = new ToolStripMenuItem("窗口");
                var menu = new MenuStrip { MdiWindowListItem = windows };
                menu.Items.Add(windows);
                main.Controls.AddRange(new Control[] { dock, menu });
                main.MainMenuStrip = menu;
                main.Show();
                var edit = new Edit();
                var list = new ListStandard { MainEdit = edit, Text = "列表" };
                try
                {
                    list.Show(dock);
                    list.Open(1);
                    windows.ShowDropDown();
                    Application.DoEvents();
                    foreach (ToolStripItem item in windows.DropDownItems) if (item.Text.EndsWith("列表")) item.PerformClick();
                    windows.HideDropDown();
                    Assert.Same(list, main.ActiveMdiChild);
                    list.Open(2);
                    Application.DoEvents();
                    Assert.Same(edit, main.ActiveMdiChild);
                    Assert.Equal("单据2", edit.Text);
                }
                finally
                {
                    edit.Close();
                    list.Close();
                }
            }
        }
    }
}
