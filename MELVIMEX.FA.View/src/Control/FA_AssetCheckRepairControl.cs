/*
 * Connects an edit view to a manager for asset check and repair bills by dispatching toolbar
 * command names. The view, seen only through IViewEdit, provides the data set and current object
 * ID. It is told the outcome of NEW, DELETE and SAVE through ExecuteToolStripCommandComplete. Each
 * control owns a single manager created in its constructor, so all instance commands share
 * whatever that manager holds. Static LoadData and DeleteBill reach the manager class directly for
 * list loading and batch deletion without a view.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using MELVIMEX.UI.Win.Common;
using MELVIMEX.FA.Logic;
using System.Collections;
using System.Data;

namespace MELVIMEX.FA.View.Control
{
    /// <summary>
    /// 受控制的界面实现资产检修的业务控制接口，可以某个UI类的控制器
    /// </summary>
    public class FA_AssetCheckRepairControl : IViewControl
    {
        #region 变量、属性
        /// <summary>
        /// Assigned once per control in either constructor; instance commands all depend on this
        /// one object.
        /// </summary>
        private FA_AssetCheckRepairManager _FA_AssetCheckRepairManager; // 业务控制处理
        private IViewEdit _View; // 对应的视图对象实例对应的接口对象实现
        
        /// 获取业务控制处理实例对象方法。
        public FA_AssetCheckRepairManager FA_AssetCheckRepairManager
        {
            get { return _FA_AssetCheckRepairManager; }
        }

        /// 视图对象实例对应的接口对象实现。
        public IViewEdit View { get { return _View; } set { _View = value; } }
        #endregion

        #region 构造函数
        /// 初始化相关类实例对象。
        public FA_AssetCheckRepairControl()
        {
            _FA_AssetCheckRepairManager = new FA_AssetCheckRepairManager();
        }

        /// <summary>
        /// Sets the view right away; with the parameterless constructor the View property must be
        /// set before any command runs, or the first access to _View throws.
        /// </summary>
        public FA_AssetCheckRepairControl(IViewEdit view)
        {
            _View = view;
            _FA_AssetCheckRepairManager = new FA_AssetCheckRepairManager();
        }
        #endregion
        /// <summary>
        /// Loads the bill identified by the view's current ID into the view's data set; a null data
        /// set is stopped here with an explicit exception.
        /// </summary>
        public void LoadData()
        {
            if (_View.ObjectDataSet == null)
            {
                throw new Exception("当前表单的数据源来null值，请设置!");
            }
            _FA_AssetCheckRepairManager.LoadBill(_View.CurrentInObjectID(), _View.ObjectDataSet);
        }

        /// <summary>
        /// Because the property is named and typed like the manager class, the name binds to the
        /// class here and the static LoadData is called, passing the condition, target data set and
        /// company ID through unchanged.
        /// </summary>
        public static void LoadData(string addedCon, DataSet dsList, int InCossCompanyID)
        {
            FA_AssetCheckRepairManager.LoadData(addedCon, dsList, InCossCompanyID);
        }

        /// <summary>
        /// Batch delete of the bills in the given ArrayList through the manager class; no view or
        /// instance state is used.
        /// </summary>
        public static void DeleteBill(System.Collections.ArrayList deleteBills)
        {
            FA_AssetCheckRepairManager.DeleteBill(deleteBills);
        }
        #region IViewControl 成员

        #region IViewControl 成员
        /// <summary>
        /// Exact, case-sensitive match on the command name; names not listed are ignored silently
        /// with no callback to the view.
        /// </summary>
        public void ExecuteToolStripCommand(string commandName)
        {
            switch (commandName)
            {
                case "NEW":
                    New();
                    break;
                // OPEN goes through LoadData, so a missing data set throws here, and no
                // ExecuteToolStripCommandComplete call follows.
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

                // The view removes the row itself; the manager takes no part.
                case "DELETEROW":
                    View.Remove();
                    break;
            }
        }
        #endregion
        /// 方法功能: 新建资产检修单据处理。
        private void New()
        {
            // Creates the bill inside the view's data set and forwards the manager's success flag
            // to the view under the NEW name.
            bool state = _FA_AssetCheckRepairManager.NewBill(_View.ObjectDataSet);
            _View.ExecuteToolStripCommandComplete("NEW", state);
        }

        /// 方法功能: 删除资产检修单据处理。
        private void Delete()
        {
            // Passes nothing from the view; which bill is deleted rests on this control's own
            // manager instance.
            bool state = _FA_AssetCheckRepairManager.DeleteCurrentBill();
            _View.ExecuteToolStripCommandComplete("DELETE", state);
        }

        /// 方法功能: 保存资产检修单据处理。
        private void Save()
        {
            // Like Delete, relies only on the shared manager and reports its flag to the view as
            // SAVE.
            bool state = _FA_AssetCheckRepairManager.SaveBill();
            _View.ExecuteToolStripCommandComplete("SAVE", state);
        }

        private void Exit()
        { }

        private void PrintView()
        { }

        private void Print()
        { }

        private void Refresh()
        { }

        public bool ExecuteCommand(object sender, params object[] prm)
        {
            return true;
        }

        #endregion
    }
}
