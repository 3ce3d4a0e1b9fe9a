/*
 * Wraps a master BOM object and its detail object for one bill-of-materials form, and adds
 * BOM-specific queries over the data-access layer. The constructor creates both objects and links
 * them to each other. After that, bill-level calls go to the master and row-level calls go to the
 * detail. Instance methods share that one linked pair, while the static methods create their own
 * objects or data-access instances on each call. Most query methods get a fresh IDataAccess from
 * DALFactory and return its DataTable unchanged.
 */
using System;
using System.Data;
using System.Collections;

namespace MELVIMEX.BaseInfo.Logic
{
    public class Base_BOMManager
    {
        public Base_BOM Base_BOM
        {
            get { return _Base_BOM; }
        }

        public Base_BOMDtl Base_BOMDtl
        {
            get { return _Base_BOMDtl; }
        }

        /// <summary>
        /// The master object, created in the constructor; every instance bill method and the detail
        /// link go through it.
        /// </summary>
        private Base_BOM _Base_BOM = null;
        private Base_BOMDtl _Base_BOMDtl = null;

        public Base_BOMManager()
        {
            // Both objects must exist before the two link steps below, which hand each reference
            // to the other under the keys "Base_BOMDtl" and "Base_BOM".
            _Base_BOM = new Base_BOM();
            _Base_BOMDtl = new Base_BOMDtl();

            _Base_BOM.LowerLever.Add("Base_BOMDtl", _Base_BOMDtl);
            _Base_BOMDtl.HigherUp.Add("Base_BOM", _Base_BOM);
        }

        public void LoadBill(int inObjectIDValue, DataSet dsSource)
        {
            _Base_BOM.LoadDataByInObjectIDSql(inObjectIDValue, dsSource);
        }

        /// <summary>
        /// Discards the count returned by the delete, so the caller gets no success signal; the
        /// bool overloads below compare that count with 0 instead.
        /// </summary>
        public void DeleteBill(int inObjectIDValue)
        {
            _Base_BOM.DeleteByInObjectID(inObjectIDValue);
        }

        public void DeleteBill(int[] inObjectIDValue)
        {
            _Base_BOM.DeleteByInObjectID(inObjectIDValue);
        }

        /// <summary>
        /// Returns true only when the delete reports at least one affected row; a count of 0 gives
        /// false.
        /// </summary>
        public bool DeleteCurrentBill()
        {
            return _Base_BOM.DeleteByInObjectID() > 0;
        }

        /// <summary>
        /// Uses a new Base_BOM rather than the manager's field, so it needs no manager instance;
        /// true only when the reported count is above 0.
        /// </summary>
        public static bool DeleteBill(ArrayList deleteBills)
        {
            Base_BOM dtlTable = new Base_BOM();
            int iResult = dtlTable.DeleteByInObjectID(deleteBills);

            return iResult > 0;
        }

        public bool NewBill(DataSet dsBase_BOM)
        {
            return _Base_BOM.NewBill(dsBase_BOM);
        }

        public bool SaveBill()
        {
            return _Base_BOM.SaveBill() > 0;
        }

        public DataTable LoadDataScalarSet(string addedCon)
        {
            return _Base_BOM.LoadDataScalarSet(MELVIMEX.SolveZa.UserInfo.InUserID, addedCon);
        }

        /// <summary>
        /// Detail-row edits go through the linked detail object; this method and the two below
        /// return true only when its count is above 0.
        /// </summary>
        public bool AddBase_BOMDtl(DataRow drAdd)
        {
            return _Base_BOMDtl.Add(drAdd) > 0;
        }

        public bool ModifyBase_BOMDtl(DataRow drModify)
        {
            return _Base_BOMDtl.Modify(drModify) > 0;
        }

        public bool DeleteBase_BOMDtl(DataRow[] drDelete)
        {
            return _Base_BOMDtl.Delete(drDelete) > 0;
        }

        public static DataTable LoadData(string condition)
        {
            MELVIMEX.DataBaseAccess.IDataAccess da = MELVIMEX.DataBaseAccess.DALFactory.GetDataAccess();
            return da.GetDataTableByProc("pro_Base_BOM", new object[] { MELVIMEX.SolveZa.UserInfo.InUserID, condition, "" });
        }

        /// <summary>
        /// Returns without doing anything when dsList is null; otherwise the first table's name is
        /// the fill target, so dsList must hold at least one table.
        /// </summary>
        public static void LoadData(string condition, DataSet dsList)
        {
            if (dsList == null)
                return;

            MELVIMEX.DataBaseAccess.IDataAccess da = MELVIMEX.DataBaseAccess.DALFactory.GetDataAccess();
            da.LoadDataTableByProc("pro_Base_BOM", dsList, dsList.Tables[0].TableName,
                new object[] { MELVIMEX.SolveZa.UserInfo.InUserID, condition, "" });
        }


