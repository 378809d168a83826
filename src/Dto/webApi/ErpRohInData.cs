namespace MES.Service.Dto.webApi
{
    /// <summary>
    /// Purchase return request line. Eid links the line to its ErpRohIn header, and FSeq orders the
    /// lines. Quantities such as FQty and the remaining or received amounts are strings in base
    /// stock units, so they must be parsed before any comparison. The comments describe remaining
    /// as a separate figure, but nothing here keeps it equal to the total minus what has been
    /// received.
    /// </summary>
    public class ErpRohinData
    {

        /// <summary>
        /// The lowercase id is kept separate from Eid, and the two must not be conflated.
        /// </summary>
        public string id { get; set; }
        /// <summary>
        /// ERP单据ID
        /// </summary>
        public string Eid { get; set; }
        /// <summary>
        /// 采购退料申请单编码
        /// </summary>
        public string FBillNo { get; set; }
        /// <summary>
        /// 退料申请单分录行号
        /// </summary>
        public string FSeq { get; set; }
        /// <summary>
        /// 销售合同编码
        /// </summary>
        public string FXSHTH { get; set; }
        /// <summary>
        /// 物料
        /// </summary>
        public string FMaterialId { get; set; }
        /// <summary>
        /// 数量单位
        /// </summary>
        public string FUnitId { get; set; }
        /// <summary>
        /// 数量
        /// </summary>
        public string FQty { get; set; }
        /// <summary>
        /// 库存单位
        /// </summary>
        public string FStockUnitID { get; set; }
        /// <summary>
        /// 价格单位
        /// </summary>
        public string FPriceUnitId { get; set; }
        /// <summary>
        /// 价格单位数量
        /// </summary>
        public string FPriceUnitQty { get; set; }
        /// <summary>
        /// 要求到货日期
        /// </summary>
        public string FDeliveryDate { get; set; }
        /// <summary>
        /// 最早要求到货日期
        /// </summary>
        public string FDeliveryEarlyDate { get; set; }
        /// <summary>
        /// 最迟要求到货日期
        /// </summary>
        public string FDeliveryLastDate { get; set; }
        /// <summary>
        /// 需求组织
        /// </summary>
        public string FRequireOrgId { get; set; }
        /// <summary>
        /// 需求部门
        /// </summary>
        public string FRequireDeptId { get; set; }
        /// <summary>
        /// 收料组织
        /// </summary>
        public string FReceiveOrgId { get; set; }
        /// <summary>
        /// 收料部门
        /// </summary>
        public string FReceiveDeptId { get; set; }
        /// <summary>
        /// 明细结算组织
        /// </summary>
        public string FEntrySettleOrgId { get; set; }
        /// <summary>
        /// 来料加工
        /// </summary>
        public string FGiveAway { get; set; }
        /// <summary>
        /// 备注
        /// </summary>
        public string FNote { get; set; }
        /// <summary>
        /// 备注
        /// </summary>
        public string FEntryNote { get; set; }
        /// <summary>
        /// 供应商提供物料
        /// </summary>
        public string FSupMatId { get; set; }
        /// <summary>
        /// 供应商产品名称
        /// </summary>
        public string FSupMatName { get; set; }
        /// <summary>
        /// 委外用料清单编码
        /// </summary>
        public string FSubreqBillNo { get; set; }
        /// <summary>
        /// Batch number, kept as the ERP sends it.
        /// </summary>
        public string FLot { get; set; }
        /// <summary>
        /// 关闭状态
        /// </summary>
        public string FMRPCloseStatus { get; set; }
        /// <summary>
        /// 冻结状态
        /// </summary>
        public string FMRPFreezeStatus { get; set; }
        /// <summary>
        /// 冻结人
        /// </summary>
        public string FFreezerId { get; set; }
        /// <summary>
        /// 冻结日期
        /// </summary>
        public string FFreezeDate { get; set; }
        /// <summary>
        /// 终止状态
        /// </summary>
        public string FMRPTerminateStatus { get; set; }
        /// <summary>
        /// 终止人
        /// </summary>
        public string FTerminaterId { get; set; }
        /// <summary>
        /// 终止日期
        /// </summary>
        public string FTerminateDate { get; set; }
        /// <summary>
        /// 库存基本单位已收退料数量
        /// </summary>
        public string FBaseReceiveQty { get; set; }
        /// <summary>
        /// 库存基本单位剩余可收退料数量
        /// </summary>
        public string FRemainReceiveQty { get; set; }
        /// <summary>
        /// 库存基本单位已入库退料通知数量
        /// </summary>
        public string FBaseStockInQty { get; set; }
        /// <summary>
        /// 库存基本单位剩余入库退料通知数量
        /// </summary>
        public string FRemainStockINQty { get; set; }
        /// <summary>
        /// 拒收数量
        /// </summary>
        public string FMrbQty { get; set; }
        /// <summary>
        /// 库存基本单位已退货/拒收数量
        /// </summary>
        public string FBaseCheckRetQty { get; set; }
        /// <summary>
        /// 库存基本单位已退货/退换货数量
        /// </summary>
        public string FBaseStockRetQty { get; set; }
        /// <summary>
        /// 来源单据类型
        /// </summary>
        public string FSrcBillTypeId { get; set; }
        /// <summary>
        /// 来源单据编号
        /// </summary>
        public string FSrcBillNo { get; set; }
        /// <summary>
        /// 需求跟踪号
        /// </summary>
        public string FReqTraceNo { get; set; }
        /// <summary>
        /// These two fields have no descriptions and are passed through as raw strings.
        /// </summary>
        public string FMtoNo { get; set; }
        public string FChangeFlag { get; set; }
        /// <summary>
        /// 需求类型
        /// </summary>
        public string FDemandType { get; set; }
        /// <summary>
        /// 需求单据编码
        /// </summary>
        public string FDemandBillNo { get; set; }
        /// <summary>
        /// 需求单据行号
        /// </summary>
        public string FDemandBillEntrySeq { get; set; }
        /// <summary>
        /// 承诺日期
        /// </summary>
        public string PromiseDate { get; set; }
        /// <summary>
        /// 新品标志
        /// </summary>
        public string IsNewProduct { get; set; }
    }
}
