/*
 * Maps each row of MES_QA_ITEMS_DETECT_01 to one object through SqlSugar, with Id as its primary
 * key. Every other property is nullable or a reference type. Column types are not uniform: some
 * quantities are decimals and others strings, and one date is held as text, so callers convert
 * before comparing or doing arithmetic.
 */
using SqlSugar;
using System;

namespace MES.Service.Modes
{
    [SugarTable("MES_QA_ITEMS_DETECT_01")]
    public class MesQaItemsDetect01
    {
        /// <summary>
        /// No IsIdentity is set, so on insert SqlSugar sends whatever Id holds, which is 0 on a new
        /// object unless the caller assigns a key.
        /// </summary>
        [SugarColumn(ColumnName = "ID", IsPrimaryKey = true)]
        public decimal Id { get; set; }

        [SugarColumn(ColumnName = "RELEASE_NO")]
        public string ReleaseNo { get; set; }

        [SugarColumn(ColumnName = "FCHECK_DATE")]
        public DateTime? FcheckDate { get; set; }

        [SugarColumn(ColumnName = "FCHECK_BY")]
        public string FcheckBy { get; set; }

        [SugarColumn(ColumnName = "ITEM_NO")]
        public string ItemNo { get; set; }

        /// <summary>
        /// FbatchQty is numeric, unlike FreceQty, CheckQty and FcovertQty, which are strings.
        /// Comparing a check quantity with a batch of 100 needs something like decimal.Parse on
        /// CheckQty first, and that throws on text that is not a number.
        /// </summary>
        [SugarColumn(ColumnName = "FBATCH_QTY")]
        public decimal? FbatchQty { get; set; }

        [SugarColumn(ColumnName = "FRECE_QTY")]
        public string FreceQty { get; set; }

        [SugarColumn(ColumnName = "SUPP_NO")]
        public string SuppNo { get; set; }

        [SugarColumn(ColumnName = "FNG_DESC")]
        public string FngDesc { get; set; }

        [SugarColumn(ColumnName = "FCHECK_RESU")]
        public string FcheckResu { get; set; }

        [SugarColumn(ColumnName = "FREVIEW")]
        public string Freview { get; set; }

        [SugarColumn(ColumnName = "SAMPLE_SIZE_NO")]
        public string SampleSizeNo { get; set; }

        [SugarColumn(ColumnName = "FCHECK_LEVEL")]
        public string FcheckLevel { get; set; }

        [SugarColumn(ColumnName = "FAC_LEVEL")]
        public string FacLevel { get; set; }

        [SugarColumn(ColumnName = "CHECK_QTY")]
        public string CheckQty { get; set; }

        [SugarColumn(ColumnName = "LOT_NO")]
        public string LotNo { get; set; }

        [SugarColumn(ColumnName = "FMOVE")]
        public string Fmove { get; set; }

        [SugarColumn(ColumnName = "FHANDLE")]
        public string Fhandle { get; set; }

        [SugarColumn(ColumnName = "CREATE_BY")]
        public string CreateBy { get; set; }

        [SugarColumn(ColumnName = "CREATE_DATE")]
        public DateTime? CreateDate { get; set; }

        [SugarColumn(ColumnName = "LASTUPDATE_BY")]
        public string LastupdateBy { get; set; }

        [SugarColumn(ColumnName = "LASTUPDATE_DATE")]
        public DateTime? LastupdateDate { get; set; }

        /// <summary>
        /// Modify1Flag, Modify1By and Modify1Date form one group of flag, user and time. The
        /// properties ending in 1 further down repeat this pattern as a second, separate group in
        /// their own columns.
        /// </summary>
        [SugarColumn(ColumnName = "MODIFY1_FLAG")]
        public decimal? Modify1Flag { get; set; }

        [SugarColumn(ColumnName = "MODIFY1_BY")]
        public string Modify1By { get; set; }

        [SugarColumn(ColumnName = "MODIFY1_DATE")]
        public DateTime? Modify1Date { get; set; }

        [SugarColumn(ColumnName = "FACTORY")]
        public string Factory { get; set; }

