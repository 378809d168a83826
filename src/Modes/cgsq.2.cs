/*
 * Maps one row of the MES_CGSQ table for SqlSugar, with each property tied to its column by
 * SugarColumn, so property names can differ from column names. ERPID is the primary key and
 * carries no identity or sequence setting, so the caller must set it before an insert. CgsqDetail
 * has an ERPHID column, but no navigation mapping links the two classes, so any join is written as
 * an explicit query.
 */
using System;
using System.ComponentModel.DataAnnotations;
using SqlSugar;

namespace MES.Service.Modes
{
    [SugarTable("MES_CGSQ")]
    public class Cgsq
    {
        /// <summary>
        /// SqlSugar locates the row by this key when an entity is updated or deleted, so changing
        /// ERPID on a loaded object makes it target a different row.
        /// </summary>
        [SugarColumn(ColumnName = "ERPID", IsPrimaryKey = true)] public decimal? ERPID { get; set; }
        [SugarColumn(ColumnName = "FBILLTYPEID")] public string Fbilltypeid { get; set; }
        [SugarColumn(ColumnName = "FBILLNO")] public string Fbillno { get; set; }
        /// <summary>
        /// Dates are DateTime?, so a missing date stays null instead of defaulting to
        /// DateTime.MinValue.
        /// </summary>
        [SugarColumn(ColumnName = "FAPPLICATIONDATE")] public DateTime? Fapplicationdate { get; set; }
        [SugarColumn(ColumnName = "FREQUESTTYPE")] public string Frequesttype { get; set; }
        /// <summary>
        /// The column name here differs in form from the property name; the attribute, not the
        /// property, decides which column is read and written.
        /// </summary>
        [SugarColumn(ColumnName = "F_UNW_COMBO_ZJMJ")]public string FUnwComboZjmj { get; set; }
        
        [SugarColumn(ColumnName = "APPLYING_ORGANIZATION_ID")] public string ApplyingOrganizationId { get; set; }
        [SugarColumn(ColumnName = "FAPPLICATIONDEPTID")] public string Fapplicationdeptid { get; set; }
        [SugarColumn(ColumnName = "FAPPLICANTID")] public string Fapplicantid { get; set; }
        [SugarColumn(ColumnName = "FCURRENCYID")] public string Fcurrencyid { get; set; }
        [SugarColumn(ColumnName = "FACCTYPE")] public string Facctype { get; set; }
        [SugarColumn(ColumnName = "FDOCUMENTSTATUS")] public string Fdocumentstatus { get; set; }
        [SugarColumn(ColumnName = "FNOTE")] public string Fnote { get; set; }
        [SugarColumn(ColumnName = "FCREATORID")] public string Fcreatorid { get; set; }
        [SugarColumn(ColumnName = "FCREATEDATE")] public DateTime? Fcreatedate { get; set; }
        [SugarColumn(ColumnName = "FAPPROVERID")] public string Fapproverid { get; set; }
        [SugarColumn(ColumnName = "FAPPROVEDATE")] public DateTime? Fapprovedate { get; set; }
        [SugarColumn(ColumnName = "FCLOSESTATUS")] public string Fclosestatus { get; set; }
        [SugarColumn(ColumnName = "FCLOSEDATE")] public DateTime? Fclosedate { get; set; }
        [SugarColumn(ColumnName = "FCLOSERID")] public string Fcloserid { get; set; }
        [SugarColumn(ColumnName = "FCLOSEREASON")] public string Fclosereason { get; set; }
        [SugarColumn(ColumnName = "FMODIFIERID")] public string Fmodifierid { get; set; }
        [SugarColumn(ColumnName = "FMODIFYDATE")] public DateTime? Fmodifydate { get; set; }
        [SugarColumn(ColumnName = "FMANUALCLOSE")] public string Fmanualclose { get; set; }
    }
}
