/*
 * Maps the header row of one SPI/AOI board test through SqlSugar, and each MesSpiAoiDetail row
 * refers back to it through HeaderId. TestDate is a non-nullable DateTime while TestTime is a
 * separate string, so a reader needing a full timestamp must combine the two. TestTime, Surface,
 * BoardBarcode and TestResult start as empty strings, so a new object never sends null for them
 * unless a caller assigns it; the other strings default to null. Id comes from SEQ_SPI_AOI_HEADER
 * on insert.
 */
using SqlSugar;
using System;

namespace MES.Service.Modes
{
    /// <summary>
    /// SPI/AOI测试主表实体类
    /// </summary>
    [SugarTable("MES_SPI_AOI_HEADER")]
    public class MesSpiAoiHeader
    {
        /// <summary>
        /// 主键ID（自增）
        /// </summary>
        [SugarColumn(ColumnName = "ID", IsPrimaryKey = true, OracleSequenceName = "SEQ_SPI_AOI_HEADER")]
        public decimal Id { get; set; }

        /// <summary>
        /// 测试日期
        /// </summary>
        [SugarColumn(ColumnName = "TEST_DATE")]
        public DateTime TestDate { get; set; }

        /// <summary>
        /// 测试时间
        /// </summary>
        [SugarColumn(ColumnName = "TEST_TIME")]
        public string TestTime { get; set; } = string.Empty;

        /// <summary>
        /// 测试面（Top/Bottom/Front/Back等）
        /// </summary>
        [SugarColumn(ColumnName = "SURFACE")]
        public string Surface { get; set; } = string.Empty;

        /// <summary>
        /// 板卡条码
        /// </summary>
        [SugarColumn(ColumnName = "BOARD_BARCODE")]
        public string BoardBarcode { get; set; } = string.Empty;

        /// <summary>
        /// TotalPoints and ActualDefects are nullable, so an unreported count stays null rather
        /// than reading as zero. No link to TestResult is computed here: an NG result with zero
        /// defects is stored exactly as given.
        /// </summary>
        [SugarColumn(ColumnName = "TOTAL_POINTS")]
        public int? TotalPoints { get; set; }

        /// <summary>
        /// 实际问题点数
        /// </summary>
        [SugarColumn(ColumnName = "ACTUAL_DEFECTS")]
        public int? ActualDefects { get; set; }

        /// <summary>
        /// 测试结果（0-OK，1-NG）
        /// </summary>
        [SugarColumn(ColumnName = "TEST_RESULT")]
        public string TestResult { get; set; } = string.Empty;

        /// <summary>
        /// 设备机型
        /// </summary>
        [SugarColumn(ColumnName = "EQUIPMENT_MODEL")]
        public string EquipmentModel { get; set; }

        /// <summary>
        /// 工单号
        /// </summary>
        [SugarColumn(ColumnName = "WORK_ORDER")]
        public string WorkOrder { get; set; }

        /// <summary>
        /// 产品型号
        /// </summary>
        [SugarColumn(ColumnName = "PRODUCT_MODEL")]
        public string ProductModel { get; set; }

        /// <summary>
        /// SMT组
        /// </summary>
        [SugarColumn(ColumnName = "SMT_GROUP")]
        public string SmtGroup { get; set; }

        /// <summary>
        /// 生产线名称
        /// </summary>
        [SugarColumn(ColumnName = "LINE_NAME")]
        public string LineName { get; set; }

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
