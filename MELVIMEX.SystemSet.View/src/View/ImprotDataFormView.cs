/*
 * Imports spreadsheet rows into one of three fixed database tables, letting the user map each
 * target column to a sheet column or a default value in a grid. Init fills the table list, loads
 * the column-structure grid and wires the grid events. Choosing a file fills the sheet list. The
 * analyse button then loads an empty copy of the target table, that table's structure rows and the
 * sheet's data and column names. The import button needs these, so analyse must run first: it
 * builds one new row per sheet row from the grid's mapping and saves them in a single call.
 */
using System;
using System.Threading;
using System.Drawing;
using System.Windows.Forms;
using System.Data;
using MELVIMEX.UI.Win.Common;
using MELVIMEX.UI.Win.Controls;
using MELVIMEX.DataBaseAccess;
using MELVIMEX.SolveZa;
using MELVIMEX.BaseInfo.View.CopyDialog;

namespace MELVIMEX.SystemSet.View.View
{
    /// <summary>
    /// 导入数据
    /// </summary>
    public partial class ImprotDataFormView : BaseForm
    {
        #region Variables For Class

        /// <summary>
        /// 定义导入数据表
        /// </summary>
        DataTable dtImportData = new DataTable();
        /// <summary>
        /// 定义来源原数据
        /// </summary>
        DataTable dtSourceData = new DataTable();
        /// <summary>
        /// 定义表格获取来源列名
        /// </summary>
        DataTable dtSourceDataColumn = new DataTable();
        /// <summary>
        /// 定义下拉框合集
        /// </summary>
        ComboBox comboxSourceColumn = new ComboBox();
        /// <summary>
        /// 记录选中的列
        /// </summary>
        int colIndex = 0;
        /// <summary>
        /// 记录选中的行
        /// </summary>
        int rowIndex = 0;

        #endregion
 
 
        #region Init

        /// <summary>
        /// Only the designer controls are built here; the table list, grid columns and grid event
        /// handlers are set up in Init.
        /// </summary>
        public ImprotDataFormView()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 获取功能
        /// </summary>
        private DataTable GetFunction()
        {
            // Builds the fixed list shown in the module combo. TableID is used verbatim both as
            // the FROM table in the analyse query and as the argument to proc_TableStructure, so
            // each ID must be a real table name.
            DataTable dt = new DataTable();
            dt.Columns.Add("TableID");
            dt.Columns.Add("TableName");
            DataRow dr = null;

            dr = dt.NewRow();
            dr["TableID"] = "Base_Client";
            dr["TableName"] = "客户资料";
            dt.Rows.Add(dr);

            dr = dt.NewRow();
            dr["TableID"] = "Base_Supplier";
            dr["TableName"] = "供应商资料";
            dt.Rows.Add(dr);

            dr = dt.NewRow();
            dr["TableID"] = "Products";
            dr["TableName"] = "产品资料";
            dt.Rows.Add(dr);

            return dt;
        }


        /// <summary>
        /// 初始化
        /// </summary>
        public override void Init()
        {
            base.TabText = this.Text;
            base.Init();

            //	功能 设置
            this.xfComBoxFunction.DataSource = GetFunction();
            // With ValueMember on TableID, SelectedValue in the analyse handler yields the table
            // name, e.g. "Base_Supplier", while the user sees 供应商资料. Selecting index 0 guarantees
            // a non-null SelectedValue.
            this.xfComBoxFunction.ValueMember = "TableID";
            this.xfComBoxFunction.DisplayMember = "TableName";
            this.xfComBoxFunction.SelectedIndex = 0;

            //导入数据模型
            GetImportData("");
            // Hides the structure columns the user does not edit. It returns early when the grid
            // has no columns, e.g. if the procedure returned nothing for the empty table name
            // passed at Init.
            xfdgImportDataStyle();

            // One combo instance is reused for every cell. Its handler writes to the cell whose
            // position CellEnter last stored in colIndex and rowIndex.
            comboxSourceColumn.SelectedIndexChanged += new EventHandler(comboxSourceColumn_SelectedIndexChanged);
            this.xfdgImportData.CellEnter += new DataGridViewCellEventHandler(xfdgImportData_CellEnter);
            this.xfdgImportData.CellLeave += new DataGridViewCellEventHandler(xfdgImportData_CellLeave);
            this.xfdgImportData.CellClick += new DataGridViewCellEventHandler(xfdgImportData_CellClick);
            this.xfdgImportData.CellFormatting += new DataGridViewCellFormattingEventHandler(xfdgImportData_CellFormatting);
            this.xfdgImportData.CellParsing += new DataGridViewCellParsingEventHandler(xfdgImportData_CellParsing);
        }

