/*
 * Connects an edit view to its business manager for bill-disposal records. Toolbar commands arrive
 * as strings in ExecuteToolStripCommand and are routed to private handlers. Each handler calls the
 * manager and reports the manager's boolean back to the view through
 * ExecuteToolStripCommandComplete. The instance members need View to be set, through the
 * constructor or the property, before any command runs. The static LoadData and DeleteBill forward
 * directly to static members of the manager class, so list screens can call them without an
 * instance.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using MELVIMEX.UI.Win.Common;
using MELVIMEX.BaseInfo.Logic;

namespace MELVIMEX.BaseInfo.View.Control
{
    public class Base_BillDisposeControl : IViewControl
    {
        /// <summary>
        /// Created in both constructors, so it is never null after construction, and it is exposed
        /// read-only.
        /// </summary>
        private Base_BillDisposeManager _Base_BillDisposeManager;
        public Base_BillDisposeManager Base_BillDisposeManager
        {
            get { return _Base_BillDisposeManager; }
        }

        /// <summary>
        /// The parameterless constructor leaves this null, so it must be assigned through View
        /// before a command is dispatched; otherwise the first dereference throws a
        /// NullReferenceException.
        /// </summary>
        private IViewEdit _View;
        public IViewEdit View
        {
            get { return _View; }
            set { _View = value;}
        }

        #region 构造函数
        public Base_BillDisposeControl()
        {
            this._Base_BillDisposeManager = new Base_BillDisposeManager();
        }

        public Base_BillDisposeControl(IViewEdit view)
        {
            this._View = view;
            this._Base_BillDisposeManager = new Base_BillDisposeManager();
        }
        #endregion

        #region 加载数据
        /// <summary>
        /// Fills the view's ObjectDataSet with the record whose key comes from CurrentInObjectID. A
        /// missing data set is rejected with an exception before the manager is called.
        /// </summary>
        public void LoadData()
        {
            if (_View.ObjectDataSet == null)
            {
                throw new Exception("当前表单的数据源来null值，请设置!");
            }
            _Base_BillDisposeManager.LoadBill(_View.CurrentInObjectID(), _View.ObjectDataSet);
        }

        /// <summary>
        /// 加载数据
        /// </summary>
        /// <param name="addedCon">查询条件</param>
        /// <param name="dsList">数据集</param>
        public static void LoadData(string addedCon,DataSet dsList)
        {
            Base_BillDisposeManager.LoadData(addedCon, dsList);
        }
        #endregion

        #region 批量删除
        /// <summary>
        /// 批量删除明细
        /// </summary>
        /// <param name="deleteBills">批量删除明细</param>
        public static void DeleteBill(ArrayList deleteBills)
        {
            Base_BillDisposeManager.DeleteBill(deleteBills);
        } 
        #endregion

        #region 工具栏命令
        public void ExecuteToolStripCommand(string commandName)
        {
            // Matching is exact and case-sensitive. An unknown name matches no case, so nothing
            // happens and no error is raised. EXIT, PRINTVIEW, PRINT and REFRESH reach empty
            // handlers, so they have no effect.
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
                    // Row removal is left entirely to the view; the manager is not involved.
                    this._View.Remove();
                    break;
            }
        }

        /// <summary>
        /// 执行新建操作
        /// </summary>
        private void New()
        {
            #region 功能：执行新建操作
            // The manager's result is passed through unchanged, so the view decides what true or
            // false means for NEW.
            bool isCurrentNewBill = _Base_BillDisposeManager.NewBill(_View.ObjectDataSet);
            _View.ExecuteToolStripCommandComplete("NEW", isCurrentNewBill);
            #endregion
        }

        /// <summary>
        /// 执行删除操作
        /// </summary>
        private void Delete()
        {
            #region 功能：执行删除操作
            // DeleteCurrentBill takes no argument, so it acts on whatever bill the manager
            // currently holds.
            bool isCurrentNewBill = _Base_BillDisposeManager.DeleteCurrentBill();
            _View.ExecuteToolStripCommandComplete("DELETE", isCurrentNewBill);
            #endregion
        }

        /// <summary>
        /// 执行保存操作
        /// </summary>
        private void Save()
        {
            #region 功能：执行保存操作
            // The completion call always runs after SaveBill returns; if SaveBill throws, the view
            // is never notified.
            bool isCurrentNewBill = _Base_BillDisposeManager.SaveBill();
            _View.ExecuteToolStripCommandComplete("SAVE", isCurrentNewBill);
            #endregion
        }

        /// <summary>
        /// 执行退出操作
        /// </summary>
        private void Exit()
        {
        }

        /// <summary>
        /// 执行打印预览操作
        /// </summary>
        private void PrintView()
        {
        }

        /// <summary>
        /// 执行打印操作
        /// </summary>
        private void Print()
        {
        }

        /// <summary>
        /// 执行刷新操作
        /// </summary>
        private void Refresh()
        {
        }
        #endregion

        #region IViewControl 接口
        /// <summary>
        /// 控件接口属性
        /// </summary>
        public bool ExecuteCommand(object sender, params object[] prm)
        {
            // Reports success without looking at sender or the parameters.
            return true;
        }
        #endregion
    }
}
