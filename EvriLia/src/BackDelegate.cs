namespace EvriLia
{
    #region 初始化系统界面委托

    /// <summary>
    /// 当前界面显示文件夹路径委托
    /// </summary>
    /// <param name="path">文件夹路径</param>
    public delegate void SelectPahtDelegate(string path);

    #endregion


    /// <summary>
    /// 进度条委托
    /// </summary>
    /// <param name="minStep">最小步骤</param>
    /// <param name="totalStep">总步骤</param>
    /// <param name="currentStep">当前步骤</param>
    /// <param name="info">信息</param>
    public delegate void ShowProgressBarCode(int minStep, int totalStep, int currentStep, string info);
}
