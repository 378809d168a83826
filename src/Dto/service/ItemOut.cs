using System.Collections.Generic;

namespace MES.Service.Dto.service;

/// <summary>
/// Payload for an ERP other outbound document; from is the header and items are its lines. The
/// lowercase property names are the JSON keys.
/// </summary>
public class ItemOut
{
    /// <summary>
    /// A_55
    /// </summary>
    public ItemOutFrom from { get; set; }

    /// <summary>
    /// B_55 其他出库单行
    /// </summary>
    public List<ItemOutList> items { get; set; }
}

/// <summary>
/// The trailing A_ and numeric tags in the comments name the ERP fields each property fills.
/// </summary>
public class ItemOutFrom
{
    /// <summary>
    /// 业务类型 A_55
    /// </summary>
    public string Type { get; set; }

    /// <summary>
    /// 创建人 A_60
    /// </summary>
    public string CreateBy { get; set; }

    /// <summary>
    /// 单据类型 FMRMODE A_21
    /// </summary>
    public string FMRMODE { get; set; }

    /// <summary>
    /// RtnNo 单据号 A_28
    /// </summary>
    public string RtnNo { get; set; }

    /// <summary>
    /// 仓库 DepotId A_30
    /// </summary>
    public string DepotId { get; set; }

    /// <summary>
    /// 供应商 SupplierIdA_40
    /// </summary>
    public string SupperId { get; set; }

    /// <summary>
    /// 出库通知单编码 101_68
    /// </summary>
    public string AsnNo { get; set; }

    /// <summary>
    /// PMII编码 模拟接收
    /// </summary>
    public string MesNo { get; set; }

    /// <summary>
    /// 送检单编码 8410_95
    /// </summary>
    public string SqNo { get; set; }
}

/// <summary>
/// qty is a string, not a number, so the caller formats the quantity before sending.
/// </summary>
public class ItemOutList
{
    /// <summary>
    /// 上游业务单号 B_04
    /// </summary>
    public string SrcDocNo { get; set; }

    /// <summary>
    /// 上游业务单行号 B_05
    /// </summary>
    public string SrcDocLineNo { get; set; }

    /// <summary>
    /// 出库通知单行号 B_37
    /// </summary>
    public string AsnLineNo { get; set; }

    /// <summary>
    /// 产品
    /// </summary>
    public string itemId { get; set; }

    /// <summary>
    /// 数量
    /// </summary>
    public string qty { get; set; }

    /// <summary>
    /// 送检单编码 8410_95
    /// </summary>
    public string SqNo { get; set; }

    /// <summary>
    /// PMII编码 模拟接收
    /// </summary>
    public string MesNo { get; set; }

    /// <summary>
    /// 出库通知单编码 101_68
    /// </summary>
    public string AsnNo { get; set; }
}
