/*
 * Edits, for one chosen goods item, the outputs of its process steps and, for each output, the
 * materials that step needs. Both lists are DataTables in dsBase_Goods, shown in two side-by-side
 * grids. Picking goods in xfTextButtonGoods1 stores its ID, process line, spec and model, unlocks
 * row add and delete in both grids, and reloads both tables through Base_GoodsManager. Output rows
 * come from an operation picker or are generated from the process line. Material rows point to
 * their output row through ParentSysNo, and clicking an output row filters the materials grid to
 * those children. Save passes the whole DataSet back to Base_GoodsManager.
 */
using System;
using System.Data;
using System.Windows.Forms;
using MELVIMEX.UI.Win.Common;
using MELVIMEX.UI.Win.Common.DataControls;
using MELVIMEX.UI.Win.Controls;
using MELVIMEX.SolveZa;
using MELVIMEX.PMS.Logic;
using MELVIMEX.BaseInfo.Logic;
using MELVIMEX.SystemSet.Logic;
using MELVIMEX.BaseInfo.View.CopyDialog;

namespace MELVIMEX.BaseInfo.View.View
{
    /// <summary>
    /// 货品工序产出品
    /// </summary>
    public partial class Base_GoodsProcessOutProductList : BaseForm
    {
        /// <summary>
        /// 数据集: the form's own dsBase_Goods, which holds both grids' tables (this plain BaseForm
        /// has no bill DataSet of an edit form)
        /// </summary>
        public DataSet ObjectDataSet
        {
            // Both grids and the save call share this one DataSet, so a row added to either table
            // is included when xfBbtnSave_Click saves.
            get { return this.dsBase_Goods; }
        }

        /// <summary>
        /// Set from the goods picker's InGoodsID column. It is the key GetData loads by, and every
        /// new output and material row is stamped with it.
        /// </summary>
        private int _InGoodsID;
        /// <summary>
        /// 当前货品内码
        /// </summary>
        public int inGoodsID
        {
            get { return this._InGoodsID; }
            set { this._InGoodsID = value; }
        }

        /// <summary>
        /// Read by the import button: a value of 0 or less there means the goods has no process
        /// line to generate outputs from.
        /// </summary>
        private int _InProcessLineID;
        /// <summary>
        ///当前货品工艺路线内码
        /// </summary>
        public int InProcessLineIDValue
        {
            get { return this._InProcessLineID; }
            set { this._InProcessLineID = value; }
        }

        private string _ProcessLineName;
        /// <summary>
        /// <summary>
        ///当前货品工艺路线名称
        /// </summary>
        /// </summary>
        public string ProcessLineNameValue
        {
            get { return this._ProcessLineName; }
            set { this._ProcessLineName = value; }
        }

        private string _Spec;
        /// <summary>
        /// 规格
        /// </summary>
        public string SpecValue
        {
            get { return this._Spec; }
            set { this._Spec = value; }
        }
        private string _Model;
        /// <summary>
        /// 型号
        /// </summary>
        public string ModelValue
        {
            get { return this._Model; }
            set { this._Model = value; }
        }

        /// <summary>
        /// 构造函数
        /// </summary>
        public Base_GoodsProcessOutProductList()
        {
            // InitializeComponent creates the DataSet, both tables with their typed columns and
            // the grids. Init must still run afterwards to bind the grids and shape their columns.
            InitializeComponent();
        }

