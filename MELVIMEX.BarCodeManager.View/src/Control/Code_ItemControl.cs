/*
 * Connects a bill-editing view to a Code_ItemManager. ExecuteToolStripCommand turns toolbar
 * command names into manager calls, and for NEW, DELETE and SAVE the success flag returns to the
 * view through ExecuteToolStripCommandComplete. One manager instance lives as long as the control
 * does. The static LoadData and DeleteBill work without a view and call the manager type directly
 * for list filling and batch deletion.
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
    /// Assign View before calling any instance method. The parameterless constructor leaves it
    /// null, and every command dereferences it.
    /// </summary>
    public class Code_ItemControl:IViewControl
    {
        #region 变量
        /// <summary>
        /// 获取Code_ItemManager
        /// </summary>
        private Code_ItemManager _Code_ItemManager;
        /// <summary>
        /// 获取Code_ItemManager
        /// </summary>
        public Code_ItemManager Code_ItemManager
        {
            get
            {
                return _Code_ItemManager;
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
        public Code_ItemControl()
        {
            _Code_ItemManager = new Code_ItemManager();
        }
        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="view"></param>
        public Code_ItemControl(IViewEdit view)
        {
            _View = view;
            _Code_ItemManager = new Code_ItemManager();
        }
        #endregion
        #region ICommandControl 成员
       
        /// <summary>
        /// Rejects a null ObjectDataSet with an exception before the manager is reached. Otherwise
        /// it loads the bill for the view's CurrentInObjectID into that dataset.
        /// </summary>
        public void LoadData()
        {
            if (_View.ObjectDataSet == null)
            {
                throw new Exception("当前表单的数据源来null值，请设置!");
            }
            _Code_ItemManager.LoadBill(_View.CurrentInObjectID(), _View.ObjectDataSet);
        }
        /// <summary>
        /// Passes the extra condition and target dataset straight to the manager type; no control
        /// state is used.
        /// </summary>
        public static void LoadData(string addedCon, DataSet dsList)
        {
            Code_ItemManager.LoadData(addedCon, dsList);
        }
        public static void DeleteBill(ArrayList deleteBills)
        {
            Code_ItemManager.DeleteBill(deleteBills);
        }

        /// <summary>
        /// Matching is exact and case-sensitive, and unknown names are ignored without any error.
        /// DELETEROW is handled by the view alone, with no manager call and no completion callback.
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
            bool result = _Code_ItemManager.NewBill(_View.ObjectDataSet);
            _View.ExecuteToolStripCommandComplete("NEW", result);
        }
        private void Delete()
        {
            // These manager calls take no bill or dataset argument, so they depend on state the
            // same manager instance already holds.
            bool result = _Code_ItemManager.DeleteCurrentBill();
            _View.ExecuteToolStripCommandComplete("DELETE", result);
        }
        private void Save()
        {
            bool result = _Code_ItemManager.SaveBill();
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
