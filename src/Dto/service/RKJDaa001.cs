/*
 * Maps the V_QS_RK_DAA001 view through SqlSugar. The paging fields inherited from Page are ignored
 * as columns, so one object can carry both row values and paging values.
 */
using MES.Service.Dto.@base;
using SqlSugar;

namespace MES.Service.Dto.service
{
    [SugarTable("V_QS_RK_DAA001")]
    public class RKJDaa001 : Page
    {
        [SugarColumn(ColumnName = "ITEM_IN_ID")]
        public decimal? ItemInId { get; set; }

        [SugarColumn(ColumnName = "ITEM_NO")]
        public string ItemNo { get; set; }

        [SugarColumn(ColumnName = "ITEM_NAME")]
        public string ItemName { get; set; }

        [SugarColumn(ColumnName = "QUANTITY")]
        public decimal? Quantity { get; set; }
    }
}
