namespace MELVIMEX.ListData
{
    /// <summary>
    /// 数据对象关系: which table a data object works on and the SQL its generic load and delete
    /// run. RelParam names the parameter of both statements (the internal id of the bill head, for
    /// the head and for every level under it); Foreignkey is the column that ties a detail row to
    /// its parent row and is set only by detail objects.
    /// </summary>
    /// <remarks>
    /// A struct whose members are properties over private fields: callers declare it without new
    /// and set the members one by one, heads leaving Foreignkey unset. The compiler does not track
    /// private reference fields of a struct from another assembly, so such a local counts as
    /// assigned from the start.
    /// </remarks>
    public struct DataObjectRelation
    {
        private string _TableName;
        private string _BillID;
        private string _RelParam;
        private string _PrimaryKey;
        private string _Foreignkey;
        private string _LoadData_By_RelSql;
        private string _Delete_By_RelSql;

        /// <summary>表名</summary>
        public string TableName
        {
            get { return _TableName; }
            set { _TableName = value; }
        }

        /// <summary>单据编号列名</summary>
        public string BillID
        {
            get { return _BillID; }
            set { _BillID = value; }
        }

        /// <summary>关联参数名（不带@）</summary>
        public string RelParam
        {
            get { return _RelParam; }
            set { _RelParam = value; }
        }

        /// <summary>主键列名</summary>
        public string PrimaryKey
        {
            get { return _PrimaryKey; }
            set { _PrimaryKey = value; }
        }

        /// <summary>外键列名（明细指向上级行的列）</summary>
        public string Foreignkey
        {
            get { return _Foreignkey; }
            set { _Foreignkey = value; }
        }

        /// <summary>按关联参数读取数据的语句</summary>
        public string LoadData_By_RelSql
        {
            get { return _LoadData_By_RelSql; }
            set { _LoadData_By_RelSql = value; }
        }

        /// <summary>按关联参数删除数据的语句</summary>
        public string Delete_By_RelSql
        {
            get { return _Delete_By_RelSql; }
            set { _Delete_By_RelSql = value; }
        }
    }
}
