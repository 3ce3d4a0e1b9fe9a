/*
 * Connects a storage-place edit form to FA_StoragePlaceManager. Toolbar command names arrive at
 * ExecuteToolStripCommand and are routed to the manager's load, new, delete and save operations,
 * and the form is told whether new, delete and save succeeded. Every instance path goes through
 * the IViewEdit in View, so View must be set, either through the one-argument constructor or the
 * setter, before commands run. The static LoadData and DeleteBill let list screens fill a DataSet
 * or delete several records without creating a control.
 */
using System;
using System.Collections.Generic;
using System.Data;
using MELVIMEX.UI.Win.Common;
using MELVIMEX.FA.Logic;
using System.Collections;

namespace MELVIMEX.FA.View.Control
{
    /// <summary>
    /// 存放地点资料
    /// </summary>
    public class FA_StoragePlaceControl : IViewControl
    {
        /// <summary>
        /// 存放地点资料管理
        /// </summary>
        private FA_StoragePlaceManager _FA_StoragePlaceManager;
        /// <summary>
        /// Edit form providing ObjectDataSet, CurrentInObjectID and the completion callback; stays
        /// null when the parameterless constructor is used until View is assigned.
        /// </summary>
        private IViewEdit _View;
        public FA_StoragePlaceManager FA_StoragePlaceManager
        {
            get { return _FA_StoragePlaceManager; }
            
        }
        public IViewEdit View
        {
            get
            {
                return _View;
            }
            set {
                _View = value; 
            }
        }
        public FA_StoragePlaceControl()
        {
            _FA_StoragePlaceManager = new FA_StoragePlaceManager();
        }
        public FA_StoragePlaceControl(IViewEdit view)
        {
            _View = view;
            _FA_StoragePlaceManager = new FA_StoragePlaceManager();
        }
        /// <summary>
        /// 加载数据
        /// </summary>
        public void LoadData()
        {
            // Guard against loading into no DataSet: it throws with a message asking for the
            // form's data source to be set.
            if (_View.ObjectDataSet == null)
            {
                throw new Exception("当前表单的数据源来null值，请设置!");
            }

            // Loads the record the form currently identifies into the form's own DataSet.
            this._FA_StoragePlaceManager.LoadBill(_View.CurrentInObjectID(), _View.ObjectDataSet);
        }
        
        /// <summary>
        /// 加载列表
        /// </summary>
        /// <param name="addedCon">附加条件</param>
        /// <param name="dsList">数据集</param>
        public static void LoadData(string addedCon, DataSet dsList)
        {
            // In this static context the name resolves to the FA_StoragePlaceManager type rather
            // than the instance property, so the manager's static LoadData fills dsList using
            // addedCon.
            FA_StoragePlaceManager.LoadData(addedCon, dsList);
        }
        
        /// <summary>
        /// 删除单据
        /// </summary>
        /// <param name="deleteBills">对象值集合</param>
        public static void DeleteBill(ArrayList deleteBills)
        {
            // Passes the whole list of record values to the manager's static DeleteBill in one
            // call.
            FA_StoragePlaceManager.DeleteBill(deleteBills);
        }


        public void ExecuteToolStripCommand(string commandName)
        {
            // Exact, case-sensitive string match; names not listed fall to default and do nothing.
            // OPEN loads without reporting back, while NEW, DELETE and SAVE each report their
            // success flag.
            switch (commandName)
            {
                case "NEW" :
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
                    // Row removal is delegated to the form, not the manager.
                    _View.Remove();
                    break;
                default:
                    break;          
            }
        }
        
        private void New()
        {
             // The success flag from NewBill is returned to the form together with "NEW".
             bool isSuccess = _FA_StoragePlaceManager.NewBill(View.ObjectDataSet);
             _View.ExecuteToolStripCommandComplete("NEW", isSuccess);
        }
        
        private void Delete()
        {            
            // DeleteCurrentBill takes no argument and acts on whatever record the manager
            // currently holds.
            bool isSuccess = _FA_StoragePlaceManager.DeleteCurrentBill();
            _View.ExecuteToolStripCommandComplete("DELETE", isSuccess);
        }
        
        private void Save()
        {
            bool isSuccess = _FA_StoragePlaceManager.SaveBill();
            _View.ExecuteToolStripCommandComplete("SAVE", isSuccess);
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
        /// Uses neither sender nor prm and always returns true.
        /// </summary>
        public bool ExecuteCommand(object sender, params object[] prm)
        {
            return true;
        }
    }    
}
