/*
 * Thin facade over one XFZ_ConsumerCheck created in the constructor. All instance methods share
 * that object, so LoadBill or NewBill must run before SaveBill or DeleteCurrentBill. The static
 * members skip that instance: DeleteBill(ArrayList) builds its own object, and both LoadData
 * overloads call the pro_XFZ_ConsumerCheck procedure directly with the current company and user.
 */
using System.Collections;
using System.Data;
using MELVIMEX.ListData;
using MELVIMEX.SolveZa;
using MELVIMEX.DataBaseAccess;

namespace MELVIMEX.Consumer.Logic
{
	/// <summary>
	/// 消费者投诉核实
	/// </summary>
	public class XFZ_ConsumerCheckManager
	{
		#region 定义表单对象XFZ_ConsumerCheck
		public XFZ_ConsumerCheck XFZ_ConsumerCheck
		{
			get
			{
				return this._XFZ_ConsumerCheck;
			}
		}
		private XFZ_ConsumerCheck _XFZ_ConsumerCheck = null;
		#endregion
		
		//构造函数
		public XFZ_ConsumerCheckManager()
		{
			this._XFZ_ConsumerCheck = new XFZ_ConsumerCheck();
		}
		//装载单据
		public  void LoadBill(int inObjectIDValue, System.Data.DataSet dsSource)
		{
			this._XFZ_ConsumerCheck.LoadDataByInObjectIDSql(inObjectIDValue, dsSource);
		}
		
		//删除单据
		public void DeleteBill(int inObjectIDValue)
		{
			// The delegated overload returns 0 in every case, so nothing useful is dropped here.
			this._XFZ_ConsumerCheck.DeleteByInObjectID(inObjectIDValue);
		}
		
		//删除单据
		public void DeleteBill(int[] inObjectIDValue)
		{
			this._XFZ_ConsumerCheck.DeleteByInObjectID(inObjectIDValue);
		}
		
		//删除当前单据
		public bool DeleteCurrentBill()
		{
			// Returns true only when the base delete reports a count above 0. With no bill loaded
			// it returns false.
			return (this._XFZ_ConsumerCheck.DeleteByInObjectID() >0);
		}
		
		//删除单据
		public static bool DeleteBill(System.Collections.ArrayList deleteBills)
		{
			XFZ_ConsumerCheck XFZ_ConsumerCheckMax = new XFZ_ConsumerCheck();
			// A fresh object is enough here, because the IDs come from the list and not from a
			// loaded Record.
			int result= XFZ_ConsumerCheckMax.DeleteByInObjectID(deleteBills);
			return (result >0);
		}
		
		//新建单据
		public bool NewBill(System.Data.DataSet dsXFZ_ConsumerCheck)
		{
			return this._XFZ_ConsumerCheck.NewBill(dsXFZ_ConsumerCheck) ;
		}
		
		//保存单据
		public bool SaveBill()
		{
			return (this._XFZ_ConsumerCheck.SaveBill()>0);
		}
	
	
		//加载显示数据集
		public DataTable LoadDataScalarSet(string addedCon)
		{
			// The current user's ID is passed with the extra condition.
			return this._XFZ_ConsumerCheck.LoadDataScalarSet(UserInfo.InUserID,addedCon);
		}
		
		/// <summary>
		/// 按照显示数据集内容，返回数据表。
		/// </summary>
		/// <param name="condition"></param>
		/// <returns></returns>
		public static DataTable LoadData(string condition)
		{
            IDataAccess DataAccess = DALFactory.GetDataAccess();
            // The fourth procedure argument is an empty string here, where the other overload
            // passes inCrossCompanyID.
            return DataAccess.GetDataTableByProc("pro_XFZ_ConsumerCheck",new object[4]{UserInfo.InCompanyID,UserInfo.InUserID,condition,""});
		}
		//按照WHERE条件和排序条件从存储过程中检索信息,加载到列表数据集DsList中
		public static  void LoadData(string condition, System.Data.DataSet dsList, int inCrossCompanyID)
		{
			if (dsList == null )
			{
				return ;
			}
            IDataAccess DataAccess = DALFactory.GetDataAccess();
            // dsList must contain at least one table, and the rows are loaded into the table that
            // has the first table's name.
            DataAccess.LoadDataTableByProc("pro_XFZ_ConsumerCheck",dsList ,dsList.Tables[0].TableName,new object[4]{UserInfo.InCompanyID,UserInfo.InUserID,condition,inCrossCompanyID});
            
		}

        /// <summary>
        /// 获取核实结果为有效或需要处理的记录
        /// </summary>
        /// <returns></returns>
        public DataTable GetNeedConsumerAction()
        {
            return this._XFZ_ConsumerCheck.GetNeedConsumerAction();
        }

	}
}
