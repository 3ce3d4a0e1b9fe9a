/*
 * Edit form for one acceptance-method record, bound through bsBase_CheckAccept to the single table
 * in dsBase_CheckAccept. Init attaches a Base_CheckAcceptControl and tells the base form the table
 * name, code column, key column and dataset to use. Before a save, ExecuteToolStripCommandBefore
 * requires a name and commits pending edits. EndEdit also commits the bound row.
 */
using System;
using System.Data;
using System.Windows.Forms;
using MELVIMEX.UI.Win.Common;
using MELVIMEX.SolveZa;
using MELVIMEX.BaseInfo.View.Control;

namespace MELVIMEX.BaseInfo.View.View
{
    /// <summary>
    /// MELVIMEX.BaseInfo.View.View.Base_CheckAcceptView
    /// </summary>
    public partial class Base_CheckAcceptView : EditBaseForm
    {
        /// <summary>
        /// 当前视图实例
        /// </summary>
        private static BaseForm _BaseForm;

        /// <summary>
        /// 专用控制
        /// </summary>
        private Base_CheckAcceptControl _Base_CheckAcceptControl;

        /// <summary>
        /// 构造单据视图
        /// </summary>
        public Base_CheckAcceptView()
        {
            InitializeComponent();
            // Each newly built form replaces the shared instance, so Instance returns the latest
            // one.
            _BaseForm = this;
        }

        /// <summary>
        /// 获取当前的构造单据视图的实例
        /// </summary>
        public static BaseForm Instance
        {
            get
            {
                // A disposed form is replaced as well, so a closed window is not handed out again.
                if (_BaseForm == null || _BaseForm.IsDisposed) _BaseForm = new Base_CheckAcceptView();
                return _BaseForm;
            }
            set
            {
                _BaseForm = value;
            }
        }

        /// <summary>
        /// 初始化
        /// </summary>
        public override void Init()
        {
            this.TabText = this.Text;
            base.Init();

            //专用控制
            _Base_CheckAcceptControl = new Base_CheckAcceptControl(this);
            this.ViewControl = _Base_CheckAcceptControl;
            //数据主要表名称
            this.MainObjectName = "Base_CheckAccept";
            //单据数据编码字段名称
            this.ObjectIDName = "CheckAcceptID";
            //单据数据主键字段名称
            this.InObjectIDName = "InCheckAcceptID";
            //设置缺省的数据集
            this.ObjectDataSet = this.dsBase_CheckAccept;
        }

        /// <summary>
        /// 初始化结束，可自定义其他事项
        /// </summary>
        public override void EndInit()
        {
            base.EndInit();
        }

        /// <summary>
        /// 结束编辑
        /// </summary>
        public override void EndEdit()
        {
            base.EndEdit();
            // Current is null when the binding source has no rows. Otherwise the row's pending
            // edits are committed, so the table holds what the controls show.
            if (bsBase_CheckAccept.Current != null) (bsBase_CheckAccept.Current as DataRowView).EndEdit();
        }

        /// <summary>
        /// 单据工具条控制
        /// </summary>
        /// <param name="commandName">指令名称</param>
        /// <returns>true：继续处理流程，false：中断处理流程</returns>
        public override bool ExecuteToolStripCommandBefore(string commandName)
        {
            bool ret = true;
            if (commandName.Equals("SAVE"))
            {
                // Only SAVE is checked. An empty name shows a message and returns false, which
                // stops the save. Every other command returns true unchanged.
                if (QConvert.ToString(this.xfTxtBoxCheckAcceptName.Text).Equals(""))
                {
                    MessageBox.Show("【验收方式】不能为空！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    ret = false;
                    return ret;
                }
                 
                // Runs only after validation passes, so an aborted save leaves the edit
                // uncommitted.
                if (bsBase_CheckAccept != null) bsBase_CheckAccept.EndEdit();
            }
            return ret;
        }
    }
}
