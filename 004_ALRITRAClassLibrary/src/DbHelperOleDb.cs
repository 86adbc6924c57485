/*
 * Wraps OLE DB data access around one stored connection string. Every public method opens its own
 * OleDbConnection, lets a PrepareCommand overload attach the SQL text and any positional
 * parameters, runs the command, and closes the connection on return. ExecuteReader is the
 * exception: it hands the open connection to the reader it returns. The batch ExecuteCommand
 * overloads run several statements on one connection inside a transaction. The count and existence
 * helpers are built on ExecuteScalar and ExecuteReader. TableIsExists and ColumnIsExists query SQL
 * Server system tables, so they need a SQL Server source.
 */
namespace ALRITRA.ClassLibrary
{
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Data.OleDb;

    public sealed class DbHelperOleDb
    {
        /// <summary>
        /// Set only by the constructor. Each call builds a new connection from it, and no
        /// connection is kept between calls.
        /// </summary>
        private string m_connectionString;

        public DbHelperOleDb(string connectionString)
        {
            m_connectionString = connectionString;
        }

        /// <summary>
        /// Opens the connection only if it is not already open. The batch overloads call this for
        /// every statement with the same open connection and command.
        /// </summary>
        private void PrepareCommand(OleDbConnection conn, OleDbCommand cmd, string cmdText)
        {
            if (conn.State != ConnectionState.Open)
            {
                conn.Open();
            }
            cmd.Connection = conn;
            cmd.CommandText = cmdText; 
            cmd.CommandType = CommandType.Text;
        }

        /// <summary>
        /// OLE DB text commands bind parameters by position against ? markers, so the array order
        /// must match the markers in cmdText; parameter names play no part in matching. A null
        /// array adds nothing.
        /// </summary>
        private void PrepareCommand(OleDbConnection conn, OleDbCommand cmd, string cmdText, params OleDbParameter[] cmdParms)
        {
            if (conn.State != ConnectionState.Open)
            {
                conn.Open();
            }
            cmd.Connection = conn;
            cmd.CommandText = cmdText;
            cmd.CommandType = CommandType.Text;
            
            if (cmdParms != null)
            {
                cmd.Parameters.AddRange(cmdParms);
            }
        }

        /// <summary>
        /// Returns the affected row count from ExecuteNonQuery. A call with a single string
        /// argument binds here, not to the transactional params string[] overload.
        /// </summary>
        public int ExecuteCommand(string cmdText)
        {
            using (OleDbConnection conn = new OleDbConnection(this.m_connectionString))
            {
                OleDbCommand cmd = new OleDbCommand();
                this.PrepareCommand(conn, cmd, cmdText);
                int result = cmd.ExecuteNonQuery(); 
                return result;
            }
        }

        public int ExecuteCommand(string cmdText, params OleDbParameter[] cmdParms)
        {
            using (OleDbConnection conn = new OleDbConnection(this.m_connectionString))
            {
                OleDbCommand cmd = new OleDbCommand();
                this.PrepareCommand(conn, cmd, cmdText, cmdParms);
                int result = cmd.ExecuteNonQuery(); 
                return result;
            }
        }

        /// <summary>
        /// Runs every statement in one transaction and returns the sum of their affected counts, so
        /// statements touching 2 and 3 rows return 5. Any exception rolls the whole batch back and
        /// is rethrown. An empty array commits and returns 0.
        /// </summary>
        public int ExecuteCommand(params string[] sqlStrings)
        {
            using (OleDbConnection conn = new OleDbConnection(this.m_connectionString))
            {
                if (conn.State != ConnectionState.Open)
                {
                    conn.Open();
                }
                using (OleDbTransaction trans = conn.BeginTransaction())
                {
                    OleDbCommand cmd = new OleDbCommand();
                    try
                    {
                        int result = 0;
                        foreach (var sql in sqlStrings)
                        {
                            this.PrepareCommand(conn, cmd, sql);
                            // ADO.NET refuses to execute a command on a connection with a pending
                            // local transaction unless the command carries that transaction.
                            cmd.Transaction = trans;
                            result += cmd.ExecuteNonQuery();
                        }
                        trans.Commit();
                        return result;
                    }
                    catch
                    {
                        trans.Rollback();
                        throw;
                    }
                }
            }
        }

