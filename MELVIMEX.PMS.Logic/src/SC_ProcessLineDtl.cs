/*
 * Reads and removes the steps of a production process line and builds the material and output
 * lists for a goods item. Every query is assembled with string.Format and run through the
 * inherited DataAccess, which returns either a DataTable or a delete result. Steps carry a Dr
 * marker that the parent-level delete sets to 1, and the step queries skip rows with Dr=1. The
 * constructor registers the parent link, with its load and soft-delete statements, on the base
 * object.
 */
using System;
using System.Data;
using System.Globalization;
using MELVIMEX.ListData;
using MELVIMEX.DataBaseAccess;

namespace MELVIMEX.PMS.Logic
{
    /// <summary>
    /// 流程明细
    /// </summary>
    public class SC_ProcessLineDtl : MELVIMEX.ListData.DataObject
    {
        /// <summary>
        /// 表名
        /// </summary>
        new public const string TABLENAME = "SC_ProcessLineDtl";
        /// <summary>
        /// 主键
        /// </summary>
        new public const string PRIMARYKEY = "SysNo";
        /// <summary>
        /// 关联父对象
        /// </summary>
        new public const string FOREIGNKEY = "InProcessLineID";

        /// <summary>
        /// 关联父对象
        /// </summary>
        new public const string INBillID = "InProcessLineID";
        /// <summary>
        /// 自定义编号
        /// </summary>
        new public const string BillID = "ProcessLineID";

        /// <summary>
        /// 由头表主键查找所有单据及其明细
        /// </summary>
         new public const string SELECT_BY_INBillID =
             "SELECT     SC_ProcessLineDtl.SysNo, SC_ProcessLineDtl.SeqNo, SC_ProcessLineDtl.InProcessLineID, SC_ProcessLineDtl.InWorkOperationID, " +
                  "SC_WorkOperation.WorkOperationName " +
"FROM         SC_ProcessLineDtl INNER JOIN " +
                      "SC_ProcessLine ON SC_ProcessLineDtl.InProcessLineID = SC_ProcessLine.InProcessLineID left JOIN " +
                      "SC_WorkOperation ON SC_ProcessLineDtl.InWorkOperationID = SC_WorkOperation.InWorkOperationID " +
"WHERE     (SC_ProcessLine.InProcessLineID = @InProcessLineID)  and (SC_ProcessLineDtl.Dr=0 or SC_ProcessLineDtl.Dr is null)";
        /// <summary>
        /// 删除时将Dr值置1
        /// </summary>
        new public const string DELETE_BY_INBillID =
            "update SC_ProcessLineDtl  set Dr=1   from SC_ProcessLineDtl inner join SC_ProcessLine " +
            "on SC_ProcessLineDtl.InProcessLineID = SC_ProcessLine.InProcessLineID " +
            "where  SC_ProcessLine.InProcessLineID = @InProcessLineID"
            ;

        /// <summary>
        /// Removes one step row outright by its SysNo, unlike DELETE_BY_INBillID, which only sets
        /// Dr=1 on all steps of a line; the return value is whatever DataAccess.Delete reports.
        /// </summary>
        public int DeleteOneProcessLineDtl(int sysNo)
        {
            string strSql = string.Format("delete from SC_ProcessLineDtl where sysNo={0}", sysNo);
            return base.DataAccess.Delete(strSql);
        }

        /// <summary>
        /// Steps whose operation has no SC_WorkOperation row still come back, with a null
        /// WorkOperationName, because of the left join.
        /// </summary>
        public DataTable GetProcessLineDtl(int inProcessLineID)
        {
            // Soft-deleted steps (Dr=1) are filtered out here, as in SELECT_BY_INBillID.
            string strSql = string.Format("select SC_ProcessLineDtl.*,WorkOperationName from SC_ProcessLineDtl"+
                " left join SC_WorkOperation on SC_WorkOperation.InWorkOperationID=SC_ProcessLineDtl.InWorkOperationID" +
                " where inProcessLineID={0} and (SC_ProcessLineDtl.Dr=0 or SC_ProcessLineDtl.Dr is null)", inProcessLineID);
            return base.DataAccess.GetDataTableBySQL(strSql);
        }

