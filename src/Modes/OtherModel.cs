/*
 * Maps two database tables to SqlSugar entity classes: one holds a MES_ID and a U9_ID for each
 * ORG_ID and TABLE_TYPE, and one records pallet bindings of stack codes, SN numbers, box codes,
 * work orders and inbound data. The classes carry no logic; SqlSugar reads their attributes to map
 * each property to its named column in queries and inserts.
 */
using SqlSugar;
using System;

namespace MES.Service.Modes {
    /// <summary>
    /// No property is marked IsPrimaryKey, so SqlSugar knows no key column for this table.
    /// </summary>
    [SugarTable("MES_LINK_U9")]//编码对应表
    public class MesLinkU9 {
        /// <summary>
        /// MES_ID and U9_ID are both strings, so numeric identifiers must be converted to text
        /// before they are stored or compared here.
        /// </summary>
        [SugarColumn(ColumnName = "MES_ID")]
        public string MesId { get; set; }
        [SugarColumn(ColumnName = "U9_ID")]
        public string U9Id { get; set; }
        [SugarColumn(ColumnName = "ORG_ID")]
        public string OrgId { get; set; }
        [SugarColumn(ColumnName = "TABLE_TYPE")]
        public string TableType { get; set; }
        /// <summary>
        /// Nullable, so an unset value is written as a database NULL rather than a default date.
        /// </summary>
        [SugarColumn(ColumnName = "CREATE_DATE")]
        public DateTime? CreateDate { get; set; }
    }
    /// <summary>
    /// On insert SqlSugar takes Id from the Oracle sequence SEQ_MES_PALLET_BINDING_ID, so callers
    /// need not set it. IsInbound is a non-nullable decimal and is 0 on a new object unless
    /// assigned.
    /// </summary>
    [SugarTable("MES_PALLET_BINDING")]
    public class MesPalletBinding1 {
        /// <summary>
        /// ID
        /// </summary>
        [SugarColumn(ColumnName = "ID", OracleSequenceName = "SEQ_MES_PALLET_BINDING_ID", IsPrimaryKey = true)]
        public decimal Id { get; set; }
        /// <summary>
        /// 栈板码
        /// </summary>
        [SugarColumn(ColumnName = "STACKCODE")]
        public string Stackcode { get; set; }

        /// <summary>
        /// 扫描工号
        /// </summary>
        [SugarColumn(ColumnName = "LOGIN_ID")]
        public string LoginId { get; set; }

        /// <summary>
        /// 配码完成前在库存SN位置，配码完成后在出库SN
        /// </summary>
        [SugarColumn(ColumnName = "SN_NO")]
        public string SnNo { get; set; }
        /// <summary>
        /// 工单号
        /// </summary>
        [SugarColumn(ColumnName = "TICKET_NO")]
        public string TicketNo { get; set; }
        /// <summary>
        /// 中箱码
        /// </summary>
        [SugarColumn(ColumnName = "MEDIUMBOXCODE")]
        public string Mediumboxcode { get; set; }
        /// <summary>
        /// 创建时间
        /// </summary>
        [SugarColumn(ColumnName = "CREATE_DATE")]
        public DateTime? CreateDate { get; set; }
        /// <summary>
        /// 创建人
        /// </summary>
        [SugarColumn(ColumnName = "CREATED_BY")]
        public string CreatedBy { get; set; }

        /// <summary>
        /// 在库状态
        /// </summary>
        [SugarColumn(ColumnName = "IS_INBOUND")]
        public decimal IsInbound { get; set; }

        /// <summary>
        /// 入库时间
        /// </summary>
        [SugarColumn(ColumnName = "INBOUND_TIME")]
        public DateTime? InboundTime { get; set; }
        /// <summary>
        /// 转运时间
        /// </summary>
        [SugarColumn(ColumnName = "BIND_TRANSIT_TIME")]
        public DateTime? BindTransitTime { get; set; }
        /// <summary>
        /// 订单产线
        /// </summary>
        [SugarColumn(ColumnName = "LINE_NO")]
        public string LineNo { get; set; }

        /// <summary>
        /// 入库单号
        /// </summary>
        [SugarColumn(ColumnName = "RK_NO")]
        public string RkNo { get; set; }
        /// <summary>
        /// 入库编码
        /// </summary>
        [SugarColumn(ColumnName = "RK_CODE")]
        public string RkCode { get; set; }
    }
}
