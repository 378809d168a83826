/*
 * Defines SqlSugar entities for the MES_LINE and MES_LINE_USER tables, each property mapped by an
 * explicit ColumnName. The two classes share no state, and no relation between them is declared,
 * so joining them, for example on LINE_NO, is up to the query. MesLine gets its key from an Oracle
 * sequence on insert, while MesLineUser expects the caller to set its Id.
 */
using System;
using SqlSugar;

namespace MES.Service.Modes
{
    [SugarTable("MES_LINE")]
    public class MesLine
    {
        /// <summary>
        /// On insert, SqlSugar takes this key from SEQ_BASEINFO_ID. The attribute's arguments are
        /// named, so their order has no effect.
        /// </summary>
        [SugarColumn(ColumnName = "ID", IsPrimaryKey = true, OracleSequenceName = "SEQ_BASEINFO_ID")]
        public decimal Id { get; set; }

        [SugarColumn(ColumnName = "LINE_NO")]
        public string LineNo { get; set; }

        [SugarColumn(ColumnName = "LINE_NAME")]
        public string LineName { get; set; }

        [SugarColumn(ColumnName = "WORKSHOP_CENTER_CODE")]
        public string WorkshopCenterCode { get; set; }

        [SugarColumn(ColumnName = "MEMO")]
        public string Memo { get; set; }

        [SugarColumn(ColumnName = "CREATE_BY")]
        public string CreateBy { get; set; }

        [SugarColumn(ColumnName = "CREATE_DATE")]
        public DateTime? CreateDate { get; set; }

        [SugarColumn(ColumnName = "LASTUPDATE_BY")]
        public string LastupdateBy { get; set; }

        [SugarColumn(ColumnName = "LASTUPDATE_DATE")]
        public DateTime? LastupdateDate { get; set; }

        [SugarColumn(ColumnName = "BK01")]
        public string Bk01 { get; set; }

        [SugarColumn(ColumnName = "LABEL")]
        public string Label { get; set; }

        [SugarColumn(ColumnName = "WORKHOMEJM")]
        public string Workhomejm { get; set; }

        [SugarColumn(ColumnName = "LINEJM")]
        public string Linejm { get; set; }

        [SugarColumn(ColumnName = "BARTYPE")]
        public string Bartype { get; set; }

        [SugarColumn(ColumnName = "WX_LABLE")]
        public string WxLable { get; set; }

        [SugarColumn(ColumnName = "WORKCENTERTYPE")]
        public string Workcentertype { get; set; }

        [SugarColumn(ColumnName = "SIMPLENAME")]
        public string Simplename { get; set; }

        /// <summary>
        /// ShowIndex is nullable. When rows are ordered by it, rows without a value are placed by
        /// the database's NULL ordering rather than sorting as 0.
        /// </summary>
        [SugarColumn(ColumnName = "SHOW_INDEX")]
        public decimal? ShowIndex { get; set; }

        [SugarColumn(ColumnName = "COMPANY")]
        public string Company { get; set; }

        [SugarColumn(ColumnName = "FACTORY")]
        public string Factory { get; set; }

        [SugarColumn(ColumnName = "DEPOT_CODE")]
        public string DepotCode { get; set; }

        [SugarColumn(ColumnName = "DEPOT_SECTION_CODE")]
        public string DepotSectionCode { get; set; }

        /// <summary>
        /// WorkType is decimal? while the neighbouring code columns are strings, so filters on it
        /// compare numbers, not text.
        /// </summary>
        [SugarColumn(ColumnName = "WORK_TYPE")]
        public decimal? WorkType { get; set; }

        [SugarColumn(ColumnName = "DEPARTMENTCODE")]
        public string Departmentcode { get; set; }

        [SugarColumn(ColumnName = "PROC_NO")]
        public string ProcNo { get; set; }

        [SugarColumn(ColumnName = "LINE_STYLE")]
        public string LineStyle { get; set; }

        [SugarColumn(ColumnName = "L_CODE")]
        public string LCode { get; set; }

        [SugarColumn(ColumnName = "FBILLHEAD")]
        public string FBILLHEAD { get; set; }

        [SugarColumn(ColumnName = "FNUMBER")]
        public string FNUMBER { get; set; }

        /// <summary>
        /// FFORBIDSTATUS is a string here, as Fforbidstatus is in MesItems, so their values compare
        /// as text.
        /// </summary>
        [SugarColumn(ColumnName = "FFORBIDSTATUS")]
        public string FFORBIDSTATUS { get; set; }

        [SugarColumn(ColumnName = "FCREATEORGID")]
        public string FCREATEORGID { get; set; }

        [SugarColumn(ColumnName = "FUSEORGID")]
        public string FUSEORGID { get; set; }
    }

    /// <summary>
    /// MES_LINE_USER repeats LINE_NO and LINE_NAME next to the user code and name. Nothing here
    /// keeps this LineName in step with MES_LINE.LINE_NAME.
    /// </summary>
    [SugarTable("MES_LINE_USER")]
    public class MesLineUser
    {
        /// <summary>
        /// No sequence is named, so the caller must set a distinct Id before insert or it is
        /// written as 0.
        /// </summary>
        [SugarColumn(ColumnName = "ID", IsPrimaryKey = true)]
        public decimal Id { get; set; }

        [SugarColumn(ColumnName = "LINE_NO")]
        public string LineNo { get; set; }

        [SugarColumn(ColumnName = "LINE_NAME")]
        public string LineName { get; set; }

        [SugarColumn(ColumnName = "FCODE")]
        public string Fcode { get; set; }

        [SugarColumn(ColumnName = "FNAME")]
        public string Fname { get; set; }
    }
}
