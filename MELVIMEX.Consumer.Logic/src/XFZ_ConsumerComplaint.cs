/*
 * Handles consumer complaint bills that own a child table of pictures, XFZ_ConsumerComplaintPic.
 * Loading reads both tables for one complaint and binds the picture table through LowerLever.
 * Saving writes the complaint, then numbers and keys new picture rows and saves them in the same
 * transaction. Most delete overloads prepend the picture soft-delete to the complaint's own
 * command. GetNeedConsumerCheck and UpdateXFZ_ConsumerComplaintState link complaints to the
 * verification and action tables with plain SQL.
 */
using System;
using System.Collections;
using System.Data;
using MELVIMEX.ListData;
using MELVIMEX.DataBaseAccess;
using MELVIMEX.SolveZa;
using MELVIMEX.SystemSet.Logic;
namespace MELVIMEX.Consumer.Logic
{
	/// <summary>
	/// 客户投诉维护
	/// </summary>
	public class XFZ_ConsumerComplaint: DataObjectBase
	{
		#region 定义表名、关键字和常用Select、Update命令
		public new const String TABLENAME = "XFZ_ConsumerComplaint";
		public new const String PRIMARYKEY = "InConsumerID";
		public const String INObjectID = "InConsumerID";
		public const String ObjectID = "ConsumerID";
		public const String SELECT_BY_INBillID = "select * from XFZ_ConsumerComplaint where InConsumerID = @InConsumerID";
		public const String DELETE_BY_INBillID = "update XFZ_ConsumerComplaint  set Dr=1   where InConsumerID = @InConsumerID update Sys_Ratify set Dr=1 where TableName='XFZ_ConsumerComplaint' and KeyColumnName='InConsumerID' and KeyColumnValue=@InConsumerID";
		#endregion
		public XFZ_ConsumerComplaint()
		{

			DataObjectRelation relation = new DataObjectRelation();
			relation.TableName = TABLENAME ;
			relation.BillID = ObjectID ;
			relation.RelParam = INObjectID;
			relation.PrimaryKey = PRIMARYKEY ;
			relation.LoadData_By_RelSql = SELECT_BY_INBillID;
			relation.Delete_By_RelSql = DELETE_BY_INBillID;
			this.DORelation = relation;

		} 
		
		/// <summary>
		/// 根据单据内码装载单据数据
		/// </summary>
		/// <param name="inObjectIDValue">单据内码值</param>
		/// <param name="dsSource">装载单据数据的数据集合</param>
		public override void LoadDataByInObjectIDSql(int inObjectIDValue, DataSet dsSource)
		{
			if (dsSource == null)
			{
				return;
			}
			//sqlU 添加需要装载的子表名
			base.LoadDataByInObjectIDSql(SELECT_BY_INBillID,inObjectIDValue,new string[]{TABLENAME,XFZ_ConsumerComplaintPic.TABLENAME},dsSource);
			base.Record = dsSource.Tables[TABLENAME] ;
			
            //sqlU 子表名，以下截取这个表的数据
			base.LowerLever[XFZ_ConsumerComplaintPic.TABLENAME].Record = dsSource.Tables[XFZ_ConsumerComplaintPic.TABLENAME];
			
			// AcceptChanges covers both the complaint and picture tables, so both become the
			// baseline for SaveBill's RejectChanges.
			dsSource.AcceptChanges();
		}
		
		///<summary>
		/// 删除单据记录，将删除与指定关键字值相等的所有数据行
		///</summary>
		///<param name="inObjectIDValue">单据内码值</param>
		///<returns>始终返回0</returns>
		public override int DeleteByInObjectID(int inObjectIDValue)
		{
			int result = 0;
			// Only the complaint's own command is sent here, so picture rows keep their Dr value.
			// The base result is discarded and 0 is returned.
			base.DeleteByInObjectID(DELETE_BY_INBillID,inObjectIDValue);
			return result;
		}
		
