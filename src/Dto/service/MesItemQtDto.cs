using System;
using System.Collections.Generic;

namespace MES.Service.Dto.service;

/// <summary>
/// Payload for an ERP stock document: a header in from and lines in items.
/// </summary>
public class MesItemQtDto
{
    /// <summary>
    /// A_50
    /// </summary>
    public MesItemQtFrom from { get; set; }

    /// <summary>
    /// B_50-调拨单行
    /// </summary>
    public List<MesItemQtList> items { get; set; }
}

/// <summary>
/// BusinessType and ReversePosting are both tagged A_16; whoever fills them must not let one
/// overwrite the other in the ERP mapping.
/// </summary>
public class MesItemQtFrom
{
    /// <summary>
    /// 业务类型 A_50
    /// </summary>
    public string Type { get; set; }

    /// <summary>
    /// 申请单编码 A_20
    /// </summary>
    public string ApplyNumber { get; set; }

    /// <summary>
    /// 申请日期 A_22
    /// </summary>
    public DateTime? ApplyDate { get; set; }

    /// <summary>
    /// 审核日期 A_24
    /// </summary>
    public DateTime? AuditDate { get; set; }

    /// <summary>
    /// 单据类型 A_21
    /// </summary>
    public string DocumentType { get; set; }

    /// <summary>
    /// 业务类型（计划外出库 领料单） A_16
    /// </summary>
    public string BusinessType { get; set; }

    /// <summary>
    /// 申请人/操作员 A_23
    /// </summary>
    public string CreatedBy { get; set; }

    /// <summary>
    /// 工单 A_26
    /// </summary>
    public string WorkOrder { get; set; }

    /// <summary>
    /// 调出仓库(主仓库) A_30
    /// </summary>
    public string FromWarehouse { get; set; }

    /// <summary>
    /// 部门 A_25
    /// </summary>
    public string ApplyDept { get; set; }

    /// <summary>
    /// 出库类型 A_18
    /// </summary>
    public string StockOutType { get; set; }

    /// <summary>
    /// 仓库 A_15
    /// </summary>
    public string WarehouseCode { get; set; }

    /// <summary>
    /// 领料部门 A_19
    /// </summary>
    public string DeptCode { get; set; }

    /// <summary>
    /// 计划数量 A_37
    /// </summary>
    public decimal Quantity { get; set; }

    /// <summary>
    /// 审批人 A_38
    /// </summary>
    public string Auditor { get; set; }

    /// <summary>
    /// 任务单编码 A_39
    /// </summary>
    public string TaskNumber { get; set; }

    /// <summary>
    /// 供应商 A_40
    /// </summary>
    public string SupplierCode { get; set; }

    /// <summary>
    /// 来往科目 A_43
    /// </summary>
    public string Direction { get; set; }

    /// <summary>
    /// 库存类型 A_45
    /// </summary>
    public string OwnerType { get; set; }

    /// <summary>
    /// 出库原因 A_17
    /// </summary>
    public string Reason { get; set; }

    /// <summary>
    /// 客户 A_57
    /// </summary>
    public string CustomerCode { get; set; }

    /// <summary>
    /// 领用人 A_59
    /// </summary>
    public string Receiver { get; set; }

    /// <summary>
    /// 领料部门 A_61
    /// </summary>
    public string Department { get; set; }

    /// <summary>
    /// 仓管员 A_64
    /// </summary>
    public string StockKeeper { get; set; }

    /// <summary>
    /// 来源类型 A_73
    /// </summary>
    public string SourceType { get; set; }

    /// <summary>
    /// 来源单据 A_75
    /// </summary>
    public string SourceDocument { get; set; }

    /// <summary>
    /// 生产相关 A_76
    /// </summary>
    public string ProductionRelated { get; set; }

    /// <summary>
    /// 生产线 A_78
    /// </summary>
    public string ProductionLine { get; set; }

    /// <summary>
    /// 生产工序活动 A_83
    /// </summary>
    public string ProductionActivity { get; set; }

    /// <summary>
    /// 是否需要产出成品 A_86
    /// </summary>
    public string FinishedGoods { get; set; }

    /// <summary>
    /// 冲单方式 A_16
    /// </summary>
    public string ReversePosting { get; set; }

    /// <summary>
    /// 核算期间 A_91
    /// </summary>
    public string AccountingPeriod { get; set; }

    /// <summary>
    /// 申请人 A_95
    /// </summary>
    public string Employee { get; set; }

    /// <summary>
    /// 虚拟退库 A_96
    /// </summary>
    public string FalseReturn { get; set; }

    /// <summary>
    /// 项目 A_97
    /// </summary>
    public string ProjectCode { get; set; }

    /// <summary>
    /// 任务 A_98
    /// </summary>
    public string TaskCode { get; set; }

    /// <summary>
    /// ERP单据状态 A_10
    /// </summary>
    public string Status { get; set; }

    /// <summary>
    /// 使用组织 A_99
    /// </summary>
    public string OwnerOrganization { get; set; }
}

/// <summary>
/// PlannedQuantity and AppliedQuantity are non-nullable decimals, so an unset value is sent as 0
/// rather than omitted.
/// </summary>
public class MesItemQtList
{
    /// <summary>
    /// 产品 B_03
    /// </summary>
    public string ItemId { get; set; }

    /// <summary>
    /// 计划数量 B_37
    /// </summary>
    public decimal PlannedQuantity { get; set; }

    /// <summary>
    /// 实领数量
    /// </summary>
    public decimal AppliedQuantity { get; set; }

    /// <summary>
    /// 备注 B_35
    /// </summary>
    public string Remark { get; set; }

    /// <summary>
    /// 行号 B_70
    /// </summary>
    public int? LineNumber { get; set; }

    /// <summary>
    /// 生产相关 B_92
    /// </summary>
    public string ProductionRelated { get; set; }

    /// <summary>
    /// 库存类型 B_41
    /// </summary>
    public string StorageType { get; set; }

    /// <summary>
    /// 库存组织 B_42
    /// </summary>
    public string OwnerOrganization { get; set; }

    /// <summary>
    /// 存储位置 B_46
    /// </summary>
    public string StorageLocation { get; set; }

    /// <summary>
    /// 供应商 B_52
    /// </summary>
    public string SupplierCode { get; set; }

    /// <summary>
    /// 客户 B_64
    /// </summary>
    public string CustomerCode { get; set; }

    /// <summary>
    /// 项目 B_74
    /// </summary>
    public string ProjectCode { get; set; }

    /// <summary>
    /// 任务 B_75
    /// </summary>
    public string TaskCode { get; set; }

    /// <summary>
    /// 生产订单 B_84
    /// </summary>
    public string ProductionOrder { get; set; }

    /// <summary>
    /// 生产日计划 B_87
    /// </summary>
    public string DailyPlan { get; set; }

    /// <summary>
    /// 生产工序活动行 B_88
    /// </summary>
    public string ProductionActivity { get; set; }

    /// <summary>
    /// 成品 B_90
    /// </summary>
    public string FinishedProduct { get; set; }

    /// <summary>
    /// 领退用量 B_95
    /// </summary>
    public string PickingUsage { get; set; }
}
