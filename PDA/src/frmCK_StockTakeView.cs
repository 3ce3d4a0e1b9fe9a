using System;
using System.Windows.Forms;

namespace PDA
{
    /// <summary>
    /// 盘点单表头: a stock-taking made on the handheld: its number (from the server when wireless) and the warehouse
    /// counted. The bill lives on the server (the handheld keeps only its scanned codes, CK_BillCode by PKID).
    /// </summary>
    public class frmCK_StockTakeView : frmCK_DirectBillView
    {
        private Label lblWareHouse;
        private ComboBox comboBoxWareHouse;

        public frmCK_StockTakeView()
        {
            lblWareHouse = new Label();
            comboBoxWareHouse = new ComboBox();
            lblWareHouse.Text = "盘点仓库"; lblWareHouse.SetBounds(8, 140, 90, 22);
            comboBoxWareHouse.Name = "comboBoxWareHouse"; comboBoxWareHouse.DropDownStyle = ComboBoxStyle.DropDownList;
            comboBoxWareHouse.SetBounds(100, 138, 220, 22);
            this.Controls.Add(lblWareHouse);
            this.Controls.Add(comboBoxWareHouse);
            this.Text = "盘点单";
        }

        protected override string TableName
        {
            get { return "CK_StockTake"; }
        }

        public override void Init()
        {
            base.Init();
            comboBoxWareHouse.DataSource = new DB().GetData("Select InWareHouseID,WareHouseName from Base_WareHouse");
            comboBoxWareHouse.ValueMember = "InWareHouseID";
            comboBoxWareHouse.DisplayMember = "WareHouseName";
        }

        protected override int CreateOnServer(int inBillID, string billID, string remark)
        {
            return WebService._Service.Create_CK_StockTakeBill(inBillID, billID, QConvert.ToInt32(comboBoxWareHouse.SelectedValue),
                SysParameter.InDeptID, SysParameter.InUserID, remark);
        }

        protected override int AddLocal(int inBillID, string billID)
        {
            return 1;
        }
    }

    /// <summary>
    /// 盘点采集条码: the codes counted for a stock-taking, each checked in (or taken off) on the server at once.
    /// </summary>
    public class frmCK_StockTakeBarCode : frmCK_BillBarCode
    {
        private int _inStockTakeID;
        private string _pKID;

        public int InStockTakeID
        {
            get { return _inStockTakeID; }
            set { _inStockTakeID = value; }
        }

        public string PKID
        {
            get { return _pKID; }
            set { _pKID = value; }
        }

        public void Init(string stockTakeID)
        {
            this.Text = "盘点采集条码";
            InitScan(stockTakeID, "未申请审核");
        }

        protected override string BillPKID
        {
            get { return PKID; }
        }

        protected override System.Data.DataTable ScanOnServer(string code, bool add, int inWareHouseID)
        {
            if (add)
                return WebService._Service.PDA_ScanOnlyCode_StockTake(code, InStockTakeID, 1, 1, 0, 0, SysParameter.InCompanyID);
            return WebService._Service.PDA_ScanOnlyCode_StockTakeCancel(code, InStockTakeID);
        }
    }
}
