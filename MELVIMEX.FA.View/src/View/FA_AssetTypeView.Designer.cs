using System.Data;
using System.Windows.Forms;

namespace MELVIMEX.FA.View.View
{
    public class FA_AssetTypeView : MELVIMEX.UI.Win.Common.EditBaseForm
    {
        private static MELVIMEX.UI.Win.Common.BaseForm _BaseForm;

        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public FA_AssetTypeView()
            : base()
        {
            this.InitializeComponent();
            _BaseForm = this;
        }

        /// <summary>
        /// 获取单态窗体,如果实例不存在,创建一个新实例
        /// </summary>
        public static MELVIMEX.UI.Win.Common.BaseForm Instance
        {
            get
            {
                if (_BaseForm == null)
                {
                    _BaseForm = new FA_AssetTypeView();
                }
                else if (_BaseForm.IsDisposed)
                {
                    //判断窗体是否已释放
                    _BaseForm = new FA_AssetTypeView();
                }

                return _BaseForm;
            }
            set
            {
                _BaseForm = value;
            }
        }

        /// <summary>
        /// 初始化对象
        /// </summary>
        public override void Init()
        {
            this.TabText = this.Text;
            base.Init();
            //初始化控件
            _FA_AssetTypeControl = new MELVIMEX.FA.View.Control.FA_AssetTypeControl(this);

            ViewControl = _FA_AssetTypeControl;

            MainObjectName = "FA_AssetType";
            ObjectIDName = "AssetTypeID";
            InObjectIDName = "InAssetTypeID";
            ObjectDataSet = this.dsFA_AssetType;

            MELVIMEX.BaseInfo.Logic.Base_RelTypeManager manager = new MELVIMEX.BaseInfo.Logic.Base_RelTypeManager();
            System.Data.DataTable dtSelectRelType = manager.GetBase_RelType(MELVIMEX.SolveZa.EnumBase_RelType.FA_DEPRECIATIONTYPE);
            this.xfComBoxInDepreciationTypeID.DataSource = dtSelectRelType;
            this.xfComBoxInDepreciationTypeID.DisplayMember = "RelTypeName";
            this.xfComBoxInDepreciationTypeID.ValueMember = "RelTypeID";
            this.xfComBoxInDepreciationTypeID.SelectedIndex = 0;

            this.xfDecTxtBoxResidualsRate.intDecimal = MELVIMEX.SolveZa.SysParameter.FormatNumber;
            this.xfDecTxtBoxUseYear.intDecimal = MELVIMEX.SolveZa.SysParameter.FormatNumber;
        }

