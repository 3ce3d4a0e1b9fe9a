/*
 * Property-grid support for label items. Two modal editors open a dialog for the content entity or
 * the font and hand the result back to the grid. Two converters give those values a one-line text
 * in the grid.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Design;
using System.Globalization;
using System.Windows.Forms;
using CustomControls.Script;

namespace CustomControls
{
    /// <summary>
    /// 属性栏中编辑条码/文本内容:打开ValueTextEditor对话框
    /// </summary>
    public class TextUIEditor : UITypeEditor
    {
        public override UITypeEditorEditStyle GetEditStyle(ITypeDescriptorContext context)
        {
            return UITypeEditorEditStyle.Modal;
        }

        /// <summary>
        /// A value that is not a ValueTextEntity is replaced by a new empty entity for the dialog.
        /// OK returns the dialog's entity; Cancel returns the original value, which may be null.
        /// </summary>
        public override object EditValue(ITypeDescriptorContext context, IServiceProvider provider, object value)
        {
            ValueTextEntity entity = value as ValueTextEntity;
            using (ValueTextEditor editor = new ValueTextEditor())
            {
                editor.TextEntity = entity ?? new ValueTextEntity();
                if (editor.ShowDialog() == DialogResult.OK)
                    return editor.TextEntity;
            }
            return value;
        }
    }

    /// <summary>
    /// 属性栏中编辑文本字体:字体对话框
    /// </summary>
    public class FontUIEditor : UITypeEditor
    {
        public override UITypeEditorEditStyle GetEditStyle(ITypeDescriptorContext context)
        {
            return UITypeEditorEditStyle.Modal;
        }

        /// <summary>
        /// The same PrintFont is updated in place and returned whether or not the dialog is
        /// confirmed; a value that is not a PrintFont is replaced by a new default one.
        /// </summary>
        public override object EditValue(ITypeDescriptorContext context, IServiceProvider provider, object value)
        {
            PrintFont pf = value as PrintFont ?? new PrintFont();
            using (FontDialog dlg = new FontDialog())
            {
                dlg.Font = pf.ShowFont;
                if (dlg.ShowDialog() == DialogResult.OK)
                {
                    pf.ShowFont = dlg.Font;
                    pf.PrintFontName = dlg.Font.Name;
                    // The invariant culture keeps the decimal point, so a size of 10.5 is stored
                    // as "10.5" under any locale.
                    pf.FontSize = dlg.Font.Size.ToString(CultureInfo.InvariantCulture);
                    pf.FontBlod = dlg.Font.Bold;
                }
            }
            return pf;
        }
    }

    /// <summary>
    /// 字体在属性栏中显示为"字体名,大小"
    /// </summary>
    public class TextFontConverter : TypeConverter
    {
        /// <summary>
        /// A font named Name at 12 points shows as "Name,12pt"; other values and target types go to
        /// the base converter.
        /// </summary>
        public override object ConvertTo(ITypeDescriptorContext context, CultureInfo culture, object value, Type destinationType)
        {
            PrintFont pf = value as PrintFont;
            if (destinationType == typeof(string) && pf != null)
                return pf.ShowFont.Name + "," + pf.ShowFont.SizeInPoints + "pt";
            return base.ConvertTo(context, culture, value, destinationType);
        }
    }

    /// <summary>
    /// 内容在属性栏中显示为当前内容
    /// </summary>
    public class ValueTextEntityConverter : TypeConverter
    {
        public override object ConvertTo(ITypeDescriptorContext context, CultureInfo culture, object value, Type destinationType)
        {
            // Delegates to ValueTextEntity.ToString, which shows the field that matches the
            // content type.
            if (destinationType == typeof(string) && value is ValueTextEntity)
                return value.ToString();
            return base.ConvertTo(context, culture, value, destinationType);
        }
    }
}
