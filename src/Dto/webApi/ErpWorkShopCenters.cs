using System;

namespace MES.Service.Dto.webApi
{
    /// <summary>
    /// Work centre row synced from the ERP, keyed by FNumber.
    /// </summary>
    public class ErpWorkShopCenters
    {
        /// <summary>
        /// 代码
        /// </summary>
        public string FNumber { get; set; }
        /// <summary>
        /// 名称
        /// </summary>
        public string FName { get; set; }
        /// <summary>
        /// 所属部门
        /// </summary>
        public string FDept { get; set; }
        public string Type { get; set; }
    }
}
