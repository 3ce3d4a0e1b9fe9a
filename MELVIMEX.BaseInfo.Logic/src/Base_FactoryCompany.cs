/*
 * Maps factory-company records onto DataSet tables for the DataObjectBase machinery: a header row
 * in Base_FactoryCompany with detail rows in Base_FactoryCompanyDtl. The constructor registers the
 * table, key and SQL in DORelation. LoadDataByInObjectIDSql or NewBill then bind Record, and later
 * the detail Record, to tables of the caller's DataSet, and SaveBill writes both tables in one
 * transaction. Deletes are soft: they set Dr=1 on the details and the header and mark the header
 * for upload, so loads read only detail rows whose Dr is 0 or null.
 */
using System;
using System.Data;
using System.Collections;
using MELVIMEX.ListData;
using MELVIMEX.SystemSet.Logic;
using MELVIMEX.SolveZa;

namespace MELVIMEX.BaseInfo.Logic
{
    public class Base_FactoryCompany : DataObjectBase
    {
        public const string TABLENAME = "Base_FactoryCompany";
        public const string PRIMARYKEY = "InFactoryCompanyID";
        public const string INObjectID = "InFactoryCompanyID";
        public const string ObjectID = "FactoryCompanyID";
        public const string SELECT_BY_INBillID = @"select * from Base_FactoryCompany where InFactoryCompanyID = @InFactoryCompanyID";
        public const string DELETE_BY_INBillID = @"update Base_FactoryCompany  set Dr=1,UploadStatus='删除后同步',OldID='' where InFactoryCompanyID = @InFactoryCompanyID";

        /// <summary>
        /// 构造函数
        /// </summary>
        public Base_FactoryCompany()
        {
            // Registers the table, key column and single-table load and soft-delete SQL with the
            // base class; the same internal ID column serves as both relation parameter and
            // primary key.
            DataObjectRelation obj = new DataObjectRelation();
            obj.TableName = Base_FactoryCompany.TABLENAME;
            obj.BillID = Base_FactoryCompany.ObjectID;
            obj.RelParam = Base_FactoryCompany.INObjectID;
            obj.PrimaryKey = Base_FactoryCompany.INObjectID;
            obj.LoadData_By_RelSql = SELECT_BY_INBillID;
            obj.Delete_By_RelSql = DELETE_BY_INBillID;
            this.DORelation = obj;

        }
        #region 处理查询的关系数据
        /// <summary>
        /// 装入DataSet中的原始关系记录的数据,要求数据集ds中至少有TABLENAME表
        /// 主要是为了方便扩充字表的数据
        /// </summary>
        /// <param name="inObjectIDValue"></param>
        /// <param name="dsSource"></param>
        public override void LoadDataByInObjectIDSql(int inObjectIDValue, DataSet dsSource)
        {
            // Runs two selects in one batch and fills the named tables in that order: first the
            // header row, then its detail rows that are not soft-deleted (Dr 0 or null).
            LoadDataByInObjectIDSql(@"select * from Base_FactoryCompany where InFactoryCompanyID = @InFactoryCompanyID select Base_FactoryCompanyDtl.* from Base_FactoryCompanyDtl  inner join Base_FactoryCompany on Base_FactoryCompanyDtl.InFactoryCompanyID = Base_FactoryCompany.InFactoryCompanyID where  Base_FactoryCompany.InFactoryCompanyID = @InFactoryCompanyID  and (Base_FactoryCompanyDtl.Dr=0 or Base_FactoryCompanyDtl.Dr is null)", inObjectIDValue, new string[] { Base_FactoryCompany.TABLENAME, "Base_FactoryCompanyDtl" }, dsSource);
            this.Record = dsSource.Tables[Base_FactoryCompany.TABLENAME];
            // Binding the detail table here lets SaveBill use it without looking it up again.
            this.LowerLever["Base_FactoryCompanyDtl"].Record = dsSource.Tables["Base_FactoryCompanyDtl"];
            // Marks the freshly loaded rows Unchanged so a later save sends only the user's edits.
            dsSource.AcceptChanges();
        }

