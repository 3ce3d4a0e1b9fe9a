/*
 * Connects a bill-editing view to a Code_DownPrintManager. Toolbar command names that reach
 * ExecuteToolStripCommand are passed to the manager, and for NEW, DELETE and SAVE the boolean
 * result goes back to the view through ExecuteToolStripCommandComplete. The control keeps one
 * manager instance for its whole lifetime. The two static methods skip both the instance and the
 * view and call the manager type directly to load a list or delete bills in a batch.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Data;
using MELVIMEX.UI.Win.Common;
using MELVIMEX.BarCodeManager.Logic;
using MELVIMEX.SolveZa;
using System.Collections;
namespace MELVIMEX.BarCodeManager.View.Control
{ 
    /// <summary>
    /// View must be set before any instance command runs, because every command reads it and the
    /// parameterless constructor leaves it null.
    /// </summary>
    public class Code_DownPrintControl:IViewControl
    {
        #region 变量
        /// <summary>
        /// 获取Code_DownPrintManager
        /// </summary>
        private Code_DownPrintManager _Code_DownPrintManager;
        /// <summary>
        /// 获取Code_DownPrintManager
        /// </summary>
        public Code_DownPrintManager Code_DownPrintManager
        {
            get
            {
                return _Code_DownPrintManager;
            }
        }
        /// <summary>
        /// 操作view接口
        /// </summary>
        private IViewEdit _View;
        /// <summary>
        /// 操作view接口
        /// </summary>
        public IViewEdit View
        {
            get { return _View; }
            set { _View = value; }
        }
        #endregion

        #region 构造函数
        public Code_DownPrintControl()
        {
            _Code_DownPrintManager = new Code_DownPrintManager();
        }
        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="view"></param>
        public Code_DownPrintControl(IViewEdit view)
        {
            _View = view;
            _Code_DownPrintManager = new Code_DownPrintManager();
        }
        #endregion
        #region ICommandControl 成员
       
        /// <summary>
        /// Loads the bill named by the view's CurrentInObjectID into the view's ObjectDataSet. If
        /// that dataset is null, an exception is thrown before the manager is called.
        /// </summary>
        public void LoadData()
        {
            if (_View.ObjectDataSet == null)
            {
                throw new Exception("当前表单的数据源来null值，请设置!");
            }
            _Code_DownPrintManager.LoadBill(_View.CurrentInObjectID(), _View.ObjectDataSet);
        }
        /// <summary>
        /// Static list loading: addedCon and the dataset to fill go to the manager type unchanged,
        /// so no view or control instance is needed.
        /// </summary>
        public static void LoadData(string addedCon, DataSet dsList)
        {
            Code_DownPrintManager.LoadData(addedCon, dsList);
        }
        public static void DeleteBill(ArrayList deleteBills)
        {
            Code_DownPrintManager.DeleteBill(deleteBills);
        }

        /// <summary>
        /// Command names must match exactly, including case. A name that matches no case falls
        /// through the switch and does nothing. DELETEROW goes straight to the view and, unlike
        /// NEW, DELETE and SAVE, sends no completion notice.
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
                    this._View.Remove();
                    break;
            }
        }
        private void New()
        {
            bool result = _Code_DownPrintManager.NewBill(_View.ObjectDataSet);
            _View.ExecuteToolStripCommandComplete("NEW", result);
        }
        private void Delete()
        {
            // DeleteCurrentBill and SaveBill take no arguments, so they act on state held by this
            // same manager instance rather than on anything passed from the view.
            bool result = _Code_DownPrintManager.DeleteCurrentBill();
            _View.ExecuteToolStripCommandComplete("DELETE", result);
        }
        private void Save()
        {
            bool result = _Code_DownPrintManager.SaveBill();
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
