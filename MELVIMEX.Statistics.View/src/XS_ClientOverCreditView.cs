/*
 * Shows the customers whose outstanding debt is above their credit line, narrowed by optional
 * filters, in a read-only grid that can be exported to a spreadsheet. Init loads the grid once,
 * and the search button reloads it. Each load runs GetData, which turns the filter controls into a
 * condition string, passes it to a stored procedure, binds the returned table to the grid and then
 * sets the column captions. The reset button only clears the filter controls, and the export
 * button reads whatever rows the grid holds.
 */
namespace MELVIMEX.Statistics.View
{
    using MELVIMEX.DataBaseAccess;
    using MELVIMEX.UI.Win.Common;
    using MELVIMEX.UI.Win.Common.DataControls;
    using MELVIMEX.UI.Win.Controls;
    using MELVIMEX.SolveZa;
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Windows.Forms;

    /// <summary>
    /// Warning screen that lists customers whose debt exceeds their credit line, with optional
    /// filters, a read-only grid and spreadsheet export.
    /// </summary>
    public class XS_ClientOverCreditView : BaseForm
    {
        /// <summary>
        /// Owns the designer-created controls that were given it as a container, so that Dispose
        /// can release them together.
        /// </summary>
        private IContainer components = null;
        /// <summary>
        /// Holds the table from the latest query. Each call to GetData replaces it and rebinds the
        /// grid.
        /// </summary>
        private DataTable dtClientOverCredit;
        private XFButton xfBtnClose;
        private XFButton xfBtnExport;
        private XFButton xfBtnReset;
        private XFButton xfBtnSelect;
        private XFComboBoxTree xfCmbTreCreditability;
        private XFComboBoxTree xfComBoxTreInCliClassID;
        private XFDataGridView xfdgvClientOverCredit;
        private XFLable xfLable1;
        private XFLable xfLblClientID;
        private XFLable xfLblClientName;
        private XFLable xfLblCooperateState;
        private XFLable xfLblInCliClassID;
        private XFLable xfLblSaleUser;
        private XFPanel xfPanel1;
        private XFPanel xfPanel2;
        private XFPanel xfPanel3;
        private XFTextBox xfTxtBoxClientID;
        /// <summary>
        /// Its trimmed text becomes an exact client-name condition in GetData.
        /// </summary>
        private UCSelectTextBox xfTxtBoxClientName;
        /// <summary>
        /// The picked user's ID is read through Key. 0 means no user is picked and adds no
        /// condition.
        /// </summary>
        private XFTextButtonUser xfTxtBtnDoBillUser;
        private XFTextButtonUser xfTxtBtnSaleUser;

        /// <summary>
        /// Only builds the controls. Data is first loaded in Init, not here.
        /// </summary>
        public XS_ClientOverCreditView()
        {
            this.InitializeComponent();
            // Without the blank new-row line, Rows.Count holds only data rows, so the export check
            // sees 0 when the query returned nothing.
            this.xfdgvClientOverCredit.AllowUserToAddRows = false;
        }