		/// <summary>
		/// 删除当前单据记录，将删除与当前单据关键字值相等的所有数据行
		/// </summary>
		/// <returns>成功返回1， 失败返回0</returns>
		public override int DeleteByInObjectID()
		{
			if(base.Record == null)
			{
				return 0;
			}
			if (base.Record.Rows == null)
			{
				return 0;
			}
			if  (base.Record.Rows.Count <=0 )
			{
				return 0;
			}
			int result = 0;
            
			//--删除子表信息
			result = 0;
			// The picture command comes first, joined by a space, so one batch flags the pictures,
			// then the complaint and its Sys_Ratify rows. @InConsumerID binds all three statements
			// to the first row's key.
			result = base.DeleteByInObjectID(XFZ_ConsumerComplaintPic.DELETE_BY_INBillID + " " + XFZ_ConsumerComplaint.DELETE_BY_INBillID,QConvert.ToInt32(base.Record.Rows[0]["InConsumerID"]));
			return result;
		}

        
		/// <summary>
		/// 删除指定的单据记录，将删除所有参数指定的单据的数据行
		/// </summary>
		/// <param name="deleteBill">要删除的单据数组</param>
		/// <returns>成功返回>0， 失败返回0</returns>
		public int DeleteByInObjectID(System.Collections.ArrayList deleteBill)
		{
			if (deleteBill == null)
			{
				return 0;
			}
			
			int result=0;
			foreach(object val in deleteBill)
			{
				// Each entry goes through QConvert.ToInt32 and its own combined
				// picture-and-complaint delete. The counts are summed.
				result += base.DeleteByInObjectID(XFZ_ConsumerComplaintPic.DELETE_BY_INBillID + " " + DELETE_BY_INBillID,QConvert.ToInt32(val));
			
			}
			return result;
		}
		

		/// <summary>
		/// 根据内码删除单据,将删除所有参数指定数组中的有关单据
		/// </summary>
		/// <param name="inObjectIDValues"></param>
		/// <returns></returns>
		public int DeleteByInObjectID(int[] inObjectIDValues)
		{
			if (inObjectIDValues == null)
			{
				return 0;
			}
			int result=0;
			foreach(int val in inObjectIDValues)
			{
				// The int array is handled like the ArrayList, with one combined delete per ID and
				// the results summed.
				result += base.DeleteByInObjectID(XFZ_ConsumerComplaintPic.DELETE_BY_INBillID + " " + DELETE_BY_INBillID,QConvert.ToInt32(val));
			
			}
			return result;
		}
		
		/// <summary>
		/// 装载所有的单据记录
		/// </summary>
		/// <returns>含有单据记录数据的数据表</returns>
		public DataTable GetAllBill()
		{
			return base.GetDataObjects();
		}
		
