/*
 * Connects an edit view to its business manager for goods records. ExecuteToolStripCommand turns a
 * toolbar command name into a call on a private handler. Each handler invokes the manager and
 * forwards its boolean outcome to the view through ExecuteToolStripCommandComplete. View has to be
 * set before any instance method is used. The static LoadData and DeleteBill delegate directly to
 * static members of the manager class for list screens.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using MELVIMEX.UI.Win.Common;
using MELVIMEX.BaseInfo.Logic;

namespace MELVIMEX.BaseInfo.View.Control
{
    public class Base_GoodsCustomBControl : IViewControl
    {
        /// <summary>
        /// Assigned in both constructors, so it is never null, and it is read-only from outside.
        /// </summary>
        private Base_GoodsCustomBManager _Base_GoodsCustomBManager;
        public Base_GoodsCustomBManager Base_GoodsCustomBManager
        {
            get { return _Base_GoodsCustomBManager; }
        }

        /// <summary>
        /// The parameterless constructor does not set this. Assign it through View before
        /// dispatching commands, or the handlers throw a NullReferenceException.
        /// </summary>
        private IViewEdit _View;
        public IViewEdit View
        {
            get { return _View; }
            set { _View = value;}
        }

        #region 构造函数
        public Base_GoodsCustomBControl()
        {
            this._Base_GoodsCustomBManager = new Base_GoodsCustomBManager();
        }

        public Base_GoodsCustomBControl(IViewEdit view)
        {
            this._View = view;
            this._Base_GoodsCustomBManager = new Base_GoodsCustomBManager();
        }
        #endregion

        #region 加载数据
        /// <summary>
        /// Uses the view's CurrentInObjectID as the key and loads into the view's ObjectDataSet. It
        /// fails fast with an exception when that data set is null.
        /// </summary>
        public void LoadData()
        {
            if (_View.ObjectDataSet == null)
            {
                throw new Exception("当前表单的数据源来null值，请设置!");
            }
            _Base_GoodsCustomBManager.LoadBill(_View.CurrentInObjectID(), _View.ObjectDataSet);
        }

        /// <summary>
        /// 加载数据
        /// </summary>
        /// <param name="addedCon">查询条件</param>
        /// <param name="dsList">数据集</param>
        public static void LoadData(string addedCon,DataSet dsList)
        {
            Base_GoodsCustomBManager.LoadData(addedCon, dsList);
        }
        #endregion

        #region 批量删除
        /// <summary>
        /// 批量删除明细
        /// </summary>
        /// <param name="deleteBills">批量删除明细</param>
        public static void DeleteBill(ArrayList deleteBills)
        {
            Base_GoodsCustomBManager.DeleteBill(deleteBills);
        } 
        #endregion

        #region 工具栏命令
        public void ExecuteToolStripCommand(string commandName)
        {
            // Names must match exactly, including case. An unmatched name does nothing. Four of
            // the cases lead to empty handlers: EXIT, PRINTVIEW, PRINT and REFRESH.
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
                    // Handled by the view alone; the manager takes no part in removing a row.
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
            // Whatever NewBill returns is reported to the view as the outcome of NEW.
            bool isCurrentNewBill = _Base_GoodsCustomBManager.NewBill(_View.ObjectDataSet);
            _View.ExecuteToolStripCommandComplete("NEW", isCurrentNewBill);
            #endregion
        }

        /// <summary>
        /// 执行删除操作
        /// </summary>
        private void Delete()
        {
            #region 功能：执行删除操作
            // No bill identifier is passed, so the manager deletes the bill it currently holds.
            bool isCurrentNewBill = _Base_GoodsCustomBManager.DeleteCurrentBill();
            _View.ExecuteToolStripCommandComplete("DELETE", isCurrentNewBill);
            #endregion
        }

        /// <summary>
        /// 执行保存操作
        /// </summary>
        private void Save()
        {
            #region 功能：执行保存操作
            // Notification only follows a SaveBill call that returns; an exception skips it.
            bool isCurrentNewBill = _Base_GoodsCustomBManager.SaveBill();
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
            // Unconditionally returns true; the arguments are not read.
            return true;
        }
        #endregion
    }
}
