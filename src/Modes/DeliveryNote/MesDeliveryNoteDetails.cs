/*
 * Maps one row of the MES_DELIVERY_NOTE_DETAILS table through SqlSugar attributes, where each
 * property is bound to its column by ColumnName. Id is the primary key and is filled from the
 * Oracle sequence SEQ_DELIVERY_D on insert. Every other property is nullable, so a row can omit
 * any of them. Line number, delivery quantity, received quantity and included quantity are
 * decimals rather than integers, so they keep fractional values.
 */
using System;
using SqlSugar;

namespace MES.Service.Modes.DeliveryNote
{
    /// <summary>
    /// The table name is fixed here and not taken from the class name. Lambda queries must use the
    /// C# property names, while raw SQL must use the column names, since the two differ, as
    /// DeliveryQty and DELIVERY_QTY do.
    /// </summary>
    [SugarTable("MES_DELIVERY_NOTE_DETAILS")]
    public class MesDeliveryNoteDetails
    {
        /// <summary>
        /// 主键
        /// </summary>
        [SugarColumn(ColumnName = "ID", IsPrimaryKey = true, OracleSequenceName = "SEQ_DELIVERY_D")]
        public decimal Id { get; set; }
        /// <summary>
        /// 送货单号
        /// </summary>
        [SugarColumn(ColumnName = "DELIVERY_NO")]
        public string? DeliveryNo { get; set; }
        /// <summary>
        /// 送货单行号
        /// </summary>
        [SugarColumn(ColumnName = "LINE_NO")]
        public decimal? LineNo { get; set; }
        /// <summary>
        /// ERP送货通知单号
        /// </summary>
        [SugarColumn(ColumnName = "ERP_NO")]
        public string? ErpNo { get; set; }
        /// <summary>
        /// ERP订单行号
        /// </summary>
        [SugarColumn(ColumnName = "PO_LINENO")]
        public string? PoLineNo { get; set; }
        /// <summary>
        /// 物料编号
        /// </summary>
        [SugarColumn(ColumnName = "PRODUCT_CODE")]
        public string? ProductCode { get; set; }
        /// <summary>
        /// 送交
        /// </summary>
        [SugarColumn(ColumnName = "SL_UNIT")]
        public string? SlUnit { get; set; }
        /// <summary>
        /// 标准单位
        /// </summary>
        [SugarColumn(ColumnName = "KC_UNIT")]
        public string? KcUnit { get; set; }
        /// <summary>
        /// 备注
        /// </summary>
        [SugarColumn(ColumnName = "REMARK")]
        public string? Remark { get; set; }
        /// <summary>
        /// 送货数量
        /// </summary>
        [SugarColumn(ColumnName = "DELIVERY_QTY")]
        public decimal? DeliveryQty { get; set; }
        /// <summary>
        /// 到货日期
        /// </summary>
        [SugarColumn(ColumnName = "CREATE_DATE")]
        public DateTime? CreateDate { get; set; }
        /// <summary>
        /// 实收数量
        /// </summary>
        [SugarColumn(ColumnName = "PURCHASE_QTY")]
        public decimal? PurchaseQty { get; set; }
        /// <summary>
        /// 包含数量
        /// </summary>
        [SugarColumn(ColumnName = "INCLUDE_QTY")]
        public decimal? IncludeQty { get; set; }
        /// <summary>
        /// 默认仓库
        /// </summary>
        [SugarColumn(ColumnName = "DEPOT_CODE")]
        public string? DepotCode { get; set; }
    }
}
