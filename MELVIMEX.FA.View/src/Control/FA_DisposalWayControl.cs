/*
 * Binds an edit view to one FA_DisposalWayManager. NEW, DELETE and SAVE call the manager and
 * report its bool outcome to the view under the same command name, and OPEN loads the bill the
 * view currently identifies into the view's data set. The static LoadData and DeleteBill are for
 * the list screen, take only a condition string or a list of bills, and need no control instance.
 */
using System;
using System.Collections;
using System.Data;

using MELVIMEX.UI.Win.Common;
using MELVIMEX.FA.Logic;

namespace MELVIMEX.FA.View.Control
{
    /// <summary>
    /// 处置方式控制类：视图的工具栏命令交给 FA_DisposalWayManager
    /// </summary>
    public class FA_DisposalWayControl : IViewControl
    {
        /// <summary>
        /// Assigned in both constructors and never replaced, so it is never null here.
        /// </summary>
        FA_DisposalWayManager _FA_DisposalWayManager;
        IViewEdit _View;

        public FA_DisposalWayManager FA_DisposalWayManager
        {
            get { return _FA_DisposalWayManager; }
        }

        public MELVIMEX.UI.Win.Common.IViewEdit View
        {
            get { return _View; }
            set { _View = value; }
        }

        #region 构造函数
        /// <summary>
        /// The view stays null until the View setter runs; instance methods called before that
        /// throw NullReferenceException.
        /// </summary>
        public FA_DisposalWayControl()
        {
            _FA_DisposalWayManager = new FA_DisposalWayManager();
        }

        public FA_DisposalWayControl(IViewEdit view)
        {
            this._View = view;
            _FA_DisposalWayManager = new FA_DisposalWayManager();
        }
        #endregion

        /// <summary>
        /// 加载当前单据
        /// </summary>
        public void LoadData()
        {
            // A null data set is rejected before the manager is called, so the manager never
            // receives a null target from this method.
            if (_View.ObjectDataSet == null)
            {
                throw new Exception("当前表单的数据源来null值，请设置!");
            }
            _FA_DisposalWayManager.LoadBill(_View.CurrentInObjectID(), _View.ObjectDataSet);
        }

        /// <summary>
        /// 列表加载
        /// </summary>
        public static void LoadData(string addedCon, DataSet dsList)
        {
            FA_DisposalWayManager.LoadData(addedCon, dsList);
        }

        /// <summary>
        /// 列表删除
        /// </summary>
        public static void DeleteBill(ArrayList deleteBills)
        {
            FA_DisposalWayManager.DeleteBill(deleteBills);
        }

        #region IViewControl 成员
        /// <summary>
        /// Unrecognised command names do nothing, and no completion is reported for them.
        /// </summary>
        public void ExecuteToolStripCommand(string commandName)
        {
            switch (commandName)
            {
                case "NEW":
                    _View.ExecuteToolStripCommandComplete("NEW", _FA_DisposalWayManager.NewBill(_View.ObjectDataSet));
                    break;
                case "OPEN":
                    LoadData();
                    break;
                case "DELETE":
                    _View.ExecuteToolStripCommandComplete("DELETE", _FA_DisposalWayManager.DeleteCurrentBill());
                    break;
                case "SAVE":
                    _View.ExecuteToolStripCommandComplete("SAVE", _FA_DisposalWayManager.SaveBill());
                    break;
                case "DELETEROW":
                    _View.Remove();
                    break;
            }
        }

        /// <summary>
        /// Returns true for every call.
        /// </summary>
        public bool ExecuteCommand(object sender, params object[] prm)
        {
            return true;
        }
        #endregion
    }
}