        /// <summary>
        /// The components are released only when disposing is true, which is the call made through
        /// Dispose() and not from a finalizer.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the condition by appending one clause for each filter that is set, then queries
        /// and binds. For example, client ID "A1" with credit rating picker key 3 gives
        /// "Base_Client.CreditRatings&gt;0 and NeedPayMoney&gt;CreditLine  and
        /// Base_Client.ClientID='A1' and Base_Client.CreditRatings = 3 ".
        /// </summary>
        private void GetData()
        {
            // Every optional filter below is appended with a leading " and ", so this base clause
            // must stay first and non-empty. It keeps only customers that have a credit rating and
            // whose outstanding debt exceeds their credit line.
            string str = "Base_Client.CreditRatings>0 and NeedPayMoney>CreditLine ";
            // Text that is only whitespace trims to length 0 and adds no clause, so a box holding
            // spaces counts as empty.
            if (this.xfTxtBoxClientID.Text.Trim().Length > 0)
            {
                // Single quotes are doubled so a value such as O'Neil stays one literal. The match
                // is exact, not a prefix or LIKE search.
                str = str + string.Format(" and Base_Client.ClientID='{0}'", this.xfTxtBoxClientID.Text.Trim().Replace("'", "''"));
            }
            if (this.xfTxtBoxClientName.Text.Trim().Length > 0)
            {
                str = str + string.Format(" and Base_Client.ClientName='{0}'", this.xfTxtBoxClientName.Text.Trim().Replace("'", "''"));
            }
            // Key 0 means nothing is picked. Reset sets every picker back to 0, so cleared pickers
            // add no clause.
            if (this.xfTxtBtnSaleUser.Key > 0)
            {
                // SaleUser is compared as a quoted value, while DoBillUser below is compared as a
                // bare number.
                str = string.Concat(new object[] { str, " and Base_Client.SaleUser='", this.xfTxtBtnSaleUser.Key, "'" });
            }
            // The class key is compared as a quoted value, in the same way as SaleUser. The credit
            // rating and DoBillUser keys are compared as bare numbers.
            if (this.xfComBoxTreInCliClassID.Key > 0)
            {
                str = str + string.Format(" and Base_Client.InCliClassID = '{0}' ", this.xfComBoxTreInCliClassID.Key);
            }
            // This clause narrows the base CreditRatings>0 test to the one chosen rating, because
            // Key is greater than 0 here.
            if (this.xfCmbTreCreditability.Key > 0)
            {
                str = str + string.Format(" and Base_Client.CreditRatings = {0} ", this.xfCmbTreCreditability.Key);
            }
            if (this.xfTxtBtnDoBillUser.Key > 0)
            {
                str = str + string.Format(" and Base_Client.DoBillUser={0} ", this.xfTxtBtnDoBillUser.Key);
            }
            // The assembled filter goes in as the third argument, and the company ID is passed
            // both first and last. The order must match what the procedure expects.
            this.dtClientOverCredit = MELVIMEX.DataBaseAccess.DALFactory.GetDataAccess().GetDataTableByProc("pro_Base_Client", new object[] { UserInfo.InCompanyID, UserInfo.InUserID, str, UserInfo.InCompanyID });
            // Binding the new table replaces the previous rows, and the grid's columns are
            // generated again from the new table.
            this.xfdgvClientOverCredit.DataSource = this.dtClientOverCredit;
            // Captions can only be set after binding, because the grid columns are generated from
            // the returned table.
            this.SetColumnCaption();
        }

