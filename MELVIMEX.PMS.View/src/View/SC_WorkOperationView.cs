/*
 * Edit form for one work-operation row held in an in-memory dataset. Instance hands out a single
 * cached form. Init links the form to its control object and tells the base form which dataset,
 * table and key columns to use. Before a SAVE command, the name box is checked.
 */
using System;
using System.Windows.Forms;
using MELVIMEX.UI.Win.Common;
using MELVIMEX.SolveZa;
using MELVIMEX.PMS.View.Control;
namespace MELVIMEX.PMS.View.View
{
    /// <summary>
    /// SC_WorkOperationView 的摘要说明。
    /// </summary>
    public partial class SC_WorkOperationView : EditBaseForm
    {
        public SC_WorkOperationView()
        {
            InitializeComponent();
            // Records the latest constructed form so that Instance returns it instead of building
            // another.
            _BaseForm = this;
        }

        /// <summary>
        /// 获取当前窗口对象
        /// </summary>
        public static BaseForm Instance
        {
            get
            {
                // A missing or disposed form is replaced with a fresh one, so callers never
                // receive a disposed instance.
                if (_BaseForm == null || _BaseForm.IsDisposed)
                {
                    _BaseForm = new SC_WorkOperationView();
                }
                return _BaseForm;

            }
            set
            {
                _BaseForm = value;
            }
        }

        private void SC_WorkOperationView_Load(object sender, EventArgs e)
        {
            
        }

        /// <summary>
        /// 页面初始化
        /// </summary>
        public override void Init()
        {
            TabText = this.Text;
            base.Init();
            // The control object is given this form and then registered as ViewControl.
            _SC_WorkOperationControl = new SC_WorkOperationControl(this);
            ViewControl = _SC_WorkOperationControl;
            
            // These names must match the table name and column names built in InitializeComponent.
            MainObjectName = "SC_WorkOperation";
            ObjectIDName = "WorkOperationID";
            InObjectIDName = "InWorkOperationID";
            ObjectDataSet = dsSC_WorkOperation;
            

       }
        /// <summary>
        /// 页面结束初始化
        /// </summary>
        public override void EndInit()
        {
            base.EndInit();
        }

        /// <summary>
        /// 做结束动作，比如BindingSource、BindingNavigator的EndEdit（）
        /// </summary>
        public override void EndEdit()
        {
            base.EndEdit();
            // Current is null when the binding source has no row; otherwise that row's pending
            // edit is committed into the dataset.
            if (bsSC_WorkOperation.Current != null)
            {
                ((System.Data.DataRowView)(bsSC_WorkOperation.Current)).EndEdit();
            }
        }
        /// <summary>
        /// 在保存到数据库之前的工作，如检查合法性
        /// </summary>
        public override bool ExecuteToolStripCommandBefore(string commandName)
        {
            bool bExecute = true;
            if (commandName.Equals("SAVE"))//保存时检查录入是否合法
            {
                // A name that converts to an empty string blocks the save by returning false;
                // every other command passes with true.
                if (QConvert.ToString(xfTxtBoxWorkOperationName.Text).Equals(""))
                {
                    MsgBox.ShowMsgOKInformation("【工序名称】不能为空！");
                    bExecute = false;
                    return bExecute;
                }
            }
            return bExecute;
        }
    }
}
