/*
 * Lets the user pick one goods record from a full-screen grid and returns it as a dialog result.
 * Init loads goods rows joined with their unit names, binds the grid to the table's default view
 * and applies the column layout, so it must run before the grid shows data. The find button
 * narrows that view by goods number or name. Double-clicking copies the current row into
 * SelectGoodsInfo and returns OK; cancel returns Cancel.
 */
using System;
using System.Data;
using System.Text;
using System.Windows.Forms;

namespace PDA
{
    public partial class frmSelectGoodsInfo : Form
    {
        public frmSelectGoodsInfo()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Created up front so the double-click handler can fill it without a null check; the
        /// setter lets a caller supply its own receiving object.
        /// </summary>
        private SelectGoodsInfoEventArgs _SelectGoodsInfo = new SelectGoodsInfoEventArgs();

        public SelectGoodsInfoEventArgs SelectGoodsInfo
        {
            get { return _SelectGoodsInfo; }
            set { _SelectGoodsInfo = value; }
        }
        /// <summary>
        /// Run after construction and before showing: reloads data, applies the grid style, then
        /// clears and focuses the search box.
        /// </summary>
        public void Init()
        {
       
            // The left join keeps goods whose InUnitID has no matching unit row, with UnitName
            // left null instead of dropping the goods.
            string strSql = @"Select Base_Goods.*,UnitName from Base_Goods left join Base_Unit on Base_Goods.InUnitID=Base_Unit.InUnitID";
            if (strSql.Length > 0)
            {
                
                dtBase_Infomation = _DB.GetData(strSql);
                // Binding the DefaultView rather than the table lets FilterDataSource change the
                // rows shown by setting RowFilter on that same view.
                dataGrid1.DataSource = dtBase_Infomation.DefaultView;
            }
            this.SetDGStyle();
            this.txtBoxID.Text = "";
            this.txtBoxID.Focus();
        }
        private DataTable dtBase_Infomation = new DataTable();

        private  DB _DB = new DB();
        /// <summary>
        /// 设置页面显示
        /// </summary>
        private void SetDGStyle()
        {
            System.Windows.Forms.DataGridTableStyle ts1;
            ts1 = new System.Windows.Forms.DataGridTableStyle();
            // The grid uses this style only if MappingName matches the bound table's TableName.
            ts1.MappingName = this.dtBase_Infomation.TableName;

            System.Windows.Forms.DataGridColumnStyle col;

            col = new System.Windows.Forms.DataGridTextBoxColumn();
            col.MappingName = "InGoodsID";
            col.HeaderText = "系统编号";
            // Width 0 hides the column while keeping its place, so the hidden ID columns still
            // occupy indexes 0 and 3 that the double-click handler reads by position.
            col.Width =0;
            ts1.GridColumnStyles.Add(col);

            col = new System.Windows.Forms.DataGridTextBoxColumn();
            col.MappingName = "GoodsID";
            col.HeaderText = "货品编号";
            col.Width = 80;
            ts1.GridColumnStyles.Add(col);

            col = new System.Windows.Forms.DataGridTextBoxColumn();
            col.MappingName = "GoodsName";
            col.HeaderText = "货品名称";
            col.Width = 100;
            ts1.GridColumnStyles.Add(col);

            col = new System.Windows.Forms.DataGridTextBoxColumn();
            col.MappingName = "InUnitID";
            col.HeaderText = "系统编号";
            col.Width = 0;
            ts1.GridColumnStyles.Add(col);


            col = new System.Windows.Forms.DataGridTextBoxColumn();
            col.MappingName = "UnitName";
            col.HeaderText = "单位";
            col.Width = 0;
            ts1.GridColumnStyles.Add(col);

            col = new System.Windows.Forms.DataGridTextBoxColumn();
            col.MappingName = "ExchangeRate1";
            col.HeaderText = "一级比例";
            col.Width = 20;
            ts1.GridColumnStyles.Add(col);

            col = new System.Windows.Forms.DataGridTextBoxColumn();
            col.MappingName = "ExchangeRate2";
            col.HeaderText = "二级比例";
            col.Width = 20;
            ts1.GridColumnStyles.Add(col);

            col = new System.Windows.Forms.DataGridTextBoxColumn();
            col.MappingName = "ExchangeRate3";
            col.HeaderText = "三级比例";
            col.Width = 20;
            ts1.GridColumnStyles.Add(col);

            col = new System.Windows.Forms.DataGridTextBoxColumn();
            col.MappingName = "ExchangeRate4";
            col.HeaderText = "四级比例";
            col.Width = 20;
            ts1.GridColumnStyles.Add(col);

            col = new System.Windows.Forms.DataGridTextBoxColumn();
            col.MappingName = "ExchangeRate5";
            col.HeaderText = "五级比例";
            col.Width = 20;
            ts1.GridColumnStyles.Add(col);



            this.dataGrid1.TableStyles.Add(ts1);
        }