		/// <summary>
		/// 新建单据
		/// </summary>
		/// <param name="dsXFZ_ConsumerComplaint">装载单据数据的数据集合</param>
		/// <returns>成功返回true， 失败返回false</returns>
		public bool NewBill(DataSet dsXFZ_ConsumerComplaint)
		{
			if (dsXFZ_ConsumerComplaint == null)
			{
				return false;
			}
			
			foreach(DataTable tbl in dsXFZ_ConsumerComplaint.Tables)
			{
				// This also empties the picture table, so a new complaint starts with no pictures.
				tbl.Rows.Clear();
			}
			DataRow drXFZ_ConsumerComplaint = dsXFZ_ConsumerComplaint.Tables[XFZ_ConsumerComplaint.TABLENAME].NewRow() ;
			drXFZ_ConsumerComplaint[XFZ_ConsumerComplaint.INObjectID] = Sys_BillInIDValueManager.GetBillInIDValue(XFZ_ConsumerComplaint.TABLENAME);
			drXFZ_ConsumerComplaint[XFZ_ConsumerComplaint.ObjectID] = Sys_BillIDRuleManager.GetBillIDValue(XFZ_ConsumerComplaint.TABLENAME,drXFZ_ConsumerComplaint[XFZ_ConsumerComplaint.INObjectID]);
            //--增加制单员
            drXFZ_ConsumerComplaint["DoBillUser"]=UserInfo.InUserID;
            //--增加制单日期
            drXFZ_ConsumerComplaint["DoBillDate"]=System.DateTime.Now.ToString(SysParameter.DateFormat);
			//暗码，未审核单据状态为1
			drXFZ_ConsumerComplaint["RatifyState"] = 1;
			drXFZ_ConsumerComplaint["InDeptID"] = UserInfo.InDeptID;
			drXFZ_ConsumerComplaint["InComID"]= UserInfo.InCompanyID;
            // InUserID is filled with the logged-in user as well, next to DoBillUser.
            drXFZ_ConsumerComplaint["InUserID"]= UserInfo.InUserID;
			dsXFZ_ConsumerComplaint.Tables[XFZ_ConsumerComplaint.TABLENAME].Rows.Add(drXFZ_ConsumerComplaint);
			base.Record = dsXFZ_ConsumerComplaint.Tables[XFZ_ConsumerComplaint.TABLENAME];
			
			return true ;
		}


		
		/// <summary>
		/// 保存单据
		/// </summary>
		/// <returns>成功返回>0， 失败返回0</returns>
		public virtual int SaveBill()
		{
			int result = 0 ;
			if(base.Record == null) 
			{
				return 0 ;
			}
			if(base.Record.Rows == null) 
			{
				return 0 ;
			}
			try
			{
				base.BeginTransaction() ;

				result = base.Save() ;
				
				// After NewBill the picture table is not yet bound to LowerLever, so it is taken
				// from the same data set as the complaint.
				if (base.LowerLever[XFZ_ConsumerComplaintPic.TABLENAME].Record == null)
				{
					base.LowerLever[XFZ_ConsumerComplaintPic.TABLENAME].Record = base.Record.DataSet.Tables[XFZ_ConsumerComplaintPic.TABLENAME];
				}
				// The numbering and keying loop runs only when at least one picture row is Added,
				// because GetChanges returns null when there are none.
				if (base.LowerLever[XFZ_ConsumerComplaintPic.TABLENAME].Record.GetChanges(DataRowState.Added) != null)
				{
					foreach(DataRow drLowerLever in base.LowerLever[XFZ_ConsumerComplaintPic.TABLENAME].Record.Rows)
					{
						// Only new rows whose SysNo is still 0 get a number from
						// GetBillSysNoValue, so a SysNo set earlier is kept.
						if(drLowerLever.RowState == DataRowState.Added && QConvert.ToInt32(drLowerLever["SysNo"]) == 0)
						{
							drLowerLever["SysNo"] = base.GetBillSysNoValue(XFZ_ConsumerComplaintPic.TABLENAME);
						}
						
						// Deleted rows are skipped, because ADO.NET throws when a deleted row's
						// values are written.
						if (drLowerLever.RowState != DataRowState.Deleted)
						{
							// Every live picture row gets the complaint's InConsumerID from the
							// master's first row, including rows already Unchanged. For example,
							// if the complaint's inner ID is 57, each picture gets InConsumerID
							// 57.
							drLowerLever[XFZ_ConsumerComplaintPic.FOREIGNKEY] = base.Record.Rows[0][XFZ_ConsumerComplaint.INObjectID];
						}
					}
				}
				
				// The picture table is saved after the complaint and before Commit, so a failure
				// here also rolls back the complaint save.
				base.Save(base.LowerLever[XFZ_ConsumerComplaintPic.TABLENAME].Record) ;


				base.Commit() ;
				base.Record.DataSet.AcceptChanges();
				return result ;
			}
			catch(Exception err)
			{
				// RejectChanges undoes both tables, including the SysNo and key values filled in
				// above.
				base.Record.DataSet.RejectChanges();
				base.Rollback() ;
				throw err ;
			}
		}
		

