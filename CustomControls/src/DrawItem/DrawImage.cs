/*
 * Draws a picture inside a rotatable label rectangle. The picture comes from an embedded image,
 * from a file path, or from a file under the application's Images folder named by a data-source
 * column. Draw serves both on-screen painting and GetBitmap. GetBitmap sets imageOutPut and
 * imageoutPutZoom and clears Effective, then draws onto a white bitmap at the requested dpi,
 * restores those fields and runs SetImageEffect on the result. Drawing failures are handled
 * according to ImageException: rethrown as QLabelException, confirmed once through a message box,
 * or ignored. The serialization constructor reads the keys that GetObjectData writes, and reads
 * the last two only when LabelConfig.VersionNo is high enough.
 */
using System;
using System.Text;
using System.Drawing;
using System.ComponentModel;
using CustomControls;
using SelbeRix.Common;
using System.Windows.Forms;
using CustomControls.Script;
using System.Runtime.Serialization;
using System.IO;
using System.Drawing.Imaging;
using System.Reflection;
using System.Resources;
using System.Drawing.Drawing2D;
using CustomControls.Common;

namespace CustomControls.DrawItem
{
    /// <summary>
    /// 图像
    /// </summary>
    [SerializableAttribute()]
    public class DrawImage : DrawRotateRect ,ISerializable 
    {
        /// <summary>
        /// Set to true once the user dismisses the Ask prompt in Draw without stopping, so later
        /// failing draws skip the prompt; any successful Draw or CreateImage sets it back to false.
        /// </summary>
        private bool IsNotice = false;
        #region 字段
        private Image image1;

        private Image image2;
        private Image image3;
        private Rectangle _rectangleTemp;

        private ImageSource _imageSource;
        private RotationAngle _imageRotationAngle = RotationAngle.Rotation0;
        private ExceptionOperation _imageException = ExceptionOperation.Stop;
        private ImageSizeType _imagesizemode = ImageSizeType.Fill;
        private string _columnName = "";
        private string imageFileName = string.Empty;
        private string _imageFilePath = string.Empty;
        #endregion

        /// <summary>
        /// 构造
        /// </summary>
        public DrawImage()
        {
            // The deserialization constructor chains here, so CanChangeSize is not set in this
            // path; it is restored from the stored data instead.
            TypeName = ObjectType.Image;
            HitSelected = true;
        }

        public DrawImage(int x, int y, int w, int h)
            : base(x, y, w, h)
        {
            // Items built with an explicit rectangle can be resized by the user, unlike the bare
            // default constructor.
            this.TypeName = ObjectType.Image;
            this.CanChangeSize = true;
            HitSelected = true;
        }

        /// <summary>
        /// Assignment order matters: ImageObject, ImageRotationAngle and ImageRectangle are set
        /// before ImageSizeMode, because that setter reads all three when the stored mode is
        /// ImageSize and then overwrites the rectangle with the image's pixel size.
        /// </summary>
        public DrawImage(SerializationInfo info, StreamingContext context) : this()
        {
            // A stored null leaves the field null, and the ImageObject getter then loads the
            // placeholder resource the first time it is read.
            this.ImageObject = info.GetValue("Image", typeof(Image)) == null ? null : info.GetValue("Image", typeof(Image)) as Image;
            this.ImageRotationAngle = (RotationAngle)info.GetValue("ImageRotationAngle", typeof(RotationAngle));
            // Going through the ImageRectangle setter calls InitRect, so the base geometry is
            // rebuilt from the stored rectangle.
            this.ImageRectangle =(Rectangle) info.GetValue("ImageRectangle", typeof(Rectangle));
            this.ImageFrom = (ImageSource)info.GetValue("ImageFrom", typeof(ImageSource));
            this.ImageFilePath = info.GetString("ImageFilePath");
            this.ImageFileName = info.GetString("ImageFileName");
            this.ImageSizeMode =(ImageSizeType) info.GetValue("ImageSizeMode", typeof(ImageSizeType));
            this.ImageException = (ExceptionOperation)info.GetValue("ImageException", typeof(ExceptionOperation));
            this.LockWH = info.GetBoolean("LockWH");
            this.WHRate = info.GetSingle("WHRate");
            this.HWRate = info.GetSingle("HWRate");
            this.CanChangeSize = info.GetBoolean("CanChangeSize");
            this.CopyToPrinter = info.GetBoolean("CopyToPrint");
            this.Locked = info.GetBoolean("Locked");
            this.TempBarRation =(RotationAngle) info.GetValue("TempBarRation", typeof(RotationAngle));
            this.RoateAngle = info.GetInt32("RoateAngle");
            this.RoatePoint =(PointF) info.GetValue("RoatePoint", typeof(PointF));
           // The column name is only present in data written at version 5 or later; older data
           // keeps the empty default.
           if (LabelConfig.VersionNo >= 5)
               this.DataSourceColumnName = info.GetString("DataSourceColumnName");
           // Effective exists only from version 6; older data keeps 0, which SetImageEffect treats
           // as no conversion.
           if (LabelConfig.VersionNo >= 6)
               this.Effective = info.GetInt32("Effective");
        }