        private void dataGrid1_DoubleClick(object sender, System.EventArgs e)
        {
         
            // Only acts when the filtered view has rows. Cells are read by position from the
            // current row, so they follow the column order in SetDGStyle.
            if (this.dtBase_Infomation.DefaultView.Count > 0)
            {
                SelectGoodsInfo.InGoodsID= QConvert.ToInt32(this.dataGrid1[this.dataGrid1.CurrentCell.RowNumber, 0]);
                SelectGoodsInfo.GoodsID =  QConvert.ToString(this.dataGrid1[this.dataGrid1.CurrentCell.RowNumber, 1]);
                SelectGoodsInfo.GoodsName =  QConvert.ToString(this.dataGrid1[this.dataGrid1.CurrentCell.RowNumber, 2]);
                SelectGoodsInfo.InUnitID = QConvert.ToInt32(this.dataGrid1[this.dataGrid1.CurrentCell.RowNumber, 3]);
                SelectGoodsInfo.UnitName = QConvert.ToString(this.dataGrid1[this.dataGrid1.CurrentCell.RowNumber, 4]);
                SelectGoodsInfo.ExchangeRate1 =QConvert.ToDecimal(this.dataGrid1[this.dataGrid1.CurrentCell.RowNumber, 5]);
                SelectGoodsInfo.ExchangeRate2 =QConvert.ToDecimal(this.dataGrid1[this.dataGrid1.CurrentCell.RowNumber, 6]);
                SelectGoodsInfo.ExchangeRate3 = QConvert.ToDecimal(this.dataGrid1[this.dataGrid1.CurrentCell.RowNumber, 7]);
                SelectGoodsInfo.ExchangeRate4 = QConvert.ToDecimal(this.dataGrid1[this.dataGrid1.CurrentCell.RowNumber, 8]);
                SelectGoodsInfo.ExchangeRate5 = QConvert.ToDecimal(this.dataGrid1[this.dataGrid1.CurrentCell.RowNumber, 9]);
                // When the form is shown with ShowDialog, setting DialogResult closes it, so the
                // caller can read SelectGoodsInfo after the call returns OK.
                this.DialogResult = DialogResult.OK;
            }


        }

        private void btnClose_Click(object sender, EventArgs e)
        {
                // Cancel tells the caller to ignore SelectGoodsInfo, which keeps whatever values
                // it held before.
                this.DialogResult = DialogResult.Cancel;
                this.Close();
        }

        private void txtBoxID_TextChanged(object sender, EventArgs e)
        {
            this.FilterDataSource();
        }

        private void btnFind_Click(object sender, EventArgs e)
        {
            this.FilterDataSource();
        }
        /// <summary>
        /// Rebuilds the view's row filter from the trimmed search text; does nothing when no rows
        /// are loaded.
        /// </summary>
        private void FilterDataSource()
        {
            if (dtBase_Infomation != null)
            {
                if (dtBase_Infomation.Rows.Count > 0)
                {
                    // Both columns share the escaped text, so a match in either keeps the row:
                    // input A1 gives GoodsID like '%A1%' or GoodsName like '%A1%'. Empty text sets
                    // a null filter, showing all rows.
                    if (this.txtBoxID.Text.Trim().Length > 0)
                        dtBase_Infomation.DefaultView.RowFilter = string.Format(" GoodsID like '%{0}%' or  GoodsName like '%{0}%'", EscapeLikeValue(this.txtBoxID.Text.Trim()));
                    else
                        dtBase_Infomation.DefaultView.RowFilter = null;
                }
            }
        }

        /// <summary>
        /// 转义过滤表达式中的特殊字符
        /// </summary>
        private static string EscapeLikeValue(string value)
        {
            // Makes text literal in a quoted LIKE pattern: brackets and wildcard characters are
            // wrapped in brackets and a single quote is doubled; 50%'a becomes 50[%]''a.
            StringBuilder sb = new StringBuilder();
            foreach (char c in value)
            {
                if (c == '[' || c == ']' || c == '*' || c == '%')
                    sb.Append('[').Append(c).Append(']');
                else if (c == '\'')
                    sb.Append("''");
                else
                    sb.Append(c);
            }
            return sb.ToString();
        }

        private void dataGrid1_CurrentCellChanged(object sender, System.EventArgs e)
        {
            if (this.dtBase_Infomation.Rows.Count > 0)
            {
                // Selecting the whole current row highlights it, so a double-click visibly acts on
                // the row that holds the focused cell.
                int RowIndex = ((DataGrid)sender).CurrentCell.RowNumber;
                ((DataGrid)sender).Select(RowIndex);//指定某行选中(行高亮）
            }
        }


    }
}
