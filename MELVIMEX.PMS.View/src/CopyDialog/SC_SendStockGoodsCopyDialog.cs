/*
 * Collects a stock report in a modal form and saves it with one SQL insert. A caller sets the
 * public properties and then calls Init, which copies them into the controls. InFlowCardID has no
 * control and goes straight into the insert. Each picker button opens a single-select lookup
 * dialog, and that dialog's completion handler writes the chosen row's key back into its
 * text-button control. Save checks the required fields in a fixed order, stops at the first empty
 * one with a message, then runs the insert and closes the form.
 */
using System;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using MELVIMEX.DataBaseAccess;
using MELVIMEX.SolveZa;
using MELVIMEX.BaseInfo.View;
using MELVIMEX.BaseInfo.View.CopyDialog;

namespace MELVIMEX.PMS.View.CopyDialog
{
    /// <summary>
    /// Records a report of finished goods into stock from a flow card as one SC_FlowCardSend row
    /// with SendType 2.
    /// </summary>
    public class SC_SendStockGoodsCopyDialog : MELVIMEX.UI.Win.Common.BestForm
    {
        #region 变量
        #region 公开属性
        private string _FlowCardNo = "";
        public string FlowCardNo
        {
            get { return _FlowCardNo; }
            set { _FlowCardNo = value; }
        }
        /// <summary>
        /// No control shows this value. Save reads the property directly for the InFlowCardID
        /// column, so it must be set before Save, and its default of 0 is written unchanged.
        /// </summary>
        private int _InFlowCardID = 0;
        public int InFlowCardID
        {
            get { return _InFlowCardID; }
            set { _InFlowCardID = value; }
        }
        /// <summary>
        /// Becomes the text of the card box in Init. Save only checks that box for emptiness and
        /// does not write it to the row.
        /// </summary>
        private string _FlowCardID = "";
        public string FlowCardID
        {
            get { return _FlowCardID; }
            set { _FlowCardID = value; }
        }
        /// <summary>
        /// Seeds the work-operation picker's Key in Init. A value of 0 stops Save at the
        /// work-operation check until the user picks one.
        /// </summary>
        private int _InWorkOperationID = 0;
        public int InWorkOperationID
        {
            get { return _InWorkOperationID; }
            set { _InWorkOperationID = value; }
        }
        /// <summary>
        /// Seeds the goods picker's Key in Init. As with the work operation, 0 fails Save's check.
        /// </summary>
        private int _InGoodsID = 0;
        public int InGoodsID
        {
            get { return _InGoodsID; }
            set { _InGoodsID = value; }
        }

        #endregion
        #endregion
        #region 构造函数
        /// <summary>
        /// Only builds the controls. The caller's values reach them when Init runs.
        /// </summary>
        public SC_SendStockGoodsCopyDialog()
        {
            InitializeComponent();
        }
        #endregion
        #region 方法
        /// <summary>
        /// Copies the caller's properties into the controls, so callers set them before Init. The
        /// reporter defaults to the logged-in user. The warehouse is left at Key 0, so the user
        /// must pick it.
        /// </summary>
        public override void Init()
        {
            this.xfTxtBoxWorkFlowCardID.Text = this.FlowCardID;
            // Without a call to Init, these Keys keep the 0 set in InitializeComponent.
            this.xfTxtBtnCur_InWorkOperationID.Key = this.InWorkOperationID;
            this.xfTxtBtnInGoodsID.Key = this.InGoodsID;
            this.xfTxtBtnSendUser.Key = MELVIMEX.SolveZa.UserInfo.InUserID;


        }

        private void xfBtnCanncel_Click(object sender, EventArgs e)
        {
            // Closes with no database call, so nothing entered is kept.
            this.Close();
        }

