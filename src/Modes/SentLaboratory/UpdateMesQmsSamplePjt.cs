/*
 * Maps one row of MES_QMS_SAMPLE_PJT for SqlSugar, with no logic of its own. It shares the key
 * sequence of UpdateMesQmsSample and carries a PID, the SJ_NO and RELEASE_NO numbers, the item,
 * quantity and urgency. It stores a decision value as text.
 */
using System;
using SqlSugar;

namespace MES.Service.Modes.SentLaboratory;

/// <summary>
/// 物料化验检测项目<br></br>
/// </summary>
[SugarTable("MES_QMS_SAMPLE_PJT")]
public class UpdateMesQmsSamplePjt
{
    [SugarColumn( ColumnName="ID" ,IsPrimaryKey = true,OracleSequenceName = "SEQ_QMS_EQ_CHECK")]
    public decimal Id { get; set; }
    /// <summary>
    /// A nullable decimal, the same numeric type as the Id of UpdateMesQmsSample, and null when
    /// unset.
    /// </summary>
    [SugarColumn( ColumnName="PID" )]
    public decimal? PID { get; set; }
    [SugarColumn( ColumnName="SJ_NO" )]
    public string SJ_NO { get; set; }
    [SugarColumn( ColumnName="RELEASE_NO" )]
    public string RELEASE_NO { get; set; }
    [SugarColumn( ColumnName="ITEM_NO" )]
    public string ITEM_NO { get; set; }
    [SugarColumn( ColumnName="QUANTITY" )]
    public string QUANTITY { get; set; }
    /// <summary>
    /// A nullable decimal here, as on UpdateMesQmsSample, so copying it between the two needs no
    /// conversion.
    /// </summary>
    [SugarColumn( ColumnName="URGENT_FLAG" )]
    public decimal? URGENT_FLAG { get; set; }
    [SugarColumn( ColumnName="CREATE_BY" )]
    public string CREATE_BY { get; set; }
    [SugarColumn( ColumnName="CREATE_DATE" )]
    public DateTime? CREATE_DATE { get; set; }
    /// <summary>
    /// 物料ID
    /// </summary>
    [SugarColumn( ColumnName="ITEM_ID" )]
    public decimal? ITEM_ID { get; set; }
    /// <summary>
    /// 供应商名称
    /// </summary>
    [SugarColumn( ColumnName="SUPP_NAME" )]
    public string SUPP_NAME { get; set; }

    /// <summary>
    /// 判定结果1：PASS  2：FAIL 
    /// </summary>
    [SugarColumn(ColumnName = "DECISION_OUTCOMES")]
    public string DECISION_OUTCOMES { get; set; }
}
