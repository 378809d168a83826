namespace MES.Service.Dto.webApi
{
    /// <summary>
    /// Work order material line, meaning one component of an ErpCAA order. Id and Pid link the line
    /// to its order, and FSeq orders the lines within it. Quantities, rates and the
    /// FNumerator/FDenominator pair are strings. Any ratio built from them must be parsed first and
    /// must guard against an empty or zero denominator. FScrapRate and FUseRate are percentages, so
    /// 5 means 5%, not 0.05. This class has no primary-key field of its own.
    /// </summary>
    public class ErpCAB
    {


        /// <summary>
        /// 编号   FBillNo
        /// </summary>
        public string FBillNo { get; set; }
        /// <summary>
        /// 物料ID  FMaterialID
        /// </summary>
        public string FMaterialID { get; set; }
        /// <summary>
        /// 标准用量  FNeedQty
        /// </summary>
        public string FNeedQty { get; set; }
        /// <summary>
        /// 累积领料数量    FPickedQty
        /// </summary>
        public string FPickedQty { get; set; }
        /// <summary>
        /// 工序号    FPositionNO
        /// </summary>
        public string FPositionNO { get; set; }
        /// <summary>
        /// 供货组织   FChildSupplyOrgId
        /// </summary>
        public string FChildSupplyOrgId { get; set; }
        /// <summary>
        /// 供货库存组织    FSupplyOrg
        /// </summary>
        public string FSupplyOrg { get; set; }
        /// <summary>
        /// 货主    FOwnerID
        /// </summary>
        public string FOwnerID { get; set; }
        /// <summary>
        /// 计划跟踪号   FMTONO
        /// </summary>
        public string FMTONO { get; set; }
        /// <summary>
        /// 批号    FLot
        /// </summary>
        public string FLot { get; set; }
        /// <summary>
        /// 仓库   FStockID
        /// </summary>
        public string FStockID { get; set; }
        /// <summary>
        /// 发料类型  FIssueType
        /// </summary>
        public string FIssueType { get; set; }
        /// <summary>
        /// 单位    FUnitID
        /// </summary>
        public string FUnitID { get; set; }
        /// <summary>
        /// 供料方式    FSupplyType
        /// </summary>
        public string FSupplyType { get; set; }
        /// <summary>
        /// 基本用量    FStdQty
        /// </summary>
        public string FStdQty { get; set; }
        /// <summary>
        /// 关键件    FIsKeyItem
        /// </summary>
        public string FIsKeyItem { get; set; }
        /// <summary>
        /// 分子   FNumerator
        /// </summary>
        public string FNumerator { get; set; }
        /// <summary>
        /// 分母    FDenominator
        /// </summary>
        public string FDenominator { get; set; }
        /// <summary>
        /// 父工单内码   Pid
        /// </summary>
        public string Pid { get; set; }
        /// <summary>
        /// 工单内码   Id
        /// </summary>
        public string Id { get; set; }
        /// <summary>
        /// 分录序号    FSeq
        /// </summary>
        public string FSeq { get; set; }
        /// <summary>
        /// 固定损耗量    FFixScrapQty
        /// </summary>
        public string FFixScrapQty { get; set; }
        /// <summary>
        /// 定额损耗率(%)     FScrapRate
        /// </summary>
        public string FScrapRate { get; set; }
        /// <summary>
        /// 销售订单编号     FSALEORDERNO
        /// </summary>
        public string FSALEORDERNO { get; set; }
        /// <summary>
        /// 替代序号    FReplaceGroup
        /// </summary>
        public string FReplaceGroup { get; set; }
        /// <summary>
        /// 使用比例(%)    FUseRate
        /// </summary>
        public string FUseRate { get; set; }
        /// <summary>
        /// 物料属性    FMaterialType
        /// </summary>
        public string FMaterialType { get; set; }
        /// <summary>
        /// 协需数量     FMustQty
        /// </summary>
        public string FMustQty { get; set; }
        /// <summary>
        /// 基础属性1    F_wwc_BaseProperty
        /// </summary>
        public string F_wwc_BaseProperty { get; set; }
        /// <summary>
        /// 品号   F_WWC_TEXT
        /// </summary>
        public string F_WWC_TEXT { get; set; }
        /// <summary>
        /// 品名    F_WWC_TEXT1
        /// </summary>
        public string F_WWC_TEXT1 { get; set; }
        /// <summary>
        /// 要求日期    F_WWC_DATE
        /// </summary>
        public string F_WWC_DATE { get; set; }
        /// <summary>
        /// 货主类型   FOwnerTypeId
        /// </summary>
        public string FOwnerTypeId { get; set; }
        /// <summary>
        /// 原生产订单分录ID   Fppomentryid
        /// </summary>
        public string Fppomentryid { get; set; }
        /// <summary>
        /// 原生产订单  Fppomid
        /// </summary>
        public string Fppomid { get; set; }
    }
}