        /// <summary>
        /// Selects the conversion in SetImageEffect: 1, 2 and 3 each pick one, and any other value,
        /// including the default 0, leaves the image unchanged.
        /// </summary>
        private int effect = 0;

        public int Effective
        {
            get { return effect; }
            set { effect = value; }
        }
 

        #region 属性
        /// <summary>
        /// 显示的顺序为层号
        /// </summary>
        [Browsable(false)]
        public int ShowIndex
        {
            get { return nShowIndex; }
            set { nShowIndex = value; }
        }

        /// <summary>
        /// 等比例缩放
        /// </summary>
        [Browsable(false)]
        public bool AutoSize
        {
            get { return isAutoSize; }
            set { isAutoSize = value; }
        }
        [Browsable(false)]
        public override Color FillColor
        {
            get
            {
                return fillcolor;
            }
            set
            {
                fillcolor = value;
            }
        }
        [Browsable(false)]
        public bool DrawToPrinter
        {
            get { return drawtoprinter; }
            set { drawtoprinter = value; }
        }

        /// <summary>
        /// 是否颜色翻转
        /// </summary>
        [Browsable(false)]
        public bool IsReversal
        {
            get { return isReversal; }
            set { isReversal = value; }
        }
       

        /// <summary>
        /// 是否用户输入
        /// </summary>
        [Browsable(false)]
        public bool IsUserInput
        {
            get { return isUserInput; }
            set { isUserInput = value; }
        }
        [Browsable(false)]
        public PrintFont TextFont
        {
            get { return _textFont; }
            set { _textFont = value; }
        }
        [Browsable(false)]
        public string ObjectId
        {
            get { return _objid; }
            set { _objid = value; }
        }
        [Browsable(false)]
        public override  Color LineColor
        {
            get { return _linecolor; }
            set { _linecolor = value; }
        }
        [Browsable(false)]
        public override float LineWidth
        {
            get { return base.LineWidth ; }
            set { base.LineWidth = value; }
        }
        [Browsable(false)]
        public RotationAngle TempBarRation
        {
            get { return tempBarRation; }
            set { tempBarRation = value; }
        }

        /// <summary>
        /// Holds the angle that ImageRotationAngle had before its most recent change.
        /// </summary>
        private RotationAngle tempBarRation = RotationAngle.Rotation0;

        /// <summary>
        /// 旋转角度
        /// </summary>
        [DescriptionAttribute("当文本旋转后不可修改显示区域大小")]
        [DisplayName("旋转角度")]
        public RotationAngle ImageRotationAngle
        {
            get { return _imageRotationAngle; }
            set
            {
                // Changing the angle moves the old one into tempBarRation. Example: Rotation0 to
                // Rotation90 leaves TempBarRation at Rotation0. Assigning Rotation90 again then
                // sets both fields to Rotation90.
                if (_imageRotationAngle != value)
                {
                    
                        tempBarRation = _imageRotationAngle;
                        _imageRotationAngle = value;

                   
                   
                }
                else
                {
                    tempBarRation = value;
                     _imageRotationAngle = value;
                }
            }
        }

        /// <summary>
        /// 显示区域
        /// </summary>
        [Browsable(false)]
        public Rectangle ImageRectangle
        {
            // ObjectRectangle is floating point, so the getter rounds each coordinate to the
            // nearest integer; the setter calls InitRect so the base geometry follows the new
            // rectangle.
            get { return Rectangle.Round(ObjectRectangle); }
            set {  ObjectRectangle =value; InitRect() ;}
        }

