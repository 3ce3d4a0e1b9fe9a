using System;

namespace MELVIMEX.SolveZa
{
    /// <summary>
    /// 关系类型: the groups of Base_RelType rows. The value is the rows' RelFunctionID;
    /// Base_RelTypeManager.GetBase_RelType(group) gives the group's RelTypeID/RelTypeName for a
    /// combo box. A list screen and its edit screen fill the same combo (and filter the same
    /// column) under two names, so those names share one value.
    /// </summary>
    public enum EnumBase_RelType
    {
        /// <summary>条码生成类型 (申请单 InRelCodeTypeID)</summary>
        条码生成类型 = 1,
        /// <summary>产品信息: 赋码单的项目信息类型, the same InRelCodeTypeID</summary>
        产品信息 = 1,
        /// <summary>条码生成操作类型</summary>
        条码生成操作类型 = 2,
        /// <summary>导出唯一码经营方式 (下载打印单 PrintTypeID)</summary>
        导出唯一码经营方式 = 3,
        /// <summary>生码操作: the filter of the download/print list on the same PrintTypeID</summary>
        SYS_RELTYPEID_生码操作 = 3,
        /// <summary>调拨方式 (调拨单 InTransferType)</summary>
        CK_Transfer = 4,
        调拨方式 = 4,
        /// <summary>往来单位类型 of 期初欠款单</summary>
        往来单位 = 5,
        期初欠款单 = 5,
        /// <summary>折旧方式 (资产类别/资产卡片 InDepreciationTypeID)</summary>
        FA_DEPRECIATIONTYPE = 6,
        EquipmentDepreciationState = 6,
        /// <summary>资产维修状态 (ServiceState)</summary>
        FA_ServiceState = 7,
        /// <summary>维修类型 (RepairType)</summary>
        ServiceRepairType = 8,
        /// <summary>编码规则: 系统参数 码申请类型</summary>
        Code_DefRule = 9,
        IsProductBillType = 9
    }
}
