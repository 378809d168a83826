/*
 * Maps one row of the WOMCAB table for SqlSugar, with a key drawn from the SEQ_CAB sequence and,
 * as in Womcaa, only Sugar column attributes. It shares column names with Womcaa, such as ERPID,
 * MTONO, LOT, DEPOT_CODE and F_WWC_BASEPROPERTY, but each class binds them in its own table and
 * nothing here copies values between the two. Numerator, Denominator, SCRAPQTY and SCRAPRATE are
 * separate nullable decimals, and no property is derived from another. Code that divides Numerator
 * by Denominator gets 1.5 from 3 and 2, null if either is null, and a DivideByZeroException when
 * Denominator is 0.
 */
using SqlSugar;
using System;
using System.ComponentModel.DataAnnotations.Schema;
using System.ComponentModel.DataAnnotations;

namespace MES.Service.Modes
{
    /// <summary>
    /// 子件
    ///</summary>
    [SugarTable("WOMCAB")]
    public class Womcab
    {

        /// <summary>
        /// ID
        ///</summary>
        [SugarColumn(ColumnName = "ID", IsPrimaryKey = true, OracleSequenceName = "SEQ_CAB")]
        public decimal? Id { get; set; }

        /// <summary>
        /// ERPID
        ///</summary>
        [SugarColumn(ColumnName = "ERPID")]
        public decimal? Erpid { get; set; }

        /// <summary>
        /// WH_ID
        ///</summary>
        [SugarColumn(ColumnName = "CAB001")]
        public string Cab001 { get; set; }

        /// <summary>
        /// Cab002 and Cab003 are strings while Cab006 and Cab007 are nullable decimals. The
        /// property type must match the column type, or values will not bind as expected.
        /// </summary>
        [SugarColumn(ColumnName = "CAB002")]
        public string Cab002 { get; set; }

        [SugarColumn(ColumnName = "CAB003")]
        public string Cab003 { get; set; }

        /// <summary>
        /// Cab006 and Cab007 read as null, not 0, when their columns are empty, so sums over them
        /// in calling code need a default.
        /// </summary>
        [SugarColumn(ColumnName = "CAB006")]
        public decimal? Cab006 { get; set; }

        [SugarColumn(ColumnName = "CAB007")]
        public decimal? Cab007 { get; set; }

        [SugarColumn(ColumnName = "CAB008")]
        public string Cab008 { get; set; }

        [SugarColumn(ColumnName = "CAB009")]
        public string Cab009 { get; set; }

        /// <summary>
        /// 人工消耗汇总表ID
        ///</summary>
        [SugarColumn(ColumnName = "CAB012")]
        public decimal? Cab012 { get; set; }

        /// <summary>
        /// Cab014 is the last numbered CAB column. The numbering skips 004, 005, 010, 011 and 013,
        /// none of which has a property.
        /// </summary>
        [SugarColumn(ColumnName = "CAB014")]
        public string Cab014 { get; set; }

        /// <summary>
        /// PID
        ///</summary>
        [SugarColumn(ColumnName = "PID")]
        public decimal? Pid { get; set; }

        /// <summary>
        /// 费用类型ID
        ///</summary>
        [SugarColumn(ColumnName = "EID")]
        public decimal? Eid { get; set; }

        [SugarColumn(ColumnName = "POSITION_NO")]
        public string PositionNo { get; set; }

        /// <summary>
        /// IssuingOrganization and SupplyOrganization are separate string columns, so either can be
        /// set without the other.
        /// </summary>
        [SugarColumn(ColumnName = "ISSUING_ORGANIZATION")]
        public string IssuingOrganization { get; set; }

        [SugarColumn(ColumnName = "SUPPLY_ORGANIZATION")]
        public string SupplyOrganization { get; set; }

        [SugarColumn(ColumnName = "OWNER_ID")]
        public string OwnerId { get; set; }

        /// <summary>
        /// Mtono maps to WOMCAB.MTONO. The Womcaa property of the same name maps to its own table's
        /// column, and matching the two is left to calling code.
        /// </summary>
        [SugarColumn(ColumnName = "MTONO")]
        public string Mtono { get; set; }

        /// <summary>
        /// LOT
        ///</summary>
        [SugarColumn(ColumnName = "LOT")]
        public string Lot { get; set; }

        /// <summary>
        /// 仓库编码
        ///</summary>
        [SugarColumn(ColumnName = "DEPOT_CODE")]
        public string DepotCode { get; set; }

        /// <summary>
        /// 发料类型
        ///</summary>
        [SugarColumn(ColumnName = "ISSUE_TYPE")]
        public string IssueType { get; set; }

        /// <summary>
        /// 供料方类型
        ///</summary>
        [SugarColumn(ColumnName = "SUPPLY_TYPE")]
        public string SupplyType { get; set; }

        /// <summary>
        ///用量分子
        ///</summary>
        [SugarColumn(ColumnName = "NUMERATOR")]
        public decimal? Numerator { get; set; }

        /// <summary>
        ///用量分母
        ///</summary>
        [SugarColumn(ColumnName = "DENOMINATOR")]
        public decimal? Denominator { get; set; }

        /// <summary>
        ///损耗量
        ///</summary>
        [SugarColumn(ColumnName = "SCRAPQTY")]
        public decimal? SCRAPQTY { get; set; }

        /// <summary>
        ///损耗率
        ///</summary>
        [SugarColumn(ColumnName = "SCRAPRATE")]
        public decimal? SCRAPRATE { get; set; }

        /// <summary>
        /// 销售订单
        ///</summary>
        [SugarColumn(ColumnName = "SALES_ORDER")]
        public string SalesOrder { get; set; }

        /// <summary>
        /// 备注
        ///</summary>
        [SugarColumn(ColumnName = "F_WWC_TEXT1")]
        public string F_WWC_TEXT1 { get; set; }

        /// <summary>
        /// 入库日期
        ///</summary>
        [SugarColumn(ColumnName = "F_WWC_DATE")]
        public DateTime? F_WWC_DATE { get; set; }

        /// <summary>
        /// 物料属性
        ///</summary>
        [SugarColumn(ColumnName = "F_WWC_BASEPROPERTY")]
        public string F_WWC_BASEPROPERTY { get; set; }

        /// <summary>
        /// 生产单位
        ///</summary>
        [SugarColumn(ColumnName = "FUSERATE")]
        public string FUSERATE { get; set; }
        /// <summary>
        /// 类型码
        ///</summary>
        [SugarColumn(ColumnName = "FMATERIALTYPE")]
        public string FMATERIALTYPE { get; set; }
        
    }
}
