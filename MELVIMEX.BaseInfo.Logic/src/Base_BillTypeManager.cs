/*
 * Manages bill types through one Base_BillType object that all the instance calls forward to.
 * Those calls share whatever record that object holds, so LoadBill or NewBill supplies the record
 * that SaveBill and DeleteCurrentBill later act on. The static LoadData overloads and the static
 * DeleteBill(ArrayList) touch no instance state. The remaining queries go straight to the data
 * access returned by DALFactory and select bill types by internal id, by function id with the
 * session SID, or by the IsKISAcctUse column.
 */
using System.Data;
using System.Collections;
using MELVIMEX.SolveZa;
using MELVIMEX.ListData;
using MELVIMEX.DataBaseAccess;
using MELVIMEX.SystemSet.Logic;

namespace MELVIMEX.BaseInfo.Logic
{
    /// <summary>
    /// Its only state is the wrapped object, so separate managers never share a loaded record.
    /// </summary>
    public class Base_BillTypeManager
    {
        /// <summary>
        /// Returns the wrapped object itself, so callers can reach its record and any members not
        /// forwarded here. The field is set only in the constructor, so this is the same instance
        /// for the manager's whole life.
        /// </summary>
        public Base_BillType Base_BillType
        {
            get { return _Base_BillType; }
        }

        private Base_BillType _Base_BillType = null;
        public Base_BillTypeManager()
        {
            _Base_BillType = new Base_BillType();
        }

        #region 单据准备
        /// <summary>
        /// 加载单据（LoadBill）
        /// </summary>
        /// <param name="inObjectIDValue">内码</param>
        /// <param name="dsSource">DataSet</param>
        public void LoadBill(int inObjectIDValue, DataSet dsSource)
        {
            _Base_BillType.LoadDataByInObjectIDSql(inObjectIDValue, dsSource);
        }

        /// <summary>
        /// 删除指定单据（DeleteBill）
        /// </summary>
        /// <param name="inObjectIDValue">内码</param>
        public void DeleteBill(int inObjectIDValue)
        {
            _Base_BillType.DeleteByInObjectID(inObjectIDValue);
        }

        /// <summary>
        /// 根据内码删除单据列表（DeleteBill）
        /// </summary>
        /// <param name="inObjectIDValue">内码列表</param>
        public void DeleteBill(int[] inObjectIDValue)
        {
            _Base_BillType.DeleteByInObjectID(inObjectIDValue);
        }

        /// <summary>
        /// 删除当前单据，应用于单据对象中仅包含一条记录的情况（DeleteCurrentBill）
        /// </summary>
        /// <returns>True or False</returns>
        public bool DeleteCurrentBill()
        {
            // Deletes using the record the wrapped object currently holds. An affected-row count
            // above zero gives true and zero gives false.
            return (_Base_BillType.DeleteByInObjectID() > 0);
        }

        /// <summary>
        /// 根据单据编号列表删除指定单据（DeleteRunningNumberID）
        /// </summary>
        /// <param name="deleteBills">内码列表</param>
        /// <returns>True or False</returns>
        public static bool DeleteBill(ArrayList deleteBills)
        {
            // The method is static, so it builds a fresh object instead of using any manager's.
            // Only the ids in the list matter here, not any loaded record.
            Base_BillType base_BillType = new Base_BillType();
            int iResult = base_BillType.DeleteByInObjectID(deleteBills);
            return (iResult > 0);
        }

        /// <summary>
        /// 添加一张单据（NewBill）
        /// </summary>
        /// <param name="dsBase_BillType">数据集</param>
        /// <returns>True or False</returns>
        public bool NewBill(DataSet dsBase_BillType)
        {
            return _Base_BillType.NewBill(dsBase_BillType);
        }

        /// <summary>
        /// 保存该单据，要求操作成功，数据库发生改变（Save Bill）
        /// </summary>
        /// <returns>True or False</returns>
        public bool SaveBill()
        {
            // A save that finishes but affects no rows reports false. Exceptions from the save are
            // not caught here.
            return _Base_BillType.SaveBill() > 0;
        }

        /// <summary>
        /// 查询单据类型表的Dataset
        /// </summary>
        /// <param name="addedCon"></param>
        /// <returns>DataTable</returns>
        public DataTable LoadDataScalarSet(string addedCon)
        {
            // The logged-in user's internal id is read from UserInfo at call time and passed ahead
            // of the caller's extra condition.
            return _Base_BillType.LoadDataScalarSet(MELVIMEX.SolveZa.UserInfo.InUserID, addedCon);
        }
        #endregion

