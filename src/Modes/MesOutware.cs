/*
 * Maps one header row of MES_OUTWARE for SqlSugar. Nearly every column is nullable, so BillDate
 * and CheckDate stay null when unset rather than taking a default date. MesOutwareDetails and
 * MesReturnware take their keys from the same SEQ_BASEINFO_ID sequence, and MesOutwareDetails.Pid
 * has the same decimal type as this Id. Only Type lives purely in memory.
 */
using SqlSugar;
using System;

namespace MES.Service.Modes
{
    /// <summary>
    /// SqlSugar reads the table name from this attribute, so renaming the class does not change
    /// which table is used.
    /// </summary>
    [SugarTable("MES_OUTWARE")]
    public class MesOutware
    {
        /// <summary>
        ///ID
        /// </summary>
        [SugarColumn(ColumnName = "ID", OracleSequenceName = "SEQ_BASEINFO_ID", IsPrimaryKey = true)]
        public decimal Id { get; set; }
        /// <summary>
        ///出货类型
        /// </summary>
        [SugarColumn(ColumnName = "OUTWARE_TYPE")]
        public string OutwareType { get; set; }
        /// <summary>
        ///出货单号
        /// </summary>
        [SugarColumn(ColumnName = "OUTWARE_NO")]
        public string OutwareNo { get; set; }
        /// <summary>
        ///客户编号
        /// </summary>
        [SugarColumn(ColumnName = "CUST_NO")]
        public string CustNo { get; set; }
        /// <summary>
        ///出货日期
        /// </summary>
        [SugarColumn(ColumnName = "BILL_DATE")]
        public DateTime? BillDate { get; set; }
        /// <summary>
        ///业务员
        /// </summary>
        [SugarColumn(ColumnName = "BUSINESS_BY")]
        public string BusinessBy { get; set; }
        /// <summary>
        ///车间
        /// </summary>
        [SugarColumn(ColumnName = "WORKSHOP_CENTER_CODE")]
        public string WorkshopCenterCode { get; set; }
        /// <summary>
        ///送货客户
        /// </summary>
        [SugarColumn(ColumnName = "DELIVERY_CUST")]
        public string DeliveryCust { get; set; }
        /// <summary>
        ///交货单号
        /// </summary>
        [SugarColumn(ColumnName = "QUICK_NO")]
        public string QuickNo { get; set; }
        /// <summary>
        ///审核人
        /// </summary>
        [SugarColumn(ColumnName = "CHECK_BY")]
        public string CheckBy { get; set; }
        /// <summary>
        ///审核时间
        /// </summary>
        [SugarColumn(ColumnName = "CHECK_DATE")]
        public DateTime? CheckDate { get; set; }
        /// <summary>
        ///创建人
        /// </summary>
        [SugarColumn(ColumnName = "CREATE_BY")]
        public string CreateBy { get; set; }
        /// <summary>
        ///创建时间
        /// </summary>
        [SugarColumn(ColumnName = "CREATE_DATE")]
        public DateTime? CreateDate { get; set; }
        /// <summary>
        ///备注
        /// </summary>
        [SugarColumn(ColumnName = "REMARKS")]
        public string Remarks { get; set; }
        /// <summary>
        ///送货地址
        /// </summary>
        [SugarColumn(ColumnName = "DELIVERY_ADDRESS")]
        public string DeliveryAddress { get; set; }
        /// <summary>
        /// Type is not a column, so it is neither read from nor written to MES_OUTWARE through this
        /// mapping and carries a value only when code assigns it. MesOutwareDetails, by contrast,
        /// has a separate Type property that is mapped.
        /// </summary>
        [SugarColumn(IsIgnore = true)]
        public string Type { get; set; }
    }
}
