namespace MELVIMEX.BaseInfo.View.View
{
    public class Base_DeliveryTermsView : MELVIMEX.UI.Win.Common.EditBaseForm
    {
        /// <summary>
        /// 获取窗体唯一实例
        /// <para>创建时间：2011-8-15</para>
        /// </summary>
        private static MELVIMEX.UI.Win.Common.BaseForm _BaseForm;
        public static MELVIMEX.UI.Win.Common.BaseForm Instance
        {
            set
            {
                _BaseForm = value;
            }
            get
            {
                //如果当前页面已关闭或未定义，则新创建页面；否则返回已定义页面的实例
                if (_BaseForm == null || _BaseForm.IsDisposed)
                {
                    _BaseForm = new MELVIMEX.BaseInfo.View.View.Base_DeliveryTermsView();
                }
                return _BaseForm;
            }
        }

        private MELVIMEX.BaseInfo.View.Control.Base_DeliveryTermsControl _Base_DeliveryTermsControl;

        /// <summary>
        /// 构造函数
        /// <para>创建时间：2010-6-5</para>
        /// </summary>
        public Base_DeliveryTermsView()
        {
            InitializeComponent();
            _BaseForm = this;
        }

        /// <summary>
        /// !!!初始化对象，应尽量将事件影响代码移到EndInit后!!!
        /// </summary>
        public override void Init()
        {
            //控件代码初始化
            this.TabText = this.Text;
            base.Init();

            //获取视图对应的Control对象
            this._Base_DeliveryTermsControl = new MELVIMEX.BaseInfo.View.Control.Base_DeliveryTermsControl(this);
            //关联视图对应的Control对象
            this.ViewControl = this._Base_DeliveryTermsControl;

            //设置视图参数
            this.MainObjectName = "Base_DeliveryTerms";
            this.ObjectIDName = "DeliveryTermsID";
            this.InObjectIDName = "InDeliveryTermsID";
            //设置数据绑定集
            this.ObjectDataSet = this.dsBase_DeliveryTerms;
        }

        /// <summary>
        /// 初始化完成后调用，移动该方法代码到Init中可能会有事件影响
        /// </summary>
        public override void EndInit()
        {
            base.EndInit();
        }

        /// <summary>
        /// 编辑结束调用，主要用于EndEdit
        /// </summary>
        public override void EndEdit()
        {
            base.EndEdit();

            //结束当前记录的编辑状态
            if (this.bsBase_DeliveryTerms.Current != null) (this.bsBase_DeliveryTerms.Current as System.Data.DataRowView).EndEdit();
        }

