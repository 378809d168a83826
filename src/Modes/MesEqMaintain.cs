/*
 * Maps rows of MES_EQ_MAINTAIN for SqlSugar, with ID flagged as the primary key so that key-based
 * updates and deletes can find a row from the object alone. The record pairs each By text field
 * with a date field (create, submit, check, plan) and also carries a start and an end date; every
 * property except Id is nullable.
 */
using SqlSugar;

namespace MES.Service.Modes
{
    [SugarTable("MES_EQ_MAINTAIN")]
    public class MesEqMaintain
    {
        /// <summary>
        /// IsPrimaryKey makes Id the match column for SqlSugar's entity-based update and delete. An
        /// unset Id is 0 and matches only a row whose ID is 0.
        /// </summary>
        [SugarColumn(ColumnName = "ID", IsPrimaryKey = true)]
        public long Id { get; set; }

        [SugarColumn(ColumnName = "PLAN_NO")]
        public string? PlanNo { get; set; }

        [SugarColumn(ColumnName = "EQ_NAME")]
        public string? EqName { get; set; }

        [SugarColumn(ColumnName = "EQ_MODEL")]
        public string? EqModel { get; set; }

        [SugarColumn(ColumnName = "FA_NAME")]
        public string? FaName { get; set; }

        [SugarColumn(ColumnName = "PLACE")]
        public string? Place { get; set; }

        [SugarColumn(ColumnName = "DEPARTMENT")]
        public string? Department { get; set; }

        [SugarColumn(ColumnName = "EQ_NO")]
        public string? EqNo { get; set; }

        [SugarColumn(ColumnName = "CREATE_DATE")]
        public DateTime? CreateDate { get; set; }

        [SugarColumn(ColumnName = "CREATE_BY")]
        public string? CreateBy { get; set; }

        [SugarColumn(ColumnName = "SUBMIT_BY")]
        public string? SubmitBy { get; set; }

        [SugarColumn(ColumnName = "SUBMIT_DATE")]
        public DateTime? SubmitDate { get; set; }

        [SugarColumn(ColumnName = "CHECK_BY")]
        public string? CheckBy { get; set; }

        [SugarColumn(ColumnName = "CHECK_DATE")]
        public DateTime? CheckDate { get; set; }

        /// <summary>
        /// Fsubmit and Flag are short?, so their values must fit between -32768 and 32767.
        /// </summary>
        [SugarColumn(ColumnName = "FSUBMIT")]
        public short? Fsubmit { get; set; }

        [SugarColumn(ColumnName = "FLAG")]
        public short? Flag { get; set; }

        [SugarColumn(ColumnName = "PLAN_BY")]
        public string? PlanBy { get; set; }

        [SugarColumn(ColumnName = "PLAN_DATE")]
        public DateTime? PlanDate { get; set; }

        [SugarColumn(ColumnName = "MID")]
        public decimal? Mid { get; set; }

        [SugarColumn(ColumnName = "END_DATE")]
        public DateTime? EndDate { get; set; }

        /// <summary>
        /// Departmentid holds a number alongside the Department text; they are separate columns,
        /// and nothing here keeps them consistent.
        /// </summary>
        [SugarColumn(ColumnName = "DEPARTMENTID")]
        public decimal? Departmentid { get; set; }

        [SugarColumn(ColumnName = "START_DATE")]
        public DateTime? StartDate { get; set; }
    }
}
