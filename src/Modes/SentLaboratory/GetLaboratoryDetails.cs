using MES.Service.Modes;
using System;
using System.Collections.Generic;

namespace MES.Service.Modes.SentLaboratory
{
    /// <summary>
    /// Carries the fields of one lab test request; it has no SugarTable attribute, so it is filled
    /// by queries, not mapped to a table.
    /// </summary>
    public class GetLaboratoryDetails
    {
        /// <summary>
        /// 报检单编号
        /// </summary>
        public string? RELEASE_NO { get; set; }
        /// <summary>
        /// 申请部门
        /// </summary>
        public string? DEPARTMENTNAME { get; set; }
        /// <summary>
        /// 申请日期
        /// </summary>
        public DateTime? CREATE_DATE1 { get; set; }
        /// <summary>
        /// 批次号
        /// </summary>
        public string? LOT_NO { get; set; }
        /// <summary>
        /// 物料
        /// </summary>
        public string? ITEM_NAME { get; set; }
        /// <summary>
        /// 成品规格/水鉴型号
        /// </summary>
        public string? QUANTITY { get; set; }
        /// <summary>
        /// 送检紧急程度
        /// </summary>
        public decimal? URGENT_FLAG { get; set; }
        /// <summary>
        /// 要求检测时间
        /// </summary>
        public DateTime? COMPLETE_DATE { get; set; }
        /// <summary>
        /// 检测类型
        /// </summary>
        public string? TEST_REQ { get; set; }
        /// <summary>
        /// 不模拟、加速老化模拟、阳光模拟内容及评估预计数据
        /// </summary>
        public string? SIM_REQ { get; set; }

        /// <summary>
        /// 检测类型
        /// </summary>
        public List<SentLaboratoryTestingItems> CHECKBOX { get; set; }
        /// <summary>
        /// 委外类型 1:物检 2：成分
        /// </summary>
        public string Line04 { get; set; }
        /// <summary>
        /// 说明/备注
        /// </summary>
        public string? REMARKS { get; set; }
        /// <summary>
        /// 物料编码
        /// </summary>
        public string? ITEM_NO { get; set; }
        /// <summary>
        /// 角色编码
        /// </summary>
        public string? DEPARTMENTCODE { get; set; }
        /// <summary>
        /// 送检单号
        /// </summary>
        public string? JYDH { get; set; }
        /// <summary>
        /// 判断按钮的状态
        /// </summary>
        public string? buttonStatu { get; set; }
        /// <summary>
        /// 是否提交，判断按钮状态
        /// </summary>
        public decimal? IS_SUBMIT { get; set; }
        /// <summary>
        /// 组合检验标识
        /// </summary>
        public string? ZH_BS { get; set; }
        /// <summary>
        /// 物料ID
        /// </summary>
        public decimal? ITEM_ID { get; set; }
        /// <summary>
        /// 供应商名称
        /// </summary>
        public string? SUPP_NAME { get; set; }
    }

}
