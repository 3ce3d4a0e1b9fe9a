/*
 * Wires an edit view to one SC_TakeMaterialsManager. NEW, DELETE, SAVE and COPY call the manager
 * through private helpers and pass its bool outcome to ExecuteToolStripCommandComplete under the
 * same name. OPEN loads the bill for the view's current object ID, and DELETEROW is left to the
 * view. ExecuteCommand is the one place where the sender matters: the MulitUserControl request is
 * answered by the manager, and every other call returns true. The static LoadData and DeleteBill
 * serve list screens.
 */
using System;
using System.Collections;
using System.Data;
using MELVIMEX.SolveZa;
using MELVIMEX.UI.Win.Common;
using MELVIMEX.PMS.Logic;

namespace MELVIMEX.PMS.View.Control
{
    /// <summary>
    /// SC_TakeMaterials 的控制器(领料单/退料单): toolbar commands of the edit view go to SC_TakeMaterialsManager.
    /// </summary>
    public class SC_TakeMaterialsControl : IViewControl
    {
        #region 字段与属性

        /// <summary>
        /// Set in the constructors only, so IsMulitUserUpdated and the toolbar commands always
        /// reach the same instance.
        /// </summary>
        private SC_TakeMaterialsManager _SC_TakeMaterialsManager;
        private IViewEdit _View;

        public SC_TakeMaterialsManager SC_TakeMaterialsManager
        {
            get { return _SC_TakeMaterialsManager; }
        }

        public IViewEdit View
        {
            get { return _View; }
            set { _View = value; }
        }

        #endregion

        #region 构造函数

        public SC_TakeMaterialsControl()
        {
            _SC_TakeMaterialsManager = new SC_TakeMaterialsManager();
        }

        /// <summary>
        /// Stores the view unchecked; a null view shows up as a NullReferenceException when a
        /// command runs.
        /// </summary>
        public SC_TakeMaterialsControl(IViewEdit view)
        {
            _View = view;
            _SC_TakeMaterialsManager = new SC_TakeMaterialsManager();
        }

        #endregion

        #region 载入/删除
        /// <summary>
        /// 载入单据
        /// </summary>
        public void LoadData()
        {
            if (_View.ObjectDataSet == null)
            {
                throw new Exception("当前表单的数据源来null值，请设置!");
            }
            _SC_TakeMaterialsManager.LoadBill(_View.CurrentInObjectID(), _View.ObjectDataSet);
        }

        /// <summary>
        /// 列表数据
        /// </summary>
        public static void LoadData(string addedCon, DataSet dsList, int inCrossCompanyID)
        {
            SC_TakeMaterialsManager.LoadData(addedCon, dsList, inCrossCompanyID);
        }

        /// <summary>
        /// 删除单据(存int)
        /// </summary>
        public static void DeleteBill(ArrayList deleteBills)
        {
            SC_TakeMaterialsManager.DeleteBill(deleteBills);
        }
        #endregion

        #region 执行工具栏命令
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
                case "COPY":
                    Copy();
                    break;
                case "DELETEROW":
                    _View.Remove();
                    break;
                // Names outside this list do nothing and send no completion to the view.
                default:
                    break;
            }
        }

        private void New()
        {
            bool success = _SC_TakeMaterialsManager.NewBill(_View.ObjectDataSet);
            _View.ExecuteToolStripCommandComplete("NEW", success);
        }

        private void Delete()
        {
            bool success = _SC_TakeMaterialsManager.DeleteCurrentBill();
            _View.ExecuteToolStripCommandComplete("DELETE", success);
        }

        private void Save()
        {
            bool success = _SC_TakeMaterialsManager.SaveBill();
            _View.ExecuteToolStripCommandComplete("SAVE", success);
        }

        /// <summary>
        /// 复制: the current bill is copied into the view's data set (not stored until SAVE).
        /// </summary>
        private void Copy()
        {
            // Passes the view's data set as read at this moment, and reports the outcome under
            // COPY rather than NEW.
            bool success = _SC_TakeMaterialsManager.CopyBill(_View.ObjectDataSet);
            _View.ExecuteToolStripCommandComplete("COPY", success);
        }
        #endregion

        #region 执行带参数命令
        public bool ExecuteCommand(object sender, params object[] prm)
        {
            // The enum member's name is compared by string equality, so sender must be that name
            // as a string; passing the enum value itself fails Equals and returns true. Example:
            // sender "MulitUserControl" returns IsMulitUserUpdated(), while a null sender returns
            // true.
            if (sender != null && sender.Equals(EnumIViewControlExecuteCommand.MulitUserControl.ToString()))
            {
                return _SC_TakeMaterialsManager.IsMulitUserUpdated();
            }
            return true;
        }
        #endregion
    }
}
