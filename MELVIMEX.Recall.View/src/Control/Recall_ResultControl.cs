/*
 * Connects an editing form (IViewEdit) to a Recall_ResultManager: command names from the form's
 * tool strip are turned into manager calls, and each result is handed back to the form under the
 * same command name. The form's ObjectDataSet carries the bill between the two. The static
 * LoadData and DeleteBill serve the list page without an instance. The detail-row methods turn any
 * exception into a message box and a false result. Instance methods that touch _View need View set
 * first, either through the one-argument constructor or the setter.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using System.Collections;
using MELVIMEX.UI.Win.Common;

using MELVIMEX.Recall.Logic;


namespace MELVIMEX.Recall.View.Control
{
    /// <summary>
    /// 召回结果单控制器
    /// </summary>
    public class Recall_ResultControl : IViewControl
    {
        #region 初始化

        /// <summary>
        /// 召回结果单逻辑对象
        /// </summary>
        private Recall_ResultManager _Recall_ResultManager;
        /// <summary>
        /// Read-only access to the manager created in the constructor, so callers work on the same
        /// bill state the tool-strip commands use.
        /// </summary>
        public MELVIMEX.Recall.Logic.Recall_ResultManager Recall_ResultManager
        {
            get { return _Recall_ResultManager; }
        }

        /// <summary>
        /// 表单
        /// </summary>
        private IViewEdit _View;
        /// <summary>
        /// Settable so the parameterless constructor can be followed by assigning the form later.
        /// </summary>
        public IViewEdit View
        {
            get { return _View; }
            set { _View = value; }
        }

        /// <summary>
        /// 构造函数
        /// </summary>
        public Recall_ResultControl()
        {
            // Each controller creates and owns its own manager, so bill state is not shared
            // between controllers.
            _Recall_ResultManager = new Recall_ResultManager();
        }

        /// <summary>
        /// 构造函数
        /// </summary>
        public Recall_ResultControl(IViewEdit view)
        {
            this._View = view;
            _Recall_ResultManager = new Recall_ResultManager();
        }

        #endregion

        #region 数据处理

        /// <summary>
        /// 列表加载
        /// </summary>
        public void LoadData()
        {
            // A form without a dataset stops here with an exception; with a null _View the same
            // line throws NullReferenceException instead.
            if (_View.ObjectDataSet == null)
            {
                throw (new Exception("当前表单的数据源来null值，请设置!"));
            }
            // Fills the form's dataset with the bill whose internal ID the form reports as
            // current.
            _Recall_ResultManager.LoadBill(_View.CurrentInObjectID(),_View.ObjectDataSet);
        }

        /// <summary>
        /// 加载信息到列表页面
        /// </summary>
        /// <param name="addedCon">需要添加的条件</param>
        /// <param name="dsList">列表数据集</param>
        /// <param name="inCrossCompanyID">跨公司ID</param>
        public static void LoadData(String addedCon, DataSet dsList,int inCrossCompanyID)
        {
            // Static pass-through: the list supplies the filter, the dataset to fill and the
            // cross-company ID, and no controller state is used.
            Recall_ResultManager.LoadData(addedCon, dsList, inCrossCompanyID);
        }

        /// <summary>
        /// 标签页删除
        /// </summary>
        /// <param name="deleteBills"></param>
        public static void DeleteBill(ArrayList deleteBills)
        {
            // Static pass-through of the list's selected keys to the manager.
            Recall_ResultManager.DeleteBill(deleteBills);
        }

        #endregion

        #region ToolStrip按钮
        /// <summary>
        /// 执行ToolStrip按钮命令并返回状态
        /// </summary>
        /// <param name="commandName">按钮命令名称</param>
        public void ExecuteToolStripCommand(String commandName)
        {
            // Unknown command names fall to default and do nothing. OPEN reports no status back to
            // the form, and an exception from it reaches the caller. DELETEROW goes straight to
            // the form's Remove without the manager.
            switch (commandName)
            {
                case "NEW": New();
                    break;
                case "OPEN": LoadData();
                    break;
                case "DELETE": Delete();
                    break;
                case "SAVE": Save();
                    break;
                case "EXIT": Exit();
                    break;
                case "PRINTVIEW": PrintView();
                    break;
                case "PRINT": Print();
                    break;
                case "REFRESH": Refresh();
                    break;
                case "DELETEROW": this._View.Remove();
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// 界面上新增操作
        /// </summary>
        private void New()
        {
            // The status goes back under "NEW", so the form can tell which command finished.
            bool boolNewStatus = _Recall_ResultManager.NewBill(_View.ObjectDataSet);
            _View.ExecuteToolStripCommandComplete("NEW", boolNewStatus);
        }

        /// <summary>
        /// 删除招回结果单(状态为锁定时删除)
        /// </summary>
        private void Delete()
        {
            // No dataset is passed, so the manager removes the bill it already holds.
            bool boolDeleteStaus = _Recall_ResultManager.DeleteCurrentBill();
            _View.ExecuteToolStripCommandComplete("DELETE", boolDeleteStaus);
        }

        /// <summary>
        /// 界面上的保存
        /// </summary>
        private void Save()
        {
            bool boolSaveStatus = _Recall_ResultManager.SaveBill();
            _View.ExecuteToolStripCommandComplete("SAVE", boolSaveStatus);
        }

        /// <summary>
        /// 界面上关闭
        /// </summary>
        private void Exit()
        {
        }

        /// <summary>
        /// 界面上预览
        /// </summary>
        private void PrintView()
        {
        }

        /// <summary>
        /// 界面上打印
        /// </summary>
        private void Print()
        {
        }

        /// <summary>
        /// 界面上刷新
        /// </summary>
        private void Refresh()
        {
        }
        #endregion

        #region 明细操作
        /// <summary>
        /// 增加召回结果明细
        /// </summary>
        /// <param name="drAdd">新增的DataRow</param>
        /// <returns>是true，不是false</returns>
        public bool AddRecall_ResultDtl(DataRow drAdd)
        {
            bool boolBack = false;
            try
            {
               
                // Stamps the new detail row with both keys of the header, taken from the first row
                // of Recall_Result; a missing table or empty header throws, which the catch below
                // turns into false.
                drAdd["InResultID"] = this._View.ObjectDataSet.Tables["Recall_Result"].Rows[0]["InResultID"];
                drAdd["ResultID"] =this._View.ObjectDataSet.Tables["Recall_Result"].Rows[0]["ResultID"];
                boolBack = _Recall_ResultManager.AddRecall_ResultDtl(drAdd);
            }
            catch (Exception exp)
            {
                // The full exception text is shown and false is returned, so the caller cannot
                // tell a thrown error from the manager returning false.
                MessageBox.Show(exp.ToString());
                
            }
            
            return boolBack;
        }

        /// <summary>
        /// 修改行
        /// </summary>
        /// <param name="drModify">DataRow新数据集</param>
        /// <returns>成功为true，失败为false</returns>
        public bool ModifyRecall_ResultDtl(DataRow drModify)
        {
            bool boolBack = false;
            try
            {
                // The manager gets the row as edited; no header keys are copied, unlike adding.
                boolBack = _Recall_ResultManager.ModifyRecall_ResultDtl(drModify);
                
            }
            catch (Exception exp)
            {
                MessageBox.Show(exp.ToString());
            }
            return boolBack;
        }

        /// <summary>
        /// 删除行
        /// </summary>
        /// <param name="drDelete">DataRow数组</param>
        /// <returns>成功为true 失败为false</returns>
        public bool DeleteRecall_ResultDtl(DataRow[] drDelete)
        {
            bool boolBack = false;
            try
            {
                // All selected rows go to the manager in one call; one true or false covers the
                // whole array.
                boolBack = _Recall_ResultManager.DeleteRecall_ResultDtl(drDelete);
            }
            catch (Exception exp)
            {
                MessageBox.Show(exp.ToString());
            }
            return boolBack;
        }

        #endregion

        #region 其他扩展按钮
        public bool ExecuteCommand(object sender, params object[] prm)
        {
            // Returns true for every sender and argument without acting on them.
            return true;
        }
        #endregion
    }
}
