/*
 * Routes toolbar commands from an IViewEdit view to a CW_ChangeSupPaymentManager and reports each
 * outcome back to that view. Each instance creates its own manager in either constructor and keeps
 * it for its whole life. The view can be supplied at construction or set later through View. NEW,
 * DELETE and SAVE call the manager and then pass its boolean result to
 * ExecuteToolStripCommandComplete under the same command name, while OPEN loads the view's current
 * bill without such a report. The static DeleteBill and LoadData overloads forward straight to the
 * manager's static members and need neither an instance nor a view.
 */
namespace MELVIMEX.CW.View.Control
{
    using MELVIMEX.CW.Logic;
    using MELVIMEX.UI.Win.Common;
    using System;
    using System.Collections;
    using System.Data;

    public class CW_ChangeSupPaymentControl : IViewControl
    {
        /// <summary>
        /// Created in both constructors and never replaced, so LoadData, New, Delete and Save all
        /// work through this one manager.
        /// </summary>
        private CW_ChangeSupPaymentManager _CW_ChangeSupPaymentManager;
        /// <summary>
        /// Null after the parameterless constructor until View is set, and NEW, OPEN, DELETE, SAVE
        /// and DELETEROW all dereference it.
        /// </summary>
        private IViewEdit _View;

        public CW_ChangeSupPaymentControl()
        {
            this._CW_ChangeSupPaymentManager = new CW_ChangeSupPaymentManager();
        }

        public CW_ChangeSupPaymentControl(IViewEdit view)
        {
            this._View = view;
            this._CW_ChangeSupPaymentManager = new CW_ChangeSupPaymentManager();
        }

        public bool ExecuteCommand(object sender, params object[] prm)
        {
            return true;
        }

        /// <summary>
        /// Names are matched exactly and case-sensitively, and any unlisted name falls through and
        /// does nothing. DELETEROW goes to the view's own Remove, not to the manager.
        /// </summary>
        public void ExecuteToolStripCommand(string commandName)
        {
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
                    this._View.Remove();
                    break;
            }
        }

        /// <summary>
        /// Static, so it can be called without a control instance or a view.
        /// </summary>
        public static void DeleteBill(ArrayList deleteBills)
        {
            CW_ChangeSupPaymentManager.DeleteBill(deleteBills);
        }

        private void Delete()
        {
            // Takes no arguments, so it acts through the same manager instance that LoadData and
            // New used on this control.
            bool success = this._CW_ChangeSupPaymentManager.DeleteCurrentBill();
            this._View.ExecuteToolStripCommandComplete("DELETE", success);
        }

        private void Exit()
        {
        }

        public void LoadData()
        {
            // Checked first, so a missing data set stops here before the ID or data set reach the
            // manager.
            if (this._View.ObjectDataSet == null)
            {
                throw new Exception("当前表单的数据源来null值，请设置!");
            }
            this._CW_ChangeSupPaymentManager.LoadBill(this._View.CurrentInObjectID(), this._View.ObjectDataSet);
        }

        public static void LoadData(string addedCon, DataSet dsList, int inCrossCompanyID)
        {
            CW_ChangeSupPaymentManager.LoadData(addedCon, dsList, inCrossCompanyID);
        }

        private void New()
        {
            // The manager's boolean is reported unchanged, so the view decides how to react to a
            // failed NEW.
            bool success = this._CW_ChangeSupPaymentManager.NewBill(this._View.ObjectDataSet);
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
            bool success = this._CW_ChangeSupPaymentManager.SaveBill();
            this._View.ExecuteToolStripCommandComplete("SAVE", success);
        }

        /// <summary>
        /// Read-only, so callers can reach the manager but cannot swap it.
        /// </summary>
        public CW_ChangeSupPaymentManager CW_ChangeSupPaymentManager
        {
            get
            {
                return this._CW_ChangeSupPaymentManager;
            }
        }

        /// <summary>
        /// Settable, so a control built with the parameterless constructor can be attached to a
        /// view afterwards.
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
