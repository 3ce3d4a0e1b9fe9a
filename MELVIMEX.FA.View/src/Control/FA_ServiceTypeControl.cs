/*
 * Passes commands between an edit view and one FA_ServiceTypeManager. Each toolbar command either
 * reads the view's data set or current object ID and calls the manager, or, for DELETEROW, calls
 * the view alone. Results of NEW, DELETE and SAVE go back to the view through
 * ExecuteToolStripCommandComplete with the command name. The static LoadData and DeleteBill work
 * for list screens without a control or a view.
 */
using System;
using System.Collections;
using System.Data;

using MELVIMEX.UI.Win.Common;
using MELVIMEX.FA.Logic;

namespace MELVIMEX.FA.View.Control
{
    /// <summary>
    /// 维修类型控制类：视图的工具栏命令交给 FA_ServiceTypeManager
    /// </summary>
    public class FA_ServiceTypeControl : IViewControl
    {
        /// <summary>
        /// Set in the constructors only, so all commands of one control share this manager.
        /// </summary>
        FA_ServiceTypeManager _FA_ServiceTypeManager;
        IViewEdit _View;

        public FA_ServiceTypeManager FA_ServiceTypeManager
        {
            get { return _FA_ServiceTypeManager; }
        }

        public MELVIMEX.UI.Win.Common.IViewEdit View
        {
            get { return _View; }
            set { _View = value; }
        }

        #region 构造函数
        public FA_ServiceTypeControl()
        {
            _FA_ServiceTypeManager = new FA_ServiceTypeManager();
        }

        /// <summary>
        /// Stores the given view without checking it; a null here surfaces only when a command
        /// runs.
        /// </summary>
        public FA_ServiceTypeControl(IViewEdit view)
        {
            this._View = view;
            _FA_ServiceTypeManager = new FA_ServiceTypeManager();
        }
        #endregion

        /// <summary>
        /// 加载当前单据
        /// </summary>
        public void LoadData()
        {
            if (_View.ObjectDataSet == null)
            {
                throw new Exception("当前表单的数据源来null值，请设置!");
            }
            // The ID is read from the view at call time, so OPEN reloads whatever object the view
            // currently points to.
            _FA_ServiceTypeManager.LoadBill(_View.CurrentInObjectID(), _View.ObjectDataSet);
        }

        /// <summary>
        /// 列表加载
        /// </summary>
        public static void LoadData(string addedCon, DataSet dsList)
        {
            FA_ServiceTypeManager.LoadData(addedCon, dsList);
        }

        /// <summary>
        /// 列表删除
        /// </summary>
        public static void DeleteBill(ArrayList deleteBills)
        {
            FA_ServiceTypeManager.DeleteBill(deleteBills);
        }

        #region IViewControl 成员
        public void ExecuteToolStripCommand(string commandName)
        {
            // Only NEW, DELETE and SAVE report completion; an exception from OPEN's LoadData
            // propagates to the caller.
            switch (commandName)
            {
                case "NEW":
                    _View.ExecuteToolStripCommandComplete("NEW", _FA_ServiceTypeManager.NewBill(_View.ObjectDataSet));
                    break;
                case "OPEN":
                    LoadData();
                    break;
                case "DELETE":
                    _View.ExecuteToolStripCommandComplete("DELETE", _FA_ServiceTypeManager.DeleteCurrentBill());
                    break;
                case "SAVE":
                    _View.ExecuteToolStripCommandComplete("SAVE", _FA_ServiceTypeManager.SaveBill());
                    break;
                case "DELETEROW":
                    _View.Remove();
                    break;
            }
        }

        public bool ExecuteCommand(object sender, params object[] prm)
        {
            return true;
        }
        #endregion
    }
}
