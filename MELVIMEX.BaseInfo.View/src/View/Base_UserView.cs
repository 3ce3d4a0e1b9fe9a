/*
 * Edits one employee record in the Base_User table, whose controls are bound through bsBase_User
 * to dsBase_User. Init hands the dataset, key names and a Base_UserControl to the EditBaseForm
 * base, and the toolbar hooks check required fields before SAVE. The photo follows its own path: a
 * picked file is held in imagebytes and written through Base_UserManager only after a SAVE
 * succeeds, while deleting a photo goes to the manager at once. The lookup dialogs fill the
 * superior and company fields by setting the Key of their text-button controls.
 */
#region
using System;
using System.Data;
using System.Windows.Forms;
using MELVIMEX.UI.Win.Common;
using MELVIMEX.SolveZa;
using MELVIMEX.BaseInfo.View.CopyDialog;
using MELVIMEX.BaseInfo.View.Control;
using MELVIMEX.BaseInfo.Logic;
using System.IO;
using System.Drawing;
#endregion
namespace MELVIMEX.BaseInfo.View.View
{
    public partial class Base_UserView : EditBaseForm
    {
        /// <summary>
        /// Shared form instance; each constructor call overwrites it, so Instance returns the most
        /// recently built form.
        /// </summary>
        private static BaseForm _BaseForm;

        private Base_UserControl _Base_UserControl;

        /// <summary>
        /// Kept as a field because Image.FromStream needs its stream to stay open for as long as
        /// the image is used.
        /// </summary>
        private MemoryStream pws;

        /// <summary>
        /// Bytes of a newly picked photo waiting to be uploaded; null means there is no pending
        /// photo. It is cleared on NEW and after the upload that follows a successful SAVE.
        /// </summary>
        private byte[] imagebytes;

        /// <summary>
        /// 默认构造函数
        /// </summary>
        public Base_UserView()
        {
            InitializeComponent();
            //子画面的初始化
            _BaseForm = this;
        }

        #region 初始化

        public static BaseForm Instance
        {
            get
            {
                // Build a new form when none exists or the last one was closed and disposed.
                if (_BaseForm == null || _BaseForm.IsDisposed)
                {
                    _BaseForm = new Base_UserView();
                }
                return _BaseForm;
            }
            set { _BaseForm = value; }
        }

        /// <summary>
        /// The names and dataset set here are what the base form uses to load and save this record,
        /// so ObjectDataSet must be the same DataSet the designer bound the controls to.
        /// </summary>
        public override void Init()
        {
            base.Init();
            base.TabText = this.Text;
            _Base_UserControl = new Base_UserControl(this);
            base.ViewControl = _Base_UserControl;
            base.MainObjectName = "Base_User";
            base.ObjectIDName = "UserID";
            base.InObjectIDName = "InUserID";
            base.ObjectDataSet = dsBase_User;
        }

        public override void EndInit()
        {
            base.EndInit();
            // The Photo column is bound only to the picture box's Tag, so the image itself is
            // decoded and shown here, and only when there is a current row whose Photo converts to
            // a non-empty string.
            System.Data.DataRowView dr = this.bsBase_User.Current as System.Data.DataRowView;
            if (dr != null && !QConvert.ToString(dr["Photo"]).Equals(""))
            {
                //如果有图片,读取图片字节
                byte[] bytes = (byte[]) dr["Photo"];

                pws = new MemoryStream(bytes);

                System.Drawing.Image image = System.Drawing.Image.FromStream(pws);

                xfPicBoxSelectImage.Image = image;
            }
        }

        /// <summary>
        /// 结束编辑
        /// </summary>
        public override void EndEdit()
        {
            base.EndEdit();

            // Commits the pending edit on the current row view so that values typed into bound
            // controls reach the DataTable.
            if (this.bsBase_User.Current != null)
                (this.bsBase_User.Current as System.Data.DataRowView).EndEdit();
        }

        #endregion

        #region 工具栏执行

