/*
 * Keeps supplier records as a header row in Base_Supplier plus detail rows in Base_SupplierDtl,
 * using DataObjectBase and its LowerLever child object for the details. LoadDataByInObjectIDSql
 * fills both tables of one DataSet and points Record and the child Record at them, while NewBill
 * starts a blank header instead. SaveBill writes the header and then the details in one
 * transaction, copying the header key into the details first. Deletes mark details and header with
 * Dr=1 in one SQL batch. The other methods read or adjust single header columns, such as Balance
 * and NeedPayMoney, with direct SQL through DataAccess.
 */
using System;
using System.Data;
using System.Collections;
using MELVIMEX.ListData;
using MELVIMEX.SystemSet.Logic;
using MELVIMEX.SolveZa;
using MELVIMEX.DataBaseAccess;

namespace MELVIMEX.BaseInfo.Logic
{
	/// <summary>
	///	供应商（供应商是供应品牌的渠道,所以特指提供非库存商品的渠道商.）信息设置 O 发送后同步 
	///Base_Supplier 
	/// </summary>
	public class Base_Supplier : DataObjectBase
	{
		#region static
		public const string TABLENAME = "Base_Supplier";
		public const string PRIMARYKEY = "InSupplierID";
		public const string INObjectID = "InSupplierID";
		public const string ObjectID = "SupplierID";
		public const string SELECT_BY_INBillID = "select * from Base_Supplier where InSupplierID = @InSupplierID";
		/// <summary>
		/// Soft delete of the header alone: Dr=1, UploadStatus set to a fixed marker text and OldID
		/// emptied. The delete methods below use a longer batch that also covers Base_SupplierDtl.
		/// </summary>
		public const string DELETE_BY_INBillID = "update Base_Supplier  set Dr=1,UploadStatus='删除后同步',OldID='' where InSupplierID = @InSupplierID";
		#endregion
		#region 构造器
		public Base_Supplier()
		{
			DataObjectRelation objectRelation = new DataObjectRelation() ;
			objectRelation.TableName = Base_Supplier.TABLENAME ;
			objectRelation.BillID = Base_Supplier.ObjectID ;
			objectRelation.RelParam = Base_Supplier.INObjectID ;
			objectRelation.PrimaryKey = Base_Supplier.PRIMARYKEY ;
			objectRelation.LoadData_By_RelSql = Base_Supplier.SELECT_BY_INBillID ;
			objectRelation.Delete_By_RelSql  = Base_Supplier.DELETE_BY_INBillID ;
			this.DORelation = objectRelation ;
		}
		#endregion
		#region 通用内部方法
        
