/*
 * Holds the application path in a static field, read once at type initialization and shared by
 * every instance.
 */
using System.Windows.Forms;
using MELVIMEX.SolveZa;

namespace MELVIMEX.SystemSet.View.View
{
    /// <summary>
    /// 参数设置窗体

    /// </summary>
    public partial class Sys_ParameterSetViewBack : MELVIMEX.UI.Win.Common.Edit
    {

        private static string _FilePath = SysParameter.ApplicationPath;

    }
}
