/*
 * Edit form for one service-type record whose fields are bound through bsFA_ServiceType to the
 * FA_ServiceType table in dsFA_ServiceType. A single static form is shared through Instance and
 * rebuilt after disposal. Init wires in FA_ServiceTypeControl and the object names, and the form
 * blocks a save while the name box is empty.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

using MELVIMEX.UI.Win.Common;
using MELVIMEX.UI.Win.Controls;
using MELVIMEX.SolveZa;
using MELVIMEX.UI.Win.Common.DataControls;
using MELVIMEX.DataBaseAccess;
using MELVIMEX.FA.View.Control;

namespace MELVIMEX.FA.View.View
{
    /// <summary>
    /// 维修类别编辑 
    /// </summary>
    public partial class FA_ServiceTypeView :  EditBaseForm
    {
        #region 构造函数
        public FA_ServiceTypeView()
        {
            InitializeComponent();
            // Every construction replaces the shared instance, so the latest form is the one
            // Instance returns.
            _BaseForm = this;
        }
        #endregion 
        #region 窗体实例
        /// <summary>
        /// 窗体实例，已释放时重新创建
        /// </summary>
        public static BaseForm Instance
        {
            get
            {
                // A null or disposed form is replaced by a new one, whose constructor also stores
                // it.
                if (_BaseForm == null || _BaseForm.IsDisposed)
                {
                    _BaseForm = new FA_ServiceTypeView();
                }
                return _BaseForm;
            }
            set
            {
                _BaseForm = value;
            }
        }
        #endregion
        #region 参数定义


	    /// <summary>
	    /// Static, so one form reference is shared by all callers of Instance.
	    /// </summary>
	    private static BaseForm _BaseForm;
        private FA_ServiceTypeControl _FA_ServiceTypeControl;

		#endregion
		#region 初始化加载
		/// <summary>
		/// 窗体初始化数据
		/// </summary>
		public override void Init()
		{
            //将WindowsForm上的Text属性赋值给该界面标题
            TabText = this.Text;
            //基类数据初始化
			base.Init();
			//创建本业务对象实例
            _FA_ServiceTypeControl = new FA_ServiceTypeControl(this);
            //将刚才初始化好的业务对象实例传递给视图层的接口
            ViewControl = _FA_ServiceTypeControl as IViewControl;

            //声明Drp数据集的主对象名称
            MainObjectName = "FA_ServiceType";
            //声明Drp数据集的主对象ID名称
            ObjectIDName = "ServiceTypeID";
			//声明Drp数据集的主对象ID传入参数名称
			InObjectIDName = "InServiceTypeID";

            //声明本业务需要初始化的dataset的引用名称,该名称定义在XXX.Designer.cs的partial类XXX（XXX为本业务的界面类名）中
            /* 该数据集完全可视化设计*/
            ObjectDataSet = dsFA_ServiceType;
        }

		/// <summary>
		/// 基类调用EndInit完成界面控件的初始化工作
		/// </summary>
		public override void EndInit()
		{
			base.EndInit();
		}
		#endregion
		#region 业务逻辑
	    /// <summary>
		/// 结束编辑，包的所有的修改保存
		/// </summary>
	    public override void EndEdit()
	    {
	        base.EndEdit();

	        // Current is null when the binding source has no rows. Otherwise the row's pending
	        // edit is committed.
	        if (bsFA_ServiceType.Current != null) (bsFA_ServiceType.Current as DataRowView).EndEdit();
        }

	    /// <summary>
        /// 执行工具条命令前执行， 如果返回False 则不执行
        /// </summary>
        /// <param name="commandName">工具条命令</param>
        /// <returns>False -- 系统不继续执行</returns>
        public override bool ExecuteToolStripCommandBefore(string commandName)
        {
			bool result = true;
			// Only the exact, case-sensitive "SAVE" command is checked; all other commands pass
			// with true.
			if (commandName.Equals("SAVE"))
			{
                if (QConvert.ToString(xfTxtBoxServiceTypeName.Text).Equals(""))
                {
                    MessageBox.Show("【维修类别名称】不能为空!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    // Returning false shows the prompt and stops the save.
                    result = false;
                    return result;
                }

                // Pushes the controls' pending values into the bound row before the save goes on.
                if (bsFA_ServiceType != null)
    				bsFA_ServiceType.EndEdit();
			}
			return result;
        }
		#endregion		
    }
}
