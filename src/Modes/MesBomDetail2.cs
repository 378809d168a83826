/*
 * Maps one quantity-range row of the MES_BOM_DETAIL2 table. For the range from Fstartqty to
 * Fendqty it records a fixed scrap, a scrap rate and a usage numerator and denominator. The class
 * only stores these values; nothing here checks that the start lies below the end or that the
 * ranges of one BOM do not overlap.
 */
using SqlSugar;

namespace MES.Service.Modes
{
    [SugarTable("MES_BOM_DETAIL2")]
    public class MesBomDetail2
    {
        /// <summary>
        /// Id comes from SEQ_BOM, the same sequence as MesBomMaster and MesBomDetail1. LineNumber
        /// here is a nullable decimal rather than an integer type, so a fractional value would be
        /// accepted.
        /// </summary>
        [SugarColumn(ColumnName = "ID", OracleSequenceName = "SEQ_BOM", IsPrimaryKey = true)]
        public decimal Id { get; set; }
        /// <summary>
        /// 外键关联erpMid
        /// </summary>
        [SugarColumn(ColumnName = "MID")]
        public decimal? Mid { get; set; }
        /// <summary>
        /// ERP主键
        /// </summary>
        [SugarColumn(ColumnName = "ERPID")]
        public decimal? Erpid { get; set; }
        /// <summary>
        /// ERP分录主键
        /// </summary>
        [SugarColumn(ColumnName = "ERPHID")]
        public decimal? Erphid { get; set; }
        /// <summary>
        /// 起始数量
        /// </summary>
        [SugarColumn(ColumnName = "FSTARTQTY")]
        public decimal? Fstartqty { get; set; }

        /// <summary>
        /// 截止数量
        /// </summary>
        [SugarColumn(ColumnName = "FENDQTY")]
        public decimal? Fendqty { get; set; }

        /// <summary>
        /// 单位
        /// </summary>
        [SugarColumn(ColumnName = "FUNITIDLOT")]
        public string? Funitidlot { get; set; }

        /// <summary>
        /// 固定损耗
        /// </summary>
        [SugarColumn(ColumnName = "FFIXSCRAPQTYLOT")]
        public decimal? Ffixscrapqtylot { get; set; }

        /// <summary>
        /// 损耗率(%)
        /// </summary>
        [SugarColumn(ColumnName = "FSCRAPRATELOT")]
        public decimal? Fscrapratelot { get; set; }

        /// <summary>
        /// 用量(分子)
        /// </summary>
        [SugarColumn(ColumnName = "FNUMERATORLOT")]
        public decimal? Fnumeratorlot { get; set; }

        /// <summary>
        /// 用量(分母)
        /// </summary>
        [SugarColumn(ColumnName = "FDENOMINATORLOT")]
        public decimal? Fdenominatorlot { get; set; }


        /// <summary>
        /// 投料特征
        /// </summary>
        [SugarColumn(ColumnName = "FMATERIALIDLOTBASED")]
        public string? Fmaterialidlotbased { get; set; }

        /// <summary>
        /// 行号
        /// </summary>
        [SugarColumn(ColumnName = "LINE_NUMBER")]
        public decimal? LineNumber { get; set; }
    }
}
