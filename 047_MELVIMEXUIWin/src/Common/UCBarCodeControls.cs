using System;
using System.Data;
using System.Windows.Forms;
using MELVIMEX.UI.Win.Controls;

namespace MELVIMEX.UI.Win.Common
{
    /// <summary>
    /// 单据条码扫描区: holds the names of the bill's tables the scanned codes go to. The scanning
    /// itself (scanner/PDA import) is the module's: only the members the screens set are here.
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
            tsiBarCode = new ToolStripButton("唯一码");
            tsiBarCode.Name = "tsiBarCode";
            tsiBarCode.CheckOnClick = true;
            toolStrip1.Items.Add(new ToolStripLabel("条码"));
            toolStrip1.Items.Add(tstxtBarCode);
            toolStrip1.Items.Add(tsiBarCode);
            toolStrip1.Items.Add(new ToolStripSeparator());
            checkBoxGift = new CheckBox();
            checkBoxGift.Text = "赠品";
            checkBoxOldBarCode = new CheckBox();
            checkBoxOldBarCode.Text = "旧条码";
            toolStrip1.Items.Add(new ToolStripControlHost(checkBoxGift));
            toolStrip1.Items.Add(new ToolStripControlHost(checkBoxOldBarCode));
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

        protected void OnImportBarCodeComplete()
        {
            if (ImportBarCodeComplete != null) ImportBarCodeComplete(this, EventArgs.Empty);
        }

        protected void OnImportFromPDADataReSetBill(DataTable dtValue)
        {
            if (ImportFromPDADataReSetBill != null) ImportFromPDADataReSetBill(this, new ImportFromPDADataReSetBillEventArgs(dtValue));
        }
    }

    /// <summary>资产单据条码扫描区(同 UCBarCode, 资产单据用)</summary>
    public class UCAssetBarCode : UserControl
    {
        public ToolStripTextBox tsiBarCode;

        public UCAssetBarCode()
        {
            System.Windows.Forms.ToolStrip strip = new System.Windows.Forms.ToolStrip();
            tsiBarCode = new ToolStripTextBox("tsiBarCode");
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
    }

    /// <summary>导入条码(文件): reads one code per line into DsSource and reports it</summary>
    public class UCImportBarCode : UserControl
    {
        public Button xfBtnImport;

        public event UCImportBarCodeCompleteEventHander UCImportBarCodeComplete;
        public event UCImportAssetBarCodeCompleteEventHander UCImportAssetBarCodeComplete;

        public UCImportBarCode()
        {
            xfBtnImport = new Button();
            xfBtnImport.Text = "导入条码";
            xfBtnImport.Dock = DockStyle.Fill;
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
                DataTable dt = new DataTable("BarCode");
                dt.Columns.Add("BarCodeValue", typeof(string));
                foreach (string line in System.IO.File.ReadAllLines(dialog.FileName))
                {
                    string code = IsSpilter && line.Contains(",") ? line.Split(',')[0] : line;
                    if (code.Trim().Length > 0) dt.Rows.Add(code.Trim());
                }
                if (DsSource == null) DsSource = new DataSet();
                if (DsSource.Tables.Contains("BarCode")) DsSource.Tables.Remove("BarCode");
                DsSource.Tables.Add(dt);
                DtAssetBarCode = dt;
                if (UCImportBarCodeComplete != null) UCImportBarCodeComplete(DsSource);
                if (UCImportAssetBarCodeComplete != null) UCImportAssetBarCodeComplete(dt);
            }
        }
    }
}
