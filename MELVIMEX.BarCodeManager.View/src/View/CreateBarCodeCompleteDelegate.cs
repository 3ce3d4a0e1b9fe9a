namespace MELVIMEX.BarCodeManager.View.View
{
    /// <summary>
    /// 生码完成后的处理
    /// </summary>
    /// <param name="inApplyBarCodeID"></param>
    public delegate void CreateBarCodeCompleteDelegate(int inApplyBarCodeID);

     
}