        #region 待处理投诉处理
		/// <summary>
		/// 获取所有可以进行消费者投诉属性的维护的记录
		/// </summary>
		/// <returns></returns>
		public DataTable GetNeedConsumerCheck()
		{
            // Lists undeleted complaints that have no undeleted check row yet. The inner join also hides complaints
            // whose DoBillUser has no entry in v_Base_User.
            string sql = @"SELECT     XFZ_ConsumerComplaint.InConsumerID, XFZ_ConsumerComplaint.ConsumerID, XFZ_ConsumerComplaint.BarCodeValue,
                              XFZ_ConsumerComplaint.Consumner, XFZ_ConsumerComplaint.ConsumerPhone, XFZ_ConsumerComplaint.ConsumerAddress, 
                              XFZ_ConsumerComplaint.GoodsName, XFZ_ConsumerComplaint.GoodsPrice, XFZ_ConsumerComplaint.ConsumerRemark, 
                              XFZ_ConsumerComplaint.ConsumerDate, XFZ_ConsumerComplaint.SaleDate, XFZ_ConsumerComplaint.DoBillDate, 
                              XFZ_ConsumerComplaint.DoBillUser, v_Base_User.UserName AS DoBillUserName
FROM         XFZ_ConsumerComplaint INNER JOIN
                      v_Base_User ON XFZ_ConsumerComplaint.DoBillUser = v_Base_User.InUserID
WHERE     ISNULL(XFZ_ConsumerComplaint.Dr, 0) = 0 AND (XFZ_ConsumerComplaint.InConsumerID NOT IN
                          (SELECT     InConsumerID
                            FROM          XFZ_ConsumerCheck
                            WHERE      ISNULL(XFZ_ConsumerCheck.Dr, 0) = 0)) ";
			// The query takes no parameters, so the result depends only on table contents.
			return base.DataAccess.GetDataTableBySQL(sql);
		}

        /// <summary>
        /// 更新投诉单据的处理状态
        /// </summary>
        /// <param name="inConsumerCheckID">消费者投诉核实内码</param>
        /// <param name="ratify">是否通过消费者核实 (1通过  0不通过)</param>
        /// <returns></returns>
        public int UpdateXFZ_ConsumerComplaintState(int inConsumerCheckID, bool ratify)
        {
            string updateSql = "";
            // The two statements differ only in the IsFinish value: 1 when ratify is true, 0
            // otherwise.
            if (ratify)
            {
                // The complaint is found through the check row joined to an action row with the
                // given check ID. With no such action row the subquery yields NULL and nothing is
                // updated. If several action rows share the check, the subquery returns several
                // values, which SQL Server rejects with an error. Dr flags are not checked.
                updateSql = string.Format(@"update XFZ_ConsumerComplaint set IsFinish=1 WHERE InConsumerID=(SELECT InConsumerID from  XFZ_ConsumerCheck INNER JOIN  XFZ_ConsumerAction on  XFZ_ConsumerCheck.InConsumerCheckID =XFZ_ConsumerAction.InConsumerCheckID where  XFZ_ConsumerAction.inConsumerCheckID={0}) ",inConsumerCheckID);
            }
            else
            {
                updateSql = string.Format(@"update XFZ_ConsumerComplaint set IsFinish=0 WHERE InConsumerID=(SELECT InConsumerID from  XFZ_ConsumerCheck INNER JOIN  XFZ_ConsumerAction on  XFZ_ConsumerCheck.InConsumerCheckID =XFZ_ConsumerAction.InConsumerCheckID where  XFZ_ConsumerAction.inConsumerCheckID={0}) ",inConsumerCheckID);
            }
            object result = base.DataAccess.ExecuteSql(updateSql);
            // Whatever ExecuteSql returns is converted with QConvert.ToInt32.
            return QConvert.ToInt32(result);
        }

        #endregion

	}
}
