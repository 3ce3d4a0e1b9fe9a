/*
 * Shows a pickable list of goods rows and a goods-type tree read from Base_GoodsType. Rows are
 * loaded through Base_GoodsControl into the dsList table, which is handed to the base dialog as
 * its list source. Init sets the base's key and tree column names, builds FilterCondition from
 * base.Condition plus an enabled-only clause, and loads. FilterData puts a clause built from the
 * search boxes in front of the caller's filter and reloads. The Load event sets captions and hides
 * key columns once the grid has columns, and the two enable checkboxes clear each other when
 * checked.
 */
using System;
using System.Windows.Forms;
using System.Data;
using MELVIMEX.UI.Win.Common;
using MELVIMEX.UI.Win.Controls;
using MELVIMEX.BaseInfo.View.Control;

namespace MELVIMEX.BaseInfo.View.CopyDialog
{
    public partial class Base_GoodsCopyDialog : MELVIMEX.UI.Win.Common.CopyMulitDataBase
    {
        #region 初始化
        
        public Base_GoodsCopyDialog()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Runs on form load, after the designer setup, so the captions are applied to whatever
        /// columns the grid has by then.
        /// </summary>
        private void Base_GoodsCopyDialog_Load(object sender, EventArgs e)
        {
            SetColumnCaption();   //设置字段描述
        }
        public override void Init()
        {
            base.Init();

            // Key column of the goods rows, then the names the base uses for the main object and
            // function; the tree settings below describe the goods-type hierarchy by text, key and
            // parent columns.
            base.InObjectIDName = "InGoodsID";
            base.MainObjectName = "Base_Goods";
            base.FunctionID = "Base_GoodsView";

            //树型控件
            base.TableOrViewName = "Base_GoodsType";
            base.TextColumnName = "GoodsTypeName";
            base.TagColumName = "InGoodsTypeID";   
            base.ParentColumnName = "ParentGoodsTypeID";
            base.RootCaption = "货品类型";

            // Starts from the base condition. isnull(IsOpen,1) =1 treats a null IsOpen as enabled,
            // and the " and " joiner is added only when a condition already exists; for example,
            // an empty Condition gives " isnull(IsOpen,1) =1 ".
            base.FilterCondition = base.Condition;

            if (xfChkBoxIsOpen.Checked)
            {
                if (base.FilterCondition.Length > 0)
                    base.FilterCondition += " and  isnull(IsOpen,1) =1 ";
                else
                    base.FilterCondition += " isnull(IsOpen,1) =1 ";
            }


            // Loads with the condition just built, so FilterCondition has to be set before this
            // call.
            LoadData();

        }

        #endregion
        #region 加载
        public override void LoadData()
        {
            base.LoadData();

            // Empties the table, refills it with the current FilterCondition, then passes that
            // same table to the base as the list source.
            dsList.Tables[0].Clear();
            Base_GoodsControl.LoadData(base.FilterCondition, dsList);
            base.ListDataSource = dsList.Tables[0];
        }

        /// <summary>
        /// Only delegates to the base selection by inner id.
        /// </summary>
        public override void Select(int inObjectIDValue)
        {
            base.Select(inObjectIDValue);
        }
        #endregion
        #region 设置字段显示列名

