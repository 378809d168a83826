/*
 * Maps rows of MES_Staff_Position_Link, linking a staff id to a position id with the post
 * department and staff start date; every column is nullable.
 */
using System;
using SugarTable = SqlSugar.SugarTable;

namespace MES.Service.Modes;
[SugarTable("MES_Staff_Position_Link")]
public class MesStaffPositionLink
{
    [SqlSugar.SugarColumn(ColumnName = "position_id")]
    public decimal? PositionId { get; set; }
    [SqlSugar.SugarColumn(ColumnName = "staff_id")]
    public decimal? StaffId { get; set; }

    [SqlSugar.SugarColumn(ColumnName = "FPOSTDEPT_ID")]
    public decimal? FPostDeptId { get; set; }
    [SqlSugar.SugarColumn(ColumnName = "FSTAFFSTARTDATE")]
    public DateTime? FStaffStartDate { get; set; }
}
