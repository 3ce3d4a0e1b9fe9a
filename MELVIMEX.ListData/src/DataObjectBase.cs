using System;
using System.Data;

namespace MELVIMEX.ListData
{
    /// <summary>
    /// 单据对象基类: a data object that is the head of a bill (or a table edited on its own). It
    /// adds the check whether other users changed the bill since it was loaded.
    /// </summary>
    public class DataObjectBase : DataObject
    {
        public DataObjectBase()
        {
        }

        public DataObjectBase(string conn)
            : base(conn)
        {
        }

        /// <summary>
        /// 判断数据是否已被其他用户修改: dsNew holds the head and detail tables just read again
        /// from the database; each is compared with the values dsSource's rows were loaded with
        /// (their original version). A loaded row missing from the database, a row added there, or
        /// a value that differs means another user saved the bill in between: true.
        /// Rows added locally and not saved yet take no part.
        /// </summary>
        public bool JudgeDataRowHasModify(DataSet dsSource, DataSet dsNew, string mainTableName, string dtlTableName)
        {
            return TableHasModify(dsSource.Tables[mainTableName], dsNew.Tables[mainTableName])
                || TableHasModify(dsSource.Tables[dtlTableName], dsNew.Tables[dtlTableName]);
        }

        private bool TableHasModify(DataTable dtSource, DataTable dtNew)
        {
            if (dtSource == null || dtNew == null)
                return false;
            // Rows are matched by the key of the data object that owns the table; without a key
            // column they are matched by position.
            string key = KeyColumn(dtSource.TableName);
            if (key != null && (!dtSource.Columns.Contains(key) || !dtNew.Columns.Contains(key)))
                key = null;
            int loaded = 0;
            foreach (DataRow dr in dtSource.Rows)
            {
                if (dr.RowState == DataRowState.Added || dr.RowState == DataRowState.Detached)
                    continue;
                DataRow drNew = null;
                if (key == null)
                {
                    if (loaded < dtNew.Rows.Count)
                        drNew = dtNew.Rows[loaded];
                }
                else
                {
                    foreach (DataRow drFind in dtNew.Rows)
                        if (SameValue(dr[key, DataRowVersion.Original], drFind[key]))
                        {
                            drNew = drFind;
                            break;
                        }
                }
                loaded++;
                if (drNew == null)
                    return true;
                foreach (DataColumn dc in dtNew.Columns)
                    if (dtSource.Columns.Contains(dc.ColumnName) && !SameValue(dr[dc.ColumnName, DataRowVersion.Original], drNew[dc]))
                        return true;
            }
            return loaded != dtNew.Rows.Count;
        }

        /// <summary>
        /// The key column of this object's table or of a lower level's table of that name.
        /// </summary>
        private string KeyColumn(string tableName)
        {
            if (DORelation.TableName == tableName)
                return DORelation.PrimaryKey;
            foreach (DataObject lower in LowerLever.Values)
                if (lower.DORelation.TableName == tableName)
                    return lower.DORelation.PrimaryKey;
            return null;
        }

        private static bool SameValue(object a, object b)
        {
            byte[] bytesA = a as byte[];
            byte[] bytesB = b as byte[];
            if (bytesA != null && bytesB != null)
            {
                if (bytesA.Length != bytesB.Length)
                    return false;
                for (int i = 0; i < bytesA.Length; i++)
                    if (bytesA[i] != bytesB[i])
                        return false;
                return true;
            }
            return object.Equals(a, b);
        }
    }
}
