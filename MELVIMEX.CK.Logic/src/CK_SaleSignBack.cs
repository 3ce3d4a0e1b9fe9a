/*
 * Handles the sale sign-back bill, a header-only bill stored in CK_SaleSignBack, on top of
 * DataObjectBase. NewBill or CopyBill prepares a header row in a data set, and
 * LoadDataByInObjectIDSql reads one from the database. Each of them sets Record to the header
 * table, and SaveBill and the parameterless delete then work on that Record. The constructor
 * registers the table name, key and SQL texts with the base class through DORelation. Deleting
 * never removes rows: it sets Dr to 1 on the bill and on its approval rows in Sys_Ratify.
 */
using System;
using System.Data;
using System.Collections;
using MELVIMEX.ListData;
using MELVIMEX.SystemSet.Logic;
using MELVIMEX.SolveZa;
using MELVIMEX.DataBaseAccess;

namespace MELVIMEX.CK.Logic
{
    /// <summary>
    /// 销售签回单
    /// </summary>
    public class CK_SaleSignBack : DataObjectBase
    {
        #region 表名和主键:因对应的配置而异

        /// <summary>
        /// 单据表名
        /// </summary>
        public const string TABLENAME = "CK_SaleSignBack";

        /// <summary>
        /// 单据表的主键ID
        /// </summary>
        public const string PRIMARYKEY = "InSaleSignBackID";
        #endregion

        #region 字段名称：各个单据的关系对应的配置而异

        #region 主键ID

        /// <summary>
        /// 单据的主键ID
        /// </summary>
        public const string INObjectID = "InSaleSignBackID";
        #endregion

        #region 单据编号

        /// <summary>
        /// 对象的单据编号字段名称
        /// </summary>
        public const string ObjectID = "SaleSignBackID";
        #endregion

        #endregion

        #region 取单据的SQL语句
        /// <summary>
        /// 取单据的SQL语句(获取一张单据)
        /// </summary>
        public const string SELECT_BY_INBillID = "select * from CK_SaleSignBack where InSaleSignBackID = @InSaleSignBackID";

        /// <summary>
        /// 根据ID删除单据的SQL语句
        /// </summary>
        public const string DELETE_BY_INBillID = "update CK_SaleSignBack  set Dr=1   where InSaleSignBackID = @InSaleSignBackID update Sys_Ratify set Dr=1 where TableName='CK_SaleSignBack' and KeyColumnName='InSaleSignBackID' and KeyColumnValue=@InSaleSignBackID";
        #endregion

        #region 获取所有的单据主表
        /// <summary>
        /// 获取所有的单据
        /// </summary>
        /// <returns></returns>
        public DataTable GetAllBill()
        {
            // Returns what the base class reads using the relation registered in the constructor.
            return GetDataObjects();
        }
        #endregion

        #region 新建单据
        /// <summary>
        /// 新建单据
        /// </summary>
        /// <param name="dsCK_SaleSignBack">单据数据集</param>
        /// <returns>成功返回true，失败返回false</returns>
        public bool NewBill(DataSet dsCK_SaleSignBack)
        {

            // A null set leaves everything untouched, including Record.
            if (dsCK_SaleSignBack == null)
            {
                return false;
            }

            // Every table in the set is emptied, not only the header, so rows from any previously
            // open bill are gone before the new row is added.
            foreach (DataTable dt in dsCK_SaleSignBack.Tables)
            { dt.Rows.Clear(); }

            System.Data.DataRow drTemp = dsCK_SaleSignBack.Tables[TABLENAME].NewRow();
            // The internal ID is assigned first because the numbering rule is given that ID to
            // derive the visible bill number.
            drTemp["InSaleSignBackID"] = Sys_BillInIDValueManager.GetBillInIDValue(TABLENAME);
            drTemp[ObjectID] = Sys_BillIDRuleManager.GetBillIDValue(
            TABLENAME, drTemp["InSaleSignBackID"]);

            // Maker, owner, department and company all come from the logged-in user held in
            // UserInfo.
            drTemp["DoBillUser"] = UserInfo.InUserID;
            drTemp["InUserID"] = UserInfo.InUserID;
            drTemp["InDeptID"] = UserInfo.InDeptID;
            drTemp["InComID"] = UserInfo.InCompanyID;
            drTemp["RatifyState"] = 1;

            // Both dates are written as strings of the current local date and time, formatted with
            // SysParameter.DateFormat.
            drTemp["SignBackDate"] = DateTime.Now.ToString(SysParameter.DateFormat);
            drTemp["DoBillDate"] = DateTime.Now.ToString(SysParameter.DateFormat);


            //将主表的行添加到dataset中
            dsCK_SaleSignBack.Tables[TABLENAME].Rows.Add(drTemp);
            //记录当前记录
            Record = dsCK_SaleSignBack.Tables[TABLENAME];
            return true;
        }

