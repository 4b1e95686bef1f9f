/*
 * Stores to-do items sent between users: S_WaitDealwithThing holds the item, and
 * S_WaitThingHandler holds one row per receiver. Add inserts the item, reads back its ThingsID and
 * then adds a row for each receiver. Delete removes the receiver rows first and then the item.
 */
using System;
using System.Data;
using System.Data.SqlClient;

namespace DataAccess
{
    /// <summary>
    /// 待办事项（S_WaitDealwithThing）
    /// </summary>
    public class WaitDealwithThing
    {
        public DataTable Get(int thingsID)
        {
            return Db.Query("SELECT * FROM S_WaitDealwithThing WHERE ThingsID=@ThingsID", new SqlParameter("@ThingsID", thingsID));
        }

        /// <summary>
        /// 用户发出的待办事项
        /// </summary>
        public DataTable Query(string strFromUserCode)
        {
            return Db.Query("SELECT * FROM S_WaitDealwithThing WHERE FromUserCode=@FromUserCode ORDER BY SendTime DESC, ThingsID DESC",
                new SqlParameter("@FromUserCode", strFromUserCode));
        }

        /// <summary>
        /// 添加待办事项，并为每个接收人（AcceptUserCode、AcceptPeople 以 '|' 分隔）添加一行接收记录
        /// </summary>
        public void Add(Model.S_WaitDealwithThing myWaitThing)
        {
            DataTable table = Db.Query("INSERT INTO S_WaitDealwithThing(Title, Content, AcceptUserCode, AcceptPeople, SeenMark, FromUserCode, FromPeople, SendTime) "
                + "VALUES(@Title, @Content, @AcceptUserCode, @AcceptPeople, @SeenMark, @FromUserCode, @FromPeople, @SendTime); SELECT LAST_INSERT_ID()",
                new SqlParameter("@Title", myWaitThing.Title), new SqlParameter("@Content", myWaitThing.Content),
                new SqlParameter("@AcceptUserCode", myWaitThing.AcceptUserCode), new SqlParameter("@AcceptPeople", myWaitThing.AcceptPeople),
                new SqlParameter("@SeenMark", myWaitThing.SeenMark), new SqlParameter("@FromUserCode", myWaitThing.FromUserCode),
                new SqlParameter("@FromPeople", myWaitThing.FromPeople), new SqlParameter("@SendTime", myWaitThing.SendTime));
            // The id comes from LAST_INSERT_ID in the same batch, and every receiver row refers to
            // it.
            int thingsID = Convert.ToInt32(table.Rows[0][0]);
            // Empty codes are dropped. Codes and names are paired by their position in these
            // arrays, and a code beyond the end of the names gets an empty name.
            string[] codes = (myWaitThing.AcceptUserCode ?? "").Split(new char[] { '|' }, StringSplitOptions.RemoveEmptyEntries);
            string[] names = (myWaitThing.AcceptPeople ?? "").Split('|');
            for (int i = 0; i < codes.Length; i++)
            {
                // INSERT IGNORE makes MySQL skip a row that clashes with a unique key instead of
                // failing, so the loop goes on. Each receiver is written by its own statement.
                Db.Execute("INSERT IGNORE INTO S_WaitThingHandler(ThingsID, UserCode, UserName) VALUES(@ThingsID, @UserCode, @UserName)",
                    new SqlParameter("@ThingsID", thingsID), new SqlParameter("@UserCode", codes[i]),
                    new SqlParameter("@UserName", i < names.Length ? names[i] : ""));
            }
        }

        /// <summary>
        /// 删除待办事项及其接收记录
        /// </summary>
        public void Delete(int thingsID)
        {
            // Receiver rows are deleted first, in the same batch, so none are left pointing at a
            // removed item.
            Db.Execute("DELETE FROM S_WaitThingHandler WHERE ThingsID=@ThingsID; DELETE FROM S_WaitDealwithThing WHERE ThingsID=@ThingsID",
                new SqlParameter("@ThingsID", thingsID));
        }
    }
}
