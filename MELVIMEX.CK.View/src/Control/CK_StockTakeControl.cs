/*
 * Drives the stock-take bill edit form. Toolbar command names from the form are routed to a single
 * CK_StockTakeManager, and each bill action reports its boolean outcome back through
 * ExecuteToolStripCommandComplete with the same command constant. The manager is created in either
 * constructor and kept for the controller's lifetime, so load, new, copy, save and delete all act
 * on one shared manager. The form (_View) must be supplied through the constructor or the View
 * property before any instance command runs. The two static methods forward straight to the
 * manager's static members and need no form.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Transactions;
using MELVIMEX.CK.Logic;
using MELVIMEX.UI.Win.Common;

namespace MELVIMEX.CK.View.Control
{
    /// <summary>
    /// 盘点单业务编辑界面的控制器,单据的事务处理均在此类中实现。
    /// </summary>
    public class CK_StockTakeControl : IViewControl
    {
        /// <summary>
        /// 盘点单业务逻辑类的对象实体。
        /// </summary>
        private CK_StockTakeManager _CK_StockTakeManager;
        /// <summary>
        /// Exposes the controller's one manager instance, so callers act on the same bill state
        /// that the toolbar commands use.
        /// </summary>
        public CK_StockTakeManager CK_StockTakeManager
        {
            get { return _CK_StockTakeManager; }
        }
        /// <summary> 默认的构造函数 /// </summary>   
        public CK_StockTakeControl()
        {
            // This constructor leaves _View null, so assign View before calling LoadData or
            // ExecuteToolStripCommand, since both dereference it.
            _CK_StockTakeManager = new CK_StockTakeManager();
        }
        /// <summary>/// 带有控制的视图对象的IViewEdit对象构造函数 /// </summary>   
        /// <param name="view">表单对象</param>
        public CK_StockTakeControl(IViewEdit view)
        {
            _View = view;
            _CK_StockTakeManager = new CK_StockTakeManager();
        }

        /// <summary> 表单视图对象/// </summary>
        private MELVIMEX.UI.Win.Common.IViewEdit _View;
        public MELVIMEX.UI.Win.Common.IViewEdit View
        {
            get { return _View; }
            set { _View = value; }
        }
      
        /// <summary>
        /// 加载单据数据。
        /// </summary>
        public void LoadData()
        {
            // The form must supply its data set before loading. Without this guard the manager
            // would be handed null, so the failure is raised here with a readable message instead.
            if (_View.ObjectDataSet == null)
            {
                throw new Exception("当前表单的数据源来null值，请设置!");
            }
            // LoadBill gets the form's current object ID and the form's own data set; no new data
            // set is created here.
            _CK_StockTakeManager.LoadBill(_View.CurrentInObjectID(),_View.ObjectDataSet);
        }

        /// <summary>
        /// 单据行的快速检索之前加载数据
        /// </summary>
        public static void LoadData(string addedCon, DataSet dsList, int inCrossCompanyID)
        {
            // Static, so list and quick-search screens can load rows without a form or controller
            // instance. The filter condition, target data set and cross-company ID pass through
            // unchanged.
            CK_StockTakeManager.LoadData(addedCon, dsList, inCrossCompanyID);
        }

        /// <summary>
        /// 删除单据集合
        /// </summary>
        /// <param name="deleteBills"></param>
        public static void DeleteBill(System.Collections.ArrayList deleteBills)
        {
            // Deletes a batch of bills through the manager's static member, and no form is told of
            // the outcome here.
            CK_StockTakeManager.DeleteBill(deleteBills);
        }
        #region 单据界面Toolbar控制

        /// <summary>
        /// 执行工具条命令
        /// </summary>
        /// <param name="commandName">命令名称</param>
        public void ExecuteToolStripCommand(string commandName)
        {
            // Command names are matched against StringData.StripButton constants. An unmatched
            // name falls to default and does nothing, so the form then gets no completion
            // callback.
            switch (commandName)
            {
                //工具条新增按钮
                case StringData.StripButton.NEW:
                    New();
                    break;
                //工具条打开按钮
                case StringData.StripButton.OPEN:
                    LoadData();
                    break;
                //工具条删除按钮
                case StringData.StripButton.DELETE:
                    Delete();
                    break;
                //工具条保存按钮
                case StringData.StripButton.SAVE:
                    Save();
                    break;
                //工具条复制按钮
                case StringData.StripButton.COPY:
                    Copy();
                    break;
                //工具条退出按钮
                case StringData.StripButton.EXIT:
                    Exit();
                    break;
                //工具条打印预览按钮
                case StringData.StripButton.PRINTVIEW:
                    PrintView();
                    break;
                //工具条打印按钮
                case StringData.StripButton.PRINT:
                    Print();
                    break;
                //工具条刷新按钮
                case StringData.StripButton.REFRESH:                 
                    Refresh();
                    break;
                //工具条删除行按钮
                case StringData.StripButton.DELETEROW:
                    // Row deletion is left entirely to the form: the manager is not involved and
                    // no completion callback follows.
                    _View.Remove();
                    break;
                default:
                    break;
            }
        }
        #region 按钮功能


        /// <summary>    
        /// 新开单据    
        /// </summary>     
        private void New()
        {
            // NewBill is given the form's data set, and its result goes back with the NEW constant
            // so the form can tell which command finished.
            bool res = _CK_StockTakeManager.NewBill(_View.ObjectDataSet);
            _View.ExecuteToolStripCommandComplete(StringData.StripButton.NEW, res);
        }

        /// <summary>    
        /// 删除单据    
        /// </summary>     
        private void Delete()
        {
            // No data set is passed here, unlike New and Copy, so what gets deleted depends on
            // state already held inside the shared manager.
            bool res = _CK_StockTakeManager.DeleteCurrentBill();
            _View.ExecuteToolStripCommandComplete(StringData.StripButton.DELETE, res);
        }

        /// <summary>    
        /// 保存单据    
        /// </summary>  
        private void Save()
        {
            // Save likewise works from the manager's own state rather than being handed the form's
            // data set.
            bool res = _CK_StockTakeManager.SaveBill();
            _View.ExecuteToolStripCommandComplete(StringData.StripButton.SAVE, res);
        }

        /// <summary>    
        /// 复制单据    
        /// </summary>     
        private void Copy()
        {
            // CopyBill receives the form's data set, as NewBill does, and the outcome is reported
            // under the COPY constant.
            bool res = _CK_StockTakeManager.CopyBill(_View.ObjectDataSet);
            _View.ExecuteToolStripCommandComplete(StringData.StripButton.COPY, res);
        }
        
        /// <summary>    
        /// 退出系统    
        /// </summary>     
        private void Exit()
        {
        }

        /// <summary>    
        /// 打印预览    
        /// </summary>     
        private void PrintView()
        {
        }

        /// <summary>    
        /// 打印    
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
        #endregion //按钮功能
        #endregion
        #region 实现IViewControl接口方法

        /// <param name="sender">操作发送者</param>
        /// <param name="prm">参数列表</param>
        /// <returns></returns>
        public bool ExecuteCommand(object sender, params object[] prm)
        {
            return true;
        }


        #endregion //实现IViewControl接口方法
    }
}
