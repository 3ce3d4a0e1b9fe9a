/*
 * Holds the settings of a saved label template: preview image, paper and label geometry, margins,
 * rows and columns, printer name and offsets, data source and query details, the drawn items, and
 * counters for numbered barcode printing. The type is marked [Serializable], and all of its state
 * lives in private fields behind plain get/set properties, plus three public dictionary fields, so
 * runtime serialization captures the whole object. No member validates, computes or links values,
 * so any consistency between fields, such as label size against paper size, is left to the code
 * that fills the object.
 */
using CustomControls.DrawItem;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;

namespace CustomControls
{
    /// <summary>
    /// 设计器存盘实体类
    /// </summary>
    [Serializable]
    public class SaveLabelConfig
    {
        /// <summary>
        /// The image is held by reference, and the getter hands back that same object, so drawing
        /// on it or disposing it elsewhere changes the stored preview.
        /// </summary>
        private Image previewImage;

        /// <summary>
        /// 预览图
        /// </summary>
        public Image PreviewImage { get => previewImage; set => previewImage = value; }

        /// <summary>
        /// Defaults to 0 on a new instance, and nothing in this class changes it, so callers decide
        /// when a template's version moves.
        /// </summary>
        private int versionNo;

        /// <summary>
        /// 模板版本号
        /// </summary>
        public int VersionNo { get => versionNo; set => versionNo = value; }

        /// <summary>
        /// Defaults to 0 until a caller assigns it, and this class supplies no fallback resolution.
        /// </summary>
        private int printDpi;

        /// <summary>
        /// 打印分辨率
        /// </summary>
        public int PrintDpi { get => printDpi; set => printDpi = value; }

        private bool rotation180;

        /// <summary>
        /// 打印是否旋转180度
        /// </summary>
        public bool Rotation180 { get => rotation180; set => rotation180 = value; }

        private bool printByScript;

        /// <summary>
        /// 使用脚本打印
        /// </summary>
        public bool PrintByScript { get => printByScript; set => printByScript = value; }

        /// <summary>
        /// 纸张大小名字
        /// </summary>
        public Dictionary<int, SizeF> PrintPaperSize = new Dictionary<int, SizeF>();

        /// <summary>
        /// PaperName, the PrintPaperSize dictionary and PaperSize are stored separately, and
        /// setting one does not update the others.
        /// </summary>
        private string paperName;

        /// <summary>
        /// 纸张大小名称
        /// </summary>
        public string PaperName { get => paperName; set => paperName = value; }

        /// <summary>
        /// IsCustomPaper and IsCustomLabel are independent flags, so both may be true at once, and
        /// this class does not choose between them.
        /// </summary>
        private bool isCustomPaper;

        /// <summary>
        /// 是否根据标签大小调整纸张大小
        /// </summary>
        public bool IsCustomPaper { get => isCustomPaper; set => isCustomPaper = value; }

        private bool isCustomLabel;

        /// <summary>
        /// 是否根据纸张大小调整标签大小
        /// </summary>
        public bool IsCustomLabel { get => isCustomLabel; set => isCustomLabel = value; }

        private bool isUseVH;
        /// <summary>
        /// 优先纵向打印
        /// </summary>
        public bool IsUseV_H { get => isUseVH; set => isUseVH = value; }

        /// <summary>
        /// Starts at 0.0f rather than 1 on a new instance, so a caller that multiplies by it before
        /// assigning gets zero, for example 50 * 0 = 0.
        /// </summary>
        private float zoom;

        /// <summary>
        /// 缩放大小
        /// </summary>
        public float Zoom { get => zoom; set => zoom = value; }

        private DataSourceEntity dataSourceObject;

        /// <summary>
        /// 数据源信息
        /// </summary>
        public DataSourceEntity DataSourceObject { get => dataSourceObject; set => dataSourceObject = value; }

