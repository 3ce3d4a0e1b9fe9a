/*
 * Shows a summed sales-plan statistics list, filtered by goods code, goods type, name, short name,
 * model, spec, plan date range and company. Init runs FilterData, which calls GetFilter. GetFilter
 * builds a SQL condition fragment from the filter controls and resets the six total columns. It
 * then passes the fragment to LoadData, which calls the stored procedure and binds the result to
 * the grid. Open2 opens a detail view carrying the same time range, company and goods.
 * UpdateSearchFormVarle copies the goods selected in the grid back into the goods filter.
 */
using System;
using System.Data;
using System.Windows.Forms;
using MELVIMEX.UI.Win.Common;
using MELVIMEX.UI.Win.Controls;
using MELVIMEX.DataBaseAccess;
using MELVIMEX.SolveZa;
using MELVIMEX.UI.Win.Common.DataControls;

namespace MELVIMEX.Statistics.View
{
    /// <summary>
    /// 销售计划总汇
    /// </summary>
    public class XS_PlanStatisticsView : SearchListStandard
    {
        private XFLable xfLblInClientID;
        private XFLable xfLable5;
        private UCSelectTextBox xfTxtBoxModel;
        private XFLable xfLblSpec;
        private UCSelectTextBox xfTxtBoxGoodsName;
        private UCSelectTextBox xfTxtBoxSpec;
        private XFLable xfLable2;
        private XFComboBoxTree xfComBoxTreInGoodsTypeID;
        private XFLable xfLblInGoodsTypeID;
        private XFLable xfLable1;
        private UCSelectTextBox xfTxtBoxShortName;
        /// <summary>
        /// Used in three places: GetFilter reads its Filter text, Open2 hands its DtGoods table to
        /// the detail view, and UpdateSearchFormVarle refills DtGoods from the grid selection.
        /// </summary>
        private UCGoodsID ucGoodsID;
        private System.ComponentModel.IContainer components = null;

        #region 初始化

        //初始化
        public XS_PlanStatisticsView()
        {
            InitializeComponent();
        }
        public override void Init()
        {
            // The tab caption is taken from the form Text set in InitializeComponent.
            TabText = this.Text;
            // The same function name is sent to the stored procedure in LoadData.
            FunctionName = "XS_SalesPlanList";//销售计划
            base.Init();
            ListFormType = 1;

            // Init runs the first query here, so the list is filled on open with whatever the
            // filter controls hold by default.
            FilterData("");//不能去掉，不能删除                   
            // Removes the grid's right-click menu after the first load.
            xfDataGridView.ContextMenuStrip = null;
        }

        /// <summary>
        /// 加载数据
        /// </summary>
        public void LoadData(eumSalesStatisticsAnalyseType type, string strWhere)
        {
            // The parameterless overload is called first so the statistics columns set up in
            // GetFilter exist before the new table is bound.
            this.LoadData();//初始化统计列

            //加载数据
            DataSet newDS = new DataSet();
            // LoadDataTableByProc is given this table name, so the procedure's rows land in
            // Tables[0].
            newDS.Tables.Add("tempnew");
            IDataAccess cmd = DALFactory.GetDataAccess();

            // The enum's numeric value picks the report shape; "XS_SalesPlanList" and the current
            // user id go with the WHERE fragment to the stored procedure.
            cmd.LoadDataTableByProc("[usp_GetSalesStatisticsAnalyseData]", newDS, newDS.Tables[0].TableName,
             new object[] { int.Parse(type.ToString("D")), "XS_SalesPlanList", strWhere, UserInfo.InUserID });

            // Binding the new table replaces whatever the previous query showed.
            this.ListDataSource = newDS.Tables[0];
            // Runs after binding, so the read-only format acts on the columns of the new table.
            SetDataGridViewColumn.SetReadOnlyFormat(xfDataGridView);
        }

