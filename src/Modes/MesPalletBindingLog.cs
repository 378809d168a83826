using SqlSugar;

namespace MES.Service.Modes;

/// <summary>
/// MES绑定日志表
/// </summary>
[SugarTable("MES_PALLET_BINDING_LOG")]
public class MesPalletBindingLog
{
    /// <summary>
    /// 主键ID
    /// </summary>
    [SugarColumn(ColumnName = "ID", IsPrimaryKey = true, OracleSequenceName = "MES_PALLET_BINDING_LOG_ID")]
    public decimal Id { get; set; }

    /// <summary>
    /// 托盘吗/料框吗
    /// </summary>
    [SugarColumn(ColumnName = "STACKCODE")]
    public string StackCode { get; set; }

    /// <summary>
    /// 工位
    /// </summary>
    [SugarColumn(ColumnName = "LOGIN_ID")]
    public string LoginId { get; set; }

    /// <summary>
    /// SN码
    /// </summary>
    [SugarColumn(ColumnName = "SN_NO")]
    public string SnNo { get; set; }

    /// <summary>
    /// 工单号
    /// </summary>
    [SugarColumn(ColumnName = "TICKET_NO")]
    public string TicketNo { get; set; }

    /// <summary>
    /// 中箱码
    /// </summary>
    [SugarColumn(ColumnName = "MEDIUMBOXCODE")]
    public string? MediumBoxCode { get; set; }

    /// <summary>
    /// 创建时间
    /// </summary>
    [SugarColumn(ColumnName = "CREATE_DATE")]
    public DateTime? CreateDate { get; set; }

    /// <summary>
    /// 创建人
    /// </summary>
    [SugarColumn(ColumnName = "CREATED_BY")]
    public string CreatedBy { get; set; }
    
    /// <summary>
    /// 解绑/绑定
    /// </summary>
    [SugarColumn(ColumnName = "OPERATION_TYPE")]
    public string OperationType { get; set; }
}