        /// <summary>
        /// CellParsing fires only when typed text is committed from the cell editor, not when the
        /// lookup handlers set Value from code. A lookup ID therefore survives its own write and is
        /// dropped only by manual typing.
        /// </summary>
        private void xfdgImportData_CellParsing(object sender, DataGridViewCellParsingEventArgs e)
        {
            if (e.RowIndex < 0 || e.ColumnIndex != this.xfdgImportData.Columns["默认值"].Index) return;
            this.xfdgImportData.Rows[e.RowIndex].Cells["默认值ID"].Value = DBNull.Value;
        }

        /// <summary>
        /// Writes the chosen sheet column name into the cell recorded by CellEnter. That cell is
        /// normally the 源列名 cell the combo is floating over.
        /// </summary>
        private void comboxSourceColumn_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (e == null) return;
            // The edit is opened first so that EndEdit below commits the new value into the bound
            // structure row.
            xfdgImportData.BeginEdit(true);
            // Item 0 is the empty string added in CellEnter, so choosing it stores "" and clears
            // the mapping for that target column.
            xfdgImportData[colIndex, rowIndex].Tag = comboxSourceColumn.SelectedItem.ToString();
            xfdgImportData[colIndex, rowIndex].Value = comboxSourceColumn.Text.ToString();
            // .NET refreshes the open editor from the changed row; Mono's EndEdit would put the editor's old text back over it
            xfdgImportData.RefreshEdit();
            xfdgImportData.EndEdit();

        }

        /// <summary>
        /// 获取要导入的数据
        /// </summary>
        private void GetImportData(string tableName)
        {
            // The old structure rows are cleared before the field is pointed at the table the
            // procedure returns. The binding source is then re-pointed so the grid shows the new
            // rows.
            if (dtImportDataStructure.Rows.Count > 0) dtImportDataStructure.Rows.Clear();
            // The import loop and xfdgImportDataStyle rely on this result's column names,
            // including 目标列名, 主键, 默认值, 默认值ID and 源列名.
            dtImportDataStructure = MELVIMEX.DataBaseAccess.SqlDataAccess.CreateDatabase().GetDataTableByProc("proc_TableStructure", tableName);
            bsImportDataStructure.DataSource = dtImportDataStructure;
            this.xfdgImportData.DataSource = bsImportDataStructure; 
        }

