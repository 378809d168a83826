/*
 * Defines the SqlSugar entity classes for the MES_ITEMS and MES_ITEM_TYPE tables. The SugarColumn
 * attribute on each property ties it to one column, so SqlSugar queries, inserts and updates read
 * and write these objects directly. The two classes share no state, and no relation or foreign key
 * between them is declared here, so any link between an item and its type must be made by the
 * query. Each class has one property, Type, marked IsIgnore. SqlSugar leaves it out of all
 * generated SQL, so it lives only in memory, set by whatever code uses the object.
 */
using System;
using SqlSugar;

namespace MES.Service.Modes
{
    /// <summary>
    /// Every property below is mapped by an explicit ColumnName. Renaming a C# property does not
    /// change the SQL, but editing a ColumnName string points that property at a different column.
    /// </summary>
    [SugarTable("MES_ITEMS")]
    public class MesItems
    {
        /// <summary>
        /// No sequence or identity is declared for this key, so an insert writes whatever Id the
        /// object holds. If the Id is left unset, it is decimal's default of 0, and a second insert
        /// with 0 would break the primary key.
        /// </summary>
        [SugarColumn(ColumnName = "ID", IsPrimaryKey = true)]
        public decimal Id { get; set; }

        [SugarColumn(ColumnName = "FACTORY")]
        public string Factory { get; set; }

        [SugarColumn(ColumnName = "COMPANY")]
        public string Company { get; set; }

        [SugarColumn(ColumnName = "ITEM_NO")]
        public string ItemNo { get; set; }

        [SugarColumn(ColumnName = "ITEM_NAME")]
        public string ItemName { get; set; }

        [SugarColumn(ColumnName = "ITEM_SNAME")]
        public string ItemSname { get; set; }

        [SugarColumn(ColumnName = "ITEM_MODEL")]
        public string ItemModel { get; set; }

        [SugarColumn(ColumnName = "ITEM_DESCRIPTION")]
        public string ItemDescription { get; set; }

        [SugarColumn(ColumnName = "ITEM_UNIT")]
        public string ItemUnit { get; set; }

        [SugarColumn(ColumnName = "ITEM_TYPE")]
        public string ItemType { get; set; }

        [SugarColumn(ColumnName = "ITEM_VERSION")]
        public string ItemVersion { get; set; }

        [SugarColumn(ColumnName = "CUST_NO")]
        public string CustNo { get; set; }

        [SugarColumn(ColumnName = "CREATE_BY")]
        public string CreateBy { get; set; }

        /// <summary>
        /// The audit dates are nullable, so a row with no date reads back as null rather than as
        /// DateTime.MinValue.
        /// </summary>
        [SugarColumn(ColumnName = "CREATE_DATE")]
        public DateTime? CreateDate { get; set; }

        [SugarColumn(ColumnName = "LASTUPDATE_BY")]
        public string LastupdateBy { get; set; }

        [SugarColumn(ColumnName = "LASTUPDATE_DATE")]
        public DateTime? LastupdateDate { get; set; }

        /// <summary>
        /// Lowlimit, Highlimit and PrdPack are double?, while most other numeric columns here are
        /// decimal?. Moving a value between the two kinds needs an explicit cast in C#.
        /// </summary>
        [SugarColumn(ColumnName = "LOWLIMIT")]
        public double? Lowlimit { get; set; }

        [SugarColumn(ColumnName = "HIGHLIMIT")]
        public double? Highlimit { get; set; }

        [SugarColumn(ColumnName = "PRD_PACK")]
        public double? PrdPack { get; set; }

        [SugarColumn(ColumnName = "ORDERUNIT")]
        public string Orderunit { get; set; }

        [SugarColumn(ColumnName = "SALEUNIT")]
        public string Saleunit { get; set; }

        [SugarColumn(ColumnName = "STOREUNIT")]
        public string Storeunit { get; set; }

        [SugarColumn(ColumnName = "PRODUCTUNIT")]
        public string Productunit { get; set; }

        [SugarColumn(ColumnName = "E_ITEM_ID")]
        public decimal? EItemId { get; set; }

        [SugarColumn(ColumnName = "ERP_ITEM_NO")]
        public string ErpItemNo { get; set; }

        [SugarColumn(ColumnName = "DEPOT_CODE")]
        public string DepotCode { get; set; }

        [SugarColumn(ColumnName = "PPBOM00019124")]
        public string Ppbom00019124 { get; set; }

        [SugarColumn(ColumnName = "REMARKS")]
        public string Remarks { get; set; }

        [SugarColumn(ColumnName = "FPURCHASERID")]
        public string Fpurchaserid { get; set; }

        [SugarColumn(ColumnName = "FFORBIDSTATUS")]
        public string Fforbidstatus { get; set; }

        [SugarColumn(ColumnName = "FMATERIALGROUP")]
        public string Fmaterialgroup { get; set; }

        [SugarColumn(ColumnName = "FFINISHRECEIPTOVERRATE")]
        public decimal? Ffinishreceiptoverrate { get; set; }

        [SugarColumn(ColumnName = "FISSUETYPE")]
        public string Fissuetype { get; set; }

        [SugarColumn(ColumnName = "FISBATCHMANAGE")]
        public decimal? Fisbatchmanage { get; set; }

        [SugarColumn(ColumnName = "FPURCHASEUNITID")]
        public string Fpurchaseunitid { get; set; }

        /// <summary>
        /// CreateOrg and UseOrg are non-nullable decimal, unlike most numeric columns in this
        /// class. An object built without setting them carries 0, not NULL, into inserts and
        /// updates.
        /// </summary>
        [SugarColumn(ColumnName = "CREATE_ORG")]
        public decimal CreateOrg { get; set; }

        [SugarColumn(ColumnName = "USE_ORG")]
        public decimal UseOrg { get; set; }

