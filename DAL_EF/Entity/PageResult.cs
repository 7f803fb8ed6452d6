using System.Collections.Generic;

namespace DAL_EF.Entity
{
    /// <summary>
    /// One page of items in Lt, together with the total number of pages.
    /// </summary>
    public class PageResult<T>
    {
        /// <summary> 数据
        /// </summary>
        public List<T> Lt { get; set; }

        /// <summary> 页数
        /// </summary>
        public int PageCount { get; set; }
    }
}
