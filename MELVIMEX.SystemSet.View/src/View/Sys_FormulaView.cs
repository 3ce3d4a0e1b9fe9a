/*
 * Lets the user define formulas of the form "first argument, operator, second argument = target"
 * and keeps each one twice: once as display text and once as column names. Load fills the three
 * combo boxes from in-memory tables and binds the grid to every saved formula. Create or Update
 * opens the formula panel and records the operation mode, and Ok validates the input and then adds
 * or updates according to that mode. Delete, enable and disable act on the grid's first selected
 * row through its SysNo and rebind the grid afterwards. The operation and sysNO fields carry
 * context from the Create or Update click to the Ok click.
 */
using System;
using System.Windows.Forms;
using MELVIMEX.UI.Win.Common;
using System.Data; 
using MELVIMEX.SystemSet.Logic;using System.ComponentModel;

using MELVIMEX.SolveZa;
namespace MELVIMEX.SystemSet.View.View
{
    //系统公式定义
    public partial class Sys_FormulaView : BaseForm
    {
        /// <summary>
        /// Row sources for the first-argument, second-argument and target combos; each holds
        /// ColumnName (the stored value) and ColumnText (the shown label).
        /// </summary>
        DataTable dtSource1;
        DataTable dtSource2;
        DataTable dtSource3;
        /// <summary>
        /// Set to "ADD" by Create or "UPDATE" by Update, and read by Ok; while it is still empty,
        /// Ok saves nothing and only rebinds the grid.
        /// </summary>
        string operation = ""; //操作类型
        /// <summary>
        /// Built from the combos' display texts, for example 信息自定义9+数量=子自定义4; Update parses this
        /// form back into the combos.
        /// </summary>
        string formulaUser = "";//公式用户信息
        /// <summary>
        /// Built from the combos' value members, for example UserDef9+Quantity=SUserDefNumeric.
        /// </summary>
        string formulaStrSys = ""; //公式系统信息
        /// <summary>
        /// SysNo of the selected row; Update sets it, and Ok passes it to UpdateFormula later.
        /// </summary>
        int sysNO = 0;
        Sys_FormulaManager _Sys_FormulaManager = new Sys_FormulaManager();
        public Sys_FormulaView()
        {
            InitializeComponent();
          
        }
        private void Sys_FormulaView_Load(object sender, EventArgs e)
        {
            dtSource1 = new DataTable();
            dtSource1.Columns.Add("ColumnName");
            dtSource1.Columns.Add("ColumnText");

            // The first row is a placeholder with value "0"; JudgeControl reads "0" as nothing
            // chosen.
            DataRow drTemp = dtSource1.NewRow();
            drTemp["ColumnName"] = "0";
            drTemp["ColumnText"] = "--请选择--";

            dtSource1.Rows.Add(drTemp);
            drTemp = dtSource1.NewRow();
            drTemp["ColumnName"] = "UserDef9";
            drTemp["ColumnText"] = "信息自定义9";
            dtSource1.Rows.Add(drTemp);
            drTemp = dtSource1.NewRow();
            drTemp["ColumnName"] = "UserDef10";
            drTemp["ColumnText"] = "信息自定义10";
            dtSource1.Rows.Add(drTemp);
            drTemp = dtSource1.NewRow();
            drTemp["ColumnName"] = "UserDef11";
            drTemp["ColumnText"] = "信息自定义11";
            dtSource1.Rows.Add(drTemp);
            drTemp = dtSource1.NewRow();
            drTemp["ColumnName"] = "UserDef12";
            drTemp["ColumnText"] = "信息自定义12";
            dtSource1.Rows.Add(drTemp);
            drTemp = dtSource1.NewRow();
            drTemp["ColumnName"] = "Quantity";
            drTemp["ColumnText"] = "数量";
            dtSource1.Rows.Add(drTemp); 
            dtSource2 = new DataTable();
            // A separate copy, so the two argument combos don't share one selection through the
            // form's binding context.
            dtSource2 = dtSource1.Copy();

            dtSource3 = new DataTable();
            dtSource3.Columns.Add("ColumnName");
            dtSource3.Columns.Add("ColumnText");
            drTemp = dtSource3.NewRow();
            drTemp["ColumnName"] = "0";
            drTemp["ColumnText"] = "--请选择--";
            dtSource3.Rows.Add(drTemp);
            drTemp = dtSource3.NewRow();
            drTemp["ColumnName"] = "SUserDefNumeric";
            drTemp["ColumnText"] = "子自定义4";
            dtSource3.Rows.Add(drTemp);
            drTemp = dtSource3.NewRow();
            drTemp["ColumnName"] = "SUserDefNumeric1";
            drTemp["ColumnText"] = "子自定义5";
            dtSource3.Rows.Add(drTemp); 


            this.xfComBoxFirstArg.DataSource = dtSource1;
            this.xfComBoxFirstArg.DisplayMember = "ColumnText";
            this.xfComBoxFirstArg.ValueMember = "ColumnName";
 
            this.xfComBoxSecondArg.DataSource = dtSource2;
            this.xfComBoxSecondArg.DisplayMember = "ColumnText";
            this.xfComBoxSecondArg.ValueMember = "ColumnName";
 
            this.xfComBoxValue.DataSource = dtSource3;
            this.xfComBoxValue.DisplayMember = "ColumnText";
            this.xfComBoxValue.ValueMember = "ColumnName"; 

            this.xfPanelFormula.Enabled = true;
            // SetColumnCaption indexes the result's columns by name, so it must contain SysNo,
            // FormulaStrUser, FormulaStrSys, Dr and IsUse.
            this.xfdgvSys_Formula.DataSource = _Sys_FormulaManager.GetFormulaAll();
            SetColumnCaption();
            // The Ok button sits inside this panel, so Ok can't be clicked until Create or Update
            // has set an operation.
            this.xfPanelFormula.Enabled = false;
            this.xfdgvSys_Formula.ContextMenuStrip = null;
        }
        private void SetColumnCaption()
        {
            //隐藏列

            this.xfdgvSys_Formula.Columns["SysNo"].Visible = false;
            // Only the display-text formula and the enabled flag stay visible; the key, the
            // column-name formula and Dr are hidden.
            this.xfdgvSys_Formula.Columns["FormulaStrUser"].HeaderText = "公式信息";
            this.xfdgvSys_Formula.Columns["FormulaStrSys"].Visible = false;
            this.xfdgvSys_Formula.Columns["Dr"].Visible = false;
            this.xfdgvSys_Formula.Columns["IsUse"].HeaderText = "启用";
            this.xfdgvSys_Formula.Columns["FormulaStrUser"].Width = 280;
        }
        /// <summary>
        /// 删除公式
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void xfBtnDelete_Click(object sender, EventArgs e)
        {  
            // Every row action reads SelectedRows[0], so an empty selection has to be stopped
            // first.
            if (xfdgvSys_Formula.SelectedRows.Count == 0)
            {
                MsgBox.ShowMsgOK("请选择你要删除的公式");
                return;
            }

            DialogResult result;
            result = MsgBox.ShowMsgOKCancel("确定要删除公式吗？");
            if (result == DialogResult.OK)
            {
                sysNO = QConvert.ToInt32(xfdgvSys_Formula.SelectedRows[0].Cells["SysNo"].Value);
                int index = _Sys_FormulaManager.DeleteFormula(sysNO);
                // Only a result of exactly 1 counts as success; any other count reports failure
                // and leaves the grid as it is.
                if (index == 1)
                {
                    MsgBox.ShowMsgOK("删除成功！");
                    this.xfdgvSys_Formula.DataSource = _Sys_FormulaManager.GetFormulaAll();
                }
                else
                {
                    MsgBox.ShowMsgOK("删除失败！");
                }
            }
        }
        /// <summary>
        /// 修改公式
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void xfbtnUpdate_Click(object sender, EventArgs e)
        {
            // With no selection it returns silently, leaving the panel and the operation mode
            // unchanged.
            if (xfdgvSys_Formula.SelectedRows.Count == 0) return;
            this.xfPanelFormula.Enabled = true;
            operation = "UPDATE";
            sysNO = QConvert.ToInt32(xfdgvSys_Formula.SelectedRows[0].Cells["SysNo"].Value);
            string formulaUserTemp = QConvert.ToString(xfdgvSys_Formula.SelectedRows[0].Cells["FormulaStrUser"].Value);

            // The first operator found in the order +, -, *, / is chosen, so a stored text
            // containing "+" is always read as an addition.
            if (formulaUserTemp.Contains("+"))
            {
                this.xfComBoxFormula.Text = "+";
            }
            else if (formulaUserTemp.Contains("-"))
            {
                this.xfComBoxFormula.Text = "-";
            }
            else if (formulaUserTemp.Contains("*"))
            {
                this.xfComBoxFormula.Text = "*";
            }
            else if (formulaUserTemp.Contains("/"))
            {
                this.xfComBoxFormula.Text = "/";
            }
            // The stored text is split around the operator and "=". For 数量*信息自定义9=子自定义4, the
            // operator is at 2, so the first argument is 数量; pos is 3, "=" is at 9, so length is
            // 6, giving 信息自定义9.
            this.xfComBoxFirstArg.Text = formulaUserTemp.Substring(0, formulaUserTemp.IndexOf(this.xfComBoxFormula.Text));
            int pos = formulaUserTemp.IndexOf(this.xfComBoxFormula.Text) + 1;
            int length = (formulaUserTemp.IndexOf("=")) - (formulaUserTemp.IndexOf(this.xfComBoxFormula.Text) + 1);
            this.xfComBoxSecondArg.Text = formulaUserTemp.Substring(pos, length);
            // Takes exactly five characters after "=", which matches both target labels in
            // dtSource3. On a DropDownList combo, setting Text selects the item with that label.
            this.xfComBoxValue.Text = formulaUserTemp.Substring(formulaUserTemp.IndexOf("=") + 1, 5);
           
        }
        /// <summary>
        /// 创建公式
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void xfbtnCreate_Click(object sender, EventArgs e)
        {
            this.xfPanelFormula.Enabled = true;
            operation = "ADD";
            // Resets the three data-bound combos to their placeholders; the operator combo keeps
            // its last choice.
            this.xfComBoxFirstArg.SelectedIndex = 0;
            this.xfComBoxSecondArg.SelectedIndex = 0;
            this.xfComBoxValue.SelectedIndex = 0;
        }
        /// <summary>
        /// 判断条件是否填写完整
        /// </summary>
        /// <returns></returns>
        private bool JudgeControl()
        {
            bool result = true;
            // The checks run in order and only the first failure is shown; each "0" test detects
            // the placeholder row.
            if (this.xfComBoxFirstArg.SelectedValue.Equals("0"))
            {
                MsgBox.ShowMsgOKInformation("第一个参数不能为空!");
                result = false;
            }
            else if (this.xfComBoxFormula.Text.Equals(""))
            {
                MsgBox.ShowMsgOKInformation("运算符不能为空!");
                result = false;
            }
            else if (this.xfComBoxSecondArg.SelectedValue.Equals("0"))
            {
                MsgBox.ShowMsgOKInformation("第二个参数不能为空!");
                result = false;
            }
            else if (this.xfComBoxValue.SelectedValue.Equals("0"))
            {
                MsgBox.ShowMsgOKInformation("值不能为空!");
                result = false;
            }
            else if (this.xfComBoxFirstArg.SelectedValue.Equals(this.xfComBoxSecondArg.SelectedValue))
            {
                MsgBox.ShowMsgOKInformation("第一个参数与第二个参数不能相同!");
                result = false;
            }
            return result;
        }
        /// <summary>
        /// 确定
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void xfBtnOk_Click(object sender, EventArgs e)
        {
            int judgeNum = 0;
            if (JudgeControl())
            { 
                string firstArgV = this.xfComBoxFirstArg.SelectedValue.ToString();
                string firstArg = this.xfComBoxFirstArg.Text;
                string formuler = this.xfComBoxFormula.Text;
                string secondArgV = this.xfComBoxSecondArg.SelectedValue.ToString();
                string secondArg = this.xfComBoxSecondArg.Text;
                string valueV = this.xfComBoxValue.SelectedValue.ToString();
                string valuee = this.xfComBoxValue.Text;
                // Both strings are built in the same shape, for example
                // UserDef9+Quantity=SUserDefNumeric alongside its display-text counterpart.
                formulaStrSys = firstArgV + formuler + secondArgV + "=" + valueV;
                formulaUser = firstArg + formuler + secondArg + "=" + valuee;
                if (operation.Equals("ADD"))
                {
                    // The duplicate check is keyed on the target's display text and runs only when
                    // adding; a result of 1 blocks the add, and updates are not checked.
                    int num=_Sys_FormulaManager.IsExists(this.xfComBoxValue.Text);
                    if (num == 1)
                    {
                       
                        MELVIMEX.SystemSet.Logic.Sys_LogManager.InsertSys_Log(this.Text, "新增", "", "成功");
                        MsgBox.ShowMsgOK("关于【" + this.xfComBoxValue.Text+"】的运算公式，只能同时存在一个！");
                        return;
                    }
                    else
                    {
                        judgeNum = _Sys_FormulaManager.SaveFormula(formulaUser, formulaStrSys);

                    }
                }
                else if (operation.Equals("UPDATE"))
                {
                    judgeNum = _Sys_FormulaManager.UpdateFormula(formulaUser, formulaStrSys, sysNO);
                    MELVIMEX.SystemSet.Logic.Sys_LogManager.InsertSys_Log(this.Text, "修改", "", "成功");
                }

                // The grid is rebound after either path, and the panel stays enabled for further
                // edits.
                this.xfdgvSys_Formula.DataSource = _Sys_FormulaManager.GetFormulaAll();
            }
        }
        /// <summary>
        /// 禁用
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void xfBtnNotUse_Click(object sender, EventArgs e)
        {
            if (xfdgvSys_Formula.SelectedRows.Count == 0)
            {
                MsgBox.ShowMsgOK("请选择你要禁用的公式");
                return;
            }
            sysNO=QConvert.ToInt32(xfdgvSys_Formula.SelectedRows[0].Cells["SysNo"].Value);
            // UpdateFormulaUse takes the flag first, 0 here and 1 in the enable handler, followed
            // by the row's SysNo.
            _Sys_FormulaManager.UpdateFormulaUse(0, sysNO);
            this.xfdgvSys_Formula.DataSource = _Sys_FormulaManager.GetFormulaAll();
        }
        /// <summary>
        /// 启用
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void xfBtnUse_Click(object sender, EventArgs e)
        {
            if (xfdgvSys_Formula.SelectedRows.Count == 0)
            {
                MsgBox.ShowMsgOK("请选择你要启用的公式");
                return;
            }
            sysNO = QConvert.ToInt32(xfdgvSys_Formula.SelectedRows[0].Cells["SysNo"].Value);
            _Sys_FormulaManager.UpdateFormulaUse(1, sysNO);
            this.xfdgvSys_Formula.DataSource = _Sys_FormulaManager.GetFormulaAll();
        }
        private void xfBtnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
