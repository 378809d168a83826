/*
 * Maps one line of MES_OUTWARE_DETAILS for SqlSugar, keyed from SEQ_BASEINFO_ID like MesOutware
 * and MesReturnware. Each line holds a nullable Pid of the same decimal type as MesOutware.Id,
 * along with its own OutwareType and OutwareNo strings that match fields of that header. Item text
 * such as ItemName and ItemModel is stored on the line itself as real columns, whereas in
 * MesOqcItemsDetect02 the same names are ignored display-only properties. Quantity, OutQuantity,
 * ExpectedQuantity and ActualQuantity are four independent nullable decimals, and nothing here
 * derives one from another.
 */
using SqlSugar;
using System;

namespace MES.Service.Modes
{
    /// <summary>
    /// Every property in this class is mapped, unlike MesOutware and MesReturnware, which each
    /// carry an IsIgnore Type. As a result, every value set on an instance is part of what SqlSugar
    /// writes on insert.
    /// </summary>
    [SugarTable("MES_OUTWARE_DETAILS")]
    public class MesOutwareDetails
    {
        /// <summary>
        ///ID
        /// </summary>
        [SugarColumn(ColumnName = "ID", OracleSequenceName = "SEQ_BASEINFO_ID", IsPrimaryKey = true)]
        public decimal Id { get; set; }
        /// <summary>
        ///PID
        /// </summary>
        [SugarColumn(ColumnName = "PID")]
        public decimal? Pid { get; set; }
        /// <summary>
        ///出WARE类型
        /// </summary>
        [SugarColumn(ColumnName = "ORDER_TYPE")]
        public string OrderType { get; set; }
        /// <summary>
        ///出WARE单号
        /// </summary>
        [SugarColumn(ColumnName = "ORDER_NUMBER")]
        public string OrderNumber { get; set; }
        /// <summary>
        ///发货单号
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
        ///出WARE数量
        /// </summary>
        [SugarColumn(ColumnName = "QUANTITY")]
        public decimal? Quantity { get; set; }
        /// <summary>
        ///送货数量
        /// </summary>
        [SugarColumn(ColumnName = "OUT_QUANTITY")]
        public decimal? OutQuantity { get; set; }
        /// <summary>
        ///出WARE类型
        /// </summary>
        [SugarColumn(ColumnName = "OUTWARE_TYPE")]
        public string OutwareType { get; set; }
        /// <summary>
        ///出WARE单号
        /// </summary>
        [SugarColumn(ColumnName = "OUTWARE_NO")]
        public string OutwareNo { get; set; }
        /// <summary>
        ///出WARE顺序
        /// </summary>
        [SugarColumn(ColumnName = "OUTWARE_ORDER")]
        public string OutwareOrder { get; set; }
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
        ///期望数量
        /// </summary>
        [SugarColumn(ColumnName = "EXPECTED_QUANTITY")]
        public decimal? ExpectedQuantity { get; set; }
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
        /// <summary>
        ///客户申请单
        /// </summary>
        [SugarColumn(ColumnName = "CUST_BILL_NO")]
        public string CustBillNo { get; set; }
        /// <summary>
        /// MachineType maps to MACHINE_TYPE as a nullable string with no length or format rule in
        /// this class, so any value or null reaches the database as given.
        /// </summary>
        [SugarColumn(ColumnName = "MACHINE_TYPE")]
        public string MachineType { get; set; }
    }
}