        /// <summary>
        /// Returns the BOM's semi-finished parts (InGoodsTypeID 2) plus the goods item itself, each
        /// matched to this line's live step for the same operation. The union's second branch adds
        /// the item with NeedQty equal to qty and BOMDtlSysNo 0.
        /// </summary>
        public DataTable GetProcessLineDtl2(int inProcessLineID, int inGoodsID, string BOMVersions, decimal qty)
        {
            // Doubles each single quote so the version text stays inside the quoted SQL literal; a
            // null version becomes an empty string when it is formatted.
            string safeVersions = BOMVersions == null ? null : BOMVersions.Replace("'", "''");
            // NeedQty adds the loss percentage to ToRootQty and scales it by qty: ToRootQty 2,
            // LossRatio 5, qty 10 gives (2 + 2*5*0.01)*10 = 21, rounded to 0 places.
            // InvariantCulture writes qty with a '.' separator whatever the thread culture is.
            // Parts with no matching step have a null SeqNo, which SQL Server sorts after the
            // other rows in DESC order.
            string strSql = string.Format(CultureInfo.InvariantCulture, "select ALLProcessingHalfProd.*,BOMDtlSysNo from "
                + "( select v_Base_Goods.*, NeedQty=round(((Base_BOMDtl.ToRootQty+Base_BOMDtl.ToRootQty*Base_BOMDtl.LossRatio*0.01)*{0}),0), "
                + "BOMDtlSysNo=Base_BOMDtl.SysNo "
                + "from Base_BOM inner join Base_BOMDtl on Base_BOM.InBOMID=Base_BOMDtl.InBOMID "
                + "inner join v_Base_Goods on Base_BOMDtl.InGoodsID=v_Base_Goods.InGoodsID and InGoodsTypeID =2 "
                + "where Base_BOM.InGoodsID={1} and Base_BOM.Versions='{3}' union "
                + "select v_Base_Goods.* ,NeedQty={0},BOMDtlSysNo=0 from Base_BOM "
                + "inner join v_Base_Goods on Base_BOM.InGoodsID=v_Base_Goods.InGoodsID "
                + "where Base_BOM.InGoodsID={1} and Base_BOM.Versions='{3}' ) as ALLProcessingHalfProd "
                + "left join SC_ProcessLineDtl on ALLProcessingHalfProd.InWorkOperationID=SC_ProcessLineDtl.InWorkOperationID "
                + "and SC_ProcessLineDtl.InProcessLineID={2} and (SC_ProcessLineDtl.Dr=0 or SC_ProcessLineDtl.Dr is null) order by SeqNo DESC ", qty, inGoodsID, inProcessLineID, safeVersions);

            return base.DataAccess.GetDataTableBySQL(strSql);
        }

        /// <summary>
        /// 可以查出所有子项
        /// </summary>
        /// <param name="inBOMID"></param>
        /// <param name="SysNo"></param>
        /// <param name="qty"></param>
        /// <returns></returns>
        public DataTable GetProcessLineDtl3(int inBOMID, int SysNo, decimal qty)
        {
            // Lists the direct children of one BOM row (ParentSysNo = SysNo), excluding goods type
            // 3. NeedQty follows the same loss formula as GetProcessLineDtl2 but uses Quantity:
            // Quantity 4, LossRatio 10, qty 3 gives (4+0.4)*3 = 13.2, which rounds to 13.
            string strSql = string.Format(CultureInfo.InvariantCulture, "select V_Base_Goods.* , "
                + "NeedQty=round(((Base_BOMDtl.Quantity+Base_BOMDtl.Quantity*Base_BOMDtl.LossRatio*0.01)*{0}),0) "
                + "from Base_BOMDtl inner join V_Base_Goods on Base_BOMDtl.InGoodsID=V_Base_Goods.InGoodsID and InGoodsTypeID not in(3) "
                + "where ParentSysNo={1} and  InBOMID={2} ", qty, SysNo, inBOMID);

            return base.DataAccess.GetDataTableBySQL(strSql);
        }



