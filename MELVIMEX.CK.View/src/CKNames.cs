/*
 * Gathers the string names that the warehouse screens use for table columns, tables, forms and
 * toolbar commands, plus one enum of edit operations. Everything is a const, so each value is
 * compiled into the code that reads it, and a change here takes effect there only after that code
 * is rebuilt. Several names repeat across classes (BillTypeName, InBillTypeID, SysNo and others),
 * so renaming a column means updating every copy. The using directive supplies ToolStrip, whose
 * command constants are re-exported unchanged.
 */
using MELVIMEX.UI.Win.Common;

namespace MELVIMEX.CK.View
{
    /// <summary>
    /// 字段名常量: the column and table names the warehouse screens look columns up by. Each
    /// constant holds the name it is called by (the column of the list procedures and tables).
    /// </summary>
    public static class StringData
    {
        /// <summary>工具栏命令名, the command strings of the edit screens (ToolStrip of the UI framework)</summary>
        public static class StripButton
        {
            /// <summary>
            /// A const can only take a constant value, so ToolStrip.NEW must itself be a const.
            /// StripButton.NEW, XFConstObject.Operation.NEW and ToolStrip.NEW therefore always
            /// compare equal.
            /// </summary>
            public const string NEW = ToolStrip.NEW;
            public const string OPEN = ToolStrip.OPEN;
            public const string SAVE = ToolStrip.SAVE;
            public const string DELETE = ToolStrip.DELETE;
            public const string EXIT = ToolStrip.EXIT;
            public const string PRINTVIEW = ToolStrip.PRINTVIEW;
            public const string PRINT = ToolStrip.PRINT;
            public const string REFRESH = ToolStrip.REFRESH;
            public const string DELETEROW = ToolStrip.DELETEROW;
            public const string COPY = ToolStrip.COPY;
        }

        /// <summary>
        /// The nested classes of StringData group names under a table name; a member is reached as
        /// StringData.Base_BillType.TABLE and so on.
        /// </summary>
        public static class Base_BillType
        {
            /// <summary>
            /// TABLE is the only member here named as a table. The other three share their values
            /// with ColumnNames BILL_TYPE_NAME, IN_BILL_TYPE_ID and PARENT_BILL_TYPE_ID.
            /// </summary>
            public const string TABLE = "Base_BillType";
            public const string InBillTypeID = "InBillTypeID";
            public const string BillTypeName = "BillTypeName";
            public const string ParentBillTypeID = "ParentBillTypeID";
        }

        public static class Base_Goods
        {
            /// <summary>
            /// BarCode, Model, ShortName and UnitName are the only Base_Goods names. UnitName does
            /// not appear in CK_AssDisemblyDtl, which carries InUnitID instead.
            /// </summary>
            public const string BarCode = "BarCode";
            public const string Model = "Model";
            public const string ShortName = "ShortName";
            public const string UnitName = "UnitName";
        }

        public static class Base_ProcessLine
        {
            public const string ProcessLineName = "ProcessLineName";
        }

        public static class Base_WorkOperation
        {
            public const string WorkOperationName = "WorkOperationName";
        }

        /// <summary>组装拆卸单(主表及单据列表)</summary>
        public static class CK_AssDisembly
        {
            /// <summary>
            /// AssDisemblyUser and AssDisemblyName are separate names, as are DoBillUser and
            /// DoBillUserName. CK_AssDisemblyDtl has DoBillUser but no DoBillUserName.
            /// </summary>
            public const string InAssDisemblyID = "InAssDisemblyID";
            public const string AssDisemblyID = "AssDisemblyID";
            public const string AssDisemblyDate = "AssDisemblyDate";
            public const string AssDisemblyUser = "AssDisemblyUser";
            public const string AssDisemblyName = "AssDisemblyName";
            public const string InBillTypeID = "InBillTypeID";
            public const string BillTypeName = "BillTypeName";
            /// <summary>
            /// RatifyState also appears in CK_AssDisemblyDtl, together with other names from this
            /// class such as InAssDisemblyID and AssDisemblyDate, so each exists in both classes.
            /// </summary>
            public const string RatifyState = "RatifyState";
            public const string InWareHouseID = "InWareHouseID";
            public const string WareHouseName = "WareHouseName";
            public const string InDeptID = "InDeptID";
            public const string DeptName = "DeptName";
            public const string InComID = "InComID";
            public const string InGoodsID = "InGoodsID";
            public const string GoodsID = "GoodsID";
            public const string GoodsName = "GoodsName";
            public const string PurchaseBatch = "PurchaseBatch";
            public const string Quantity = "Quantity";
            public const string Price = "Price";
            public const string TotalMoney = "TotalMoney";
            public const string Remark = "Remark";
            public const string DoBillUser = "DoBillUser";
            public const string DoBillUserName = "DoBillUserName";
            public const string DoBillDate = "DoBillDate";
        }

