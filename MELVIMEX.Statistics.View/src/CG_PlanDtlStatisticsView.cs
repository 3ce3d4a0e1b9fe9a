/*
 * Shows purchase plan detail statistics grouped by goods, in a search form built on
 * SearchListStandard. Init sets the list's function names and then calls FilterData, which hands
 * off to GetFilter. GetFilter turns the goods, goods-type, date and company criteria into a
 * condition string, resets the statistic column dictionaries and calls LoadData. LoadData runs a
 * stored procedure with that string and binds the result to the inherited grid with statistics
 * column styling.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using MELVIMEX.BaseInfo.Logic;
using MELVIMEX.BaseInfo.View;
using MELVIMEX.CK.Logic;
using MELVIMEX.DataBaseAccess;
using MELVIMEX.FA.Logic;
using MELVIMEX.SystemSet.Logic;
using MELVIMEX.UI.Win.Common;
using MELVIMEX.UI.Win.Controls;
using MELVIMEX.SolveZa;

namespace MELVIMEX.Statistics.View
{
    public class CG_PlanDtlStatisticsView : SearchListStandard
    {
        private XFLable xfLblInClientID;
        private UCSelectTextBox xfTxtBoxModel;
        private UCSelectTextBox xfTxtBoxGoodsName;
        private XFLable xfLblInGoodsTypeID;
        private MELVIMEX.UI.Win.Common.DataControls.XFComboBoxTree xfComBoxTreInGoodsTypeID;
        private XFTextBox xfTxtBoxGoodsShortName;
        private XFLable xfLable1;
        private XFLable xfLable2;
        private UCSelectTextBox xfTxtBoxSpec;
        private XFLable xfLblSpec;
        private XFLable xfLable5;
        private UCGoodsID ucGoodsID;
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
                components.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// Adds the goods criteria controls to Panel1 of the inherited split container and moves
        /// the inherited date and company controls. With Panel1 fixed at 86, the criteria strip
        /// keeps its height when the form resizes.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CG_PlanDtlStatisticsView));
            this.xfLblInClientID = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfTxtBoxModel = new MELVIMEX.UI.Win.Common.UCSelectTextBox();
            this.xfTxtBoxGoodsName = new MELVIMEX.UI.Win.Common.UCSelectTextBox();
            this.xfLblInGoodsTypeID = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfComBoxTreInGoodsTypeID = new MELVIMEX.UI.Win.Common.DataControls.XFComboBoxTree();
            this.xfTxtBoxGoodsShortName = new MELVIMEX.UI.Win.Controls.XFTextBox(this.components);
            this.xfLable1 = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfLable2 = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfTxtBoxSpec = new MELVIMEX.UI.Win.Common.UCSelectTextBox();
            this.xfLblSpec = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfLable5 = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.ucGoodsID = new MELVIMEX.UI.Win.Common.UCGoodsID();
            this.xfSplitContainer2.Panel1.SuspendLayout();
            this.xfSplitContainer2.SuspendLayout();
            this.SuspendLayout();
            // 
            // xfChbIsWithTime
            // 
            this.xfChbIsWithTime.Location = new System.Drawing.Point(6, 11);
            // 
            // xfDatTimPicEndTime
            // 
            this.xfDatTimPicEndTime.Location = new System.Drawing.Point(276, 9);
            // 
            // xfLblEnd
            // 
            this.xfLblEnd.Location = new System.Drawing.Point(242, 14);
            // 
            // xfCmbCompanyID
            // 
            this.xfCmbCompanyID.Location = new System.Drawing.Point(486, 9);
            // 
            // xfLblInCmpID
            // 
            this.xfLblInCmpID.Location = new System.Drawing.Point(428, 10);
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
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfTxtBoxGoodsName);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfLblInGoodsTypeID);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfComBoxTreInGoodsTypeID);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfTxtBoxGoodsShortName);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfLable1);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfLable2);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfTxtBoxSpec);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfLblSpec);
            this.xfSplitContainer2.Panel1.Controls.Add(this.xfLblInClientID);
            this.xfSplitContainer2.SplitterDistance = 86;
            // 
            // xfLblInClientID
            // 
            this.xfLblInClientID.Location = new System.Drawing.Point(16, 36);
            this.xfLblInClientID.Name = "xfLblInClientID";
            this.xfLblInClientID.Size = new System.Drawing.Size(57, 19);
            this.xfLblInClientID.TabIndex = 23;
            this.xfLblInClientID.Text = "货品编号";
            this.xfLblInClientID.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfTxtBoxModel
            // 
            this.xfTxtBoxModel.AcceptsReturn = false;
            this.xfTxtBoxModel.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.xfTxtBoxModel.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xfTxtBoxModel.Location = new System.Drawing.Point(486, 59);
            this.xfTxtBoxModel.Name = "xfTxtBoxModel";
            this.xfTxtBoxModel.SelectName = "Model";
            this.xfTxtBoxModel.Size = new System.Drawing.Size(142, 22);
            this.xfTxtBoxModel.TabIndex = 176;
            this.xfTxtBoxModel.TableNameOrViewName = "Base_Goods";
            // 
            // xfTxtBoxGoodsName
            // 
            this.xfTxtBoxGoodsName.AcceptsReturn = false;
            this.xfTxtBoxGoodsName.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.xfTxtBoxGoodsName.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xfTxtBoxGoodsName.Location = new System.Drawing.Point(276, 34);
            this.xfTxtBoxGoodsName.Name = "xfTxtBoxGoodsName";
            this.xfTxtBoxGoodsName.SelectName = "GoodsName";
            this.xfTxtBoxGoodsName.Size = new System.Drawing.Size(143, 22);
            this.xfTxtBoxGoodsName.TabIndex = 173;
            this.xfTxtBoxGoodsName.TableNameOrViewName = "Base_Goods";
            // 
            // xfLblInGoodsTypeID
            // 
            this.xfLblInGoodsTypeID.BackColor = System.Drawing.Color.Transparent;
            this.xfLblInGoodsTypeID.ForeColor = System.Drawing.Color.Black;
            this.xfLblInGoodsTypeID.Location = new System.Drawing.Point(431, 34);
            this.xfLblInGoodsTypeID.Name = "xfLblInGoodsTypeID";
            this.xfLblInGoodsTypeID.Size = new System.Drawing.Size(53, 21);
            this.xfLblInGoodsTypeID.TabIndex = 172;
            this.xfLblInGoodsTypeID.Text = "货品类型";
            this.xfLblInGoodsTypeID.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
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
            this.xfComBoxTreInGoodsTypeID.Location = new System.Drawing.Point(486, 33);
            this.xfComBoxTreInGoodsTypeID.Name = "xfComBoxTreInGoodsTypeID";
            this.xfComBoxTreInGoodsTypeID.ObjectIDName = "GoodsTypeID";
            this.xfComBoxTreInGoodsTypeID.ObjectName = "GoodsTypeName";
            this.xfComBoxTreInGoodsTypeID.ParentInObjectIDName = "ParentGoodsTypeID";
            this.xfComBoxTreInGoodsTypeID.RootCaption = "货品类型";
            this.xfComBoxTreInGoodsTypeID.Size = new System.Drawing.Size(142, 22);
            this.xfComBoxTreInGoodsTypeID.TabIndex = 171;
            this.xfComBoxTreInGoodsTypeID.TableNameOrViewName = "Base_GoodsType";
            this.xfComBoxTreInGoodsTypeID.WidthAdd = 0;
            // 
            // xfTxtBoxGoodsShortName
            // 
            this.xfTxtBoxGoodsShortName.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.xfTxtBoxGoodsShortName.Location = new System.Drawing.Point(76, 58);
            this.xfTxtBoxGoodsShortName.MaxLength = 60;
            this.xfTxtBoxGoodsShortName.Name = "xfTxtBoxGoodsShortName";
            this.xfTxtBoxGoodsShortName.Size = new System.Drawing.Size(143, 21);
            this.xfTxtBoxGoodsShortName.TabIndex = 170;
            // 
            // xfLable1
            // 
            this.xfLable1.Location = new System.Drawing.Point(13, 59);
            this.xfLable1.Name = "xfLable1";
            this.xfLable1.Size = new System.Drawing.Size(60, 21);
            this.xfLable1.TabIndex = 168;
            this.xfLable1.Text = "货品简称";
            this.xfLable1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfLable2
            // 
            this.xfLable2.Location = new System.Drawing.Point(221, 34);
            this.xfLable2.Name = "xfLable2";
            this.xfLable2.Size = new System.Drawing.Size(53, 21);
            this.xfLable2.TabIndex = 169;
            this.xfLable2.Text = "货品名称";
            this.xfLable2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfTxtBoxSpec
            // 
            this.xfTxtBoxSpec.AcceptsReturn = false;
            this.xfTxtBoxSpec.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.xfTxtBoxSpec.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xfTxtBoxSpec.Location = new System.Drawing.Point(276, 59);
            this.xfTxtBoxSpec.Name = "xfTxtBoxSpec";
            this.xfTxtBoxSpec.SelectName = "Spec";
            this.xfTxtBoxSpec.Size = new System.Drawing.Size(143, 22);
            this.xfTxtBoxSpec.TabIndex = 175;
            this.xfTxtBoxSpec.TableNameOrViewName = "Base_Goods";
            // 
            // xfLblSpec
            // 
            this.xfLblSpec.Location = new System.Drawing.Point(230, 61);
            this.xfLblSpec.Name = "xfLblSpec";
            this.xfLblSpec.Size = new System.Drawing.Size(42, 18);
            this.xfLblSpec.TabIndex = 174;
            this.xfLblSpec.Text = "规格";
            this.xfLblSpec.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xfLable5
            // 
            this.xfLable5.Location = new System.Drawing.Point(444, 63);
            this.xfLable5.Name = "xfLable5";
            this.xfLable5.Size = new System.Drawing.Size(36, 18);
            this.xfLable5.TabIndex = 177;
            this.xfLable5.Text = "型号";
            this.xfLable5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // ucGoodsID
            // 
            this.ucGoodsID.BackColor = System.Drawing.SystemColors.Control;
            this.ucGoodsID.Filter = "";
            this.ucGoodsID.Location = new System.Drawing.Point(75, 34);
            this.ucGoodsID.Name = "ucGoodsID";
            this.ucGoodsID.Size = new System.Drawing.Size(144, 20);
            this.ucGoodsID.TabIndex = 178;
            // 
            // CG_PlanDtlStatisticsView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(792, 566);
            this.Name = "CG_PlanDtlStatisticsView";
            this.Text = "采购计划明细统计";
            this.Controls.SetChildIndex(this.xfSplitContainer2, 0);
            this.xfSplitContainer2.Panel1.ResumeLayout(false);
            this.xfSplitContainer2.Panel1.PerformLayout();
            this.xfSplitContainer2.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        private System.ComponentModel.IContainer components = null;
        public CG_PlanDtlStatisticsView()
        {
            InitializeComponent();
        }

        DataTable dtGoods = new DataTable();
        public DataTable DtGoods
        {
            get { return dtGoods; }
            // Only a non-null table is passed to ucGoodsID; assigning null clears this property,
            // but the picker keeps its previous table.
            set { dtGoods = value; if (dtGoods != null) { ucGoodsID.DtGoods = value; } }
        }
        private int _InGoodsID = 0;
        public int InGoodsID
        {
            get { return _InGoodsID; }
            set { _InGoodsID = value; }
        }

        /// <summary>
        /// 重写Init方法，给父窗体传递对象必要的属性
        /// </summary>
        public override void Init()
        {
            // ListFormType, TabText and FunctionName are set before base.Init runs, while
            // FunctionID and InObjectIDName are set after it. FilterData then runs the first
            // query.
            this.ListFormType = 2;//统计方式;
            this.TabText = this.Text;
            this.FunctionName = "CG_PurchasePlanList";
            base.Init();
            this.FunctionID = "CG_PurchasePlanView";	//功能ID
            this.InObjectIDName = "单据内部号";
            this.FilterData("");
        }

        /// <summary>
        /// 加载统计数据，调用存储过程，并按照统计模式进行显示。
        /// </summary>
        /// <param name="type"></param>
        /// <param name="strWhere"></param>
        public void LoadData(eumPurchaseStatisticsAnalyseType type, string strWhere)
        {
            // When MaxStringLenght returns true, the method exits before base.LoadData, so the
            // grid keeps whatever it showed before.
            if (StringOperation.MaxStringLenght(strWhere))
                return;
            base.LoadData();

            DataSet dsAnalyse = new DataSet();
            dsAnalyse.Tables.Add("tempnew");
            DataBaseAccess.IDataAccess DataAccess = DataBaseAccess.DALFactory.GetDataAccess();
            // The procedure gets the statistics type as an int, the list name, the condition
            // string and the current user ID, and fills the table named "tempnew".
            DataAccess.LoadDataTableByProc("[usp_GetPurchaseStatisticsAnalyseData]", dsAnalyse, dsAnalyse.Tables[0].TableName
                , (int)type, "CG_PurchasePlanList", strWhere, UserInfo.InUserID);

            ListDataSource = dsAnalyse.Tables[0];
            SetNotSortMode();
            // These names and the statistics type name are what SetDGColumnsStyleStatistics uses
            // to look up the column layout. Read-only formatting is applied last, after those
            // styles.
            xfDataGridView.ModelName = "CG_PurchasePlanView";
            xfDataGridView.ModoleDGName = "xfdgCG_PurchasePlanDtl";
            xfDataGridView.StatisticsTypeName = "按货品统计"; ;
            xfDataGridView.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.None;
            xfDataGridView.SetDGColumnsStyleStatistics("CG_PurchasePlanView", xfDataGridView.ModoleDGName, "按货品统计");
            SetDataGridViewColumn.SetReadOnlyFormat(xfDataGridView);
        }

        /// <summary>
        /// 过滤数据
        /// </summary>
        /// <param name="filter"></param>
        public override void FilterData(string filter)
        {
            // The filter argument is ignored; the criteria always come from the form's controls.
            GetFilter();
        }

        /// <summary>
        ///过滤
        /// </summary>
        private void GetFilter()
        {
            // Every fragment starts with " and ", so an empty string means no criteria. For
            // example, goods type key 5 with model A'1 gives " and  B.InGoodsTypeID= 5 and
            // B.Model = 'A''1' ", where the single quote is doubled.
            string strWhere = "";
            //货品编号
            if (!ucGoodsID.Filter.Equals(""))
            {
                strWhere = " and  A." + ucGoodsID.Filter;
            }

            // A Key of 0 means no goods type was chosen.
            if (xfComBoxTreInGoodsTypeID.Key != 0)
            {
                strWhere = strWhere + " and  B.InGoodsTypeID= " + xfComBoxTreInGoodsTypeID.Key.ToString();
            }

            // The goods name is checked without trimming, so text made only of spaces still adds a
            // condition. The three text fields below trim first.
            if (xfTxtBoxGoodsName.Text.Length != 0)
            {
                strWhere += string.Format(" and  B.GoodsName = '{0}' ", xfTxtBoxGoodsName.Text.Replace("'",
                    "''"));
            }

            //货品简称
            if (xfTxtBoxGoodsShortName.Text.Trim().Length != 0)
            {
                strWhere += string.Format(" and  B.ShortName = '{0}' ", xfTxtBoxGoodsShortName.Text.Replace("'",
                    "''"));
            }

            //规格
            if (xfTxtBoxSpec.Text.Trim().Length != 0)
            {
                strWhere += string.Format(" and  B.Spec = '{0}' ", xfTxtBoxSpec.Text.Replace("'",
                    "''"));
            }

            //型号
            if (xfTxtBoxModel.Text.Trim().Length != 0)
            {
                strWhere += string.Format(" and  B.Model = '{0}' ", xfTxtBoxModel.Text.Replace("'",
                    "''"));
            }

            if (xfChbIsWithTime.Checked)
            {
                // Both dates are formatted as yyyyMMdd with the invariant culture and passed
                // through dbo.FormatDate. BETWEEN includes both end days.
                strWhere += string.Format(" and dbo.FormatDate(C.PlanTime) between dbo.FormatDate('{0}') and dbo.FormatDate('{1}')",
                xfDatTimPicStartDate.Value.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture), xfDatTimPicEndTime.Value.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture));
            }

            // A company value of 0 means all companies.
            if (QConvert.ToInt32(xfCmbCompanyID.SelectedValue) != 0)
            {
                strWhere = strWhere + " and  InCompanyID=" + QConvert.ToInt32(xfCmbCompanyID.SelectedValue);
            }
            // GroupByColumn is set before the null check below, so it takes effect even when no
            // data loads.
            this.GroupByColumn = "GoodsName";
            // If the dictionary is null, the method returns before LoadData and the query never
            // runs.
            if (_dicStatisticsColumnSet == null)
                return;
            // Both dictionaries are cleared before the keys are added again, so repeated filtering
            // does not add the same key twice. Each listed column starts from a decimal zero.
            _dicStatisticsColumnSet.Clear();
            _dicStatisticsTotalColumnSet.Clear();
            _dicStatisticsColumnSet.Add("Quantity", (Decimal)0);
            _dicStatisticsColumnSet.Add("TotalMoney", (Decimal)0);
            _dicStatisticsColumnSet.Add("FinishQuantity", (Decimal)0);
            _dicStatisticsColumnSet.Add("完成金额", (Decimal)0);
            _dicStatisticsColumnSet.Add("未完成数量", (Decimal)0);
            _dicStatisticsColumnSet.Add("未完成金额", (Decimal)0);
            _dicStatisticsColumnSet.Add("UserDef9", (Decimal)0);
            _dicStatisticsColumnSet.Add("UserDef10", (Decimal)0);
            _dicStatisticsColumnSet.Add("UserDef11", (Decimal)0);
            _dicStatisticsColumnSet.Add("UserDef12", (Decimal)0);
            _dicStatisticsColumnSet.Add("Totallength", (Decimal)0);
            _dicStatisticsColumnSet.Add("TotalWeight", (Decimal)0);
            _dicStatisticsColumnSet.Add("TotalArea", (Decimal)0);
            _dicStatisticsColumnSet.Add("TotalVolume", (Decimal)0);
            _dicStatisticsColumnSet.Add("SUserDefNumeric", (Decimal)0);
            _dicStatisticsColumnSet.Add("SUserDefNumeric1", (Decimal)0);
            LoadData(eumPurchaseStatisticsAnalyseType.CG_PurchasePlan_Dtl_Goods, strWhere);
        }
    }
}