        /// <summary>
        /// 初始化
        /// </summary>
        public override void Init()
        {
            base.Init();

            // The label values come from properties set before Init. An unset (null) property
            // leaves only the prefix text, because string concatenation treats null as empty.
            xfLblProcessLine.Text = "工艺路线:" + ProcessLineNameValue;
            xfLblSpec.Text = "规格:" + SpecValue;
            xfLblModel.Text = "型号:" + ModelValue;

            // Each grid gets the shared DataSet plus its table name and key column (SysNo). These
            // settings appear to be how the custom grid ties its rows to a table.
            xfdgGoodsProcessOutProduct.ObjectDataSet = this.ObjectDataSet;
            xfdgGoodsProcessOutProduct.SubObjectName = "Base_GoodsProcessOutProduct";
            xfdgGoodsProcessOutProduct.SubInIDName = "SysNo";
            xfdgGoodsProcessNeedMaterials.ObjectDataSet = this.ObjectDataSet;
            xfdgGoodsProcessNeedMaterials.SubObjectName = "Base_GoodsProcessNeedMaterials";
            xfdgGoodsProcessNeedMaterials.SubInIDName = "SysNo";

            // The binding sources are pointed directly at the tables, replacing the DataSet plus
            // DataMember pair set in the designer. This keeps the materials grid on the table's
            // DefaultView, which the output grid's CellClick handler filters.
            this.bsBase_GoodsProcessOutProduct.DataSource = this.dtBase_GoodsProcessOutProduct;
            this.xfdgGoodsProcessOutProduct.DataSource = this.bsBase_GoodsProcessOutProduct;
            this.bsBase_GoodsProcessNeedMaterials.DataSource = this.dtBase_GoodsProcessNeedMaterials;
            this.xfdgGoodsProcessNeedMaterials.DataSource = this.bsBase_GoodsProcessNeedMaterials;
            //设置明细表单可见的列
            SetDataGridColumn();

            // Clearing the menus removes any context menu the custom grid may supply, so rows are
            // only changed through the cell buttons and the add/delete flags.
            xfdgGoodsProcessOutProduct.ContextMenuStrip = null;
            xfdgGoodsProcessNeedMaterials.ContextMenuStrip = null;
        }

        /// <summary>
        /// 设置明细表单可见的列
        /// </summary>
        private void SetDataGridColumn()
        {
            #region 工序产出品

            // Columns exist only after the data source is bound. Without this guard, the name
            // lookups below would return null and throw. Each name used must match a ColumnName
            // set in the designer.
            if (xfdgGoodsProcessOutProduct.Columns.Count > 0)
            {
                xfdgGoodsProcessOutProduct.Columns["WorkOperationName"].HeaderText = "工序名称";
                xfdgGoodsProcessOutProduct.Columns["InWorkOperationID"].Visible = false;

                xfdgGoodsProcessOutProduct.Columns["OutInGoodsID"].Visible = false;
                xfdgGoodsProcessOutProduct.Columns["GoodsName"].HeaderText = "产出品";

                xfdgGoodsProcessOutProduct.Columns["InGoodsID"].Visible = false;
                xfdgGoodsProcessOutProduct.Columns["Quantity"].HeaderText = "数量/单位";

                xfdgGoodsProcessOutProduct.Columns["Remark"].HeaderText = "备注";
                
                xfdgGoodsProcessOutProduct.Columns["SysNo"].Visible = false;
                xfdgGoodsProcessOutProduct.Columns["Dr"].Visible = false;

                // Puts the four visible columns in this order: operation, output goods, quantity,
                // remark. The ID, SysNo and Dr columns stay hidden but remain in the table for
                // saving.
                xfdgGoodsProcessOutProduct.Columns["WorkOperationName"].DisplayIndex = 0;
                xfdgGoodsProcessOutProduct.Columns["GoodsName"].DisplayIndex = 1;
                xfdgGoodsProcessOutProduct.Columns["Quantity"].DisplayIndex = 2;
                xfdgGoodsProcessOutProduct.Columns["Remark"].DisplayIndex = 3;


                // The format is built from the system decimal setting. For example, a FormatNumber
                // of 2 gives "N2", so 1234.5 shows as 1,234.50 in cultures that use a comma as the
                // group separator.
                xfdgGoodsProcessOutProduct.Columns["Quantity"].DefaultCellStyle.Format = string.Format("N{0}", SysParameter.FormatNumber);

                xfdgGoodsProcessOutProduct.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            }

            #endregion

            #region 工序所需物料

            // The same guard applies here, since this grid's columns also come from binding.
            if (xfdgGoodsProcessNeedMaterials.Columns.Count > 0)
            {
                xfdgGoodsProcessNeedMaterials.Columns["WorkOperationName"].HeaderText = "工序名称";
                xfdgGoodsProcessNeedMaterials.Columns["InWorkOperationID"].Visible = false;
                // The operation name is hidden here because every material row copies it from its
                // parent output row, which already shows it in the left grid.
                xfdgGoodsProcessNeedMaterials.Columns["WorkOperationName"].Visible = false;

                xfdgGoodsProcessNeedMaterials.Columns["GoodsName"].HeaderText = "物料名称";
                xfdgGoodsProcessNeedMaterials.Columns["NeedInGoodsID"].Visible = false;

                xfdgGoodsProcessNeedMaterials.Columns["Quantity"].HeaderText = "数量/单位";
                xfdgGoodsProcessNeedMaterials.Columns["LossRatio"].HeaderText = "损耗量";
                // LossRatio gets a header and a number format but is hidden. Its value is still
                // kept and saved with the row.
                xfdgGoodsProcessNeedMaterials.Columns["LossRatio"].Visible = false;
                xfdgGoodsProcessNeedMaterials.Columns["Remark"].HeaderText = "备注";

                xfdgGoodsProcessNeedMaterials.Columns["ParentSysNo"].Visible = false;
                xfdgGoodsProcessNeedMaterials.Columns["InGoodsID"].Visible = false;
                xfdgGoodsProcessNeedMaterials.Columns["SysNo"].Visible = false;
                xfdgGoodsProcessNeedMaterials.Columns["Dr"].Visible = false;
                
                // The visible order becomes material name, quantity, remark.
                xfdgGoodsProcessNeedMaterials.Columns["GoodsName"].DisplayIndex = 0;
                xfdgGoodsProcessNeedMaterials.Columns["Quantity"].DisplayIndex = 1;
                xfdgGoodsProcessNeedMaterials.Columns["Remark"].DisplayIndex = 2;

                xfdgGoodsProcessNeedMaterials.Columns["Quantity"].DefaultCellStyle.Format = string.Format("N{0}", SysParameter.FormatNumber);
                xfdgGoodsProcessNeedMaterials.Columns["LossRatio"].DefaultCellStyle.Format = string.Format("N{0}", SysParameter.FormatNumber);

                xfdgGoodsProcessNeedMaterials.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            }

            #endregion
        }

