/*
 * Maps SALES_DELIVERY_NOTICE_DETAIL, the line items of a delivery notice. Each line holds the
 * material, the pricing and stock units with their quantities, a free-item flag, delivery date,
 * warehouse, plan tracking number, lot, source bill, owner, over-delivery limits, delivery
 * location, change status and date, shipped and remaining quantities, and a note. Ehid holds the
 * parent id that ties a line to its header. Every quantity is a nullable decimal, so an absent
 * value reads as null rather than zero. Nothing here recomputes Fremainoutqty from Fqty and
 * Fsumoutqty; each value is stored exactly as it is given.
 */
using System;
using SqlSugar;

namespace MES.Service.Modes.SalesDeliveryNoticeErp
{
    /// <summary>
    /// ID comes from SEQ_SALES_DELIVERY on insert, the same number series as the header's ID.
    /// Because Id is not nullable, a new unsaved instance holds 0. Foutmaxqty and Foutminqty are
    /// stored beside Foutlmtunit, the unit they are counted in, and this class does not check that
    /// the lower limit stays below the upper one.
    /// </summary>
    [SugarTable("SALES_DELIVERY_NOTICE_DETAIL")]
    public class SalesDeliveryNoticeDetail
    {
        /// <summary>
        /// 主键ID
        /// </summary>
        [SugarColumn(ColumnName = "ID", IsPrimaryKey = true, OracleSequenceName = "SEQ_SALES_DELIVERY")]
        public decimal Id { get; set; }

        /// <summary>
        /// ERP关联ID
        /// </summary>
        [SugarColumn(ColumnName = "ERPID")]
        public decimal? Erpid { get; set; }

        /// <summary>
        /// 父表ID
        /// </summary>
        [SugarColumn(ColumnName = "EHID")]
        public decimal? Ehid { get; set; }

        /// <summary>
        /// 物料编码
        /// </summary>
        [SugarColumn(ColumnName = "FMATERIALID")]
        public string? Fmaterialid { get; set; }

        /// <summary>
        /// 计价单位
        /// </summary>
        [SugarColumn(ColumnName = "FUNITID")]
        public string? Funitid { get; set; }

        /// <summary>
        /// 数量
        /// </summary>
        [SugarColumn(ColumnName = "FQTY")]
        public decimal? Fqty { get; set; }

        /// <summary>
        /// 是否赠品
        /// </summary>
        [SugarColumn(ColumnName = "FISFREE")]
        public string? Fisfree { get; set; }

        /// <summary>
        /// 交货日期
        /// </summary>
        [SugarColumn(ColumnName = "FDELIVERYDATE")]
        public DateTime? Fdeliverydate { get; set; }

        /// <summary>
        /// 发货仓库
        /// </summary>
        [SugarColumn(ColumnName = "FSTOCKID")]
        public string? Fstockid { get; set; }

        /// <summary>
        /// 生产计划跟踪号
        /// </summary>
        [SugarColumn(ColumnName = "FMTONO")]
        public string? Fmtono { get; set; }

        /// <summary>
        /// 批号
        /// </summary>
        [SugarColumn(ColumnName = "FLOT")]
        public string? Flot { get; set; }

        /// <summary>
        /// 源单编号
        /// </summary>
        [SugarColumn(ColumnName = "FSRCBILLNO")]
        public string? Fsrcbillno { get; set; }

        /// <summary>
        /// 销售数量
        /// </summary>
        [SugarColumn(ColumnName = "FPRICEUNITQTY")]
        public decimal? Fpriceunitqty { get; set; }

        /// <summary>
        /// 货主
        /// </summary>
        [SugarColumn(ColumnName = "FOWNERIDHEAD")]
        public string? Fowneridhead { get; set; }

        /// <summary>
        /// 库存单位
        /// </summary>
        [SugarColumn(ColumnName = "FSTOCKUNITID")]
        public string? Fstockunitid { get; set; }

        /// <summary>
        /// 库存数量
        /// </summary>
        [SugarColumn(ColumnName = "FSTOCKQTY")]
        public decimal? Fstockqty { get; set; }

        /// <summary>
        /// 物料属性
        /// </summary>
        [SugarColumn(ColumnName = "FMATERIATYPE")]
        public string? Fmateriatype { get; set; }

        /// <summary>
        /// 交货超限上限单位
        /// </summary>
        [SugarColumn(ColumnName = "FOUTLMTUNIT")]
        public string? Foutlmtunit { get; set; }

        /// <summary>
        /// 交货超限上限
        /// </summary>
        [SugarColumn(ColumnName = "FOUTMAXQTY")]
        public decimal? Foutmaxqty { get; set; }

        /// <summary>
        /// 交货超限下限
        /// </summary>
        [SugarColumn(ColumnName = "FOUTMINQTY")]
        public decimal? Foutminqty { get; set; }

        /// <summary>
        /// 交货地点
        /// </summary>
        [SugarColumn(ColumnName = "FDELIVERYLOC")]
        public string? Fdeliveryloc { get; set; }

        /// <summary>
        /// 交货地点地址
        /// </summary>
        [SugarColumn(ColumnName = "FDELIVERYLADDRESS")]
        public string? Fdeliveryladdress { get; set; }

        /// <summary>
        /// 行变更
        /// </summary>
        [SugarColumn(ColumnName = "FTERMINATIONSTATUS")]
        public string? Fterminationstatus { get; set; }

        /// <summary>
        /// 变更生效日期
        /// </summary>
        [SugarColumn(ColumnName = "FTERMINATEDATE")]
        public DateTime? Fterminatedate { get; set; }

        /// <summary>
        /// 累计出库数量
        /// </summary>
        [SugarColumn(ColumnName = "FSUMOUTQTY")]
        public decimal? Fsumoutqty { get; set; }

        /// <summary>
        /// 剩余出库数量
        /// </summary>
        [SugarColumn(ColumnName = "FREMAINOUTQTY")]
        public decimal? Fremainoutqty { get; set; }

        /// <summary>
        /// 备注
        /// </summary>
        [SugarColumn(ColumnName = "FENTRYNOTE")]
        public string? Fentrynote { get; set; }
    }
}
