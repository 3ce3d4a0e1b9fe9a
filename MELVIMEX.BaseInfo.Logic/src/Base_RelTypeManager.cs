/*
 * Holds one Base_RelType object and forwards load, new, save and delete calls to it, turning
 * affected-row counts into bool with a > 0 test. The static members create their own Base_RelType
 * or data-access object, so they never touch the instance's loaded data. Both LoadData overloads
 * call the pro_Base_RelType procedure with the current user ID, the condition and an empty string.
 */
using System.Data;

using MELVIMEX.SolveZa;
using MELVIMEX.DataBaseAccess;
using MELVIMEX.ListData;

namespace MELVIMEX.BaseInfo.Logic
{
    public class Base_RelTypeManager
    {
        /// <summary>
        /// 对象
        /// </summary>
        public Base_RelType Base_RelType
        {
            get { return _Base_RelType; }
        }
        private Base_RelType _Base_RelType = null;

        public Base_RelTypeManager()
        {
            _Base_RelType = new Base_RelType();
        }

        public void LoadBill(int inObjectIDValue, DataSet dsSource)
        {
            _Base_RelType.LoadDataByInObjectIDSql(inObjectIDValue, dsSource);
        }
        public void DeleteBill(int inObjectIDValue)
        {
            _Base_RelType.DeleteByInObjectID(inObjectIDValue);
        }
		
        public void DeleteBill(int[] inObjectIDValue)
        {
            _Base_RelType.DeleteByInObjectID(inObjectIDValue);
        }

		public bool DeleteCurrentBill()
		{
			// True when the delete of the currently held row affected at least one row.
			return _Base_RelType.DeleteByInObjectID() > 0;
		}

        public static bool DeleteBill(System.Collections.ArrayList deleteBills)
        {
            Base_RelType ov = new Base_RelType();
            int i = ov.DeleteByInObjectID(deleteBills);
            // Any positive total across the listed IDs counts as success.
            return i > 0;
        }

        public bool NewBill(DataSet dsBase_RelType)
        {
            return _Base_RelType.NewBill(dsBase_RelType);
        }
        /// <summary>
        /// 返回结果为true或false
        /// </summary>
        public bool SaveBill()
        {
            return _Base_RelType.SaveBill()>0;
        }

		  public DataTable LoadDataScalarSet(string addedCon)
        {
			return _Base_RelType.LoadDataScalarSet(UserInfo.InUserID,addedCon);
        }

        public static  DataTable LoadData(string condition)
        {
			
            IDataAccess dataAccess = DALFactory.GetDataAccess();
			return dataAccess.GetDataTableByProc("pro_Base_RelType",
				new object[]{ UserInfo.InUserID, condition,"" });
        }

        public static void LoadData(string condition, DataSet dsList)
        {
            // A null DataSet returns without a call. Otherwise the result fills the table named
            // like dsList's first table, so at least one table must exist.
            if (dsList == null)
            {
                return;
            }
            IDataAccess dataAccess = DALFactory.GetDataAccess();
			dataAccess.LoadDataTableByProc("pro_Base_RelType",dsList ,dsList.Tables[0].TableName,
				new object[]{UserInfo.InUserID, condition, ""});
        }
        
        /// <summary>
        /// 根据关系类型取数据
        /// </summary>
        /// <param name="relType"></param>
        /// <returns></returns>
        public DataTable GetBase_RelType(EnumBase_RelType relType)
        {
            // Base_RelType chooses the rows for the given relType; this method only passes the
            // value on.
            return _Base_RelType.GetBase_RelType(relType);
        }
    }
}