        private void SetColumnCaption()
        {
            // Skipped when the grid has no columns yet. Otherwise every name indexed below must
            // exist as a column, because the column collection's string indexer yields null for an
            // unknown name and the property assignment then throws.
            if (xfDataGridView.Columns.Count > 0)
            {
                //主表字段

                xfDataGridView.Columns["GoodsID"].HeaderText = "货品编号";
                xfDataGridView.Columns["BarCode"].HeaderText = "商品条码";
                xfDataGridView.Columns["GoodsName"].HeaderText = "货品名称";
                xfDataGridView.Columns["ShortName"].HeaderText = "货品简称";
                xfDataGridView.Columns["GoodsTypeName"].HeaderText = "货品类型";
                xfDataGridView.Columns["Model"].HeaderText = "型号";
                xfDataGridView.Columns["Spec"].HeaderText = "规格";
                xfDataGridView.Columns["PassDays"].HeaderText = "过期天数";
                xfDataGridView.Columns["UnitName"].HeaderText = "单位";
                xfDataGridView.Columns["WareHouseName"].HeaderText = "默认仓库";
                xfDataGridView.Columns["MemoryCode"].HeaderText = "助记码";
                xfDataGridView.Columns["LowerSalePrice"].HeaderText = "销售限价";

                xfDataGridView.Columns["PurchasePrice"].HeaderText = "采购价";
                xfDataGridView.Columns["SalePrice"].HeaderText = "销售价";
                xfDataGridView.Columns["UnitQty"].HeaderText = "单位数量";

                xfDataGridView.Columns["FirstSalePrice"].HeaderText = "价格1";
                xfDataGridView.Columns["SecondSalePrice"].HeaderText = "价格2";
                xfDataGridView.Columns["ThirdSalePrice"].HeaderText = "价格3";
                xfDataGridView.Columns["CostPrice"].HeaderText = "成本指导价";
                xfDataGridView.Columns["LowerSalePrice"].HeaderText = "销售限价";
                xfDataGridView.Columns["CostMethod"].HeaderText = "计价方法";
                xfDataGridView.Columns["StockMostCount"].HeaderText = "库存上限";
                xfDataGridView.Columns["StockLeastCount"].HeaderText = "库存下限";
                xfDataGridView.Columns["DoBillUserName"].HeaderText = "制单员";
                xfDataGridView.Columns["DoBillDate"].HeaderText = "制单日期";
                xfDataGridView.Columns["Remark"].HeaderText = "备注";
                xfDataGridView.Columns["GoodsCustomAName"].HeaderText = "自定义A";
                xfDataGridView.Columns["GoodsCustomBName"].HeaderText = "自定义B";
                xfDataGridView.Columns["IsAssDisembly"].HeaderText = "可组装拆卸";
                xfDataGridView.Columns["IsDownToPDA"].HeaderText = "可下载至采集器";
                xfDataGridView.Columns["DefRuleName"].HeaderText = "条码规则";
                xfDataGridView.Columns["ProcessLineName"].HeaderText = "工艺路线";
                xfDataGridView.Columns["WorkOperationName"].HeaderText = "工序";
                xfDataGridView.Columns["SerialNumber"].HeaderText = "流水号";
                xfDataGridView.Columns["weight"].HeaderText = "重量";
                xfDataGridView.Columns["height"].HeaderText = "高度";
                xfDataGridView.Columns["Width"].HeaderText = "宽度";
                xfDataGridView.Columns["Length"].HeaderText = "长度";
                xfDataGridView.Columns["IsStorageFIFO"].HeaderText = "仓库先进先出";
                xfDataGridView.Columns["IsOpen"].HeaderText = "启用";

                //设置自定义属性字段
                MELVIMEX.UI.Win.Common.SetDataGridViewColumn.SetCustomDefColumn(xfDataGridView);
                //设置datagridview的列格式（宽度，显示与否，是否排序等)=================
                xfDataGridView.SetDGColumnsStyle();

                //设置只读字段的背颜色
                SetDataGridViewColumn.SetReadOnlyFormat(xfDataGridView);
                // Hides the inner key columns and DoBillUser, leaving the captioned columns above
                // as the visible ones.
                xfDataGridView.Columns["InGoodsID"].Visible = false;

                xfDataGridView.Columns["InUnitID"].Visible = false;
                xfDataGridView.Columns["InWareHouseID"].Visible = false;
                xfDataGridView.Columns["InGoodsTypeID"].Visible = false;
                xfDataGridView.Columns["DoBillUser"].Visible = false;
                xfDataGridView.Columns["InDefRuleID"].Visible = false;
                xfDataGridView.Columns["InProcessLineID"].Visible = false;
                xfDataGridView.Columns["InWorkOperationID"].Visible = false;
                xfDataGridView.Columns["InGoodsCustomAID"].Visible = false;
                xfDataGridView.Columns["InGoodsCustomBID"].Visible = false;

                //设置显示数据
                MELVIMEX.UI.Win.Common.SetDataGridViewColumn.SetBaseGoodsPriceMoneyDisply(xfDataGridView);
            }
        }
        #endregion
        #region 查询过滤
        public override void FilterData(string filter)
        {
            // Puts the search-box clause before the caller's filter. GetFilter's result ends with
            // " and " whenever it is non-empty, so that joiner links it to filter; the list is
            // then reloaded.
            base.FilterData(GetFilter() + filter);
            LoadData();
        }