        /// <summary>
        /// The getter returns the stored DataTable itself, so row edits made through it change the
        /// saved variables directly.
        /// </summary>
        private DataTable variableTable;

        /// <summary>
        /// 变量信息
        /// </summary>
        public DataTable VariableTable { get => variableTable; set => variableTable = value; }

        private int printLabelStartPosition;

        /// <summary>
        /// 标签打印起始位置,仅用于双排以上打印
        /// </summary>
        public int PrintLabelStartPosition { get => printLabelStartPosition; set => printLabelStartPosition = value; }

        /// <summary>
        /// Stored as a plain int, so values other than 0 and 1 are accepted without any check.
        /// </summary>
        private int printLabelSequence;

        /// <summary>
        /// 标签连续方式,用标签内部序列号0：横向排序,1：纵向排序
        /// </summary>
        public int PrintLabelSequence { get => printLabelSequence; set => printLabelSequence = value; }

        /// <summary>
        /// 模板生成信息
        /// </summary>
        public Dictionary<string, string> LabelSettings = new Dictionary<string, string>();

        /// <summary>
        /// Null until assigned, and the getter returns the stored list itself rather than a copy.
        /// </summary>
        private DrawItemList itemList;

        /// <summary>
        /// 模板生成信息
        /// </summary>
        public DrawItemList ItemList { get => itemList; set => itemList = value; }

        /// <summary>
        /// A public field with its own string-to-string entries, kept apart from DataSourceObject;
        /// neither is derived from the other.
        /// </summary>
        public Dictionary<string, string> DataSource = new Dictionary<string, string>();

        private string queryString;

        /// <summary>
        /// 数据查询语句
        /// </summary>
        public string QueryString { get => queryString; set => queryString = value; }

        /// <summary>
        /// As a plain field, this string is part of the object's serialized state, together with
        /// QueryString.
        /// </summary>
        private string connectionString;

        /// <summary>
        /// 数据连结字符串
        /// </summary>
        public string ConnectionString { get => connectionString; set => connectionString = value; }

        /// <summary>
        /// SizeF is a struct, so the getter returns a copy: writing PaperSize.Width directly does
        /// not compile, and a new size must be assigned whole, for example PaperSize = new
        /// SizeF(100f, 50f).
        /// </summary>
        private SizeF paperSize;

        /// <summary>
        /// 纸张大小
        /// </summary>
        public SizeF PaperSize { get => paperSize; set => paperSize = value; }

        private SizeF labelSize;

        /// <summary>
        /// 标签大小
        /// </summary>
        public SizeF LabelSize { get => labelSize; set => labelSize = value; }

        /// <summary>
        /// The four margins are ints while PaperSize and LabelSize are floats, so any unit
        /// conversion between them happens outside this class.
        /// </summary>
        private int topMargins;

        /// <summary>
        /// 纸张顶边距
        /// </summary>
        public int TopMargins { get => topMargins; set => topMargins = value; }

        private int bottomMargins;

        /// <summary>
        /// 纸张底边距
        /// </summary>
        public int BottomMargins { get => bottomMargins; set => bottomMargins = value; }

        private int leftMargins;

        /// <summary>
        /// 纸张左边距
        /// </summary>
        public int LeftMargins { get => leftMargins; set => leftMargins = value; }

        private int rightMargins;
        /// <summary>
        /// 纸张右边距
        /// </summary>
        public int RightMargins { get => rightMargins; set => rightMargins = value; }

        /// <summary>
        /// PaperRows and PaperColumns both default to 0 on a new instance.
        /// </summary>
        private int paperRows;

        /// <summary>
        /// 纸张行数量
        /// </summary>
        public int PaperRows { get => paperRows; set => paperRows = value; }

        private int paperColumns;
        /// <summary>
        /// 纸张列数量
        /// </summary>
        public int PaperColumns { get => paperColumns; set => paperColumns = value; }

        private int labelToLabelMarginsV;

