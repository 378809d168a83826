using System;

namespace MES.Service.Dto.webApi
{
    /// <summary>
    /// Item category record from the ERP. FParentId links a category to its parent, so the
    /// categories form a tree.
    /// </summary>
    public class ErpItemType
    {
        /// <summary>
        /// 主键
        /// </summary>
        public string Id { get; set; }
        /// <summary>
        /// 类型
        /// </summary>
        public string Type { get; set; }
        /// <summary>
        /// 上级分类
        /// </summary>
        public string FParentId { get; set; }
        /// <summary>
        /// 编码
        /// </summary>
        public string FNumber { get; set; }
        /// <summary>
        /// 名称
        /// </summary>
        public string FName { get; set; }
        /// <summary>
        /// 描述
        /// </summary>
        public string FDescription { get; set; }
    }
}
