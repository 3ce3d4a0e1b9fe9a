/*
 * Wipes user data in two ways: a one-click reset that runs the procedure proc_DeleteData, and a
 * per-module reset that runs proc_DeleteDataByFuntionID with a list of chosen module IDs. The load
 * handler builds dtFuntion from the user's top-level menu rights. The move buttons then copy rows
 * between dtFuntion and the designer's dtNeedDelete, and the two list boxes show these tables.
 * Both reset paths ask for confirmation, run the procedure inside a WaitWindow, write a log entry
 * and then end the application, so the program must be reopened afterwards.
 */
namespace MELVIMEX.SystemSet.View.View
{
    using System;
    using System.Data;
    using System.Windows.Forms;
    using Jacksonsoft;
    using MELVIMEX.DataBaseAccess;
    using MELVIMEX.SystemSet.Logic;
    using MELVIMEX.UI.Win.Common;
    using MELVIMEX.SolveZa;
    /// <summary>
    /// 数据初始化
    /// </summary>
    public partial class SysDataInitialView : BaseForm
    {
        /// <summary>
        /// 可初始化的模块表
        /// </summary>
        private DataTable dtFuntion = new DataTable();

        /// <summary>
        /// 构造函数
        /// </summary>
        public SysDataInitialView()
        {
            // Creates the designer controls, including dtNeedDelete and bsNeedDelete, which the
            // load handler later rebinds.
            InitializeComponent();
        }

        /// <summary>
        /// 初始化按钮事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void xfBtnInitial_Click(object sender, EventArgs e)
        {
            try
            {
                // The backup/restore dialog works as a gate: the data is wiped only if it returns
                // OK, so closing or cancelling it leaves the data alone.
                Sys_BakRestoreView baForm = new Sys_BakRestoreView();
                baForm.Init();
                DialogResult result = baForm.ShowDialog();
                if (result == DialogResult.OK)
                {
                    DialogResult msg = MsgBox.ShowMsgOKCancelWarning("点击【确定】按钮将会对用户操作产生的"+"所有数据进行清空,确定要初始化数据吗？");
                    if (msg == DialogResult.OK)
                    {
                        // Runs InitialData while the wait message is shown; the log entry, success
                        // message and exit come only after it returns.
                        WaitWindow.Show(InitialData, "正在初始化,请稍等......");
                        Sys_LogManager.InsertSys_Log(this.Text, "一键初始化", "", "成功");
                        MsgBox.ShowMsgOKInformation("初始化数据成功,系统将自动关闭,请重新打开软件！");
                        //关闭当前程序
                        Application.ExitThread();
                        // Exiting straight after a reset keeps the program from carrying on with
                        // in-memory data that no longer matches the emptied database.
                        Application.Exit();
                    }
                }
            }
            catch (Exception)
            {
                throw;
            }
        }
        /// <summary>
        /// 初始化数据操作
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void InitialData(object sender, WaitWindowEventArgs e)
        {
            // Runs on the WaitWindow's callback; the result table of the procedure is not used,
            // since the call only serves to delete.
            IDataAccess _dataAccess = DALFactory.CreateDataAccess();
            _dataAccess.GetDataTableByProc("proc_DeleteData");
        }

        /// <summary>
        /// 加载窗体
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void SysDataInitialView_Load(object sender, EventArgs e)
        {
            // Without this column the filter below would fail, so the form stays with an empty,
            // unbound module list and dtFuntion gets no columns.
            if (!SysParameter.UserMenuRight.Columns.Contains("ParentFunctionID"))
            {
                return;
            }
            // Keeps only top-level menu entries: those whose parent ID is an empty string or null.
            DataRow[] dr = SysParameter.UserMenuRight.Select(string.Format(" (ParentFunctionID='' or  ParentFunctionID is null)"));
            //生成菜单数据表
            dtFuntion.Columns.Add("Description");
            dtFuntion.Columns.Add("FunctionID");
            foreach (DataRow item in dr)
            {
                // These three top-level menus are left out, so they can never be picked for a
                // module reset.
                if (item["Description"].ToString().Equals("资料") || item["Description"].ToString().Equals("系统") || item["Description"].ToString().Equals("统计分析"))
                {
                    continue;
                }
                DataRow dataRow = dtFuntion.NewRow();

                dataRow["Description"] = QConvert.ToString(item["Description"].ToString());
                dataRow["FunctionID"] = QConvert.ToString(item["FunctionID"]);
                this.dtFuntion.Rows.Add(dataRow);
            }
            // The left list shows Description and yields FunctionID as its SelectedValue, which
            // SelectOne uses to find the row.
            this.xflbFunction.DataSource = this.dtFuntion;
            this.xflbFunction.DisplayMember = "Description";
            this.xflbFunction.ValueMember = "FunctionID";
            // Binds the BindingSource straight to the table, replacing the DataSet and DataMember
            // pair set in the designer, so the right list follows rows added to or removed from
            // dtNeedDelete.
            this.bsNeedDelete.DataSource = this.dtNeedDelete;
            this.xflbNeedDelete.DataSource = bsNeedDelete;
            this.xflbNeedDelete.ValueMember = "FunctionID";
            this.xflbNeedDelete.DisplayMember = "Description";
        }
        /// <summary>
        /// 单个移入事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void xfbtnSelect_Click(object sender, EventArgs e)
        {
            SelectOne();
        }
        /// <summary>
        /// 单个移出事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void xftxtCancel_Click(object sender, EventArgs e)
        {
            CancelOne();
        }
        /// <summary>
        /// 全选事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void xfSelectAll_Click(object sender, EventArgs e)
        {
            SelectAll();
        }
        /// <summary>
        /// 全选程序
        /// </summary>
        public void SelectAll()
        {
            foreach (DataRow dr in this.dtFuntion.Rows)
            {
                // Rows whose FunctionID is already in dtNeedDelete are skipped, so pressing the
                // button twice adds no duplicates.
                DataRow[] drResult = this.dtNeedDelete.Select(string.Format("FunctionID = '{0}'", dr["FunctionID"].ToString()));
                if (null != drResult && drResult.Length > 0)
                {
                    continue;
                }
                string strId = dr["FunctionID"].ToString();
                string strName = dr["Description"].ToString();
                DataRow row = this.dtNeedDelete.NewRow();
                row["FunctionID"] = strId;
                row["description"] = strName;
                this.dtNeedDelete.Rows.Add(row);
            }
        }

