using SqlSugar;
using System;

namespace MES.Service.Modes
{
    /// <summary>
    /// Row of the MES_OQC_CHECKITEM_TYPE table. Like the check-item lines, Id has no primary key or
    /// sequence attribute, so the caller must supply Id on insert and state the row condition
    /// explicitly on update or delete.
    /// </summary>
    [SugarTable("MES_OQC_CHECKITEM_TYPE")]
    public class MesOqcCheckitemType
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
        ///产品类型
        /// </summary>
        [SugarColumn(ColumnName = "ITEM_TYPE")]
        public string ItemType { get; set; }
        /// <summary>
        ///质
        /// </summary>
        [SugarColumn(ColumnName = "FTYPE")]
        public string Ftype { get; set; }
        /// <summary>
        ///检验类型
        /// </summary>
        [SugarColumn(ColumnName = "CHECK_TYPE")]
        public string CheckType { get; set; }
        /// <summary>
        ///客户名
        /// </summary>
        [SugarColumn(ColumnName = "NAME1")]
        public string Name1 { get; set; }
        /// <summary>
        ///特殊料件
        /// </summary>
        [SugarColumn(ColumnName = "FSPECIAL_ITEM")]
        public decimal? FspecialItem { get; set; }
        /// <summary>
        ///工厂
        /// </summary>
        [SugarColumn(ColumnName = "FACTORY")]
        public string Factory { get; set; }
        /// <summary>
        ///一次抽样检验水平
        /// </summary>
        [SugarColumn(ColumnName = "FINSPECTION_LEVEL")]
        public string FinspectionLevel { get; set; }
        /// <summary>
        ///检验水平
        /// </summary>
        [SugarColumn(ColumnName = "FCHECK_LEVEL")]
        public string FcheckLevel { get; set; }
        /// <summary>
        ///接收水平
        /// </summary>
        [SugarColumn(ColumnName = "FRECEIVING_LEVEL")]
        public string FreceivingLevel { get; set; }
        /// <summary>
        ///第一次检验
        /// </summary>
        [SugarColumn(ColumnName = "FONE_CHECKED")]
        public short? FoneChecked { get; set; }
        /// <summary>
        ///第一次检验人
        /// </summary>
        [SugarColumn(ColumnName = "FONE_CHECKOR")]
        public string FoneCheckor { get; set; }
        /// <summary>
        ///第一次检验时间
        /// </summary>
        [SugarColumn(ColumnName = "FONE_CHECKDATE")]
        public DateTime? FoneCheckdate { get; set; }
        /// <summary>
        ///第二次检验
        /// </summary>
        [SugarColumn(ColumnName = "FTWO_CHECKED")]
        public short? FtwoChecked { get; set; }
        /// <summary>
        ///第二次检验人
        /// </summary>
        [SugarColumn(ColumnName = "FTWO_CHECKOR")]
        public string FtwoCheckor { get; set; }
        /// <summary>
        ///第二次检验时间
        /// </summary>
        [SugarColumn(ColumnName = "FTWO_CHECKDATE")]
        public DateTime? FtwoCheckdate { get; set; }
        /// <summary>
        ///编辑状态
        /// </summary>
        [SugarColumn(ColumnName = "EDIT_STATUS")]
        public short? EditStatus { get; set; }
        /// <summary>
        ///版本号
        /// </summary>
        [SugarColumn(ColumnName = "FVERSION")]
        public long? Fversion { get; set; }
        /// <summary>
        ///是否启用
        /// </summary>
        [SugarColumn(ColumnName = "ISENABLED")]
        public short? Isenabled { get; set; }
        /// <summary>
        ///公司
        /// </summary>
        [SugarColumn(ColumnName = "COMPANY")]
        public string Company { get; set; }
        /// <summary>
        ///客户代码
        /// </summary>
        [SugarColumn(ColumnName = "KUNNR")]
        public string Kunnr { get; set; }
        /// <summary>
        ///最大抽检数
        /// </summary>
        [SugarColumn(ColumnName = "MAX_CHECK_QTY")]
        public decimal? MaxCheckQty { get; set; }
        /// <summary>
        ///比例
        /// </summary>
        [SugarColumn(ColumnName = "REM_QTY")]
        public decimal? RemQty { get; set; }
        /// <summary>
        ///终检
        /// </summary>
        [SugarColumn(ColumnName = "OTHERFLAG")]
        public short? Otherflag { get; set; }
        /// <summary>
        ///爆炸类型
        /// </summary>
        [SugarColumn(ColumnName = "BATTYPE")]
        public string Battype { get; set; }
        /// <summary>
        ///专案名
        /// </summary>
        [SugarColumn(ColumnName = "PROJECT_NAME")]
        public string ProjectName { get; set; }
        /// <summary>
        ///故名称
        /// </summary>
        [SugarColumn(ColumnName = "TNAME")]
        public string Tname { get; set; }
        /// <summary>
        ///类型ID
        /// </summary>
        [SugarColumn(ColumnName = "ITEM_TYPE_ID")]
        public decimal? ItemTypeId { get; set; }
    }
}
