using SqlSugar;
using System;

namespace MES.Service.Modes
{
    /// <summary>
    /// 入库单主表
    /// </summary>
    [SugarTable("MES_ITEM_QTRK")]
    public class MesItemQtrk
    {
        /// <summary>
        /// ID
        /// </summary>
        [SugarColumn(ColumnName = "ID", IsPrimaryKey = true)]
        [System.ComponentModel.Description("ID")]
        public decimal Id { get; set; }

        /// <summary>
        /// 申请单号
        /// </summary>
        [SugarColumn(ColumnName = "QTCK")]
        [System.ComponentModel.Description("申请单号")]
        public string Qtck { get; set; }

        /// <summary>
        /// 申请日期
        /// </summary>
        [SugarColumn(ColumnName = "QT001")]
        [System.ComponentModel.Description("申请日期")]
        public DateTime? Qt001 { get; set; }

        /// <summary>
        /// 审核日期
        /// </summary>
        [SugarColumn(ColumnName = "QT002")]
        [System.ComponentModel.Description("审核日期")]
        public DateTime? Qt002 { get; set; }

        /// <summary>
        /// 单据类型
        /// </summary>
        [SugarColumn(ColumnName = "QT003")]
        [System.ComponentModel.Description("单据类型")]
        public string Qt003 { get; set; }

        /// <summary>
        /// 入库类型
        /// </summary>
        [SugarColumn(ColumnName = "QT004")]
        [System.ComponentModel.Description("入库类型")]
        public string Qt004 { get; set; }

        /// <summary>
        /// 制单人
        /// </summary>
        [SugarColumn(ColumnName = "QT005")]
        [System.ComponentModel.Description("制单人")]
        public string Qt005 { get; set; }

        /// <summary>
        /// 生产工单
        /// </summary>
        [SugarColumn(ColumnName = "QT006")]
        [System.ComponentModel.Description("生产工单")]
        public string Qt006 { get; set; }

        /// <summary>
        /// 发料仓库
        /// </summary>
        [SugarColumn(ColumnName = "QT008")]
        [System.ComponentModel.Description("发料仓库")]
        public string Qt008 { get; set; }

        /// <summary>
        /// 申请部门
        /// </summary>
        [SugarColumn(ColumnName = "QT009")]
        [System.ComponentModel.Description("申请部门")]
        public string Qt009 { get; set; }

        /// <summary>
        /// 入库原因
        /// </summary>
        [SugarColumn(ColumnName = "QT010", Length = 300)]
        [System.ComponentModel.Description("入库原因")]
        public string Qt010 { get; set; }

        /// <summary>
        /// 仓库编码
        /// </summary>
        [SugarColumn(ColumnName = "QT011")]
        [System.ComponentModel.Description("仓库编码")]
        public string Qt011 { get; set; }

        /// <summary>
        /// 部门编码
        /// </summary>
        [SugarColumn(ColumnName = "QT012")]
        [System.ComponentModel.Description("部门编码")]
        public string Qt012 { get; set; }

        /// <summary>
        /// 完结标识
        /// </summary>
        [SugarColumn(ColumnName = "QT014",DefaultValue = "0")]
        [System.ComponentModel.Description("完结标识")]
        public decimal Qt014 { get; set; }

        /// <summary>
        /// 审核状态
        /// </summary>
        [SugarColumn(ColumnName = "QT015", DefaultValue = "0")]
        [System.ComponentModel.Description("审核状态")]
        public decimal Qt015 { get; set; }

        /// <summary>
        /// 审核人
        /// </summary>
        [SugarColumn(ColumnName = "QT016")]
        [System.ComponentModel.Description("审核人")]
        public string Qt016 { get; set; }

        /// <summary>
        /// 任务单号
        /// </summary>
        [SugarColumn(ColumnName = "QT017")]
        [System.ComponentModel.Description("任务单号")]
        public string Qt017 { get; set; }

        /// <summary>
        /// 供应商编码
        /// </summary>
        [SugarColumn(ColumnName = "QT018", Length = 50)]
        [System.ComponentModel.Description("供应商编码")]
        public string Qt018 { get; set; }

        /// <summary>
        /// 入库方向(退货，普通)
        /// </summary>
        [SugarColumn(ColumnName = "QT019", Length = 50)]
        [System.ComponentModel.Description("入库方向(退货，普通)")]
        public string Qt019 { get; set; }