        /// <summary>
        /// 单个移出程序
        /// </summary>
        public void CancelOne()
        {
            // Works on the right list; with nothing selected it only shows a hint.
            if (this.xflbNeedDelete.SelectedItems.Count <= 0)
            {
                MessageBox.Show("请先选择要移出的模块.", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            // SelectedValue gives one FunctionID, so even with several items selected only one row
            // is removed, and only the first row that matches.
            String strId = this.xflbNeedDelete.SelectedValue.ToString();
            DataRow[] drResult = this.dtNeedDelete.Select(string.Format("functionID = '{0}'", strId));
            if (null != drResult && drResult.Length > 0)
            {
                this.dtNeedDelete.Rows.Remove(drResult[0]);
            }
        }
        /// <summary>
        /// 单个移入程序
        /// </summary>
        private void SelectOne()
        {
            // A null SelectedValue, as with an empty list, returns without any message.
            if (this.xflbFunction.SelectedValue == null)
            {
                return;
            }
            string strId = this.xflbFunction.SelectedValue.ToString();
            string strName = this.xflbFunction.Text;
            // A module already chosen is reported and not added a second time.
            DataRow[] drResult = this.dtNeedDelete.Select(string.Format("functionID = '{0}'", strId));
            if (null != drResult && drResult.Length > 0)
            {
                MessageBox.Show("模块 [ " + drResult[0]["Description"].ToString() + " ] 已经存在.", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            // Takes the copied values from dtFuntion instead of the list's text, so the ID and
            // description always match a source row.
            DataRow[] builderResult = this.dtFuntion.Select(string.Format("functionID = '{0}'", strId));
            if (builderResult.Length > 0)
            {
                DataRow row = this.dtNeedDelete.NewRow();
                row["functionID"] = builderResult[0]["functionID"].ToString();
                row["Description"] = builderResult[0]["Description"].ToString();
                int count = this.dtNeedDelete.Rows.Count;
                this.dtNeedDelete.Rows.Add(row);
            }
        }

        /// <summary>
        /// 确定按钮事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void xfbtnSure_Click(object sender, EventArgs e)
        {
            string functionId = "";
            foreach (DataRow dr in this.dtNeedDelete.Rows)
            {
                // Joins the IDs with a trailing comma: rows "10" and "20" give "10,20,". This
                // string is the only argument passed to the procedure.
                functionId += dr["FunctionID"].ToString() + ",";
            }
            // An empty dtNeedDelete leaves the string empty, so a hint is shown and nothing is
            // deleted.
            if (functionId.Length == 0)
            {
                MessageBox.Show("请选择你要初始的模块");
            }
            else
            {
                try
                {
                    DialogResult msg = MsgBox.ShowMsgOKCancelWarning("确定要将选择的模块初始化吗？");
                    if (msg == DialogResult.OK)
                    {
                        // functionId becomes the first entry of e.Arguments, which InitialData1
                        // reads.
                        WaitWindow.Show(InitialData1, "正在初始化,请稍等......", functionId);
                        Sys_LogManager.InsertSys_Log(this.Text, "模块初始化", "", "成功");
                        MsgBox.ShowMsgOKInformation("初始化数据成功,系统将自动关闭,请重新启动！");
                        //关闭当前程序
                        Application.ExitThread();
                        Application.Exit();
                    }
                }
                catch (Exception ex)
                {

                    // Failures here are written to the console and shown to the user, so the log
                    // entry and the exit are skipped and the form stays open.
                    Console.WriteLine(ex.Message);
                    MessageBox.Show("初始化数据失败：" + ex.Message, "提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }

        }
        /// <summary>
        /// 依据权限表初始化
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void InitialData1(object sender, WaitWindowEventArgs e)
        {
            IDataAccess _dataAccess = DALFactory.CreateDataAccess();
            // The whole comma-separated ID string is passed as a single procedure parameter.
            _dataAccess.GetDataTableByProc("proc_DeleteDataByFuntionID", QConvert.ToString(e.Arguments[0]));
        }

        /// <summary>
        /// 关闭
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void xfBtnClose_Click(object sender, EventArgs e)
        {
            // Only closes the form; nothing is saved and dtNeedDelete is dropped with it.
            this.Close();
        }
    }
}
