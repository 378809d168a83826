/*
 * Maps one row of MES_DELIVERY_NOTE to an object for SqlSugar, with no logic of its own. The class
 * attribute names the table, and each column attribute names the column that its property reads
 * and writes. Its DELIVERY_NO and SUPP_NO columns also appear on MesDeliveryNoteBarcode.
 */
using System;
using SqlSugar;

namespace MES.Service.Modes.DeliveryNote;

/// <summary>
/// 送货单表<br></br>
/// </summary>
[SugarTable("MES_DELIVERY_NOTE")]
public class MesDeliveryNote
{
    /// <summary>
    /// On Oracle inserts, SqlSugar takes this key from the sequence SEQ_DELIVERY.
    /// </summary>
    [SugarColumn( ColumnName="ID"  ,IsPrimaryKey = true,OracleSequenceName = "SEQ_DELIVERY")]
    public decimal Id { get; set; }
    /// <summary>
    /// 编码
    /// </summary>
    [SugarColumn( ColumnName="DELIVERY_NO" )]
    public string DeliveryNo { get; set; }
    [SugarColumn( ColumnName="SUPP_NO" )]
    public string SuppNo { get; set; }
    /// <summary>
    /// Held as text rather than DateTime, so no date parsing happens on read or write, and sorting
    /// on it compares characters: a value with a one-digit month sorts after one with a two-digit
    /// month.
    /// </summary>
    [SugarColumn( ColumnName="DELIVERY_DATE" )]
    public string DeliveryDate { get; set; }
    [SugarColumn( ColumnName="STATUS" )]
    public decimal? Status { get; set; }
    [SugarColumn( ColumnName="CHECK_USER" )]
    public string CheckUser { get; set; }
    [SugarColumn( ColumnName="CHECK_DATE" )]
    public DateTime? CheckDate { get; set; }
    [SugarColumn( ColumnName="CREATE_DATE" )]
    public DateTime? CreateDate { get; set; }
    [SugarColumn( ColumnName="REMARK" )]
    public string Remark { get; set; }
    /// <summary>
    /// ERP来料送货单ID
    /// </summary>
    [SugarColumn( ColumnName="ERP_ID" )]
    public string ErpId { get; set; }
}
