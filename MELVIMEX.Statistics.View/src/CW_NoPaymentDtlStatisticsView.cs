/*
 * Sums total, paid and unpaid amounts grouped by supplier, department or salesperson, and opens
 * the bill behind a row. Init sets the function names and calls FilterData, which calls GetFilter.
 * GetFilter reads the statistics type and the supplier, department, salesperson, date and company
 * controls. It builds a condition string, sets GroupByColumn and the summed columns, and calls
 * LoadData. LoadData runs a stored procedure with the enum type, the conditions and the current
 * user, and binds the result as the list source. Open maps the current row's bill type to an edit
 * form, checks the user's rights and shows that form docked.
 */
using System;
using System.Collections.Generic;
using System.Text;
using MELVIMEX.UI.Win.Common;
using MELVIMEX.UI.Win.Common.DataControls;
using MELVIMEX.UI.Win.Controls;
using MELVIMEX.SolveZa;
using MELVIMEX.DataBaseAccess;
using System.Data;
using MELVIMEX.BaseInfo.View.CopyDialog;
using System.Windows.Forms;
using MELVIMEX.BaseInfo.Logic;


namespace MELVIMEX.Statistics.View
{
    
    /// <summary>
    /// The date range, company combo, query buttons, result grid, GroupByColumn and the statistics
    /// dictionaries are not declared here and come from SearchListStandard. This class adds the
    /// statistics type, supplier, department and salesperson filters on a second row of the top
    /// panel.
    /// </summary>
    public class CW_NoPaymentDtlStatisticsView : SearchListStandard
    {
        #region 绘体

