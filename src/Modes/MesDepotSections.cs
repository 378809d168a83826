/*
 * Maps a row of MES_DEPOT_SECTIONS to an object for SqlSugar, keyed by DEPOT_SECTION_ID. It also
 * has two extra properties that SqlSugar neither reads from nor writes to the table.
 */
using System;
using SqlSugar;

namespace MES.Service.Modes
{
    [SugarTable("MES_DEPOT_SECTIONS")]
    public partial class MesDepotSections
    {
        public MesDepotSections() {
            #region model
            #endregion
        }


        [SugarColumn(ColumnName = "DEPOT_SECTION_ID", IsPrimaryKey = true)]
        public decimal DepotSectionId { get; set; }

        [SugarColumn(ColumnName = "DEPOT_SECTION_CODE")]
        public string DepotSectionCode { get; set; }

        [SugarColumn(ColumnName = "DEPOT_SECTION_NAME")]
        public string DepotSectionName { get; set; }

        /// <summary>
        /// Has the same column name and decimal type as the DepotId key of MesDepots, which lets a
        /// query join a section to its depot.
        /// </summary>
        [SugarColumn(ColumnName = "DEPOT_ID")]
        public decimal? DepotId { get; set; }

        [SugarColumn(ColumnName = "COMPLETENESS_FLAG")]
        public short? CompletenessFlag { get; set; }

        [SugarColumn(ColumnName = "DESCRIPTION")]
        public string Description { get; set; }

        [SugarColumn(ColumnName = "CREATE_BY")]
        public string CreateBy { get; set; }

        [SugarColumn(ColumnName = "CREATE_DATE")]
        public DateTime? CreateDate { get; set; }

        [SugarColumn(ColumnName = "LASTUPDATE_BY")]
        public string LastupdateBy { get; set; }

        [SugarColumn(ColumnName = "LASTUPDATE_DATE")]
        public DateTime? LastupdateDate { get; set; }

        [SugarColumn(ColumnName = "COMPANY")]
        public string Company { get; set; }

        [SugarColumn(ColumnName = "FACTORY")]
        public string Factory { get; set; }

        [SugarColumn(ColumnName = "KB_QTY")]
        public decimal? KbQty { get; set; }

        /// <summary>
        /// Mapped as decimal? here, whereas MesDepots maps its ZUID column as a string.
        /// </summary>
        [SugarColumn(ColumnName = "ZUID")]
        public decimal? Zuid { get; set; }

        [SugarColumn(ColumnName = "DEPOT_SECTION_NAMET")]
        public string DepotSectionNamet { get; set; }

        [SugarColumn(ColumnName = "ERPID")]
        public decimal? Erpid { get; set; }

        /// <summary>
        /// Ignored by SqlSugar for inserts, updates and plain selects. It stays null unless calling
        /// code or a query projection fills it, for example with the depot's code.
        /// </summary>
        [SugarColumn(IsIgnore = true)]
        public string DepotCode { get; set; }

        [SugarColumn(IsIgnore = true)]
        public string DepotName { get; set; }

    }
}
