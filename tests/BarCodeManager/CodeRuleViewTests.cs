/*
 * Opens the code rule screen by name through the same factory the menu uses, adds a date element
 * to a new rule and picks a format from the drop-down laid over the grid, then reads the rule's
 * detail table to check that the pick reached the row and set its length. The screen's list box,
 * grid, combo box, method and table are private and are reached by reflection by name, so renaming
 * any of them in the screen breaks this test only when it runs.
 */
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using MELVIMEX.UI.Win.Common;
using Xunit;

namespace Tests.BarCodeManager
{
    /// <summary>
    /// 码规则 (013 Code_DefRuleView), opened by name as the client's menu opens it: a date element takes the format picked
    /// from the drop-down laid over its 格式 cell.
    /// </summary>
    [Collection("SysParameter")]
    public class CodeRuleViewTests : IClassFixture<BarCodeAccountDatabase>
    {
        public CodeRuleViewTests(BarCodeAccountDatabase db)
        {
        }

        /// <summary>
        /// Reads a private instance field by name. GetField gives null for a missing name, so a
        /// renamed field fails here with a NullReferenceException rather than with an assertion.
        /// </summary>
        static T Field<T>(object o, string name)
        {
            return (T)o.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(o);
        }

        [Fact]
        public void ADateElementKeepsTheFormatPickedInItsCell()
        {
            EditBaseForm view = (EditBaseForm)Function.GetInstance.GetBaseForm("MELVIMEX.BarCodeManager.View",
                "MELVIMEX.BarCodeManager.View.View.Code_DefRuleView");
            try
            {
                view.Init();
                view.Show();
                view.NewOpenBill();
                ListBox items = Field<ListBox>(view, "xfLisBoxCode_Item");
                // Finds the 日期 item by ItemName in the list's bound DataView. FindIndex gives -1
                // when no item matches, and that leaves nothing selected.
                items.SelectedIndex = ((DataView)items.DataSource).Cast<DataRowView>().ToList().FindIndex(r => r["ItemName"].Equals("日期"));
                view.GetType().GetMethod("SelectOne", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(view, null);
                DataGridView grid = Field<DataGridView>(view, "xfdgCode_DefRuleDtl");
                grid.CurrentCell = grid[grid.Columns["ItemFomat"].Index, 0];
                ComboBox formats = Field<ComboBox>(view, "comboxParaValue");
                formats.SelectedIndex = formats.Items.IndexOf("yyMMdd");

                DataRow line = Field<DataTable>(view, "dtCode_DefRuleDtl").Rows[0];
                Assert.Equal("yyMMdd", line["ItemFomat"]);
                Assert.Equal("6", line["ItemLenght"].ToString());
            }
            finally
            {
                view.Dispose();
            }
        }
    }
}
