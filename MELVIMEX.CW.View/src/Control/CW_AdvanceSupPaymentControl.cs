/*
 * Connects an edit view to the advance payment bill logic. Toolbar command strings from the view
 * are sent to a manager instance, and the boolean result of each bill operation goes back to the
 * view through ExecuteToolStripCommandComplete. The view supplies the data set and the current
 * object id, while the manager holds the bill being worked on between calls. Static members pass
 * list loading and batch deletion straight to the manager type, so they need no controller
 * instance.
 */
using System;
using System.Collections;
using System.Data;
using System.Windows.Forms;
using System.Xml.Serialization;
using MELVIMEX.CW.Logic;
using MELVIMEX.CK.Logic;
using MELVIMEX.UI.Win.Common;
using MELVIMEX.Model;
using MELVIMEX.CW.View.Control;
using MELVIMEX.SolveZa;

namespace MELVIMEX.CW.View.Control
{
    /// <summary>
    /// 预收款付款单控制器
    /// </summary>
    public class CW_AdvanceSupPaymentControl:IViewControl 
    {
    #region 自动客户化增加代码
        /// <summary>
        /// Created in both constructors and never reassigned, so any bill state it keeps lasts as
        /// long as this controller.
        /// </summary>
        private CW_AdvanceSupPaymentManager _CW_AdvanceSupPaymentManager;////预收付款业务类
        private IViewEdit _View;

        public CW_AdvanceSupPaymentManager CW_AdvanceSupPaymentManager
        {
            get { return _CW_AdvanceSupPaymentManager; }
        }
        public IViewEdit View
        {
            get { return _View; }
            set { this._View = value; }
        }


        /// <summary>
        /// Leaves the view unset, so View must be assigned before LoadData or any toolbar command
        /// runs, or those calls dereference a null view.
        /// </summary>
        public CW_AdvanceSupPaymentControl()
        {
            _CW_AdvanceSupPaymentManager = new CW_AdvanceSupPaymentManager();
        }
        public CW_AdvanceSupPaymentControl(IViewEdit view)
        {
            _View = view;
            _CW_AdvanceSupPaymentManager = new CW_AdvanceSupPaymentManager();
        }

        //=============数据装载(查询)===================
        public void LoadData()
        {
            // Fails early with an explicit message instead of handing the manager a null data set.
            if (_View.ObjectDataSet == null)
            {
                throw new Exception("当前表单的数据源来null值，请设置!");
            }
            this._CW_AdvanceSupPaymentManager.LoadBill(this._View.CurrentInObjectID(), this._View.ObjectDataSet);
        }
        /// <summary>
        /// The condition, target data set and cross-company id pass through unchanged.
        /// </summary>
        public static void LoadData(string addedCon, DataSet dsList, int inCrossCompanyID)
        {
            MELVIMEX.CW.Logic.CW_AdvanceSupPaymentManager.LoadData(addedCon, dsList, inCrossCompanyID);
        }


        //============删除预收付款单=========================
        public static void DeleteBill(ArrayList deleteBills)
        {
            MELVIMEX.CW.Logic.CW_AdvanceSupPaymentManager.DeleteBill(deleteBills);
        }
         //==========工具栏命令
        public void ExecuteToolStripCommand(string commandName)
        {
            // Matching is exact and case-sensitive. An unlisted name, such as "open" in lower
            // case, falls through and does nothing, and the view gets no completion call.
            switch (commandName)
            {
                case "NEW":
                    this.New();
                    break;
                case "OPEN":
                    this.LoadData();
                    break;
                case "DELETE":
                    this.Delete();
                    break;
                case "SAVE":
                    this.Save();
                    break;
                case "EXIT":
                    this.Exit();
                    break;
                case "PRINTVIEW":
                    this.PrintView();
                    break;
                case "PRINT":
                    this.Print();
                    break;
                case "REFRESH":
                    this.Refresh();
                    break;
                case "DELETEROW":
                    // Row removal stays in the view: it does not reach the manager and reports no
                    // completion.
                    _View.Remove();
                    break;
            }
        }

        private void New()
        {
            bool result = this._CW_AdvanceSupPaymentManager.NewBill(this._View.ObjectDataSet);

            _View.ExecuteToolStripCommandComplete("NEW", result);
        }
        private void Delete()
        {
            // No bill is passed, so this acts on whatever the manager instance already holds from
            // an earlier OPEN or NEW.
            bool result=this._CW_AdvanceSupPaymentManager.DeleteCurrentBill();
            _View.ExecuteToolStripCommandComplete("DELETE", result);
        }
        private void Save()
        {
            bool result = this._CW_AdvanceSupPaymentManager.SaveBill();
            _View.ExecuteToolStripCommandComplete("SAVE", result);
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

      
        public bool ExecuteCommand(object sender, params object[] prm)
        {
            return true;
        }
      
        #endregion

    }
}
