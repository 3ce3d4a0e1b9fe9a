/*
 * Connects an edit view to a channel-selection manager. Toolbar command names from the view are
 * routed to private handlers, which call the manager and report each boolean result back through
 * ExecuteToolStripCommandComplete. Each constructor creates the manager, but the view comes either
 * from the constructor that takes it or from the View property, and it must be set before any
 * instance command runs. The static LoadData and DeleteBill need no instance and forward straight
 * to static manager methods.
 */
using System;
using System.Windows.Forms;
using System.Data;
using System.Collections;


using MELVIMEX.UI.Win.Common;
using MELVIMEX.UI.Win.Controls;
using MELVIMEX.AntiChannelConflict.Logic;

namespace MELVIMEX.AntiChannelConflict.View.Control
{   
	/// <summary>
    /// CH_SelectChannelControl ---从选择版到渠道信息控制层.
	/// </summary>
    public class CH_SelectChannelControl : IViewControl
    {	
        /// <summary>
        /// Created by both constructors and exposed read-only, so it is not null after
        /// construction.
        /// </summary>
        private CH_SelectChannelManager _CH_SelectChannelManager;
        public CH_SelectChannelManager CH_SelectChannelManager
        {
            get { return _CH_SelectChannelManager; }
        }

        /// <summary>
        /// Stays null after the parameterless constructor until View is assigned, and every
        /// instance command dereferences it.
        /// </summary>
        private IViewEdit _View;
        public IViewEdit View
        {
            get { return _View; }
            set { _View = value; }
        }

        public CH_SelectChannelControl()
        {
            _CH_SelectChannelManager = new CH_SelectChannelManager();
        }

        public CH_SelectChannelControl(IViewEdit view)
        {
            _View = view;
            _CH_SelectChannelManager = new CH_SelectChannelManager();
        }

        /// <summary>
        /// Throws when the view has no data set; otherwise the manager loads the bill for the
        /// view's current ID into that data set.
        /// </summary>
        public void LoadData()
        {
            if (_View.ObjectDataSet == null)
            {
                throw (new Exception("当前表单的数据源来null值，请设置!"));
            }
            _CH_SelectChannelManager.LoadBill(_View.CurrentInObjectID(),_View.ObjectDataSet);
        }
        public static void LoadData(string addedCon, DataSet dsList)
        {
            CH_SelectChannelManager.LoadData(addedCon, dsList);
        }
        public static void DeleteBill(ArrayList deleteBills)
        {
            CH_SelectChannelManager.DeleteBill(deleteBills);
        }

        /// <summary>
        /// Unrecognised names do nothing. EXIT, PRINTVIEW, PRINT and REFRESH reach empty handlers,
        /// so they send no completion callback. DELETEROW calls the view's Remove directly, without
        /// the manager.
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
                    _View.Remove();
                    break;
            }
        }
        private void New()
        {
            // The manager fills the view's own data set, and its success flag goes back to the
            // view.
            bool result = _CH_SelectChannelManager.NewBill( _View.ObjectDataSet);
            _View.ExecuteToolStripCommandComplete("NEW", result);
        }
        private void Delete()
        {
            bool result = _CH_SelectChannelManager.DeleteCurrentBill();
            _View.ExecuteToolStripCommandComplete("DELETE", result);
        }
        private void Save()
        {
            bool result = _CH_SelectChannelManager.SaveBill();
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
        /// <summary>
        /// Ignores its arguments and returns true.
        /// </summary>
        public bool ExecuteCommand(object sender, params object[] prm)
        {
            return true;
        }
    }
}