        /// <summary>
        /// 工具栏执行,执行前
        /// </summary>
        /// <param name="commandName">工具按钮命令</param>
        /// <returns>是否成功,true是成功</returns>
        public override bool ExecuteToolStripCommandBefore(string commandName)
        {
            // Each failed check shows a message and returns false right away, so only the first
            // missing field is reported.
            bool result = true;  

            // A new record starts with no photo and no pending bytes, so it does not inherit the
            // previous record's picture.
            if (commandName.Equals("NEW"))
            {
                this.xfPicBoxSelectImage.Image = null;

                this.imagebytes = null;
            }
            else if (commandName.Equals("SAVE"))
            {
                if (QConvert.ToString(xfTxtBoxUserID.Text.ToString()).Equals(""))
                {
                    MessageBox.Show("【用户名】不能为空！", "提示",
                                    MessageBoxButtons.OK, MessageBoxIcon.Asterisk);

                    result = false;

                    return result;
                }

                if (QConvert.ToString(xfTxtBoxUserName.Text.ToString()).Equals(""))
                {
                    MessageBox.Show("【员工名称】不能为空！", "提示",
                                    MessageBoxButtons.OK, MessageBoxIcon.Asterisk);

                    result = false;

                    return result;
                }

                // Both checks are needed: Key 0 is the InDeptID column default, meaning no
                // department was chosen, and blank text means nothing is shown.
                if (xfComBoxTreInDeptID.Key == 0 || xfComBoxTreInDeptID.Text.Trim().Length == 0)
                {
                    MessageBox.Show("【部门】不能为空！", "提示",
                                    MessageBoxButtons.OK, MessageBoxIcon.Asterisk);

                    result = false;

                    return result;
                }


                // Same rule for the company, whose InCompanyID column also defaults to 0.
                if (xfTxtBtnInCompanyID.Key == 0 || xfTxtBtnInCompanyID.Text.Trim().Length == 0)
                {
                    MessageBox.Show("【所属公司】不能为空！", "提示",
                                    MessageBoxButtons.OK, MessageBoxIcon.Asterisk);

                    result = false;

                    return result;
                }


                // The level combo is a drop-down list of 1 to 8, so empty text means no level was
                // picked.
                if (QConvert.ToString(xfComBoxUserLevel.Text.ToString()).Equals(""))
                {
                    MessageBox.Show("【职务级别】不能为空！", "提示",
                                    MessageBoxButtons.OK, MessageBoxIcon.Asterisk);

                    result = false;

                    return result;
                }

                // Pushes the bound control edits into the row before the save goes ahead.
                if (this.bsBase_User != null)
                    this.bsBase_User.EndEdit();
            }

            return result;
        }

        /// <summary>
        /// 工具栏执行,执行后
        /// </summary>
        /// <param name="commandName">工具按钮命令</param>
        /// <param name="isSuccess">工具按钮命令是否成功</param>
        public override void ExecuteToolStripCommandComplete(string commandName, bool isSuccess)
        {
            base.ExecuteToolStripCommandComplete(commandName, isSuccess);

            // The photo is not saved with the row; it is uploaded afterwards by InUserID, which is
            // read from the current row only after the save has completed.
            if (commandName.Equals("SAVE") && isSuccess)
            {
                System.Data.DataRowView dr = this.bsBase_User.Current as System.Data.DataRowView;

                if (dr != null && imagebytes != null)
                {
                    int retval = _Base_UserManager.UpdateUserImage(QConvert.ToInt32(dr["InUserID"]), imagebytes);

                    // Cleared so that a later SAVE does not upload the same bytes again.
                    imagebytes = null;
                }
            }
        }

        /// <summary>
        /// 新增、修改、删除控件状态
        /// </summary>
        public override void ControlsNewModifyDelete()
        {
            base.ControlsNewModifyDelete();

            if (bsBase_User.Current == null)
                return;

            // A user whose UserID is "admin" in any letter case, such as "Admin", cannot be
            // deleted and its login name is locked. The else branch re-enables these controls
            // because the same form moves across records.
            if ((bsBase_User.Current as System.Data.DataRowView)["UserID"].ToString().ToLower().Equals("admin"))
            {
                this.tsBtn_Delete.Enabled = false;

                this.xfTxtBoxUserID.ReadOnly = true;

                this.xfTxtBoxUserID.Enabled = false;
            }
            else
            {
                this.tsBtn_Delete.Enabled = true; 

                this.xfTxtBoxUserID.ReadOnly = false;

                this.xfTxtBoxUserID.Enabled = true;
            }
        }

        #endregion

        #region Control_ButtonClick

        private void xfTxtBtnHigherUp_ButtonClick(object sender, System.EventArgs e)
        {
            Base_UserCopyDialog _Base_UserCopyDialog = new Base_UserCopyDialog();
            // Single selection only; the handler reads only rowCopy[0].
            _Base_UserCopyDialog.IsCanMultiSelect = false;
            _Base_UserCopyDialog.Init();
            _Base_UserCopyDialog.SelectedDataComplete += new SelectedDataCompleteEventHander(_Base_UserCopyDialog_SelectedDataComplete); 
            _Base_UserCopyDialog.ShowDialog();
        }