        /// <summary>
        /// 货主类型
        /// </summary>
        [SugarColumn(ColumnName = "QT020", Length = 50)]
        [System.ComponentModel.Description("货主类型")]
        public string Qt020 { get; set; }

        /// <summary>
        /// 客户
        /// </summary>
        [SugarColumn(ColumnName = "CUSTOMER_CODE")]
        [System.ComponentModel.Description("客户")]
        public string CustomerCode { get; set; }

        /// <summary>
        /// 入库人
        /// </summary>
        [SugarColumn(ColumnName = "RECEIVER")]
        [System.ComponentModel.Description("入库人")]
        public string Receiver { get; set; }

        /// <summary>
        /// 部门
        /// </summary>
        [SugarColumn(ColumnName = "DEPARTMENT")]
        [System.ComponentModel.Description("部门")]
        public string Department { get; set; }

        /// <summary>
        /// 库管员
        /// </summary>
        [SugarColumn(ColumnName = "STOCK_KEEPER")]
        [System.ComponentModel.Description("库管员")]
        public string StockKeeper { get; set; }

        /// <summary>
        /// 来源类别
        /// </summary>
        [SugarColumn(ColumnName = "SOURCE_TYPE")]
        [System.ComponentModel.Description("来源类别")]
        public string SourceType { get; set; }

        /// <summary>
        /// 来源单据
        /// </summary>
        [SugarColumn(ColumnName = "SOURCE_DOCUMENT")]
        [System.ComponentModel.Description("来源单据")]
        public string SourceDocument { get; set; }

        /// <summary>
        /// 生产相关
        /// </summary>
        [SugarColumn(ColumnName = "PRODUCTION_RELATED")]
        [System.ComponentModel.Description("生产相关")]
        public string ProductionRelated { get; set; }

        /// <summary>
        /// 生产线日计划
        /// </summary>
        [SugarColumn(ColumnName = "PRODUCTION_LINE")]
        [System.ComponentModel.Description("生产线日计划")]
        public string ProductionLine { get; set; }

        /// <summary>
        /// 生产活动
        /// </summary>
        [SugarColumn(ColumnName = "PRODUCTION_ACTIVITY")]
        [System.ComponentModel.Description("生产活动")]
        public string ProductionActivity { get; set; }

        /// <summary>
        /// 产成品
        /// </summary>
        [SugarColumn(ColumnName = "FINISHED_GOODS")]
        [System.ComponentModel.Description("产成品")]
        public string FinishedGoods { get; set; }

        /// <summary>
        /// 逆向登账
        /// </summary>
        [SugarColumn(ColumnName = "REVERSE_POSTING")]
        [System.ComponentModel.Description("逆向登账")]
        public string ReversePosting { get; set; }

        /// <summary>
        /// 记账期间
        /// </summary>
        [SugarColumn(ColumnName = "ACCOUNTING_PERIOD")]
        [System.ComponentModel.Description("记账期间")]
        public string AccountingPeriod { get; set; }

        /// <summary>
        /// 员工
        /// </summary>
        [SugarColumn(ColumnName = "EMPLOYEE")]
        [System.ComponentModel.Description("员工")]
        public string Employee { get; set; }

        /// <summary>
        /// 假退料
        /// </summary>
        [SugarColumn(ColumnName = "FALSE_RETURN")]
        [System.ComponentModel.Description("假退料")]
        public string FalseReturn { get; set; }

        /// <summary>
        /// 项目
        /// </summary>
        [SugarColumn(ColumnName = "PROJECT_CODE")]
        [System.ComponentModel.Description("项目")]
        public string ProjectCode { get; set; }

        /// <summary>
        /// 任务
        /// </summary>
        [SugarColumn(ColumnName = "TASK_CODE")]
        [System.ComponentModel.Description("任务")]
        public string TaskCode { get; set; }

        /// <summary>
        /// 状态
        /// </summary>
        [SugarColumn(ColumnName = "STATUS")]
        [System.ComponentModel.Description("状态")]
        public string Status { get; set; }

        /// <summary>
        /// 货主组织
        /// </summary>
        [SugarColumn(ColumnName = "OWNER_ORGANIZATION")]
        [System.ComponentModel.Description("货主组织")]
        public string OwnerOrganization { get; set; }
    }
}
