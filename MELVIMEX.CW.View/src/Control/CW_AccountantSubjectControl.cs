/*
 * Connects an edit view to CW_AccountantSubjectManager. Toolbar commands arrive by name in
 * ExecuteToolStripCommand and go to the manager, and the result is handed back through the view's
 * ExecuteToolStripCommandComplete. List screens use the static LoadData and DeleteBill instead,
 * which call the manager type without any view.
 */
using System;
using System.Collections;
using System.Data;
using MELVIMEX.CW.Logic;
using MELVIMEX.UI.Win.Common;

namespace MELVIMEX.CW.View.Control
{
    /// <summary>
    /// 会计科目(银行账户、费用类型、其它收入)表示层(工具栏命令交给 CW_AccountantSubjectManager)
    /// </summary>
    public class CW_AccountantSubjectControl : IViewControl
    {
        private CW_AccountantSubjectManager _CW_AccountantSubjectManager;

        public CW_AccountantSubjectManager CW_AccountantSubjectManager
        {
            get { return _CW_AccountantSubjectManager; }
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
        public CW_AccountantSubjectControl()
        {
            _CW_AccountantSubjectManager = new CW_AccountantSubjectManager();
        }
        public CW_AccountantSubjectControl(IViewEdit view)
        {
            _View = view;
            _CW_AccountantSubjectManager = new CW_AccountantSubjectManager();
        }
        /// <summary>
        /// 加载当前单据
        /// </summary>
        public void LoadData()
        {
            // Bills load into the view's own dataset, so a missing dataset is raised as an error
            // instead of being ignored.
            if (_View.ObjectDataSet == null)
            {
                throw new Exception("当前表单的数据源来null值，请设置!");
            }
            _CW_AccountantSubjectManager.LoadBill(_View.CurrentInObjectID(), _View.ObjectDataSet);
        }
        /// <summary>
        /// 列表加载
        /// </summary>
        public static void LoadData(string addedCon, DataSet dsList)
        {
            // Calls a static member of the manager type; no instance or view is involved.
            CW_AccountantSubjectManager.LoadData(addedCon, dsList);
        }
        /// <summary>
        /// 删除列表中选中的单据
        /// </summary>
        public static void DeleteBill(ArrayList deleteBills)
        {
            CW_AccountantSubjectManager.DeleteBill(deleteBills);
        }
        public void ExecuteToolStripCommand(string commandName)
        {
            // Command names must match these upper-case strings exactly, and an unknown name does
            // nothing. OPEN reports no completion to the view, unlike NEW, DELETE and SAVE.
            switch (commandName)
            {
                case "NEW":
                    _View.ExecuteToolStripCommandComplete("NEW", _CW_AccountantSubjectManager.NewBill(_View.ObjectDataSet));
                    break;
                case "OPEN":
                    LoadData();
                    break;
                case "DELETE":
                    _View.ExecuteToolStripCommandComplete("DELETE", _CW_AccountantSubjectManager.DeleteCurrentBill());
                    break;
                case "SAVE":
                    _View.ExecuteToolStripCommandComplete("SAVE", _CW_AccountantSubjectManager.SaveBill());
                    break;
                case "DELETEROW":
                    // Row removal is left to the view and never reaches the manager.
                    _View.Remove();
                    break;
            }
        }
        public bool ExecuteCommand(object sender, params object[] prm)
        {
            // Always reports success without doing anything.
            return true;
        }
    }
}
