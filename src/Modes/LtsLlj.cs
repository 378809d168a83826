using SqlSugar;

namespace MES.Service.Modes
{
    /// <summary>
    /// Maps the incoming-material inspection table LTS_LLJ. The property names follow the column
    /// names with underscores removed.
    /// </summary>
    [SugarTable("LTS_LLJ")]
    public class LtsLlj
    {
        /// <summary>
        /// Id
        /// </summary>
        [SugarColumn(ColumnName = "Id")]
        public decimal? Id { get; set; }

        /// <summary>
        /// MODIFY1_FLAG
        /// </summary>
        [SugarColumn(ColumnName = "MODIFY1_FLAG")]
        public decimal? Modify1Flag { get; set; }

        /// <summary>
        /// LOT_NO
        /// </summary>
        [SugarColumn(ColumnName = "LOT_NO")]
        public string LotNo { get; set; }

        /// <summary>
        /// FNG_HANDLE
        /// </summary>
        [SugarColumn(ColumnName = "FNG_HANDLE")]
        public string FngHandle { get; set; }

        /// <summary>
        /// FVERSION
        /// </summary>
        [SugarColumn(ColumnName = "FVERSION")]
        public decimal? Fversion { get; set; }

        /// <summary>
        /// LOT_NO1
        /// </summary>
        [SugarColumn(ColumnName = "LOT_NO1")]
        public string LotNo1 { get; set; }

        /// <summary>
        /// FCOVERT_QTY
        /// </summary>
        [SugarColumn(ColumnName = "FCOVERT_QTY")]
        public string FcovertQty { get; set; }

        /// <summary>
        /// FCHECK_RESU
        /// </summary>
        [SugarColumn(ColumnName = "FCHECK_RESU")]
        public string FcheckResu { get; set; }

        /// <summary>
        /// SUPP_NO
        /// </summary>
        [SugarColumn(ColumnName = "SUPP_NO")]
        public string SuppNo { get; set; }

        /// <summary>
        /// RELEASE_NO
        /// </summary>
        [SugarColumn(ColumnName = "RELEASE_NO")]
        public string ReleaseNo { get; set; }

        /// <summary>
        /// FBATCH_QTY
        /// </summary>
        [SugarColumn(ColumnName = "FBATCH_QTY")]
        public string FbatchQty { get; set; }

        /// <summary>
        /// ITEM_NO
        /// </summary>
        [SugarColumn(ColumnName = "ITEM_NO")]
        public string ItemNo { get; set; }

        /// <summary>
        /// FCHECK_BY
        /// </summary>
        [SugarColumn(ColumnName = "FCHECK_BY")]
        public string FcheckBy { get; set; }

        /// <summary>
        /// MODIFY1_BY
        /// </summary>
        [SugarColumn(ColumnName = "MODIFY1_BY")]
        public string Modify1By { get; set; }

        /// <summary>
        /// FNG_DESC
        /// </summary>
        [SugarColumn(ColumnName = "FNG_DESC")]
        public string FngDesc { get; set; }

        /// <summary>
        /// CREATE_BY
        /// </summary>
        [SugarColumn(ColumnName = "CREATE_BY")]
        public string CreateBy { get; set; }

        /// <summary>
        /// CREATE_DATE
        /// </summary>
        [SugarColumn(ColumnName = "CREATE_DATE")]
        public string CreateDate { get; set; }

        /// <summary>
        /// URGENT_FLAG
        /// </summary>
        [SugarColumn(ColumnName = "URGENT_FLAG")]
        public short? UrgentFlag { get; set; }

        /// <summary>
        /// ITEM_NAME
        /// </summary>
        [SugarColumn(ColumnName = "ITEM_NAME")]
        public string ItemName { get; set; }

        /// <summary>
        /// QATYPE
        /// </summary>
        [SugarColumn(ColumnName = "QATYPE")]
        public string Qatype { get; set; }

        /// <summary>
        /// DATE_01
        /// </summary>
        [SugarColumn(ColumnName = "DATE_01")]
        public string Date01 { get; set; }

        /// <summary>
        /// SUPP_NAME
        /// </summary>
        [SugarColumn(ColumnName = "SUPP_NAME")]
        public string SuppName { get; set; }

        /// <summary>
        /// ITEM_MODEL
        /// </summary>
        [SugarColumn(ColumnName = "ITEM_MODEL")]
        public string ItemModel { get; set; }

        /// <summary>
        /// KC_QTY
        /// </summary>
        [SugarColumn(ColumnName = "KC_QTY")]
        public decimal? KcQty { get; set; }

        /// <summary>
        /// STATUS
        /// </summary>
        [SugarColumn(ColumnName = "STATUS")]
        public string STATUS { get; set; }

        /// <summary>
        /// SALES_ORDER_ID
        /// </summary>
        [SugarColumn(ColumnName = "SALES_ORDER_ID")]
        public string SalesOrderId { get; set; }

        /// <summary>
        /// F_TYPE
        /// </summary>
        [SugarColumn(ColumnName = "F_TYPE")]
        public int Ftype { get; set; }

        /// <summary>
        /// fsubmit
        /// </summary>
        [SugarColumn(ColumnName = "fsubmit")]
        public int Fsubmit { get; set; }

        /// <summary>
        /// DEPOTS_CODE
        /// </summary>
        [SugarColumn(ColumnName = "DEPOTS_CODE")]
        public string DepotCode { get; set; }

        /// <summary>
        /// ITEM_ID
        /// </summary>
        [SugarColumn(ColumnName = "ITEM_ID")]
        public string ItemId { get; set; }

        /// <summary>
        /// IQC_DATE
        /// </summary>
        [SugarColumn(ColumnName = "IQC_DATE")]
        public string IqcDate { get; set; }
    }
}
