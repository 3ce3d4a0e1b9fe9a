/*
 * Routes an edit view's toolbar commands to one FA_AssetUseReturnManager. Instance methods read
 * the view's ObjectDataSet and current object ID, pass them to the manager, and hand its bool
 * result back through ExecuteToolStripCommandComplete under the same command name. The static
 * LoadData and DeleteBill serve the list screen and pass their arguments to the manager type
 * without needing a control or a view.
 */
using System;
using System.Collections;
using System.Data;

using MELVIMEX.UI.Win.Common;
using MELVIMEX.FA.Logic;

namespace MELVIMEX.FA.View.Control
{
    /// <summary>
    /// 资产领用归还控制类：视图的工具栏命令交给 FA_AssetUseReturnManager
    /// </summary>
    public class FA_AssetUseReturnControl : IViewControl
    {
        /// <summary>
        /// Created in both constructors and never reassigned, so every toolbar command of one
        /// control works on the same manager instance.
        /// </summary>
        FA_AssetUseReturnManager _FA_AssetUseReturnManager;
        IViewEdit _View;

        public FA_AssetUseReturnManager FA_AssetUseReturnManager
        {
            get { return _FA_AssetUseReturnManager; }
        }

        public MELVIMEX.UI.Win.Common.IViewEdit View
        {
            get { return _View; }
            set { _View = value; }
        }

        #region 构造函数
        /// <summary>
        /// Leaves the view null, so View must be set before LoadData or ExecuteToolStripCommand is
        /// called; otherwise they throw NullReferenceException.
        /// </summary>
        public FA_AssetUseReturnControl()
        {
            _FA_AssetUseReturnManager = new FA_AssetUseReturnManager();
        }

        public FA_AssetUseReturnControl(IViewEdit view)
        {
            this._View = view;
            _FA_AssetUseReturnManager = new FA_AssetUseReturnManager();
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
            _FA_AssetUseReturnManager.LoadBill(_View.CurrentInObjectID(), _View.ObjectDataSet);
        }

        /// <summary>
        /// 列表加载
        /// </summary>
        public static void LoadData(string addedCon, DataSet dsList, int inCrossCompanyID)
        {
            FA_AssetUseReturnManager.LoadData(addedCon, dsList, inCrossCompanyID);
        }

        /// <summary>
        /// 列表删除
        /// </summary>
        public static void DeleteBill(ArrayList deleteBills)
        {
            FA_AssetUseReturnManager.DeleteBill(deleteBills);
        }

        #region IViewControl 成员
        public void ExecuteToolStripCommand(string commandName)
        {
            // Names other than these five match no case and are ignored; OPEN and DELETEROW send
            // no completion call back to the view.
            switch (commandName)
            {
                case "NEW":
                    _View.ExecuteToolStripCommandComplete("NEW", _FA_AssetUseReturnManager.NewBill(_View.ObjectDataSet));
                    break;
                case "OPEN":
                    LoadData();
                    break;
                case "DELETE":
                    _View.ExecuteToolStripCommandComplete("DELETE", _FA_AssetUseReturnManager.DeleteCurrentBill());
                    break;
                case "SAVE":
                    _View.ExecuteToolStripCommandComplete("SAVE", _FA_AssetUseReturnManager.SaveBill());
                    break;
                case "DELETEROW":
                    _View.Remove();
                    break;
            }
        }

        /// <summary>
        /// Always returns true, whatever sender and parameters are passed.
        /// </summary>
        public bool ExecuteCommand(object sender, params object[] prm)
        {
            return true;
        }
        #endregion
    }
}
