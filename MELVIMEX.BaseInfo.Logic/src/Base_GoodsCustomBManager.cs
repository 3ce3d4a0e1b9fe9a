/*
 * Wraps one Base_GoodsCustomB created in the constructor and forwards listing, loading, creation,
 * saving and deletion to it, converting counts to booleans where a result is returned. Instance
 * calls all reach that same object, so a LoadBill or NewBill and the SaveBill or DeleteCurrentBill
 * that follows act on one instance. The static members do not use it: the batch delete creates its
 * own Base_GoodsCustomB, and LoadData runs pro_Base_GoodsCustomB with the current user's id and
 * the caller's condition.
 */
using System.Data;
using System.Text;
using System.Data.SqlClient;
using System.Collections;
using MELVIMEX.ListData;
using MELVIMEX.SolveZa;
using MELVIMEX.DataBaseAccess;

namespace MELVIMEX.BaseInfo.Logic
{
	/// <summary>
	/// 商品自定义项目名设置业务逻辑管理类
	/// </summary>
	public class Base_GoodsCustomBManager
	{
		#region 属性和方法

		/// <summary>
		/// Assigned once in the constructor and exposed read-only.
		/// </summary>
		private Base_GoodsCustomB _Base_GoodsCustomB = null;
		public Base_GoodsCustomB Base_GoodsCustomB
		{
			get 
			{ 
				return _Base_GoodsCustomB;
			}
		}

		/// <summary>
		/// 商品自定义项目名设置业务逻辑管理类构造函数
		/// </summary>
		public Base_GoodsCustomBManager()
		{
			_Base_GoodsCustomB = new Base_GoodsCustomB();	
		}
		#endregion

		#region 实例方法
		/// <summary>
		/// 检索商品自定义项目名设置的所有单据
		/// </summary>
		/// <returns>返回商品自定义项目名设置的所有单据</returns>
		public DataTable GetAllBill()
		{
			// Returns whatever the shared Base_GoodsCustomB reports for all records.
			return this._Base_GoodsCustomB.GetAllBill();
		}

		/// <summary>
		/// 加载得到指定的商品自定义项目名设置信息
		/// </summary>
		/// <param name="inObjectIDValue">商品自定义项目名设置Id</param>
		/// <param name="dsSource">数据源</param>
		public void LoadBill(int inObjectIDValue,DataSet dsSource)
		{
			_Base_GoodsCustomB.LoadDataByInObjectIDSql(inObjectIDValue,dsSource);
		}

		/// <summary>
		/// 根据商品自定义项目名设置Id删除指定的商品自定义项目名设置信息
		/// </summary>
		/// <param name="inObjectIDValue">商品自定义项目名设置Id</param>
		public void DeleteBill(int inObjectIDValue)
		{
			// The delete count is discarded here and in the array overload.
			_Base_GoodsCustomB.DeleteByInObjectID(inObjectIDValue);
		}

		/// <summary>
		/// 根据商品自定义项目名设置Id集合删除指定的商品自定义项目名设置信息
		/// </summary>
		/// <param name="inObjectIDValues">商品自定义项目名设置Id集合</param>
		public void DeleteBill(int[] inObjectIDValues)
		{
			_Base_GoodsCustomB.DeleteByInObjectID(inObjectIDValues);
		}

		/// <summary>
		/// 删除当前的商品自定义项目名设置信息
		/// </summary>
		/// <returns>删除成功返回true</returns>
		public bool DeleteCurrentBill()
		{
			// Returns true only when the delete reports at least one affected row.
			return this._Base_GoodsCustomB.DeleteByInObjectID() > 0;
		}

		/// <summary>
		/// 批量删除商品自定义项目名设置信息
		/// </summary>
		/// <param name="deleteBills">商品自定义项目名设置内部Id集合</param>
		public static bool DeleteBill(ArrayList deleteBills)
		{
			// A separate instance handles the batch, so the manager's object is untouched. An
			// empty list sums to 0 and gives false.
			Base_GoodsCustomB bGoodsCustomB = new Base_GoodsCustomB();
			int count = bGoodsCustomB.DeleteByInObjectID(deleteBills);
			return count > 0;
		}

		/// <summary>
		/// 增加商品自定义项目名设置信息
		/// </summary>
		/// <param name="dsBase_GoodsCustomB">商品自定义项目名设置数据集</param>
		/// <returns>增加成功返回true</returns>
		public bool NewBill(DataSet dsBase_GoodsCustomB)
		{
			return _Base_GoodsCustomB.NewBill( dsBase_GoodsCustomB );
		}

		/// <summary>
		/// 保存商品自定义项目名设置信息
		/// </summary>
		/// <returns>保存成功返回true</returns>
		public bool SaveBill()
		{
			// A save that writes no rows returns false.
			return this._Base_GoodsCustomB.SaveBill() > 0;
		}

		/// <summary>
		/// 加载界面浏览的数据集根据传来是否删除的条件
		/// </summary>
		public DataTable LoadDataScalarSet(string addedCon)
		{
			// Passes UserInfo's current internal user id with the added condition.
			return _Base_GoodsCustomB.LoadDataScalarSet(UserInfo.InUserID, addedCon);
		}
		#endregion

		#region 静态方法
		/// <summary>
		/// 加载界面浏览的数据集根据传来是否删除的条件
		/// </summary>
		public static DataTable LoadData(string condition)
		{
			IDataAccess da = DALFactory.GetDataAccess();
			// The procedure takes positional arguments: user id, condition, then an empty string.
			return da.GetDataTableByProc("pro_Base_GoodsCustomB",new object[]{UserInfo.InUserID,condition,""});
		}

		/// <summary>
		/// 加载界面浏览的数据集(分页)根据传来是否删除的条件
		/// </summary>
		public static void LoadData(string condition, DataSet dsList)
		{
			IDataAccess da = DALFactory.GetDataAccess();
			// Loads into the table named by dsList.Tables[0].TableName, so the DataSet must hold
			// at least one table.
			da.LoadDataTableByProc("pro_Base_GoodsCustomB", dsList, dsList.Tables[0].TableName, new object[]{UserInfo.InUserID,condition,""});
		}

        #endregion
	
        #region 其他方法

        public StringBuilder GetAllInGoodsCustomBID(StringBuilder sbInGoodsCustomBID, int inGoodsCustomBID)
        {
            // Passes the builder and starting id straight through and returns the builder the
            // object hands back.
            return _Base_GoodsCustomB.GetAllInGoodsCustomBID(sbInGoodsCustomBID, inGoodsCustomBID);
        }

        #endregion
	}
}
