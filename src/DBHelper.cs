/*
 * Wraps OLE DB access to the Access database ICdata.mdb, which is opened through the Jet 4.0
 * provider from the application's startup folder. One static connection is created on first use
 * and reused by every call. The Connection getter reopens it whenever it has been closed, which
 * happens each time a reader from GetReader is closed. Each helper builds a new OleDbCommand on
 * that connection and may add the caller's parameters. It then returns affected rows, a scalar as
 * text, a live reader, or the first table of a filled DataSet.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;

namespace 电梯管理系统
{
    class DBHelper
    {
        /// <summary>
        /// Created once and then never replaced; every helper below and every reader it returns
        /// uses this same object.
        /// </summary>
        private static OleDbConnection connection;
        #region 数据库连接
        public static OleDbConnection Connection
        {
            get
            {
                // The string is rebuilt on every get but only used when the connection is first
                // created, so changing it has no effect on an existing connection.
                String connectionstr = "Provider=Microsoft.Jet.OleDb.4.0;";
                // StartupPath ties the database location to the folder of the running executable
                // rather than to the current directory.
                connectionstr += "Data Source=" + System.Windows.Forms.Application.StartupPath + "/ICdata.mdb;Persist Security Info=false;Jet OLEDB:Database Password=<database-password>";
                if (connection == null)
                {
                    connection = new OleDbConnection(connectionstr);
                    try
                    {
                        // If the first open fails, the error is shown and Application.Exit is
                        // called. Exit does not stop this method, so the error is thrown on to
                        // the caller rather than returning the unopened connection.
                        connection.Open();
                    }
                    catch (OleDbException ex)
                    {
                        System.Windows.Forms.MessageBox.Show(ex.Message);
                        System.Windows.Forms.Application.Exit();
                        throw;
                    }
                }
                else if (connection.State == ConnectionState.Closed)
                {
                    // This state is reached after a reader made with
                    // CommandBehavior.CloseConnection has been closed, so reopening here is the
                    // normal path between reads.
                    connection.Open();
                }
                else if (connection.State == ConnectionState.Broken)
                {
                    // Broken is closed first because OleDbConnection.Open is only allowed from the
                    // Closed state.
                    connection.Close();
                    connection.Open();
                }
                return connection;
            }
        }
        #endregion

        #region 普通增删改方法
        /// <summary>
        /// 执行增删改
        /// </summary>
        /// <param name="safeSql">Sql语句</param>
        /// <returns>返回增删改行数</returns>
        public static int ExecuteCommand(string safeSql)
        {
            OleDbCommand cmd = new OleDbCommand(safeSql, Connection);
            // ExecuteNonQuery returns the number of affected rows for insert, update and delete,
            // and -1 for other statements.
            int result = cmd.ExecuteNonQuery();
            return result;
        }
        //有参数的语句
        /// <summary>
        /// 含传递参数执行Inser、Delete、Update同时返回受影响行数
        /// </summary>
        /// <param name="sql">SQL语句</param>
        /// <param name="values">参数</param>
        /// <returns>返回增删改行数</returns>
        public static int ExecuteCommand(string sql, params OleDbParameter[] values)
        {
            OleDbCommand cmd = new OleDbCommand(sql, Connection);
            // AddRange attaches the caller's parameter objects themselves. A parameter already
            // held by another command's collection makes this throw, so each call needs fresh
            // parameter objects, as the DAL methods build them.
            cmd.Parameters.AddRange(values);
            return cmd.ExecuteNonQuery();
        }
        #endregion

        #region 单值查询操作
        /// <summary>
        /// 执行一个查询返回单个值
        /// </summary>
        /// <param name="safeSql">safeSql</param>
        /// <returns>执行SQL语句，返回查询所获第一行第一例值</returns>
        public static string GetScalar(string safeSql)
        {
            OleDbCommand cmdOleDbCommand = new OleDbCommand(safeSql, Connection);
            // Convert.ToString turns both a missing result (null when no row comes back) and a
            // database null into "", so callers cannot tell those two cases apart from the text.
            string ss = Convert.ToString(cmdOleDbCommand.ExecuteScalar());
            return ss;
        }
        //有参数
        /// <summary>
        /// 执行一个查询，返回单个值
        /// </summary>
        /// <param name="sql">SQL语句</param>
        /// <param name="values">参数</param>
        /// <returns>执行SQL语句，返回查询所获第一行第一列</returns>
        public static string GetScalar(string sql, params OleDbParameter[] values)
        {
            OleDbCommand cmd = new OleDbCommand(sql, Connection);
            cmd.Parameters.AddRange(values);
            string ss = Convert.ToString(cmd.ExecuteScalar());
            return ss;
        }
        #endregion

        #region 返回DataReader
        /// <summary>
        /// 执行查询返回DataReader
        /// </summary>
        /// <param name="safeSql">safeSql语句</param>
        /// <returns>连接方式执行SQL语句，返回Access数据库的OleDbDataReader聚集</returns>
        public static OleDbDataReader GetReader(string safeSql)
        {
            OleDbCommand cmd = new OleDbCommand(safeSql, Connection);
            // CloseConnection ties the shared connection to this reader. The caller must close or
            // dispose the reader, and doing so closes the connection for every caller until the
            // next Connection get reopens it.
            OleDbDataReader reader = cmd.ExecuteReader(CommandBehavior.CloseConnection);
            return reader;
        }
        //带参数的方法
        /// <summary>
        /// 执行查询返回DataReader
        /// </summary>
        /// <param name="sql">SQL语句</param>
        /// <param name="values">参数</param>
        /// <returns>连接方式执行SQL语句，返回Access数据库的OleDbDataReader聚集</returns>
        public static OleDbDataReader GetReader(string sql, params OleDbParameter[] values)
        {
            OleDbCommand cmd = new OleDbCommand(sql, Connection);
            cmd.Parameters.AddRange(values);
            // Same behavior as the overload above, with the caller's parameters bound by position
            // before the reader is opened.
            OleDbDataReader reader = cmd.ExecuteReader(CommandBehavior.CloseConnection);
            return reader;
        }
        #endregion

        #region 返回DataTable 
        /// <summary>
        /// 执行一个查询返回数据表
        /// </summary>
        /// <param name="sql">SQL语句</param>
        /// <returns>非连接方式执行SQL语句，返回DataSet数据集的First数据表</returns>
        public static DataTable GetDataSet(string sql)
        {
            DataSet ds = new DataSet();
            OleDbCommand cmd = new OleDbCommand(sql, Connection);
            OleDbDataAdapter sda = new OleDbDataAdapter(cmd);
            // Fill leaves the connection open because it was already open when Fill started.
            // Tables[0] exists even when the query returns no rows, so callers check Rows.Count
            // for the empty case.
            sda.Fill(ds);
            return ds.Tables[0];
        }
        //带参数的方法
        /// <summary>
        /// 执行一个查询返回数据表
        /// </summary>
        /// <param name="sql">SQL语句</param>
        /// <param name="values">参数</param>
        /// <returns>非连接方式执行SQL语句，返回DataSet数据集的First数据表</returns>
        public static DataTable GetDataSet(string sql, params OleDbParameter[] values)
        {
            DataSet ds = new DataSet();
            OleDbCommand cmd = new OleDbCommand(sql, Connection);
            cmd.Parameters.AddRange(values);
            OleDbDataAdapter sda = new OleDbDataAdapter(cmd);
            // The parameters are bound to the command before the adapter runs it, in the
            // positional order the SQL text expects.
            sda.Fill(ds);
            return ds.Tables[0];
        }
        #endregion
    }
}
