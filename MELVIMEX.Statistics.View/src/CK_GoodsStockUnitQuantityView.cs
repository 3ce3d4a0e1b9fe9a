/*
 * Shows, in a read-only grid, the stock quantity of one goods item in one warehouse, split by
 * unit. Callers set InGoodsID and InWareHouseID first. Init then passes both IDs to
 * CK_GoodsStockManager.GetGoodsStockUnitQuantity and binds the result, so values set after Init
 * have no effect.
 */
using System;
using System.Data;
using System.Windows.Forms;
using MELVIMEX.CK.Logic;
using MELVIMEX.UI.Win.Common;

namespace MELVIMEX.Statistics.View
{
    /// <summary>
    /// 窗体功能：货品在某仓库的各单位库存数量(库存统计双击一行且有多条记录时打开)
    /// </summary>
    public class CK_GoodsStockUnitQuantityView : BaseForm
    {
        private XFDataGridView xfdgvUnitQuantity;

        public CK_GoodsStockUnitQuantityView()
        {
            xfdgvUnitQuantity = new XFDataGridView();
            xfdgvUnitQuantity.Dock = DockStyle.Fill;
            xfdgvUnitQuantity.Name = "xfdgvUnitQuantity";
            Controls.Add(xfdgvUnitQuantity);
            Name = "CK_GoodsStockUnitQuantityView";
            Text = "货品单位库存数量";
            Width = 640;
            Height = 360;
        }

        /// <summary>货品ID</summary>
        public int InGoodsID { get; set; }
        /// <summary>仓库ID</summary>
        public int InWareHouseID { get; set; }

        public override void Init()
        {
            base.Init();
            TabText = Text;
            // Rows are display only: the blank new-row line is removed and cells cannot be edited.
            xfdgvUnitQuantity.AllowUserToAddRows = false;
            xfdgvUnitQuantity.ReadOnly = true;
            xfdgvUnitQuantity.DataSource = new CK_GoodsStockManager().GetGoodsStockUnitQuantity(InGoodsID, InWareHouseID);
        }
    }
}
