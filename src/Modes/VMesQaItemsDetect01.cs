/*
 * Maps rows of V_MES_QA_ITEMS_DETECT_01 through SqlSugar column attributes, pairing an item and
 * supplier with a first-piece flag and project codes.
 */
using SqlSugar;

namespace MES.Service.Modes;

[SugarTable("V_MES_QA_ITEMS_DETECT_01")]
public class VMesQaItemsDetect01
{
    /// <summary>
    /// Unlike the other entity classes, no property here is marked IsPrimaryKey, so Id is mapped as
    /// an ordinary column.
    /// </summary>
    [SugarColumn(ColumnName = "id")]
    public int Id { get; set; }

    [SugarColumn(ColumnName = "ITEM_ID")]
    public string ItemId { get; set; }

    [SugarColumn(ColumnName = "SUPP_NO")]
    public string SuppNo { get; set; }

    /// <summary>
    /// 简化后的first标志，只判断首件/不是首件
    /// </summary>
    [SugarColumn(ColumnName = "first")]
    public int First { get; set; }

    [SugarColumn(ColumnName = "NEW_FNG_DESC")]
    public string NewFngDesc { get; set; }

    /// <summary>
    /// 项目编码，多个项目用分号分隔
    /// </summary>
    [SugarColumn(ColumnName = "PROJECT_CODES")]
    public string ProjectCodes { get; set; }
}
