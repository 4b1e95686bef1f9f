using Model;

namespace Common
{
    /// <summary>
    /// 系统数据缓存
    /// </summary>
    public class SystemDataCache
    {
        /// <summary>
        /// 构造方法
        /// </summary>
        public SystemDataCache()
        {
        }

        /// <summary>
        /// 当前登陆用户Code
        /// </summary>
        public static string UserCode = "user01";

        /// <summary>
        /// 当前登陆用户Name
        /// </summary>
        public static string UserName = "测试用户";

        /// <summary>
        /// 当前登陆用户类型
        /// </summary>
        public static EmUserType.UserType UserType = EmUserType.UserType.MA;

    }
}
