/*
 * Shows the list of Code_DownPrint records and filters it. Init sets the object and ID names,
 * loads the list, hides the delete button and fills the operation-type combo with a leading "all"
 * row whose value is 0. FilterData places the WHERE fragment from GetFilter before the caller's
 * filter, then LoadData clears dsList's first table and refills it through Code_DownPrintControl.
 * New and Open route through the Code_DownPrintView singleton. The apply-barcode picker dialog
 * sets the Key that GetFilter checks.
 */
using System;
using System.Data;
using System.Collections;
using System.Globalization;
using MELVIMEX.BarCodeManager.View.CopyDialog;
using MELVIMEX.BarCodeManager.View.Control;
using MELVIMEX.UI.Win.Common;
using MELVIMEX.UI.Win.Common.DataControls;
using MELVIMEX.UI.Win.Controls;
using MELVIMEX.SolveZa;
using MELVIMEX.BaseInfo.Logic;
namespace MELVIMEX.BarCodeManager.View.View
{
    public partial class Code_DownPrintList : ListStandard
    {
        public Code_DownPrintList()
        {
            InitializeComponent();
        }

        private void Code_DownPrintList_Load(object sender, EventArgs e)
        {
            // Column captions are applied when the form loads, after Init has already bound data,
            // so the grid columns exist by then.
            SetColumnCaption();

        }
        public override void Init()
        {
            this.TabText = this.Text;
            // These identity names are assigned before base.Init() runs and before the first
            // LoadData.
            this.InObjectIDName = "InDownPrintID";
            this.ObjectIDName = "DownPrintID";
            this.MainObjectName = "Code_DownPrint";
            this.TableOrViewName = "";
            this.TextColumnName = "";
            this.TagColumName = "";
            this.ParentColumnName = "";
            this.RootCaption = "";
            this.FunctionID = "Code_DownPrintList";
            base.Init();
            // Data is loaded here and again in InitForm, so the list is filled on both paths.
            this.LoadData();
            tsBtn_Delete.Visible = false;
            Base_RelTypeManager objBase_RelType = new Base_RelTypeManager();
            DataTable dtbRelType = objBase_RelType.GetBase_RelType(EnumBase_RelType.SYS_RELTYPEID_生码操作);
            // A row with ID 0 and text "--全部--" is inserted at index 0. GetFilter treats 0 as no
            // operation-type condition, so this row is the default "all" choice.
            DataRow dr = dtbRelType.NewRow();
            dr[0] = 0;
            dr[1] = "--全部--";
            dtbRelType.Rows.InsertAt(dr, 0);
            xfComBoxDownPrintID.DataSource = dtbRelType;
            xfComBoxDownPrintID.DisplayMember = "RelTypeName";
            xfComBoxDownPrintID.ValueMember = "RelTypeID";

        }

        /// <summary>
        /// 设置列标题
        /// </summary>
        private void SetColumnCaption()
        {
            // The grid's columns come from the bound table, and looking up a name that is not
            // there returns null. This guard only covers the case of no columns at all, so every
            // name below must be present once any columns exist.
            if (this.xfDataGridView.Columns.Count > 0)
            {
                this.xfDataGridView.Columns["DownPrintID"].HeaderText = "单号";
                this.xfDataGridView.Columns["ApplyBarCodeID"].HeaderText = "生码单";
                this.xfDataGridView.Columns["DownPrintUserName"].HeaderText = "打印人员";
                this.xfDataGridView.Columns["DownPrintTime"].HeaderText = "开单时间";
                this.xfDataGridView.Columns["DoBillUserName"].HeaderText = "制单人";
                this.xfDataGridView.Columns["DoBillDate"].HeaderText = "制单日期";
                this.xfDataGridView.Columns["FilePath"].HeaderText = "文件路径";
                this.xfDataGridView.Columns["Remark"].HeaderText = "备注";
                this.xfDataGridView.Columns["OrderByID"].HeaderText = "排序";
                this.xfDataGridView.Columns["PrintCount"].HeaderText = "数量";
                this.xfDataGridView.Columns["RelTypeName"].HeaderText = "操作类型";
                this.xfDataGridView.Columns["Amount"].HeaderText = "生码数量";
                // Custom column settings and styling run after the captions are set. The internal
                // ID and user columns are hidden afterwards.
                SetDataGridViewColumn.SetCustomDefColumn(xfDataGridView);
                xfDataGridView.SetDGColumnsStyle();
                this.xfDataGridView.Columns["InDownPrintID"].Visible = false;
                this.xfDataGridView.Columns["InApplyBarCodeID"].Visible = false;
                this.xfDataGridView.Columns["DownPrintUser"].Visible = false;
                this.xfDataGridView.Columns["DoBillUser"].Visible = false;

            }
        }
        public override void InitForm()
        {
            base.InitForm();
            this.LoadData();
        }

