using SqlSugar;
using System;

namespace MES.Service.Modes
{
    /// <summary>
    /// Row of the MES_OQC_CHECKITEM_DT table, one check-item line. Its Id carries no primary key or
    /// sequence attribute here, so SqlSugar sees no key on this entity and inserts need Id set by
    /// the caller; key-based updates and deletes cannot find a row by Id on their own.
    /// </summary>
    [SugarTable("MES_OQC_CHECKITEM_DT")]
    public class MesOqcCheckitemDt
    {
        /// <summary>
        ///ID
        /// </summary>
        [SugarColumn(ColumnName = "ID")]
        public decimal Id { get; set; }
        /// <summary>
        ///创建人
        /// </summary>
        [SugarColumn(ColumnName = "CREATE_BY")]
        public string CreateBy { get; set; }
        /// <summary>
        ///创建日期
        /// </summary>
        [SugarColumn(ColumnName = "CREATE_DATE")]
        public DateTime? CreateDate { get; set; }
        /// <summary>
        ///修改人
        /// </summary>
        [SugarColumn(ColumnName = "LASTUPDATE_BY")]
        public string LastupdateBy { get; set; }
        /// <summary>
        ///修改日期
        /// </summary>
        [SugarColumn(ColumnName = "LASTUPDATE_DATE")]
        public DateTime? LastupdateDate { get; set; }
        /// <summary>
        ///备注
        /// </summary>
        [SugarColumn(ColumnName = "MEMO")]
        public string Memo { get; set; }
        /// <summary>
        ///物料码
        /// </summary>
        [SugarColumn(ColumnName = "ITEM_NO")]
        public string ItemNo { get; set; }
        /// <summary>
        ///顺序号
        /// </summary>
        [SugarColumn(ColumnName = "FORDER")]
        public decimal? Forder { get; set; }
        /// <summary>
        ///上公差
        /// </summary>
        [SugarColumn(ColumnName = "FUP_ALLOW")]
        public string FupAllow { get; set; }
        /// <summary>
        ///检验项目
        /// </summary>
        [SugarColumn(ColumnName = "FCHECK_ITEM")]
        public string FcheckItem { get; set; }
        /// <summary>
        ///规格类型
        /// </summary>
        [SugarColumn(ColumnName = "FSPEC_TYPE")]
        public string FspecType { get; set; }
        /// <summary>
        ///车间
        /// </summary>
        [SugarColumn(ColumnName = "WORKSHOP_CENTER_CODE")]
        public decimal? WorkshopCenterCode { get; set; }
        /// <summary>
        ///工序号
        /// </summary>
        [SugarColumn(ColumnName = "PROC_NO")]
        public string ProcNo { get; set; }
        /// <summary>
        ///样本大小
        /// </summary>
        [SugarColumn(ColumnName = "SAMPLE_SIZE_NO")]
        public string SampleSizeNo { get; set; }
        /// <summary>
        ///检验工具
        /// </summary>
        [SugarColumn(ColumnName = "FCHECK_TOOL")]
        public string FcheckTool { get; set; }
        /// <summary>
        ///下公差
        /// </summary>
        [SugarColumn(ColumnName = "FDOWN_ALLOW")]
        public string FdownAllow { get; set; }
        /// <summary>
        ///检验水平
        /// </summary>
        [SugarColumn(ColumnName = "FCHECK_LEVEL")]
        public string FcheckLevel { get; set; }
        /// <summary>
        ///标准值
        /// </summary>
        [SugarColumn(ColumnName = "FSTAND")]
        public string Fstand { get; set; }
        /// <summary>
        ///AC水平
        /// </summary>
        [SugarColumn(ColumnName = "FAC_LEVEL")]
        public string FacLevel { get; set; }
        /// <summary>
        ///特性种类
        /// </summary>
        [SugarColumn(ColumnName = "FEATU_PROC")]
        public string FeatuProc { get; set; }
        /// <summary>
        ///特性种类
        /// </summary>
        [SugarColumn(ColumnName = "FEATU_PROD")]
        public string FeatuProd { get; set; }
        /// <summary>
        ///AQL代码
        /// </summary>
        [SugarColumn(ColumnName = "AQL1_ID")]
        public string Aql1Id { get; set; }
        /// <summary>
        ///质检类型
        /// </summary>
        [SugarColumn(ColumnName = "FQA_TYPE")]
        public string FqaType { get; set; }
        /// <summary>
        ///是否计量
        /// </summary>
        [SugarColumn(ColumnName = "ISDANWEI")]
        public decimal? Isdanwei { get; set; }
        /// <summary>
        ///数据类型
        /// </summary>
        [SugarColumn(ColumnName = "FTYPE")]
        public decimal? Ftype { get; set; }
        /// <summary>
        ///编辑状态
        /// </summary>
        [SugarColumn(ColumnName = "EDIT_STATUS")]
        public short? EditStatus { get; set; }
        /// <summary>
        ///取样数量
        /// </summary>
        [SugarColumn(ColumnName = "CHECK_QTY")]
        public decimal? CheckQty { get; set; }
        /// <summary>
        ///允收数量
        /// </summary>
        [SugarColumn(ColumnName = "FAC_QTY")]
        public decimal? FacQty { get; set; }
        /// <summary>
        ///PID
        /// </summary>
        [SugarColumn(ColumnName = "PID")]
        public decimal? Pid { get; set; }
        /// <summary>
        ///公司
        /// </summary>
        [SugarColumn(ColumnName = "COMPANY")]
        public string Company { get; set; }
        /// <summary>
        ///工厂
        /// </summary>
        [SugarColumn(ColumnName = "FACTORY")]
        public string Factory { get; set; }
        /// <summary>
        ///精度
        /// </summary>
        [SugarColumn(ColumnName = "F_TYPE")]
        public string FType { get; set; }
        /// <summary>
        ///频次
        /// </summary>
        [SugarColumn(ColumnName = "FREQUENCY")]
        public string Frequency { get; set; }
        /// <summary>
        ///规格要求
        /// </summary>
        [SugarColumn(ColumnName = "FSPEC_REQU")]
        public string FspecRequ { get; set; }
        /// <summary>
        ///检验类型
        /// </summary>
        [SugarColumn(ColumnName = "FCHECK_TYPE")]
        public string FcheckType { get; set; }
        /// <summary>
        ///单位
        /// </summary>
        [SugarColumn(ColumnName = "FUNIT")]
        public string Funit { get; set; }
        /// <summary>
        ///是否已经检验指导
        /// </summary>
        [SugarColumn(ColumnName = "REPORF_CHECK")]
        public short? ReporfCheck { get; set; }
        /// <summary>
        ///是否允许修改
        /// </summary>
        [SugarColumn(ColumnName = "GIVEN_MODIFY")]
        public short? GivenModify { get; set; }
        /// <summary>
        ///控制上限
        /// </summary>
        [SugarColumn(ColumnName = "FUCL")]
        public decimal? Fucl { get; set; }
        /// <summary>
        ///控制下限
        /// </summary>
        [SugarColumn(ColumnName = "FLCL")]
        public decimal? Flcl { get; set; }
        /// <summary>
        ///规格下限
        /// </summary>
        [SugarColumn(ColumnName = "FRUCL")]
        public decimal? Frucl { get; set; }
    }
}
