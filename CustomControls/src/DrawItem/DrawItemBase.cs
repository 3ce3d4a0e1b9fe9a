/*
 * Provides the abstract base for drawable items (text, lines, barcodes and others named in
 * ObjectType) that are edited on a surface and can be printed. It keeps shared state in fields:
 * geometry (bounding rectangle, rotation angle and pivot, zoom), appearance (line width, colours,
 * smoothing, font), editing flags, and data source and paging values. Subclasses override the
 * mostly do-nothing virtual members for hit testing, handles, moving and drawing. DrawTracker and
 * DrawNotice paint selection and input overlays, dividing screen sizes by Zoom, and DrawTracker
 * reaches handle positions through the overridable GetHandle. Clone deep-copies the whole field
 * graph by binary serialization, so every field type must be serializable.
 */
namespace CustomControls.DrawItem
{
	using System;
	using System.ComponentModel;
	using System.Data;
	using System.Drawing;
	using System.Drawing.Design;
	using System.Drawing.Drawing2D;
	using System.Security.Policy;
	using System.Windows.Forms;
	using CustomControls.Script;
	using System.Drawing.Printing;
    using System.IO;
    using System.Reflection;

	/// <summary>
	/// Represents an generic TM drawable item, extend this class and implement
	/// the abstract methods for your own drawable TM items.
	/// </summary>
	[Serializable()]
	public abstract class DrawItemBase : System.ICloneable
	{
        #region class members
        /// <summary>
        /// Item bounding rectangle
        /// </summary>
        private Rectangle rectangle;

		/// <summary>
		/// Rotation in degrees, passed negated to Matrix.RotateAt in RevertRotationPoint; 0 means
		/// no rotation.
		/// </summary>
		private int roateAngle = 0;

		/// <summary>
		/// Pivot of the rotation, in the same coordinates as Rectangle.
		/// </summary>
		private PointF roatePoint = new PointF();

		/// <summary>
		/// Display scale. Tracker pens, dash patterns, handle sizes and notice fonts are divided by
		/// it, so it is expected to be non-zero.
		/// </summary>
		private float fzoom = 1.0f;

		/// <summary>
		/// Column of DataSource that an item reads its value from; empty by default.
		/// </summary>
		private string valuecolumn = string.Empty;

		private float lineWidth = 1.0f;

		private Color color = Color.Black;

		private Color fillColor = Color.Transparent;

		/// <summary>
		/// Starts as AntiAlias; the DrawSmoothingMode setter never lets it become Invalid.
		/// </summary>
		private SmoothingMode smoothingMode = SmoothingMode.AntiAlias;

        /// <summary>
        /// Read through CanDrawPositionLine; DrawTracker draws the guide lines to the origin only
        /// while it is true.
        /// </summary>
        private bool _canDrawPositionLine = true;

		#region 新加属性