        /// <summary>组装拆卸单明细</summary>
        public static class CK_AssDisemblyDtl
        {
            /// <summary>
            /// The constant is spelled SysNO but its value is "SysNo". The value, not the constant
            /// name, is what gets compared, and it matches NameInputConstant.SYS_NO.
            /// </summary>
            public const string SysNO = "SysNo";
            public const string InAssDisemblyID = "InAssDisemblyID";
            public const string AssDisemblyDate = "AssDisemblyDate";
            public const string AssDisemblyUser = "AssDisemblyUser";
            public const string InBillTypeID = "InBillTypeID";
            public const string RatifyState = "RatifyState";
            public const string InComID = "InComID";
            public const string InDeptID = "InDeptID";
            public const string InGoodsID = "InGoodsID";
            public const string GoodsID = "GoodsID";
            public const string GoodsName = "GoodsName";
            public const string GoodsTypeName = "GoodsTypeName";
            public const string Spec = "Spec";
            public const string MemoryCode = "MemoryCode";
            public const string PassDays = "PassDays";
            public const string StockMostCount = "StockMostCount";
            public const string StockLeastCount = "StockLeastCount";
            public const string InUnitID = "InUnitID";
            public const string InWareHouseID = "InWareHouseID";
            /// <summary>
            /// InWareHouseID1 is a separate name from InWareHouseID; the two are not
            /// interchangeable.
            /// </summary>
            public const string InWareHouseID1 = "InWareHouseID1";
            public const string WareHouseName = "WareHouseName";
            public const string Versions = "Versions";
            public const string CostMethod = "CostMethod";
            public const string IsStorageFIFO = "IsStorageFIFO";
            public const string OnlyAssemblyBarCode = "OnlyAssemblyBarCode";
            public const string BarCodeCount = "BarCodeCount";
            public const string BaseQuantity = "BaseQuantity";
            public const string CurQty = "CurQty";
            public const string Quantity = "Quantity";
            public const string Price = "Price";
            public const string TotalMoney = "TotalMoney";
            public const string TotalMainMoney = "TotalMainMoney";
            public const string TotalQuantity = "TotalQuantity";
            public const string TotalVirtualQuantity = "TotalVirtualQuantity";
            public const string Width = "Width";
            /// <summary>
            /// length and Totallength start with a lower-case l in both the constant and the value,
            /// unlike Width, Height and Weight. A name written elsewhere as Length is not this
            /// value.
            /// </summary>
            public const string length = "length";
            public const string Height = "Height";
            public const string Weight = "Weight";
            public const string Totallength = "Totallength";
            public const string TotalArea = "TotalArea";
            public const string TotalVolume = "TotalVolume";
            public const string TotalWeight = "TotalWeight";
            /// <summary>
            /// The user-defined names run SUserDefString, SUserDefString1, SUserDefString2, then
            /// SUserDefNumeric, SUserDefNumeric1 and SUserDefDateTime. There is no SUserDefNumeric2
            /// and no second date name.
            /// </summary>
            public const string SUserDefString = "SUserDefString";
            public const string SUserDefString1 = "SUserDefString1";
            public const string SUserDefString2 = "SUserDefString2";
            public const string SUserDefNumeric = "SUserDefNumeric";
            public const string SUserDefNumeric1 = "SUserDefNumeric1";
            public const string SUserDefDateTime = "SUserDefDateTime";
            public const string Remark = "Remark";
            public const string DoBillUser = "DoBillUser";
            public const string DoBillDate = "DoBillDate";
        }
    }

    /// <summary>组装拆卸单明细的计算列</summary>
    public static class CK_AssDisemblyDtlView
    {
        /// <summary>
        /// Unlike the classes above, this class sits directly in the namespace, so it is reached as
        /// CK_AssDisemblyDtlView.Field and not through StringData.
        /// </summary>
        public static class Field
        {
            /// <summary>
            /// VirtualQuantity and Rate have no counterpart in StringData.CK_AssDisemblyDtl, which
            /// has TotalVirtualQuantity but not VirtualQuantity.
            /// </summary>
            public const string VirtualQuantity = "VirtualQuantity";
            public const string Rate = "Rate";
        }
    }

