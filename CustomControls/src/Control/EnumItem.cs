/*
 * Shared control delegates, a callback that receives a print count, and a title alignment enum
 * numbered Left 0, Center 1, Right 2.
 */
using System;

namespace CustomControls.Control
{
    //委托
    public delegate void RegisterCompleteEventHandler(object sender, EventArgs e);

    public delegate void ReportPrintProcess(int printCount);//打印进度条

    /// <summary>
    /// 文本标题位置
    /// </summary>
    public enum TitleAlign
    {
        Left=0,
        Center,
        Right
    }
}