        /// <summary>
        /// 由基础资料-商品-加工厂-投入产出品-查询产成品及副产品控件显示数据
        /// </summary>
        /// <param name="inGoodsID"></param>
        /// <returns></returns>
        public DataTable GetProcessLineDtl4(int inGoodsID, decimal qty)
        {
            // Lists the output products defined for the goods item, skipping rows marked Dr=1.
            // Each Quantity is multiplied by qty, so 2.5 per unit at qty 4 gives 10. The left
            // joins keep outputs that have no goods or operation match, with their names left
            // null.
            string strSql = string.Format
            (
                CultureInfo.InvariantCulture, "select OutInGoodsID,GoodsID,GoodsName,InUnitID,UnitName,Spec,ShortName,BarCode,  "+
                "GoodsTypeName,PassDays,MemoryCode,StockMostCount,StockLeastCount,ProcessLineName,  "+
                "UserDef1,UserDef2,UserDef3,UserDef4,UserDef5,UserDef6,UserDef7,UserDef8,UserDef9,  "+
                "UserDef10,UserDef11,UserDef12,Model,GoodsCustomAName,GoodsCustomBName,  "+
                "Base_GoodsProcessOutProduct.InWorkOperationID,SC_WorkOperation.WorkOperationName,Quantity=Quantity*{0}  "+
                "from dbo.Base_GoodsProcessOutProduct  "+
                "left join dbo.v_Base_Goods  "+
                "on Base_GoodsProcessOutProduct.OutInGoodsID=v_Base_Goods.InGoodsID  "+
                "left join dbo.SC_WorkOperation  "+
                "on Base_GoodsProcessOutProduct.InWorkOperationID=SC_WorkOperation.InWorkOperationID  "+
                "where (Base_GoodsProcessOutProduct.Dr=0 or Base_GoodsProcessOutProduct.Dr is NULL) " +
                "and Base_GoodsProcessOutProduct.InGoodsID={1} ", qty, inGoodsID
            );

            return base.DataAccess.GetDataTableBySQL(strSql);
        }


        /// <summary>
        /// 由基础资料-商品-加工厂--加工工艺-物料规格-查询物料控件显示的数据
        /// </summary>
        /// <param name="inGoodsID"></param>
        /// <returns></returns>
        public DataTable GetProcessNeedMaterials(int inGoodsID, int inWorkOperationID,decimal qty)
        {
            // Lists the materials the goods item needs for one work operation, with NeedQty =
            // Quantity*qty and no loss factor. Rows marked Dr=1 are left out.
            string strSql = string.Format
            (
                CultureInfo.InvariantCulture, "select V_Base_Goods.*,NeedQty=Quantity*{0} "+
                "from dbo.Base_GoodsProcessNeedMaterials "+
                "left join V_Base_Goods "+
                "on Base_GoodsProcessNeedMaterials.NeedInGoodsID=V_Base_Goods.InGoodsID "+
                "where (Base_GoodsProcessNeedMaterials.Dr=0 or Base_GoodsProcessNeedMaterials.Dr is NULL) " +
                "and Base_GoodsProcessNeedMaterials.InGoodsID={1} and Base_GoodsProcessNeedMaterials.InWorkOperationID={2} ", qty, inGoodsID,inWorkOperationID
            );

            return base.DataAccess.GetDataTableBySQL(strSql);
        }


        /// <summary>
        /// Parent process line object; it starts null and is changed only through the setter.
        /// </summary>
        private SC_ProcessLine _SC_ProcessLine = null;
        public SC_ProcessLine SC_ProcessLine
        {
            get { return _SC_ProcessLine; }
            set { _SC_ProcessLine = value; }
        }
        
        public SC_ProcessLineDtl()
        {
            //头表关联
            MELVIMEX.ListData.DataObjectRelation DORelation = new MELVIMEX.ListData.DataObjectRelation();

            // The relation's BillID is the "ProcessLineID" column name, and both RelParam and
            // Foreignkey name the parent key used as @InProcessLineID in the two SQL constants.
            DORelation.TableName = TABLENAME;
            DORelation.BillID = BillID;
            DORelation.RelParam = "InProcessLineID";
            DORelation.PrimaryKey = PRIMARYKEY;
            DORelation.Foreignkey = "InProcessLineID";
            DORelation.Delete_By_RelSql = DELETE_BY_INBillID;
            DORelation.LoadData_By_RelSql = SELECT_BY_INBillID;

            // The relation has to be stored on the base object for its load and delete statements
            // to be available there.
            base.DORelation = DORelation;
        }
       
    }
}