		/// <summary>
		/// 根据内码从类的实体装载数据
		/// </summary>
		/// <param name="inObjectIDValue">对象内码</param>
		public override void LoadDataByInObjectIDSql(int inObjectIDValue, DataSet dsSource)
		{
			// Two SELECTs run in one batch: the header first, then its detail rows, keeping only
			// details whose Dr is 0 or NULL. The header itself is not filtered on Dr.
			string sql="select * from Base_Supplier where InSupplierID = @InSupplierID select Base_SupplierDtl.* from Base_SupplierDtl  inner join Base_Supplier on Base_SupplierDtl.InSupplierID = Base_Supplier.InSupplierID where  Base_Supplier.InSupplierID = @InSupplierID  and (Base_SupplierDtl.Dr=0 or Base_SupplierDtl.Dr is null)" ;
			
			// The table names are listed in the same order as the SELECTs, header and then detail.
			LoadDataByInObjectIDSql(sql, inObjectIDValue, new string[]{Base_Supplier.TABLENAME,"Base_SupplierDtl"}, dsSource );
			this.Record = dsSource.Tables[Base_Supplier.TABLENAME] ;
			// SaveBill works on this child Record, so loading points it at the detail table of the
			// same DataSet.
			this.LowerLever["Base_SupplierDtl"].Record = dsSource.Tables["Base_SupplierDtl"];
			dsSource.AcceptChanges();
		}
		/// <summary>
		/// 根据内码删除类的实体数据
		/// </summary>
		/// <param name="inObjectIDValue"></param>
		/// <returns></returns>
		public override int DeleteByInObjectID(int inObjectIDValue)
		{
			int result = 0;
			// Details are flagged first, through the join on InSupplierID, and then the header;
			// both statements use the same @InSupplierID value. The other delete overloads repeat
			// this batch.
			result = DeleteByInObjectID("update Base_SupplierDtl  set Dr=1   from Base_SupplierDtl inner join Base_Supplier on Base_SupplierDtl.InSupplierID = Base_Supplier.InSupplierID where  Base_Supplier.InSupplierID = @InSupplierID update Base_Supplier  set Dr=1,UploadStatus='删除后同步',OldID='' where InSupplierID = @InSupplierID", inObjectIDValue );
			return result ;
		}
		public override int DeleteByInObjectID()
		{
			int result = 0;
			// Only the first header row of Record is deleted; with no rows, 0 is returned and
			// nothing is sent.
			if(this.Record.Rows.Count<=0)
				return 0;
			result = DeleteByInObjectID("update Base_SupplierDtl  set Dr=1   from Base_SupplierDtl inner join Base_Supplier on Base_SupplierDtl.InSupplierID = Base_Supplier.InSupplierID where  Base_Supplier.InSupplierID = @InSupplierID update Base_Supplier  set Dr=1,UploadStatus='删除后同步',OldID='' where InSupplierID = @InSupplierID", QConvert.ToInt32(this.Record.Rows[0]["InSupplierID"]) );
			return result ;
		}
		/// <summary>
		/// 根据一批主键删除一批实体
		/// </summary>
		/// <param name="deleteBill">一批主键</param>
		/// <returns></returns>
		public int DeleteByInObjectID(ArrayList deleteBill)
		{
			int result = 0;
			// A null list returns 0. Each key runs the same two-statement batch, and the base
			// call's results are added up.
			if(deleteBill == null) return result ; 
			
			foreach(object obj in deleteBill)
			{
				result += DeleteByInObjectID( "update Base_SupplierDtl  set Dr=1   from Base_SupplierDtl inner join Base_Supplier on Base_SupplierDtl.InSupplierID = Base_Supplier.InSupplierID where  Base_Supplier.InSupplierID = @InSupplierID update Base_Supplier  set Dr=1,UploadStatus='删除后同步',OldID='' where InSupplierID = @InSupplierID" , QConvert.ToInt32(obj));	// 删除具体的供应商

			}
			return result;
		}
		/// <summary>
		/// 根据一批主键删除一批实体
		/// </summary>
		/// <param name="inObjectIDValues">一批主键</param>
		/// <returns></returns>
		public int DeleteByInObjectID(int[] inObjectIDValues)
		{
			int result = 0;
			// A null array is not checked and makes the foreach throw; an empty one returns 0.
			foreach(object obj in inObjectIDValues)
			{
				result += DeleteByInObjectID( "update Base_SupplierDtl  set Dr=1   from Base_SupplierDtl inner join Base_Supplier on Base_SupplierDtl.InSupplierID = Base_Supplier.InSupplierID where  Base_Supplier.InSupplierID = @InSupplierID update Base_Supplier  set Dr=1,UploadStatus='删除后同步',OldID='' where InSupplierID = @InSupplierID" , QConvert.ToInt32(obj));	// 删除具体的供应商
			}
			return result;
		}
		/// <summary>
		/// 查询所有的数据
		/// </summary>
		/// <returns></returns>
		public DataTable GetAllBill()
		{
			return this.GetDataObjects() ;
		}