        [SugarColumn(ColumnName = "LOSS_PERCENT")]
        public string LossPercent { get; set; }

        [SugarColumn(ColumnName = "MNEMONIC_CODE")]
        public string MnemonicCode { get; set; }

        [SugarColumn(ColumnName = "EXP_PERIOD")]
        public string ExpPeriod { get; set; }

        [SugarColumn(ColumnName = "PRODUCTION_WORKSHOP")]
        public string ProductionWorkshop { get; set; }

        [SugarColumn(ColumnName = "MATERIAL_PROPERTI")]
        public string MaterialProperti { get; set; }

        [SugarColumn(ColumnName = "PRODUCE_UNIT")]
        public string ProduceUnit { get; set; }

        [SugarColumn(ColumnName = "SUBCON_UNIT")]
        public string SubconUnit { get; set; }

        [SugarColumn(ColumnName = "BZ06")]
        public string Bz06 { get; set; }

        [SugarColumn(ColumnName = "BZ07")]
        public string Bz07 { get; set; }

        [SugarColumn(ColumnName = "BZ08")]
        public string Bz08 { get; set; }

        [SugarColumn(ColumnName = "BZ09")]
        public string Bz09 { get; set; }

        [SugarColumn(ColumnName = "BZ10")]
        public string Bz10 { get; set; }

        [SugarColumn(ColumnName = "QC_TEAMID")]
        public string QcTeamid { get; set; }

        /// <summary>
        /// ITEM_ID is a separate nullable column from the ID key above, and nothing in this class
        /// keeps the two equal.
        /// </summary>
        [SugarColumn(ColumnName = "ITEM_ID")]
        public decimal? ItemId { get; set; }

        [SugarColumn(ColumnName = "COLOR_NAME")]
        public string ColorName { get; set; }

        /// <summary>
        /// The F_WWC_ columns keep their upper-case, underscored names as C# property names too, so
        /// code and column names match one to one.
        /// </summary>
        [SugarColumn(ColumnName = "F_WWC_TEXT8")]
        public string F_WWC_TEXT8 { get; set; }

        [SugarColumn(ColumnName = "F_WWC_DECIMAL")]
        public string F_WWC_DECIMAL { get; set; }

        [SugarColumn(ColumnName = "F_WWC_DECIMAL1")]
        public string F_WWC_DECIMAL1 { get; set; }

        [SugarColumn(ColumnName = "F_WWC_DECIMAL2")]
        public string F_WWC_DECIMAL2 { get; set; }

        [SugarColumn(ColumnName = "F_WWC_DECIMAL3")]
        public string F_WWC_DECIMAL3 { get; set; }

        [SugarColumn(ColumnName = "F_WWC_DECIMAL4")]
        public string F_WWC_DECIMAL4 { get; set; }

        [SugarColumn(ColumnName = "FBCN")]
        public string FBCN { get; set; }

        [SugarColumn(ColumnName = "FGW")]
        public string FGW { get; set; }

        [SugarColumn(ColumnName = "FYJ")]
        public string FYJ { get; set; }

        [SugarColumn(ColumnName = "FSB")]
        public string FSB { get; set; }

        [SugarColumn(ColumnName = "F_WWC_TEXT1")]
        public string F_WWC_TEXT1 { get; set; }

        [SugarColumn(ColumnName = "F_WWC_TEXT2")]
        public string F_WWC_TEXT2 { get; set; }

        [SugarColumn(ColumnName = "F_WWC_TEXT3")]
        public string F_WWC_TEXT3 { get; set; }

        [SugarColumn(ColumnName = "F_WWC_TEXT4")]
        public string F_WWC_TEXT4 { get; set; }

        [SugarColumn(ColumnName = "F_WWC_TEXT5")]
        public string F_WWC_TEXT5 { get; set; }

        [SugarColumn(ColumnName = "F_WWC_TEXT6")]
        public string F_WWC_TEXT6 { get; set; }

        /// <summary>
        /// IsIgnore keeps Type out of every SELECT, INSERT and UPDATE that SqlSugar builds for this
        /// class. A value set here is therefore lost on a round trip through the table.
        /// </summary>
        [SugarColumn(IsIgnore = true)]
        public string Type { get; set; }
    }

    /// <summary>
    /// Follows the same mapping pattern as MesItems, for the MES_ITEM_TYPE table. Tcode and Tname
    /// are plain strings, with no uniqueness rule stated in this class.
    /// </summary>
    [SugarTable("MES_ITEM_TYPE")]
    public class MesItemType
    {
        /// <summary>
        /// As with MesItems, no sequence is named, so the caller must supply a distinct Id before
        /// insert or it goes in as 0.
        /// </summary>
        [SugarColumn(ColumnName = "ID", IsPrimaryKey = true)]
        public decimal Id { get; set; }

        [SugarColumn(ColumnName = "TCODE")]
        public string Tcode { get; set; }

        [SugarColumn(ColumnName = "TNAME")]
        public string Tname { get; set; }

        [SugarColumn(ColumnName = "REMARK")]
        public string Remark { get; set; }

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

        [SugarColumn(ColumnName = "IQC_TYPE")]
        public string IqcType { get; set; }

        [SugarColumn(ColumnName = "IQC_TYPE_NAME")]
        public string IqcTypeName { get; set; }

        [SugarColumn(ColumnName = "PGROUP")]
        public string Pgroup { get; set; }

        [SugarColumn(ColumnName = "DESCRIPTION")]
        public string Description { get; set; }

        /// <summary>
        /// Like MesItems.Type, this property is memory-only: SqlSugar never fills it from a row and
        /// never saves it.
        /// </summary>
        [SugarColumn(IsIgnore = true)]
        public string Type { get; set; }
    }
}