        [SugarColumn(ColumnName = "FCHECK_REPNO")]
        public string FcheckRepno { get; set; }

        [SugarColumn(ColumnName = "FTHIRD_REP")]
        public string FthirdRep { get; set; }

        /// <summary>
        /// Fcancel, Fsubmit, Fexemption and Fversion are nullable decimals, so a NULL column reads
        /// as null rather than 0, and callers must decide how null counts when testing them.
        /// </summary>
        [SugarColumn(ColumnName = "FCANCEL")]
        public decimal? Fcancel { get; set; }

        [SugarColumn(ColumnName = "FSUBMIT")]
        public decimal? Fsubmit { get; set; }

        [SugarColumn(ColumnName = "FCHECK_ACCORD")]
        public string FcheckAccord { get; set; }

        /// <summary>
        /// Ftype is short? rather than decimal?, so a value read into it must fit in a 16-bit
        /// signed integer, from -32768 to 32767.
        /// </summary>
        [SugarColumn(ColumnName = "FTYPE")]
        public short? Ftype { get; set; }

        [SugarColumn(ColumnName = "ITEM_UNIT")]
        public string ItemUnit { get; set; }

        /// <summary>
        /// OutDate is text, not DateTime?, so the mapping neither parses it nor checks its range.
        /// Sorting it as a string matches date order only if every row uses one fixed layout.
        /// </summary>
        [SugarColumn(ColumnName = "OUT_DATE")]
        public string OutDate { get; set; }

        [SugarColumn(ColumnName = "FEXEMPTION")]
        public decimal? Fexemption { get; set; }

        [SugarColumn(ColumnName = "FGEAR_STAND")]
        public string FgearStand { get; set; }

        [SugarColumn(ColumnName = "FNG_HANDLE")]
        public string FngHandle { get; set; }

        [SugarColumn(ColumnName = "FMANAGE_NO")]
        public string FmanageNo { get; set; }

        [SugarColumn(ColumnName = "FCOVERT_QTY")]
        public string FcovertQty { get; set; }

        [SugarColumn(ColumnName = "FVERSION")]
        public decimal? Fversion { get; set; }

        [SugarColumn(ColumnName = "COMPANY")]
        public string Company { get; set; }

        [SugarColumn(ColumnName = "FSECOND_RESU")]
        public string FsecondResu { get; set; }

        [SugarColumn(ColumnName = "MAX_CHECK_QTY")]
        public decimal? MaxCheckQty { get; set; }

        [SugarColumn(ColumnName = "MODIFY1_FLAG1")]
        public decimal? Modify1Flag1 { get; set; }

        [SugarColumn(ColumnName = "MODIFY1_BY1")]
        public string Modify1By1 { get; set; }

        [SugarColumn(ColumnName = "MODIFY1_DATE1")]
        public DateTime? Modify1Date1 { get; set; }

        [SugarColumn(ColumnName = "LOT_NO1")]
        public string LotNo1 { get; set; }

        [SugarColumn(ColumnName = "LOT_NO2")]
        public string LotNo2 { get; set; }

        [SugarColumn(ColumnName = "BOARD_STYLE")]
        public string BoardStyle { get; set; }

        [SugarColumn(ColumnName = "WORK_NO")]
        public string WorkNo { get; set; }

        [SugarColumn(ColumnName = "DHA018")]
        public string Dha018 { get; set; }

        [SugarColumn(ColumnName = "DHB002")]
        public decimal? Dhb002 { get; set; }

        [SugarColumn(ColumnName = "DHB001")]
        public string Dhb001 { get; set; }

        [SugarColumn(ColumnName = "LIFNR")]
        public string Lifnr { get; set; }

        [SugarColumn(ColumnName = "FMRMODE")]
        public string Fmrmode { get; set; }

        /// <summary>
        /// Remarks is the last mapped column. A column added to the table stays out of this class
        /// until a property with a matching ColumnName is added.
        /// </summary>
        [SugarColumn(ColumnName = "REMARKS")]
        public string Remarks { get; set; }
    }
}
