using SqlSugar;
using System;

namespace MES.Service.Modes
{
    /// <summary>
    /// Customer return order line. ReturnType and ReturnNo hold the key pair of its MesReturnware
    /// header; the returns inspection (THJ) joins these lines on ITEM_NO and RETURN_TYPE-RETURN_NO.
    /// </summary>
    [SugarTable("MES_RETURNWARE_DETAILS")]
    public class MesReturnwareDetails
    {
        /// <summary>
        ///ID
        /// </summary>
        [SugarColumn(ColumnName = "ID", OracleSequenceName = "SEQ_BASEINFO_ID", IsPrimaryKey = true)]
        public decimal Id { get; set; }
        /// <summary>
        ///订单类型
        /// </summary>
        [SugarColumn(ColumnName = "ORDER_TYPE")]
        public string OrderType { get; set; }
        /// <summary>
        ///订单行号
        /// </summary>
        [SugarColumn(ColumnName = "ORDER_NUMBER")]
        public string OrderNumber { get; set; }
        /// <summary>
        ///订单单号
        /// </summary>
        [SugarColumn(ColumnName = "ORDER_NO")]
        public string OrderNo { get; set; }
        /// <summary>
        ///公司料号
        /// </summary>
        [SugarColumn(ColumnName = "ITEM_NO")]
        public string ItemNo { get; set; }
        /// <summary>
        ///物料名称
        /// </summary>
        [SugarColumn(ColumnName = "ITEM_NAME")]
        public string ItemName { get; set; }
        /// <summary>
        ///物料规格
        /// </summary>
        [SugarColumn(ColumnName = "ITEM_MODEL")]
        public string ItemModel { get; set; }
        /// <summary>
        ///仓库编码
        /// </summary>
        [SugarColumn(ColumnName = "DEPOT_CODE")]
        public string DepotCode { get; set; }
        /// <summary>
        ///退WARE数量
        /// </summary>
        [SugarColumn(ColumnName = "QUANTITY")]
        public decimal? Quantity { get; set; }
        /// <summary>
        ///退WARE类型
        /// </summary>
        [SugarColumn(ColumnName = "RETURN_TYPE")]
        public string ReturnType { get; set; }
        /// <summary>
        ///退WARE单号
        /// </summary>
        [SugarColumn(ColumnName = "RETURN_NO")]
        public string ReturnNo { get; set; }
        /// <summary>
        ///退WARE顺序
        /// </summary>
        [SugarColumn(ColumnName = "RETURN_ORDER")]
        public string ReturnOrder { get; set; }
        /// <summary>
        ///批次号
        /// </summary>
        [SugarColumn(ColumnName = "BATCHNO")]
        public string BatchNo { get; set; }
        /// <summary>
        ///1成品2半成品3原材料
        /// </summary>
        [SugarColumn(ColumnName = "TYPE")]
        public string Type { get; set; }
        /// <summary>
        ///备注
        /// </summary>
        [SugarColumn(ColumnName = "REMARKS")]
        public string Remarks { get; set; }
        /// <summary>
        ///实际业务数量
        /// </summary>
        [SugarColumn(ColumnName = "ACTUAL_QUANTITY")]
        public decimal? ActualQuantity { get; set; }
        /// <summary>
        ///客户物料码
        /// </summary>
        [SugarColumn(ColumnName = "CUST_ITEM_NO")]
        public string CustItemNo { get; set; }
        /// <summary>
        ///客户物料名称
        /// </summary>
        [SugarColumn(ColumnName = "CUST_ITEM_NAME")]
        public string CustItemName { get; set; }
        /// <summary>
        ///客户物料规格
        /// </summary>
        [SugarColumn(ColumnName = "CUST_ITEM_MODEL")]
        public string CustItemModel { get; set; }
    }
}
