namespace MES.Service.Dto.webApi
{
    
    /// <summary>
    /// 生产订单DTO
    /// </summary>
    public class ErpProductionOrderDto
    {
        /// <summary>
        /// 生产计划单类型（红字，蓝字）
        /// </summary>
        public string? Type { get; set; }
        /// <summary>
        /// 单据编号
        /// </summary>
        public string? FBillNo { get; set; }
        /// <summary>
        /// 生产线别
        /// </summary>
        public string? F_UNW_Text_tpgy { get; set; }
        /// <summary>
        /// 计划部门
        /// </summary>
        public string? FStockID { get; set; }
        /// <summary>
        /// 日期
        /// </summary>
        public string? FDate { get; set; }
        /// <summary>
        /// 生产单类型
        /// </summary>
        public string? FBillType { get; set; }
        /// <summary>
        /// 生产订单状态
        /// </summary>
        public string? FStatus { get; set; }
       /// <summary>
       /// 物料编码
       /// </summary>
        public string FMaterialId { get; set; }
        /// <summary>
        /// 单位
        /// </summary>
        public string? FUnitID { get; set; }
        /// <summary>
        /// 生产数量
        /// </summary>
        public string? FQty { get; set; }
        /// <summary>
        /// 生产组
        /// </summary>
        public string FWorkGroupId { get; set; }
        /// <summary>
        /// 计划员
        /// </summary>
        public string? FPlannerID { get; set; }
        /// <summary>
        /// 计划开工时间
        /// </summary>
        public string? FPlanStartDate { get; set; }
        /// <summary>
        /// 计划完工时间
        /// </summary>
        public string? FPlanFinishDate { get; set; }
        /// <summary>
        /// 入库量上限
        /// </summary>
        public string? FStockInLimitH { get; set; }
        /// <summary>
        /// 入库量下线
        /// </summary>
        public string? FStockInLimitL { get; set; }
        /// <summary>
        /// 跟踪号
        /// </summary>
        public string? FMTONO { get; set; }
        /// <summary>
        /// 批号
        /// </summary>
        public string? FLot { get; set; }
       /// <summary>
       /// Bom
       /// </summary>
        public string? FBomId { get; set; }
        /// <summary>
        /// 销售单号
        /// </summary>
        public string? F_UNW_XSDDH { get; set; }
        /// <summary>
        /// 上层单据类型(单据类型识别码-工单生成方式)
        /// </summary>
        public string? FCreateType { get; set; }
        /// <summary>
        /// 下单对应新系统中的子类型FParentID(对应ID)
        /// </summary>
        public string? FSUBID { get; set; }
        /// <summary>
        /// 需求单行号
        /// </summary>
        public string? FSUBBILLNOSEQ { get; set; }
        /// <summary>
        /// 需求单号
        /// </summary>
        public string? FSUBBILLNO { get; set; }
        /// <summary>
        /// 来源计划类型
        /// </summary>
        public string? FSrcBillType { get; set; }
        /// <summary>
        /// 来源计划单
        /// </summary>
        public string? FSrcBillNo { get; set; }
        /// <summary>
        /// 来源行号
        /// </summary>
        public string? FSrcBillEntrySeq { get; set; }
        /// <summary>
        /// 销售单号
        /// </summary>
        public string? FSALEORDERNO { get; set; }
        /// <summary>
        /// 销售订单行号
        /// </summary>
        public string? FSaleOrderEntrySeq { get; set; }
        /// <summary>
        /// ERP单据ID
        /// </summary>
        public string? FFORCECLOSERID { get; set; }
        /// <summary>
        /// 结案类型
        /// </summary>
        public string? FCloseType { get; set; }
        /// <summary>
        /// 备注
        /// </summary>
        public string? FDescription { get; set; }
        /// <summary>
        /// 上游单据ID
        /// </summary>
        public string? FPPOMID { get; set; }
        /// <summary>
        /// 下单对应新系统中的子类型FID
        /// </summary>
        public string? FSUBENTRYID { get; set; }
        /// <summary>
        /// 采购单号
        /// </summary>
        public string? FPurOrderNo { get; set; }
        /// <summary>
        /// 采购单行号
        /// </summary>
        public string? FPurOrderEntrySeq { get; set; }
        /// <summary>
        /// 标准点数
        /// </summary>
        public string? F_UNW_BaseProperty_bzds { get; set; }
        /// <summary>
        /// 计价點數
        /// </summary>
        public string? F_UNW_BaseProperty_jjds { get; set; }
        /// <summary>
        /// 累计入库量
        /// </summary>
        public string? FBaseStockInQty { get; set; }
        /// <summary>
        /// 待进仓量
        /// </summary>
        public string? FBaseNoStockInQty { get; set; }
        /// <summary>
        /// 货主
        /// </summary>
        public string? FInStockOwnerId { get; set; }
    
        /// <summary>
        /// 供应商
        /// </summary>
        public string? FSUPPLIERID { get; set; }




    }
}
