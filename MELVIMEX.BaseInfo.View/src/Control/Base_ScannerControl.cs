/*
 * Connects an edit form to a Base_ScannerManager. Toolbar command names arrive at
 * ExecuteToolStripCommand, which routes them to private handlers. Those handlers call the manager
 * and, for NEW, DELETE and SAVE, pass its boolean result back to the form through
 * ExecuteToolStripCommandComplete. The form supplies the data set and the current object ID. The
 * manager is created once per control and kept for its lifetime. Static LoadData and DeleteBill
 * forward list-level work to the manager's static methods without needing a control instance.
 */
using System;
using System.Collections.Generic;
using MELVIMEX.UI.Win.Common;
using MELVIMEX.BaseInfo.Logic;

namespace MELVIMEX.BaseInfo.View.Control
{
    public class Base_ScannerControl : IViewControl
    {
        /// <summary>
        /// Only the constructors assign this field, so every command sent to one control reaches
        /// the same manager instance.
        /// </summary>
        Base_ScannerManager _Base_ScannerManager = null;
        private IViewEdit _View;

        public Base_ScannerManager Base_ScannerManager
        {
            get { return _Base_ScannerManager; }
        }

        /// <summary>
        /// The parameterless constructor leaves this null, so it must be assigned before LoadData
        /// or any toolbar command runs; otherwise those calls throw NullReferenceException.
        /// </summary>
        public IViewEdit View
        {
            get { return _View; }
            set { _View = value; }
        }
        public Base_ScannerControl()
        {
            this._Base_ScannerManager = new Base_ScannerManager();
        }
        public Base_ScannerControl(IViewEdit view)
        {
            this._View = view;
            this._Base_ScannerManager = new Base_ScannerManager();
        }

       

        /// <summary>
        /// Fills the form's data set with the record whose ID the form reports as current. The null
        /// check stops early with a readable message (the form's data source is null, please set
        /// it) instead of handing null to the manager.
        /// </summary>
        public void LoadData()
        {
            if (this._View.ObjectDataSet == null) throw new Exception("当前表单的数据源来null值，请设置!");
            this._Base_ScannerManager.LoadBill(this._View.CurrentInObjectID(), this._View.ObjectDataSet);
        }

        /// <summary>
        /// Needs no control instance: the extra condition text and the target data set go unchanged
        /// to the manager's static LoadData.
        /// </summary>
        public static void LoadData(string addedCon, System.Data.DataSet dsList)
        {
            Base_ScannerManager.LoadData(addedCon, dsList);
        }
        /// <summary>
        /// Deletes the records in the given list through the manager's static method; no form is
        /// notified.
        /// </summary>
        public static void DeleteBill(System.Collections.ArrayList deleteBills)
        {
            Base_ScannerManager.DeleteBill(deleteBills);
        }
        /// <summary>
        /// Matching is exact and case-sensitive, so a name with no matching case, such as "new" or
        /// "COPY", is ignored without error. OPEN reloads the data but, unlike NEW, DELETE and
        /// SAVE, sends no completion notice to the form.
        /// </summary>
        public void ExecuteToolStripCommand(string commandName)
        {
            switch (commandName)
            {
                case "NEW":
                    New();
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
                // Row removal is left entirely to the form; the manager takes no part.
                case "DELETEROW":
                    this._View.Remove();
                    break;
            }
        }

        /// <summary>
        /// NewBill receives the form's data set, and its boolean result is reported to the form
        /// under the same command name so the form can react to success or failure.
        /// </summary>
        private void New()
        {
            bool result = _Base_ScannerManager.NewBill(this._View.ObjectDataSet);
            this._View.ExecuteToolStripCommandComplete("NEW", result);
        }
        /// <summary>
        /// No data set is passed here; the delete relies on the state of this control's own manager
        /// instance, and the outcome is reported as DELETE.
        /// </summary>
        private void Delete()
        {
            bool result = this._Base_ScannerManager.DeleteCurrentBill();
            this._View.ExecuteToolStripCommandComplete("DELETE", result);
        }
        /// <summary>
        /// Like Delete, this passes no data set and depends on the manager instance this control
        /// created; the boolean result is reported to the form as SAVE.
        /// </summary>
        private void Save()
        {
            bool result = this._Base_ScannerManager.SaveBill();
            this._View.ExecuteToolStripCommandComplete("SAVE", result);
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
        
        public bool ExecuteCommand(object sender, params object[] prm)
        {
           
            return true;
        }

        #endregion
    }
}