        /// <summary>
        /// 异常处理
        /// </summary>
        [DescriptionAttribute("在打印时出错时的处理规则")]
        [DisplayName("异常处理")]
        public ExceptionOperation ImageException
        {
            get { return _imageException; }
            set { _imageException = value; }
        }
        /// <summary>
        /// 缩放方式
        /// </summary>
        [DisplayName("显示方式")]
        [DescriptionAttribute("图片的缩放方式")]
        public ImageSizeType ImageSizeMode
        {
            get { return _imagesizemode; }
            set
            {
                // ImageSize resizes the rectangle to the image's pixel size and swaps width and
                // height unless the angle is Rotation0 or Rotation180. For example, a 200×100
                // image at Rotation90 gives a rectangle 100 wide and 200 high.
                if (value == ImageSizeType.ImageSize)
                {
                    if (ImageRotationAngle == RotationAngle.Rotation0 || ImageRotationAngle == RotationAngle.Rotation180)
                    {
                        // Reading ImageObject loads the placeholder resource when no image is set,
                        // so in that case the size comes from the placeholder.
                        ImageRectangle = new Rectangle(ImageRectangle.X, ImageRectangle.Y, ImageObject.Width, ImageObject.Height);
                    }
                    else
                    {
                        ImageRectangle = new Rectangle(ImageRectangle.X, ImageRectangle.Y, ImageObject.Height, ImageObject.Width);
                    }
                }
                // The mode is stored for every value; only ImageSize changes the rectangle, and
                // other modes leave it as it was.
                _imagesizemode = value;

            }
        }
        [Browsable(false)]
        public Rectangle RectangleTemp
        {
            get { return this._rectangleTemp; }
            set { this._rectangleTemp = value; }
        }


        /// <summary>
        /// 列名称
        /// </summary>
        [Browsable(false)]
        public string DataSourceColumnName
        {
            get { return _columnName; }
            set { _columnName = value; }
        }
        /// <summary>
        /// 来源
        /// </summary>
        [Browsable(false)]
        public ImageSource ImageFrom
        {
            get { return this._imageSource; }
            set { this._imageSource = value; }
        }
        /// <summary>
        /// 图像文件名称
        /// </summary>
        [Browsable(false)]
        public string ImageFileName
        {
            get { return this.imageFileName; }
            set { this.imageFileName = value; }
        }
        [Browsable(false)]
        public string ImageFilePath
        {
            get { return this._imageFilePath; }
            set { this._imageFilePath = value; }
        }
        /// <summary>
        /// 图像
        /// </summary>
        [DisplayName("图片")]
        [DescriptionAttribute("要显示的图片内容")]
       
        public Image ImageObject
        {
            get
            {
                if (image == null)
                {
                    // Loads image.png from this assembly's resources through the setter, so the
                    // getter does not return null unless that lookup does.
                    ImageObject = SelbeRixHelper.GetResourceImage(Assembly.GetExecutingAssembly(), "image.png");
                }

                return image;
            }
            set { image = value; }
        }


        /// <summary>
        /// 返回显示图形的描述
        /// </summary>
        [Browsable(false)]
        public override string Name
        {
            // The display name is a localized string looked up by the key DrawImage_Name.
            get { return CommonSettings.LanguageInsance.GetCommonRootText("DrawImage_Name"); }
        }
        [Browsable(false)]
        public override Image IconImage
        {
            get { return GetIconImage("image.gif"); }
        }
        [Browsable(false)]
        public override int Radius
        {
            get { return _radius; }
            set { _radius = value; }
        }
        /// <summary>
        /// 图像
        /// </summary>
        private Image image;

        int nShowIndex;

        bool isAutoSize;

        /// <summary>
        /// 填充的颜色
        /// </summary>
        Color fillcolor;

        bool drawtoprinter;

        bool isReversal;
       

        bool isUserInput;
        PrintFont _textFont;

        string _objid;
        Color _linecolor;

        int _radius;
        #endregion
        
        #region 方法


