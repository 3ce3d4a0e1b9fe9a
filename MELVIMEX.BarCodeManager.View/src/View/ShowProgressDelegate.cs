namespace MELVIMEX.BarCodeManager.View.View
{
    /// <summary>
    /// 显示进度条委托
    /// </summary>
    public delegate void ShowProgressDelegate(int minStep, int totalStep, int currentStep);
}