        /// <summary>
        /// Number shown before the notice text by DrawTracker and DrawNotice, for example "3-Name".
        /// </summary>
        private int showIndex = 1;
        private bool userInput = false;
        private bool isShowObjectId = false;
        /// <summary>
        /// 文本显示超出范围
        /// </summary>
        private bool outRecangle = false;
        /// <summary>
        /// 允许更改大小
        /// </summary>
        private bool _changeSize = true;
        /// <summary>
        /// 反白显示
        /// </summary>
        private bool isreversal = false;
        /// <summary>
        /// Created per item, so each instance starts with its own font object, not a shared one.
        /// </summary>
        private PrintFont textFont = new PrintFont();
        /// <summary>
        /// Starts as a fresh GUID string (lower-case hex from Guid.ToString); a Clone copies it
        /// unchanged, so clones share the identifier.
        /// </summary>
        private string objectId = Guid.NewGuid().ToString();
        /// <summary>
        /// Together with CanChangeSize, decides whether DrawTracker fills handles green (active) or
        /// white.
        /// </summary>
        private bool nowSelected = true;
        /// <summary>
        /// Gates the tracker rectangle, the position lines and all handles in DrawTracker.
        /// </summary>
        private bool selected = false;
        /// <summary>
        /// DrawTracker overwrites this on every call while the item is selected or out of range: it
        /// sets the localized "OutRange" text when OutOfRange, otherwise it clears it.
        /// </summary>
        private string noticeString = "";
        private bool autosize = true;
        /// <summary>
        /// When true, DrawTracker shows only handle 8 for non-text items, and shows all handles for
        /// text items that can change size.
        /// </summary>
        private bool lockWH = false;
        /// <summary>
        /// A locked item still gets its tracker rectangle and a lock icon, but DrawTracker returns
        /// before drawing any handles.
        /// </summary>
        private bool locked = false;
        /// <summary>
        /// Null until assigned. GetDataSourceIsNotNullOrEmpty treats both null and a table with
        /// zero rows as no data.
        /// </summary>
        private DataTable datasource = null;
        /// <summary>
        /// 每次读DataSource里多少行的数据
        /// </summary>
        private int rowsHeight = 25;
        /// <summary>
        /// 是否打印
        /// </summary>
        private bool copytoPrinter = true;
        /// <summary>
        /// 是否打印到打印机上
        /// </summary>
        private bool drawToPrinter = false;
        /// <summary>
        /// 当前页为所有数据源中
        /// </summary>
        private int currentPage = 1;
        /// <summary>
        /// 每页有几行
        /// </summary>
        private int rowscount = 5;
        /// <summary>
        /// 当前读到了数据集的第几行
        /// </summary>
        private int rowIndex = -1;
        #endregion

        #endregion

        #region Needed for DrawItemType class
        /// <summary>
        /// Every drawable object has to provide the number of available handles.
        /// </summary>
        [Browsable(false)]
        public abstract int HandleCount { get; set; }

        /// <summary>
        /// %Rectangle
        /// </summary>
        [Browsable(false)]
        public virtual Rectangle Rectangle
        {
            // Bounding box used by the tracker, the notice position and, in the base class,
            // nothing else; subclasses may override to keep their own geometry in step.
            get { return rectangle; }
            set { rectangle = value; }
        }

		public virtual int RoateAngle
		{
			get { return roateAngle; }
			set { roateAngle = value; }
		}

		public virtual PointF RoatePoint
		{
			get { return roatePoint; }
			set { roatePoint = value; }
		}

		ValueTextEntity etv = null;

		public virtual ValueTextEntity TextValue
        {
            // Stored as given, with no copy, so the caller and this item share the same
            // ValueTextEntity.
            set { etv = value; }
            get	{  return etv; }
        }

        ObjectType objType;
		[Browsable(false)]
		public virtual ObjectType TypeName
		{
            set { objType = value; }
            get { return objType; }
		}

		#region
		[Browsable(false)]
		public virtual float Zoom
		{
			get { return fzoom; }
			set { fzoom = value; }
		}

		[Description("获取或设置从DataTable中哪个Columns中取值")]
		[Browsable(false), DisplayName("列名")]
		public virtual string ValueColumn 
		{ 
			get { return valuecolumn; }
			set { valuecolumn = value; }
		}

		[Description("获取或设置对像外观线的宽度")]
		[DisplayName("线条宽度")]
		public virtual float LineWidth 
		{ 
			get { return lineWidth; }
			set { lineWidth = value; }
		}

		[Description("获取或设置对像颜色")]
		[DisplayName("颜色")]
		public virtual Color LineColor 
		{ 
			get { return color; }
			set { color = value; }
		}

		[DisplayName("填充颜色"), Description("获取或设置对像的填充颜色")]
		public virtual Color FillColor 
		{ 
			get { return fillColor; }
			set { fillColor = value; }
		}

