using System;

namespace MES.Service.Dto.webApi
{
    /// <summary>
    /// Unit conversion row synced from the ERP. Both coefficient parts are nullable, so a ratio
    /// needs both present and a nonzero denominator.
    /// </summary>
    public class ErpUnitMatrixing
    {
        /// <summary>
        /// 物料代码
        /// </summary>
        public string FNumber { get; set; }
        /// <summary>
        /// 换算系数分子
        /// </summary>
        public decimal? FConvertMolecules { get; set; }
        /// <summary>
        /// 换算系数分母
        /// </summary>
        public decimal? FConvertDenominator { get; set; }
        /// <summary>
        /// 计价单位
        /// </summary>
        public string FCurrentUnitId { get; set; }
        /// <summary>
        /// 禁用状态
        /// </summary>
        public string FForbidStatus { get; set; }
        public string Type { get; set; }
    }
}
