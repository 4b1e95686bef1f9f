/*
 * Runs SQL against MySQL through MySqlConnector while callers build SqlClient SqlParameter
 * objects. CreateCommand copies each parameter's name and value onto a MySqlCommand. Each call
 * opens its own connection and disposes it when done. The stored procedure overloads turn
 * positional values into a CALL statement with @p0, @p1… placeholders and matching parameters. The
 * commandType argument is not used, and commands run as text.
 */
using System.Data;
using System.Data.SqlClient;
using MySqlConnector;

namespace DataAccess
{
    /// <summary>
    /// 数据库访问帮助类：收下窗体建的 SqlParameter，把名字和值交给 MySqlConnector
    /// </summary>
    public class SQLHelper
    {
        /// <summary>
        /// 执行SQL，返回影响行数
        /// </summary>
        public static int ExecuteNonQuery(string connectionString, CommandType commandType, string commandText, params SqlParameter[] commandParameters)
        {
            using (MySqlConnection conn = new MySqlConnection(connectionString))
            using (MySqlCommand cmd = CreateCommand(conn, commandText, commandParameters))
            {
                // The connection is opened only after the command is built; the using blocks close
                // and dispose both even when execution throws.
                conn.Open();
                return cmd.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// 执行存储过程，参数值按位置传入（SqlParameter 或普通值）
        /// </summary>
        public static int ExecuteNonQuery(string connectionString, string spName, params object[] parameterValues)
        {
            // Example: spName P with values 5 and "a" runs CALL P(@p0,@p1) with @p0 = 5 and @p1 =
            // "a".
            return ExecuteNonQuery(connectionString, CommandType.Text, CallText(spName, parameterValues), ToParameters(parameterValues));
        }

        /// <summary>
        /// 执行SQL，结果填入数据集；表名依次对应各结果集，为空时用 Table、Table1…
        /// </summary>
        public static void FillDataset(string connectionString, CommandType commandType, string commandText, DataSet dataSet, string[] tableNames, params SqlParameter[] commandParameters)
        {
            using (MySqlConnection conn = new MySqlConnection(connectionString))
            using (MySqlCommand cmd = CreateCommand(conn, commandText, commandParameters))
            using (MySqlDataAdapter adapter = new MySqlDataAdapter(cmd))
            {
                // Without names, the adapter creates tables named Table, Table1 and so on. With
                // names, result set i goes into tableNames[i], and any extra result sets keep the
                // default names.
                if (tableNames != null)
                {
                    for (int i = 0; i < tableNames.Length; i++)
                        adapter.TableMappings.Add(i == 0 ? "Table" : "Table" + i, tableNames[i]);
                }
                // Fill opens and closes the connection itself, which is why no Open call appears
                // here. Rows are added to any existing table of the mapped name.
                adapter.Fill(dataSet);
            }
        }

        /// <summary>
        /// 执行存储过程，结果填入数据集，参数值按位置传入
        /// </summary>
        public static void FillDataset(string connectionString, string spName, DataSet dataSet, string[] tableNames, params object[] parameterValues)
        {
            FillDataset(connectionString, CommandType.Text, CallText(spName, parameterValues), dataSet, tableNames, ToParameters(parameterValues));
        }

        /// <summary>
        /// CALL name(@p0,@p1,…)
        /// </summary>
        private static string CallText(string spName, object[] parameterValues)
        {
            string text = "CALL " + spName + "(";
            // A null value array counts as zero parameters and gives CALL name().
            for (int i = 0; i < (parameterValues == null ? 0 : parameterValues.Length); i++)
                text += (i > 0 ? "," : "") + "@p" + i;
            return text + ")";
        }

        private static SqlParameter[] ToParameters(object[] parameterValues)
        {
            if (parameterValues == null) return new SqlParameter[0];
            SqlParameter[] parameters = new SqlParameter[parameterValues.Length];
            for (int i = 0; i < parameterValues.Length; i++)
            {
                SqlParameter p = parameterValues[i] as SqlParameter;
                parameters[i] = new SqlParameter();
                parameters[i].ParameterName = "@p" + i;
                // A null entry stays null here, and CreateCommand later sends it as DBNull.
                parameters[i].Value = p != null ? p.Value : parameterValues[i];
            }
            return parameters;
        }

        private static MySqlCommand CreateCommand(MySqlConnection conn, string commandText, SqlParameter[] commandParameters)
        {
            MySqlCommand cmd = new MySqlCommand(commandText, conn);
            if (commandParameters != null)
            {
                foreach (SqlParameter p in commandParameters)
                {
                    // Null entries in the array are skipped. A null Value is sent as DBNull so the
                    // placeholder still receives a value.
                    if (p != null)
                        cmd.Parameters.AddWithValue(p.ParameterName, p.Value ?? System.DBNull.Value);
                }
            }
            return cmd;
        }
    }
}
