/*
 * Gives SQL Server access through SqlClient using one stored connection string. Each public method
 * opens a fresh SqlConnection, lets PrepareCommand set the text, command type and named @
 * parameters, and closes the connection when the call returns. ExecuteReader is the exception: its
 * reader closes the connection. Callers may pass CommandType.StoredProcedure to the
 * single-statement and reader-based methods, while the batch, count, paging and table/column
 * checks always send text. The paging ExecuteQuery builds a ROW_NUMBER query and runs it through
 * the plain ExecuteQuery. DataIsInjection only inspects a string and uses no connection.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;

namespace ALRITRA.ClassLibrary
{
    public sealed class DbHelperSql
    {
        private string m_connectionString;

        public DbHelperSql(string connectionString)
        {
            m_connectionString = connectionString;
        }

        /// <summary>
        /// The command type is passed in, so cmdText may name a stored procedure as well as hold
        /// SQL text. The connection is opened only if it is not already open, because the batch
        /// overloads call this for each statement on one open connection.
        /// </summary>
        private void PrepareCommand(SqlConnection conn, SqlCommand cmd, CommandType cmdType, string cmdText)
        {
            if (conn.State != ConnectionState.Open)
            {
                conn.Open();
            }
            cmd.Connection = conn;
            cmd.CommandText = cmdText;
            cmd.CommandType = cmdType;
        }

        private void PrepareCommand(SqlConnection conn, SqlCommand cmd, CommandType cmdType, string cmdText, params SqlParameter[] cmdParms)
        {
            if (conn.State != ConnectionState.Open)
            {
                conn.Open();
            }
            cmd.Connection = conn;
            cmd.CommandText = cmdText;
            cmd.CommandType = cmdType;

            // A null or empty array adds nothing. SqlClient matches parameters by @name, so their
            // order need not follow the text.
            if (cmdParms != null && cmdParms.Count() > 0)
            {
                cmd.Parameters.AddRange(cmdParms);
            }
        }

        /// <summary>
        /// Returns the affected row count from ExecuteNonQuery. The connection closes on leaving
        /// the using block, whether by return or by exception.
        /// </summary>
        public int ExecuteCommand(string cmdText, CommandType cmdType = CommandType.Text)
        {
            SqlCommand cmd = new SqlCommand();
            using (SqlConnection conn = new SqlConnection(this.m_connectionString))
            {
                this.PrepareCommand(conn, cmd, cmdType, cmdText);
                int result = cmd.ExecuteNonQuery(); 
                return result;
            }
        }

        public int ExecuteCommand(string cmdText, CommandType cmdType = CommandType.Text, params SqlParameter[] cmdParms)
        {
            SqlCommand cmd = new SqlCommand();
            using (SqlConnection conn = new SqlConnection(this.m_connectionString))
            {
                this.PrepareCommand(conn, cmd, cmdType, cmdText, cmdParms);
                int result = cmd.ExecuteNonQuery(); 
                return result;
            }
        }

        /// <summary>
        /// Runs all statements as text on one connection in a single transaction and returns the
        /// summed affected counts. Any failure rolls everything back and rethrows. An empty array
        /// commits and returns 0.
        /// </summary>
        public int ExecuteCommand(params string[] sqlStrings)
        {
            using (SqlConnection conn = new SqlConnection(this.m_connectionString))
            {
                if (conn.State != ConnectionState.Open)
                {
                    conn.Open();
                }
                using (SqlTransaction trans = conn.BeginTransaction())
                {
                    SqlCommand cmd = new SqlCommand();
                    try
                    {
                        int result = 0;
                        foreach (var sql in sqlStrings)
                        {
                            this.PrepareCommand(conn, cmd, CommandType.Text, sql);
                            // Required before executing, because a command on a connection with a
                            // pending local transaction must carry that transaction.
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
        /// Keys are the statements' SQL text and values their parameters; a null or empty value
        /// adds no parameters. Duplicate statement text cannot occur because the text is a key.
        /// Failure handling and the summed result match the string batch above.
        /// </summary>
        public int ExecuteCommand(Dictionary<string, SqlParameter[]> sqlStringList)
        {
            using (SqlConnection conn = new SqlConnection(this.m_connectionString))
            {
                if (conn.State != ConnectionState.Open)
                {
                    conn.Open();
                }
                using (SqlTransaction trans = conn.BeginTransaction())
                {
                    SqlCommand cmd = new SqlCommand();
                    try
                    {
                        int result = 0;
                        foreach (var sql in sqlStringList)
                        {
                            this.PrepareCommand(conn, cmd, CommandType.Text, sql.Key, sql.Value);
                            cmd.Transaction = trans;
                            result += cmd.ExecuteNonQuery();
                            // The command is reused and PrepareCommand only appends parameters, so
                            // clearing here makes the next statement start with only its own
                            // parameters.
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
        /// Loads every row of the result into a new DataTable; the connection closes when the
        /// method returns.
        /// </summary>
        public DataTable ExecuteQuery(string cmdText, CommandType cmdType = CommandType.Text)
        {
            using (SqlConnection conn = new SqlConnection(this.m_connectionString))
            {
                SqlCommand cmd = new SqlCommand();
                this.PrepareCommand(conn, cmd, cmdType, cmdText);
                using (SqlDataAdapter da = new SqlDataAdapter(cmd))
                {
                    DataTable dt = new DataTable(); 
                    da.Fill(dt); 
                    return dt;
                }
            }
        }

        public DataTable ExecuteQuery(string cmdText, CommandType cmdType = CommandType.Text, params SqlParameter[] cmdParms)
        { 
            using (SqlConnection conn = new SqlConnection(this.m_connectionString))
            {
                SqlCommand cmd = new SqlCommand();
                this.PrepareCommand(conn, cmd, cmdType, cmdText, cmdParms);
                using (SqlDataAdapter da = new SqlDataAdapter(cmd))
                {
                    DataTable dt = new DataTable(); 
                    da.Fill(dt); 
                    return dt;
                }
            }
        }

        /// <summary>
        /// Returns the first column of the first row, with both the no-rows case and a DBNull value
        /// mapped to null.
        /// </summary>
        public object ExecuteScalar(string cmdText, CommandType cmdType = CommandType.Text)
        { 
            using (SqlConnection conn = new SqlConnection(this.m_connectionString))
            {
                SqlCommand cmd = new SqlCommand();
                this.PrepareCommand(conn, cmd, cmdType, cmdText);
                object val = cmd.ExecuteScalar(); 
                if (Object.Equals(val, null) || Object.Equals(val, DBNull.Value)) return null; 
                return val;
            }
        }

        public object ExecuteScalar(string cmdText, CommandType cmdType = CommandType.Text, params SqlParameter[] cmdParms)
        { 
            using (SqlConnection conn = new SqlConnection(this.m_connectionString))
            {
                SqlCommand cmd = new SqlCommand();
                this.PrepareCommand(conn, cmd, cmdType, cmdText, cmdParms);
                object val = cmd.ExecuteScalar(); 
                if (Object.Equals(val, null) || Object.Equals(val, DBNull.Value)) return null; 
                return val;
            }
        }

        /// <summary>
        /// The caller owns the returned reader, and closing it also closes the connection through
        /// CommandBehavior.CloseConnection. On failure no reader exists, so the catch disposes the
        /// connection before rethrowing.
        /// </summary>
        public SqlDataReader ExecuteReader(string cmdText, CommandType cmdType = CommandType.Text)
        {
            SqlConnection conn = new SqlConnection(this.m_connectionString);
            SqlCommand cmd = new SqlCommand();
            try
            {
                this.PrepareCommand(conn, cmd, cmdType, cmdText);
                SqlDataReader dr = cmd.ExecuteReader(CommandBehavior.CloseConnection);
                return dr;
            }
            catch
            {
                conn.Dispose();
                throw;
            }
        }

        public SqlDataReader ExecuteReader(string cmdText, CommandType cmdType = CommandType.Text, params SqlParameter[] cmdParms)
        {
            SqlConnection conn = new SqlConnection(this.m_connectionString);
            SqlCommand cmd = new SqlCommand();
            try
            {
                this.PrepareCommand(conn, cmd, cmdType, cmdText, cmdParms);
                SqlDataReader dr = cmd.ExecuteReader(CommandBehavior.CloseConnection);
                return dr;
            }
            catch
            {
                conn.Dispose();
                throw;
            }
        }

        /// <summary>
        /// Adds a where clause only when condition has non-whitespace text. The table name and
        /// condition go into the SQL as given, and a null scalar would convert to 0.
        /// </summary>
        public int TableRowsCount(string tableName, string condition = null)
        {
            string cmdText = string.Format("select count(1) from {0}", tableName);
            if (!string.IsNullOrWhiteSpace(condition))
            {
                cmdText = string.Format("select count(1) from {0} where {1}", tableName, condition);
            }
            int count = System.Convert.ToInt32(this.ExecuteScalar(cmdText, CommandType.Text));
            return count;
        }

        /// <summary>
        /// Always adds where, so condition must be non-empty. Its @ parameters come from cmdParms.
        /// </summary>
        public int TableRowsCount(string tableName, string condition, params SqlParameter[] cmdParms)
        {
            string cmdText = string.Format("select count(*) from {0} where {1}", tableName, condition);
            int count =System.Convert.ToInt32(this.ExecuteScalar(cmdText, CommandType.Text, cmdParms));
            return count;
        }

        /// <summary>
        /// True if the query returns a row. Only the first row is read, and closing the reader
        /// releases the connection.
        /// </summary>
        public bool RecordIsExists(string cmdText, CommandType cmdType = CommandType.Text)
        {
            SqlDataReader dr = this.ExecuteReader(cmdText, cmdType);
            bool result = false;
            if (dr.Read())
            {
                result = true;
            }
            dr.Close(); 
            return result;
        }

        public bool RecordIsExists(string cmdText, CommandType cmdType = CommandType.Text, params SqlParameter[] cmdParms)
        {
            SqlDataReader dr = this.ExecuteReader(cmdText, cmdType, cmdParms);
            bool result = false;
            if (dr.Read())
            {
                result = true;
            } 
            dr.Close(); 
            return result;
        }

        /// <summary>
        /// Returns one page of a table numbered by sort, with pageIndex counted from 0. For
        /// pageIndex 2 and count 10, rowCount is 20, so the query returns up to 10 rows whose
        /// rownumber is above 20. A negative pageIndex becomes 0. The condition filters rows before
        /// they are numbered, and the added rownumber column appears in the result.
        /// </summary>
        public DataTable ExecuteQuery(string tableName, int pageIndex, int count, string sort, string condition = null)
        {
            if (pageIndex < 0)
            {
                pageIndex = 0;
            } 
            int rowCount = pageIndex * count; 
            // The placeholders {0} to {4} take count, table name, sort, rowCount and condition.
            // The derived table is aliased A.
            string cmdText = string.Format("select top {0} * from (select row_number() over(order by {2}) as rownumber,* from {1})A where rownumber>{3}", count, tableName, sort, rowCount);
            if (!string.IsNullOrWhiteSpace(condition))
            {
                cmdText = string.Format("select top {0} * from (select row_number() over(order by {2}) as rownumber,* from {1} where {4})A where rownumber>{3}", count, tableName, sort, rowCount, condition);
            }
            return this.ExecuteQuery(cmdText, CommandType.Text);
        }

        /// <summary>
        /// Same paging as the overload above, but the where clause is always present, so condition
        /// must be non-empty. Its @ parameters come from cmdParms.
        /// </summary>
        public DataTable ExecuteQuery(string tableName, int pageIndex, int count, string sort, string condition, params SqlParameter[] cmdParms)
        {
            if (pageIndex < 0)
            {
                pageIndex = 0;
            } 
            int rowCount = pageIndex * count; 
            string cmdText = string.Format("select top {0} * from (select row_number() over(order by {2}) as rownumber,* from {1} where {4})A where rownumber>{3}", count, tableName, sort, rowCount, condition);
            return this.ExecuteQuery(cmdText, CommandType.Text, cmdParms);
        }
         
        public bool TableIsExists(string tableName)
        {
            string cmdText = "select count(*) from sysobjects where id = object_id(N'[' + @tableName + N']') and OBJECTPROPERTY(id, N'IsUserTable') = 1";
            object obj = this.ExecuteScalar(cmdText, CommandType.Text, new SqlParameter("@tableName", (object)tableName ?? DBNull.Value)); 
            return System.Convert.ToInt32(obj) > 0;
        }

        /// <summary>
        /// True when syscolumns has a row with the given column name for the table's object id.
        /// Both values are sent as named parameters, with null sent as DBNull.
        /// </summary>
        public bool ColumnIsExists(string tableName, string columnName)
        {
            string cmdText = "select count(1) from syscolumns where [id]=object_id(@tableName) and [name]=@columnName";
            object obj = this.ExecuteScalar(cmdText, CommandType.Text, new SqlParameter("@tableName", (object)tableName ?? DBNull.Value), new SqlParameter("@columnName", (object)columnName ?? DBNull.Value)); 
            return System.Convert.ToInt32(obj) > 0;
        }
         
        /// <summary>
        /// Lower-cases the input and returns true at the first entry of the |-separated list found
        /// anywhere in it, otherwise false. Matching is by substring, so words such as counter or
        /// updated also return true, as does any single quote, semicolon, colon, angle bracket,
        /// double quote or backslash. A null input throws when ToLower is called.
        /// </summary>
        public bool DataIsInjection(string input)
        { 
            string word = "table|xp_|database|backup|exec|insert|select|delete|update|count|declare|drop|create|alter|<|>|'|;|:|\"|\\";

            bool badWord = false;
            string _input = input.ToLower();

            foreach (var str in word.Split('|'))
            {
                if (_input.Contains(str))
                {
                    badWord = true;
                    break;
                }
            }

            return badWord;
        }
    }
}
