/*
 * Connects an IViewEdit view's toolbar to a CW_SaleVoiceManager that this control creates in
 * either constructor and owns for its lifetime. ExecuteToolStripCommand dispatches on the command
 * name. NEW, DELETE and SAVE run on the manager and then call ExecuteToolStripCommandComplete with
 * the command name and the manager's result. OPEN hands the view's current object ID and data set
 * to LoadBill without reporting back. DeleteBill and the three-argument LoadData are static
 * pass-throughs to the manager type and use no view.
 */
namespace MELVIMEX.CW.View.Control
{
    using MELVIMEX.CW.Logic;
    using MELVIMEX.UI.Win.Common;
    using System;
    using System.Collections;
    using System.Data;

    public class CW_SaleVoiceControl : IViewControl
    {
        /// <summary>
        /// Fixed for the control's life because no member assigns it after construction.
        /// </summary>
        private CW_SaleVoiceManager _CW_SaleVoiceManager;
        /// <summary>
        /// Must be set, by constructor or by View, before any command that touches the view runs.
        /// </summary>
        private IViewEdit _View;

        public CW_SaleVoiceControl()
        {
            this._CW_SaleVoiceManager = new CW_SaleVoiceManager();
        }

        public CW_SaleVoiceControl(IViewEdit view)
        {
            this._View = view;
            this._CW_SaleVoiceManager = new CW_SaleVoiceManager();
        }

        public bool ExecuteCommand(object sender, params object[] prm)
        {
            return true;
        }

        public void ExecuteToolStripCommand(string commandName)
        {
            // An unknown command name matches no case and is silently ignored.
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
                    // Row removal is left entirely to the view and does not involve the manager.
                    this._View.Remove();
                    break;
            }
        }

        public static void DeleteBill(ArrayList deleteBills)
        {
            CW_SaleVoiceManager.DeleteBill(deleteBills);
        }

        /// <summary>
        /// Success or failure comes back from the manager and is reported to the view under
        /// "DELETE".
        /// </summary>
        private void Delete()
        {
            bool success = this._CW_SaleVoiceManager.DeleteCurrentBill();
            this._View.ExecuteToolStripCommandComplete("DELETE", success);
        }

        private void Exit()
        {
        }

        public void LoadData()
        {
            // Guards the data set before the current ID is read, so the failure is an explicit
            // exception rather than one raised further on.
            if (this._View.ObjectDataSet == null)
            {
                throw new Exception("当前表单的数据源来null值，请设置!");
            }
            this._CW_SaleVoiceManager.LoadBill(this._View.CurrentInObjectID(), this._View.ObjectDataSet);
        }

        /// <summary>
        /// The filter string, target data set and company ID are passed through untouched.
        /// </summary>
        public static void LoadData(string addedCon, DataSet dsList, int inCrossCompanyID)
        {
            CW_SaleVoiceManager.LoadData(addedCon, dsList, inCrossCompanyID);
        }

        private void New()
        {
            bool success = this._CW_SaleVoiceManager.NewBill(this._View.ObjectDataSet);
            this._View.ExecuteToolStripCommandComplete("NEW", success);
        }

        private void Print()
        {
        }

        private void PrintView()
        {
        }

        private void Refresh()
        {
        }

        /// <summary>
        /// Save takes nothing from the view here, and the bill saved is whatever the shared manager
        /// instance is working on.
        /// </summary>
        private void Save()
        {
            bool success = this._CW_SaleVoiceManager.SaveBill();
            this._View.ExecuteToolStripCommandComplete("SAVE", success);
        }

        /// <summary>
        /// Exposes the owned manager without a setter.
        /// </summary>
        public CW_SaleVoiceManager CW_SaleVoiceManager
        {
            get
            {
                return this._CW_SaleVoiceManager;
            }
        }

        /// <summary>
        /// Replacing the view redirects later commands and completion reports to the new view.
        /// </summary>
        public IViewEdit View
        {
            get
            {
                return this._View;
            }
            set
            {
                this._View = value;
            }
        }
    }
}
