using System;

namespace MES.Service.Dto.webApi
{
    /// <summary>
    /// Customer master record from the ERP. All fields are strings, so the forbid and document
    /// statuses arrive as raw ERP codes rather than enums or booleans. The class does not interpret
    /// them.
    /// </summary>
    public class ErpCustomer
    {
        /// <summary>
        /// 主键
        /// </summary>
        public string Id { get; set; }
        /// <summary>
        /// 来源类型
        /// </summary>
        public string Type { get; set; }
        /// <summary>
        /// 客户编码
        /// </summary>
        public string FNumber { get; set; }
        /// <summary>
        /// 助记码
        /// </summary>
        public string FShortName { get; set; }
        /// <summary>
        /// 名称
        /// </summary>
        public string FName { get; set; }
        /// <summary>
        /// 联系人
        /// </summary>
        public string FtContact { get; set; }
        /// <summary>
        /// 联系人手机
        /// </summary>
        public string FMobilephone { get; set; }
        /// <summary>
        /// 业务员
        /// </summary>
        public string FSeller { get; set; }
        /// <summary>
        /// 禁用状态
        /// </summary>
        public string FForbidStatus { get; set; }
        /// <summary>
        /// 创建组织
        /// </summary>
        public string FCreateOrgId { get; set; }
        /// <summary>
        /// 使用组织
        /// </summary>
        public string FUseOrgId { get; set; }
        /// <summary>
        /// 描述
        /// </summary>
        public string FDescription { get; set; }
        /// <summary>
        /// 单据状态
        /// </summary>
        public string FDocumentStatus { get; set; }
    }

}
