/*
 * Shows sales plan detail statistics grouped by goods, with filter controls above the grid. When
 * the user filters, FilterData calls GetFilter, which turns every filled control into a SQL
 * condition and resets the per-column statistics totals. It then calls LoadData, which runs a
 * stored procedure with the analysis type, function name, condition fragment and current user ID.
 * LoadData binds the result to the grid and applies the saved statistics column style. Init sets
 * the form's function identifiers and then runs the first load.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using MELVIMEX.DataBaseAccess;
using MELVIMEX.UI.Win.Common;
using MELVIMEX.SolveZa;
using MELVIMEX.UI.Win.Controls;

namespace MELVIMEX.Statistics.View
{
    /// <summary>
    /// XS_PlanDtlStatisticsView 的摘要说明。
    /// </summary>
    public class XS_PlanDtlStatisticsView : SearchListStandard
    {
        private XFLable xfLblInClientID;
        private XFLable xfLable5;
        private UCSelectTextBox xfTxtBoxModel;
        private XFLable xfLblSpec;
        private UCSelectTextBox xfTxtBoxGoodsName;
        private UCSelectTextBox xfTxtBoxSpec;
        private XFLable xfLable2;
        private MELVIMEX.UI.Win.Common.DataControls.XFComboBoxTree xfComBoxTreInGoodsTypeID;
        private XFLable xfLblInGoodsTypeID;
        private XFLable xfLable1;
        private UCSelectTextBox xfTxtBoxShortName;
        /// <summary>
        /// Goods number picker; its Filter text is qualified with alias A. in GetFilter.
        /// </summary>
        private UCGoodsID ucGoodsID;
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            // Owned components are released only on an explicit Dispose; the base class is always
            // disposed.
            if( disposing )
		{
			if(components != null)
			{
				components.Dispose();
			}
		}
            base.Dispose(disposing);
        }
        
        #region Windows 窗体设计器生成的代码
        /// <summary>
        /// 设计器支持所需的方法 － 不要使用代码编辑器修改
        /// 此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(XS_PlanDtlStatisticsView));
            this.xfLblInClientID = new XFLable(components);
            this.xfLable5 = new XFLable(components);
            this.xfTxtBoxModel = new UCSelectTextBox();
            this.xfLblSpec = new XFLable(components);
            this.xfTxtBoxSpec = new UCSelectTextBox();
            this.xfTxtBoxShortName = new UCSelectTextBox();
            this.xfTxtBoxGoodsName = new UCSelectTextBox();
            this.xfLblInGoodsTypeID = new XFLable(components);
            this.xfComBoxTreInGoodsTypeID = new MELVIMEX.UI.Win.Common.DataControls.XFComboBoxTree();
            this.xfLable2 = new XFLable(components);
            this.xfLable1 = new XFLable(components);
            this.ucGoodsID = new MELVIMEX.UI.Win.Common.UCGoodsID();
            this.xfSplitContainer2.Panel1.SuspendLayout();
            this.xfSplitContainer2.SuspendLayout();
            this.SuspendLayout();
            // 
            // xfChbIsWithTime
            // 
            this.xfChbIsWithTime.Location = new System.Drawing.Point(38, 10);
            // 
            // xfDatTimPicEndTime
            // 
            this.xfDatTimPicEndTime.Location = new System.Drawing.Point(316, 7);
            // 
            // xfDatTimPicStartDate
            // 
            this.xfDatTimPicStartDate.Location = new System.Drawing.Point(110, 7);
            // 
            // xfLblEnd
            // 
            this.xfLblEnd.Location = new System.Drawing.Point(293, 11);
            // 
            // xfLblStart
            // 
            this.xfLblStart.Location = new System.Drawing.Point(55, 11);
            // 
            // xfCmbCompanyID
            // 
            this.xfCmbCompanyID.Location = new System.Drawing.Point(528, 8);
            // 
            // xfBtnReSet
            // 
            this.xfBtnReSet.Location = new System.Drawing.Point(721, 9);
            // 
            // xfBtnSelect
            // 
            this.xfBtnSelect.Location = new System.Drawing.Point(672, 9);
            // 
            // xfLblInCmpID
            // 
            this.xfLblInCmpID.Location = new System.Drawing.Point(470, 9);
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
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfLblInClientID);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfLblSpec);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfTxtBoxGoodsName);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfTxtBoxSpec);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfLable2);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfComBoxTreInGoodsTypeID);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfLblInGoodsTypeID);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfLable1);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfTxtBoxShortName);
            this.xfSplitContainer2.Size = new System.Drawing.Size(818, 541);
            this.xfSplitContainer2.SplitterDistance = 87;
            // 
            // xfbtnClose
            // 
            this.xfbtnClose.Location = new System.Drawing.Point(769, 9);
            // 
            // xfLblInClientID
            // 
            this.xfLblInClientID.Location = new System.Drawing.Point(53, 38);
            this.xfLblInClientID.Name = "xfLblInClientID";
            this.xfLblInClientID.Size = new System.Drawing.Size(57, 13);
            this.xfLblInClientID.TabIndex = 25;
            this.xfLblInClientID.Text = "货品编号";
            this.xfLblInClientID.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // xfLable5
            // 
            this.xfLable5.Location = new System.Drawing.Point(491, 62);
            this.xfLable5.Name = "xfLable5";
            this.xfLable5.Size = new System.Drawing.Size(36, 18);
            this.xfLable5.TabIndex = 132;
            this.xfLable5.Text = "型号";
            this.xfLable5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfTxtBoxModel
            // 
            this.xfTxtBoxModel.AcceptsReturn = false;
            this.xfTxtBoxModel.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.xfTxtBoxModel.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xfTxtBoxModel.Location = new System.Drawing.Point(528, 60);
            this.xfTxtBoxModel.Name = "xfTxtBoxModel";
            this.xfTxtBoxModel.SelectName = "Model";
            this.xfTxtBoxModel.Size = new System.Drawing.Size(142, 22);
            this.xfTxtBoxModel.TabIndex = 133;
            this.xfTxtBoxModel.TableNameOrViewName = "Base_Goods";
            // 
            // xfLblSpec
            // 
            this.xfLblSpec.Location = new System.Drawing.Point(271, 61);
            this.xfLblSpec.Name = "xfLblSpec";
            this.xfLblSpec.Size = new System.Drawing.Size(42, 18);
            this.xfLblSpec.TabIndex = 130;
            this.xfLblSpec.Text = "规格";
            this.xfLblSpec.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfTxtBoxSpec
            // 
            this.xfTxtBoxSpec.AcceptsReturn = false;
            this.xfTxtBoxSpec.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.xfTxtBoxSpec.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xfTxtBoxSpec.Location = new System.Drawing.Point(316, 60);
            this.xfTxtBoxSpec.Name = "xfTxtBoxSpec";
            this.xfTxtBoxSpec.SelectName = "Spec";
            this.xfTxtBoxSpec.Size = new System.Drawing.Size(142, 22);
            this.xfTxtBoxSpec.TabIndex = 131;
            this.xfTxtBoxSpec.TableNameOrViewName = "Base_Goods";
            // 
            // xfTxtBoxShortName
            // 
            this.xfTxtBoxShortName.AcceptsReturn = false;
            this.xfTxtBoxShortName.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.xfTxtBoxShortName.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xfTxtBoxShortName.Location = new System.Drawing.Point(110, 60);
            this.xfTxtBoxShortName.Name = "xfTxtBoxShortName";
            this.xfTxtBoxShortName.SelectName = "ShortName";
            this.xfTxtBoxShortName.Size = new System.Drawing.Size(142, 22);
            this.xfTxtBoxShortName.TabIndex = 129;
            this.xfTxtBoxShortName.TableNameOrViewName = "Base_Goods";
            // 
            // xfTxtBoxGoodsName
            // 
            this.xfTxtBoxGoodsName.AcceptsReturn = false;
            this.xfTxtBoxGoodsName.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.xfTxtBoxGoodsName.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xfTxtBoxGoodsName.Location = new System.Drawing.Point(316, 33);
            this.xfTxtBoxGoodsName.Name = "xfTxtBoxGoodsName";
            this.xfTxtBoxGoodsName.SelectName = "GoodsName";
            this.xfTxtBoxGoodsName.Size = new System.Drawing.Size(142, 22);
            this.xfTxtBoxGoodsName.TabIndex = 128;
            this.xfTxtBoxGoodsName.TableNameOrViewName = "Base_Goods";
            // 
            // xfLblInGoodsTypeID
            // 
            this.xfLblInGoodsTypeID.BackColor = System.Drawing.Color.Transparent;
            this.xfLblInGoodsTypeID.ForeColor = System.Drawing.Color.Black;
            this.xfLblInGoodsTypeID.Location = new System.Drawing.Point(474, 34);
            this.xfLblInGoodsTypeID.Name = "xfLblInGoodsTypeID";
            this.xfLblInGoodsTypeID.Size = new System.Drawing.Size(53, 21);
            this.xfLblInGoodsTypeID.TabIndex = 127;
            this.xfLblInGoodsTypeID.Text = "货品类型";
            this.xfLblInGoodsTypeID.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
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
            this.xfComBoxTreInGoodsTypeID.Location = new System.Drawing.Point(528, 33);
            this.xfComBoxTreInGoodsTypeID.Name = "xfComBoxTreInGoodsTypeID";
            this.xfComBoxTreInGoodsTypeID.ObjectIDName = "GoodsTypeID";
            this.xfComBoxTreInGoodsTypeID.ObjectName = "GoodsTypeName";
            this.xfComBoxTreInGoodsTypeID.ParentInObjectIDName = "ParentGoodsTypeID";
            this.xfComBoxTreInGoodsTypeID.RootCaption = "货品类型";
            this.xfComBoxTreInGoodsTypeID.Size = new System.Drawing.Size(142, 22);
            this.xfComBoxTreInGoodsTypeID.TabIndex = 126;
            this.xfComBoxTreInGoodsTypeID.TableNameOrViewName = "Base_GoodsType";
            this.xfComBoxTreInGoodsTypeID.WidthAdd = 0;
            // 
            // xfLable2
            // 
            this.xfLable2.Location = new System.Drawing.Point(262, 34);
            this.xfLable2.Name = "xfLable2";
            this.xfLable2.Size = new System.Drawing.Size(55, 21);
            this.xfLable2.TabIndex = 125;
            this.xfLable2.Text = "货品名称";
            this.xfLable2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // xfLable1
            // 
            this.xfLable1.Location = new System.Drawing.Point(46, 58);
            this.xfLable1.Name = "xfLable1";
            this.xfLable1.Size = new System.Drawing.Size(60, 21);
            this.xfLable1.TabIndex = 124;
            this.xfLable1.Text = "货品简称";
            this.xfLable1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // ucGoodsID
            // 
            this.ucGoodsID.BackColor = System.Drawing.SystemColors.Control;
            this.ucGoodsID.Filter = "";
            this.ucGoodsID.Location = new System.Drawing.Point(110, 33);
            this.ucGoodsID.Name = "ucGoodsID";
            this.ucGoodsID.Size = new System.Drawing.Size(142, 20);
            this.ucGoodsID.TabIndex = 134;
            // 
            // XS_PlanDtlStatisticsView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(818, 566);
            this.Name = "XS_PlanDtlStatisticsView";
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Show;
            this.Text = "销售计划明细统计";
            this.Controls.SetChildIndex(this.xfSplitContainer2, 0);
            this.xfSplitContainer2.Panel1.ResumeLayout(false);
            this.xfSplitContainer2.Panel1.PerformLayout();
            this.xfSplitContainer2.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
     
       
        #region 私有变量

        /// <summary>
        /// Holds the goods table given through DtGoods, which also forwards it to ucGoodsID.
        /// </summary>
        private DataTable dtGoods = new DataTable();
        /// <summary>
        /// Stored and returned by InGoodsID without checks.
        /// </summary>
        private int _InGoodsID = 0;
          
        #endregion

        #region 构造函数
        public XS_PlanDtlStatisticsView()
        {
            InitializeComponent();
        }
        #endregion

        #region 属性

        /// <summary>
        /// 绑定自动编号下拉框
        /// </summary>
        public DataTable DtGoods
        {
            get
            {
                return dtGoods;
            }

            set
            {
                dtGoods = value;
                // A null value is stored here but not forwarded, so ucGoodsID keeps its previous
                // table.
                if (dtGoods != null)
                {
                    ucGoodsID.DtGoods = value;
                }
            }
        }

        /// <summary>
        /// 自动编号内码
        /// </summary>
        public int InGoodsID
        {
            get
            {
                return _InGoodsID;
            }
            set
            {
                _InGoodsID = value;
            }
        }

        #endregion

        #region InitView()
        public override void Init()
        {
            this.TabText = this.Text;

            // Set before base.Init(), while ListFormType, FunctionID and InObjectIDName are
            // assigned after it.
            this.FunctionName = "XS_SalesPlanList";

            base.Init();
            base.ListFormType = 2;

            base.FunctionID = "XS_SalesPlanView";
            base.InObjectIDName = "单据内部号";

            // Runs the first query; the argument is ignored, so the current control values decide
            // the filter.
            this.FilterData("");
        }
        #endregion

        #region LoadData(eumSalesStatisticsAnalyseType type, string strWhere)
        public void LoadData(eumSalesStatisticsAnalyseType type, string strWhere)
        {
            base.LoadData();
            // The procedure fills a fresh table named "tempnew", so no earlier rows are kept.
            DataSet ds = new DataSet();
            ds.Tables.Add("tempnew");
            DataBaseAccess.IDataAccess service = DataBaseAccess.DALFactory.GetDataAccess();
            // ToString("D") writes the enum as its underlying number and int.Parse reads it back,
            // so an enum value of 5 is passed as the integer 5.
            service.LoadDataTableByProc("[usp_GetSalesStatisticsAnalyseData]", ds, ds.Tables[0].TableName, new object[] { int.Parse(type.ToString("D")), "XS_SalesPlanList", strWhere, MELVIMEX.SolveZa.UserInfo.InUserID});

            this.ListDataSource = ds.Tables[0];

            base.SetNotSortMode();

            // Turned off so the column layout comes from the style call below rather than from
            // cell content.
            xfDataGridView.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.None;
            xfDataGridView.ModelName = "XS_SalesPlanView";
            xfDataGridView.ModoleDGName = "xfdgXS_SalesPlanDtl";
            xfDataGridView.StatisticsTypeName = "按货品统计";
            xfDataGridView.SetDGColumnsStyleStatistics(xfDataGridView.ModelName, xfDataGridView.ModoleDGName, xfDataGridView.StatisticsTypeName);

            // Applied after styling, leaving the whole grid read-only.
            SetDataGridViewColumn.SetReadOnlyFormat(this.xfDataGridView);
        }
        #endregion

        #region FilterData( string filter)
        public override void FilterData(string filter)
        {
            GetFilter();
        }

        private void GetFilter()
        {
            // Every condition starts with " and" so it can be added after other conditions. With
            // every control empty the fragment stays empty.
            string strWhere = "";

            if (!ucGoodsID.Filter.Equals(""))
            {
                    // Assigned rather than appended, which is harmless because strWhere is still
                    // empty at this point.
                    strWhere = " and  A." + ucGoodsID.Filter;
            }

            // Key 0 is the designer default and means no goods type is chosen.
            if (xfComBoxTreInGoodsTypeID.Key != 0)
            {              
                    strWhere = strWhere + " and  B.InGoodsTypeID= " + xfComBoxTreInGoodsTypeID.Key.ToString(); 
            }

            // Unlike the three tests below, this one does not trim, so a name made only of spaces
            // still adds a condition. Doubling single quotes keeps the literal closed, so O'Neil
            // becomes 'O''Neil'.
            if (xfTxtBoxGoodsName.Text.Length != 0)
            {
               
                    strWhere += string.Format(" and  B.GoodsName = '{0}' ", xfTxtBoxGoodsName.Text.Replace("'", "''"));
                
            }
          
            if (xfTxtBoxShortName.Text.Trim().Length != 0)
            {
                  strWhere += string.Format(" and  B.ShortName = '{0}' ", xfTxtBoxShortName.Text.Replace("'", "''"));
            }
            
            if (xfTxtBoxModel.Text.Trim().Length != 0)
            {
                   strWhere  += string.Format(" and B.Model = '{0}' ", xfTxtBoxModel.Text.Replace("'", "''"));
            }

            if (xfTxtBoxSpec.Text.Trim().Length != 0)
            {
                strWhere += string.Format(" and  B.Spec = '{0}' ", xfTxtBoxSpec.Text.Replace("'", "''"));
            }

            // Both bounds are written as yyyyMMdd in the invariant culture and passed through
            // dbo.FormatDate, the same as C.PlanTime. BETWEEN includes both end days.
            if (xfChbIsWithTime.Checked)
            {
                strWhere += string.Format(" and dbo.FormatDate(C.PlanTime) between dbo.FormatDate('{0}') and dbo.FormatDate('{1}')"
                    , xfDatTimPicStartDate.Value.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture), xfDatTimPicEndTime.Value.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture));
            }

            // A selected value that converts to 0 means no company filter.
            if (SolveZa.QConvert.ToInt32(xfCmbCompanyID.SelectedValue) != 0)
            {
                strWhere += " and G.InCompanyID=" + SolveZa.QConvert.ToInt32(xfCmbCompanyID.SelectedValue);
            }
        


            base.GroupByColumn = "GoodsName";

            // When the statistics dictionary is null the method returns before LoadData, so
            // nothing is loaded.
            if (base._dicStatisticsColumnSet == null) return;
            // Both sets are emptied so each run re-adds the same keys, each starting at a decimal
            // zero.
            _dicStatisticsColumnSet.Clear();
            _dicStatisticsTotalColumnSet.Clear();
            _dicStatisticsColumnSet.Add("Quantity", (decimal)0);
            _dicStatisticsColumnSet.Add("TotalMoney", (decimal)0);
            _dicStatisticsColumnSet.Add("FinishQuantity", (decimal)0);
            _dicStatisticsColumnSet.Add("完成金额", (decimal)0);
            _dicStatisticsColumnSet.Add("未完成数量", (decimal)0);
            _dicStatisticsColumnSet.Add("未完成金额", (decimal)0);
            _dicStatisticsColumnSet.Add("UserDef9", (decimal)0);
            _dicStatisticsColumnSet.Add("UserDef10", (decimal)0);
            _dicStatisticsColumnSet.Add("UserDef11", (decimal)0);
            _dicStatisticsColumnSet.Add("UserDef12", (decimal)0);
           
            _dicStatisticsColumnSet.Add("Totallength", (decimal)0);
            _dicStatisticsColumnSet.Add("TotalWeight", (decimal)0);
            _dicStatisticsColumnSet.Add("TotalArea", (decimal)0);
            _dicStatisticsColumnSet.Add("TotalVolume", (decimal)0);
            _dicStatisticsColumnSet.Add("SUserDefNumeric", (decimal)0);
            _dicStatisticsColumnSet.Add("SUserDefNumeric1", (decimal)0);

            // The goods-level analysis type matches GroupByColumn being set to GoodsName above.
            this.LoadData(eumSalesStatisticsAnalyseType.XS_SalesPlan_Dtl_Goods, strWhere);
        }
        #endregion       
       
    }
}
