/*
 * A list screen for asset quit bills that filters, loads and shows them in a grid and hands
 * opening and creating bills to a shared edit view. Screen fields are turned by GetFilter into an
 * SQL prefix, which FilterData joins with the caller's filter before reloading. LoadData refills
 * the single table in dsList through FA_AssetQuitControl and binds it to the grid. Init and
 * InitForm both end in LoadData. The exit-method field is filled from a picker dialog, whose
 * selection event writes the field's Key.
 */
namespace MELVIMEX.FA.View.View
{
    using MELVIMEX.FA.View;
    using MELVIMEX.FA.View.Control;
    using MELVIMEX.FA.View.CopyDialog;
    using MELVIMEX.UI.Win.Common;
    using MELVIMEX.UI.Win.Common.DataControls;
    using MELVIMEX.UI.Win.Controls;
    using MELVIMEX.SolveZa;
    using System;
    using System.Collections;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Windows.Forms;

    /// <summary>
    /// Inherits its grid, splitters and list behaviour from ListStandard and adds the quit-bill
    /// conditions, loading, column captions and edit-view wiring.
    /// </summary>
    public class FA_AssetQuitList : ListStandard
    {
        /// <summary>
        /// Owns the components created with it in InitializeComponent and is disposed in Dispose.
        /// </summary>
        private IContainer components = null;
        public XFComboBoxTree xfCmbBoxInDeptID;
        private XFTextButtonUser xfTxtBtnInUserID;
        private XFTextButton xfTxtBtnInExitID;
        private XFCheckBox xfChbIsWithTime;
        private XFDateTimePicker xfDatTimPicQuitDate2;
        private XFDateTimePicker xfDatTimPicQuitDate1;
        private XFTextBox xfTxtBoxAssetQuitID;
        private XFLable xfLblInExitID;
        private XFLable xfLblInUserID;
        private XFLable xfLblInDeptID;
        private XFLable xfLblQuitDate;
        private XFLable xfLblAssetQuitID;
        /// <summary>
        /// Holds one table, dtList, which LoadData clears and refills and which is then given to
        /// the grid as its data source.
        /// </summary>
        public DataSet dsList;
        private DataTable dtList;
        private BindingSource bsList;
        /// <summary>
        /// GetFilter reads the state choice through this control's own xfCmbBoxRatifyState member.
        /// </summary>
        private UCRatifyState ucRatifyState1;
        private XFLable xfLable1;
        private XFComboBox xfCmbBoxRatifyState;

        public FA_AssetQuitList()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Runs when the exit-method picker reports its selection. It sets the field's Key, which
        /// GetFilter then uses once the field shows text.
        /// </summary>
        private void _FA_AssetExitCopyDialog_SelectedDataComplete(DataRow[] rowCopy)
        {
            // The dialog is single-select, so only the first row is used. A null or empty
            // selection leaves the current method unchanged.
            if ((rowCopy != null) && (rowCopy.Length > 0L))
            {
                this.xfTxtBtnInExitID.Key = QConvert.ToInt32(rowCopy[0]["InAssetExitID"]);
            }
        }

        /// <summary>
        /// Disposes the component container only when called with disposing set, then lets the base
        /// form release the rest.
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
        /// SetColumnCaption is called only from here, so captions are applied once, at Load.
        /// </summary>
        private void FA_AssetQuitList_Load(object sender, EventArgs e)
        {
            this.SetColumnCaption();
        }

        /// <summary>
        /// Screen conditions go first and the caller's filter finishes the expression. Data is
        /// reloaded right away so the grid matches the new condition.
        /// </summary>
        public override void FilterData(string filter)
        {
            // For example, state value 1 and the quit number "12" give " FA_AssetQuit.RatifyState
            // = 1  and  AssetQuitID like '%12%'  and " followed by the caller's filter.
            base.FilterData(this.GetFilter() + filter);
            this.LoadData();
        }

