/*
 * Connects an edit view to its business manager for freight records. Toolbar commands come in as
 * strings and are dispatched to private handlers. Each handler calls the manager and passes its
 * boolean result to the view's ExecuteToolStripCommandComplete. View must be assigned before the
 * instance methods run. The static LoadData and DeleteBill forward to static members of the
 * manager class. LoadData also passes along a company ID that narrows the list query.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using MELVIMEX.UI.Win.Common;
using MELVIMEX.BaseInfo.Logic;

namespace MELVIMEX.BaseInfo.View.Control
{
    public class Base_FreightControl : IViewControl
    {
        /// <summary>
        /// Created in both constructors, so it is never null, and it is exposed read-only.
        /// </summary>
        private Base_FreightManager _Base_FreightManager;
        public Base_FreightManager Base_FreightManager
        {
            get { return _Base_FreightManager; }
        }

        /// <summary>
        /// This stays null when the parameterless constructor is used. Every command dereferences
        /// it, so it must be set through View first.
        /// </summary>
        private IViewEdit _View;
        public IViewEdit View
        {
            get { return _View; }
            set { _View = value;}
        }

        #region 构造函数
        public Base_FreightControl()
        {
            this._Base_FreightManager = new Base_FreightManager();
        }

        public Base_FreightControl(IViewEdit view)
        {
            this._View = view;
            this._Base_FreightManager = new Base_FreightManager();
        }
        #endregion

        #region 加载数据
        /// <summary>
        /// Loads the record keyed by the view's CurrentInObjectID into the view's ObjectDataSet. If
        /// the data set is null, an exception is thrown before any loading happens.
        /// </summary>
        public void LoadData()
        {
            if (_View.ObjectDataSet == null)
            {
                throw new Exception("当前表单的数据源来null值，请设置!");
            }
            _Base_FreightManager.LoadBill(_View.CurrentInObjectID(), _View.ObjectDataSet);
        }

        /// <summary>
        /// 加载数据
        /// </summary>
        /// <param name="addedCon">查询条件</param>
        /// <param name="dsList">数据集</param>
        public static void LoadData(string addedCon,DataSet dsList, int inCrossCompanyID)
        {
            // inCrossCompanyID is handed to the manager unchanged, alongside the condition text
            // and the data set to fill.
            Base_FreightManager.LoadData(addedCon, dsList, inCrossCompanyID);
        }
        #endregion

        #region 批量删除
        /// <summary>
        /// 批量删除明细
        /// </summary>
        /// <param name="deleteBills">批量删除明细</param>
        public static void DeleteBill(ArrayList deleteBills)
        {
            Base_FreightManager.DeleteBill(deleteBills);
        } 
        #endregion

        #region 工具栏命令
        public void ExecuteToolStripCommand(string commandName)
        {
            // Case-sensitive match. Unrecognised names are silently ignored. EXIT, PRINTVIEW,
            // PRINT and REFRESH call empty methods, so they currently do nothing.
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
                    // DELETEROW skips the manager and lets the view remove the row itself.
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
            // The boolean from NewBill becomes the completion flag for NEW, without interpretation
            // here.
            bool isCurrentNewBill = _Base_FreightManager.NewBill(_View.ObjectDataSet);
            _View.ExecuteToolStripCommandComplete("NEW", isCurrentNewBill);
            #endregion
        }

        /// <summary>
        /// 执行删除操作
        /// </summary>
        private void Delete()
        {
            #region 功能：执行删除操作
            // The manager works on its own current bill; nothing identifying the bill is passed
            // in.
            bool isCurrentNewBill = _Base_FreightManager.DeleteCurrentBill();
            _View.ExecuteToolStripCommandComplete("DELETE", isCurrentNewBill);
            #endregion
        }

        /// <summary>
        /// 执行保存操作
        /// </summary>
        private void Save()
        {
            #region 功能：执行保存操作
            // If SaveBill throws, the completion notification below is skipped.
            bool isCurrentNewBill = _Base_FreightManager.SaveBill();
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
            // Always returns true, regardless of sender or arguments.
            return true;
        }
        #endregion
    }
}
