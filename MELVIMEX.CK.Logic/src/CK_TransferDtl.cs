/*
 * Defines the detail row object of a transfer bill. Its constructor gives the base DataObject a
 * DataObjectRelation that holds the table name, the keys, and the SQL used to load and remove
 * details by parent transfer ID. Loading reads only rows whose Dr flag is 0 or null, and removal
 * sets Dr to 1 without deleting rows, so together the two statements act as a soft delete.
 */
using MELVIMEX;
using MELVIMEX.ListData;
using MELVIMEX.DataBaseAccess;
using MELVIMEX.SolveZa;

namespace MELVIMEX.CK.Logic
{
    /// <summary>
    /// 调拨单明细
    /// </summary>
    public class CK_TransferDtl : DataObject
    {


        /// <summary>
        /// 调拨单
        /// </summary>
        public CK_Transfer CK_Transfer
        {
            get
            {
                return _CK_Transfer;
            }
            set
            {
                _CK_Transfer = value;
            }
        }

        /// <summary>
        /// 调拨单
        /// </summary>
        private CK_Transfer _CK_Transfer = null;
        public const string TABLENAME = "CK_TransferDtl";
        public const string PRIMARYKEY = "SysNo";
        public const string FOREIGNKEY = "InTransferID";
        public const string INBillID = "InTransferID";
        public const string BillID = "TransferID";
        public const string SELECT_BY_INBillID = "SELECT CK_TransferDtl.*, V_Base_Unit1.UnitName as BaseUnitName, " +
      "GoodsID,GoodsName,BarCode,ShortName,Spec,Model,GoodsTypeName,V_Base_Unit.UnitName, " +
      "PassDays,MemoryCode,StockMostCount,StockLeastCount,WorkOperationName,ProcessLineName,  " +
      "UserDef1,UserDef2,UserDef3,UserDef4,UserDef5,UserDef6,UserDef7,UserDef8,UserDef9,UserDef10,UserDef11,UserDef12," +
      "GoodsCustomAName,GoodsCustomBName" +
      " FROM CK_TransferDtl " +
      "  INNER JOIN CK_Transfer ON CK_TransferDtl.InTransferID = CK_Transfer.InTransferID " +
      "  INNER JOIN V_Base_Goods_Info ON CK_TransferDtl.InGoodsID = V_Base_Goods_Info.InGoodsID " +
      "  LEFT JOIN V_Base_Unit ON CK_TransferDtl.InUnitID=V_Base_Unit.InUnitID " +
       "  INNER JOIN V_Base_Unit as V_Base_Unit1 ON V_Base_Goods_Info.InUnitID = V_Base_Unit1.InUnitID" +
      " WHERE " +
      "  CK_Transfer.InTransferID = @InTransferID  and (CK_TransferDtl.Dr=0 or CK_TransferDtl.Dr is null)";
        /// <summary>
        /// Marks every detail of the given transfer with Dr=1, which the load query above then
        /// skips.
        /// </summary>
        public const string DELETE_BY_INBillID = "update CK_TransferDtl " +
            " set Dr=1  " +
            "  from CK_TransferDtl " +
      "  inner join CK_Transfer on CK_TransferDtl.InTransferID = CK_Transfer.InTransferID " +
      " where " +
      "  CK_Transfer.InTransferID = @InTransferID";
        /// <summary>
        /// 调拨单明细数据对象关系
        /// </summary>
        public CK_TransferDtl()
        {
            // RelParam and Foreignkey both name InTransferID, the column that both statements
            // filter on.
            DataObjectRelation doRelation = new DataObjectRelation();
            doRelation.TableName = CK_TransferDtl.TABLENAME;
            doRelation.BillID = CK_TransferDtl.BillID;
            doRelation.RelParam = INBillID;
            doRelation.PrimaryKey = PRIMARYKEY;
            doRelation.Foreignkey = FOREIGNKEY;
            doRelation.Delete_By_RelSql = DELETE_BY_INBillID;
            doRelation.LoadData_By_RelSql = SELECT_BY_INBillID;

            // Storing the relation on the base class is what lets the generic DataObject code use
            // these table, key and SQL settings for this table.
            base.DORelation = doRelation;
        }



    }
}
