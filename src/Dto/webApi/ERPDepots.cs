using System;

namespace MES.Service.Dto.webApi
{
    /// <summary>
    /// Warehouse master record from the ERP. FAllowMinusQty arrives as a string flag rather than a
    /// bool. Any code that enforces negative stock has to parse that flag itself.
    /// </summary>
    public class ErpDepots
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
        /// 仓库编码
        /// </summary>
        public string FNumber { get; set; }
        /// <summary>
        /// 名称
        /// </summary>
        public string FName { get; set; }
        /// <summary>
        ///库存允许负库存
        /// </summary>
        public string FAllowMinusQty { get; set; }
        /// <summary>
        /// 仓管员
        /// </summary>
        public string FPrincipal { get; set; }
        /// <summary>
        /// 库存属性
        /// </summary>
        public string FStockProperty { get; set; }
        /// <summary>
        /// 禁用状态
        /// </summary>
        public string FForbidStatus { get; set; }
        /// <summary>
        /// 仓库组
        /// </summary>
        public string FGroup { get; set; }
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
