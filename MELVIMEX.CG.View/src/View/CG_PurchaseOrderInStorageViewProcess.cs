/*
 * Shows, for one purchase bill and one goods item, the rows of received stock and their total
 * quantity. The caller sets the properties and then calls Init, which fills the labels, loads rows
 * from CG_PurchaseBillManager.CG_PurchaseStorageProcess, sums their "入库数量" column and binds the
 * grid. Double-clicking a cell or pressing the open button runs the same right check and then the
 * shared OpenCK_StorageInBill, which shows the selected CK_StorageInBillView modally.
 */
using System;
using System.Data;
using System.Windows.Forms;
using MELVIMEX.CK.View.View;
using MELVIMEX.CG.Logic;
using MELVIMEX.UI.Win.Common;
using MELVIMEX.SolveZa;

namespace MELVIMEX.CG.View.View
{
    /// <summary>
    /// 采购订单入库进度
    /// </summary>
	public partial class CG_PurchaseOrderInStorageViewProcess : BaseForm
    {
        /// <summary>
        /// 构造
        /// </summary>
        public CG_PurchaseOrderInStorageViewProcess()
        {
            InitializeComponent();
           
        }
        #region 属性

        /// <summary>
        /// Init reads these backing fields only once, so they must be set before Init; later
        /// changes don't refresh the labels or the grid.
        /// </summary>
        private int _InGoodsID = 0;
        /// <summary>
        /// 货品ID
        /// </summary>
        public int InGoodsID
        {
            get { return _InGoodsID; }
            set { _InGoodsID = value; }
        }
        private string _GoodsName = "";
        /// <summary>
        /// 货品名称
        /// </summary>
        public string GoodsName
        {
            get { return _GoodsName; }
            set { _GoodsName = value; }
        }

        private decimal _Quantity = 0;
        /// <summary>
        /// 数量
        /// </summary>
        public decimal Quantity
        {
            get { return _Quantity; }
            set { _Quantity = value; }
        }
        private int _InBillTypeID = 0;
        /// <summary>
        /// 单据类型ID
        /// </summary>
        public int InBillTypeID
        {
            get { return _InBillTypeID; }
            set { _InBillTypeID = value; }
        }
        private string _RelBillID = "";
        /// <summary>
        /// 单据号
        /// </summary>
        public string RelBillID
        {
            get { return _RelBillID; }
            set { _RelBillID = value; }
        }
        #endregion
        /// <summary>
        /// 初始化
        /// </summary>
        public override void Init()
        {
            base.Init();
            //让控件只读的时候不出现右键菜单
            xfdgPurcharesOrderProcess.ContextMenuStrip = null;

            //赋值
            
            xfLblGoodsNameValue.Text = _GoodsName;
            // Quantity is turned into a string and back to a decimal before QConvert formats it
            // for the label.
            xfLblOrderCountValue.Text = QConvert.ToFormatNumber(QConvert.ToDecimal(_Quantity.ToString()));
            //获取数据
            DataTable datatableCG = CG_PurchaseBillManager.CG_PurchaseStorageProcess(_RelBillID,_InGoodsID);
            // A running total over every returned row. It stays 0 when the table is empty, so the
            // label then shows a formatted zero.
            decimal decCount = 0;
            //涌到数据，看入库数量是多少
            foreach (DataRow dr in datatableCG.Rows)
            {
                // Each row's cell is converted by QConvert.ToDecimal; for example, rows of 3 and
                // 2.5 give a total of 5.5.
                decCount += QConvert.ToDecimal(dr["入库数量"]);
            }
            xfLblHasBillCountValue.Text = QConvert.ToFormatNumber(QConvert.ToDecimal(decCount.ToString()));
            //设置Datasource
            xfdgPurcharesOrderProcess.DataSource = datatableCG;
            // The returned table must contain this column. It is hidden, but both open handlers
            // still read it to find the bill ID.
            xfdgPurcharesOrderProcess.Columns["InStorageInBillID"].Visible = false;
            //格式化数量
            xfdgPurcharesOrderProcess.Columns["入库数量"].DefaultCellStyle.Format = string.Format("N{0}", SysParameter.FormatNumber);
        }

        /// <summary>
        /// 双击显示入库单
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void xfdgPurcharesOrderProcess_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e == null) return;
            // A negative index means the click was on a header rather than a data cell, so no bill
            // is opened.
            if (e.ColumnIndex < 0 || e.RowIndex < 0) return;
            //判断用户是否有权限打开此功能
            DataRow[] dr1 = SysParameter.UserRightFunction.Select(string.Format("FunctionID='{0}'", "CK_StorageInBillList"));
            // The right counts as granted only if UserRightFunction has a row whose FunctionID is
            // CK_StorageInBillList.
            if (dr1 == null || dr1.Length <= 0)
            {
                MessageBox.Show("你没有权限打开此模块功能，请联系管理员", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            //获取入库单ID
            int InStorageInBillID = QConvert.ToInt32(xfdgPurcharesOrderProcess.Rows[e.RowIndex].Cells["InStorageInBillID"].Value);
            OpenCK_StorageInBill(InStorageInBillID);
        }

        /// <summary>
        /// 打开仓库入库单
        /// </summary>
        /// <param name="inStorageInBillID"></param>
        private void OpenCK_StorageInBill(int inStorageInBillID)
        {
            try
            {
                // Init runs before OperationType is set and the bill is loaded. EndEdit follows
                // the load, and ShowDialog blocks this dialog until the bill form closes.
                CK_StorageInBillView frm = new CK_StorageInBillView();
                frm.FunctionID = "CK_StorageInBillView";
                frm.Init();
                frm.OperationType = "OPEN";
                frm.OpenCurrentBill(inStorageInBillID);
                frm.EndEdit();
                frm.ShowDialog();
            }
            catch (Exception ex)
            {
                // An exception from building, loading or showing the bill form is only shown as a
                // message, so this dialog stays open.
                MsgBox.ShowMsgOKInformation(ex.Message);
            }
        }
        /// <summary>
        /// 单击显示入库单
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void xfBtnDisplyOrder_Click(object sender, EventArgs e)
        {
            // With no current cell, for example on an empty grid, no row is selected and the
            // button does nothing.
            if (xfdgPurcharesOrderProcess.CurrentCell == null) return;
            //判断用户是否有权限打开此功能
            DataRow[] dr1 = SysParameter.UserRightFunction.Select(string.Format("FunctionID='{0}'", "CK_StorageInBillList"));
            if (dr1 == null || dr1.Length <= 0)
            {
                MessageBox.Show("你没有权限打开此模块功能，请联系管理员", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            // Takes the current cell's row, so the button opens the same bill as a double-click on
            // that row.
            int RowIndex = xfdgPurcharesOrderProcess.CurrentCell.RowIndex;
            //获取入库单ID
            int InStorageInBillID = QConvert.ToInt32(xfdgPurcharesOrderProcess.Rows[RowIndex].Cells["InStorageInBillID"].Value);
            OpenCK_StorageInBill(InStorageInBillID);
        }
        /// <summary>
        /// 关闭
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void xfBtnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