        /// <summary>
        /// Creates every control and places it in one of three panels: filters in a panel docked at
        /// the top, and the grid filling a second panel whose bottom strip holds the export and
        /// close buttons. Layout is suspended while properties are set and resumed at the end. The
        /// grid's BeginInit and EndInit bracket its setup. The four button Click handlers are wired
        /// here.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            DataGridViewCellStyle style = new DataGridViewCellStyle();
            DataGridViewCellStyle style2 = new DataGridViewCellStyle();
            DataGridViewCellStyle style3 = new DataGridViewCellStyle();
            this.xfPanel1 = new XFPanel(this.components);
            this.xfTxtBtnDoBillUser = new XFTextButtonUser(this.components);
            this.xfLable1 = new XFLable(this.components);
            this.xfTxtBtnSaleUser = new XFTextButtonUser(this.components);
            this.xfTxtBoxClientName = new UCSelectTextBox();
            this.xfBtnReset = new XFButton(this.components);
            this.xfBtnSelect = new XFButton(this.components);
            this.xfLblInCliClassID = new XFLable(this.components);
            this.xfComBoxTreInCliClassID = new XFComboBoxTree();
            this.xfLblCooperateState = new XFLable(this.components);
            this.xfCmbTreCreditability = new XFComboBoxTree();
            this.xfLblSaleUser = new XFLable(this.components);
            this.xfLblClientID = new XFLable(this.components);
            this.xfTxtBoxClientID = new XFTextBox(this.components);
            this.xfLblClientName = new XFLable(this.components);
            this.xfPanel2 = new XFPanel(this.components);
            this.xfdgvClientOverCredit = new XFDataGridView(this.components);
            this.xfPanel3 = new XFPanel(this.components);
            this.xfBtnExport = new XFButton(this.components);
            this.xfBtnClose = new XFButton(this.components);
            this.xfPanel1.SuspendLayout();
            this.xfPanel2.SuspendLayout();
            ((ISupportInitialize)this.xfdgvClientOverCredit).BeginInit();
            this.xfPanel3.SuspendLayout();
            base.SuspendLayout();
            this.xfPanel1.BackColor = Color.FromArgb(0xd8, 0xe1, 0xea);
            this.xfPanel1.Controls.Add(this.xfTxtBtnDoBillUser);
            this.xfPanel1.Controls.Add(this.xfLable1);
            this.xfPanel1.Controls.Add(this.xfTxtBtnSaleUser);
            this.xfPanel1.Controls.Add(this.xfTxtBoxClientName);
            this.xfPanel1.Controls.Add(this.xfBtnReset);
            this.xfPanel1.Controls.Add(this.xfBtnSelect);
            this.xfPanel1.Controls.Add(this.xfLblInCliClassID);
            this.xfPanel1.Controls.Add(this.xfComBoxTreInCliClassID);
            this.xfPanel1.Controls.Add(this.xfLblCooperateState);
            this.xfPanel1.Controls.Add(this.xfCmbTreCreditability);
            this.xfPanel1.Controls.Add(this.xfLblSaleUser);
            this.xfPanel1.Controls.Add(this.xfLblClientID);
            this.xfPanel1.Controls.Add(this.xfTxtBoxClientID);
            this.xfPanel1.Controls.Add(this.xfLblClientName);
            this.xfPanel1.Dock = DockStyle.Top;
            this.xfPanel1.Location = new Point(0, 0);
            this.xfPanel1.Name = "xfPanel1";
            this.xfPanel1.Size = new Size(0x2fb, 0x4b);
            this.xfPanel1.TabIndex = 0;
            this.xfTxtBtnDoBillUser.Anchor = AnchorStyles.None;
            this.xfTxtBtnDoBillUser.BorderColor = Color.FromArgb(0x7f, 0x9d, 0xb9);
            this.xfTxtBtnDoBillUser.BtnShow = true;
            this.xfTxtBtnDoBillUser.FilterSql = "";
            this.xfTxtBtnDoBillUser.FunctionName = "Base_UserView";
            this.xfTxtBtnDoBillUser.HotColor = Color.Blue;
            this.xfTxtBtnDoBillUser.InObjectIDName = "InUserID";
            this.xfTxtBtnDoBillUser.IsMaxShow = true;
            this.xfTxtBtnDoBillUser.Key = 0;
            this.xfTxtBtnDoBillUser.Location = new Point(0x1ff, 0x29);
            this.xfTxtBtnDoBillUser.Name = "xfTxtBtnDoBillUser";
            this.xfTxtBtnDoBillUser.ObjectIDName = "UserID";
            this.xfTxtBtnDoBillUser.objectIDValue = null;
            this.xfTxtBtnDoBillUser.ObjectName = "UserName";
            this.xfTxtBtnDoBillUser.objectNameValue = null;
            this.xfTxtBtnDoBillUser.Size = new Size(120, 0x15);
            this.xfTxtBtnDoBillUser.TabIndex = 0x33;
            this.xfTxtBtnDoBillUser.TableNameOrViewName = "Base_User";
            this.xfLable1.Anchor = AnchorStyles.None;
            this.xfLable1.Location = new Point(0x1cd, 0x2e);
            this.xfLable1.Name = "xfLable1";
            this.xfLable1.Size = new Size(0x31, 14);
            this.xfLable1.TabIndex = 50;
            this.xfLable1.Text = "制单人";
            this.xfLable1.TextAlign = ContentAlignment.MiddleRight;
            this.xfTxtBtnSaleUser.Anchor = AnchorStyles.None;
            this.xfTxtBtnSaleUser.BorderColor = Color.FromArgb(0x7f, 0x9d, 0xb9);
            this.xfTxtBtnSaleUser.BtnShow = true;
            this.xfTxtBtnSaleUser.FilterSql = "";
            this.xfTxtBtnSaleUser.FunctionName = "Base_UserView";
            this.xfTxtBtnSaleUser.HotColor = Color.Blue;
            this.xfTxtBtnSaleUser.InObjectIDName = "InUserID";
            this.xfTxtBtnSaleUser.IsMaxShow = true;
            this.xfTxtBtnSaleUser.Key = 0;
            this.xfTxtBtnSaleUser.Location = new Point(0x76, 0x27);
            this.xfTxtBtnSaleUser.Name = "xfTxtBtnSaleUser";
            this.xfTxtBtnSaleUser.ObjectIDName = "UserID";
            this.xfTxtBtnSaleUser.objectIDValue = null;
            this.xfTxtBtnSaleUser.ObjectName = "UserName";
            this.xfTxtBtnSaleUser.objectNameValue = null;
            this.xfTxtBtnSaleUser.Size = new Size(120, 0x15);
            this.xfTxtBtnSaleUser.TabIndex = 0x31;
            this.xfTxtBtnSaleUser.TableNameOrViewName = "Base_User";
            this.xfTxtBoxClientName.AcceptsReturn = false;
            this.xfTxtBoxClientName.Anchor = AnchorStyles.None;
            this.xfTxtBoxClientName.BorderStyle = BorderStyle.Fixed3D;
            this.xfTxtBoxClientName.Font = new Font("宋体", 9f, FontStyle.Regular, GraphicsUnit.Point, 0x86);
            this.xfTxtBoxClientName.Location = new Point(0x13c, 11);
            this.xfTxtBoxClientName.Name = "xfTxtBoxClientName";
            this.xfTxtBoxClientName.SelectName = "ClientName";
            this.xfTxtBoxClientName.Size = new Size(120, 0x16);
            this.xfTxtBoxClientName.TabIndex = 0x2f;
            this.xfTxtBoxClientName.TableNameOrViewName = "Base_Client";
            this.xfBtnReset.Anchor = AnchorStyles.None;
            this.xfBtnReset.Location = new Point(0x29f, 0x29);
            this.xfBtnReset.Name = "xfBtnReset";
            this.xfBtnReset.Size = new Size(0x2d, 0x17);
            this.xfBtnReset.TabIndex = 0x2e;
            this.xfBtnReset.Text = "清空";
            this.xfBtnReset.UseVisualStyleBackColor = true;
            this.xfBtnReset.Click += new EventHandler(this.xfBtnReset_Click);
            this.xfBtnSelect.Anchor = AnchorStyles.None;
            this.xfBtnSelect.Location = new Point(0x29f, 14);
            this.xfBtnSelect.Name = "xfBtnSelect";
            this.xfBtnSelect.Size = new Size(0x2d, 0x17);
            this.xfBtnSelect.TabIndex = 0x2e;
            this.xfBtnSelect.Text = "查询";
            this.xfBtnSelect.UseVisualStyleBackColor = true;
            this.xfBtnSelect.Click += new EventHandler(this.xfBtnSelect_Click);
            this.xfLblInCliClassID.Anchor = AnchorStyles.None;
            this.xfLblInCliClassID.Location = new Point(0x1c6, 0x12);
            this.xfLblInCliClassID.Name = "xfLblInCliClassID";
            this.xfLblInCliClassID.Size = new Size(0x36, 13);
            this.xfLblInCliClassID.TabIndex = 0x2d;
            this.xfLblInCliClassID.Text = "企业类型";
            this.xfLblInCliClassID.TextAlign = ContentAlignment.MiddleRight;
            this.xfComBoxTreInCliClassID.AcceptsReturn = false;
            this.xfComBoxTreInCliClassID.AllowUserAdd = true;
            this.xfComBoxTreInCliClassID.Anchor = AnchorStyles.None;
            this.xfComBoxTreInCliClassID.BorderStyle = BorderStyle.Fixed3D;
            this.xfComBoxTreInCliClassID.Filter = "";
            this.xfComBoxTreInCliClassID.Font = new Font("宋体", 9f, FontStyle.Regular, GraphicsUnit.Point, 0x86);
            this.xfComBoxTreInCliClassID.ForeColor = Color.White;
            this.xfComBoxTreInCliClassID.HotColor = Color.Blue;
            this.xfComBoxTreInCliClassID.Imagelist = null;
            this.xfComBoxTreInCliClassID.InObjectIDName = "InCliClassID";
            this.xfComBoxTreInCliClassID.Key = 0;
            this.xfComBoxTreInCliClassID.Location = new Point(0x1ff, 13);
            this.xfComBoxTreInCliClassID.Name = "xfComBoxTreInCliClassID";
            this.xfComBoxTreInCliClassID.ObjectIDName = "CliClassID";
            this.xfComBoxTreInCliClassID.ObjectName = "CliClassName";
            this.xfComBoxTreInCliClassID.ParentInObjectIDName = "ParentCliClassID";
            this.xfComBoxTreInCliClassID.RootCaption = "企业类型";
            this.xfComBoxTreInCliClassID.Size = new Size(120, 0x16);
            this.xfComBoxTreInCliClassID.TabIndex = 0x2c;
            this.xfComBoxTreInCliClassID.TableNameOrViewName = "Base_CliClass";
            this.xfComBoxTreInCliClassID.WidthAdd = 0;
            this.xfLblCooperateState.Anchor = AnchorStyles.None;
            this.xfLblCooperateState.Location = new Point(0x106, 0x29);
            this.xfLblCooperateState.Name = "xfLblCooperateState";
            this.xfLblCooperateState.Size = new Size(0x35, 0x15);
            this.xfLblCooperateState.TabIndex = 0x2b;
            this.xfLblCooperateState.Text = "信用额度";
            this.xfLblCooperateState.TextAlign = ContentAlignment.MiddleRight;
            this.xfCmbTreCreditability.AcceptsReturn = false;
            this.xfCmbTreCreditability.AllowUserAdd = true;
            this.xfCmbTreCreditability.Anchor = AnchorStyles.None;
            this.xfCmbTreCreditability.BackColor = Color.White;
            this.xfCmbTreCreditability.BorderStyle = BorderStyle.Fixed3D;
            this.xfCmbTreCreditability.Filter = "";
            this.xfCmbTreCreditability.Font = new Font("宋体", 9f, FontStyle.Regular, GraphicsUnit.Point, 0x86);
            this.xfCmbTreCreditability.ForeColor = Color.Blue;
            this.xfCmbTreCreditability.HotColor = Color.Blue;
            this.xfCmbTreCreditability.Imagelist = null;
            this.xfCmbTreCreditability.InObjectIDName = "InCreditabilityID";
            this.xfCmbTreCreditability.Key = 0;
            this.xfCmbTreCreditability.Location = new Point(0x13c, 0x28);
            this.xfCmbTreCreditability.Name = "xfCmbTreCreditability";
            this.xfCmbTreCreditability.ObjectIDName = "CreditabilityID";
            this.xfCmbTreCreditability.ObjectName = "CreditabilityName";
            this.xfCmbTreCreditability.ParentInObjectIDName = "ParentCreditabilityID";
            this.xfCmbTreCreditability.RootCaption = "信用额度";
            this.xfCmbTreCreditability.Size = new Size(120, 0x16);
            this.xfCmbTreCreditability.TabIndex = 0x2a;
            this.xfCmbTreCreditability.TableNameOrViewName = "Base_Creditability";
            this.xfCmbTreCreditability.WidthAdd = 0;
            this.xfLblSaleUser.Anchor = AnchorStyles.None;
            this.xfLblSaleUser.Location = new Point(0x44, 0x2c);
            this.xfLblSaleUser.Name = "xfLblSaleUser";
            this.xfLblSaleUser.Size = new Size(0x31, 14);
            this.xfLblSaleUser.TabIndex = 0x29;
            this.xfLblSaleUser.Text = "业务员";
            this.xfLblSaleUser.TextAlign = ContentAlignment.MiddleRight;
            this.xfLblClientID.Anchor = AnchorStyles.None;
            this.xfLblClientID.Location = new Point(0x36, 14);
            this.xfLblClientID.Name = "xfLblClientID";
            this.xfLblClientID.Size = new Size(0x3d, 0x13);
            this.xfLblClientID.TabIndex = 0x25;
            this.xfLblClientID.Text = "客户编号";
            this.xfLblClientID.TextAlign = ContentAlignment.MiddleRight;
            this.xfTxtBoxClientID.Anchor = AnchorStyles.None;
            this.xfTxtBoxClientID.LineColor = Color.Black;
            this.xfTxtBoxClientID.Location = new Point(0x76, 13);
            this.xfTxtBoxClientID.MaxLength = 60;
            this.xfTxtBoxClientID.Name = "xfTxtBoxClientID";
            this.xfTxtBoxClientID.Size = new Size(120, 0x15);
            this.xfTxtBoxClientID.TabIndex = 0x24;
            this.xfLblClientName.Anchor = AnchorStyles.None;
            this.xfLblClientName.Location = new Point(0x105, 13);
            this.xfLblClientName.Name = "xfLblClientName";
            this.xfLblClientName.Size = new Size(0x36, 0x15);
            this.xfLblClientName.TabIndex = 0x26;
            this.xfLblClientName.Text = "客户名称";
            this.xfLblClientName.TextAlign = ContentAlignment.MiddleRight;
            this.xfPanel2.BackColor = Color.FromArgb(0xd8, 0xe1, 0xea);
            this.xfPanel2.Controls.Add(this.xfdgvClientOverCredit);
            this.xfPanel2.Controls.Add(this.xfPanel3);
            this.xfPanel2.Dock = DockStyle.Fill;
            this.xfPanel2.Location = new Point(0, 0x4b);
            this.xfPanel2.Name = "xfPanel2";
            this.xfPanel2.Size = new Size(0x2fb, 0x1b2);
            this.xfPanel2.TabIndex = 1;
            this.xfdgvClientOverCredit.AllowUserToDeleteRows = false;
            this.xfdgvClientOverCredit.BackgroundColor = Color.FromArgb(0xd8, 0xe1, 0xea);
            this.xfdgvClientOverCredit.CellClickColumnName = "";
            this.xfdgvClientOverCredit.ClipboardCopyMode = DataGridViewClipboardCopyMode.Disable;
            this.xfdgvClientOverCredit.ColumnHeadersBorderStyle = DataGridViewHeaderBorderStyle.Single;
            style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            style.BackColor = Color.FromArgb(0xd8, 0xe1, 0xea);
            style.Font = new Font("宋体", 9f, FontStyle.Regular, GraphicsUnit.Point, 0x86);
            style.ForeColor = SystemColors.WindowText;
            style.SelectionBackColor = Color.White;
            style.SelectionForeColor = SystemColors.HighlightText;
            style.WrapMode = DataGridViewTriState.True;
            this.xfdgvClientOverCredit.ColumnHeadersDefaultCellStyle = style;
            this.xfdgvClientOverCredit.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.xfdgvClientOverCredit.DataFilter = "";
            style2.Alignment = DataGridViewContentAlignment.MiddleLeft;
            style2.BackColor = SystemColors.Window;
            style2.Font = new Font("宋体", 9f, FontStyle.Regular, GraphicsUnit.Point, 0x86);
            style2.ForeColor = SystemColors.ControlText;
            style2.SelectionBackColor = Color.FromArgb(0xd8, 0xe1, 0xea);
            style2.SelectionForeColor = Color.Black;
            style2.WrapMode = DataGridViewTriState.False;
            this.xfdgvClientOverCredit.DefaultCellStyle = style2;
            this.xfdgvClientOverCredit.Dock = DockStyle.Fill;
            this.xfdgvClientOverCredit.EditShowDropDownGoodsForm = false;
            this.xfdgvClientOverCredit.EnableHeadersVisualStyles = false;
            this.xfdgvClientOverCredit.FormName = "";
            this.xfdgvClientOverCredit.GridColor = Color.FromArgb(0xa5, 190, 0xbc);
            this.xfdgvClientOverCredit.InObjectIDName = "";
            this.xfdgvClientOverCredit.IsEnterToTab = true;
            this.xfdgvClientOverCredit.IsOpenGoods = true;
            this.xfdgvClientOverCredit.IsShowSelectBtn = true;
            this.xfdgvClientOverCredit.IsUseEditCell = true;
            this.xfdgvClientOverCredit.IsUserDelete = true;
            this.xfdgvClientOverCredit.Location = new Point(0, 0);
            this.xfdgvClientOverCredit.MainObjectName = "";
            this.xfdgvClientOverCredit.ModelName = "";
            this.xfdgvClientOverCredit.ModoleDGName = "";
            this.xfdgvClientOverCredit.Name = "xfdgvClientOverCredit";
            this.xfdgvClientOverCredit.ObjectDataSet = null;
            this.xfdgvClientOverCredit.OwnerForm = null;
            this.xfdgvClientOverCredit.RowHeadersBorderStyle = DataGridViewHeaderBorderStyle.Single;
            style3.Alignment = DataGridViewContentAlignment.MiddleLeft;
            style3.BackColor = Color.FromArgb(0xd8, 0xe1, 0xea);
            style3.Font = new Font("宋体", 9f, FontStyle.Regular, GraphicsUnit.Point, 0x86);
            style3.ForeColor = SystemColors.WindowText;
            style3.SelectionBackColor = Color.FromArgb(0xd8, 0xe1, 0xea);
            style3.SelectionForeColor = Color.White;
            style3.WrapMode = DataGridViewTriState.True;
            this.xfdgvClientOverCredit.RowHeadersDefaultCellStyle = style3;
            this.xfdgvClientOverCredit.RowTemplate.Height = 0x17;
            this.xfdgvClientOverCredit.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.xfdgvClientOverCredit.Size = new Size(0x2fb, 0x17d);
            this.xfdgvClientOverCredit.StatisticsTypeName = "";
            this.xfdgvClientOverCredit.SubInIDName = "";
            this.xfdgvClientOverCredit.SubObjectName = "";
            this.xfdgvClientOverCredit.TabIndex = 0;
            this.xfdgvClientOverCredit.UCBillDefItems = null;
            this.xfdgvClientOverCredit.UCBillQtyMoney = null;
            this.xfdgvClientOverCredit.XFPanelTopSize = new Size(0, 0);
            this.xfPanel3.BackColor = Color.Transparent;
            this.xfPanel3.Controls.Add(this.xfBtnExport);
            this.xfPanel3.Controls.Add(this.xfBtnClose);
            this.xfPanel3.Dock = DockStyle.Bottom;
            this.xfPanel3.Location = new Point(0, 0x17d);
            this.xfPanel3.Name = "xfPanel3";
            this.xfPanel3.Size = new Size(0x2fb, 0x2d);
            this.xfPanel3.TabIndex = 4;
            this.xfBtnExport.Anchor = AnchorStyles.None;
            this.xfBtnExport.Location = new Point(0x174, 13);
            this.xfBtnExport.Name = "xfBtnExport";
            this.xfBtnExport.Size = new Size(0x2d, 0x17);
            this.xfBtnExport.TabIndex = 0x2e;
            this.xfBtnExport.Text = "导出";
            this.xfBtnExport.UseVisualStyleBackColor = true;
            this.xfBtnExport.Click += new EventHandler(this.xfBtnExport_Click);
            this.xfBtnClose.Anchor = AnchorStyles.None;
            this.xfBtnClose.Location = new Point(0x1e2, 13);
            this.xfBtnClose.Name = "xfBtnClose";
            this.xfBtnClose.Size = new Size(0x2d, 0x17);
            this.xfBtnClose.TabIndex = 0x2e;
            this.xfBtnClose.Text = "关闭";
            this.xfBtnClose.UseVisualStyleBackColor = true;
            this.xfBtnClose.Click += new EventHandler(this.xfBtnClose_Click);
            base.AutoScaleDimensions = new SizeF(6f, 12f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.ClientSize = new Size(0x2fb, 0x1fd);
            base.Controls.Add(this.xfPanel2);
            base.Controls.Add(this.xfPanel1);
            base.Name = "XS_ClientOverCreditView";
            base.TabText = "客户信用预警";
            this.Text = "客户信用预警";
            this.xfPanel1.ResumeLayout(false);
            this.xfPanel1.PerformLayout();
            this.xfPanel2.ResumeLayout(false);
            ((ISupportInitialize)this.xfdgvClientOverCredit).EndInit();
            this.xfPanel3.ResumeLayout(false);
            base.ResumeLayout(false);
        }

