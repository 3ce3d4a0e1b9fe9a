/*
 * Lists, in a read-only grid, the bills behind one cell of the available-quantity statistics: one
 * goods item under one bill-type column, optionally limited to one company. InGoodsID, InCompanyID
 * and BillTypeName must be set before Init. Init adds the bill type to the caption and fills the
 * grid from usp_StorageAvailableStatisticsDtl.
 */
using System;
using System.Data;
using System.Windows.Forms;
using MELVIMEX.DataBaseAccess;
using MELVIMEX.UI.Win.Common;

namespace MELVIMEX.Statistics.View
{
    /// <summary>
    /// 窗体功能：可用量统计明细 — 货品在某单据类型(将入库/将出库列)下未完成的单据
    /// </summary>
    public class CK_StorageAvailableStatisticsDtlView : BaseForm
    {
        private XFDataGridView xfdgvBillDtl;

        public CK_StorageAvailableStatisticsDtlView()
        {
            xfdgvBillDtl = new XFDataGridView();
            xfdgvBillDtl.Dock = DockStyle.Fill;
            xfdgvBillDtl.Name = "xfdgvBillDtl";
            Controls.Add(xfdgvBillDtl);
            Name = "CK_StorageAvailableStatisticsDtlView";
            Text = "可用量明细";
            Width = 800;
            Height = 420;
            StartPosition = FormStartPosition.CenterParent;
        }

        /// <summary>货品ID</summary>
        public int InGoodsID { get; set; }
        /// <summary>公司ID(0 全部)</summary>
        public int InCompanyID { get; set; }
        /// <summary>单据类型(可用量统计的列名)</summary>
        public string BillTypeName { get; set; }

        public override void Init()
        {
            base.Init();
            // The caption becomes the base text, a dash and the bill type, and TabText copies it;
            // a null BillTypeName concatenates as empty, leaving the base text and dash.
            Text = Text + "—" + BillTypeName;
            TabText = Text;
            xfdgvBillDtl.AllowUserToAddRows = false;
            xfdgvBillDtl.ReadOnly = true;
            // Arguments are positional (company, goods, bill type), so their order must match the
            // procedure's parameter list; company 0 is sent as is.
            xfdgvBillDtl.DataSource = DALFactory.GetDataAccess().GetDataTableByProc("usp_StorageAvailableStatisticsDtl",
                new object[] { InCompanyID, InGoodsID, BillTypeName });
        }
    }
}
