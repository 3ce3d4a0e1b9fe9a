namespace MELVIMEX.CW.View.View
{
    /// <summary>
    /// 往来账标志: 退款单(付款退款)取单据时用的单据类型 (Base_BillType)
    /// 采购 = 采购退货出库单 (8, CK_StorageOutBill)
    /// </summary>
    internal enum EnumAccountFlag
    {
        采购 = 8
    }
}