		[Browsable(false), Description("对像的呈现质量,如果是条码则不受影响!"), DisplayName("做图质量")]
		public virtual System.Drawing.Drawing2D.SmoothingMode DrawSmoothingMode 
		{ 
			get { return smoothingMode; }
			set 
			{
				// Invalid is rejected silently: the previous mode is kept and no exception is
				// thrown.
				if(value != System.Drawing.Drawing2D.SmoothingMode.Invalid)
				{
					smoothingMode = value; 
				}
			}
		}

		[Browsable(false)]
		public virtual string Name
		{
			// Placeholder display name for the base type; subclasses override it to return their
			// own name.
			get { return "NULL"; }
		}

		[Browsable(false)]
		public virtual Image IconImage
		{
			// Base items have no toolbox icon; subclasses can build one with GetIconImage.
			get { return null; }
		}
		#endregion
		#endregion

        [Browsable(false)]
        public bool CanDrawPositionLine
        {
            get { return _canDrawPositionLine; }
            set { _canDrawPositionLine = value; }
        }

		#region new attribute
        [DisplayName("显示序号"), Description("只在条形码和文本有效。在作为控件使用时，自动产生数输入文本框时的顺序")]
		public int ShowIndex
		{
            get { return showIndex; }
			set { showIndex = value; }
		}

        private string _varKey;

        [Browsable(false)]
        public string Key
        {
            get { return _varKey; }
            set { _varKey = value; }
        }

        [DisplayName("用户输入"), Description("只在条形码和文本有效。在作为控件使用时，是否由用户输入")]
        public bool IsUserInput
        {
            get { return userInput; }
            set { userInput = value; }
        }

        [Browsable(false)]
        public bool IsShowObjectID
        {
            get { return isShowObjectId; }
            set { isShowObjectId = value; }
        }

        [Browsable(false)]
        public bool OutOfRange
        {
            get { return outRecangle; }
            set { outRecangle = value; }
        }

        [Browsable(false)]
        public bool CanChangeSize
        {
            get { return _changeSize; }
            set { _changeSize = value; }
        }

        [DisplayName("反白显示"), Description("只在条形码和文本有效。反白显示文本内容")]
        public bool IsReversal
        {
            get { return isreversal; }
            set { isreversal = value; }
        }

        [Description("文本字体编辑器(点击\"...\"修改字体)"), TypeConverter(typeof(TextFontConverter)), Editor(typeof(FontUIEditor), typeof(UITypeEditor)), DisplayName("文本字体")]
        public PrintFont TextFont
        {
            get { return textFont; }
            set { textFont = value; }
        }

        [DisplayName("显示名称"), Description("只在条形码和文本有效。在作为控件使用时，自动产生数输入文本框时的标题提示")]
        public string ObjectId
        {
            get { return objectId; }
            // Stored upper-cased, so "ab-1" is kept as "AB-1". A null value throws
            // NullReferenceException from ToUpper.
            set { objectId = value.ToUpper(); }
        }

        [Browsable(false)]
        public bool NowSelected
        {
            get { return nowSelected; }
            set { nowSelected = value; }
        }

        [Browsable(false)]
        public bool Selected
        {
            get { return selected; }
            set { selected = value; }
        }

        [Browsable(false)]
        public string NoticeString
        {
            get { return noticeString; }
            set { noticeString = value; }
        }

        [Browsable(false)]
        public bool AutoSize
        {
            get { return autosize; }
            set { autosize = value; }
        }

        [Browsable(false)]
        public bool LockWH
        {
            get { return lockWH; }
            set { lockWH = value; }
        }

        [DisplayName("获取或设置位置锁定")]
        public bool Locked
        {
            get { return locked; }
            set { locked = value; }
        }
        /// <summary>
        /// datasource的设置得在修改当前显示页前;CurrentPage的时候判断前datasource需为有效才有效
        /// </summary>
        /// <returns></returns>
        protected bool GetDataSourceIsNotNullOrEmpty
        {
            // Delegates to CheckDataTabelIsNoteNullOrEmpty with this item's own DataSource.
            get { return CheckDataTabelIsNoteNullOrEmpty(this.DataSource); }
        }

