/*
 * Binds an edit view to a CW_PurchaseVoiceManager for the purchase-voice bill screen. The view
 * sends toolbar command names, which are turned into manager calls, and the outcome of each call
 * is passed back to the view by command name. One manager is created per instance in either
 * constructor. The view reference must be present before the commands that use it. For list
 * screens, the static LoadData and DeleteBill call static members of the manager type directly,
 * without any control instance.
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
    public class CW_PurchaseVoiceControl : IViewControl
    {
        /// <summary>
        /// Only the constructors write this field, so the CW_PurchaseVoiceManager property is never
        /// null.
        /// </summary>
        private MELVIMEX.CW.Logic.CW_PurchaseVoiceManager _CW_PurchaseVoiceManager;

        private MELVIMEX.UI.Win.Common.IViewEdit _View;

  
        /// <summary>
        /// 业务类
        /// </summary>
        public MELVIMEX.CW.Logic.CW_PurchaseVoiceManager CW_PurchaseVoiceManager
        {
            get { return _CW_PurchaseVoiceManager; }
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
        /// 构造业务类CW_PurchaseVoiceManager的实例
        /// </summary>
        public CW_PurchaseVoiceControl()
        {
            // No view is attached by this constructor; set View first, or LoadData and the
            // view-based commands will dereference null.
            _CW_PurchaseVoiceManager = new MELVIMEX.CW.Logic.CW_PurchaseVoiceManager(); 
        }

        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="view"></param>
        public CW_PurchaseVoiceControl(MELVIMEX.UI.Win.Common.IViewEdit view)
        {
            this._View = view;
            _CW_PurchaseVoiceManager = new MELVIMEX.CW.Logic.CW_PurchaseVoiceManager(); 
        }

        public void LoadData()
        {
            // Fails early with an explanatory message when the view has no DataSet to load into.
            if (_View.ObjectDataSet == null)
            {
                throw new Exception("当前表单的数据源来null值，请设置!");
            }

            // Uses the view's current object ID to load one bill into the view's DataSet; this is
            // the OPEN command's action.
            _CW_PurchaseVoiceManager.LoadBill(_View.CurrentInObjectID(), _View.ObjectDataSet);
        }


        /// <summary>
        /// 加载数据
        /// </summary>
        /// <param name="addedCon"></param>
        /// <param name="dsList"></param>
        /// <param name="inCrossCompanyID"></param>
        public static void LoadData(string addedCon, DataSet dsList, int inCrossCompanyID)
        {
            // Static context, so the name resolves to the CW_PurchaseVoiceManager type; the three
            // arguments are passed through unchanged.
            CW_PurchaseVoiceManager.LoadData(addedCon, dsList, inCrossCompanyID);
        }

        /// <summary>
        /// 删除单据
        /// </summary>
        /// <param name="deleteBills"></param>
        public static void DeleteBill(ArrayList deleteBills)
        {
            CW_PurchaseVoiceManager.DeleteBill(deleteBills);
        }

        #region 实现IViewControl的接口
        public void ExecuteToolStripCommand(string commandName)
        {
            // Names must match exactly, including case; any other string is silently ignored and
            // the view gets no callback.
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
                    // Handled by the view itself; no completion notice follows, unlike NEW, DELETE
                    // and SAVE.
                    _View.Remove();
                    break;
            }
        }

        private void New()
        {
            bool vRet = _CW_PurchaseVoiceManager.NewBill(_View.ObjectDataSet);
            this._View.ExecuteToolStripCommandComplete("NEW", vRet);
        }

        private void Delete()
        {
             // Acts on the manager's current bill, so it depends on a prior NEW or OPEN having set
             // that bill up.
             bool vRet =_CW_PurchaseVoiceManager.DeleteCurrentBill();
             this._View.ExecuteToolStripCommandComplete("DELETE", vRet);
        }
 
        private void Save()
        {             
            // The boolean from SaveBill reaches the view as the SAVE completion result.
            bool vRet = _CW_PurchaseVoiceManager.SaveBill();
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
        /// Accepts any sender and parameters and always reports success without doing anything.
        /// </summary>
        public bool ExecuteCommand(object sender, params object[] prm)
        {
            return true;
        }        
        #endregion
        #endregion

 
    }
}
