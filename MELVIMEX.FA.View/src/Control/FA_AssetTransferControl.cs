/*
 * Links an asset-transfer edit view to its data manager. Toolbar command names from the view
 * become bill operations, and each operation's true or false result goes back to the view under
 * the same command name. Every constructor creates one manager, and the control keeps it for its
 * whole life, so open, new, delete and save all use that instance. The view must be set before any
 * instance command runs. The static members use neither view nor instance and call the manager
 * type directly.
 */
using System;
using System.Collections.Generic;
using MELVIMEX.UI.Win.Common;
using System.Data;
using MELVIMEX.FA.Logic;
using System.Windows.Forms;

namespace MELVIMEX.FA.View.Control
{
    public class FA_AssetTransferControl : IViewControl
    {
        /// <summary>
        /// 当前数据管理对象
        /// </summary>
        private FA_AssetTransferManager _FA_AssetTransferManager;
        /// <summary>
        /// 当前数据管理对象
        /// </summary>
        public FA_AssetTransferManager FA_AssetTransferManager
        {
            get { return _FA_AssetTransferManager; }
        }

        /// <summary>
        /// 当前资产录入界面对象
        /// </summary>
        private IViewEdit _View;

        /// <summary>
        /// 当前资产录入界面对象
        /// </summary>
        public IViewEdit View
        {
            get { return _View; }
            set { _View = value; }
        }

        /// <summary>
        /// Leaves the view null; assign View before calling LoadData or ExecuteToolStripCommand, or
        /// they end in a NullReferenceException.
        /// </summary>
        public FA_AssetTransferControl()
        {
            _FA_AssetTransferManager = new FA_AssetTransferManager();
        }

        public FA_AssetTransferControl(IViewEdit view)
        {
            _View = view;
            _FA_AssetTransferManager = new FA_AssetTransferManager();
        }

        public void LoadData()
        {
            // Stops with a readable message instead of handing the manager a null dataset; the
            // view's current object ID picks which bill is loaded into it.
            if (_View.ObjectDataSet == null)
            {
                throw new Exception("当前表单的数据源来null值，请设置!");
            }
            _FA_AssetTransferManager.LoadBill(_View.CurrentInObjectID(), _View.ObjectDataSet);
        }

        public static void LoadData(string addedCon, DataSet dsList,int InCossCompanyID)
        {
            // Binds to the manager type's static method and passes the filter text, target dataset
            // and company ID through unchanged.
            FA_AssetTransferManager.LoadData(addedCon, dsList,InCossCompanyID);
        }

        public static void DeleteBill(System.Collections.ArrayList deleteBills)
        {
            FA_AssetTransferManager.DeleteBill(deleteBills);
        }

        /// <summary>
        /// 执行对应事件
        /// </summary>
        public void ExecuteToolStripCommand(string commandName)
        {
            // Names must match exactly, case included; any other name falls through with no action
            // and no completion callback to the view.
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
                    // Row removal is handled by the view alone; the manager is not called.
                    _View.Remove();
                    break;
            }
        }

        /// <summary>
        /// 工作区-新增
        /// </summary>
        private void New()
        {
            bool b = this._FA_AssetTransferManager.NewBill(_View.ObjectDataSet);
            _View.ExecuteToolStripCommandComplete("NEW", b);
        }

        /// <summary>
        /// 工作区-删除
        /// </summary>
        private void Delete()
        {
            // Unlike New, no dataset is passed here, so the delete works only from what this
            // manager instance already holds.
            bool b = _FA_AssetTransferManager.DeleteCurrentBill();
            _View.ExecuteToolStripCommandComplete("DELETE", b);
        }

        /// <summary>
        /// 工作区-保存
        /// </summary>
        private void Save()
        {
            bool b = _FA_AssetTransferManager.SaveBill();
            _View.ExecuteToolStripCommandComplete("SAVE", b);
        }

        /// <summary>
        /// 工作区-退出
        /// </summary>
        private void Exit()
        {

        }

        /// <summary>
        /// 工作区-打印预览
        /// </summary>
        private void PrintView()
        {

        }

        /// <summary>
        /// 工作区-打印
        /// </summary>
        private void Print()
        {

        }

        /// <summary>
        /// 工作区-刷新
        /// </summary>
        private void Refresh()
        {

        }

        public bool ExecuteCommand(object sender, params object[] prm)
        {
            return true;
        }
    }
}
