/*
 * Shows one reusable window that lists the barcodes a goods item currently has in a warehouse.
 * Callers get it through FrmGoodsWareHouseBarCodeBuild and set InGoodsID and InWareHouseID. Init
 * then fills the read-only grid from usp_GetGoodsWareHouseBarCode, passing those two values in
 * that order.
 */
using System;
using System.Data;
using System.Windows.Forms;
using MELVIMEX.DataBaseAccess;
using MELVIMEX.UI.Win.Common;

namespace MELVIMEX.Statistics.View
{
    /// <summary>
    /// 窗体功能：查看库存条码(货品在某仓库现存的唯一码)，一个窗体反复使用
    /// </summary>
    public class frmGoodsWareHouseBarCode : BaseForm
    {
        private static frmGoodsWareHouseBarCode _frm;
        private XFDataGridView xfdgvBarCode;

        /// <summary>取得(关闭后重新创建)唯一的条码查看窗体</summary>
        public static frmGoodsWareHouseBarCode FrmGoodsWareHouseBarCodeBuild
        {
            get
            {
                // A closed form is disposed, so a new one is built in that case; otherwise the
                // existing window is reused.
                if (_frm == null || _frm.IsDisposed) _frm = new frmGoodsWareHouseBarCode();
                return _frm;
            }
        }

        public frmGoodsWareHouseBarCode()
        {
            // The grid is built in code and fills the whole form.
            xfdgvBarCode = new XFDataGridView();
            xfdgvBarCode.Dock = DockStyle.Fill;
            xfdgvBarCode.Name = "xfdgvBarCode";
            Controls.Add(xfdgvBarCode);
            Name = "frmGoodsWareHouseBarCode";
            Text = "库存条码";
        }

        /// <summary>货品ID</summary>
        public int InGoodsID { get; set; }
        /// <summary>仓库ID</summary>
        public int InWareHouseID { get; set; }

        public override void Init()
        {
            base.Init();
            TabText = Text;
            xfdgvBarCode.AllowUserToAddRows = false;
            xfdgvBarCode.ReadOnly = true;
            xfdgvBarCode.DataSource = DALFactory.GetDataAccess().GetDataTableByProc("usp_GetGoodsWareHouseBarCode",
                new object[] { InGoodsID, InWareHouseID });
        }
    }
}
