namespace MES.Service.Modes.QcIssueResult
{
    /// <summary>
    /// A read-only shape for query results with no table mapping.
    /// </summary>
    public class GetQcIssueResultDetail
    {
        /// <summary>
        /// 送检数量
        /// </summary>
        public string FbatchQty { get; set; }
        /// <summary>
        /// 物料名称
        /// </summary>
        public string ItemName { get; set; }
        /// <summary>
        /// 物料编码
        /// </summary>
        public string? ItemModel { get; set; }
        /// <summary>
        /// 来料供应商
        /// </summary>
        public string SuppName { get; set; }
        /// <summary>
        /// 来料采购单
        /// </summary>
        public string CgOrder { get; set; }
        /// <summary>
        /// 备注
        /// </summary>
        public string? remark { get; set; }
        /// <summary>
        /// 报检单编号
        /// </summary>
        public string ReleaseNo { get; set; }
        /// <summary>
        /// 单位
        /// </summary>
        public string? Fname { get; set; }

    }
}
