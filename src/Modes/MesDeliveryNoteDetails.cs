/*
 * Maps one line of a delivery note to MES_DELIVERY_NOTE_DETAILS through SqlSugar. Each row has its
 * own sequence id and shares the DeliveryNo column with the header entity.
 */
using SqlSugar;
using System;

namespace MES.Service.Modes
{
    [SugarTable("MES_DELIVERY_NOTE_DETAILS")]
    public class MesDeliveryNoteDetails
    {


        [SugarColumn(ColumnName = "ID", IsPrimaryKey = true, OracleSequenceName = "SEQ_DELIVERY")]
        public decimal Id { get; set; }

        [SugarColumn(ColumnName = "DELIVERY_NO")]
        public string DeliveryNo { get; set; }

        /// <summary>
        /// LineNo is decimal? here but a string in the ERP delivery payload, so a line number must
        /// parse as a number before it can be stored.
        /// </summary>
        [SugarColumn(ColumnName = "LINE_NO")]
        public decimal? LineNo { get; set; }

        [SugarColumn(ColumnName = "ERP_NO")]
        public string ErpNo { get; set; }

        [SugarColumn(ColumnName = "PO_LINENO")]
        public string PoLineNo { get; set; }

        [SugarColumn(ColumnName = "PRODUCT_CODE")]
        public string ProductCode { get; set; }

        [SugarColumn(ColumnName = "SL_UNIT")]
        public string SlUnit { get; set; }

        [SugarColumn(ColumnName = "KC_UNIT")]
        public string KcUnit { get; set; }

        [SugarColumn(ColumnName = "CREATE_DATE")]
        public DateTime? CreateDate { get; set; }

        /// <summary>
        /// All the quantity columns are decimal?, so a line can be saved with any of them null, and
        /// null stays distinct from zero.
        /// </summary>
        [SugarColumn(ColumnName = "DELIVERY_QTY")]
        public decimal? DeliveryQty { get; set; }

        [SugarColumn(ColumnName = "PURCHASE_QTY")]
        public decimal? PurchaseQty { get; set; }

        [SugarColumn(ColumnName = "INCLUDE_QTY")]
        public decimal? IncludeQty { get; set; }

        [SugarColumn(ColumnName = "SALE_ORDER")]
        public string SaleOrder { get; set; }

        [SugarColumn(ColumnName = "FSRCBILL_NO")]
        public string Fsrcbill_no { get; set; }

        [SugarColumn(ColumnName = "REMARK")]
        public string Remark { get; set; }

        [SugarColumn(ColumnName = "REAL_QTY")]
        public decimal? RealQty { get; set; }

        /// <summary>
        /// Like the header's Type, this one is ignored by SqlSugar and never reaches the table.
        /// </summary>
        [SugarColumn(IsIgnore = true)]
        public string Type { get; set; }

    }
}
