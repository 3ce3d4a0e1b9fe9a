/*
 * Relays toolbar commands from a cash charge edit view to a CW_CashChargeManager and reports each
 * outcome back to that view. The instance methods use the manager created in the constructor
 * together with the view held in _View. With the parameterless constructor, View must be set
 * before LoadData or any command runs. The static LoadData and DeleteBill work without an
 * instance: in a static context the name CW_CashChargeManager can only resolve to the type, so
 * they call the manager class's static members.
 */
using System;
using System.Collections.Generic;
using System.Data;
using MELVIMEX.CW.Logic;
using MELVIMEX.UI.Win.Common;

namespace MELVIMEX.CW.View.Control
{
    public class CW_CashChargeControl : IViewControl
    {
        /// <summary>
        /// 管理类
        /// </summary>
        private CW_CashChargeManager _CW_CashChargeManager;

        /// <summary>
        /// 现金转账管理
        /// </summary>
        public CW_CashChargeManager CW_CashChargeManager
        {
            get { return _CW_CashChargeManager; }
        }
        /// <summary>
        /// 视图接口
        /// </summary>
        private IViewEdit _View;

        public IViewEdit View
        {
            get { return _View; }
            set { _View = value; }
        }
        /// <summary>
        /// 现金转账表示层
        /// </summary>
        public CW_CashChargeControl()
        {
            _CW_CashChargeManager = new CW_CashChargeManager();
        }
        /// <summary>
        /// 带参数的构造函数
        /// </summary>
        /// <param name="view"></param>
        public CW_CashChargeControl(IViewEdit view)
        {
            _View = view;
            _CW_CashChargeManager = new CW_CashChargeManager();
        }
        /// <summary>
        /// 加载数据
        /// </summary>
        public void LoadData()
        {
            // The manager fills the view's own data set, so a missing set is reported here before
            // any loading starts.
            if (_View.ObjectDataSet == null)
            {
                throw new Exception("当前表单的数据源来null值，请设置!");
            }
            // Loads the bill identified by the view's current object ID into the view's data set.
            _CW_CashChargeManager.LoadBill(_View.CurrentInObjectID(), _View.ObjectDataSet);
        }
        /// <summary>
        /// 加载数据
        /// </summary>
        /// <param name="addedCon"></param>
        /// <param name="dsList"></param>
        /// <param name="inCrossCompanyID"></param>
        public static void LoadData(string addedCon, DataSet dsList, int inCrossCompanyID)
        {
            CW_CashChargeManager.LoadData(addedCon, dsList, inCrossCompanyID);
        }
        /// <summary>
        /// 删除单据
        /// </summary>
        /// <param name="deleteBills"></param>
        public static void DeleteBill(System.Collections.ArrayList deleteBills)
        {
            CW_CashChargeManager.DeleteBill(deleteBills);
        }

        /// <summary>
        /// Names are matched exactly, so case matters and unknown names are ignored. EXIT,
        /// PRINTVIEW, PRINT and REFRESH reach empty methods, and DELETEROW goes straight to the
        /// view without the manager.
        /// </summary>
        public void ExecuteToolStripCommand(string commandName)
        {
            switch (commandName)
            {
                case ("NEW"):
                    New();
                    break;
                case ("OPEN"):
                    LoadData();
                    break;
                case ("DELETE"):
                    Delete();
                    break;
                case ("SAVE"):
                    Save();
                    break;
                case ("EXIT"):
                    Exit();
                    break;
                case ("PRINTVIEW"):
                    PrintView();
                    break;
                case ("PRINT"):
                    Print();
                    break;
                case ("REFRESH"):
                    Refresh();
                    break;
                case ("DELETEROW"):
                    _View.Remove();
                    break;

            }
        }
        private void New()
        {
            // The manager's boolean result goes back to the view under the same command name, so
            // the view decides what follows a success or failure; Delete and Save follow the same
            // pattern.
            bool result = _CW_CashChargeManager.NewBill(_View.ObjectDataSet);
            this._View.ExecuteToolStripCommandComplete("NEW", result);
        }
        private void Delete()
        {
            bool result = _CW_CashChargeManager.DeleteCurrentBill();
            this._View.ExecuteToolStripCommandComplete("DELETE", result);
        }
        private void Save()
        {
            bool result = _CW_CashChargeManager.SaveBill();
            this._View.ExecuteToolStripCommandComplete("SAVE", result);
        }
        private void Exit()
        {
        }
        private void PrintView()
        {
        }
        private void Print()
        {
        }
        private void Refresh()
        {
        }
        /// <summary>
        /// Ignores its arguments and always reports success.
        /// </summary>
        public bool ExecuteCommand(object sender, params object[] prm)
        {
            return true;
        }
    }
}
