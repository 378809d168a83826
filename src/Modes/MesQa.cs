/*
 * Maps MES_QA through two sets of attributes: SqlSugar's for its own queries, and Table, Column
 * and StringLength from System.ComponentModel.DataAnnotations for code that reads those, such as
 * validation. Both sets name the same columns, so a renamed column must be changed in both to keep
 * them in step.
 */
using SqlSugar;
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace MES.Service.Modes
{
    [SugarTable("MES_QA")]
    [Table("MES_QA")]
    public class MesQa
    {
        [SqlSugar.SugarColumn(ColumnName = "CREATE_BY")]
        [Column("CREATE_BY")]
        [StringLength(20, ErrorMessage = "创建人长度不能超出20")]
        public string CreateBy { get; set; }

        [SqlSugar.SugarColumn(ColumnName = "CREATE_DATE")]
        [Column("CREATE_DATE")]
        public DateTime? CreateDate { get; set; }

        [SqlSugar.SugarColumn(ColumnName = "FSUBMIT")]
        [Column("FSUBMIT")]
        public decimal? Fsubmit { get; set; }

        [SqlSugar.SugarColumn(ColumnName = "FSUBMIT_BY")]
        [Column("FSUBMIT_BY")]
        [StringLength(50, ErrorMessage = "审核人长度不能超出50")]
        public string FsubmitBy { get; set; }

        [SqlSugar.SugarColumn(ColumnName = "FSUBMIT_DATE")]
        [Column("FSUBMIT_DATE")]
        public DateTime? FsubmitDate { get; set; }

        [SqlSugar.SugarColumn(ColumnName = "ID")]
        [Column("ID")]
        public decimal? Id { get; set; }

        [SqlSugar.SugarColumn(ColumnName = "ITEM_NO")]
        [Column("ITEM_NO")]
        [StringLength(50, ErrorMessage = "物料编号长度不能超出50")]
        public string ItemNo { get; set; }

        /// <summary>
        /// StringLength(1) allows a one-character code, and its message lists the values 1, 2 and
        /// 3. The limit is checked only where DataAnnotations validation runs, not by the SqlSugar
        /// mapping.
        /// </summary>
        [SqlSugar.SugarColumn(ColumnName = "QS_TYPE")]
        [Column("QS_TYPE")]
        [StringLength(1, ErrorMessage = "1为首检，2为巡检，3为入库检长度不能超出1")]
        public string QsType { get; set; }
    }
}
