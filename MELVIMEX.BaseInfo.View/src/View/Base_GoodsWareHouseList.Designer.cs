namespace MELVIMEX.BaseInfo.View.View
{
    partial class Base_GoodsWareHouseList
    {
        #region 组件设计器生成的代码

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

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            this.xfLblGoodsName = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfBbtnSave = new MELVIMEX.UI.Win.Controls.XFButton(this.components);
            this.xfBtnClose = new MELVIMEX.UI.Win.Controls.XFButton(this.components);
            this.xfTextButtonGoods1 = new MELVIMEX.UI.Win.Common.DataControls.XFTextButtonGoods(this.components);
            this.xfLblModel = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfLblSpec = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfdgGoodsWareHouse = new MELVIMEX.UI.Win.Common.XFDataGridView(this.components);
            this.dsBase_Goods = new System.Data.DataSet();
            this.dtBase_GoodsWareHouse = new System.Data.DataTable();
            this.SysNo2 = new System.Data.DataColumn();
            this.InGoodsID3 = new System.Data.DataColumn();
            this.InCompanyID = new System.Data.DataColumn();
            this.CompanyName = new System.Data.DataColumn();
            this.WareHouseID = new System.Data.DataColumn();
            this.InWareHouseID1 = new System.Data.DataColumn();
            this.WareHouseName = new System.Data.DataColumn();
            this.MaxQuantity = new System.Data.DataColumn();
            this.Dr = new System.Data.DataColumn();
            this.IsDefualt = new System.Data.DataColumn();
            this.bsGoodsWareHouse = new System.Windows.Forms.BindingSource(this.components);
            this.xfLblWareHouseName = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.xfdgGoodsWareHouse)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsBase_Goods)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtBase_GoodsWareHouse)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsGoodsWareHouse)).BeginInit();
            this.SuspendLayout();
            // 
            // xfLblGoodsName
            // 
            this.xfLblGoodsName.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.xfLblGoodsName.AutoSize = true;
            this.xfLblGoodsName.BackColor = System.Drawing.Color.Transparent;
            this.xfLblGoodsName.Location = new System.Drawing.Point(151, 18);
            this.xfLblGoodsName.Name = "xfLblGoodsName";
            this.xfLblGoodsName.Size = new System.Drawing.Size(53, 12);
            this.xfLblGoodsName.TabIndex = 34;
            this.xfLblGoodsName.Text = "货品名称";
            this.xfLblGoodsName.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfBbtnSave
            // 
            this.xfBbtnSave.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.xfBbtnSave.Location = new System.Drawing.Point(248, 533);
            this.xfBbtnSave.Name = "xfBbtnSave";
            this.xfBbtnSave.Size = new System.Drawing.Size(79, 23);
            this.xfBbtnSave.TabIndex = 38;
            this.xfBbtnSave.Text = "保存";
            this.xfBbtnSave.UseVisualStyleBackColor = true;
            this.xfBbtnSave.Click += new System.EventHandler(this.xfBbtnSave_Click);
            // 
            // xfBtnClose
            // 
            this.xfBtnClose.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.xfBtnClose.Location = new System.Drawing.Point(468, 533);
            this.xfBtnClose.Name = "xfBtnClose";
            this.xfBtnClose.Size = new System.Drawing.Size(79, 23);
            this.xfBtnClose.TabIndex = 38;
            this.xfBtnClose.Text = "关闭";
            this.xfBtnClose.UseVisualStyleBackColor = true;
            this.xfBtnClose.Click += new System.EventHandler(this.xfBtnClose_Click);
            // 
            // xfTextButtonGoods1
            // 
            this.xfTextButtonGoods1.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.xfTextButtonGoods1.BorderColor = System.Drawing.Color.FromArgb(127, 157, 185);
            this.xfTextButtonGoods1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.xfTextButtonGoods1.BtnShow = true;
            this.xfTextButtonGoods1.FunctionName = "Base_GoodsView";
            this.xfTextButtonGoods1.HotColor = System.Drawing.Color.FromArgb(127, 157, 185);
            this.xfTextButtonGoods1.InObjectIDName = "InGoodsID";
            this.xfTextButtonGoods1.IsMaxShow = true;
            this.xfTextButtonGoods1.Key = 0;
            this.xfTextButtonGoods1.Location = new System.Drawing.Point(206, 12);
            this.xfTextButtonGoods1.Name = "xfTextButtonGoods1";
            this.xfTextButtonGoods1.ObjectIDName = "GoodsID";
            this.xfTextButtonGoods1.objectIDValue = null;
            this.xfTextButtonGoods1.ObjectName = "GoodsName";
            this.xfTextButtonGoods1.objectNameValue = null;
            this.xfTextButtonGoods1.Size = new System.Drawing.Size(441, 21);
            this.xfTextButtonGoods1.TabIndex = 35;
            this.xfTextButtonGoods1.TableNameOrViewName = "Base_Goods";
            this.xfTextButtonGoods1.SelectComplete += new MELVIMEX.UI.Win.Common.DataControls.SelectCompleteEventHander(this.xfTextButtonGoods1_SelectComplete);
            // 
            // xfLblModel
            // 
            this.xfLblModel.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.xfLblModel.AutoSize = true;
            this.xfLblModel.BackColor = System.Drawing.Color.Transparent;
            this.xfLblModel.Location = new System.Drawing.Point(639, 45);
            this.xfLblModel.Name = "xfLblModel";
            this.xfLblModel.Size = new System.Drawing.Size(35, 12);
            this.xfLblModel.TabIndex = 100;
            this.xfLblModel.Text = "型号:";
            this.xfLblModel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // xfLblSpec
            // 
            this.xfLblSpec.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.xfLblSpec.AutoSize = true;
            this.xfLblSpec.BackColor = System.Drawing.Color.Transparent;
            this.xfLblSpec.Location = new System.Drawing.Point(400, 45);
            this.xfLblSpec.Name = "xfLblSpec";
            this.xfLblSpec.Size = new System.Drawing.Size(35, 12);
            this.xfLblSpec.TabIndex = 101;
            this.xfLblSpec.Text = "规格:";
            this.xfLblSpec.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // xfdgGoodsWareHouse
            // 
            this.xfdgGoodsWareHouse.AllowUserToAddRows = false;
            this.xfdgGoodsWareHouse.AllowUserToDeleteRows = false;
            this.xfdgGoodsWareHouse.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.xfdgGoodsWareHouse.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.xfdgGoodsWareHouse.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(234)))));
            this.xfdgGoodsWareHouse.CellClickColumnName = "WareHouseName";
            this.xfdgGoodsWareHouse.ClipboardCopyMode = System.Windows.Forms.DataGridViewClipboardCopyMode.Disable;
            this.xfdgGoodsWareHouse.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(234)))));
            dataGridViewCellStyle1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.Color.White;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.xfdgGoodsWareHouse.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.xfdgGoodsWareHouse.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(234)))));
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.xfdgGoodsWareHouse.DefaultCellStyle = dataGridViewCellStyle2;
            this.xfdgGoodsWareHouse.EditShowDropDownGoodsForm = false;
            this.xfdgGoodsWareHouse.EnableHeadersVisualStyles = false;
            this.xfdgGoodsWareHouse.FormName = "";
            this.xfdgGoodsWareHouse.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(165)))), ((int)(((byte)(190)))), ((int)(((byte)(188)))));
            this.xfdgGoodsWareHouse.InObjectIDName = "";
            this.xfdgGoodsWareHouse.IsEnterToTab = true;
            this.xfdgGoodsWareHouse.IsOpenGoods = true;
            this.xfdgGoodsWareHouse.IsShowSelectBtn = true;
            this.xfdgGoodsWareHouse.IsUseEditCell = true;
            this.xfdgGoodsWareHouse.Location = new System.Drawing.Point(12, 64);
            this.xfdgGoodsWareHouse.MainObjectName = "";
            this.xfdgGoodsWareHouse.ModelName = "";
            this.xfdgGoodsWareHouse.ModoleDGName = "";
            this.xfdgGoodsWareHouse.MultiSelect = false;
            this.xfdgGoodsWareHouse.Name = "xfdgGoodsWareHouse";
            this.xfdgGoodsWareHouse.ObjectDataSet = null;
            this.xfdgGoodsWareHouse.OwnerForm = null;
            this.xfdgGoodsWareHouse.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(234)))));
            dataGridViewCellStyle3.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(234)))));
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.xfdgGoodsWareHouse.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.xfdgGoodsWareHouse.RowTemplate.Height = 23;
            this.xfdgGoodsWareHouse.Size = new System.Drawing.Size(770, 461);
            this.xfdgGoodsWareHouse.StatisticsTypeName = "";
            this.xfdgGoodsWareHouse.SubInIDName = "";
            this.xfdgGoodsWareHouse.SubObjectName = "";
            this.xfdgGoodsWareHouse.TabIndex = 102;
            this.xfdgGoodsWareHouse.UCBillDefItems = null;
            this.xfdgGoodsWareHouse.UCBillQtyMoney = null;
            this.xfdgGoodsWareHouse.XFPanelTopSize = new System.Drawing.Size(0, 0);
            this.xfdgGoodsWareHouse.CellButtonClick += new System.EventHandler(this.xfdgGoodsWareHouse_CellButtonClick);
            this.xfdgGoodsWareHouse.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.xfdgGoodsWareHouse_CellContentClick);
            // 
            // dsBase_Goods
            // 
            this.dsBase_Goods.DataSetName = "dsBase_Goods";
            this.dsBase_Goods.Tables.AddRange(new System.Data.DataTable[] {
            this.dtBase_GoodsWareHouse});
            // 
            // dtBase_GoodsWareHouse
            // 
            this.dtBase_GoodsWareHouse.Columns.AddRange(new System.Data.DataColumn[] {
            this.SysNo2,
            this.InGoodsID3,
            this.InCompanyID,
            this.CompanyName,
            this.WareHouseID,
            this.InWareHouseID1,
            this.WareHouseName,
            this.MaxQuantity,
            this.Dr,
            this.IsDefualt});
            this.dtBase_GoodsWareHouse.TableName = "Base_GoodsWareHouse";
            // 
            // SysNo2
            // 
            this.SysNo2.ColumnName = "SysNo";
            this.SysNo2.DataType = typeof(int);
            // 
            // InGoodsID3
            // 
            this.InGoodsID3.ColumnName = "InGoodsID";
            this.InGoodsID3.DataType = typeof(int);
            // 
            // InCompanyID
            // 
            this.InCompanyID.ColumnName = "InCompanyID";
            this.InCompanyID.DataType = typeof(int);
            // 
            // CompanyName
            // 
            this.CompanyName.ColumnName = "CompanyName";
            // 
            // WareHouseID
            // 
            this.WareHouseID.ColumnName = "WareHouseID";
            // 
            // InWareHouseID1
            // 
            this.InWareHouseID1.ColumnName = "InWareHouseID";
            this.InWareHouseID1.DataType = typeof(int);
            // 
            // WareHouseName
            // 
            this.WareHouseName.ColumnName = "WareHouseName";
            // 
            // MaxQuantity
            // 
            this.MaxQuantity.ColumnName = "MaxQuantity";
            this.MaxQuantity.DataType = typeof(decimal);
            // 
            // Dr
            // 
            this.Dr.ColumnName = "Dr";
            this.Dr.DataType = typeof(int);
            // 
            // IsDefualt
            // 
            this.IsDefualt.ColumnName = "IsDefualt";
            this.IsDefualt.DataType = typeof(bool);
            // 
            // bsGoodsWareHouse
            // 
            this.bsGoodsWareHouse.DataMember = "Base_GoodsWareHouse";
            this.bsGoodsWareHouse.DataSource = this.dsBase_Goods;
            // 
            // xfLblWareHouseName
            // 
            this.xfLblWareHouseName.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.xfLblWareHouseName.AutoSize = true;
            this.xfLblWareHouseName.BackColor = System.Drawing.Color.Transparent;
            this.xfLblWareHouseName.Location = new System.Drawing.Point(121, 46);
            this.xfLblWareHouseName.Name = "xfLblWareHouseName";
            this.xfLblWareHouseName.Size = new System.Drawing.Size(59, 12);
            this.xfLblWareHouseName.TabIndex = 101;
            this.xfLblWareHouseName.Text = "总部仓库:";
            this.xfLblWareHouseName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Base_GoodsWareHouseList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(794, 568);
            this.Controls.Add(this.xfdgGoodsWareHouse);
            this.Controls.Add(this.xfLblModel);
            this.Controls.Add(this.xfLblWareHouseName);
            this.Controls.Add(this.xfLblSpec);
            this.Controls.Add(this.xfTextButtonGoods1);
            this.Controls.Add(this.xfBtnClose);
            this.Controls.Add(this.xfLblGoodsName);
            this.Controls.Add(this.xfBbtnSave);
            this.Name = "Base_GoodsWareHouseList";
            this.TabText = "货品仓库库位";
            this.Text = "货品仓库库位";
            ((System.ComponentModel.ISupportInitialize)(this.xfdgGoodsWareHouse)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsBase_Goods)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtBase_GoodsWareHouse)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsGoodsWareHouse)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private MELVIMEX.UI.Win.Controls.XFLable xfLblGoodsName;
        private MELVIMEX.UI.Win.Controls.XFButton xfBbtnSave;
        private MELVIMEX.UI.Win.Controls.XFButton xfBtnClose;
        private MELVIMEX.UI.Win.Common.DataControls.XFTextButtonGoods xfTextButtonGoods1;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblModel;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblSpec;
        private MELVIMEX.UI.Win.Common.XFDataGridView xfdgGoodsWareHouse;
        public System.Data.DataSet dsBase_Goods;
        private System.Data.DataTable dtBase_GoodsWareHouse;
        private System.Data.DataColumn SysNo2;
        private System.Data.DataColumn InGoodsID3;
        private System.Data.DataColumn InCompanyID;
        private System.Data.DataColumn CompanyName;
        private System.Data.DataColumn WareHouseID;
        private System.Data.DataColumn InWareHouseID1;
        private System.Data.DataColumn WareHouseName;
        private System.Data.DataColumn MaxQuantity;
        private System.Data.DataColumn Dr;
        private System.Windows.Forms.BindingSource bsGoodsWareHouse;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblWareHouseName;
        private System.Data.DataColumn IsDefualt;


    }
}
