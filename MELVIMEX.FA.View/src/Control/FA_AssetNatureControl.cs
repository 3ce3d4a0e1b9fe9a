/*
 * Connects an asset nature editing form to its business logic by turning toolbar command names
 * into calls on one FA_AssetNatureManager made in the constructor. ExecuteToolStripCommand sends
 * NEW, DELETE and SAVE to handlers that call the manager and return its boolean result to the view
 * through ExecuteToolStripCommandComplete. OPEN reloads the view's ObjectDataSet for the current
 * record, and DELETEROW is left to the view. COPY has no case here, so that name does nothing.
 * _View must be assigned, with its dataset set, before instance commands run; the static LoadData
 * and DeleteBill forward directly to the manager's static methods.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Collections;

using MELVIMEX.FA.Logic;
using MELVIMEX.UI.Win.Common;
using MELVIMEX.SystemSet.Logic;
using MELVIMEX.SolveZa;
namespace MELVIMEX.FA.View.Control
{
    /// <summary>
    /// 资产性质控制类
    /// </summary>
    public class FA_AssetNatureControl : IViewControl
    {
        #region 成员变量
        /// <summary>
        /// It is created once per controller and reused by every command, so any state the manager
        /// keeps lasts from one command to the next.
        /// </summary>
        private Logic.FA_AssetNatureManager _FA_AssetNatureManager;
        
        public Logic.FA_AssetNatureManager FA_AssetNatureManager
        {
            get { return _FA_AssetNatureManager; }
        }

        private MELVIMEX.UI.Win.Common.IViewEdit _View;
        /// <summary>
        /// Every instance command reads it, so it must be set through the constructor or this
        /// setter first.
        /// </summary>
        public MELVIMEX.UI.Win.Common.IViewEdit View
        {
            get { return _View; }
            set { _View = value; }
        }
        #endregion

        /// <summary>
        /// 构造方法
        /// </summary>
        public FA_AssetNatureControl()
        {
            _FA_AssetNatureManager = new FA_AssetNatureManager();
        }

        /// <summary>
        /// 构造方法
        /// </summary>
        /// <param name="view">视图对象</param>
        public FA_AssetNatureControl(IViewEdit view)
        {
            _View = view;

            
            _FA_AssetNatureManager = new FA_AssetNatureManager();
        }

        /// <summary>
        /// 加载数据
        /// </summary>
        public void LoadData()
        {
            // The guard keeps LoadBill from ever receiving a null dataset; the form gets an
            // exception instead.
            if (this._View.ObjectDataSet == null)
            {
                throw new Exception("当前表单的数据源来null值，请设置!");
            }
            // The record chosen by the view's CurrentInObjectID() is loaded into the dataset the
            // form binds to.
            _FA_AssetNatureManager.LoadBill(_View.CurrentInObjectID(), _View.ObjectDataSet);
        }


        /// <summary>
        /// 加载数据
        /// </summary>
        /// <param name="addedCon">查询参数，当前初始化用来关闭数据集</param>
        /// <param name="dsList">数据DataSet</param>
        public static void LoadData(string addedCon, DataSet dsList)
        {
            // Static, so list screens can call it without a view; both arguments are passed
            // through unchanged.
            MELVIMEX.FA.Logic.FA_AssetNatureManager.LoadData(addedCon, dsList);
        }

        #region 静态删除方法
        /// <summary>
        /// 删除方法
        /// </summary>
        /// <param name="deleteBills">要删除的单据的ID列表</param>
        public static void DeleteBill(ArrayList deleteBills)
        {
            // Forwards the ID list in a single call to the manager's static DeleteBill.
            MELVIMEX.FA.Logic.FA_AssetNatureManager.DeleteBill(deleteBills);
        }
        #endregion

        #region 实例命令
        /// <summary>
        /// 执行工具栏按钮命令
        /// </summary>
        /// <param name="commandName">命令名称</param>
        public void ExecuteToolStripCommand(string commandName)
        {
            // Exact, case-sensitive matching; unknown names, including COPY, fall through silently
            // and get no callback.
            switch (commandName)
            {
                case "NEW":
                    New();
                    break;

                case "OPEN":
                    // OPEN reports no completion to the view, unlike the NEW, DELETE and SAVE
                    // handlers.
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
                    // The view removes the row itself, without the manager.
                    _View.Remove();
                    break;

            }
        }


        /// <summary>
        /// 新建
        /// </summary>
        private void New()
        {
            // The view's dataset goes to NewBill, and the result comes back tagged "NEW".
            bool status = _FA_AssetNatureManager.NewBill(_View.ObjectDataSet);
            _View.ExecuteToolStripCommandComplete("NEW", status);
        }

        /// <summary>
        /// 删除
        /// </summary>
        private void Delete()
        {
            // Takes no argument, so the shared manager instance decides which bill is deleted.
            bool status = _FA_AssetNatureManager.DeleteCurrentBill();
            _View.ExecuteToolStripCommandComplete("DELETE", status);
        }

        /// <summary>
        /// 保存
        /// </summary>
        private void Save()
        {
            // The save outcome is reported under "SAVE", matching the name that was dispatched.
            bool status = _FA_AssetNatureManager.SaveBill();
            _View.ExecuteToolStripCommandComplete("SAVE", status);
        }

         
        

        /// <summary>
        /// 退出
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
        #endregion

        #region IViewControl 成员

        public bool ExecuteCommand(object sender, params object[] prm)
        {
            return true;
        }

        #endregion
    }
}
