namespace Model
{
    public class EmUserType
    {
        /// <summary>
        /// Stored or compared numbers depend on these explicit values staying 0, 1 and 2.
        /// </summary>
        public enum UserType
        {
            /// <summary>
            /// 普通用户
            /// </summary>
            UU = 0,
            /// <summary>
            /// 管理员
            /// </summary>
            MA = 1,
            /// <summary>
            ///超级管理员
            /// </summary>
            SA = 2
        }
    }
}