        private void xfBtnSave_Click(object sender, EventArgs e)
        {
            // The card text is compared to "" without Trim, so a value of only spaces passes this
            // check. The picker fields below are trimmed.
            if (this.xfTxtBoxWorkFlowCardID.Text == "")
            {
                MsgBox.ShowMsgOK("本工序处理单号不能为空");
                return;
            }
            // A picker counts as filled only when both its Key is non-zero and its display text is
            // non-blank.
            if ((this.xfTxtBtnCur_InWorkOperationID.Key == 0) || (this.xfTxtBtnCur_InWorkOperationID.Text.Trim().Length == 0))
            {
                MsgBox.ShowMsgOK("本工序名称不能为空");
                return;
            }
            if ((this.xfTxtBtnInWareHouseID.Key == 0) || (this.xfTxtBtnInWareHouseID.Text.Trim().Length == 0))
            {
                MsgBox.ShowMsgOK("接收仓库不能为空");
                return;
            }

            if ((this.xfTxtBtnInGoodsID.Key == 0) || (this.xfTxtBtnInGoodsID.Text.Trim().Length == 0))
            {
                MsgBox.ShowMsgOK("报送半成品名称不能为空");
                return;
            }
            if ((this.xfTxtBtnSendUser.Key == 0) || (this.xfTxtBtnSendUser.Text.Trim().Length == 0))
            {
                MsgBox.ShowMsgOK("报送人不能为空");
                return;
            }

            // The data-access object is created only after every check passes, so a form that
            // fails a check never reaches the database.
            IDataAccess idaReturn = DALFactory.CreateDataAccess();

            #region SC_FlowCardSend
            System.Text.StringBuilder strInsert = new System.Text.StringBuilder();

            // Columns and appended values are matched only by position. SendID is quoted as text,
            // SysNo is not, and SendType is the fixed literal 2.
            strInsert.Append("Insert into SC_FlowCardSend(SysNo,SendID,InFlowCardID,Next_InWorkOperationID,Quantity_Y,Quantity_N,DealUser,DoDate,Remark,SendType) values( ");
            // SysNo comes from Sys_BillInIDValueManager for the SC_FlowCardSend table, and SendID
            // comes from a new IDCreator.
            strInsert.Append(MELVIMEX.SystemSet.Logic.Sys_BillInIDValueManager.GetBillInIDValue("SC_FlowCardSend")).Append(",'");
            strInsert.Append(new IDCreator().GetIdentity()).Append("',");
            strInsert.Append(this.InFlowCardID).Append(","); //报送成品入库流转卡
            // The receiving warehouse key goes into the Next_InWorkOperationID column. The work
            // operation and goods keys that are checked above are never written to the row.
            strInsert.Append(this.xfTxtBtnInWareHouseID.Key).Append(","); //接收仓库
            // Both quantities are converted with QConvert.ToSingle and written unquoted. The
            // controls start at "0.00", and neither value is checked for range before the insert.
            strInsert.Append((QConvert.ToSingle(this.xfSendYCount.Text)).ToString(System.Globalization.CultureInfo.InvariantCulture)).Append(",");//正品数量
            // The invariant culture keeps a dot as the decimal mark. For an input of 12.5 under a
            // culture that uses a comma, the SQL gets 12.5, not 12,5. The comma form would split
            // into two values and shift every later column.
            strInsert.Append((QConvert.ToSingle(this.xfSendNCount.Text)).ToString(System.Globalization.CultureInfo.InvariantCulture)).Append(",");//次品数量
            // Holds the logged-in user from Init unless the reporter picker replaced it.
            strInsert.Append(this.xfTxtBtnSendUser.Key).Append(",");   //报送人
            // The date is written in a fixed year-month-day form with the invariant culture, so the
            // text the database receives does not depend on the current culture.
            strInsert.Append("'").Append(this.xfDatTimPicSendDate.Value.ToString("yyyy-MM-dd HH:mm:ss", System.Globalization.CultureInfo.InvariantCulture)).Append("',");   //报送时间
            // Quotes in the remark are doubled so the text stays inside its SQL literal. A null
            // Text becomes an empty string first.
            strInsert.Append("'").Append((this.xfMulTxtBoxRemark.Text ?? "").Replace("'", "''")).Append("',");   //备注
            // Ends the list with ten values for the ten columns, in order: SysNo, SendID,
            // InFlowCardID, warehouse key, the two quantities, reporter, date, remark and 2.
            strInsert.Append("2)"); //报送成品入库

            // The dialog closes only after ExecuteSql returns, so if the insert throws, the form
            // stays open with its input kept.
            idaReturn.ExecuteSql(strInsert.ToString());

            #endregion

            // Reached only when ExecuteSql returns normally.
            this.Close();

        }
        /// <summary>
        /// Each click builds a new picker and subscribes its handler once, so that handler fires
        /// only for this dialog instance.
        /// </summary>
        private void xfTxtBtnCur_InWorkOperationID_ButtonClick(object sender, EventArgs e)
        {

            SC_WorkOperationCopyDialog _CopyDialog = new SC_WorkOperationCopyDialog();
            _CopyDialog.IsCanMultiSelect = false;
            _CopyDialog.Init();
            // The handler is attached before ShowDialog, which blocks until the picker closes, so
            // the key is updated by the time this method returns.
            _CopyDialog.SelectedDataComplete += new MELVIMEX.UI.Win.Common.SelectedDataCompleteEventHander(_Cur_SC_WorkOperationCopyDialog_SelectedDataComplete);
            _CopyDialog.ShowDialog();

        }
        /// <summary>
        /// Reads only the first row, since the picker is opened with IsCanMultiSelect false. A null
        /// result leaves the current key unchanged. An empty array is not guarded here.
        /// </summary>
        void _Cur_SC_WorkOperationCopyDialog_SelectedDataComplete(System.Data.DataRow[] rowCopy)
        {
            if (rowCopy != null)
            {
                // Takes the InWorkOperationID column, the same name the control uses as its
                // InObjectIDName.
                xfTxtBtnCur_InWorkOperationID.Key = QConvert.ToInt32(rowCopy[0]["InWorkOperationID"]);

            }
        }