        /// <summary>
        /// 结束初始化
        /// </summary>
        public override void EndInit()
        {
            base.EndInit();
        }
        /// <summary>
        /// 结束编辑
        /// </summary>
        public override void EndEdit()
        {
            base.EndEdit();

            if (bsFA_AssetType.Current != null) (bsFA_AssetType.Current as DataRowView).EndEdit();
        }
        /// <summary>
        /// 保存前检查控件
        /// </summary>
        /// <returns></returns>
        public override bool ExecuteToolStripCommandBefore(string commandName)
        {

            bool bFlage = true;
            if (commandName.Equals("SAVE"))
            {
                if (MELVIMEX.SolveZa.QConvert.ToString(xfTxtBoxAssetTypeName.Text).Equals(""))
                {
                    MessageBox.Show("【资产类别名称】不能为空!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    bFlage = false;
                    return bFlage;
                } 

                if (xfComBoxTreInUnitID.Key == 0)
                {
                    MessageBox.Show("【计量单位】不能为空!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    bFlage = false;
                    return bFlage;
                }


                if (xfChkBoxIsDepreciation.Checked)
                {
                    if (MELVIMEX.SolveZa.QConvert.ToInt32(this.xfComBoxInDepreciationTypeID.SelectedValue) == 0)
                    {
                        MessageBox.Show("【折旧方式】不能为空!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        bFlage = false;
                        return bFlage;
                    }

                    if (MELVIMEX.SolveZa.QConvert.ToDecimal(xfDecTxtBoxResidualsRate.Text) <= 0 ||  MELVIMEX.SolveZa.QConvert.ToDecimal(xfDecTxtBoxResidualsRate.Text)>100)
                    {
                        MessageBox.Show("【残值率】不能为空并且介于0至100之间!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        bFlage = false;
                        return bFlage;
                    }
                }
                if (bsFA_AssetType != null) bsFA_AssetType.EndEdit();
            }
            return bFlage;

        }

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

        #region Component Designer generated code

        /// <summary>
        /// 设计器支持所需的方法 - 不要使用代码编辑器修改
        /// 此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.dsFA_AssetType = new System.Data.DataSet();
            this.dtFA_AssetType = new System.Data.DataTable();

            this.InAssetTypeID0 = new System.Data.DataColumn();
            this.AssetTypeID1 = new System.Data.DataColumn();
            this.AssetTypeName2 = new System.Data.DataColumn();
            this.ParentAssetTypeID3 = new System.Data.DataColumn();
            this.DoBillUser4 = new System.Data.DataColumn();
            this.DoBillDate5 = new System.Data.DataColumn();
            this.Remark6 = new System.Data.DataColumn();
            this.InUnitID = new System.Data.DataColumn();
            this.IsDepreciation = new System.Data.DataColumn();
            this.InDepreciationTypeID = new System.Data.DataColumn();
            this.ResidualsRate = new System.Data.DataColumn();
            this.UseYear = new System.Data.DataColumn();
            this.IsTakeStock = new System.Data.DataColumn();
           
            this.bsFA_AssetType = new System.Windows.Forms.BindingSource(this.components);
            this.xfLblAssetTypeID = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfTxtBoxAssetTypeID = new MELVIMEX.UI.Win.Controls.XFTextBox(this.components);
            this.xfLblAssetTypeName = new MELVIMEX.UI.Win.Controls.XFLable(this.components);

            this.xfTxtBoxAssetTypeName = new MELVIMEX.UI.Win.Controls.XFTextBox(this.components);
            this.xfLblRemark = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfMulTxtBoxRemark = new MELVIMEX.UI.Win.Controls.XFMulitTextBox(this.components);
            this.xfDatTimPicDoBillDate = new MELVIMEX.UI.Win.Controls.XFDateTimePicker(this.components);
            this.xfLblDoBillDate = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfTxtBtnDoBillUser = new MELVIMEX.UI.Win.Common.DataControls.XFTextButton();
            this.xfLblDoBillUser = new MELVIMEX.UI.Win.Controls.XFLable(this.components);

            this.xfComBoxTreInUnitID = new MELVIMEX.UI.Win.Common.DataControls.XFComboBoxTree();
            this.xfLable3 = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfLable2 = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfChkBoxIsDepreciation = new MELVIMEX.UI.Win.Controls.XFCheckBox(this.components);
            this.xfLable1 = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfChkBoxIsTakeStock = new MELVIMEX.UI.Win.Controls.XFCheckBox(this.components);

            this.xfComBoxInDepreciationTypeID = new MELVIMEX.UI.Win.Controls.XFComboBox(this.components);
            this.xfLable16 = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfDecTxtBoxResidualsRate = new MELVIMEX.UI.Win.Controls.XFDecimalTextBox();
            this.xfDecTxtBoxUseYear = new MELVIMEX.UI.Win.Controls.XFDecimalTextBox();





            this.pnlBaseInfo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dsFA_AssetType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtFA_AssetType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsFA_AssetType)).BeginInit();

            this.SuspendLayout();

            // 
            // pnlBaseInfo
            // 
              this.pnlBaseInfo.Controls.Add(this.xfDecTxtBoxUseYear);
              this.pnlBaseInfo.Controls.Add(this.xfDecTxtBoxResidualsRate);
              this.pnlBaseInfo.Controls.Add(this.xfComBoxInDepreciationTypeID);
              this.pnlBaseInfo.Controls.Add(this.xfLable16);

              this.pnlBaseInfo.Controls.Add(this.xfLable1);
              this.pnlBaseInfo.Controls.Add(this.xfChkBoxIsTakeStock);
              this.pnlBaseInfo.Controls.Add(this.xfChkBoxIsDepreciation);
              this.pnlBaseInfo.Controls.Add(this.xfLable2);
              this.pnlBaseInfo.Controls.Add(this.xfComBoxTreInUnitID);
              this.pnlBaseInfo.Controls.Add(this.xfLable3);
              
              this.pnlBaseInfo.Controls.Add(this.xfDatTimPicDoBillDate);
              this.pnlBaseInfo.Controls.Add(this.xfLblDoBillDate);
              this.pnlBaseInfo.Controls.Add(this.xfTxtBtnDoBillUser);
              this.pnlBaseInfo.Controls.Add(this.xfLblDoBillUser);
              this.pnlBaseInfo.Controls.Add(this.xfLblAssetTypeID);
              this.pnlBaseInfo.Controls.Add(this.xfTxtBoxAssetTypeID);
              this.pnlBaseInfo.Controls.Add(this.xfLblAssetTypeName);
              this.pnlBaseInfo.Controls.Add(this.xfTxtBoxAssetTypeName);
              this.pnlBaseInfo.Controls.Add(this.xfLblRemark);
              this.pnlBaseInfo.Controls.Add(this.xfMulTxtBoxRemark);
              this.pnlBaseInfo.Size = new System.Drawing.Size(555, 328);
            //
            // dsFA_AssetType
            //
            this.dsFA_AssetType.DataSetName = "dsFA_AssetType";
            this.dsFA_AssetType.Tables.AddRange(new System.Data.DataTable[] {
            this.dtFA_AssetType});
            //
            // dtFA_AssetType
            //
            this.dtFA_AssetType.Columns.AddRange(new System.Data.DataColumn[] {
            this.InAssetTypeID0,
            this.AssetTypeID1,
            this.AssetTypeName2,
            this.ParentAssetTypeID3,
            this.DoBillUser4,
            this.DoBillDate5,
            this.Remark6,
            this.InUnitID,
            this.IsDepreciation,
            this.InDepreciationTypeID,
            this.ResidualsRate,
            this.UseYear,
            this.IsTakeStock
            

            });
            this.dtFA_AssetType.TableName = "FA_AssetType";
            //
            // InAssetTypeID0
            //
            this.InAssetTypeID0.ColumnName = "InAssetTypeID";
            //
            // AssetTypeID1
            //
            this.AssetTypeID1.ColumnName = "AssetTypeID";
            this.AssetTypeID1.DefaultValue = "";
            //
            // AssetTypeName2
            //
            this.AssetTypeName2.ColumnName = "AssetTypeName";
            this.AssetTypeName2.DefaultValue = "";
            //
            // ParentAssetTypeID3
            //
            this.ParentAssetTypeID3.ColumnName = "ParentAssetTypeID";
            this.ParentAssetTypeID3.DataType = typeof(int);
            this.ParentAssetTypeID3.DefaultValue = 0;
            //
            // DoBillUser4
            //
            this.DoBillUser4.ColumnName = "DoBillUser";
            //
            // DoBillDate5
            //
            this.DoBillDate5.ColumnName = "DoBillDate";
            this.DoBillDate5.DataType = typeof(System.DateTime);
            //
            // Remark6
            //
            this.Remark6.ColumnName = "Remark";
            this.Remark6.DefaultValue = "";
            // 
            // InUnitID
            // 
            this.InUnitID.ColumnName = "InUnitID";
            this.InUnitID.DataType = typeof(int);
            //
            //IsDepreciation
            //
             this.IsDepreciation.ColumnName = "IsDepreciation";
             this.IsDepreciation.DataType = typeof(bool);
            // 
            // InDepreciationTypeID
            // 
            this.InDepreciationTypeID.ColumnName = "InDepreciationTypeID";
            this.InDepreciationTypeID.DataType = typeof(int);
            //
            // ResidualsRate
            //
            this.ResidualsRate.ColumnName = "ResidualsRate";
            this.ResidualsRate.DataType = typeof(decimal);
            //
            // UseYear
            //
            this.UseYear.ColumnName = "UseYear";
            this.UseYear.DataType = typeof(decimal);
            //
            // IsTakeStock
            //
            this.IsTakeStock.ColumnName = "IsTakeStock";
            this.IsTakeStock.DataType = typeof(bool);
            //
            // bsFA_AssetType
            //
            this.bsFA_AssetType.DataMember = "FA_AssetType";
            this.bsFA_AssetType.DataSource = this.dsFA_AssetType;
            //
            // xfLblAssetTypeID
            //
            this.xfLblAssetTypeID.Location = new System.Drawing.Point(49, 19);
            this.xfLblAssetTypeID.Name = "xfLblAssetTypeID";
            this.xfLblAssetTypeID.Size = new System.Drawing.Size(79, 21);
            this.xfLblAssetTypeID.TabIndex = 1;
            this.xfLblAssetTypeID.Text = "资产类别编号";
            this.xfLblAssetTypeID.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            //
            // xfTxtBoxAssetTypeID
            //
            this.xfTxtBoxAssetTypeID.DataBindings.Add(new System.Windows.Forms.Binding("Tag", this.bsFA_AssetType, "InAssetTypeID", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.xfTxtBoxAssetTypeID.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsFA_AssetType, "AssetTypeID", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.xfTxtBoxAssetTypeID.Location = new System.Drawing.Point(132, 19);
            this.xfTxtBoxAssetTypeID.MaxLength = 30;
            this.xfTxtBoxAssetTypeID.Name = "xfTxtBoxAssetTypeID";
            this.xfTxtBoxAssetTypeID.Size = new System.Drawing.Size(153, 21);
            this.xfTxtBoxAssetTypeID.TabIndex = 0;
            // 
            // xfLblAssetTypeName
            // 
            this.xfLblAssetTypeName.ForeColor = System.Drawing.Color.Blue;
            this.xfLblAssetTypeName.Location = new System.Drawing.Point(49, 51);
            this.xfLblAssetTypeName.Name = "xfLblAssetTypeName";
            this.xfLblAssetTypeName.Size = new System.Drawing.Size(79, 21);
            this.xfLblAssetTypeName.TabIndex = 2;
            this.xfLblAssetTypeName.Text = "资产类别名称";
            this.xfLblAssetTypeName.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfTxtBoxAssetTypeName
            // 
            this.xfTxtBoxAssetTypeName.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsFA_AssetType, "AssetTypeName", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.xfTxtBoxAssetTypeName.Location = new System.Drawing.Point(132, 50);
            this.xfTxtBoxAssetTypeName.MaxLength = 10;
            this.xfTxtBoxAssetTypeName.Name = "xfTxtBoxAssetTypeName";
            this.xfTxtBoxAssetTypeName.Size = new System.Drawing.Size(373, 21);
            this.xfTxtBoxAssetTypeName.TabIndex = 1;
            // 
            // xfLblRemark
            // 
            this.xfLblRemark.Location = new System.Drawing.Point(49, 239);
            this.xfLblRemark.Name = "xfLblRemark";
            this.xfLblRemark.Size = new System.Drawing.Size(79, 21);
            this.xfLblRemark.TabIndex = 6;
            this.xfLblRemark.Text = "备注";
            this.xfLblRemark.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfMulTxtBoxRemark
            // 
            this.xfMulTxtBoxRemark.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsFA_AssetType, "Remark", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.xfMulTxtBoxRemark.Location = new System.Drawing.Point(132, 239);
            this.xfMulTxtBoxRemark.MaxLength = 100;
            this.xfMulTxtBoxRemark.Multiline = true;
            this.xfMulTxtBoxRemark.Name = "xfMulTxtBoxRemark";
            this.xfMulTxtBoxRemark.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.xfMulTxtBoxRemark.Size = new System.Drawing.Size(368, 37);
            this.xfMulTxtBoxRemark.TabIndex = 8;
            // 
            // xfDatTimPicDoBillDate
            // 
            this.xfDatTimPicDoBillDate.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.bsFA_AssetType, "DoBillDate", true));
            this.xfDatTimPicDoBillDate.Enabled = false;
            this.xfDatTimPicDoBillDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.xfDatTimPicDoBillDate.Location = new System.Drawing.Point(361, 289);
            this.xfDatTimPicDoBillDate.Name = "xfDatTimPicDoBillDate";
            this.xfDatTimPicDoBillDate.Size = new System.Drawing.Size(138, 21);
            this.xfDatTimPicDoBillDate.TabIndex = 10;
            this.xfDatTimPicDoBillDate.Value = new System.DateTime(2010, 6, 13, 0, 0, 0, 0);
            // 
            // xfLblDoBillDate
            // 
            this.xfLblDoBillDate.Location = new System.Drawing.Point(301, 289);
            this.xfLblDoBillDate.Name = "xfLblDoBillDate";
            this.xfLblDoBillDate.Size = new System.Drawing.Size(56, 19);
            this.xfLblDoBillDate.TabIndex = 39;
            this.xfLblDoBillDate.Text = "制单日期";
            this.xfLblDoBillDate.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfTxtBtnDoBillUser
            // 
            this.xfTxtBtnDoBillUser.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(157)))), ((int)(((byte)(185)))));
            this.xfTxtBtnDoBillUser.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.xfTxtBtnDoBillUser.BtnShow = true;
            this.xfTxtBtnDoBillUser.DataBindings.Add(new System.Windows.Forms.Binding("Key", this.bsFA_AssetType, "DoBillUser", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.xfTxtBtnDoBillUser.Enabled = false;
            this.xfTxtBtnDoBillUser.FunctionName = null;
            this.xfTxtBtnDoBillUser.HotColor = System.Drawing.Color.Blue;
            this.xfTxtBtnDoBillUser.InObjectIDName = "InUserID";
            this.xfTxtBtnDoBillUser.IsMaxShow = true;
            this.xfTxtBtnDoBillUser.Key = 0;
            this.xfTxtBtnDoBillUser.Location = new System.Drawing.Point(132, 289);
            this.xfTxtBtnDoBillUser.Name = "xfTxtBtnDoBillUser";
            this.xfTxtBtnDoBillUser.ObjectIDName = "UserID";
            this.xfTxtBtnDoBillUser.objectIDValue = null;
            this.xfTxtBtnDoBillUser.ObjectName = "UserName";
            this.xfTxtBtnDoBillUser.objectNameValue = null;
            this.xfTxtBtnDoBillUser.ReadOnly = true;
            this.xfTxtBtnDoBillUser.Size = new System.Drawing.Size(164, 21);
            this.xfTxtBtnDoBillUser.TabIndex = 9;
            this.xfTxtBtnDoBillUser.TableNameOrViewName = "Base_User";
            // 
            // xfLblDoBillUser
            // 
            this.xfLblDoBillUser.Location = new System.Drawing.Point(49, 288);
            this.xfLblDoBillUser.Name = "xfLblDoBillUser";
            this.xfLblDoBillUser.Size = new System.Drawing.Size(79, 21);
            this.xfLblDoBillUser.TabIndex = 38;
            this.xfLblDoBillUser.Text = "制单人";
            this.xfLblDoBillUser.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfComBoxTreInUnitID
            // 
            this.xfComBoxTreInUnitID.AcceptsReturn = false;
            this.xfComBoxTreInUnitID.AllowUserAdd = true;
            this.xfComBoxTreInUnitID.BackColor = System.Drawing.Color.White;
            this.xfComBoxTreInUnitID.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.xfComBoxTreInUnitID.DataBindings.Add(new System.Windows.Forms.Binding("Key", this.bsFA_AssetType, "InUnitID", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.xfComBoxTreInUnitID.Filter = "";
            this.xfComBoxTreInUnitID.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xfComBoxTreInUnitID.ForeColor = System.Drawing.Color.Blue;
            this.xfComBoxTreInUnitID.HotColor = System.Drawing.Color.Blue;
            this.xfComBoxTreInUnitID.Imagelist = null;
            this.xfComBoxTreInUnitID.InObjectIDName = "InUnitID";
            this.xfComBoxTreInUnitID.Key = 0;
            this.xfComBoxTreInUnitID.Location = new System.Drawing.Point(132, 81);
            this.xfComBoxTreInUnitID.Name = "xfComBoxTreInUnitID";
            this.xfComBoxTreInUnitID.ObjectIDName = "UnitID";
            this.xfComBoxTreInUnitID.ObjectName = "UnitName";
            this.xfComBoxTreInUnitID.ParentInObjectIDName = "ParentUnitID";
            this.xfComBoxTreInUnitID.RootCaption = "单位";
            this.xfComBoxTreInUnitID.Size = new System.Drawing.Size(153, 22);
            this.xfComBoxTreInUnitID.TabIndex = 2;
            this.xfComBoxTreInUnitID.TableNameOrViewName = "Base_Unit";
            this.xfComBoxTreInUnitID.WidthAdd = 0;
            // 
            // xfLable3
            // 
            this.xfLable3.ForeColor = System.Drawing.Color.Blue;
            this.xfLable3.Location = new System.Drawing.Point(49, 79);
            this.xfLable3.Name = "xfLable3";
            this.xfLable3.Size = new System.Drawing.Size(79, 21);
            this.xfLable3.TabIndex = 40;
            this.xfLable3.Text = "计量单位";
            this.xfLable3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfLable2
            // 
            this.xfLable2.Location = new System.Drawing.Point(49, 207);
            this.xfLable2.Name = "xfLable2";
            this.xfLable2.Size = new System.Drawing.Size(79, 21);
            this.xfLable2.TabIndex = 43;
            this.xfLable2.Text = "残值率%";
            this.xfLable2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;

          
            // 
            // xfChkBoxIsDepreciation
            // 
            this.xfChkBoxIsDepreciation.AutoSize = true;
            this.xfChkBoxIsDepreciation.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.bsFA_AssetType, "IsDepreciation", true));
            this.xfChkBoxIsDepreciation.DataBindings.Add(new System.Windows.Forms.Binding("CheckState", this.bsFA_AssetType, "IsDepreciation", true));
            this.xfChkBoxIsDepreciation.Location = new System.Drawing.Point(132, 147);
            this.xfChkBoxIsDepreciation.Name = "xfChkBoxIsDepreciation";
            this.xfChkBoxIsDepreciation.Size = new System.Drawing.Size(48, 16);
            this.xfChkBoxIsDepreciation.TabIndex = 4;
            this.xfChkBoxIsDepreciation.Text = "折旧";
            this.xfChkBoxIsDepreciation.UseVisualStyleBackColor = true;
            
            //
            //xfLable1
            //
            this.xfLable1.Location = new System.Drawing.Point(49, 113);
            this.xfLable1.Name = "xfLable1";
            this.xfLable1.Size = new System.Drawing.Size(79, 21);
            this.xfLable1.TabIndex = 43;
            this.xfLable1.Text = "使用年限";
            this.xfLable1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfChkBoxIsTakeStock
            // 
            this.xfChkBoxIsTakeStock.AutoSize = true;
            this.xfChkBoxIsTakeStock.DataBindings.Add(new System.Windows.Forms.Binding("CheckState", this.bsFA_AssetType, "IsTakeStock", true));
            this.xfChkBoxIsTakeStock.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.bsFA_AssetType, "IsTakeStock", true));
          
            this.xfChkBoxIsTakeStock.Location = new System.Drawing.Point(343, 147);
            this.xfChkBoxIsTakeStock.Name = "xfChkBoxIsTakeStock";
            this.xfChkBoxIsTakeStock.Size = new System.Drawing.Size(72, 16);
            this.xfChkBoxIsTakeStock.TabIndex = 5;
            this.xfChkBoxIsTakeStock.Text = "参与盘点";
            this.xfChkBoxIsTakeStock.UseVisualStyleBackColor = true;
            
            // 
            // xfComBoxInDepreciationTypeID
            // 
            this.xfComBoxInDepreciationTypeID.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", this.bsFA_AssetType, "InDepreciationTypeID", true));
            this.xfComBoxInDepreciationTypeID.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.xfComBoxInDepreciationTypeID.Location = new System.Drawing.Point(132, 177);
            this.xfComBoxInDepreciationTypeID.Name = "xfComBoxInDepreciationTypeID";
            this.xfComBoxInDepreciationTypeID.Size = new System.Drawing.Size(153, 20);
            this.xfComBoxInDepreciationTypeID.TabIndex = 3;
            // 
            // xfLable16
            // 
            this.xfLable16.ForeColor = System.Drawing.Color.Black;
            this.xfLable16.Location = new System.Drawing.Point(49, 177);
            this.xfLable16.Name = "xfLable16";
            this.xfLable16.Size = new System.Drawing.Size(79, 21);
            this.xfLable16.TabIndex = 80;
            this.xfLable16.Text = "折旧方式";
            this.xfLable16.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfDecTxtBoxResidualsRate
            // 
            this.xfDecTxtBoxResidualsRate.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsFA_AssetType, "ResidualsRate", true));
            this.xfDecTxtBoxResidualsRate.ForeColor = System.Drawing.SystemColors.WindowText;
            this.xfDecTxtBoxResidualsRate.IsInput = true;
            this.xfDecTxtBoxResidualsRate.Location = new System.Drawing.Point(132, 207);
            this.xfDecTxtBoxResidualsRate.Name = "xfDecTxtBoxResidualsRate";
            this.xfDecTxtBoxResidualsRate.Size = new System.Drawing.Size(154, 21);
            this.xfDecTxtBoxResidualsRate.TabIndex = 86;
            this.xfDecTxtBoxResidualsRate.Text = "0.00";
            // 
            // xfDecTxtBoxUseYear
            // 
            this.xfDecTxtBoxUseYear.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsFA_AssetType, "UseYear", true));
            this.xfDecTxtBoxUseYear.ForeColor = System.Drawing.SystemColors.WindowText;
            this.xfDecTxtBoxUseYear.IsInput = true;
            this.xfDecTxtBoxUseYear.Location = new System.Drawing.Point(132, 113);
            this.xfDecTxtBoxUseYear.Name = "xfDecTxtBoxUseYear";
            this.xfDecTxtBoxUseYear.Size = new System.Drawing.Size(153, 21);
            this.xfDecTxtBoxUseYear.TabIndex = 87;
            this.xfDecTxtBoxUseYear.Text = "0.00";
            
            // 
            // FA_AssetTypeView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(555, 353);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FA_AssetTypeView";
            this.TabText = "资产类别编辑";
            this.Text = "资产类别编辑";

            this.pnlBaseInfo.ResumeLayout(false);
            this.pnlBaseInfo.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dsFA_AssetType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtFA_AssetType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsFA_AssetType)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        private MELVIMEX.FA.View.Control.FA_AssetTypeControl _FA_AssetTypeControl;

        //定义数据集
        public System.Data.DataSet dsFA_AssetType;
        //定义数据表
        private System.Data.DataTable dtFA_AssetType;
        //定义数据列
        private System.Data.DataColumn InAssetTypeID0;
        private System.Data.DataColumn AssetTypeID1;
        private System.Data.DataColumn AssetTypeName2;
        private System.Data.DataColumn ParentAssetTypeID3;
        private System.Data.DataColumn DoBillUser4;
        private System.Data.DataColumn DoBillDate5;
        private System.Data.DataColumn Remark6;
        //数据源
        private System.Windows.Forms.BindingSource bsFA_AssetType;
        //定以标签、文本框
        private MELVIMEX.UI.Win.Controls.XFLable xfLblAssetTypeID;
        private MELVIMEX.UI.Win.Controls.XFTextBox xfTxtBoxAssetTypeID;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblAssetTypeName;
        private MELVIMEX.UI.Win.Controls.XFTextBox xfTxtBoxAssetTypeName;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblRemark;
        private MELVIMEX.UI.Win.Controls.XFMulitTextBox xfMulTxtBoxRemark;
        private MELVIMEX.UI.Win.Controls.XFDateTimePicker xfDatTimPicDoBillDate;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblDoBillDate;

        private MELVIMEX.UI.Win.Common.DataControls.XFTextButton xfTxtBtnDoBillUser;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblDoBillUser;

        private MELVIMEX.UI.Win.Common.DataControls.XFComboBoxTree xfComBoxTreInUnitID;
        private MELVIMEX.UI.Win.Controls.XFLable xfLable3;
        private MELVIMEX.UI.Win.Controls.XFLable xfLable1;
        private MELVIMEX.UI.Win.Controls.XFCheckBox xfChkBoxIsTakeStock;
        private MELVIMEX.UI.Win.Controls.XFCheckBox xfChkBoxIsDepreciation;
        private MELVIMEX.UI.Win.Controls.XFLable xfLable2;
        

        private MELVIMEX.UI.Win.Controls.XFComboBox xfComBoxInDepreciationTypeID;
        private MELVIMEX.UI.Win.Controls.XFLable xfLable16;
        private System.Data.DataColumn InUnitID;
        private System.Data.DataColumn IsDepreciation;
        private System.Data.DataColumn InDepreciationTypeID;
        private System.Data.DataColumn ResidualsRate;
        private System.Data.DataColumn UseYear;
        private System.Data.DataColumn IsTakeStock;
        
        private MELVIMEX.UI.Win.Controls.XFDecimalTextBox xfDecTxtBoxResidualsRate;

        private MELVIMEX.UI.Win.Controls.XFDecimalTextBox xfDecTxtBoxUseYear;

        #endregion
    }
}
