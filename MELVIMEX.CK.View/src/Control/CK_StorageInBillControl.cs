/*
 * Connects one bill-editing view to a CK_StorageInBillManager. Toolbar command names from the view
 * are routed to manager calls, and the outcome of each create, delete, save or copy is reported
 * back through the view's ExecuteToolStripCommandComplete. The view supplies the DataSet and the
 * current object ID, and the manager receives them. The static LoadData and DeleteBill let a list
 * form reach the manager without creating a control. If the parameterless constructor is used,
 * View must be assigned before any instance method runs, because they all read _View.
 */
using System;
using System.Collections.Generic;
using MELVIMEX.CK.Logic;
using MELVIMEX.UI.Win.Common;
using System.Collections;
using MELVIMEX.SolveZa;
using System.Data;


namespace MELVIMEX.CK.View.Control
{
    public class CK_StorageInBillControl:IViewControl
    {
        /// <summary>
        /// Created in both constructors and never reassigned, so every command on one control
        /// instance goes through the same manager.
        /// </summary>
        private CK_StorageInBillManager _CK_StorageInBillManager;
        private IViewEdit _View;

        #region IViewControl 成员

        public CK_StorageInBillManager CK_StorageInBillManager
        {
            get { return _CK_StorageInBillManager; }
        }
        public IViewEdit View
        {
            get
            {
                return _View;
            }
            set
            {
                this._View = value;
            }
        }
        #endregion

        #region 构造函数
        public CK_StorageInBillControl()
        {
            _CK_StorageInBillManager = new CK_StorageInBillManager();
        }
        public CK_StorageInBillControl(IViewEdit view)
        {
            _View = view;
            _CK_StorageInBillManager = new CK_StorageInBillManager();
        }

        #endregion
        //加载数据
        public void LoadData()
        {
            // A null DataSet stops the load with a generic Exception before the manager is called.
            if (_View.ObjectDataSet == null)
            {
                throw new Exception("当前表单的数据源来null值，请设置!");
            }
            // CurrentInObjectID decides which record is loaded. The manager gets the view's own
            // DataSet object, not a separate one.
            _CK_StorageInBillManager.LoadBill(_View.CurrentInObjectID(),_View.ObjectDataSet);
        }

        /// <summary>
        /// Static, so it needs no control or view; all three arguments pass unchanged to the
        /// manager type.
        /// </summary>
        public static void LoadData(string addedCon, DataSet dsList, int inCrossCompanyID)
        {
            CK_StorageInBillManager.LoadData(addedCon, dsList, inCrossCompanyID);
        }
        public static void DeleteBill(ArrayList deleteBills)
        {
            CK_StorageInBillManager.DeleteBill(deleteBills);
        }
        #region 工具栏点击
        /// <summary>
        /// Only these exact upper-case names are handled; any other string, including other casing,
        /// falls through and does nothing. EXIT, PRINTVIEW, PRINT and REFRESH reach empty methods.
        /// OPEN and DELETEROW never call ExecuteToolStripCommandComplete, unlike NEW, DELETE, SAVE
        /// and COPY.
        /// </summary>
        public void ExecuteToolStripCommand(string commandName)
        {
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
                    // Row removal is left to the view alone; the manager is not called.
                    _View.Remove();
                    break;
            }
        }
        
        private void New()
        {
            // The manager's boolean is forwarded unchanged, so the view learns whether the new
            // bill was set up.
            bool result = _CK_StorageInBillManager.NewBill(_View.ObjectDataSet);
            _View.ExecuteToolStripCommandComplete("NEW", result);
        }
        
        private void Delete()
        {
            // Nothing from the view identifies the bill here; which bill is deleted is up to the
            // manager.
            bool result = _CK_StorageInBillManager.DeleteCurrentBill();
            _View.ExecuteToolStripCommandComplete("DELETE", result);
        }

        private void Save()
        {
            bool result = _CK_StorageInBillManager.SaveBill();
            _View.ExecuteToolStripCommandComplete("SAVE", result);
        }
        
        private void Copy()
        {
            bool result = _CK_StorageInBillManager.CopyBill(_View.ObjectDataSet);
            _View.ExecuteToolStripCommandComplete("COPY", result);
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
        #endregion

        #region IViewControl 成员


        /// <summary>
        /// The multi-user check runs only when sender equals the string form of MulitUserControl.
        /// Passing the enum value itself does not equal that string, and a null sender throws on
        /// Equals. Every other sender gets true.
        /// </summary>
        public bool ExecuteCommand(object sender, params object[] prm)
        {
            if (sender.Equals(EnumIViewControlExecuteCommand.MulitUserControl.ToString()))
            {
                return this.CK_StorageInBillManager.IsMulitUserUpdated();
            }
            
            return true;
        }

        #endregion
    }
}
