/*
 * Bridges an asset-type edit form and FA_AssetTypeManager. The form passes toolbar command names
 * to ExecuteToolStripCommand, which loads, creates, deletes or saves through the manager and, for
 * some commands, reports the outcome back to the form. The instance methods all go through the
 * IViewEdit held in View, so a control built with the parameterless constructor needs View
 * assigned before any command runs. The two static methods serve list screens: they fill a
 * caller's DataSet or delete a batch of records without needing an instance.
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
    /// 资产类别资料
    /// </summary>
    public class FA_AssetTypeControl : IViewControl
    {
        /// <summary>
        /// 资产类别资料管理
        /// </summary>
        private FA_AssetTypeManager _FA_AssetTypeManager;
        /// <summary>
        /// Form that supplies the DataSet, the current record ID and the completion callback; null
        /// until the one-argument constructor or the View setter assigns it.
        /// </summary>
        private IViewEdit _View;
        public FA_AssetTypeManager FA_AssetTypeManager
        {
            get { return _FA_AssetTypeManager; }
            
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
        public FA_AssetTypeControl()
        {
            _FA_AssetTypeManager = new FA_AssetTypeManager();
        }
        public FA_AssetTypeControl(IViewEdit view)
        {
            _View = view;
            _FA_AssetTypeManager = new FA_AssetTypeManager();
        }
        /// <summary>
        /// 加载数据
        /// </summary>
        public void LoadData()
        {
            // Refuses to load into a missing DataSet, raising an exception whose message asks for
            // the data source to be set, rather than passing null on to the manager.
            if (_View.ObjectDataSet == null)
            {
                throw new Exception("当前表单的数据源来null值，请设置!");
            }

            // CurrentInObjectID tells the manager which record to load into the form's own
            // DataSet.
            this._FA_AssetTypeManager.LoadBill(_View.CurrentInObjectID(), _View.ObjectDataSet);
        }
        
        /// <summary>
        /// 加载列表
        /// </summary>
        /// <param name="addedCon">附加条件</param>
        /// <param name="dsList">数据集</param>
        public static void LoadData(string addedCon, DataSet dsList)
        {
            // Inside a static method the name FA_AssetTypeManager binds to the type, not the
            // instance property, so this calls the manager's static LoadData with the caller's
            // condition string and DataSet.
            FA_AssetTypeManager.LoadData(addedCon, dsList);
        }
        
        /// <summary>
        /// 删除单据
        /// </summary>
        /// <param name="deleteBills">对象值集合</param>
        public static void DeleteBill(ArrayList deleteBills)
        {
            FA_AssetTypeManager.DeleteBill(deleteBills);
        }


        public void ExecuteToolStripCommand(string commandName)
        {
            // Command names are matched exactly and case-sensitively, and any unlisted name
            // reaches default and is ignored. Only NEW, DELETE and SAVE report a result back
            // through ExecuteToolStripCommandComplete.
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
                    // DELETEROW is handled by the form itself and never reaches the manager.
                    _View.Remove();
                    break;
                default:
                    break;          
            }
        }
        
        private void New()
        {
             // NewBill works on the form's DataSet, and its success flag goes back with the name
             // "NEW" so the form can react to the outcome.
             bool isSuccess = _FA_AssetTypeManager.NewBill(View.ObjectDataSet);
             _View.ExecuteToolStripCommandComplete("NEW", isSuccess);
        }
        
        private void Delete()
        {            
            bool isSuccess = _FA_AssetTypeManager.DeleteCurrentBill();
            _View.ExecuteToolStripCommandComplete("DELETE", isSuccess);
        }
        
        private void Save()
        {
            bool isSuccess = _FA_AssetTypeManager.SaveBill();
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
        /// Ignores sender and prm and returns true in every case.
        /// </summary>
        public bool ExecuteCommand(object sender, params object[] prm)
        {
            return true;
        }
    }    
}
