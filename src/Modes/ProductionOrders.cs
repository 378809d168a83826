using SqlSugar;
using System.ComponentModel.DataAnnotations;

namespace MES.Service.Modes
{
    /// <summary>
    /// 生产工单 表实体类
    /// </summary>

    [SugarTable("MES_PRODUCTION_ORDER")]
    public class ProductionOrders
    {
        /// <summary>
        /// ID-唯一标识
        /// </summary>
        [SugarColumn(ColumnName ="ID",IsPrimaryKey =true,OracleSequenceName = "SEQ_MES_SCZZD")]
        public decimal Id { get; set; }
        /// <summary>
        /// 销售订单编码
        /// </summary>
        [SugarColumn( ColumnName ="SALES_ORDER")]
        public string? SalesOrder { get; set; }
        /// <summary>
        /// 图片url
        /// </summary>
        [SugarColumn(ColumnName = "IMAGE_URL")]
        public string? ImageUrl { get; set; }
    }
}