        public override void LoadData()
        {
            base.LoadData();
            // The first table is dtList, which bsList is bound to. Clearing it first keeps
            // reloaded rows from adding to the old ones.
            dsList.Tables[0].Clear();
            Code_DownPrintControl.LoadData(FilterCondition, dsList);
            this.ListDataSource = dsList.Tables[0];
        }
        public override void New(int inObjectIDValue)
        {
            // The shared edit view is set as MainEdit before the base method opens it, for both
            // new and existing records.
            MainEdit = Code_DownPrintView.Instance as IViewEdit;
            base.New(inObjectIDValue);
        }
        public override void Open(int inObjectIDValue)
        {
            MainEdit = Code_DownPrintView.Instance as IViewEdit;
            base.Open(inObjectIDValue);
        }
        /// <summary>
        /// 删除单据 。
        /// </summary>
        /// <param name="deleteBills">单据编号ArrayList.填入主键值，统一为Int32类型。</param>
        public override void DeleteBill(ArrayList deleteBills)
        {
            // The base list removes its entries first, then the controller deletes the bills; the
            // list holds Int32 primary keys.
            base.DeleteBill(deleteBills);
            Code_DownPrintControl.DeleteBill(deleteBills);
        }
        public override void FilterData(string filter)
        {
            // GetFilter ends with " and " whenever it added a condition, so the caller's filter is
            // expected to follow it. Example: bill number "A1" alone gives " DownPrintID like
            // '%A1%'  and " + filter.
            base.FilterData(this.GetFilter() + filter);
            this.LoadData();
        }
        private string GetFilter()
        {
            string strWhere = "";
            if (xfTxtBoxDownPrintID.Text != null && !xfTxtBoxDownPrintID.Text.ToString().Equals(""))
            {
                // Single quotes are doubled before the text is put into the SQL literal, so O'K
                // becomes O''K.
                strWhere += string.Format(" DownPrintID like '%{0}%' ", xfTxtBoxDownPrintID.Text.ToString().Replace("'", "''"));
                if (strWhere.Length > 1) strWhere += " and ";
            }
            // Key 0 means no apply-barcode bill was picked. The match uses the picked display text
            // in a LIKE, not the numeric Key.
            if (xfTxtBtnInApplyBarCodeID.Key != 0)
            {
                strWhere += string.Format(" ApplyBarCodeID like '%{0}%' ", xfTxtBtnInApplyBarCodeID.objectNameValue.ToString().Replace("'", "''"));
                if (strWhere.Length > 1) strWhere += " and ";
            }
            if (xfChbIsWithTime.Checked)
            {
                // Both picker values are formatted with the invariant culture as yyyyMMdd
                // HH:mm:ss, so the text does not depend on the machine's locale.
                strWhere += string.Format(CultureInfo.InvariantCulture, " dbo.FormatDate(DownPrintTime)  between dbo.FormatDate('{0:yyyyMMdd HH:mm:ss}') and dbo.FormatDate('{1:yyyyMMdd HH:mm:ss}') ", this.xfDatTimPicSalesBillTime.Value, this.xfDaTimePicEnd.Value);
                if (strWhere.Length > 1) strWhere += " and ";
            }
            // The value 0 comes from the "--全部--" row inserted in Init, so choosing it adds no
            // type condition.
            if (QConvert.ToInt32(xfComBoxDownPrintID.SelectedValue) != 0)
            {
                strWhere += string.Format(" Code_DownPrint.PrintTypeID = '{0}' ", QConvert.ToInt32(xfComBoxDownPrintID.SelectedValue));
                if (strWhere.Length > 1) strWhere += " and ";
            }
            return strWhere;
        }

        private void xfTxtBtnInApplyBarCodeID_ButtonClick(object sender, EventArgs e)
        {
            Code_ApplyBarCodeCopyDialog dialog = new Code_ApplyBarCodeCopyDialog();
            // The picker only offers rows with isExecute=1 and allows a single selection.
            dialog.Condition = " isExecute=1 ";
            dialog.IsCanMultiSelect = false;
            dialog.Init();
            dialog.SelectedDataComplete += new SelectedDataCompleteEventHander(_Code_ApplyBarCodeCopyDialog_SelectedDataComplete);
            dialog.ShowDialog();
        }
        private void _Code_ApplyBarCodeCopyDialog_SelectedDataComplete(DataRow[] rowCopy)
        {
            // An empty or null selection leaves the current Key unchanged. Otherwise only the
            // first row's InApplyBarCodeID becomes the Key.
            if (rowCopy == null || rowCopy.Length <= 0)
                return;
            xfTxtBtnInApplyBarCodeID.Key = QConvert.ToInt32(rowCopy[0]["InApplyBarCodeID"]);
        }


    }
}
