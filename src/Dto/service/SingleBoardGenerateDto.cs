#pragma warning disable SA1649
using System.ComponentModel.DataAnnotations;
using Newtonsoft.Json;

namespace MES.Service.Dto.service;

/// <summary>
/// One upload carries a single small board of a panel: the panel-level pcb_* fields repeat on every
/// board record, and board_* plus comp_data describe only this board.
/// </summary>
public class SingleBoardGenerateDto
{
    /// <summary>
    /// 设备名称（必填）
    /// </summary>
    [JsonProperty("device_name")]
    public string DeviceName { get; set; }

    /// <summary>
    /// 单板 SN（必填）
    /// </summary>
    [JsonProperty("pcb_sn")]
    public string PcbSn { get; set; }

    /// <summary>
    /// 单板在产线上的编号（必填）
    /// </summary>
    [JsonProperty("pcb_track_line")]
    public int PcbTrackLine { get; set; }

    /// <summary>
    /// 单板面（必填）
    /// </summary>
    [JsonProperty("pcb_board_side")]
    public string PcbBoardSide { get; set; }

    /// <summary>
    /// 测试时间（必填）
    /// </summary>
    [JsonProperty("pcb_test_time")]
    public string PcbTestTime { get; set; }

    /// <summary>
    /// 单板总时间（必填）
    /// </summary>
    [JsonProperty("pcb_cycle_time")]
    public float PcbCycleTime { get; set; }

    /// <summary>
    /// 单板归属项目（必填）
    /// </summary>
    [JsonProperty("pcb_project_name")]
    public string PcbProjectName { get; set; }

    /// <summary>
    /// 单板图像结果（必填）
    /// </summary>
    [JsonProperty("pcb_robot_result")]
    public string PcbRobotResult { get; set; }

    /// <summary>
    /// 单板人工结果（必填）
    /// </summary>
    [JsonProperty("pcb_user_result")]
    public string PcbUserResult { get; set; }

    /// <summary>
    /// 单板最终结果（必填）
    /// </summary>
    [JsonProperty("pcb_final_result")]
    public string PcbFinalResult { get; set; }

    /// <summary>
    /// 单板维修人（必填）
    /// </summary>
    [JsonProperty("pcb_repair_user")]
    public string PcbRepairUser { get; set; }

    /// <summary>
    /// 总编号（必填）
    /// </summary>
    [JsonProperty("pcb_board_number")]
    public int PcbBoardNumber { get; set; }

    /// <summary>
    /// 总位号（必填）
    /// </summary>
    [JsonProperty("pcb_comp_number")]
    public int PcbCompNumber { get; set; }

    /// <summary>
    /// 小板 SN（必填）
    /// </summary>
    [JsonProperty("board_sn")]
    public string BoardSn { get; set; }

    /// <summary>
    /// 小板编号（必填）
    /// </summary>
    [JsonProperty("board_no")]
    public string BoardNo { get; set; }

    /// <summary>
    /// 小板图像结果（必填）
    /// </summary>
    [JsonProperty("board_robot_result")]
    public string BoardRobotResult { get; set; }

    /// <summary>
    /// 小板人工结果（必填）
    /// </summary>
    [JsonProperty("board_user_result")]
    public string BoardUserResult { get; set; }

    /// <summary>
    /// 小板最终结果（必填）
    /// </summary>
    [JsonProperty("board_final_result")]
    public string BoardFinalResult { get; set; }

    /// <summary>
    /// 小板位号（必填）
    /// </summary>
    [JsonProperty("board_comp_number")]
    public int BoardCompNumber { get; set; }

    /// <summary>
    /// 小板位号图像不良总数（必填）
    /// </summary>
    [JsonProperty("board_comp_robot_ng_number")]
    public int BoardCompRobotNgNumber { get; set; }

    /// <summary>
    /// 小板位号人工不良总数（必填）
    /// </summary>
    [JsonProperty("board_comp_user_ng_number")]
    public int BoardCompUserNgNumber { get; set; }

    /// <summary>
    /// 小板位号图像经人工确认后过良统计（必填）
    /// </summary>
    [JsonProperty("board_comp_repass_number")]
    public int BoardCompRepassNumber { get; set; }

    /// <summary>
    /// 单板检测器件数据列表（必填）
    /// </summary>
    [JsonProperty("comp_data")]
    public System.Collections.Generic.List<ComponentDataDto> CompData { get; set; }
}
#pragma warning restore SA1649
