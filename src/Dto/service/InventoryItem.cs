/*
 * Row shape for an inventory query result. SqlSugar fills each property from the column named in
 * its attribute, pairing a quantity with a depot, a section and an item.
 */
using SqlSugar;

namespace MES.Service.Dto.service
{
    public class InventoryItem 
    {
        [SugarColumn(ColumnName = "DEPOT")]
        public string Depot { get; set; }

        [SugarColumn(ColumnName = "ITEM_NO")]
        public string ItemNo { get; set; }

        [SugarColumn(ColumnName = "ITEM_MODEL")]
        public string ItemModel { get; set; }

        [SugarColumn(ColumnName = "ITEM_NAME")]
        public string ItemName { get; set; }

        [SugarColumn(ColumnName = "QTY")]
        public decimal Qty { get; set; }

        [SugarColumn(ColumnName = "sections_code")]
        public string SectionsCode { get; set; }

        /// <summary>
        /// ErpItemNo and Flist are the only properties annotated as nullable.
        /// </summary>
        [SugarColumn(ColumnName = "erp_item_no")]
        public string? ErpItemNo { get; set; }

        [SugarColumn(ColumnName = "flist")]
        public string? Flist { get; set; }
    }
}
