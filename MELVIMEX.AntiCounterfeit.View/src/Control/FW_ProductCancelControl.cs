/*
 * Connects an editing form to the product-cancel business manager. The form implements IViewEdit
 * and supplies the dataset and the current object ID. Toolbar command names are routed to the
 * manager, and the NEW, DELETE and SAVE results are reported back through the view's
 * ExecuteToolStripCommandComplete. The static list-loading and batch-delete methods call the
 * manager's static members directly, so they need no instance or view. Instance commands read the
 * view, so it must be set through the constructor or the View property before they run.
 */
#region Using NameSpace
using System;
using System.Data;
using MELVIMEX.UI.Win.Common;
using MELVIMEX.AntiCounterfeit.Logic;
#endregion

namespace MELVIMEX.AntiCounterfeit.View.Control
{
    /// <summary>
    /// 产品取消控制类:用来执行表单级命令和表格的编辑,刷新等.
    /// 从命令层接收调用委派.
    /// </summary>
    public class FW_ProductCancelControl : IViewControl
    {
        #region Members
        /// <summary>
        /// 业务逻辑类
        /// </summary>
        private FW_ProductCancelManager _FW_ProductCancelManager;
        /// <summary>
        /// 视图界面类
        /// </summary>
        private IViewEdit _View;
        #endregion

        #region Properties
        /// <summary>
        /// 业务逻辑类
        /// </summary>
        public FW_ProductCancelManager FW_ProductCancelManager
        {
            get { return _FW_ProductCancelManager; }
        }
        /// <summary>
        /// 视图界面类
        /// </summary>
        public IViewEdit View
        {
            get { return _View; }
            set { _View = value; }
        }
        #endregion

        #region Constructors

        /// <summary>
        /// 默认构造方法
        /// </summary>
        public FW_ProductCancelControl()
        {
            // This constructor leaves _View null, so View must be assigned before LoadData or
            // ExecuteToolStripCommand, or those calls throw NullReferenceException.
            this._FW_ProductCancelManager = new FW_ProductCancelManager();
        }

        /// <summary>
        /// 带有视图参数的构造方法
        /// </summary>
        /// <param name="view">传入的视图参数</param>
        public FW_ProductCancelControl(IViewEdit view)
        {
            this._View = view;
            this._FW_ProductCancelManager = new FW_ProductCancelManager();
        }
        #endregion

        #region Operations
        #region Command Methods
        /// <summary>
        /// 装载单据数据
        /// </summary>
        public void LoadData()
        {
            // Checked first so a missing dataset gives a clear message instead of failing inside
            // the manager.
            if (this._View.ObjectDataSet == null)
            {
                throw new Exception("当前表单的数据源来null值，请设置!");
            }

            // The manager fills the view's own dataset with the bill whose ID the view reports as
            // current, so the form sees the data without rebinding.
            this._FW_ProductCancelManager.LoadBill(this._View.CurrentInObjectID(), this._View.ObjectDataSet);

        }
        /// <summary>
        /// 多终端查询加载业务数据
        /// </summary>
        /// <param name="addedCon">查询条件SQL语句</param>
        /// <param name="dsList">参数数据集</param>
        public static void LoadData(string addedCon, DataSet dsList)
        {
            // The condition text goes to the manager unchanged.
            FW_ProductCancelManager.LoadData(addedCon, dsList);
        }

        /// <summary>
        /// 批量删除单据
        /// </summary>
        public static void DeleteBill(System.Collections.ArrayList deleteBills)
        {
            FW_ProductCancelManager.DeleteBill(deleteBills);
        }
        /// <summary>
        /// 执行表单级命令
        /// </summary>
        /// <param name="commandName">工具栏命令名</param>
        public void ExecuteToolStripCommand(string commandName)
        {
            // Names must match exactly, including case; an unknown name falls to default, does
            // nothing and sends no completion callback.
            switch (commandName)
            {
                case "NEW":
                    New();
                    break;
                case "DELETE":
                    Delete();
                    break;
                case "SAVE":
                    Save();
                    break;
                case "OPEN":
                    // OPEN reloads the current bill and, unlike NEW, DELETE and SAVE, does not
                    // call ExecuteToolStripCommandComplete.
                    this.LoadData();
                    break;
                case "REFRESH":
                    Refresh();
                    break;
                case "PRINTVIEW":
                    PrintView();
                    break;
                case "PRINT":
                    Print();
                    break;
                case "EXIT":
                    Exit();
                    break;
                case "DELETEROW":
                    // Row removal is done by the view itself, without the manager.
                    this._View.Remove();
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// 新建单据
        /// </summary>
        private void New()
        {
            // The new bill is created in the view's dataset, and the success flag is passed back
            // so the view can react.
            bool result = this._FW_ProductCancelManager.NewBill(this._View.ObjectDataSet);

            this._View.ExecuteToolStripCommandComplete("NEW", result);
        }
        /// <summary>
        /// 删除当前单据
        /// </summary>
        private void Delete()
        {
            bool result = false;
            // No ID or dataset is passed, so the deletion depends on what this manager instance
            // holds from an earlier load or new.
            result = this._FW_ProductCancelManager.DeleteCurrentBill();

            this._View.ExecuteToolStripCommandComplete("DELETE", result);
        }

        /// <summary>
        /// 保存当前单据
        /// </summary>
        private void Save()
        {
            // Like Delete, saving works from the manager's own state and reports success or
            // failure to the view.
            bool result = this._FW_ProductCancelManager.SaveBill();

            this._View.ExecuteToolStripCommandComplete("SAVE", result);
        }
      
        /// <summary>
        /// 关闭表单
        /// </summary>
        private void Exit()
        {

        }

        /// <summary>
        /// 报表预览
        /// </summary>
        private void PrintView()
        {
        }

        /// <summary>
        /// 打印单据
        /// </summary>
        private void Print()
        {
        }
        /// <summary>
        /// 刷新
        /// </summary>
        private void Refresh()
        {
        }

        #endregion

        #region Member Methods
        /// <summary>
        /// 执行某个命令
        /// </summary>
        /// <param name="sender">事件触发对象</param>
        /// <param name="prm">参数</param>
        /// <returns></returns>
        public bool ExecuteCommand(object sender, params object[] prm)
        {
            // Returns true whatever the sender or parameters are.
            return true;
        }

        #endregion
        #endregion
    }
}