        #endregion

        #region 复制单据
        /// <summary>
        /// 复制单据: the first header row is copied into a new bill with a new ID and number, made
        /// by the current user, not yet approved. The data set must hold a loaded bill.
        /// </summary>
        /// <param name="dsCK_SaleSignBack">单据数据集</param>
        /// <returns>成功返回true，失败返回false</returns>
        public bool CopyBill(DataSet dsCK_SaleSignBack)
        {
            // A null set returns false before anything is copied or cleared.
            if (dsCK_SaleSignBack == null)
            {
                return false;
            }

            // The set is copied before the header table is cleared, because the source row's
            // values are read from the copy after the clear.
            DataSet dsCopy = dsCK_SaleSignBack.Copy();
            // Only the header table is cleared; rows in any other tables of the set stay as they
            // were.
            dsCK_SaleSignBack.Tables[TABLENAME].Clear();
            System.Data.DataRow drTemp = dsCK_SaleSignBack.Tables[TABLENAME].NewRow();
            foreach (DataColumn dc in dsCK_SaleSignBack.Tables[TABLENAME].Columns)
            {
                // Values come from the first header row of the copy, so a set with an empty header
                // table throws here.
                drTemp[dc.ColumnName] = dsCopy.Tables[TABLENAME].Rows[0][dc.ColumnName];
            }
            // These fields are overwritten after the column copy, so the source bill's ID and
            // number never reach the new row.
            drTemp["InSaleSignBackID"] = Sys_BillInIDValueManager.GetBillInIDValue(TABLENAME);
            drTemp[ObjectID] = Sys_BillIDRuleManager.GetBillIDValue(
            TABLENAME, drTemp["InSaleSignBackID"]);

            drTemp["DoBillUser"] = UserInfo.InUserID;
            drTemp["InUserID"] = UserInfo.InUserID;
            drTemp["InDeptID"] = UserInfo.InDeptID;
            drTemp["InComID"] = UserInfo.InCompanyID;
            drTemp["RatifyState"] = 1;

            drTemp["SignBackDate"] = DateTime.Now.ToString(SysParameter.DateFormat);
            drTemp["DoBillDate"] = DateTime.Now.ToString(SysParameter.DateFormat);

            dsCK_SaleSignBack.Tables[TABLENAME].Rows.Add(drTemp);
            Record = dsCK_SaleSignBack.Tables[TABLENAME];
            // The temporary copy is released once its values have been moved into the new row.
            dsCopy.Dispose();
            return true;
        }
        #endregion

        /// <summary>
        /// 保存单据
        /// </summary>
        /// <returns>保存单据数量</returns>
        public virtual int SaveBill()
        {

            int count = 0;

            //没有保存到单据（保存条件）
            if (Record == null)//记录集为空
            {
                return 0;
            }
            if (Record.Rows == null) //记录集的记录行为空
            {
                return 0;//保存单据数量为0
            }

            //保存到单据
            try
            {
                // Save runs inside a transaction opened here, and AcceptChanges comes only after
                // Commit, so rows are marked unchanged only once the database holds them.
                this.BeginTransaction();

                //把当前的单据保存到数据库中
                count = this.Save();

                this.Commit();

                //接受修改
                this.Record.DataSet.AcceptChanges();

                //返回保存单据的数量
                return count;
            }
            catch (Exception ex)
            {
                //出异常，执行事物的回滚和以及不接受修改
                this.Record.DataSet.RejectChanges();
                // RejectChanges first restores the data set's rows to their last accepted values,
                // then the transaction is rolled back and the exception is passed on to the
                // caller.
                this.Rollback();

                //抛出异常
                throw ex;
            }
        }


        #region 关系定义

