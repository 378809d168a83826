using System;

namespace MES.Service.Dto.webApi
{
    /// <summary>
    /// Work order header as it is exchanged with the ERP web API. Every field is a string,
    /// including quantities, dates and limits such as FQty, FPlanStartDate and FStockInLimitH. Any
    /// arithmetic or comparison therefore needs an explicit parse, and that parse has to cope with
    /// empty, null or malformed text. Nothing in this class validates or converts these values.
    /// Most names follow the ERP field names given in the comments, so renaming a property may
    /// break serialization against that API. Caa024, Caa025, ErpRkhz and ErpRkzz are quantity
    /// fields that the comments mark as MES or system values rather than ERP fields. FBillNo is
    /// documented as at most 30 characters, but nothing here enforces that limit.
    /// </summary>
    public class ErpCAA
    {
        /// <summary>
        /// 主键
        /// </summary>
        public string Id { get; set; }
        /// <summary>
        /// 源数据  主体类型  @type
        /// </summary>
        public string Type { get; set; }
        /// <summary>
        /// 编号  字符长度小于等于30   FBillNo
        /// </summary>
        public string FBillNo { get; set; }
        /// <summary>
        /// 生产车间    FWorkShopID
        /// </summary>
        public string FWorkShopID { get; set; }
        /// <summary>
        /// 生产线    FRoutingId
        /// </summary>
        public string FRoutingId { get; set; }
        /// <summary>
        /// 超领仓库    FREMWorkShopId
        /// </summary>
        public string FREMWorkShopId { get; set; }
        /// <summary>
        /// 入库仓库    FStockId
        /// </summary>
        public string FStockId { get; set; }
        /// <summary>
        /// 日期    FDate
        /// </summary>
        public string FDate { get; set; }
        /// <summary>
        /// 工单类型  FBillType
        /// </summary>
        public string FBillType { get; set; }
        /// <summary>
        /// 单据状态     FStatus
        /// </summary>
        public string FStatus { get; set; }
        /// <summary>
        /// 物料编码    FMaterialId
        /// </summary>
        public string FMaterialId { get; set; }
        /// <summary>
        /// 计量单位    FUnitId
        /// </summary>
        public string FUnitId { get; set; }
        /// <summary>
        /// 数量   FQty
        /// </summary>
        public string FQty { get; set; }
        /// <summary>
        /// 责任班组    FWorkGroupId
        /// </summary>
        public string FWorkGroupId { get; set; }
        /// <summary>
        /// 计划员     FPlannerID
        /// </summary>
        public string FPlannerID { get; set; }
        /// <summary>
        /// 计划开始时间   FPlanStartDate
        /// </summary>
        public string FPlanStartDate { get; set; }
        /// <summary>
        /// 计划结束时间      FPlanFinishDate
        /// </summary>
        public string FPlanFinishDate { get; set; }
        /// <summary>
        /// 下达日期    FConveyDate
        /// </summary>
        public string FConveyDate { get; set; }
        /// <summary>
        /// 入库超数上限   FStockInLimitH
        /// </summary>
        public string FStockInLimitH { get; set; }
        /// <summary>
        /// 入库欠数下限   FStockInLimitL
        /// </summary>
        public string FStockInLimitL { get; set; }
        /// <summary>
        /// 计划跟踪号   FMTONO
        /// </summary>
        public string FMTONO { get; set; }
        /// <summary>
        /// 批号    FLot
        /// </summary>
        public string FLot { get; set; }
        /// <summary>
        /// BOM版本  FBomId
        /// </summary>
        public string FBomId { get; set; }
        /// <summary>
        /// 生成方式   FCreateType
        /// </summary>
        public string FCreateType { get; set; }
        /// <summary>
        /// 源单类型    FSrcBillType
        /// </summary>
        public string FSrcBillType { get; set; }
        /// <summary>
        /// 来源单据编号   FSrcBillNo
        /// </summary>
        public string FSrcBillNo { get; set; }
        /// <summary>
        /// 来源单据分录行号    FSrcBillEntrySeq
        /// </summary>
        public string FSrcBillEntrySeq { get; set; }
        /// <summary>
        /// 销售订单编码   FSaleOrderNo
        /// </summary>
        public string FSaleOrderNo { get; set; }
        /// <summary>
        /// 销售订单行号   FSaleOrderEntrySeq
        /// </summary>
        public string FSaleOrderEntrySeq { get; set; }
        /// <summary>
        /// 强制关闭员    FForceCloserId
        /// </summary>
        public string FForceCloserId { get; set; }
        /// <summary>
        /// 关闭类型   FCloseType
        /// </summary>
        public string FCloseType { get; set; }
        /// <summary>
        /// 拆分来源单据编号  FSrcSplitBillNo
        /// </summary>
        public string FSrcSplitBillNo { get; set; }
        /// <summary>
        /// 计划订单编码  PLAN_ID
        /// </summary>
        public string PLAN_ID { get; set; }
        /// <summary>
        /// 计划订单分录行号   PLAN_SEQ
        /// </summary>
        public string PLAN_SEQ { get; set; }
        /// <summary>
        /// 计划订单分下达量   PLAN_NUM
        /// </summary>
        public string PLAN_NUM { get; set; }
        /// <summary>
        /// 生产组织    FPrdOrgId
        /// </summary>
        public string FPrdOrgId { get; set; }
        /// <summary>
        /// 工单委外承揽组织   FEnTrustOrgId
        /// </summary>
        public string FEnTrustOrgId { get; set; }
        /// <summary>
        /// 摘要     FDescription
        /// </summary>
        public string FDescription { get; set; }
        /// <summary>
        /// 基础属性1     F_wwc_BaseProperty
        /// </summary>
        public string F_wwc_BaseProperty { get; set; }
        /// <summary>
        /// 计划生产完工日期_订单指定日期   F_WWC_DATETIME
        /// </summary>
        public string F_WWC_DATETIME { get; set; }
        /// <summary>
        /// 入库日   F_WWC_SCRKRQ
        /// </summary>
        public string F_WWC_SCRKRQ { get; set; }
        /// <summary>
        /// 状态   FGS
        /// </summary>
        public string FGS { get; set; }
        /// <summary>
        /// 小数   F_WWC_DECIMAL
        /// </summary>
        public string F_WWC_DECIMAL { get; set; }
        /// <summary>
        /// 型不   F_WWC_XB
        /// </summary>
        public string F_WWC_XB { get; set; }
        /// <summary>
        /// 基础属性   F_WWC_BASE
        /// </summary>
        public string F_WWC_BASE { get; set; }
        /// <summary>
        /// 来源单据内部分录ID    FSUBENTRYID
        /// </summary>
        public string Fsubentryid { get; set; }
        /// <summary>
        /// 采购订单编号   FPurOrderNo
        /// </summary>
        public string FPurOrderNo { get; set; }
        /// <summary>
        /// 采购订单行号   FPurOrderEntrySeq
        /// </summary>
        public string FPurOrderEntrySeq { get; set; }
        /// <summary>
        /// 本次入库数量    CAA024
        /// </summary>
        public string Caa024 { get; set; }
        /// <summary>
        /// 开立数量     CAA025
        /// </summary>
        public string Caa025 { get; set; }
        /// <summary>
        /// 合格入库数量（系统）   ErpRkhz
        /// </summary>
        public string ErpRkhz { get; set; }
        /// <summary>
        /// 自制入库数量（系统）  ErpRkzz
        /// </summary>
        public string ErpRkzz { get; set; }
    }
}