        /// <summary>
        /// 表格格式设置
        /// </summary>
        private void xfdgImportDataStyle()
        {
            // Every name below must be a column of the procedure's result. Otherwise the column
            // indexer returns null and setting Visible fails.
            if (xfdgImportData.Columns.Count == 0) return;
            this.xfdgImportData.Columns["表名"].Visible = false;
            this.xfdgImportData.Columns["主键"].Visible = false;
            this.xfdgImportData.Columns["是否允许空值"].Visible = false;
            this.xfdgImportData.Columns["小数位数"].Visible = false;
            this.xfdgImportData.Columns["自增标识"].Visible = false;
            this.xfdgImportData.Columns["目标列名"].Visible = true;
            this.xfdgImportData.Columns["字段描述"].Visible = true;
            this.xfdgImportData.Columns["数据类型"].Visible = true;
            this.xfdgImportData.Columns["字段长度"].Visible = true;
            this.xfdgImportData.Columns["源列名"].Visible = true;
            this.xfdgImportData.Columns["默认值ID"].Visible = false;
            this.xfdgImportData.Columns["默认值"].Visible = true;
            this.xfdgImportData.Columns["类型"].Visible = false; // 导入基础数据 reads it; here 数据类型 shows the type
             
            // The four schema columns are locked. 源列名 (filled through the floating combo) and 默认值
            // (typed, or set by a lookup dialog) stay editable.
            this.xfdgImportData.Columns["目标列名"].ReadOnly = true;
            this.xfdgImportData.Columns["字段描述"].ReadOnly = true;
            this.xfdgImportData.Columns["数据类型"].ReadOnly = true;
            this.xfdgImportData.Columns["字段长度"].ReadOnly = true;
 
        }

        #endregion

        #region 获取数据

        /// <summary>
        /// 选择文件
        /// </summary>
        private void xfBtnFilePath_Click(object sender, EventArgs e)
        {
            SelectPath(); // 在界面线程(STA)上打开: Mono 的对话框只能在这里用, 另开 STA 线程会崩溃或卡死
        }
        
        /// <summary>
        /// 文件选择
        /// </summary>
        private void SelectPath()
        {
            //创建打开文件的dialog对象
            OpenFileDialog selectFileDlg = new OpenFileDialog();

            // The chosen file is passed on only when the user confirms. Cancelling leaves the
            // earlier path and sheet list as they were.
            if( selectFileDlg.ShowDialog() == DialogResult.OK)
            {
                // Invoke runs the delegate synchronously here because this already runs on the UI
                // thread. It is skipped if the form has no window handle yet.
                SelectDataFileFileCompleteDelegate handlerComplete = new SelectDataFileFileCompleteDelegate(SelectDataFileFile);
                if (this.IsHandleCreated)
                    //执行代理
                    this.Invoke(handlerComplete, new object[] { selectFileDlg.FileName });
            }
        }

        /// <summary>
        /// 选择数据源文件
        /// </summary>
        private void SelectDataFileFile(string filePath)
        {
            // The path is shown even when no sheet list comes back. In that case the sheet combo
            // keeps its earlier contents.
            xfTxtBoxFilePath.Text = filePath; 
            // The first-row checkbox is passed here and again when reading the sheet, so both
            // calls treat the first row the same way.
            DataTable dtexcel = ImportDataFromFile.GetExcelFirstTableName(filePath, xfCheBoxImportFirstRow.Checked);
            if (dtexcel != null && dtexcel.Rows.Count > 0)
            {
                xfComBoxTableName.DataSource = dtexcel;
                xfComBoxTableName.DisplayMember = "TABLE_NAME";
                xfComBoxTableName.ValueMember = "TABLE_NAME";
                xfComBoxTableName.SelectedIndex = 0;
                //默认第一个为选中
                xfComBoxTableName.Enabled = true;
            }
        }

