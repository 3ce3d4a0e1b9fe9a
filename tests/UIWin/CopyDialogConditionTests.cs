/*
 * Checks that a goods pick dialog keeps to the Condition its caller sets, both when first shown
 * and after a search. The two inserted goods differ only in IsAssDisembly, so any list holding
 * more than G47A means the Condition was dropped. Condition and single selection are set before
 * Init, and DoEvents lets the grid bind before it is read.
 */
using System.Linq;
using System.Windows.Forms;
using MELVIMEX.BaseInfo.View.CopyDialog;
using MELVIMEX.DataBaseAccess;
using Tests.CK;
using Xunit;

namespace Tests.UIWin
{
    /// <summary>
    /// A pick given a Condition by its caller (组装单管理 > 新建 > 货品: Base_GoodsCopyDialog with Base_Goods.IsAssDisembly=1)
    /// lists what the Condition allows on its first show and again on 查询.
    /// </summary>
    [Collection("SysParameter")]
    public class CopyDialogConditionTests : IClassFixture<WarehouseDatabase>
    {
        readonly WarehouseDatabase db;

        public CopyDialogConditionTests(WarehouseDatabase db)
        {
            this.db = db;
        }

        [Fact]
        public void GoodsPickKeepsItsCallersConditionOnSearch()
        {
            DALFactory.GetDataAccess().ExecuteSql("insert into Base_Goods (GoodsID, GoodsName, InUnitID, IsAssDisembly, IsOpen, Dr) values "
                + "('G47A', '台灯', " + db.Unit + ", 1, 1, 0), ('G47B', '灯泡', " + db.Unit + ", 0, 1, 0)");
            var dialog = new Base_GoodsCopyDialog();
            try
            {
                dialog.IsCanMultiSelect = false;
                dialog.Condition = " Base_Goods.IsAssDisembly=1 ";
                dialog.Init();
                dialog.Show();
                Application.DoEvents();
                Assert.Equal(new[] { "G47A" }, ShownGoods(dialog));

                // The search has to rebuild its query with the same Condition to keep the list at
                // G47A.
                dialog.tsBtn_Search.PerformClick();
                Application.DoEvents();
                Assert.Equal(new[] { "G47A" }, ShownGoods(dialog));
            }
            finally
            {
                dialog.Dispose();
            }
        }

        private static string[] ShownGoods(Base_GoodsCopyDialog dialog)
        {
            // Returns the GoodsID of every shown row in grid order.
            return dialog.xfDataGridView.Rows.Cast<DataGridViewRow>().Select(r => (string)r.Cells["GoodsID"].Value).ToArray();
        }
    }
}
