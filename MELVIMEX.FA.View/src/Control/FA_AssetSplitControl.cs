/*
 * Connects an edit view to FA_AssetSplitManager for asset-split bills. A toolbar command name
 * reaches ExecuteToolStripCommand, which calls the matching manager method and passes the outcome
 * to the view's ExecuteToolStripCommandComplete. The manager is built in either constructor and
 * kept. The view has to be supplied through the constructor or the View setter before commands
 * run. The static LoadData and DeleteBill only forward to the manager type's static methods.
 */
using System;
using System.Collections;
using System.Data;

using MELVIMEX.UI.Win.Common;
using MELVIMEX.FA.Logic;

namespace MELVIMEX.FA.View.Control
{
    /// <summary>
    /// 资产拆分控制类：视图的工具栏命令交给 FA_AssetSplitManager
    /// </summary>
    public class FA_AssetSplitControl : IViewControl
    {
        /// <summary>
        /// Built by the constructor and never reassigned, so the getter always returns the manager
        /// the commands use.
        /// </summary>
        FA_AssetSplitManager _FA_AssetSplitManager;
        /// <summary>
        /// Null until set when the parameterless constructor is used; instance methods assume it is
        /// present.
        /// </summary>
        IViewEdit _View;

        public FA_AssetSplitManager FA_AssetSplitManager
        {
            get { return _FA_AssetSplitManager; }
        }

        public MELVIMEX.UI.Win.Common.IViewEdit View
        {
            get { return _View; }
            set { _View = value; }
        }

        #region 构造函数
        public FA_AssetSplitControl()
        {
            _FA_AssetSplitManager = new FA_AssetSplitManager();
        }

        public FA_AssetSplitControl(IViewEdit view)
        {
            this._View = view;
            _FA_AssetSplitManager = new FA_AssetSplitManager();
        }
        #endregion

        /// <summary>
        /// 加载当前单据
        /// </summary>
        public void LoadData()
        {
            // Checks the data set but not _View, so a missing view throws NullReferenceException
            // here.
            if (_View.ObjectDataSet == null)
            {
                throw new Exception("当前表单的数据源来null值，请设置!");
            }
            _FA_AssetSplitManager.LoadBill(_View.CurrentInObjectID(), _View.ObjectDataSet);
        }

        /// <summary>
        /// 列表加载
        /// </summary>
        public static void LoadData(string addedCon, DataSet dsList, int inCrossCompanyID)
        {
            // Works without a control instance because it only calls the manager type's static
            // method.
            FA_AssetSplitManager.LoadData(addedCon, dsList, inCrossCompanyID);
        }

        /// <summary>
        /// 列表删除
        /// </summary>
        public static void DeleteBill(ArrayList deleteBills)
        {
            FA_AssetSplitManager.DeleteBill(deleteBills);
        }

        #region IViewControl 成员
        public void ExecuteToolStripCommand(string commandName)
        {
            // Exact, case-sensitive matching; a command name that fits no case does nothing.
            switch (commandName)
            {
                case "NEW":
                    // The data set goes to NewBill with no null check, unlike in LoadData.
                    _View.ExecuteToolStripCommandComplete("NEW", _FA_AssetSplitManager.NewBill(_View.ObjectDataSet));
                    break;
                case "OPEN":
                    // OPEN is the only manager-backed command with no completion callback to the
                    // view.
                    LoadData();
                    break;
                case "DELETE":
                    _View.ExecuteToolStripCommandComplete("DELETE", _FA_AssetSplitManager.DeleteCurrentBill());
                    break;
                case "SAVE":
                    _View.ExecuteToolStripCommandComplete("SAVE", _FA_AssetSplitManager.SaveBill());
                    break;
                case "DELETEROW":
                    _View.Remove();
                    break;
            }
        }

        public bool ExecuteCommand(object sender, params object[] prm)
        {
            // Returns true whatever it is given.
            return true;
        }
        #endregion
    }
}
