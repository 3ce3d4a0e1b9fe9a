/*
 * Front for Sys_ParameterSet documents plus a few company-level queries. Instance methods forward
 * to one Sys_ParameterSet object created in the constructor, which keeps the loaded Record between
 * a load or NewBill and SaveBill or DeleteCurrentBill. GetSys_ParameterSetByInCompanyID returns
 * the current company's settings and adds an unsaved row when none exist. The remaining methods
 * run a stored procedure for opening stock or plain SQL on the Sys_KisAccountDB and bill-type
 * mapping tables.
 */
using System;
using System.Data;

using MELVIMEX.ListData;
using MELVIMEX.DataBaseAccess;
using MELVIMEX.SolveZa;
using System.Collections;

namespace MELVIMEX.SystemSet.Logic
{
    /// <summary>
    /// Sys_ParameterSetManager 的摘要说明
    /// </summary>
    public class Sys_ParameterSetManager
    {
        /// <summary>
        /// 当前单据
        /// </summary>
        public Sys_ParameterSet Sys_ParameterSet
        {
            get { return _Sys_ParameterSet; }
        }

        private Sys_ParameterSet _Sys_ParameterSet = null;

        public Sys_ParameterSetManager()
        {
            _Sys_ParameterSet = new Sys_ParameterSet();
        }

        /// <summary>
        /// 加载单据数据
        /// </summary>
        public void LoadBill(int inBillIDValue, DataSet dsSource)
        {
            _Sys_ParameterSet.LoadDataByInObjectIDSql(inBillIDValue, dsSource);
        }

        /// <summary>
        /// 删除单据
        /// </summary>
        public void DeleteBill(int inBillIDValue)
        {
            _Sys_ParameterSet.DeleteByInObjectID(inBillIDValue);
        }

        /// <summary>
        /// 删除单据
        /// </summary>
        public void DeleteBill(int[] inBillIDValues)
        {
            _Sys_ParameterSet.DeleteByInObjectID(inBillIDValues);
        }

        /// <summary>
        /// 删除当前单据
        /// </summary>
        public bool DeleteCurrentBill()
        {
            // True only when the delete of the loaded record affects more than 0 rows.
            return _Sys_ParameterSet.DeleteByInObjectID() > 0;
        }

        /// <summary>
        /// 删除单据
        /// </summary>
        public static bool DeleteBill(ArrayList deleteBills)
        {
            // A fresh object is used, so the manager's loaded Record is left alone.
            Sys_ParameterSet _Sys_ParameterSet = new Sys_ParameterSet();

            int result = _Sys_ParameterSet.DeleteByInObjectID(deleteBills);

            return result > 0;
        }

        /// <summary>
        /// 新建单据
        /// </summary>
        public bool NewBill(DataSet dsSys_ParameterSet)
        {
            return _Sys_ParameterSet.NewBill(dsSys_ParameterSet);
        }

        /// <summary>
        /// 保存单据
        /// </summary>
        public bool SaveBill()
        {
            return _Sys_ParameterSet.SaveBill() > 0;
        }

        /// <summary>
        /// 加载单据下的List
        /// </summary>
        public DataTable LoadDataScalarSet(string addedCon)
        {
            return _Sys_ParameterSet.LoadDataScalarSet(UserInfo.InUserID, addedCon);
        }

        /// <summary>
        /// 加载基础数据
        /// </summary>
        public static DataTable LoadData(string condition)
        {
            return DALFactory.GetDataAccess().GetDataTableByProc("pro_Sys_ParameterSet", UserInfo.InUserID, condition, "");
        }

        /// <summary>
        /// 加载基础数据
        /// </summary>
        public static void LoadData(string condition, DataSet dsList)
        {
            DALFactory.GetDataAccess().LoadDataTableByProc("pro_Sys_ParameterSet", dsList, dsList.Tables[0].TableName, UserInfo.InUserID, condition, "");
        }

        /// <summary>
        /// 获取所有单据信息
        /// </summary>
        public DataTable GetAllBill()
        {
            return _Sys_ParameterSet.GetAllBill();
        }
        
        /// <summary>
        /// 保存格式
        /// </summary>
        public int Save(DataTable dtSource)
        {
            // Saves the given table through the shared object, not the object's Record.
            return _Sys_ParameterSet.Save(dtSource);
        }

        /// <summary>
        /// 获取公司ID 的配置信息
        /// </summary>
        public DataTable GetSys_ParameterSetByInCompanyID()
        {
            IDataAccess ida = DALFactory.GetDataAccess();

            // UserInfo.InCompanyID is concatenated into the query as a number.
            DataTable dt = ida.GetDataTableBySQL("select * from Sys_ParameterSet where InCompanyID=" + UserInfo.InCompanyID + "");

            // When no settings row exists, one row carrying only InCompanyID is added in memory so
            // the caller gets a row to edit. It is not saved here.
            if (dt == null || dt.Rows.Count<=0)
            {
                DataRow drNew =dt.NewRow();
                drNew["InCompanyID"] = UserInfo.InCompanyID;
                dt.Rows.Add(drNew);
            }


            return dt;
        }

        /// <summary>
        /// 建立期初库存存储过程
        /// </summary>
        public void GetSys_AvailableStockBillInit(DataSet ds)
        {
            IDataAccess ida = DALFactory.GetDataAccess();
            // The names "In" and "Out" are the tables in ds that receive the procedure's results
            // for the current company.
            ida.LoadDataTableByProc("Proc_Sys_AvailableStockBillInit", ds, new string[] { "In", "Out" }, UserInfo.InCompanyID);
        }

        /// <summary>
        /// 金蝶账号表
        /// </summary>
        public DataTable GetSysKisAccountDB()
        {
            IDataAccess ida = DALFactory.GetDataAccess();
            return ida.GetDataTableBySQL("select * from Sys_KisAccountDB");
        }

        /// <summary>
        /// 删除金蝶账号
        /// </summary>
        public void DeleteSysKisAccountDB()
        {
            IDataAccess ida = DALFactory.GetDataAccess();
            // TRUNCATE empties the whole table at once, with no row filter and no Dr flag.
            ida.ExecuteSql("TRUNCATE TABLE Sys_KisAccountDB");
        }

        /// <summary>
        /// 获取对应关系
        /// </summary>
        public DataTable GetKisBillType_XBBillType()
        {
            IDataAccess ida = DALFactory.GetDataAccess();
            // The left join keeps mappings whose XBBillTypeID has no Base_BillType row. For those,
            // BillTypeName falls back to the mapping's Remark.
            return ida.GetDataTableBySQL("select RelevanceID,XBBillTypeID,BillTypeName=isnull(BillTypeName,Sys_KisBillType_XBBillType.Remark),KisBillTypeID,KisBillTypeName from Sys_KisBillType_XBBillType left join dbo.Base_BillType on XBBillTypeID=InBillTypeID");
        }


    }
}
