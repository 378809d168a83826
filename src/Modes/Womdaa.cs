/*
 * Maps one row of WOMDAA to an object for SqlSugar and holds no logic. The key column ID names no
 * sequence, so SqlSugar draws none, and the caller must set Id before inserting. Besides the
 * numbered DAA columns, the class stores status and check fields, report fields, planning figures
 * for hours, capacity and personnel, a schedule order, and start and end times. Every numeric
 * property is decimal? and every time is DateTime?, so a NULL column reads as null instead of
 * zero. Nothing here computes or checks a value.
 */
using System;
using SqlSugar;

namespace MES.Service.Modes;

/// <summary>
/// 工单信息<br></br>
/// </summary>
[SugarTable("WOMDAA")]
public class Womdaa
{
    /// <summary>
    /// 主序号		<br></br>
    /// 可以为空<br></br>
    /// 主键<br></br>
    /// 精度为0<br></br>
    /// </summary>
    [SugarColumn(ColumnName ="ID",IsPrimaryKey =true)]
    public decimal? Id { get; set; }
    [SugarColumn( ColumnName="PID" )]
    public decimal? Pid { get; set; }
    /// <summary>
    /// The DAA columns are mapped by number only, and their types are the only guide here. They are
    /// strings and nullable decimals, except DAA006, DAA007, DAA016 and DAA017, which are nullable
    /// dates.
    /// </summary>
    [SugarColumn( ColumnName="DAA001" )]
    public string Daa001 { get; set; }
    [SugarColumn( ColumnName="DAA002" )]
    public string Daa002 { get; set; }
    [SugarColumn( ColumnName="DAA003" )]
    public string Daa003 { get; set; }
    [SugarColumn( ColumnName="DAA004" )]
    public string Daa004 { get; set; }
    [SugarColumn( ColumnName="DAA005" )]
    public string Daa005 { get; set; }
    [SugarColumn( ColumnName="DAA006" )]
    public DateTime? Daa006 { get; set; }
    [SugarColumn( ColumnName="DAA007" )]
    public DateTime? Daa007 { get; set; }
    /// <summary>
    /// DAA008, DAA010 to DAA012, DAA022, DAA023 and DAA027 are the only numeric DAA columns.
    /// </summary>
    [SugarColumn( ColumnName="DAA008" )]
    public decimal? Daa008 { get; set; }
    [SugarColumn( ColumnName="DAA009" )]
    public string Daa009 { get; set; }
    [SugarColumn( ColumnName="DAA010" )]
    public decimal? Daa010 { get; set; }
    [SugarColumn( ColumnName="DAA011" )]
    public decimal? Daa011 { get; set; }
    [SugarColumn( ColumnName="DAA012" )]
    public decimal? Daa012 { get; set; }
    [SugarColumn( ColumnName="DAA013" )]
    public string Daa013 { get; set; }
    [SugarColumn( ColumnName="DAA014" )]
    public string Daa014 { get; set; }
    [SugarColumn( ColumnName="DAA015" )]
    public string Daa015 { get; set; }
    [SugarColumn( ColumnName="DAA016" )]
    public DateTime? Daa016 { get; set; }
    [SugarColumn( ColumnName="DAA017" )]
    public DateTime? Daa017 { get; set; }
    [SugarColumn( ColumnName="DAA018" )]
    public string Daa018 { get; set; }
    [SugarColumn( ColumnName="DAA019" )]
    public string Daa019 { get; set; }
    /// <summary>
    /// Status, check date and check user are separate columns, so setting one does not change the
    /// others; any order between them is left to the caller.
    /// </summary>
    [SugarColumn( ColumnName="FSTATUS" )]
    public decimal? Fstatus { get; set; }
    [SugarColumn( ColumnName="CHECK_DATE" )]
    public DateTime? CheckDate { get; set; }
    [SugarColumn( ColumnName="CHECK_USER" )]
    public string CheckUser { get; set; }
    [SugarColumn( ColumnName="DAA020" )]
    public string Daa020 { get; set; }
    [SugarColumn( ColumnName="DAA021" )]
    public string Daa021 { get; set; }
    [SugarColumn( ColumnName="DAA022" )]
    public decimal? Daa022 { get; set; }
    [SugarColumn( ColumnName="DAA023" )]
    public decimal? Daa023 { get; set; }
    [SugarColumn( ColumnName="DAA024" )]
    public string Daa024 { get; set; }
    [SugarColumn( ColumnName="DAA025" )]
    public string Daa025 { get; set; }
    [SugarColumn( ColumnName="DAA026" )]
    public string Daa026 { get; set; }
    /// <summary>
    /// IsReportcheck, Usname and Reporttime form another group of columns that this class keeps
    /// independent of one another.
    /// </summary>
    [SugarColumn( ColumnName="IS_REPORTCHECK" )]
    public decimal? IsReportcheck { get; set; }
    [SugarColumn( ColumnName="USNAME" )]
    public string Usname { get; set; }
    [SugarColumn( ColumnName="REPORTTIME" )]
    public DateTime? Reporttime { get; set; }
    [SugarColumn( ColumnName="MACHINE_NO" )]
    public string MachineNo { get; set; }
    [SugarColumn( ColumnName="DAA027" )]
    public decimal? Daa027 { get; set; }
    [SugarColumn( ColumnName="DAA028" )]
    public string Daa028 { get; set; }
    /// <summary>
    /// From here on, the planning columns are all decimal?, with no units in the mapping. ProdHour,
    /// TheMin and TheHour are stored apart, so 60 in TheMin next to 2 in TheHour is saved without
    /// complaint.
    /// </summary>
    [SugarColumn( ColumnName="PROD_HOUR" )]
    public decimal? ProdHour { get; set; }
    [SugarColumn( ColumnName="PERSON_HOUR_CAPACITY" )]
    public decimal? PersonHourCapacity { get; set; }
    [SugarColumn( ColumnName="THE_CAPACITY" )]
    public decimal? TheCapacity { get; set; }
    [SugarColumn( ColumnName="PLAN_PERSONNEL" )]
    public decimal? PlanPersonnel { get; set; }
    [SugarColumn( ColumnName="PLAN_CAPACITY" )]
    public decimal? PlanCapacity { get; set; }
    [SugarColumn( ColumnName="THE_MIN" )]
    public decimal? TheMin { get; set; }
    [SugarColumn( ColumnName="THE_HOUR" )]
    public decimal? TheHour { get; set; }
    [SugarColumn( ColumnName="LINE_TYPE" )]
    public string LineType { get; set; }
    [SugarColumn( ColumnName="PERSONNEL" )]
    public decimal? Personnel { get; set; }
    [SugarColumn( ColumnName="CHANGE_LINE_TIME" )]
    public decimal? ChangeLineTime { get; set; }
    [SugarColumn( ColumnName="REST_TIME" )]
    public decimal? RestTime { get; set; }
    /// <summary>
    /// A nullable decimal; in an ascending Oracle sort, rows with NULL here come last by default.
    /// </summary>
    [SugarColumn( ColumnName="SCHEDULE_ORDER" )]
    public decimal? ScheduleOrder { get; set; }
    /// <summary>
    /// Two nullable timestamps; the class does not check that the end falls after the start.
    /// </summary>
    [SugarColumn( ColumnName="MES_START_PROD" )]
    public DateTime? MesStartProd { get; set; }
    [SugarColumn( ColumnName="MES_END_PROD" )]
    public DateTime? MesEndProd { get; set; }
}
