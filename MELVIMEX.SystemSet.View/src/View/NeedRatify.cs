/*
 * Shows a read-only grid of pending approval messages for the logged-in user and lets the user
 * open or delete them. Init fetches the rows from Sys_RatifyManager.GetNeedRatify with
 * UserInfo.InUserID, binds them and hides four bookkeeping columns, which the double-click and
 * Delete handlers later read back from the chosen row. A double-click opens the row's module form
 * on its key value. Delete drops the Sys_Ratify row only when the referenced record no longer
 * exists, then reloads through LoadData, which runs Init again. Closing the form raises
 * NeedRatifyFormClose.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using MELVIMEX.BarCodeManager.View;
using MELVIMEX.UI.Win.Common;
using MELVIMEX.SolveZa;
using MELVIMEX.UI.Win.Controls;
using MELVIMEX.SystemSet.Logic;
using MELVIMEX.CK.View;
using MELVIMEX.BaseInfo.View;
using MELVIMEX.AntiCounterfeit.View;
using MELVIMEX.DataBaseAccess;
using MELVIMEX.BaseInfo.Logic;

namespace MELVIMEX.SystemSet.View.View
{
    public class NeedRatify : BaseFreshForm
    {
        /// <summary>
        /// The grid is read-only with full-row selection, fills the form, and has its double-click
        /// handler wired in InitializeComponent.
        /// </summary>
        private XFDataGridView xfdgNeedRatify;

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Raised with no arguments from NeedRatify_FormClosing.
        /// </summary>
        public event NeedRatifyFormCloseEventHandler NeedRatifyFormClose;

        public NeedRatify()
        {
            InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            this.xfdgNeedRatify = new XFDataGridView(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.xfdgNeedRatify)).BeginInit();
            this.SuspendLayout();
            // 
            // xfdgNeedRatify
            // 
            this.xfdgNeedRatify.AllowUserToAddRows = false;
            this.xfdgNeedRatify.AllowUserToDeleteRows = false;
            this.xfdgNeedRatify.BackgroundColor = System.Drawing.Color.FromArgb(216, 225, 234);
            this.xfdgNeedRatify.CellClickColumnName = "";
            this.xfdgNeedRatify.ClipboardCopyMode = System.Windows.Forms.DataGridViewClipboardCopyMode.Disable;
            this.xfdgNeedRatify.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(216, 225, 234);
            dataGridViewCellStyle1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.Color.White;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.xfdgNeedRatify.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.xfdgNeedRatify.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.FromArgb(216, 225, 234);
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.xfdgNeedRatify.DefaultCellStyle = dataGridViewCellStyle2;
            this.xfdgNeedRatify.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xfdgNeedRatify.EditShowDropDownGoodsForm = false;
            this.xfdgNeedRatify.EnableHeadersVisualStyles = false;
            this.xfdgNeedRatify.FormName = "";
            this.xfdgNeedRatify.GridColor = System.Drawing.Color.FromArgb(165, 190, 188);
            this.xfdgNeedRatify.InObjectIDName = "";
            this.xfdgNeedRatify.IsEnterToTab = true;
            this.xfdgNeedRatify.IsOpenGoods = true;
            this.xfdgNeedRatify.IsShowSelectBtn = true;
            this.xfdgNeedRatify.IsUseEditCell = true;
            this.xfdgNeedRatify.Location = new System.Drawing.Point(0, 25);
            this.xfdgNeedRatify.MainObjectName = "";
            this.xfdgNeedRatify.ModelName = "";
            this.xfdgNeedRatify.ModoleDGName = "";
            this.xfdgNeedRatify.Name = "xfdgNeedRatify";
            this.xfdgNeedRatify.ObjectDataSet = null;
            this.xfdgNeedRatify.OwnerForm = null;
            this.xfdgNeedRatify.ReadOnly = true;
            this.xfdgNeedRatify.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.FromArgb(216, 225, 234);
            dataGridViewCellStyle3.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.FromArgb(216, 225, 234);
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.xfdgNeedRatify.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.xfdgNeedRatify.RowTemplate.Height = 23;
            this.xfdgNeedRatify.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.xfdgNeedRatify.Size = new System.Drawing.Size(679, 411);
            this.xfdgNeedRatify.StatisticsTypeName = "";
            this.xfdgNeedRatify.SubInIDName = "";
            this.xfdgNeedRatify.SubObjectName = "";
            this.xfdgNeedRatify.TabIndex = 1;
            this.xfdgNeedRatify.UCBillDefItems = null;
            this.xfdgNeedRatify.UCBillQtyMoney = null;
            this.xfdgNeedRatify.XFPanelTopSize = new System.Drawing.Size(0, 0);
            this.xfdgNeedRatify.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.xfdgNeedRatify_CellDoubleClick);
            // 
            // NeedRatify
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(679, 436);
            this.Controls.Add(this.xfdgNeedRatify);
            this.Name = "NeedRatify";
            this.TabText = "审核消息提示";
            this.Text = "审核消息提示";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.NeedRatify_FormClosing);
            this.Controls.SetChildIndex(this.xfdgNeedRatify, 0);
            ((System.ComponentModel.ISupportInitialize)(this.xfdgNeedRatify)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }


        /// <summary>
        /// Public, but Init assigns a new table to it, so a reference kept from outside goes stale
        /// after each reload.
        /// </summary>
        public DataTable dtNeedRatify = new DataTable();

        /// <summary>
        /// 初始化
        /// </summary>
        public override void Init()
        {
            base.Init();
            // The inherited delete button is shown here so that Delete can be reached on this
            // form.
            tsBtnDelete.Visible = true;
            Sys_RatifyManager ratifyManager = new Sys_RatifyManager();
            // Reloading replaces the table with a fresh query for the current user rather than
            // refreshing the rows in place.
            dtNeedRatify = ratifyManager.GetNeedRatify(UserInfo.InUserID);
            xfdgNeedRatify.DataSource = dtNeedRatify;
            // Clears any context menu the grid had, leaving double-click and the delete button as
            // the ways to act on a row.
            xfdgNeedRatify.ContextMenuStrip = null;
            SetDataGridColumn();
        }

        public override void LoadData()
        {
            base.LoadData();
            // Init calls base.Init itself, so a reload runs both base.LoadData and base.Init
            // before the query.
            this.Init();
        }

        private void SetDataGridColumn()
        {
            // When the query returns no columns the grid has none to hide, and indexing them by
            // name would throw.
            if (xfdgNeedRatify.Columns.Count == 0) return;
            xfdgNeedRatify.Columns["关键字"].Visible = false;
            xfdgNeedRatify.Columns["关键字段值"].Visible = false;
            xfdgNeedRatify.Columns["模块"].Visible = false;
            xfdgNeedRatify.Columns["表名"].Visible = false;
        }

        private void xfdgNeedRatify_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e == null) return;
            // Clicks on the column header row or the row header give an index of -1 and are
            // ignored.
            if (e.RowIndex < 0 || e.ColumnIndex < 0)return;
            // The hidden "关键字段值" cell supplies the record key passed both to OpenFunctionEditBase
            // and to OpenCurrentBill.
            int intKeyFieldValue = QConvert.ToInt32(xfdgNeedRatify.Rows[e.RowIndex].Cells["关键字段值"].Value);
            string modelName = QConvert.ToString(xfdgNeedRatify.Rows[e.RowIndex].Cells["模块"].Value);
            // Module names ending in "List" are mapped to the matching "View" name, e.g. "XxxList"
            // becomes "XxxView", so the edit form is opened instead of the list.
            if (modelName.EndsWith("List")) modelName = modelName.Substring(0, modelName.Length - 4) + "View";
            this.Cursor = Cursors.WaitCursor;
            BaseForm form = Function.GetInstance.OpenFunctionEditBase(modelName, intKeyFieldValue);
            // OpenFunctionEditBase has already opened the bill on an edit form; a form of another
            // type than EditStardardForm is only shown.
            EditStardardForm frm = form as EditStardardForm;
            if (frm == null) { form.Show(); this.Cursor = Cursors.Default; return; }
            // OperationType is set before OpenCurrentBill, so the form has it while the bill
            // loads.
            frm.OperationType = "OPEN";
            frm.OpenCurrentBill(intKeyFieldValue);
            frm.Show();
            this.Cursor = Cursors.Default;
        }

        private void NeedRatify_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Subscribers are told on every close, including closes that are later cancelled.
            if (NeedRatifyFormClose!=null)
            {
                NeedRatifyFormClose();
            }
        }

        /// <summary>
        /// 删除
        /// </summary>
        public override void Delete()
        {
            base.Delete();
            // Only the first selected row is handled, even if several are selected.
            if (xfdgNeedRatify.SelectedRows.Count < 1) return;
            string ratifyID = QConvert.ToString(xfdgNeedRatify.SelectedRows[0].Cells["审批编号"].Value);
            string tableName = QConvert.ToString(xfdgNeedRatify.SelectedRows[0].Cells["表名"].Value);
            string kid=QConvert.ToString(xfdgNeedRatify.SelectedRows[0].Cells["关键字"].Value);
            string kValue=QConvert.ToString(xfdgNeedRatify.SelectedRows[0].Cells["关键字段值"].Value);
            SqlDataAccess sda = new SqlDataAccess();
            // The table and key column names come straight from hidden grid cells and are inserted
            // unquoted, so they must hold valid identifiers; only the key value is quoted, with
            // single quotes doubled.
            string strsql = string.Format("select count(*) from {0} where {1}='{2}'", tableName,kid,(kValue ?? string.Empty).Replace("'", "''"));
            // The count comes from the record's own table, named in the hidden "表名" cell, not from
            // Sys_Ratify.
            int intCount = QConvert.ToInt32(sda.GetObject(strsql));
            // A message may be removed only when no row with this key remains in its source table,
            // that is, when the document no longer exists.
            if (intCount==0)
            {
                string strsql2 = string.Format("delete from Sys_Ratify where RatifyID='{0}'", (ratifyID ?? string.Empty).Replace("'", "''"));
                int result = QConvert.ToInt32(sda.ExecuteSql(strsql2));
                // The success message appears only when exactly one row was deleted, but the list
                // is reloaded either way.
                if (result == 1)
                {
                    MessageBox.Show("删除成功！");
                }
                // The reload rebuilds the grid through Init, so the deleted message drops out of
                // the list.
                LoadData();
            }
            else
            {
                MessageBox.Show("存在此单据的审核消息，不能删除！");
            }
            
        }
    
    }
}
