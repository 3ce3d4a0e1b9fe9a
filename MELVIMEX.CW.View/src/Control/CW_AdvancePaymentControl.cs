/*
 * Connects an edit view to a CW_AdvancePaymentManager. Toolbar command strings from the view are
 * dispatched to manager calls, and each manager's boolean result is reported back to the view.
 * Each instance holds one manager, created in either constructor, and one view reference. That
 * view must be set, by constructor or the View setter, before OPEN, NEW, DELETE, SAVE or DELETEROW
 * runs, since those paths dereference it. The static LoadData and DeleteBill need no instance and
 * forward straight to static members of the manager type.
 */
using System;
using System.Data;
using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;

using MELVIMEX.SolveZa;
using MELVIMEX.BaseInfo.Logic;
using MELVIMEX.UI.Win.Common;
using MELVIMEX.CW.Logic;

using MELVIMEX.CK.Logic;

namespace MELVIMEX.CW.View.Control
{
    public class CW_AdvancePaymentControl : IViewControl
    {
        /// <summary>
        /// Assigned only in the constructors and never replaced, so the read-only property below
        /// never returns null.
        /// </summary>
        private MELVIMEX.CW.Logic.CW_AdvancePaymentManager _CW_AdvancePaymentManager;

        private MELVIMEX.UI.Win.Common.IViewEdit _View;

  
        /// <summary>
        /// 业务类
        /// </summary>
        public MELVIMEX.CW.Logic.CW_AdvancePaymentManager CW_AdvancePaymentManager
        {
            get { return _CW_AdvancePaymentManager; }
        }

        /// <summary>
        /// 视图接口
        /// </summary>
        public MELVIMEX.UI.Win.Common.IViewEdit View
        {
            get { return _View; }
            set { _View = value; }
        }


        /// <summary>
        /// 构造函数
        /// 构造业务类CW_AdvancePaymentManager的实例
        /// </summary>
        public CW_AdvancePaymentControl()
        {
            // This form leaves _View null; assign View before calling LoadData or any toolbar
            // command that touches the view.
            _CW_AdvancePaymentManager = new MELVIMEX.CW.Logic.CW_AdvancePaymentManager(); 
        }

        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="view"></param>
        public CW_AdvancePaymentControl(MELVIMEX.UI.Win.Common.IViewEdit view)
        {
            this._View = view;
            _CW_AdvancePaymentManager = new MELVIMEX.CW.Logic.CW_AdvancePaymentManager(); 
        }

        public void LoadData()
        {
            // Guard so a view without a DataSet fails here with a readable message, before the
            // manager is called.
            if (_View.ObjectDataSet == null)
            {
                throw new Exception("当前表单的数据源来null值，请设置!");
            }

            // Loads the bill identified by the view's current object ID into the view's DataSet;
            // OPEN also routes here.
            _CW_AdvancePaymentManager.LoadBill(_View.CurrentInObjectID(), _View.ObjectDataSet);
        }


        /// <summary>
        /// 加载数据
        /// </summary>
        /// <param name="addedCon"></param>
        /// <param name="dsList"></param>
        /// <param name="inCrossCompanyID"></param>
        public static void LoadData(string addedCon, DataSet dsList, int inCrossCompanyID)
        {
            // In a static method this name binds to the manager type rather than the instance
            // property, so no control or view is involved.
            CW_AdvancePaymentManager.LoadData(addedCon, dsList, inCrossCompanyID);
        }

        /// <summary>
        /// 删除单据
        /// </summary>
        /// <param name="deleteBills"></param>
        public static void DeleteBill(ArrayList deleteBills)
        {
            CW_AdvancePaymentManager.DeleteBill(deleteBills);
        }

        #region 实现IViewControl的接口
        public void ExecuteToolStripCommand(string commandName)
        {
            // Matching is exact and case-sensitive; an unrecognised name does nothing and sends no
            // completion callback to the view.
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
                    // Row removal is left entirely to the view and, unlike NEW, DELETE and SAVE,
                    // triggers no ExecuteToolStripCommandComplete call.
                    _View.Remove();
                    break;
            }
        }

        private void New()
        {
            // The manager's success flag is passed on so the view can finish or undo its own NEW
            // handling.
            bool vRet = _CW_AdvancePaymentManager.NewBill(_View.ObjectDataSet);
            this._View.ExecuteToolStripCommandComplete("NEW", vRet);
        }

        private void Delete()
        {
             bool vRet =_CW_AdvancePaymentManager.DeleteCurrentBill();
             this._View.ExecuteToolStripCommandComplete("DELETE", vRet);
        }
 
        private void Save()
        {             
            bool vRet = _CW_AdvancePaymentManager.SaveBill();
            this._View.ExecuteToolStripCommandComplete("SAVE", vRet);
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

        #region IViewControl 成员

        /// <summary>
        /// Generic IViewControl entry point; it ignores sender and prm and returns true for any
        /// input.
        /// </summary>
        public bool ExecuteCommand(object sender, params object[] prm)
        {
            return true;
        }        
        #endregion
        #endregion

 
    }
}