        /// <summary>
        /// InitializeComponent wires this handler to the goods control's ButtonClick.
        /// </summary>
        private void xfTxtBtnCur_InGoodsID_ButtonClick(object sender, EventArgs e)
        {
            Base_GoodsCopyDialog _CopyDialog = new Base_GoodsCopyDialog();
            _CopyDialog.IsCanMultiSelect = false;
            _CopyDialog.Init();
            _CopyDialog.SelectedDataComplete += new MELVIMEX.UI.Win.Common.SelectedDataCompleteEventHander(_Cur_Base_GoodsCopyDialog_SelectedDataComplete);
            _CopyDialog.ShowDialog();
        }
        void _Cur_Base_GoodsCopyDialog_SelectedDataComplete(System.Data.DataRow[] rowCopy)
        {
            if (rowCopy != null)
            {
                // Takes the InGoodsID column, matching the goods control's InObjectIDName.
                xfTxtBtnInGoodsID.Key = QConvert.ToInt32(rowCopy[0]["InGoodsID"]);

            }
        }

        private void xfTxtBtnSendUser_ButtonClick(object sender, EventArgs e)
        {
            // A pick here replaces the logged-in user that Init set as the default reporter.
            Base_UserCopyDialog _CopyDialog = new Base_UserCopyDialog();
            _CopyDialog.IsCanMultiSelect = false;
            _CopyDialog.Init();
            _CopyDialog.SelectedDataComplete += new MELVIMEX.UI.Win.Common.SelectedDataCompleteEventHander(_Base_UserCopyDialog_SelectedDataComplete);
            _CopyDialog.ShowDialog();
        }
        /// <summary>
        /// Same first-row rule as the other pickers: a null result keeps the current reporter.
        /// </summary>
        void _Base_UserCopyDialog_SelectedDataComplete(System.Data.DataRow[] rowCopy)
        {
            if (rowCopy == null) return;
            xfTxtBtnSendUser.Key = QConvert.ToInt32(rowCopy[0]["InUserID"]);
        }