        #region 获得位图
        /// <summary>
        /// Renders the item alone into a new bitmap at the given dpi, then applies the conversion
        /// chosen by Effective.
        /// </summary>
        public override Bitmap GetBitmap(float dpi)
        {
           
            // Effective is saved in t_k and cleared for the draw; the finally block restores it
            // even if Draw throws, and t_k then chooses the conversion.
            int t_k = Effective;
            imageOutPut = true;
            InitRect();
            // Scale from screen units to output pixels. Example: when dpi is twice
            // CommonSettings._Dpi the factor is 2, and a 100×50 Bounds gives a 202×102 bitmap
            // after the +1 padding on the next line.
            imageoutPutZoom =  dpi / CommonSettings._Dpi;
            Size si =  Size.Round( new SizeF(imageoutPutZoom*(Bounds.Width+1), imageoutPutZoom * (Bounds.Height+1)));
            Effective = 0;
            Bitmap bmp = new Bitmap(si.Width, si.Height);
            // Stamps the requested dpi on the bitmap so its physical size matches the drawn scale.
            bmp.SetResolution(dpi, dpi);
            Graphics g_Bmp = Graphics.FromImage(bmp);
            // A fresh bitmap is transparent black, so it is cleared to white before the picture is
            // drawn over it.
            g_Bmp.Clear(Color.White);
            try
            {
                // With imageOutPut true, Draw skips its own InitRect and, under PrintByScript,
                // shifts the rotated bounds to the bitmap's top-left corner.
                Draw(g_Bmp);
            }
            finally
            {
                imageOutPut = false;
                imageoutPutZoom = 1f;
                Effective =t_k;
            }
            // Runs only if Draw returned normally; an exception from Draw leaves this method after
            // the finally block, with no bitmap returned.
            bmp = (Bitmap)SetImageEffect(t_k, bmp);
            return bmp;
        }
        #endregion


        /// <summary>
        /// 设置打印效果
        /// </summary>
        /// <param name="effective"></param>
        /// <returns></returns>
        private Image SetImageEffect(int effective)
        {
            // Works on the backing field rather than the property, so the placeholder-loading
            // getter is not triggered.
            return SetImageEffect(effective, image);
        }

        /// <summary>
        /// 设置打印效果
        /// </summary>
        /// <param name="effective"></param>
        /// <param name="converImage"></param>
        /// <returns></returns>
        private Image SetImageEffect(int effective,Image converImage)
        {
            // The default case returns the same instance; cases 1 to 3 convert a new Bitmap copy
            // of the input and return the result of that conversion.
            Image image = converImage;
            switch (effective)
            {
                case 1:
                    image = ImageConvert.CovertBitmapToOneBit(new Bitmap(converImage));break;
                case 2:
                    image = ImageConvert.Convert(new Bitmap(converImage), PixelFormat.Format1bppIndexed, true); break;
                case 3:
                    image = ImageConvert.ImageOrderDithering(new Bitmap(converImage));
                    break;
                default  :break;
            }
            return image;
        }

        /// <summary>
        /// 旋转图像 
        /// </summary>
        /// <param name="p_Image">要旋转的图像</param>
        /// <param name="p_Angle">旋转角度</param>
        /// <param name="p_BlackColor">旋转后产生的空白区域的颜色</param>
        /// <returns></returns>
        public Bitmap ImageRotate(Bitmap p_Image, float p_Angle, Color p_BlackColor)
        {
            // 放大高度 宽度各一个像素点,防止边缘产生杂质
            int w = p_Image.Width + 2;
            int h = p_Image.Height + 2;

            // A Transparent fill needs an alpha channel, so 32bpp ARGB is used; any other fill
            // color keeps the source pixel format.
            PixelFormat pf = PixelFormat.Format32bppArgb;
            if (p_BlackColor != Color.Transparent)
                pf = p_Image.PixelFormat;
            Bitmap t_Image = new Bitmap(w, h, pf);
            Graphics t_g = Graphics.FromImage(t_Image);
            t_g.Clear(p_BlackColor);
            // Drawing at (1,1) leaves a one-pixel border of the fill color around the copy.
            t_g.DrawImageUnscaled(p_Image, 1, 1);
            t_g.Dispose();
            System.Drawing.Drawing2D.GraphicsPath path = new System.Drawing.Drawing2D.GraphicsPath();
            // The axis-aligned bounds of the padded rectangle under the rotation give the output
            // size. Example: a 100×50 image padded to 102×52 and rotated 90° gives bounds of about
            // 52×102.
            path.AddRectangle(new RectangleF(0f, 0f, w, h));
            System.Drawing.Drawing2D.Matrix mtrx = new Matrix();
            mtrx.Rotate(p_Angle);
            RectangleF rct = path.GetBounds(mtrx);
            // The cast truncates the fractional bounds, which can cut up to one pixel from each
            // side for angles that are not multiples of 90°.
            Bitmap t_NewImage = new Bitmap((int)rct.Width, (int)rct.Height, pf);
            t_g = Graphics.FromImage(t_NewImage);
            t_g.Clear(p_BlackColor);
            // Shifting by the negative bounds origin moves the rotated content into positive
            // coordinates so it fits the new bitmap.
            t_g.TranslateTransform(-rct.X, -rct.Y);
            t_g.RotateTransform(p_Angle);
            t_g.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.HighQualityBilinear ;
            t_g.DrawImageUnscaled(t_Image, 0, 0);
            t_g.Dispose();
            // Only the padded copy is disposed; p_Image is left to the caller, who also owns the
            // returned bitmap.
            t_Image.Dispose();

            return t_NewImage;
        }