        private void xfdgGoodsProcessOutProduct_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Negative indices mean a header cell was clicked. A null event argument also ends the
            // handler here.
            if (e == null || e.ColumnIndex < 0 || e.RowIndex < 0 || this.xfdgGoodsProcessOutProduct.CurrentCell == null)
                return;
            
            // A row whose SysNo is empty, such as a fresh grid row, leaves the current filter
            // unchanged, so the materials grid keeps showing the previous output's children.
            if (!string.IsNullOrEmpty(QConvert.ToString(xfdgGoodsProcessOutProduct.Rows[xfdgGoodsProcessOutProduct.CurrentCell.RowIndex].Cells["SysNo"].Value)))
            {
                // For example, an output row with SysNo 12 gives the filter "ParentSysNo=12", so
                // only materials added under that output stay visible.
                string filter = string.Format("ParentSysNo={0}",  xfdgGoodsProcessOutProduct.Rows[xfdgGoodsProcessOutProduct.CurrentCell.RowIndex].Cells["SysNo"].Value.ToString());
                this.dtBase_GoodsProcessNeedMaterials.DefaultView.RowFilter = filter;
                // The binding source wraps the table's DefaultView, so the materials grid stays on
                // bsBase_GoodsProcessNeedMaterials and shows the filtered rows.
                this.xfdgGoodsProcessNeedMaterials.DataSource = this.bsBase_GoodsProcessNeedMaterials;
            }
        }

        /// <summary>
        /// 单元格按钮触发事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void xfdgGoodsProcessOutProduct_CellButtonClick(object sender, EventArgs e)
        {
            // Which picker opens depends on the name of the column that owns the current cell.
            // Clicks in any other column do nothing.
            if (e == null || this.xfdgGoodsProcessOutProduct.CurrentCell == null || this.xfdgGoodsProcessOutProduct.CurrentRow == null)
                return;

            //工序
            if (this.xfdgGoodsProcessOutProduct.CurrentCell.OwningColumn.Name.Equals("WorkOperationName"))
            {
                // The operation picker is created by assembly and type name and cast to
                // CopyMulitDataBase. Its selection event adds one output row per chosen operation.
                CopyMulitDataBase WorkOperationFrom = (CopyMulitDataBase)Function.GetInstance.GetBaseForm("MELVIMEX.PMS.View", "MELVIMEX.PMS.View.CopyDialog.SC_WorkOperationCopyDialog");
                WorkOperationFrom.IsCanMultiSelect = true;

                WorkOperationFrom.Init();
                WorkOperationFrom.SelectedDataComplete += new SelectedDataCompleteEventHander(_Cur_SC_WorkOperationCopyDialog1_SelectedDataComplete);
                WorkOperationFrom.ShowDialog();
            }
            //产出品
            else if (this.xfdgGoodsProcessOutProduct.CurrentCell.OwningColumn.Name.Equals("GoodsName"))
            {
                // Single-select, because each output row holds one output goods, written into the
                // row that is current when the picker reports its choice.
                Base_GoodsCopyDialog copy = new Base_GoodsCopyDialog();
                copy.IsCanMultiSelect = false;
                copy.Init();
                copy.NeedClose = false;
                copy.SelectedDataComplete += new SelectedDataCompleteEventHander(_CopyBase_GoodsViewOutProduct_SelectedDataComplete);
                copy.ShowDialog();
            }
        }