    /// <summary>主键/外键列名(入库单复制对话框)</summary>
    public static class NameInputConstant
    {
        public const string SYS_NO = "SysNo";
        /// <summary>
        /// The IN_ constants hold the In-prefixed names and the unprefixed ones hold their
        /// counterparts. For example, IN_STORAGE_IN_BILL_ID is "InStorageInBillID" and
        /// STORAGE_IN_BILL_ID is "StorageInBillID".
        /// </summary>
        public const string IN_STORAGE_IN_BILL_ID = "InStorageInBillID";
        public const string STORAGE_IN_BILL_ID = "StorageInBillID";
        public const string IN_BILL_TYPE_ID = "InBillTypeID";
        public const string IN_DEPT_ID = "InDeptID";
        public const string IN_COMPANY_ID = "InCompanyID";
        public const string IN_CLIENT_ID = "InClientID";
        public const string IN_SUPPLIER_ID = "InSupplierID";
        public const string IN_FACTORY_COMPANY_ID = "InFactoryCompanyID";
        public const string IN_TRANSPORT_ID = "InTransportID";
        public const string IN_FREIGHT_ID = "InFreightID";
        public const string IN_DELIVERY_TERMS_ID = "InDeliveryTermsID";
        public const string IN_PAYMENT_ID = "InPaymentID";
        public const string IN_PAYMENT_METHOD_ID = "InPaymentMethodID";
        public const string IN_PO_CLEAR_ID = "InPOClearID";
        public const string IN_GOODS_ID = "InGoodsID";
        public const string IN_UNIT_ID = "InUnitID";
        public const string IN_WARE_HOUSE_ID = "InWareHouseID";
        public const string REL_SYS_NO = "RelSysNo";
        public const string REL_BILL_ID = "RelBillID";
        public const string REL_BILL_TABLE_NAME = "RelBillTableName";
    }

    /// <summary>列名</summary>
    public static class ColumnNames
    {
        public const string BILL_TYPE_NAME = "BillTypeName";
        public const string IN_BILL_TYPE_ID = "InBillTypeID";
        public const string PARENT_BILL_TYPE_ID = "ParentBillTypeID";
        public const string DO_BILL_DATE = "DoBillDate";
        public const string STORAGE_BILL_TIME = "StorageBillTime";
        public const string PRICE = "Price";
        /// <summary>
        /// CLIENT_ID, SUPPLIER_ID and FACTORY_COMPANY_ID line up with the Base_Client,
        /// Base_Supplier and Base_FactoryCompany entries in TableNames and FormNames.
        /// </summary>
        public const string CLIENT_ID = "ClientID";
        public const string SUPPLIER_ID = "SupplierID";
        public const string FACTORY_COMPANY_ID = "FactoryCompanyID";
    }

    /// <summary>表名</summary>
    public static class TableNames
    {
        /// <summary>
        /// The values are the exact mixed-case table names; for example, CK_STORAGE_IN_BILL is
        /// "CK_StorageInBill". The constant names are upper-case with underscores.
        /// </summary>
        public const string CK_STORAGE_IN_BILL = "CK_StorageInBill";
        public const string CK_STORAGE_IN_BILL_DTL = "CK_StorageInBillDtl";
        public const string BASE_CLIENT = "Base_Client";
        public const string BASE_SUPPLIER = "Base_Supplier";
        public const string BASE_FACTORY_COMPANY = "Base_FactoryCompany";
    }

    /// <summary>功能(窗体)名</summary>
    public static class FormNames
    {
        /// <summary>
        /// Each form name is the matching TableNames value plus the suffix View, for example
        /// Base_Client and Base_ClientView.
        /// </summary>
        public const string CK_STORAGE_IN_BILL_VIEW = "CK_StorageInBillView";
        public const string BASE_CLIENT_VIEW = "Base_ClientView";
        public const string BASE_SUPPLIER_VIEW = "Base_SupplierView";
        public const string BASE_FACTORY_COMPANY_VIEW = "Base_FactoryCompanyView";
    }

    /// <summary>工具栏操作名</summary>
    public static class XFConstObject
    {
        /// <summary>
        /// Operation holds only NEW; the other commands come from StringData.StripButton.
        /// </summary>
        public static class Operation
        {
            public const string NEW = ToolStrip.NEW;
        }
    }

    /// <summary>编辑界面的操作类型(OperationType / 工具栏命令)</summary>
    public enum EnumCommand
    {
        /// <summary>
        /// No values are given, so NEW is 0, OPEN is 1 and MOFIFY is 2. Inserting or reordering
        /// members changes the numbers that any stored or cast value relies on.
        /// </summary>
        NEW,
        OPEN,
        MOFIFY
    }
}
