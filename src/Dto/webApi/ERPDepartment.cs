using System;

namespace MES.Service.Dto.webApi
{
    /// <summary>
    /// Department master record from the ERP. FParentID points at another department's key, so the
    /// records form a tree. The statuses stay as raw string codes, and this class does not check
    /// them.
    /// </summary>
    public   class ErpDepartment
    {
        /// <summary>
        /// 主键
        /// </summary>
        public string Id { get; set; }
        /// <summary>
        /// 部门编码
        /// </summary>
        public string FNumber { get; set; }
        /// <summary>
        /// 名称
        /// </summary>
        public string FName { get; set; }
        /// <summary>
        /// 部门属性
        /// </summary>
        public string FDeptProperty { get; set; }
        /// <summary>
        /// 部门组
        /// </summary>
        public string FGroup { get; set; }
        /// <summary>
        /// 默认在制仓库
        /// </summary>
        public string FWIPStockID { get; set; }
        /// <summary>
        /// 禁用状态
        /// </summary>
        public string FForbidStatus { get; set; }
        /// <summary>
        /// 类型
        /// </summary>
        public string Type { get; set; }
        /// <summary>
        /// 上级部门
        /// </summary>
        public string FParentID { get; set; }
        /// <summary>
        /// 创建组织
        /// </summary>
        public string FCreateOrgId { get; set; }
        /// <summary>
        /// 使用组织
        /// </summary>
        public string FUseOrgId { get; set; }
    }
}