        /// <summary>
        /// 分析数据
        /// </summary>
        private void xfBtnAnalyse_Click(object sender, EventArgs e)
        {
            // Only the path is checked. The sheet name and the module are taken from their combos
            // as they stand.
            if (QConvert.ToString(xfTxtBoxFilePath.Text).Equals(""))
            {
                MessageBox.Show("【文件路径】不能为空！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            string functionID = this.xfComBoxFunction.SelectedValue.ToString(); 
            IDataAccess dataAccess = MELVIMEX.DataBaseAccess.SqlDataAccess.CreateDatabase();
            // The condition 1>2 matches no rows, so the query returns just the target table's
            // columns. For example, "Products" yields an empty table with the Products schema,
            // which the import fills.
            dtImportData = dataAccess.GetDataTableBySQL(string.Format("Select * from  {0} Where 1>2", functionID));
            // The table is named after the target before it is later passed to Save.
            dtImportData.TableName = functionID;
            // Reloads the grid with the structure rows of the same table, so the mapping grid and
            // dtImportData describe one target.
            GetImportData(functionID);

            GetSourceDataTable();
        }

        /// <summary>
        /// 获取来源表数据
        /// </summary>
        private void GetSourceDataTable()
        {
            // Reads the sheet currently named in the sheet combo into dtSourceData. The import
            // loop takes one target row per row of this table.
            dtSourceData = ImportDataFromFile.ReadExcelToDataTable(this.xfTxtBoxFilePath.Text.ToString(), xfComBoxTableName.Text.ToString(), this.xfCheBoxImportFirstRow.Checked);

            if (dtSourceDataColumn == null) dtSourceDataColumn = new DataTable();
            // The single SourceColumn column is added only once. Its rows are cleared on every
            // analyse, so the list reflects only the latest sheet.
            if (!(dtSourceDataColumn.Columns.Count > 0)) dtSourceDataColumn.Columns.Add("SourceColumn");
            dtSourceDataColumn.Rows.Clear();

            DataRow dr;
            foreach (DataColumn dc in dtSourceData.Columns)
            {
                dr = dtSourceDataColumn.NewRow();
                // The DataColumn is stored as its text, i.e. its column name. The import later
                // uses that name as the key into each source row.
                dr["SourceColumn"] = dc;
                dtSourceDataColumn.Rows.Add(dr);
            }
        }

        /// <summary>
        /// 进入选择框の事件
        /// </summary>
        private void xfdgImportData_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
            if (this.xfdgImportData.Rows.Count == 0) return;
            // Header cells (index -1) are ignored. Every other cell updates colIndex and rowIndex,
            // even when the combo is not shown.
            if (e.ColumnIndex < 0 || e.RowIndex < 0) return;
            colIndex = e.ColumnIndex;
            rowIndex = e.RowIndex;
            // Column index 9 is taken by position to be 源列名, so this depends on the column order
            // of proc_TableStructure's result.
            if (this.xfdgImportData.CurrentCell.ColumnIndex == 9)
            {
                // This edit mode keeps a plain click from opening the cell's own text editor under
                // the combo. The setting stays on the grid for all later cells.
                this.xfdgImportData.EditMode = DataGridViewEditMode.EditOnKeystrokeOrF2;

                Rectangle rect = this.xfdgImportData.GetCellDisplayRectangle(this.xfdgImportData.CurrentCell.ColumnIndex, this.xfdgImportData.CurrentCell.RowIndex, false);
                // The items are rebuilt on each entry from the last analysed sheet. For example,
                // sheet columns 编码 and 名称 give the items "", 编码, 名称.
                comboxSourceColumn.Items.Clear();
                comboxSourceColumn.DropDownStyle = ComboBoxStyle.DropDown;
                comboxSourceColumn.Items.Add("");
                foreach (DataRow dr in dtSourceDataColumn.Rows)
                {
                    comboxSourceColumn.Items.Add(dr["SourceColumn"].ToString());
                }
                comboxSourceColumn.Left = rect.Left;
                comboxSourceColumn.Top = rect.Top;
                comboxSourceColumn.Width = rect.Width;
                comboxSourceColumn.Height= rect.Height;
                comboxSourceColumn.Text = Convert.ToString(this.xfdgImportData.CurrentCell.Value);
                comboxSourceColumn.Visible = true;
               
                comboxSourceColumn.MaxDropDownItems = 10;
                // The combo is added as a child of the grid at the cell's rectangle, so it covers
                // the cell while the cell is current.
                this.xfdgImportData.Controls.Add(comboxSourceColumn);
            }
        }

        /// <summary>
        /// 离开选择框の事件
        /// </summary>
        private void xfdgImportData_CellLeave(object sender, DataGridViewCellEventArgs e)
        {
            // Leaving any cell removes the floating combo and any lookup button added by
            // CellClick, so at most one overlay exists at a time.
            this.xfdgImportData.Controls.Clear();
            comboxSourceColumn.Visible = false;
        }

        /// <summary>
        /// 单击事件
        /// </summary>
        private void xfdgImportData_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (this.xfdgImportData.CurrentRow == null) return;
            // A lookup button is offered only when the current row's 目标列名 is one of these six
            // ID-type columns.
            if (this.xfdgImportData.CurrentRow.Cells["目标列名"].Value.Equals("InCliClassID")
                || this.xfdgImportData.CurrentRow.Cells["目标列名"].Value.Equals("InWareHouseID")
                || this.xfdgImportData.CurrentRow.Cells["目标列名"].Value.Equals("InGoodsTypeID")
                || this.xfdgImportData.CurrentRow.Cells["目标列名"].Value.Equals("InRegionID")
                || this.xfdgImportData.CurrentRow.Cells["目标列名"].Value.Equals("InUnitID")
                || this.xfdgImportData.CurrentRow.Cells["目标列名"].Value.Equals("SaleUser")
                )
            {
                this.xfdgImportData.Controls.Clear();
                // The button is placed only on the 默认值 cell of that row and is rebuilt on every
                // such click.
                if (e.ColumnIndex.Equals(this.xfdgImportData.Columns["默认值"].Index) & e.RowIndex >= 0)
                {
                    Button lookupButton = new Button();
                    lookupButton.Visible = true;
                    // The width is taken from the cell height, which makes the button square.
                    lookupButton.Width = this.xfdgImportData.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, true).Height;//这一行的具体作用就是为了方便布局
                    lookupButton.Height = this.xfdgImportData.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, true).Height; ;
                    lookupButton.Click += new EventHandler(btn_Click);

                    this.xfdgImportData.Controls.Add(lookupButton);
                    // The button is right-aligned inside the 默认值 cell, leaving the rest of the
                    // cell visible.
                    lookupButton.Location = new System.Drawing.Point(
                        this.xfdgImportData.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, true).Right - lookupButton.Width, this.xfdgImportData.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, true).Y);
                    // read through the managed file API, which maps the path's '\' under Mono (MONO_IOMAP); Image.FromFile hands it to GDI+ as it is
                    lookupButton.Image = System.Drawing.Image.FromStream(new System.IO.MemoryStream(System.IO.File.ReadAllBytes(SysParameter.ApplicationPath + "\\Pic\\Select.ICO")));
                }
            }
        }

        /// <summary>
        /// 选择默认值
        /// </summary>
        private void btn_Click(object sender, EventArgs e)
        {
            // Each dialog is modal, so CurrentRow and CurrentCell still point to the clicked 默认值
            // cell when its selection handler writes back.
            if (this.xfdgImportData.CurrentRow == null) return;
            if (this.xfdgImportData.CurrentRow.Cells["目标列名"].Value.Equals("InGoodsTypeID"))
            { 
                MELVIMEX.BaseInfo.View.CopyDialog.Base_GoodsTypeCopyDialog copyDialog = new MELVIMEX.BaseInfo.View.CopyDialog.Base_GoodsTypeCopyDialog();
                copyDialog.Init();
                copyDialog.SelectedDataComplete += new SelectedDataCompleteEventHander(_Base_GoodsTypeCopyDialog_SelectedDataComplete);//绑定方法
                copyDialog.ShowDialog();
            }
            else if (this.xfdgImportData.CurrentRow.Cells["目标列名"].Value.Equals("SaleUser"))
            {
                MELVIMEX.BaseInfo.View.CopyDialog.Base_UserCopyDialog copyDialog = new MELVIMEX.BaseInfo.View.CopyDialog.Base_UserCopyDialog();
                copyDialog.Init();
                copyDialog.SelectedDataComplete += new SelectedDataCompleteEventHander(_Base_UserCopyDialog_SelectedDataComplete);//绑定方法
                copyDialog.ShowDialog();
            }
             
        }

        private void _Base_CliClassCopyDialog_SelectedDataComplete(DataRow[] rowCopy)
        {
            // Only the first selected row is used. A null or empty selection leaves both cells
            // unchanged.
            if (rowCopy == null || rowCopy.Length <= 0) return;
            // The lookup handlers write the selected ID into hidden 默认值ID and its name into the
            // visible cell. The import reads the ID when one is set, otherwise the typed text.
            this.xfdgImportData.CurrentRow.Cells["默认值ID"].Value = rowCopy[0]["InCliClassID"].ToString();
            this.xfdgImportData.CurrentCell.Value = rowCopy[0]["CliClassName"].ToString();
        }
        private void _Base_GoodsTypeCopyDialog_SelectedDataComplete(DataRow[] rowCopy)
        {
            if (rowCopy == null || rowCopy.Length <= 0) return;
            this.xfdgImportData.CurrentRow.Cells["默认值ID"].Value = rowCopy[0]["InGoodsTypeID"].ToString();
            this.xfdgImportData.CurrentCell.Value = rowCopy[0]["GoodsTypeName"].ToString();
        }
        private void _Base_RegionCopyDialog_SelectedDataComplete(DataRow[] rowCopy)
        {
            if (rowCopy == null || rowCopy.Length <= 0) return;
            this.xfdgImportData.CurrentRow.Cells["默认值ID"].Value = rowCopy[0]["InRegionID"].ToString();
            this.xfdgImportData.CurrentCell.Value = rowCopy[0]["RegionName"].ToString();
        }
        private void _Base_UnitCopyDialog_SelectedDataComplete(DataRow[] rowCopy)
        {
            if (rowCopy == null || rowCopy.Length <= 0) return;
            this.xfdgImportData.CurrentRow.Cells["默认值ID"].Value = rowCopy[0]["InUnitID"].ToString();
            this.xfdgImportData.CurrentCell.Value = rowCopy[0]["UnitName"].ToString();
        }
        private void _Base_WareHouseCopyDialog_SelectedDataComplete(DataRow[] rowCopy)
        {
            if (rowCopy == null || rowCopy.Length <= 0) return;
            this.xfdgImportData.CurrentRow.Cells["默认值ID"].Value = rowCopy[0]["InWareHouseID"].ToString();
            this.xfdgImportData.CurrentCell.Value = rowCopy[0]["WareHouseName"].ToString();
        }
        /// <summary>
        /// The dialog's ID column, InUserID, differs from the target column name SaleUser. Only the
        /// value copied into 默认值ID reaches the import.
        /// </summary>
        private void _Base_UserCopyDialog_SelectedDataComplete(DataRow[] rowCopy)
        {
            if (rowCopy == null || rowCopy.Length <= 0) return;
            this.xfdgImportData.CurrentRow.Cells["默认值ID"].Value = rowCopy[0]["InUserID"].ToString();
            this.xfdgImportData.CurrentCell.Value = rowCopy[0]["UserName"].ToString();
        }

        /// <summary>
        /// 设置表格的格式
        /// </summary>
        private void xfdgImportData_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        { 
            // Formatting runs per cell as the grid paints. Each pass re-applies the read-only
            // state and colour to rows whose values the import fills by itself.
            if (e == null) return;
            if (this.xfdgImportData.Rows.Count == 0) return;
            if (e.ColumnIndex < 0 || e.RowIndex < 0) return; 
            // Key rows get a generated ID in the import, and DoBillUser and DoBillDate get the
            // current user and time. Locking these rows keeps the grid consistent with that.
            if (this.xfdgImportData.Rows[e.RowIndex].Cells["主键"].Value.Equals("1"))
            {
                this.xfdgImportData.Rows[e.RowIndex].ReadOnly = true;
                this.xfdgImportData.Rows[e.RowIndex].DefaultCellStyle.BackColor = Color.SkyBlue;
            }
            else if (this.xfdgImportData.Rows[e.RowIndex].Cells["目标列名"].Value.Equals("DoBillUser")
                || this.xfdgImportData.Rows[e.RowIndex].Cells["目标列名"].Value.Equals("DoBillDate"))
            {
                this.xfdgImportData.Rows[e.RowIndex].ReadOnly = true;
                this.xfdgImportData.Rows[e.RowIndex].DefaultCellStyle.BackColor = Color.SkyBlue;
            } 
        }

        #endregion
 
        #region 导入数据

        private void xfBtnImportData_Click(object sender, EventArgs e)
        {
            // dtImportData is the empty target-schema table from the last analyse. Before any
            // analyse it is the field's column-less table, and dtSourceData has no rows.
            if (dtImportData == null||dtImportDataStructure==null) return;

            if (QConvert.ToString(xfTxtBoxFilePath.Text).Equals(""))
            {
                MessageBox.Show("【文件路径】不能为空！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            } 

            DataRow drImport;
            string clumName;
            IDCreator idc;

            // Each structure row sets at most one column, checked in this order. A non-empty
            // default wins unless the column is a key; then come the key ID, DoBillUser,
            // DoBillDate and finally the mapped sheet column. Columns matching none of these are
            // left unset.
            foreach (DataRow item in dtSourceData.Rows)
            {
                drImport = dtImportData.NewRow();
                foreach (DataRow r in dtImportDataStructure.Rows)
                {
                    clumName = r["目标列名"].ToString();
                    // Structure rows naming a column that is absent from the target table are
                    // skipped.
                    if (dtImportData.Columns.Contains(clumName))
                    {
                        if (!r["默认值"].ToString().Equals("") && !r["主键"].ToString().Equals("1"))
                        {
                            // The hidden 默认值ID is stored when set, otherwise the visible 默认值
                            // text. A default typed by hand clears 默认值ID.
                            drImport[clumName] = r["默认值ID"].ToString().Equals("") ? r["默认值"].ToString() : r["默认值ID"].ToString();
                        }
                        else if (r["主键"].ToString().Equals("1"))
                        {
                            // A new IDCreator is made for every key column of every row, so each
                            // imported row requests its own identity.
                            idc = new IDCreator();
                            drImport[clumName] = idc.GetIdentity();
                        }
                        else if (r["目标列名"].ToString().Equals("DoBillUser"))
                        {
                            drImport[clumName] = UserInfo.InUserID;
                        }
                        else if (r["目标列名"].ToString().Equals("DoBillDate"))
                        {
                            // The time is taken per row, so rows imported in one run can carry
                            // slightly different times.
                            drImport[clumName] = DateTime.Now;
                        }
                        else if (!QConvert.ToString(r["源列名"].ToString()).Equals(""))
                        {
                            // The mapped name must be a column of the sheet read by the last
                            // analyse. For example, 源列名 "名称" copies item["名称"] as trimmed text.
                            drImport[clumName] = item[r["源列名"].ToString()].ToString().Trim();
                        }

                    }
                }        
                // New rows accumulate in dtImportData until the next analyse replaces the table.
                dtImportData.Rows.Add(drImport);
            }
            IDataAccess dataAccess = MELVIMEX.DataBaseAccess.SqlDataAccess.CreateDatabase();
            // All rows go to the database in one Save call. A message appears only when it reports
            // more than zero; otherwise nothing is shown.
            int rsl=dataAccess.Save(dtImportData);
            if (rsl > 0) MessageBox.Show("导入成功", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }
        #endregion

 
        /// <summary>
        /// 关闭
        /// </summary>
        private void xfButton1_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
