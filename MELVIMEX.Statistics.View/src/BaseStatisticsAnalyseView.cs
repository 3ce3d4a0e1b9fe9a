namespace MELVIMEX.Statistics.View
{
    /// <summary>
    /// Report codes for complaint-bill statistics. The values start at 1, unlike the other report
    /// enums, which start at 11. Sum members are the summary views, Dtl members are the detail
    /// views, and DoDegree relates handling time to complaint count.
    /// </summary>
    public enum enumXFZStatisticsAnalyseType
    {
        /// <summary>
        /// 投诉单统计分析-按货品ID
        /// </summary>
        XFZ_Complain_Sum_InGoodsID = 1,
        /// <summary>
        /// 投诉单统计分析-按被投诉人
        /// </summary>
        XFZ_Complain_Sum_Defendant = 2,
        /// <summary>
        /// 投诉单统计分析-按货品ID
        /// </summary>
        XFZ_Complain_Dtl_InGoodsID = 3,
        /// <summary>
        /// 投诉单统计分析-按被投诉人
        /// </summary>
        XFZ_Complain_Dtl_Defendant = 4,
        /// <summary>
        /// 投诉单处理的时间与投诉数量间关系
        /// </summary>
        XFZ_Complain_DoDegree = 5
    }

    /// <summary>
    /// Report codes for finance statistics, numbered one after another from 11 to 84. They share
    /// numeric values with the other report enums, so a stored or passed integer only identifies a
    /// report together with the enum it came from. Renumbering a member changes which report that
    /// integer selects.
    /// </summary>
    public enum eumCWStatisticsAnalyseType
    {
        /// <summary>
        /// 付款单统计分析汇总表-按公司
        /// </summary>
        CW_GeneralChargeIn_Sum_CompanyID = 11,
        /// <summary>
        /// 付款单统计分析汇总表-按银行账务
        /// </summary>
        CW_GeneralChargeIn_Sum_BankAccount = 12,
        /// <summary>
        /// 付款单统计分析汇总表-按费用类型
        /// </summary>
        CW_GeneralChargeIn_Sum_AccountantSubject = 13,
        /// <summary>
        /// 付款单统计分析详细表-按公司
        /// </summary>
        CW_GeneralChargeIn_Dtl_CompanyID = 14,
        /// <summary>
        /// 付款单统计分析详细表-按银行账务
        /// </summary>
        CW_GeneralChargeIn_Dtl_BankAccount = 15,
        /// <summary>
        /// 付款单统计分析详细表-按费用类型
        /// </summary>
        CW_GeneralChargeIn_Dtl_AccountantSubject = 16,
        /// <summary>
        /// 现金收入单统计分析汇总表-按费用类型
        /// </summary>
        CW_CashChargeIn_Sum_AccountantSubject = 17,
        /// <summary>
        /// 现金收入单统计分析详细表-按费用类型
        /// </summary>
        CW_CashChargeIn_Dtl_AccountantSubject = 18,
        /// <summary>
        /// 其他收入单统计分析汇总表-按公司
        /// </summary>
        CW_OtherChargeIn_Sum_CompanyID = 19,
        /// <summary>
        /// 其他收入单统计分析汇总表-按银行账户
        /// </summary>
        CW_OtherChargeIn_Sum_BankAccount = 20,
        /// <summary>
        /// 其他收入单统计分析汇总表-按费用类型
        /// </summary>
        CW_OtherChargeIn_Sum_AccountantSubject = 21,
        /// <summary>
        /// 其他收入单统计分析详细表-按公司
        /// </summary>
        CW_OtherChargeIn_Dtl_CompanyID = 22,
        /// <summary>
        /// 其他收入单统计分析详细表-按银行账户
        /// </summary>
        CW_OtherChargeIn_Dtl_BankAccount = 23,
        /// <summary>
        /// 其他收入单统计分析详细表-按费用类型
        /// </summary>
        CW_OtherChargeIn_Dtl_AccountantSubject = 24,
        /// <summary>
        /// 收款单统计分析汇总表-按公司
        /// </summary>
        CW_GatheringIn_Sum_CompanyID = 25,
        /// <summary>
        /// 收款单统计分析汇总表-按银行账户
        /// </summary>
        CW_GatheringIn_Sum_BankAccount = 26,
        /// <summary>
        /// 收款单统计分析汇总表-按销售原始单
        /// </summary>
        CW_GatheringIn_Sum_XSBill = 27,
        /// <summary>
        /// 收款单统计分析详细表-按公司
        /// </summary>
        CW_GatheringIn_Dtl_CompanyID = 28,
        /// <summary>
        /// 收款单统计分析详细表-按银行账户
        /// </summary>
        CW_GatheringIn_Dtl_BankAccount = 29,
        /// <summary>
        /// 收款单统计分析详细表-按销售原始单
        /// </summary>
        CW_GatheringIn_Dtl_XSBill = 30,
        /// <summary>
        /// 付款单统计分析汇总表-按公司
        /// </summary>
        CW_PaymentIn_Sum_CompanyID = 31,
        /// <summary>
        /// 付款单统计分析汇总表-按银行账户
        /// </summary>
        CW_PaymentIn_Sum_BankAccount = 32,
        /// <summary>
        /// 付款单统计分析汇总表-按采购原始单
        /// </summary>
        CW_PaymentIn_Sum_CGBill = 33,
        /// <summary>
        /// 付款单统计分析详细表-按公司
        /// </summary>
        CW_PaymentIn_Dtl_CompanyID = 34,
        /// <summary>
        /// 付款单统计分析详细表-按银行账户
        /// </summary>
        CW_PaymentIn_Dtl_BankAccount = 35,
        /// <summary>
        /// 付款单统计分析详细表-按采购原始单
        /// </summary>
        CW_PaymentIn_Dtl_CGBill = 36,
        /// <summary>
        /// 应收账款明细表-按客户
        /// </summary>
        CW_CW_NoGathering_Client = 37,
        /// <summary>
        /// 应收账款明细表-按部门
        /// </summary>
        CW_CW_NoGathering_Dept = 38,
        /// <summary>
        /// 应收账款明细表-按业务员
        /// </summary>
        CW_CW_NoGathering_SalesMan = 39,
        /// <summary>
        /// 应付账款明细表-按供应人
        /// </summary>
        CW_CW_NoPay_Supplier = 40,
        /// <summary>
        /// 应付账款明细表-按部门
        /// </summary>
        CW_CW_NoPay_Dept = 41,
        /// <summary>
        /// 应付账款明细表-按业务员
        /// </summary>
        CW_CW_NoPay_BuyUser = 42,
        /// <summary>
        /// 客户预收款统计分析汇总表-按客户
        /// </summary>
        CW_AdvPay_Sum_InCleintID = 43,
        /// <summary>
        /// 客户预收款统计分析详细表-按客户
        /// </summary>
        CW_AdvPay_Dtl_InCleintID = 44,
        /// <summary>
        /// 供应商预付账款统计分析汇总表-按供应商
        /// </summary>
        CW_AdvPay_Sum_InSupplierID = 45,
        /// <summary>
        /// 供应商预付账款统计分析详细表-按供应商
        /// </summary>
        CW_AdvPay_Dtl_InSupplierID = 46,
        /// <summary>
        /// 应收账款统计明细表-按客户
        /// </summary>
        CW_CW_NoGatheringSum_Client = 47,
        /// <summary>
        /// 应收账款统计明细表-按部门
        /// </summary>
        CW_CW_NoGatheringSum_Dept = 48,
        /// <summary>
        /// 应收账款统计明细表-按业务员
        /// </summary>
        CW_CW_NoGatheringSum_SalesMan = 49,
        /// <summary>
        /// 应付账款统计明细表-按供应人
        /// </summary>
        CW_CW_NoPaySum_Supplier = 50,
        /// <summary>
        /// 应付账款统计明细表-按部门
        /// </summary>
        CW_CW_NoPaySum_Dept = 51,
        /// <summary>
        /// 应付账款统计明细表-按采购员
        /// </summary>
        CW_CW_NoPaySum_BuyUser = 52,
        /// <summary>
        /// Charge-off reports by client and by supplier. Each is a summary and detail pair, with
        /// Sum on 53 and 55 and Dtl on 54 and 56.
        /// </summary>
        CW_ChargeOffClientSum_InClientID = 53,
        CW_ChargeOffClientDtl_InClientID = 54,
        CW_ChargeOffSupSum_InSupplierID = 55,
        CW_ChargeOffSupDtl_InSupplierID = 56,
        /// <summary>
        /// Sales payment comparison reports. The three summary groupings (client, department,
        /// salesman) come first at 57 to 59, then the matching detail views at 60 to 62.
        /// </summary>
        CW_XSPayCompare_Sum_Client = 57,
        CW_XSPayCompare_Sum_Dept = 58,
        CW_XSPayCompare_Sum_SalesMan = 59,
        CW_XSPayCompare_Dtl_Client = 60,
        CW_XSPayCompare_Dtl_Dept = 61,
        CW_XSPayCompare_Dtl_SalesMan = 62,
        /// <summary>
        /// Purchase payment comparison reports, laid out the same way as the sales block. Summary
        /// views are 63 to 65 and detail views are 66 to 68. The grouping names here are Client and
        /// SalesMan, the same as in the sales block.
        /// </summary>
        CW_CGPayCompare_Sum_Client = 63,
        CW_CGPayCompare_Sum_Dept = 64,
        CW_CGPayCompare_Sum_SalesMan = 65,
        CW_CGPayCompare_Dtl_Client = 66,
        CW_CGPayCompare_Dtl_Dept = 67,
        CW_CGPayCompare_Dtl_SalesMan = 68,
        /// <summary>
        /// 收款退款单统计分析汇总表-按公司
        /// </summary>
        CW_GatheringBackIn_Sum_CompanyID = 69,
        /// <summary>
        /// 收款退款单统计分析汇总表-按银行账户
        /// </summary>
        CW_GatheringBackIn_Sum_BankAccount = 70,
        /// <summary>
        /// 收款退款单统计分析汇总表-按销售原始单
        /// </summary>
        CW_GatheringBackIn_Sum_XSBill = 71,
        /// <summary>
        /// 收款退款单统计分析详细表-按公司
        /// </summary>
        CW_GatheringBackIn_Dtl_CompanyID = 72,
        /// <summary>
        /// 收款退款单统计分析详细表-按银行账户
        /// </summary>
        CW_GatheringBackIn_Dtl_BankAccount = 73,
        /// <summary>
        /// 收款退款单统计分析详细表-按销售原始单
        /// </summary>
        CW_GatheringBackIn_Dtl_XSBill = 74,
        /// <summary>
        /// 付款退款单统计分析汇总表-按公司
        /// </summary>
        CW_PaymentBackIn_Sum_CompanyID = 75,
        /// <summary>
        /// 付款退款单统计分析汇总表-按银行账户
        /// </summary>
        CW_PaymentBackIn_Sum_BankAccount = 76,
        /// <summary>
        /// 付款退款单统计分析汇总表-按采购原始单
        /// </summary>
        CW_PaymentBackIn_Sum_CGBill = 77,
        /// <summary>
        /// 付款退款单统计分析详细表-按公司
        /// </summary>
        CW_PaymentBackIn_Dtl_CompanyID = 78,
        /// <summary>
        /// 付款退款单统计分析详细表-按银行账户
        /// </summary>
        CW_PaymentBackIn_Dtl_BankAccount = 79,
        /// <summary>
        /// 付款退款单统计分析详细表-按采购原始单
        /// </summary>
        CW_PaymentBackIn_Dtl_CGBill = 80,
        /// <summary>
        /// 银行账务账目汇总
        /// </summary>
        CW_BankAll_Sum_InSubjectID = 81,
        /// <summary>
        /// 银行账务账目详细
        /// </summary>
        CW_BankAll_Dtl_InSubjectID = 82,
        /// <summary>
        /// Summary and detail pair keyed by subject ID, placed right after the bank-account subject
        /// pair at 81 and 82.
        /// </summary>
        CW_OtherObject_Sum_InSubjectID = 83,
        /// <summary>
        /// Last finance code. A new member added after it would take 85 if the sequence continues.
        /// </summary>
        CW_OtherObject_Dtl_InSubjectID = 84
    }

    /// <summary>
    /// Report codes for purchasing statistics, in blocks of ten per bill type. Purchase bills use
    /// 11 to 15 for summaries and 21 to 23 for details, orders use 31/32 and 41/42, plans use 51
    /// and 61, and applications use 71 and 81. A new grouping fits into the free numbers of its
    /// block, so codes in other blocks do not shift.
    /// </summary>
    public enum eumPurchaseStatisticsAnalyseType
    {
        /// <summary>
        /// 采购单统计分析汇总表-按厂商ID
        /// </summary>
        CG_PurchaseBill_Sum_Supplier = 11,
        /// <summary>
        /// 采购单统计分析汇总表-按货品ID
        /// </summary>
        CG_PurchaseBill_Sum_Goods = 12,
        /// <summary>
        /// 采购单统计分析汇总表-按采购员ID
        /// </summary>
        CG_PurchaseBill_Sum_User = 13,
        /// <summary>
        /// 采购单统计分析汇总表-按采购部门
        /// </summary>
        CG_PurchaseBill_Sum_Dept = 14,
        /// <summary>
        /// 采购单统计分析汇总表-按货品分类
        /// </summary>
        CG_PurchaseBill_Sum_GoodsType = 15,
        /// <summary>
        /// 采购单统计分析详细表-按厂商ID
        /// </summary>
        CG_PurchaseBill_Dtl_Supplier = 21,
        /// <summary>
        /// 采购单统计分析详细表-按货品ID
        /// </summary>
        CG_PurchaseBill_Dtl_Goods = 22,
        /// <summary>
        /// 采购单统计分析详细表-按采购员ID
        /// </summary>
        CG_PurchaseBill_Dtl_User = 23,

        /// <summary>
        /// 采购订单统计分析汇总表-按厂商ID
        /// </summary>
        CG_PurchaseOrder_Sum_Supplier = 31,
        /// <summary>
        /// 采购订单统计分析汇总表-按货品ID
        /// </summary>
        CG_PurchaseOrder_Sum_Goods = 32,
        /// <summary>
        /// 采购订单统计分析详细表-按厂商ID
        /// </summary>
        CG_PurchaseOrder_Dtl_Supplier = 41,
        /// <summary>
        /// 采购订单统计分析详细表-按货品ID
        /// </summary>
        CG_PurchaseOrder_Dtl_Goods = 42,

        /// <summary>
        /// 采购计划单统计分析汇总表-按货品ID
        /// </summary>
        CG_PurchasePlan_Sum_Goods = 51,
        /// <summary>
        /// 采购计划单统计分析详细表-按货品ID
        /// </summary>
        CG_PurchasePlan_Dtl_Goods = 61,

        /// <summary>
        /// 采购申请单统计分析汇总表-按货品ID
        /// </summary>
        CG_PurchaseApply_Sum_Goods = 71,
        /// <summary>
        /// 采购申请单统计分析详细表-按货品ID
        /// </summary>
        CG_PurchaseApply_Dtl_Goods = 81,
    }

    /// <summary>
    /// Report codes for production statistics, numbered one after another from 11 to 35. In this
    /// enum, MPS in a member name refers to the entrusted-material ID, going by the existing
    /// comments.
    /// </summary>
    public enum eumSCStatisticsAnalyseType
    {
        /// <summary>
        /// 受托物料入库单统计分析汇总表-按货品ID
        /// </summary>
        SC_MPSIn_Sum_InGoods = 11,
        /// <summary>
        /// 受托物料入库单统计分析详细表-按货品ID
        /// </summary>
        SC_MPSIn_Dtl_InGoods = 12,
        /// <summary>
        /// 委外加工入库单统计分析汇总表-按成品货品ID
        /// </summary>
        SC_ProcessingIn_Sum_InGoodsID = 13,
        /// <summary>
        /// 委外加工入库单统计分析汇总表-按受托物料ID
        /// </summary>
        SC_ProcessingIn_Sum_InMPSID = 14,
        /// <summary>
        /// 委外加工入库单统计分析详细表-按成品货品ID
        /// </summary>
        SC_ProcessingIn_Dtl_InGoodsID = 15,
        /// <summary>
        /// 委外加工入库单统计分析详细表-按受托物料ID
        /// </summary>
        SC_ProcessingIn_Dtl_InMPSID = 16,
        /// <summary>
        /// 加工费入库单统计分析汇总表-按成品货品ID
        /// </summary>
        SC_ExtendWorkIn_Sum_InGoodsID = 17,
        /// <summary>
        /// 加工费入库单统计分析汇总表-按受托物料ID
        /// </summary>
        SC_ExtendWorkIn_Sum_InMPSID = 18,
        /// <summary>
        /// 加工费入库单统计分析汇总表-按供应商ID
        /// </summary>
        SC_ExtendWorkIn_Sum_InFactoryCompanyID = 19,
        /// <summary>
        /// 加工费入库单统计分析详细表-按成品货品ID
        /// </summary>
        SC_ExtendWorkIn_Dtl_InGoodsID = 20,
        /// <summary>
        /// 加工费入库单统计分析详细表-按受托物料ID
        /// </summary>
        SC_ExtendWorkIn_Dtl_InMPSID = 21,
        /// <summary>
        /// 加工费入库单统计分析详细表-按供应商ID
        /// </summary>
        SC_ExtendWorkIn_Dtl_InFactoryCompanyID = 22,
        /// <summary>
        /// 人力安排统计分析汇总表-按产品线ID
        /// </summary>
        SC_ManArrangIn_Sum_InProductLineID = 23,
        /// <summary>
        /// 人力安排统计分析汇总表-按班组ID
        /// </summary>
        SC_ManArrangIn_Sum_InTeamsGroupsID = 24,
        /// <summary>
        /// 人力安排统计分析汇总表-按工人ID
        /// </summary>
        SC_ManArrangIn_Sum_WorkUser = 25,
        /// <summary>
        /// 人力安排统计分析详细表-按产品线ID
        /// </summary>
        SC_ManArrangIn_Dtl_InProductLineID = 26,
        /// <summary>
        /// 人力安排统计分析详细表-按班组ID
        /// </summary>
        SC_ManArrangIn_Dtl_InTeamsGroupsID = 27,
        /// <summary>
        /// 人力安排统计分析详细表-按工人ID
        /// </summary>
        SC_ManArrangIn_Dtl_WorkUser = 28,
        /// <summary>
        /// 流程卡跟踪统计分析汇总表-按流程卡
        /// </summary>
        SC_FlowCardIn_Sum_FlowCard = 29,
        /// <summary>
        /// 流程卡跟踪统计分析详细表-按流程卡
        /// </summary>
        SC_FlowCardIn_Dtl_FlowCard = 30,
        /// <summary>
        /// 计划投产统计分析汇总表-按货品ID
        /// </summary>
        SC_MPS_All_InGoodsID = 31,
        /// <summary>
        /// 计划投产统计分析汇总表-按受托物料
        /// </summary>
        SC_MPS_All_InMPSID = 32,
        /// <summary>
        /// 计划投产统计分析汇总表-按销售订单
        /// </summary>
        SC_MPS_All_InSaleOrderID = 33,
        /// <summary>
        /// Quality-check summary and detail views by goods ID, the last two production codes.
        /// </summary>
        SC_QC_Sum_InGoodsID = 34,
        SC_QC_Dtl_InGoodsID = 35,
    }

    /// <summary>
    /// Report codes for sales statistics. Sales bill and gift bill summaries share 11 to 20, and
    /// their detail counterparts share 21 to 30. For each grouping, the detail value is the summary
    /// value plus ten; for example, Client is 11 for the summary and 21 for the detail. Orders use
    /// 31/32 and 41/42, and plans use 51 and 61.
    /// </summary>
    public enum eumSalesStatisticsAnalyseType
    {
        /// <summary>
        /// 销售单统计分析汇总表-按客户
        /// </summary>
        XS_SalesBill_Sum_Client = 11,
        /// <summary>
        /// 销售单统计分析汇总表-按货品
        /// </summary>
        XS_SalesBill_Sum_Goods = 12,
        /// <summary>
        /// 销售单统计分析汇总表-按销售员
        /// </summary>
        XS_SalesBill_Sum_User = 13,
        /// <summary>
        /// 销售单统计分析汇总表-按销售部门
        /// </summary>
        XS_SalesBill_Sum_Dept = 14,
        /// <summary>
        /// 销售单统计分析汇总表-按货品分类
        /// </summary>
        XS_SalesBill_Sum_GoodsType = 15,
        /// <summary>
        /// 销售赠送单统计分析汇总表-按客户
        /// </summary>
        XS_SalesBillGift_Sum_Client = 16,
        /// <summary>
        /// 销售赠送单统计分析汇总表-按货品
        /// </summary>
        XS_SalesBillGift_Sum_Goods = 17,
        /// <summary>
        /// 销售赠送单统计分析汇总表-按销售员
        /// </summary>
        XS_SalesBillGift_Sum_User = 18,
        /// <summary>
        /// 销售赠送单统计分析汇总表-按销售部门
        /// </summary>
        XS_SalesBillGift_Sum_Dept = 19,
        /// <summary>
        /// 销售单统计分析汇总表-按业务提货人
        /// </summary>
        XS_SalesBill_Sum_DoBillUser = 20,

        /// <summary>
        /// 销售单统计分析详细表-按客户
        /// </summary>
        XS_SalesBill_Dtl_Client = 21,
        /// <summary>
        /// 销售单统计分析详细表-按货品
        /// </summary>
        XS_SalesBill_Dtl_Goods = 22,
        /// <summary>
        /// 销售单统计分析详细表-按销售员
        /// </summary>
        XS_SalesBill_Dtl_User = 23,
        /// <summary>
        /// 销售单统计分析详细表-按销售部门
        /// </summary>
        XS_SalesBill_Dtl_Dept = 24,
        /// <summary>
        /// 销售单统计分析详细表-按货品分类
        /// </summary>
        XS_SalesBill_Dtl_GoodsType = 25,
        /// <summary>
        /// 销售赠送单统计分析详细表-按客户
        /// </summary>
        XS_SalesBillGift_Dtl_Client = 26,
        /// <summary>
        /// 销售赠送单统计分析详细表-按货品
        /// </summary>
        XS_SalesBillGift_Dtl_Goods = 27,
        /// <summary>
        /// 销售赠送单统计分析详细表-按销售员
        /// </summary>
        XS_SalesBillGift_Dtl_User = 28,
        /// <summary>
        /// 销售赠送单统计分析详细表-按销售部门
        /// </summary>
        XS_SalesBillGift_Dtl_Dept = 29,
        /// <summary>
        /// 销售单统计分析详细表-按业务提货人
        /// </summary>
        XS_SalesBill_Dtl_DoBillUser = 30,

        /// <summary>
        /// 销售订单统计分析汇总表-按客户ID
        /// </summary>
        XS_SalesOrder_Sum_Client = 31,
        /// <summary>
        /// 销售订单统计分析汇总表-按货品ID
        /// </summary>
        XS_SalesOrder_Sum_Goods = 32,
        /// <summary>
        /// 销售订单统计分析详细表-按客户ID
        /// </summary>
        XS_SalesOrder_Dtl_Client = 41,
        /// <summary>
        /// 销售订单统计分析详细表-按货品ID
        /// </summary>
        XS_SalesOrder_Dtl_Goods = 42,

        /// <summary>
        /// 销售计划单统计分析汇总表-按货品ID
        /// </summary>
        XS_SalesPlan_Sum_Goods = 51,
        /// <summary>
        /// 销售计划单统计分析详细表-按货品ID
        /// </summary>
        XS_SalesPlan_Dtl_Goods = 61,
    }

    /// <summary>
    /// Report codes for warehouse statistics. Declaration order does not follow numeric order: the
    /// sales-out goods-type and department codes, 110 to 113, sit next to 55 to 64, and 114 to 121
    /// are not used. Code that iterates or compares these values should rely on the numbers, not on
    /// their position. C# lets two members of an enum share a value. When that happens they compare
    /// equal, and converting the value back to a name can return either member.
    /// </summary>
    public enum eumStorageStatisticsAnalyseType
    {
        /// <summary>
        /// 采购入库单统计分析汇总表-按厂商ID
        /// </summary>
        CK_StorageInBill_PurchaseIn_Sum_Supplier = 11,
        /// <summary>
        /// 采购入库单统计分析汇总表-按货品ID
        /// </summary>
        CK_StorageInBill_PurchaseIn_Sum_Goods = 12,
        /// <summary>
        /// 采购入库单统计分析汇总表-按采购员ID
        /// </summary>
        CK_StorageInBill_PurchaseIn_Sum_User = 13,
        /// <summary>
        /// 采购入库单统计分析汇总表-按仓库ID
        /// </summary>
        CK_StorageInBill_PurchaseIn_Sum_WareHouse = 14,
        /// <summary>
        /// 采购入库单统计分析详细表-按厂商ID
        /// </summary>
        CK_StorageInBill_PurchaseIn_Dtl_Supplier = 21,
        /// <summary>
        /// 采购入库单统计分析详细表-按货品ID
        /// </summary>
        CK_StorageInBill_PurchaseIn_Dtl_Goods = 22,
        /// <summary>
        /// 采购入库单统计分析详细表-按采购员ID
        /// </summary>
        CK_StorageInBill_PurchaseIn_Dtl_User = 23,
        /// <summary>
        /// 采购入库单统计分析详细表-按仓库ID
        /// </summary>
        CK_StorageInBill_PurchaseIn_Dtl_WareHouse = 24,


        /// <summary>
        /// 采购退货单统计分析汇总表-按厂商ID
        /// </summary>
        CK_StorageInBill_PurchaseOut_Sum_Supplier = 31,
        /// <summary>
        /// 采购退货单统计分析汇总表-按货品ID
        /// </summary>
        CK_StorageInBill_PurchaseOut_Sum_Goods = 32,
        /// <summary>
        /// 采购退货单统计分析汇总表-按采购员ID
        /// </summary>
        CK_StorageInBill_PurchaseOut_Sum_User = 33,
        /// <summary>
        /// 采购退货单统计分析详细表-按厂商ID
        /// </summary>
        CK_StorageInBill_PurchaseOut_Dtl_Supplier = 41,
        /// <summary>
        /// 采购退货单统计分析详细表-按货品ID
        /// </summary>
        CK_StorageInBill_PurchaseOut_Dtl_Goods = 42,
        /// <summary>
        /// 采购退货单统计分析详细表-按采购员ID
        /// </summary>
        CK_StorageInBill_PurchaseOut_Dtl_User = 43,

        /// <summary>
        /// 销售出库单统计分析汇总表-按客户ID
        /// </summary>
        CK_StorageInBill_SalesOut_Sum_Client = 51,
        /// <summary>
        /// 销售出库单统计分析汇总表-按货品ID
        /// </summary>
        CK_StorageInBill_SalesOut_Sum_Goods = 52,
        /// <summary>
        /// 销售出库单统计分析汇总表-按销售员ID
        /// </summary>
        CK_StorageInBill_SalesOut_Sum_User = 53,
        /// <summary>
        /// 销售出库单统计分析汇总表-按仓库ID
        /// </summary>
        CK_StorageInBill_SalesOut_Sum_WareHouse = 54,
        /// <summary>
        /// 销售出库单统计分析汇总表-按毛利货品ID
        /// </summary>
        CK_StorageBill_Profit_Sum_Goods = 55,
        /// <summary>
        /// 销售出库单统计分析汇总表-按毛利部门ID
        /// </summary>
        CK_StorageBill_Profit_Sum_Dept = 56,
        /// <summary>
        /// 销售出库单统计分析汇总表-按毛利员工ID
        /// </summary>
        CK_StorageBill_Profit_Sum_InUserID = 57,
        /// <summary>
        /// 销售出库单统计分析汇总表-按毛利客户ID
        /// </summary>
        CK_StorageBill_Profit_Sum_InClientID = 58,
        /// <summary>
        /// 销售出库单统计分析汇总表-按货品分类
        /// </summary>
        CK_StorageInBill_SalesOut_Sum_InGoodsTypeID = 110,
        /// <summary>
        /// 销售出库单统计分析汇总表-按部门
        /// </summary>
        CK_StorageInBill_SalesOut_Sum_Dept = 111,
        /// <summary>
        /// 销售出库单统计分析详细表-按客户ID
        /// </summary>
        CK_StorageInBill_SalesOut_Dtl_Client = 61,
        /// <summary>
        /// 销售出库单统计分析详细表-按货品ID
        /// </summary>
        CK_StorageInBill_SalesOut_Dtl_Goods = 62,
        /// <summary>
        /// 销售出库单统计分析详细表-按销售员ID
        /// </summary>
        CK_StorageInBill_SalesOut_Dtl_User = 63,
        /// <summary>
        /// 销售出库单统计分析详细表-按仓库ID
        /// </summary>
        CK_StorageInBill_SalesOut_Dtl_WareHouse = 64,
        /// <summary>
        /// 销售出库单统计分析详细表-按货品分类
        /// </summary>
        CK_StorageInBill_SalesOut_Dtl_InGoodsTypeID = 112,
        /// <summary>
        /// 销售出库单统计分析详细表-按部门
        /// </summary>
        CK_StorageInBill_SalesOut_Dtl_Dept = 113,

        /// <summary>
        /// 销售退货单统计分析汇总表-按客户ID
        /// </summary>
        CK_StorageInBill_SalesIn_Sum_Client = 71,
        /// <summary>
        /// 销售退货单统计分析汇总表-按货品ID
        /// </summary>
        CK_StorageInBill_SalesIn_Sum_Goods = 72,
        /// <summary>
        /// 销售退货单统计分析汇总表-按销售员ID
        /// </summary>
        CK_StorageInBill_SalesIn_Sum_User = 73,
        /// <summary>
        /// 销售退货单统计分析详细表-按客户ID
        /// </summary>
        CK_StorageInBill_SalesIn_Dtl_Client = 81,
        /// <summary>
        /// 销售退货单统计分析详细表-按货品ID
        /// </summary>
        CK_StorageInBill_SalesIn_Dtl_Goods = 82,
        /// <summary>
        /// 销售退货单统计分析详细表-按销售员ID
        /// </summary>
        CK_StorageInBill_SalesIn_Dtl_User = 83,

        /// <summary>
        /// 调拨单统计分析汇总表-按调入仓库ID
        /// </summary>
        CK_TransferIn_Sum_InWareHouseID = 84,
        /// <summary>
        /// 调拨单统计分析汇总表-按调入方仓库ID
        /// </summary>
        CK_TransferIn_Sum_InWareHouseIDOut = 85,
        /// <summary>
        /// 调拨单统计分析汇总表-按货品ID
        /// </summary>
        CK_TransferIn_Sum_InGoodsID = 86,
        /// <summary>
        /// 调拨单统计分析详细表-按调入仓库ID
        /// </summary>
        CK_TransferIn_Dtl_InWareHouseID = 87,
        /// <summary>
        /// 调拨单统计分析详细表-按调入方仓库ID
        /// </summary>
        CK_TransferIn_Dtl_InWareHouseIDOut = 88,
        /// <summary>
        /// 调拨单统计分析详细表-按货品ID
        /// </summary>
        CK_TransferIn_Dtl_InGoodsID = 89,

        /// <summary>
        /// 委外加工入库单统计分析汇总表-按供应商ID
        /// </summary>
        CK_ExtendFactoryIn_Sum_InFatoryComID = 90,
        /// <summary>
        /// 委外加工入库单统计分析汇总表-按货品ID
        /// </summary>
        CK_ExtendFactoryIn_Sum_InGoodsID = 91,
        /// <summary>
        /// 委外加工入库单统计分析汇总表-按销售员ID
        /// </summary>
        CK_ExtendFactoryIn_Sum_SaleUser = 92,
        /// <summary>
        /// 委外加工入库单统计分析详细表-按供应商ID
        /// </summary>
        CK_ExtendFactoryIn_Dtl_InFatoryComID = 93,
        /// <summary>
        /// 委外加工入库单统计分析详细表-按货品ID
        /// </summary>
        CK_ExtendFactoryIn_Dtl_InGoodsID = 94,
        /// <summary>
        /// 委外加工入库单统计分析详细表-按销售员ID
        /// </summary>
        CK_ExtendFactoryIn_Dtl_SaleUser = 95,

        /// <summary>
        /// 日常领用单统计分析汇总表-按领用客户ID
        /// </summary>
        CK_DailyReceiveIn_Sum_inClientID = 96,
        /// <summary>
        /// 日常领用单统计分析汇总表-按领用部门ID
        /// </summary>
        CK_DailyReceiveIn_Sum_InDeptID = 97,
        /// <summary>
        /// 日常领用单统计分析汇总表-按货品ID
        /// </summary>
        CK_DailyReceiveIn_Sum_InGoodsID = 98,
        /// <summary>
        /// 日常领用单统计分析详细表-按领用客户ID
        /// </summary>
        CK_DailyReceiveIn_Dtl_inClientID = 99,
        /// <summary>
        /// 日常领用单统计分析详细表-按领用部门ID
        /// </summary>
        CK_DailyReceiveIn_Dtl_InDeptID = 100,
        /// <summary>
        /// 日常领用单统计分析详细表-按货品ID
        /// </summary>
        CK_DailyReceiveIn_Dtl_InGoodsID = 101,

        /// <summary>
        /// 领料单统计分析汇总表-按领用车间ID
        /// </summary>
        CK_StorageMaterial_Sum_InWorkShopID = 102,
        /// <summary>
        /// 领料单统计分析汇总表-按领用产品线ID
        /// </summary>
        CK_StorageMaterial_Sum_InProdcutLineID = 103,
        /// <summary>
        /// 领料单统计分析汇总表-按领用班组ID
        /// </summary>
        CK_StorageMaterial_Sum_InTeamGroupID = 104,
        /// <summary>
        /// 领料单统计分析汇总表-按货品ID
        /// </summary>
        CK_StorageMaterial_Sum_InGoodsID = 105,
        /// <summary>
        /// 领料单统计分析详细表-按领用车间ID
        /// </summary>
        CK_StorageMaterial_Dtl_InWorkShopID = 106,
        /// <summary>
        /// 领料单统计分析详细表-按领用产品线ID
        /// </summary>
        CK_StorageMaterial_Dtl_InProdcutLineID = 107,
        /// <summary>
        /// 领料单统计分析详细表-按领用班组ID
        /// </summary>
        CK_StorageMaterial_Dtl_InTeamGroupID = 108,
        /// <summary>
        /// 领料单统计分析详细表-按货品ID
        /// </summary>
        CK_StorageMaterial_Dtl_InGoodsID = 109,

        /// <summary>
        /// 采购盘点调整单统计分析汇总表-按供应商ID
        /// </summary>
        CK_StorageCheckOut_CG_Sum_inSupplierID = 122,
        /// <summary>
        /// 采购盘点调整单统计分析汇总表-按货品ID
        /// </summary>
        CK_StorageCheckOut_CG_Sum_inGoodsID = 123,
        /// <summary>
        /// 采购盘点调整单统计分析汇总表-按提货人
        /// </summary>
        CK_StorageCheckOut_CG_Sum_inUserID = 124,
        /// <summary>
        /// 销售盘点调整单统计分析汇总表-按供应商ID
        /// </summary>
        CK_StorageCheckOut_XS_Sum_inSupplierID = 125,
        /// <summary>
        /// 销售盘点调整单统计分析汇总表-按货品ID
        /// </summary>
        CK_StorageCheckOut_XS_Sum_inGoodsID = 126,
        /// <summary>
        /// 销售盘点调整单统计分析汇总表-按客户
        /// </summary>
        CK_StorageCheckOut_XS_Sum_inClientID = 127,
        /// <summary>
        /// 销售盘点调整单统计分析汇总表-按销售员
        /// </summary>
        CK_StorageCheckOut_XS_Sum_inUserrID = 128,
        /// <summary>
        /// 外协加工盘点调整单统计分析汇总表-按货品ID
        /// </summary>
        CK_StorageCheckOut_FacComp_Sum_inGoodsID = 129,
        /// <summary>
        /// 外协加工盘点调整单统计分析汇总表-按供应商ID
        /// </summary>
        CK_StorageCheckOut_FacComp_Sum_inFacComID = 130,
        /// <summary>
        /// 外协加工盘点调整单统计分析汇总表-按绞价人
        /// </summary>
        CK_StorageCheckOut_FacComp_Sum_inUserID = 131,

        /// <summary>
        /// 采购盘点调整单统计分析详细表-按供应商ID
        /// </summary>
        CK_StorageCheckOut_CG_Dtl_inSupplierID = 132,
        /// <summary>
        /// 采购盘点调整单统计分析详细表-按货品ID
        /// </summary>
        CK_StorageCheckOut_CG_Dtl_inGoodsID = 133,
        /// <summary>
        /// 采购盘点调整单统计分析详细表-按提货人
        /// </summary>
        CK_StorageCheckOut_CG_Dtl_inUserID = 134,
        /// <summary>
        /// 销售盘点调整单统计分析详细表-按供应商ID
        /// </summary>
        CK_StorageCheckOut_XS_Dtl_inSupplierID = 135,
        /// <summary>
        /// 销售盘点调整单统计分析详细表-按货品ID
        /// </summary>
        CK_StorageCheckOut_XS_Dtl_inGoodsID = 136,
        /// <summary>
        /// 销售盘点调整单统计分析详细表-按客户
        /// </summary>
        CK_StorageCheckOut_XS_Dtl_inClientID = 137,
        /// <summary>
        /// 销售盘点调整单统计分析详细表-按销售员
        /// </summary>
        CK_StorageCheckOut_XS_Dtl_inUserrID = 138,
        /// <summary>
        /// 外协加工盘点调整单统计分析详细表-按货品ID
        /// </summary>
        CK_StorageCheckOut_FacComp_Dtl_inGoodsID = 139,
        /// <summary>
        /// 外协加工盘点调整单统计分析详细表-按供应商ID
        /// </summary>
        CK_StorageCheckOut_FacComp_Dtl_inFacComID = 140,
        /// <summary>
        /// 外协加工盘点调整单统计分析详细表-按绞价人
        /// </summary>
        CK_StorageCheckOut_FacComp_Dtl_inUserID = 141,

        /// <summary>
        /// 其他入库单统计分析汇总表-按货品ID
        /// </summary>
        CK_StorageCheckOut_Others_Sum_inGoodsID = 142,
        /// <summary>
        /// 其他入库单统计分析汇总表-按提货人
        /// </summary>
        CK_StorageCheckOut_Others_Sum_inUserID = 128,
        /// <summary>
        /// 其他入库单统计分析详细表-按货品ID
        /// </summary>
        CK_StorageCheckOut_Others_Dtl_inGoodsID = 143,
        /// <summary>
        /// 其他入库单统计分析详细表-按提货人
        /// </summary>
        CK_StorageCheckOut_Others_Dtl_inUserID = 138
    }
}
