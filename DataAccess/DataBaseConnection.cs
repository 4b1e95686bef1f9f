/*
 * Reads the EnterpriseManage connection string from application configuration on every access;
 * each query and statement in the data classes connects with it.
 */
using System.Configuration;

namespace DataAccess
{
    /// <summary>
    /// 数据库连接
    /// </summary>
    public class DataBaseConnection
    {
        /// <summary>
        /// 连接字符串（配置文件中的 EnterpriseManage）
        /// </summary>
        public static string ConnectionString
        {
            get { return ConfigurationManager.ConnectionStrings["EnterpriseManage"].ConnectionString; }
        }
    }
}
