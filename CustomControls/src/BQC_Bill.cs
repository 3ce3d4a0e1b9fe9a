/*
 * Wraps one OLE DB connection for reading and writing the BQC_Bill table. The constructor opens
 * the connection from the configured connection string and checks it with a scalar server-date
 * query. Every data method reopens that same connection if it is null or not open, so callers need
 * not open it themselves. Each method fills a new DataTable through a data adapter. Two of them
 * call stored procedures, and the others run parameterized SELECT DISTINCT queries. Callers call
 * Dispose when finished, and that closes the shared connection.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Data.OleDb;


namespace CustomControls
{

    /// <summary>
    /// BQC_Bill 的摘要说明。
    /// </summary>
    public class BQC_Bill
    {
        /// <summary>
        /// Filled once in the constructor. Every later lazy reopen uses this value.
        /// </summary>
        private string connectionString = "";
        /// <summary>
        /// One connection is shared by all methods of the instance and stays open between calls
        /// until Dispose.
        /// </summary>
        private OleDbConnection OleDbConnection = null;

        /// <summary>
        ///构造函数
        /// </summary>
        public BQC_Bill()
        {
            // Connection or query errors here are shown as an Info message box and not thrown, so
            // the object is still built and later calls try to reconnect on their own.
            try
            {
                connectionString = SelbeRix.Common.Configure.ConnectionString;
                if (OleDbConnection == null)
                    OleDbConnection = new OleDbConnection(connectionString);
                if (OleDbConnection.State != ConnectionState.Open)
                    OleDbConnection.Open();

                // Runs a trivial server query as a connectivity check. Its result is not used
                // beyond the null test below.
                OleDbCommand cmd = new OleDbCommand("select getdate()", this.OleDbConnection);
                object c = cmd.ExecuteScalar();
                if (c != null)
                    cmd.Dispose();
            }
            catch (Exception exce)
            {
                Helper.ShowMessageBox( exce.Message ,ExceptionType.Info);
            }
        }
        //释放连接
        public void Dispose()
        {
            // Closes and disposes the shared connection. The field keeps its reference, so the
            // null check in later methods does not create a new connection object.
            if (OleDbConnection != null)
            {
                OleDbConnection.Close();
                OleDbConnection.Dispose();
            }
        }

        //插入

        public DataTable InsertBQC_Bill(int type, string client, string goods, string bill, string patch, string remark, int compare, ref int inBillID)
        {
            DataTable dt = new DataTable();
            try
            {
                // This lazy create-and-open guard is repeated in every data method, so it does not
                // matter which method is called first.
                if (OleDbConnection == null)
                    OleDbConnection = new OleDbConnection(connectionString);
                if (OleDbConnection.State != ConnectionState.Open)
                    OleDbConnection.Open();

                OleDbCommand OleDbCommand = new OleDbCommand();
                OleDbCommand.CommandText = "Pro_ImportBQC_Bill";
                OleDbCommand.CommandType = CommandType.StoredProcedure;
                OleDbCommand.Connection = OleDbConnection;
                // OLE DB binds stored-procedure parameters by position, so these must stay in the
                // procedure's declared order: Type, Client, Goods, Bill, Patch, Remark, Compare,
                // then the InBillID output.
                OleDbCommand.Parameters.Add(new OleDbParameter("Type", type));
                OleDbCommand.Parameters.Add(new OleDbParameter("Client", client));
                OleDbCommand.Parameters.Add(new OleDbParameter("Goods", goods));
                OleDbCommand.Parameters.Add(new OleDbParameter("Bill", bill));
                OleDbCommand.Parameters.Add(new OleDbParameter("Patch", patch));
                OleDbCommand.Parameters.Add(new OleDbParameter("Remark", remark));
                OleDbCommand.Parameters.Add(new OleDbParameter("Compare", compare));
                //out 参数
                OleDbParameter par1 =
                    new OleDbParameter("InBillID", OleDbType.Integer);
                // The output parameter receives the new bill ID that the procedure sets. Its value
                // is read only after Fill has consumed the result set.
                par1.Direction = ParameterDirection.Output;
                OleDbCommand.Parameters.Add(par1);
                using (OleDbDataAdapter OleDbDataAdapter = new OleDbDataAdapter(OleDbCommand))
                {
                    // Any rows the procedure returns become the returned table. Fill also closes
                    // the data reader, which makes the output value available.
                    OleDbDataAdapter.Fill(dt);
                }
                // Convert.ToInt32 throws if the procedure leaves the output as DBNull, and that
                // exception reaches the caller through the rethrow below.
                inBillID = Convert.ToInt32(OleDbCommand.Parameters["InBillID"].Value);
                return dt;
            }
            catch (Exception exce)
            {
                // Every data method rethrows its exception instead of showing it, unlike the
                // constructor, so callers must handle database errors themselves.
                throw (exce);
            }
        }

        //取得BQC_Bill客户

        public DataTable GetBQC_BillClient()
        {
            DataTable dt = new DataTable();
            try
            {
                if (OleDbConnection == null)
                    OleDbConnection = new OleDbConnection(connectionString);
                if (OleDbConnection.State != ConnectionState.Open)
                    OleDbConnection.Open();

                // Gives one row per distinct Client in ascending order, with a single column named
                // Client.
                OleDbCommand cmd =new OleDbCommand( "SELECT distinct Client FROM BQC_Bill Order by Client ASC ", OleDbConnection);
                using (OleDbDataAdapter OleDbDataAdapter = new OleDbDataAdapter(cmd))
                {
                    OleDbDataAdapter.Fill(dt);
                }
                return dt;
            }
            catch (Exception exce)
            {
                throw (exce);
            }
        }



        //取得BQC_Bill货物

        public DataTable GetBQC_BillGoods(string Client)
        {
            DataTable dt = new DataTable();
            try
            {
                if (OleDbConnection == null)
                    OleDbConnection = new OleDbConnection(connectionString);
                if (OleDbConnection.State != ConnectionState.Open)
                    OleDbConnection.Open();

                OleDbCommand cmd =
                      new OleDbCommand("SELECT distinct Goods FROM BQC_Bill where Client=? Order by Goods ASC", OleDbConnection);
                // A null client is sent as an empty string, so the query returns the goods of rows
                // whose Client is empty rather than failing on a null value.
                cmd.Parameters.Add(new OleDbParameter("Client", Client ?? string.Empty));
                using (OleDbDataAdapter OleDbDataAdapter = new OleDbDataAdapter(cmd))
                {
                    OleDbDataAdapter.Fill(dt);
                }
                return dt;
            }
            catch (Exception exce)
            {
                throw (exce);
            }
        }


        //取得BQC_Bill箱号

        public DataTable GetBQC_BillBill(string Client, string goods)
        {
            DataTable dt = new DataTable();
            try
            {
                if (OleDbConnection == null)
                    OleDbConnection = new OleDbConnection(connectionString);
                if (OleDbConnection.State != ConnectionState.Open)
                    OleDbConnection.Open();

                // Bills are filtered by both client and goods and sorted descending. The two ?
                // placeholders are filled in the order the parameters are added, Client first,
                // then Goods.
                OleDbCommand cmd = new OleDbCommand(" SELECT distinct Bill FROM BQC_Bill where Client=? and Goods=? Order by Bill DESC", OleDbConnection);
                cmd.Parameters.Add(new OleDbParameter("Client", Client ?? string.Empty));
                cmd.Parameters.Add(new OleDbParameter("Goods", goods ?? string.Empty));
                using (OleDbDataAdapter OleDbDataAdapter = new OleDbDataAdapter(cmd))
                {
                    OleDbDataAdapter.Fill(dt);
                }
                return dt;

            }
            catch (Exception exce)
            {
                throw (exce);
            }
        }



        //取得BQC_Bill批次

        public DataTable GetBQC_BillPatch()
        {
            DataTable dt = new DataTable();
            try
            {
                if (OleDbConnection == null)
                    OleDbConnection = new OleDbConnection(connectionString);
                if (OleDbConnection.State != ConnectionState.Open)
                    OleDbConnection.Open();

                // Lists distinct batch values. len(Patch)>0 leaves out empty and NULL batches, and
                // no ORDER BY is given, so the row order is whatever the server returns.
                OleDbCommand cmd = new OleDbCommand(" SELECT distinct Patch FROM BQC_Bill where len(Patch)>0 ", OleDbConnection);
                using (OleDbDataAdapter OleDbDataAdapter = new OleDbDataAdapter(cmd))
                {
                    OleDbDataAdapter.Fill(dt);
                }
                return dt;
            }
            catch (Exception exce)
            {
                throw (exce);
            }
        }
        //取得条码
        public DataTable GetBarCode(string filter)
        {
            DataTable dt = new DataTable();
            try
            {
                if (OleDbConnection == null)
                    OleDbConnection = new OleDbConnection(connectionString);
                if (OleDbConnection.State != ConnectionState.Open)
                    OleDbConnection.Open();

                OleDbCommand OleDbCommand = new OleDbCommand();
                OleDbCommand.CommandText = "Pro_SelectBarCode";
                OleDbCommand.CommandType = CommandType.StoredProcedure;
                OleDbCommand.Connection = OleDbConnection;
                // The filter string goes to the procedure unchanged, with no null-to-empty
                // conversion like the SELECT methods apply.
                OleDbCommand.Parameters.Add(new OleDbParameter("filter", filter));
                using (OleDbDataAdapter OleDbDataAdapter = new OleDbDataAdapter(OleDbCommand))
                {
                    OleDbDataAdapter.Fill(dt);
                }
                return dt;
            }
            catch (Exception exce)
            {
                throw (exce);
            }
        }

    }
}
