using System;

namespace MES.Service.Dto.webApi
{
    /// <summary>
    /// 需求信息
    /// </summary>
    public class ErpOrgDamand
    {
        /// <summary>
        /// 需求单类型编码
        /// </summary>
        public string FBillTypeID { get; set; }

        /// <summary>
        /// 需求单号
        /// </summary>
        public string FBillNo { get; set; }
        /// <summary>
        /// 需求单类型编码
        /// </summary>
        public string Type { get; set; }
        /// <summary>
        /// 需求物料
        /// </summary>
        public string FMaterialId { get; set; }
        /// <summary>
        /// 需求物料
        /// </summary>
        public string FMaterialName { get; set; }
        /// <summary>
        /// 需求计量单位
        /// </summary>
        public string FUnitId { get; set; }
        /// <summary>
        /// 需求组织
        /// </summary>
        public string FDemandOrgId { get; set; }
        /// <summary>
        /// 供应组织
        /// </summary>
        public string FSupplyOrgId { get; set; }
        /// <summary>
        /// 需求数量
        /// </summary>
        public string FFirmQty { get; set; }
        /// <summary>
        /// 计划跟踪号
        /// </summary>
        public string FMtoNo { get; set; }

        /*wms 接口需要字段  需求单明细 没有的则为空*/
        /*剩余需求数量*/
        public string ReMainQty { get; set; }
        /// <summary>
        /// 信息来源 (销售订单编码)
        /// </summary>
        public string FSaleOrderNo { get; set; }
        /// <summary>
        /// 信息来源序号  (销售订单明细 序号)[FSaleOrderEntrySeq]
        /// </summary>
        public string FSaleOrderEntrySeq { get; set; }
        /// <summary>
        /// 派工号
        /// </summary>
        public string F_XIFG_Text_re5 { get; set; }
        /// <summary>
        /// ERP 生产计划 用于关联
        /// </summary>
        public string F_XIFG_Integer_tzk { get; set; }
        /// <summary>
        ///内码
        /// </summary>
        public string FID { get; set; }
        
    }
}
