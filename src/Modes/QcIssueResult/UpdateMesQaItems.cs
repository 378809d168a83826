/*
 * Maps a subset of the MES_QA_ITEMS_DETECT_01 columns for SqlSugar. ZuHeRequestOrders maps the
 * same table and the same key sequence, but with a different subset of columns.
 */
using SqlSugar;

namespace MES.Service.Modes.QcIssueResult;

/// <summary>
/// 检测项目Z01<br></br>
/// </summary>
[SugarTable("MES_QA_ITEMS_DETECT_01")]
public class UpdateMesQaItems
{
    [SugarColumn( ColumnName="ID" ,OracleSequenceName = "SEQ_QM_ID",IsPrimaryKey = true)]
    public decimal Id { get; set; }
    [SugarColumn( ColumnName="RELEASE_NO" )]
    public string ReleaseNo { get; set; }
    [SugarColumn( ColumnName="FNG_HANDLE" )]
    public string FngHandle { get; set; }
    [SugarColumn( ColumnName="FMRMODE" )]
    public string FMRMODE { get; set; }
    /// <summary>
    /// Nullable decimal, so a NULL column stays distinct from 0.
    /// </summary>
    [SugarColumn( ColumnName="IS_SJ" )]
    public decimal? ISSJ { get; set; }
    [SugarColumn( ColumnName="SJ_NO" )]
    public string SJ_NO { get; set; }
}
