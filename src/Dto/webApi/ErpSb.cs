using System;

namespace MES.Service.Dto.webApi
{
    /// <summary>
    /// Master record whose fields use uppercase ERP names, unlike the mixed case elsewhere. Binding
    /// must match these exact names.
    /// </summary>
    public class ErpSb
    {
        /// <summary>
        /// These two fields have no descriptions and follow the same key and source-type pattern as
        /// the other DTOs.
        /// </summary>
        public string Id { get; set; }
        public string Type { get; set; }
        /// <summary>
        /// 代码
        /// </summary>
        public string FNUMBER { get; set; }
        /// <summary>
        /// 禁用
        /// </summary>
        public string FFORBIDSTATUS { get; set; }
        /// <summary>
        /// 名称
        /// </summary>
        public string FNAME { get; set; }
        /// <summary>
        /// 描述
        /// </summary>
        public string FDESCRIPTION { get; set; }
        /// <summary>
        /// 创建组织
        /// </summary>
        public string FCREATEORGID { get; set; }
        /// <summary>
        /// 使用组织
        /// </summary>
        public string FUSEORGID { get; set; }
        /// <summary>
        /// 备注
        /// </summary>
        public string F_WWC_BASE { get; set; }
    }
}