        /// <summary>
        /// 执行ToolStrip指定命令之前，根据需要设置返回值，不执行基类
        /// </summary>
        /// <param name="commandName">命令名</param>
        /// <returns>如果为false，则终止关联操作</returns>
        public override bool ExecuteToolStripCommandBefore(string commandName)
        {
            //不用走基类方法，如果返回false，则终止后继操作
            bool IsContinue = true;

            //按钮为保存，如果不符合条件则返回false
            if (commandName.Equals("SAVE"))
            {
                if (SolveZa.QConvert.ToString(this.xfTxtBoxDeliveryTermsName.Text).Equals(""))
                {
                    System.Windows.Forms.MessageBox.Show("【交货方式】不能为空！", "提示", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
                    IsContinue = false;
                    return IsContinue;
                }

                if (this.bsBase_DeliveryTerms != null) this.bsBase_DeliveryTerms.EndEdit();
            }

            return IsContinue;
        }

        #region 窗体设计生成的代码
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.dsBase_DeliveryTerms = new System.Data.DataSet();
            this.dtBase_DeliveryTerms = new System.Data.DataTable();
            this.InDeliveryTermsID0 = new System.Data.DataColumn();
            this.DeliveryTermsID1 = new System.Data.DataColumn();
            this.DeliveryTermsName2 = new System.Data.DataColumn();
            this.ParentDeliveryTermsID3 = new System.Data.DataColumn();
            this.Remark4 = new System.Data.DataColumn();
            this.DoBillUser5 = new System.Data.DataColumn();
            this.DoBillDate6 = new System.Data.DataColumn();
            this.bsBase_DeliveryTerms = new System.Windows.Forms.BindingSource(this.components);
            this.xfLblDeliveryTermsID = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfTxtBoxDeliveryTermsID = new MELVIMEX.UI.Win.Controls.XFTextBox(this.components);
            this.xfLblDeliveryTermsName = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfTxtBoxDeliveryTermsName = new MELVIMEX.UI.Win.Controls.XFTextBox(this.components);
            this.xfLblRemark = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfMulTxtBoxRemark = new MELVIMEX.UI.Win.Controls.XFMulitTextBox(this.components);
            this.xfDateTimePicDoBillDate = new MELVIMEX.UI.Win.Controls.XFDateTimePicker(this.components);
            this.xfLblDoBillDate = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfTxtBtnDoBillUser = new MELVIMEX.UI.Win.Common.DataControls.XFTextButton();
            this.xfLblDoBillUser = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.pnlBaseInfo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dsBase_DeliveryTerms)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtBase_DeliveryTerms)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsBase_DeliveryTerms)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlBaseInfo
            // 
            this.pnlBaseInfo.Controls.Add(this.xfLblDoBillUser);
            this.pnlBaseInfo.Controls.Add(this.xfLblDoBillDate);
            this.pnlBaseInfo.Controls.Add(this.xfTxtBtnDoBillUser);
            this.pnlBaseInfo.Controls.Add(this.xfDateTimePicDoBillDate);
            this.pnlBaseInfo.Controls.Add(this.xfLblDeliveryTermsID);
            this.pnlBaseInfo.Controls.Add(this.xfLblDeliveryTermsName);
            this.pnlBaseInfo.Controls.Add(this.xfTxtBoxDeliveryTermsID);
            this.pnlBaseInfo.Controls.Add(this.xfLblRemark);
            this.pnlBaseInfo.Controls.Add(this.xfMulTxtBoxRemark);
            this.pnlBaseInfo.Controls.Add(this.xfTxtBoxDeliveryTermsName);
            this.pnlBaseInfo.Size = new System.Drawing.Size(454, 160);
            this.pnlBaseInfo.Controls.SetChildIndex(this.xfTxtBoxDeliveryTermsName, 0);
            this.pnlBaseInfo.Controls.SetChildIndex(this.xfMulTxtBoxRemark, 0);
            this.pnlBaseInfo.Controls.SetChildIndex(this.xfLblRemark, 0);
            this.pnlBaseInfo.Controls.SetChildIndex(this.xfTxtBoxDeliveryTermsID, 0);
            this.pnlBaseInfo.Controls.SetChildIndex(this.xfLblDeliveryTermsName, 0);
            this.pnlBaseInfo.Controls.SetChildIndex(this.xfLblDeliveryTermsID, 0);
            this.pnlBaseInfo.Controls.SetChildIndex(this.xfDateTimePicDoBillDate, 0);
            this.pnlBaseInfo.Controls.SetChildIndex(this.xfTxtBtnDoBillUser, 0);
            this.pnlBaseInfo.Controls.SetChildIndex(this.xfLblDoBillDate, 0);
            this.pnlBaseInfo.Controls.SetChildIndex(this.xfLblDoBillUser, 0);
            // 
            // dsBase_DeliveryTerms
            // 
            this.dsBase_DeliveryTerms.DataSetName = "dsBase_DeliveryTerms";
            this.dsBase_DeliveryTerms.Tables.AddRange(new System.Data.DataTable[] {
            this.dtBase_DeliveryTerms});
            // 
            // dtBase_DeliveryTerms
            // 
            this.dtBase_DeliveryTerms.Columns.AddRange(new System.Data.DataColumn[] {
            this.InDeliveryTermsID0,
            this.DeliveryTermsID1,
            this.DeliveryTermsName2,
            this.ParentDeliveryTermsID3,
            this.Remark4,
            this.DoBillUser5,
            this.DoBillDate6});
            this.dtBase_DeliveryTerms.TableName = "Base_DeliveryTerms";
            // 
            // InDeliveryTermsID0
            // 
            this.InDeliveryTermsID0.ColumnName = "InDeliveryTermsID";
            // 
            // DeliveryTermsID1
            // 
            this.DeliveryTermsID1.ColumnName = "DeliveryTermsID";
            this.DeliveryTermsID1.DefaultValue = "";
            // 
            // DeliveryTermsName2
            // 
            this.DeliveryTermsName2.ColumnName = "DeliveryTermsName";
            // 
            // ParentDeliveryTermsID3
            // 
            this.ParentDeliveryTermsID3.ColumnName = "ParentDeliveryTermsID";
            this.ParentDeliveryTermsID3.DataType = typeof(int);
            this.ParentDeliveryTermsID3.DefaultValue = 0;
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
            // bsBase_DeliveryTerms
            // 
            this.bsBase_DeliveryTerms.DataMember = "Base_DeliveryTerms";
            this.bsBase_DeliveryTerms.DataSource = this.dsBase_DeliveryTerms;
            // 
            // xfLblDeliveryTermsID
            // 
            this.xfLblDeliveryTermsID.Location = new System.Drawing.Point(13, 16);
            this.xfLblDeliveryTermsID.Name = "xfLblDeliveryTermsID";
            this.xfLblDeliveryTermsID.Size = new System.Drawing.Size(79, 19);
            this.xfLblDeliveryTermsID.TabIndex = 1;
            this.xfLblDeliveryTermsID.Text = "交货方式编号";
            this.xfLblDeliveryTermsID.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfTxtBoxDeliveryTermsID
            // 
            this.xfTxtBoxDeliveryTermsID.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.xfTxtBoxDeliveryTermsID.DataBindings.Add(new System.Windows.Forms.Binding("Tag", this.bsBase_DeliveryTerms, "InDeliveryTermsID", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.xfTxtBoxDeliveryTermsID.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsBase_DeliveryTerms, "DeliveryTermsID", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.xfTxtBoxDeliveryTermsID.Location = new System.Drawing.Point(96, 14);
            this.xfTxtBoxDeliveryTermsID.MaxLength = 30;
            this.xfTxtBoxDeliveryTermsID.Name = "xfTxtBoxDeliveryTermsID";
            this.xfTxtBoxDeliveryTermsID.Size = new System.Drawing.Size(171, 21);
            this.xfTxtBoxDeliveryTermsID.TabIndex = 0;
            // 
            // xfLblDeliveryTermsName
            // 
            this.xfLblDeliveryTermsName.ForeColor = System.Drawing.Color.Blue;
            this.xfLblDeliveryTermsName.Location = new System.Drawing.Point(20, 47);
            this.xfLblDeliveryTermsName.Name = "xfLblDeliveryTermsName";
            this.xfLblDeliveryTermsName.Size = new System.Drawing.Size(72, 19);
            this.xfLblDeliveryTermsName.TabIndex = 2;
            this.xfLblDeliveryTermsName.Text = "交货方式";
            this.xfLblDeliveryTermsName.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfTxtBoxDeliveryTermsName
            // 
            this.xfTxtBoxDeliveryTermsName.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.xfTxtBoxDeliveryTermsName.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsBase_DeliveryTerms, "DeliveryTermsName", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.xfTxtBoxDeliveryTermsName.Location = new System.Drawing.Point(96, 44);
            this.xfTxtBoxDeliveryTermsName.MaxLength = 30;
            this.xfTxtBoxDeliveryTermsName.Name = "xfTxtBoxDeliveryTermsName";
            this.xfTxtBoxDeliveryTermsName.Size = new System.Drawing.Size(328, 21);
            this.xfTxtBoxDeliveryTermsName.TabIndex = 1;
            // 
            // xfLblRemark
            // 
            this.xfLblRemark.Location = new System.Drawing.Point(18, 75);
            this.xfLblRemark.Name = "xfLblRemark";
            this.xfLblRemark.Size = new System.Drawing.Size(74, 12);
            this.xfLblRemark.TabIndex = 4;
            this.xfLblRemark.Text = "备注";
            this.xfLblRemark.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfMulTxtBoxRemark
            // 
            this.xfMulTxtBoxRemark.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.xfMulTxtBoxRemark.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsBase_DeliveryTerms, "Remark", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.xfMulTxtBoxRemark.Location = new System.Drawing.Point(96, 74);
            this.xfMulTxtBoxRemark.MaxLength = 100;
            this.xfMulTxtBoxRemark.Multiline = true;
            this.xfMulTxtBoxRemark.Name = "xfMulTxtBoxRemark";
            this.xfMulTxtBoxRemark.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.xfMulTxtBoxRemark.Size = new System.Drawing.Size(328, 38);
            this.xfMulTxtBoxRemark.TabIndex = 2;
            // 
            // xfDateTimePicDoBillDate
            // 
            this.xfDateTimePicDoBillDate.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.bsBase_DeliveryTerms, "DoBillDate", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.xfDateTimePicDoBillDate.Enabled = false;
            this.xfDateTimePicDoBillDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.xfDateTimePicDoBillDate.Location = new System.Drawing.Point(301, 124);
            this.xfDateTimePicDoBillDate.Name = "xfDateTimePicDoBillDate";
            this.xfDateTimePicDoBillDate.Size = new System.Drawing.Size(123, 21);
            this.xfDateTimePicDoBillDate.TabIndex = 4;
            this.xfDateTimePicDoBillDate.Value = new System.DateTime(2010, 6, 13, 0, 0, 0, 0);
            // 
            // xfLblDoBillDate
            // 
            this.xfLblDoBillDate.Location = new System.Drawing.Point(232, 125);
            this.xfLblDoBillDate.Name = "xfLblDoBillDate";
            this.xfLblDoBillDate.Size = new System.Drawing.Size(64, 19);
            this.xfLblDoBillDate.TabIndex = 51;
            this.xfLblDoBillDate.Text = "制单日期";
            this.xfLblDoBillDate.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfTxtBtnDoBillUser
            // 
            this.xfTxtBtnDoBillUser.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.xfTxtBtnDoBillUser.DataBindings.Add(new System.Windows.Forms.Binding("Key", this.bsBase_DeliveryTerms, "DoBillUser", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.xfTxtBtnDoBillUser.Enabled = false;
            this.xfTxtBtnDoBillUser.FunctionName = null;
            this.xfTxtBtnDoBillUser.HotColor = System.Drawing.Color.Blue;
            this.xfTxtBtnDoBillUser.InObjectIDName = "InUserID";
            this.xfTxtBtnDoBillUser.IsMaxShow = true;
            this.xfTxtBtnDoBillUser.Key = 0;
            this.xfTxtBtnDoBillUser.Location = new System.Drawing.Point(96, 124);
            this.xfTxtBtnDoBillUser.Name = "xfTxtBtnDoBillUser";
            this.xfTxtBtnDoBillUser.ObjectIDName = "UserID";
            this.xfTxtBtnDoBillUser.ObjectName = "UserName";
            this.xfTxtBtnDoBillUser.ReadOnly = true;
            this.xfTxtBtnDoBillUser.Size = new System.Drawing.Size(123, 21);
            this.xfTxtBtnDoBillUser.TabIndex = 3;
            this.xfTxtBtnDoBillUser.TableNameOrViewName = "Base_User";
            // 
            // xfLblDoBillUser
            // 
            this.xfLblDoBillUser.Location = new System.Drawing.Point(18, 122);
            this.xfLblDoBillUser.Name = "xfLblDoBillUser";
            this.xfLblDoBillUser.Size = new System.Drawing.Size(74, 19);
            this.xfLblDoBillUser.TabIndex = 50;
            this.xfLblDoBillUser.Text = "制单人";
            this.xfLblDoBillUser.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // Base_DeliveryTermsView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(454, 185);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Base_DeliveryTermsView";
            this.TabText = "交货方式编辑";
            this.Text = "交货方式编辑";
            this.pnlBaseInfo.ResumeLayout(false);
            this.pnlBaseInfo.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dsBase_DeliveryTerms)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtBase_DeliveryTerms)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsBase_DeliveryTerms)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        public System.Data.DataSet dsBase_DeliveryTerms;
        private System.Data.DataTable dtBase_DeliveryTerms;
        private System.Data.DataColumn InDeliveryTermsID0;
        private System.Data.DataColumn DeliveryTermsID1;
        private System.Data.DataColumn DeliveryTermsName2;
        private System.Data.DataColumn ParentDeliveryTermsID3;
        private System.Data.DataColumn Remark4;
        private System.Windows.Forms.BindingSource bsBase_DeliveryTerms;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblDeliveryTermsID;
        private MELVIMEX.UI.Win.Controls.XFTextBox xfTxtBoxDeliveryTermsID;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblDeliveryTermsName;
        private MELVIMEX.UI.Win.Controls.XFTextBox xfTxtBoxDeliveryTermsName;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblRemark;
        private MELVIMEX.UI.Win.Controls.XFMulitTextBox xfMulTxtBoxRemark;
        private System.Data.DataColumn DoBillUser5;
        private System.Data.DataColumn DoBillDate6;
        private MELVIMEX.UI.Win.Controls.XFDateTimePicker xfDateTimePicDoBillDate;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblDoBillDate;
        private MELVIMEX.UI.Win.Common.DataControls.XFTextButton xfTxtBtnDoBillUser;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblDoBillUser;
    }
}
