using System;
using System.Data;
using System.Windows.Forms;

namespace PDA
{
    /// <summary>
    /// 入库包装采集条码: the packaging barcode screen of a production in-bill. Product codes (产品) wait on the handheld
    /// for their box; the box code (装箱) closes the box: on the server the product codes join the box and the box goes
    /// into the bill (CK_StorageInBillPackagingCreatePrintBarCode), then the handheld keeps all of them as the bill's codes.
    /// "-" takes a waiting product code back, or a code off the bill on the server.
    /// </summary>
    public class frmCK_StorageInBillPackagingBarCode : frmCK_BillBarCode
    {
        private int _inStorageInBillID;
        private string _storageInBillID;
        private string _relBillID;
        private string _pKID;
        private string _ratifyInfo;
        private ComboBox comboBoxCodeType;
        private DataTable dtPackaging;
        private System.ComponentModel.IContainer components = null;

        public frmCK_StorageInBillPackagingBarCode()
        {
            InitializeComponent();
            dtPackaging = new DataTable("PackagingBarCode");
            dtPackaging.Columns.Add("BarCodeValue");
        }

        public int InStorageInBillID
        {
            get { return _inStorageInBillID; }
            set { _inStorageInBillID = value; }
        }

        public string StorageInBillID
        {
            get { return _storageInBillID; }
            set { _storageInBillID = value; }
        }

        public string RelBillID
        {
            get { return _relBillID; }
            set { _relBillID = value; }
        }

        public string PKID
        {
            get { return _pKID; }
            set { _pKID = value; }
        }

        public string RatifyInfo
        {
            get { return _ratifyInfo; }
            set { _ratifyInfo = value; }
        }

        /// <summary>
        /// Called by the opener once the properties above are set, before the screen shows.
        /// </summary>
        public void Init()
        {
            InitScan(StorageInBillID, RatifyInfo);
            comboBoxCodeType.Text = "产品";
        }

        protected override string BillPKID
        {
            get { return PKID; }
        }

        /// <summary>
        /// A product code waits for its box (answered 0: nothing kept yet); the box code closes the box on the server.
        /// </summary>
        protected override DataTable ScanOnServer(string code, bool add, int inWareHouseID)
        {
            DataRow[] waiting = dtPackaging.Select("BarCodeValue='" + code.Replace("'", "''") + "'");
            if (!add)
            {
                if (waiting.Length == 0)
                    return WebService._Service.PDA_ScanOnlyCode_StorageInCancel(code, InStorageInBillID, 23);
                dtPackaging.Rows.Remove(waiting[0]);
                return Answer("取消成功，待装箱" + dtPackaging.Rows.Count.ToString() + "个条码");
            }
            if (!comboBoxCodeType.Text.Equals("装箱"))
            {
                if (waiting.Length > 0)
                    return Answer("条码" + code + "已采集!");
                dtPackaging.Rows.Add(code);
                return Answer("待装箱" + dtPackaging.Rows.Count.ToString() + "个条码");
            }
            if (dtPackaging.Rows.Count <= 0)
                return Answer("没有待装箱的条码!");
            DataSet ds = WebService._Service.CK_StorageInBillPackagingCreatePrintBarCode(dtPackaging, code, 0, SysParameter.InUserID, 0, "", "", 0,
                InStorageInBillID, inWareHouseID, 0, false, false, false);
            DataTable dt = ds.Tables["CK_StorageInBillDtl"];
            if (QConvert.ToInt32(dt.Rows[0]["Result"]) == 1)
            {
                foreach (DataRow dr in dtPackaging.Rows)
                {
                    CK_BillCode.AddCode(PKID, QConvert.ToString(dr["BarCodeValue"]), 1, 1, inWareHouseID, false, QConvert.ToInt32(dt.Rows[0]["InGoodsID"]));
                    CK_BillCode.ModifyIsUp(QConvert.ToString(dr["BarCodeValue"]), PKID);
                }
                dtPackaging.Clear();
            }
            return dt;
        }

        private static DataTable Answer(string message)
        {
            DataTable dt = new DataTable("TableValues");
            dt.Columns.Add("Result", typeof(int));
            dt.Columns.Add("Message");
            dt.Columns.Add("InGoodsID", typeof(int));
            dt.Rows.Add(0, message, 0);
            return dt;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.comboBoxCodeType = new ComboBox();
            this.SuspendLayout();
            this.comboBoxCodeType.Name = "comboBoxCodeType";
            this.comboBoxCodeType.Items.AddRange(new object[] { "产品", "装箱" });
            this.comboBoxCodeType.SetBounds(256, 28, 70, 22);
            this.Controls.Add(this.comboBoxCodeType);
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(638, 455);
            this.Name = "frmCK_StorageInBillPackagingBarCode";
            this.Text = "入库包装采集条码";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.ResumeLayout(false);
        }
    }
}