        /// <summary>
        /// Each key is one statement's SQL text and its value holds that statement's positional
        /// parameters, or null for none. Because the text is a dictionary key, the same statement
        /// cannot appear twice in one batch.
        /// </summary>
        public int ExecuteCommand(Dictionary<string, OleDbParameter[]> sqlStringList)
        {
            using (OleDbConnection conn = new OleDbConnection(this.m_connectionString))
            {
                if (conn.State != ConnectionState.Open)
                {
                    conn.Open();
                }
                using (OleDbTransaction trans = conn.BeginTransaction())
                {
                    OleDbCommand cmd = new OleDbCommand();
                    try
                    {
                        int result = 0;
                        foreach (var sql in sqlStringList)
                        {
                            this.PrepareCommand(conn, cmd, sql.Key, sql.Value);
                            cmd.Transaction = trans;
                            result += cmd.ExecuteNonQuery();
                            // The command is reused and PrepareCommand only appends parameters.
                            // Without this clear, the previous statement's parameters would stay
                            // attached and shift the positional binding of the next statement.
                            cmd.Parameters.Clear();
                        }
                        trans.Commit();
                        return result;
                    }
                    catch
                    {
                        trans.Rollback(); throw;
                    }
                }
            }
        }

        /// <summary>
        /// Returns the DataSet table named "table". With start and count both 0, all rows are
        /// loaded. Otherwise Fill skips start records and keeps at most count, where a count of 0
        /// means all remaining rows, so start 5 with count 0 returns every row from the sixth on. A
        /// negative start becomes 0.
        /// </summary>
        public DataTable ExecuteQuery(string cmdText, int start = 0, int count = 0)
        {
            using (OleDbConnection conn = new OleDbConnection(this.m_connectionString))
            {
                OleDbCommand cmd = new OleDbCommand();
                this.PrepareCommand(conn, cmd, cmdText);
                using (OleDbDataAdapter da = new OleDbDataAdapter(cmd))
                {
                    DataSet ds = new DataSet();
                    if (start < 0)
                    {
                        start = 0;
                    }
                    if (start == 0 && count == 0)
                    {
                        da.Fill(ds, "table");
                    }
                    else
                    {
                        da.Fill(ds, start, count, "table");
                    }
                    return ds.Tables["table"];
                }
            }
        }

        /// <summary>
        /// Same paging rules as the overload above, with cmdParms bound to the ? markers by
        /// position.
        /// </summary>
        public DataTable ExecuteQuery(string cmdText, int start = 0, int count = 0, params OleDbParameter[] cmdParms)
        {
            using (OleDbConnection conn = new OleDbConnection(this.m_connectionString))
            {
                OleDbCommand cmd = new OleDbCommand();
                this.PrepareCommand(conn, cmd, cmdText, cmdParms);
                using (OleDbDataAdapter da = new OleDbDataAdapter(cmd))
                {
                    DataSet ds = new DataSet();
                    if (start < 0)
                    {
                        start = 0;
                    }
                    if (start == 0 && count == 0)
                    {
                        da.Fill(ds, "table");
                    }
                    else
                    {
                        da.Fill(ds, start, count, "table");
                    }
                    return ds.Tables["table"];
                }
            }
        }

        /// <summary>
        /// Maps both the no-rows case (null) and a DBNull first value to null, so callers test only
        /// one case.
        /// </summary>
        public object ExecuteScalar(string cmdText)
        {
            using (OleDbConnection conn = new OleDbConnection(this.m_connectionString))
            {
                OleDbCommand cmd = new OleDbCommand();
                this.PrepareCommand(conn, cmd, cmdText);
                object val = cmd.ExecuteScalar(); 
                if (Object.Equals(val, null) || Object.Equals(val, DBNull.Value))
                {
                    return null;
                }
                else
                {
                    return val;
                }
            }
        }

        public object ExecuteScalar(string cmdText, params OleDbParameter[] cmdParms)
        {
            using (OleDbConnection conn = new OleDbConnection(this.m_connectionString))
            {
                OleDbCommand cmd = new OleDbCommand();
                this.PrepareCommand(conn, cmd, cmdText, cmdParms);
                object val = cmd.ExecuteScalar();
                if (Object.Equals(val, null) || Object.Equals(val, DBNull.Value))
                {
                    return null;
                }
                else
                {
                    return val;
                }
            }
        }

