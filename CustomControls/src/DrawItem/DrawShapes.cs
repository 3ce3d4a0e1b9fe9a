/*
 * Draws and edits rectangle-based label shapes. DrawRectangle keeps an integer Rectangle and turns
 * it into a fill-and-outline path chosen by TypeName. It maps hit tests, eight resize handles,
 * moves and cursors onto that rectangle. DrawRotateRect keeps a float ObjectRectangle instead,
 * derives a rotation centre from it, and draws, hit-tests and renders bitmaps inside a frame
 * rotated by RoateAngle about that centre. DrawEllipse and DrawPolygon only change TypeName, which
 * is what makes the shared GetShapePath produce an ellipse or a rhombus.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace CustomControls.DrawItem
{
    /// <summary>
    /// 控制点编号:0为对象本身,-1为未击中;1-8按行排列:左上、上、右上、左、右、左下、下、右下
    /// </summary>
    public enum HandleName
    {
        HandleNone = -1,
        HandleEntireObject = 0,
        /// <summary>
        /// The values 1 to 8 are what HitTest returns and what GetHandle, MoveHandleTo and
        /// GetHandleCursor take as handleNumber, cast back to this enum.
        /// </summary>
        HandleTopLeft = 1,
        HandleTop = 2,
        HandleTopRight = 3,
        HandleLeft = 4,
        HandleRight = 5,
        HandleBottomLeft = 6,
        HandleBottom = 7,
        HandleBottomRight = 8
    }

    /// <summary>
    /// 矩形对象:位置由Rectangle给出,8个控制点改变大小
    /// </summary>
    [Serializable]
    public class DrawRectangle : DrawItemBase
    {
        /// <summary>
        /// Upper bound of the handle loop in HitTest; handles are numbered from 1 up to this value.
        /// </summary>
        private int handleCount = 8;
        private bool hitSelected = false;
        /// <summary>
        /// Corner radius passed to the rounded-rectangle path. Only the default branch of
        /// GetShapePath reads it, so ellipses and rhombuses ignore it.
        /// </summary>
        private int radius = 0;

        public DrawRectangle()
        {
            TypeName = ObjectType.Rectangle;
        }

        /// <summary>
        /// this() runs first, so TypeName is set before Rectangle is assigned; in DrawRotateRect
        /// that assignment goes through the overriding setter.
        /// </summary>
        public DrawRectangle(int x, int y, int width, int height)
            : this()
        {
            Rectangle = new Rectangle(x, y, width, height);
        }

        [Browsable(false)]
        public override int HandleCount
        {
            get { return handleCount; }
            set { handleCount = value; }
        }

        /// <summary>
        /// 点击时选中对象
        /// </summary>
        [Browsable(false)]
        public bool HitSelected
        {
            get { return hitSelected; }
            set { hitSelected = value; }
        }

        [DisplayName("圆角半径")]
        public virtual int Radius
        {
            get { return radius; }
            set { radius = value; }
        }

        /// <summary>
        /// Read-only: the name is the enum name of TypeName, so it follows whatever a subclass
        /// constructor sets TypeName to.
        /// </summary>
        public override string Name
        {
            get { return TypeName.ToString(); }
        }

        /// <summary>
        /// Builds a new path that the caller must dispose: an ellipse for Ellipse, a rhombus
        /// through the four edge midpoints for Rhombus, otherwise a rounded rectangle with Radius.
        /// For rect (0,0,100,60) the rhombus corners are (50,0), (100,30), (50,60) and (0,30).
        /// </summary>
        protected GraphicsPath GetShapePath(RectangleF rect)
        {
            GraphicsPath path;
            switch (TypeName)
            {
                case ObjectType.Ellipse:
                    path = new GraphicsPath();
                    path.AddEllipse(rect);
                    break;
                case ObjectType.Rhombus:
                    path = new GraphicsPath();
                    path.AddPolygon(new PointF[] {
                        new PointF(rect.X + rect.Width / 2, rect.Y), new PointF(rect.Right, rect.Y + rect.Height / 2),
                        new PointF(rect.X + rect.Width / 2, rect.Bottom), new PointF(rect.X, rect.Y + rect.Height / 2) });
                    break;
                default:
                    // The float rectangle is rounded to integers here, so the rectangle branch
                    // loses the sub-pixel position that the ellipse and rhombus branches keep.
                    path = LabelHelper.CreateRoundedRectanglePath(Rectangle.Round(rect), Radius);
                    break;
            }
            return path;
        }

        /// <summary>
        /// 画外框与填充
        /// </summary>
        protected void DrawShape(Graphics g, RectangleF rect)
        {
            // The caller's smoothing mode is saved and restored at the end, so drawing one item
            // does not change how later items on the same Graphics are drawn.
            SmoothingMode mode = g.SmoothingMode;
            g.SmoothingMode = DrawSmoothingMode;
            using (GraphicsPath path = GetShapePath(rect))
            {
                // A Transparent fill colour skips filling entirely, leaving whatever was drawn
                // underneath visible.
                if (FillColor != Color.Transparent)
                {
                    using (SolidBrush b = new SolidBrush(FillColor))
                        g.FillPath(b, path);
                }
                // A line width of zero or less skips the outline; DrawText relies on this by
                // setting LineWidth to 0.
                if (LineWidth > 0)
                {
                    using (Pen pen = new Pen(LineColor, LineWidth))
                        g.DrawPath(pen, path);
                }
            }
            g.SmoothingMode = mode;
        }

        public override void Draw(Graphics g)
        {
            DrawShape(g, Rectangle);
        }

        /// <summary>
        /// Handle positions come from three x values (left, centre, right) and three y values (top,
        /// middle, bottom). For Rectangle (10,20,100,50), xs is {10,60,110} and ys is {20,45,70},
        /// so HandleTop is (60,20). Any number outside 1 to 7, including 0 and -1, falls to the
        /// bottom-right corner.
        /// </summary>
        public override Point GetHandle(int handleNumber)
        {
            Rectangle r = Rectangle;
            int[] xs = { r.X, r.X + r.Width / 2, r.Right };
            int[] ys = { r.Y, r.Y + r.Height / 2, r.Bottom };
            switch ((HandleName)handleNumber)
            {
                case HandleName.HandleTopLeft: return new Point(xs[0], ys[0]);
                case HandleName.HandleTop: return new Point(xs[1], ys[0]);
                case HandleName.HandleTopRight: return new Point(xs[2], ys[0]);
                case HandleName.HandleLeft: return new Point(xs[0], ys[1]);
                case HandleName.HandleRight: return new Point(xs[2], ys[1]);
                case HandleName.HandleBottomLeft: return new Point(xs[0], ys[2]);
                case HandleName.HandleBottom: return new Point(xs[1], ys[2]);
                default: return new Point(xs[2], ys[2]);
            }
        }

        /// <summary>
        /// When the item is selected, handles are tested before the body in number order, so a
        /// click on a handle that overlaps the body returns the handle number. Unselected items
        /// only report 0 (body) or -1 (miss).
        /// </summary>
        public override int HitTest(Point point)
        {
            if (Selected)
            {
                for (int i = 1; i <= HandleCount; i++)
                {
                    if (GetHandleRectangle(i).Contains(point))
                        return i;
                }
            }
            return PointInObject(point) ? (int)HandleName.HandleEntireObject : (int)HandleName.HandleNone;
        }

        protected override bool PointInObject(Point point)
        {
            return Rectangle.Contains(point);
        }

        public override bool IntersectsWith(Rectangle rectangle)
        {
            return Rectangle.IntersectsWith(rectangle);
        }

        /// <summary>
        /// Rectangle is a struct value, so it is copied, offset and written back; offsetting the
        /// property's result directly would only change a copy.
        /// </summary>
        public override void Move(int deltaX, int deltaY)
        {
            Rectangle r = Rectangle;
            r.Offset(deltaX, deltaY);
            Rectangle = r;
        }

        /// <summary>
        /// Only the edges belonging to the dragged handle change; the others keep their current
        /// values. Dragging past the opposite edge gives a negative size: with (10,10,40,40) and
        /// HandleLeft moved to x=70, FromLTRB(70,10,50,50) has width -20 until Normalize runs.
        /// </summary>
        public override void MoveHandleTo(Point point, int handleNumber)
        {
            Rectangle r = Rectangle;
            int left = r.Left, top = r.Top, right = r.Right, bottom = r.Bottom;
            switch ((HandleName)handleNumber)
            {
                case HandleName.HandleTopLeft: left = point.X; top = point.Y; break;
                case HandleName.HandleTop: top = point.Y; break;
                case HandleName.HandleTopRight: right = point.X; top = point.Y; break;
                case HandleName.HandleLeft: left = point.X; break;
                case HandleName.HandleRight: right = point.X; break;
                case HandleName.HandleBottomLeft: left = point.X; bottom = point.Y; break;
                case HandleName.HandleBottom: bottom = point.Y; break;
                case HandleName.HandleBottomRight: right = point.X; bottom = point.Y; break;
            }
            Rectangle = Rectangle.FromLTRB(left, top, right, bottom);
        }

        /// <summary>
        /// Orders the edges so width and height are non-negative; the rectangle in the MoveHandleTo
        /// example becomes (50,10,20,40).
        /// </summary>
        public override void Normalize()
        {
            Rectangle r = Rectangle;
            Rectangle = Rectangle.FromLTRB(Math.Min(r.Left, r.Right), Math.Min(r.Top, r.Bottom), Math.Max(r.Left, r.Right), Math.Max(r.Top, r.Bottom));
        }

        /// <summary>
        /// Corners get diagonal cursors, top and bottom vertical ones, and left and right
        /// horizontal ones; 0, -1 and any other number get the default arrow.
        /// </summary>
        public override Cursor GetHandleCursor(int handleNumber)
        {
            switch ((HandleName)handleNumber)
            {
                case HandleName.HandleTopLeft:
                case HandleName.HandleBottomRight: return Cursors.SizeNWSE;
                case HandleName.HandleTopRight:
                case HandleName.HandleBottomLeft: return Cursors.SizeNESW;
                case HandleName.HandleTop:
                case HandleName.HandleBottom: return Cursors.SizeNS;
                case HandleName.HandleLeft:
                case HandleName.HandleRight: return Cursors.SizeWE;
                default: return Cursors.Default;
            }
        }

        /// <summary>
        /// MinPoint and MaxPoint are the top-left and bottom-right corners of Rectangle, which are
        /// the true minimum and maximum only after Normalize.
        /// </summary>
        public override Point MinPoint()
        {
            return Rectangle.Location;
        }

        public override Point MaxPoint()
        {
            return new Point(Rectangle.Right, Rectangle.Bottom);
        }
    }

    /// <summary>
    /// 可旋转的矩形对象:ObjectRectangle为未旋转的区域,绕RoatePoint(区域中心)旋转RoateAngle度
    /// </summary>
    [Serializable]
    public class DrawRotateRect : DrawRectangle
    {
        /// <summary>
        /// Unrotated area in float coordinates; the integer Rectangle property is derived from it
        /// by rounding.
        /// </summary>
        private RectangleF objectRectangle;
        /// <summary>
        /// Width-to-height and height-to-width ratios. They stay at 1 until InitRect sees a
        /// non-zero width and height.
        /// </summary>
        private float whRate = 1f;
        private float hwRate = 1f;

        public DrawRotateRect()
        {
            TypeName = ObjectType.RoateRectangle;
        }

        /// <summary>
        /// this() sets TypeName to RoateRectangle; subclass constructors that chain here reset it
        /// afterwards.
        /// </summary>
        public DrawRotateRect(int x, int y, int width, int height)
            : this()
        {
            Rectangle = new Rectangle(x, y, width, height);
        }

        /// <summary>
        /// Assigning here skips InitRect, so RoatePoint and the ratios keep their old values;
        /// assigning Rectangle updates them.
        /// </summary>
        [Browsable(false)]
        public RectangleF ObjectRectangle
        {
            get { return objectRectangle; }
            set { objectRectangle = value; }
        }

        /// <summary>
        /// Overrides the base storage. The setter widens the integer rectangle into objectRectangle
        /// and recomputes the centre and ratios, and the getter rounds it back.
        /// </summary>
        [Browsable(false)]
        public override Rectangle Rectangle
        {
            get { return Rectangle.Round(objectRectangle); }
            set { objectRectangle = value; InitRect(); }
        }

        /// <summary>
        /// 宽高比(锁定宽高比时改变大小用)
        /// </summary>
        [Browsable(false)]
        public float WHRate
        {
            get { return whRate; }
            set { whRate = value; }
        }

        [Browsable(false)]
        public float HWRate
        {
            get { return hwRate; }
            set { hwRate = value; }
        }

        /// <summary>
        /// 由区域计算旋转中心与宽高比
        /// </summary>
        public void InitRect()
        {
            // The centre is the middle of objectRectangle: for (0,0,200,100), RoatePoint becomes
            // (100,50), whRate 2 and hwRate 0.5.
            RoatePoint = new PointF(objectRectangle.X + objectRectangle.Width / 2, objectRectangle.Y + objectRectangle.Height / 2);
            // A zero width or height would divide into infinity or NaN, so in that case the ratios
            // keep their previous values.
            if (objectRectangle.Height != 0 && objectRectangle.Width != 0)
            {
                whRate = objectRectangle.Width / objectRectangle.Height;
                hwRate = objectRectangle.Height / objectRectangle.Width;
            }
        }

        /// <summary>
        /// Rotation by RoateAngle about RoatePoint; the caller owns the returned matrix and must
        /// dispose it.
        /// </summary>
        protected Matrix GetRotateMatrix()
        {
            Matrix m = new Matrix();
            m.RotateAt(RoateAngle, RoatePoint);
            return m;
        }

        /// <summary>
        /// 旋转后的内容路径
        /// </summary>
        protected virtual GraphicsPath GetContentPath(Matrix matrix)
        {
            // Virtual so that subclasses can supply a different outline. The path is the unrotated
            // rectangle moved through the matrix, and the caller disposes it.
            GraphicsPath path = new GraphicsPath();
            path.AddRectangle(objectRectangle);
            path.Transform(matrix);
            return path;
        }

        /// <summary>
        /// 旋转后的外接矩形
        /// </summary>
        public RectangleF GetRoateRectangleBounds()
        {
            // The matrix and the path are both disposed once the bounds are read. This is the
            // axis-aligned box of the rotated outline: a (0,0,100,50) area turned 90 degrees about
            // (50,25) gives (25,-25,50,100).
            using (Matrix m = GetRotateMatrix())
            using (GraphicsPath path = GetContentPath(m))
            {
                return path.GetBounds();
            }
        }

        /// <summary>
        /// Rounded integer form of the rotated bounding box, used for intersection tests and for
        /// the bitmap size.
        /// </summary>
        [Browsable(false)]
        public Rectangle Bounds
        {
            get { return Rectangle.Round(GetRoateRectangleBounds()); }
        }

        /// <summary>
        /// Translating to the centre, rotating and translating back rotates about RoatePoint rather
        /// than the origin. The Graphics state is saved and restored so the caller's transform is
        /// unchanged afterwards.
        /// </summary>
        public override void Draw(Graphics g)
        {
            GraphicsState state = g.Save();
            g.TranslateTransform(RoatePoint.X, RoatePoint.Y);
            g.RotateTransform(RoateAngle);
            g.TranslateTransform(-RoatePoint.X, -RoatePoint.Y);
            DrawContent(g);
            g.Restore(state);
        }

        /// <summary>
        /// 在未旋转的坐标中画内容
        /// </summary>
        protected virtual void DrawContent(Graphics g)
        {
            // The shape is drawn at the unrotated objectRectangle because Draw has already set up
            // the rotation; DrawText overrides this to add its text.
            DrawShape(g, objectRectangle);
        }

        /// <summary>
        /// 按打印分辨率画成位图,位图原点为Bounds的左上角
        /// </summary>
        public override Bitmap GetBitmap(float dpi)
        {
            // Ratio of the target resolution to CommonSettings._Dpi; every drawing coordinate is
            // scaled by it.
            float zoom = dpi / CommonSettings._Dpi;
            Rectangle b = Bounds;
            // The extra 1 keeps the right and bottom edge pixels inside the bitmap, and Math.Max
            // keeps each side at least 1. With zoom 3 and Bounds 50 by 20, the bitmap is 153 by
            // 63.
            Bitmap bmp = new Bitmap(Math.Max(1, (int)Math.Ceiling((b.Width + 1) * zoom)), Math.Max(1, (int)Math.Ceiling((b.Height + 1) * zoom)));
            bmp.SetResolution(dpi, dpi);
            using (Graphics g = Graphics.FromImage(bmp))
            {
                g.Clear(Color.White);
                g.ScaleTransform(zoom, zoom);
                // With GDI+'s default prepend order, the translation applies to points before the
                // scale, so the top-left of Bounds lands at the bitmap origin.
                g.TranslateTransform(-b.X, -b.Y);
                Draw(g);
            }
            return bmp;
        }

        protected override bool PointInObject(Point point)
        {
            return objectRectangle.Contains(RevertRotationPoint(point));
        }

        public override int HitTest(Point point)
        {
            return base.HitTest(RoateAngle == 0 ? point : RevertRotationPoint(point));
        }

        public override bool IntersectsWith(Rectangle rectangle)
        {
            // Uses the rotated bounding box, so a rectangle touching only a corner of that box
            // that lies outside the shape still counts as intersecting.
            return Bounds.IntersectsWith(rectangle);
        }

        /// <summary>
        /// The base tracker is drawn inside the same rotation as Draw, so it turns with the shape.
        /// </summary>
        public override void DrawTracker(Graphics g)
        {
            GraphicsState state = g.Save();
            g.TranslateTransform(RoatePoint.X, RoatePoint.Y);
            g.RotateTransform(RoateAngle);
            g.TranslateTransform(-RoatePoint.X, -RoatePoint.Y);
            base.DrawTracker(g);
            g.Restore(state);
        }
    }

    /// <summary>
    /// 椭圆
    /// </summary>
    [Serializable]
    public class DrawEllipse : DrawRotateRect
    {
        /// <summary>
        /// Setting TypeName is what makes GetShapePath produce an ellipse; all other behaviour is
        /// DrawRotateRect's.
        /// </summary>
        public DrawEllipse()
        {
            TypeName = ObjectType.Ellipse;
        }

        public DrawEllipse(int x, int y, int width, int height)
            : base(x, y, width, height)
        {
            // The base constructor has already set TypeName to RoateRectangle, so it is
            // overwritten here after the rectangle is assigned.
            TypeName = ObjectType.Ellipse;
        }
    }

    /// <summary>
    /// 菱形
    /// </summary>
    [Serializable]
    public class DrawPolygon : DrawRotateRect
    {
        /// <summary>
        /// The shape drawn is the rhombus branch of GetShapePath, through the four edge midpoints.
        /// </summary>
        public DrawPolygon()
        {
            TypeName = ObjectType.Rhombus;
        }

        public DrawPolygon(int x, int y, int width, int height)
            : base(x, y, width, height)
        {
            TypeName = ObjectType.Rhombus;
        }
    }
}