        /// <summary>
        /// Each selected operation becomes a new output row. It gets a fresh SysNo from
        /// Sys_BillInIDValueManager, keyed by the table name, so that material rows can refer to
        /// it. The output goods is left empty, to be picked later with the GoodsName cell button.
        /// </summary>
        private void _Cur_SC_WorkOperationCopyDialog1_SelectedDataComplete(DataRow[] rowCopy)
        {
            if (rowCopy != null && rowCopy.Length > 0)
            {
                foreach (DataRow r in rowCopy)
                {
                    DataRow row = this.dtBase_GoodsProcessOutProduct.NewRow();
                    row["SysNo"] = Sys_BillInIDValueManager.GetBillInIDValue("Base_GoodsProcessOutProduct");
                    row["InGoodsID"] = this.inGoodsID;
                    row["InWorkOperationID"] = r["InWorkOperationID"];
                    row["WorkOperationName"] = r["WorkOperationName"];

                    this.dtBase_GoodsProcessOutProduct.Rows.Add(row);
                }
            }

            SetDataGridViewColumn.RemoveDataGridViewNullRow(xfdgGoodsProcessOutProduct, "InWorkOperationID");

            xfdgGoodsProcessOutProduct_CellClick(null, null);
        }

        /// <summary>
        /// Only the first selected row is used. The value is written into the grid cells of the
        /// current row, so the grid's current cell must still be on the row that opened the picker.
        /// </summary>
        private void _CopyBase_GoodsViewOutProduct_SelectedDataComplete(DataRow[] rowCopy)
        {
            if (rowCopy == null || rowCopy.Length <= 0)
                return;
            xfdgGoodsProcessOutProduct.Rows[xfdgGoodsProcessOutProduct.CurrentCell.RowIndex].Cells["OutInGoodsID"].Value = QConvert.ToInt32(rowCopy[0]["InGoodsID"]);
            xfdgGoodsProcessOutProduct.Rows[xfdgGoodsProcessOutProduct.CurrentCell.RowIndex].Cells["GoodsName"].Value = QConvert.ToString(rowCopy[0]["GoodsName"]);

            // A new output starts with quantity 1. CommitEdit pushes the cell edits into the bound
            // DataRow so that they are included in the save.
            xfdgGoodsProcessOutProduct.Rows[xfdgGoodsProcessOutProduct.CurrentCell.RowIndex].Cells["Quantity"].Value = 1;
            xfdgGoodsProcessOutProduct.CommitEdit(DataGridViewDataErrorContexts.Commit);
        }

        /// <summary>
        /// 单元格按钮触发事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void xfdgGoodsProcessNeedMaterials_CellButtonClick(object sender, EventArgs e)
        {
            if (e == null || this.xfdgGoodsProcessNeedMaterials.CurrentCell == null || this.xfdgGoodsProcessNeedMaterials.CurrentRow == null)
                return;

            //工序
            if (this.xfdgGoodsProcessNeedMaterials.CurrentCell.OwningColumn.Name.Equals("WorkOperationName"))
            {
                // This opens the same operation picker as the output grid, but its handler adds
                // material rows instead.
                CopyMulitDataBase WorkOperationFrom = (CopyMulitDataBase)Function.GetInstance.GetBaseForm("MELVIMEX.PMS.View", "MELVIMEX.PMS.View.CopyDialog.SC_WorkOperationCopyDialog");
                WorkOperationFrom.IsCanMultiSelect = true;

                WorkOperationFrom.Init();
                WorkOperationFrom.SelectedDataComplete += new SelectedDataCompleteEventHander(_Cur_SC_WorkOperationCopyDialog2_SelectedDataComplete);
                WorkOperationFrom.ShowDialog();
            }
            //所需物料
            else if (this.xfdgGoodsProcessNeedMaterials.CurrentCell.OwningColumn.Name.Equals("GoodsName"))
            {
                // Multi-select here: each chosen goods becomes its own material row under the
                // current output.
                Base_GoodsCopyDialog copy = new Base_GoodsCopyDialog();
                copy.IsCanMultiSelect = true;
                copy.Init();
                copy.NeedClose = false;
                copy.SelectedDataComplete += new SelectedDataCompleteEventHander(_CopyBase_GoodsViewNeedMaterials_SelectedDataComplete);
                copy.ShowDialog();
            }
        }

