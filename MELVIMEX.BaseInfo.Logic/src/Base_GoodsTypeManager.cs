/*
 * Manages goods-type records through one Base_GoodsType entity owned by the manager, so loading or
 * creating a record and then saving or deleting it must use the same instance. Counts returned by
 * the entity become bool results by testing for a value above zero. The static loaders bypass the
 * entity and call the pro_Base_GoodsType procedure with the current user's ID. GetAllInGoodsTypeID
 * hands a caller's StringBuilder and a type ID to the entity and returns its builder.
 */
using System.Collections;
using System.Text;
using System.Data;
using MELVIMEX.SolveZa;
using MELVIMEX.ListData;
using MELVIMEX.DataBaseAccess;
using MELVIMEX.SystemSet.Logic;

namespace MELVIMEX.BaseInfo.Logic
{
	public class Base_GoodsTypeManager
	{

        public Base_GoodsType Base_GoodsType
        {
            get { return _Base_GoodsType; }
        }
        /// <summary>
        /// Set only in the constructor; every instance method shares it.
        /// </summary>
        private Base_GoodsType _Base_GoodsType = null;
               
        public Base_GoodsTypeManager()
		{
            _Base_GoodsType = new Base_GoodsType();
        }

        /// <summary>
        /// 获取全部的单据数据
        /// </summary>
        public DataTable GetAllBill()
        {
            return _Base_GoodsType.GetAllBill();
        }

        /// <summary>
        /// 装载单据数据
        /// </summary>
        /// <param name="inObjectIDValue">单据主值</param>
        /// <param name="dsSource">接受拆分的单据数据的数据集</param>
        public void LoadBill(int inObjectIDValue, DataSet dsSource)
        {
            _Base_GoodsType.LoadDataByInObjectIDSql(inObjectIDValue, dsSource);
        }
        /// <summary>
        /// 删除单据数据
        /// </summary>
        /// <param name="inObjectIDValue">单据主值</param>
        public void DeleteBill(int inObjectIDValue)
        {
            _Base_GoodsType.DeleteByInObjectID(inObjectIDValue);
        }
        /// <summary>
        /// 删除单据数据
        /// </summary>
        /// <param name="inObjectIDValues">单据主值</param>
        public void DeleteBill(int[] inObjectIDValues)
        {
            _Base_GoodsType.DeleteByInObjectID(inObjectIDValues);
        }
        /// <summary>
        /// 删除当前单据数据
        /// </summary>
        public bool DeleteCurrentBill()
        {
            // Deletes the entity's current record and reports true only if the count is positive.
            return _Base_GoodsType.DeleteByInObjectID() > 0;
        }
        /// <summary>
        /// 批量删除单据数据（成功标志）
        /// </summary>
        /// <param name="deleteBills">单据</param>
        public static bool DeleteBill(ArrayList deleteBills)
        {
            // A separate entity is created, leaving this manager's loaded record untouched; true
            // needs the summed count to exceed zero.
            Base_GoodsType base_GoodsType = new Base_GoodsType();
            int iResult = base_GoodsType.DeleteByInObjectID(deleteBills);
            return iResult > 0;
        }
        /// <summary>
        /// 新建单据数据
        /// </summary>
        /// <param name="dsBase_GoodsType">新建的单据数据</param>
        public bool NewBill(DataSet dsBase_GoodsType)
        {
            return _Base_GoodsType.NewBill(dsBase_GoodsType);
        }

        /// <summary>
        /// 保存单据数据
        /// </summary>
        /// <returns>保存的记录数</returns>
        public bool SaveBill()
        {			
            int result=_Base_GoodsType.SaveBill();
            return result > 0;
        }

        public DataTable LoadDataScalarSet(string addedCon)
        {
            // The user ID comes from UserInfo, so callers pass only the extra condition.
            return _Base_GoodsType.LoadDataScalarSet(UserInfo.InUserID,addedCon);
        }

        public static DataTable LoadData(string condition)
        {
            IDataAccess accessDA = DALFactory.GetDataAccess();
            // Procedure arguments are the user ID, the condition, then an empty string.
            return accessDA.GetDataTableByProc("pro_Base_GoodsType", new object[] { UserInfo.InUserID, condition, "" });
        }
        public static void LoadData(string condition,DataSet dsList)
        {
            IDataAccess accessDA = DALFactory.GetDataAccess();
            // Rows load into the table named like dsList's first table, so that table must already
            // exist.
            accessDA.LoadDataTableByProc("pro_Base_GoodsType", dsList, dsList.Tables[0].TableName, new object[] {  UserInfo.InUserID, condition, ""});
        }
        public StringBuilder GetAllInGoodsTypeID(StringBuilder sbInGoodsTypeID, int inGoodsTypeID)
        {
            // The caller's builder goes in and the entity's returned builder comes back, with no
            // change made here.
            return _Base_GoodsType.GetAllInGoodsTypeID(sbInGoodsTypeID, inGoodsTypeID);
        }
	}
}
