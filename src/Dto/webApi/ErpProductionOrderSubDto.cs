namespace MES.Service.Dto.webApi
{
    /// <summary>
    /// 生产订单子表DTO
    /// </summary>
    public class ErpProductionOrderSubDto
    {
        /// <summary>
        /// 行号
        /// </summary>
        public string FSEQ { get; set; }
        /// <summary>
        /// 物料编码
        /// </summary>
        public string FMaterialID2 { get; set; }
        /// <summary>
        ///需领数量20
        /// </summary>
        public string? FMustQty { get; set; }
        /// <summary>
        /// 已领数量
        /// </summary>
        public string? FPickedQty { get; set; }
        /// <summary>
        /// 仓位号
        /// </summary>
        public string? FPositionNO { get; set; }
        /// <summary>
        /// 货主
        /// </summary>
        public string? FOwnerID { get; set; }
        /// <summary>
        /// 跟踪号
        /// </summary>
        public string? FMTONO { get; set; }
        /// <summary>
        /// 批次编码
        /// </summary>
        public string? FLot { get; set; }
        /// <summary>
        /// 仓库
        /// </summary>
        public string? FStockID { get; set; }
        /// <summary>
        /// 领料类型 0常规领料 或 1超额领料
        /// </summary>
        public string? FIssueType { get; set; }
        /// <summary>
        /// 本站发料
        /// </summary>
        public string? F_UNW_Text_tpgy_Z { get; set; }
        /// <summary>
        /// 单位编码
        /// </summary>
        public string? FUnitID2 { get; set; }
        /// <summary>
        /// 发料方式
        /// </summary>
        public string? FSupplyType { get; set; }
        /// <summary>
        /// 分子
        /// </summary>
        public string? FNumerator { get; set; }
        /// <summary>
        /// 分母
        /// </summary>
        public string? FDenominator { get; set; }
        /// <summary>
        /// 父物料ID
        /// </summary>
        public string? FPPOMENTRYID { get; set; }
        /// <summary>
        /// 上层单据ID
        /// </summary>
        public string? FPPOMID { get; set; }
        /// <summary>
        ///固定损耗
        /// </summary>
        public string?FFixScrapQty { get; set; }
        /// <summary>
        /// 百分比损耗率
        /// </summary>
        public string?FScrapRate { get; set; }
        /// <summary>
        /// 物料属性
        /// </summary>
        public string?FMaterialType { get; set; }
        /// <summary>
        /// 销售单单头.供需双方单号
        /// </summary>
        public string?F_UNW_Text_xsddh { get; set; }
        /// <summary>
        /// 替射组
        /// </summary>
        public string? FReplaceGroup { get; set; }
        /// <summary>
        /// 货主类型
        /// </summary>
        public string? FOwnerTypeId { get; set; }
        /// <summary>
        /// 备料库存组织
        /// </summary>
        public string? FOwnerID2 { get; set; }

    }
}
