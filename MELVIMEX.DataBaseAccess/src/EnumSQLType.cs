namespace MELVIMEX.DataBaseAccess
{
    /// <summary>
    /// SQL语句类型: which statement SqlDataAccess.CreateCommand builds for a table's columns.
    /// </summary>
    public enum EnumSQLType
    {
        Insert,
        Upadte,
        Delete
    }
}
