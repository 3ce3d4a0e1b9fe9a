/*
 * Wraps one Code_DownPrint object, created in the constructor, and forwards bill operations to it.
 * It can load a bill into a caller's DataSet, delete bills by one ID, an array or an ArrayList,
 * create a new bill, save, and run two storage-status helpers. All instance methods share that one
 * object, so DeleteCurrentBill and SaveBill depend on what NewBill or LoadBill left in it. The
 * static members need no instance: DeleteBill(ArrayList) builds its own object, and both LoadData
 * overloads call pro_Code_DownPrint with the current user's ID and the caller's condition.
 */
namespace MELVIMEX.BarCodeManager.Logic
{
    using MELVIMEX.ListData;
    using MELVIMEX.SolveZa;
    using System.Data;
    using System.Xml.XPath;
    using System.Collections;
    using System.Resources;
    using System.Windows.Forms;
    using MELVIMEX.DataBaseAccess;
    /// <summary>
    /// Code_DownPrintManager
    /// </summary>
    public class Code_DownPrintManager
    {
        /// <summary>
        /// Code_DownPrintManager
        /// </summary>		
        #region 属性

        /// <summary>
        /// 单据对象的属性
        /// </summary>

        public Code_DownPrint Code_DownPrint
        {
            get
            {
                return _Code_DownPrint;
            }
        }

        #endregion

        #region 方法

        private Code_DownPrint _Code_DownPrint = null;

        /// <summary>
        /// Code_DownPrintManager
        /// </summary>
		public Code_DownPrintManager()
        {
            // Created once, so every instance method works on the same bill object.
            _Code_DownPrint = new Code_DownPrint();
        }

        #region	装载存在的单据

        /// <summary>
        /// 装载存在的单据
        /// </summary>
        /// <param name="inObjectIDValue">单据对象ID</param>
        /// <param name="dsSource">需要装入记录的DataSet</param>
        public void LoadBill(int inObjectIDValue, DataSet dsSource)
        {
            _Code_DownPrint.LoadDataByInObjectIDSql(inObjectIDValue, dsSource);
        }

        #endregion

        #region 删除单据

        /// <summary>
        /// 删除单据
        /// </summary>
        /// <param name="inObjectIDValue">需要删除的单据ID</param>
        public void DeleteBill(int inObjectIDValue)
        {
            // The deleted-row count is discarded, so the caller cannot tell whether anything was
            // removed.
            _Code_DownPrint.DeleteByInObjectID(inObjectIDValue);
        }

        /// <summary>
        /// 删除单据
        /// </summary>
        /// <param name="inObjectIDValue">需要删除的单据ID列表</param>
        public void DeleteBill(int[] inObjectIDValue)
        {
            _Code_DownPrint.DeleteByInObjectID(inObjectIDValue);
        }

        /// <summary>
        /// 删除当前的单据(在NewBill之后调用)
        /// </summary>
        /// <returns>大于0，表示删除成功；小于0，表示删除失败</returns>
        public bool DeleteCurrentBill()
        {
            // The count becomes a bool: any value above zero means success, so zero rows deleted
            // gives false.
            return _Code_DownPrint.DeleteByInObjectID() > 0;
        }

        /// <summary>
        /// 删除单据
        /// </summary>
        /// <param name="deleteBills">需要删除的单据ID列表</param>
        /// <returns>大于0，表示删除成功；小于0，表示删除失败</returns>
        public static bool DeleteBill(ArrayList deleteBills)
        {
            // The method is static, so it uses a new object that has no loaded bill and only runs
            // the deletions by ID.
            Code_DownPrint obj = new Code_DownPrint();
            int result;

            result = obj.DeleteByInObjectID(deleteBills);
            // True as soon as the summed count is positive, even if only some of the IDs removed
            // rows.
            return result > 0;
        }

        #endregion

        #region 新增单据

        /// <summary>
        /// 新增单据
        /// </summary>
        /// <returns>大于0，表示新增成功；小于0，表示新增失败</returns>
        public bool NewBill(DataSet dsCode_DownPrint)
        {
            return _Code_DownPrint.NewBill(dsCode_DownPrint);
        }

        #endregion

        #region 保存单据

        /// <summary>
        /// 保存当前的单据
        /// </summary>
        /// <returns>大于0，表示保存成功；小于0，表示保存失败</returns>
        public bool SaveBill()
        {
            // True only when the saved-row count is above zero. Exceptions from the save are not
            // caught here.
            return _Code_DownPrint.SaveBill() > 0;
        }

        #endregion

        #region 装载DataSet

        /// <summary>
        /// 从数据库中加载部分数据
        /// </summary>
        /// <param name="addedCon">添加的条件</param>
        /// <returns>返回值,返回DataSet中的DataTable</returns>
        public DataTable LoadDataScalarSet(string addedCon)
        {
            // The current user's ID from UserInfo is passed together with addedCon.
            return _Code_DownPrint.LoadDataScalarSet(UserInfo.InUserID, addedCon);
        }

        #endregion

        #region 处理装载数据

        /// <summary>
        /// 装载部分单据信息列表
        /// </summary>
        /// <returns>单据信息列表</returns>
        /// <param name="condition">过滤条件,将赋给pro_Code_DownPrint中的condition参数</param>
        public static DataTable LoadData(string condition)
        {
            IDataAccess da = DALFactory.GetDataAccess();

            // The procedure receives the user ID, the condition and an empty string, in that
            // order.
            return da.GetDataTableByProc("pro_Code_DownPrint", UserInfo.InUserID, condition, "");
        }

        /// <summary>
        /// 装载部分单据信息列表
        /// </summary>
        /// <param name="condition">过滤条件,将赋给pro_Code_DownPrint中的condition参数</param>
        /// <param name="dsList">需要装载部分单据信息列表的DataSet</param>
        public static void LoadData(string condition, DataSet dsList)
        {
            IDataAccess da = DALFactory.GetDataAccess();

            // Fills the table with the same name as dsList's first table, so dsList must already
            // hold at least one table or Tables[0] throws.
            da.LoadDataTableByProc("pro_Code_DownPrint", dsList, dsList.Tables[0].TableName, UserInfo.InUserID, condition, "");
        }
        #endregion
        #region others
        /// <summary>
        /// Forwards the batch ID and returns the int result unchanged.
        /// </summary>
        public int isCreateStroageIn(int inApplyBarCodeID)
        {
            return _Code_DownPrint.isCreateStroageIn(inApplyBarCodeID);
        }

        public int UpdateCreateStorageState(string downPrintID)
        {
            // downPrintID is passed as a string and the row count comes back unchanged.
            return _Code_DownPrint.UpdateCreateStorageState(downPrintID);
        }
        #endregion
        #endregion
    }
}
