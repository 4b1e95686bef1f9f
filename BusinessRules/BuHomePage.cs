/*
 * Passes home-page requests straight to two data-access objects: notice calls go to one and
 * daily-message calls to the other. Each method returns whatever that object returns, with no
 * checks or changes. Both objects are created in the constructor, so every instance holds its own
 * pair and needs no setup call first.
 */
using System.Collections.Generic;
using DataAccess;
using System.Data;

namespace BusinessRules
{
    /// <summary>
    /// 首页数据管理业务逻辑层
    /// </summary>
    public class BuHomePage
    {
        SNotice dalSNotice;
        SHeartEveryDay dalSHeartEveryDay;

        public BuHomePage()
        {
            dalSNotice = new SNotice();
            dalSHeartEveryDay = new SHeartEveryDay();
        }

        /// <summary>
        /// 取得公告内容
        /// </summary>
        /// <returns></returns>
        public DataTable GetNotice()
        {
            return dalSNotice.Get();
        }
        /// <summary>
        /// 保存
        /// </summary>
        /// <param name="clsNotice"></param>
        public void SaveNotice(Model.S_Notice clsNotice)
        {
            // The notice model is handed on unchanged, so no validation happens at this layer.
            dalSNotice.Save(clsNotice);
        }

        /// <summary>
        /// 寄语查询
        /// </summary>
        /// <returns></returns>
        public DataTable ListHeart()
        {
            return dalSHeartEveryDay.List();
        }
        /// <summary>
        /// 读取寄语
        /// </summary>
        /// <param name="strHeartDay"></param>
        /// <returns></returns>
        public string GetHeartContent(string strHeartDay)
        {
            // The day string is forwarded unchanged, so no parsing or validation happens here.
            return dalSHeartEveryDay.GetHeartContent(strHeartDay);
        }
        /// <summary>
        /// 保存寄语
        /// </summary>
        /// <param name="table"></param>
        public void SaveHeart(DataTable table)
        {
            dalSHeartEveryDay.Save(table);
        }
    }
}
