using System;
using SqlSugar;

namespace MES.Service.Modes.QcIssueResult;

/// <summary>
/// 品质异常处理结果单<br></br>
/// </summary>
[SugarTable("MES_QCISSUE_RESULT")]
public class QcIssueResults
{

    /// <summary>
    /// The key is drawn from SEQ_QCISSUE_RESULT on insert.
    /// </summary>
    [SugarColumn( ColumnName="ID",IsPrimaryKey = true,OracleSequenceName = "SEQ_QCISSUE_RESULT")]
    public decimal Id { get; set; }
    /// <summary>
    /// 报检单号
    /// </summary>
    [SugarColumn( ColumnName="RELEASE_NO" )]
    public string ReleaseNo { get; set; }
    /// <summary>
    /// 工序编码
    /// </summary>
    [SugarColumn( ColumnName="PROCESSNO" )]
    public string ProcessNo { get; set; }
    /// <summary>
    /// 审核结果
    /// </summary>
    [SugarColumn( ColumnName="FREVIEW" )]
    public string FReview { get; set; }
    /// <summary>
    /// 品质单状态(暂定：pass/fail)
    /// </summary>
    [SugarColumn( ColumnName="QCSTATU" )]
    public string QcStatu { get; set; }
    /// <summary>
    /// 品质单备注
    /// </summary>
    [SugarColumn( ColumnName="QCREMARK" )]
    public string QCREMARK { get; set; }
    /// <summary>
    /// 车间备注
    /// </summary>
    [SugarColumn( ColumnName="SELECTREMARK" )]
    public string SELECTREMARK { get; set; }
    /// <summary>
    /// NCR来源类型（暂定：10来料/20制程/30售后）
    /// </summary>
    [SugarColumn( ColumnName="DATA" )]
    public decimal? DATA { get; set; }
    /// <summary>
    /// 采购单号
    /// </summary>
    [SugarColumn( ColumnName="CGORDER" )]
    public string CGORDER { get; set; }
    /// <summary>
    /// 送检地点
    /// </summary>
    [SugarColumn( ColumnName="SJPLACE" )]
    public string SJPLACE { get; set; }
    /// <summary>
    /// 数量
    /// </summary>
    [SugarColumn( ColumnName="NUM" )]
    public decimal? NUM { get; set; }
    /// <summary>
    /// 采购单备注
    /// </summary>
    [SugarColumn( ColumnName="BFREMARK" )]
    public string BFREMARK { get; set; }
    /// <summary>
    /// 技术备注
    /// </summary>
    [SugarColumn( ColumnName="THREMARK" )]
    public string THREMARK { get; set; }
    /// <summary>
    /// 采购单状态  TBD WPAP FAIL PASS PEND AOD
    /// </summary>
    [SugarColumn( ColumnName="TCSTATU" )]
    public string TCSTATU { get; set; }
    /// <summary>
    /// 规格型号
    /// </summary>
    [SugarColumn( ColumnName="MODEL" )]
    public string MODEL { get; set; }
    /// <summary>
    /// 不良描述
    /// </summary>
    [SugarColumn( ColumnName="RBJSREMARK" )]
    public string RBJSREMARK { get; set; }
    /// <summary>
    /// 钉钉推送时间
    /// </summary>
    [SugarColumn( ColumnName="RETURN_DATE" )]
    public DateTime? RETURN_DATE { get; set; }
}