        /// <summary>
        /// Rows added here carry only the goods ID and operation. No SysNo or ParentSysNo is set.
        /// </summary>
        private void _Cur_SC_WorkOperationCopyDialog2_SelectedDataComplete(DataRow[] rowCopy)
        {
            if (rowCopy != null && rowCopy.Length > 0)
            {
                foreach (DataRow r in rowCopy)
                {
                    DataRow row = this.dtBase_GoodsProcessNeedMaterials.NewRow();
                    row["InGoodsID"] = this.inGoodsID;
                    row["InWorkOperationID"] = r["InWorkOperationID"];
                    row["WorkOperationName"] = r["WorkOperationName"];

                    this.dtBase_GoodsProcessNeedMaterials.Rows.Add(row);
                }
            }

            SetDataGridViewColumn.RemoveDataGridViewNullRow(xfdgGoodsProcessNeedMaterials, "InWorkOperationID");
        }

        private void _CopyBase_GoodsViewNeedMaterials_SelectedDataComplete(DataRow[] rowCopy)
        {
            if (rowCopy != null && rowCopy.Length > 0)
            {
                // The output grid's current row is checked here. When no saved or added output row
                // is selected, the user is asked to pick an output step first and no rows are added.
                if (xfdgGoodsProcessOutProduct.CurrentRow != null && !xfdgGoodsProcessOutProduct.CurrentRow.IsNewRow && !string.IsNullOrEmpty(QConvert.ToString(xfdgGoodsProcessOutProduct.CurrentRow.Cells["SysNo"].Value)))
                {
                    foreach (DataRow r in rowCopy)
                    {
                        DataRow row = this.dtBase_GoodsProcessNeedMaterials.NewRow();
                        // Each material gets its own SysNo from the material table's counter.
                        // ParentSysNo links it to the selected output, and the operation ID and
                        // name are copied from that output row. For example, choosing three goods
                        // under output 12 adds three rows, each with ParentSysNo 12 and quantity
                        // 1.
                        row["SysNo"] = Sys_BillInIDValueManager.GetBillInIDValue("Base_GoodsProcessNeedMaterials");
                        row["ParentSysNo"] = QConvert.ToInt32(xfdgGoodsProcessOutProduct.Rows[xfdgGoodsProcessOutProduct.CurrentCell.RowIndex].Cells["SysNo"].Value);
                        row["InGoodsID"] = this.inGoodsID;
                        row["InWorkOperationID"] = QConvert.ToInt32(xfdgGoodsProcessOutProduct.Rows[xfdgGoodsProcessOutProduct.CurrentCell.RowIndex].Cells["InWorkOperationID"].Value);
                        row["WorkOperationName"] = QConvert.ToString(xfdgGoodsProcessOutProduct.Rows[xfdgGoodsProcessOutProduct.CurrentCell.RowIndex].Cells["WorkOperationName"].Value);
                        row["NeedInGoodsID"] = r["InGoodsID"];
                        row["GoodsName"] = r["GoodsName"];
                        row["Quantity"] = 1;

                        this.dtBase_GoodsProcessNeedMaterials.Rows.Add(row);
                    }
                }
                else
                {
                    MsgBox.ShowMsgOK("请先选择“工序产出品”。");
                    return;
                }
            }

            // This call is reached after rows are added, or when the selection was empty. The
            // early return above skips it when no output row is selected.
            SetDataGridViewColumn.RemoveDataGridViewNullRow(xfdgGoodsProcessNeedMaterials, "NeedInGoodsID");
        }

