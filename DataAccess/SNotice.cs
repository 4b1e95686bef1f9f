/*
 * Reads and writes notices in S_Notice: Get returns the newest one, and Save inserts a new one
 * built from a Model.S_Notice.
 */
using System.Data;
using System.Data.SqlClient;

namespace DataAccess
{
    /// <summary>
    /// 公告（S_Notice）
    /// </summary>
    public class SNotice
    {
        /// <summary>
        /// 最新发布的公告
        /// </summary>
        public DataTable Get()
        {
            // Ties on PublishTime go to the higher ID. The result has at most one row and is empty
            // when there are no notices.
            return Db.Query("SELECT * FROM S_Notice ORDER BY PublishTime DESC, ID DESC LIMIT 1");
        }

        /// <summary>
        /// 发布公告
        /// </summary>
        public void Save(Model.S_Notice clsNotice)
        {
            Db.Execute("INSERT INTO S_Notice(Context, People, PublishTime) VALUES(@Context, @People, @PublishTime)",
                new SqlParameter("@Context", clsNotice.Context), new SqlParameter("@People", clsNotice.People),
                new SqlParameter("@PublishTime", clsNotice.PublishTime));
        }
    }
}
