/*
 * Connects an edit view to a CW_InitialNOPayMoneyManager. The view sends toolbar command names,
 * which become bill operations on the manager, and the success flag of each operation goes back to
 * the view. Each instance creates one manager in its constructor. The view must be supplied,
 * through the constructor or the View property, before any command runs, because every command
 * path dereferences _View. The static LoadData and DeleteBill need no view and pass their
 * arguments straight to the manager class's static methods.
 */
using System;
using System.Collections.Generic;
using System.Data;
using MELVIMEX.CW.Logic;
using MELVIMEX.UI.Win.Common;
using MELVIMEX.SolveZa;

namespace MELVIMEX.CW.View.Control
{
    /// <summary>
    /// 功能: 期初购货未付款单 的摘要说明。
    /// </summary>
    public class CW_InitialNOPayMoneyControl : IViewControl
    {
        /// <summary>
        /// 期初购货未付款单 控制层 逻辑层
        /// </summary>
        private CW_InitialNOPayMoneyManager _CW_InitialNOPayMoneyManager;
        public CW_InitialNOPayMoneyManager CW_InitialNOPayMoneyManager
        {
            get { return _CW_InitialNOPayMoneyManager; }
        }

        /// <summary>
        /// 视图
        /// </summary>
        private IViewEdit _View;
        /// <summary>
        /// Settable so that a control built with the parameterless constructor can be given its
        /// view afterwards; nothing here checks it for null.
        /// </summary>
        public IViewEdit View { get { return _View; } set { _View = value; } }

        /// <summary>
        /// 初始化
        /// </summary>
        public CW_InitialNOPayMoneyControl()
        {
            _CW_InitialNOPayMoneyManager = new CW_InitialNOPayMoneyManager();
        }

        public CW_InitialNOPayMoneyControl(MELVIMEX.UI.Win.Common.IViewEdit view)
        {
            _View = view;
            _CW_InitialNOPayMoneyManager = new CW_InitialNOPayMoneyManager();
        }

        /// <summary>
        /// 的加载数据
        /// </summary>
        public void LoadData()
        {
            // The check runs before the manager is called, so a view without a dataset fails here
            // with a plain Exception instead of inside LoadBill.
            if (_View.ObjectDataSet == null)
            {
                throw new Exception("当前表单的数据源来null值，请设置!");
            }
           _CW_InitialNOPayMoneyManager.LoadBill(_View.CurrentInObjectID(), _View.ObjectDataSet);
        }

        /// <summary>
        /// 的加载数据
        /// </summary>
        public static void LoadData(string addedCon, System.Data.DataSet dsList, int inCrossCompanyID)
        {
           // Static list-level load: the filter text, target dataset and company ID go to the
           // manager unchanged.
           MELVIMEX.CW.Logic.CW_InitialNOPayMoneyManager.LoadData(addedCon, dsList, inCrossCompanyID);
        }

        /// <summary>
        /// 批量删除单据
        /// </summary>
        /// <param name="deleteBills"></param>
        public static void DeleteBill(System.Collections.ArrayList deleteBills)
        {
            MELVIMEX.CW.Logic.CW_InitialNOPayMoneyManager.DeleteBill(deleteBills);
        }

        public void ExecuteToolStripCommand(string commandName)
        {
            // Unknown names match no case and do nothing. OPEN and DELETEROW do not call
            // ExecuteToolStripCommandComplete. DELETEROW also bypasses the manager and only asks
            // the view to remove a row.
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
                case "COPY":
                    Copy();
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
                    _View.Remove();
                    break;
            }
        }

        //新单
        private void New()
        {
            // The view's dataset is passed in so the manager builds the new bill into it; the
            // manager's result is reported back under the same command name.
            bool success = _CW_InitialNOPayMoneyManager.NewBill(_View.ObjectDataSet);
            _View.ExecuteToolStripCommandComplete("NEW", success);

        }
        //删除单据
        private void Delete()
        {
            // Delete and Save take no arguments, so they act on whatever bill state the manager
            // already holds from an earlier load, new or copy.
            bool success = _CW_InitialNOPayMoneyManager.DeleteCurrentBill();
            _View.ExecuteToolStripCommandComplete("DELETE", success);

        }
        //保存单据
        private void Save()
        {
            bool success = _CW_InitialNOPayMoneyManager.SaveBill();
            _View.ExecuteToolStripCommandComplete("SAVE", success);

        }
        //复制单据
        private void Copy()
        {
            // Like New, Copy works on the view's dataset, and its success flag goes back as
            // "COPY".
            bool success = _CW_InitialNOPayMoneyManager.CopyBill(_View.ObjectDataSet);
            _View.ExecuteToolStripCommandComplete("COPY", success);
        }
        //退出
        private void Exit()
        {
        }
        //打印预览
        private void PrintView()
        {
        }
        //打印
        private void Print()
        {
        }
        //刷新
        private void Refresh()
        {
        }

        #region ICommandExecutor 成员
        /// <param name="sender">触发事件对象</param>
        /// <param name="prm">输入参数集合：业务对象</param>
        /// <returns>执行成功标志</returns>
        public bool ExecuteCommand(object sender, params object[] prm)
        {
            return true;
        }

        #endregion
    }
}
