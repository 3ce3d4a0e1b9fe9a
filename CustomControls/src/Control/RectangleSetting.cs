/*
 * Edits one selected drawing shape: a rotatable rectangle, a polygon or an ellipse, picked by the
 * type string "R", "P" or "E". The caller sets SelectType and the matching Select property before
 * the control loads, because Load runs LoadDefault, which reads the field for that type.
 * LoadDefault fills the inputs in millimetres, and the colour buttons write straight onto the
 * shape. btnOk_Click calls ParentControl.UpdateHistory, converts the inputs back to pixels, writes
 * the geometry and flags, and then refreshes ParentControl. ColorSet draws a colour button, and
 * both loading and the no-fill toggle use it.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using SelbeRix.Controls;
using CustomControls.DrawItem;

namespace CustomControls.Control
{
	public class RectangleSetting : BaseUserControl
	{
		/// <summary>
		/// X, Y, width, height and radius are in millimetres with one decimal place. numLW is a
		/// whole number of pixels and numAngle is whole degrees.
		/// </summary>
		private NumericUpDown numRadius;
		private NumericUpDown numH;

		private Label label8;

		private NumericUpDown numLW;
		private NumericUpDown numY;
		private NumericUpDown numW;

		private Label label4;

		private NumericUpDown numX;
		private Label label1;
		private Label label9;
		private Label label5;
		private Label label3;
		private Label label2;
		private SelbeRix.Controls.RibbonControls.GroupBox groupBox3;
		private TableLayoutPanel tableLayoutPanel1;
		/// <summary>
		/// Its Checked state reaches the shape only in btnOk_Click. Toggling it changes only how
		/// the fill button looks.
		/// </summary>
		private CheckBox chkTm;
		private CheckBox chkLock;
		private CheckBox chkPrint;
		private Button btnFillColor;
		private Button btnLineColor;
		private Label label7;
		private Label label6;
		private SelbeRix.Controls.RibbonControls.GroupBox groupBox1;
		private TableLayoutPanel tableLayoutPanel2;
		private SelbeRix.Controls.RibbonControls.GlassButton btnOk;
		private Label label10;
		private NumericUpDown numAngle;

		private System.ComponentModel.IContainer components = null;
		/// <summary>
		/// Defaults to "R", so unless SelectType is changed, LoadDefault dereferences rectangle,
		/// which starts null. SelectRectangle must then be set before Load.
		/// </summary>
		private string type = "R";
		/// <summary>
		/// Only the field that matches type is read by any method. The other two may stay null.
		/// </summary>
		private DrawRotateRect rectangle = null;
		private DrawEllipse ellipse = null;
		private DrawPolygon polypon = null;
		public RectangleSetting()
		{
			ParentNode = "frmRectangle";
			InitializeComponent();
		}
		#region 属性
		/// <summary>
		/// The setter stores the reference it is given, so the pickers and OK edit the caller's
		/// object directly.
		/// </summary>
		public DrawRotateRect SelectRectangle
		{
			get { return rectangle; }
			set { rectangle = value; }
		}

		/// <summary>
		/// Only "R", "P" and "E" are recognised. Any other value makes every switch fall to
		/// default, so nothing is loaded or saved, but OK still calls UpdateHistory and Refresh.
		/// </summary>
		public string SelectType
		{
			get { return type; }
			set { type = value; }
		}

		public DrawEllipse SelectEllipse
		{
			get { return ellipse; }
			set { ellipse = value; }
		}

		public DrawPolygon SelectPolypon
		{
			get { return polypon; }
			set { polypon = value; }
		}
		#endregion

		#region 函数
		/// <summary>
		/// Copies the selected shape's values into the inputs, converting pixel coordinates to
		/// millimetres. NumericUpDown.Value throws ArgumentOutOfRangeException outside
		/// Minimum..Maximum, so the shape must fit the input ranges: X/Y up to 10000, W/H up to
		/// 1000, radius up to the default 100, line width 1 to 20, angle 0 to 360.
		/// </summary>
		public override void LoadDefault()
		{

			// type picks which of the three selected shapes is read: "R" rectangle, "P" polygon,
			// "E" ellipse. Any other value leaves the inputs unchanged.
			switch (type)
			{
				case "R":
					numX.Value = (decimal)CommonSettings.PixelConvertMillimeter(rectangle.Rectangle.X);
					numY.Value = (decimal)CommonSettings.PixelConvertMillimeter(rectangle.Rectangle.Y);
					numW.Value = (decimal)CommonSettings.PixelConvertMillimeter(rectangle.Rectangle.Width);
					numH.Value = (decimal)CommonSettings.PixelConvertMillimeter(rectangle.Rectangle.Height);
					numRadius.Value = (decimal)CommonSettings.PixelConvertMillimeter(rectangle.Radius);
					numLW.Value = (decimal)rectangle.LineWidth;
					// chkTm is wired to Click, not CheckedChanged, so setting Checked here does
					// not run its handler. The fill button is disabled here instead.
					if (rectangle.FillColor == Color.Transparent)
					{
						chkTm.Checked = true;
						btnFillColor.Enabled = false;
					}
					ColorSet(btnFillColor, rectangle.FillColor);
					ColorSet(btnLineColor, rectangle.LineColor);
					// The box reads "do not print", so it holds the inverse of CopyToPrinter.
					chkPrint.Checked = !rectangle.CopyToPrinter;
					chkLock.Checked = rectangle.Locked;
					numAngle.Value = rectangle.RoateAngle;
					break;
				case "P":
					// A polygon is edited only through its bounding Rectangle. Its points are
					// never touched here.
					numX.Value = (decimal)CommonSettings.PixelConvertMillimeter(polypon.Rectangle.X);
					numY.Value = (decimal)CommonSettings.PixelConvertMillimeter(polypon.Rectangle.Y);
					numW.Value = (decimal)CommonSettings.PixelConvertMillimeter(polypon.Rectangle.Width);
					numH.Value = (decimal)CommonSettings.PixelConvertMillimeter(polypon.Rectangle.Height);
					// Polygons and ellipses have no corner radius, so its label and input are
					// hidden. Nothing in this class shows them again.
					label8.Visible = false;
					numRadius.Visible = false;
					if (polypon.FillColor == Color.Transparent)
					{
						chkTm.Checked = true;
						btnFillColor.Enabled = false;
					}
					ColorSet(btnFillColor, polypon.FillColor);
					ColorSet(btnLineColor, polypon.LineColor);
					chkPrint.Checked = !polypon.CopyToPrinter;
					chkLock.Checked = polypon.Locked;
					numLW.Value = (decimal)polypon.LineWidth;
					numAngle.Value = polypon.RoateAngle;
					break;
				case "E":
					numX.Value = (decimal)CommonSettings.PixelConvertMillimeter(ellipse.Rectangle.X);
					numY.Value = (decimal)CommonSettings.PixelConvertMillimeter(ellipse.Rectangle.Y);
					numW.Value = (decimal)CommonSettings.PixelConvertMillimeter(ellipse.Rectangle.Width);
					numH.Value = (decimal)CommonSettings.PixelConvertMillimeter(ellipse.Rectangle.Height);
					label8.Visible = false;
					numRadius.Visible = false;
					if (ellipse.FillColor == Color.Transparent)
					{
						chkTm.Checked = true;
						btnFillColor.Enabled = false;
					}
					ColorSet(btnFillColor, ellipse.FillColor);
					ColorSet(btnLineColor, ellipse.LineColor);

					chkPrint.Checked = !ellipse.CopyToPrinter;
					chkLock.Checked = ellipse.Locked;
					numLW.Value = (decimal)ellipse.LineWidth;
					numAngle.Value = ellipse.RoateAngle;
					break;
				default:
					break;
			}
		}
		#endregion

		#region 事件
		#region 线条色
		/// <summary>
		/// The chosen colour goes onto the shape at once, not when OK is pressed. It is applied
		/// before UpdateHistory runs in btnOk_Click.
		/// </summary>
		private void btnLineColor_Click(object sender, EventArgs e)
		{
			// The dialog opens on the shape's current line colour. For an unknown type it opens on
			// the dialog's own default.
			ColorDialog dialog = new ColorDialog();
			switch (type)
			{
				case "R":
					dialog.Color = rectangle.LineColor;
					break;
				case "P":
					dialog.Color = polypon.LineColor;
					break;
				case "E":
					dialog.Color = ellipse.LineColor;
					break;
				default:
					break;
			}
			if (dialog.ShowDialog() == DialogResult.OK)
			{
				// A transparent pick only restyles the button. The shape keeps its previous line
				// colour.
				if (dialog.Color.Name == Color.Transparent.Name)
				{
					btnLineColor.BackColor = Color.White;
					btnLineColor.ForeColor = Color.Red;
					btnLineColor.Text = "";
				}
				else
				{
					switch (type)
					{
						case "R":
							// The chained assignment writes the shape's colour first, then gives
							// the button the same value as its BackColor.
							btnLineColor.BackColor = rectangle.LineColor = dialog.Color;
							break;
						case "P":
							btnLineColor.BackColor = polypon.LineColor = dialog.Color;
							break;
						case "E":
							btnLineColor.BackColor = ellipse.LineColor = dialog.Color;
							break;
						default:
							break;
					}
					// Clears any "None" caption that ColorSet left when the shape was transparent.
					btnLineColor.Text = "";
				}
			}
		}
		#endregion
		#region 填充色
		/// <summary>
		/// Works like the line colour picker: the colour goes onto the shape at once, and a
		/// transparent pick leaves the shape's fill unchanged.
		/// </summary>
		private void btnFillColor_Click(object sender, EventArgs e)
		{
			ColorDialog dialog = new ColorDialog();
			switch (type)
			{
				case "R":
					dialog.Color = rectangle.FillColor;
					break;
				case "P":
					dialog.Color = polypon.FillColor;
					break;
				case "E":
					dialog.Color = ellipse.FillColor;
					break;
				default:
					break;
			}
			if (dialog.ShowDialog() == DialogResult.OK)
			{
				if (dialog.Color.Name == Color.Transparent.Name)
				{
					btnFillColor.BackColor = Color.White;
					btnFillColor.ForeColor = Color.Red;
					btnFillColor.Text = "";
				}
				else
				{
					switch (type)
					{
						case "R":
							btnFillColor.BackColor = rectangle.FillColor = dialog.Color;
							break;
						case "P":
							btnFillColor.BackColor = polypon.FillColor = dialog.Color;
							break;
						case "E":
							btnFillColor.BackColor = ellipse.FillColor = dialog.Color;
							break;
						default:
							break;
					}
					btnFillColor.Text = "";
				}
			}
		}
		#endregion
		/// <summary>
		/// Wired to Load in InitializeComponent, so the inputs are filled once, when the control
		/// first loads. If the Select properties change later, LoadDefault must be called again.
		/// </summary>
		private void Rectangle_Load(object sender, System.EventArgs e)
		{
			LoadDefault();
		}
		/// <summary>
		/// 颜色设置
		/// </summary>
		/// <param name="btn">Button</param>
		/// <param name="color">Color</param>
		private void ColorSet(Button btn, Color color)
		{
			// A transparent colour shows the "None" text in red. The back colour follows Enabled,
			// so callers must set Enabled first. LoadDefault disables the fill button before
			// calling this, which gives WhiteSmoke. After an uncheck in chkTm_CheckedChanged the
			// button is enabled, which gives White.
			if (color == Color.Transparent)
			{
				btn.Text = GetCommonRootText("None");
				btn.ForeColor = Color.Red;
				if (btn.Enabled)
				{
					btn.BackColor = Color.White;
				}
				else
				{
					btn.BackColor = Color.WhiteSmoke;
				}
			}
			else
			{
				// ForeColor is left unchanged. With an empty Text it draws nothing.
				btn.BackColor = color;
				btn.Text = "";
			}
		}
		/// <summary>
		/// 确定按钮
		/// </summary>
		/// <param name="sender">Object</param>
		/// <param name="e">EventArgs</param>
		private void btnOk_Click(object sender, System.EventArgs e)
		{

			// Runs first, before any geometry or flag below is written to the shape.
			ParentControl.UpdateHistory();
			int x, y, width, height;
			// Each millimetre input becomes whole pixels through MillimeterConvertPixel. The four
			// results build the new bounding Rectangle.
			x = CommonSettings.MillimeterConvertPixel((float)numX.Value);
			y = CommonSettings.MillimeterConvertPixel((float)numY.Value);
			width = CommonSettings.MillimeterConvertPixel((float)numW.Value);
			height = CommonSettings.MillimeterConvertPixel((float)numH.Value);
			// A radius of 0 is stored as 0 pixels without a conversion call.
			int radius = 0;
			if (numRadius.Value > 0)
			{
				radius = CommonSettings.MillimeterConvertPixel((float)numRadius.Value);
			}
			// radius is computed for every type, but only the "R" branch stores it. The polygon
			// and ellipse branches ignore it.
			switch (type)
			{
				case "R":
					// Line width and angle are truncated to int. Their inputs have no decimal
					// places, so nothing is lost.
					rectangle.LineWidth = (int)numLW.Value;
					rectangle.CopyToPrinter = !chkPrint.Checked;
					rectangle.Radius = radius;
					rectangle.Locked = chkLock.Checked;
					// The whole Rectangle is replaced, so X, Y, width and height change together
					// in one assignment.
					rectangle.Rectangle = new Rectangle(x, y, width, height);
					// Unchecking "no fill" does not restore a fill colour. The shape keeps
					// whatever FillColor it already has.
					if (chkTm.Checked)
					{
						rectangle.FillColor = Color.Transparent;
					}
					rectangle.RoateAngle = (int)numAngle.Value;
					break;
				case "P":
					polypon.LineWidth = (int)numLW.Value;
					polypon.CopyToPrinter = !chkPrint.Checked;
					polypon.Locked = chkLock.Checked;
					polypon.Rectangle = new Rectangle(x, y, width, height);
					if (chkTm.Checked)
					{
						polypon.FillColor = Color.Transparent;
					}
					polypon.RoateAngle = (int)numAngle.Value;
					break;
				case "E":
					ellipse.LineWidth = (int)numLW.Value;
					ellipse.CopyToPrinter = !chkPrint.Checked;
					ellipse.Locked = chkLock.Checked;
					ellipse.Rectangle = new Rectangle(x, y, width, height);
					if (chkTm.Checked)
					{
						ellipse.FillColor = Color.Transparent;
					}
					ellipse.RoateAngle = (int)numAngle.Value;
					break;
				default:
					break;
			}
			// Redraws the canvas so the new geometry shows at once.
			ParentControl.Refresh();
		}

		/// <summary>
		/// Runs on Click, so it reacts only to user toggles. Unchecking shows the shape's stored
		/// fill again through ColorSet.
		/// </summary>
		private void chkTm_CheckedChanged(object sender, System.EventArgs e)
		{
			// Checking only greys the button and shows "None". The shape's FillColor turns
			// Transparent only when OK is pressed.
			if (chkTm.Checked)
			{
				btnFillColor.Enabled = false;
				btnFillColor.ForeColor = Color.Red;
				btnFillColor.BackColor = Color.WhiteSmoke;
				btnFillColor.Text = GetCommonRootText("None");
			}
			else
			{
				btnFillColor.Enabled = true;
				// Unchecking re-enables the button and redraws it from the stored FillColor. A
				// shape that was loaded with no fill still has Transparent stored, so ColorSet
				// shows "None" on white until a colour is picked.
				switch (type)
				{
					case "R":
						ColorSet(btnFillColor, rectangle.FillColor);
						break;
					case "P":
						ColorSet(btnFillColor, polypon.FillColor);
						break;
					case "E":
						ColorSet(btnFillColor, ellipse.FillColor);
						break;
					default:
						break;
				}
			}
		}
		#endregion
		#region 释放相关
		/// <summary>
		/// components is never assigned in InitializeComponent, so the child controls added to
		/// Controls are released through base.Dispose.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}
		#endregion

		#region 组件设计器生成的代码
		/// <summary>
		/// Builds two group boxes, each holding a table layout, plus the OK button. The Minimum and
		/// Maximum values set here are the only ranges LoadDefault can load into without an
		/// exception. numRadius gets no Maximum, so it keeps the NumericUpDown default. numAngle
		/// and numLW get no DecimalPlaces, so they hold whole numbers. Load is hooked to
		/// Rectangle_Load near the end.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RectangleSetting));
			numRadius = new NumericUpDown();
			numH = new NumericUpDown();
			label8 = new Label();
			numLW = new NumericUpDown();
			numY = new NumericUpDown();
			numW = new NumericUpDown();
			label4 = new Label();
			numX = new NumericUpDown();
			label1 = new Label();
			label9 = new Label();
			label5 = new Label();
			label3 = new Label();
			label2 = new Label();
			groupBox3 = new SelbeRix.Controls.RibbonControls.GroupBox();
			tableLayoutPanel1 = new TableLayoutPanel();
			chkTm = new CheckBox();
			chkLock = new CheckBox();
			chkPrint = new CheckBox();
			btnFillColor = new Button();
			btnLineColor = new Button();
			label7 = new Label();
			label6 = new Label();
			groupBox1 = new SelbeRix.Controls.RibbonControls.GroupBox();
			tableLayoutPanel2 = new TableLayoutPanel();
			label10 = new Label();
			numAngle = new NumericUpDown();
			btnOk = new SelbeRix.Controls.RibbonControls.GlassButton();
			((System.ComponentModel.ISupportInitialize)numRadius).BeginInit();
			((System.ComponentModel.ISupportInitialize)numH).BeginInit();
			((System.ComponentModel.ISupportInitialize)numLW).BeginInit();
			((System.ComponentModel.ISupportInitialize)numY).BeginInit();
			((System.ComponentModel.ISupportInitialize)numW).BeginInit();
			((System.ComponentModel.ISupportInitialize)numX).BeginInit();
			groupBox3.SuspendLayout();
			tableLayoutPanel1.SuspendLayout();
			groupBox1.SuspendLayout();
			tableLayoutPanel2.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)numAngle).BeginInit();
			SuspendLayout();
			// 
			// numRadius
			// 
			numRadius.Anchor = AnchorStyles.Left;
			numRadius.DecimalPlaces = 1;
			numRadius.Font = new Font("Verdana", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			numRadius.Location = new Point(296, 12);
			numRadius.Name = "numRadius";
			numRadius.Size = new Size(70, 21);
			numRadius.TabIndex = 3;
			// 
			// numH
			// 
			numH.Anchor = AnchorStyles.Left;
			numH.DecimalPlaces = 1;
			numH.Font = new Font("Verdana", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			numH.Location = new Point(296, 72);
			numH.Maximum = new decimal(new int[] { 1000, 0, 0, 0 });
			numH.Name = "numH";
			numH.Size = new Size(70, 21);
			numH.TabIndex = 5;
			// 
			// label8
			// 
			label8.Anchor = AnchorStyles.Right;
			label8.AutoSize = true;
			label8.Font = new Font("Verdana", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			label8.Location = new Point(230, 16);
			label8.Name = "label8";
			label8.Size = new Size(60, 13);
			label8.TabIndex = 13;
			label8.Text = "圆角半径:";
			// 
			// numLW
			// 
			numLW.Anchor = AnchorStyles.Left;
			numLW.Font = new Font("Verdana", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			numLW.Location = new Point(81, 12);
			numLW.Maximum = new decimal(new int[] { 20, 0, 0, 0 });
			numLW.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
			numLW.Name = "numLW";
			numLW.Size = new Size(64, 21);
			numLW.TabIndex = 0;
			numLW.Value = new decimal(new int[] { 1, 0, 0, 0 });
			// 
			// numY
			// 
			numY.Anchor = AnchorStyles.Left;
			numY.DecimalPlaces = 1;
			numY.Font = new Font("Verdana", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			numY.Location = new Point(81, 72);
			numY.Maximum = new decimal(new int[] { 10000, 0, 0, 0 });
			numY.Name = "numY";
			numY.Size = new Size(64, 21);
			numY.TabIndex = 2;
			// 
			// numW
			// 
			numW.Anchor = AnchorStyles.Left;
			numW.DecimalPlaces = 1;
			numW.Font = new Font("Verdana", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			numW.Location = new Point(296, 42);
			numW.Maximum = new decimal(new int[] { 1000, 0, 0, 0 });
			numW.Name = "numW";
			numW.Size = new Size(70, 21);
			numW.TabIndex = 4;
			// 
			// label4
			// 
			label4.Anchor = AnchorStyles.Right;
			label4.AutoSize = true;
			label4.Font = new Font("Verdana", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			label4.Location = new Point(266, 76);
			label4.Name = "label4";
			label4.Size = new Size(24, 13);
			label4.TabIndex = 0;
			label4.Text = "高:";
			// 
			// numX
			// 
			numX.Anchor = AnchorStyles.Left;
			numX.DecimalPlaces = 1;
			numX.Font = new Font("Verdana", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			numX.Location = new Point(81, 42);
			numX.Maximum = new decimal(new int[] { 10000, 0, 0, 0 });
			numX.Name = "numX";
			numX.Size = new Size(64, 21);
			numX.TabIndex = 1;
			// 
			// label1
			// 
			label1.Anchor = AnchorStyles.Right;
			label1.AutoSize = true;
			label1.Font = new Font("Verdana", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			label1.Location = new Point(266, 46);
			label1.Name = "label1";
			label1.Size = new Size(24, 13);
			label1.TabIndex = 0;
			label1.Text = "宽:";
			// 
			// label9
			// 
			label9.Anchor = AnchorStyles.Left;
			label9.AutoSize = true;
			label9.Font = new Font("Verdana", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			label9.Location = new Point(151, 16);
			label9.Name = "label9";
			label9.Size = new Size(31, 13);
			label9.TabIndex = 0;
			label9.Text = "像素";
			// 
			// label5
			// 
			label5.Anchor = AnchorStyles.Right;
			label5.AutoSize = true;
			label5.Font = new Font("Verdana", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			label5.Location = new Point(39, 16);
			label5.Name = "label5";
			label5.Size = new Size(36, 13);
			label5.TabIndex = 0;
			label5.Text = "线宽:";
			// 
			// label3
			// 
			label3.Anchor = AnchorStyles.Right;
			label3.AutoSize = true;
			label3.Font = new Font("Verdana", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			label3.Location = new Point(56, 76);
			label3.Name = "label3";
			label3.Size = new Size(19, 13);
			label3.TabIndex = 0;
			label3.Text = "Y:";
			// 
			// label2
			// 
			label2.Anchor = AnchorStyles.Right;
			label2.AutoSize = true;
			label2.Font = new Font("Verdana", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			label2.Location = new Point(55, 46);
			label2.Name = "label2";
			label2.Size = new Size(20, 13);
			label2.TabIndex = 0;
			label2.Text = "X:";
			// 
			// groupBox3
			// 
			groupBox3.BackColor = Color.Transparent;
			groupBox3.Controls.Add(tableLayoutPanel1);
			groupBox3.Location = new Point(2, 3);
			groupBox3.Name = "groupBox3";
			groupBox3.Size = new Size(392, 129);
			groupBox3.TabIndex = 1;
			groupBox3.Text = "位置/尺寸(毫米)";
			// 
			// tableLayoutPanel1
			// 
			tableLayoutPanel1.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
			tableLayoutPanel1.BackColor = Color.Transparent;
			tableLayoutPanel1.ColumnCount = 5;
			tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 78F));
			tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 70F));
			tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 59F));
			tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 86F));
			tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 93F));
			tableLayoutPanel1.Controls.Add(numH, 4, 3);
			tableLayoutPanel1.Controls.Add(numRadius, 4, 1);
			tableLayoutPanel1.Controls.Add(numW, 4, 2);
			tableLayoutPanel1.Controls.Add(label5, 0, 1);
			tableLayoutPanel1.Controls.Add(label2, 0, 2);
			tableLayoutPanel1.Controls.Add(label8, 3, 1);
			tableLayoutPanel1.Controls.Add(label4, 3, 3);
			tableLayoutPanel1.Controls.Add(label3, 0, 3);
			tableLayoutPanel1.Controls.Add(label1, 3, 2);
			tableLayoutPanel1.Controls.Add(numY, 1, 3);
			tableLayoutPanel1.Controls.Add(numLW, 1, 1);
			tableLayoutPanel1.Controls.Add(numX, 1, 2);
			tableLayoutPanel1.Controls.Add(label9, 2, 1);
			tableLayoutPanel1.Font = new Font("Verdana", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			tableLayoutPanel1.Location = new Point(3, 24);
			tableLayoutPanel1.Name = "tableLayoutPanel1";
			tableLayoutPanel1.RowCount = 5;
			tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 8F));
			tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 30F));
			tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 30F));
			tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 30F));
			tableLayoutPanel1.RowStyles.Add(new RowStyle());
			tableLayoutPanel1.Size = new Size(386, 102);
			tableLayoutPanel1.TabIndex = 0;
			// 
			// chkTm
			// 
			chkTm.Anchor = AnchorStyles.Left;
			chkTm.AutoSize = true;
			chkTm.Font = new Font("Verdana", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			chkTm.Location = new Point(207, 13);
			chkTm.Name = "chkTm";
			chkTm.Size = new Size(74, 17);
			chkTm.TabIndex = 2;
			chkTm.Text = "无填充色";
			chkTm.UseVisualStyleBackColor = true;
			chkTm.Click += new EventHandler(chkTm_CheckedChanged);
			// 
			// chkLock
			// 
			chkLock.Anchor = AnchorStyles.Left;
			chkLock.AutoSize = true;
			chkLock.Font = new Font("Verdana", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			chkLock.Location = new Point(207, 41);
			chkLock.Name = "chkLock";
			chkLock.Size = new Size(74, 17);
			chkLock.TabIndex = 3;
			chkLock.Text = "位置锁定";
			chkLock.UseVisualStyleBackColor = true;
			// 
			// chkPrint
			// 
			chkPrint.Anchor = AnchorStyles.Left;
			chkPrint.AutoSize = true;
			chkPrint.Font = new Font("Verdana", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			chkPrint.Location = new Point(207, 73);
			chkPrint.Name = "chkPrint";
			chkPrint.Size = new Size(98, 17);
			chkPrint.TabIndex = 4;
			chkPrint.Text = "不打印该对象";
			chkPrint.UseVisualStyleBackColor = true;
			// 
			// btnFillColor
			// 
			btnFillColor.Anchor = AnchorStyles.Left;
			btnFillColor.FlatStyle = FlatStyle.Flat;
			btnFillColor.Font = new Font("Verdana", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			btnFillColor.Location = new Point(127, 69);
			btnFillColor.Name = "btnFillColor";
			btnFillColor.Size = new Size(73, 24);
			btnFillColor.TabIndex = 1;
			btnFillColor.UseVisualStyleBackColor = true;
			btnFillColor.Click += new EventHandler(btnFillColor_Click);
			// 
			// btnLineColor
			// 
			btnLineColor.Anchor = AnchorStyles.Left;
			btnLineColor.FlatStyle = FlatStyle.Flat;
			btnLineColor.Font = new Font("Verdana", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			btnLineColor.Location = new Point(127, 38);
			btnLineColor.Name = "btnLineColor";
			btnLineColor.Size = new Size(73, 24);
			btnLineColor.TabIndex = 0;
			btnLineColor.UseVisualStyleBackColor = true;
			btnLineColor.Click += new EventHandler(btnLineColor_Click);
			// 
			// label7
			// 
			label7.Anchor = AnchorStyles.Right;
			label7.AutoSize = true;
			label7.Font = new Font("Verdana", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			label7.Location = new Point(61, 75);
			label7.Name = "label7";
			label7.Size = new Size(60, 13);
			label7.TabIndex = 9;
			label7.Text = "填充颜色:";
			// 
			// label6
			// 
			label6.Anchor = AnchorStyles.Right;
			label6.AutoSize = true;
			label6.Font = new Font("Verdana", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			label6.Location = new Point(61, 43);
			label6.Name = "label6";
			label6.Size = new Size(60, 13);
			label6.TabIndex = 9;
			label6.Text = "线条颜色:";
			// 
			// groupBox1
			// 
			groupBox1.BackColor = Color.Transparent;
			groupBox1.Controls.Add(tableLayoutPanel2);
			groupBox1.Location = new Point(2, 136);
			groupBox1.Name = "groupBox1";
			groupBox1.Size = new Size(392, 129);
			groupBox1.TabIndex = 2;
			groupBox1.Text = "其它属性";
			// 
			// tableLayoutPanel2
			// 
			tableLayoutPanel2.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
			tableLayoutPanel2.BackColor = Color.Transparent;
			tableLayoutPanel2.ColumnCount = 3;
			tableLayoutPanel2.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 124F));
			tableLayoutPanel2.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 80F));
			tableLayoutPanel2.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 179F));
			tableLayoutPanel2.Controls.Add(chkPrint, 2, 3);
			tableLayoutPanel2.Controls.Add(chkTm, 2, 1);
			tableLayoutPanel2.Controls.Add(chkLock, 2, 2);
			tableLayoutPanel2.Controls.Add(label7, 0, 3);
			tableLayoutPanel2.Controls.Add(btnFillColor, 1, 3);
			tableLayoutPanel2.Controls.Add(btnLineColor, 1, 2);
			tableLayoutPanel2.Controls.Add(label6, 0, 2);
			tableLayoutPanel2.Controls.Add(label10, 0, 1);
			tableLayoutPanel2.Controls.Add(numAngle, 1, 1);
			tableLayoutPanel2.Font = new Font("Verdana", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			tableLayoutPanel2.Location = new Point(9, 27);
			tableLayoutPanel2.Name = "tableLayoutPanel2";
			tableLayoutPanel2.RowCount = 4;
			tableLayoutPanel2.RowStyles.Add(new RowStyle(SizeType.Absolute, 8F));
			tableLayoutPanel2.RowStyles.Add(new RowStyle());
			tableLayoutPanel2.RowStyles.Add(new RowStyle());
			tableLayoutPanel2.RowStyles.Add(new RowStyle());
			tableLayoutPanel2.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
			tableLayoutPanel2.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
			tableLayoutPanel2.Size = new Size(380, 98);
			tableLayoutPanel2.TabIndex = 0;
			// 
			// label10
			// 
			label10.Anchor = AnchorStyles.Right;
			label10.AutoSize = true;
			label10.Font = new Font("Verdana", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			label10.Location = new Point(61, 15);
			label10.Name = "label10";
			label10.Size = new Size(60, 13);
			label10.TabIndex = 9;
			label10.Text = "旋转角度:";
			// 
			// numAngle
			// 
			numAngle.Anchor = AnchorStyles.Left;
			numAngle.Font = new Font("Verdana", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			numAngle.Location = new Point(127, 11);
			numAngle.Maximum = new decimal(new int[] { 360, 0, 0, 0 });
			numAngle.Name = "numAngle";
			numAngle.Size = new Size(64, 21);
			numAngle.TabIndex = 2;
			// 
			// btnOk
			// 
			btnOk.BackColor = Color.Transparent;
			btnOk.BackImage = ((Image)(resources.GetObject("btnOk.BackImage")));
			btnOk.DialogResult = DialogResult.OK;
			btnOk.Font = new Font("Verdana", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			btnOk.Location = new Point(293, 271);
			btnOk.Name = "btnOk";
			btnOk.Size = new Size(101, 29);
			btnOk.TabIndex = 0;
			btnOk.Text = "确定(&O)";
			btnOk.UseVisualStyleBackColor = true;
			btnOk.Click += new EventHandler(btnOk_Click);
			// 
			// RectangleSetting
			// 
			AutoScaleDimensions = new SizeF(96F, 96F);
			AutoScaleMode = AutoScaleMode.Dpi;
			BackColor = SystemColors.Control;
			Controls.Add(btnOk);
			Controls.Add(groupBox1);
			Controls.Add(groupBox3);
			Name = "RectangleSetting";
			Size = new Size(400, 307);
			Load += new EventHandler(Rectangle_Load);
			((System.ComponentModel.ISupportInitialize)numRadius).EndInit();
			((System.ComponentModel.ISupportInitialize)numH).EndInit();
			((System.ComponentModel.ISupportInitialize)numLW).EndInit();
			((System.ComponentModel.ISupportInitialize)numY).EndInit();
			((System.ComponentModel.ISupportInitialize)numW).EndInit();
			((System.ComponentModel.ISupportInitialize)numX).EndInit();
			groupBox3.ResumeLayout(false);
			tableLayoutPanel1.ResumeLayout(false);
			tableLayoutPanel1.PerformLayout();
			groupBox1.ResumeLayout(false);
			tableLayoutPanel2.ResumeLayout(false);
			tableLayoutPanel2.PerformLayout();
			((System.ComponentModel.ISupportInitialize)numAngle).EndInit();
			ResumeLayout(false);
		}
		#endregion
	}
}
