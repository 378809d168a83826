using System;

namespace MES.Service.Dto.webApi
{
    /// <summary>
    /// Job position record from the ERP. FDept ties the position to a department. The dates and
    /// forbid status stay as raw strings.
    /// </summary>
    public class ErpPosition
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
        /// 岗位编码
        /// </summary>
        public string FNumber { get; set; }
        /// <summary>
        /// 名称
        /// </summary>
        public string FName { get; set; }
        /// <summary>
        /// 描述
        /// </summary>
        public string Fdescriptions { get; set; }
        /// <summary>
        /// 部门
        /// </summary>
        public string FDept { get; set; }
        /// <summary>
        /// 创建日期
        /// </summary>
        public string FCreateDate { get; set; }
        /// <summary>
        /// 禁用人
        /// </summary>
        public string FForbidderId { get; set; }
        /// <summary>
        /// 禁用日期
        /// </summary>
        public string FForbidDate { get; set; }
        /// <summary>
        /// 禁用状态
        /// </summary>
        public string FForbidStatus { get; set; }
    }
}
