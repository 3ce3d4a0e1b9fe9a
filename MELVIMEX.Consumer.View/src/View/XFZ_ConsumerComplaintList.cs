/*
 * Shows complaint records in a filterable grid on the ListStandard list screen. The designer code
 * places the search controls in the top panel and binds dsList's single table through bsList. Init
 * sets the key names, runs the base setup and loads the rows. FilterData puts the SQL conditions
 * built from those controls in front of the caller's filter and reloads through
 * XFZ_ConsumerComplaintControl. The form's Load event then sets column captions and hides the ID
 * columns. New and Open hand records to the shared XFZ_ConsumerComplaintView edit form.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using MELVIMEX.UI.Win.Common;
using MELVIMEX.UI.Win.Controls;
using MELVIMEX.Consumer.View.Control;
using MELVIMEX.UI.Win.Common.DataControls;
using MELVIMEX.SolveZa;
using MELVIMEX.BaseInfo.View.Control;
using MELVIMEX.UI.Win.Common;
namespace MELVIMEX.Consumer.View.View
{
    public class XFZ_ConsumerComplaintList : ListStandard
    {
        /// <summary>
        /// Holds only dtList. LoadData refills Tables[0] in place, and SetColumnCaption checks that
        /// table's column count before touching grid columns.
        /// </summary>
        public DataSet dsList;
        private DataTable dtList;
        private BindingSource bsList;
        private XFLable xfLblBarCodeValue;
        private XFTextBox xfTxtBoxBarCodeValue;
        private XFLable xfLblConsumner;
        private XFTextBox xfTxtBoxConsumner;
        private XFLable xfLblGoodsName;
        private XFTextBox xfTxtBoxConsumerID;
        private XFLable xfLable2;
        private XFDateTimePicker xfDatTimPicSalesBillTime;
        /// <summary>
        /// When this box is checked, GetFilter adds a ConsumerDate range taken from the two date
        /// pickers.
        /// </summary>
        public XFCheckBox xfChbIsWithTime;
        private XFLable xfLblConsumerDate;
        private XFDateTimePicker xfDaTimePicEnd;
        /// <summary>
        /// GetFilter reads its combo. Index 0 adds no state condition.
        /// </summary>
        private UCRatifyState ucRatifyState1;
        /// <summary>
        /// Product picker whose Key becomes an InGoodsID condition in GetFilter. A Key of 0 adds
        /// nothing.
        /// </summary>
        private XFTextButtonGoods xfTxtBtnInGoodsID;

        /// <summary>
        /// Disposing the components container releases the designer controls that were created with
        /// it. Base disposal follows in both paths.
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            if( disposing )
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose( disposing );
        }

        /// <summary>
        /// dtList has no columns here. They arrive with the first fill, which is why caption setup
        /// checks the column count.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.dsList = new System.Data.DataSet();
            this.dtList = new System.Data.DataTable();
            this.xfLblBarCodeValue = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfTxtBoxBarCodeValue = new MELVIMEX.UI.Win.Controls.XFTextBox(this.components);
            this.xfLblConsumner = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfTxtBoxConsumner = new MELVIMEX.UI.Win.Controls.XFTextBox(this.components);
            this.xfLblGoodsName = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.bsList = new System.Windows.Forms.BindingSource(this.components);
            this.xfTxtBoxConsumerID = new MELVIMEX.UI.Win.Controls.XFTextBox(this.components);
            this.xfLable2 = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfDatTimPicSalesBillTime = new MELVIMEX.UI.Win.Controls.XFDateTimePicker(this.components);
            this.xfChbIsWithTime = new MELVIMEX.UI.Win.Controls.XFCheckBox(this.components);
            this.xfLblConsumerDate = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfDaTimePicEnd = new MELVIMEX.UI.Win.Controls.XFDateTimePicker(this.components);
            this.ucRatifyState1 = new MELVIMEX.UI.Win.Common.UCRatifyState();
            this.xfTxtBtnInGoodsID = new MELVIMEX.UI.Win.Common.DataControls.XFTextButtonGoods(this.components);
            this.xfSplitContainer1.Panel1.SuspendLayout();
            this.xfSplitContainer1.Panel2.SuspendLayout();
            this.xfSplitContainer1.SuspendLayout();
            this.xfSplitContainer2.Panel1.SuspendLayout();
            this.xfSplitContainer2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dsList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsList)).BeginInit();
            this.SuspendLayout();
            // 
            // xfSplitContainer1.Panel1
            // 
            this.xfSplitContainer1.Panel1Collapsed = true;
            // 
            // xfSplitContainer2
            // 
            this.xfSplitContainer2.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            // 
            // xfSplitContainer2.Panel1
            // 
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfDatTimPicSalesBillTime);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfChbIsWithTime);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfLblConsumerDate);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfTxtBoxConsumerID);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfLblBarCodeValue);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfTxtBoxBarCodeValue);
            this.xfSplitContainer2.Panel1.Controls.Add(this.ucRatifyState1);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfLable2);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfTxtBtnInGoodsID);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfDaTimePicEnd);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfLblGoodsName);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfTxtBoxConsumner);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfLblConsumner);
            this.xfSplitContainer2.Size = new System.Drawing.Size(792, 541);
            this.xfSplitContainer2.SplitterDistance = 86;
            // 
            // dsList
            // 
            this.dsList.DataSetName = "dsList";
            this.dsList.Tables.AddRange(new System.Data.DataTable[] {
            this.dtList});
            // 
            // dtList
            // 
            this.dtList.TableName = "dtList";
            // 
            // xfLblBarCodeValue
            // 
            this.xfLblBarCodeValue.Location = new System.Drawing.Point(310, 64);
            this.xfLblBarCodeValue.Name = "xfLblBarCodeValue";
            this.xfLblBarCodeValue.Size = new System.Drawing.Size(41, 19);
            this.xfLblBarCodeValue.TabIndex = 0;
            this.xfLblBarCodeValue.Text = "条码";
            this.xfLblBarCodeValue.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfTxtBoxBarCodeValue
            // 
            this.xfTxtBoxBarCodeValue.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.xfTxtBoxBarCodeValue.Location = new System.Drawing.Point(356, 62);
            this.xfTxtBoxBarCodeValue.MaxLength = 60;
            this.xfTxtBoxBarCodeValue.Name = "xfTxtBoxBarCodeValue";
            this.xfTxtBoxBarCodeValue.Size = new System.Drawing.Size(164, 21);
            this.xfTxtBoxBarCodeValue.TabIndex = 0;
            // 
            // xfLblConsumner
            // 
            this.xfLblConsumner.Location = new System.Drawing.Point(577, 37);
            this.xfLblConsumner.Name = "xfLblConsumner";
            this.xfLblConsumner.Size = new System.Drawing.Size(41, 19);
            this.xfLblConsumner.TabIndex = 1;
            this.xfLblConsumner.Text = "投诉者";
            this.xfLblConsumner.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfTxtBoxConsumner
            // 
            this.xfTxtBoxConsumner.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.xfTxtBoxConsumner.Location = new System.Drawing.Point(619, 35);
            this.xfTxtBoxConsumner.MaxLength = 60;
            this.xfTxtBoxConsumner.Name = "xfTxtBoxConsumner";
            this.xfTxtBoxConsumner.Size = new System.Drawing.Size(165, 21);
            this.xfTxtBoxConsumner.TabIndex = 1;
            // 
            // xfLblGoodsName
            // 
            this.xfLblGoodsName.Location = new System.Drawing.Point(559, 64);
            this.xfLblGoodsName.Name = "xfLblGoodsName";
            this.xfLblGoodsName.Size = new System.Drawing.Size(59, 19);
            this.xfLblGoodsName.TabIndex = 4;
            this.xfLblGoodsName.Text = "货品名称";
            this.xfLblGoodsName.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // bsList
            // 
            this.bsList.DataMember = "dtList";
            this.bsList.DataSource = this.dsList;
            // 
            // xfTxtBoxConsumerID
            // 
            this.xfTxtBoxConsumerID.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.xfTxtBoxConsumerID.Location = new System.Drawing.Point(95, 62);
            this.xfTxtBoxConsumerID.MaxLength = 30;
            this.xfTxtBoxConsumerID.Name = "xfTxtBoxConsumerID";
            this.xfTxtBoxConsumerID.Size = new System.Drawing.Size(165, 21);
            this.xfTxtBoxConsumerID.TabIndex = 18;
            // 
            // xfLable2
            // 
            this.xfLable2.ForeColor = System.Drawing.Color.Black;
            this.xfLable2.Location = new System.Drawing.Point(58, 62);
            this.xfLable2.Name = "xfLable2";
            this.xfLable2.Size = new System.Drawing.Size(36, 21);
            this.xfLable2.TabIndex = 19;
            this.xfLable2.Text = "单号";
            this.xfLable2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // xfDatTimPicSalesBillTime
            // 
            this.xfDatTimPicSalesBillTime.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.xfDatTimPicSalesBillTime.Location = new System.Drawing.Point(95, 35);
            this.xfDatTimPicSalesBillTime.Name = "xfDatTimPicSalesBillTime";
            this.xfDatTimPicSalesBillTime.Size = new System.Drawing.Size(84, 21);
            this.xfDatTimPicSalesBillTime.TabIndex = 91;
            // 
            // xfChbIsWithTime
            // 
            this.xfChbIsWithTime.AutoSize = true;
            this.xfChbIsWithTime.Location = new System.Drawing.Point(22, 38);
            this.xfChbIsWithTime.Name = "xfChbIsWithTime";
            this.xfChbIsWithTime.Size = new System.Drawing.Size(15, 14);
            this.xfChbIsWithTime.TabIndex = 94;
            this.xfChbIsWithTime.UseVisualStyleBackColor = true;
            // 
            // xfLblConsumerDate
            // 
            this.xfLblConsumerDate.Location = new System.Drawing.Point(38, 37);
            this.xfLblConsumerDate.Name = "xfLblConsumerDate";
            this.xfLblConsumerDate.Size = new System.Drawing.Size(56, 19);
            this.xfLblConsumerDate.TabIndex = 90;
            this.xfLblConsumerDate.Text = "开单日期";
            this.xfLblConsumerDate.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfDaTimePicEnd
            // 
            this.xfDaTimePicEnd.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.xfDaTimePicEnd.Location = new System.Drawing.Point(177, 35);
            this.xfDaTimePicEnd.Name = "xfDaTimePicEnd";
            this.xfDaTimePicEnd.Size = new System.Drawing.Size(83, 21);
            this.xfDaTimePicEnd.TabIndex = 92;
            // 
            // ucRatifyState1
            // 
            this.ucRatifyState1.Location = new System.Drawing.Point(315, 35);
            this.ucRatifyState1.Name = "ucRatifyState1";
            this.ucRatifyState1.Size = new System.Drawing.Size(207, 21);
            this.ucRatifyState1.TabIndex = 95;
            // 
            // xfTxtBtnInGoodsID
            // 
            this.xfTxtBtnInGoodsID.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.xfTxtBtnInGoodsID.BtnShow = true;
            this.xfTxtBtnInGoodsID.FunctionName = "Base_GoodsView";
            this.xfTxtBtnInGoodsID.HotColor = System.Drawing.Color.Blue;
            this.xfTxtBtnInGoodsID.InObjectIDName = "InGoodsID";
            this.xfTxtBtnInGoodsID.IsMaxShow = true;
            this.xfTxtBtnInGoodsID.Key = 0;
            this.xfTxtBtnInGoodsID.Location = new System.Drawing.Point(619, 62);
            this.xfTxtBtnInGoodsID.Name = "xfTxtBtnInGoodsID";
            this.xfTxtBtnInGoodsID.ObjectIDName = "GoodsID";
            this.xfTxtBtnInGoodsID.objectIDValue = null;
            this.xfTxtBtnInGoodsID.ObjectName = "GoodsName";
            this.xfTxtBtnInGoodsID.objectNameValue = null;
            this.xfTxtBtnInGoodsID.Size = new System.Drawing.Size(165, 21);
            this.xfTxtBtnInGoodsID.TabIndex = 96;
            this.xfTxtBtnInGoodsID.TableNameOrViewName = "Base_Goods";
            // 
            // XFZ_ConsumerComplaintList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(792, 566);
            this.Name = "XFZ_ConsumerComplaintList";
            this.TabText = "投诉者投诉管理";
            this.Text = "投诉单管理";
            this.Load += new System.EventHandler(this.XFZ_ConsumerComplaintList_Load);
            this.xfSplitContainer1.Panel1.ResumeLayout(false);
            this.xfSplitContainer1.Panel2.ResumeLayout(false);
            this.xfSplitContainer1.ResumeLayout(false);
            this.xfSplitContainer2.Panel1.ResumeLayout(false);
            this.xfSplitContainer2.Panel1.PerformLayout();
            this.xfSplitContainer2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dsList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsList)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        /// <summary>
        /// Created in InitializeComponent and released in Dispose.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Only builds the controls. Rows are loaded later by Init or InitForm.
        /// </summary>
        public XFZ_ConsumerComplaintList()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Captions are applied once, when the form loads. If the table has no columns by then, the
        /// grid keeps its default headers.
        /// </summary>
        private void XFZ_ConsumerComplaintList_Load(object sender, System.EventArgs e)
        {

            SetColumnCaption();
        }

        public override void Init()
        {
            // These key names must be set before base.Init, which is followed by the first load.
            this.TabText = this.Text;
            this.InObjectIDName = "InConsumerID";
            this.ObjectIDName = "ConsumerID";
            this.MainObjectName = "XFZ_ConsumerComplaint";
            this.TableOrViewName = "";
            this.TextColumnName = "";
            this.TagColumName = "";
            this.ParentColumnName = "";
            this.RootCaption = "";
            this.FunctionID = "XFZ_ConsumerComplaintList";
            base.Init();
            // Loads after base.Init so that the fill runs with the key names set above.
            LoadData();
            // The left tree panel is collapsed again after base.Init, since this list has no tree
            // and the tree settings above are empty.
            this.xfSplitContainer1.Panel1Collapsed = true;
        }

        private void SetColumnCaption()
        {
            // The grid columns exist only after data has been bound, so captions are set only when
            // the table has columns; otherwise indexing by name would fail.
            if(this.dsList.Tables[0].Columns.Count>0 )
            {
                // Each name here must match a column returned by the fill. Otherwise the indexer
                // finds no column and setting HeaderText fails.
                this.xfDataGridView.Columns["ConsumerID"].HeaderText = "单号";
                this.xfDataGridView.Columns["RatifyState"].HeaderText = "状态";
                this.xfDataGridView.Columns["Defendant"].HeaderText = "被投诉者";
                this.xfDataGridView.Columns["IsFinish"].HeaderText = "处理状态";
                this.xfDataGridView.Columns["BarCodeValue"].HeaderText = "条码";
                this.xfDataGridView.Columns["Consumner"].HeaderText = "投诉者";
                this.xfDataGridView.Columns["ConsumerPhone"].HeaderText = "投诉者电话";
                this.xfDataGridView.Columns["ConsumerAddress"].HeaderText = "投诉者地址";
                this.xfDataGridView.Columns["GoodsName"].HeaderText = "货品名称";
                this.xfDataGridView.Columns["GoodsPrice"].HeaderText = "货品价格";
                this.xfDataGridView.Columns["ConsumerRemark"].HeaderText = "投诉内容";
                this.xfDataGridView.Columns["ConsumerDate"].HeaderText = "开单日期";
                this.xfDataGridView.Columns["SaleDate"].HeaderText = "购买日期";
                this.xfDataGridView.Columns["DoBillUserName"].HeaderText = "制单人";
                this.xfDataGridView.Columns["DoBillDate"].HeaderText = "制单日期";
                this.xfDataGridView.Columns["UserName"].HeaderText = "业务员";
                this.xfDataGridView.Columns["DeptName"].HeaderText = "部门";
                // The shared column setup and style run after the captions and before the ID
                // columns are hidden.
                SetDataGridViewColumn.SetCustomDefColumn(xfDataGridView);
                this.xfDataGridView.SetDGColumnsStyle();
                // These ID columns stay in the table and are only hidden from view.
                this.xfDataGridView.Columns["InUserID"].Visible = false;
                this.xfDataGridView.Columns["InDeptID"].Visible = false;
                this.xfDataGridView.Columns["InConsumerID"].Visible = false;
                this.xfDataGridView.Columns["DoBillUser"].Visible = false;
           }
        }

        public override void InitForm()
        {
            base.InitForm();
            // Loads again after the base form setup, so the grid reflects the current filter.
            LoadData();
        }

        public override void LoadData()
        {
            base.LoadData();
            // The table is cleared first so the fill below replaces the earlier rows instead of
            // adding to them.
            this.dsList.Tables[0].Clear();
            // Passes the base's FilterCondition and InCossCompanyID, so the rows match the filter
            // last applied.
            XFZ_ConsumerComplaintControl.LoadData(FilterCondition, dsList, InCossCompanyID);
            // Points the list at the same table object on every reload.
            this.ListDataSource = this.dsList.Tables[0];
        }

        public override void New(int inObjectIDValue)
        {
            // New and Open share the single XFZ_ConsumerComplaintView instance as the edit form,
            // and it must be assigned before the base call.
            this.MainEdit = XFZ_ConsumerComplaintView.Instance as IViewEdit;
            base.New(inObjectIDValue);
        }

        public override void Open(int inObjectIDValue)
        {
            // Open uses the same shared edit form as New, assigned before the base call.
            this.MainEdit = XFZ_ConsumerComplaintView.Instance as IViewEdit;
            base.Open(inObjectIDValue);
        }

        public override void DeleteBill(ArrayList deleteBills)
        {
            // The base handling runs first, then the selected complaint records are deleted
            // through the control layer.
            base.DeleteBill(deleteBills);
            XFZ_ConsumerComplaintControl.DeleteBill(deleteBills);
        }

        public override void FilterData(string filter)
        {
            // The screen's conditions are placed in front of the caller's text because GetFilter
            // leaves a trailing " and " that the caller's condition completes. The list is then
            // reloaded with the combined filter.
            base.FilterData(GetFilter() + filter);
            LoadData();
        }

        /// <summary>
        /// Builds the screen's own conditions as SQL text; every clause ends with " and " so that
        /// the text passed to FilterData can follow it directly. With no criteria set the result is
        /// empty and only the caller's filter applies.
        /// </summary>
        private string GetFilter()
        {
            string filter = "";
            // Index 0 of the state combo means no state filter; any other entry filters on the
            // selected value.
            if (this.ucRatifyState1.xfCmbBoxRatifyState.SelectedIndex > 0)
            {
                // For example, a selected state value of 2 adds " RatifyState = 2  and ".
                filter += String.Format(" RatifyState = {0} ", QConvert.ToInt32(ucRatifyState1.xfCmbBoxRatifyState.SelectedValue));
                if (filter.Length > 1)
                    filter += " and ";
            }

            if (this.xfTxtBoxConsumerID.Text != null && !this.xfTxtBoxConsumerID.Text.ToString().Equals(""))
            {
                // Single quotes are doubled so the typed text stays inside the SQL string literal.
                // The match is a substring match on the record number.
                filter += String.Format(" ConsumerID like '%{0}%' ", this.xfTxtBoxConsumerID.Text.ToString().Replace("'", "''"));
                if (filter.Length > 1)
                    filter += " and ";
            }

            if (this.xfTxtBoxBarCodeValue.Text != null && !this.xfTxtBoxBarCodeValue.Text.ToString().Equals(""))
            {
                // The table-qualified column name keeps the condition unambiguous if the query
                // joins other tables.
                filter += String.Format(" XFZ_ConsumerComplaint.BarCodeValue like '%{0}%' ", this.xfTxtBoxBarCodeValue.Text.ToString().Replace("'", "''"));
                if (filter.Length > 1)
                    filter += " and ";
            }
            if (this.xfTxtBoxConsumner.Text != null && !this.xfTxtBoxConsumner.Text.ToString().Equals(""))
            {
                filter += String.Format(" XFZ_ConsumerComplaint.Consumner like '%{0}%' ", this.xfTxtBoxConsumner.Text.ToString().Replace("'", "''"));
                if (filter.Length > 1)
                    filter += " and ";
            }

            if (this.xfChbIsWithTime.Checked)
            {
                // Both the stored date and the picker values go through dbo.FormatDate, so the
                // range compares on the formatted date. This includes both end days, whatever the
                // time of day.
                filter += String.Format(" dbo.FormatDate(ConsumerDate)  between dbo.FormatDate('{0}') and dbo.FormatDate('{1}') ", this.xfDatTimPicSalesBillTime.Value.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture), this.xfDaTimePicEnd.Value.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture));
                if (filter.Length > 1)
                    filter += " and ";
            }
            // A Key of 0 means no product was picked, matching the designer default.
            if (this.xfTxtBtnInGoodsID.Key != 0)
            {
                // For example, Key 15 adds "XFZ_ConsumerComplaint.InGoodsID=15", followed by " and
                // ".
                filter += String.Format("XFZ_ConsumerComplaint.InGoodsID={0}", xfTxtBtnInGoodsID.Key) ;
                if (filter.Length > 1)
                    filter += " and ";
            }
            // For example, state 1 plus record-number text A returns " RatifyState = 1  and
            // ConsumerID like '%A%'  and ", and the caller's condition completes it.
            return filter;

        }
    }
}
