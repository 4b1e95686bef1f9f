/*
 * Reads and saves daily messages in S_HeartEveryDay. List feeds an editable table, and Save walks
 * its rows by RowState, inserting added rows and updating or deleting the others by ID.
 */
using System.Data;
using System.Data.SqlClient;

namespace DataAccess
{
    /// <summary>
    /// 每日寄语（S_HeartEveryDay）
    /// </summary>
    public class SHeartEveryDay
    {
        /// <summary>
        /// Columns written on insert and update. ID is not written; it serves only as the key for
        /// updates and deletes.
        /// </summary>
        static readonly string[] Columns = { "OrderID", "HeartDay", "HeartContent" };

        public DataTable List()
        {
            return Db.Query("SELECT * FROM S_HeartEveryDay ORDER BY OrderID, ID");
        }

        /// <summary>
        /// 某日（如 2014-09-22）的寄语，没有时为空串
        /// </summary>
        public string GetHeartContent(string strHeartDay)
        {
            DataTable table = Db.Query("SELECT HeartContent FROM S_HeartEveryDay WHERE HeartDay=@HeartDay ORDER BY OrderID LIMIT 1",
                new SqlParameter("@HeartDay", strHeartDay));
            // Only the first match by OrderID is read; a day with no message gives an empty string
            // rather than null.
            return table.Rows.Count > 0 ? table.Rows[0][0].ToString() : "";
        }

        /// <summary>
        /// 保存表中添加、修改和删除的行
        /// </summary>
        public void Save(DataTable table)
        {
            // Unchanged and detached rows are skipped. Row states are left as they are after
            // writing.
            foreach (DataRow row in table.Rows)
            {
                if (row.RowState == DataRowState.Added)
                    Db.Insert("S_HeartEveryDay", row, Columns);
                else if (row.RowState == DataRowState.Modified)
                    Db.Update("S_HeartEveryDay", row, new string[] { "ID" }, Columns);
                else if (row.RowState == DataRowState.Deleted)
                    Db.Execute("DELETE FROM S_HeartEveryDay WHERE ID=@ID", Db.Params(row, "ID"));
            }
        }
    }
}
