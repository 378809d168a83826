/*
 * Maps rows of the DELIVERY_DETAIL table to objects for SqlSugar, with each property's attribute
 * naming its column. ID is the only key column and has no sequence or identity setting, so an
 * insert needs Id assigned beforehand. PID is the only other numeric column and may be null; every
 * other column is carried as a string.
 */
using Newtonsoft.Json.Converters;
using SqlSugar;
using System.Text.Json.Serialization;

namespace MES.Service.Modes
{
    /// <summary>
    /// DELIVERY_DETAIL
    /// </summary>
    [SugarTable("DELIVERY_DETAIL")]
    public class DeliveryDetail
    {
        [SugarColumn(ColumnName ="ID",IsPrimaryKey =true)]
        public decimal Id { get; set; }

        /// <summary>
        /// Nullable, so a row with no PID value reads back as null rather than zero.
        /// </summary>
        [SugarColumn(ColumnName ="PID")]
        public decimal? Pid { get; set; }

        [SugarColumn(ColumnName ="ZZASN")]
        public string Zzasn { get; set; }

        [SugarColumn(ColumnName ="ZZITEM_ID")]
        public string ZzitemId { get; set; }

        [SugarColumn(ColumnName ="ZZPO_NO")]
        public string ZzpoNo { get; set; }

        [SugarColumn(ColumnName ="ZZPO_ITEM_ID")]
        public string ZzpoItemId { get; set; }

        [SugarColumn(ColumnName ="ZZREQNR")]
        public string Zzreqnr { get; set; }

        [SugarColumn(ColumnName ="ZZREQLN")]
        public string Zzreqln { get; set; }

        [SugarColumn(ColumnName ="ZZPRODUCT_ID")]
        public string ZzproductId { get; set; }

        [SugarColumn(ColumnName ="ZZVPRODUCT_ID")]
        public string ZzvproductId { get; set; }

        [SugarColumn(ColumnName ="ZZSKU")]
        public string Zzsku { get; set; }

        [SugarColumn(ColumnName ="MAKTX")]
        public string Maktx { get; set; }

        [SugarColumn(ColumnName ="MODELNUMBER")]
        public string Modelnumber { get; set; }

        /// <summary>
        /// Quantities such as ZZQUANTITY, ZZOPEN_QTY and ACT_GR_QTY are strings here, so any sum or
        /// comparison of them must parse the text first; compared as text, "9" sorts after "10".
        /// </summary>
        [SugarColumn(ColumnName ="ZZQUANTITY")]
        public string Zzquantity { get; set; }

        [SugarColumn(ColumnName ="ZZUNIT")]
        public string Zzunit { get; set; }

        [SugarColumn(ColumnName ="ZZOPEN_QTY")]
        public string ZzopenQty { get; set; }

        [SugarColumn(ColumnName ="ACT_GR_QTY")]
        public string ActGrQty { get; set; }

        [SugarColumn(ColumnName ="SHIPMENTID_NUM")]
        public string ShipmentidNum { get; set; }

        [SugarColumn(ColumnName ="BRAND")]
        public string Brand { get; set; }

        [SugarColumn(ColumnName ="PLACE")]
        public string Place { get; set; }

        [SugarColumn(ColumnName ="BRAND_TYPE")]
        public string BrandType { get; set; }

        [SugarColumn(ColumnName ="ZSHIPMENT_ID")]
        public string ZshipmentId { get; set; }

        [SugarColumn(ColumnName ="ADDRESS_DETAIL")]
        public string AddressDetail { get; set; }

        [SugarColumn(ColumnName ="BEDNR")]
        public string Bednr { get; set; }

        [SugarColumn(ColumnName ="WARE_TYPE_FROM")]
        public string WareTypeFrom { get; set; }

        [SugarColumn(ColumnName ="WARE_TYPE_TO")]
        public string WareTypeTo { get; set; }

        [SugarColumn(ColumnName ="XMSTO_NO")]
        public string XmstoNo { get; set; }

        [SugarColumn(ColumnName ="XMSTO_ITEM_NO")]
        public string XmstoItemNo { get; set; }

        /// <summary>
        /// CHANGED_AT and CREATED_AT are also strings, so ordering by them follows text order,
        /// which matches time order only when every value shares one fixed-width layout.
        /// </summary>
        [SugarColumn(ColumnName ="CHANGED_AT")]
        public string ChangedAt { get; set; }

        [SugarColumn(ColumnName ="CREATED_AT")]
        public string CreatedAt { get; set; }

        [SugarColumn(ColumnName ="APP_MODELS")]
        public string AppModels { get; set; }

        [SugarColumn(ColumnName ="EXT_DOC_NO")]
        public string ExtDocNo { get; set; }

        [SugarColumn(ColumnName ="EXT_DOC_ITEM")]
        public string ExtDocItem { get; set; }

        [SugarColumn(ColumnName ="BATCH_ID")]
        public string BatchId { get; set; }

        [SugarColumn(ColumnName ="BATCH_ROW")]
        public string BatchRow { get; set; }

        /// <summary>
        /// IS_IDENTIFICATION is a string as well, so checks against it compare text values rather
        /// than a boolean.
        /// </summary>
        [SugarColumn(ColumnName ="IS_IDENTIFICATION")]
        public string IsIdentification { get; set; }

    }
}
