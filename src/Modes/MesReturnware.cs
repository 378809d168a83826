/*
 * Maps one header row of MES_RETURNWARE for SqlSugar, with its key taken from SEQ_BASEINFO_ID like
 * MesOutware and MesOutwareDetails. Its layout follows MesOutware, including a display-only Type,
 * and adds a nullable decimal Over column.
 */
using SqlSugar;
using System;

namespace MES.Service.Modes
{
    /// <summary>
    /// The table name comes from this attribute. The ID column below is the primary key and is
    /// filled from the sequence on insert under Oracle.
    /// </summary>
    [SugarTable("MES_RETURNWARE")]
    public class MesReturnware
    {
        /// <summary>
        ///ID
        /// </summary>
        [SugarColumn(ColumnName = "ID", OracleSequenceName = "SEQ_BASEINFO_ID", IsPrimaryKey = true)]
        public decimal Id { get; set; }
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
        ///客户编号
        /// </summary>
        [SugarColumn(ColumnName = "CUST_NO")]
        public string CustNo { get; set; }
        /// <summary>
        ///退WARE时间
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
        ///备注
        /// </summary>
        [SugarColumn(ColumnName = "REMARKS")]
        public string Remarks { get; set; }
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
        /// Type is not mapped, so values put in it are not saved, and reads through this mapping
        /// leave it null.
        /// </summary>
        [SugarColumn(IsIgnore = true)]
        public string Type { get; set; }
        /// <summary>
        /// Over maps to the OVER column and, being nullable, stays null when the row has no value.
        /// </summary>
        [SugarColumn(ColumnName = "OVER")]
        public decimal? Over { get; set; }
    }
}
