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
            conn.Open();
            return conn;
        }

        /// <summary>
        /// 执行查询语句，返回DataSet（总有Tables[0]）
        /// </summary>
        public static DataSet Query(string SQLString)
        {
            DataSet ds = new DataSet();
            using (NpgsqlConnection conn = openConnection())
            using (NpgsqlDataAdapter da = new NpgsqlDataAdapter(SQLString, conn))
            {
                da.Fill(ds);
            }
            if (ds.Tables.Count == 0)
            {
                ds.Tables.Add(new DataTable());
            }
            foreach (DataTable dt in ds.Tables)
            {
                foreach (DataColumn dc in dt.Columns)
                {
                    dc.ReadOnly = false;
                    dc.AllowDBNull = true;
                }
            }
            return ds;
        }

        /// <summary>
        /// 执行查询，返回第一行第一列（无记录或为空时返回null）
        /// </summary>
        public static object GetSingle(string SQLString)
        {
            using (NpgsqlConnection conn = openConnection())
            using (NpgsqlCommand cmd = new NpgsqlCommand(SQLString, conn))
            {
                object obj = cmd.ExecuteScalar();
                if (obj == null || obj == DBNull.Value)
                {
                    return null;
                }
                return obj;
            }
        }

        /// <summary>
        /// 执行SQL语句，返回影响的记录数
        /// </summary>
        public static int ExecuteSql(string SQLString)
        {
            using (NpgsqlConnection conn = openConnection())
            using (NpgsqlCommand cmd = new NpgsqlCommand(SQLString, conn))
            {
                return cmd.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// 在一个事务中执行多条SQL语句（空语句跳过），成功提交返回true，失败回滚返回false
        /// </summary>
        public static bool ExecuteSqlTran(string[] SQLStringList)
        {
            using (NpgsqlConnection conn = openConnection())
            using (NpgsqlTransaction tx = conn.BeginTransaction())
            {
                try
                {
                    foreach (string strSql in SQLStringList)
                    {
                        if (strSql == null || strSql.Trim().Length == 0)
                        {
                            continue;
                        }
                        using (NpgsqlCommand cmd = new NpgsqlCommand(strSql, conn, tx))
                        {
                            cmd.ExecuteNonQuery();
                        }
                    }
                    tx.Commit();
                    return true;
                }
                catch (Exception)
                {
                    tx.Rollback();
                    return false;
                }
            }
        }
    }
}
