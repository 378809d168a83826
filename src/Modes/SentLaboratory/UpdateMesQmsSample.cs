/*
 * Maps one row of MES_QMS_SAMPLE to an object for SqlSugar and holds no logic. Its columns cover
 * the release number, item, department, dates, urgency, eighteen CHECK columns, Line04, JYDH,
 * IS_SUBMIT and ZH_BS. GetLaboratoryDetails has properties with many of the same names, but it is
 * a separate type, so nothing ties the two together automatically. UpdateMesQmsSamplePjt draws its
 * keys from the same sequence as this class.
 */
using System;
using SqlSugar;

namespace MES.Service.Modes.SentLaboratory;

/// <summary>
/// 物料化验检测表<br></br>
/// </summary>
[SugarTable("MES_QMS_SAMPLE")]
public class UpdateMesQmsSample
{
    /// <summary>
    /// SEQ_QMS_EQ_CHECK also keys UpdateMesQmsSamplePjt, so a single sequence numbers both tables,
    /// and an id drawn for one table is never drawn again for the other.
    /// </summary>
    [SugarColumn( ColumnName="ID" ,IsPrimaryKey = true,OracleSequenceName = "SEQ_QMS_EQ_CHECK")]
    public decimal Id { get; set; }
    /// <summary>
    /// The column name RELEASE_NO also appears on UpdateMesQmsSamplePjt and UpdateMesQaItems.
    /// </summary>
    [SugarColumn( ColumnName="RELEASE_NO" )]
    public string ReleaseNo { get; set; }
    [SugarColumn( ColumnName="ITEM_NO" )]
    public string ItemNo { get; set; }
    [SugarColumn( ColumnName="ITEM_NAME" )]
    public string ItemName { get; set; }
    /// <summary>
    /// 部门编码
    /// </summary>
    [SugarColumn( ColumnName="DEPARTMENTCODE" )]
    public string DEPARTMENTCODE { get; set; }
    /// <summary>
    /// 部门名称
    /// </summary>
    [SugarColumn( ColumnName="DEPARTMENTNAME" )]
    public string DEPARTMENTNAME { get; set; }
    [SugarColumn( ColumnName="CREATE_DATE" )]
    public DateTime? CreateDate { get; set; }
    /// <summary>
    /// A text column despite its name, so no numeric check applies and any string is stored as
    /// given.
    /// </summary>
    [SugarColumn( ColumnName="QUANTITY" )]
    public string QUANTITY { get; set; }
    [SugarColumn( ColumnName="COMPLETE_DATE" )]
    public DateTime? CompleteDate { get; set; }
    /// <summary>
    /// Free text. GetLaboratoryDetails carries both TEST_REQ text and a CHECKBOX list, but only the
    /// text has a column here.
    /// </summary>
    [SugarColumn( ColumnName="TEST_REQ" )]
    public string TestReq { get; set; }
    /// <summary>
    /// Nullable decimal, so a NULL flag stays distinct from 0.
    /// </summary>
    [SugarColumn( ColumnName="URGENT_FLAG" )]
    public decimal? UrgentFlag { get; set; }
    /// <summary>
    /// The property name drops the underscores of PAPER_BILL_NO. The attribute, not the property
    /// name, decides which column is used.
    /// </summary>
    [SugarColumn( ColumnName="PAPER_BILL_NO" )]
    public string PAPERBILLNO { get; set; }
    /// <summary>
    /// 说明/备注
    /// </summary>
    [SugarColumn( ColumnName="REMARKS" )]
    public string REMARKS { get; set; }
    /// <summary>
    /// Free text, stored as given. The CHECK columns that follow are separate numeric columns and
    /// are not derived from this text.
    /// </summary>
    [SugarColumn( ColumnName="SIM_REQ" )]
    public string SimReq { get; set; }
    /// <summary>
    /// 自然老化检查项
    /// </summary>
    [SugarColumn( ColumnName="CHECK_01" )]
    public decimal? Check01 { get; set; }
    /// <summary>
    /// 加速老化检测项
    /// </summary>
    [SugarColumn( ColumnName="CHECK_02" )]
    public decimal? Check02 { get; set; }
    /// <summary>
    /// 阳光模拟检测项
    /// </summary>
    [SugarColumn( ColumnName="CHECK_03" )]
    public decimal? Check03 { get; set; }
    /// <summary>
    /// 盐雾检测项
    /// </summary>
    [SugarColumn( ColumnName="CHECK_04" )]
    public decimal? Check04 { get; set; }
    /// <summary>
    /// 高温试验
    /// </summary>
    [SugarColumn( ColumnName="CHECK_05" )]
    public decimal? Check05 { get; set; }
    /// <summary>
    /// 低温试验
    /// </summary>
    [SugarColumn( ColumnName="CHECK_06" )]
    public decimal? Check06 { get; set; }
    /// <summary>
    /// 水汽老化
    /// </summary>
    [SugarColumn( ColumnName="CHECK_07" )]
    public decimal? Check07 { get; set; }
    /// <summary>
    /// 防霉试验检测
    /// </summary>
    [SugarColumn( ColumnName="CHECK_08" )]
    public decimal? Check08 { get; set; }
    /// <summary>
    /// CHECK_09 to CHECK_18 have no description. Like CHECK_01 to CHECK_08 they are nullable
    /// decimals, so each one can be NULL independently of the others.
    /// </summary>
    [SugarColumn( ColumnName="CHECK_09" )]
    public decimal? Check09 { get; set; }
    [SugarColumn( ColumnName="CHECK_10" )]
    public decimal? Check10 { get; set; }
    [SugarColumn( ColumnName="CHECK_11" )]
    public decimal? Check11 { get; set; }
    [SugarColumn( ColumnName="CHECK_12" )]
    public decimal? Check12 { get; set; }
    [SugarColumn( ColumnName="CHECK_13" )]
    public decimal? Check13 { get; set; }
    [SugarColumn( ColumnName="CHECK_14" )]
    public decimal? Check14 { get; set; }
    [SugarColumn( ColumnName="CHECK_15" )]
    public decimal? Check15 { get; set; }
    [SugarColumn( ColumnName="CHECK_16" )]
    public decimal? Check16 { get; set; }
    [SugarColumn( ColumnName="CHECK_17" )]
    public decimal? Check17 { get; set; }
    [SugarColumn( ColumnName="CHECK_18" )]
    public decimal? Check18 { get; set; }
    /// <summary>
    /// 1物检   2组分
    /// </summary>
    [SugarColumn( ColumnName="LINE_04" )]
    public string Line04 { get; set; }
    /// <summary>
    /// 送检单号
    /// </summary>
    [SugarColumn( ColumnName="JYDH" )]
    public string JYDH { get; set; }
    /// <summary>
    /// 是否提交
    /// </summary>
    [SugarColumn( ColumnName="IS_SUBMIT" )]
    public decimal? IsSubmit { get; set; }
    /// <summary>
    /// 组合检测标识
    /// </summary>
    [SugarColumn(ColumnName = "ZH_BS")]
    public string ZHBS { get; set; }

}
