/*
 * Keeps Base_GoodsCustomB records, which form a tree through ParentGoodsCustomBID. A record is
 * loaded by internal ID into a DataSet, or a new one is created with generated IDs; records are
 * saved in a transaction and soft-deleted by setting Dr=1. Record is set by loading or NewBill and
 * is what SaveBill and the parameterless delete act on. GetAllInGoodsCustomBID walks the tree with
 * one query per node, collecting a node and all its descendants into a comma-separated ID list.
 */
using System;
using System.Data;
using MELVIMEX.ListData;
using MELVIMEX.SolveZa;
using MELVIMEX.SystemSet.Logic;
using MELVIMEX.DataBaseAccess;
using System.Collections;
using System.Text;
namespace MELVIMEX.BaseInfo.Logic
{
	/// <summary>
	/// Base_GoodsCustomB数据层
	/// </summary>
	public class Base_GoodsCustomB : DataObjectBase
	{
		#region 变量

		/// <summary>
		/// *****表名****
		/// </summary>
		public const string TABLENAME = "Base_GoodsCustomB";

		/// <summary>
		/// ***主键名称***
		/// </summary>
		public const string PRIMARYKEY ="InGoodsCustomBID";

		/// <summary>
		/// ***内码名***
		/// </summary>
		public const string INObjectID = "InGoodsCustomBID";

		/// <summary>
		/// ***单号名***
		/// </summary>
		public const string ObjectID="GoodsCustomBID";
		
		/// <summary>
		/// ***按内码查询***
		/// </summary>
		public const string SELECT_BY_INBillID = "select * from Base_GoodsCustomB where InGoodsCustomBID = @InGoodsCustomBID";

		/// <summary>
		/// 按内码删除
		/// </summary>
		public const string DELETE_BY_INBillID="update Base_GoodsCustomB  set Dr=1   where InGoodsCustomBID = @InGoodsCustomBID";

		#endregion

		#region 构造函数

		/// <summary>
		/// **构造函数**
		/// </summary>
		public Base_GoodsCustomB()
		{
			// The relation's parameter and primary key both name InGoodsCustomBID, the same column
			// as @InGoodsCustomBID in the two registered SQL strings.
			DORelation = new DataObjectRelation();
			DORelation.TableName = TABLENAME;
			DORelation.BillID = ObjectID;
			DORelation.RelParam = "InGoodsCustomBID";
			DORelation.PrimaryKey = "InGoodsCustomBID";
			DORelation.LoadData_By_RelSql = SELECT_BY_INBillID;
			DORelation.Delete_By_RelSql = DELETE_BY_INBillID;
		}
		
		#endregion 
		
		#region 父类重载函数
        /// <summary>
        /// 用 存储过程 和SQLCODE来读取 下层子表的数据
        /// </summary>
        /// <param name="inObjectValue"></param>
        /// <param name="dsSource"></param>
        public override void LoadDataByInObjectIDSql(int inObjectValue, DataSet dsSource)
        {
            // After filling, Record points at the loaded table, and AcceptChanges leaves its rows
            // Unchanged so only later edits are saved.
            LoadDataByInObjectIDSql(SELECT_BY_INBillID,inObjectValue,new string[]{TABLENAME},dsSource);
            Record = dsSource.Tables[TABLENAME];
            dsSource.AcceptChanges();
        }

		/// <summary>
		/// 根据内码值删除
		/// </summary>
		/// <param name="inObjectValue">内码值</param>
		public override int DeleteByInObjectID(int inObjectValue)
		{
			int iResult=0;			
            DeleteByInObjectID(DELETE_BY_INBillID,inObjectValue);
			return iResult;
		}

  		/// <summary>
        /// 根据 当前单据 的索引 删除该单据 
        /// </summary>
        /// <returns>是否成功删除该单据</returns>
        public override int DeleteByInObjectID()
        {
			int iResult=0;
          
			// Only the first row's InGoodsCustomBID is soft-deleted.
			if (Record.Rows.Count <= 0)
                return 0;

			
			iResult = DeleteByInObjectID(DELETE_BY_INBillID,QConvert.ToInt32(Record.Rows[0]["InGoodsCustomBID"]));

            return iResult;
        }
		#endregion

		#region  公共函数

		/// <summary>
		/// 根据 InBillIDValues 删除 多个单据
		/// </summary>
		/// <returns>是否成功删除多个单据</returns>
		public int DeleteByInObjectID(ArrayList  deleteBill)
		{
			
			int iRes=0;
			
			if (deleteBill == null)
				return iRes;

			// Each key is converted with QConvert.ToInt32 and deleted in its own call. The results
			// are summed, and a null list returns 0.
			foreach(object oKey in deleteBill)
			{
				iRes += DeleteByInObjectID(DELETE_BY_INBillID,QConvert.ToInt32(oKey));
			}

			return iRes;
		}

