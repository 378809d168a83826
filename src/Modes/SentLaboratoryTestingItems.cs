using SqlSugar;
using System.ComponentModel.DataAnnotations;

namespace MES.Service.Modes
{
    /// <summary>
    /// 送检实验品 表实体类
    /// </summary>
    [SugarTable("MES_QMS_SAMPLE_CHECK")]
    public class SentLaboratoryTestingItems
    {
        /// <summary>
        /// ID-唯一标识
        /// </summary>
        [SugarColumn(ColumnName = "ID")]
        public decimal Id { get; set; }
        /// <summary>
        /// 检验项目
        /// </summary>
        [SugarColumn(ColumnName = "INSPECTION_ITEMS")]
        public string? InspectionItems { get; set; }
    }
}
