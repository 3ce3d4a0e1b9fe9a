using System;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using CustomControls.DrawItem;

namespace CustomControls.ToolBox
{
    /// <summary>
    /// 工具箱中的工具:描述、图片(程序集资源中的路径)与排列顺序
    /// </summary>
    [AttributeUsage(AttributeTargets.Class, Inherited = false)]
    public class ToolAttribute : Attribute
    {
        private readonly string description;
        private readonly string imageName;
        private int order;
        private bool visualAble = true;

        public ToolAttribute(string description, string imageName)
        {
            this.description = description;
            this.imageName = imageName;
        }

        public string Description { get { return description; } }

        public int Order { get { return order; } set { order = value; } }

        /// <summary>
        /// 是否在工具箱中显示
        /// </summary>
        public bool VisualAble { get { return visualAble; } set { visualAble = value; } }

        public Image TooBoxImage
        {
            get
            {
                Assembly assembly = typeof(ToolAttribute).Assembly;
                using (System.IO.Stream s = assembly.GetManifestResourceStream(assembly.GetName().Name + "." + imageName))
                {
                    return s == null ? null : new Bitmap(Image.FromStream(s));
                }
            }
        }
    }

    /// <summary>
    /// 设计器工具的基类:鼠标在设计器上的操作
    /// </summary>
    public abstract class ToolBase
    {
        private Cursor toolCursor = Cursors.Default;

        public Cursor ToolCursor
        {
            get { return toolCursor; }
            set { toolCursor = value; }
        }

        public virtual void OnMouseDown(Designer designer, MouseEventArgs e)
        {
        }

        public virtual void OnMouseMove(Designer designer, MouseEventArgs e)
        {
        }

        public virtual void OnMouseUp(Designer designer, MouseEventArgs e)
        {
        }

        /// <summary>
        /// 把新对象放到设计器上并选中它
        /// </summary>
        protected void AddNewObject(Designer designer, DrawItemBase item)
        {
            designer.UpdateHistory();
            designer.Items.UnselectAll();
            item.Selected = true;
            designer.Items.Add(item);
            designer.OnItemsChanged();
            designer.Refresh();
        }
    }

    /// <summary>
    /// 放置文本:由字段菜单创建,valueColumn为字段名(标题时为空),text为文本内容
    /// </summary>
    [Tool("文本", "Resources.text.png", Order = 2, VisualAble = false)]
    public class ToolText : ToolBase
    {
        private readonly string valueColumn;
        private readonly string text;

        public ToolText()
            : this(string.Empty, "Text")
        {
        }

        public ToolText(string valueColumn, string text)
        {
            this.valueColumn = valueColumn;
            this.text = text;
            ToolCursor = Cursors.IBeam;
        }

        public override void OnMouseDown(Designer designer, MouseEventArgs e)
        {
            DrawText dt = new DrawText(e.X, e.Y, text);
            dt.ValueColumn = valueColumn;
            dt.ObjectId = "T" + LabelConfig.TextSeq;
            dt.ShowIndex = LabelConfig.TextSeq + LabelConfig.BarcodeSeq;
            dt.Key = Guid.NewGuid().ToString();
            LabelConfig.TextSeq++;
            AddNewObject(designer, dt);
        }

        public override void OnMouseMove(Designer designer, MouseEventArgs e)
        {
            designer.Cursor = ToolCursor;
        }
    }

    /// <summary>
    /// 选择、移动对象与改变大小
    /// </summary>
    [Tool("选择", "Resources.pointer.png", Order = 1)]
    public class ToolPointer : ToolBase
    {
        private Point last;
        private DrawItemBase active;
        private int handle = -1;

        public override void OnMouseDown(Designer designer, MouseEventArgs e)
        {
            last = e.Location;
            active = null;
            handle = -1;
            for (int i = designer.Items.Count - 1; i >= 0; i--)
            {
                int hit = designer.Items[i].HitTest(e.Location);
                if (hit >= 0)
                {
                    active = designer.Items[i];
                    handle = hit;
                    break;
                }
            }
            if (active == null || !active.Selected)
            {
                if ((System.Windows.Forms.Control.ModifierKeys & Keys.Control) == 0)
                    designer.Items.UnselectAll();
                if (active != null)
                    active.Selected = true;
            }
            if (active != null && !active.Locked)
                designer.UpdateHistory();
            designer.OnItemsChanged();
            designer.Refresh();
        }

        public override void OnMouseMove(Designer designer, MouseEventArgs e)
        {
            if (e.Button != MouseButtons.Left || active == null || active.Locked)
            {
                designer.Cursor = Cursors.Default;
                return;
            }
            if (handle > 0)
            {
                designer.Cursor = active.GetHandleCursor(handle);
                active.MoveHandleTo(e.Location, handle);
            }
            else
            {
                foreach (DrawItemBase item in designer.Items.SelectedItems())
                {
                    if (!item.Locked)
                        item.Move(e.X - last.X, e.Y - last.Y);
                }
            }
            last = e.Location;
            designer.Refresh();
        }

        public override void OnMouseUp(Designer designer, MouseEventArgs e)
        {
            if (active != null)
                active.Normalize();
            active = null;
            designer.OnItemsChanged();
            designer.Refresh();
        }
    }
}
