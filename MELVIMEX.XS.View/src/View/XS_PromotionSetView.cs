/*
 * Runs the promotion set editing form: it binds the designer's header and detail tables to a
 * controller and an editable goods grid, and checks the bill before it is saved. The constructor
 * stores each new view in a static field, and Instance hands that field out or builds a fresh view
 * once it is null or disposed. Init connects the controller, object names and dataset to the base
 * form and the grid, then names and hides grid columns. Before SAVE, required header fields are
 * checked and pending edits committed; after every toolbar command, read-only formatting is
 * applied again.
 */
using System;
using System.Windows.Forms;
using MELVIMEX.XS.View.Control;
using MELVIMEX.UI.Win.Common;
using MELVIMEX.SolveZa;

namespace MELVIMEX.XS.View.View
{
    public partial class XS_PromotionSetView : EditEnterpriseForm
    {
        /// <summary>
        /// Written by the constructor and by Instance, so it always holds the most recently
        /// constructed view unless the setter replaces it.
        /// </summary>
        private static BaseForm _BaseForm;
        private XS_PromotionSetControl _XS_PromotionSetControl;
        public XS_PromotionSetView()
        {
            InitializeComponent();
            _BaseForm = this;
            // Overrides the designer's false so detail rows can be deleted from the start.
            xfdgXS_PromotionSetDtl.AllowUserToDeleteRows = true;
        }

        public static  BaseForm  Instance
		{
			 get 
			{
				// A disposed view is replaced, so callers get a usable form again after the
				// previous one was closed.
				if ( ( _BaseForm == null) || _BaseForm.IsDisposed )
					 _BaseForm = new XS_PromotionSetView() ;
				return  _BaseForm ;
			}
			 set 
			{
				 _BaseForm = value ;
			}
		}
        /// <summary>
		/// 初始数据
		/// </summary>
		public override void Init()
		{
            this.TabText = this.Text;
			base.Init() ;
            // The controller receives this view, and ViewControl exposes it to the base form.
            _XS_PromotionSetControl = new XS_PromotionSetControl(this);
            ViewControl = _XS_PromotionSetControl ;
            MainObjectName = "XS_PromotionSet";
            ObjectIDName = "PromotionSetID";
            InObjectIDName = "InPromotionSetID";
            ObjectDataSet = dsXS_ProMotionSet;

            xfdgXS_PromotionSetDtl.ObjectDataSet = ObjectDataSet;
            xfdgXS_PromotionSetDtl.MainObjectName = MainObjectName;
            xfdgXS_PromotionSetDtl.InObjectIDName = InObjectIDName;
            // Derived from the main object name: "XS_PromotionSet" + "Dtl" gives
            // "XS_PromotionSetDtl", the detail table name and the DataMember of
            // bsXS_PromotionSetDtl.
            xfdgXS_PromotionSetDtl.SubObjectName = MainObjectName + "Dtl";
            xfdgXS_PromotionSetDtl.SubInIDName = "SysNo";
            xfdgXS_PromotionSetDtl.FormName = this.Name;
            // Bound before SetColumnCaption because that method looks up columns by the detail
            // table's column names.
            xfdgXS_PromotionSetDtl.DataSource = bsXS_PromotionSetDtl;

            SetColumnCaption(xfdgXS_PromotionSetDtl);
        }
        private void SetColumnCaption(XFDataGridView xfdgView)
        {
            // Leaves the grid untouched when it has no columns yet, since every lookup by name
            // below would find no column.
            if (xfdgView == null || xfdgView.Columns.Count == 0) return;
            xfdgView.Columns["GoodsName"].DisplayIndex = 0;
            xfdgView.Columns["GoodsName"].Frozen = true;
            xfdgView.Columns["GoodsName"].HeaderText = "货品名称";
            xfdgView.Columns["GoodsID"].HeaderText = "货品编号";
            xfdgView.Columns["ShortName"].HeaderText = "货品简称";         
            xfdgView.Columns["BarCode"].HeaderText = "商品条码";
            xfdgView.Columns["UnitName"].HeaderText = "单位";
            xfdgView.Columns["Spec"].HeaderText = "规格";
            xfdgView.Columns["Model"].HeaderText = "型号";
            xfdgView.Columns["InUnitID"].Visible = false;
            xfdgView.Columns["Discount"].HeaderText = "折扣";
            xfdgView.Columns["Price"].HeaderText = "销售价";
            xfdgView.Columns["RealPrice"].HeaderText = "新价格";
            xfdgView.Columns["MaxCount"].HeaderText = "限量";
            xfdgView.Columns["GoodsTypeName"].HeaderText = "货品类型";   
            xfdgView.Columns["PassDays"].HeaderText = "过期天数";
            xfdgView.Columns["MemoryCode"].HeaderText = "助记码";
            xfdgView.Columns["StockMostCount"].HeaderText = "库存上限";
            xfdgView.Columns["StockLeastCount"].HeaderText = "库存下限";
            xfdgView.Columns["WorkOperationName"].HeaderText = "加工工序";
            xfdgView.Columns["ProcessLineName"].HeaderText = "工艺路线";
            xfdgView.Columns["Remark"].HeaderText = "备注";
            xfdgView.Columns["Price"].ReadOnly = true;

            SetDataGridViewColumn.SetCustomDefColumn(xfdgView);
            xfdgView.SetDGColumnsStyle();
            SetDataGridViewColumn.SetReadOnlyFormat(xfdgView);

            // These settings come after the three helper calls, so whatever those helpers did to
            // RealPrice, SysNo, InUnitID, InPromotionSetID, InGoodsID and MaxCount, these values
            // are the ones that remain.
            xfdgView.Columns["RealPrice"].ReadOnly = false;
            xfdgView.Columns["SysNo"].Visible = false;
            xfdgView.Columns["InUnitID"].Visible = false;
            xfdgView.Columns["InPromotionSetID"].Visible = false;
            xfdgView.Columns["InGoodsID"].Visible = false;
            xfdgView.Columns["MaxCount"].Visible = false;
            SetDataGridViewColumn.SetDGVColumnBackColor(xfdgView);
        }

