using System;

namespace MELVIMEX.BarCodeManager.View.View
{
    /// <summary>
    /// 生码完成后的处理
    /// </summary>
    /// <param name="isCreate"></param>
    public delegate void CreateBarCodeFinishEventHandler(Boolean isCreate);
}
