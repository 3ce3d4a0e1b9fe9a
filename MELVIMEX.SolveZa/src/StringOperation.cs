namespace MELVIMEX.SolveZa
{
    /// <summary>
    /// 字符串操作(partial: other members live in other files of this class)
    /// </summary>
    public static partial class StringOperation
    {
        /// <summary>
        /// 可设置跨企业权限的功能号: the list screens whose loaders take the cross-company id
        /// (ListStandard.InCossCompanyID).
        /// </summary>
        public static readonly string[] values = new string[] {
            "Base_ClientList", "Base_FactoryCompanyList", "Base_FreightList", "Base_SupplierList", "Base_UserList", "Base_WareHouseList",
            "CG_PurchaseApplyList", "CG_PurchaseBillList", "CG_PurchaseOrderList", "CG_PurchasePlanList",
            "CK_AssDisemblyList", "CK_DailyReceiveBackList", "CK_DailyReceiveList", "CK_DisemblyList", "CK_InBillList", "CK_InBillSimpleList",
            "CK_OtherInBillList", "CK_OtherOutBillList", "CK_OutBillList", "CK_OutBillSimpleList", "CK_PlanInList", "CK_SaleSignBackList",
            "CK_StockTakeList", "CK_StorageCheckOutList", "CK_StorageInMoreBillList", "CK_StorageInitialBillList", "CK_StorageLossList", "CK_TransferList",
            "CW_AdvancePaymentList", "CW_AdvanceSupPaymentList", "CW_CashChargeList", "CW_ChangeSupAddPaymentList", "CW_ChangeSupPaymentList",
            "CW_ChargeOffClientList", "CW_ChargeOffSupList", "CW_GatheringBackList", "CW_GatheringList", "CW_GeneralChargeList", "CW_InitialMoneyList",
            "CW_InitialNOPayMoneyList", "CW_OtherChargeList", "CW_PaymentBackList", "CW_PaymentList", "CW_PurchaseVoiceList", "CW_SaleVoiceList", "CW_TransferList",
            "Code_ApplyBarCodeList",
            "FA_AssetBorrowList", "FA_AssetCheckPlanList", "FA_AssetCheckRepairList", "FA_AssetDeleteList", "FA_AssetDepreciationList", "FA_AssetDisposeList",
            "FA_AssetMoveList", "FA_AssetQuitList", "FA_AssetReturnList", "FA_AssetServiceList", "FA_AssetSplitList", "FA_AssetTakeStockList",
            "FA_AssetTransferList", "FA_AssetUseList", "FA_AssetUseReturnList",
            "PackagingList", "Recall_ApplyList", "Recall_ResultList",
            "SC_ExtendWorkList", "SC_FlowCardList", "SC_MPSList", "SC_ManArrangeList", "SC_ProcessingList", "SC_QCList", "SC_ScrapList",
            "SC_TakeMaterialsBackList", "SC_TakeMaterialsList", "Service_RepairApplyList", "Service_RepairResultList",
            "Sys_BillShareList", "Sys_LogList", "Trace_ClientList", "Trace_SCList", "Trace_SupplierList",
            "XFZ_ConsumerActionList", "XFZ_ConsumerCheckList", "XFZ_ConsumerComplaintList", "XS_SalesBillList", "XS_SalesOrderList", "XS_SalesPlanList" };
    }
}