        private void xfTxtBtnInWareHouseID_ButtonClick(object sender, EventArgs e)
        {
            // The only way to fill the warehouse Key, since Init leaves it at 0 and Save rejects
            // 0.
            Base_WareHouseCopyDialog _CopyDialog = new Base_WareHouseCopyDialog();
            _CopyDialog.IsCanMultiSelect = false;
            _CopyDialog.Init();
            _CopyDialog.SelectedDataComplete += new MELVIMEX.UI.Win.Common.SelectedDataCompleteEventHander(_Base_WareHouseCopyDialog_SelectedDataComplete2);
            _CopyDialog.ShowDialog();
        }

        /// <summary>
        /// Unlike the other handlers, this one also ignores an empty array, so the warehouse key is
        /// only replaced when a row comes back.
        /// </summary>
        void _Base_WareHouseCopyDialog_SelectedDataComplete2(System.Data.DataRow[] rowCopy)
        {
            if (rowCopy == null || rowCopy.Length == 0) return;
            // Reads the InWareHouseID column. Save writes this key into the Next_InWorkOperationID
            // column.
            xfTxtBtnInWareHouseID.Key = QConvert.ToInt32(rowCopy[0]["InWareHouseID"]);
        }
        #endregion

        #region 窗体设计器生成的代码
        /// <summary>
        /// Controls built with this container are released through it in Dispose.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Its Value becomes DoDate. No starting Value is assigned here.
        /// </summary>
        private MELVIMEX.UI.Win.Controls.XFDateTimePicker xfDatTimPicSendDate;
        private MELVIMEX.UI.Win.Common.DataControls.XFTextButton xfTxtBtnSendUser;
        private MELVIMEX.UI.Win.Common.DataControls.XFTextButton xfTxtBtnCur_InWorkOperationID;
        private MELVIMEX.UI.Win.Controls.XFButton xfBtnCanncel;
        private MELVIMEX.UI.Win.Controls.XFButton xfBtnSave;
        private MELVIMEX.UI.Win.Controls.XFLable xfLable9;
        private MELVIMEX.UI.Win.Controls.XFLable xfLable8;
        private MELVIMEX.UI.Win.Controls.XFLable xfLable5;
        private MELVIMEX.UI.Win.Controls.XFLable xfLable7;
        private MELVIMEX.UI.Win.Controls.XFLable xfLable6;
        private MELVIMEX.UI.Win.Controls.XFLable xfLable4;
        private MELVIMEX.UI.Win.Controls.XFLable xfLable3;
        private MELVIMEX.UI.Win.Controls.XFLable xfLable2;
        /// <summary>
        /// Init fills this box from FlowCardID. Save checks it only for emptiness.
        /// </summary>
        private MELVIMEX.UI.Win.Controls.XFTextBox xfTxtBoxWorkFlowCardID;
        private MELVIMEX.UI.Win.Controls.XFLable xfLable1;
        private MELVIMEX.UI.Win.Common.DataControls.XFTextButton xfTxtBtnInGoodsID;
        private MELVIMEX.UI.Win.Controls.XFMulitTextBox xfMulTxtBoxRemark;
        /// <summary>
        /// xfSendYCount feeds Quantity_Y and xfSendNCount feeds Quantity_N. Both start at 0.00, so
        /// an untouched form saves two zeros.
        /// </summary>
        private MELVIMEX.UI.Win.Controls.XFDecimalTextBox xfSendNCount;
        private MELVIMEX.UI.Win.Controls.XFDecimalTextBox xfSendYCount;
        private MELVIMEX.UI.Win.Common.DataControls.XFTextButton xfTxtBtnInWareHouseID;