        #region 绘图 (绘图不要使用矩阵!因为矩阵变换会导致显示的不连续)
        //参与矩阵变换为了获取旋转后的矩形区域
        private bool imageOutPut = false;
        /// <summary>
        /// Stays 1 for on-screen drawing; GetBitmap sets it to dpi over CommonSettings._Dpi for a
        /// single Draw call and then resets it.
        /// </summary>
        private float imageoutPutZoom = 1f;
        public override void Draw(System.Drawing.Graphics g)
        {
           
            // During bitmap output GetBitmap has already called InitRect, so it is not repeated
            // here.
            if (!imageOutPut)
            {
                InitRect();
            }
            //保存状态
            GraphicsState state = g.Save();

            // This branch assigns g.Transform outright, replacing any existing transform with a
            // Zoom scale; when PrintByScript is false, neither Zoom nor imageoutPutZoom is applied
            // and g keeps the transform it came with.
            if (LabelConfig.PrintByScript)
            {
                Matrix t_matrix = new Matrix();
                //借助矩阵实现缩放(矩阵操作后坐标重新定字为左上角为原点
                t_matrix.Scale(Zoom * imageoutPutZoom, Zoom * imageoutPutZoom);


                    if (imageOutPut)
                    {
                        // Moves the rotated bounds so they start one unit in from the origin,
                        // matching the +1 added to the bitmap size in GetBitmap.
                        t_matrix.Translate(-GetRoateRectangleBounds().X + 1, -GetRoateRectangleBounds().Y + 1);

                    }
              
                g.Transform = t_matrix;

            }

            // Translating to RoatePoint, rotating, then translating back rotates the drawing by
            // RoateAngle about that point.
            g.TranslateTransform(RoatePoint.X, RoatePoint.Y);
            g.RotateTransform(RoateAngle);
            g.TranslateTransform(-RoatePoint.X,  -RoatePoint.Y);
            try
            {
                // Nearest-neighbor sampling keeps pixel edges hard when the picture is scaled,
                // instead of blending them.
                g.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.NearestNeighbor ;
                switch (_imageSource)
                {
                    case ImageSource.Embed:
                        g.DrawImage(ImageObject, ImageRectangle);
                        break;
                    case ImageSource.File:
                        // The file named by imageFileName is opened on every draw and released by
                        // the using block; a missing or unreadable file throws into the catch
                        // below.
                        using (Image t_image = Image.FromFile(imageFileName))
                        {
                            g.DrawImage(t_image, ImageRectangle);
                        }
                        break;

                    case ImageSource.DataSource:
                        // A RowIndex below 0 means no data row is bound, so the embedded image is
                        // drawn instead.
                        if (RowIndex > -1)
                        {
                            string imgname = Utility.GetDataSourceString(new string[] { DataSourceColumnName }, RowIndex, DataSource, "", GetDataSourceIsNotNullOrEmpty);
                            // Example: a column value of logo.png gives Application.StartupPath
                            // followed by \Images\logo.png.
                            string filename = string.Format(Application.StartupPath + @"\Images\{0}", imgname);
                            Image t_img = null;
                           
                            if (File.Exists(filename))
                            {
                                t_img = Image.FromFile(filename);
                            }
                            // When the named file does not exist, the embedded image or the
                            // placeholder is used instead.
                            if (t_img == null)
                                t_img = ImageObject;
                            if (ImageSizeMode == ImageSizeType.ImageSize)
                            {
                                // Resizes to the loaded image's pixel size on each draw, without
                                // the width and height swap that the ImageSizeMode setter applies
                                // for rotated angles.
                                ImageRectangle = new Rectangle(ImageRectangle.X, ImageRectangle.Y, t_img.Width, t_img.Height);
                            }
                            g.DrawImage(t_img, ImageRectangle);
                            // Only an image loaded from disk is disposed here; the embedded image
                            // held in the field is kept.
                            if (t_img != image) t_img.Dispose();

                        }
                        else
                        {
                            g.DrawImage(ImageObject, ImageRectangle);
                        }
                        break;
                }
                // A successful draw rearms the Ask prompt for the next failure.
                IsNotice = false;
            }
            catch (Exception ext)
            {
                QLabelException qlex = new QLabelException("ImageError", ext.Message);
                // In each case below, the error is first wrapped in a QLabelException that carries
                // the original message.
                switch (_imageException)
                {
                    case ExceptionOperation.Stop:
                        qlex.ErrorOperation = ExceptionOperation.Stop;
                       
                        // The message is drawn inside the image rectangle, 3 units in from each
                        // edge, before the exception is thrown to the caller.
                        g.DrawString(ext.Message, new Font("Verdana", 10), Brushes.Red, new Rectangle(ImageRectangle.X + 3, ImageRectangle.Y + 3, ImageRectangle.Width - 6, ImageRectangle.Height - 6));
                       

                        throw (qlex);
                        
                    case ExceptionOperation.Ask:
                                     // Only the first failure since the last success shows the
                                     // prompt. Confirming throws with StopNoErrorInfo; declining
                                     // sets IsNotice, so later failures draw nothing and stay
                                     // silent.
                                     if (!IsNotice)
                                     {
                                         if (Helper.ShowMessageBox(2006, ExceptionType.Ask) == DialogResult.OK)
                                         {
                                             qlex = new QLabelException("ImageError", "图片打印出错!是否停止打印(是:停止 否:忽略错误继续打印)\n\r错误描述:" + ext.Message);
                                             qlex.ErrorOperation = ExceptionOperation.StopNoErrorInfo; g.DrawString(qlex.Message, new Font("Verdana", 10), Brushes.Red, new Rectangle(ImageRectangle.X + 3, ImageRectangle.Y + 3, ImageRectangle.Width - 6, ImageRectangle.Height - 6));
                                             throw (qlex);
                                         }
                                         IsNotice = true;
                                     }
                                     break;
                    // The item is left undrawn for this pass and no exception leaves the method.
                    case ExceptionOperation.Ignore:
                        break;
                }
              
            }
            // Brings back the transform and interpolation mode that g had before the call.
            g.Restore(state);
        }
        #endregion
        /// <summary>
        /// 生成图像
        /// </summary>
        /// <param name="g"></param>
        private void CreateImage(Graphics g)
        {
            // Draws like Draw but builds one matrix: scale and offset only during bitmap output,
            // then rotation about RoatePoint, with PixelOffsetMode.Half added.
            if (!imageOutPut)
            {
                InitRect();
            }
            GraphicsState state = g.Save();
            Matrix t_matrix = new Matrix();
            if (imageOutPut)
            {
                t_matrix.Scale(Zoom * imageoutPutZoom, Zoom * imageoutPutZoom);
                t_matrix.Translate(-GetRoateRectangleBounds().X+1,-GetRoateRectangleBounds().Y+1);
            }
            // The rotation about RoatePoint is added to the same matrix, so it combines with the
            // output scale and offset set above.
            t_matrix.RotateAt(RoateAngle, RoatePoint);
            g.Transform = t_matrix;
            // On screen, drawing is shifted by the negative Bounds origin so that the item's
            // bounds start at the target's origin.
            if (!imageOutPut)
            g.TranslateTransform((float)-Bounds.X, (float)-Bounds.Y);
            try
            {
                g.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.NearestNeighbor  ;
                // Half pixel offset treats pixel centers as lying at half coordinates, which
                // changes where nearest-neighbor sampling places each pixel.
                g.PixelOffsetMode = System.Drawing.Drawing2D.PixelOffsetMode.Half;
                switch (_imageSource)
                {
                    case ImageSource.Embed:
                        g.DrawImage(ImageObject, ImageRectangle);
                        break;
                    case ImageSource.File:
                        Image t_image = Image.FromFile(imageFileName);
                        g.DrawImage(ImageObject, ImageRectangle);
                        break;

                    case ImageSource.DataSource:
                        if (RowIndex > -1)
                        {
                            string imgname = Utility.GetDataSourceString(new string[] { DataSourceColumnName }, RowIndex, DataSource, "", GetDataSourceIsNotNullOrEmpty);
                            string filename = string.Format(Application.StartupPath + @"\Images\{0}", imgname);
                            Image t_img = null;
                            if (File.Exists(filename))
                            {
                                t_img = Image.FromFile(filename);
                            }
                            if (t_img == null)
                                t_img = ImageObject;
                            if (ImageSizeMode == ImageSizeType.ImageSize)
                            {
                                ImageRectangle = new Rectangle(ImageRectangle.X, ImageRectangle.Y, t_img.Width, t_img.Height);
                            }
                            g.DrawImage(t_img, ImageRectangle);

                        }
                        else
                        {
                            g.DrawImage(ImageObject, ImageRectangle);
                        }
                        break;
                }
                IsNotice = false;
            }
            catch (Exception ext)
            {
                QLabelException qlex = new QLabelException("ImageError", ext.Message);
                switch (_imageException)
                {
                    case ExceptionOperation.Stop:
                        qlex.ErrorOperation = ExceptionOperation.Stop;
                        g.DrawString(ext.Message, new Font("Verdana", 10), Brushes.Red, new Rectangle(ImageRectangle.X + 3, ImageRectangle.Y + 3, ImageRectangle.Width - 6, ImageRectangle.Height - 6));
                        throw (qlex);
                    case ExceptionOperation.Ask:
                        // Unlike Draw, this path does not set IsNotice after the prompt is
                        // declined, so the prompt appears again on every failure.
                        if (!IsNotice)
                        {
                            if (Helper.ShowMessageBox(2006, ExceptionType.Ask) == DialogResult.OK)
                            {
                                qlex = new QLabelException("ImageError", "图片打印出错!是否停止打印(是:停止 否:忽略错误继续打印)\n\r错误描述:" + ext.Message);
                                qlex.ErrorOperation = ExceptionOperation.StopNoErrorInfo; g.DrawString(qlex.Message, new Font("Verdana", 10), Brushes.Red, new Rectangle(ImageRectangle.X + 3, ImageRectangle.Y + 3, ImageRectangle.Width - 6, ImageRectangle.Height - 6));
                                throw (qlex);
                            }
                        }
                        break;
                    case ExceptionOperation.Ignore:
                        break;
                }

            }
            g.Restore(state);
        }
        #region ISerializable 成员

