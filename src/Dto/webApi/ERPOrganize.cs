using System;

namespace MES.Service.Dto.webApi
{
    /// <summary>
    /// Organisation record from the ERP. fCreateDate and FForbiddate are strings, so they must be
    /// parsed before any comparison. The lowercase f in fCreateDate is part of the bound name.
    /// </summary>
    public class ErpOrganize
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
        /// 编码
        /// </summary>
        public string FNumber { get; set; }
        /// <summary>
        /// 名称
        /// </summary>
        public string FName { get; set; }
        /// <summary>
        /// 禁用状态
        /// </summary>
        public string FForbidStatus { get; set; }
        /// <summary>
        /// 描述
        /// </summary>
        public string FDescription { get; set; }
        /// <summary>
        /// 上级
        /// </summary>
        public string FParentID { get; set; }
        /// <summary>
        /// 创建时间
        /// </summary>
        public string fCreateDate { get; set; }
        /// <summary>
        /// 禁用人
        /// </summary>
        public string FForbidorid { get; set; }
        /// <summary>
        /// 禁用日期
        /// </summary>
        public string FForbiddate { get; set; }
    }
}