        /// <summary>
        /// Disposes the container's components only on an explicit dispose, then lets the base form
        /// release the rest.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds every control, sets each picker Key to 0 and both quantity boxes to 0.00, and
        /// wires the four picker ButtonClick events and the two button Click events. Init must run
        /// after this for the caller's values to appear.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.xfDatTimPicSendDate = new MELVIMEX.UI.Win.Controls.XFDateTimePicker(this.components);
            this.xfTxtBtnSendUser = new MELVIMEX.UI.Win.Common.DataControls.XFTextButton();
            this.xfTxtBtnCur_InWorkOperationID = new MELVIMEX.UI.Win.Common.DataControls.XFTextButton();
            this.xfBtnCanncel = new MELVIMEX.UI.Win.Controls.XFButton(this.components);
            this.xfBtnSave = new MELVIMEX.UI.Win.Controls.XFButton(this.components);
            this.xfLable9 = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfLable8 = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfLable5 = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfLable7 = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfLable6 = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfLable4 = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfLable3 = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfLable2 = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfTxtBoxWorkFlowCardID = new MELVIMEX.UI.Win.Controls.XFTextBox(this.components);
            this.xfLable1 = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfTxtBtnInGoodsID = new MELVIMEX.UI.Win.Common.DataControls.XFTextButton();
            this.xfMulTxtBoxRemark = new MELVIMEX.UI.Win.Controls.XFMulitTextBox(this.components);
            this.xfSendNCount = new MELVIMEX.UI.Win.Controls.XFDecimalTextBox();
            this.xfSendYCount = new MELVIMEX.UI.Win.Controls.XFDecimalTextBox();
            this.xfTxtBtnInWareHouseID = new MELVIMEX.UI.Win.Common.DataControls.XFTextButton();
            this.SuspendLayout();
            // 
            // xfDatTimPicSendDate
            // 
            this.xfDatTimPicSendDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.xfDatTimPicSendDate.Location = new System.Drawing.Point(376, 163);
            this.xfDatTimPicSendDate.Name = "xfDatTimPicSendDate";
            this.xfDatTimPicSendDate.Size = new System.Drawing.Size(135, 21);
            this.xfDatTimPicSendDate.TabIndex = 47;
            // 
            // xfTxtBtnSendUser
            // 
            this.xfTxtBtnSendUser.BtnShow = true;
            this.xfTxtBtnSendUser.FunctionName = "Base_UserView";
            this.xfTxtBtnSendUser.HotColor = System.Drawing.Color.Blue;
            this.xfTxtBtnSendUser.InObjectIDName = "InUserID";
            this.xfTxtBtnSendUser.IsMaxShow = true;
            this.xfTxtBtnSendUser.Key = 0;
            this.xfTxtBtnSendUser.Location = new System.Drawing.Point(118, 163);
            this.xfTxtBtnSendUser.Name = "xfTxtBtnSendUser";
            this.xfTxtBtnSendUser.ObjectIDName = "UserID";
            this.xfTxtBtnSendUser.objectIDValue = null;
            this.xfTxtBtnSendUser.ObjectName = "UserName";
            this.xfTxtBtnSendUser.objectNameValue = null;
            this.xfTxtBtnSendUser.Size = new System.Drawing.Size(135, 21);
            this.xfTxtBtnSendUser.TabIndex = 46;
            this.xfTxtBtnSendUser.TableNameOrViewName = "Base_User";
            this.xfTxtBtnSendUser.ButtonClick += new System.EventHandler(this.xfTxtBtnSendUser_ButtonClick);
            // 
            // xfTxtBtnCur_InWorkOperationID
            // 
            this.xfTxtBtnCur_InWorkOperationID.BtnShow = true;
            this.xfTxtBtnCur_InWorkOperationID.FunctionName = "SC_WorkOperationView";
            this.xfTxtBtnCur_InWorkOperationID.HotColor = System.Drawing.Color.Blue;
            this.xfTxtBtnCur_InWorkOperationID.InObjectIDName = "InWorkOperationID";
            this.xfTxtBtnCur_InWorkOperationID.IsMaxShow = true;
            this.xfTxtBtnCur_InWorkOperationID.Key = 0;
            this.xfTxtBtnCur_InWorkOperationID.Location = new System.Drawing.Point(376, 21);
            this.xfTxtBtnCur_InWorkOperationID.Name = "xfTxtBtnCur_InWorkOperationID";
            this.xfTxtBtnCur_InWorkOperationID.ObjectIDName = "WorkOperationID";
            this.xfTxtBtnCur_InWorkOperationID.objectIDValue = null;
            this.xfTxtBtnCur_InWorkOperationID.ObjectName = "WorkOperationName";
            this.xfTxtBtnCur_InWorkOperationID.objectNameValue = null;
            this.xfTxtBtnCur_InWorkOperationID.Size = new System.Drawing.Size(135, 21);
            this.xfTxtBtnCur_InWorkOperationID.TabIndex = 42;
            this.xfTxtBtnCur_InWorkOperationID.TableNameOrViewName = "SC_WorkOperation";
            this.xfTxtBtnCur_InWorkOperationID.ButtonClick += new System.EventHandler(this.xfTxtBtnCur_InWorkOperationID_ButtonClick);
            // 
            // xfBtnCanncel
            // 
            this.xfBtnCanncel.ForeColor = System.Drawing.Color.Black;
            this.xfBtnCanncel.Location = new System.Drawing.Point(435, 195);
            this.xfBtnCanncel.Name = "xfBtnCanncel";
            this.xfBtnCanncel.Size = new System.Drawing.Size(75, 23);
            this.xfBtnCanncel.TabIndex = 41;
            this.xfBtnCanncel.Text = "取消";
            this.xfBtnCanncel.UseVisualStyleBackColor = true;
            this.xfBtnCanncel.Click += new System.EventHandler(this.xfBtnCanncel_Click);
            // 
            // xfBtnSave
            // 
            this.xfBtnSave.ForeColor = System.Drawing.Color.Black;
            this.xfBtnSave.Location = new System.Drawing.Point(350, 195);
            this.xfBtnSave.Name = "xfBtnSave";
            this.xfBtnSave.Size = new System.Drawing.Size(75, 23);
            this.xfBtnSave.TabIndex = 40;
            this.xfBtnSave.Text = "确定";
            this.xfBtnSave.UseVisualStyleBackColor = true;
            this.xfBtnSave.Click += new System.EventHandler(this.xfBtnSave_Click);
            // 
            // xfLable9
            // 
            this.xfLable9.AutoSize = true;
            this.xfLable9.Location = new System.Drawing.Point(75, 100);
            this.xfLable9.Name = "xfLable9";
            this.xfLable9.Size = new System.Drawing.Size(29, 12);
            this.xfLable9.TabIndex = 39;
            this.xfLable9.Text = "备注";
            // 
            // xfLable8
            // 
            this.xfLable8.AutoSize = true;
            this.xfLable8.Location = new System.Drawing.Point(63, 167);
            this.xfLable8.Name = "xfLable8";
            this.xfLable8.Size = new System.Drawing.Size(41, 12);
            this.xfLable8.TabIndex = 37;
            this.xfLable8.Text = "报送人";
            // 
            // xfLable5
            // 
            this.xfLable5.AutoSize = true;
            this.xfLable5.ForeColor = System.Drawing.Color.Black;
            this.xfLable5.Location = new System.Drawing.Point(313, 167);
            this.xfLable5.Name = "xfLable5";
            this.xfLable5.Size = new System.Drawing.Size(53, 12);
            this.xfLable5.TabIndex = 36;
            this.xfLable5.Text = "报送日期";
            // 
            // xfLable7
            // 
            this.xfLable7.AutoSize = true;
            this.xfLable7.Location = new System.Drawing.Point(289, 78);
            this.xfLable7.Name = "xfLable7";
            this.xfLable7.Size = new System.Drawing.Size(77, 12);
            this.xfLable7.TabIndex = 35;
            this.xfLable7.Text = "报送次品数量";
            // 
            // xfLable6
            // 
            this.xfLable6.AutoSize = true;
            this.xfLable6.ForeColor = System.Drawing.Color.Blue;
            this.xfLable6.Location = new System.Drawing.Point(27, 78);
            this.xfLable6.Name = "xfLable6";
            this.xfLable6.Size = new System.Drawing.Size(77, 12);
            this.xfLable6.TabIndex = 34;
            this.xfLable6.Text = "报送正品数量";
            // 
            // xfLable4
            // 
            this.xfLable4.AutoSize = true;
            this.xfLable4.ForeColor = System.Drawing.Color.Blue;
            this.xfLable4.Location = new System.Drawing.Point(301, 25);
            this.xfLable4.Name = "xfLable4";
            this.xfLable4.Size = new System.Drawing.Size(65, 12);
            this.xfLable4.TabIndex = 33;
            this.xfLable4.Text = "本工序名称";
            // 
            // xfLable3
            // 
            this.xfLable3.AutoSize = true;
            this.xfLable3.ForeColor = System.Drawing.Color.Blue;
            this.xfLable3.Location = new System.Drawing.Point(277, 51);
            this.xfLable3.Name = "xfLable3";
            this.xfLable3.Size = new System.Drawing.Size(89, 12);
            this.xfLable3.TabIndex = 31;
            this.xfLable3.Text = "报送半成品名称";
            // 
            // xfLable2
            // 
            this.xfLable2.AutoSize = true;
            this.xfLable2.ForeColor = System.Drawing.Color.Blue;
            this.xfLable2.Location = new System.Drawing.Point(39, 51);
            this.xfLable2.Name = "xfLable2";
            this.xfLable2.Size = new System.Drawing.Size(53, 12);
            this.xfLable2.TabIndex = 30;
            this.xfLable2.Text = "接收仓库";
            // 
            // xfTxtBoxWorkFlowCardID
            // 
            this.xfTxtBoxWorkFlowCardID.Location = new System.Drawing.Point(118, 21);
            this.xfTxtBoxWorkFlowCardID.MaxLength = 60;
            this.xfTxtBoxWorkFlowCardID.Name = "xfTxtBoxWorkFlowCardID";
            this.xfTxtBoxWorkFlowCardID.Size = new System.Drawing.Size(135, 21);
            this.xfTxtBoxWorkFlowCardID.TabIndex = 29;
            // 
            // xfLable1
            // 
            this.xfLable1.AutoSize = true;
            this.xfLable1.ForeColor = System.Drawing.Color.Blue;
            this.xfLable1.Location = new System.Drawing.Point(15, 25);
            this.xfLable1.Name = "xfLable1";
            this.xfLable1.Size = new System.Drawing.Size(89, 12);
            this.xfLable1.TabIndex = 28;
            this.xfLable1.Text = "本工序处理单号";
            // 
            // xfTxtBtnInGoodsID
            // 
            this.xfTxtBtnInGoodsID.BtnShow = true;
            this.xfTxtBtnInGoodsID.FunctionName = "Base_GoodsView";
            this.xfTxtBtnInGoodsID.HotColor = System.Drawing.Color.Blue;
            this.xfTxtBtnInGoodsID.InObjectIDName = "InGoodsID";
            this.xfTxtBtnInGoodsID.IsMaxShow = true;
            this.xfTxtBtnInGoodsID.Key = 0;
            this.xfTxtBtnInGoodsID.Location = new System.Drawing.Point(376, 47);
            this.xfTxtBtnInGoodsID.Name = "xfTxtBtnInGoodsID";
            this.xfTxtBtnInGoodsID.ObjectIDName = "GoodsID";
            this.xfTxtBtnInGoodsID.objectIDValue = null;
            this.xfTxtBtnInGoodsID.ObjectName = "GoodsName";
            this.xfTxtBtnInGoodsID.objectNameValue = null;
            this.xfTxtBtnInGoodsID.Size = new System.Drawing.Size(135, 21);
            this.xfTxtBtnInGoodsID.TabIndex = 48;
            this.xfTxtBtnInGoodsID.TableNameOrViewName = "Base_Goods";
            this.xfTxtBtnInGoodsID.ButtonClick += new System.EventHandler(this.xfTxtBtnCur_InGoodsID_ButtonClick);
            // 
            // xfMulTxtBoxRemark
            // 
            this.xfMulTxtBoxRemark.Location = new System.Drawing.Point(118, 101);
            this.xfMulTxtBoxRemark.MaxLength = 100;
            this.xfMulTxtBoxRemark.Multiline = true;
            this.xfMulTxtBoxRemark.Name = "xfMulTxtBoxRemark";
            this.xfMulTxtBoxRemark.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.xfMulTxtBoxRemark.Size = new System.Drawing.Size(392, 56);
            this.xfMulTxtBoxRemark.TabIndex = 49;
            // 
            // xfSendNCount
            // 
            this.xfSendNCount.ForeColor = System.Drawing.SystemColors.WindowText;
            this.xfSendNCount.IsInput = true;
            this.xfSendNCount.Location = new System.Drawing.Point(376, 72);
            this.xfSendNCount.Name = "xfSendNCount";
            this.xfSendNCount.Size = new System.Drawing.Size(135, 21);
            this.xfSendNCount.TabIndex = 61;
            this.xfSendNCount.Text = "0.00";
            // 
            // xfSendYCount
            // 
            this.xfSendYCount.ForeColor = System.Drawing.SystemColors.WindowText;
            this.xfSendYCount.IsInput = true;
            this.xfSendYCount.Location = new System.Drawing.Point(118, 74);
            this.xfSendYCount.Name = "xfSendYCount";
            this.xfSendYCount.Size = new System.Drawing.Size(135, 21);
            this.xfSendYCount.TabIndex = 60;
            this.xfSendYCount.Text = "0.00";
            // 
            // xfTxtBtnInWareHouseID
            // 
            this.xfTxtBtnInWareHouseID.BtnShow = true;
            this.xfTxtBtnInWareHouseID.FunctionName = "Base_WareHouseView";
            this.xfTxtBtnInWareHouseID.HotColor = System.Drawing.Color.Blue;
            this.xfTxtBtnInWareHouseID.InObjectIDName = "InWareHouseID";
            this.xfTxtBtnInWareHouseID.IsMaxShow = true;
            this.xfTxtBtnInWareHouseID.Key = 0;
            this.xfTxtBtnInWareHouseID.Location = new System.Drawing.Point(118, 47);
            this.xfTxtBtnInWareHouseID.Name = "xfTxtBtnInWareHouseID";
            this.xfTxtBtnInWareHouseID.ObjectIDName = "WareHouseID";
            this.xfTxtBtnInWareHouseID.objectIDValue = null;
            this.xfTxtBtnInWareHouseID.ObjectName = "WareHouseName";
            this.xfTxtBtnInWareHouseID.objectNameValue = null;
            this.xfTxtBtnInWareHouseID.Size = new System.Drawing.Size(135, 21);
            this.xfTxtBtnInWareHouseID.TabIndex = 96;
            this.xfTxtBtnInWareHouseID.TableNameOrViewName = "Base_WareHouse";
            this.xfTxtBtnInWareHouseID.ButtonClick += new System.EventHandler(this.xfTxtBtnInWareHouseID_ButtonClick);
            // 
            // SC_SendStockGoodsCopyDialog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(541, 234);
            this.Controls.Add(this.xfTxtBtnInWareHouseID);
            this.Controls.Add(this.xfSendNCount);
            this.Controls.Add(this.xfSendYCount);
            this.Controls.Add(this.xfMulTxtBoxRemark);
            this.Controls.Add(this.xfTxtBtnInGoodsID);
            this.Controls.Add(this.xfDatTimPicSendDate);
            this.Controls.Add(this.xfTxtBtnSendUser);
            this.Controls.Add(this.xfTxtBtnCur_InWorkOperationID);
            this.Controls.Add(this.xfBtnCanncel);
            this.Controls.Add(this.xfBtnSave);
            this.Controls.Add(this.xfLable9);
            this.Controls.Add(this.xfLable8);
            this.Controls.Add(this.xfLable5);
            this.Controls.Add(this.xfLable7);
            this.Controls.Add(this.xfLable6);
            this.Controls.Add(this.xfLable4);
            this.Controls.Add(this.xfLable3);
            this.Controls.Add(this.xfLable2);
            this.Controls.Add(this.xfTxtBoxWorkFlowCardID);
            this.Controls.Add(this.xfLable1);
            this.ForeColor = System.Drawing.Color.Blue;
            this.Name = "SC_SendStockGoodsCopyDialog";
            this.Text = "报送成品入库处理";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion

    }
}
