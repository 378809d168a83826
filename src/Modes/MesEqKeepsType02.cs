/*
 * Maps rows of MES_EQ_KEEPS_TYPE02 for SqlSugar only; each property names its column explicitly,
 * and every field except Id is nullable.
 */
using System;

namespace MES.Service.Modes
{
    [SqlSugar.SugarTable("MES_EQ_KEEPS_TYPE02")]
    public class MesEqKeepsType02
    {
        /// <summary>
        /// Id is a non-nullable long with no IsPrimaryKey flag, so a new instance holds 0 and
        /// SqlSugar is not told which column is the key.
        /// </summary>
        [SqlSugar.SugarColumn(ColumnName = "ID")]
        public long Id { get; set; }

        [SqlSugar.SugarColumn(ColumnName = "EQ_NAME")]
        public string? EqName { get; set; }

        [SqlSugar.SugarColumn(ColumnName = "EQ_NO")]
        public string? EqNo { get; set; }

        [SqlSugar.SugarColumn(ColumnName = "FNAME")]
        public string? Fname { get; set; }

        [SqlSugar.SugarColumn(ColumnName = "FDATE")]
        public DateTime? Fdate { get; set; }

        [SqlSugar.SugarColumn(ColumnName = "EQ_NATURE")]
        public string? EqNature { get; set; }

        [SqlSugar.SugarColumn(ColumnName = "EQ_MAIN")]
        public string? EqMain { get; set; }

        [SqlSugar.SugarColumn(ColumnName = "EQ_END")]
        public string? EqEnd { get; set; }

        [SqlSugar.SugarColumn(ColumnName = "PLAN_NO")]
        public string? PlanNo { get; set; }

        /// <summary>
        /// Pid is a decimal? with no relation attribute, so any link to another table has to be
        /// made in queries.
        /// </summary>
        [SqlSugar.SugarColumn(ColumnName = "PID")]
        public decimal? Pid { get; set; }

        [SqlSugar.SugarColumn(ColumnName = "MEMO")]
        public string? Memo { get; set; }
    }
}
