/*
 * Maps the SALES_RETURN_NOTICE_DETAIL table to a SqlSugar entity, with one object per line of a
 * sales return notice. Apart from the key, every column is nullable. Quantities use decimal? so
 * they keep exact decimal values rather than binary floating point. ErpHeadId and ErpLineId hold
 * ERP-side identifiers as strings, and the class itself enforces no link to a header row.
 */
using SqlSugar;
using System;

namespace MES.Service.Modes
{
    ///<summary>
    ///销售退货通知单明细
    ///</summary>
    [SugarTable("SALES_RETURN_NOTICE_DETAIL")]
    public class SalesReturnNoticeDetail
    {
        /// <summary>
        /// Primary key, filled from the Oracle sequence SEQ_THTZ_MX on insert, so line keys follow
        /// their own series and not the header's SEQ_THTZ.
        /// </summary>
        [SugarColumn(ColumnName = "ID", OracleSequenceName = "SEQ_THTZ_MX", IsPrimaryKey = true)]
        public decimal Id { get; set; }
        [SugarColumn(ColumnName = "SALES_ORDER_ID")]
        public string? SalesOrderId { get; set; }
        [SugarColumn(ColumnName = "MATERIAL_ID")]
        public string? MaterialId { get; set; }
        [SugarColumn(ColumnName = "MATERIAL_NAME")]
        public string? MaterialName { get; set; }
        [SugarColumn(ColumnName = "MATERIAL_SPECIFICATION")]
        public string? MaterialSpecification { get; set; }
        [SugarColumn(ColumnName = "SALES_UNIT_ID")]
        public string? SalesUnitId { get; set; }
        /// <summary>
        /// Sales and inventory quantities are separate decimal? columns, each with its own unit
        /// column. Nothing here converts one into the other, so each is stored exactly as set.
        /// </summary>
        [SugarColumn(ColumnName = "SALES_QUANTITY")]
        public decimal? SalesQuantity { get; set; }
        /// <summary>
        /// IsFree is a string, not a bool, so any text is accepted, and null stays distinct from an
        /// empty string.
        /// </summary>
        [SugarColumn(ColumnName = "IS_FREE")]
        public string? IsFree { get; set; }
        [SugarColumn(ColumnName = "RETURN_DATE")]
        public DateTime? ReturnDate { get; set; }
        [SugarColumn(ColumnName = "WAREHOUSE")]
        public string? WareHouse { get; set; }
        [SugarColumn(ColumnName = "PLAN_TRACKING_NUMBER")]
        public string? PlanTrackingNumber { get; set; }
        [SugarColumn(ColumnName = "LOT_NUMBER")]
        public string? LotNumber { get; set; }
        [SugarColumn(ColumnName = "NOTE")]
        public string? Note { get; set; }
        [SugarColumn(ColumnName = "RETURN_TYPE")]
        public string? ReturnType { get; set; }
        [SugarColumn(ColumnName = "SALES_CLERK")]
        public string? SalesClerk { get; set; }
        [SugarColumn(ColumnName = "INVENTORY_UNIT")]
        public string? InventoryUnit { get; set; }
        [SugarColumn(ColumnName = "INVENTORY_QUANTITY")]
        public decimal? InventoryQuantity { get; set; }
        [SugarColumn(ColumnName = "MATERIAL_CATEGORY")]
        public string? MaterialCategory { get; set; }
        [SugarColumn(ColumnName = "OWNER_TYPE_ID")]
        public string? OwnerTypeId { get; set; }
        [SugarColumn(ColumnName = "OWNER_ID")]
        public string? OwnerId { get; set; }
        [SugarColumn(ColumnName = "SOURCE_BILL_TYPE")]
        public string? SourceBillType { get; set; }
        [SugarColumn(ColumnName = "SOURCE_BILL_NO")]
        public string? SourceBillNo { get; set; }
        [SugarColumn(ColumnName = "ORDER_BILL_NO")]
        public string? OrderBillNo { get; set; }
        [SugarColumn(ColumnName = "ERP_LINE_ID")]
        public string? ErpLineId { get; set; }
        [SugarColumn(ColumnName = "ERP_HEAD_ID")]
        public string? ErpHeadId { get; set; }
    }
}