        private void _Base_UserCopyDialog_SelectedDataComplete(DataRow[] rowCopy)
        {
            if (rowCopy != null && rowCopy.Length > 0)
            {
                // Key is bound to the HigherUp column with OnPropertyChanged, so setting it writes
                // the chosen user's InUserID into the row; Tag and Text carry the UserID and name
                // for display.
                this.xfTxtBtnHigherUp.Key = QConvert.ToInt32(rowCopy[0]["InUserID"]);

                this.xfTxtBtnHigherUp.Tag = rowCopy[0]["UserID"].ToString();

                this.xfTxtBtnHigherUp.Text = rowCopy[0]["UserName"].ToString();
            }
        }

        private void xfTxtBtnInCompanyID_ButtonClick(object sender, EventArgs e)
        {
            Base_CompanyCopyDialog _Base_CompanyCopyDialog=new Base_CompanyCopyDialog();
            _Base_CompanyCopyDialog.IsCanMultiSelect = false;
            _Base_CompanyCopyDialog.Init();
            _Base_CompanyCopyDialog.SelectedDataComplete += new SelectedDataCompleteEventHander(_Base_CompanyCopyDialog_SelectedDataComplete);
            _Base_CompanyCopyDialog.ShowDialog();
        }

        void _Base_CompanyCopyDialog_SelectedDataComplete(DataRow[] rowCopy)
        {
            if (rowCopy != null && rowCopy.Length > 0)
            {
                // Writes the chosen company's InCompanyID into the InCompanyID column through the
                // Key binding, and shows CompanyName.
                this.xfTxtBtnInCompanyID.Key = QConvert.ToInt32(rowCopy[0]["InCompanyID"]);
               
                this.xfTxtBtnInCompanyID.Text = QConvert.ToString(rowCopy[0]["CompanyName"]);
            }
        }

         #endregion
        #region 处理照片类

        /// <summary>
        /// 当鼠标双击的时候
        /// 读取照片字节
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void xfPicBoxSelectImage_DoubleClick(object sender, EventArgs e)
        {
            // The chosen file's bytes are kept in imagebytes and shown at once, but they are
            // stored only by ExecuteToolStripCommandComplete after a successful SAVE.
            OpenFileDialog dlg = new OpenFileDialog();

            dlg.Filter = "*jpg|*.JPG|*.gif|*.GIF|*.bmp|*.BMP";

            if (dlg.ShowDialog() == DialogResult.OK)
            {
                string strFileName = dlg.FileName;

                FileStream fs = new FileStream(strFileName, FileMode.Open, FileAccess.Read);

                imagebytes = new byte[fs.Length];

                BinaryReader br = new BinaryReader(fs);

                imagebytes = br.ReadBytes(Convert.ToInt32(fs.Length));

                MemoryStream ms = new MemoryStream(imagebytes);

                // The bitmap is built from a MemoryStream over the bytes read from the file.
                System.Drawing.Bitmap bmp = new Bitmap(ms);

                this.xfPicBoxSelectImage.Image = bmp;
            }
        }

        /// <summary>
        /// 鼠标悬停显示手形光标
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void xfPicBoxSelectImage_MouseEnter(object sender, EventArgs e)
        {
            this.Cursor = Cursors.Hand;
        }
        /// <summary>
        /// 鼠标离开恢复默认光标
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void xfPicBoxSelectImage_MouseLeave(object sender, EventArgs e)
        {
            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// 上下文菜单,删除图片
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tsMenItemDelete_Click(object sender, EventArgs e)
        {
            // Unlike upload, deletion does not wait for SAVE: once the user confirms, the manager
            // deletes the photo for the current row's InUserID at once.
            DialogResult dlgRes = MsgBox.ShowMsgOKCancelAsterisk("确定要删除员工照片吗？");

            if (dlgRes == DialogResult.OK)
            {
                this.xfPicBoxSelectImage.Image = null;

                System.Data.DataRowView dr = this.bsBase_User.Current as System.Data.DataRowView;

                if (dr != null)
                    _Base_UserManager.DeleteUserImage(QConvert.ToInt32(dr["InUserID"]));
            }
        }

        private void tsMenItemUpLoad_Click(object sender, EventArgs e)
        {
            // The menu item reuses the double-click path, so both ways of picking a photo behave
            // the same.
            xfPicBoxSelectImage_DoubleClick(sender, e);
        }

        #endregion 
    }
}
