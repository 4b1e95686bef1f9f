/*
 * Reads and removes to-do items from the receiver's side by joining S_WaitThingHandler to
 * S_WaitDealwithThing; each receiver row carries its own SeenMark.
 */
using System.Data;
using System.Data.SqlClient;

namespace DataAccess
{
    /// <summary>
    /// 待办事项的接收人（S_WaitThingHandler）
    /// </summary>
    public class WaitThingHandler
    {
        /// <summary>
        /// 某接收人收到的某一待办事项
        /// </summary>
        public DataTable Get(string userCode, int thingsID)
        {
            // The receiver's SeenMark is returned as HandlerSeenMark so it does not clash with the
            // item's own SeenMark in t.*.
            return Db.Query("SELECT t.*, h.UserCode, h.UserName, h.SeenMark AS HandlerSeenMark FROM S_WaitThingHandler h "
                + "JOIN S_WaitDealwithThing t ON t.ThingsID=h.ThingsID WHERE h.UserCode=@UserCode AND h.ThingsID=@ThingsID",
                new SqlParameter("@UserCode", userCode), new SqlParameter("@ThingsID", thingsID));
        }

        /// <summary>
        /// 用户收到的待办事项
        /// </summary>
        public DataTable List(string strUserCode)
        {
            // SeenMark here comes from the receiver row. An item with no receiver row for this
            // user is not listed.
            return Db.Query("SELECT t.ThingsID, t.Title, t.Content, t.FromUserCode, t.FromPeople, t.SendTime, h.SeenMark FROM S_WaitThingHandler h "
                + "JOIN S_WaitDealwithThing t ON t.ThingsID=h.ThingsID WHERE h.UserCode=@UserCode ORDER BY t.SendTime DESC, t.ThingsID DESC",
                new SqlParameter("@UserCode", strUserCode));
        }

        /// <summary>
        /// 删除某接收人的接收记录，事项本身保留
        /// </summary>
        public void Delete(int thingsID, string strUserCode)
        {
            // Other receivers still see the item. Within this data layer, the item row itself is
            // removed only by WaitDealwithThing.Delete.
            Db.Execute("DELETE FROM S_WaitThingHandler WHERE ThingsID=@ThingsID AND UserCode=@UserCode",
                new SqlParameter("@ThingsID", thingsID), new SqlParameter("@UserCode", strUserCode));
        }
    }
}