        //响应多页面
        public override void Open2()
        {
            try
            {
                // The detail view gets the current time checkbox, date range, company and goods
                // table, not the rows shown here.
                XS_PlanDtlStatisticsView frm = new XS_PlanDtlStatisticsView();
                frm.IsChecked = xfChbIsWithTime.Checked;//是否按时间
                frm.StartTime = xfDatTimPicStartDate.Value;//时间范围下限
                frm.EndTime = xfDatTimPicEndTime.Value;//时间范围上限                                
                frm.FunctionID = FunctionID;//功能模块ID，创建节点名称时需要
                frm.DtGoods = ucGoodsID.DtGoods;
                frm.InComapnyID = QConvert.ToInt32(xfCmbCompanyID.SelectedValue);

                // Init is called after every property is set and before Show.
                frm.Init();
                frm.Show(DockPanel);

                // The cursor is reset on both the success path and the error path.
                this.Cursor = System.Windows.Forms.Cursors.Default;
            }
            catch (System.Exception ex)
            {
                this.Cursor = System.Windows.Forms.Cursors.Default;
                MessageBox.Show(ex.Message);
            }
        }
        #endregion

        #region 公用方法

        /// <summary>
        /// 刷新数据
        /// </summary>
        /// <param name="filter"></param>
        public override void FilterData(string filter)
        {
            // The filter argument is not used; GetFilter reads every condition from the controls.
            GetFilter();
        }

        /// <summary>
        /// 读取条件
        /// </summary>
        /// <returns></returns>
        private void GetFilter()
        {
            string strWhere = "";
            // Every clause starts with " and", so the fragment can be appended to a WHERE that
            // already has a condition.
            if (!ucGoodsID.Filter.Equals(""))
            {
                // The goods filter text is placed right after the alias "A.". This is the first
                // clause, so it assigns instead of appending.
                strWhere = " and  A." + ucGoodsID.Filter;
            }

            //货品类型         
            if (xfComBoxTreInGoodsTypeID.Key != 0)
            {
                // Key 0 is the design-time default, meaning no type is chosen. For example, Key 5
                // adds " and  B.InGoodsTypeID= 5".
                strWhere += " and  B.InGoodsTypeID= " + xfComBoxTreInGoodsTypeID.Key.ToString();
            }

            // Whitespace-only text skips the clause. Non-blank text is compared untrimmed, so "
            // abc" must match a stored " abc" exactly.
            if (xfTxtBoxGoodsName.Text.Trim().Length != 0)
            {
                // Doubling single quotes keeps a name such as O'Neil from ending the SQL literal
                // early, so it becomes O''Neil.
                strWhere += string.Format(" and  B.GoodsName = '{0}' ", xfTxtBoxGoodsName.Text.Replace("'", "''"));
            }

            //货品简称
            if (xfTxtBoxShortName.Text.Trim().Length != 0)
            {
                strWhere += string.Format(" and  B.ShortName = '{0}' ", xfTxtBoxShortName.Text.Replace("'", "''"));
            }

            //型号
            if (xfTxtBoxModel.Text.Trim().Length != 0)
            {
                // Same pattern as the name and short-name clauses: exact equality on the
                // quote-doubled text.
                strWhere += string.Format(" and B.Model = '{0}' ", xfTxtBoxModel.Text.Replace("'", "''"));
            }

            //规格
            if (xfTxtBoxSpec.Text.Trim().Length != 0)
            {
                strWhere += string.Format(" and  B.Spec = '{0}' ", xfTxtBoxSpec.Text.Replace("'", "''"));
            }

            if (xfChbIsWithTime.Checked)
            {
                // Dates are sent as yyyyMMdd and both sides go through dbo.FormatDate,
                // so the range is compared by day, including both end dates.
                strWhere += string.Format(" and dbo.FormatDate(D.PlanTime) between dbo.FormatDate('{0}') and dbo.FormatDate('{1}')", xfDatTimPicStartDate.Value.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture), xfDatTimPicEndTime.Value.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture));
            }

            // Zero means no company is chosen and the company condition is left out.
            if (QConvert.ToInt32(xfCmbCompanyID.SelectedValue) != 0)
            {
                // For example, company 3 adds " and E.InCompanyID=3".
                strWhere += " and E.InCompanyID=" + QConvert.ToInt32(xfCmbCompanyID.SelectedValue);
            }

