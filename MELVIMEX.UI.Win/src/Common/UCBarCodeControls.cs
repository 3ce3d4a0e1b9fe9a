using System;
using System.Data;
using System.Reflection;
using System.Windows.Forms;
using MELVIMEX.SolveZa;
using MELVIMEX.UI.Win.Controls;

namespace MELVIMEX.UI.Win.Common
{
    /// <summary>
    /// 单据条码扫描区: holds the names of the bill's tables the scanned codes go to. A code typed or scanned into the box
    /// (Enter) opens the warehouse module's scan dialog (019 CK_ScanBarCode) with it, 导入 its collector import (019
    /// CK_ImportBarCode); both put the codes on the bill's lines and its code table (DsBillSource tables 1 and 2), and
    /// ImportBarCodeComplete is raised when they are done. They are found by name: 019 builds on this part.
    /// </summary>
    public class UCBarCode : UserControl
    {
        public System.Windows.Forms.ToolStrip toolStrip1;
        /// <summary>扫描框</summary>
        public ToolStripTextBox tstxtBarCode;
        /// <summary>唯一码扫描开关 (the screens reset it with checkBoxGift/checkBoxOldBarCode)</summary>
        public ToolStripButton tsiBarCode;
        public CheckBox checkBoxGift;
        public CheckBox checkBoxOldBarCode;

        public event EventHandler ImportBarCodeComplete;
        public event ImportFromPDADataReSetBillEventHander ImportFromPDADataReSetBill;

        public UCBarCode()
        {
            toolStrip1 = new System.Windows.Forms.ToolStrip();
            tstxtBarCode = new ToolStripTextBox("tstxtBarCode");
            tstxtBarCode.TextBox.MinimumSize = new System.Drawing.Size(180, 0); // Mono lays it out at its text's width
            tstxtBarCode.KeyDown += new KeyEventHandler(tstxtBarCode_KeyDown);
            tsiBarCode = new ToolStripButton("唯一码");
            tsiBarCode.Name = "tsiBarCode";
            tsiBarCode.CheckOnClick = true;
            toolStrip1.Items.Add(new ToolStripLabel("条码"));
            toolStrip1.Items.Add(tstxtBarCode);
            toolStrip1.Items.Add(tsiBarCode);
            toolStrip1.Items.Add(new ToolStripSeparator());
            checkBoxGift = new CheckBox();
            checkBoxGift.Text = "赠品";
            checkBoxGift.AutoSize = true;
            checkBoxOldBarCode = new CheckBox();
            checkBoxOldBarCode.Text = "旧条码";
            checkBoxOldBarCode.AutoSize = true;
            // the screens make the strip Transparent, which Mono hands on to the shown check boxes, and it paints a transparent
            // hosted control's background with the strip's own painting unshifted ("条码" and the box over the check boxes)
            checkBoxGift.BackColor = checkBoxOldBarCode.BackColor = System.Drawing.SystemColors.Control;
            toolStrip1.Items.Add(new ToolStripControlHost(checkBoxGift));
            toolStrip1.Items.Add(new ToolStripControlHost(checkBoxOldBarCode));
            toolStrip1.Items.Add(new ToolStripButton("导入", null, delegate { ShowCodeForm("CK_ImportBarCode", null); }, "tsbImport"));
            Controls.Add(toolStrip1);
        }

        public string BarCodeObjectName { get; set; }
        public string BillTypeName { get; set; }
        public BindingSource BindingSource { get; set; }
        public DataSet DsBillSource { get; set; }
        public int InBillTypeID { get; set; }
        public int InGoodsID_Dtl { get; set; }
        public string InObjectIDName { get; set; }
        public bool IsGiftBarCode { get { return checkBoxGift.Checked; } set { checkBoxGift.Checked = value; } }
        public bool IsOldBarCode { get { return checkBoxOldBarCode.Checked; } set { checkBoxOldBarCode.Checked = value; } }
        public bool IsMelvimex { get; set; }
        public string MainObjectName { get; set; }
        public string ObjectIDName { get; set; }
        public string SubObjectName { get; set; }
        public int SysNo_Dtl { get; set; }
        public DataGridView XfDgv { get; set; }

