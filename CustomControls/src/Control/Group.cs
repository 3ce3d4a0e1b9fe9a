/*
 * Draws a panel with a rounded title bar, a border around the body and a title string, all painted
 * by hand in OnPaint. Every public property stores its value and calls Invalidate, so any change
 * leads to a repaint. The repaint goes from OnPaint to DrawContainer, which builds two
 * GraphicsPath outlines, strokes and fills them, and then calls DrawTitleString. The Active flag
 * picks between the colors set through the properties and a fixed gray, silver and white look. If
 * the panel is too small for the frame, a red error message is drawn instead.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace CustomControls.Control
{
    /// <summary>
    /// ToolboxItem(false) keeps this class out of the Visual Studio designer toolbox.
    /// </summary>
    [ToolboxItem(false)]
    public class Group : Panel
    {
       
        /// <summary>
        /// Pixel y of the title bar's lower edge. Both paths use it directly with no range check,
        /// so it also sets where the side borders of the body begin.
        /// </summary>
        private int n_TitleHeight = 25;     
        private Color o_TitleFillColor = Color.Cornsilk;
        private Color o_TitleRectangleLineColor = Color.LightSkyBlue;
        private string s_Title = "Container";
        private Font o_TitleFont = new Font("Verdana", 12.0F, FontStyle.Bold);
        private Color o_TitleColor = Color.RoyalBlue;
        /// <summary>
        /// A single StringFormat reused on every paint; DrawTitleString rewrites its Alignment from
        /// e_TitleAlign before each draw.
        /// </summary>
        private StringFormat o_TitleAlign = new StringFormat();
        private TitleAlign e_TitleAlign = TitleAlign.Left;
        /// <summary>
        /// When false, painting ignores the configured colors and uses gray, silver and white
        /// instead.
        /// </summary>
        private bool b_BarActive = true;
        private System.ComponentModel.IContainer components = null;

        public Group()
        {
            InitializeComponent();
        }

        public bool Active
        {
            get { return b_BarActive; }
            set { b_BarActive = value; Invalidate(); }
        }
        public  int TitleHeight
        {
            get
            {
                return this.n_TitleHeight;
            }
            set
            {
                // Any int is accepted; for example, 40 moves the bar's bottom line and the top of
                // both side borders to y = 40.
                this.n_TitleHeight = value;
                Invalidate();//invalidate()使控件无效，并使整个面板重绘。
            }
        }
        public  Color TitleFillColor
        {
            get
            {
                return this.o_TitleFillColor;
            }
            set
            {
                this.o_TitleFillColor = value;
                Invalidate();
            }
        }
        public  string TitleString
        {
            get
            {         
                return this.s_Title;
            }
            set
            {
                this.s_Title = value;
                Invalidate();
            }
        }
        public  Font TitleFont
        {
            get
            {
                return this.o_TitleFont;
            }
            set
            {
                this.o_TitleFont = value;
                Invalidate();
            }
        }
        public  TitleAlign TitleStringAlign
        {
            get
            {
                return this.e_TitleAlign;
            }
            set
            {
                this.e_TitleAlign = value;
                Invalidate();
            }
        }
        /// <summary>
        /// Used only while Active is true; an inactive title is always drawn in white.
        /// </summary>
        public Color TitleStringColor
        {
            get
            {
                return this.o_TitleColor;
            }
            set
            {
                this.o_TitleColor = value;
                Invalidate();
            }
        }
        /// <summary>
        /// Colors both the title bar outline and the body border; while inactive, both are gray
        /// instead.
        /// </summary>
        public Color ContainerLineColor
        {
            get
            {
                return this.o_TitleRectangleLineColor;
            }
            set
            {
                this.o_TitleRectangleLineColor = value;
                Invalidate();
            }
        }
          
        /// <summary>
        /// base.OnPaint is not called, so handlers attached to the Paint event are not raised;
        /// everything visible comes from DrawContainer.
        /// </summary>
        protected override void OnPaint(PaintEventArgs args)//绘制面板边框和标题栏内容
        {
            DrawContainer(args.Graphics);//传递当前面板所在的图形对象
        }
        private void DrawContainer(Graphics g) 
        {
            // A panel 50 px wide or less, or 80 px high or less, gets no frame and shows the red
            // message over its whole client area; for example, a 200x80 panel shows the message.
            if ((this.Width <= 50) || (this.Height <= 80))
            {
                Rectangle TheWrongArea = new Rectangle(0, 0, this.ClientSize.Width, this.ClientSize.Height);
                //区域过小时，在整个客户区内用红色粗体显示错误提示
                using (Font o_Font = new Font("Vender", 10.0F, FontStyle.Bold)) using (SolidBrush o_Brush = new SolidBrush(Color.Red)) g.DrawString("Error:The Draw Area Is Too Small!", o_Font, o_Brush, TheWrongArea);
            }
            else
            {               
                if (b_BarActive)//如果处于激活状态，则按选定的线色画方框，画标题框（选定的填充色）
                {
                    // The 4 px outline is stroked first and then filled. The fill covers the inner
                    // half of the stroke, so about 2 px of border stays visible outside the bar.
                    using (Pen o_Pen = new Pen(o_TitleRectangleLineColor, 4.0F)) using (GraphicsPath o_Path = CreateTitleGraphicsPath()) g.DrawPath(o_Pen, o_Path);
                    using (SolidBrush o_Brush = new SolidBrush(o_TitleFillColor)) using (GraphicsPath o_Path = CreateTitleGraphicsPath()) g.FillPath(o_Brush, o_Path);
                    // The body path is open at the top, so the title bar's bottom edge closes the
                    // box.
                    using (Pen o_Pen = new Pen(o_TitleRectangleLineColor, 2.0F)) using (GraphicsPath o_Path = CreateBottomRectanglePath()) g.DrawPath(o_Pen, o_Path);
                }
                else
                {                    
                    // Same stroke, fill and border order as the active branch, with fixed colors.
                    using (Pen o_Pen = new Pen(Color.Gray, 4.0F)) using (GraphicsPath o_Path = CreateTitleGraphicsPath()) g.DrawPath(o_Pen, o_Path);
                    using (SolidBrush o_Brush = new SolidBrush(Color.Silver)) using (GraphicsPath o_Path = CreateTitleGraphicsPath()) g.FillPath(o_Brush, o_Path);
                    using (Pen o_Pen = new Pen(Color.Gray, 2.0F)) using (GraphicsPath o_Path = CreateBottomRectanglePath()) g.DrawPath(o_Pen, o_Path);
                }                
                // The title is drawn last so that it sits on top of the filled bar.
                DrawTitleString(g);
                // This collection runs on each repaint.
                GC.Collect();//强制立即执行垃圾回收
            }
        }

        /// <summary>
        /// Traced for Width 200 and TitleHeight 25: top-left arc in box (2,2,20,20), top edge to x
        /// 190, top-right arc in box (177,2,20,20), right side from y 12 down to 25, bottom edge
        /// from x 195 back to 4, then left side up to y 9. GraphicsPath joins the consecutive
        /// segments of one figure, so the outline is continuous.
        /// </summary>
        private GraphicsPath CreateTitleGraphicsPath()//用GRAPHICSPATH类包含连接定义曲线的GRAPHICSPATH对象并绘制
        {
            GraphicsPath o_Path = new GraphicsPath();  
            o_Path.AddArc(2, 2, 20, 20, 180.0F, 90.0F);//定义一条弧
            o_Path.AddLine(20, 2, this.Width - 10, 2);//定义一条直线，将点（20，2）和（这个面板的宽度-10，2）连成直线
            o_Path.AddArc(this.Width - 23, 2, 20, 20, 270.0F, 90.0F);//定义一个弧线
            o_Path.AddLine(this.Width - 3, 12, this.Width - 3, n_TitleHeight);
            o_Path.AddLine(this.Width - 5, n_TitleHeight, 4, n_TitleHeight);
            o_Path.AddLine(2, n_TitleHeight, 2, 9);
            return o_Path;
        }
        /// <summary>
        /// Traced for Width 200, Height 150 and TitleHeight 25: left line from y 25 to 127,
        /// bottom-left arc in box (1,127,20,20), bottom edge at y 148 from x 20 to 187,
        /// bottom-right arc in box (178,128,20,20), then right line from y 137 up to 25.
        /// </summary>
        private GraphicsPath CreateBottomRectanglePath()//用GRAPHICSPATH类包含连接定义曲线的GRAPHICSPATH对象并绘制
        {
            GraphicsPath o_Path = new GraphicsPath();
            o_Path.AddLine(1, n_TitleHeight, 1, this.Height - 23);   
            // The negative sweep runs each corner arc in the direction the path travels, down the
            // left side and then across the bottom.
            o_Path.AddArc(1, this.Height - 23, 20, 20, 180.0F, -90.0F);
            o_Path.AddLine(20, this.Height - 2, this.Width - 13, this.Height - 2);
            o_Path.AddArc(this.Width - 22, this.Height - 22, 20, 20, 90.0F, -90.0F);
            o_Path.AddLine(this.Width - 2, this.Height - 13, this.Width - 2, n_TitleHeight);
            return o_Path;
        }

        private void DrawTitleString(Graphics g)//绘制标题栏的标题文字内容
        {
            // There is no default branch, so any value outside these three cases keeps whatever
            // Alignment the shared StringFormat last had.
            switch (e_TitleAlign)
            {
                case TitleAlign.Left:
                    o_TitleAlign.Alignment = StringAlignment.Near;//标题文字左对齐
                    break;
                case TitleAlign.Center:
                    o_TitleAlign.Alignment = StringAlignment.Center;//标题文字居中
                    break;
                case TitleAlign.Right:
                    o_TitleAlign.Alignment = StringAlignment.Far;//标题文字右对齐
                    break;
            }
            
            // The layout box starts 7 px in and 4 px down and is TitleHeight tall; DrawString
            // clips to it, so a font taller than the bar is cut off.
            Rectangle o_TitleRectangle = new Rectangle(7, 4, this.Width - 7, n_TitleHeight);
            if (b_BarActive)//如果标题栏处于激活状态，字符串格式为画面选定的
            {
                using (SolidBrush o_Brush = new SolidBrush(o_TitleColor)) g.DrawString(s_Title, o_TitleFont, o_Brush, o_TitleRectangle, o_TitleAlign);
            }
            else//如果标题栏处于非活动状态，字符串的颜色统一为white
            {
                using (SolidBrush o_Brush = new SolidBrush(Color.White)) g.DrawString(s_Title, o_TitleFont, o_Brush, o_TitleRectangle, o_TitleAlign);
            }
        }

        /// <summary>
        /// Disposes the container created in InitializeComponent, then lets Panel release its own
        /// resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {            
            this.components = new System.ComponentModel.Container();            
        }
   
    }
}
