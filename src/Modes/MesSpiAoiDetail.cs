using SqlSugar;
using System;

namespace MES.Service.Modes
{
    /// <summary>
    /// SPI/AOI测试详情表实体类
    /// </summary>
    [SugarTable("MES_SPI_AOI_DETAIL")]
    public class MesSpiAoiDetail
    {
        /// <summary>
        /// 主键ID（自增）
        /// </summary>
        [SugarColumn(ColumnName = "ID", IsPrimaryKey = true, OracleSequenceName = "SEQ_SPI_AOI_DETAIL")]
        public decimal Id { get; set; }

        /// <summary>
        /// 关联SPI/AOI测试主表ID
        /// </summary>
        [SugarColumn(ColumnName = "HEADER_ID")]
        public decimal HeaderId { get; set; }


        /// <summary>
        /// 多锡数量
        /// </summary>
        [SugarColumn(ColumnName = "AREA_OVERFLOW_COUNT")]
        public int AreaOverflowCount { get; set; }

        /// <summary>
        /// 少锡数量
        /// </summary>
        [SugarColumn(ColumnName = "AREA_UNDERFLOW_COUNT")]
        public int AreaUnderflowCount { get; set; }

        /// <summary>
        /// 超高数量
        /// </summary>
        [SugarColumn(ColumnName = "EXCEEDING_HEIGHT_COUNT")]
        public int ExceedingHeightCount { get; set; }

        /// <summary>
        /// 不足高度数量
        /// </summary>
        [SugarColumn(ColumnName = "INSUFFICIENT_HEIGHT_COUNT")]
        public int InsufficientHeightCount { get; set; }

        /// <summary>
        /// X坐标偏移数量
        /// </summary>
        [SugarColumn(ColumnName = "X_DEVIATION_COUNT")]
        public int XDeviationCount { get; set; }

        /// <summary>
        /// Y坐标偏移数量
        /// </summary>
        [SugarColumn(ColumnName = "Y_DEVIATION_COUNT")]
        public int YDeviationCount { get; set; }

        /// <summary>
        /// 连锡数量
        /// </summary>
        [SugarColumn(ColumnName = "COLLAPSE_COUNT")]
        public int CollapseCount { get; set; }

        /// <summary>
        /// 拉尖数量
        /// </summary>
        [SugarColumn(ColumnName = "SOLDER_PULL_TIP_COUNT")]
        public int SolderPullTipCount { get; set; }

        /// <summary>
        /// 其他异常数量
        /// </summary>
        [SugarColumn(ColumnName = "ABNORMALITY_COUNT")]
        public int AbnormalityCount { get; set; }

        /// <summary>
        /// 线别显示名称
        /// </summary>
        [SugarColumn(ColumnName = "LINE_DISPLAY_NAME")]
        public string LineDisplayName { get; set; }

        /// <summary>
        /// 机台名称
        /// </summary>
        [SugarColumn(ColumnName = "MACHINE_NAME")]
        public string MachineName { get; set; }

        /// <summary>
        /// 投入板数
        /// </summary>
        [SugarColumn(ColumnName = "INPUT_BOARDS")]
        public int InputBoards { get; set; }

        /// <summary>
        /// 良品板数
        /// </summary>
        [SugarColumn(ColumnName = "OK_BOARDS")]
        public int OkBoards { get; set; }

        /// <summary>
        /// 检出板数
        /// </summary>
        [SugarColumn(ColumnName = "PASS_BOARDS")]
        public int PassBoards { get; set; }

        /// <summary>
        /// 检出率（小数）
        /// </summary>
        [SugarColumn(ColumnName = "PASS_RATE")]
        public decimal? PassRate { get; set; }

        /// <summary>
        /// 缺陷板数
        /// </summary>
        [SugarColumn(ColumnName = "DEFECT_BOARDS")]
        public int DefectBoards { get; set; }

        /// <summary>
        /// 缺陷率（小数）
        /// </summary>
        [SugarColumn(ColumnName = "DEFECT_RATE")]
        public decimal? DefectRate { get; set; }

        /// <summary>
        /// 缺陷品率（百万分率）
        /// </summary>
        [SugarColumn(ColumnName = "DEFECT_PPM")]
        public int? DefectPpm { get; set; }

        /// <summary>
        /// 缺陷点位
        /// </summary>
        [SugarColumn(ColumnName = "DEFECT_POINTS")]
        public int DefectPoints { get; set; }

        /// <summary>
        /// 已测点位
        /// </summary>
        [SugarColumn(ColumnName = "MEASURED_POINTS")]
        public int MeasuredPoints { get; set; }

        /// <summary>
        /// 未测点位
        /// </summary>
        [SugarColumn(ColumnName = "PENDING_POINTS")]
        public int PendingPoints { get; set; }

        /// <summary>
        /// 创建时间
        /// </summary>
        [SugarColumn(ColumnName = "CREATED_AT")]
        public DateTime CreatedAt { get; set; }

        /// <summary>
        /// 更新时间
        /// </summary>
        [SugarColumn(ColumnName = "UPDATED_AT")]
        public DateTime UpdatedAt { get; set; }
    }
}
