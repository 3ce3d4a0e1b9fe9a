/*
 * Connects an edit view to FA_AssetDepreciationManager. The view's toolbar passes a command name
 * to ExecuteToolStripCommand, which calls the matching manager method and hands the result back
 * through ExecuteToolStripCommandComplete. Both constructors create the manager, and nothing
 * replaces it later. The view comes from the constructor or the View setter and must be set before
 * any instance method runs. The static LoadData and DeleteBill serve list screens and need no
 * instance.
 */
using System;
using System.Collections;
using System.Data;

using MELVIMEX.UI.Win.Common;
using MELVIMEX.FA.Logic;

namespace MELVIMEX.FA.View.Control
{
    /// <summary>
    /// 资产折旧控制类：视图的工具栏命令交给 FA_AssetDepreciationManager
    /// </summary>
    public class FA_AssetDepreciationControl : IViewControl
    {
        /// <summary>
        /// Created once per control; the getter returns this same instance, so outside callers and
        /// the toolbar commands work on one manager.
        /// </summary>
        FA_AssetDepreciationManager _FA_AssetDepreciationManager;
        /// <summary>
        /// Null after the parameterless constructor until View is assigned; every instance method
        /// dereferences it without a check.
        /// </summary>
        IViewEdit _View;

        public FA_AssetDepreciationManager FA_AssetDepreciationManager
        {
            get { return _FA_AssetDepreciationManager; }
        }

        public MELVIMEX.UI.Win.Common.IViewEdit View
        {
            get { return _View; }
            set { _View = value; }
        }

        #region 构造函数
        public FA_AssetDepreciationControl()
        {
            _FA_AssetDepreciationManager = new FA_AssetDepreciationManager();
        }

        public FA_AssetDepreciationControl(IViewEdit view)
        {
            this._View = view;
            _FA_AssetDepreciationManager = new FA_AssetDepreciationManager();
        }
        #endregion

        /// <summary>
        /// 加载当前单据
        /// </summary>
        public void LoadData()
        {
            // Guards only the data set; if _View itself is null, this line throws
            // NullReferenceException first.
            if (_View.ObjectDataSet == null)
            {
                throw new Exception("当前表单的数据源来null值，请设置!");
            }
            _FA_AssetDepreciationManager.LoadBill(_View.CurrentInObjectID(), _View.ObjectDataSet);
        }

        /// <summary>
        /// 列表加载
        /// </summary>
        public static void LoadData(string addedCon, DataSet dsList, int inCrossCompanyID)
        {
            // Calls the manager type's static method, so list loading needs neither a view nor a
            // control instance.
            FA_AssetDepreciationManager.LoadData(addedCon, dsList, inCrossCompanyID);
        }

        /// <summary>
        /// 列表删除
        /// </summary>
        public static void DeleteBill(ArrayList deleteBills)
        {
            FA_AssetDepreciationManager.DeleteBill(deleteBills);
        }

        #region IViewControl 成员
        public void ExecuteToolStripCommand(string commandName)
        {
            // Matching is exact and case-sensitive; a name such as "new" or "PRINT" matches no
            // case and does nothing.
            switch (commandName)
            {
                case "NEW":
                    // NEW hands ObjectDataSet on without the null check that LoadData makes.
                    _View.ExecuteToolStripCommandComplete("NEW", _FA_AssetDepreciationManager.NewBill(_View.ObjectDataSet));
                    break;
                case "OPEN":
                    // OPEN gives the view no completion callback, unlike NEW, DELETE and SAVE.
                    LoadData();
                    break;
                case "DELETE":
                    _View.ExecuteToolStripCommandComplete("DELETE", _FA_AssetDepreciationManager.DeleteCurrentBill());
                    break;
                case "SAVE":
                    _View.ExecuteToolStripCommandComplete("SAVE", _FA_AssetDepreciationManager.SaveBill());
                    break;
                case "DELETEROW":
                    _View.Remove();
                    break;
            }
        }

        public bool ExecuteCommand(object sender, params object[] prm)
        {
            // Ignores sender and prm and always reports true.
            return true;
        }
        #endregion
    }
}
