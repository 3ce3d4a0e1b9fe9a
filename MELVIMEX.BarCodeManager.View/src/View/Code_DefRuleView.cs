/*
 * Edits one barcode rule: a header row in the Code_DefRule table and an ordered list of detail
 * rows in Code_DefRuleDtl, both held in dsCode_DefRule and shown through bsCode_DefRule and
 * bsCode_DefRuleDtl. Init binds the grid, loads the code item list and the item parameter table,
 * and attaches the shared ComboBox handler and the grid's CellEnter handler. CellEnter places that
 * one ComboBox over cells whose value comes from a fixed list and records the cell in colIndex and
 * rowIndex; the ComboBox handler then writes the choice back to that cell and derives the related
 * length or parameter. The select and remove buttons add or drop detail rows and keep Sequences
 * numbered from 1, while the up and down buttons swap the contents of neighbouring rows. Before a
 * save or a ratify, BeforeSave checks the header fields and the required items, then compares a
 * signature string built from the detail rows against every stored rule to refuse duplicates.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using MELVIMEX.UI.Win.Common;
using MELVIMEX.BarCodeManager.Logic;
using MELVIMEX.UI.Win.Controls;
using MELVIMEX.SolveZa;
using MELVIMEX.BarCodeManager.View.Control;
using MELVIMEX.UI.Win.Common.DataControls;
using System.Collections;
using System.Data.SqlClient;

namespace MELVIMEX.BarCodeManager.View.View
{
    /// <summary>
    /// 货品条码类型定义编辑窗口
    /// </summary>
    public partial class Code_DefRuleView : EditStardardForm
    {
        /// <summary>
        /// Backing field of Instance; the constructor also writes it, so Instance returns the most
        /// recently constructed form.
        /// </summary>
        private static BaseForm _BaseForm = null; //单实体模式
        /// <summary>
        /// Created in Init and handed to the base form as its ViewControl.
        /// </summary>
        private Code_DefRuleControl _Code_DefRuleControl = null;
        /// <summary>
        /// Code item rows loaded by SetBase_ItemColumn; its DefaultView, which may be filtered,
        /// feeds both the list box and SelectAll.
        /// </summary>
        private DataTable dtCode_Item = new DataTable();
        /// <summary>
        /// Parameter rows of all code items; CellEnter selects from it by InItemID and reads
        /// ParamValue to fill the drop-down.
        /// </summary>
        private DataTable dtCode_ItemDtl = new DataTable();
        private Code_ItemManager _Code_ItemManager = null;
        /// <summary>
        /// Created lazily in SetBase_ItemColumn or JudgeSameBarCodeRuler; CancelOne, CancelAll and
        /// EqualsCurrentAndOrgBarCode call it without a null check, so they rely on Init having run
        /// SetBase_ItemColumn first.
        /// </summary>
        private Code_DefRuleManager _Code_DefRuleManager = null;
        /// <summary>
        /// One ComboBox is reused for every cell: CellEnter refills and repositions it, and
        /// comboxDateTime_SelectedIndexChanged copies its text into the grid.
        /// </summary>
        private ComboBox comboxParaValue = new ComboBox();
        /// <summary>
        /// Column and row of the last cell entered, saved by CellEnter so that the ComboBox handler
        /// writes to that cell.
        /// </summary>
        int colIndex = 0;
        int rowIndex = 0;
        /// <summary>
        /// 构造函数
        /// </summary>
        public Code_DefRuleView()
        {
            // Creates the data set, tables and binding sources that Init and the grid code depend
            // on.
            InitializeComponent();
            _BaseForm = this;
            this.Shown += new EventHandler(Code_DefRuleView_Shown);
        }

        private void Code_DefRuleView_Shown(object sender, EventArgs e)
        {
            //界面整体优化，禁止增加行
            this.xfdgCode_DefRuleDtl.AllowUserToAddRows = false;//不允许增加行新行
        }
        

        /// <summary>
        /// 单实体模式，码规则编辑窗口
        /// </summary>
        public static BaseForm Instance
        {
            get
            {
                // A disposed form cannot be shown again, so a closed window is replaced by a fresh
                // one.
                if (_BaseForm == null || _BaseForm.IsDisposed)
                {
                    _BaseForm = new Code_DefRuleView();
                }
                return _BaseForm;
            }

            set
            {
                _BaseForm = value;
            }
        }

        /// <summary>
        /// Header texts, visibility and read-only flags are set by column name, so the grid must
        /// already be bound to bsCode_DefRuleDtl; Init assigns the DataSource just before calling
        /// this. The Count check makes the method do nothing on an unbound grid.
        /// </summary>
        private void SetDataGridColumn()
        {
            if (this.xfdgCode_DefRuleDtl.Columns.Count > 0)
            {
                //设置各个列的排序方式为“待用”
                foreach (DataGridViewColumn dc in xfdgCode_DefRuleDtl.Columns)
                {
                    // Clicking a header therefore cannot reorder the rows, and the visible order
                    // stays the one Up and Down treat as neighbours by row index.
                    dc.SortMode = DataGridViewColumnSortMode.NotSortable;
                }
                //中文描述
                this.xfdgCode_DefRuleDtl.Columns["Sequences"].HeaderText = "序号";
                this.xfdgCode_DefRuleDtl.Columns["ItemPara"].HeaderText = "参数值";
                this.xfdgCode_DefRuleDtl.Columns["ItemLenght"].HeaderText = "长度";
                this.xfdgCode_DefRuleDtl.Columns["ItemName"].HeaderText = "码元素";
                this.xfdgCode_DefRuleDtl.Columns["ItemFomat"].HeaderText = "格式";
                //隐藏列
                this.xfdgCode_DefRuleDtl.Columns["SysNo"].Visible = false;
                // These columns stay in the grid because other code reads them (InItemID in
                // CancelOne, column 2 in CellEnter), so they are hidden rather than removed.
                this.xfdgCode_DefRuleDtl.Columns["InItemID"].Visible = false;
                this.xfdgCode_DefRuleDtl.Columns["InDefRuleID"].Visible = false;
                this.xfdgCode_DefRuleDtl.Columns["Remark"].Visible = false;

                // Changes only where the column is drawn; the cell indexes used elsewhere (2 for
                // InItemID, 4 for ItemName) follow the table's column order, not DisplayIndex.
                this.xfdgCode_DefRuleDtl.Columns["Sequences"].DisplayIndex = 0;
                this.xfdgCode_DefRuleDtl.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;

                // Sequences changes only through Up, Down and the removal code, and ItemName only
                // through the item list.
                this.xfdgCode_DefRuleDtl.Columns["Sequences"].ReadOnly = true;
                this.xfdgCode_DefRuleDtl.Columns["ItemName"].ReadOnly = true;
                SetDataGridViewColumn.SetDGVColumnBackColor(xfdgCode_DefRuleDtl);
            }
        }
        /// <summary>
        /// 加载码元素数据和加载码元素参数值的数据
        /// </summary>
        private void SetBase_ItemColumn()
        {
            // Reload path: when the list already holds items, as on REFRESH or after the item form
            // closes, the old tables are dropped before fresh ones are read.
            if (xfLisBoxCode_Item.Items.Count > 0)
            {
                dtCode_Item = null;
                dtCode_ItemDtl = null;
            }
            // Both managers are created once and then kept for the later removal and duplicate
            // checks.
            if (_Code_ItemManager == null)
                _Code_ItemManager = new Code_ItemManager();
            if (_Code_DefRuleManager == null)
                _Code_DefRuleManager = new Code_DefRuleManager();
            dtCode_Item = _Code_ItemManager.GetAllBill();
            string CodeRule = "";
            // A filter is set only when the system parameter SID is "3000G". It hides the listed
            // ItemID values from the list box and also from SelectAll, which reads the same
            // DefaultView.
            if (SysParameter.SID.Equals("3000G"))
            {
                CodeRule = "  ItemID not IN('GoodsID','EnterOldBarCode','Batch','SupplierID','ClientID','BarCode','UnitQty','Spec','Model','Versions','企业代码') ";
            }
            dtCode_Item.DefaultView.RowFilter = CodeRule;
            // With ValueMember set to InItemID, SelectedValue yields the item's InItemID, which
            // SelectOne and OpenBill use.
            xfLisBoxCode_Item.DataSource = dtCode_Item.DefaultView;
            xfLisBoxCode_Item.ValueMember = "InItemID";
            xfLisBoxCode_Item.DisplayMember = "ItemName";
            // The parameter table is reloaded on every call too, so values added through the item
            // form show up in the drop-downs after a refresh.
            dtCode_ItemDtl = _Code_ItemManager.GetAllDtlBill();
            //加载完成后，默认的选择第一项
            if (dtCode_Item.Rows.Count > 0) xfLisBoxCode_Item.SelectedIndex = 0;
        }
        /// <summary>
        /// 进入单元格时按码元素加载参数下拉框
        /// 备注：考虑到系统性能的问题，在每个界面上只加载一个ComboBox
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void xfdgCode_DefRuleDtl_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
             //先前的ComboBox移除
             xfdgCode_DefRuleDtl.Controls.Clear();
             // The previous drop-down is removed before these guards run, so entering a header
             // cell still hides it.
             if (e == null) return;
             if (e.ColumnIndex < 0 || e.RowIndex < 0) return; 
             // Saved for comboxDateTime_SelectedIndexChanged, which writes to this cell and uses
             // colIndex + 1 as the length column.
             colIndex = e.ColumnIndex;
             rowIndex = e.RowIndex;
             // Column 4 is ItemName and column 2 is InItemID, following the order in which the
             // designer adds columns to Code_DefRuleDtl. For "企业旧码" the parameter cell is locked.
             if (xfdgCode_DefRuleDtl[4, e.RowIndex].Value.Equals("企业旧码") && xfdgCode_DefRuleDtl.Columns[e.ColumnIndex].Name.ToString().Equals("ItemPara"))
             {
                 xfdgCode_DefRuleDtl[e.ColumnIndex, e.RowIndex].ReadOnly = true;
             }
             // This if begins a new chain, so the lock above and one branch below can both apply
             // on the same entry. For "流水码" the parameter cell is unlocked and can be typed into
             // directly, with no drop-down.
             if (xfdgCode_DefRuleDtl[4, e.RowIndex].Value.Equals("流水码") && xfdgCode_DefRuleDtl.Columns[e.ColumnIndex].Name.ToString().Equals("ItemPara"))
             {
                 xfdgCode_DefRuleDtl[e.ColumnIndex, e.RowIndex].ReadOnly = false;
             }
             else if ((xfdgCode_DefRuleDtl[4, e.RowIndex].Value.Equals("流水码") || xfdgCode_DefRuleDtl[4, e.RowIndex].Value.Equals("验证码")) && xfdgCode_DefRuleDtl.Columns[e.ColumnIndex].Name.ToString().Equals("ItemLenght"))
             {
                 //加载ComboBox数据项
                 xfdgCode_DefRuleDtl.EditMode = DataGridViewEditMode.EditOnKeystrokeOrF2;
                 // For the length cell of "流水码" or "验证码", the drop-down offers 1 to 20 and is laid
                 // over the current cell's display rectangle. EditOnKeystrokeOrF2 stops the grid
                 // from opening its own editor when the cell is merely entered.
                 Rectangle oRectangle = xfdgCode_DefRuleDtl.GetCellDisplayRectangle(xfdgCode_DefRuleDtl.CurrentCell.ColumnIndex, xfdgCode_DefRuleDtl.CurrentCell.RowIndex, false);
                 // Clearing first keeps items from an earlier cell out of the list.
                 comboxParaValue.Items.Clear();
                 comboxParaValue.DropDownStyle = ComboBoxStyle.DropDownList;
                 comboxParaValue.Items.Add("1");
                 comboxParaValue.Items.Add("2");
                 comboxParaValue.Items.Add("3");
                 comboxParaValue.Items.Add("4");
                 comboxParaValue.Items.Add("5");
                 comboxParaValue.Items.Add("6");
                 comboxParaValue.Items.Add("7");
                 comboxParaValue.Items.Add("8");
                 comboxParaValue.Items.Add("9");
                 comboxParaValue.Items.Add("10");
                 comboxParaValue.Items.Add("11");
                 comboxParaValue.Items.Add("12");
                 comboxParaValue.Items.Add("13");
                 comboxParaValue.Items.Add("14");
                 comboxParaValue.Items.Add("15");
                 comboxParaValue.Items.Add("16");
                 comboxParaValue.Items.Add("17");
                 comboxParaValue.Items.Add("18");
                 comboxParaValue.Items.Add("19");
                 comboxParaValue.Items.Add("20");
                 comboxParaValue.Left = oRectangle.Left;
                 comboxParaValue.Top = oRectangle.Top;
                 comboxParaValue.Width = oRectangle.Width;
                 comboxParaValue.Height = oRectangle.Height;
                 // Preselects the cell's current value when it matches one of the items.
                 comboxParaValue.Text = Convert.ToString(xfdgCode_DefRuleDtl.CurrentCell.Value);
                 comboxParaValue.Visible = true;
                 // Adding the combo as a child of the grid places it over the cell; the next
                 // CellEnter or a completed choice removes it again.
                 xfdgCode_DefRuleDtl.Controls.Add(comboxParaValue);
             }
             else if (xfdgCode_DefRuleDtl[4, e.RowIndex].Value.Equals("日期") && xfdgCode_DefRuleDtl.Columns[e.ColumnIndex].Name.ToString().Equals("ItemFomat"))
             {
                //加载ComboBox数据项
                xfdgCode_DefRuleDtl.EditMode = DataGridViewEditMode.EditOnKeystrokeOrF2;
                Rectangle oRectangle = xfdgCode_DefRuleDtl.GetCellDisplayRectangle(xfdgCode_DefRuleDtl.CurrentCell.ColumnIndex, xfdgCode_DefRuleDtl.CurrentCell.RowIndex, false);
                comboxParaValue.Items.Clear();
                comboxParaValue.DropDownStyle = ComboBoxStyle.DropDownList;
                // For the format cell of a "日期" item, the choices are the ParamValue rows stored
                // for the row's InItemID, which is read from column 2.
                int InItemId = QConvert.ToInt32(xfdgCode_DefRuleDtl[2, e.RowIndex].Value);
                DataRow[] codeItemDtl = dtCode_ItemDtl.Select(string.Format("InItemID={0}", InItemId));
                foreach (DataRow dr in codeItemDtl)
                {
                    comboxParaValue.Items.Add(dr["ParamValue"].ToString());
                }
                comboxParaValue.Left = oRectangle.Left;
                comboxParaValue.Top = oRectangle.Top;
                comboxParaValue.Width = oRectangle.Width;
                comboxParaValue.Height = oRectangle.Height;
                comboxParaValue.Text = Convert.ToString(xfdgCode_DefRuleDtl.CurrentCell.Value);
                comboxParaValue.Visible = true;
                xfdgCode_DefRuleDtl.Controls.Add(comboxParaValue);
            }
             else
             {
                //加载ComboBox数据项
                int InItemId = QConvert.ToInt32(xfdgCode_DefRuleDtl[2, e.RowIndex].Value);
                // Items in this list are filled automatically or chosen elsewhere, so their whole
                // row is made read-only.
                string strV = QConvert.ToString(xfdgCode_DefRuleDtl[4, e.RowIndex].Value);
                if (strV.Equals("货品编号") || strV.Equals("客户编号") || strV.Equals("供应商编号") || strV.Equals("批次") || strV.Equals("验证码") || strV.Equals("日期") || strV.Equals("商品条码") || strV.Equals("企业旧码") || strV.Equals("单位数量") || strV.Equals("规格") || strV.Equals("型号") || strV.Equals("业务部门") || strV.Equals("业务人员") || strV.Equals("版本号"))
                {
                    // ReadOnly is set on the whole row, so the length and format of these items
                    // cannot be edited either.
                    xfdgCode_DefRuleDtl.CurrentRow.ReadOnly = true;//都不能编辑
                }
                else if (xfdgCode_DefRuleDtl.Columns[e.ColumnIndex].Name.ToString().Equals("ItemPara") && !QConvert.ToString(xfdgCode_DefRuleDtl[4, e.RowIndex].Value).Equals("流水码"))
                {
                    //判断在货品参数里是否有这个元素对应的参数值
                    xfdgCode_DefRuleDtl.EditMode = DataGridViewEditMode.EditOnKeystrokeOrF2;
                    // For the parameter cell of any other item, the drop-down lists the ParamValue
                    // rows stored for its InItemID; choosing one also sets the length through the
                    // handler.
                    Rectangle oRect = xfdgCode_DefRuleDtl.GetCellDisplayRectangle(xfdgCode_DefRuleDtl.CurrentCell.ColumnIndex, xfdgCode_DefRuleDtl.CurrentCell.RowIndex, false);
                    comboxParaValue.Items.Clear();
                    comboxParaValue.DropDownStyle = ComboBoxStyle.DropDownList;
                    DataRow[] codeItemDtl = dtCode_ItemDtl.Select(string.Format("InItemID={0}", InItemId));
                    foreach (DataRow dr in codeItemDtl)
                    {
                        comboxParaValue.Items.Add(dr["ParamValue"].ToString());
                    }
                    comboxParaValue.Left = oRect.Left;
                    comboxParaValue.Top = oRect.Top;
                    comboxParaValue.Width = oRect.Width;
                    comboxParaValue.Height = oRect.Height;
                    comboxParaValue.Text = Convert.ToString(xfdgCode_DefRuleDtl.CurrentCell.Value);
                    comboxParaValue.Visible = true;
                    xfdgCode_DefRuleDtl.Controls.Add(comboxParaValue);
                }
          }
        }
        /// <summary>
        /// ComboBox值改变触发事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void comboxDateTime_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Without a current cell there is nothing to write, so the handler returns at once.
            if (xfdgCode_DefRuleDtl.CurrentCell == null) return;
            // Edit mode is opened so that the value assignment below goes through the cell's edit
            // state, which EndEdit commits at the end.
            xfdgCode_DefRuleDtl.BeginEdit(true);
            // The value goes to the cell that CellEnter saved, not necessarily to CurrentCell.
            xfdgCode_DefRuleDtl[colIndex, rowIndex].Value = comboxParaValue.Text.ToString();
            // "流水码" and "验证码" get only the length drop-down, so their parameter is reset to 0
            // whatever length is picked.
            if (xfdgCode_DefRuleDtl[4, rowIndex].Value.Equals("流水码"))
            {
                xfdgCode_DefRuleDtl.CurrentRow.Cells["ItemPara"].Value = 0;
            }
            else if (xfdgCode_DefRuleDtl[4, rowIndex].Value.Equals("验证码"))
            {
                xfdgCode_DefRuleDtl.CurrentRow.Cells["ItemPara"].Value = 0;
            }
            else
            {
                // For a "日期" format, the length is the format string's character count and the
                // parameter is the current time formatted with it. For example, "yyyyMMdd" gives
                // length 8 and today's date as eight digits.
                if (xfdgCode_DefRuleDtl.CurrentCell.OwningColumn.Name.Equals("ItemFomat"))
                {
                    string strValue = comboxParaValue.Text.ToString();
                    xfdgCode_DefRuleDtl.CurrentRow.Cells["ItemFomat"].Value = strValue;

                    xfdgCode_DefRuleDtl.CurrentRow.Cells["ItemLenght"].Value = strValue.Length;
                    xfdgCode_DefRuleDtl.CurrentRow.Cells["ItemLenght"].ReadOnly = true;

                    xfdgCode_DefRuleDtl.CurrentRow.Cells["ItemPara"].Value = DateTime.Now.ToString(strValue);
                    // These three formats get the fixed parameter "特殊" instead of a formatted
                    // date.
                    if (strValue.Equals("yM") || strValue.Equals("yMD") || strValue.Equals("yyMD"))
                    {
                        //当格式定义成以上的时候，参数值需要重新定义
                        xfdgCode_DefRuleDtl.CurrentRow.Cells["ItemPara"].Value = "特殊";
                    }
                    // The length and parameter are both locked so they stay consistent with the
                    // chosen format.
                    xfdgCode_DefRuleDtl.CurrentRow.Cells["ItemPara"].ReadOnly = true;
                }
                else
                {
                    // In the table's column order ItemLenght directly follows ItemPara, so
                    // colIndex + 1 is the length cell. A chosen parameter "AB" stores a length of
                    // 2.
                    xfdgCode_DefRuleDtl[colIndex+1, rowIndex].Value = comboxParaValue.Text.ToString().Length;
                    xfdgCode_DefRuleDtl[colIndex+1, rowIndex].ReadOnly = true;
                }
            }
            // The edit box started above still holds the cell's old text, which EndEdit writes back under Mono.
            xfdgCode_DefRuleDtl.RefreshEdit();
            // After the edit is committed, the combo is hidden and removed from the grid.
            xfdgCode_DefRuleDtl.EndEdit();
            comboxParaValue.Visible = false;
            xfdgCode_DefRuleDtl.Controls.Clear();
        }
        /// <summary>
        /// 保存前的验证
        /// </summary>
        /// <returns></returns>
        private bool BeforeSave()
        {
            // Each check shows its own message and returns false at once, so only the first
            // problem is reported.
            bool IsSave = true;
            //--------------------------------------------------------------------
            if (QConvert.ToString(xfTxtBoxDefRuleID.Text).Equals(""))
            {
                MessageBox.Show("【码规则编号】不能为空！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                IsSave = false;
                return IsSave;
            }
            else if (QConvert.ToString(xfTxtBoxDefRuleName.Text).Equals(""))
            {
                MessageBox.Show("【码规则名称】不能为空！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                IsSave = false;
                return IsSave;
            }
            // A rule whose RatifyState equals "Agree" is refused here.
            DataRowView drv = bsCode_DefRule.Current as DataRowView;
            if (drv != null)
            {
                if (drv["RatifyState"].Equals("Agree"))
                {
                    MessageBox.Show("当前的码规则已经通过审核，不可以编辑保存!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    IsSave = false;
                    return IsSave;
                }
            }
            //--------------------------------------------------------------------
            //对定义的元素进行最后数据校验
            if (IsNullOfTheDefineItem())
            {
                // IsNullOfTheDefineItem and IsExistMustCodeItem each show their own message before
                // save stops.
                IsSave = false;
                return IsSave;
            }
            //对必须存在的元素进行验证
            if (!IsExistMustCodeItem())
            {
                IsSave = false;
                return IsSave;
            }
            //现对当前码定义规则元素的组成拼装成字符串进行处理
            StringBuilder appendStr = new StringBuilder();
            // Builds the rule's signature: one "Sequences + ItemName + value;" part per detail
            // row. The value is the length for "流水码" and "验证码", the format for "日期", and the
            // parameter plus the length for all other items. For example, a 流水码 of length 8 at
            // position 1 adds "1流水码8;". Because the parts are kept in order, the same items in
            // another order give a different signature.
            foreach (DataRow dr in dtCode_DefRuleDtl.Rows)
            {
                if (QConvert.ToString(dr["ItemName"].ToString()) == "流水码") appendStr.Append(dr["Sequences"].ToString() + dr["ItemName"].ToString() + dr["ItemLenght"].ToString()+";");
                else if (QConvert.ToString(dr["ItemName"].ToString()) == "验证码") appendStr.Append(dr["Sequences"].ToString() + dr["ItemName"].ToString() + dr["ItemLenght"].ToString() + ";");
                else if (QConvert.ToString(dr["ItemName"].ToString()) == "日期") appendStr.Append(dr["Sequences"].ToString() + dr["ItemName"].ToString() + dr["ItemFomat"].ToString() + ";");
                else appendStr.Append(dr["Sequences"].ToString() + dr["ItemName"].ToString() + dr["ItemPara"].ToString() + dr["ItemLenght"].ToString() + ";");
            }
            bool BarCodeRuleFlag;
            // A new rule is compared against every stored rule, and a match stops the save.
            if (OperationType.Equals("NEW"))
            {
                BarCodeRuleFlag = JudgeSameBarCodeRuler(appendStr);
                if (BarCodeRuleFlag) return false;
            }

            if (OperationType.Equals("MODIFY"))
            {
                // When a rule is modified, the duplicate search runs only if its signature differs
                // from the one rebuilt from its own stored rows. Re-saving an unchanged rule is
                // therefore not checked against the others.
                int DefRuleId = QConvert.ToInt32(drv["InDefRuleID"].ToString());
                //判断是否是同一种序列
                bool IsSameDefRule= EqualsCurrentAndOrgBarCode(DefRuleId, appendStr);
                if (!IsSameDefRule)
                {
                    BarCodeRuleFlag = JudgeSameBarCodeRuler(appendStr);
                    if (BarCodeRuleFlag) return false;
                }
            }
            return IsSave;
        }
        /// <summary>
        /// 对码规则里定义的元素是否合法校验
        /// </summary>
        private bool IsNullOfTheDefineItem()
        {
            // Stops at the first offending row and shows a message for it; a result of true means
            // the save must stop.
            bool isNull = false;
            foreach (DataRow dr in dtCode_DefRuleDtl.Rows)
            {
                string strValue = dr["ItemName"].ToString();
                // A "日期" row needs a format, and a "流水码" or "验证码" row needs a length.
                if (strValue.Equals("日期") && QConvert.ToString(dr["ItemFomat"]).Equals(""))
                {
                    isNull = true;
                    MsgBox.ShowMsgOKInformation("码元素【" + dr["ItemName"].ToString() + "】格式不能为空！");
                    break;
                }
                if ((strValue.Equals("流水码") || strValue.Equals("验证码")) && QConvert.ToString(dr["ItemLenght"]).Equals(""))
                {
                    isNull = true;
                    MsgBox.ShowMsgOKInformation("码元素【" + dr["ItemName"].ToString() + "】长度不能为空！");
                    break;
                }
            }
            return isNull;
        }
        /// <summary>
        /// 对强制性的元素判断流水码或者企业旧码是否存在
        /// </summary>
        private bool IsExistMustCodeItem()
        {
            // The whole table is scanned, and a single "流水码" or "企业旧码" row is enough.
            bool IsExsit = false;
            foreach (DataRow dr in dtCode_DefRuleDtl.Rows)
            {
                if (dr["ItemName"].Equals("流水码") || dr["ItemName"].ToString().Equals("企业旧码"))
                {
                    IsExsit = true;
                }
            }
            if (!IsExsit)
            {
                MessageBox.Show("定义的编码规则里面必须包含【流水码或者企业旧码】", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            return IsExsit;
        }
        /// <summary>
        /// 判断系统中是否已存在相同元素的编码规则
        /// </summary>
        /// <returns></returns>
        private bool JudgeSameBarCodeRuler(StringBuilder barCodeStr)
        {
            // Returns true, after showing a message, when another stored rule has the same
            // signature.
            bool flag = false;
            //老的存放组成字符串的值
            if (_Code_DefRuleManager == null) _Code_DefRuleManager = new Code_DefRuleManager();
            // Loads every stored rule and rebuilds each one's signature from its detail rows, with
            // one manager query per rule and the same per-item layout that BeforeSave uses.
            DataTable dt = _Code_DefRuleManager.GetAllBill();
            foreach (DataRow drParent in dt.Rows)
            {
                int DefRuleId = QConvert.ToInt32(drParent["InDefRuleID"]);
                StringBuilder orgStringBuild = new StringBuilder();//定义的编码规则字符
                DataTable dtItemColumn = _Code_DefRuleManager.GetItemColumns(QConvert.ToInt32(drParent[0]));
                foreach (DataRow dr in dtItemColumn.Rows)
                {
                    //现对当前码定义规则元素的组成拼装成字符串进行处理
                    if (QConvert.ToString(dr["ItemName"].ToString()) == "流水码") orgStringBuild.Append(dr["Sequences"].ToString() + dr["ItemName"].ToString() + dr["ItemLenght"].ToString() + ";");
                    else if (QConvert.ToString(dr["ItemName"].ToString()) == "验证码") orgStringBuild.Append(dr["Sequences"].ToString() + dr["ItemName"].ToString() + dr["ItemLenght"].ToString() + ";");
                    else if (QConvert.ToString(dr["ItemName"].ToString()) == "日期") orgStringBuild.Append(dr["Sequences"].ToString() + dr["ItemName"].ToString() + dr["ItemFomat"].ToString() + ";");
                    else orgStringBuild.Append(dr["Sequences"].ToString() + dr["ItemName"].ToString() + dr["ItemPara"].ToString() + dr["ItemLenght"].ToString() + ";");
                }
                // A stored rule whose InDefRuleID equals the ID text box's Tag, which is bound to
                // the current record's InDefRuleID, is not counted as a duplicate.
                if (barCodeStr.ToString().Equals(orgStringBuild.ToString()) && !DefRuleId.Equals(xfTxtBoxDefRuleID.Tag))
                {
                    flag = true;
                }
            }
            if (flag)
            {
                MessageBox.Show("系统已存在相同元素的编码规则",
                 "提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return true;
            }
            return false;
        }
        /// <summary>
        ///  判断是否是同一个编码规则
        /// </summary>
        /// <param name="InDefRuleID"></param>
        /// <param name="barCodeStr"></param>
        /// <returns></returns>
        private bool EqualsCurrentAndOrgBarCode(int InDefRuleID,StringBuilder barCodeStr)
        {
            // An ID of 0 has no stored rows to compare, so it returns false and the caller goes on
            // to the duplicate search.
            if (InDefRuleID == 0) return false;
            //老的存放组成字符串的值
            StringBuilder orgStringBuild = new StringBuilder();//定义的编码规则字符
            DataTable dtItemColumn = _Code_DefRuleManager.GetItemColumns(InDefRuleID);
            foreach (DataRow dr in dtItemColumn.Rows)
            {
                // Every stored row contributes Sequences, ItemName, ItemPara and ItemLenght here,
                // whatever its item type; only an exact string match returns true.
                orgStringBuild.Append(dr["Sequences"].ToString() + dr["ItemName"].ToString() + dr["ItemPara"].ToString() + dr["ItemLenght"].ToString() + ";");
            }
            if (barCodeStr.ToString() != orgStringBuild.ToString()) return false;
            return true;
        }

        /// <summary>
        /// 初始化窗体
        /// </summary>
        public override void Init()
        {
            this.TabText = this.Text;
            base.Init();
            //重新设置ViewControl为Code_DefRuleControl
            _Code_DefRuleControl = new Code_DefRuleControl(this);
            ViewControl = _Code_DefRuleControl;
            // MainObjectName matches the Code_DefRule table name, and the two ID names match its
            // DefRuleID and InDefRuleID columns.
            MainObjectName = "Code_DefRule";
            ObjectIDName = "DefRuleID";
            InObjectIDName = "InDefRuleID";
            ObjectDataSet = dsCode_DefRule;
            //列表绑定
            xfdgCode_DefRuleDtl.DataSource = bsCode_DefRuleDtl;
            // Must follow the DataSource assignment above, because the columns it configures are
            // generated from the binding.
            SetDataGridColumn();
            // Also creates both managers used later by the removal and duplicate checks.
            SetBase_ItemColumn();
            // The handlers are attached here rather than in the designer; the combo handler
            // depends on colIndex and rowIndex, which CellEnter sets.
            comboxParaValue.SelectedIndexChanged += new EventHandler(comboxDateTime_SelectedIndexChanged);
            xfdgCode_DefRuleDtl.CellEnter += new DataGridViewCellEventHandler(xfdgCode_DefRuleDtl_CellEnter);
            xfdgCode_DefRuleDtl.Columns["Sequences"].ReadOnly = true;
            xfdgCode_DefRuleDtl.Columns["ItemName"].ReadOnly = true;
            // ItemPara is read-only at column level; CellEnter either shows the drop-down over it
            // or changes the lock for single cells.
            xfdgCode_DefRuleDtl.Columns["ItemPara"].ReadOnly = true;
            xfdgCode_DefRuleDtl.ContextMenuStrip = null;
        }

        /// <summary>
        /// 将窗体的控件与DataSet捆定
        /// </summary>
        public override void EndInit()
        {
            base.EndInit();
        }

        /// <summary>
        /// 将窗体中的控件进行捆定
        /// </summary>
        public override void EndEdit()
        {
            base.EndEdit();
            // Commits a pending edit in the current header row, so values typed into the bound
            // controls reach the DataRow.
            if (bsCode_DefRule.Current != null)
            {
                (bsCode_DefRule.Current as DataRowView).EndEdit();
            }
        }

        /// <summary>
        /// 工具条按钮点击方法事件Before
        /// </summary>
        /// <param name="commandName"></param>
        /// <returns></returns>
        public override bool ExecuteToolStripCommandBefore(string commandName)
        {
            // Only SAVE is validated; every other command returns true.
            bool IsBeforSave = true;
            if (commandName.Equals("SAVE"))
            {
                IsBeforSave = BeforeSave();
            }
            //禁止增加新的行
            if (commandName.Equals("NEW"))
            {
                xfdgCode_DefRuleDtl.AllowUserToAddRows = false;//不允许增加行新行
            }
            return IsBeforSave;
        }

        /// <summary>
        /// 控制工具条按钮可用和不可用
        /// </summary>
        public override void ToolStripControlsEnabledVisible()
        {
            base.ToolStripControlsEnabledVisible();
            //恒为真
            tsBtn_Ratify.Visible = true;
            // The read-only state follows the current header row; with no current row the base
            // settings are left as they are.
            DataRowView drv = bsCode_DefRule.Current as DataRowView;
            if (drv != null)
            {
                string defRuleName = QConvert.ToString(drv["defRuleName"]);
                int ratifyState = QConvert.ToInt32(drv["RatifyState"]);
                // RatifyState 3 makes the panel read-only and disables Delete and Save. Ratify
                // stays enabled except for the rule named "默认企业旧码规则".
                if (ratifyState == 3)
                {
                    //已审核的码规则窗口为只读状态
                    if (defRuleName.Equals("默认企业旧码规则"))
                    {
                        tsBtn_Ratify.Enabled = false;
                    }
                    else
                    {
                        tsBtn_Ratify.Enabled = true;
                    }
                    tsBtn_Delete.Enabled = false;
                    tsBtn_Save.Enabled = false;
                    pnlBaseInfo.ReadAble(true);
                }
                else
                {
                    pnlBaseInfo.ReadAble(false);
                }
            }
        }

        /// <summary>
        /// 修改后要审核
        /// </summary>
        public override void RatifyBill()
        {
            // The same checks as SAVE run first, so a rule that fails them is not ratified.
            bool IsBeforSave = BeforeSave();
            if (IsBeforSave) base.RatifyBill();
        }

        private void xfbtnFirst_Click(object sender, EventArgs e)
        {
            Validate();//提交时把数据绑定到dataset
            Up();//上移
        }

        private void xfBtnLast_Click(object sender, EventArgs e)
        {
            Validate();//提交时把数据绑定到dataset
            Down();//下移
        }

        /// <summary>
        /// Swaps the contents of the current row with the next one and moves the current cell down,
        /// so the item moves one place later while each row keeps its Sequences.
        /// </summary>
        private void Down()
        {
            if (xfdgCode_DefRuleDtl.CurrentRow != null)
            {
                int index = xfdgCode_DefRuleDtl.CurrentRow.Index;
                // The last row has no row below it and is left unchanged.
                if (index < xfdgCode_DefRuleDtl.Rows.Count - 1)
                {
                    string strTemp = xfdgCode_DefRuleDtl.CurrentRow.Cells["Sequences"].Value.ToString();
                    // Rows are found by their Sequences value, so the numbers must be unique;
                    // SelectOne, SelectAll and CancelOne keep them as 1 to n.
                    DataRow[] drrCurr = dtCode_DefRuleDtl.Select(string.Format("Sequences='{0}'", strTemp));
                    string strTemp2 = xfdgCode_DefRuleDtl.Rows[index + 1].Cells["Sequences"].Value.ToString();
                    DataRow[] drrDown = dtCode_DefRuleDtl.Select(string.Format("Sequences='{0}'", strTemp2));
                    if (drrCurr.Length > 0 && drrDown.Length > 0)
                    {
                        // The lower row is copied into a cloned table first, because its fields
                        // are overwritten before they are moved into the current row.
                        DataTable dtb = dtCode_DefRuleDtl.Clone();
                        DataRow drr = dtb.NewRow();
                        foreach (DataColumn dc in dtCode_DefRuleDtl.Columns)
                        {
                            drr[dc.ColumnName.ToString()] = drrDown[0][dc.ColumnName.ToString()];
                        }
                        dtb.Rows.Add(drr);
                        // Only these six columns are swapped; SysNo, InDefRuleID and Sequences
                        // stay in place, so each stored row keeps its key and position. For
                        // example, "1 A, 2 B" becomes "1 B, 2 A".
                        drrDown[0]["InItemID"] = drrCurr[0]["InItemID"];
                        drrDown[0]["ItemName"] = drrCurr[0]["ItemName"];
                        drrDown[0]["ItemLenght"] = drrCurr[0]["ItemLenght"];
                        drrDown[0]["ItemPara"] = drrCurr[0]["ItemPara"];
                        drrDown[0]["Remark"] = drrCurr[0]["Remark"];
                        drrDown[0]["ItemFomat"] = drrCurr[0]["ItemFomat"];

                        drrCurr[0]["InItemID"] = drr["InItemID"];
                        drrCurr[0]["ItemName"] = drr["ItemName"];
                        drrCurr[0]["ItemLenght"] = drr["ItemLenght"];
                        drrCurr[0]["ItemPara"] = drr["ItemPara"];
                        drrCurr[0]["Remark"] = drr["Remark"];
                        drrCurr[0]["ItemFomat"] = drr["ItemFomat"];
                    }
                    int drrRowIndex = index + 1;
                    if (drrRowIndex > xfdgCode_DefRuleDtl.RowCount - 1) drrRowIndex = 0;
                    DataGridViewCell drrCell = this.xfdgCode_DefRuleDtl["Sequences", drrRowIndex];
                    // Moving the current cell to where the item now sits also fires CellEnter,
                    // which clears any drop-down.
                    this.xfdgCode_DefRuleDtl.CurrentCell = drrCell;
                }
            }
        }

        /// <summary>
        /// Mirrors Down using the row above; the first row cannot move up.
        /// </summary>
        private void Up()
        {
            if (xfdgCode_DefRuleDtl.CurrentRow != null)
            {
                int index = xfdgCode_DefRuleDtl.CurrentRow.Index;
                if (index > 0)
                {
                    string strCurrSeq = xfdgCode_DefRuleDtl.CurrentRow.Cells["Sequences"].Value.ToString();
                    DataRow[] drrCurr = dtCode_DefRuleDtl.Select(string.Format("Sequences='{0}'", strCurrSeq));
                    string strUpSeq = xfdgCode_DefRuleDtl.Rows[index - 1].Cells["Sequences"].Value.ToString();
                    DataRow[] drrUp = dtCode_DefRuleDtl.Select(string.Format("Sequences='{0}'", strUpSeq));
                    if (drrCurr.Length > 0 && drrUp.Length > 0)
                    {
                        //先保存上一行的数据，再与当前行交换
                        DataTable dtb = dtCode_DefRuleDtl.Clone();
                        DataRow drrTemp = dtb.NewRow();
                        foreach (DataColumn dc in dtCode_DefRuleDtl.Columns)
                        {
                            drrTemp[dc.ColumnName] = drrUp[0][dc.ColumnName];
                        }
                        dtb.Rows.Add(drrTemp);
                        // The same six columns that Down swaps, with the same reason for leaving
                        // the key columns alone.
                        string[] swapColumns = new string[] { "InItemID", "ItemName", "ItemLenght", "ItemPara", "Remark", "ItemFomat" };
                        foreach (string columnName in swapColumns)
                        {
                            drrUp[0][columnName] = drrCurr[0][columnName];
                        }
                        foreach (string columnName in swapColumns)
                        {
                            drrCurr[0][columnName] = drrTemp[columnName];
                        }
                    }
                    int drrRowIndex = index - 1;
                    if (drrRowIndex < 0) drrRowIndex = xfdgCode_DefRuleDtl.RowCount - 1;
                    DataGridViewCell drrCell = this.xfdgCode_DefRuleDtl["Sequences", drrRowIndex];
                    this.xfdgCode_DefRuleDtl.CurrentCell = drrCell;
                }
            }
        }

        void xfBtnSelectOne_Click(object sender, EventArgs e)
        {
            SelectOne();
        }
        void xfBtnSelectAll_Click(object sender, EventArgs e)
        {
            SelectAll();
        }
        void xfBtnCancel_Click(object sender, EventArgs e)
        {
            CancelOne();
        }
        void xfBtnCancelAll_Click(object sender, EventArgs e)
        {
            CancelAll();
        }

        /// <summary>
        /// Adds every listed item not yet in the rule, in list order. It reads the filtered
        /// DefaultView, so the SID filter applies here too.
        /// </summary>
        void SelectAll()
        {
            foreach (DataRow dr in dtCode_Item.DefaultView.ToTable().Rows)
            {
                //已经选择过的码元素跳过
                DataRow[] drrExist = dtCode_DefRuleDtl.Select(string.Format("InItemID = '{0}'", dr["InItemID"].ToString()));
                if (drrExist != null && drrExist.Length > 0)
                {
                    continue;
                }
                string itemName = dr["itemName"].ToString();
                DataRow drCode_DefRuleDtl = dtCode_DefRuleDtl.NewRow();
                // The new detail row takes the header's InDefRuleID when there is a current header
                // row.
                DataRowView drCode_DefRule = bsCode_DefRule.Current as DataRowView;
                if (drCode_DefRule != null)
                {
                    drCode_DefRuleDtl["InDefRuleID"] = drCode_DefRule["InDefRuleID"];
                }
                drCode_DefRuleDtl["InItemID"] = dr["InItemID"].ToString();
                drCode_DefRuleDtl["itemName"] = itemName;
                // The number is count + 1, taken before the row is added, so new rows continue the
                // 1 to n sequence; with three rows present the next one gets 4.
                drCode_DefRuleDtl["Sequences"] =  dtCode_DefRuleDtl.Rows.Count + 1;

                // Defaults depend on the item name: "流水码" gets length 8 and parameter 0, "验证码"
                // gets length 4, and the other named items get a fixed parameter text. Items not
                // named here get no parameter.
                if (itemName.Equals("日期"))
                {
                    drCode_DefRuleDtl["ItemPara"] = "自动生成";
                }
                else if (itemName.Equals("流水码"))
                {
                    drCode_DefRuleDtl["ItemLenght"] = 8;
                    drCode_DefRuleDtl["ItemPara"] = 0;
                }
                else if (itemName.Equals("验证码"))
                {
                    drCode_DefRuleDtl["ItemLenght"] = 4;
                    drCode_DefRuleDtl["ItemPara"] = "自动生成";
                }
                else if (itemName.Equals("货品编号") || itemName.Equals("企业旧码") || itemName.Equals("商品条码") || itemName.Equals("规格") || itemName.Equals("型号") || itemName.Equals("业务部门") || itemName.Equals("业务人员"))
                {
                    drCode_DefRuleDtl["ItemPara"] = "自动识别";
                }
                else if (itemName.Equals("供应商编号") || itemName.Equals("客户编号"))
                {
                    drCode_DefRuleDtl["ItemPara"] = "手动选择";
                }
                else if (itemName.Equals("批次") || itemName.Equals("版本号"))
                {
                    drCode_DefRuleDtl["ItemPara"] = "手动输入";
                }
                else if (itemName.Equals("单位数量"))
                {
                    drCode_DefRuleDtl["ItemPara"] = "自动识别、可修改";
                }
                dtCode_DefRuleDtl.Rows.Add(drCode_DefRuleDtl);
            }
        }
        
        /// <summary>
        /// Adds the item selected in the list box once; selecting an item already in the rule only
        /// shows a message.
        /// </summary>
        void SelectOne()
        {
            if (xfLisBoxCode_Item.SelectedValue == null) return;
            string strb = xfLisBoxCode_Item.SelectedValue.ToString();
            string currentName = xfLisBoxCode_Item.Text.ToString();
            // The duplicate test compares InItemID as text.
            DataRow[] drr = dtCode_DefRuleDtl.Select(string.Format("InItemID = '{0}'", strb));
            if (drr != null && drr.Length > 0)
            {
                MessageBox.Show("选项元素 [ " + drr[0]["itemName"].ToString() + " ] 已经存在.", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            // The item is looked up in dtCode_Item itself rather than in its filtered view.
            DataRow[] dr = dtCode_Item.Select(string.Format("InItemID = '{0}'", strb));
            if (dr.Length > 0)
            {
                DataRow drCode_DefRuleDtl = dtCode_DefRuleDtl.NewRow();
                DataRowView drCode_DefRule = bsCode_DefRule.Current as DataRowView;
                if (drCode_DefRule != null)
                {
                    drCode_DefRuleDtl["InDefRuleID"] = drCode_DefRule["InDefRuleID"];
                }
                drCode_DefRuleDtl["InItemID"] = strb;
                drCode_DefRuleDtl["itemName"] = dr[0]["itemName"].ToString();
                drCode_DefRuleDtl["Sequences"] =dtCode_DefRuleDtl.Rows.Count+1;
                if (drCode_DefRuleDtl["itemName"].ToString().Equals("流水码"))
                {
                    drCode_DefRuleDtl["ItemLenght"] = 8;
                    drCode_DefRuleDtl["ItemPara"] = 0;//流水码是系统产生，所以参数值直接列为默认就是自动生成的
                }
                else if (drCode_DefRuleDtl["itemName"].ToString().Equals("验证码"))
                {
                    // A "验证码" added through this path starts with length 1.
                    drCode_DefRuleDtl["ItemLenght"] = 1;
                    drCode_DefRuleDtl["ItemPara"] = "自动生成";//验证码是系统产生，所以参数值直接列为默认就是自动生成的
                }
                else if (currentName.Equals("货品编号") || currentName.Equals("企业旧码") || currentName.Equals("商品条码") || currentName.Equals("规格") || currentName.Equals("型号") || currentName.Equals("业务部门") || currentName.Equals("业务人员"))
                {
                    // These branches test the list box's display text, while the two above test
                    // the item name copied into the new row.
                    drCode_DefRuleDtl["ItemPara"] = "自动识别";
                }
                else if (currentName.Equals("供应商编号") || currentName.Equals("客户编号"))
                {
                    drCode_DefRuleDtl["ItemPara"] = "手动选择";
                }
                else if (currentName.Equals("批次") || currentName.Equals("版本号"))
                {
                    drCode_DefRuleDtl["ItemPara"] = "手动输入";
                }
                else if (currentName.Equals("单位数量"))
                {
                    drCode_DefRuleDtl["ItemPara"] = "自动识别、可修改";
                }
                dtCode_DefRuleDtl.Rows.Add(drCode_DefRuleDtl);
            }
         }
         /// <summary>
         /// Removes every detail row that has a selected cell, deleting its stored record by SysNo
         /// and closing the gap in Sequences.
         /// </summary>
         void CancelOne()
         {
             if (xfdgCode_DefRuleDtl.SelectedCells.Count <= 0)
             {
                 MessageBox.Show("请先选择要移出的元素.", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                 return;
             }
             // Collects distinct InItemID values, so a row with several selected cells is removed
             // once.
             ArrayList itemIndex = new ArrayList();

            foreach (DataGridViewCell dgvc in xfdgCode_DefRuleDtl.SelectedCells)
            {
                 string itemIndex1 = QConvert.ToString(xfdgCode_DefRuleDtl.Rows[dgvc.RowIndex].Cells["InItemID"].Value);
                 if (!itemIndex.Contains(itemIndex1)) itemIndex.Add(itemIndex1);
            }

            foreach (string itemIndex2 in itemIndex)
            {
                DataRow[] dr = dtCode_DefRuleDtl.Select(string.Format("InItemID = '{0}'", itemIndex2));
                if (dr != null && dr.Length > 0)
                {
                    int SysNo = QConvert.ToInt32(dr[0]["SysNo"]);
                    int Sequences = QConvert.ToInt32(dr[0]["Sequences"]);
                    // The stored record is deleted through the manager right away, without waiting
                    // for the form to be saved.
                    _Code_DefRuleManager.DeleteSingelCode_DefRuleDtl(SysNo);
                    dtCode_DefRuleDtl.Rows.Remove(dr[0]);
                    //取消了其中一个元素后继续该元素之后的元素对应的序号对应的减1
                    DataRow[] drSelect = dtCode_DefRuleDtl.Select(string.Format("Sequences>{0}", Sequences));
                    // Later rows move up by one; removing Sequences 2 from 1, 2, 3 leaves 1, 2.
                    foreach (DataRow drInner in drSelect)
                    {
                        drInner["Sequences"] = QConvert.ToInt32(drInner["Sequences"]) - 1;
                    }
                }
            }
         }

        /// <summary>
        /// Deletes each detail row's stored record by SysNo and then empties the table.
        /// </summary>
        void CancelAll()
        {
            if (dtCode_DefRuleDtl.Rows.Count <= 0)
            {
                MessageBox.Show("当前没有可以被移除的元素", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            int deleteCount= 0;
            foreach(DataRow dr in dtCode_DefRuleDtl.Rows)
            {
                // The counts returned by the manager are added up in deleteCount.
                deleteCount += _Code_DefRuleManager.DeleteSingelCode_DefRuleDtl(QConvert.ToInt32(dr["sysNo"]));
            }
            dtCode_DefRuleDtl.Clear();
        }
        /// <summary>
        /// 工具条按钮处理事件方法-公共方法
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void xfTolStrTopItem_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            // The designer sets the Tags NEW, OPEN and REFRESH on the three item tool strip
            // buttons; a clicked item without a Tag does nothing.
            if (e == null) return;
            if (e.ClickedItem.Tag == null) return;
            string newcommondName = e.ClickedItem.Tag.ToString();
            switch (newcommondName)
            {
                case "OPEN":
                    OpenBill();
                    break;
                case "NEW":
                    NewDeRuleBill();
                    break;
                case "REFRESH":
                    // Reloads the item list and the parameter table.
                    SetBase_ItemColumn();
                    break;
                default:
                    break;
            }
        }
        /// <summary>
        /// 打开 Code_Item 新增窗口
        /// </summary>
        private void NewDeRuleBill()
        {
            // The item form is obtained by assembly and type name, set up for a new record and
            // then shown.
            BaseForm bs = Function.GetInstance.GetBaseForm("MELVIMEX.BarCodeManager.View", "MELVIMEX.BarCodeManager.View.View.Code_ItemView");
            (bs as Code_ItemView).FunctionID = "Code_ItemView";
            (bs as Code_ItemView).CurrentObjectIndex = 0;
            (bs as Code_ItemView).Init();
            (bs as Code_ItemView).NewOpenBill();
            (bs as Code_ItemView).OperationType = "NEW";
            (bs as Code_ItemView).EndEdit();
            (bs as Code_ItemView).FormClosed += new FormClosedEventHandler(Code_DefRuleView_FormClosed);
            // When the item form closes, Code_DefRuleView_FormClosed reloads the item list, so a
            // newly added item appears in it.
            bs.Show();
        }

        private void Code_DefRuleView_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Runs when the item form opened by NewDeRuleBill is closed.
            SetBase_ItemColumn();
        }

        /// <summary>
        /// 打开 Code_Item 查看窗口
        /// </summary>
        private void OpenBill()
        {
            {
                // Opens only when the list box has a selection; the selected value is the InItemID
                // passed to OpenCurrentBill.
                if (!QConvert.ToString(xfLisBoxCode_Item.SelectedValue).Equals(""))
                {
                    BaseForm bs = Function.GetInstance.GetBaseForm("MELVIMEX.BarCodeManager.View", "MELVIMEX.BarCodeManager.View.View.Code_ItemView");
                    (bs as Code_ItemView).FunctionID = "Code_ItemView";
                    (bs as Code_ItemView).CurrentObjectIndex = 0;
                    (bs as Code_ItemView).Init();
                    bs.OpenCurrentBill(QConvert.ToInt32(xfLisBoxCode_Item.SelectedValue));
                    (bs as Code_ItemView).OperationType = "OPEN";
                    (bs as Code_ItemView).EndEdit();
                    bs.Show();
                }
            }

        }
    }
}
