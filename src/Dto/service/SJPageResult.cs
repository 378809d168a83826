/*
 * Maps the QS_ITEM_IPI_REQ table and takes its paging fields from Page. FName and Result are
 * marked IsIgnore, so SqlSugar neither reads nor writes them as columns and they hold only values
 * set in code.
 */
using MES.Service.Dto.@base;
using SqlSugar;

namespace MES.Service.Dto.service
{
    [SugarTable("QS_ITEM_IPI_REQ")]
    public class SJPageResult : Page
    {
        /// <summary>
        /// Id has no SugarColumn attribute, so SqlSugar maps it by its property name.
        /// </summary>
        public decimal? Id { get; set; }

        [SugarColumn(ColumnName = "BILL_NO")]
        public string BillNo { get; set; }

        [SugarColumn(ColumnName = "STATUS_DATE")]
        public System.DateTime? StatusDate { get; set; }

        [SugarColumn(IsIgnore = true)]
        public string FName { get; set; }

        [SugarColumn(IsIgnore = true)]
        public string Result { get; set; }

        [SugarColumn(ColumnName = "STATUS_USER")]
        public string StatusUser { get; set; }

        [SugarColumn(ColumnName = "PBAID")]
        public string Pbaid { get; set; }

        [SugarColumn(ColumnName = "CREATE_TIME")]
        public System.DateTime? CreateTime { get; set; }

        [SugarColumn(ColumnName = "COMMENTS")]
        public string Comments { get; set; }

        [SugarColumn(ColumnName = "ITEM_MOD")]
        public string ItemMod { get; set; }

        [SugarColumn(ColumnName = "ITEM_NO")]
        public string ItemNo { get; set; }

        /// <summary>
        /// The property name line is lower case, but its attribute maps it to the column LINE.
        /// </summary>
        [SugarColumn(ColumnName = "LINE")]
        public string line { get; set; }

        [SugarColumn(ColumnName = "Remarks")]
        public string Remarks { get; set; }
    }
}
