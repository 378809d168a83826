/*
 * Maps rows of the MES_CUSTOMER table to a plain object through SqlSugar attributes, one property
 * per column named in ColumnName. Besides the customer number and names, it holds contact text,
 * audit fields, company and factory, organisation ids and several flag columns. One property,
 * Type, is excluded from mapping and only travels with the object in memory.
 */
using SqlSugar;

namespace MES.Service.Modes;
/// <summary>
/// 客户表
/// </summary>
[SugarTable("MES_CUSTOMER")]
public class MesCustomer
{
    /// <summary>
    /// Id is the primary key SqlSugar matches on for by-id operations. Being a non-nullable
    /// decimal, it is 0 when unset.
    /// </summary>
    [SugarColumn(ColumnName = "ID", IsPrimaryKey = true)]
    public decimal Id { get; set; }

    [SugarColumn(ColumnName = "CUST_NO")]
    public string? CustNo { get; set; }

    [SugarColumn(ColumnName = "LAND")]
    public string? Land { get; set; }

    [SugarColumn(ColumnName = "CUST_NAME")]
    public string? CustName { get; set; }

    [SugarColumn(ColumnName = "CUST_SNAME")]
    public string? CustSname { get; set; }

    [SugarColumn(ColumnName = "STRAS")]
    public string? Stras { get; set; }

    [SugarColumn(ColumnName = "TELF1")]
    public string? Telf1 { get; set; }

    [SugarColumn(ColumnName = "TELFX")]
    public string? Telfx { get; set; }

    [SugarColumn(ColumnName = "ANRED")]
    public string? Anred { get; set; }

    [SugarColumn(ColumnName = "CREATE_DATE")]
    public DateTime? CreateDate { get; set; }

    [SugarColumn(ColumnName = "CREATE_BY")]
    public string? CreateBy { get; set; }

    [SugarColumn(ColumnName = "LASTUPDATE_DATE")]
    public DateTime? LastupdateDate { get; set; }

    [SugarColumn(ColumnName = "LASTUPDATE_BY")]
    public string? LastupdateBy { get; set; }

    [SugarColumn(ColumnName = "REMARK")]
    public string? Remark { get; set; }

    [SugarColumn(ColumnName = "COMPANY")]
    public string? Company { get; set; }

    [SugarColumn(ColumnName = "FACTORY")]
    public string? Factory { get; set; }

    /// <summary>
    /// These flag columns are nullable shorts, so an unset flag stays null instead of becoming 0.
    /// </summary>
    [SugarColumn(ColumnName = "ITEM_C")]
    public short? ItemC { get; set; }

    [SugarColumn(ColumnName = "ITEM_SAP")]
    public short? ItemSap { get; set; }

    [SugarColumn(ColumnName = "LOT_FLAG")]
    public short? LotFlag { get; set; }

    /// <summary>
    /// Iscommit is a nullable decimal, unlike the short flags above it, and maps as stored.
    /// </summary>
    [SugarColumn(ColumnName = "ISCOMMIT")]
    public decimal? Iscommit { get; set; }

    [SugarColumn(ColumnName = "FFORBIDSTATUS")]
    public string? Fforbidstatus { get; set; }

    [SugarColumn(ColumnName = "FSELLER")]
    public string? Fseller { get; set; }

    /// <summary>
    /// The create and use organisation are numeric ids held as nullable decimals.
    /// </summary>
    [SugarColumn(ColumnName = "CREATE_ORG")]
    public decimal? CreateOrg { get; set; }

    [SugarColumn(ColumnName = "USE_ORG")]
    public decimal? UseOrg { get; set; }

    [SugarColumn(ColumnName = "DATA_TYPE")]
    public string? DataType { get; set; }

    [SugarColumn(ColumnName = "REMARK4")]
    public string? Remark4 { get; set; }

    [SugarColumn(ColumnName = "REMARK5")]
    public string? Remark5 { get; set; }

    /// <summary>
    /// IsIgnore keeps Type out of every SqlSugar insert, update and query, so it is never stored in
    /// or filled from MES_CUSTOMER.
    /// </summary>
    [SugarColumn(IsIgnore = true)]
    public string? Type { get; set; }
}
