/*
 * Connects an edit view to the supplier charge-off manager. Toolbar command names are dispatched
 * to manager calls, and for NEW, DELETE and SAVE the manager's boolean result goes back to the
 * view through ExecuteToolStripCommandComplete. The static LoadData and DeleteBill need no view
 * and pass straight through to the manager's static methods for list screens. An instance built
 * without a view must have View assigned before LoadData or any toolbar command runs, because both
 * dereference it.
 */
using System;
using System.Data;
using MELVIMEX.CW.Logic;
using MELVIMEX.UI.Win.Common;
using System.Collections;
using System.Collections.Generic;

namespace MELVIMEX.CW.View.Control
{
    /// <summary>
    /// 采购销账
    /// </summary>
    public class CW_ChargeOffSupControl : MELVIMEX.UI.Win.Common.IViewControl
    {
        /// <summary>
        /// Created in both constructors, so it is never null; every instance command on this
        /// control goes through this one manager.
        /// </summary>
        private CW_ChargeOffSupManager _CW_ChargeOffSupManager;
        private MELVIMEX.UI.Win.Common.IViewEdit _View;
        public CW_ChargeOffSupManager CW_ChargeOffSupManager
        {
            get { return _CW_ChargeOffSupManager; }
        }

        public MELVIMEX.UI.Win.Common.IViewEdit View
        {
            get { return _View; }
            set { _View = value; }
        }

        /// <summary>
        /// Leaves _View null, so View must be set before LoadData or ExecuteToolStripCommand is
        /// called.
        /// </summary>
        public CW_ChargeOffSupControl()
        {
            _CW_ChargeOffSupManager = new CW_ChargeOffSupManager();
        }

        public CW_ChargeOffSupControl(MELVIMEX.UI.Win.Common.IViewEdit view)
        {
            _View = view;
            _CW_ChargeOffSupManager = new CW_ChargeOffSupManager();
        }

        /// <summary>
        /// 装载单据
        /// </summary>
        public void LoadData()
        {
            // Checked first so a missing data source stops with a readable message instead of the
            // manager receiving null.
            if (_View.ObjectDataSet == null)
            {
                throw new Exception("当前表单的数据源来null值，请设置!");
            }

            // The view supplies both the identifier of the bill to load and the data set the
            // manager fills.
            _CW_ChargeOffSupManager.LoadBill(_View.CurrentInObjectID(), _View.ObjectDataSet);
        }


        /// <summary>
        /// Static, so a list screen can fetch rows without an edit view; addedCon and
        /// InCossCompanyID are passed through unchanged.
        /// </summary>
        public static void LoadData(string addedCon, System.Data.DataSet dsList, int InCossCompanyID)
        {
            MELVIMEX.CW.Logic.CW_ChargeOffSupManager.LoadData(addedCon, dsList, InCossCompanyID);
        }

        /// <summary>
        /// 删除单据
        /// </summary>
        /// <param name="deleteBills"></param>
        public static void DeleteBill(ArrayList deleteBills)
        {
            MELVIMEX.CW.Logic.CW_ChargeOffSupManager.DeleteBill(deleteBills);
        }

        /// <summary>
        /// 执行工具栏命令
        /// </summary>
        /// <param name="commandName"></param>
        public void ExecuteToolStripCommand(string commandName)
        {
            // Names not listed here fall through and do nothing. OPEN and DELETEROW do not report
            // completion back to the view.
            switch (commandName)
            {
                case "NEW":
                    this.New();
                    break;
                case "OPEN":
                    LoadData();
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
                    this.Refresh(); ;
                    break;
                case "DELETEROW":
                    // Row removal is handled by the view itself and does not involve the manager.
                    _View.Remove();
                    break;
            }
        }

        #region  执行工具栏命令

        /// <summary>
        /// 新表单
        /// </summary>
        private void New()
        {
            bool blnFlag;

            blnFlag = _CW_ChargeOffSupManager.NewBill(_View.ObjectDataSet);

            _View.ExecuteToolStripCommandComplete("NEW", blnFlag);
        }

        /// <summary>
        /// 删除当前单据表单
        /// </summary>
        private void Delete()
        {
            bool blnFlag;

            // Takes no arguments here, so it acts on whichever bill this manager currently holds.
            blnFlag = _CW_ChargeOffSupManager.DeleteCurrentBill();

            _View.ExecuteToolStripCommandComplete("DELETE", blnFlag);
        }

        /// <summary>
        /// 保存表单
        /// </summary>
        private void Save()
        {
            bool blnFlag;

            // Also takes no arguments, saving the bill the manager holds from the last NEW or
            // OPEN.
            blnFlag = _CW_ChargeOffSupManager.SaveBill();

            _View.ExecuteToolStripCommandComplete("SAVE", blnFlag);
        }

        /// <summary>
        /// 打印预览
        /// </summary>
        private void PrintView()
        {
        }

        /// <summary>
        /// 打印表单
        /// </summary>
        private void Print()
        {
        }

        /// <summary>
        /// 刷新
        /// </summary>
        private void Refresh()
        {

        }
        #endregion

        #region ToolTrip执行方法


        /// <summary>
        /// 退出表单
        /// </summary>
        private void Exit()
        {
        }
        #endregion

        /// <summary>
        /// Ignores sender and prm and always reports success.
        /// </summary>
        public bool ExecuteCommand(object sender, params object[] prm)
        {
            return true;
        }
    }
}