        /// <summary>扫描焦点放到条码框</summary>
        public void SetScanGunPoint()
        {
            tstxtBarCode.Focus();
        }

        private void tstxtBarCode_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode != Keys.Enter || tstxtBarCode.Text.Trim().Length == 0) return;
            string code = tstxtBarCode.Text.Trim();
            tstxtBarCode.Text = "";
            ShowCodeForm("CK_ScanBarCode", code);
        }

        /// <summary>
        /// The module's scan (code: scanned at once, as a unique code when 唯一码 is on) or import
        /// dialog for this bill, modal; the bill's type name as the
        /// dialogs check it ("采购收货入库开单") from the bill type when the screen set none.
        /// </summary>
        private void ShowCodeForm(string className, string code)
        {
            if (DsBillSource == null || DsBillSource.Tables.Count < 3) return;
            BaseForm form = Function.GetInstance.GetBaseForm("MELVIMEX.CK.View", "MELVIMEX.CK.View.View." + className);
            DataRow bill = DsBillSource.Tables[0].Rows.Count > 0 ? DsBillSource.Tables[0].Rows[0] : null;
            string typeName = BillTypeName;
            if (string.IsNullOrEmpty(typeName))
                typeName = QConvert.ToString(new MELVIMEX.DataBaseAccess.SqlDataAccess().GetColumnValueObject("InBillTypeID", InBillTypeID, "BillTypeName", "Base_BillType")) + "开单";
            SetValue(form, "MainObjectName", MainObjectName);
            SetValue(form, "SubObjectName", SubObjectName);
            SetValue(form, "BarCodeObjectName", BarCodeObjectName);
            SetValue(form, "DsBillSource", DsBillSource);
            SetValue(form, "InBillTypeID", InBillTypeID);
            SetValue(form, "BillTypeName", typeName);
            SetValue(form, "IsDoBarCode", true);
            if (bill != null && !string.IsNullOrEmpty(InObjectIDName) && bill.Table.Columns.Contains(InObjectIDName))
                SetValue(form, "InStorageBillID", QConvert.ToInt32(bill[InObjectIDName]));
            if (bill != null && !string.IsNullOrEmpty(ObjectIDName) && bill.Table.Columns.Contains(ObjectIDName))
                SetValue(form, "StorageBillID", QConvert.ToString(bill[ObjectIDName]));
            form.Init();
            Control[] codeType = form.Controls.Find("xfcombCodeType", true);
            if (codeType.Length > 0 && tsiBarCode.Checked) codeType[0].Text = "唯一条码";
            EventInfo done = form.GetType().GetEvent(className == "CK_ScanBarCode" ? "ScanBarCodeFinised" : "ImportBarCodeFinised");
            done.AddEventHandler(form, Delegate.CreateDelegate(done.EventHandlerType, this,
                GetType().GetMethod(className == "CK_ScanBarCode" ? "CodeFormDone" : "CodeImportDone", BindingFlags.NonPublic | BindingFlags.Instance)));
            if (code != null)
                form.Shown += delegate
                {
                    Control box = form.Controls.Find("xfTxtBoxBarCode", true)[0];
                    box.Text = code;
                    form.GetType().GetMethod("xfTxtBoxBarCode_KeyDown", BindingFlags.NonPublic | BindingFlags.Instance)
                        .Invoke(form, new object[] { box, new KeyEventArgs(Keys.Enter) });
                };
            form.ShowDialog();
        }

        private static void SetValue(object form, string name, object value)
        {
            PropertyInfo property = form.GetType().GetProperty(name);
            if (property != null && property.CanWrite) property.SetValue(form, value, null);
        }

        private void CodeFormDone()
        {
            CountCodes();
            OnImportBarCodeComplete();
        }

        /// <summary>The import reports from its worker thread.</summary>
        private void CodeImportDone(DataSet dsSource)
        {
            if (IsHandleCreated) BeginInvoke(new MethodInvoker(CodeFormDone));
        }

        /// <summary>
        /// Lines with codes: their code count, and their base quantity (the dialogs count in the goods' base unit).
        /// </summary>
        private void CountCodes()
        {
            DataTable lines = DsBillSource.Tables[1];
            foreach (DataRow line in lines.Rows)
            {
                if (line.RowState == DataRowState.Deleted) continue;
                int codes = DsBillSource.Tables[2].Select("ParentSysNo = " + QConvert.ToInt32(line[0])).Length;
                if (codes == 0) continue;
                if (lines.Columns.Contains("BarCodeCount")) line["BarCodeCount"] = codes;
                if (lines.Columns.Contains("BaseQuantity")) line["BaseQuantity"] = line["Quantity"];
            }
        }

        protected void OnImportBarCodeComplete()
        {
            if (ImportBarCodeComplete != null) ImportBarCodeComplete(this, EventArgs.Empty);
        }

        protected void OnImportFromPDADataReSetBill(DataTable dtValue)
        {
            if (ImportFromPDADataReSetBill != null) ImportFromPDADataReSetBill(this, new ImportFromPDADataReSetBillEventArgs(dtValue));
        }
    }

    /// <summary>
    /// 资产单据条码扫描区(同 UCBarCode, 资产单据用): a code typed or scanned into the box (Enter) finds the asset card
    /// by its AssetBarCode (v_FA_AssetInfo, with the screen's SQLFilter) and puts it on the bill's lines (SubObjectName)
    /// as the grid's asset picker does, once; where the lines have DoType (资产盘点) the asset's line is marked 已盘.
    /// </summary>
    public class UCAssetBarCode : UserControl
    {
        public ToolStripTextBox tsiBarCode;

        public UCAssetBarCode()
        {
            System.Windows.Forms.ToolStrip strip = new System.Windows.Forms.ToolStrip();
            tsiBarCode = new ToolStripTextBox("tsiBarCode");
            tsiBarCode.TextBox.MinimumSize = new System.Drawing.Size(180, 0); // Mono lays it out at its text's width
            tsiBarCode.KeyDown += new KeyEventHandler(tsiBarCode_KeyDown);
            strip.Items.Add(new ToolStripLabel("资产条码"));
            strip.Items.Add(tsiBarCode);
            Controls.Add(strip);
        }

        public string BillIDValue { get; set; }
        public BindingSource BindingSource { get; set; }
        public DataSet DsBillSource { get; set; }
        public string InObjectIDName { get; set; }
        public string MainObjectName { get; set; }
        public string ObjectIDName { get; set; }
        public string SubObjectName { get; set; }
        public DataGridView XfDgv { get; set; }
        public string SQLFilter { get; set; }
        public object ScannerAssetBillType { get; set; }

        public void SetScanGunPoint()
        {
            tsiBarCode.Focus();
        }

        private void tsiBarCode_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode != Keys.Enter || tsiBarCode.Text.Trim().Length == 0) return;
            string code = tsiBarCode.Text.Trim();
            tsiBarCode.Text = "";
            XFDataGridView grid = XfDgv as XFDataGridView;
            if (grid == null || grid.ReadOnly || DsBillSource == null || !DsBillSource.Tables.Contains(SubObjectName ?? "")) return;
            DataTable assets = MELVIMEX.DataBaseAccess.DALFactory.GetDataAccess().GetDataTableBySQL(
                "select * from v_FA_AssetInfo where AssetBarCode=@AssetBarCode " + SQLFilter, new System.Data.Common.DbParameter[] {
                    new System.Data.SqlClient.SqlParameter("@AssetBarCode", code) });
            if (assets.Rows.Count == 0)
            {
                MsgBox.ShowMsgOK("没有找到资产条码：" + code);
                return;
            }
            DataTable lines = DsBillSource.Tables[SubObjectName];
            string filter = "AssetBarCode = '" + QConvert.ToString(assets.Rows[0]["AssetBarCode"]).Replace("'", "''") + "'";
            if (lines.Select(filter).Length == 0) grid.dialog_SelectedDataComplete(new DataRow[] { assets.Rows[0] });
            if (lines.Columns.Contains("DoType"))
                foreach (DataRow line in lines.Select(filter)) line["DoType"] = EnumAssetTakeStockDoType.已盘点.ToString();
        }
    }

    /// <summary>导入条码(文件): reads a collector's file into DsSource's PackBarCode, BarCode and BillBarCode tables and reports it</summary>
    public class UCImportBarCode : UserControl
    {
        public Button xfBtnImport;

        public event UCImportBarCodeCompleteEventHander UCImportBarCodeComplete;
        public event UCImportAssetBarCodeCompleteEventHander UCImportAssetBarCodeComplete;

        public UCImportBarCode()
        {
            xfBtnImport = new Button();
            xfBtnImport.Text = "导入条码";
            xfBtnImport.SetBounds(391, 30, 75, 23); // 不铺满: 窗体放在本控件上的链接(下载条码采集文件模板)不被盖住
            xfBtnImport.Click += new EventHandler(xfBtnImport_Click);
            Controls.Add(xfBtnImport);
        }

        public string CodeType { get; set; }
        public DataSet DsSource { get; set; }
        public DataTable DtAssetBarCode { get; set; }
        public bool IsSpilter { get; set; }
        public string StorageBillID { get; set; }

        private void xfBtnImport_Click(object sender, EventArgs e)
        {
            using (OpenFileDialog dialog = new OpenFileDialog())
            {
                dialog.Filter = "文本文件(*.txt)|*.txt|所有文件(*.*)|*.*";
                if (dialog.ShowDialog() != DialogResult.OK) return;
                // 采集器文件, 一行一条(同 CK_ImportBarCode): 条码 -> BarCode; 单号,条码 -> BillBarCode; 1|2,条码,箱码 -> PackBarCode(2: 先箱码)
                if (DsSource == null) DsSource = new DataSet();
                DataTable pack = Table("PackBarCode", "BarCodeValue", "PackBarCodeValue"), dt = Table("BarCode", "BarCodeValue"), bills = Table("BillBarCode", "CQQBillID", "BarCodeValue");
                foreach (string line in System.IO.File.ReadAllLines(dialog.FileName))
                {
                    string[] f = line.Trim().Split(',');
                    for (int i = 0; i < f.Length; i++) f[i] = f[i].Trim();
                    if (f.Length == 2 && f[0].Length > 0) bills.Rows.Add(f[0], f[1]);
                    else if (f.Length == 3) pack.Rows.Add(f[f[0] == "2" ? 2 : 1], f[f[0] == "2" ? 1 : 2]);
                    else if (f.Length <= 2 && f[f.Length - 1].Length > 0) dt.Rows.Add(f[f.Length - 1]);
                }
                DtAssetBarCode = dt;
                if (UCImportBarCodeComplete != null) UCImportBarCodeComplete(DsSource);
                if (UCImportAssetBarCodeComplete != null) UCImportAssetBarCodeComplete(dt);
            }
        }

        /// <summary>DsSource 中画面给的表(按名), 没有则加上</summary>
        private DataTable Table(string name, params string[] columns)
        {
            if (DsSource.Tables.Contains(name)) return DsSource.Tables[name];
            DataTable table = DsSource.Tables.Add(name);
            foreach (string column in columns) table.Columns.Add(column, typeof(string));
            return table;
        }
    }
}
