using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using System.Drawing;

using MELVIMEX.UI.Win.Common;
using MELVIMEX.UI.Win.Controls;
using MELVIMEX.UI.Win.Common.DataControls;
using MELVIMEX.SolveZa;


namespace MELVIMEX.BaseInfo.View.View
{
    public class Base_POClearView : EditBaseForm
    {
        #region - 代码 -

        private IContainer components = null;
        public System.Data.DataSet dsBase_POClear;
        private System.Data.DataTable dtBase_POClear;
        private System.Windows.Forms.BindingSource bsBase_POClear;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblPOClearName;
        private MELVIMEX.UI.Win.Controls.XFTextBox xfTxtBoxPOClearName;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblRemark;
        private MELVIMEX.UI.Win.Controls.XFMulitTextBox xfMulTxtBoxRemark;
        private DataColumn InPOClearID0;
        private DataColumn POClearID1;
        private DataColumn POClearName2;
        private DataColumn ParentPOClearID3;
        private DataColumn Remark4;
        private DataColumn DoBillUser5;
        private DataColumn DoBillDate6;
        private XFDateTimePicker xfDateTimePicDoBillDate;
        private XFLable xfLblDoBillDate;
        private XFTextButton xfTxtBtnDoBillUser;
        private XFLable xfLblDoBillUser;
        private XFLable xfLblPOClearID;
        private XFTextBox xfTxtBoxPOClearID;
        private XFLable xfLable1;
        private DataColumn POClearDay;
        private XFNumericUpDown xfNumUpDowDay;
        private DataColumn IsSystem;
        private static BaseForm _BaseForm=null ;     //定义一个_BaseForm对象
        private MELVIMEX.BaseInfo.View.Control.Base_POClearControl _Base_POClearControl;

