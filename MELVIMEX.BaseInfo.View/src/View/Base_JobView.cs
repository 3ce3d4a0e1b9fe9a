/*
 * An edit form for job records. Its controls are bound through a BindingSource to a one-table
 * DataSet, and Init gives the base form a Base_JobControl, that DataSet, and the table and ID
 * column names. Toolbar commands pass through ExecuteToolStripCommandBefore, which refuses a save
 * with an empty job name and commits pending edits first. ControlsNewModifyDelete sets the delete,
 * save and modify buttons from the current row's job name. The static Instance hands out one
 * shared form and builds a new one once the old one is disposed.
 */
using System;
using System.Data;
using System.Windows.Forms;
using MELVIMEX.UI.Win.Common;
using MELVIMEX.SolveZa;


namespace MELVIMEX.BaseInfo.View.View
{
	/// <summary>
	/// 职务
	/// </summary>
	public partial class Base_JobView : EditBaseForm
	{
		/// <summary>
		/// 初始化
		/// </summary>
        public Base_JobView()
		{
			this.InitializeComponent();
            // Each new form replaces the shared instance, so Instance returns the most recently
            // constructed one.
            _BaseForm = this;
		}

        static BaseForm _BaseForm;
        /// <summary>
        /// 当前窗口实例指针
        /// </summary>
        public static BaseForm Instance
        {
            get
            {
                // A closed form is disposed and cannot be shown again, so a fresh form is built in
                // that case.
                if (_BaseForm == null || _BaseForm.IsDisposed)
                {
                    _BaseForm = new Base_JobView();
                    
                }
                return _BaseForm;
            }
            set
            {
                _BaseForm = value;
            }
        }
        MELVIMEX.BaseInfo.View.Control.Base_JobControl _Base_JobControl = null;
        public override void Init()
        {
            base.TabText = this.Text;
            base.Init();

            this._Base_JobControl = new MELVIMEX.BaseInfo.View.Control.Base_JobControl(this);
            this.ViewControl = this._Base_JobControl;

            this.MainObjectName = "Base_Job";
            this.ObjectIDName = "JobID";
            this.InObjectIDName = "InJobID";
            // These names must match the "Base_Job" table and its "JobID" and "InJobID" columns
            // set up in InitializeComponent.
            this.ObjectDataSet = this.dsBase_Job;
        }

        public override void EndInit()
        {
            base.EndInit();
            if (this.ObjectDataSet == null)
                return;
            bool isHasChange = this.ObjectDataSet.HasChanges();
        }

        public override void EndEdit()
        {
            base.EndEdit();
            // Commits the current row's pending edits so that values typed into the bound controls
            // reach the DataTable.
            if (this.bsBase_Job.Current != null)
                (this.bsBase_Job.Current as DataRowView).EndEdit();
        }
        /// <summary>
        /// Toos执行前
        /// </summary>
        /// <param name="commandName"></param>
        /// <returns></returns>
        public override bool ExecuteToolStripCommandBefore(string commandName)
        {
            bool result = true;
            if (commandName.Equals("NEW"))
            {
                pnlBaseInfo.ReadAble(false);
                this.tsBtn_Delete.Enabled = true;
            }
            else if (commandName.Equals("SAVE"))
            {
                // Checks the control's text rather than the row, so a typed but uncommitted name
                // still counts; returning false cancels the command.
                if (QConvert.ToString(this.xfTxtBoxJobName.Text.ToString()).Equals(""))
                {
                    MessageBox.Show("【职务名称】不能为空！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    result = false;
                    return result;
                }

                if (this.bsBase_Job != null)
                    this.bsBase_Job.EndEdit();
            }
            return result;
        }

        public override void ControlsNewModifyDelete()
        {
            base.ControlsNewModifyDelete();
            DataRowView drv = bsBase_Job.Current as DataRowView;
            if (drv == null)
                return;
            // A row with this name gets delete, save and modify disabled. A blank name allows save
            // but not delete, and any other name allows both.
            if (drv["JobName"].ToString().ToLower().Equals("系统管理"))
            {
                tsBtn_Delete.Enabled = false;
                tsBtn_Save.Enabled = false;
                tsBtn_Modify.Enabled = false;
            }
            else if (drv["JobName"].ToString() != "")
            {
                tsBtn_Delete.Enabled = true;
                tsBtn_Save.Enabled = true;
            }
            else
            {
                tsBtn_Delete.Enabled = false;
                tsBtn_Save.Enabled = true;
            }
        }
	}
}
