/*
 * Connects an edit form (IViewEdit) to a Base_BOMManager. Toolstrip command names from the form
 * are sent through ExecuteToolStripCommand to private handlers, which call the manager and pass
 * each boolean result back to the form through ExecuteToolStripCommandComplete. The form and the
 * manager are held as instance state. The form must be set, by the constructor or the View
 * property, before LoadData or any command runs. The two static methods skip both and work without
 * an instance.
 */
using System;
using System.Data;
using System.Collections;
using System.Windows.Forms;

using MELVIMEX.SolveZa;
using MELVIMEX.DataBaseAccess;
using MELVIMEX.UI.Win.Common;
using MELVIMEX.BaseInfo.View.View;
using MELVIMEX.BaseInfo.Logic;


namespace MELVIMEX.BaseInfo.View.Control
{
    /// <summary>
    /// 业务逻辑类Base_BOM 的摘要说明。
    /// </summary>
    public class Base_BOMControl : IViewControl
    {
        /// <summary>
        /// 业务逻辑类
        /// </summary>
        private Base_BOMManager _Base_BOMManager;

        /// <summary>
        /// Base_BOMManager
        /// </summary>
        public Base_BOMManager Base_BOMManager
        {
            get
            {
                return _Base_BOMManager;
            }
        }

        /// <summary>
        /// 编辑表单
        /// </summary>
        private IViewEdit _View;

        /// <summary>
        /// 编辑表单
        /// </summary>
        public IViewEdit View
        {
            get { return _View; }
            set { _View = value; }
        }

        #region 构造函数

        /// <summary>
        /// This constructor leaves _View null, so View has to be assigned before LoadData or
        /// ExecuteToolStripCommand, because both dereference it.
        /// </summary>
        public Base_BOMControl()
        {
            _Base_BOMManager = new Base_BOMManager();
        }

        /// <summary>
        /// 带编辑窗体的构造函数
        /// </summary>
        public Base_BOMControl(IViewEdit view)
        {
            _View = view;
            _Base_BOMManager = new Base_BOMManager();
        }
        #endregion

        #region 公用方法

        /// <summary>
        /// 读取单据
        /// </summary>
        public void LoadData()
        {
            // Stops with a message when the form has not supplied its data set. The manager then
            // loads the record whose internal ID the form reports as current into that same data
            // set, where the form's bindings read it.
            if (_View.ObjectDataSet == null)
                throw new Exception("当前表单的数据源来null值，请设置!");
            _Base_BOMManager.LoadBill(_View.CurrentInObjectID(), _View.ObjectDataSet);
        }

        /// <summary>
        /// 加载资料【带附加条件刷新】
        /// </summary>
        /// <param name="addedCon">附加条件</param>
        /// <param name="dsList">数据集</param>
        public static void LoadData(string addedCon, DataSet dsList)
        {
            // Inside a static method, Base_BOMManager names the type, not the instance property,
            // so this calls a static member of the manager and needs no control or form. addedCon
            // is passed on unchanged as the extra condition for filling dsList.
            Base_BOMManager.LoadData(addedCon, dsList);
        }

        /// <summary>
        /// 删除单据
        /// </summary>
        /// <param name="deleteBills">内码</param>
        public static void DeleteBill(ArrayList deleteBills)
        {
            // A static call as above. The list of internal IDs goes to the manager as given, so an
            // empty list is handled, or not, by that static member.
            Base_BOMManager.DeleteBill(deleteBills);
        }
        #endregion
      
        #region 数据操作的方法
        /// <summary>
        /// 执行命令
        /// </summary>
        /// <param name="commandName">命令名</param>
        public void ExecuteToolStripCommand(string commandName)
        {
            //工具栏的命令控制
            switch (commandName)
            {
                //新建
                case "NEW":
                    New();
                    break;
                //编辑
                case "OPEN":
                    LoadData();
                    break;
                //删除
                case "DELETE":
                    Delete();
                    break;
                //保存
                case "SAVE":
                    Save();
                    break;
                //退出
                case "EXIT":
                    Exit();
                    break;
                //打印预览
                case "PRINTVIEW":
                    PrintView();
                    break;
                //打印
                case "PRINT":
                    Print();
                    break;
                //刷新
                case "REFRESH":
                    Refresh();
                    break;
                // DELETEROW is handled by the form's own Remove and never reaches the manager. A
                // command name matching no case falls through the switch and does nothing.
                case "DELETEROW":
                    _View.Remove();
                    break;
            }
        }

        private void New()
        {
            bool flag;
            // NewBill works on the form's data set. Its flag is reported back with the command
            // name so the form can react to success or failure.
            flag=_Base_BOMManager.NewBill(_View.ObjectDataSet);
            _View.ExecuteToolStripCommandComplete("NEW", flag);
        }

        private void Delete()
        {
            bool flag;
            // DeleteCurrentBill and SaveBill take no identifier, so the bill they act on comes
            // from this control's manager instance, which the constructors create once per
            // control.
            flag = _Base_BOMManager.DeleteCurrentBill();
            _View.ExecuteToolStripCommandComplete("DELETE", flag);
        }

        private void Save()
        {
            bool flag;
            flag = _Base_BOMManager.SaveBill();
            _View.ExecuteToolStripCommandComplete("SAVE", flag);
        }
        
        private void Exit()
        {
        }

        private void PrintView()
        {
        }

        private void Print()
        {
        }

        private void Refresh()
        {
        }

        #endregion       

        #region IViewControl 成员


        /// <summary>
        /// Meets IViewControl by returning true whatever sender and prm hold.
        /// </summary>
        public bool ExecuteCommand(object sender, params object[] prm)
        {
            return true;
        }

        #endregion
    }
}