        /// <summary>
        /// 标签上下间隔
        /// </summary>
        public int LabelToLabelMarginsV { get => labelToLabelMarginsV; set => labelToLabelMarginsV = value; }

        private int labelToLabelMarginsH;

        /// <summary>
        /// 标签左右间隔
        /// </summary>
        public int LabelToLabelMarginsH { get => labelToLabelMarginsH; set => labelToLabelMarginsH = value; }

        private LabelShape labelStyle;

        /// <summary>
        /// 标签形状
        /// </summary>
        public LabelShape LabelStyle { get => labelStyle; set => labelStyle = value; }

        /// <summary>
        /// Stored whatever LabelStyle holds, and nothing here clears or ignores it for other
        /// shapes.
        /// </summary>
        private int rectangleRadius;

        /// <summary>
        /// 当标签形状类型为RoundRectangle时此数值可以调整倒角幅度
        /// </summary>
        public int RectangleRadius { get => rectangleRadius; set => rectangleRadius = value; }

        private string printerName;

        /// <summary>
        /// 打印机名称
        /// </summary>
        public string PrinterName { get => printerName; set => printerName = value; }

        /// <summary>
        /// Xoffset and Yoffset are floats that default to 0, and this class fixes no unit for them.
        /// </summary>
        private float xoffset;

        /// <summary>
        /// X偏移量
        /// </summary>
        public float Xoffset { get => xoffset; set => xoffset = value; }

        private float yoffset;

        /// <summary>
        /// Y偏移量
        /// </summary>
        public float Yoffset { get => yoffset; set => yoffset = value; }

        /// <summary>
        /// Defaults to 0 on a new instance, and no minimum of one copy is enforced here.
        /// </summary>
        private int printCopys;
        /// <summary>
        /// 打印份数
        /// </summary>

        public int PrintCopys { get => printCopys; set => printCopys = value; }

        /// <summary>
        /// Stored independently of IsUseV_H, and this class does not reconcile the two flags.
        /// </summary>
        private bool isLandScape;

        /// <summary>
        /// 纸张方向横向
        /// </summary>
        public bool IsLandScape { get => isLandScape; set => isLandScape = value; }

        //以下为条码打印独有的参数
        private int barcodeSeq;

        /// <summary>
        /// 条码打印序号控件在模板中的Index
        /// </summary>
        public int BarcodeSeq { get => barcodeSeq; set => barcodeSeq = value; }

        /// <summary>
        /// BarcodeSeq and TextSeq both default to 0, which is also a plausible index, so this class
        /// alone cannot tell an unset value from the first item.
        /// </summary>
        private int textSeq;

        /// <summary>
        /// 文本框打印序号控件在模板中的Index
        /// </summary>
        public int TextSeq { get => textSeq; set => textSeq = value; }

        /// <summary>
        /// The start, end and reached indices are stored independently, and this class neither
        /// checks that start is at most end nor advances PrintHistroyIndex as printing proceeds.
        /// </summary>
        private int printStartIndex;

        /// <summary>
        /// 打印起始序号
        /// </summary>
        public int PrintStartIndex { get => printStartIndex; set => printStartIndex = value; }

        private int printEndIndex;

        /// <summary>
        /// 打印结束序号
        /// </summary>
        public int PrintEndIndex { get => printEndIndex; set => printEndIndex = value; }

        private int printHistroyIndex;

        /// <summary>
        /// 打印到序号
        /// </summary>
        public int PrintHistroyIndex { get => printHistroyIndex; set => printHistroyIndex = value; }

        /// <summary>
        /// Not derived from PrintStartIndex and PrintEndIndex here; for a range of 1 to 10 it still
        /// holds whatever the caller assigned.
        /// </summary>
        private int jobBarCodeCount;

        /// <summary>
        /// 任务打印数量
        /// </summary>
        public int JobBarCodeCount { get => jobBarCodeCount; set => jobBarCodeCount = value; }
    }
}
