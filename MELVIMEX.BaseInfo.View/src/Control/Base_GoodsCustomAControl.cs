/*
 * Connects an edit view to the goods custom-A manager. The view supplies the dataset and the
 * current record ID, and toolbar command names from the view are routed to manager calls. NEW,
 * DELETE and SAVE each call the manager and pass its boolean result back to the view through
 * ExecuteToolStripCommandComplete, using the same command name. The static LoadData and DeleteBill
 * pass list-level work straight to the manager's static methods, so they need no instance. The
 * view must be set, through the constructor or the View property, before any instance method runs.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using System.Collections;


namespace MELVIMEX.BaseInfo.View.Control
{
    /// <summary>
    /// Base_GoodsCustomA相关操作
    /// </summary>
    public class Base_GoodsCustomAControl : MELVIMEX.UI.Win.Common.IViewControl
    {
        /// <summary>
        /// Created in both constructors and never reassigned, so one manager holds this control's
        /// bill state across NEW, SAVE and DELETE calls.
        /// </summary>
        private MELVIMEX.BaseInfo.Logic.Base_GoodsCustomAManager _Base_GoodsCustomAManager;
        public MELVIMEX.BaseInfo.Logic.Base_GoodsCustomAManager Base_GoodsCustomAManager { get { return _Base_GoodsCustomAManager; } }

        /// <summary>
        /// Stays null after the parameterless constructor until View is assigned. LoadData and
        /// every command dereference it.
        /// </summary>
        private MELVIMEX.UI.Win.Common.IViewEdit _View;
        public MELVIMEX.UI.Win.Common.IViewEdit View
        {
            get { return _View; }
            set { _View = value; }
        }

        /// <summary>
        /// 构造函数
        /// </summary>
        public Base_GoodsCustomAControl()
        {
            _Base_GoodsCustomAManager = new MELVIMEX.BaseInfo.Logic.Base_GoodsCustomAManager();
        }
        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="view">视图最高接口</param>
        public Base_GoodsCustomAControl(MELVIMEX.UI.Win.Common.IViewEdit view)
        {
            this._View = view;
            _Base_GoodsCustomAManager = new MELVIMEX.BaseInfo.Logic.Base_GoodsCustomAManager();
        }

        /// <summary>
        /// 加载表头数据
        /// </summary>
        public void LoadData()
        {
            // Throws before the manager is called, so LoadBill never receives a null dataset to
            // fill.
            if (_View.ObjectDataSet == null)
            {
                throw new Exception("当前表单的数据源来null值，请设置!");
            }
            // The view gives both the record ID to load and the dataset the manager fills, so the
            // view sees the loaded header through its own ObjectDataSet.
            _Base_GoodsCustomAManager.LoadBill(_View.CurrentInObjectID(), _View.ObjectDataSet);

        }

        /// <summary>
        /// 根据条件加载数据列表
        /// </summary>
        /// <param name="addedCon"></param>
        /// <param name="dsList"></param>
        public static void LoadData(string addedCon, DataSet dsList)
        {
            // Static, so a list screen can fill dsList using only a condition string and no
            // control instance. The condition is passed to the manager unchanged.
            MELVIMEX.BaseInfo.Logic.Base_GoodsCustomAManager.LoadData(addedCon, dsList);
        }

        /// <summary>
        /// 批量删除单据
        /// </summary>
        /// <param name="deleteBills"></param>
        public static void DeleteBill(ArrayList deleteBills)
        {
            // Passes the whole list of bills to the manager in one call, with no view involved and
            // no completion callback.
            MELVIMEX.BaseInfo.Logic.Base_GoodsCustomAManager.DeleteBill(deleteBills);
        }

        #region 命令接口实现

        /// <summary>
        /// 执行命令
        /// </summary>
        /// <param name="commandName"></param>
        public void ExecuteToolStripCommand(string commandName)
        {
            // Names are matched exactly and case-sensitively, and any other string does nothing.
            // OPEN and DELETEROW do not call ExecuteToolStripCommandComplete, unlike NEW, DELETE
            // and SAVE.
            switch (commandName)
            {
                case "NEW":
                    New();
                    break;
                case "OPEN":
                    LoadData();
                    break;
                case "DELETE":
                    Delete();
                    break;
                case "SAVE":
                    Save();
                    break;
                case "EXIT":
                    Exit();
                    break;
                case "PRINTVIEW":
                    PrintView();
                    break;
                case "PRINT":
                    Print();
                    break;
                case "REFRESH":
                    Refresh();
                    break;
                case "DELETEROW":
                    // Row removal is done by the view itself, without the manager.
                    _View.Remove();
                    break;

            }
        }

        /// <summary>
        /// 执行新建命令
        /// </summary>
        private void New()
        {
            // NewBill receives the view's dataset, so the new bill is created in the same dataset
            // the view is bound to.
            bool success = _Base_GoodsCustomAManager.NewBill(_View.ObjectDataSet);
            _View.ExecuteToolStripCommandComplete("NEW", success);
        }

        /// <summary>
        /// 执行删除命令
        /// </summary>
        private void Delete()
        {
            bool success = _Base_GoodsCustomAManager.DeleteCurrentBill();
            _View.ExecuteToolStripCommandComplete("DELETE", success);
        }

        /// <summary>
        /// 执行保存命令
        /// </summary>
        private void Save()
        {
            bool success = _Base_GoodsCustomAManager.SaveBill();
            _View.ExecuteToolStripCommandComplete("SAVE", success);
        }

        /// <summary>
        /// 执行退出命令
        /// </summary>
        private void Exit()
        {
        }


        /// <summary>
        /// 执行打印预览命令
        /// </summary>
        private void PrintView()
        {
        }

        /// <summary>
        /// 执行打印命令
        /// </summary>
        private void Print()
        {
        }

        /// <summary>
        /// 执行刷新命令
        /// </summary>
        private void Refresh()
        {

        }

        /// <summary>
        /// 任意关键字
        /// </summary>
        /// <param name="sender">发送者</param>
        /// <param name="prm">参数</param>
        /// <returns></returns>
        public bool ExecuteCommand(object sender, params object[] prm)
        {
            return true;
        }
        #endregion


    }
}