            //加载数据
            if (_dicStatisticsColumnSet != null)
            {
                // Both dictionaries are emptied before the keys are re-added, so each query starts
                // its totals at zero. If _dicStatisticsColumnSet is null, no query runs at all.
                _dicStatisticsColumnSet.Clear();
                _dicStatisticsTotalColumnSet.Clear();

                // These six keys are the column captions the totals are matched against, so they
                // must match the captions returned by the procedure.
                _dicStatisticsColumnSet.Add("计划数量", 0m);
                _dicStatisticsColumnSet.Add("完成数量", 0m);
                _dicStatisticsColumnSet.Add("未完成数量", 0m);
                _dicStatisticsColumnSet.Add("计划金额", 0m);
                _dicStatisticsColumnSet.Add("完成金额", 0m);
                _dicStatisticsColumnSet.Add("未完成金额", 0m);

                // With type 5 and model X, the fragment passed here is " and  B.InGoodsTypeID= 5
                // and B.Model = 'X' ".
                LoadData(eumSalesStatisticsAnalyseType.XS_SalesPlan_Sum_Goods, strWhere);
            }
        }


        //如果从子窗口返回到父窗口，则需要增加筛选数据
        public override void UpdateSearchFormVarle()
        {
            // The selected goods are passed back only when the grid has the "货品INID" column, so
            // the filter is not reset when that column is missing.
            if (xfDataGridView.Columns.Contains("货品INID"))
            {
                // Replaces the goods filter table with the goods of the selected grid rows. The
                // next query is then limited to those goods.
                ucGoodsID.DtGoods = SetDataGridViewColumn.GetDGVSelectedRowGoodsIDToTable(xfDataGridView);
            }
        }
        #endregion

        #region 窗体设计器生成的代码

        protected override void Dispose(bool disposing)
        {
            // components is created in InitializeComponent and owns the labels built with it.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Moves the inherited date, company and search controls and adds the goods filters to
        /// Panel1. With Panel1 fixed at height 81, resizing the form only resizes the grid area.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.xfLblInClientID = new XFLable(this.components);
            this.xfLable5 = new XFLable(this.components);
            this.xfTxtBoxModel = new UCSelectTextBox();
            this.xfLblSpec = new XFLable(this.components);
            this.xfTxtBoxGoodsName = new UCSelectTextBox();
            this.xfTxtBoxSpec = new UCSelectTextBox();
            this.xfLable2 = new XFLable(this.components);
            this.xfComBoxTreInGoodsTypeID = new XFComboBoxTree();
            this.xfLblInGoodsTypeID = new XFLable(this.components);
            this.xfLable1 = new XFLable(this.components);
            this.xfTxtBoxShortName = new UCSelectTextBox();
            this.ucGoodsID = new UCGoodsID();
            this.xfSplitContainer2.Panel1.SuspendLayout();
            this.xfSplitContainer2.SuspendLayout();
            this.SuspendLayout();
            // 
            // xfChbIsWithTime
            // 
            this.xfChbIsWithTime.Location = new System.Drawing.Point(13, 9);
            // 
            // xfDatTimPicEndTime
            // 
            this.xfDatTimPicEndTime.Location = new System.Drawing.Point(283, 5);
            // 
            // xfDatTimPicStartDate
            // 
            this.xfDatTimPicStartDate.Location = new System.Drawing.Point(88, 5);
            // 
            // xfLblEnd
            // 
            this.xfLblEnd.Location = new System.Drawing.Point(251, 10);
            // 
            // xfLblStart
            // 
            this.xfLblStart.Location = new System.Drawing.Point(28, 9);
            // 
            // xfCmbCompanyID
            // 
            this.xfCmbCompanyID.Location = new System.Drawing.Point(495, 5);
            // 
            // xfBtnSelect
            // 
            this.xfBtnSelect.Location = new System.Drawing.Point(648, 7);
            // 
            // xfLblInCmpID
            // 
            this.xfLblInCmpID.Location = new System.Drawing.Point(437, 6);
            // 
            // xfSplitContainer2
            // 
            this.xfSplitContainer2.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            // 
            // xfSplitContainer2.Panel1
            // 
            this.xfSplitContainer2.Panel1.Controls.Add(this.ucGoodsID);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfLable5);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfTxtBoxModel);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfLblSpec);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfTxtBoxGoodsName);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfTxtBoxSpec);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfLable2);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfComBoxTreInGoodsTypeID);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfLblInGoodsTypeID);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfLable1);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfTxtBoxShortName);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfLblInClientID);
            this.xfSplitContainer2.SplitterDistance = 81;
            // 
            // xfLblInClientID
            // 
            this.xfLblInClientID.Location = new System.Drawing.Point(29, 30);
            this.xfLblInClientID.Name = "xfLblInClientID";
            this.xfLblInClientID.Size = new System.Drawing.Size(53, 21);
            this.xfLblInClientID.TabIndex = 23;
            this.xfLblInClientID.Text = "货品编号";
            this.xfLblInClientID.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // xfLable5
            // 
            this.xfLable5.Location = new System.Drawing.Point(458, 58);
            this.xfLable5.Name = "xfLable5";
            this.xfLable5.Size = new System.Drawing.Size(36, 18);
            this.xfLable5.TabIndex = 142;
            this.xfLable5.Text = "型号";
            this.xfLable5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfTxtBoxModel
            // 
            this.xfTxtBoxModel.AcceptsReturn = false;
            this.xfTxtBoxModel.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.xfTxtBoxModel.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xfTxtBoxModel.Location = new System.Drawing.Point(495, 56);
            this.xfTxtBoxModel.Name = "xfTxtBoxModel";
            this.xfTxtBoxModel.SelectName = "Model";
            this.xfTxtBoxModel.Size = new System.Drawing.Size(142, 22);
            this.xfTxtBoxModel.TabIndex = 143;
            this.xfTxtBoxModel.TableNameOrViewName = "Base_Goods";
            // 
            // xfLblSpec
            // 
            this.xfLblSpec.Location = new System.Drawing.Point(238, 57);
            this.xfLblSpec.Name = "xfLblSpec";
            this.xfLblSpec.Size = new System.Drawing.Size(42, 18);
            this.xfLblSpec.TabIndex = 140;
            this.xfLblSpec.Text = "规格";
            this.xfLblSpec.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfTxtBoxGoodsName
            // 
            this.xfTxtBoxGoodsName.AcceptsReturn = false;
            this.xfTxtBoxGoodsName.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.xfTxtBoxGoodsName.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xfTxtBoxGoodsName.Location = new System.Drawing.Point(283, 29);
            this.xfTxtBoxGoodsName.Name = "xfTxtBoxGoodsName";
            this.xfTxtBoxGoodsName.SelectName = "GoodsName";
            this.xfTxtBoxGoodsName.Size = new System.Drawing.Size(142, 22);
            this.xfTxtBoxGoodsName.TabIndex = 138;
            this.xfTxtBoxGoodsName.TableNameOrViewName = "Base_Goods";
            // 
            // xfTxtBoxSpec
            // 
            this.xfTxtBoxSpec.AcceptsReturn = false;
            this.xfTxtBoxSpec.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.xfTxtBoxSpec.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xfTxtBoxSpec.Location = new System.Drawing.Point(283, 56);
            this.xfTxtBoxSpec.Name = "xfTxtBoxSpec";
            this.xfTxtBoxSpec.SelectName = "Spec";
            this.xfTxtBoxSpec.Size = new System.Drawing.Size(142, 22);
            this.xfTxtBoxSpec.TabIndex = 141;
            this.xfTxtBoxSpec.TableNameOrViewName = "Base_Goods";
            // 
            // xfLable2
            // 
            this.xfLable2.Location = new System.Drawing.Point(229, 30);
            this.xfLable2.Name = "xfLable2";
            this.xfLable2.Size = new System.Drawing.Size(55, 21);
            this.xfLable2.TabIndex = 135;
            this.xfLable2.Text = "货品名称";
            this.xfLable2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // xfComBoxTreInGoodsTypeID
            // 
            this.xfComBoxTreInGoodsTypeID.AcceptsReturn = false;
            this.xfComBoxTreInGoodsTypeID.AllowUserAdd = true;
            this.xfComBoxTreInGoodsTypeID.BackColor = System.Drawing.Color.White;
            this.xfComBoxTreInGoodsTypeID.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.xfComBoxTreInGoodsTypeID.Filter = "";
            this.xfComBoxTreInGoodsTypeID.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xfComBoxTreInGoodsTypeID.ForeColor = System.Drawing.Color.Blue;
            this.xfComBoxTreInGoodsTypeID.HotColor = System.Drawing.Color.Blue;
            this.xfComBoxTreInGoodsTypeID.Imagelist = null;
            this.xfComBoxTreInGoodsTypeID.InObjectIDName = "InGoodsTypeID";
            this.xfComBoxTreInGoodsTypeID.Key = 0;
            this.xfComBoxTreInGoodsTypeID.Location = new System.Drawing.Point(495, 29);
            this.xfComBoxTreInGoodsTypeID.Name = "xfComBoxTreInGoodsTypeID";
            this.xfComBoxTreInGoodsTypeID.ObjectIDName = "GoodsTypeID";
            this.xfComBoxTreInGoodsTypeID.ObjectName = "GoodsTypeName";
            this.xfComBoxTreInGoodsTypeID.ParentInObjectIDName = "ParentGoodsTypeID";
            this.xfComBoxTreInGoodsTypeID.RootCaption = "货品类型";
            this.xfComBoxTreInGoodsTypeID.Size = new System.Drawing.Size(142, 22);
            this.xfComBoxTreInGoodsTypeID.TabIndex = 136;
            this.xfComBoxTreInGoodsTypeID.TableNameOrViewName = "Base_GoodsType";
            this.xfComBoxTreInGoodsTypeID.WidthAdd = 0;
            // 
            // xfLblInGoodsTypeID
            // 
            this.xfLblInGoodsTypeID.BackColor = System.Drawing.Color.Transparent;
            this.xfLblInGoodsTypeID.ForeColor = System.Drawing.Color.Black;
            this.xfLblInGoodsTypeID.Location = new System.Drawing.Point(441, 30);
            this.xfLblInGoodsTypeID.Name = "xfLblInGoodsTypeID";
            this.xfLblInGoodsTypeID.Size = new System.Drawing.Size(53, 21);
            this.xfLblInGoodsTypeID.TabIndex = 137;
            this.xfLblInGoodsTypeID.Text = "货品类型";
            this.xfLblInGoodsTypeID.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // xfLable1
            // 
            this.xfLable1.Location = new System.Drawing.Point(22, 55);
            this.xfLable1.Name = "xfLable1";
            this.xfLable1.Size = new System.Drawing.Size(60, 21);
            this.xfLable1.TabIndex = 134;
            this.xfLable1.Text = "货品简称";
            this.xfLable1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfTxtBoxShortName
            // 
            this.xfTxtBoxShortName.AcceptsReturn = false;
            this.xfTxtBoxShortName.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.xfTxtBoxShortName.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xfTxtBoxShortName.Location = new System.Drawing.Point(88, 56);
            this.xfTxtBoxShortName.Name = "xfTxtBoxShortName";
            this.xfTxtBoxShortName.SelectName = "ShortName";
            this.xfTxtBoxShortName.Size = new System.Drawing.Size(142, 22);
            this.xfTxtBoxShortName.TabIndex = 139;
            this.xfTxtBoxShortName.TableNameOrViewName = "Base_Goods";
            // 
            // ucGoodsID
            // 
            this.ucGoodsID.BackColor = System.Drawing.SystemColors.Control;
            this.ucGoodsID.Filter = "";
            this.ucGoodsID.Location = new System.Drawing.Point(89, 29);
            this.ucGoodsID.Name = "ucGoodsID";
            this.ucGoodsID.Size = new System.Drawing.Size(142, 20);
            this.ucGoodsID.TabIndex = 144;
            // 
            // XS_PlanStatisticsView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(792, 566);
            this.Name = "XS_PlanStatisticsView";
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Show;
            this.Text = "销售计划总汇统计";
            this.Controls.SetChildIndex(this.xfSplitContainer2, 0);
            this.xfSplitContainer2.Panel1.ResumeLayout(false);
            this.xfSplitContainer2.Panel1.PerformLayout();
            this.xfSplitContainer2.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
