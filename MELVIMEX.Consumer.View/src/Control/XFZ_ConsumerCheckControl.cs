/*
 * Connects an edit view to one XFZ_ConsumerCheckManager that is created in either constructor, and
 * turns toolbar command names into manager calls. New, Delete and Save each pass their boolean
 * result back to the view through ExecuteToolStripCommandComplete. The view has to be set, through
 * the constructor or the View property, before any instance command runs, because those commands
 * read its data set and current ID. The static LoadData and DeleteBill call the manager's statics
 * directly, so a list screen can use them without an instance.
 */
using System;
using System.Collections.Generic;
using MELVIMEX.UI.Win.Common;
using MELVIMEX.Consumer.Logic;

namespace MELVIMEX.Consumer.View.Control
{
    public class XFZ_ConsumerCheckControl:IViewControl
    {

        #region Private Variables
        
        /// <summary>
        /// Created once per instance by either constructor and exposed only through a read-only
        /// property, so every command on this control works through the same manager.
        /// </summary>
        private XFZ_ConsumerCheckManager _XFZ_ConsumerCheckManager;
        #endregion

        #region Public Properties
        
        public XFZ_ConsumerCheckManager XFZ_ConsumerCheckManager
        {
            get { return _XFZ_ConsumerCheckManager; }
        }

        private IViewEdit _View;
        public IViewEdit View
        {
            get { return _View; }
            set { _View = value; }
        }

        #endregion

        #region Constructors

        public XFZ_ConsumerCheckControl()
        {
            
            _XFZ_ConsumerCheckManager = new XFZ_ConsumerCheckManager();
        }


        public XFZ_ConsumerCheckControl(IViewEdit view)
        {
            _View = view;
           
            _XFZ_ConsumerCheckManager = new XFZ_ConsumerCheckManager();
        }

        #endregion

        #region Methods

        /// <summary>
        /// Loads the data.
        /// </summary> 
        public void LoadData()
        {
            // Fails before calling the manager, because LoadBill needs a data set to fill.
            if (_View.ObjectDataSet == null)
            {
                throw new Exception("当前表单的数据源来null值，请设置!");
            }
            // Fills the view's data set with the bill whose internal ID the view reports as
            // current.
            _XFZ_ConsumerCheckManager.LoadBill(_View.CurrentInObjectID(), _View.ObjectDataSet);
        }

        public static void LoadData(string addedCon, System.Data.DataSet dsList, int inCrossCompanyID)
        {
            XFZ_ConsumerCheckManager.LoadData(addedCon, dsList, inCrossCompanyID);
        }

        /// <summary>
        /// Deletes the bill.
        /// </summary>
        /// <param name="deleteBills">The delete bills.</param> 
        public static void DeleteBill(System.Collections.ArrayList deleteBills)
        {
            XFZ_ConsumerCheckManager.DeleteBill(deleteBills);
        }

        /// <summary>
        /// Executes the tool strip command.
        /// </summary>
        /// <param name="commandName">Name of the command.</param> 
        public void ExecuteToolStripCommand(string commandName)
        {
            // A command name with no matching case does nothing. DELETEROW is handled by the view
            // itself and never reaches the manager.
            switch (commandName)
            {
                case "NEW": New(); break;
                case "OPEN": LoadData(); break;
                case "DELETE": Delete(); break;
                case "SAVE": Save(); break;
                case "EXIT": Exit(); break;
                case "PRINTVIEW": PrintView(); break;
                case "PRINT": Print(); break;
                case "REFRESH": Refresh(); break;
                case "DELETEROW": _View.Remove(); break;
            }
        }

        private void New()
        {
            bool ok;
            // The manager fills the view's own data set with the new bill, so no copy has to be
            // bound back.
            ok = _XFZ_ConsumerCheckManager.NewBill(_View.ObjectDataSet);
            _View.ExecuteToolStripCommandComplete("NEW", ok);
        }
        private void Delete()
        {
            bool ok; ;
            // This call takes no arguments. Its result goes back to the view under the DELETE
            // command name.
            ok = _XFZ_ConsumerCheckManager.DeleteCurrentBill();
            _View.ExecuteToolStripCommandComplete("DELETE", ok);

        }

        private void Save()
        {
            bool ok;
            // This call takes no arguments either, so what gets saved comes from what the manager
            // already holds.
            ok = _XFZ_ConsumerCheckManager.SaveBill();
            _View.ExecuteToolStripCommandComplete("SAVE", ok);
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

        #endregion

        #region IViewControl Members
        /// <summary>
        /// Executes the command.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="prm">The PRM.</param>
        /// <returns></returns>
        public bool ExecuteCommand(object sender, params object[] prm)
        {
            return true;
        }
        #endregion
    }
}
