namespace MELVIMEX.CK.View
{
    /// <summary>
    /// 单据类型号 (Base_BillType.InBillTypeID) the sales out bill works with; the number after the
    /// underscore is the id.
    /// </summary>
    public enum XFBillType
    {
        SalesOrder_9 = 9,
        SalesBill_12 = 12,
        SalesOutBill_14 = 14,
        SalesReturn_15 = 15,
        SalesCash_28 = 28,
        SalesCash_40 = 40,
        ChargeOffClient_78 = 78
    }

    /// <summary>入库单类型: 采购收货入库 (6), 销售退货入库 (15)</summary>
    public enum MELVIMEXBillType
    {
        CGShouHuoRuKu = 6,
        XSTuiHuoRuKu = 15
    }

    /// <summary>
    /// 出库单的单据类型 (CK_OutBillView): supplier bills (采购退货出库 8), customer bills
    /// (销售出库 14), outsourcing bills (委外出库 68); 退货 is the sales return (15), a type no
    /// out bill carries.
    /// </summary>
    public static class Lib
    {
        public enum EnumTransLateType
        {
            CK_ShouHuo = 8,
            CK_SaleBill = 14,
            CK_TuiHuoBill = 15,
            CK_DaiJiBill = 68
        }
    }

    /// <summary>单据审核状态 (RatifyState column): 3 = 审核通过</summary>
    public static class XFBillRatifyState
    {
        public const int Ratified = 3;
    }

    /// <summary>单据审核状态: Yes = 审核通过 (3)</summary>
    public enum MELVIMEXBillRatifyState
    {
        Yes = 3
    }

    /// <summary>单据审核状态: Ratifyed = 审核通过 (3)</summary>
    public static class EnumObject
    {
        public enum EnumRatifyState
        {
            Ratifyed = 3
        }
    }

    /// <summary>单据审核状态: SaveApply = 保存未申请 (1, a new bill), Ratify = 审核通过 (3)</summary>
    public static class RatifyState
    {
        public const int SaveApply = 1;
        public const int Ratify = 3;
    }

    /// <summary>单据审核状态: Ok = 审核通过 (3)</summary>
    public enum RatifyStateEnum
    {
        Ok = 3
    }

    /// <summary>新单的审核状态 (1)</summary>
    public enum State
    {
        NewBill = 1
    }

    /// <summary>条码申请单审核状态: 系统生成的申请单为已审核 (3)</summary>
    public enum BillBarCodeRatifyState
    {
        Ratified = 3
    }

    /// <summary>生产退料入库单可选的来源单据: 生产退料单 (SC_TakeMaterials, InBillTypeID 22)</summary>
    public enum SelectTypeEnum
    {
        SC_TakeMaterials = 22
    }
}

namespace MELVIMEX.Model
{
    /// <summary>单据类型号: CKAssemblyOutput = 组装出库单 (56)</summary>
    public enum UTBillTypeEnum
    {
        CKAssemblyOutput = 56
    }
}
