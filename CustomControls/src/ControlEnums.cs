/*
 * Gathers the enums, delegates, margin struct and COM interface that the controls share. Most
 * enums rely on declaration order or set values outright, but a few start at 1, shift by one, or
 * store degrees, so a member's int is not always its position. Where None or Auto is declared
 * last, an unset field holds the first member instead.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Runtime.InteropServices;

namespace CustomControls
{
    /// <summary>
    /// pfAuto is 0 and the rest follow in declared order, so the square sizes run from pf10X10 at 1
    /// to pf144X144 at 23, and the non-square sizes start with pf8X18 at 24 and end with pf16X48 at
    /// 29.
    /// </summary>
    public enum enumPreferredFormat
    {
        pfAuto = 0,
        pf10X10,
        pf12X12,
        pf14X14,
        pf16X16,
        pf18X18,
        pf20X20,
        pf22X22,
        pf24X24,
        pf26X26,
        pf32X32,
        pf40X40,
        pf44X44,
        pf48X48,
        pf52X52,
        pf64X64,
        pf72X72,
        pf80X80,
        pf88X88,
        pf96X96,
        pf104X104,
        pf120X120,
        pf132X132,
        pf144X144,
        pf8X18,
        pf8X32,
        pf12X26,
        pf12X36,
        pf16X36,
        pf16X48
    }

    public enum enumPDFMode
    {
        /// <summary>
        /// Auto is last here, at 2, so an unset field of this type holds mdBinary rather than
        /// mdAuto.
        /// </summary>
        mdBinary = 0,
        mdText,
        mdAuto
    }

    public enum enumMode
    {
        mdAscii = 0,
        mdC40,
        mdText,
        mdBase256
    }

    public enum enumOrientation
    {
        /// <summary>
        /// These values are indexes 0 to 3, not degrees: (int)OrRotation90 is 1, while
        /// RotationAngle's Rotation90 is 90.
        /// </summary>
        OrRotation0 = 0,
        OrRotation90,
        OrRotation180,
        OrRotation270
    }

    public enum enumLevel
    {
        /// <summary>
        /// No values are given, so the compiler numbers them lvL 0, lvM 1, lvQ 2, lvH 3.
        /// </summary>
        lvL,
        lvM,
        lvQ,
        lvH
    }

    public enum enumECLevel
    {
        /// <summary>
        /// Each member's value matches its suffix, from ecl_0 at 0 to ecl_8 at 8, so a cast to int
        /// gives the level number directly.
        /// </summary>
        ecl_0 = 0,
        ecl_1,
        ecl_2,
        ecl_3,
        ecl_4,
        ecl_5,
        ecl_6,
        ecl_7,
        ecl_8
    }

    public enum enumVersion
    {
        /// <summary>
        /// Numbering starts at 1 so vr1 to vr40 equal their own numbers; an unset field holds 0,
        /// which no member names.
        /// </summary>
        vr1 = 1,
        vr2,
        vr3,
        vr4,
        vr5,
        vr6,
        vr7,
        vr8,
        vr9,
        vr10,
        vr11,
        vr12,
        vr13,
        vr14,
        vr15,
        vr16,
        vr17,
        vr18,
        vr19,
        vr20,
        vr21,
        vr22,
        vr23,
        vr24,
        vr25,
        vr26,
        vr27,
        vr28,
        vr29,
        vr30,
        vr31,
        vr32,
        vr33,
        vr34,
        vr35,
        vr36,
        vr37,
        vr38,
        vr39,
        vr40,
    }

    /// <summary>
    /// 遮罩
    /// </summary>
    public enum enumMask
    {
        /// <summary>
        /// mkAuto takes 0, which pushes each numbered mask up by one, so the int of mkN is N plus
        /// 1, e.g. (int)mk7 is 8.
        /// </summary>
        mkAuto = 0,
        mk0,
        mk1,
        mk2,
        mk3,
        mk4,
        mk5,
        mk6,
        mk7
    }

    /// <summary>
    /// 条码类型
    /// </summary>
    public enum BarcodeType
    {
        /// <summary>
        /// 隔位二五条码
        /// </summary>
        Code_2_5_interleaved,
        /// <summary>
        /// Code 39
        /// </summary>
        Code39,
        /// <summary>
        /// Code 39 Extended
        /// </summary>
        Code39Extended,
        /// <summary>
        /// Code 128
        /// </summary>
        Code128Auto,
        /// <summary>
        /// Code 128A
        /// </summary>
        Code128A,
        /// <summary>
        /// Code 128B
        /// </summary>
        Code128B,
        /// <summary>
        /// Code 128C
        /// </summary>
        Code128C,
        /// <summary>
        /// EAN.UCC128
        /// </summary>
        CodeEAN128Auto,
        /// <summary>
        /// These three take 8, 9 and 10 after CodeEAN128Auto at 7; the values of this enum come
        /// only from declaration order, so inserting a member earlier shifts every later one.
        /// </summary>
        CodeEAN128A,
        CodeEAN128B,
        CodeEAN128C,
        /// <summary>
        /// Code 93
        /// </summary>
        Code93,
        /// <summary>
        /// Codabar
        /// </summary>
        CodeCodabar,
        /// <summary>
        /// EAN-8
        /// </summary>
        CodeEAN8,
        /// <summary>
        /// EAN-13
        /// </summary>
        CodeEAN13,

        /// <summary>
        /// CodeUPC_A takes 15, between CodeEAN13 at 14 and CodeUPC_E0 at 16; the last two members
        /// use Chinese identifiers, which C# allows, and take 20 and 21.
        /// </summary>
        CodeUPC_A,
        /// <summary>
        /// UPC-E0
        /// </summary>
        CodeUPC_E0,
        /// <summary>
        /// UPC-E1
        /// </summary>
        CodeUPC_E1,
        /// <summary>
        /// EAN-14(ITF-14)
        /// </summary>
        Code_ITF14,
        /// <summary>
        /// DUN-14
        /// </summary>
        Code_DUN14,
        /// <summary>
        /// 药品监管码条码
        /// </summary>
        药品监管码,
        /// <summary>
        /// 电子监管码条码
        /// </summary>
        电子监管码,
    }
    /// <summary>
    /// 条码条份数设置
    /// </summary>
    public enum BarCodeWeight
    {
        /// <summary>
        /// Starts at 1, so Small, Medium and Large are 1, 2 and 3, and an unset field holds 0,
        /// which none of them names.
        /// </summary>
        Small = 1,
        Medium,
        Large
    }

    /// <summary>
    /// 条码条底对齐方式
    /// </summary>
    public enum BarcodeTextAlign
    {
        /// <summary>
        /// 左对齐
        /// </summary>
        Left = 0,
        /// <summary>
        /// 右对齐
        /// </summary>
        Right,
        /// <summary>
        /// 居中对齐
        /// </summary>
        Center,
        /// <summary>
        /// 字符填充
        /// </summary>
        Fill
    }

    /// <summary>
    /// 打印与扫描模式
    /// </summary>
    public enum EnumPrintScan
    {
        Print = 0,
        Scan = 1,
        PrintScan = 2
    }

    /// <summary>
    /// 消息框按钮
    /// </summary>
    public enum ExceptionButtons
    {
        OK = 0,
        OK_Cancel = 1,
        OK_Ignore_Cancel = 2
    }

    /// <summary>
    /// 异常处理方式
    /// </summary>
    public enum ExceptionOperation
    {
        Stop = 0,
        Ask = 1,
        Ignore = 2,
        StopNoErrorInfo = 3
    }

    /// <summary>
    /// 消息类型
    /// </summary>
    public enum ExceptionType
    {
        /// <summary>
        /// Helper hands these to frmMessage; its overload that takes only a message id uses Info,
        /// which is 0 here.
        /// </summary>
        Info = 0,
        Ask = 1,
        Error = 2,
        Warning = 3
    }

    /// <summary>
    /// 选择改变的时候调用的方法
    /// </summary>
    /// <param name="selectedList">选择的对象列表</param>
    /// <param name="copyList">复制的对象列表</param>
    public delegate void SelectedChange(DrawItem.DrawItemList selectedList, DrawItem.DrawItemList copyList, Dictionary<int, DrawItem.DrawItemList> history);

    /// <summary>
    /// 选择颜色的时候调用的改变的事件
    /// </summary>
    /// <param name="selectColor"></param>
    public delegate void SelectedColorEventHandler(Color selectColor);
    /// <summary>
    /// Takes no arguments, so handlers learn that something changed but not what.
    /// </summary>
    public delegate void ItemChange();

    /// <summary>
    /// 项目对象的类型
    /// </summary>
    public enum ObjectType
    {
        /// <summary>
        /// Members run from BarCode at 0 to None at 15, so an unset field reads as BarCode, not
        /// None.
        /// </summary>
        BarCode,
        Text,
        Image,
        Line,
        Rectangle,
        Ellipse,
        Rhombus,
        PDF417,
        MicroPDF417,
        DataMatrix,
        QRCode,
        MicroQRCode,
        Aztec,
        Maxicode,
        RoateRectangle,
        None
    }

    /// <summary>
    /// 浏览的数据源的类型
    /// </summary>
    public enum DataSourceType
    {
        /// <summary>
        /// Likewise Text is 0 and None is last at 8, so an unset field of this type is Text.
        /// </summary>
        Text,
        Excel,
        Access,
        MySql,
        SqlServer,
        Oracle,
        DBF,
        BQC,
        None
    }


    /// <summary>
    /// 边框的类型
    /// </summary>
    public enum BearerBarType
    {
        /// <summary>
        /// Here None is set to 0, so an unset field is None; the trailing comma after the last
        /// member is legal C#.
        /// </summary>
        None = 0,
        Rectangle = 1,
        TopBottomLine = 2,
        TopLine = 3,
        BottonLine = 4,

    }

    /// <summary>
    /// 图片的来源
    /// 内嵌
    /// 文件
    /// 数据源
    /// </summary>
    public enum ImageSource
    {
        Embed = 0,
        File = 1,
        DataSource = 2
    }

    /// <summary>
    /// 图片的布局方式
    /// 图片调整大小以适应文本框
    /// 文本框调整大小以适应图片
    /// </summary>
    public enum ImageSizeType
    {
        ImageSize = 0,
        Fill = 1
    }


    /// <summary>
    /// 组框的显示形式
    /// </summary>
    ///
    public enum LabelShape
    {
        Rectangle = 0,
        RoundRect = 1,
        Round = 2,

    }

    /// <summary>
    /// 注册的类型
    /// </summary>
    public enum LicenseType
    {
        UsbKey,
        File,
        Net
    }

    /// <summary>
    /// 文本对象对应的旋转方向
    /// </summary>
    public enum LabelDirection
    {
        /// <summary>
        /// The values alternate between the V and H names, V 0, H 1, V180 2, H180 3, so even values
        /// are V members and odd values are H members.
        /// </summary>
        V = 0,
        H = 1,
        V180 = 2,
        H180 = 3
    }

    /// <summary>
    /// 设置内容文本变量的类型
    /// </summary>
    public enum ValueTextType
    {
        Text = 0,
        Variable = 1,
        DataSource = 2,
        DateTime = 3,
        Assembly = 4
    }

    /// <summary>
    /// 自定义计数值的增加或者减少
    /// </summary>
    public enum ValueChangeType
    {
        ValueUp = 0,
        ValueDown = 1
    }

    /// <summary>
    /// 进制设置
    /// </summary>
    public enum VeriableType
    {
        Dec = 0,
        Hex = 1,
        Tts = 2,
        Ths = 3,
        Custom = 4,
        ThsNotIO=5
    }

    /// <summary>
    /// 旋转角度
    /// </summary>
    public enum RotationAngle
    {
        /// <summary>
        /// Each value equals its angle in degrees, so (int)Rotation270 is 270; the values step by
        /// 90, so adding 1 to a member does not reach the next one.
        /// </summary>
        Rotation0 = 0,
        Rotation90 = 90,
        Rotation180 = 180,
        Rotation270 = 270

    }

    /// <summary>
    /// 标尺的单位
    /// </summary>
    public enum RuleUnit
    {
        MM = 0,
        CM = 1,
        Inch = 2
    }

    public enum DrawType { Label, Column }



    /// <summary>
    /// 改变大小的方向
    /// </summary>
    public enum SizeChangeDirect
    {
        /// <summary>
        /// None is last at 2, after the two directions, so an unset field is Left.
        /// </summary>
        Left = 0,
        Right = 1,
        None = 2

    }

    /// <summary>
    /// 显示项目属性栏信息
    /// </summary>
    public delegate void ShowProperityInfo(DrawItem.DrawItemBase item, bool flag);

    /// <summary>
    /// 获取数据库信息
    /// </summary>
    /// <param name="host"></param>
    /// <param name="userID"></param>
    /// <param name="password"></param>
    public delegate void GetDBInfoEventHander(string host, string userID, string password, string dbName);

    /// <summary>
    /// 设置改变委托
    /// </summary>
    public delegate void SettingChange();

    /// <summary>
    /// 工具栏点击
    /// </summary>
    public delegate void ActiveToolChange(ToolBox.ToolBase tool);



    public enum TextFomatType
    {
        None = 0,
        Text = 1,
        Numeric = 2,
        Currency = 3
    }

    /// <summary>
    /// PDF417四周空白区
    /// </summary>
    public struct ImageMargin
    {
        /// <summary>
        /// Public int fields on a value type: assignment copies all four, and a new or default
        /// ImageMargin has every side at 0.
        /// </summary>
        public int Left;
        public int Right;
        public int Top;
        public int Bottom;

    }

    /// <summary>
    /// 焦点选择,用于大小的自动增加或者减少/移动位置
    /// </summary>
    public enum FocusPosition
    {
        LW = 0,
        LH = 1,
        T = 2,
        B = 3,
        L = 4,
        R = 5,
        V = 6,
        H = 7,
        PW = 8,
        PH = 9,
        N = 10
    }

    public enum Orientation
    {
        Horizontal = 0,
        Vertical = 1
    }

    /// <summary>
    /// Aztec字码模式
    /// </summary>
    public enum AztecMode
    {
        /// <summary>
        /// 自动
        /// </summary>
        mdAuto = 0,
        /// <summary>
        /// 字节数据
        /// </summary>
        mdBinary
    }

    /// <summary>
    /// Aztec 尺码
    /// </summary>
    public enum AztecSize
    {
        /// <summary>
        /// 自动
        /// </summary>
        pfAuto = 0,
        /// <summary>
        /// 15X15
        /// </summary>
        pf15X15_Compact,
        /// <summary>
        /// 19X19
        /// </summary>
        pf19X19,
        /// <summary>
        /// 19X19 Compact
        /// </summary>
        pf19X19_Compact,
        /// <summary>
        /// 23X23
        /// </summary>
        pf23X23,
        /// <summary>
        /// 23X23 Compact
        /// </summary>
        pf23X23_Compact,
        pf27X27,
        pf27X27_Compact,
        /// <summary>
        /// From pf31X31 at 8 onward there are no compact variants, so each size takes one value, up
        /// to pf151X151 at 36.
        /// </summary>
        pf31X31,
        pf37X37,
        pf41X41,
        pf45X45,
        pf49X49,
        pf53X53,
        pf57X57,
        pf61X61,
        pf67X67,
        pf71X71,
        pf75X75,
        pf79X79,
        pf83X83,
        pf87X87,
        pf91X91,
        pf95X95,
        pf101X101,
        pf105X105,
        pf109X109,
        pf113X113,
        pf117X117,
        pf121X121,
        pf125X125,
        pf131X131,
        pf135X135,
        pf139X139,
        pf143X143,
        pf147X147,
        pf151X151
    }

    /// <summary>
    /// ComImport with a Guid and the IUnknown interface type binds this to an existing COM
    /// interface by that identifier, and calls go through vtable slots in declaration order, so the
    /// two methods must keep this order.
    /// </summary>
    [ComImport]
    [Guid("CB5BDC81-93C1-11CF-8F20-00805F2CD064")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IObjectSafety
    {
        /// <summary>
        /// PreserveSig returns the COM result code as an int instead of turning a failure into an
        /// exception; the two option values are passed by reference and marshalled as 32-bit
        /// unsigned.
        /// </summary>
        [PreserveSig]
        int GetInterfaceSafetyOptions(ref Guid riid,
                        [MarshalAs(UnmanagedType.U4)] ref int pdwSupportedOptions,
                        [MarshalAs(UnmanagedType.U4)] ref int pdwEnabledOptions);

        /// <summary>
        /// Here the mask and the enabled options go in by value, again as 32-bit unsigned, and the
        /// int result is the COM result code.
        /// </summary>
        [PreserveSig]
        int SetInterfaceSafetyOptions(ref Guid riid,
                        [MarshalAs(UnmanagedType.U4)]int dwOptionSetMask,
                        [MarshalAs(UnmanagedType.U4)]int dwEnabledOptions);
    }
}
