/*
 * Connects an other-charge bill form to CW_OtherChargeManager. Each instance owns one manager,
 * created in either constructor, and an IViewEdit view, which must be set before LoadData or
 * ExecuteToolStripCommand runs. Toolbar commands go to the manager, and each result is reported
 * back through the view's ExecuteToolStripCommandComplete. The two static methods serve the list
 * screen and need no view.
 */
using System;
using System.Collections;
using System.Data;
using MELVIMEX.CW.Logic;
using MELVIMEX.UI.Win.Common;

namespace MELVIMEX.CW.View.Control
{
    /// <summary>
    /// 其它费用单表示层(工具栏命令交给 CW_OtherChargeManager)
    /// </summary>
    public class CW_OtherChargeControl : IViewControl
    {
        /// <summary>
        /// Created in both constructors, so it is never null; the read-only property exposes this
        /// same instance.
        /// </summary>
        private CW_OtherChargeManager _CW_OtherChargeManager;

        public CW_OtherChargeManager CW_OtherChargeManager
        {
            get { return _CW_OtherChargeManager; }
        }
        /// <summary>
        /// Stays null after the parameterless constructor until the View setter assigns it.
        /// </summary>
        private IViewEdit _View;

        public IViewEdit View
        {
            get { return _View; }
            set { _View = value; }
        }
        public CW_OtherChargeControl()
        {
            _CW_OtherChargeManager = new CW_OtherChargeManager();
        }
        public CW_OtherChargeControl(IViewEdit view)
        {
            _View = view;
            _CW_OtherChargeManager = new CW_OtherChargeManager();
        }
        /// <summary>
        /// 加载当前单据
        /// </summary>
        public void LoadData()
        {
            // The dataset is checked before the manager is asked to fill it, so a missing data
            // source fails here with a message.
            if (_View.ObjectDataSet == null)
            {
                throw new Exception("当前表单的数据源来null值，请设置!");
            }
            // The view supplies the key of the bill to load, and the manager fills the view's own
            // dataset.
            _CW_OtherChargeManager.LoadBill(_View.CurrentInObjectID(), _View.ObjectDataSet);
        }
        /// <summary>
        /// 列表加载
        /// </summary>
        public static void LoadData(string addedCon, DataSet dsList, int inCrossCompanyID)
        {
            // Static pass-through: the manager fills dsList using the condition and company ID as
            // given.
            CW_OtherChargeManager.LoadData(addedCon, dsList, inCrossCompanyID);
        }
        /// <summary>
        /// 删除列表中选中的单据
        /// </summary>
        public static void DeleteBill(ArrayList deleteBills)
        {
            CW_OtherChargeManager.DeleteBill(deleteBills);
        }
        public void ExecuteToolStripCommand(string commandName)
        {
            switch (commandName)
            {
                case "NEW":
                    // The new bill is built in the view's dataset, and the manager's result goes
                    // to the view with the command name.
                    _View.ExecuteToolStripCommandComplete("NEW", _CW_OtherChargeManager.NewBill(_View.ObjectDataSet));
                    break;
                case "OPEN":
                    // OPEN reloads the current bill and sends no completion callback.
                    LoadData();
                    break;
                case "DELETE":
                    _View.ExecuteToolStripCommandComplete("DELETE", _CW_OtherChargeManager.DeleteCurrentBill());
                    break;
                case "SAVE":
                    _View.ExecuteToolStripCommandComplete("SAVE", _CW_OtherChargeManager.SaveBill());
                    break;
                case "DELETEROW":
                    // Removing a detail row is left to the view. Command names not listed in this
                    // switch are ignored.
                    _View.Remove();
                    break;
            }
        }
        public bool ExecuteCommand(object sender, params object[] prm)
        {
            // Always returns true and ignores both arguments.
            return true;
        }
    }
}
