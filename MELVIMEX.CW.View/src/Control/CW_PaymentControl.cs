/*
 * Connects a payment bill form to CW_PaymentManager. The control owns one manager, built in either
 * constructor, and holds an IViewEdit view that must be assigned before LoadData or any toolbar
 * command. NEW, DELETE and SAVE call the manager and pass its result to the view's
 * ExecuteToolStripCommandComplete. OPEN reloads the current bill. The static LoadData and
 * DeleteBill serve the payment list and never touch a view.
 */
using System;
using System.Collections;
using System.Data;
using MELVIMEX.CW.Logic;
using MELVIMEX.UI.Win.Common;

namespace MELVIMEX.CW.View.Control
{
    /// <summary>
    /// 付款单表示层(工具栏命令交给 CW_PaymentManager)
    /// </summary>
    public class CW_PaymentControl : IViewControl
    {
        /// <summary>
        /// Never null after construction; the property exposes this same manager.
        /// </summary>
        private CW_PaymentManager _CW_PaymentManager;

        public CW_PaymentManager CW_PaymentManager
        {
            get { return _CW_PaymentManager; }
        }
        /// <summary>
        /// Null after the parameterless constructor until the View setter runs.
        /// </summary>
        private IViewEdit _View;

        public IViewEdit View
        {
            get { return _View; }
            set { _View = value; }
        }
        public CW_PaymentControl()
        {
            _CW_PaymentManager = new CW_PaymentManager();
        }
        public CW_PaymentControl(IViewEdit view)
        {
            _View = view;
            _CW_PaymentManager = new CW_PaymentManager();
        }
        /// <summary>
        /// 加载当前单据
        /// </summary>
        public void LoadData()
        {
            // This guard makes a missing dataset fail with a message before the manager is called.
            if (_View.ObjectDataSet == null)
            {
                throw new Exception("当前表单的数据源来null值，请设置!");
            }
            // The view's current key chooses the bill, and the manager fills the view's dataset.
            _CW_PaymentManager.LoadBill(_View.CurrentInObjectID(), _View.ObjectDataSet);
        }
        /// <summary>
        /// 列表加载
        /// </summary>
        public static void LoadData(string addedCon, DataSet dsList, int inCrossCompanyID)
        {
            // Static call that needs no view; the manager fills dsList using the condition and
            // company ID.
            CW_PaymentManager.LoadData(addedCon, dsList, inCrossCompanyID);
        }
        /// <summary>
        /// 删除列表中选中的单据
        /// </summary>
        public static void DeleteBill(ArrayList deleteBills)
        {
            CW_PaymentManager.DeleteBill(deleteBills);
        }
        public void ExecuteToolStripCommand(string commandName)
        {
            switch (commandName)
            {
                case "NEW":
                    // The manager creates the bill inside the view's dataset and returns a result
                    // that the view handles.
                    _View.ExecuteToolStripCommandComplete("NEW", _CW_PaymentManager.NewBill(_View.ObjectDataSet));
                    break;
                case "OPEN":
                    // No completion callback is sent for OPEN.
                    LoadData();
                    break;
                case "DELETE":
                    _View.ExecuteToolStripCommandComplete("DELETE", _CW_PaymentManager.DeleteCurrentBill());
                    break;
                case "SAVE":
                    _View.ExecuteToolStripCommandComplete("SAVE", _CW_PaymentManager.SaveBill());
                    break;
                case "DELETEROW":
                    // The view removes the detail row by itself. Unknown command names do nothing.
                    _View.Remove();
                    break;
            }
        }
        public bool ExecuteCommand(object sender, params object[] prm)
        {
            // Returns true regardless of its arguments.
            return true;
        }
    }
}
