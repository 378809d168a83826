/*
 * Maps one row of MES_PCB_COMPONENT_DATA through SqlSugar. Each row is the inspection record of a
 * single component on a tested board, with separate machine and human barcodes and verdicts plus
 * an image reference. Each row belongs to a MesPcbTestData row through TestDataId. That link is a
 * plain decimal column, so SqlSugar neither loads nor checks the parent, and the caller must set
 * it before inserting.
 */
using System;
using System.ComponentModel.DataAnnotations;
using SqlSugar;

namespace MES.Service.Modes
{
    /// <summary>
    /// SugarTable and each SugarColumn fix the database names, so a property can be renamed freely
    /// but its ColumnName must still match the table. On insert, SqlSugar draws Id from the Oracle
    /// sequence named on the key. CreateTime, UpdateTime and every other field are only carried
    /// here: nothing in the class sets or checks them.
    /// </summary>
    [SugarTable("MES_PCB_COMPONENT_DATA")]
    public class MesPcbComponentData
    {
        /// <summary>
        /// 主键ID，序列自增
        /// </summary>
        [SugarColumn(ColumnName = "ID", IsPrimaryKey = true, OracleSequenceName = "SEQ_PCB_COMPONENT_DATA")]
        public decimal Id { get; set; }

        /// <summary>
        /// 关联的测试数据ID，引用MES_PCB_TEST_DATA表的ID
        /// </summary>
        [SugarColumn(ColumnName = "TEST_DATA_ID")]
        public decimal TestDataId { get; set; }

        /// <summary>
        /// 元件编号
        /// </summary>
        [SugarColumn(ColumnName = "COMP_DESIGNATOR")]
        public string CompDesignator { get; set; }

        /// <summary>
        /// 元件型号
        /// </summary>
        [SugarColumn(ColumnName = "COMP_PART")]
        public string CompPart { get; set; }

        /// <summary>
        /// 封装类型
        /// </summary>
        [SugarColumn(ColumnName = "COMP_PACKAGE")]
        public string CompPackage { get; set; }

        /// <summary>
        /// 元件类型
        /// </summary>
        [SugarColumn(ColumnName = "COMP_TYPE")]
        public string CompType { get; set; }

        /// <summary>
        /// 机检测试条码
        /// </summary>
        [SugarColumn(ColumnName = "COMP_ROBOT_CODE")]
        public string CompRobotCode { get; set; }

        /// <summary>
        /// 机检判断结果
        /// </summary>
        [SugarColumn(ColumnName = "COMP_ROBOT_RESULT")]
        public string CompRobotResult { get; set; }

        /// <summary>
        /// 人检测试条码
        /// </summary>
        [SugarColumn(ColumnName = "COMP_USER_CODE")]
        public string CompUserCode { get; set; }

        /// <summary>
        /// 人为判断结果
        /// </summary>
        [SugarColumn(ColumnName = "COMP_USER_RESULT")]
        public string CompUserResult { get; set; }

        /// <summary>
        /// 图片URL
        /// </summary>
        [SugarColumn(ColumnName = "COMP_IMAGE")]
        public string CompImage { get; set; }

        /// <summary>
        /// 创建时间
        /// </summary>
        [SugarColumn(ColumnName = "CREATE_TIME")]
        public DateTime? CreateTime { get; set; }

        /// <summary>
        /// 最近修改时间
        /// </summary>
        [SugarColumn(ColumnName = "UPDATE_TIME")]
        public DateTime? UpdateTime { get; set; }

        /// <summary>
        /// 备注
        /// </summary>
        [SugarColumn(ColumnName = "REMARKS")]
        public string Remarks { get; set; }
    }
}
