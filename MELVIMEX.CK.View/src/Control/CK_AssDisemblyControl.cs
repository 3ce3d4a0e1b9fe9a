/*
 * Connects an edit view for assembly and disassembly bills to a manager object that holds the bill
 * logic. The view comes in through the constructor or the View property, and each constructor
 * creates the manager. Toolbar command strings go through ExecuteToolStripCommand, which calls the
 * matching manager method and hands the boolean result back to the view under the same command
 * name. Detail and barcode row edits call the manager inside try/catch, show any exception in a
 * message box and then return false. The instance methods need View set first, because they read
 * its ObjectDataSet.
 */
using System;
using System.Data;
using System.Collections;
using System.Windows.Forms;
using MELVIMEX.CK.Logic;
using MELVIMEX.UI.Win.Common;

namespace MELVIMEX.CK.View.Control
{
    /// <summary>
    /// CK_AssDisembly表 组装拆卸单数据业务：业务逻辑和流程控制层 的摘要说明。
    /// 功能说明：实现用户的相关操作业务：新增、编辑、打开、关闭、删除元组,复制元组 等等所有业务。
    /// </summary>
    public class CK_AssDisemblyControl : IViewControl
    {
        /// <summary>
        /// Created in the constructors and only exposed read-only, so every command on this
        /// instance works against the same manager state.
        /// </summary>
        private CK_AssDisemblyManager _CK_AssDisemblyManager;
        /// <summary>
        /// 界面业务管理类
        /// </summary>
        public CK_AssDisemblyManager CK_AssDisemblyManager
        {
            get { return _CK_AssDisemblyManager; }
        }

        /// <summary>
        /// The parameterless constructor leaves this null, so a caller must assign View before any
        /// instance method reads it.
        /// </summary>
        private IViewEdit _View;
        /// <summary>
        /// 界面事件控制流程
        /// </summary>
        public IViewEdit View
        {
            get { return _View; }
            set { _View = value; }
        }

        #region 关闭无用事件


        /// <summary>
        /// CK_AssDisembly表 组装拆卸单数据业务:构造函数
        /// </summary>
        public CK_AssDisemblyControl()
        {
            _CK_AssDisemblyManager = new CK_AssDisemblyManager();
        }

        /// <summary>
        /// CK_AssDisembly表 组装拆卸单数据业务:构造函数
        /// </summary>
        /// <param name="view">视图</param>
        public CK_AssDisemblyControl(IViewEdit view)
        {
            _View = view;
            _CK_AssDisemblyManager = new CK_AssDisemblyManager();
        }
        #endregion


        /// <summary>
        /// 事件处理方式
        /// </summary>
        public void LoadData()
        {
            // Stops early with a readable message, because without a data set LoadBill has nothing
            // to fill.
            if (_View.ObjectDataSet == null)
            {
                throw (new Exception("当前表单的数据源来null值，请设置!"));
            }
            // Fills the view's data set with the bill whose internal ID the view reports as
            // current.
            _CK_AssDisemblyManager.LoadBill(_View.CurrentInObjectID(), _View.ObjectDataSet);
        }


        /// <summary>
        /// CK_AssDisembly表 组装拆卸单数据业务:加载数据
        /// </summary>
        public static void LoadData(string addedCon, DataSet dsList, int inCrossCompanyID)
        {
            // Static, so a list screen can load bills without a view or control instance; the
            // filter condition, target data set and cross-company ID pass straight to the manager.
            CK_AssDisemblyManager.LoadData(addedCon, dsList, inCrossCompanyID);
        }

        /// <summary>
        /// CK_AssDisembly表 组装拆卸单数据业务:删除单据
        /// </summary>
        public static void DeleteBill(ArrayList deleteBills)
        {
            // Static pass-through; the list of bills to delete goes to the manager unchanged.
            CK_AssDisemblyManager.DeleteBill(deleteBills);
        }


        #region 对明细以及列表操作

