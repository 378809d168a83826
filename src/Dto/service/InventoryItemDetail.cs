/*
 * Row shape for item detail query results. Each property takes the column named in its SugarColumn
 * attribute, and each row combines a work order and line, an item, a supplier, bill and task
 * numbers, and three quantities.
 */
using SqlSugar;

namespace MES.Service.Dto.service
{
    public class InventoryItemDetail
    {
        [SugarColumn(ColumnName = "WORK_NO")]
        public string WorkNo { get; set; }

        [SugarColumn(ColumnName = "WORK_LINE")]
        public string WorkLine { get; set; }

        [SugarColumn(ColumnName = "ITEM_NO")]
        public string ItemNo { get; set; }

        [SugarColumn(ColumnName = "ITEM_NAME")]
        public string ItemName { get; set; }

        [SugarColumn(ColumnName = "ITEM_MODEL")]
        public string ItemModel { get; set; }

        /// <summary>
        /// SumQuantity, Quantity and RefundableQuantity are non-nullable decimals, unlike the
        /// nullable quantities in RkDaa002.
        /// </summary>
        [SugarColumn(ColumnName = "SUM_QUANTITY")]
        public decimal SumQuantity { get; set; }

        [SugarColumn(ColumnName = "UNIT")]
        public string Unit { get; set; }

        [SugarColumn(ColumnName = "SUPP_NO")]
        public string SuppNo { get; set; }

        [SugarColumn(ColumnName = "QUANTITY")]
        public decimal Quantity { get; set; }

        [SugarColumn(ColumnName = "REFUNDABLE_QUANTITY")]
        public decimal RefundableQuantity { get; set; }

        [SugarColumn(ColumnName = "CBILL_NO")]
        public string CbillNo { get; set; }

        [SugarColumn(ColumnName = "TASK_NO")]
        public string TaskNo { get; set; }

        [SugarColumn(ColumnName = "BILL_NO")]
        public string BillNo { get; set; }

        /// <summary>
        /// This is declared as a string rather than a DateTime, so any code that reads it must
        /// parse it itself.
        /// </summary>
        [SugarColumn(ColumnName = "CREATE_DATE")]
        public string CreateDate { get; set; }
    }
}
