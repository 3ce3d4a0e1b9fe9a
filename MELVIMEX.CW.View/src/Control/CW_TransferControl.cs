/*
 * Dispatches toolbar commands from an IViewEdit view to a CW_TransferManager and reports results
 * back. Unlike the other controls, it also handles COPY. Each instance owns one manager, created
 * in either constructor. The view comes from the constructor or the View setter and is used both
 * as the source of the data set and current object ID and as the receiver of
 * ExecuteToolStripCommandComplete. NEW, COPY, DELETE and SAVE report completion under their own
 * names, and OPEN loads without reporting. The static DeleteBill and LoadData forward to the
 * manager type without needing a view.
 */
namespace MELVIMEX.CW.View.Control
{
    using MELVIMEX.CW.Logic;
    using MELVIMEX.UI.Win.Common;
    using System;
    using System.Collections;
    using System.Data;

    public class CW_TransferControl : IViewControl
    {
        /// <summary>
        /// Assigned only in the constructors, so every command on one control goes to the same
        /// manager.
        /// </summary>
        private CW_TransferManager _CW_TransferManager;
        /// <summary>
        /// Left null by the parameterless constructor, so View must be assigned before NEW, OPEN,
        /// COPY, DELETE, SAVE or DELETEROW.
        /// </summary>
        private IViewEdit _View;

        public CW_TransferControl()
        {
            this._CW_TransferManager = new CW_TransferManager();
        }

        public CW_TransferControl(IViewEdit view)
        {
            this._View = view;
            this._CW_TransferManager = new CW_TransferManager();
        }

        public bool ExecuteCommand(object sender, params object[] prm)
        {
            return true;
        }

        public void ExecuteToolStripCommand(string commandName)
        {
            // Exact, case-sensitive matching, so a name outside these ten cases does nothing.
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
                case "COPY":
                    this.Copy();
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
                    // Deletes a row through the view itself rather than through the manager.
                    this._View.Remove();
                    break;
            }
        }

        /// <summary>
        /// Static forwarding, so bills can be deleted without constructing a control or having a
        /// view.
        /// </summary>
        public static void DeleteBill(ArrayList deleteBills)
        {
            CW_TransferManager.DeleteBill(deleteBills);
        }

        private void Copy()
        {
            // Like New, it passes the view's data set to the manager and reports the boolean
            // result, here under "COPY".
            bool success = this._CW_TransferManager.CopyBill(this._View.ObjectDataSet);
            this._View.ExecuteToolStripCommandComplete("COPY", success);
        }

        private void Delete()
        {
            // Uses no view data, relying only on the manager instance shared with LoadData, New
            // and Copy.
            bool success = this._CW_TransferManager.DeleteCurrentBill();
            this._View.ExecuteToolStripCommandComplete("DELETE", success);
        }

        private void Exit()
        {
        }

        public void LoadData()
        {
            if (this._View.ObjectDataSet == null)
            {
                // Raised before anything reaches the manager when the view has no data set.
                throw new Exception("当前表单的数据源来null值，请设置!");
            }
            // The view supplies both which bill to load and the data set it goes into, and no
            // completion report follows OPEN.
            this._CW_TransferManager.LoadBill(this._View.CurrentInObjectID(), this._View.ObjectDataSet);
        }

        /// <summary>
        /// Same three arguments as the manager's static LoadData, passed straight through.
        /// </summary>
        public static void LoadData(string addedCon, DataSet dsList, int inCrossCompanyID)
        {
            CW_TransferManager.LoadData(addedCon, dsList, inCrossCompanyID);
        }

        private void New()
        {
            bool success = this._CW_TransferManager.NewBill(this._View.ObjectDataSet);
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

        private void Save()
        {
            // The "SAVE" report carries the manager's result, so the view learns whether saving
            // failed.
            bool success = this._CW_TransferManager.SaveBill();
            this._View.ExecuteToolStripCommandComplete("SAVE", success);
        }

        /// <summary>
        /// Gives callers the owned manager without a way to replace it.
        /// </summary>
        public CW_TransferManager CW_TransferManager
        {
            get
            {
                return this._CW_TransferManager;
            }
        }

        /// <summary>
        /// The setter allows a control made without a view to be bound to one later.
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
