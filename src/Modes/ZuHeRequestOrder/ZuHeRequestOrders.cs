/*
 * Maps only ID, RELEASE_NO and ZH_BS of MES_QA_ITEMS_DETECT_01, the same table and key sequence
 * that UpdateMesQaItems maps, so inserts and updates through this class touch only these columns.
 */
using SqlSugar;

namespace MES.Service.Modes.ZuHeRequestOrder;

/// <summary>
/// 检测项目Z01<br></br>
/// </summary>
[SugarTable("MES_QA_ITEMS_DETECT_01")]
public class ZuHeRequestOrders
{
    [SugarColumn( ColumnName="ID",OracleSequenceName = "SEQ_QM_ID",IsPrimaryKey = true)]
    public decimal Id { get; set; }
    [SugarColumn( ColumnName="RELEASE_NO" )]
    public string ReleaseNo { get; set; }
    /// <summary>
    /// 组合检验标识  1：组合检验   2组合检验主单
    /// </summary>
    [SugarColumn(ColumnName = "ZH_BS")]
    public string ZH_BS { get; set; }
}
