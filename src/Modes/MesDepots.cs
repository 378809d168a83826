/*
 * Maps a row of MES_DEPOTS to an object for SqlSugar, keyed by DEPOT_ID. Each column attribute
 * names the column a property reads and writes, and the one ignored property stays outside the
 * table. Nullable properties carry database NULL as null.
 */
using System;
using SqlSugar;
namespace MES.Service.Modes
{
    [SugarTable("MES_DEPOTS")]
    public partial class MesDepots
    {
        /// <summary>
        /// Sets nothing. SqlSugar creates the object and then fills each mapped property from the
        /// row.
        /// </summary>
        public MesDepots() {
            #region model
            #endregion
        }
        /// <summary>
        /// Primary key, used to find the row on entity updates and deletes. No sequence is
        /// declared, so an insert stores whatever value the caller set.
        /// </summary>
        [SugarColumn(ColumnName = "DEPOT_ID", IsPrimaryKey = true)]
        public decimal DepotId { get; set; }

        [SugarColumn(ColumnName = "DEPOT_CODE")]
        public string DepotCode { get; set; }

        [SugarColumn(ColumnName = "DEPOT_NAME")]
        public string DepotName { get; set; }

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

        /// <summary>
        /// Depottype maps to a text column, while Depottypecode maps to a separate numeric column.
        /// </summary>
        [SugarColumn(ColumnName = "DEPOTTYPE")]
        public string Depottype { get; set; }

        [SugarColumn(ColumnName = "FACTORY")]
        public string Factory { get; set; }

        [SugarColumn(ColumnName = "TYPE_1")]
        public decimal? Type1 { get; set; }

        [SugarColumn(ColumnName = "TYPE_2")]
        public decimal? Type2 { get; set; }

        [SugarColumn(ColumnName = "DEPOTTYPECODE")]
        public decimal? Depottypecode { get; set; }

        [SugarColumn(ColumnName = "COMPANY")]
        public string Company { get; set; }

        [SugarColumn(ColumnName = "ICON_TYPE")]
        public decimal? IconType { get; set; }

        [SugarColumn(ColumnName = "IS_WY")]
        public decimal? IsWy { get; set; }

        [SugarColumn(ColumnName = "IS_NG")]
        public string IsNg { get; set; }

        [SugarColumn(ColumnName = "CWHADDRESS")]
        public string Cwhaddress { get; set; }

        [SugarColumn(ColumnName = "PI_TYPE")]
        public string PiType { get; set; }

        /// <summary>
        /// Mapped as a string here, unlike the decimal? Zuid of MesDepotSections, so comparing the
        /// two needs a conversion.
        /// </summary>
        [SugarColumn(ColumnName = "ZUID")]
        public string Zuid { get; set; }

        [SugarColumn(ColumnName = "IS_FKC")]
        public string IsFkc { get; set; }

        [SugarColumn(ColumnName = "PRODUCTION_WORKSHOP")]
        public string ProductionWorkshop { get; set; }

        [SugarColumn(ColumnName = "MATERIAL_PROPERTI")]
        public string MaterialProperti { get; set; }

        [SugarColumn(ColumnName = "CREATE_ORG")]
        public decimal? CreateOrg { get; set; }

        [SugarColumn(ColumnName = "USE_ORG")]
        public decimal? UseOrg { get; set; }

        [SugarColumn(ColumnName = "REMARK3")]
        public string Remark3 { get; set; }

        [SugarColumn(ColumnName = "REMARK4")]
        public string Remark4 { get; set; }

        [SugarColumn(ColumnName = "REMARK5")]
        public string Remark5 { get; set; }

        /// <summary>
        /// Ignored by SqlSugar, so it is never saved. It holds a value only when calling code sets
        /// it or a query projects into it.
        /// </summary>
        [SugarColumn(IsIgnore = true)]
        public string Type { get; set; }

    }
}