        /// <summary>
        /// The left joins keep a matching BOM row even when it has no detail or goods data, leaving
        /// those columns null. Only rows with usestate=1 and the given version match. A null
        /// version becomes an empty string and each single quote is doubled, so A'1 is written as
        /// 'A''1' inside the literal.
        /// </summary>
        public DataTable GetGoodsBomDtl(int inGoodsID,string verions)
        {
            MELVIMEX.DataBaseAccess.IDataAccess dao = MELVIMEX.DataBaseAccess.DALFactory.GetDataAccess();

            string strSql = string.Format("select base_goods.*,base_bomdtl.Quantity,base_bomdtl.LossRatio,base_bomdtl.ToRootQty,SC_WorkOperation.WorkOperationName,SC_ProcessLine.ProcessLineName,         Base_GoodsType.GoodsTypeName,Base_Goods.InUnitID,Base_Unit.UnitName,Base_Goods.InWareHouseID,Base_WareHouse.WareHouseName,GoodsCustomAName,GoodsCustomBName"+
  "  from base_bom "+
  "  left join base_bomdtl on base_bom.inbomid=base_bomdtl.inbomid "+
  "  left join base_goods on base_bomdtl.ingoodsid=base_goods.ingoodsid "+
   " LEFT JOIN Base_Unit ON Base_Goods.InUnitID = Base_Unit.InUnitID "+
  "  left join Base_WareHouse on Base_Goods.InWareHouseID=Base_WareHouse.InWareHouseID"+
   " LEFT JOIN Base_GoodsType ON Base_Goods.InGoodsTypeID = Base_GoodsType.InGoodsTypeID  "+
 "  left JOIN SC_ProcessLine ON Base_Goods.InProcessLineID = SC_ProcessLine.InProcessLineID  "+
  "  left JOIN SC_WorkOperation ON Base_Goods.InWorkOperationID = SC_WorkOperation.InWorkOperationID  "+
  "  left JOIN Base_GoodsCustomA ON Base_Goods.InGoodsCustomAID = Base_GoodsCustomA.InGoodsCustomAID  "+
 "   left JOIN Base_GoodsCustomB ON Base_Goods.InGoodsCustomBID = Base_GoodsCustomB.InGoodsCustomBID  "+
" where base_bom.inGoodsID={0} and usestate=1 and base_bom.Versions='{1}'",inGoodsID,(verions ?? "").Replace("'", "''"));
            return dao.GetDataTableBySQL(strSql);
        }
        /// <summary>
        /// 根据商品ID和版本获取BOM表ID
        /// </summary>
        public int GetInBomID(string versionID, int inGoodsID) 
        {
            MELVIMEX.DataBaseAccess.IDataAccess dao = MELVIMEX.DataBaseAccess.DALFactory.GetDataAccess();
            // Skips rows whose Dr is 1 and treats a null Dr as 0; the version gets the same null
            // and quote handling as in GetGoodsBomDtl.
            string strSql = string.Format("select inBomID from Base_BOM where  Versions='{0}' and inGoodsID={1} and isNull(Dr,0)<>1", (versionID ?? "").Replace("'", "''"),inGoodsID);

            object obj = dao.GetObject(strSql);
            // A null result from the query yields 0; otherwise the value is converted with
            // QConvert.ToInt32.
            if (obj == null) return 0;
            return MELVIMEX.SolveZa.QConvert.ToInt32(obj);
        }


        public DataTable GetBOMDesign(int inBOMID,decimal quantity)
        {
            MELVIMEX.DataBaseAccess.IDataAccess dao = MELVIMEX.DataBaseAccess.DALFactory.GetDataAccess();
            // Passes the current user's InCompanyID as a third argument, which the order variant
            // below does not.
            return dao.GetDataTableByProc("proc_GetMRPDesin", new object[] { inBOMID,quantity,MELVIMEX.SolveZa.UserInfo.InCompanyID });
        }
        /// <summary>
        /// 展开BOM
        /// </summary>
        public DataTable GetBOMDesignToCGOrder(int inBOMID, decimal quantity)
        {
            MELVIMEX.DataBaseAccess.IDataAccess dao = MELVIMEX.DataBaseAccess.DALFactory.GetDataAccess();
            return dao.GetDataTableByProc("proc_GetMRPDesinToCGOrder", new object[] { inBOMID, quantity});
        }

        public DataTable  GetAssemblyBOMStock(int inGoodsID,string verions)
        {
            MELVIMEX.DataBaseAccess.IDataAccess dao = MELVIMEX.DataBaseAccess.DALFactory.GetDataAccess();

            // Unlike GetGoodsBomDtl, the version goes to the procedure as given, with no null or
            // quote handling.
            return dao.GetDataTableByProc("proc_CK_AssemblyBOMStock", new object[] { inGoodsID, verions });
        }

        public void GetGoodsAllBase_BOM(int inGoodsID, DataSet ds)
        {
            MELVIMEX.DataBaseAccess.IDataAccess dao = MELVIMEX.DataBaseAccess.DALFactory.GetDataAccess();
            // Names the two tables Base_BOM and Base_BOMDtl for filling ds, with the goods ID as
            // the only procedure argument.
            dao.LoadDataTableByProc("Proc_GetGoodsAllBase_BOM", ds,
                new string[2] { "Base_BOM", "Base_BOMDtl" }, new object[] { inGoodsID });
        }

        /// <summary>
        /// 获取BOMID
        /// </summary>
        public int GetInBomID(int inGoodsID, string BOMVersion)
        {
            // Takes (int, string) where the overload above takes (string, int), and delegates to
            // GetInBomID on Base_BOM instead of running its own query.
            return Base_BOM.GetInBomID (inGoodsID,BOMVersion);
        }
        /// <summary>
        /// 导出BOM
        /// </summary>
        public DataTable ExportBOM(int inBomID)
        {
            MELVIMEX.DataBaseAccess.IDataAccess dao = MELVIMEX.DataBaseAccess.DALFactory.GetDataAccess();
            return dao.GetDataTableByProc("[PROC_Base_ExportBOM]", new object[] { inBomID });
        }
    }
}
