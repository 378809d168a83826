/*
 * Maps rows of the V_QS_RK_DAA002 view. Every value-type property is nullable, so a null column
 * can be held as null.
 */
using SqlSugar;
using System;

namespace MES.Service.Dto.service
{
    [SugarTable("V_QS_RK_DAA002")]
    public class RkDaa002
    {
        [SugarColumn(ColumnName = "BILL_NO")]
        public string BillNo { get; set; }

        [SugarColumn(ColumnName = "QUANTITY")]
        public decimal? Quantity { get; set; }

        [SugarColumn(ColumnName = "CBILL_NO")]
        public string CBillNo { get; set; }

        /// <summary>
        /// This is typed as DateTime, unlike InventoryItemDetail.CreateDate, so the column value
        /// arrives already as a date.
        /// </summary>
        [SugarColumn(ColumnName = "CREATE_DATE")]
        public DateTime? CreateDate { get; set; }

        [SugarColumn(ColumnName = "ITEM_IN_ID")]
        public decimal? ItemInId { get; set; }

        [SugarColumn(ColumnName = "ITEM_ID")]
        public decimal? ItemId { get; set; }

        [SugarColumn(ColumnName = "ITEM_NO")]
        public string ItemNo { get; set; }

        [SugarColumn(ColumnName = "ITEM_NAME")]
        public string ItemName { get; set; }
    }
}
