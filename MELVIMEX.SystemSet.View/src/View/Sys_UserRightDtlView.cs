/*
 * Loads one user's right-group rows into a grid, lets the user add groups from a pick dialog or
 * delete one, and saves through Sys_UserRightManager. Init fetches the rows for InUserID into the
 * table the grid shows, and the same table is then used for adding, saving and deleting. Added
 * groups are saved as soon as the dialog returns them, OK saves the table again and closes, and a
 * delete goes to the store before the row leaves the table. Callers set InUserID, UserName and
 * InUserRightID before Init, since the title and any new rows read them.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using MELVIMEX.UI.Win.Common;
using MELVIMEX.UI.Win.Controls;
using MELVIMEX.SystemSet.Logic;
using MELVIMEX.Scanner;
using MELVIMEX.SolveZa;

namespace MELVIMEX.SystemSet.View.View
{
    public partial class Sys_UserRightDtlView : BaseForm
    {
        private int _InUserID = 0;
        private string _UserName = "";
        /// <summary>
        /// Copied into the InUserRightID column of every row added from the dialog; stays 0 if
        /// never set.
        /// </summary>
        private int _InUserRightID = 0;
        private Sys_UserRightManager _Sys_UserRightManager = new Sys_UserRightManager();

        public Sys_UserRightDtlView()
        {
            InitializeComponent();
        }

        #region 属性

        /// <summary>
        /// ID
        /// </summary>
        public int InUserID
        {
            set { _InUserID = value; }
            get { return _InUserID; }
        }

        /// <summary>
        /// 用户姓名
        /// </summary>
        public string UserName
        {
            set { _UserName = value; }
            get { return _UserName; }
        }

        /// <summary>
        /// 权限id
        /// </summary>
        public int InUserRightID
        {
            get { return _InUserRightID; }
            set { _InUserRightID = value; }
        }
        #endregion

        private void Sys_UserRightDtlView_Load(object sender, EventArgs e)
        {
            
        }

        public override void Init()
        {
            base.Init();

            this.Text = "用户【" + UserName + "】权限设置";

            // Replaces the table created in InitializeComponent with the loaded one, so the grid,
            // the saves and the deletes all work on the loaded rows.
            dtSys_UserRightDtl = _Sys_UserRightManager.GetSys_UserRightDtl(_InUserID);
            dtSys_UserRightDtl.TableName = "Sys_UserRightDtl";

            xfdgSys_UserRightDtl.conMenStrDataGrid = null;
            this.xfdgSys_UserRightDtl.DataSource = dtSys_UserRightDtl;
            SetSys_UserRightDtlColumn();
        }

        /// <summary>
        /// 设置表格列
        /// </summary>
        private void SetSys_UserRightDtlColumn()
        {
            //不可见
            if (xfdgSys_UserRightDtl.Columns.Count == 0) return;
            // Columns are looked up by name, so the loaded table must contain every one of these,
            // or the lookup gives null and setting Visible throws.
            this.xfdgSys_UserRightDtl.Columns["SysNo"].Visible = false;
            this.xfdgSys_UserRightDtl.Columns["InUserRightID"].Visible = false;
            this.xfdgSys_UserRightDtl.Columns["InUserID"].Visible = false;
            this.xfdgSys_UserRightDtl.Columns["InRightGroupID"].Visible = false;
            this.xfdgSys_UserRightDtl.Columns["Dr"].Visible = false;

            //列标题名
            this.xfdgSys_UserRightDtl.Columns["RightGroupName"].HeaderText = "权限组名";

            //显示顺序
            this.xfdgSys_UserRightDtl.Columns["RightGroupName"].DisplayIndex = 0;

            this.xfdgSys_UserRightDtl.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            // Overrides the FullRowSelect mode set in the designer.
            this.xfdgSys_UserRightDtl.SelectionMode = DataGridViewSelectionMode.CellSelect;
        }

        private void xfBtnOK_Click(object sender, EventArgs e)
        {
            // Saves the whole table, including groups already saved when the dialog returned them.
            _Sys_UserRightManager.SaveSys_UserRight(dtSys_UserRightDtl);
            MsgBox.ShowMsgOKInformation("保存成功");
            this.Close();
        }

        private void xfBtnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void xfdgSys_UserRightDtl_CellButtonClick(object sender, EventArgs e)
        {
            MELVIMEX.SystemSet.View.CopyDialog.Sys_RightGroupCopyDialog _Sys_RightGroupCopyDialog = new MELVIMEX.SystemSet.View.CopyDialog.Sys_RightGroupCopyDialog();
            _Sys_RightGroupCopyDialog.Init();
            // The handler is attached before ShowDialog so the selection arrives while the modal
            // dialog is still open.
            _Sys_RightGroupCopyDialog.SelectedDataComplete += new SelectedDataCompleteEventHander(_Sys_RightGroupCopyDialog_SelectedDataComplete);
            _Sys_RightGroupCopyDialog.ShowDialog();
        }


        /// <summary>
        /// 带出查询记录
        /// </summary>
        /// <param name="rowCopy"></param>
        void _Sys_RightGroupCopyDialog_SelectedDataComplete(DataRow[] rowCopy)
        {
            if (rowCopy != null && rowCopy.Length > 0)
            {
                DataRow[] rowSel;
                DataRow row;
                foreach (DataRow rowCopyT in rowCopy)
                {
                    // A picked group is skipped if a row with its InRightGroupID already exists,
                    // so picking group 5 twice, or a group the user already has, adds no row.
                    rowSel = dtSys_UserRightDtl.Select(string.Format("InRightGroupID={0}",QConvert.ToInt32(rowCopyT["InRightGroupID"])));
                    if (rowSel == null || rowSel.Length <= 0)
                    {
                        row = dtSys_UserRightDtl.NewRow();
                        // The new row's SysNo is taken from Sys_BillInIDValueManager under the key
                        // "SysUserRightDtl" before the row is saved.
                        row["SysNo"] = Sys_BillInIDValueManager.GetBillInIDValue("SysUserRightDtl");
                        row["InUserID"] = _InUserID;
                        row["InUserRightID"] = _InUserRightID;
                        row["InRightGroupID"] = rowCopyT["InRightGroupID"];
                        row["RightGroupName"] = rowCopyT["RightGroupName"];
                        dtSys_UserRightDtl.Rows.Add(row);
                    }
                }

                SetDataGridViewColumn.RemoveDataGridViewNullRow(xfdgSys_UserRightDtl, "InUserID");

                // Saves right away, so groups added here stay saved even if the form is then
                // closed with Cancel.
                _Sys_UserRightManager.SaveSys_UserRight(dtSys_UserRightDtl);
            }
        }

        private void xfBtnDelete_Click(object sender, EventArgs e)
        {
            if (xfdgSys_UserRightDtl.CurrentRow == null)
                return;

            DialogResult dr = MsgBox.ShowMsgOKCancelQuestion("确定要是删除该权限组吗？");
            if (dr == DialogResult.OK)
            {
                // A SysNo of 0 ends the delete with nothing changed.
                int intSysNo = QConvert.ToInt32(xfdgSys_UserRightDtl.CurrentRow.Cells["SysNo"].Value);

                if (intSysNo == 0)
                    return;

                DataRow[] rows=dtSys_UserRightDtl.Select(string.Format("SysNo={0}",intSysNo));
                if (rows.Length>0)
                {
                    // The row leaves the table only when the delete call returns 1. AcceptChanges
                    // runs either way and marks every pending change in the table as unchanged,
                    // not just this row.
                    int intRet=_Sys_UserRightManager.DeleteSys_UserRightDtl(intSysNo);
                    if (intRet == 1)
                        dtSys_UserRightDtl.Rows.Remove(rows[0]);
                    dtSys_UserRightDtl.AcceptChanges();
                }
            }
        }
    }
}
