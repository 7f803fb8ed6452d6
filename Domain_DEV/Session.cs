using DAL_EF;

using Domain_DEV.Entity;
using DAL_EF.Tools;

namespace Domain_DEV
{
    /// <summary>
    /// 会话对象， 用于保存当前用户的状态
    /// </summary>
    /// <typeparam name="T"></typeparam>
    public static class Session<T>
    {
        /// <summary>
        /// 当前用户的相关信息
        /// </summary>
        public static T UserInfo { get; set; }

        /// <summary>
        /// 整个软件的所有的权限列表
        /// </summary>
        public static AuthorityNode AuthorityAll { get; set; }

        /// <summary>
        /// 当前用户拥有的符合软件权限树规范的权限列表
        /// </summary>
        public static AuthorityNode AuthorityUser { get; set; }
    }
}
