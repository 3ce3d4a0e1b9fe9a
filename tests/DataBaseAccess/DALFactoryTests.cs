/*
 * Checks how DALFactory turns the SysParameter settings into connection strings. The class sits in
 * the "SysParameter" collection because these statics are shared with other tests. The meta
 * catalog is "XBMB" followed by the SID, so SID 3000Z gives XBMB3000Z. A named instance is joined
 * to the server with a backslash. An empty server name leaves the business string unchanged.
 */
using MELVIMEX.DataBaseAccess;
using MELVIMEX.SolveZa;
using Xunit;

namespace Tests.DataBaseAccess
{
    /// <summary>
    /// DALFactory builds the meta and business connection strings from the login settings.
    /// </summary>
    [Collection("SysParameter")]
    public class DALFactoryTests
    {
        [Fact]
        public void MetaConnectionNamesTheSidsMetaDatabase()
        {
            SysParameter.DBInstance = "";
            SysParameter.SID = "3000Z";
            SysParameter.DBPwd = "pw";

            // DBInstance is empty, so Data Source is the server exactly as it is passed in.
            DALFactory.BuildDataBaseMetaConnInfo("127.0.0.1,14330");

            Assert.Equal("Data Source=127.0.0.1,14330;Initial Catalog=XBMB3000Z;User ID=sa;Password=pw", DALFactory.MetaDatabase);
        }

        [Fact]
        public void NamedInstanceJoinsTheServerName()
        {
            SysParameter.DBInstance = "XB3000J";
            SysParameter.DBPwd = "";
            try
            {
                DALFactory.BuildDataBaseBusinessConnInfo("PC1", "XBDB01");
            }
            finally
            {
                // Resetting DBInstance in finally keeps later tests from getting the "\XB3000J"
                // suffix.
                SysParameter.DBInstance = "";
            }

            Assert.Equal("Data Source=PC1\\XB3000J;Initial Catalog=XBDB01;User ID=sa;Password=", DALFactory.BusinessDatabase);
        }

        [Fact]
        public void EmptyServerLeavesTheConnectionAsItWas()
        {
            DALFactory.BuildDataBaseBusinessConnInfo("127.0.0.1", "XBDB01");
            string before = DALFactory.BusinessDatabase;

            // The catalog "other" must not show up either, because the whole string is left as it
            // was.
            DALFactory.BuildDataBaseBusinessConnInfo("", "other");

            Assert.Equal(before, DALFactory.BusinessDatabase);
        }
    }
}
