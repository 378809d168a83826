/*
 * Maps the SALES_RETURN_NOTICE table to an entity class for the SqlSugar ORM, with one object per
 * row of the sales return notice header. Each property is tied to its column by an explicit
 * ColumnName, so a property can be renamed freely, but the ColumnName string must keep matching
 * the table. The class holds data only and has no methods. Every column except the key is
 * nullable, so an unset property reads and writes as a database NULL.
 */
using SqlSugar;
using System;

namespace MES.Service.Modes
{
    //销售退货通知单
    [SugarTable("SALES_RETURN_NOTICE")]
    public class SalesReturnNotice
    {
        /// <summary>
        /// Primary key. On Oracle inserts SqlSugar takes the value from the sequence SEQ_THTZ,
        /// which is separate from the SEQ_THTZ_MX sequence used by the detail rows, so header keys
        /// and detail keys are numbered independently.
        /// </summary>
        [SugarColumn(ColumnName = "ID", OracleSequenceName = "SEQ_THTZ", IsPrimaryKey = true)]
        public decimal Id { get; set; }
        [SugarColumn(ColumnName = "BILL_TYPE")]
        public string? BillType { get; set; }
        [SugarColumn(ColumnName = "BILL_NO")]
        public string? BillNo { get; set; }
        /// <summary>
        /// Nullable, like every date column here, so a notice without a document date maps to NULL
        /// rather than to DateTime.MinValue, which a non-nullable DateTime would default to.
        /// </summary>
        [SugarColumn(ColumnName = "F_DATE")]
        public DateTime? FDate { get; set; }
        [SugarColumn(ColumnName = "CURRENCY")]
        public string? Currency { get; set; }
        [SugarColumn(ColumnName = "SALES_ORG")]
        public string? SalesOrg { get; set; }
        [SugarColumn(ColumnName = "SALES_DEPT")]
        public string? SalesDept { get; set; }
        [SugarColumn(ColumnName = "CUSTOMER_ORDER_NO")]
        public string? CustomerOrderNo { get; set; }
        [SugarColumn(ColumnName = "RETURN_CUSTOMER")]
        public string? ReturnCustomer { get; set; }
        [SugarColumn(ColumnName = "TAOBAO_REMARK")]
        public string? TaobaoRemark { get; set; }
        [SugarColumn(ColumnName = "RETURN_REASON")]
        public string? ReturnReason { get; set; }
        [SugarColumn(ColumnName = "DELIVERY_LOCATION")]
        public string? DeliveryLocation { get; set; }
        [SugarColumn(ColumnName = "INVENTORY_ORG")]
        public string? InventoryOrg { get; set; }
        [SugarColumn(ColumnName = "INVENTORY_DEPT")]
        public string? InventoryDept { get; set; }
        [SugarColumn(ColumnName = "INVENTORY_GROUP")]
        public string? InventoryGroup { get; set; }
        [SugarColumn(ColumnName = "WAREHOUSE_MANAGER")]
        public string? WarehouseManager { get; set; }
        [SugarColumn(ColumnName = "SALES_GROUP")]
        public string? SalesGroup { get; set; }
        [SugarColumn(ColumnName = "SALES_PERSON")]
        public string? SalesPerson { get; set; }
        [SugarColumn(ColumnName = "EXPRESS_NO")]
        public string? ExpressNo { get; set; }
        [SugarColumn(ColumnName = "RECEIVER")]
        public string? Receiver { get; set; }
        [SugarColumn(ColumnName = "RECEIVER_CONTACT")]
        public string? ReceiverContact { get; set; }
        [SugarColumn(ColumnName = "RECEIVER_ADDRESS")]
        public string? ReceiverAddress { get; set; }
        [SugarColumn(ColumnName = "RECEIVER_NAME")]
        public string? ReceiverName { get; set; }
        [SugarColumn(ColumnName = "SETTLE_PARTY")]
        public string? SettleParty { get; set; }
        [SugarColumn(ColumnName = "CREATED_BY")]
        public string? CreatedBy { get; set; }
        [SugarColumn(ColumnName = "CREATED_DATE")]
        public DateTime? CreatedDate { get; set; }
        [SugarColumn(ColumnName = "MODIFIED_BY")]
        public string? ModifiedBy { get; set; }
        [SugarColumn(ColumnName = "MODIFIED_DATE")]
        public DateTime? ModifiedDate { get; set; }
        [SugarColumn(ColumnName = "CLOSED_BY")]
        public string? ClosedBy { get; set; }
        [SugarColumn(ColumnName = "CLOSE_REASON")]
        public string? CloseReason { get; set; }
        [SugarColumn(ColumnName = "CLOSE_DATE")]
        public DateTime? CloseDate { get; set; }
        [SugarColumn(ColumnName = "APPROVED_BY")]
        public string? ApprovedBy { get; set; }
        [SugarColumn(ColumnName = "APPROVED_DATE")]
        public DateTime? ApprovedDate { get; set; }
        /// <summary>
        /// Cancel, close and manual-close states are stored as free strings. The type accepts any
        /// text, so the allowed values are set by whatever writes these columns, not by this class.
        /// </summary>
        [SugarColumn(ColumnName = "CANCEL_STATUS")]
        public string? CancelStatus { get; set; }
        [SugarColumn(ColumnName = "CANCELLED_BY")]
        public string? CancelledBy { get; set; }
        [SugarColumn(ColumnName = "CANCEL_DATE")]
        public DateTime? CancelDate { get; set; }
        [SugarColumn(ColumnName = "CLOSE_STATUS")]
        public string? CloseStatus { get; set; }
        [SugarColumn(ColumnName = "MANUAL_CLOSE_FLAG")]
        public string? ManualCloseFlag { get; set; }
        /// <summary>
        /// ErpId is plain nullable text with no key or unique flag in its mapping, so this class
        /// does not reject duplicate or empty values.
        /// </summary>
        [SugarColumn(ColumnName = "ERP_ID")]
        public string? ErpId { get; set; }
        [SugarColumn(ColumnName = "BILL_STATUS")]
        public string? BillStatus { get; set; }
        /// <summary>
        /// Mapped like the other text columns: its value is stored as given, with no length or
        /// format check in this class.
        /// </summary>
        [SugarColumn(ColumnName = "FUNWTEXTTHYY")]
        public string? Funwtextthyy { get; set; }
    }
}