        //设定过滤条件,根据其它条件过滤
        private string GetFilter()
        {
            // Each filled box adds one clause with its single quotes doubled, then " and " is
            // appended; the length test is always true right after a clause. For example, GoodsID
            // A'B with only the enable box checked gives " GoodsID like '%A''B%'  and
            // isnull(IsOpen,1) =1  and ".
            string filter = "";

            //过滤条件
            if (xfTxtBoxGoodsID.Text != null && !xfTxtBoxGoodsID.Text.ToString().Equals(""))
            {
                filter += string.Format(" GoodsID like '%{0}%' ", xfTxtBoxGoodsID.Text.ToString().Replace("'", "''"));
                if (filter.Length > 1)
                    filter += " and ";
            }
            if (xfTxtBoxGoodsName.Text != null && !xfTxtBoxGoodsName.Text.ToString().Equals(""))
            {
                filter += string.Format(" GoodsName like '%{0}%' ", xfTxtBoxGoodsName.Text.ToString().Replace("'", "''"));
                if (filter.Length > 1)
                    filter += " and ";
            }
            if (xfTxtBoxShortName.Text != null && !xfTxtBoxShortName.Text.ToString().Equals(""))
            {
                filter += string.Format(" ShortName like '%{0}%' ", xfTxtBoxShortName.Text.ToString().Replace("'", "''"));
                if (filter.Length > 1)
                    filter += " and ";
            }
            // A Key of 0, the designer default, skips the type clause. Otherwise the match is on
            // the exact displayed type name, not a like pattern.
            if (xfComBoxTreInGoodsTypeID.Key != 0)
            {
                filter += string.Format(" GoodsTypeName = '{0}' ", xfComBoxTreInGoodsTypeID.Text.ToString().Replace("'", "''"));
                if (filter.Length > 1)
                    filter += " and ";
            }
            if (xfTxtBoxBarCode.Text != null && !xfTxtBoxBarCode.Text.ToString().Equals(""))
            {
                filter += string.Format(" BarCode like '%{0}%' ", xfTxtBoxBarCode.Text.ToString().Replace("'", "''"));
                if (filter.Length > 1)
                    filter += " and ";
            }

            if (xfTxtBoxSpec.Text != null && !xfTxtBoxSpec.Text.ToString().Equals(""))
            {
                filter += string.Format(" Spec like '%{0}%' ", xfTxtBoxSpec.Text.ToString().Replace("'", "''"));
                if (filter.Length > 1)
                    filter += " and ";
            }

            if (xfTxtBoxModel.Text != null && !xfTxtBoxModel.Text.ToString().Equals(""))
            {
                filter += string.Format(" Model like '%{0}%' ", xfTxtBoxModel.Text.ToString().Replace("'", "''"));
                if (filter.Length > 1)
                    filter += " and ";
            }

            if (xfTxtMemoryCode.Text != null && !xfTxtMemoryCode.Text.ToString().Equals(""))
            {
                filter += string.Format(" MemoryCode like '%{0}%' ", xfTxtMemoryCode.Text.ToString().Replace("'", "''"));
                if (filter.Length > 1)
                    filter += " and ";
            }

            // The enabled and disabled clauses exclude each other only through the checkbox
            // handlers below. With neither box checked, no IsOpen clause is added.
            if (xfChkBoxIsOpen.Checked)
            {
                filter += " isnull(IsOpen,1) =1 ";
                if (filter.Length > 1)
                    filter += " and ";
            }
            if (xfChkBoxIsOpenOff.Checked)
            {
                filter += " IsOpen =0 ";
                if (filter.Length > 1)
                    filter += " and ";
            }

            return filter;
        }




        #endregion

        /// <summary>
        /// Unchecking the other box fires its handler, which does nothing for an unchecked box, so
        /// the pair cannot loop.
        /// </summary>
        private void xfChkBoxIsOpen_CheckedChanged(object sender, EventArgs e)
        {
            if (xfChkBoxIsOpen.Checked)
            {
                xfChkBoxIsOpenOff.Checked = false;
            }
        }

        private void xfChkBoxIsOpenOff_CheckedChanged(object sender, EventArgs e)
        {
            if (xfChkBoxIsOpenOff.Checked)
            {
                xfChkBoxIsOpen.Checked = false;
            }
        }
    }
}