        /// <summary>
        /// The content outline is the unrotated image rectangle; the matrix passed in by the caller
        /// applies any rotation or scaling.
        /// </summary>
        protected override System.Drawing.Drawing2D.GraphicsPath GetContentPath(System.Drawing.Drawing2D.Matrix matrix)
        {
            System.Drawing.Drawing2D.GraphicsPath t_path = new System.Drawing.Drawing2D.GraphicsPath();
            t_path.AddRectangle(ImageRectangle);
            t_path.Transform(matrix);
            return t_path;
        }


        /// <summary>
        /// 数据序列化
        /// </summary>
        /// <param name="info"></param>
        /// <param name="context"></param>
        public void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            // Writes the backing field, not the property, so null is stored when the placeholder
            // getter has not run; the keys match those read by the serialization constructor.
            info.AddValue("Image", image);
            info.AddValue("ImageRotationAngle", ImageRotationAngle);
            info.AddValue("ImageRectangle", ImageRectangle);
            info.AddValue("ImageFrom", this.ImageFrom);
            info.AddValue("ImageFilePath", this.ImageFilePath);
            info.AddValue("ImageFileName", this.ImageFileName);
            info.AddValue("ImageSizeMode", this.ImageSizeMode);
            info.AddValue("ImageException", this.ImageException);
            info.AddValue("WHRate", this.WHRate);
            info.AddValue("HWRate", this.HWRate);
            info.AddValue("LockWH", this.LockWH);
            info.AddValue("Locked", this.Locked);
            info.AddValue("CopyToPrint", this.CopyToPrinter);
            info.AddValue("TempBarRation", this.TempBarRation);
            info.AddValue("RoateAngle", this.RoateAngle);
            info.AddValue("RoatePoint", this.RoatePoint);
            info.AddValue("CanChangeSize", this.CanChangeSize);

            // Both values are always written, but the constructor reads them only when
            // LabelConfig.VersionNo is at least 5 and 6 respectively.
            info.AddValue("DataSourceColumnName", this.DataSourceColumnName);
            info.AddValue("Effective", this.Effective);
        }
        #endregion
        #endregion
    }
}