		[Browsable(false)]
        public int RowHeight
        {
            get { return rowsHeight; }
            set { rowsHeight = value; }
        }
		[DisplayName("是否打印"), Description("获取或设置是否将对输出到打印机进行打印")]
		public bool CopyToPrinter
		{
			get { return copytoPrinter; }
			set { copytoPrinter = value; }
		}
		[Browsable(false)]
		public bool DrawToPrinter
		{
			get { return drawToPrinter; }
			set { drawToPrinter = value; }
		}
		[Browsable(false)]
		public int CurrentPage
		{
			get { return currentPage; }
			set
			{
				// No range check is made; page validity is left to callers and subclasses.
				currentPage  = value;
			}
		}



        [Browsable(false)]
        public int PageRowsCount
        {
            get { return rowscount; }
            set
            {
                rowscount = value;
            }
        }
        [Browsable(false)]
        public DataTable DataSource
        {
            get { return datasource; }
            set
            {
                // Assigned by reference. The table is not copied and no paging fields are reset.
                datasource = value;
            }
        }
        [Browsable(false)]
        public int RowIndex
        {
            get { return rowIndex; }
            set
            {
                rowIndex = value;
            }
        }

        /// <summary>
        /// Returns false when DataSource is null, false when it has zero rows, and true otherwise.
        /// The result is decided from the DataSource property.
        /// </summary>
        protected bool CheckDataTabelIsNoteNullOrEmpty(DataTable dt)
        {
            bool res = true;
            if (DataSource == null)
            {
                res = false;
            }
            else
            {
                if (DataSource.Rows.Count == 0)
                {
                    res = false;
                }
            }
            return res;
        }

        protected Image GetIconImage(string imageName)
        {
            // Resources are looked up in the assembly that defines DrawItemBase, not the
            // subclass's assembly, under the "CustomControls.Resources." prefix.
            Assembly assem = Assembly.GetAssembly(typeof(DrawItemBase));
            // GetManifestResourceStream returns null for an unknown name, in which case
            // Image.FromStream throws instead of this method returning null.
            using (Stream ms = assem.GetManifestResourceStream("CustomControls.Resources." + imageName))
            {
                using (Image src = Image.FromStream(ms))
                {
                    // GDI+ needs the source stream open for the life of an image made by
                    // Image.FromStream; copying into a new Bitmap lets both the stream and src be
                    // disposed while the returned image stays usable.
                    Image image = new Bitmap(src);

                    return image;
                }
            }
        }
		#endregion

        /// <summary>
        /// Calculate the point before a rotation
        /// </summary>
        /// <param name="p"></param>
        /// <returns></returns>
        public Point RevertRotationPoint(Point p)
        {

            Matrix myMatrix = new Matrix();
            // Applies the inverse rotation, -roateAngle about roatePoint. For example, with angle
            // 90 and pivot (0,0), the point (10,0) maps to (0,-10).
            myMatrix.RotateAt(-roateAngle, roatePoint);
            GraphicsPath myPath = new GraphicsPath();
            // A one-point degenerate line is used only so GraphicsPath.Transform can apply the
            // matrix; PathPoints[0] is the transformed point.
            myPath.AddLine(p, p);
            myPath.Transform(myMatrix);
            PointF[] points = myPath.PathPoints;
            // Rounds to the nearest integer point, so sub-pixel precision from the rotation is
            // lost.
            return Point.Round(points[0]);
        }

        /// <summary>
        /// %MaxPoint
        /// </summary>
        /// <returns></returns>
        public virtual Point MaxPoint()
        {
            // Base default of (0,0); subclasses override MaxPoint and MinPoint to report their
            // extents.
            return new Point();
        }

        /// <summary>
        /// %MinPoint
        /// </summary>
        /// <returns></returns>
        public virtual Point MinPoint()
        {
            return new Point(0, 0); ;
        }

        /// <summary>
        /// %MoveHandleTo
        /// </summary>
        /// <param name="point"></param>
        /// <param name="handleIndex"></param>
        public virtual void MoveHandleTo(Point point, int handleIndex){}

