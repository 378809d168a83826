/*
 * Maps one row of MES_DELIVERY_NOTE_BARCODE for SqlSugar, with no logic of its own. A row carries
 * the DELIVERY_NO and SUPP_NO columns that MesDeliveryNote also has, plus a barcode, its quantity
 * and its outer barcode.
 */
using System;
using SqlSugar;

namespace MES.Service.Modes.DeliveryNote;

/// <summary>
/// 送货单条码表<br></br>
/// </summary>
[SugarTable("MES_DELIVERY_NOTE_BARCODE")]
public class MesDeliveryNoteBarcode
{

    /// <summary>
    /// Keyed from SEQ_DELIVERY_B, apart from the note table's SEQ_DELIVERY, so barcode ids and note
    /// ids are numbered independently.
    /// </summary>
    [SugarColumn( ColumnName="ID"  ,IsPrimaryKey = true,OracleSequenceName = "SEQ_DELIVERY_B")]
    public decimal Id { get; set; }
    [SugarColumn( ColumnName="DELIVERY_NO" )]
    public string DeliveryNo { get; set; }
    /// <summary>
    /// 物料编码
    /// </summary>
    [SugarColumn( ColumnName="PRODUCT_CODE" )]
    public string ProductCode { get; set; }
    /// <summary>
    /// 条码
    /// </summary>
    [SugarColumn( ColumnName="SMALL_BARCODE" )]
    public string SmallBarcode { get; set; }
    /// <summary>
    /// 包含数量
    /// </summary>
    [SugarColumn( ColumnName="INCLUDE_QTY" )]
    public decimal? IncludeQty { get; set; }
    [SugarColumn( ColumnName="CREATE_DATE" )]
    public DateTime? CreateDate { get; set; }
    [SugarColumn( ColumnName="SUPP_NO" )]
    public string? SuppNo { get; set; }
    /// <summary>
    /// Stored as text, so ordering by it compares characters: "10" sorts before "9".
    /// </summary>
    [SugarColumn( ColumnName="LINE_NO" )]
    public string LineNo { get; set; }
    /// <summary>
    /// 外箱条码(第一级条码)
    /// </summary>
    [SugarColumn( ColumnName="OUTER_BARCODE" )]
    public string OuterBarcode { get; set; }
    /// <summary>
    /// 1:内包条码 2:外箱条码
    /// </summary>
    [SugarColumn( ColumnName="BARCODE_TYPE" )]
    public string BarcodeType { get; set; }
}
