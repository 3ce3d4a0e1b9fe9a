/*
 * Label text and straight-line items. DrawText resolves its content from a ValueTextEntity on
 * every paint: fixed text, serial number, data source columns, current time, or a mix of these. It
 * then draws the base shape and the text inside the rotated frame inherited from DrawRotateRect,
 * optionally turned again by TextRotationAngle. DrawLine stores two float end points, exposes them
 * as a possibly negative-sized Rectangle, and hit-tests with a widened pen outline. It renders to
 * a bitmap whose origin sits just outside the minimum point and keeps the shifted end points for
 * callers to read after GetBitmap.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace CustomControls.DrawItem
{
    /// <summary>
    /// 文本对象:内容来自ValueTextEntity(固定文本、流水号、数据源、日期、组合),在区域内按TextRotationAngle方向书写
    /// </summary>
    [Serializable]
    public class DrawText : DrawRotateRect
    {
        /// <summary>
        /// Content source; the TextValue getter and setter expose this same instance.
        /// </summary>
        private ValueTextEntity textValue = new ValueTextEntity();
        private RotationAngle textRotationAngle = RotationAngle.Rotation0;
        /// <summary>
        /// Text produced by the last GetValueText call; it is not computed on read.
        /// </summary>
        private string valueText = string.Empty;

        public DrawText()
        {
            TypeName = ObjectType.Text;
            // LineWidth 0 makes DrawShape skip the outline, so text has no frame by default.
            LineWidth = 0;
            HitSelected = true;
        }

        public DrawText(int x, int y, string text)
            : this()
        {
            textValue.TextValue = text;
            // A placeholder 10 by 10 area is set first and then replaced by the measured size;
            // each assignment recomputes the rotation centre through the Rectangle setter.
            Rectangle = new Rectangle(x, y, 10, 10);
            // A 1 by 1 bitmap only supplies a Graphics for MeasureString. The measured size is
            // rounded up, and text smaller than 10 units in either direction still gets a 10 by 10
            // box.
            using (Bitmap bmp = new Bitmap(1, 1))
            using (Graphics g = Graphics.FromImage(bmp))
            {
                Size size = Size.Ceiling(g.MeasureString(text, TextFont.ShowFont));
                Rectangle = new Rectangle(x, y, Math.Max(size.Width, 10), Math.Max(size.Height, 10));
            }
        }

        [DisplayName("文本内容"), Description("文本编辑器的内容(点击\"...\"修改)")]
        [TypeConverter(typeof(ValueTextEntityConverter))]
        [Editor(typeof(TextUIEditor), typeof(System.Drawing.Design.UITypeEditor))]
        public override ValueTextEntity TextValue
        {
            get { return textValue; }
            set { textValue = value; }
        }

        [DisplayName("旋转角度")]
        public RotationAngle TextRotationAngle
        {
            get { return textRotationAngle; }
            set { textRotationAngle = value; }
        }

        /// <summary>
        /// Any value assigned here is replaced by the next GetValueText, which DrawContent calls on
        /// every paint.
        /// </summary>
        [Browsable(false)]
        public string ValueText
        {
            get { return valueText; }
            set { valueText = value; }
        }

        /// <summary>
        /// The same rounded, unrotated area as Rectangle.
        /// </summary>
        [Browsable(false)]
        public Rectangle TextRectangle
        {
            get { return Rectangle; }
        }

        /// <summary>
        /// 按内容来源取得当前要显示的文本
        /// </summary>
        public void GetValueText()
        {
            try
            {
                switch (textValue.TextType)
                {
                    case ValueTextType.Text:
                        valueText = textValue.TextValue;
                        break;
                    case ValueTextType.Variable:
                        // RowIndex is clamped to 0, so a negative row reads as the first one.
                        valueText = Utility.GetSerialNo(textValue.VariableName, DrawToPrinter, RowIndex < 0 ? 0 : RowIndex);
                        break;
                    case ValueTextType.DataSource:
                        valueText = DataSourceText(textValue.DataSourceName);
                        break;
                    case ValueTextType.DateTime:
                        valueText = DateTime.Now.ToString(textValue.DateTimeFormat);
                        break;
                    // Each entry is a two-letter type, one separator character and a payload.
                    // "TE:No." appends "No." as is, "VN:" appends a serial number, "DS:" or "CM:"
                    // one data source column, and "DT:" the current time in the payload's format.
                    // Entries are joined in the dictionary's enumeration order, and unknown types
                    // add nothing.
                    case ValueTextType.Assembly:
                        string text = string.Empty;
                        foreach (KeyValuePair<int, string> part in textValue.assemblyDataSource)
                        {
                            // A value shorter than three characters throws here, and the general
                            // catch below then empties the whole result.
                            string payload = part.Value.Substring(3);
                            switch (part.Value.Substring(0, 2))
                            {
                                case "TE": text += payload; break;
                                case "VN": text += Utility.GetSerialNo(payload, DrawToPrinter, RowIndex < 0 ? 0 : RowIndex); break;
                                case "DS":
                                case "CM": text += DataSourceText(new string[] { payload }); break;
                                case "DT": text += DateTime.Now.ToString(payload); break;
                            }
                        }
                        valueText = text;
                        break;
                }
            }
            catch (QLabelException)
            {
                // QLabelException reaches the caller unchanged; any other failure only blanks the
                // text, so drawing can continue.
                throw;
            }
            catch (Exception)
            {
                valueText = string.Empty;
            }
        }

        /// <summary>
        /// With no current row (RowIndex below 0) and a loaded first row in LabelConfig, row 0 of
        /// that first row is read. Otherwise the item's own DataSource is read at RowIndex.
        /// </summary>
        private string DataSourceText(string[] columns)
        {
            if (RowIndex < 0 && LabelConfig.DataSourceObject != null && LabelConfig.DataSourceObject.FirstRow != null && LabelConfig.DataSourceObject.FirstRow.Rows.Count > 0)
                return Utility.GetDataSourceString(columns, 0, LabelConfig.DataSourceObject.FirstRow, textValue.DataSourceSplit, true);
            return Utility.GetDataSourceString(columns, RowIndex, DataSource, textValue.DataSourceSplit, GetDataSourceIsNotNullOrEmpty);
        }

        protected override void DrawContent(Graphics g)
        {
            // The text is recomputed on every paint, so date and data source values follow the
            // current time and row.
            GetValueText();
            Rectangle rect = Rectangle;
            // Reversed text is a solid black box with white text, and the normal shape is not
            // drawn.
            if (IsReversal)
                g.FillRectangle(Brushes.Black, rect);
            else
                DrawShape(g, rect);
            // Saved again so that the text rotation applies only to the string and is undone
            // before control returns to Draw.
            GraphicsState state = g.Save();
            if (textRotationAngle != RotationAngle.Rotation0)
                CommonSettings.RatrionGraphics(g, rect, textRotationAngle);
            // For 90 and 270 degrees the layout box swaps width and height to fit the turned
            // frame: a 100 by 30 area gives a 30 by 100 box.
            RectangleF layout = textRotationAngle == RotationAngle.Rotation90 || textRotationAngle == RotationAngle.Rotation270
                ? new RectangleF(rect.X, rect.Y, rect.Height, rect.Width) : rect;
            g.DrawString(valueText, TextFont.ShowFont, IsReversal ? Brushes.White : Brushes.Black, layout);
            g.Restore(state);
        }
    }

    /// <summary>
    /// 直线:从StartPoint到EndPoint;Rectangle的位置为起点,大小为终点与起点之差
    /// </summary>
    [Serializable]
    public class DrawLine : DrawItemBase
    {
        /// <summary>
        /// Line end points in float; Rectangle, handles and bounds are all derived from them.
        /// </summary>
        private PointF startPoint;
        private PointF endPoint;
        /// <summary>
        /// End points relative to the last bitmap built by GetBitmap; they stay zero until
        /// GetBitmap has run.
        /// </summary>
        private PointF newStartPoint;
        private PointF newEndPoint;
        /// <summary>
        /// Two handles: 1 is the start point and 2 the end point.
        /// </summary>
        private int handleCount = 2;

        public DrawLine()
        {
            TypeName = ObjectType.Line;
        }

        public DrawLine(int x1, int y1, int x2, int y2)
            : this()
        {
            startPoint = new PointF(x1, y1);
            endPoint = new PointF(x2, y2);
        }

        [Browsable(false)]
        public override int HandleCount
        {
            get { return handleCount; }
            set { handleCount = value; }
        }

        [Browsable(false)]
        public PointF StartPoint
        {
            get { return startPoint; }
            set { startPoint = value; }
        }

        [Browsable(false)]
        public PointF EndPoint
        {
            get { return endPoint; }
            set { endPoint = value; }
        }

        /// <summary>
        /// 上次GetBitmap后起点、终点在位图中的位置
        /// </summary>
        [Browsable(false)]
        public PointF NewStartPoint
        {
            get { return newStartPoint; }
        }

        [Browsable(false)]
        public PointF NewEndPoint
        {
            get { return newEndPoint; }
        }

        [Browsable(false)]
        public override Rectangle Rectangle
        {
            // The size is end minus start and can be negative: start (30,40) and end (10,10) give
            // (30,40,-20,-30). The setter maps a rectangle back the same way, with the start at
            // Location and the end at the right-bottom corner.
            get { return new Rectangle(Point.Round(startPoint), new Size((int)Math.Round(endPoint.X - startPoint.X), (int)Math.Round(endPoint.Y - startPoint.Y))); }
            set { startPoint = value.Location; endPoint = new PointF(value.Right, value.Bottom); }
        }

        /// <summary>
        /// Takes the component-wise minimum of the two end points, unlike Rectangle.Location, so it
        /// is the true top-left for either line direction.
        /// </summary>
        public override Point MinPoint()
        {
            return Point.Round(new PointF(Math.Min(startPoint.X, endPoint.X), Math.Min(startPoint.Y, endPoint.Y)));
        }

        public override Point MaxPoint()
        {
            return Point.Round(new PointF(Math.Max(startPoint.X, endPoint.X), Math.Max(startPoint.Y, endPoint.Y)));
        }

        public override void Draw(Graphics g)
        {
            using (Pen pen = new Pen(LineColor, LineWidth))
            {
                // The caller's smoothing mode is restored after the line, so it does not carry
                // over to later items.
                SmoothingMode mode = g.SmoothingMode;
                g.SmoothingMode = DrawSmoothingMode;
                g.DrawLine(pen, startPoint, endPoint);
                g.SmoothingMode = mode;
            }
        }

        /// <summary>
        /// 按打印分辨率画成位图。offset为线宽超出最小点的部分(屏幕像素),位图原点为最小点减offset
        /// </summary>
        public Bitmap GetBitmap(float dpi, out Size offset)
        {
            float zoom = dpi / CommonSettings._Dpi;
            // Half the pen width, rounded up, is added on every side so the edges of a thick pen
            // are not clipped. For LineWidth 4, a line from (10,10) to (30,40) gives half 2, new
            // points (2,2) and (22,32), and a bitmap of 25 by 35 units before zoom.
            int half = (int)Math.Ceiling(LineWidth / 2);
            offset = new Size(half, half);
            Point min = MinPoint();
            Point max = MaxPoint();
            // Stored in fields so that callers can read NewStartPoint and NewEndPoint afterwards.
            // The points are already shifted, so the graphics only needs scaling, not translation.
            newStartPoint = new PointF(startPoint.X - min.X + half, startPoint.Y - min.Y + half);
            newEndPoint = new PointF(endPoint.X - min.X + half, endPoint.Y - min.Y + half);
            Bitmap bmp = new Bitmap(Math.Max(1, (int)Math.Ceiling((max.X - min.X + half * 2 + 1) * zoom)), Math.Max(1, (int)Math.Ceiling((max.Y - min.Y + half * 2 + 1) * zoom)));
            bmp.SetResolution(dpi, dpi);
            using (Graphics g = Graphics.FromImage(bmp))
            using (Pen pen = new Pen(LineColor, LineWidth))
            {
                g.Clear(Color.White);
                g.ScaleTransform(zoom, zoom);
                g.DrawLine(pen, newStartPoint, newEndPoint);
            }
            return bmp;
        }

        public override Point GetHandle(int handleNumber)
        {
            // Handle 1 is the start point; every other number, including 0 and -1, gives the end
            // point.
            return Point.Round(handleNumber == 1 ? startPoint : endPoint);
        }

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

        /// <summary>
        /// The line is hit-tested as an outline drawn with a pen at least 7 wide, so a thin line
        /// can still be clicked within a few pixels of it.
        /// </summary>
        protected override bool PointInObject(Point point)
        {
            using (GraphicsPath path = new GraphicsPath())
            using (Pen pen = new Pen(Color.Black, Math.Max(LineWidth, 7)))
            {
                path.AddLine(startPoint, endPoint);
                return path.IsOutlineVisible(point, pen);
            }
        }

        public override bool IntersectsWith(Rectangle rectangle)
        {
            Point min = MinPoint();
            Point max = MaxPoint();
            // One is added to the maximum, so a horizontal or vertical line still has a non-zero
            // width or height in the test.
            return Rectangle.FromLTRB(min.X, min.Y, max.X + 1, max.Y + 1).IntersectsWith(rectangle);
        }

        public override void Move(int deltaX, int deltaY)
        {
            startPoint = new PointF(startPoint.X + deltaX, startPoint.Y + deltaY);
            endPoint = new PointF(endPoint.X + deltaX, endPoint.Y + deltaY);
        }

        /// <summary>
        /// Handle 1 moves the start point; any other number moves the end point.
        /// </summary>
        public override void MoveHandleTo(Point point, int handleNumber)
        {
            if (handleNumber == 1)
                startPoint = point;
            else
                endPoint = point;
        }

        public override Cursor GetHandleCursor(int handleNumber)
        {
            // Both handles use the same four-way cursor.
            return Cursors.SizeAll;
        }
    }
}
