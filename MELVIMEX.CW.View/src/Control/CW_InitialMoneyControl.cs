/*
 * Connects an edit view to CW_InitialMoneyManager. Toolbar commands are routed by name to the
 * manager, and the results of new, delete and save go back through the view's
 * ExecuteToolStripCommandComplete. The static LoadData and DeleteBill serve list screens without a
 * view; the list load also passes a cross-company id on to the manager.
 */
using System;
using System.Collections;
using System.Data;
using MELVIMEX.CW.Logic;
using MELVIMEX.UI.Win.Common;

namespace MELVIMEX.CW.View.Control
{
    /// <summary>
    /// 期初余额表示层(工具栏命令交给 CW_InitialMoneyManager)
    /// </summary>
    public class CW_InitialMoneyControl : IViewControl
    {
        private CW_InitialMoneyManager _CW_InitialMoneyManager;

        public CW_InitialMoneyManager CW_InitialMoneyManager
        {
            get { return _CW_InitialMoneyManager; }
        }
        private IViewEdit _View;

        public IViewEdit View
        {
            get { return _View; }
            set { _View = value; }
        }
        /// <summary>
        /// With this constructor, View must be assigned before any command runs, because every
        /// instance path reads _View.
        /// </summary>
        public CW_InitialMoneyControl()
        {
            _CW_InitialMoneyManager = new CW_InitialMoneyManager();
        }
        public CW_InitialMoneyControl(IViewEdit view)
        {
            _View = view;
            _CW_InitialMoneyManager = new CW_InitialMoneyManager();
        }
        /// <summary>
        /// 加载当前单据
        /// </summary>
        public void LoadData()
        {
            // A missing dataset is raised as an error rather than letting the manager load into
            // null.
            if (_View.ObjectDataSet == null)
            {
                throw new Exception("当前表单的数据源来null值，请设置!");
            }
            _CW_InitialMoneyManager.LoadBill(_View.CurrentInObjectID(), _View.ObjectDataSet);
        }
        /// <summary>
        /// 列表加载
        /// </summary>
        public static void LoadData(string addedCon, DataSet dsList, int inCrossCompanyID)
        {
            // inCrossCompanyID goes to the manager unchanged; this layer neither checks nor uses
            // it.
            CW_InitialMoneyManager.LoadData(addedCon, dsList, inCrossCompanyID);
        }
        /// <summary>
        /// 删除列表中选中的单据
        /// </summary>
        public static void DeleteBill(ArrayList deleteBills)
        {
            CW_InitialMoneyManager.DeleteBill(deleteBills);
        }
        public void ExecuteToolStripCommand(string commandName)
        {
            // Names must match exactly, and any other command is ignored. OPEN reloads the current
            // bill but sends no completion to the view.
            switch (commandName)
            {
                case "NEW":
                    _View.ExecuteToolStripCommandComplete("NEW", _CW_InitialMoneyManager.NewBill(_View.ObjectDataSet));
                    break;
                case "OPEN":
                    LoadData();
                    break;
                case "DELETE":
                    _View.ExecuteToolStripCommandComplete("DELETE", _CW_InitialMoneyManager.DeleteCurrentBill());
                    break;
                case "SAVE":
                    _View.ExecuteToolStripCommandComplete("SAVE", _CW_InitialMoneyManager.SaveBill());
                    break;
                case "DELETEROW":
                    // Row removal stays in the view and bypasses the manager.
                    _View.Remove();
                    break;
            }
        }
        public bool ExecuteCommand(object sender, params object[] prm)
        {
            // Always returns true without doing anything.
            return true;
        }
    }
}