        /// <summary>
        /// Runs the base initialisation first, then configures the grid and loads data.
        /// </summary>
        public override void Init()
        {
            base.Init();
            // Base.Name was set to "XS_ClientOverCreditView" in InitializeComponent, so the grid
            // receives that name.
            this.xfdgvClientOverCredit.FormName = base.Name;
            // Deletion is hidden from the context menu and editing is switched off, so the grid
            // only displays the results.
            this.xfdgvClientOverCredit.conMenStrDataGrid.Items["tsmi_Delete"].Visible = false;
            this.xfdgvClientOverCredit.ReadOnly = true;
            // The first load runs with every filter empty and lists all customers over their
            // credit limit.
            this.GetData();
        }

        /// <summary>
        /// Renames the visible columns, hides the address, bank and internal key columns, and
        /// applies number formats. It is called only from GetData, right after binding.
        /// </summary>
        private void SetColumnCaption()
        {
            // Every column named below must exist in the result, or indexing by name throws. A
            // result with no columns skips all of this.
            if (this.xfdgvClientOverCredit.Columns.Count > 0)
            {
                // ClientName is moved to display position 0 and frozen, so it stays visible at the
                // left while the other columns scroll horizontally.
                this.xfdgvClientOverCredit.Columns["ClientName"].Frozen = true;
                this.xfdgvClientOverCredit.Columns["ClientName"].DisplayIndex = 0;
                this.xfdgvClientOverCredit.Columns["ClientID"].HeaderText = "客户编号";
                this.xfdgvClientOverCredit.Columns["ClientShortName"].HeaderText = "客户简称";
                this.xfdgvClientOverCredit.Columns["ClientName"].HeaderText = "客户名称";
                this.xfdgvClientOverCredit.Columns["Corporate"].Visible = false;
                this.xfdgvClientOverCredit.Columns["AddressRegionName"].Visible = false;
                this.xfdgvClientOverCredit.Columns["RegionName"].Visible = false;
                this.xfdgvClientOverCredit.Columns["CliClassName"].HeaderText = "企业类型";
                this.xfdgvClientOverCredit.Columns["Bank"].Visible = false;
                this.xfdgvClientOverCredit.Columns["BanKNo"].Visible = false;
                this.xfdgvClientOverCredit.Columns["TaxNo"].Visible = false;
                this.xfdgvClientOverCredit.Columns["Address"].HeaderText = "联系地址";
                this.xfdgvClientOverCredit.Columns["PostCode"].Visible = false;
                this.xfdgvClientOverCredit.Columns["WebSite"].Visible = false;
                this.xfdgvClientOverCredit.Columns["SaleUser"].HeaderText = "业务员";
                this.xfdgvClientOverCredit.Columns["CreditLine"].HeaderText = "信用额度值";
                this.xfdgvClientOverCredit.Columns["CreditLine"].DefaultCellStyle.Format = string.Format("N{0}", SysParameter.FormatNumberMoney);
                this.xfdgvClientOverCredit.Columns["CreditabilityName"].HeaderText = "信用额度";
                this.xfdgvClientOverCredit.Columns["CooperateStateName"].HeaderText = "合作状态";
                this.xfdgvClientOverCredit.Columns["POClearName"].HeaderText = "结算期限";
                this.xfdgvClientOverCredit.Columns["TransportName"].HeaderText = "运输方式";
                this.xfdgvClientOverCredit.Columns["DeliveryTermsName"].HeaderText = "交货方式";
                this.xfdgvClientOverCredit.Columns["PaymentName"].HeaderText = "结算方式";
                this.xfdgvClientOverCredit.Columns["PaymentMethodName"].HeaderText = "收款途径";
                this.xfdgvClientOverCredit.Columns["FreightName"].HeaderText = "物流公司";
                this.xfdgvClientOverCredit.Columns["CompanyName"].HeaderText = "公司";
                this.xfdgvClientOverCredit.Columns["Balance"].Visible = false;
                this.xfdgvClientOverCredit.Columns["NeedPayMoney"].HeaderText = "客户所欠款";
                this.xfdgvClientOverCredit.Columns["DoBillUserName"].HeaderText = "制单人";
                this.xfdgvClientOverCredit.Columns["DoBillDate"].HeaderText = "制单日期";
                this.xfdgvClientOverCredit.Columns["Remark"].HeaderText = "备注";
                // Formats set after this call are the ones that take effect. CreditLine ends up
                // with FormatNumber, replacing the money precision set earlier.
                this.xfdgvClientOverCredit.SetDGColumnsStyle();
                this.xfdgvClientOverCredit.Columns["Balance"].DefaultCellStyle.Format = string.Format("N{0}", SysParameter.FormatNumber);
                // The debt column uses the money precision. With FormatNumberMoney set to 2, the
                // format is "N2", so 1234.5 shows as 1,234.50 under a culture that groups digits
                // with commas.
                this.xfdgvClientOverCredit.Columns["NeedPayMoney"].DefaultCellStyle.Format = string.Format("N{0}", SysParameter.FormatNumberMoney);
                this.xfdgvClientOverCredit.Columns["CreditLine"].DefaultCellStyle.Format = string.Format("N{0}", SysParameter.FormatNumber);
                // The raw key columns are hidden. Their readable counterparts, such as
                // CliClassName and DoBillUserName, stay visible with captions.
                this.xfdgvClientOverCredit.Columns["CreditRatings"].Visible = false;
                this.xfdgvClientOverCredit.Columns["InClientID"].Visible = false;
                this.xfdgvClientOverCredit.Columns["InRegionID"].Visible = false;
                this.xfdgvClientOverCredit.Columns["AddressInRegionID"].Visible = false;
                this.xfdgvClientOverCredit.Columns["InCliClassID"].Visible = false;
                this.xfdgvClientOverCredit.Columns["DoBillUser"].Visible = false;
                this.xfdgvClientOverCredit.Columns["InTransportID"].Visible = false;
                this.xfdgvClientOverCredit.Columns["InPOClearID"].Visible = false;
                this.xfdgvClientOverCredit.Columns["InDeliveryTermsID"].Visible = false;
                this.xfdgvClientOverCredit.Columns["InPaymentID"].Visible = false;
                this.xfdgvClientOverCredit.Columns["InPaymentMethodID"].Visible = false;
                this.xfdgvClientOverCredit.Columns["InFreightID"].Visible = false;
            }
        }

