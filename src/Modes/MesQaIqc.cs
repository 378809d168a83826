/*
 * Maps rows of Mes_Qa_Iqc for SqlSugar. Every property is nullable and none is flagged as a
 * primary key, so a row is picked out only by the columns a query filters on.
 */
using SqlSugar;

namespace MES.Service.Modes
{
    [SugarTable("Mes_Qa_Iqc")]
    public class MesQaIqc
    {
        [SugarColumn(ColumnName = "ITEM_NO")]
        public string? ItemNo { get; set; }

        [SugarColumn(ColumnName = "ITEM_ID")]
        public string? ItemId { get; set; }

        [SugarColumn(ColumnName = "FAC_LEVEL")]
        public string? FacLevel { get; set; }

        [SugarColumn(ColumnName = "FCHECK_ITEM")]
        public string? FcheckItem { get; set; }

        [SugarColumn(ColumnName = "FCHECK_TOOL")]
        public string? FcheckTool { get; set; }

        [SugarColumn(ColumnName = "FDOWN_ALLOW")]
        public string? FdownAllow { get; set; }

        /// <summary>
        /// FREQUENCY, FSTAND, ISENABLED, EE and FTYPE use their upper-case column names as property
        /// names, and code must use that spelling.
        /// </summary>
        [SugarColumn(ColumnName = "FREQUENCY")]
        public string? FREQUENCY { get; set; }

        [SugarColumn(ColumnName = "FSTAND")]
        public string? FSTAND { get; set; }

        [SugarColumn(ColumnName = "FUP_ALLOW")]
        public string? FupAllow { get; set; }

        [SugarColumn(ColumnName = "SAMPLE_SIZE_NO")]
        public string? SampleSizeNo { get; set; }

        [SugarColumn(ColumnName = "FSPEC_REQU")]
        public string? FspecRequ { get; set; }

        /// <summary>
        /// ISENABLED is a short?, so a null counts as neither enabled nor disabled, and a test such
        /// as ISENABLED == 1 is false for null.
        /// </summary>
        [SugarColumn(ColumnName = "ISENABLED")]
        public short? ISENABLED { get; set; }

        [SugarColumn(ColumnName = "EE")]
        public short? EE { get; set; }

        [SugarColumn(ColumnName = "FTYPE")]
        public string? FTYPE { get; set; }
    }
}
