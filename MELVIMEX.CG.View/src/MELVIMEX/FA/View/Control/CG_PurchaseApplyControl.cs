/*
 * Connects a purchase-application edit view (IViewEdit) to a CG_PurchaseApplyManager.
 * ExecuteToolStripCommand maps toolbar command names to actions. Load, new, copy, delete and save
 * call the manager with the view's dataset or current object ID. New, copy, delete and save then
 * report the manager's bool result back through ExecuteToolStripCommandComplete. The static
 * LoadData and DeleteBill overloads call the manager's static methods directly and need no
 * instance or view.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Data;
using System.Collections;
using MELVIMEX.SolveZa;
using MELVIMEX.UI.Win.Common;
using MELVIMEX.CG.Logic;

namespace MELVIMEX.FA.View.Control
{
    public class CG_PurchaseApplyControl : IViewControl
    {
        private CG_PurchaseApplyManager _CG_PurchaseApplyManager;
        private IViewEdit _View;

        public CG_PurchaseApplyManager CG_PurchaseApplyManager
        {
            get { return _CG_PurchaseApplyManager; }            
        }

        public IViewEdit View
        {
            get { return _View; }
            set { _View = value; }
        }

        /// <summary>
        /// This constructor leaves _View null. The View property must be set before any command
        /// that touches the view runs.
        /// </summary>
        public CG_PurchaseApplyControl()
        {
            _CG_PurchaseApplyManager = new CG_PurchaseApplyManager();
        }
        public CG_PurchaseApplyControl(IViewEdit view)
        {
            _View = view;
            _CG_PurchaseApplyManager = new CG_PurchaseApplyManager();
        }

        //打开单据
        public void LoadData()
        {
            // The view must supply a dataset before a bill can be opened into it.
            if (_View.ObjectDataSet == null)
            {
                throw new Exception("当前表单的数据源来null值，请设置!");
            }
            // The bill whose ID the view reports as current is loaded into the view's dataset.
            _CG_PurchaseApplyManager.LoadBill(_View.CurrentInObjectID(), _View.ObjectDataSet);
        }

        //装载显示列表
        public static void LoadData(string addedCon, DataSet dsList, int inCrossCompanyID)
        {
            // Fills dsList for list display. addedCon is an extra condition passed to the manager,
            // and inCrossCompanyID limits the rows to one company.
            CG_PurchaseApplyManager.LoadData(addedCon, dsList, inCrossCompanyID);
        }


        //删除

        public static void DeleteBill(ArrayList deleteBills)
        {
            // Deletes the bills listed in deleteBills through the manager's static method, with no
            // view involved.
            CG_PurchaseApplyManager.DeleteBill(deleteBills);
        }


        public void ExecuteToolStripCommand(string commandName)
        {
            // Command names must match these upper-case strings exactly. Any other name falls
            // through without action. DELETEROW goes to the view's Remove instead of the manager.
            switch (commandName)
            {
                case "NEW":
                    New();
                    break;
                case "OPEN":
                    LoadData();
                    break;
                case "DELETE":
                    Delete();
                    break;
                case "SAVE":
                    Save();
                    break;
                case "COPY":
                    Copy();
                    break;
                case "EXIT":
                    Exit();
                    break;
                case "PRINTVIEW":
                    PrintView();
                    break;
                case "PRINT":
                    Print();
                    break;
                case "REFRESH":
                    Refresh();
                    break;
                case "DELETEROW":
                    _View.Remove();
                    break;
            }
        }

        private void New()
        {
            // The manager prepares a new bill in the view's dataset. Its success flag is passed to
            // the view under the same command name.
            bool rs = _CG_PurchaseApplyManager.NewBill(_View.ObjectDataSet);
            _View.ExecuteToolStripCommandComplete("NEW", rs);
        }
        private void Copy()
        {
            bool rs = _CG_PurchaseApplyManager.CopyBill(_View.ObjectDataSet);
            _View.ExecuteToolStripCommandComplete("COPY", rs);
        }

        private void Delete()
        {
            // Unlike the static DeleteBill, this deletes the bill the manager currently holds.
            bool rs = _CG_PurchaseApplyManager.DeleteCurrentBill();
            _View.ExecuteToolStripCommandComplete("DELETE", rs);
        }

        private void Save()
        {
            bool rs = _CG_PurchaseApplyManager.SaveBill();
            _View.ExecuteToolStripCommandComplete("SAVE", rs);
        }

        private void Exit()
        { 
            //退出
        }

        private void PrintView()
        { 
            //打印预览
        }

        private void Print()
        { 
            //打印
        }

        private void Refresh()
        { 
            //刷新
        }

        public bool ExecuteCommand(object sender, params object[] prm)
        {
            // The sender is compared with the string name of the enum value, not the enum itself,
            // so callers must pass that string. Any other sender returns true.
            if (sender.Equals(EnumIViewControlExecuteCommand.IS_MULIT_USER_UPDATED.ToString()))
            {
                return _CG_PurchaseApplyManager.IsMulitUserUpdated();
            }

            return true;
        }
    }
}