        /// <summary>
        /// Return the position of the handle
        /// </summary>
        /// <param name="handleNumber">NO of handle</param>
        /// <returns>A Point object which contains position of the handle</returns>
        public virtual Point GetHandle(int handleNumber)
        {
            // Base items expose no real handles, so every handle number maps to the origin unless
            // GetHandle is overridden.
            return (new Point(0,0));
        }

        /// <summary>
        /// Return a Drawing2D.Rectangle object which represents the bounds of a handle
        /// </summary>
        /// <param name="handleNumber">NO of handle</param>
        /// <returns>A 2D.RectangleF which represents the bounds of a handle</returns>
        public virtual RectangleF GetHandleRectangle(int handleNumber)
        {
            Point point = GetHandle(
                handleNumber);
            // Builds a square 8/Zoom wide centred on the handle point. For example, a handle at
            // (100,50) with Zoom 2 gives the rectangle (98,48,4,4).
            return new RectangleF(point.X - 4/Zoom, point.Y - 4/Zoom, 8/Zoom, 8/Zoom);
        }

        /// <summary>
        /// %DrawTracker
        /// </summary>
        /// <param name="g">A Drawing2D.Graphics object to draw on</param>
        public virtual void DrawTracker(Graphics g)
        {
			// An item that is out of range but not selected still gets the red rectangle and
			// notice, but no handles, because of the return further down.
			if(Selected || OutOfRange)
            {
				Rectangle rect;
                // This translucent brush is created and disposed without being used to draw
                // anything.
                using (SolidBrush b = new SolidBrush(Color.FromArgb(60, Color.SkyBlue)))
                {
                    Color color = Color.SkyBlue;
                    if (OutOfRange)
                    {
                        color = Color.Red;
                        // The text comes from CommonSettings' language lookup, so it follows the
                        // current UI language.
                        NoticeString = CommonSettings.LanguageInsance.GetCommonRootText("OutRange");
                    }
                    else
                    {
                        this.noticeString = "";
                    }
                    using (Pen pen = new Pen(color, 1/Zoom))
                    {
                        pen.DashStyle = DashStyle.Dash;
                        pen.DashPattern = new float[] { 3/Zoom, 3/Zoom };
                        rect = Rectangle;
                        // Line items skip the dashed box and the position lines; only their label,
                        // lock icon and handles are drawn.
                        if (TypeName != ObjectType.Line)
                        {
                            g.DrawRectangle(pen, rect);
                            if (Selected && CanDrawPositionLine)
                            {
                                // Two dashed guides run from the left edge (x = 0) and the top
                                // edge (y = 0) to the item's top-left corner.
                                g.DrawLine(pen, 0, rect.Y, rect.X, rect.Y);
                                g.DrawLine(pen, rect.X, 0, rect.X, rect.Y);
                            }
                        }
                        // Measured from a fixed 9-point Verdana, the same font family used for the
                        // notice text.
                        int fontH = new Font("Verdana", 9).Height;
                        PointF ptOff;
                        // If the item is too close to the top to fit a line of text above it, the
                        // label goes 2 units below the rectangle; otherwise it goes above. For
                        // example, with fontH 14, Y 10 and Height 40, the label is placed at Y 52.
                        if (Rectangle.Y < fontH)
                            ptOff = new PointF(rect.X, (float)(rect.Y + rect.Height+2));
                        else
                            ptOff = new PointF(rect.X + 2 - Zoom, (float)rect.Y - 2 - (float)fontH/Zoom);

							if (!string.IsNullOrEmpty(noticeString))
							{
								g.DrawString(showIndex + "-" + NoticeString, new System.Drawing.Font("Verdana", 9 / Zoom), Brushes.Blue, ptOff);
							}

							if (Locked)
							{
								// The lock icon is drawn 16/Zoom square, just left of the label
								// point, with white treated as transparent.
								Image img = CommonSettings.GetImageFromResource("lock.gif");
								CommonSettings.DrawTransparenceImage(g, img, System.Drawing.Rectangle.Round(new RectangleF(ptOff.X - 16 / Zoom, ptOff.Y, 16 / Zoom, 16 / Zoom)), System.Drawing.Color.White);
							}
                    }
                }
                // Handles are drawn only for selected, unlocked items.
                if (Locked || !Selected)
                    return;

                using (Pen pen = new Pen(Color.Green, 1/Zoom))
                {
                    // Handle numbers run from 1 to HandleCount inclusive, matching the numbering
                    // passed to GetHandle and returned by HitTest.
                    for (int i = 1; i <= HandleCount; i++)
                    {
						// For these 2D symbol types only handles 1, 3, 6 and 8 are shown active
						// (green) while NowSelected; all others are drawn white.
						if (TypeName == ObjectType.PDF417 || TypeName == ObjectType.MicroPDF417 || TypeName == ObjectType.DataMatrix || TypeName == ObjectType.QRCode || TypeName == ObjectType.MicroQRCode || TypeName == ObjectType.Aztec || TypeName == ObjectType.Maxicode)
                        {
                            if ((i == 1 || i == 3 || i == 6 || i == 8) && NowSelected)
                            {
                                RectangleF h = GetHandleRectangle(i);
                                g.FillRectangle(Brushes.Green, h);
                                g.DrawRectangle(pen, h.X, h.Y, h.Width, h.Height);
                            }
                            else
                            {
                                RectangleF h = GetHandleRectangle(i);
                                g.FillRectangle(Brushes.White, h);
                                g.DrawRectangle(pen, h.X, h.Y, h.Width, h.Height);
                            }
                        }
                        else
                        {

                            if (LockWH)
                            {
								// With LockWH, a text item that can change size shows every handle
								// green; a text item that cannot change size shows none.
								if (TypeName == ObjectType.Text && CanChangeSize)
								{
									RectangleF h = GetHandleRectangle(i);
									g.FillRectangle(Brushes.Green, h);
									g.DrawRectangle(new Pen(Color.DarkBlue, 1 / Zoom), h.X, h.Y, h.Width, h.Height);
								}
								else if (TypeName != ObjectType.Text)
								{
									// With LockWH, non-text items show only handle 8.
									if (i == 8)
									{
										RectangleF h = GetHandleRectangle(i);
										g.FillRectangle(Brushes.Green, h);
										g.DrawRectangle(new Pen(Color.DarkBlue, 1 / Zoom), h.X, h.Y, h.Width, h.Height);
									}
								}
							}
                            else
                            {
                                // Without LockWH, handles are green only when the item is active
                                // and resizable; otherwise they are white with the green outline
                                // pen.
                                if ((NowSelected && CanChangeSize))
                                {
                                    RectangleF h = GetHandleRectangle(i);
                                    g.FillRectangle(Brushes.Green, h);
                                    g.DrawRectangle(new Pen(Color.DarkBlue, 1 / Zoom), h.X, h.Y, h.Width, h.Height);
                                }
                                else
                                {
                                    RectangleF h = GetHandleRectangle(i);
                                    g.FillRectangle(Brushes.White, h);
                                    g.DrawRectangle(pen, h.X, h.Y, h.Width, h.Height);
                                }
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Draws the input order label for items marked IsUserInput, using the same above-or-below
        /// placement rule as DrawTracker. Other items draw nothing here.
        /// </summary>
        public virtual void DrawNotice(Graphics g)
        {
            if (IsUserInput)
            {
                RectangleF rect = (RectangleF)Rectangle;
                PointF ptOff;
                int fontH = new Font("Verdana", 9).Height;

                if (Rectangle.Y < fontH)
                    ptOff = new PointF(rect.X, (float)(rect.Y+rect.Height+2));
                else
                    ptOff = new PointF(rect.X + 2 - Zoom, (float)rect.Y - 2 - (float)fontH / Zoom);
                if (!string.IsNullOrEmpty(noticeString) || IsUserInput)
                {
                    // Shows "index-notice" when notice text exists, otherwise just the index, for
                    // example "2".
                    if (!string.IsNullOrEmpty(NoticeString))
                    {
                        g.DrawString(showIndex + "-" + NoticeString, new System.Drawing.Font("Verdana", 9 / Zoom), Brushes.Blue, ptOff);
                    }
                    else
                    {
                        g.DrawString(showIndex.ToString(), new System.Drawing.Font("Verdana", 9 / Zoom), Brushes.Blue, ptOff);
                    }
                }
            }
        }

        /// <summary>
        /// Calculate a hit code where the object was hit
        /// </summary>
        /// <param name="point">A Point object in world coordinates</param>
        /// <returns>Integer 0 for hit in object and
        /// nonzero indicates the handle number hit. 
        /// If a handle was hit it is defined by the 
        /// particular drawable type
        /// 
        /// -1 for miss</returns>
        public virtual int HitTest(Point point)
        {
            // Base default: always a miss (-1). Subclasses return 0 for a hit on the body or a
            // handle number from 1 to HandleCount.
            return -1;
        }

        /// <summary>
        /// Test whether the point in the object.
        /// </summary>
        /// <param name="point"></param>
        /// <returns></returns>
        protected virtual bool PointInObject(Point point)
        {
            // Base default: no point is ever inside; subclasses supply their own shape test.
            return false;
        }

        /// <summary>
        /// Test whether the rectangle intersects the object rectangle
        /// </summary>
        /// <param name="rectangle">A Rectangle object to test for intersection with object</param>
        public virtual bool IntersectsWith(Rectangle rectangle)
        {
            // Base default: never intersects, so a base item is never caught by a rectangle
            // selection.
            return false;
		}

		/// <summary>
		/// 移动
		/// </summary>
		/// <param name="deltaX"></param>
		/// <param name="deltaY"></param>
		public virtual void Move(int deltaX, int deltaY)
		{
		}

        /// <summary>
        /// normalize 
        /// </summary>
        public virtual void Normalize()
        {
        }

        /// <summary>
        /// Return Windows.Cursor for given handle
        /// </summary>
        /// <param name="handleNumber">NO of handle</param>
        /// <returns>A Windows.Cursor object for this handle</returns>
        public virtual Cursor GetHandleCursor(int handleNumber)
        {
            // Base default: the standard arrow for every handle, whatever its number.
            return Cursors.Default;
        }

        /// <summary>
        /// Get a bitmap object
        /// </summary>
        public virtual Bitmap GetBitmap(float dpi)
        {
            // Base default: returns null, so callers must expect no bitmap from items that do not
            // override GetBitmap.
            return null;
        }

        /// <summary>
        /// Mouse double click event
        /// </summary>
        public virtual DialogResult MouseDoubleClick(MouseEventArgs e)
        {
            // Base default: reports OK without showing any dialog.
            return DialogResult.OK;
        }

        /// <summary>
        /// %Draw
        /// </summary>
        /// <param name="g"></param>
        public virtual void Draw(Graphics g)
        {
        }

        #region ICloneable 成员

        /// <summary>
        /// Makes a deep copy by serializing the whole object graph, including DataSource, TextFont
        /// and TextValue, and reading it back. Any non-serializable field value makes
        /// BinaryFormatter throw SerializationException.
        /// </summary>
        public virtual object Clone()
        {
            using (MemoryStream stream = new MemoryStream())
            {
                System.Runtime.Serialization.Formatters.Binary.BinaryFormatter bFormatter = new System.Runtime.Serialization.Formatters.Binary.BinaryFormatter();
                bFormatter.Serialize(stream, this);
                // Serialize leaves the stream positioned at its end; rewinding is needed so
                // Deserialize reads from the first byte.
                stream.Seek(0, System.IO.SeekOrigin.Begin);
                object newOne = bFormatter.Deserialize(stream);

                stream.Close();
                return newOne;
            }
        }

        #endregion


    }
}
