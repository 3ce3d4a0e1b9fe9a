namespace MELVIMEX.SolveZa
{
    /// <summary>
    /// 单据类型(Base_BillType.InBillTypeID) of the production material bills and the warehouse bill made from them.
    /// 21 = 生产领料单 (SC_TakeMaterialsView sets 21), 22 = 生产退料单 (CK 生产退料入库 selects it as 22),
    /// 53 = 生产退料入库 (Base_BillType CK053, CK_MaterialReturnInBillView).
    /// </summary>
    public enum InBillTypeEnum
    {
        SC_TakeMaterials = 21,
        SC_TakeMaterialsBack = 22,
        CK_MaterialReturn = 53
    }
}