        /// <summary>
        ///  Clean up any resources being used. 
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param> 
        protected override void Dispose(bool disposing)
        {

            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.dsBase_POClear = new System.Data.DataSet();
            this.dtBase_POClear = new System.Data.DataTable();
            this.InPOClearID0 = new System.Data.DataColumn();
            this.POClearID1 = new System.Data.DataColumn();
            this.POClearName2 = new System.Data.DataColumn();
            this.ParentPOClearID3 = new System.Data.DataColumn();
            this.Remark4 = new System.Data.DataColumn();
            this.DoBillUser5 = new System.Data.DataColumn();
            this.DoBillDate6 = new System.Data.DataColumn();
            this.POClearDay = new System.Data.DataColumn();
            this.IsSystem = new System.Data.DataColumn();
            this.bsBase_POClear = new System.Windows.Forms.BindingSource(this.components);
            this.xfLblPOClearName = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfTxtBoxPOClearName = new MELVIMEX.UI.Win.Controls.XFTextBox(this.components);
            this.xfLblRemark = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfMulTxtBoxRemark = new MELVIMEX.UI.Win.Controls.XFMulitTextBox(this.components);
            this.xfDateTimePicDoBillDate = new MELVIMEX.UI.Win.Controls.XFDateTimePicker(this.components);
            this.xfLblDoBillDate = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfTxtBtnDoBillUser = new MELVIMEX.UI.Win.Common.DataControls.XFTextButton();
            this.xfLblDoBillUser = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfLblPOClearID = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfTxtBoxPOClearID = new MELVIMEX.UI.Win.Controls.XFTextBox(this.components);
            this.xfLable1 = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfNumUpDowDay = new MELVIMEX.UI.Win.Controls.XFNumericUpDown(this.components);
            this.pnlBaseInfo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dsBase_POClear)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtBase_POClear)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsBase_POClear)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xfNumUpDowDay)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlBaseInfo
            // 
            this.pnlBaseInfo.Controls.Add(this.xfNumUpDowDay);
            this.pnlBaseInfo.Controls.Add(this.xfTxtBoxPOClearID);
            this.pnlBaseInfo.Controls.Add(this.xfMulTxtBoxRemark);
            this.pnlBaseInfo.Controls.Add(this.xfLblPOClearID);
            this.pnlBaseInfo.Controls.Add(this.xfLblRemark);
            this.pnlBaseInfo.Controls.Add(this.xfTxtBtnDoBillUser);
            this.pnlBaseInfo.Controls.Add(this.xfDateTimePicDoBillDate);
            this.pnlBaseInfo.Controls.Add(this.xfLblDoBillUser);
            this.pnlBaseInfo.Controls.Add(this.xfLblDoBillDate);
            this.pnlBaseInfo.Controls.Add(this.xfLable1);
            this.pnlBaseInfo.Controls.Add(this.xfLblPOClearName);
            this.pnlBaseInfo.Controls.Add(this.xfTxtBoxPOClearName);
            this.pnlBaseInfo.Size = new System.Drawing.Size(454, 173);
            // 
            // dsBase_POClear
            // 
            this.dsBase_POClear.DataSetName = "dsBase_POClear";
            this.dsBase_POClear.Tables.AddRange(new System.Data.DataTable[] {
            this.dtBase_POClear});
            // 
            // dtBase_POClear
            // 
            this.dtBase_POClear.Columns.AddRange(new System.Data.DataColumn[] {
            this.InPOClearID0,
            this.POClearID1,
            this.POClearName2,
            this.ParentPOClearID3,
            this.Remark4,
            this.DoBillUser5,
            this.DoBillDate6,
            this.POClearDay,
            this.IsSystem});
            this.dtBase_POClear.TableName = "Base_POClear";
            // 
            // InPOClearID0
            // 
            this.InPOClearID0.ColumnName = "InPOClearID";
            // 
            // POClearID1
            // 
            this.POClearID1.ColumnName = "POClearID";
            this.POClearID1.DefaultValue = "";
            // 
            // POClearName2
            // 
            this.POClearName2.ColumnName = "POClearName";
            this.POClearName2.DefaultValue = "";
            // 
            // ParentPOClearID3
            // 
            this.ParentPOClearID3.ColumnName = "ParentPOClearID";
            this.ParentPOClearID3.DataType = typeof(int);
            this.ParentPOClearID3.DefaultValue = 0;
            // 
            // Remark4
            // 
            this.Remark4.ColumnName = "Remark";
            this.Remark4.DefaultValue = "";
            // 
            // DoBillUser5
            // 
            this.DoBillUser5.ColumnName = "DoBillUser";
            // 
            // DoBillDate6
            // 
            this.DoBillDate6.ColumnName = "DoBillDate";
            this.DoBillDate6.DataType = typeof(System.DateTime);
            // 
            // POClearDay
            // 
            this.POClearDay.ColumnName = "POClearDay";
            // 
            // IsSystem
            // 
            this.IsSystem.ColumnName = "IsSystem";
            this.IsSystem.DataType = typeof(bool);
            // 
            // bsBase_POClear
            // 
            this.bsBase_POClear.DataMember = "Base_POClear";
            this.bsBase_POClear.DataSource = this.dsBase_POClear;
            // 
            // xfLblPOClearName
            // 
            this.xfLblPOClearName.ForeColor = System.Drawing.Color.Blue;
            this.xfLblPOClearName.Location = new System.Drawing.Point(17, 39);
            this.xfLblPOClearName.Name = "xfLblPOClearName";
            this.xfLblPOClearName.Size = new System.Drawing.Size(62, 19);
            this.xfLblPOClearName.TabIndex = 2;
            this.xfLblPOClearName.Text = "结算期限";
            this.xfLblPOClearName.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfTxtBoxPOClearName
            // 
            this.xfTxtBoxPOClearName.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsBase_POClear, "POClearName", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.xfTxtBoxPOClearName.Location = new System.Drawing.Point(81, 39);
            this.xfTxtBoxPOClearName.MaxLength = 30;
            this.xfTxtBoxPOClearName.Name = "xfTxtBoxPOClearName";
            this.xfTxtBoxPOClearName.Size = new System.Drawing.Size(328, 21);
            this.xfTxtBoxPOClearName.TabIndex = 0;
            // 
            // xfLblRemark
            // 
            this.xfLblRemark.Location = new System.Drawing.Point(30, 97);
            this.xfLblRemark.Name = "xfLblRemark";
            this.xfLblRemark.Size = new System.Drawing.Size(49, 19);
            this.xfLblRemark.TabIndex = 4;
            this.xfLblRemark.Text = "备注";
            this.xfLblRemark.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfMulTxtBoxRemark
            // 
            this.xfMulTxtBoxRemark.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsBase_POClear, "Remark", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.xfMulTxtBoxRemark.Location = new System.Drawing.Point(81, 97);
            this.xfMulTxtBoxRemark.MaxLength = 100;
            this.xfMulTxtBoxRemark.Multiline = true;
            this.xfMulTxtBoxRemark.Name = "xfMulTxtBoxRemark";
            this.xfMulTxtBoxRemark.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.xfMulTxtBoxRemark.Size = new System.Drawing.Size(328, 36);
            this.xfMulTxtBoxRemark.TabIndex = 3;
            // 
            // xfDateTimePicDoBillDate
            // 
            this.xfDateTimePicDoBillDate.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.bsBase_POClear, "DoBillDate", true));
            this.xfDateTimePicDoBillDate.Enabled = false;
            this.xfDateTimePicDoBillDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.xfDateTimePicDoBillDate.Location = new System.Drawing.Point(277, 142);
            this.xfDateTimePicDoBillDate.Name = "xfDateTimePicDoBillDate";
            this.xfDateTimePicDoBillDate.Size = new System.Drawing.Size(132, 21);
            this.xfDateTimePicDoBillDate.TabIndex = 4;
            this.xfDateTimePicDoBillDate.Value = new System.DateTime(2010, 6, 13, 0, 0, 0, 0);
            // 
            // xfLblDoBillDate
            // 
            this.xfLblDoBillDate.Location = new System.Drawing.Point(218, 143);
            this.xfLblDoBillDate.Name = "xfLblDoBillDate";
            this.xfLblDoBillDate.Size = new System.Drawing.Size(53, 19);
            this.xfLblDoBillDate.TabIndex = 63;
            this.xfLblDoBillDate.Text = "制单日期";
            this.xfLblDoBillDate.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfTxtBtnDoBillUser
            // 
            this.xfTxtBtnDoBillUser.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(157)))), ((int)(((byte)(185)))));
            this.xfTxtBtnDoBillUser.BtnShow = true;
            this.xfTxtBtnDoBillUser.DataBindings.Add(new System.Windows.Forms.Binding("Key", this.bsBase_POClear, "DoBillUser", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.xfTxtBtnDoBillUser.Enabled = false;
            this.xfTxtBtnDoBillUser.FunctionName = null;
            this.xfTxtBtnDoBillUser.HotColor = System.Drawing.Color.Blue;
            this.xfTxtBtnDoBillUser.InObjectIDName = "InUserID";
            this.xfTxtBtnDoBillUser.IsMaxShow = true;
            this.xfTxtBtnDoBillUser.Key = 0;
            this.xfTxtBtnDoBillUser.Location = new System.Drawing.Point(81, 141);
            this.xfTxtBtnDoBillUser.Name = "xfTxtBtnDoBillUser";
            this.xfTxtBtnDoBillUser.ObjectIDName = "UserID";
            this.xfTxtBtnDoBillUser.objectIDValue = null;
            this.xfTxtBtnDoBillUser.ObjectName = "UserName";
            this.xfTxtBtnDoBillUser.objectNameValue = null;
            this.xfTxtBtnDoBillUser.ReadOnly = true;
            this.xfTxtBtnDoBillUser.Size = new System.Drawing.Size(132, 21);
            this.xfTxtBtnDoBillUser.TabIndex = 3;
            this.xfTxtBtnDoBillUser.TableNameOrViewName = "Base_User";
            // 
            // xfLblDoBillUser
            // 
            this.xfLblDoBillUser.Location = new System.Drawing.Point(32, 142);
            this.xfLblDoBillUser.Name = "xfLblDoBillUser";
            this.xfLblDoBillUser.Size = new System.Drawing.Size(47, 19);
            this.xfLblDoBillUser.TabIndex = 62;
            this.xfLblDoBillUser.Text = "制单人";
            this.xfLblDoBillUser.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfLblPOClearID
            // 
            this.xfLblPOClearID.Location = new System.Drawing.Point(0, 10);
            this.xfLblPOClearID.Name = "xfLblPOClearID";
            this.xfLblPOClearID.Size = new System.Drawing.Size(80, 19);
            this.xfLblPOClearID.TabIndex = 65;
            this.xfLblPOClearID.Text = "结算期限编号";
            this.xfLblPOClearID.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfTxtBoxPOClearID
            // 
            this.xfTxtBoxPOClearID.DataBindings.Add(new System.Windows.Forms.Binding("Tag", this.bsBase_POClear, "InPOClearID", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.xfTxtBoxPOClearID.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsBase_POClear, "POClearID", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.xfTxtBoxPOClearID.Location = new System.Drawing.Point(81, 10);
            this.xfTxtBoxPOClearID.MaxLength = 30;
            this.xfTxtBoxPOClearID.Name = "xfTxtBoxPOClearID";
            this.xfTxtBoxPOClearID.Size = new System.Drawing.Size(171, 21);
            this.xfTxtBoxPOClearID.TabIndex = 0;
            // 
            // xfLable1
            // 
            this.xfLable1.ForeColor = System.Drawing.Color.Blue;
            this.xfLable1.Location = new System.Drawing.Point(17, 66);
            this.xfLable1.Name = "xfLable1";
            this.xfLable1.Size = new System.Drawing.Size(62, 19);
            this.xfLable1.TabIndex = 2;
            this.xfLable1.Text = "期限天数";
            this.xfLable1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfNumUpDowDay
            // 
            this.xfNumUpDowDay.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.bsBase_POClear, "POClearDay", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.xfNumUpDowDay.Location = new System.Drawing.Point(81, 66);
            this.xfNumUpDowDay.Maximum = new decimal(new int[] {
            36500,
            0,
            0,
            0});
            this.xfNumUpDowDay.Name = "xfNumUpDowDay";
            this.xfNumUpDowDay.Size = new System.Drawing.Size(58, 21);
            this.xfNumUpDowDay.TabIndex = 2;
            this.xfNumUpDowDay.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.xfNumUpDowDay.Value = new decimal(new int[] {
            30,
            0,
            0,
            0});
            // 
            // Base_POClearView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(454, 198);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Base_POClearView";
            this.TabText = "结算期限编辑";
            this.Text = "结算期限编辑";
            this.pnlBaseInfo.ResumeLayout(false);
            this.pnlBaseInfo.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dsBase_POClear)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtBase_POClear)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsBase_POClear)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xfNumUpDowDay)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        #endregion

        #region 自定义方法

        #region 初始化

        /// <summary>
        /// 构造过程
        /// </summary>
        public Base_POClearView()
        {
            InitializeComponent();

            _BaseForm = this;     //this作为参数传给_BaseForm
        }

        /// <summary>
        /// 在主窗口中加入一个结算期限的编辑窗口的时候用到的公共方法
        /// 得到一个本类对象
        /// </summary>
        public static BaseForm Instance
        {
            get
            {
                if (_BaseForm == null || _BaseForm.IsDisposed)   //当_BaseForm为空或已被释放
                {
                    _BaseForm = new Base_POClearView();         //构造一个新的_BaseForm
                }
                return _BaseForm;                              //返回_BaseForm
            }
            set
            {
                _BaseForm = value;                              //将value赋值给_BaseForm
            }
        }

        /// <summary>
        /// 系统内置的类型不能编辑和删除
        /// 设置为系统内建类型时，界面的控件设置为不可操作
        /// </summary>
        public void SetEnableOperation()
        {
            DataRowView tempView = bsBase_POClear.Current as DataRowView;

            //如果当前行的记录不为空
            if (tempView != null)
            {
                //如果当前选中的行是系统内置的记录，那么操作用户 只做查看处理
                if (QConvert.ToBoolean(tempView["IsSystem"]))
                {
                    this.tsBtn_Delete.Enabled = false;                   //删除按钮为不可用
                    this.tsBtn_Save.Enabled = false;                     //保存按钮为不可用
                    this.pnlBaseInfo.ReadAble(true);

                }
                else  //否则，默认为非系统内置的记录
                {
                    this.tsBtn_Save.Enabled = true ;                      //保存按钮为可用
                    this.tsBtn_Delete.Enabled = true;                     //删除按钮为可用
                    this.pnlBaseInfo.ReadAble(false);
                }

            }
        }

        /// <summary>
        /// 页面初始化
        /// </summary>
        public override void Init()
        {
            this.TabText = this.Text;     //标题文件
            base.Init();              
            _Base_POClearControl = new MELVIMEX.BaseInfo.View.Control.Base_POClearControl(this);

            base.ViewControl = _Base_POClearControl;
            base.MainObjectName = "Base_POClear";            //主表名
            base.ObjectIDName = "POClearID";                 //该表主键
            base.InObjectIDName = "InPOClearID";             //该表自定义键
            base.ObjectDataSet = dsBase_POClear;             //对象数据集
        }

        /// <summary>
        /// 完成初始化
        /// </summary>
        public override void EndInit()
        {
            base.EndInit();                   //调用父类的方法
            SetEnableOperation();           
        }

        #endregion

        /// <summary>
        /// 完成编辑
        /// </summary>
        public override void EndEdit()
        {
            base.EndEdit();     //调用父类的方法

            //调用DataRowView类中EndEdit()方法，提交对当前行的修改
            if (bsBase_POClear.Current != null) (bsBase_POClear.Current as DataRowView).EndEdit();
        }

        /// <summary>
        /// 前事件
        /// </summary>
        /// <param name="commandName">功能名称</param>
        /// <returns>是否继续执行</returns>
        public override bool ExecuteToolStripCommandBefore(string commandName)
        {
            bool bExistWhereExpress = true;  //定义一个布尔型对象

            //增加
            if (commandName.Equals("NEW"))      //如果是增加，那么相关的字控制为可输入
            {
                pnlBaseInfo.ReadAble(false);           //输入框为可输入
                this.tsBtn_Delete.Enabled = true;     //删除按钮为可用

            }
            //保存
            else if (commandName.Equals("SAVE"))
            {
                //结算期限类别
                if (QConvert.ToString(xfTxtBoxPOClearName.Text).Equals(""))
                {
                    MessageBox.Show("【结算期限】不能为空！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    bExistWhereExpress = false;             //布尔型对象为假
                    return bExistWhereExpress;              //返回布尔型对象
                }

                //期限天数
                if (QConvert.ToInt32(xfNumUpDowDay.Value) < 0)
                {
                    MessageBox.Show("【期限天数】必须大于0！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    bExistWhereExpress = false;             //布尔型对象为假
                    return bExistWhereExpress;              //返回布尔型对象

                }

                if (bsBase_POClear != null) 
                {
                    DataRowView tempView = bsBase_POClear.Current as DataRowView;

                    if (tempView != null)
                    {
                        if (QConvert.ToInt32(tempView["POClearDay"]) == 0)
                        {
                            tempView["POClearDay"] = xfNumUpDowDay.Value ;
                        }
                    }

                    bsBase_POClear.EndEdit();
                }
            
            }

            return bExistWhereExpress;                //返回布尔型对象


        }
        #endregion
    }
}
