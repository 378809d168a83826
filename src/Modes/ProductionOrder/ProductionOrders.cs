/*
 * Maps MES_PRODUCTION_ORDER rows for SqlSugar and holds only a sequence-filled key, a sales order
 * value and an image URL, with no logic of its own.
 */
using SqlSugar;

namespace MES.Service.Modes.ProductionOrderFile;

/// <summary>
/// 生产制造单<br></br>
/// </summary>
[SugarTable("MES_PRODUCTION_ORDER")]
public class ProductionOrders
{
    /// <summary>
    /// 【细节】<br></br>
    /// ID<br></br>
    /// 不能为空<br></br>
    /// 不能自增<br></br>
    /// 主键<br></br>
    /// 精度为0<br></br>
    /// 序列：SEQ_MES_SCZZD<br></br>
    /// </summary>
    [SugarColumn(ColumnName = "ID", IsPrimaryKey = true, OracleSequenceName = "SEQ_MES_SCZZD")]
    public decimal Id { get; set; }
    [SugarColumn(ColumnName = "SALES_ORDER")]
    public string SalesOrder { get; set; }
    [SugarColumn(ColumnName = "IMAGE_URL")]
    public string ImageUrl { get; set; }
}