		/// <summary>
		/// 根据 InBillIDValues 删除 多个单据
		/// </summary>
		/// <returns>是否成功删除多个单据</returns>
		public int DeleteByInObjectID(int[] inObjectValues)
		{
			int iRes=0;

			foreach(object oKey in inObjectValues)
			{
				iRes += DeleteByInObjectID(DELETE_BY_INBillID,QConvert.ToInt32(oKey));
			}

			return iRes;
		}

		/// <summary>
		/// 获取 所有单据
		/// </summary>
		/// <returns>例如获取要在界面上进行显示的该类内容</returns>
		public DataTable GetAllBill()
		{
            return GetDataObjects();
		}

		/// <summary>
		/// 新建单据
		/// </summary>
		/// <param name="dsBase_GoodsCustomB">用于放置新建单据的数据集</param>
		/// <returns>是否新建成功</returns>
		public bool NewBill(DataSet  dsBase_GoodsCustomB)
		{
			// Old rows are removed from every table rather than marked Deleted, so the later save
			// does not treat them as deletions.
			foreach(DataTable dataTable in dsBase_GoodsCustomB.Tables)
			{
				dataTable.Rows.Clear();
			}

			DataRow drNewRow = dsBase_GoodsCustomB.Tables[TABLENAME].NewRow();

			//初始化新建对象的默认值
			//初始化内码单号
			drNewRow[INObjectID] = Sys_BillInIDValueManager.GetBillInIDValue(Base_GoodsCustomB.TABLENAME); 
			//初始化单号
			drNewRow[ObjectID] = Sys_BillIDRuleManager.GetBillIDValue(TABLENAME,drNewRow[INObjectID]); 
			//初始化保存该单据制单员信息
			drNewRow["DoBillUser"] = UserInfo.InUserID;
			//初始化保存单据制作日期
			drNewRow["DoBillDate"] = DateTime.Now.ToString(SysParameter.DateFormat);
			//可将该单据加入数据集在界面上进行显示
			dsBase_GoodsCustomB.Tables[TABLENAME].Rows.Add(drNewRow);
			// Record points at the table with the new row, which SaveBill writes.
			Record = dsBase_GoodsCustomB.Tables[TABLENAME];

			return true;
		}
		
		/// <summary>
		/// 保存单据
		/// </summary>
		/// <returns></returns>
		public virtual int SaveBill()
		{
			int iRes =0;
			
			try
			{
				// Save runs inside the transaction, and AcceptChanges follows only a successful
				// Commit.
				BeginTransaction();

    
			  	iRes = Save();
				 
																				
	  			Commit(); 
	  			
				Record.DataSet.AcceptChanges();

				return iRes;
			}
			catch(Exception exp)
			{
				// On failure the in-memory edits are rejected and the database work is rolled back
				// before the exception is rethrown.
				Record.DataSet.RejectChanges();
				
				Rollback();

				throw exp;
				
			}
		}
		#endregion

        #region 取父类编码
        /// <summary>
        /// 根据传进来的父类编码，得到其所有子类编码
        /// </summary>
        /// <param name="inGoodsCustomBID">传进来的父类编码</param>
        /// <returns></returns>
        public DataTable GetAllChild(int inGoodsCustomBID)
        {
            // This returns only the direct children of the given node, with the ID formatted into
            // the query.
            string sql = string.Format("select  inGoodsCustomBID from Base_GoodsCustomB where ParentGoodsCustomBID={0}", inGoodsCustomBID);
            return DataAccess.GetDataTableBySQL(sql);
        }
        /// <summary>
        /// 递归循环取所有的InGoodsCustomBID
        /// </summary>
        /// <param name="sbInGoodsCustomBID">inGoodsCustomBID的拼接字符串</param>
        /// <param name="inGoodsCustomBID">header</param>
        /// <returns></returns>
        public StringBuilder GetAllInGoodsCustomBID(StringBuilder sbInGoodsCustomBID, int inGoodsCustomBID)
        {
            // An ID of 0 is treated as no node, and the builder comes back unchanged.
            if (inGoodsCustomBID == 0)
                return sbInGoodsCustomBID;
            DataTable dtAllChild = GetAllChild(inGoodsCustomBID);
            // A node's own ID is appended before its children, giving a depth-first order with a
            // trailing comma.
            sbInGoodsCustomBID.Append(inGoodsCustomBID + ",");
            foreach (DataRow dr in dtAllChild.Rows)
            {
                // A child without children is appended directly, while a child with children is
                // passed back in and appends itself. For node 5 with children 7 and 8, where 7 has
                // child 9, the result is 5,7,9,8,.
                DataTable dt = GetAllChild(QConvert.ToInt32(dr["inGoodsCustomBID"]));
                if (dt.Rows.Count == 0)
                    sbInGoodsCustomBID.Append(dr["inGoodsCustomBID"].ToString() + ",");
                else
                    GetAllInGoodsCustomBID(sbInGoodsCustomBID, QConvert.ToInt32(dr["inGoodsCustomBID"]));
            }
            return sbInGoodsCustomBID;
        }
        #endregion
	}
}