		/// <summary>
		///新建供应商单据。包括主表和明细表
		/// </summary>
		/// <param name="dsBase_Supplier">输出DataSet</param>
		/// <returns></returns>
		public bool NewBill(DataSet dsBase_Supplier)
		{
			// Clearing every table also empties Base_SupplierDtl, so a new supplier starts with no
			// detail rows.
			foreach(DataTable dt in dsBase_Supplier.Tables)
			{
				dt.Rows.Clear() ;
			}
			DataRow dr = dsBase_Supplier.Tables[Base_Supplier.TABLENAME].NewRow() ;
			// The internal ID is generated first, since the bill-number rule on the next line is
			// given it.
			dr[Base_Supplier.INObjectID]		= Sys_BillInIDValueManager.GetBillInIDValue(TABLENAME);
			dr[Base_Supplier.ObjectID]		= Sys_BillIDRuleManager.GetBillIDValue(TABLENAME , dr[Base_Supplier.INObjectID]);			// 生成单据编号规则
			
			dr["InComID"]					= UserInfo.InCompanyID;				// 所属公司
			dr["SaleUser"]					= UserInfo.InUserID;				// 新建用户
			dr["DoBillUser"]					= UserInfo.InUserID;				// 制单人内码
			dr["DoBillDate"]					= System.DateTime.Now.ToString(SysParameter.DateFormat);	// 制作日期
			// Balance and NeedPayMoney start at 0 and IsUseAdvPay at false. These are the values
			// the getters below read for a fresh supplier.
			dr["NeedPayMoney"] = 0;  //应付金额为0
			dr["Balance"] = 0;  //余额为0
			dr["IsUseAdvPay"] = false;//不启用预付款

			dsBase_Supplier.Tables[Base_Supplier.TABLENAME].Rows.Add(dr) ;
			// Only the header Record is set here; SaveBill falls back to the DataSet's
			// Base_SupplierDtl table while the child Record is still null.
			this.Record = dsBase_Supplier.Tables[Base_Supplier.TABLENAME] ;

			return true ;
		}
		/// <summary>
		/// 保存单据，包括主表和明细表的数据
		/// </summary>
		/// <returns></returns>
		public virtual int SaveBill()
		{
			int result = 0 ;
			try
			{
				this.BeginTransaction() ;
				
				// The header is written before the details inside the same transaction, and result
				// holds only what this header Save returns.
				result = this.Save();
				
				// After NewBill the child Record can still be null, so it is taken by name from
				// the header's DataSet.
				if(this.LowerLever["Base_SupplierDtl"].Record == null )
				{
					this.LowerLever["Base_SupplierDtl"].Record = this.Record.DataSet.Tables["Base_SupplierDtl"] ;
				}
				// GetChanges returns null when no row is Added, so the numbering and key copy
				// below run only if at least one detail row was added.
				if(this.LowerLever["Base_SupplierDtl"].Record.GetChanges(DataRowState.Added) != null )
				{
					foreach(DataRow dr in this.LowerLever["Base_SupplierDtl"].Record.Rows)
					{
						// An added row whose SysNo converts to 0 gets the next number from
						// GetBillSysNoValue; rows that already carry a SysNo keep it.
						if(dr.RowState == DataRowState.Added && QConvert.ToInt32(dr["SysNo"]).Equals(0) )
						{
							dr["SysNo"] = this.GetBillSysNoValue("Base_SupplierDtl") ;
						}
						// Deleted rows are skipped because touching their columns throws
						// DeletedRowInaccessibleException. Every other row, added or not, gets the
						// header's InSupplierID.
						if(dr.RowState != DataRowState.Deleted)
							dr["InSupplierID"] = this.Record.Rows[0]["InSupplierID"];
					}
				}

				this.Save( this.LowerLever["Base_SupplierDtl"].Record );
				this.Commit() ;
				// Header and detail tables share this DataSet when they are set by
				// LoadDataByInObjectIDSql or by the fallback above, so one AcceptChanges, or one
				// RejectChanges on failure, covers both.
				this.Record.DataSet.AcceptChanges() ;
				return result ;
			}
			catch(Exception ex)
			{
				this.Record.DataSet.RejectChanges();
				this.Rollback() ;
				throw ex;
			}
		}
		
		/// <summary>
		/// 获取供应商信息
		/// </summary>
		/// <param name="inSupplierID"></param>
		/// <returns></returns>
		public DataTable GetSupplierInfo(int inSupplierID)
		{
			// Left joins keep the supplier in the result even when it has no matching region or
			// sale user; RegionName or SaleUserName is then NULL.
			string strSql = string.Format(
				"SELECT " +
				"Base_Supplier.InSupplierID, Base_Supplier.SupplierID, Base_Supplier.SupplierName, " +
				"Base_Supplier.Corporate, Base_Supplier.Bank, Base_Supplier.BankNo, Base_Supplier.Address, " +
				"Base_Supplier.PostCode, Base_Supplier.WebSite, Base_Supplier.TaxNo,"+ //供应商信息
				"v_Base_Region.RegionName, " +
				"v_Base_User.UserName AS SaleUserName " +
				"FROM         Base_Supplier Left JOIN v_Base_Region "+
				"ON Base_Supplier.InRegionID = v_Base_Region.InRegionID "+
				"Left JOIN v_Base_User ON Base_Supplier.SaleUser = v_Base_User.InUserID " +
				" where InSupplierID={0}", inSupplierID);
			return this.DataAccess.GetDataTableBySQL(strSql);
		}
	