        /// <summary>
        /// 以工艺路线生成工序产出品
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void xfBtnImportFromProcessLine_Click(object sender, EventArgs e)
        {
            // A Key of 0 is treated as no goods selected, and generation stops with a message.
            if (xfTextButtonGoods1.Key == 0)
            {
                MsgBox.ShowMsgOK("请先选择货品再以工艺路线生成工序产出品！");
                return;
            }
            else if (QConvert.ToInt32(InProcessLineIDValue) > 0)
            {
                SC_ProcessLineManager processLineBLL = new SC_ProcessLineManager();
                // Loads the process line's detail rows. Each detail row supplies an operation ID
                // and name.
                DataTable dtProcessLineDtl = processLineBLL.GetProcessLineDtl(InProcessLineIDValue);

                foreach (DataRow r in dtProcessLineDtl.Rows)
                {
                    // Skips operations that already have an output row, so the import can be
                    // repeated without duplicates. For example, with operations 5 and 7 on the
                    // line and a row for 7 already present, only one row is added, for 5.
                    DataRow[] rowsOutproduct = dtBase_GoodsProcessOutProduct.Select(string.Format("InWorkOperationID={0}", r["InWorkOperationID"]));
                    if (rowsOutproduct != null && rowsOutproduct.Length > 0)
                    {
                        continue;
                    }
                    DataRow row = this.dtBase_GoodsProcessOutProduct.NewRow();
                    // Each generated row takes a new SysNo, just like rows added through the
                    // operation picker.
                    row["SysNo"] = Sys_BillInIDValueManager.GetBillInIDValue("Base_GoodsProcessOutProduct");
                    row["InGoodsID"] = this.inGoodsID;
                    row["InWorkOperationID"] =r["InWorkOperationID"];
                    row["WorkOperationName"] = r["WorkOperationName"];
                    this.dtBase_GoodsProcessOutProduct.Rows.Add(row);
                }

                SetDataGridViewColumn.RemoveDataGridViewNullRow(xfdgGoodsProcessOutProduct, "InWorkOperationID");
                
                xfdgGoodsProcessOutProduct_CellClick(null, null);

            }
            else
            {
                MsgBox.ShowMsgOK("所选的货品没有工艺路线不能生成工序产出品！");
                return;
            }
            

        }

        #region 自定义事件
       
        /// <summary>
        /// 选择货品代码，显示，提取工艺路线。
        /// </summary>
        /// <param name="rowCopy"></param>
        private void xfTextButtonGoods1_SelectComplete(DataRow[] rowCopy)
        {
            if (rowCopy == null || rowCopy.Length <= 0)
                return;

            // The picked row must contain InProcessLineID, ProcessLineName, Spec, Model and
            // InGoodsID. These values drive the labels, the import button and the reload below.
            this.InProcessLineIDValue = QConvert.ToInt32(rowCopy[0]["InProcessLineID"]);
            this.ProcessLineNameValue = QConvert.ToString(rowCopy[0]["ProcessLineName"]);
            this.SpecValue = QConvert.ToString(rowCopy[0]["Spec"]);
            this.ModelValue = QConvert.ToString(rowCopy[0]["Model"]);
            this.inGoodsID = QConvert.ToInt32(rowCopy[0]["InGoodsID"]);
            xfLblProcessLine.Text = "工艺路线:" + ProcessLineNameValue;
            xfLblSpec.Text = "规格:" + SpecValue;
            xfLblModel.Text = "型号:" + ModelValue;

            // The designer starts both grids with add and delete turned off, so rows can only be
            // edited once goods have been chosen.
            this.xfdgGoodsProcessNeedMaterials.AllowUserToAddRows = true;
            this.xfdgGoodsProcessNeedMaterials.AllowUserToDeleteRows = true;

            this.xfdgGoodsProcessOutProduct.AllowUserToAddRows = true;
            this.xfdgGoodsProcessOutProduct.AllowUserToDeleteRows = true;

            // The reload runs last, after inGoodsID has been updated, because GetData loads by
            // that value.
            GetData();
        }

        #endregion

        private void GetData()
        {
            // Every table is cleared first, so rows from a previously chosen goods item do not
            // stay in the grids before the new goods' rows are filled in.
            foreach (DataTable dt in dsBase_Goods.Tables)
            {
                dt.Clear();
            }

            Base_GoodsManager goodsBLL = new Base_GoodsManager();

            goodsBLL.GetBase_GoodsProcessOutProductAndNeedMaterials(this.inGoodsID, dsBase_Goods);
        }


        private void xfBbtnSave_Click(object sender, EventArgs e)
        {
            Base_GoodsManager goodsBLL = new Base_GoodsManager();
            // The whole DataSet is passed, so both tables are saved together. A success message
            // appears only for a positive return value; otherwise nothing is shown.
            int rerutnValue = goodsBLL.SaveBase_GoodsProcessOutProductAndNeedMaterials(dsBase_Goods);
            if (rerutnValue > 0)
            {
                MsgBox.ShowMsgOK("保存成功！");
            }
        }

        private void xfBtnClose_Click(object sender, EventArgs e)
        {
            // Closes the form without saving. Any unsaved rows in the tables are not written.
            Close();
        }
    }
}