        /// <summary>
        ///删除数据关系记录
        /// </summary>
        /// <returns></returns>
        public override int DeleteByInObjectID(int inObjectIDValue)
        {
            int i = 0;
            //根据表关系删除数据
            this.DeleteByInObjectID(@"update Base_FactoryCompanyDtl  set Dr=1   from Base_FactoryCompanyDtl inner join Base_FactoryCompany on Base_FactoryCompanyDtl.InFactoryCompanyID = Base_FactoryCompany.InFactoryCompanyID where  Base_FactoryCompany.InFactoryCompanyID = @InFactoryCompanyID update Base_FactoryCompany  set Dr=1,UploadStatus='删除后同步',OldID='' where InFactoryCompanyID = @InFactoryCompanyID", inObjectIDValue);
            return i;
        }

        /// <summary>
        ///删除数据关系记录
        /// </summary>
        /// <returns></returns>
        public override int DeleteByInObjectID()
        {
            int i = 0;
            // Needs Record bound by a load or by NewBill; an empty table deletes nothing and
            // returns 0, and only the first row's ID is used.
            if (this.Record.Rows.Count <= 0)
                return 0;
            i += this.DeleteByInObjectID(@"update Base_FactoryCompanyDtl  set Dr=1   from Base_FactoryCompanyDtl inner join Base_FactoryCompany on Base_FactoryCompanyDtl.InFactoryCompanyID = Base_FactoryCompany.InFactoryCompanyID where  Base_FactoryCompany.InFactoryCompanyID = @InFactoryCompanyID update Base_FactoryCompany  set Dr=1,UploadStatus='删除后同步',OldID='' where InFactoryCompanyID = @InFactoryCompanyID", QConvert.ToInt32(this.Record.Rows[0]["InFactoryCompanyID"]));
            return i;
        }

        /// <summary>
        /// 删除ArrayList中的数据
        /// </summary>
        /// <param name="deleteBill">需要删除的数据</param>
        /// <returns>返回删除的行数</returns>
        public int DeleteByInObjectID(ArrayList deleteBill)
        {
            int returnValue = 0;
            // A null list returns 0; each element goes through QConvert.ToInt32 and the per-ID
            // results are summed, e.g. IDs 5 and 9 returning 1 each give 2.
            if (deleteBill == null)
                return returnValue;
            foreach (object o in deleteBill)
            {
                returnValue += this.DeleteByInObjectID(@"update Base_FactoryCompanyDtl  set Dr=1   from Base_FactoryCompanyDtl inner join Base_FactoryCompany on Base_FactoryCompanyDtl.InFactoryCompanyID = Base_FactoryCompany.InFactoryCompanyID where  Base_FactoryCompany.InFactoryCompanyID = @InFactoryCompanyID update Base_FactoryCompany  set Dr=1,UploadStatus='删除后同步',OldID='' where InFactoryCompanyID = @InFactoryCompanyID", QConvert.ToInt32(o));
            }
            return returnValue;
        }

        /// <summary>
        ///根据对象识别码数组，删除数据
        /// </summary>
        /// <param name="inObjectIDValues"></param>
        /// <returns></returns>
        public int DeleteByInObjectID(int[] inObjectIDValues)
        {
            int iReturn = 0;
            // Same per-ID soft delete as the list overload; the array must not be null.
            foreach (object o in inObjectIDValues)
            {
                iReturn += this.DeleteByInObjectID(@"update Base_FactoryCompanyDtl  set Dr=1   from Base_FactoryCompanyDtl inner join Base_FactoryCompany on Base_FactoryCompanyDtl.InFactoryCompanyID = Base_FactoryCompany.InFactoryCompanyID where  Base_FactoryCompany.InFactoryCompanyID = @InFactoryCompanyID update Base_FactoryCompany  set Dr=1,UploadStatus='删除后同步',OldID='' where InFactoryCompanyID = @InFactoryCompanyID", QConvert.ToInt32(o));
            }
            return iReturn;
        }

        #endregion


        #region 查找票据

        /// <summary>
        /// 取得所有票据
        /// </summary>
        /// <returns></returns>
        public DataTable GetAllBill()
        {
            return this.GetDataObjects();
        }

        #endregion
        #region 編輯票據

