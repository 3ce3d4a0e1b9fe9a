namespace MELVIMEX.BarCodeManager.View
{
    /// <summary>
    /// 条码状态 (Code_OperationInStorage.State): 3 = 已完成打印, as the import screens store it.
    /// </summary>
    public enum EnumCodeState
    {
        PrintCode = 3
    }

    /// <summary>
    /// 条码申请方式 (Code_ApplyBarCode.ApplyType): 1 生成, 2 导入.
    /// </summary>
    public enum EnumCodeApplyType
    {
        Import = 2
    }

    /// <summary>
    /// 是否 (bit columns such as IsExecute).
    /// </summary>
    public enum EnumIfOrNo
    {
        否 = 0,
        是 = 1
    }
}
