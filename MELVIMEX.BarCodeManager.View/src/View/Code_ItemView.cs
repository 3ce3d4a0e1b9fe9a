/*
 * Edits one Code_Item record bound from dsCode_Item, with its Code_ItemDtl rows shown in a grid.
 * Init connects the controller and tells the base form which table and ID columns to use, and
 * which ones the grid uses; it then adjusts the grid columns. Before SAVE runs, the name must be
 * non-empty and no two live detail rows may share a ParamValue. A row flagged IsSysItem turns
 * Delete off; ToolStripControlsEnabledVisible also turns Save off and makes the form read-only.
 * Instance keeps one live form and creates a new one after disposal.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using MELVIMEX.UI.Win.Common;
using MELVIMEX.UI.Win.Controls;
using MELVIMEX.SolveZa;
using System.Data;
using MELVIMEX.BarCodeManager.View.Control;


namespace MELVIMEX.BarCodeManager.View.View
{
    public partial class Code_ItemView : EditStardardForm
    {
        /// <summary>
        /// Shared with Instance; each constructor call overwrites it, so Instance returns the form
        /// built most recently.
        /// </summary>
        static BaseForm _BaseForm = null;
        private Code_ItemControl _Code_ItemControl;

        public Code_ItemView()
        {
            InitializeComponent();
            _BaseForm = this;
            //添加删除行
            xfdgCode_ItemDtl.AllowUserToDeleteRows = true;
        }
        public static BaseForm Instance
        {
            get
            {
                // A disposed form cannot be shown again, so a new one takes its place.
                if (_BaseForm == null || _BaseForm.IsDisposed)
                {
                    _BaseForm = new Code_ItemView();
                }
                return _BaseForm;
            }
            set
            {
                _BaseForm = value;
            }
        }

        private void SetDataGridColumn()
        {
            if (xfdgCode_ItemDtl.Columns.Count > 0)
            {
                xfdgCode_ItemDtl.Columns["ParamValue"].HeaderText = "码元素值";
                xfdgCode_ItemDtl.Columns["Remark"].HeaderText = "备注";

                xfdgCode_ItemDtl.Columns["SysNo"].Width = 5;
                xfdgCode_ItemDtl.Columns["InItemID"].Width = 5;

                xfdgCode_ItemDtl.Columns["SysNo"].Visible = false;
                xfdgCode_ItemDtl.Columns["InItemID"].Visible = false;


                //设置表格列自动匹配表格
                xfdgCode_ItemDtl.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;

                // ParamValue is moved to the first displayed position among the visible columns.
                xfdgCode_ItemDtl.Columns["ParamValue"].DisplayIndex = 0;

                xfdgCode_ItemDtl.Columns["ParamValue"].Width = 160;
                xfdgCode_ItemDtl.Columns["Remark"].Width = 200;

            }
        }

        public override void Init()
        {
            TabText = this.Text;
            base.Init();
            // The controller is given this form and then registered as ViewControl.
            _Code_ItemControl = new Code_ItemControl(this);
            ViewControl = _Code_ItemControl;
            MainObjectName = "Code_Item";
            ObjectIDName = "ItemID";
            InObjectIDName = "InItemID";
            //表所对应的DataSet,必须赋值
            ObjectDataSet = dsCode_Item;
            //数据源
            xfdgCode_ItemDtl.FormName = this.Name;
            xfdgCode_ItemDtl.DataSource = bsCode_ItemDtl;
            
            //主表对应的明细表的ID
            xfdgCode_ItemDtl.SubInIDName = "SysNo";
            //数据库表名或者表示视图 表示单据明细对象
            xfdgCode_ItemDtl.SubObjectName = "Code_ItemDtl";
            //设置表格的列名
            SetDataGridColumn();
            xfdgCode_ItemDtl.ContextMenuStrip = null;
        }
        public override void EndInit()
        {
            base.EndInit();
            SetSysDefalutItem();
        }
        public override void EndEdit()
        {
            base.EndEdit();
            // After the base EndEdit, the pending edit on the current master row is committed to
            // its DataRow.
            if (bsCode_Item.Current != null)
            {
                (bsCode_Item.Current as DataRowView).EndEdit();
            }
        }
        /// <summary>
        /// Only SAVE is checked; returning false stops the command.
        /// </summary>
        public override bool ExecuteToolStripCommandBefore(string commandName)
        {
            bool result = true;
            if (commandName.Equals("SAVE"))
            {
                //码元素名称不能为空
                this.Validate();
                if (QConvert.ToString(xfTxtBoxItemName.Text).Equals(""))
                {
                    MessageBox.Show("【码元素名称】不能为空！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    result = false;
                    return result;
                }
                //检查表格值是否重复
                if (bsCode_ItemDtl != null) bsCode_ItemDtl.EndEdit();
                if (bsCode_Item != null) bsCode_Item.EndEdit();
                this.Validate();
                foreach (DataRow dr in dtCode_ItemDtl.Rows)
                {
                    //检查码元素值
                    if (!(dr.RowState == DataRowState.Deleted))
                    {
                        string strParamValue = QConvert.ToString(dr["ParamValue"].ToString());
                        // Empty values are not checked, so several blank rows pass.
                        if (strParamValue.Length > 0)
                        {
                            // Quotes are doubled so that a value like O'K becomes the valid filter
                            // ParamValue='O''K'. Select leaves out deleted rows, so with values A,
                            // B, A the search for A matches 2 rows and fails.
                            DataRow[] drArr = dtCode_ItemDtl.Select(string.Format("ParamValue='{0}'", strParamValue.Replace("'", "''")));
                            if (drArr != null && drArr.Length > 1)
                            {
                                MsgBox.ShowMsgOKInformation("码元素值【" + strParamValue + "】重复！");
                                result = false;
                                // Stops at the first duplicate, so only one message is shown.
                                break;
                            }
                        }
                    }
                }
            }
            return result;
        }
        public override void ToolStripControlsEnabledVisible()
        {
            base.ToolStripControlsEnabledVisible();
            // With no current row, the buttons keep the state the base set.
            DataRowView drv = bsCode_Item.Current as DataRowView;
            if (drv == null)
                return;
            //是否是系统默认 只读
            bool IsSysItem = QConvert.ToBoolean(drv["IsSysItem"]);
            // System items lose Delete and Save and become read-only; other rows become editable
            // again.
            if (IsSysItem)
            {
                tsBtn_Delete.Enabled = false;
                tsBtn_Save.Enabled = false;
                //设置所有控件为只读
                this.ReadAble(true);
            }
            else
            {
                this.ReadAble(false);
            }
        }
        
        /// <summary>
        /// Runs from EndInit; it sets only Delete, enabling it for non-system rows, and leaves Save
        /// unchanged.
        /// </summary>
        public void SetSysDefalutItem()
        {
            if (bsCode_Item.Current == null)
                return;

            if (QConvert.ToBoolean((bsCode_Item.Current as DataRowView)["IsSysItem"]))
            {
                tsBtn_Delete.Enabled = false;
            }
            else
            {
                tsBtn_Delete.Enabled = true;
            }
        }

    }
}
