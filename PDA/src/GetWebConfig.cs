namespace PDA
{
    /// <summary>
    /// 连接字符串: the handheld's local database is DB.sdf in the application folder.
    /// </summary>
    public static class GetWebConfig
    {
        public static string ConnectionStringSqlCeCompact()
        {
            return @"data source=" + SysParameter.AppPath + @"\DB.sdf";
        }
    }
}
