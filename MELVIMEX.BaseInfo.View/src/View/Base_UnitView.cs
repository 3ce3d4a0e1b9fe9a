/*
 * Edits a single unit record held in the "Base_Unit" table of dsBase_Unit, with text boxes bound
 * through bsBase_Unit that write on each property change. Instance keeps one form alive and
 * rebuilds it once it is disposed. Init attaches a Base_UnitControl and sets the table and key
 * names. Before a save, the unit name is checked and pending edits are pushed into the row.
 */
using System;
using System.Data;
using System.Windows.Forms;
using MELVIMEX.UI.Win.Common;
using MELVIMEX.SolveZa;
using MELVIMEX.UI.Win.Controls;
using MELVIMEX.BaseInfo.View.Control;
using MELVIMEX.UI.Win.Common.DataControls;

namespace MELVIMEX.BaseInfo.View.View
{
    /// <summary>
    /// 功能描述：单位档案编辑界面类
    /// </summary>
    public partial class Base_UnitView : EditBaseForm
    {
        /// <summary>
        /// These initial objects are replaced in InitializeComponent by the designer's DataSet,
        /// whose table is named "Base_Unit"; in that table ParentUnitID is an int with default 0.
        /// </summary>
        public DataSet dsBase_Unit = new DataSet();
        private DataTable dtBase_Unit = new DataTable();
        private DataColumn InUnitID0;
        private DataColumn UnitID1;
        private DataColumn UnitName2;
        private DataColumn ParentUnitID3;
        private DataColumn DoBillUser4;
        private DataColumn DoBillDate5;
        private DataColumn Remark6;
        private BindingSource bsBase_Unit;

        #region 窗体实例化、获取实例
        //存储唯一的窗体实例
        private static MELVIMEX.UI.Win.Common.BaseForm _BaseForm;
        /// <summary>
        /// A new form is created only when none is stored or the stored one is disposed. The setter
        /// lets callers replace it.
        /// </summary>
        public static MELVIMEX.UI.Win.Common.BaseForm Instance
        {
            //重写get访问器
            get
            {
                if (_BaseForm == null || _BaseForm.IsDisposed)
                {
                    // 如果窗体实例不存在，就创建一个新的并赋给_BaseForm，存放于此
                    _BaseForm = new Base_UnitView();
                }
                // 返回窗体实例(新创建或已存在)
                return _BaseForm;
            }
            set
            {
                _BaseForm = value;
            }
        }
        #endregion

        private MELVIMEX.BaseInfo.View.Control.Base_UnitControl _Base_UnitControl;

        public Base_UnitView()
        {
            InitializeComponent();
            // Every constructed form becomes the stored instance, even one created without going
            // through Instance.
            _BaseForm = this;
        }

        /// <summary>
        /// 窗体初始化
        /// </summary>
        public override void Init()
        {
            TabText = Text;
            base.Init();
            // The control is built after base.Init() and is given this form. ObjectDataSet is
            // pointed at the bound DataSet.
            this._Base_UnitControl = new MELVIMEX.BaseInfo.View.Control.Base_UnitControl(this);
            ViewControl = this._Base_UnitControl;
            MainObjectName = "Base_Unit";
            ObjectIDName = "UnitID";
            InObjectIDName = "InUnitID";

            ObjectDataSet = dsBase_Unit;
        }

        /// <summary>
        /// 初始化编辑界面控件
        /// </summary>
        public override void EndInit()
        {
            base.EndInit();
        }

        /// <summary>
        /// 编辑数据前，调用EndEdit方法结束编辑
        /// </summary>
        public override void EndEdit()
        {
            base.EndEdit();
            // Calling EndEdit on the current DataRowView commits its pending proposed values into
            // the row.
            if (bsBase_Unit.Current != null)
                (bsBase_Unit.Current as DataRowView).EndEdit();
        }

        /// <summary>
        ///  工具栏保存之前调相应控件用
        /// </summary>
        /// <param name="commandName">工具栏按钮命令名称</param>
        /// <returns></returns>
        public override bool ExecuteToolStripCommandBefore(string commandName)
        {
            bool returnValue = true;
            // Only the exact, case-sensitive "SAVE" command is checked; every other command
            // returns true.
            if (commandName.Equals("SAVE"))
            {
                if (QConvert.ToString(this.xfTxtBoxUnitName.Text).Equals(""))
                {
                    MessageBox.Show("【单位名称】不能为空！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    returnValue = false;
                    // Returning false stops the save; the binding is then left without EndEdit.
                    return returnValue;
                }
                // EndEdit on the binding source pushes the pending control values into the row
                // before the save goes ahead.
                if (bsBase_Unit != null)
                    bsBase_Unit.EndEdit();
            }
           
            return returnValue;
        }

        /// <summary>
        /// UploadStatus and OldID are columns of the table, but no control on this form binds to
        /// them.
        /// </summary>
        private System.Data.DataColumn UploadStatus;
        private System.Data.DataColumn OldID;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblUnitID;
        private MELVIMEX.UI.Win.Controls.XFTextBox xfTxtBoxUnitID;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblUnitName;
        private MELVIMEX.UI.Win.Controls.XFTextBox xfTxtBoxUnitName;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblRemark;
        private MELVIMEX.UI.Win.Controls.XFMulitTextBox xfMulTxtBoxRemark;
        private MELVIMEX.UI.Win.Controls.XFDateTimePicker xfDateTimePicDoBillDate;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblDoBillDate;
        private MELVIMEX.UI.Win.Common.DataControls.XFTextButton xfTxtBtnDoBillUser;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblDoBillUser;
    }
}
