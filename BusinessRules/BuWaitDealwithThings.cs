using System.Collections.Generic;
using DataAccess;
using System.Data;

namespace BusinessRules
{
    /// <summary>
    /// 待办事项业务逻辑层
    /// </summary>
    public class BuWaitDealwithThings
    {
        /// <summary>
        /// Items sent and items received are kept apart: the first instance holds the sent items,
        /// the second the per-recipient handler rows.
        /// </summary>
        WaitDealwithThing entityDALWaitDealwithThing;
        WaitThingHandler entityWaitThingHandler;
        public BuWaitDealwithThings()
        {
            entityDALWaitDealwithThing = new WaitDealwithThing();
            entityWaitThingHandler = new WaitThingHandler();
        }

        /// <summary>
        /// 获取待办事项内容
        /// </summary>
        /// <param name="thingsID"></param>
        /// <returns></returns>
        public DataTable GetWaitThings(int thingsID)
        {
            return entityDALWaitDealwithThing.Get(thingsID);
        }

        /// <summary>
        /// 查询待办事件
        /// </summary>
        /// <param name="strFromUserCode"></param>
        /// <returns></returns>
        public DataTable QueryWaitThings(string strFromUserCode)
        {
            // Looks up items by the sender's user code, so it lists what a user sent, not what
            // they received.
            return entityDALWaitDealwithThing.Query(strFromUserCode);
        }

        /// <summary>
        /// 添加待办事项
        /// </summary>
        /// <param name="myWaitThing"></param>
        public void AddWaitThings(Model.S_WaitDealwithThing myWaitThing)
        {
            // Adds only the item itself; any recipient rows are handled through the handler
            // instance, not here.
            entityDALWaitDealwithThing.Add(myWaitThing);
        }

        /// <summary>
        /// 删除代办事项
        /// </summary>
        /// <param name="thingsID"></param>
        public void DeleteWaitThings(int thingsID)
        {
            // Deletes by item ID through the item instance only; the handler rows are not touched
            // by this call.
            entityDALWaitDealwithThing.Delete(thingsID);
        }

        /// <summary>
        /// 获取接受待办处理人列表
        /// </summary>
        /// <param name="userCode"></param>
        /// <param name="thingsID"></param>
        /// <returns></returns>
        public DataTable GetLetter(string userCode, int thingsID)
        {
            // Takes both the user code and the item ID, so it looks up one recipient's entry for
            // one item.
            return entityWaitThingHandler.Get(userCode, thingsID);
        }

        /// <summary>
        /// 查询用户收到的待办事件列表
        /// </summary>
        /// <param name="strUserCode"></param>
        /// <returns></returns>
        public DataTable ListAcceptLetter(string strUserCode)
        {
            // Lists by recipient user code, the opposite side from the sender query above.
            return entityWaitThingHandler.List(strUserCode);
        }

        /// <summary>
        /// 删除接收待办事件
        /// </summary>
        /// <param name="thingsID"></param>
        /// <param name="strUserCode"></param>
        public void DeleteAcceptLetter(int thingsID,string strUserCode)
        {
            // Removes one recipient's entry, keyed by item ID and user code; the item itself
            // stays.
            entityWaitThingHandler.Delete(thingsID,strUserCode);
        }
    }
}
