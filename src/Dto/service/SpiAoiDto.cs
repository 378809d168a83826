#pragma warning disable SA1649
using System.ComponentModel.DataAnnotations;

namespace MES.Service.Dto.service;

/// <summary>
/// SPI/AOI 头数据上传 DTO
/// </summary>
public class SpiAoiHeaderDto
{
    /// <summary>
    /// 测试日期（必填，格式：yyyy-MM-dd）
    /// </summary>
    public string TestDate { get; set; }

    /// <summary>
    /// 测试时间（必填，格式：HH:mm:ss）
    /// </summary>
    public string TestTime { get; set; }

    /// <summary>
    /// 测试结果：PASS / FAIL / UNKNOWN（必填）
    /// </summary>
    public string TestResult { get; set; }

    /// <summary>
    /// 测试面：TOP / BOT（必填）
    /// </summary>
    public string Surface { get; set; }

    /// <summary>
    /// 检查测量总点位数（必填）
    /// </summary>
    public int? TotalPoints { get; set; }

    /// <summary>
    /// 实际缺陷点数（未知为空）
    /// </summary>
    public int? ActualDefects { get; set; }

    /// <summary>
    /// 设备型号（SC026）
    /// </summary>
    public string EquipmentModel { get; set; }

    /// <summary>
    /// 工单号（必填）
    /// </summary>
    public string WorkOrder { get; set; }

    /// <summary>
    /// 产品型号（必填）
    /// </summary>
    public string ProductModel { get; set; }

    /// <summary>
    /// 板条码（必填）
    /// </summary>
    public string BoardBarcode { get; set; }

    /// <summary>
    /// SMT 小组（必填）
    /// </summary>
    public string SmtGroup { get; set; }

    /// <summary>
    /// 线别名称（必填，对应 MES_BASE_LINE.LINE_CODE）
    /// </summary>
    public string LineName { get; set; }
}

/// <summary>
/// SPI/AOI 细节数据上传 DTO（放在 detail_data 数组中）
/// </summary>
public class SpiAoiDetailDto
{
    /// <summary>
    /// 设备名称（必填）
    /// </summary>
    public string MachineName { get; set; }

    /// <summary>
    /// 线别名称（必填，对应 MES_BASE_LINE.LINE_CODE）
    /// </summary>
    public string LineDisplayName { get; set; }

    /// <summary>
    /// 头数据ID
    /// </summary>
    public decimal? HeaderId { get; set; }

    // === 缺陷统计 ===
    /// <summary>
    /// 面积溢出点数
    /// </summary>
    public int AreaOverflowCount { get; set; }

    /// <summary>
    /// 面积不足点数
    /// </summary>
    public int AreaUnderflowCount { get; set; }

    /// <summary>
    /// 高度超差点数
    /// </summary>
    public int ExceedingHeightCount { get; set; }

    /// <summary>
    /// 高度不足点数
    /// </summary>
    public int InsufficientHeightCount { get; set; }

    /// <summary>
    /// X轴偏移点数
    /// </summary>
    public int XDeviationCount { get; set; }

    /// <summary>
    /// Y轴偏移点数
    /// </summary>
    public int YDeviationCount { get; set; }

    /// <summary>
    /// 空洞点数
    /// </summary>
    public int CollapseCount { get; set; }

    /// <summary>
    /// 拉尖点数
    /// </summary>
    public int SolderPullTipCount { get; set; }

    /// <summary>
    /// 异常点数
    /// </summary>
    public int AbnormalityCount { get; set; }

    // === 复检统计 ===
    /// <summary>
    /// 投板数
    /// </summary>
    public int InputBoards { get; set; }

    /// <summary>
    /// 良板数
    /// </summary>
    public int OkBoards { get; set; }

    /// <summary>
    /// 过检板数
    /// </summary>
    public int PassBoards { get; set; }

    /// <summary>
    /// 良板率（小数形式，如 0.95 表示 95%）
    /// </summary>
    public decimal? PassRate { get; set; }

    /// <summary>
    /// 缺陷板数
    /// </summary>
    public int DefectBoards { get; set; }

    /// <summary>
    /// 缺陷板率（小数形式）
    /// </summary>
    public decimal? DefectRate { get; set; }

    /// <summary>
    /// 缺陷率（PPM）
    /// </summary>
    public int? DefectPpm { get; set; }

    // === SPI 统计 ===
    /// <summary>
    /// 缺陷点数
    /// </summary>
    public int DefectPoints { get; set; }

    /// <summary>
    /// 测量点数
    /// </summary>
    public int MeasuredPoints { get; set; }

    /// <summary>
    /// 未测量点数
    /// </summary>
    public int PendingPoints { get; set; }
}

/// <summary>
/// SPI/AOI 头数据上传响应
/// </summary>
public class SpiAoiHeaderUploadResponse
{
    /// <summary>
    /// 头数据ID
    /// </summary>
    public decimal HeaderId { get; set; }
}

/// <summary>
/// SPI/AOI 细节数据上传响应
/// </summary>
public class SpiAoiDetailUploadResponse
{
    /// <summary>
    /// 成功插入的详细数据条数
    /// </summary>
    public int DetailCount { get; set; }
}
#pragma warning restore SA1649
