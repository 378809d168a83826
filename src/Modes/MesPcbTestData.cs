/*
 * Maps one row of MES_PCB_TEST_DATA through SqlSugar: a single inspection pass of one PCBA. The
 * row holds identifying data (data type, source software, SN, track, side, program name), test
 * time and cycle time, and verdicts and counts at two levels. The PCB_ columns describe the whole
 * PCBA, while the BOARD_ columns describe one board on it, each with its own machine, human and
 * final results and component counts. MesPcbComponentData rows point back here through TestDataId,
 * so this row's Id must exist before they are written. The class only carries data and neither
 * computes nor checks any field.
 */
using System;
using System.ComponentModel.DataAnnotations;
using SqlSugar;

namespace MES.Service.Modes
{
    /// <summary>
    /// Every count is a nullable int and every verdict a free string, so null means the source gave
    /// no value and stays distinct from zero. Nothing here ties PcbCompRobotNgNumber,
    /// PcbCompUserNgNumber or PcbCompRepassNumber to PcbCompNumber, or the BOARD_ counts to the
    /// PCB_ counts, so any such consistency must come from whoever fills the object. PcbCycleTime
    /// is a nullable decimal, so fractional values are stored exactly. Id is drawn from
    /// SEQ_PCB_TEST_DATA on insert, and CreateTime and UpdateTime are left for the caller to set.
    /// </summary>
    [SugarTable("MES_PCB_TEST_DATA")]
    public class MesPcbTestData
    {
        /// <summary>
        /// 主键ID，序列自增
        /// </summary>
        [SugarColumn(ColumnName = "ID", IsPrimaryKey = true, OracleSequenceName = "SEQ_PCB_TEST_DATA")]
        public decimal Id { get; set; }

        /// <summary>
        /// 数据类型：SPI, AOI, ICT等
        /// </summary>
        [SugarColumn(ColumnName = "DATA_TYPE")]
        public string DataType { get; set; }

        /// <summary>
        /// 设备名称：指JDCerator等上位软件名称
        /// </summary>
        [SugarColumn(ColumnName = "DEVICE_NAME")]
        public string DeviceName { get; set; }

        /// <summary>
        /// 产品序列号：SN，每个生产出的PCBA上面的唯一条码
        /// </summary>
        [SugarColumn(ColumnName = "PCB_SN")]
        public string PcbSn { get; set; }

        /// <summary>
        /// 机台轨道
        /// </summary>
        [SugarColumn(ColumnName = "PCB_TRACK_LINE")]
        public int? PcbTrackLine { get; set; }

        /// <summary>
        /// 板面：单板正反面
        /// </summary>
        [SugarColumn(ColumnName = "PCB_BOARD_SIDE")]
        public string PcbBoardSide { get; set; }

        /// <summary>
        /// 测试时间
        /// </summary>
        [SugarColumn(ColumnName = "PCB_TEST_TIME")]
        public DateTime? PcbTestTime { get; set; }

        /// <summary>
        /// 测试节拍
        /// </summary>
        [SugarColumn(ColumnName = "PCB_CYCLE_TIME")]
        public decimal? PcbCycleTime { get; set; }

        /// <summary>
        /// 工程名称/程序名称：自动化产线上针对此PCBA设计的检测程序模板名
        /// </summary>
        [SugarColumn(ColumnName = "PCB_PROJECT_NAME")]
        public string PcbProjectName { get; set; }

        /// <summary>
        /// 机检测试结果：单板机器判断结果
        /// </summary>
        [SugarColumn(ColumnName = "PCB_ROBOT_RESULT")]
        public string PcbRobotResult { get; set; }

        /// <summary>
        /// 人检测试结果：单板人为判断结果
        /// </summary>
        [SugarColumn(ColumnName = "PCB_USER_RESULT")]
        public string PcbUserResult { get; set; }

        /// <summary>
        /// 最终测试结果：单板实际测试结果
        /// </summary>
        [SugarColumn(ColumnName = "PCB_FINAL_RESULT")]
        public string PcbFinalResult { get; set; }

        /// <summary>
        /// 输入维修人员：检测到不良的单板，维修人员做必要的维修输入的工号，检测OK的单板此字段为空
        /// </summary>
        [SugarColumn(ColumnName = "PCB_REPAIR_USER")]
        public string PcbRepairUser { get; set; }

