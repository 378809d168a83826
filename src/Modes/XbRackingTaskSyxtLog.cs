using SqlSugar;

namespace MES.Service.Modes;

/// <summary>
/// One row per racking task exchange with the warehouse system, holding both the sent task fields
/// and the returned code and message.
/// </summary>
[SugarTable("XB_RACKING_TASK_SYXT_LOG")]
public class XbRackingTaskSyxtLog
{
    /// <summary>
    /// 主键ID
    /// </summary>
    [SugarColumn(ColumnName = "ID", IsPrimaryKey = true, OracleSequenceName = "SEQ_XB_RACKING_TASK_SYXT_LOG1")]
    public decimal Id { get; set; }

    /// <summary>
    /// 创建人
    /// </summary>
    [SugarColumn(ColumnName = "CREATE_BY")]
    public string CreateBy { get; set; }

    /// <summary>
    /// 创建时间
    /// </summary>
    [SugarColumn(ColumnName = "CREATE_DATE")]
    public DateTime? CreateDate { get; set; }

    /// <summary>
    /// 任务号
    /// </summary>
    [SugarColumn(ColumnName = "TASKCODE")]
    public string TaskCode { get; set; }

    /// <summary>
    /// 任务类型
    /// </summary>
    [SugarColumn(ColumnName = "TASKTYPE")]
    public string TaskType { get; set; }

    /// <summary>
    /// 托盘号
    /// </summary>
    [SugarColumn(ColumnName = "PALLETCODE")]
    public string PalletCode { get; set; }

    /// <summary>
    /// 卡板宽度类型
    /// </summary>
    [SugarColumn(ColumnName = "WIDTHTYPE")]
    public decimal? WidthType { get; set; }

    /// <summary>
    /// 物料名称
    /// </summary>
    [SugarColumn(ColumnName = "MATERIALNAME")]
    public string MaterialName { get; set; }

    /// <summary>
    /// 物料编码
    /// </summary>
    [SugarColumn(ColumnName = "MATERIALCODE")]
    public string MaterialCode { get; set; }

    /// <summary>
    /// 批次号
    /// </summary>
    [SugarColumn(ColumnName = "BATCHNO")]
    public string BatchNo { get; set; }

    /// <summary>
    /// 数量
    /// </summary>
    [SugarColumn(ColumnName = "QUANTITY")]
    public decimal? Quantity { get; set; }

    /// <summary>
    /// 入库单条码串
    /// </summary>
    [SugarColumn(ColumnName = "WAREHOUSINGJSON")]
    public string WarehousingJson { get; set; }

    /// <summary>
    /// 工位
    /// </summary>
    [SugarColumn(ColumnName = "STATION")]
    public string Station { get; set; }

    /// <summary>
    /// 反馈编码
    /// </summary>
    [SugarColumn(ColumnName = "CODE")]
    public string Code { get; set; }

    /// <summary>
    /// 反馈Json信息
    /// </summary>
    [SugarColumn(ColumnName = "JSON_MESSAGE")]
    public string JsonMessage { get; set; }

    /// <summary>
    /// 编码解释
    /// </summary>
    [SugarColumn(ColumnName = "CODE_MESSAGE")]
    public string CodeMessage { get; set; }

    /// <summary>
    /// 反馈内容
    /// </summary>
    [SugarColumn(ColumnName = "DATA")]
    public string Data { get; set; }

    /// <summary>
    /// 储位编码
    /// </summary>
    [SugarColumn(ColumnName = "LOCCODE")]
    public string LocCode { get; set; }

    /// <summary>
    /// 储位中文编码
    /// </summary>
    [SugarColumn(ColumnName = "LOCCODECHINESE")]
    public string LocCodeChinese { get; set; }
    
    /// <summary>
    /// 收货质检状态
    /// </summary>
    [SugarColumn(ColumnName = "QCSTATUS")]
    public decimal? QcStatus { get; set; }

    /// <summary>
    /// 单个物料条码
    /// </summary>
    [SugarColumn(ColumnName = "ITEM_BARCODE")]
    public string ItemBarcode { get; set; }
}
