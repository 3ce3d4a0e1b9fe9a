using MELVIMEX.SolveZa;

namespace MELVIMEX.SystemSet.View.View
{
    /// <summary>
    /// 与财务审核人确认完成事件

    /// </summary>
    public delegate void NeedRatifyFormCloseEventHandler();


    /// <summary>
    /// 与小秘书的调用关系

    /// </summary>
    public delegate void TipRatifyFormCloseEventHandler();


    /// <summary>
    /// 选中路径事件


    /// </summary>
    /// <param name="path"></param>

    public delegate void SelectPahtDelegate(string path);
}