        /// <summary>
        /// The returned reader owns the connection through CommandBehavior.CloseConnection, so the
        /// caller must close the reader to release the connection. If opening or executing fails,
        /// no reader exists, so the catch closes the connection before rethrowing.
        /// </summary>
        public OleDbDataReader ExecuteReader(string cmdText)
        {
            OleDbConnection conn = new OleDbConnection(this.m_connectionString);
            OleDbCommand cmd = new OleDbCommand();
            OleDbDataReader dr;
            try
            {
                this.PrepareCommand(conn, cmd, cmdText);
                dr = cmd.ExecuteReader(CommandBehavior.CloseConnection);
            }
            catch
            {
                conn.Close();
                throw;
            }
            return dr;
        }

        public OleDbDataReader ExecuteReader(string cmdText, params OleDbParameter[] cmdParms)
        {
            OleDbConnection conn = new OleDbConnection(this.m_connectionString);
            OleDbCommand cmd = new OleDbCommand();
            OleDbDataReader dr;
            try
            {
                this.PrepareCommand(conn, cmd, cmdText, cmdParms);
                dr = cmd.ExecuteReader(CommandBehavior.CloseConnection);
            }
            catch
            {
                conn.Close();
                throw;
            }
            return dr;
        }

        /// <summary>
        /// Adds a where clause only when condition has non-whitespace text. The table name and
        /// condition are inserted into the SQL as given.
        /// </summary>
        public int TableRowsCount(string tableName, string condition = null)
        {
            string cmdText = String.Format("select count(1) from {0}", tableName);
            if (!String.IsNullOrWhiteSpace(condition))
            {
                cmdText = String.Format("select count(1) from {0} where {1}", tableName, condition);
            }
            int count = Convert.ToInt32(this.ExecuteScalar(cmdText));
            return count;
        }

        /// <summary>
        /// Always appends where, so condition must be non-empty. Its ? markers are filled from
        /// cmdParms in order.
        /// </summary>
        public int TableRowsCount(string tableName, string condition, params OleDbParameter[] cmdParms)
        {
            string cmdText = String.Format("select count(1) from {0} where {1}", tableName, condition);
            int count = Convert.ToInt32(this.ExecuteScalar(cmdText, cmdParms));
            return count;
        }

        /// <summary>
        /// True when the query yields at least one row. Only the first row is read, and closing the
        /// reader also closes the connection that ExecuteReader opened.
        /// </summary>
        public bool RecordIsExists(string cmdText)
        {
            OleDbDataReader dr = this.ExecuteReader(cmdText);
            bool result = false;
            if (dr.Read())
            {
                result = true;
            }
            dr.Close();
            return result;
        }

        public bool RecordIsExists(string cmdText, params OleDbParameter[] cmdParms)
        {
            OleDbDataReader dr = this.ExecuteReader(cmdText, cmdParms);
            bool result = false;
            if (dr.Read())
            {
                result = true;
            }
            dr.Close();
            return result;
        }

        /// <summary>
        /// Counts user tables whose object id matches the name wrapped in square brackets, so
        /// Orders is looked up as [Orders]. The single ? carries the name, and a null name is sent
        /// as DBNull.
        /// </summary>
        public bool TableIsExists(string tableName)
        {
            string cmdText = "select count(*) from sysobjects where id = object_id(N'[' + ? + N']') and OBJECTPROPERTY(id, N'IsUserTable') = 1";
            object obj = this.ExecuteScalar(cmdText, new OleDbParameter("@tableName", (object)tableName ?? DBNull.Value));
            return Convert.ToInt32(obj) > 0;
        }

        /// <summary>
        /// The two ? markers bind the table name and then the column name, in that order. Returns
        /// true when syscolumns has a matching row.
        /// </summary>
        public bool ColumnIsExists(string tableName, string columnName)
        {
            string cmdText = "select count(1) from syscolumns where [id]=object_id(?) and [name]=?";
            object obj = this.ExecuteScalar(cmdText, new OleDbParameter("@tableName", (object)tableName ?? DBNull.Value), new OleDbParameter("@columnName", (object)columnName ?? DBNull.Value));
            return Convert.ToInt32(obj) > 0;
        }
    }
}