        public bool NewBill(DataSet dsBase_FactoryCompany)
        {
            //清除所有的表内容
            foreach (DataTable dt in dsBase_FactoryCompany.Tables)
            {
                // Rows.Clear removes rows outright instead of marking them Deleted, so afterwards
                // the DataSet holds only the new Added header row and no detail rows.
                dt.Rows.Clear();
            }
            //新增行
            DataRow drHeader = dsBase_FactoryCompany.Tables[Base_FactoryCompany.TABLENAME].NewRow();

            //内码票据类型取值
            drHeader["InFactoryCompanyID"] = Sys_BillInIDValueManager.GetBillInIDValue(Base_FactoryCompany.TABLENAME);

            //成品票据类型取值
            drHeader[Base_FactoryCompany.ObjectID] = Sys_BillIDRuleManager.GetBillIDValue(Base_FactoryCompany.TABLENAME, drHeader["InFactoryCompanyID"]);

            // These defaults come from the logged-in session: the current user as sales and entry
            // user, today's date formatted with SysParameter.DateFormat, and the user's company.
            drHeader["SaleUser"] = UserInfo.InUserID;
            drHeader["DoBillUser"] = UserInfo.InUserID;
            drHeader["DoBillDate"] = System.DateTime.Now.ToString(SysParameter.DateFormat);
            drHeader["InComID"] = UserInfo.InCompanyID;


            //新增头表
            dsBase_FactoryCompany.Tables[Base_FactoryCompany.TABLENAME].Rows.Add(drHeader);

            //赋值对应的关系数据
            Record = dsBase_FactoryCompany.Tables[Base_FactoryCompany.TABLENAME];
            // Record now points at the header table, so SaveBill and the parameterless delete act
            // on the new row; the detail Record is left for SaveBill to bind.
            return true;
        }


        /// <summary>
        /// 保存当前记录
        /// </summary>
        /// <returns></returns>
        public virtual int SaveBill()
        {
            int x = 0;
            try
            {
                // Header and details are saved inside one transaction, so an exception in either
                // save rolls back both.
                BeginTransaction();		//控制事务之范围
                x = Save();

                //增加行识别码
                if (this.LowerLever["Base_FactoryCompanyDtl"].Record == null)
                {
                    // After NewBill the detail table was never bound, so it is taken by name from
                    // the header's DataSet.
                    this.LowerLever["Base_FactoryCompanyDtl"].Record = this.Record.DataSet.Tables["Base_FactoryCompanyDtl"];
                }
                // GetChanges returns null when no row was added, so the numbering and ID stamping
                // below run only if at least one detail row is new.
                if (LowerLever["Base_FactoryCompanyDtl"].Record.GetChanges(DataRowState.Added) != null)
                {
                    foreach (DataRow dr1 in LowerLever["Base_FactoryCompanyDtl"].Record.Rows)
                    {
                        // RowState is tested first so that deleted rows, whose values cannot be
                        // read, are skipped. A new row keeps any SysNo it already has and gets one
                        // from GetBillSysNoValue only when its SysNo converts to 0.
                        if (dr1.RowState == DataRowState.Added && QConvert.ToInt32(dr1["SysNo"]).Equals(0))
                        {
                            dr1["SysNo"] = GetBillSysNoValue("Base_FactoryCompanyDtl");
                        }
                        // Every row that is still present is tied to the header's internal ID,
                        // modified rows included; this matters after NewBill, where that ID was
                        // just generated.
                        if (dr1.RowState != DataRowState.Deleted)
                            dr1["InFactoryCompanyID"] = this.Record.Rows[0]["InFactoryCompanyID"];
                    }
                }
                // Details are written after the header, so the header row already exists when they
                // are saved.
                Save(LowerLever["Base_FactoryCompanyDtl"].Record);

                Commit();						//提交
                // AcceptChanges comes only after Commit, so row states stay intact for both saves
                // and for the rollback path.
                Record.DataSet.AcceptChanges();
                return x;
            }
            catch (Exception ex)
            {
                // On failure the DataSet's pending edits are discarded, including the SysNo and ID
                // values stamped above; the transaction is rolled back and the exception reaches
                // the caller.
                Record.DataSet.RejectChanges();
                Rollback();						//回滚
                throw ex;
            }
        }

        #endregion

    }
}