        /// <summary>
        /// Builds the screen's own conditions. Every clause ends with " and ", so the result is
        /// only a prefix and must be followed by the filter passed to FilterData.
        /// </summary>
        private string GetFilter()
        {
            // If no condition is set, the result stays empty and the caller's filter is used
            // alone.
            string filterContent = "";
            // Index 0 is the "all states" entry, so it adds no condition. Any higher index filters
            // on the selected value.
            if (this.ucRatifyState1.xfCmbBoxRatifyState.SelectedIndex > 0)
            {
                filterContent = filterContent + string.Format(" FA_AssetQuit.RatifyState = {0} ", QConvert.ToInt32(this.ucRatifyState1.xfCmbBoxRatifyState.SelectedValue));
                // The string already holds a clause here, so " and " is always appended.
                if (filterContent.Length > 1)
                {
                    filterContent = filterContent + " and ";
                }
            }
            if ((this.xfTxtBoxAssetQuitID.Text != null) && !this.xfTxtBoxAssetQuitID.Text.ToString().Equals(""))
            {
                // Single quotes are doubled so typed text cannot end the SQL literal. The
                // surrounding % signs turn it into a substring match, so "12" also finds "A1203".
                filterContent = filterContent + string.Format(" AssetQuitID like '%{0}%' ", this.xfTxtBoxAssetQuitID.Text.ToString().Replace("'", "''"));
                if (filterContent.Length > 1)
                {
                    filterContent = filterContent + " and ";
                }
            }
            // Emptiness is checked on the displayed text, but the condition uses Key. A field that
            // shows text while Key is still 0 therefore filters on ID 0.
            if ((this.xfCmbBoxInDeptID.Text != null) && !this.xfCmbBoxInDeptID.Text.ToString().Equals(""))
            {
                filterContent = filterContent + string.Format(" FA_AssetQuit.InDeptID = '{0}' ", this.xfCmbBoxInDeptID.Key);
                if (filterContent.Length > 1)
                {
                    filterContent = filterContent + " and ";
                }
            }
            if ((this.xfTxtBtnInUserID.Text != null) && !this.xfTxtBtnInUserID.Text.ToString().Equals(""))
            {
                filterContent = filterContent + string.Format(" FA_AssetQuit.InUserID = '{0}' ", this.xfTxtBtnInUserID.Key);
                if (filterContent.Length > 1)
                {
                    filterContent = filterContent + " and ";
                }
            }
            if ((this.xfTxtBtnInExitID.Text != null) && !this.xfTxtBtnInExitID.Text.ToString().Equals(""))
            {
                filterContent = filterContent + string.Format(" FA_AssetQuit.InAssetExitID = '{0}' ", this.xfTxtBtnInExitID.Key);
                if (filterContent.Length > 1)
                {
                    filterContent = filterContent + " and ";
                }
            }
            // The checkbox turns the date range on or off, so the two pickers on their own add no
            // condition.
            if (this.xfChbIsWithTime.Checked)
            {
                // Both bounds and the column go through dbo.FormatDate, and BETWEEN includes both
                // ends. The picker values are written as yyyyMMdd, whatever the culture. The
                // range applies only when the checkbox is
                // ticked.
                filterContent = filterContent + string.Format(" dbo.FormatDate(QuitDate)  between dbo.FormatDate('{0}') and dbo.FormatDate('{1}') ", this.xfDatTimPicQuitDate1.Value.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture), this.xfDatTimPicQuitDate2.Value.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture));
                if (filterContent.Length > 1)
                {
                    filterContent = filterContent + " and ";
                }
            }
            return filterContent;
        }

        /// <summary>
        /// Builds the condition panel, the data set and the binding source, wires the exit-method
        /// button and the Load event, and resumes layout in the reverse order it was suspended. The
        /// department combo, the exit-method field and ucRatifyState1 are not created with the
        /// components container.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            this.dsList = new DataSet();
            this.dtList = new DataTable();
            this.xfLblAssetQuitID = new XFLable(this.components);
            this.xfTxtBoxAssetQuitID = new XFTextBox(this.components);
            this.xfLblQuitDate = new XFLable(this.components);
            this.xfDatTimPicQuitDate1 = new XFDateTimePicker(this.components);
            this.xfLblInDeptID = new XFLable(this.components);
            this.xfLblInUserID = new XFLable(this.components);
            this.xfLblInExitID = new XFLable(this.components);
            this.bsList = new BindingSource(this.components);
            this.xfDatTimPicQuitDate2 = new XFDateTimePicker(this.components);
            this.xfCmbBoxInDeptID = new XFComboBoxTree();
            this.xfChbIsWithTime = new XFCheckBox(this.components);
            this.xfTxtBtnInExitID = new XFTextButton();
            this.ucRatifyState1 = new UCRatifyState();
            this.xfLable1 = new XFLable(this.components);
            this.xfCmbBoxRatifyState = new XFComboBox(this.components);
            this.xfTxtBtnInUserID = new XFTextButtonUser(this.components);
            this.xfSplitContainer1.Panel1.SuspendLayout();
            this.xfSplitContainer1.Panel2.SuspendLayout();
            this.xfSplitContainer1.SuspendLayout();
            this.xfSplitContainer2.Panel1.SuspendLayout();
            this.xfSplitContainer2.SuspendLayout();
            ((ISupportInitialize) this.dsList).BeginInit();
            ((ISupportInitialize) this.dtList).BeginInit();
            ((ISupportInitialize) this.bsList).BeginInit();
            this.ucRatifyState1.SuspendLayout();
            base.SuspendLayout();
            this.xfSplitContainer1.Size = new Size(0x318, 0x224);
            this.xfTreeView.Size = new Size(0, 0x224);
            this.xfSplitContainer2.FixedPanel = FixedPanel.Panel1;
            this.xfSplitContainer2.IsSplitterFixed = true;
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfChbIsWithTime);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfLblAssetQuitID);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfLblQuitDate);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfDatTimPicQuitDate2);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfDatTimPicQuitDate1);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfCmbBoxInDeptID);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfTxtBtnInUserID);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfTxtBtnInExitID);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfLblInExitID);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfLblInUserID);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfTxtBoxAssetQuitID);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfLblInDeptID);
            this.xfSplitContainer2.Panel1.Controls.Add(this.ucRatifyState1);
            this.xfSplitContainer2.Size = new Size(0x312, 0x224);
            this.xfSplitContainer2.SplitterDistance = 0x57;
            this.dsList.DataSetName = "dsList";
            this.dsList.Tables.AddRange(new DataTable[] { this.dtList });
            this.dtList.TableName = "dtList";
            this.xfLblAssetQuitID.Location = new Point(0x10f, 0x22);
            this.xfLblAssetQuitID.Name = "xfLblAssetQuitID";
            this.xfLblAssetQuitID.Size = new Size(80, 0x13);
            this.xfLblAssetQuitID.TabIndex = 70;
            this.xfLblAssetQuitID.Text = "退出单号";
            this.xfLblAssetQuitID.TextAlign = ContentAlignment.MiddleRight;
            this.xfTxtBoxAssetQuitID.Location = new Point(0x166, 0x22);
            this.xfTxtBoxAssetQuitID.MaxLength = 60;
            this.xfTxtBoxAssetQuitID.Name = "xfTxtBoxAssetQuitID";
            this.xfTxtBoxAssetQuitID.Size = new Size(0xa2, 0x15);
            this.xfTxtBoxAssetQuitID.TabIndex = 0;
            this.xfLblQuitDate.Location = new Point(0x29, 0x24);
            this.xfLblQuitDate.Name = "xfLblQuitDate";
            this.xfLblQuitDate.Size = new Size(0x36, 0x13);
            this.xfLblQuitDate.TabIndex = 0x47;
            this.xfLblQuitDate.Text = "开单日期";
            this.xfLblQuitDate.TextAlign = ContentAlignment.MiddleRight;
            this.xfDatTimPicQuitDate1.Format = DateTimePickerFormat.Custom;
            this.xfDatTimPicQuitDate1.Location = new Point(0x5f, 0x23);
            this.xfDatTimPicQuitDate1.Name = "xfDatTimPicQuitDate1";
            this.xfDatTimPicQuitDate1.Size = new Size(0x53, 0x15);
            this.xfDatTimPicQuitDate1.TabIndex = 1;
            this.xfLblInDeptID.Location = new Point(0x129, 0x3e);
            this.xfLblInDeptID.Name = "xfLblInDeptID";
            this.xfLblInDeptID.Size = new Size(0x36, 0x13);
            this.xfLblInDeptID.TabIndex = 0x49;
            this.xfLblInDeptID.Text = "经办部门";
            this.xfLblInDeptID.TextAlign = ContentAlignment.MiddleRight;
            this.xfLblInUserID.Location = new Point(0x22b, 0x3e);
            this.xfLblInUserID.Name = "xfLblInUserID";
            this.xfLblInUserID.Size = new Size(0x36, 0x13);
            this.xfLblInUserID.TabIndex = 0x4a;
            this.xfLblInUserID.Text = "经办人";
            this.xfLblInUserID.TextAlign = ContentAlignment.MiddleRight;
            this.xfLblInExitID.Location = new Point(0x22b, 0x23);
            this.xfLblInExitID.Name = "xfLblInExitID";
            this.xfLblInExitID.Size = new Size(0x36, 0x13);
            this.xfLblInExitID.TabIndex = 0x4b;
            this.xfLblInExitID.Text = "退出方式";
            this.xfLblInExitID.TextAlign = ContentAlignment.MiddleRight;
            this.bsList.DataMember = "dtList";
            this.bsList.DataSource = this.dsList;
            this.xfDatTimPicQuitDate2.Format = DateTimePickerFormat.Custom;
            this.xfDatTimPicQuitDate2.Location = new Point(0xb1, 0x23);
            this.xfDatTimPicQuitDate2.Name = "xfDatTimPicQuitDate2";
            this.xfDatTimPicQuitDate2.Size = new Size(0x53, 0x15);
            this.xfDatTimPicQuitDate2.TabIndex = 1;
            this.xfCmbBoxInDeptID.AcceptsReturn = false;
            this.xfCmbBoxInDeptID.AllowUserAdd = true;
            this.xfCmbBoxInDeptID.BorderStyle = BorderStyle.Fixed3D;
            this.xfCmbBoxInDeptID.Filter = "";
            this.xfCmbBoxInDeptID.Font = new Font("宋体", 9f, FontStyle.Regular, GraphicsUnit.Point, 0x86);
            this.xfCmbBoxInDeptID.HotColor = Color.Empty;
            this.xfCmbBoxInDeptID.Imagelist = null;
            this.xfCmbBoxInDeptID.InObjectIDName = "InDeptID";
            this.xfCmbBoxInDeptID.Key = 0;
            this.xfCmbBoxInDeptID.Location = new Point(0x164, 60);
            this.xfCmbBoxInDeptID.Name = "xfCmbBoxInDeptID";
            this.xfCmbBoxInDeptID.ObjectIDName = "DeptID";
            this.xfCmbBoxInDeptID.ObjectName = "DeptName";
            this.xfCmbBoxInDeptID.ParentInObjectIDName = "ParentDeptID";
            this.xfCmbBoxInDeptID.RootCaption = "部门";
            this.xfCmbBoxInDeptID.Size = new Size(0xa5, 0x16);
            this.xfCmbBoxInDeptID.TabIndex = 0x58;
            this.xfCmbBoxInDeptID.TableNameOrViewName = "Base_Dept";
            this.xfCmbBoxInDeptID.WidthAdd = 0;
            this.xfChbIsWithTime.AutoSize = true;
            this.xfChbIsWithTime.Location = new Point(0x17, 0x26);
            this.xfChbIsWithTime.Name = "xfChbIsWithTime";
            this.xfChbIsWithTime.Size = new Size(15, 14);
            this.xfChbIsWithTime.TabIndex = 0x59;
            this.xfChbIsWithTime.UseVisualStyleBackColor = true;
            this.xfTxtBtnInExitID.BorderColor = Color.FromArgb(0x7f, 0x9d, 0xb9);
            this.xfTxtBtnInExitID.BorderStyle = BorderStyle.FixedSingle;
            this.xfTxtBtnInExitID.BtnShow = true;
            this.xfTxtBtnInExitID.FunctionName = "FA_AssetExitView";
            this.xfTxtBtnInExitID.HotColor = Color.Blue;
            this.xfTxtBtnInExitID.InObjectIDName = "InAssetExitID";
            this.xfTxtBtnInExitID.IsMaxShow = true;
            this.xfTxtBtnInExitID.Key = 0;
            this.xfTxtBtnInExitID.Location = new Point(612, 0x22);
            this.xfTxtBtnInExitID.Name = "xfTxtBtnInExitID";
            this.xfTxtBtnInExitID.ObjectIDName = "AssetExitID";
            this.xfTxtBtnInExitID.objectIDValue = null;
            this.xfTxtBtnInExitID.ObjectName = "AssetExitName";
            this.xfTxtBtnInExitID.objectNameValue = null;
            this.xfTxtBtnInExitID.Size = new Size(0xa2, 0x15);
            this.xfTxtBtnInExitID.TabIndex = 90;
            this.xfTxtBtnInExitID.TableNameOrViewName = "FA_AssetExit";
            this.xfTxtBtnInExitID.ButtonClick += new EventHandler(this.xfTxtBtnInExitID_ButtonClick);
            this.ucRatifyState1.Controls.Add(this.xfLable1);
            this.ucRatifyState1.Controls.Add(this.xfCmbBoxRatifyState);
            this.ucRatifyState1.Location = new Point(0x36, 60);
            this.ucRatifyState1.Name = "ucRatifyState1";
            this.ucRatifyState1.Size = new Size(0xd0, 0x15);
            this.ucRatifyState1.TabIndex = 0x58;
            this.xfLable1.AutoSize = true;
            this.xfLable1.Location = new Point(8, 5);
            this.xfLable1.Name = "xfLable1";
            this.xfLable1.Size = new Size(0x1d, 12);
            this.xfLable1.TabIndex = 1;
            this.xfLable1.Text = "状态";
            this.xfCmbBoxRatifyState.DropDownStyle = ComboBoxStyle.DropDownList;
            this.xfCmbBoxRatifyState.FormattingEnabled = true;
            this.xfCmbBoxRatifyState.Location = new Point(0x29, 1);
            this.xfCmbBoxRatifyState.Name = "xfCmbBoxRatifyState";
            this.xfCmbBoxRatifyState.RightToLeft = RightToLeft.No;
            this.xfCmbBoxRatifyState.Size = new Size(0xa4, 20);
            this.xfCmbBoxRatifyState.TabIndex = 0;
            this.xfTxtBtnInUserID.BorderColor = Color.FromArgb(0x7f, 0x9d, 0xb9);
            this.xfTxtBtnInUserID.BorderStyle = BorderStyle.FixedSingle;
            this.xfTxtBtnInUserID.BtnShow = true;
            this.xfTxtBtnInUserID.FilterSql = "";
            this.xfTxtBtnInUserID.FunctionName = "Base_UserView";
            this.xfTxtBtnInUserID.HotColor = Color.Blue;
            this.xfTxtBtnInUserID.InObjectIDName = "InUserID";
            this.xfTxtBtnInUserID.IsMaxShow = true;
            this.xfTxtBtnInUserID.Key = 0;
            this.xfTxtBtnInUserID.Location = new Point(612, 61);
            this.xfTxtBtnInUserID.Name = "xfTxtBtnInUserID";
            this.xfTxtBtnInUserID.ObjectIDName = "UserID";
            this.xfTxtBtnInUserID.objectIDValue = null;
            this.xfTxtBtnInUserID.ObjectName = "UserName";
            this.xfTxtBtnInUserID.objectNameValue = null;
            this.xfTxtBtnInUserID.Size = new Size(0xa2, 0x15);
            this.xfTxtBtnInUserID.TabIndex = 0x69;
            this.xfTxtBtnInUserID.TableNameOrViewName = "Base_User";
            base.AutoScaleDimensions = new SizeF(6f, 12f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.ClientSize = new Size(0x318, 0x23d);
            base.Name = "FA_AssetQuitList";
            base.TabText = "资产退出管理";
            this.Text = "资产退出管理";
            base.Load += new EventHandler(this.FA_AssetQuitList_Load);
            this.xfSplitContainer1.Panel1.ResumeLayout(false);
            this.xfSplitContainer1.Panel2.ResumeLayout(false);
            this.xfSplitContainer1.ResumeLayout(false);
            this.xfSplitContainer2.Panel1.ResumeLayout(false);
            this.xfSplitContainer2.Panel1.PerformLayout();
            this.xfSplitContainer2.ResumeLayout(false);
            ((ISupportInitialize) this.dsList).EndInit();
            ((ISupportInitialize) this.dtList).EndInit();
            ((ISupportInitialize) this.bsList).EndInit();
            this.ucRatifyState1.ResumeLayout(false);
            this.ucRatifyState1.PerformLayout();
            base.ResumeLayout(false);
            base.PerformLayout();
        }

        /// <summary>
        /// Sets the bill's key and object names for the base list, collapses the tree panel and
        /// loads the first page of data.
        /// </summary>
        public override void Init()
        {
            // TabText is copied from Text before base.Init so the tab caption matches the form
            // title.
            base.TabText = this.Text;
            base.Init();
            // The key column InAssetQuitID and the number column AssetQuitID match the grid
            // columns that SetColumnCaption hides and captions.
            base.InObjectIDName = "InAssetQuitID";
            base.ObjectIDName = "AssetQuitID";
            base.MainObjectName = "FA_AssetQuit";
            base.TableOrViewName = "";
            base.TextColumnName = "";
            base.TagColumName = "";
            base.ParentColumnName = "";
            base.RootCaption = "";
            // The condition is set to a single space just before the first LoadData call.
            base.FilterCondition = " ";
            // This list has no tree, so the left panel stays collapsed.
            base.xfSplitContainer1.Panel1Collapsed = true;
            base.FunctionID = "FA_AssetQuitList";
            this.LoadData();
        }

        /// <summary>
        /// Reloads after the base form setup, so the grid reflects the current FilterCondition.
        /// </summary>
        public override void InitForm()
        {
            base.InitForm();
            this.LoadData();
        }

        /// <summary>
        /// Runs the base step, empties the table, fills it through FA_AssetQuitControl using the
        /// current FilterCondition and company ID, and then binds the result.
        /// </summary>
        public override void LoadData()
        {
            base.LoadData();
            // The table is cleared before loading so repeated queries replace rows instead of
            // adding to them.
            this.dsList.Tables[0].Clear();
            FA_AssetQuitControl.LoadData(base.FilterCondition, this.dsList, base.InCossCompanyID);
            // The grid is bound only after the fill, so it shows the complete result.
            base.ListDataSource = this.dsList.Tables[0];
        }

        public override void New(int inObjectIDValue)
        {
            // The edit view must be assigned before base.New or base.Open runs, since those calls
            // act on MainEdit.
            base.MainEdit = FA_AssetQuitView.Instance as IViewEdit;
            base.New(inObjectIDValue);
        }

        /// <summary>
        /// Opens an existing bill by its internal ID in the same shared edit view that New uses.
        /// </summary>
        public override void Open(int inObjectIDValue)
        {
            base.MainEdit = FA_AssetQuitView.Instance as IViewEdit;
            base.Open(inObjectIDValue);
        }

        public override void DeleteBill(ArrayList deleteBills)
        {
            // The base handling runs first, then the bills are removed through the data control.
            base.DeleteBill(deleteBills);
            // The same list of bills is passed on, so both steps act on one selection.
            FA_AssetQuitControl.DeleteBill(deleteBills);
        }

        /// <summary>
        /// Hides the internal ID, flag and user-key columns, gives the other columns their display
        /// captions and sets the money format on the residual value column.
        /// </summary>
        private void SetColumnCaption()
        {
            // Grid columns exist only once the table has a schema. Indexing these names before
            // data is loaded would throw, so this step is skipped on an empty schema.
            if (this.dsList.Tables[0].Columns.Count > 0)
            {
                this.xfDataGridView.Columns["InAssetQuitID"].Visible = false;
                this.xfDataGridView.Columns["AssetQuitID"].HeaderText = "退出单号";
                this.xfDataGridView.Columns["QuitDate"].HeaderText = "退出日期";
                this.xfDataGridView.Columns["InComID"].Visible = false;
                this.xfDataGridView.Columns["InDeptID"].Visible = false;
                this.xfDataGridView.Columns["InUserID"].Visible = false;
                this.xfDataGridView.Columns["InAssetExitID"].Visible = false;
                this.xfDataGridView.Columns["ResidualsValue"].HeaderText = "残值收入";
                this.xfDataGridView.Columns["DoBillUser"].Visible = false;
                this.xfDataGridView.Columns["DoBillDate"].HeaderText = "制单日期";
                this.xfDataGridView.Columns["RatifyState"].HeaderText = "审核状态";
                this.xfDataGridView.Columns["Remark"].HeaderText = "备注";
                this.xfDataGridView.Columns["Dr"].Visible = false;
                this.xfDataGridView.Columns["CompanyName"].HeaderText = "经办公司";
                this.xfDataGridView.Columns["DeptName"].HeaderText = "经办部门";
                this.xfDataGridView.Columns["UserName"].HeaderText = "经办人";
                this.xfDataGridView.Columns["AssetExitName"].HeaderText = "退出方式";
                this.xfDataGridView.Columns["DoBillUserName"].HeaderText = "制单人员";
                // Money decimals come from the system parameter. For example, a value of 2 gives
                // "N2", which shows 1234.5 as 1,234.50.
                this.xfDataGridView.Columns["ResidualsValue"].DefaultCellStyle.Format = string.Format("N{0}", SysParameter.FormatNumberMoney);
                // Called after the captions and formats are set, so it acts on the finished
                // columns.
                this.xfDataGridView.SetDGColumnsStyle();
            }
        }

        /// <summary>
        /// Opens the exit-method picker as a modal dialog in single-select mode.
        /// </summary>
        private void xfTxtBtnInExitID_ButtonClick(object sender, EventArgs e)
        {
            FA_AssetExitCopyDialog view = new FA_AssetExitCopyDialog {
                IsCanMultiSelect = false
            };
            // Init is called before the handler is attached and the dialog is shown, so the dialog
            // is prepared before it appears.
            view.Init();
            // The handler is attached before ShowDialog, because the modal call blocks until the
            // user has picked a row.
            view.SelectedDataComplete += new SelectedDataCompleteEventHander(this._FA_AssetExitCopyDialog_SelectedDataComplete);
            view.ShowDialog();
        }
    }
}