		/// <summary>
		/// 根据流通卡号获取供应商
		/// </summary>
		/// <param name="flowCardNo">流通卡号</param>
		/// <returns></returns>
		public DataTable GetAllSupplier(string flowCardNo)
		{
			// flowCardNo is passed as the only argument to the stored procedure.
			return this.DataAccess.GetDataTableByProc("proc_GetAllSupplierByFlowCardNo",
				flowCardNo);
		}
		/// <summary>
		/// 修改供应商余额
		/// </summary>
		/// <param name="inSupplierID">供应商ID</param>
		/// <param name="paymentMoney">每次变化的值</param>
		/// <param name="isRatify">是否增加</param>
		/// <returns></returns>
		public int UpdateBalance(int inSupplierID,decimal paymentMoney,bool isRatify) 
		{
			string strSql = "";

			// When isRatify is true, paymentMoney is added to Balance; when it is false, the
			// amount is subtracted, and a NULL Balance is taken as 0. For example, a NULL Balance
			// with 50 and false gives -50.
			if(isRatify){
				strSql = string.Format(
					"Update Base_Supplier set Balance=isnull(Balance,0)+{0} where InSupplierID={1}",
					paymentMoney ,
					inSupplierID);
			}else{
				strSql = string.Format(
					"Update Base_Supplier set Balance=isnull(Balance,0)-{0} where InSupplierID={1}",
					paymentMoney ,
					inSupplierID);
			}
			return this.DataAccess.ExecuteSql(strSql);
		}
		/// <summary>
		/// 根据相关信息查询供应商余额。
		/// </summary>
		/// <param name="inSupplierID">供应商内码</param>
		/// <returns></returns>
		public decimal GetBalance(int inSupplierID)
		{
			string strSql = string.Format(
				"select Balance from  Base_Supplier where InSupplierID={0}",
				inSupplierID);
			object objResult = this.DataAccess.GetObject(strSql);
			return QConvert.ToDecimal(objResult) ;
		}
		/// <summary>
		/// 修改供应商应付余额
		/// </summary>
		/// <param name="inSupplierID">供应商ID</param>
		/// <param name="paymentMoney">每次变化的值</param>
		/// <param name="isRatify">是否增加</param>
		/// <returns></returns>
		public int UpdateNeedPayMoney(int inSupplierID,decimal paymentMoney,bool isRatify) 
		{
			string strSql = "";

			// The same add-or-subtract rule as UpdateBalance is applied to NeedPayMoney: 200 with
			// isRatify true turns 300 into 500.
			if(isRatify){
				strSql = string.Format(
					"Update Base_Supplier set NeedPayMoney=isnull(NeedPayMoney,0)+{0} where InSupplierID={1}",
					paymentMoney ,
					inSupplierID);
			}else{
				strSql = string.Format(
					"Update Base_Supplier set NeedPayMoney=isnull(NeedPayMoney,0)-{0} where InSupplierID={1}",
					paymentMoney ,
					inSupplierID);
			}
			return this.DataAccess.ExecuteSql(strSql);
		}
		/// <summary>
		/// 根据相关信息查询供应商应付余额。
		/// </summary>
		/// <param name="inSupplierID">供应商内码</param>
		/// <returns></returns>
		public decimal GetNeedPayMoney(int inSupplierID)
		{
			string strSql = string.Format(
				"select NeedPayMoney from  Base_Supplier where InSupplierID={0}",
				inSupplierID);
			object objResult = this.DataAccess.GetObject(strSql);
			return QConvert.ToDecimal(objResult) ;
		}
		/// <summary>
		/// 判断供应商是否启用预付款
		/// </summary>
		/// <param name="inSupplierID"></param>
		/// <returns></returns>
		public bool GetIsUseAdvPay(int inSupplierID)
		{
			string strSql = string.Format(
				"select IsUseAdvPay from  Base_Supplier where InSupplierID={0}",
				inSupplierID);
			object objResult = this.DataAccess.GetObject(strSql);
			return QConvert.ToBoolean(objResult) ;
		}
		/// <summary>
		/// 根据列名和基本信息内码获取某个特定信息
		/// </summary>
		/// <param name="columnName">列名</param>
		/// <param name="inSupplierID">基本信息内码</param>
		/// <returns></returns>
		public object GetObject(string columnName,int inSupplierID)
		{
			// columnName is placed in the select list as written, so it must name a column or
			// expression valid on Base_Supplier.
			string strSql = string.Format(
				"select {0} from Base_Supplier where InSupplierID={1}",
				columnName,
				inSupplierID);
			return this.DataAccess.GetObject(strSql);
		}
		/// <summary>
		/// 取得供应商名称
		/// </summary>
		/// <param name="supplierID">供应商代码</param>
		/// <returns></returns>
		public object GetSupplierName(string supplierID)
		{
			// Looks up by the SupplierID code, not the internal ID. Single quotes are doubled so
			// the code stays inside the SQL string literal, a null code is searched as an empty
			// string, rows with Dr=1 are skipped, and a NULL Dr counts as not deleted.
			string sql="select SupplierName from Base_Supplier where SupplierID='"+(supplierID ?? string.Empty).Replace("'", "''")+"' and isNull(Dr,0)<>1 " ;
			
			return this.DataAccess.GetObject(sql);
		}

		/// <summary>
		/// 取得供应商地址
		/// </summary>
		/// <param name="inSupplierID">供应商内码</param>
		/// <returns></returns>
		public object GetSupplierAddress(int inSupplierID)
		{
			// Rows with Dr=1 give no address; the numeric ID is written inside quotes in the SQL.
			string sql="select Address from Base_Supplier where InSupplierID='"+inSupplierID+"' and isNull(Dr,0)<>1 " ;
			
			return this.DataAccess.GetObject(sql);
		}
		#endregion
	}
}
