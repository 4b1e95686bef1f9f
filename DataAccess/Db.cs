/*
 * Shared helpers for the table classes. Query and Execute run text SQL through SQLHelper with the
 * configured connection string. Params, Insert and Update build @column parameters and statements
 * from a DataRow and a list of column names. Table and column names are pasted into the SQL text,
 * so they must match real names exactly, while values travel only as parameters.
 */
using System.Data;
using System.Data.SqlClient;

namespace DataAccess
{
    /// <summary>
    /// 数据访问类共用的查询、执行和按列取参数
    /// </summary>
    internal static class Db
    {
        /// <summary>
        /// 查询，返回第一个结果表
        /// </summary>
        public static DataTable Query(string sql, params SqlParameter[] parameters)
        {
            DataSet ds = new DataSet();
            SQLHelper.FillDataset(DataBaseConnection.ConnectionString, CommandType.Text, sql, ds, null, parameters);
            // A batch with no result set, such as a plain UPDATE, leaves the DataSet empty, so an
            // empty table is returned instead of failing on Tables[0].
            return ds.Tables.Count > 0 ? ds.Tables[0] : new DataTable();
        }

        /// <summary>
        /// 执行，返回影响行数
        /// </summary>
        public static int Execute(string sql, params SqlParameter[] parameters)
        {
            return SQLHelper.ExecuteNonQuery(DataBaseConnection.ConnectionString, CommandType.Text, sql, parameters);
        }

        /// <summary>
        /// 取行中各列的值作 @列名 参数（已删除的行取原值）
        /// </summary>
        public static SqlParameter[] Params(DataRow row, params string[] columns)
        {
            // Reading current values of a deleted row throws, so its original values supply the
            // key for a DELETE. Other rows use the default version, which is the current value, or
            // the proposed value while the row is being edited.
            DataRowVersion version = row.RowState == DataRowState.Deleted ? DataRowVersion.Original : DataRowVersion.Default;
            SqlParameter[] parameters = new SqlParameter[columns.Length];
            for (int i = 0; i < columns.Length; i++)
                parameters[i] = new SqlParameter("@" + columns[i], row[columns[i], version]);
            return parameters;
        }

        /// <summary>
        /// INSERT INTO table(c1,…) VALUES(@c1,…)
        /// </summary>
        public static int Insert(string table, DataRow row, params string[] columns)
        {
            // Example: columns A and B give INSERT INTO t(A, B) VALUES(@A, @B). The parameters are
            // built from the same names, so each placeholder has a match.
            return Execute("INSERT INTO " + table + "(" + string.Join(", ", columns) + ") VALUES(@" + string.Join(", @", columns) + ")",
                Params(row, columns));
        }

        /// <summary>
        /// UPDATE table SET c=@c,… WHERE k=@k AND …
        /// </summary>
        public static int Update(string table, DataRow row, string[] keys, params string[] columns)
        {
            string sql = "UPDATE " + table + " SET ";
            for (int i = 0; i < columns.Length; i++)
                sql += (i > 0 ? ", " : "") + columns[i] + "=@" + columns[i];
            // WHERE 1=1 lets every key be appended with AND; with an empty key list the statement
            // updates every row of the table.
            sql += " WHERE 1=1";
            foreach (string key in keys)
                sql += " AND " + key + "=@" + key;
            // The parameters are the SET columns followed by the keys, so every placeholder in the
            // statement gets a value from the row.
            string[] all = new string[columns.Length + keys.Length];
            columns.CopyTo(all, 0);
            keys.CopyTo(all, columns.Length);
            return Execute(sql, Params(row, all));
        }
    }
}