        private XFDataGridView xfdgvCW_NoPayment;
        private XFPanel xfPanel2;
        private XFComboBoxTree xfComBoxTreInDeptID;
        private XFLable xfLblInDeptID;
        private XFLable xfLblSalesMan;
        private XFLable xfLblInSupplierID;
        private XFTextButton xfTxtBtnInSupplierID;
        private XFTextButton xfTxtBtnBuyerUser;
        private XFLable xfLblStorageInBillID;
        /// <summary>
        /// Its three items are the exact strings GetFilter switches on. DropDownList style stops
        /// free typing, so Text is one of them or empty.
        /// </summary>
        private XFComboBox xfComboBoxStatisticsType;
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// Moves the inherited filter controls along the first row of the top panel and adds the
        /// new filters on a second row at about y=30. SplitterDistance 54 gives the panel room for
        /// both rows.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            this.xfdgvCW_NoPayment = new MELVIMEX.UI.Win.Common.XFDataGridView(this.components);
            this.xfTxtBtnBuyerUser = new MELVIMEX.UI.Win.Common.DataControls.XFTextButton();
            this.xfLblInSupplierID = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfTxtBtnInSupplierID = new MELVIMEX.UI.Win.Common.DataControls.XFTextButton();
            this.xfComBoxTreInDeptID = new MELVIMEX.UI.Win.Common.DataControls.XFComboBoxTree();
            this.xfLblInDeptID = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfLblSalesMan = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfPanel2 = new MELVIMEX.UI.Win.Controls.XFPanel(this.components);
            this.xfLblStorageInBillID = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfComboBoxStatisticsType = new MELVIMEX.UI.Win.Controls.XFComboBox(this.components);
            this.xfSplitContainer2.Panel1.SuspendLayout();
            this.xfSplitContainer2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.xfdgvCW_NoPayment)).BeginInit();
            this.xfPanel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // xfChbIsWithTime
            // 
            this.xfChbIsWithTime.Location = new System.Drawing.Point(18, 8);
            // 
            // xfDatTimPicEndTime
            // 
            this.xfDatTimPicEndTime.Location = new System.Drawing.Point(284, 6);
            // 
            // xfDatTimPicStartDate
            // 
            this.xfDatTimPicStartDate.Location = new System.Drawing.Point(89, 6);
            // 
            // xfLblEnd
            // 
            this.xfLblEnd.Location = new System.Drawing.Point(252, 11);
            // 
            // xfLblStart
            // 
            this.xfLblStart.Location = new System.Drawing.Point(35, 10);
            // 
            // xfCmbCompanyID
            // 
            this.xfCmbCompanyID.Location = new System.Drawing.Point(496, 6);
            // 
            // xfBtnReSet
            // 
            this.xfBtnReSet.Location = new System.Drawing.Point(751, 6);
            // 
            // xfBtnSelect
            // 
            this.xfBtnSelect.Location = new System.Drawing.Point(699, 6);
            // 
            // xfLblInCmpID
            // 
            this.xfLblInCmpID.Location = new System.Drawing.Point(438, 7);
            // 
            // xfSplitContainer2.Panel1
            // 
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfLblStorageInBillID    );
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfComboBoxStatisticsType    );
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfTxtBtnBuyerUser);

            this.xfSplitContainer2.Panel1.Controls.Add(this.xfComBoxTreInDeptID);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfLblInSupplierID);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfLblSalesMan);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfTxtBtnInSupplierID);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfLblInDeptID);
            this.xfSplitContainer2.Size = new System.Drawing.Size(883, 541);
            this.xfSplitContainer2.SplitterDistance = 54;
            // 
            // xfbtnClose
            // 
            this.xfbtnClose.Location = new System.Drawing.Point(801, 6);
            // 
            // xfdgvCW_NoPayment
            // 
            this.xfdgvCW_NoPayment.AllowUserToAddRows = false;
            this.xfdgvCW_NoPayment.AllowUserToDeleteRows = false;
            this.xfdgvCW_NoPayment.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(234)))));
            this.xfdgvCW_NoPayment.CellClickColumnName = "";
            this.xfdgvCW_NoPayment.ClipboardCopyMode = System.Windows.Forms.DataGridViewClipboardCopyMode.Disable;
            this.xfdgvCW_NoPayment.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(234)))));
            dataGridViewCellStyle1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.Color.White;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.xfdgvCW_NoPayment.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.xfdgvCW_NoPayment.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(234)))));
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.xfdgvCW_NoPayment.DefaultCellStyle = dataGridViewCellStyle2;
            this.xfdgvCW_NoPayment.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xfdgvCW_NoPayment.EditShowDropDownGoodsForm = false;
            this.xfdgvCW_NoPayment.EnableHeadersVisualStyles = false;
            this.xfdgvCW_NoPayment.FormName = "";
            this.xfdgvCW_NoPayment.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(165)))), ((int)(((byte)(190)))), ((int)(((byte)(188)))));
            this.xfdgvCW_NoPayment.InObjectIDName = "";
            this.xfdgvCW_NoPayment.IsEnterToTab = true;
            this.xfdgvCW_NoPayment.IsOpenGoods = true;
            this.xfdgvCW_NoPayment.IsShowSelectBtn = true;
            this.xfdgvCW_NoPayment.IsUseEditCell = true;
            this.xfdgvCW_NoPayment.Location = new System.Drawing.Point(0, 0);
            this.xfdgvCW_NoPayment.MainObjectName = "";
            this.xfdgvCW_NoPayment.ModelName = "";
            this.xfdgvCW_NoPayment.ModoleDGName = "";
            this.xfdgvCW_NoPayment.MultiSelect = false;
            this.xfdgvCW_NoPayment.Name = "xfdgvCW_NoPayment";
            this.xfdgvCW_NoPayment.ObjectDataSet = null;
            this.xfdgvCW_NoPayment.OwnerForm = null;
            this.xfdgvCW_NoPayment.ReadOnly = true;
            this.xfdgvCW_NoPayment.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(234)))));
            dataGridViewCellStyle3.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(234)))));
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.xfdgvCW_NoPayment.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.xfdgvCW_NoPayment.RowTemplate.Height = 23;
            this.xfdgvCW_NoPayment.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.xfdgvCW_NoPayment.Size = new System.Drawing.Size(883, 541);
            this.xfdgvCW_NoPayment.StatisticsTypeName = "";
            this.xfdgvCW_NoPayment.SubInIDName = "";
            this.xfdgvCW_NoPayment.SubObjectName = "";
            this.xfdgvCW_NoPayment.TabIndex = 35;
            this.xfdgvCW_NoPayment.UCBillDefItems = null;
            this.xfdgvCW_NoPayment.UCBillQtyMoney = null;
            this.xfdgvCW_NoPayment.XFPanelTopSize = new System.Drawing.Size(0, 0);
            // 
            // xfTxtBtnBuyerUser
            // 
            this.xfTxtBtnBuyerUser.BtnShow = true;
            this.xfTxtBtnBuyerUser.FunctionName = "Base_UserView";
            this.xfTxtBtnBuyerUser.HotColor = System.Drawing.Color.Blue;
            this.xfTxtBtnBuyerUser.InObjectIDName = "InUserID";
            this.xfTxtBtnBuyerUser.IsMaxShow = true;
            this.xfTxtBtnBuyerUser.Key = 0;
            this.xfTxtBtnBuyerUser.Location = new System.Drawing.Point(711, 32);
            this.xfTxtBtnBuyerUser.Name = "xfTxtBtnBuyerUser";
            this.xfTxtBtnBuyerUser.ObjectIDName = "UserID";
            this.xfTxtBtnBuyerUser.objectIDValue = null;
            this.xfTxtBtnBuyerUser.ObjectName = "UserName";
            this.xfTxtBtnBuyerUser.objectNameValue = null;
            this.xfTxtBtnBuyerUser.Size = new System.Drawing.Size(139, 21);
            this.xfTxtBtnBuyerUser.TabIndex = 76;
            this.xfTxtBtnBuyerUser.TableNameOrViewName = "Base_User";
            this.xfTxtBtnBuyerUser.ButtonClick += new System.EventHandler(this.xfTxtBtnBuyerUser_ButtonClick);
            // 
            // xfLblInSupplierID
            // 
            this.xfLblInSupplierID.ForeColor = System.Drawing.Color.Black;
            this.xfLblInSupplierID.Location = new System.Drawing.Point(229, 30);
            this.xfLblInSupplierID.Name = "xfLblInSupplierID";
            this.xfLblInSupplierID.Size = new System.Drawing.Size(53, 21);
            this.xfLblInSupplierID.TabIndex = 75;
            this.xfLblInSupplierID.Text = "供应商";
            this.xfLblInSupplierID.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfTxtBtnInSupplierID
            // 
            this.xfTxtBtnInSupplierID.BtnShow = true;
            this.xfTxtBtnInSupplierID.FunctionName = "Base_SupplierView";
            this.xfTxtBtnInSupplierID.HotColor = System.Drawing.Color.Blue;
            this.xfTxtBtnInSupplierID.InObjectIDName = "InSupplierID";
            this.xfTxtBtnInSupplierID.IsMaxShow = true;
            this.xfTxtBtnInSupplierID.Key = 0;
            this.xfTxtBtnInSupplierID.Location = new System.Drawing.Point(284, 31);
            this.xfTxtBtnInSupplierID.Name = "xfTxtBtnInSupplierID";
            this.xfTxtBtnInSupplierID.ObjectIDName = "SupplierID";
            this.xfTxtBtnInSupplierID.objectIDValue = null;
            this.xfTxtBtnInSupplierID.ObjectName = "SupplierName";
            this.xfTxtBtnInSupplierID.objectNameValue = null;
            this.xfTxtBtnInSupplierID.Size = new System.Drawing.Size(142, 21);
            this.xfTxtBtnInSupplierID.TabIndex = 74;
            this.xfTxtBtnInSupplierID.TableNameOrViewName = "Base_Supplier";
            this.xfTxtBtnInSupplierID.ButtonClick += new System.EventHandler(this.xfTxtBtnInSupplierID_ButtonClick);
            // 
            // xfComBoxTreInDeptID
            // 
            this.xfComBoxTreInDeptID.AcceptsReturn = false;
            this.xfComBoxTreInDeptID.AllowUserAdd = true;
            this.xfComBoxTreInDeptID.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.xfComBoxTreInDeptID.Filter = "";
            this.xfComBoxTreInDeptID.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xfComBoxTreInDeptID.HotColor = System.Drawing.Color.Empty;
            this.xfComBoxTreInDeptID.Imagelist = null;
            this.xfComBoxTreInDeptID.InObjectIDName = "InDeptID";
            this.xfComBoxTreInDeptID.Key = 0;
            this.xfComBoxTreInDeptID.Location = new System.Drawing.Point(496, 30);
            this.xfComBoxTreInDeptID.Name = "xfComBoxTreInDeptID";
            this.xfComBoxTreInDeptID.ObjectIDName = "DeptID";
            this.xfComBoxTreInDeptID.ObjectName = "DeptName";
            this.xfComBoxTreInDeptID.ParentInObjectIDName = "ParentDeptID";
            this.xfComBoxTreInDeptID.RootCaption = "部门";
            this.xfComBoxTreInDeptID.Size = new System.Drawing.Size(142, 22);
            this.xfComBoxTreInDeptID.TabIndex = 73;
            this.xfComBoxTreInDeptID.TableNameOrViewName = "Base_Dept";
            this.xfComBoxTreInDeptID.WidthAdd = 0;
            // 
            // xfLblInDeptID
            // 
            this.xfLblInDeptID.Location = new System.Drawing.Point(463, 33);
            this.xfLblInDeptID.Name = "xfLblInDeptID";
            this.xfLblInDeptID.Size = new System.Drawing.Size(31, 17);
            this.xfLblInDeptID.TabIndex = 70;
            this.xfLblInDeptID.Text = "部门";
            this.xfLblInDeptID.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // xfLblSalesMan
            // 
            this.xfLblSalesMan.Location = new System.Drawing.Point(654, 34);
            this.xfLblSalesMan.Name = "xfLblSalesMan";
            this.xfLblSalesMan.Size = new System.Drawing.Size(51, 17);
            this.xfLblSalesMan.TabIndex = 71;
            this.xfLblSalesMan.Text = "业务员";
            this.xfLblSalesMan.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfPanel2
            // 
            this.xfPanel2.BackColor = System.Drawing.Color.Transparent;
            this.xfPanel2.Controls.Add(this.xfdgvCW_NoPayment);
            this.xfPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xfPanel2.Location = new System.Drawing.Point(0, 25);
            this.xfPanel2.Name = "xfPanel2";
            this.xfPanel2.Size = new System.Drawing.Size(883, 541);
            this.xfPanel2.TabIndex = 38;
            // 
            // xfLblStorageInBillID
            // 
            this.xfLblStorageInBillID.ForeColor = System.Drawing.Color.Blue;
            this.xfLblStorageInBillID.Location = new System.Drawing.Point(31, 32);
            this.xfLblStorageInBillID.Name = "xfLblStorageInBillID";
            this.xfLblStorageInBillID.Size = new System.Drawing.Size(55, 19);
            this.xfLblStorageInBillID.TabIndex = 78;
            this.xfLblStorageInBillID.Text = "统计类型";
            this.xfLblStorageInBillID.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfComboBoxStatisticsType
            // 
            this.xfComboBoxStatisticsType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.xfComboBoxStatisticsType.FormattingEnabled = true;
            this.xfComboBoxStatisticsType.Items.AddRange(new object[] {
            "按供应商统计",
            "按部门统计",
            "按业务员统计"});
            this.xfComboBoxStatisticsType.Location = new System.Drawing.Point(89, 32);
            this.xfComboBoxStatisticsType.Name = "xfComboBoxStatisticsType";
            this.xfComboBoxStatisticsType.Size = new System.Drawing.Size(142, 20);
            this.xfComboBoxStatisticsType.TabIndex = 77;
            // 
            // CW_NoPaymentDtlStatisticsView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(883, 566);
            this.Controls.Add(this.xfPanel2);
            this.Name = "CW_NoPaymentDtlStatisticsView";
            this.Text = "应付款明细";
            this.Controls.SetChildIndex(this.xfPanel2, 0);
            this.Controls.SetChildIndex(this.xfSplitContainer2, 0);
            this.xfSplitContainer2.Panel1.ResumeLayout(false);
            this.xfSplitContainer2.Panel1.PerformLayout();
            this.xfSplitContainer2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.xfdgvCW_NoPayment)).EndInit();
            this.xfPanel2.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
            
        }

        /// <summary>
        /// Dispose releases this container. InitializeComponent passes it to the controls built
        /// with it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        #endregion
        #region 变量
        /// <summary>
        /// Init copies this into the combo box, so the first query groups by supplier unless
        /// StatisticsType was set beforehand.
        /// </summary>
        private string _StatisticsType = "按供应商统计";
        /// <summary>
        /// These fields change only through the property setters. A pick made in a lookup dialog
        /// changes the control key but not the field, and GetFilter reads the control keys.
        /// </summary>
        private int _InSupplierID = 0;
        private int _InDeptID = 0;
        private int _InUserID = 0;
        #endregion
        #region 构造函数
        /// <summary>
        /// Builds the controls only. No data is loaded until Init runs.
        /// </summary>
        public CW_NoPaymentDtlStatisticsView()
        {
            InitializeComponent();
        }
        #endregion
        #region 属性

        /// <summary>
        /// 统计类型
        /// </summary>
        public string StatisticsType
        {
            get
            {
                return _StatisticsType;
            }
            set
            {
                _StatisticsType = value;
                // Setting the text only selects an item when the value is one of the three listed,
                // which are also the only values GetFilter acts on.
                xfComboBoxStatisticsType.Text = value;
            }
        }
        /// <summary>
        /// 供应商内部号
        /// </summary>
        public int InSupplierID
        {
            get { return _InSupplierID; }
            set
            {
                _InSupplierID = value;
                // Writing the field and the control key together keeps them in step. 0 means no
                // supplier filter.
                xfTxtBtnInSupplierID.Key = value;
            }
        }
        /// <summary>
        /// 部门
        /// </summary>
        public int InDeptID
        {
            get { return _InDeptID; }
            set
            {
                _InDeptID = value;
                // 0 means no department filter and no restriction on the user lookup.
                xfComBoxTreInDeptID.Key = value;
            }
        }
        /// <summary>
        /// 采购员
        /// </summary>
        public int InUserID
        {
            get { return _InUserID; }
            set
            {
                _InUserID = value;
                // 0 means no salesperson filter on A.DoBillUser.
                xfTxtBtnBuyerUser.Key = value;
            }
        }

        #endregion
        #region 公共方法
        /// <summary>
        /// The order matters. base.Init runs after FunctionName is set and before ListFormType and
        /// FunctionID are assigned.
        /// </summary>
        public override void Init()
        {
            base.TabText = this.Text;
            this.FunctionName = "CK_StorageInBillList";
            base.Init();
            base.ListFormType = 2;
            this.FunctionID = "CK_StorageInBillView";
            base.InObjectIDName = "单据内部号";
            // The combo text is set before FilterData, so the first load runs the switch case for
            // _StatisticsType.
            xfComboBoxStatisticsType.Text = _StatisticsType;
            // The filter argument is ignored. GetFilter builds its conditions from the controls.
            this.FilterData("");

        }
        /// <summary>
        /// Each call builds a new DataSet and replaces the list source, so earlier results are not
        /// kept.
        /// </summary>
        public void LoadData(eumCWStatisticsAnalyseType type, string strWhere)
        {
            base.LoadData();
            DataSet tempnds = new DataSet();
            tempnds.Tables.Add("tempnew");
            IDataAccess dao = DALFactory.GetDataAccess();
            // ToString("D") turns the enum into its underlying number as text, and int.Parse reads
            // it back, so the procedure receives the numeric statistics type. The current user's
            // ID is passed along with the filter.
            dao.LoadDataTableByProc("[usp_GetCWStatisticsAnalyseData]", tempnds, tempnds.Tables[0].TableName, int.Parse(type.ToString("D")), "CK_StorageInBillList", strWhere, UserInfo.InUserID);

            // Only the procedure's columns reach the grid, so the group and sum column names set
            // in GetFilter must exist in this table.
            base.ListDataSource = tempnds.Tables[0];
            //设置为不排序模式
            base.SetNotSortMode();
            // This runs after the source is bound. The context menu is removed and the columns
            // stop auto-sizing.
            xfDataGridView.ContextMenuStrip = null;
            xfDataGridView.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.None;
        }
        /// <summary>
        /// The string GetFilter returns is thrown away. Loading happens inside GetFilter as a side
        /// effect.
        /// </summary>
        public override void FilterData(string filter)
        {
            GetFilter();
        }

        #endregion
        #region 私有方法
        /// <summary>
        /// Every clause starts with " and", so clauses join in any combination. For example,
        /// supplier key 12 and company 3 give " and  V_Base_Supplier.InSupplierID= 12 and
        /// A.InComID=3". The same string goes to LoadData and back to the caller.
        /// </summary>
        private string GetFilter()
        {
            // Stays empty when no key, date range or company is set. LoadData then passes an empty
            // string and the procedure gets no extra conditions.
            string tempFilter = "";
            // The switch only runs when SelectedText is empty. Otherwise nothing is loaded and an
            // empty filter is returned.
            if (string.IsNullOrEmpty(xfComboBoxStatisticsType.SelectedText))
            {
                // The case labels must match the combo box items exactly. Any other text loads
                // nothing and leaves the grid as it was.
                switch (xfComboBoxStatisticsType.Text)
                {
                    case "按供应商统计":
                        // A key of 0 means no supplier is selected, so that condition is left out.
                        // The department and salesperson keys work the same way.
                        if (xfTxtBtnInSupplierID.Key != 0)
                        {
                            tempFilter = tempFilter + " and  V_Base_Supplier.InSupplierID= " + xfTxtBtnInSupplierID.Key.ToString() ;
                        }
                        if (xfComBoxTreInDeptID.Key != 0)
                        {
                            tempFilter = tempFilter + " and  V_Base_User.InDeptID= " + xfComBoxTreInDeptID.Key.ToString();
                        }
                        if (xfTxtBtnBuyerUser.Key != 0)
                        {
                            tempFilter = tempFilter + " and  A.DoBillUser= " + xfTxtBtnBuyerUser.Key.ToString();
                        }
                        // Both sides go through dbo.FormatDate, so the comparison is by day and
                        // the end date is inclusive. The dates are written as yyyyMMdd, whatever
                        // the culture.
                        if (xfChbIsWithTime.Checked) tempFilter += String.Format(" and dbo.FormatDate(A.DoBillDate) between dbo.FormatDate('{0}') and dbo.FormatDate('{1}')", xfDatTimPicStartDate.Value.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture), xfDatTimPicEndTime.Value.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture));
                        // QConvert maps the selected company to 0 when there is none, and 0 adds
                        // no company condition.
                        if (QConvert.ToInt32(xfCmbCompanyID.SelectedValue) != 0)
                        {
                            tempFilter += " and  A.InComID=" + QConvert.ToInt32(xfCmbCompanyID.SelectedValue);
                        }
                        // This must match a column name in the procedure's result, or grouping has
                        // nothing to key on.
                        this.GroupByColumn = "供应商名称";
                        // Both dictionaries are cleared before the Add calls. Re-running a query
                        // would otherwise throw on a duplicate key.
                        _dicStatisticsColumnSet.Clear();
                        _dicStatisticsTotalColumnSet.Clear();
                        // The three amount columns are summed per group. They start at 0 and must
                        // match the procedure's column names.
                        _dicStatisticsColumnSet.Add("总金额", 0);
                        _dicStatisticsColumnSet.Add("已付金额", 0);
                        _dicStatisticsColumnSet.Add("未付金额", 0);
                        // The enum member picks which grouping the procedure returns. The three
                        // cases build the same conditions and differ only here and in
                        // GroupByColumn.
                        LoadData(eumCWStatisticsAnalyseType.CW_CW_NoPay_Supplier, tempFilter);
                        break;
                    // Same conditions as the supplier case. The summed rows are grouped on the 部门
                    // column.
                    case "按部门统计":
                        if (xfTxtBtnInSupplierID.Key != 0)
                        {
                            tempFilter = tempFilter + " and  V_Base_Supplier.InSupplierID= " + xfTxtBtnInSupplierID.Key.ToString();
                        }
                        if (xfComBoxTreInDeptID.Key != 0)
                        {
                            tempFilter = tempFilter + " and  V_Base_User.InDeptID= " + xfComBoxTreInDeptID.Key.ToString();
                        }
                        if (xfTxtBtnBuyerUser.Key != 0)
                        {
                            tempFilter = tempFilter + " and  A.DoBillUser = " + xfTxtBtnBuyerUser.Key.ToString();
                        }
                        if (xfChbIsWithTime.Checked) tempFilter += String.Format(" and dbo.FormatDate(A.DoBillDate) between dbo.FormatDate('{0}') and dbo.FormatDate('{1}')", xfDatTimPicStartDate.Value.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture), xfDatTimPicEndTime.Value.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture));
                        if (QConvert.ToInt32(xfCmbCompanyID.SelectedValue) != 0)
                        {
                            tempFilter += " and  A.InComID=" + QConvert.ToInt32(xfCmbCompanyID.SelectedValue);
                        }
                        this.GroupByColumn = "部门";
                        _dicStatisticsColumnSet.Clear();
                        _dicStatisticsTotalColumnSet.Clear();
                        _dicStatisticsColumnSet.Add("总金额", 0);
                        _dicStatisticsColumnSet.Add("已付金额", 0);
                        _dicStatisticsColumnSet.Add("未付金额", 0);
                        LoadData(eumCWStatisticsAnalyseType.CW_CW_NoPay_Dept, tempFilter);
                        break;
                    // Same conditions again. The rows are grouped on the 业务员 column and the
                    // buyer-user enum member is used.
                    case "按业务员统计":
                        if (xfTxtBtnInSupplierID.Key != 0)
                        {
                            tempFilter = tempFilter + " and  V_Base_Supplier.InSupplierID= " + xfTxtBtnInSupplierID.Key.ToString() ;
                        }
                        if (xfComBoxTreInDeptID.Key != 0)
                        {
                            tempFilter = tempFilter + " and  V_Base_User.InDeptID= " + xfComBoxTreInDeptID.Key.ToString();
                        }
                        if (xfTxtBtnBuyerUser.Key != 0)
                        {
                            tempFilter = tempFilter + " and  A.DoBillUser = " + xfTxtBtnBuyerUser.Key.ToString();
                        }
                        if (xfChbIsWithTime.Checked) tempFilter += String.Format(" and dbo.FormatDate(A.DoBillDate) between dbo.FormatDate('{0}') and dbo.FormatDate('{1}')", xfDatTimPicStartDate.Value.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture), xfDatTimPicEndTime.Value.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture));
                        if (QConvert.ToInt32(xfCmbCompanyID.SelectedValue) != 0)
                        {
                            tempFilter += " and  A.InComID=" + QConvert.ToInt32(xfCmbCompanyID.SelectedValue);
                        }
                        this.GroupByColumn = "业务员";
                        _dicStatisticsColumnSet.Clear();
                        _dicStatisticsTotalColumnSet.Clear();
                        _dicStatisticsColumnSet.Add("总金额", 0);
                        _dicStatisticsColumnSet.Add("已付金额", 0);
                        _dicStatisticsColumnSet.Add("未付金额", 0);
                        LoadData(eumCWStatisticsAnalyseType.CW_CW_NoPay_BuyUser, tempFilter);
                        break;
                }
            }
            // Returned even when no case ran or nothing was loaded.
            return tempFilter;
        }
        /// <summary>
        /// Each click builds a new single-select supplier dialog and attaches the handler to that
        /// instance only. Repeated clicks therefore do not stack handlers on one dialog.
        /// </summary>
        private void xfTxtBtnInSupplierID_ButtonClick(object sender, EventArgs e)
        {
            Base_SupplierNameCopyDialog copyDialog = new Base_SupplierNameCopyDialog();
            copyDialog.IsCanMultiSelect = false;
            copyDialog.Init();
            copyDialog.SelectedDataComplete += new SelectedDataCompleteEventHander(_Base_SupplierCopyDialog_SelectedDataComplete);
            copyDialog.ShowDialog();
        }
        /// <summary>
        /// Only the control key is set here. _InSupplierID keeps whatever the property last wrote.
        /// </summary>
        void _Base_SupplierCopyDialog_SelectedDataComplete(DataRow[] rowCopy)
        {
            // Closing the dialog with no selection leaves the current key unchanged.
            if (rowCopy == null || rowCopy.Length <= 0)
                return;
            // Only the first row is used; multi-select is turned off above.
            xfTxtBtnInSupplierID.Key = QConvert.ToInt32(rowCopy[0]["InSupplierID"]);
        }
        /// <summary>
        /// Opens a single-select user picker. The department filter is applied only when a
        /// department key is set.
        /// </summary>
        private void xfTxtBtnBuyerUser_ButtonClick(object sender, EventArgs e)
        {
            Base_UserCopyDialog copyDialog = new Base_UserCopyDialog();
            // With no department chosen, the user lookup opens without a filter.
            if (xfComBoxTreInDeptID.Key!=0)
            {
                Base_DeptManager baseMan=new Base_DeptManager();
                StringBuilder sbID=new StringBuilder();
                // GetAllInDeptID appends department IDs for the chosen key to sbID. The builder it
                // returns is used from here on.
                sbID=baseMan.GetAllInDeptID(sbID,xfComBoxTreInDeptID.Key);
                // This drops the last character, assuming the ID list ends with a separator. On an
                // empty builder, Remove(-1, 1) would throw.
                sbID.Remove(sbID.Length-1,1);
                // When a department is chosen, the user lookup is limited to that department and
                // the IDs returned for it.
                copyDialog.Filter = string.Format("v_Base_Dept.InDeptID in ({0})", sbID.ToString());
                copyDialog.IsHide = true;
            }
            copyDialog.IsCanMultiSelect = false;
            copyDialog.Init();
            copyDialog.SelectedDataComplete += new SelectedDataCompleteEventHander(_Base_UserCopyDialog_SelectedDataComplete1);
            copyDialog.ShowDialog();
        }
        /// <summary>
        /// Same pattern as the supplier handler. The picked InUserID becomes the key that GetFilter
        /// compares with A.DoBillUser.
        /// </summary>
        void _Base_UserCopyDialog_SelectedDataComplete1(DataRow[] rowCopy)
        {
            if (rowCopy == null || rowCopy.Length <= 0)
                return;
            xfTxtBtnBuyerUser.Key = QConvert.ToInt32(rowCopy[0]["InUserID"]);
        }
        #endregion
        #region 事件处理
        /// <summary>
        /// inObjectIDValue is the bill key handed to the edit form, and the bill type comes from
        /// the current row's 单据类型 cell. For example, "采购退货出库开单" opens CK_PurchaseReturnOutBillView.
        /// The rights check then also accepts CK_PurchaseReturnOutBillList.
        /// </summary>
        public override void Open(int inObjectIDValue)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;

                // Stays empty when the type matches none of the four strings below. An empty type
                // returns before the rights check.
                string tempFormName = "";
                // If there is no current row, this throws. The catch below shows the message and
                // resets the cursor.
                string tempType = QConvert.ToString(xfDataGridView.CurrentRow.Cells["单据类型"].Value);
                //分类单据类型去打开具体功能模块编辑窗体
                if (tempType == "采购收货入库开单")
                    tempFormName = "CK_StorageInBillView";
                else if (tempType == "采购退货出库开单")
                    tempFormName = "CK_PurchaseReturnOutBillView";
                else if (tempType == "POS入库开单")
                    tempFormName = "CK_MelvimexInBillView";
                else if (tempType == "期初应付")
                    tempFormName = "CW_InitialNOPayMoneyView";
                else if (tempType == "")
                    return;

                // Permission is checked against the form being opened or, as EditBaseForm.HasRight
                // does, its list: the rights editor grants the lists, not the hidden edit forms.
                DataRow[] row = SysParameter.UserRightFunction.Select(string.Format("FunctionID='{0}' or FunctionID='{1}'", tempFormName, tempFormName.Replace("View", "List")));
                if (row == null || row.Length <= 0)
                {
                    MessageBox.Show("你没有权限打开此模块功能，请联系管理员", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }
                // Builds the edit form by function name and passes it the bill key.
                BaseForm tempForm = MELVIMEX.UI.Win.Common.Function.GetInstance.OpenFunctionEditBase(tempFormName, inObjectIDValue);
                // The result is cast with "as", so a form that is not an EditBaseForm gives null.
                // The next line then throws into the catch.
                EditBaseForm tempFBaseForm = tempForm as EditBaseForm;
                // OperationType is set before OpenCurrentBill, so the form loads the bill in open
                // mode.
                tempFBaseForm.OperationType = "OPEN";

                //设置编辑窗体的Key值，自调窗体装载数据；
                tempFBaseForm.OpenCurrentBill(inObjectIDValue);
                // The form is shown docked in this view's DockPanel only after its data has
                // loaded.
                tempFBaseForm.Show(DockPanel);
                this.Cursor = Cursors.Default;

            }
            catch (Exception err)
            {
                // Resetting the cursor here covers any exception above, such as a missing row or a
                // null form.
                this.Cursor = Cursors.Default;
                MessageBox.Show(err.Message);
            }
        }
        #endregion
    }
}
