/*
 * Maps the MES_ROH_IN table through SqlSugar attributes only. There are no DataAnnotations here,
 * so no length limits or validation messages apply to these properties. Most properties are direct
 * column bindings. The five supplier contact properties are marked IsIgnore and exist only on the
 * object. Time-like values are mixed: ErpCheckDate and CheckDate are strings while the rest are
 * DateTime?, so code comparing or formatting them has to handle both types. The BILL_NO and
 * EBELN_K3ID column names also appear on MesRohInData.
 */
using System;
using System.ComponentModel.DataAnnotations.Schema;
using System.ComponentModel.DataAnnotations;
using SqlSugar;

namespace MES.Service.Modes
{
    /// <summary>
    /// 采购订单接收回传主表
    /// </summary>
    [SqlSugar.SugarTable("MES_ROH_IN")]
    
    public class MesRohIn
    {
           /// <summary>
           /// The empty parameterless constructor lets SqlSugar build an instance and fill it from
           /// a row. Every property keeps its default, so Id is 0 until a value is assigned.
           /// </summary>
           public MesRohIn(){
           

           }
           /// <summary>
           /// This is the primary key. On Oracle, SqlSugar takes its value from SEQ_BASEINFO_ID
           /// during insert, so callers leave Id unset. MesRohInData.Id names the same sequence, so
           /// header and line IDs come from one shared counter.
           /// </summary>
           [SugarColumn(ColumnName="ID",OracleSequenceName="SEQ_BASEINFO_ID",IsPrimaryKey=true)]
           public decimal Id { get; set; }

           [SugarColumn(ColumnName="BILL_NO")]
           public string BillNo { get; set; }

           [SugarColumn(ColumnName="DOCUMENT_STATUS")]
           public string DocumentStatus { get; set; }

           [SugarColumn(ColumnName="DOCUMENT_TYPE")]
           public string DocumentType { get; set; }

           [SugarColumn(ColumnName="BUSINESS_TYPE")]
           public string BusinessType { get; set; }

           [SugarColumn(ColumnName="PURCHASE_DATE")]
           public DateTime? PurchaseDate { get; set; }

           [SugarColumn(ColumnName="SUPPLIER")]
           public string Supplier { get; set; }

           [SugarColumn(ColumnName="CLOSE_STATUS")]
           public string CloseStatus { get; set; }

           [SugarColumn(ColumnName="PURCHASE_ORG")]
           public string PurchaseOrg { get; set; }

           [SugarColumn(ColumnName="PURCHASE_DEPT")]
           public string PurchaseDept { get; set; }

           [SugarColumn(ColumnName="PURCHASE_GROUP")]
           public string PurchaseGroup { get; set; }

           [SugarColumn(ColumnName="QTY_ACCEPTANCE")]
           public string QtyAcceptance { get; set; }

           [SugarColumn(ColumnName="PURCHASER")]
           public string Purchaser { get; set; }

           [SugarColumn(ColumnName="QUALITY_REQ")]
           public string QualityReq { get; set; }

           /// <summary>
           /// IsIgnore keeps this property and the next four contact properties out of SqlSugar's
           /// generated SQL. Inserts and updates don't write them, and queries don't fill them, so
           /// they stay null after loading unless code sets them.
           /// </summary>
           [SugarColumn(IsIgnore=true)]
           public string SupplierContact { get; set; }

           [SugarColumn(IsIgnore=true)]
           public string ContactPhone { get; set; }

           [SugarColumn(IsIgnore=true)]
           public string Position { get; set; }

           [SugarColumn(IsIgnore=true)]
           public string OfficePhone { get; set; }

           [SugarColumn(IsIgnore=true)]
           public string SupplierAddress { get; set; }

           [SugarColumn(ColumnName="SETTLEMENT_PARTY")]
           public string SettlementParty { get; set; }

           [SugarColumn(ColumnName="PAYMENT_PARTY")]
           public string PaymentParty { get; set; }

           [SugarColumn(ColumnName="EMAIL")]
           public string Email { get; set; }

           [SugarColumn(ColumnName="TRANSPORT_METHOD")]
           public string TransportMethod { get; set; }

           [SugarColumn(ColumnName="REMARKS")]
           public string Remarks { get; set; }

           [SugarColumn(ColumnName="FIXTURE_MOLD_PROCUREMENT")]
           public string FixtureMoldProcurement { get; set; }

           [SugarColumn(ColumnName="CANCELLATION_STATUS")]
           public string CancellationStatus { get; set; }

           [SugarColumn(ColumnName="CANCELLATION_PERSON")]
           public string CancellationPerson { get; set; }

           [SugarColumn(ColumnName="CANCELLATION_DATE")]
           public DateTime? CancellationDate { get; set; }

           [SugarColumn(ColumnName="CREATE_BY")]
           public string CreateBy { get; set; }

           [SugarColumn(ColumnName="CREATE_DATE")]
           public DateTime? CreateDate { get; set; }

           [SugarColumn(ColumnName="LASTUPDATE_DATE")]
           public DateTime? LastupdateDate { get; set; }

           [SugarColumn(ColumnName="LASTUPDATE_BY")]
           public string LastupdateBy { get; set; }

           [SugarColumn(ColumnName="ERP_CHECK_BY")]
           public string ErpCheckBy { get; set; }

           /// <summary>
           /// This date is stored as a string, not a DateTime?, so its format is whatever the
           /// writer put there and text comparison applies. The same holds for CheckDate below.
           /// </summary>
           [SugarColumn(ColumnName="ERP_CHECK_DATE")]
           public string ErpCheckDate { get; set; }

           [SugarColumn(ColumnName="EBELN_K3ID")]
           public decimal? EbelnK3id { get; set; }

           [SugarColumn(ColumnName="CHECK_DATE")]
           public string CheckDate { get; set; }

           [SugarColumn(ColumnName="CHECK_BY")]
           public string CheckBy { get; set; }

           [SugarColumn(ColumnName="CHECK_FALG")]
           public short? CheckFalg { get; set; }

           [SugarColumn(ColumnName="changereason")]
           public string Changereason { get; set; }

           [SugarColumn(ColumnName="REMARK1")]
           public string Remark1 { get; set; }

           [SugarColumn(ColumnName="REMARK2")]
           public string Remark2 { get; set; }

           [SugarColumn(ColumnName="REMARK3")]
           public string Remark3 { get; set; }

           [SugarColumn(ColumnName="REMARK4")]
           public string Remark4 { get; set; }

           [SugarColumn(ColumnName="REMARK5")]
           public string Remark5 { get; set; }

           [SugarColumn(ColumnName="ARRIVE_DATE")]
           public DateTime? ArriveDate { get; set; }

           /// <summary>
           /// ReceiveOrg is a nullable decimal here, whereas the organisation properties on
           /// MesRohInData, such as ReceivingOrg, are strings. Values copied between the two need a
           /// conversion.
           /// </summary>
           [SugarColumn(ColumnName="RECEIVE_ORG")]
           public decimal? ReceiveOrg { get; set; }

           /// <summary>
           /// The property name repeats the column name verbatim, underscores and upper case
           /// included.
           /// </summary>
           [SugarColumn(ColumnName="F_WWC_TEXT")]
           public string F_WWC_TEXT { get; set; }

    }
}