        /// <summary>
        /// 构造函数,初始化关系
        /// </summary>
        public CK_SaleSignBack()
        {
            // Describes this bill to the base class: table, number field, SQL parameter name, key,
            // and the load and delete SQL. Unlike CK_StockTakeDtl, no foreign key is set.
            DataObjectRelation dorTemp = new DataObjectRelation();
            dorTemp.TableName = TABLENAME;
            dorTemp.BillID = ObjectID;
            dorTemp.RelParam = "InSaleSignBackID";
            dorTemp.PrimaryKey = "InSaleSignBackID";
            dorTemp.LoadData_By_RelSql = SELECT_BY_INBillID;
            dorTemp.Delete_By_RelSql = DELETE_BY_INBillID;
            DORelation = dorTemp;
        }

        #region 根据单据ID取某张单据

        /// <summary>
        /// 根据单据的ID取单据
        /// </summary>
        /// <param name="inObjectIDValue">单据ID</param>
        /// <param name="dsSource">装载单据的dataset</param>
        public override void LoadDataByInObjectIDSql(int inObjectIDValue, DataSet dsSource)
        {
            // A null set returns without loading anything and leaves Record as it was.
            if (dsSource == null)
            {
                return;
            }
          

            // Only the header table is filled, with the ID bound to @InSaleSignBackID.
            LoadDataByInObjectIDSql(SELECT_BY_INBillID, inObjectIDValue,
                new string[]{TABLENAME}, dsSource);
            // Record now points at the loaded table, and AcceptChanges gives the loaded rows
            // RowState Unchanged rather than Added.
            Record = dsSource.Tables[TABLENAME];
            dsSource.AcceptChanges();
        }
        #endregion

        #region 删除当前单据
        /// <summary>
        /// 根据单据ID删除单据
        /// </summary>
        /// <param name="inObjectIDValue">单据ID</param>
        /// <returns>删除的对象个数</returns>
        public override int DeleteByInObjectID(int inObjectIDValue)
        {
            int deleteCount = 0;

            // Runs the soft-delete SQL, which marks the bill and its Sys_Ratify rows with Dr=1;
            // the count comes from the base class.
            deleteCount = base.DeleteByInObjectID(DELETE_BY_INBillID, inObjectIDValue);

            return deleteCount;
        }
        /// <summary>
        /// 删除当前单据
        /// </summary>
        public override int DeleteByInObjectID()
        {
            // The three checks return 0 unless Record holds at least one header row.
            if (Record == null)
            {
                return 0;
            }
            if (Record.Rows == null)
            {
                return 0;
            }
            if (Record.Rows.Count <= 0)
            {
                return 0;
            }

            int deleteCount = 0;//删除的数量

            // The ID is read from the first row of Record, so if several rows are present only the
            // first bill is deleted.
            deleteCount = base.DeleteByInObjectID(DELETE_BY_INBillID, QConvert.ToInt32(Record.Rows[0][INObjectID]));
            return deleteCount;
        }
        #endregion

        #region 删除一些单据
        /// <summary>
        /// 根据主键ID删除到单据
        /// </summary>
        /// <param name="deleteBill">单据ID集合</param>
        /// <returns>删除单据的数量</returns>
        public int DeleteByInObjectID(System.Collections.ArrayList deleteBill)
        {
            // A null list deletes nothing and returns 0.
            if (deleteBill == null)
            {
                return 0;
            }

            int deleteCount = 0;
            // Each ID is converted with QConvert.ToInt32 and deleted in its own call, and the
            // counts add up; an ID listed twice runs the delete twice.
            foreach (object objectIDValue in deleteBill)
            {

                deleteCount += base.DeleteByInObjectID(DELETE_BY_INBillID, QConvert.ToInt32(objectIDValue));
            }
            return deleteCount;
        }


        /// <summary>
        /// 根据主键ID数组删除到单据
        /// </summary>
        /// <param name="inObjectIDValues">单据ID数组</param>
        /// <returns>删除单据的数量</returns>
        public int DeleteByInObjectID(int[] inObjectIDValues)
        {
            if (inObjectIDValues == null)
            {
                return 0;
            }

            int deleteCount = 0;

            // Each int is boxed to object and converted by QConvert.ToInt32, the same path the
            // ArrayList overload takes.
            foreach (object objectIDValue in inObjectIDValues)
            {

                deleteCount += base.DeleteByInObjectID(DELETE_BY_INBillID, QConvert.ToInt32(objectIDValue));
            }

            return deleteCount;
        }
        #endregion
        #endregion
    }
}
