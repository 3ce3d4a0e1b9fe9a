/*
 * Edits the warehouse locations of one goods item in a grid bound to the Base_GoodsWareHouse
 * table. Init writes the labels from properties the caller may set beforehand and keeps the grid
 * disabled; choosing a goods item in the selector fills those properties, enables the grid and
 * reloads the dataset through Base_GoodsManager. The grid's cell button opens a company warehouse
 * tree dialog whose chosen rows are merged into the table by InWareHouseID. Clicking a default
 * cell makes that row the only default of its company. Save checks the selection and the defaults,
 * then sends the whole dataset to the manager.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;

using MELVIMEX.UI.Win.Common;
using MELVIMEX.SolveZa;
using MELVIMEX.BaseInfo.Logic;
using MELVIMEX.SystemSet.Logic;

namespace MELVIMEX.BaseInfo.View.View
{
    /// <summary>
    /// 货品仓库库位
    /// </summary>
    public partial class Base_GoodsWareHouseList : MELVIMEX.UI.Win.Common.BaseForm
    {
        /// <summary>
        /// 构造方法
        /// </summary>
        public Base_GoodsWareHouseList()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 货品自动编号
        /// </summary>
        public int inGoodsID { get => goodsIDValue; set => goodsIDValue = value; }
        /// <summary>
        /// Used as InGoodsID for rows added in SetBase_WareHouse and as the key when GetData
        /// reloads the dataset.
        /// </summary>
        private int goodsIDValue;

        /// <summary>
        /// 总部仓库自动编号
        /// </summary>
        public int InWareHouseID { get => wareHouseIDValue; set => wareHouseIDValue = value; }
        /// <summary>
        /// Headquarters warehouse of the goods; for group users, Save requires a default row with
        /// this InWareHouseID.
        /// </summary>
        private int wareHouseIDValue;

        /// <summary>
        /// 仓库名称
        /// </summary>
        public string WareHouseNameValue { get => wareHouseNameValue; set => wareHouseNameValue = value; }
        private string wareHouseNameValue;

        /// <summary>
        /// 规格
        /// </summary>
        public string SpecValue { get => specValue; set => specValue = value; }
        private string specValue;

        /// <summary>
        /// 型号
        /// </summary>
        public string ModelValue { get => modelValue; set => modelValue = value; }
        private string modelValue;
        
        /// <summary>
        /// 初始化系统
        /// </summary>
        public override void Init()
        {
            base.Init();
            xfLblWareHouseName.Text = "总部仓库:" + WareHouseNameValue;
            xfLblSpec.Text = "规格:" + SpecValue;
            xfLblModel.Text = "型号:" + ModelValue;
            xfdgGoodsWareHouse.AllowUserToAddRows = false;
            // The grid stays disabled until a goods item is chosen;
            // xfTextButtonGoods1_SelectComplete enables it again.
            xfdgGoodsWareHouse.Enabled = false;
            InitGoodsWareHouse();
            // Must run after InitGoodsWareHouse, because SetDataGridColumn does nothing until the
            // binding there has created the grid columns.
            SetDataGridColumn();
            this.xfdgGoodsWareHouse.ContextMenuStrip = null;
        }

        /// <summary>
        /// 初始化货品明细
        /// </summary>
        private void InitGoodsWareHouse()
        {
            xfdgGoodsWareHouse.ObjectDataSet = this.dsBase_Goods;
            xfdgGoodsWareHouse.FormName = this.Name;
            xfdgGoodsWareHouse.ModelName = this.Name;
            xfdgGoodsWareHouse.SubInIDName = "SysNo";
            xfdgGoodsWareHouse.SubObjectName = "Base_GoodsWareHouse";
            // Binds the source straight to the table, replacing the designer's
            // dataset-plus-DataMember binding.
            bsGoodsWareHouse.DataSource = dtBase_GoodsWareHouse;
            // Sorting by InCompanyID ascending keeps rows of the same company next to each other,
            // matching the per-company default rule in xfdgGoodsWareHouse_CellContentClick.
            bsGoodsWareHouse.Sort = " InCompanyID asc";
            xfdgGoodsWareHouse.DataSource = bsGoodsWareHouse;
            // Hides the first item of the grid's own context menu.
            xfdgGoodsWareHouse.conMenStrDataGrid.Items[0].Visible = false;
        }

        /// <summary>
        /// 设置Grid显示的表头名称
        /// </summary>
        private void SetDataGridColumn()
        {
            // The guard skips all settings when binding produced no columns. Every name below must
            // exist as a column of dtBase_GoodsWareHouse.
            if (xfdgGoodsWareHouse.Columns.Count > 0)
            {
                xfdgGoodsWareHouse.Columns["SysNo"].Visible = false;
                xfdgGoodsWareHouse.Columns["InGoodsID"].Visible = false;
                xfdgGoodsWareHouse.Columns["InWareHouseID"].Visible = false;
                xfdgGoodsWareHouse.Columns["InCompanyID"].Visible = false;
                xfdgGoodsWareHouse.Columns["CompanyName"].Visible = false;
                xfdgGoodsWareHouse.Columns["WareHouseID"].HeaderText = "仓库编号";
                xfdgGoodsWareHouse.Columns["WareHouseName"].HeaderText = "仓库名称";
                xfdgGoodsWareHouse.Columns["MaxQuantity"].HeaderText = "最大存储量";
                xfdgGoodsWareHouse.Columns["IsDefualt"].HeaderText = "默认仓库库位";
                // SysParameter.FormatNumber sets the decimal places; a value of 2 gives the format
                // "N2", so 1234.5 shows as 1,234.50.
                xfdgGoodsWareHouse.Columns["MaxQuantity"].DefaultCellStyle.Format = string.Format("N{0}", SolveZa.SysParameter.FormatNumber);
                xfdgGoodsWareHouse.Columns["WareHouseID"].DisplayIndex = 0;
                xfdgGoodsWareHouse.Columns["CompanyName"].ReadOnly = true;
                xfdgGoodsWareHouse.Columns["WareHouseID"].ReadOnly = true;
                xfdgGoodsWareHouse.Columns["WareHouseName"].ReadOnly = true;
                // The default column is read-only, so its value changes only through
                // xfdgGoodsWareHouse_CellContentClick, which keeps one default per company.
                xfdgGoodsWareHouse.Columns["IsDefualt"].ReadOnly = true;
                xfdgGoodsWareHouse.Columns["Dr"].Visible = false;
                xfdgGoodsWareHouse.AllowUserToDeleteRows = true;
            }
        }

        /// <summary>
        /// 初始化货品数据
        /// </summary>
        /// <param name="rowCopy">选择的货品</param>
        private void xfTextButtonGoods1_SelectComplete(DataRow[] rowCopy)
        {
            // A null or empty selection is ignored, so the previous goods item and its rows stay
            // loaded.
            if (rowCopy != null && rowCopy.Length > 0)
            {
                SpecValue = SolveZa.QConvert.ToString(rowCopy[0]["Spec"]);
                ModelValue = SolveZa.QConvert.ToString(rowCopy[0]["Model"]);
                inGoodsID = SolveZa.QConvert.ToInt32(rowCopy[0]["InGoodsID"]);
                InWareHouseID = SolveZa.QConvert.ToInt32(rowCopy[0]["InWareHouseID"]);
                WareHouseNameValue = SolveZa.QConvert.ToString(rowCopy[0]["WareHouseName"]);
                xfLblWareHouseName.Text = "总部仓库:" + WareHouseNameValue;
                xfLblSpec.Text = "规格:" + SpecValue;
                xfLblModel.Text = "型号:" + ModelValue;
                // The grid is enabled only once a goods item exists, because new rows take their
                // InGoodsID from inGoodsID.
                xfdgGoodsWareHouse.AllowUserToAddRows = true;
                xfdgGoodsWareHouse.Enabled = true;
                GetData();
            }
        }

        /// <summary>
        /// 获得货品数据
        /// </summary>
        private void GetData()
        {
            // Every table in the dataset is cleared first so rows of the previously chosen goods
            // item do not remain. The manager then fills the dataset for inGoodsID.
            foreach (DataTable dt in this.dsBase_Goods.Tables)
            {
                dt.Clear();
            }
            Base_GoodsManager myManager = new Base_GoodsManager();
            myManager.GetBase_GoodsProcessOutProductAndNeedMaterials(inGoodsID, this.dsBase_Goods);
        }

        /// <summary>
        /// 保存货品库位
        /// </summary>
        private void xfBbtnSave_Click(object sender, EventArgs e)
        {
            // Key stays 0, as set in the designer, until a goods item has been chosen.
            if (xfTextButtonGoods1.Key == 0)
            {
                MsgBox.ShowMsgOKInformation("货品名称不能为空，请先选择货品！"); return;
            }
            if (dtBase_GoodsWareHouse.Rows.Count == 0)
            {
                MsgBox.ShowMsgOKInformation("仓库库位不能为空，请为货品设置仓库库位！"); return;
            }
            // The filter matches only rows whose flag is true; rows holding DBNull or false do not
            // count as default.
            DataRow[] dr = dtBase_GoodsWareHouse.Select(string.Format("IsDefualt=1"));
            if (dr.Length == 0)
            {
                MsgBox.ShowMsgOKInformation("请为货品设置默认存放的仓库库位！"); return;
            }
            // Group users must also make the headquarters warehouse a default row. With
            // InWareHouseID 5 the filter becomes "IsDefualt=1 and InWareHouseID=5".
            if (Base_CompanyManager.JudgeIsGroupUser())
            {
                dr = dtBase_GoodsWareHouse.Select(string.Format("IsDefualt=1 and InWareHouseID={0}", InWareHouseID));
                if (dr.Length == 0)
                {
                    MsgBox.ShowMsgOKInformation("集团或总部公司需要将货品存放的总部仓库添加到仓库库位中并且设置为默认仓库！"); return;
                }
            }
            Base_GoodsManager myManager = new Base_GoodsManager();
            // The whole dataset is passed; a result above zero is reported as success and anything
            // else as failure.
            var res = myManager.SaveBase_GoodsWareHouse(dsBase_Goods);
            if (res > 0)
            {
                MsgBox.ShowMsgOK("保存成功！");
            }
            else
            {
                MsgBox.ShowMsgOK("保存失败！");
            }
        }

        /// <summary>
        /// 关闭窗口
        /// </summary>
        private void xfBtnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// 单列单元格按钮点击
        /// </summary>
        private void xfdgGoodsWareHouse_CellButtonClick(object sender, EventArgs e)
        {
            // The dialog opens only when the grid has a current cell and a current row.
            if ((e == null) || (xfdgGoodsWareHouse.CurrentCell == null) || (xfdgGoodsWareHouse.CurrentRow == null))
                return;           

            frmTreeViewCompanyWareHouse frm = new frmTreeViewCompanyWareHouse();
            frm.Init();
            // Only an OK result applies the chosen rows; cancelling leaves the table unchanged.
            DialogResult DialogResult = frm.ShowDialog();
            if (DialogResult == DialogResult.OK)
            {
                this.SetBase_WareHouse(frm.RowCopy);
            }            
        }

        /// <summary>
        /// 设置二级公司仓库数据
        /// </summary>
        /// <param name="rowCopy">公司仓库</param>
        private void SetBase_WareHouse(DataRow[] rowCopy)
        {
            // Each chosen warehouse is merged by InWareHouseID. An existing row only gets the new
            // MaxQuantity, so warehouses never repeat. A missing one is added as a new row.
            if (rowCopy != null && rowCopy.Length > 0)
            {
                DataRow[] dr2;
                DataRow drnew;
                foreach (DataRow dr in rowCopy)
                {
                    dr2 = dtBase_GoodsWareHouse.Select(string.Format("InWareHouseID={0}", SolveZa.QConvert.ToInt32(dr["InWareHouseID"])));
                    if (dr2 != null && dr2.Length > 0)
                    {
                        dr2[0]["MaxQuantity"] = SolveZa.QConvert.ToDecimal(dr["MaxQuantity"]);
                    }
                    else
                    {
                        drnew = this.dtBase_GoodsWareHouse.NewRow();
                        // A new SysNo is taken for each added row. IsDefualt is left unset, so new
                        // rows start as not default.
                        drnew["SysNo"] = Sys_BillInIDValueManager.GetBillInIDValue("Base_GoodsWareHouse");
                        drnew["InGoodsID"] = inGoodsID;
                        drnew["InWareHouseID"] = SolveZa.QConvert.ToInt32(dr["InWareHouseID"]);
                        drnew["InCompanyID"] = SolveZa.QConvert.ToInt32(dr["InCompanyID"]);
                        drnew["CompanyName"] = SolveZa.QConvert.ToString(dr["CompanyName"]);
                        drnew["WareHouseID"] = SolveZa.QConvert.ToString(dr["WareHouseID"]);
                        drnew["WareHouseName"] = SolveZa.QConvert.ToString(dr["WareHouseName"]);
                        drnew["MaxQuantity"] = SolveZa.QConvert.ToDecimal(dr["MaxQuantity"]);
                        this.dtBase_GoodsWareHouse.Rows.Add(drnew);
                    }          

                }
                SetDataGridViewColumn.RemoveDataGridViewNullRow(xfdgGoodsWareHouse, "InGoodsID");
            }
        }

        private void xfdgGoodsWareHouse_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e == null)
                return;
            if (e.ColumnIndex < 0 || e.RowIndex < 0)
                return;
            // The column is checked on the current row, and the click is matched by column name
            // instead of index.
            if (this.xfdgGoodsWareHouse.CurrentRow.Cells[e.ColumnIndex].OwningColumn.Name.Equals("IsDefualt"))
            {
                int WareHouseID =SolveZa.QConvert.ToInt32( this.xfdgGoodsWareHouse.CurrentRow.Cells["InWareHouseID"].Value);
                int CompanyID =SolveZa.QConvert.ToInt32( this.xfdgGoodsWareHouse.CurrentRow.Cells["InCompanyID"].Value);
                // Only rows of the clicked row's company change. The clicked warehouse becomes the
                // default and the others get DBNull. For example, company 3 with warehouses 7 and
                // 8: clicking 8 sets 8 true and 7 to DBNull, and other companies keep their own
                // defaults.
                DataRow[] drs = dtBase_GoodsWareHouse.Select(string.Format("InCompanyID={0}", CompanyID));
                foreach (DataRow dr in drs)
                {
                    if (SolveZa.QConvert.ToInt32(dr["InWareHouseID"])==WareHouseID)
                        dr["IsDefualt"] = true;
                    else
                        dr["IsDefualt"] = DBNull.Value;
                }
            }
        }
    }
}
