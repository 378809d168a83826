using System.Collections.Generic;
using Newtonsoft.Json;

namespace MES.Service.Dto.service;

/// <summary>
/// One upload carries a whole panel with all its small boards nested in board_data, unlike
/// SingleBoardGenerateDto, which sends one board per record.
/// </summary>
public class WholeboardGenerateDto
{
    /// <summary>
    /// 设备名称
    /// </summary>
    [JsonProperty("device_name")]
    public string DeviceName { get; set; }

    /// <summary>
    /// 整板SN
    /// </summary>
    [JsonProperty("pcb_sn")]
    public string PcbSn { get; set; }

    /// <summary>
    /// 整板在产线上的位置编号
    /// </summary>
    [JsonProperty("pcb_track_line")]
    public int PcbTrackLine { get; set; }

    /// <summary>
    /// 整板面别
    /// </summary>
    [JsonProperty("pcb_board_side")]
    public string PcbBoardSide { get; set; }

    /// <summary>
    /// 测试时间
    /// </summary>
    [JsonProperty("pcb_test_time")]
    public string PcbTestTime { get; set; }

    /// <summary>
    /// 整板检测周期时间
    /// </summary>
    [JsonProperty("pcb_cycle_time")]
    public float PcbCycleTime { get; set; }

    /// <summary>
    /// 整板项目名称
    /// </summary>
    [JsonProperty("pcb_project_name")]
    public string PcbProjectName { get; set; }

    /// <summary>
    /// 整板图像结果
    /// </summary>
    [JsonProperty("pcb_robot_result")]
    public string PcbRobotResult { get; set; }

    /// <summary>
    /// 整板人工结果
    /// </summary>
    [JsonProperty("pcb_user_result")]
    public string PcbUserResult { get; set; }

    /// <summary>
    /// 整板最终结果
    /// </summary>
    [JsonProperty("pcb_final_result")]
    public string PcbFinalResult { get; set; }

    /// <summary>
    /// 整板维修人
    /// </summary>
    [JsonProperty("pcb_repair_user")]
    public string PcbRepairUser { get; set; }

    /// <summary>
    /// 整板总编号
    /// </summary>
    [JsonProperty("pcb_board_number")]
    public int PcbBoardNumber { get; set; }

    /// <summary>
    /// 整板图像不良总数
    /// </summary>
    [JsonProperty("pcb_board_robot_ng_number")]
    public int PcbBoardRobotNgNumber { get; set; }

    /// <summary>
    /// 整板人工不良总数
    /// </summary>
    [JsonProperty("pcb_board_user_ng_number")]
    public int PcbBoardUserNgNumber { get; set; }

    /// <summary>
    /// 整板图像经人工确认后过良统计
    /// </summary>
    [JsonProperty("pcb_board_repass_number")]
    public int PcbBoardRepassNumber { get; set; }

    /// <summary>
    /// 整板位号总数
    /// </summary>
    [JsonProperty("pcb_comp_number")]
    public int PcbCompNumber { get; set; }

    /// <summary>
    /// 整板位号图像不良总数
    /// </summary>
    [JsonProperty("pcb_comp_robot_ng_number")]
    public int PcbCompRobotNgNumber { get; set; }

    /// <summary>
    /// 整板位号人工不良总数
    /// </summary>
    [JsonProperty("pcb_comp_user_ng_number")]
    public int PcbCompUserNgNumber { get; set; }

    /// <summary>
    /// 整板位号图像经人工确认后过良统计
    /// </summary>
    [JsonProperty("pcb_comp_repass_number")]
    public int PcbCompRepassNumber { get; set; }

    /// <summary>
    /// 小板数据列表
    /// </summary>
    [JsonProperty("board_data")]
    public List<BoardDataDto> BoardData { get; set; } = new List<BoardDataDto>();
}

/// <summary>
/// Per-board result inside a whole-panel upload; it has no counts of its own, so any board totals
/// must be derived from CompData.
/// </summary>
public class BoardDataDto
{
    /// <summary>
    /// 小板SN
    /// </summary>
    [JsonProperty("board_sn")]
    public string BoardSn { get; set; }

    /// <summary>
    /// 小板板号
    /// </summary>
    [JsonProperty("board_no")]
    public string BoardNo { get; set; }

    /// <summary>
    /// 小板图像结果
    /// </summary>
    [JsonProperty("board_robot_result")]
    public string BoardRobotResult { get; set; }

    /// <summary>
    /// 小板人工结果
    /// </summary>
    [JsonProperty("board_user_result")]
    public string BoardUserResult { get; set; }

    /// <summary>
    /// 小板最终结果
    /// </summary>
    [JsonProperty("board_final_result")]
    public string BoardFinalResult { get; set; }

    /// <summary>
    /// 元器件数据
    /// </summary>
    [JsonProperty("comp_data")]
    public List<ComponentDataDto> CompData { get; set; }
}

/// <summary>
/// 单板元器件数据
/// </summary>
public class ComponentDataDto
{
    /// <summary>
    /// 元件位号
    /// </summary>
    [JsonProperty("comp_designator")]
    public string CompDesignator { get; set; }

    /// <summary>
    /// 器件型号
    /// </summary>
    [JsonProperty("comp_part")]
    public string CompPart { get; set; }

    /// <summary>
    /// 元器件封装
    /// </summary>
    [JsonProperty("comp_package")]
    public string CompPackage { get; set; }

    /// <summary>
    /// 元器件类型
    /// </summary>
    [JsonProperty("comp_type")]
    public string CompType { get; set; }

    /// <summary>
    /// 机器检测代码
    /// </summary>
    [JsonProperty("comp_robot_code")]
    public string CompRobotCode { get; set; }

    /// <summary>
    /// 图像判定结果
    /// </summary>
    [JsonProperty("comp_robot_result")]
    public string CompRobotResult { get; set; }

    /// <summary>
    /// NG代码
    /// </summary>
    [JsonProperty("comp_user_code")]
    public string CompUserCode { get; set; }

    /// <summary>
    /// 人工判定结果
    /// </summary>
    [JsonProperty("comp_user_result")]
    public string CompUserResult { get; set; }

    /// <summary>
    /// 图片名称
    /// </summary>
    [JsonProperty("comp_image")]
    public string CompImage { get; set; }
}
