// Used by CG_PurchaseOrderView.tsmItem_Click.
namespace MELVIMEX.CG.View.View
{
    /// <summary>
    /// 采购订单的单据处理命令: each value is the InBillTypeID of the Base_BillDispose row (FunctionID
    /// CG_PurchaseOrderView) whose menu item carries it as Tag. The ids follow the other purchase screens:
    /// 1 采购订单, 4 采购开单, 6 采购收货入库单, 7 采购收货检验, 8 采购退货出库单 (CG_PurchaseBillView,
    /// CK_StorageInBillView, CK_StorageCheckOutView); 2 and 0 are the two items enabled before approval
    /// (ToolStripItemEnabled: "2", "SelectCGApply", "0"); 38 and 68 sit beside 37 采购计划进度 and the
    /// sales order's 39/67 (进度查看, 出库明细).
    /// </summary>
    public enum EnumCG_PurchaseOrderCommand
    {
        SelectCGApply = 0,
        SelectCGPlan = 2,
        CreateCG_PurchaseBillView = 4,
        CreateCK_StorageInBillView = 6,
        CreateCK_StorageCheckOut = 7,
        CreateCG_PurchaseOutView = 8,
        ViewCG_PurchaseOrderViewProcess = 38,
        ViewCG_PurchaseStorageViewProcess = 68
    }
}
