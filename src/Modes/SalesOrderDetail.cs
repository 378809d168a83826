/*
 * Maps one SALES_ORDER_DETAIL row through SqlSugar attributes, with keys drawn from sequence
 * SEQ_SALES_DETAIL. That sequence is separate from the SEQ_SALES used by SalesOrder, so a detail
 * Id and an order Id can hold the same number. Every column is named explicitly in ColumnName, and
 * there are no DataAnnotations limits, so values reach the table unchecked by this class.
 */
using SqlSugar;
using System;

namespace MES.Service.Modes
{
   [SugarTable("SALES_ORDER_DETAIL")]
   public class SalesOrderDetail 
   {
        /// <summary>
        /// ID
        /// </summary>
        [SugarColumn(ColumnName = "ID", OracleSequenceName = "SEQ_SALES_DETAIL", IsPrimaryKey = true)]
        public decimal Id { get; set; }
        [SugarColumn(ColumnName = "ERP_ID")]
       public decimal? ErpId { get; set; }
        [SugarColumn(ColumnName = "E_HID")]
       public decimal? EHid { get; set; }
        /// <summary>
        /// The property name MaterialIDd differs from its column MATERIAL_ID, just as BaseArQty
        /// differs from BASEARQTY. SqlSugar LINQ expressions must use the property name, while raw
        /// SQL uses the column name. SalesDeliveryNoticeDetail calls the same column MaterialId, so
        /// a copy between the two classes by property name will miss it.
        /// </summary>
        [SugarColumn(ColumnName = "MATERIAL_ID")]
       public string MaterialIDd { get; set; }
        [SugarColumn(ColumnName = "UNIT_ID")]
       public string UnitId { get; set; }
        /// <summary>
        /// Quantities are decimal?, so C# lifted arithmetic applies. With Qty 10 and StockOutQty
        /// null, Qty - StockOutQty gives null rather than 10. Callers that compute remaining or
        /// returned amounts must turn null into zero explicitly before subtracting.
        /// </summary>
        [SugarColumn(ColumnName = "QTY")]
       public decimal? Qty { get; set; }
        [SugarColumn(ColumnName = "PRICE_UNIT_ID")]
       public string PriceUnitId { get; set; }
        [SugarColumn(ColumnName = "PRICE_UNIT_QTY")]
       public decimal? PriceUnitQty { get; set; }
        [SugarColumn(ColumnName = "DELIVERY_DATE")]
       public DateTime? DeliveryDate { get; set; }
        [SugarColumn(ColumnName = "IS_FREE")]
       public string IsFree { get; set; }
        [SugarColumn(ColumnName = "OWNER_TYPE_ID")]
       public string OwnerTypeId { get; set; }
        [SugarColumn(ColumnName = "OWNER_ID")]
       public string OwnerId { get; set; }
        [SugarColumn(ColumnName = "ENTRY_NOTE")]
       public string EntryNote { get; set; }
        [SugarColumn(ColumnName = "MTO_NO")]
       public string MtoNo { get; set; }
        [SugarColumn(ColumnName = "LOT")]
       public string Lot { get; set; }
        [SugarColumn(ColumnName = "DELIVERY_MAX_QTY")]
       public decimal? DeliveryMaxQty { get; set; }
        [SugarColumn(ColumnName = "DELIVERY_MIN_QTY")]
       public decimal? DeliveryMinQty { get; set; }
        [SugarColumn(ColumnName = "OUT_LMT_UNIT_ID")]
       public string OutLmtUnitId { get; set; }
        [SugarColumn(ColumnName = "MRP_CLOSE_STATUS")]
       public string MrpCloseStatus { get; set; }
        [SugarColumn(ColumnName = "MRP_TERMINATE_STATUS")]
       public string MrpTerminateStatus { get; set; }
        [SugarColumn(ColumnName = "TERMINATE_DATE")]
       public DateTime? TerminateDate { get; set; }
        [SugarColumn(ColumnName = "TERMINATER_ID")]
       public string TerminaterId { get; set; }
        [SugarColumn(ColumnName = "SRC_TYPE")]
       public string SrcType { get; set; }
        [SugarColumn(ColumnName = "SRC_BILL_NO")]
       public string SrcBillNo { get; set; }
        [SugarColumn(ColumnName = "DELI_QTY")]
       public decimal? DeliQty { get; set; }
        [SugarColumn(ColumnName = "STOCK_OUT_QTY")]
       public decimal? StockOutQty { get; set; }
        [SugarColumn(ColumnName = "BASE_RET_NOTICE_QTY")]
       public decimal? BaseRetNoticeQty { get; set; }
        [SugarColumn(ColumnName = "BASE_RETURN_QTY")]
       public decimal? BaseReturnQty { get; set; }
        [SugarColumn(ColumnName = "BASE_REMAIN_OUT_QTY")]
       public decimal? BaseRemainOutQty { get; set; }
        [SugarColumn(ColumnName = "BASEARQTY")]
       public decimal? BaseArQty { get; set; }
        [SugarColumn(ColumnName = "CUST_INO")]
       public string CustIno { get; set; }
        [SugarColumn(ColumnName = "CUST_INM")]
       public string CustInm { get; set; }
        [SugarColumn(ColumnName = "CUST_IMD")]
       public string CustImd { get; set; }
   }
}
