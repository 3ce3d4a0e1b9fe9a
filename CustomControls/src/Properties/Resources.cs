using System.Drawing;

namespace CustomControls.Properties
{
    /// <summary>
    /// 工具栏字段菜单的图标(空白占位图)
    /// </summary>
    internal static class Resources
    {
        private static Bitmap Blank()
        {
            return new Bitmap(16, 16);
        }

        internal static Bitmap 货品基本信息 { get { return Blank(); } }

        internal static Bitmap 货品自定义 { get { return Blank(); } }

        internal static Bitmap 货品条码规则 { get { return Blank(); } }
    }
}
