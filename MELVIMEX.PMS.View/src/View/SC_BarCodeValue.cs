/*
 * Pops up a grid of the barcode values that belong to one parent row. The caller sets DtSource and
 * ParentSysNo before Init. Init then filters the table's default view to that parent and binds the
 * grid to it.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace MELVIMEX.PMS.View.View
{
    /// <summary>
    /// 条码信息
    /// </summary>
    public partial class SC_BarCodeValue : MELVIMEX.UI.Win.Common.BaseForm
    {
        public SC_BarCodeValue()
        {
            InitializeComponent();
        }

        int parentSysNo;
        System.Data.DataTable dtSource;
        /// <summary>
        /// 关联主表的SysNo   主表发生改变后要更新
        /// </summary>
        public int ParentSysNo
        {
            get { return parentSysNo; }
            set { parentSysNo = value; }
        }

        /// <summary>
        /// 用于数据绑定的数据源
        /// </summary>
        public DataTable DtSource
        {
            get { return dtSource; }
            set { dtSource = value; }
        }

        public override void Init()
        {
            base.Init();
            // DtSource must be set before this call. A table without a parentSysNo column leaves
            // the grid unbound.
            if (!dtSource.Columns.Contains("parentSysNo")) return;
            // For example, ParentSysNo 15 gives the filter " parentSysNo=15". The filter sits on
            // the table's shared DefaultView, so any other binding to that view sees it too.
            dtSource.DefaultView.RowFilter = string.Format(" parentSysNo={0}", parentSysNo);
            xfdgvBarCode.DataSource = dtSource.DefaultView;
            xfdgvBarCode.Columns["SysNo"].Visible = false;
            xfdgvBarCode.Columns["ParentSysNo"].Visible = false;
            xfdgvBarCode.Columns["BarCodeValue"].HeaderText = "条码";
            xfdgvBarCode.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            xfdgvBarCode.AllowUserToAddRows = false;
            xfdgvBarCode.AllowUserToDeleteRows = false;
        }
    }
}