        /// <summary>
        /// 单板测试数
        /// </summary>
        [SugarColumn(ColumnName = "PCB_BOARD_NUMBER")]
        public int? PcbBoardNumber { get; set; }

        /// <summary>
        /// 单板机台NG数
        /// </summary>
        [SugarColumn(ColumnName = "PCB_BOARD_ROBOT_NG_NUMBER")]
        public int? PcbBoardRobotNgNumber { get; set; }

        /// <summary>
        /// 单板人工NG数
        /// </summary>
        [SugarColumn(ColumnName = "PCB_BOARD_USER_NG_NUMBER")]
        public int? PcbBoardUserNgNumber { get; set; }

        /// <summary>
        /// 单板复判数
        /// </summary>
        [SugarColumn(ColumnName = "PCB_BOARD_REPASS_NUMBER")]
        public int? PcbBoardRepassNumber { get; set; }

        /// <summary>
        /// 测试元件数：该PCBA总共需要测试数
        /// </summary>
        [SugarColumn(ColumnName = "PCB_COMP_NUMBER")]
        public int? PcbCompNumber { get; set; }

        /// <summary>
        /// 元件机台NG数：机器判定为不良的元件数
        /// </summary>
        [SugarColumn(ColumnName = "PCB_COMP_ROBOT_NG_NUMBER")]
        public int? PcbCompRobotNgNumber { get; set; }

        /// <summary>
        /// 元件人工NG数：人为判定为不良的元件数
        /// </summary>
        [SugarColumn(ColumnName = "PCB_COMP_USER_NG_NUMBER")]
        public int? PcbCompUserNgNumber { get; set; }

        /// <summary>
        /// 元件复判数：人工复判元件数，不管最终判定是否为不良
        /// </summary>
        [SugarColumn(ColumnName = "PCB_COMP_REPASS_NUMBER")]
        public int? PcbCompRepassNumber { get; set; }

        /// <summary>
        /// 板子SN
        /// </summary>
        [SugarColumn(ColumnName = "BOARD_SN")]
        public string BoardSn { get; set; }

        /// <summary>
        /// 板子编号(条形码)
        /// </summary>
        [SugarColumn(ColumnName = "BOARD_NO")]
        public string BoardNo { get; set; }
        
        /// <summary>
        /// 板子机检测试结果
        /// </summary>
        [SugarColumn(ColumnName = "BOARD_ROBOT_RESULT")]
        public string BoardRobotResult { get; set; }

        /// <summary>
        /// 板子人检测试结果
        /// </summary>
        [SugarColumn(ColumnName = "BOARD_USER_RESULT")]
        public string BoardUserResult { get; set; }

        /// <summary>
        /// 板子最终测试结果
        /// </summary>
        [SugarColumn(ColumnName = "BOARD_FINAL_RESULT")]
        public string BoardFinalResult { get; set; }

        /// <summary>
        /// 板上元件数
        /// </summary>
        [SugarColumn(ColumnName = "BOARD_COMP_NUMBER")]
        public int? BoardCompNumber { get; set; }

        /// <summary>
        /// 板上元件机台NG数
        /// </summary>
        [SugarColumn(ColumnName = "BOARD_COMP_ROBOT_NG_NUMBER")]
        public int? BoardCompRobotNgNumber { get; set; }

        /// <summary>
        /// 板上元件人工NG数
        /// </summary>
        [SugarColumn(ColumnName = "BOARD_COMP_USER_NG_NUMBER")]
        public int? BoardCompUserNgNumber { get; set; }

        /// <summary>
        /// 板上元件复判数
        /// </summary>
        [SugarColumn(ColumnName = "BOARD_COMP_REPASS_NUMBER")]
        public int? BoardCompRepassNumber { get; set; }

        /// <summary>
        /// 创建时间
        /// </summary>
        [SugarColumn(ColumnName = "CREATE_TIME")]
        public DateTime? CreateTime { get; set; }

        /// <summary>
        /// 最近修改时间
        /// </summary>
        [SugarColumn(ColumnName = "UPDATE_TIME")]
        public DateTime? UpdateTime { get; set; }

        /// <summary>
        /// 备注
        /// </summary>
        [SugarColumn(ColumnName = "REMARKS")]
        public string Remarks { get; set; }
    }
}