        /// <summary>
        /// Closes the form and leaves the grid contents as they are.
        /// </summary>
        private void xfBtnClose_Click(object sender, EventArgs e)
        {
            base.Close();
        }

        /// <summary>
        /// Export needs at least one data row and an explicit Yes. Answering No does nothing.
        /// </summary>
        private void xfBtnExport_Click(object sender, EventArgs e)
        {
            // An empty grid shows a message instead of producing an empty spreadsheet.
            if (this.xfdgvClientOverCredit.Rows.Count == 0)
            {
                MsgBox.ShowMsgOK("没有你所要导出的数据。");
            }
            else if (MessageBox.Show("确定要导出数据吗？", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                // The wait cursor covers the export, which runs synchronously on the UI thread.
                base.Cursor = Cursors.WaitCursor;
                // The grid itself is passed, together with the title used for the exported sheet.
                ExportToExcel.DataGridViewExportToExcel(this.xfdgvClientOverCredit, "客户信用额度预警");
                base.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Clearing the filters does not re-query. The grid keeps its rows until the search button
        /// is pressed again.
        /// </summary>
        private void xfBtnReset_Click(object sender, EventArgs e)
        {
            // Text boxes are emptied and pickers are set to key 0. These are the same values
            // GetData treats as "no filter".
            this.xfTxtBoxClientID.Text = "";
            this.xfTxtBoxClientName.Text = "";
            this.xfTxtBtnSaleUser.Key = 0;
            this.xfComBoxTreInCliClassID.Key = 0;
            this.xfCmbTreCreditability.Key = 0;
            this.xfTxtBtnDoBillUser.Key = 0;
        }

        /// <summary>
        /// Re-runs the query with whatever the filter controls hold at this moment.
        /// </summary>
        private void xfBtnSelect_Click(object sender, EventArgs e)
        {
            this.GetData();
        }
    }
}