        #region 静态变量
        /// <summary>
        /// 加载单据类型资料Datatable
        /// </summary>
        /// <param name="condition"></param>
        /// <returns>DataTable就是这个DataSet的一个表名为Base_BillType的表格</returns>
        public static DataTable LoadData(string condition)
        {
            // regenerate the data
            return DALFactory.GetDataAccess().GetDataTableByProc("pro_Base_BillType", UserInfo.InUserID, condition, "");
        }

        /// <summary>
        /// 加载单据类型资料DataSet
        /// </summary>
        /// <param name="condition"></param>
        /// <param name="dsList"></param>
        public static void LoadData(string condition, DataSet dsList)
        {
            // regenerate the data
            if (dsList == null)
                return;

            // Fills the dataset's first table, looked up by its own name, so dsList must already
            // hold at least one table. The null check above keeps a null dataset from reaching
            // this line.
            DALFactory.GetDataAccess().LoadDataTableByProc("pro_Base_BillType", dsList,
                dsList.Tables[0].TableName, UserInfo.InUserID, condition, "");
        }
        #endregion

        /// <summary>
        /// 取得单据类型
        /// </summary>
        /// <returns>返回 DataTable</returns>
        public DataTable GetBase_BillType()
        {
            return _Base_BillType.GetAllBill();
        }
        /// <summary>
        /// 通过inBillTypeID取得单据
        /// </summary>
        /// <returns>返回 DataTable</returns>
        public DataTable GetBase_BillType(int inBillTypeID)
        {
            // The integer id is formatted directly into the SQL text, and every column of the
            // matching rows is returned.
            return DALFactory.GetDataAccess().GetDataTableBySQL(string.Format(@"Select * from Base_BillType Where InBillTypeID={0}", inBillTypeID));
        }

        /// <summary>
        /// 通过inBillTypeID取得单据类型名称
        /// </summary>
        /// <returns>返回 string</returns>
        public string GetBase_BillTypeName(int inBillTypeID)
        {
            // Reads the single BillTypeName value and hands it to QConvert.ToString, so what a
            // missing row turns into is up to that helper.
            return QConvert.ToString(DALFactory.GetDataAccess().GetObject(string.Format(@"Select BillTypeName from Base_BillType Where InBillTypeID={0}", inBillTypeID)));
        }

        /// <summary>
        /// 取得数据对象列表
        /// </summary>
        /// <param name="functionID">功能编号</param>
        /// <returns>返回 DataTable</returns>
        public DataTable GetBase_BillType(string functionID)
        {
            // Passes functionID and then SysParameter.SID to proc_Base_BillType. The filter
            // overload below calls a different procedure and puts the filter between those two
            // values.
            return DALFactory.GetDataAccess().GetDataTableByProc("proc_Base_BillType", functionID, SysParameter.SID);            
        }

        /// <summary>
        /// 取得数据对象列表
        /// </summary>
        /// <param name="functionID">功能编号</param>
        /// <returns>返回 DataTable</returns>
        public DataTable GetBase_BillType(string functionID,string filter)
        {
            return DALFactory.GetDataAccess().GetDataTableByProc("proc_Base_BillTypeFilter", functionID, filter, SysParameter.SID);
        }

        /// <summary>
        /// 取得数据对象列表
        /// </summary>
        /// <returns>返回 DataTable</returns>
        public DataTable GetBase_BillTypeBySoftID()
        {
            // Takes no argument from the caller; only SysParameter.SID is sent to
            // PDA_SynchroBillType.
            return DALFactory.GetDataAccess().GetDataTableByProc("PDA_SynchroBillType", SysParameter.SID);
        }

        /// <summary>
        ///开放的标准单据中的报表单据类型获取
        /// </summary>
        /// <returns></returns>
        public DataTable GetBase_BillTypeForKISAcctIS()
        {
            // Keeps bill types whose IsKISAcctUse is 1, counting NULL as 0. It leaves out any id
            // already listed as XBBillTypeID in Sys_KisBillType_XBBillType. string.Format gets no
            // arguments here, so the text is used exactly as written.
            string sql =string.Format(@"SELECT InBillTypeID,BillTypeName FROM dbo.Base_BillType WHERE ISNULL(IsKISAcctUse,0)=1 and InBillTypeID not in (select XBBillTypeID from dbo.Sys_KisBillType_XBBillType)");

            // The returned table is named BillType.
            return DALFactory.GetDataAccess().GetDataTableBySQL(sql, "BillType");
        }
    }
}