        public override void EndInit()
        {
            base.EndInit();
        }

        public override void EndEdit()
        {
            base.EndEdit();
            // Current is null when the header binding source has no rows; otherwise the header
            // row's pending edit is committed.
            if ( bsXS_PromotionSet.Current != null)
            {   
                    (bsXS_PromotionSet.Current as System.Data.DataRowView).EndEdit();
                    xfdgXS_PromotionSetDtl.AutoGenerateColumns = true;

            }


        }

        public override bool ExecuteToolStripCommandBefore(string commandName)
        {
            bool returnValue = true;
            #region 单据工具条
            // Checks run in order and stop at the first failure, showing one message and returning
            // false to the caller.
            if (commandName.Equals("SAVE"))
            {
                if (xfTxtBoxPromotionSetID.Text.Trim().Length == 0)
                {

                    MsgBox.ShowMsgOKInformation("【单号】不能为空！");
                    returnValue = false;
                    return returnValue;
                }
                // A field counts as empty when its Key is 0 or its text is blank, so text without
                // a selected key still fails.
                if (ucBillDeptUserDate1.xfTxtBtnInCompanyID.Key == 0 || ucBillDeptUserDate1.xfTxtBtnInCompanyID.Text.Trim().Length == 0)
                {

                    MsgBox.ShowMsgOKInformation("【公司】不能为空！");
                    returnValue = false;
                    return returnValue;
                }
                if (ucBillDeptUserDate1.xfComBoxTreInDeptID.Key == 0 || ucBillDeptUserDate1.xfComBoxTreInDeptID.Text.Trim().Length == 0)
                {

                    MsgBox.ShowMsgOKInformation("【业务部门】不能为空！");
                    returnValue = false;
                    return returnValue;
                }
                if (ucBillDeptUserDate1.xfTxtBtnInUserID.Key == 0 || ucBillDeptUserDate1.xfTxtBtnInUserID.Text.Trim().Length == 0)
                {

                    MsgBox.ShowMsgOKInformation("【业务员】不能为空！");
                    returnValue = false;
                    return returnValue;
                }
                #region 是否未满一条记录

                // Pending grid and header edits are committed first so the row check below reads
                // current values.
                if (bsXS_PromotionSetDtl != null) bsXS_PromotionSetDtl.EndEdit();
                if (bsXS_PromotionSet != null) bsXS_PromotionSet.EndEdit();

                int rowCount = xfdgXS_PromotionSetDtl.Rows.Count;
                // Only a lone row is inspected: if its InGoodsID converts to 0, no goods were
                // entered and saving is refused. With zero rows or two or more rows, this check
                // passes.
                if (rowCount == 1)
                {
                    int inGoodsID = QConvert.ToInt32(xfdgXS_PromotionSetDtl.Rows[0].Cells["InGoodsID"].FormattedValue);
                    if (inGoodsID == 0)
                    {

                        MsgBox.ShowMsgOKInformation("单据没有发生业务,不能保存。");
                        returnValue = false;
                        return returnValue;
                    }

                }
                #endregion

            }      
            #endregion

            return returnValue;

        }

        public override void ExecuteToolStripCommandComplete(string commandName, bool isSuccess)
        {
            base.ExecuteToolStripCommandComplete(commandName, isSuccess);
            // Runs after every command, whether or not it succeeded.
            SetDataGridViewColumn.SetReadOnlyFormat(xfdgXS_PromotionSetDtl);
        }

        public override void ToolStripControlsEnabledVisible()
        {
            base.ToolStripControlsEnabledVisible();
            // Delete permission on detail rows follows the current OperationType, and it is set
            // after the base class has updated the toolbar.
            SetDataGridViewColumn.SetDgvAllowUserToDeleteRows(xfdgXS_PromotionSetDtl, OperationType);
        }
    }
}