        /// <summary>
        /// 对指定的数据按相应的操作类型做操作
        /// </summary>
        /// <param name="commandName">指定的操作类型</param>
        public void ExecuteToolStripCommand(string commandName)
        {
            // Names not listed here fall through and do nothing. OPEN reuses LoadData, so its
            // exception for a missing data set is not caught here. DELETEROW goes to the view's
            // Remove and sends no completion call.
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

        /// <summary>
        /// 新建
        /// </summary>
        private void New()
        {
            //新增单据
            bool blRtn = _CK_AssDisemblyManager.NewBill(_View.ObjectDataSet);
            // Passing the command name with the result lets the view's one completion handler tell
            // the commands apart.
            _View.ExecuteToolStripCommandComplete("NEW", blRtn);
        }

        /// <summary>
        /// 删除
        /// </summary>
        private void Delete()
        {
            // Works on the manager's current bill, so no data set is passed, unlike New and Copy.
            bool blRtn = _CK_AssDisemblyManager.DeleteCurrentBill();
            _View.ExecuteToolStripCommandComplete("DELETE", blRtn);
        }



        /// <summary>
        /// 保存单据
        /// </summary>
        private void Save()
        {
            bool blRtn = _CK_AssDisemblyManager.SaveBill();
            _View.ExecuteToolStripCommandComplete("SAVE", blRtn);
        }

        /// <summary>
        /// 复制单据
        /// </summary>
        private void Copy()
        {
            // The copy is built into the view's data set, which the view then shows.
            bool blRtn = _CK_AssDisemblyManager.CopyBill(_View.ObjectDataSet);
            _View.ExecuteToolStripCommandComplete("COPY", blRtn);
        }

        /// <summary>
        /// 退出
        /// </summary>
        private void Exit()
        {

        }
        /// <summary>
        /// 打印预览
        /// </summary>
        private void PrintView()
        {

        }
        /// <summary>
        /// 打印
        /// </summary>
        private void Print()
        {

        }
        /// <summary>
        /// 刷新
        /// </summary>
        private void Refresh()
        {
        }


        /// <summary>
        /// 增加行
        /// </summary>
        /// <param name="drAdd">新增加的元组</param>
        /// <returns>bool</returns>
        public bool AddCK_AssDisemblyDtl(DataRow drAdd)
        {
            // Stays false when any step below throws.
            bool blAdd = false;

            try
            {
                // Links the new detail row to its bill by copying both keys from the first header
                // row; when the header table has no rows, Rows[0] throws, the catch below runs and
                // false is returned.
                drAdd["InAssDisemblyID"] = _View.ObjectDataSet.Tables["CK_AssDisembly"].Rows[0]["InAssDisemblyID"];
                drAdd["AssDisemblyID"] = _View.ObjectDataSet.Tables["CK_AssDisembly"].Rows[0]["AssDisemblyID"];
                blAdd = _CK_AssDisemblyManager.AddCK_AssDisemblyDtl(drAdd);
            }
            catch (Exception exp)
            {
                // ToString shows the message with its stack trace; the exception is not rethrown,
                // so the caller only sees false.
                MessageBox.Show(exp.ToString());
            }
            return blAdd;
        }


        /// <summary>
        /// 修改行
        /// </summary>
        /// <param name="drModify">修改的元组</param>
        /// <returns>bool</returns>
        public bool ModifyCK_AssDisemblyDtl(DataRow drModify)
        {
            bool blAdd = false;
            try
            {
                // Unlike adding a detail row, no header keys are set here; the row goes to the
                // manager as it is.
                blAdd = _CK_AssDisemblyManager.ModifyCK_AssDisemblyDtl(drModify);
            }
            catch (Exception exp)
            {
                MessageBox.Show(exp.ToString());
            }
            return blAdd;
        }

        /// <summary>
        /// 删除行
        /// </summary>
        /// <param name="drDelete">删除行</param>
        /// <returns>bool</returns>
        public bool DeleteCK_AssDisemblyDtl(DataRow[] drDelete)
        {
            bool blDelete = false;
            try
            {
                blDelete = _CK_AssDisemblyManager.DeleteCK_AssDisemblyDtl(drDelete);
            }
            catch (Exception exp)
            {
                MessageBox.Show(exp.ToString());
            }
            return blDelete;
        }
        /// <summary>
        /// 增加行
        /// </summary>
        /// <param name="drAdd">新增加的元组</param>
        /// <returns>bool</returns>
        public bool AddCK_AssDisemblyBarCode(DataRow drAdd)
        {
            bool blAdd = false;
            try
            {
                // Barcode rows get no header keys copied here, unlike detail rows in
                // AddCK_AssDisemblyDtl.
                blAdd = _CK_AssDisemblyManager.AddCK_AssDisemblyBarCode(drAdd);
            }
            catch (Exception exp)
            {
                MessageBox.Show(exp.ToString());
            }
            return blAdd;
        }


        /// <summary>
        /// 修改行
        /// </summary>
        /// <param name="drModify">修改的元组</param>
        /// <returns>bool</returns>
        public bool ModifyCK_AssDisemblyBarCode(DataRow drModify)
        {
            bool blAdd = false;
            try
            {
                blAdd = _CK_AssDisemblyManager.ModifyCK_AssDisemblyBarCode(drModify);
            }
            catch (Exception exp)
            {
                MessageBox.Show(exp.ToString());
            }
            return blAdd;
        }

        /// <summary>
        /// 删除行
        /// </summary>
        /// <param name="drDelete">删除行</param>
        /// <returns>bool</returns>
        public bool DeleteCK_AssDisemblyBarCode(DataRow[] drDelete)
        {
            bool blDelete = false;
            try
            {
                blDelete = _CK_AssDisemblyManager.DeleteCK_AssDisemblyBarCode(drDelete);
            }
            catch (Exception exp)
            {
                MessageBox.Show(exp.ToString());
            }
            return blDelete;
        }
        #endregion

        #region IViewControl 成员

        /// <summary>
        /// Ignores sender and arguments and reports true for any call.
        /// </summary>
        public bool ExecuteCommand(object sender, params object[] prm)
        {
            return true;
        }

        #endregion
    }
}
