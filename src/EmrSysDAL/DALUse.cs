/*
 * Runs SQL against PostgreSQL through Npgsql. Each public method opens its own connection from the
 * configured EMR connection string, binds the values it is given as @p0, @p1… parameters, runs the
 * statement and disposes the connection before it returns, so calls share no state. Query returns
 * a DataSet with writable, nullable columns. GetSingle returns the first cell, with no row or a DB
 * null both becoming null. ExecuteSql returns the count of affected rows. ExecuteSqlTran runs a
 * list of statements in one transaction and reports success as a bool.
 */
using System;
using System.Configuration;
using System.Data;
using Npgsql;

namespace ELBEREX.EmrSysDAL
{
    /// <summary>
    /// 数据库访问类：执行SQL语句（PostgreSQL，连接串取App.config中名为EMR的配置）
    /// </summary>
    public class DALUse
    {
        /// <summary>
        /// 取连接串
        /// </summary>
        private static string getConnectionString()
        {
            ConnectionStringSettings setting = ConfigurationManager.ConnectionStrings["EMR"];
            // A missing entry becomes a configuration error with a readable message, instead of a
            // null connection string reaching Npgsql.
            if (setting == null)
            {
                throw new ConfigurationErrorsException("App.config中缺少名为EMR的数据库连接串");
            }
            return setting.ConnectionString;
        }

        /// <summary>
        /// 打开数据库连接
        /// </summary>
        private static NpgsqlConnection openConnection()
        {
            NpgsqlConnection conn = new NpgsqlConnection(getConnectionString());
            // The connection is opened before it is returned; every caller disposes it through a
            // using block.
            conn.Open();
            return conn;
        }

        /// <summary>
        /// 给命令加上参数：语句中的 @p0、@p1… 依次取 cmdParms 的值（null为空值）
        /// </summary>
        private static void addParameters(NpgsqlCommand cmd, object[] cmdParms)
        {
            for (int i = 0; i < cmdParms.Length; i++)
            {
                // The value at index i is bound under the name p plus i, so two values give p0 and
                // p1. A C# null is replaced by DBNull.Value so it is sent as SQL NULL.
                cmd.Parameters.AddWithValue("p" + i, cmdParms[i] ?? DBNull.Value);
            }
        }

        /// <summary>
        /// 执行查询语句，返回DataSet（总有Tables[0]）；cmdParms 为语句中 @p0、@p1… 的值
        /// </summary>
        public static DataSet Query(string SQLString, params object[] cmdParms)
        {
            DataSet ds = new DataSet();
            using (NpgsqlConnection conn = openConnection())
            using (NpgsqlDataAdapter da = new NpgsqlDataAdapter(SQLString, conn))
            {
                // Parameters must be on the SelectCommand before Fill runs it.
                addParameters(da.SelectCommand, cmdParms);
                da.Fill(ds);
            }
            // A statement that returns no result set leaves the DataSet empty. The added empty
            // table keeps callers' Tables[0] valid.
            if (ds.Tables.Count == 0)
            {
                ds.Tables.Add(new DataTable());
            }
            foreach (DataTable dt in ds.Tables)
            {
                foreach (DataColumn dc in dt.Columns)
                {
                    // Fill can mark columns read-only or non-null. Clearing both lets callers
                    // write display values into result columns and add blank rows, as the grids in
                    // this program do.
                    dc.ReadOnly = false;
                    dc.AllowDBNull = true;
                }
            }
            return ds;
        }

        /// <summary>
        /// 执行查询，返回第一行第一列（无记录或为空时返回null）；cmdParms 为语句中 @p0、@p1… 的值
        /// </summary>
        public static object GetSingle(string SQLString, params object[] cmdParms)
        {
            using (NpgsqlConnection conn = openConnection())
            using (NpgsqlCommand cmd = new NpgsqlCommand(SQLString, conn))
            {
                addParameters(cmd, cmdParms);
                object obj = cmd.ExecuteScalar();
                // ExecuteScalar gives null when there is no row and DBNull.Value when the first
                // cell is NULL; callers see null in both cases.
                if (obj == null || obj == DBNull.Value)
                {
                    return null;
                }
                return obj;
            }
        }

        /// <summary>
        /// 执行SQL语句，返回影响的记录数；cmdParms 为语句中 @p0、@p1… 的值
        /// </summary>
        public static int ExecuteSql(string SQLString, params object[] cmdParms)
        {
            using (NpgsqlConnection conn = openConnection())
            using (NpgsqlCommand cmd = new NpgsqlCommand(SQLString, conn))
            {
                addParameters(cmd, cmdParms);
                return cmd.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// 在一个事务中执行多条SQL语句（空语句跳过），成功提交返回true，失败回滚返回false；
        /// cmdParms 为各语句中 @p0、@p1… 的值
        /// </summary>
        public static bool ExecuteSqlTran(string[] SQLStringList, params object[] cmdParms)
        {
            using (NpgsqlConnection conn = openConnection())
            using (NpgsqlTransaction tx = conn.BeginTransaction())
            {
                try
                {
                    // The same cmdParms are bound to every statement, so each one sees identical
                    // p0, p1… values.
                    foreach (string strSql in SQLStringList)
                    {
                        // Null or whitespace-only entries are skipped without running a command.
                        if (strSql == null || strSql.Trim().Length == 0)
                        {
                            continue;
                        }
                        using (NpgsqlCommand cmd = new NpgsqlCommand(strSql, conn, tx))
                        {
                            addParameters(cmd, cmdParms);
                            cmd.ExecuteNonQuery();
                        }
                    }
                    // Commit is reached only after every statement has run without an exception.
                    tx.Commit();
                    return true;
                }
                catch (Exception)
                {
                    // Any exception, from a statement or from the commit, rolls back the whole
                    // batch. The exception is swallowed, so the caller learns only false.
                    tx.Rollback();
                    return false;
                }
            }
        }
    }
}
