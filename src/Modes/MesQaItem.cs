/*
 * Maps MES_QA_ITEM rows through both SqlSugar and DataAnnotations attributes. Id carries [Key] for
 * the latter but no IsPrimaryKey for SqlSugar, and Qid has the same nullable decimal type as
 * MesQa.Id.
 */
using SqlSugar;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace MES.Service.Modes
{
    [SugarTable("MES_QA_ITEM")]
    [Table("MES_QA_ITEM")]
    public class MesQaItem
    {
        [Key]
        [SqlSugar.SugarColumn(ColumnName = "ID")]
        [Column("ID")]
        public decimal? Id { get; set; }
        [SqlSugar.SugarColumn(ColumnName = "ITEM_NO")]
        [Column("ITEM_NO")]
        [StringLength(50, ErrorMessage = "物料编号长度不能超出50")]
        public string ItemNo { get; set; }

        [SqlSugar.SugarColumn(ColumnName = "QID")]
        [Column("QID")]
        public decimal? Qid { get; set; }
    }
}
