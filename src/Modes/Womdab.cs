/*
 * Maps one row of WOMDAB to an object for SqlSugar and holds no logic. No property is marked as a
 * key and no sequence is named, so SqlSugar cannot locate a row from the entity. Updates and
 * deletes through this class therefore need their own condition, and inserts take ID as the caller
 * sets it. The numbered DAB columns are strings, except DAB006, DAB007, DAB012 and DAB013, which
 * are nullable decimals.
 */
using SqlSugar;

namespace MES.Service.Modes;

/// <summary>
/// 领料单细节<br></br>
/// </summary>
[SugarTable("WOMDAB")]
public class Womdab
{
    [SugarColumn(ColumnName ="ID")]
    public decimal? Id { get; set; }
    [SugarColumn( ColumnName="PID" )]
    public decimal? Pid { get; set; }
    [SugarColumn( ColumnName="DAB001" )]
    public string Dab001 { get; set; }
    [SugarColumn( ColumnName="DAB002" )]
    public string Dab002 { get; set; }
    [SugarColumn( ColumnName="DAB003" )]
    public string Dab003 { get; set; }
    [SugarColumn( ColumnName="DAB004" )]
    public string Dab004 { get; set; }
    [SugarColumn( ColumnName="DAB005" )]
    public string Dab005 { get; set; }
    [SugarColumn( ColumnName="DAB006" )]
    public decimal? Dab006 { get; set; }
    [SugarColumn( ColumnName="DAB007" )]
    public decimal? Dab007 { get; set; }
    [SugarColumn( ColumnName="DAB008" )]
    public string Dab008 { get; set; }
    [SugarColumn( ColumnName="DAB009" )]
    public string Dab009 { get; set; }
    [SugarColumn( ColumnName="DAB010" )]
    public string Dab010 { get; set; }
    [SugarColumn( ColumnName="DAB011" )]
    public string Dab011 { get; set; }
    [SugarColumn( ColumnName="DAB012" )]
    public decimal? Dab012 { get; set; }
    [SugarColumn( ColumnName="DAB013" )]
    public decimal? Dab013 { get; set; }
    [SugarColumn( ColumnName="DAB014" )]
    public string Dab014 { get; set; }
    [SugarColumn( ColumnName="DAB015" )]
    public string Dab015 { get; set; }
    [SugarColumn( ColumnName="DAB016" )]
    public string Dab016 { get; set; }
    [SugarColumn( ColumnName="DAB017" )]
    public string Dab017 { get; set; }
    [SugarColumn( ColumnName="DAB018" )]
    public string Dab018 { get; set; }
    [SugarColumn( ColumnName="DAB019" )]
    public string Dab019 { get; set; }
    /// <summary>
    /// Nullable decimal, so NULL and 0 stay distinct.
    /// </summary>
    [SugarColumn( ColumnName="SCRAPQTY" )]
    public decimal? Scrapqty { get; set; }
    /// <summary>
    /// A nullable decimal here, while MesDeliveryNote keeps its ERP_ID as text, so values from the
    /// two do not compare without conversion.
    /// </summary>
    [SugarColumn( ColumnName="ERP_ID" )]
    public decimal? ErpId { get; set; }
}
