using System.Windows.Forms;
using MELVIMEX.UI.Win.Controls;
using MELVIMEX.UI.Win.Common;
using MELVIMEX.Scanner;

namespace MELVIMEX.CK.View.View
{
    /// <summary>
    /// 设置数量事件代理
    /// </summary>
    public delegate void SetQtyEventHander(decimal paperQuantity, decimal quantity, decimal profitLossQuantity, decimal totalMoney);
}
