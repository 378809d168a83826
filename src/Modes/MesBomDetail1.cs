/*
 * Maps one child-material line of the MES_BOM_DETAIL1 table for SqlSugar. It sits beside
 * MesBomMaster and MesBomDetail2, and all three take their Id from the same Oracle sequence
 * SEQ_BOM, so Id values for the three tables are drawn from one counter. Mid, Erpid and Erphid are
 * nullable decimals holding the links to other records, and nothing in the class checks them.
 * Child usage is kept as a separate numerator and denominator. No code here divides them, so a
 * null or zero denominator passes unchanged to whatever computes the ratio.
 */
using SqlSugar;
using System;

namespace MES.Service.Modes
{
    /// <summary>
    /// The yes/no settings Fisskip, Fismulcsd, Fisminissueqty and Fisgetscrap are strings rather
    /// than bool. Whatever text the source sends is stored as is, so any test on them must compare
    /// text. Fpositionno and Foptqueue are also strings, so ordering by them is textual rather than
    /// numeric. Feffectdate and Fexpiredate are nullable, so a missing bound is stored as NULL, not
    /// as a default date. The supply, issue, backflush and over-issue control modes are plain
    /// strings too, with no fixed set of values given in this class.
    /// </summary>
    [SugarTable("MES_BOM_DETAIL1")]
    public class MesBomDetail1
    {
        /// <summary>
        /// Id is the primary key and is filled from SEQ_BOM when the row is inserted.
        /// Fnetdemandrate is the one numeric field declared as a non-nullable decimal. An object
        /// built without setting it therefore carries 0 rather than null, and that 0 is written on
        /// insert. Every other numeric field, including Fscraprate, FGaldetecBzds1, FGaldetecJjds1
        /// and Fbpminissueqty, is a nullable decimal and can stay empty.
        /// </summary>
        [SugarColumn(ColumnName = "ID", OracleSequenceName = "SEQ_BOM", IsPrimaryKey = true)]
        public decimal Id { get; set; }

        /// <summary>
        /// 外键关联erpMid
        /// </summary>
        [SugarColumn(ColumnName = "MID")]
        public decimal ? Mid { get; set; }
        /// <summary>
        /// ERP主键
        /// </summary>
        [SugarColumn(ColumnName = "ERPID")]
        public decimal ? Erpid { get; set; }
        /// <summary>
        /// ERP分录主键
        /// </summary>
        [SugarColumn(ColumnName = "ERPHID")]
        public decimal ? Erphid { get; set; }


        /// <summary>
        /// 替换组
        /// </summary>
        [SugarColumn(ColumnName = "FREPLACEGROUP")]
        public string? Freplacegroup { get; set; }

        /// <summary>
        /// 损耗率
        /// </summary>
        [SugarColumn(ColumnName = "FSCRAPRATE")]
        public decimal? Fscraprate { get; set; }

        /// <summary>
        /// 行号
        /// </summary>
        [SugarColumn(ColumnName = "FPOSITIONNO")]
        public string? Fpositionno { get; set; }

        /// <summary>
        /// BOM原料物料
        /// </summary>
        [SugarColumn(ColumnName = "FMATERIALIDCHILD")]
        public string? Fmaterialidchild { get; set; }

        /// <summary>
        /// 子项用量(分子)
        /// </summary>
        [SugarColumn(ColumnName = "FNUMERATOR")]
        public decimal? Fnumerator { get; set; }

        /// <summary>
        /// 子项用量(分母)
        /// </summary>
        [SugarColumn(ColumnName = "FDENOMINATOR")]
        public decimal? Fdenominator { get; set; }

        /// <summary>
        /// 子项物料名称
        /// </summary>
        [SugarColumn(ColumnName = "FCHILDITEMNAME")]
        public string? Fchilditemname { get; set; }

        /// <summary>
        /// 子项特征
        /// </summary>
        [SugarColumn(ColumnName = "FCHILDITEMPROPERTY")]
        public string? Fchilditemproperty { get; set; }

        /// <summary>
        /// 供料方式
        /// </summary>
        [SugarColumn(ColumnName = "FSUPPLYTYPE")]
        public string? Fsupplytype { get; set; }

        /// <summary>
        /// 材料性质
        /// </summary>
        [SugarColumn(ColumnName = "FMATERIALTYPE")]
        public string? Fmaterialtype { get; set; }

        /// <summary>
        /// 标准定额
        /// </summary>
        [SugarColumn(ColumnName = "F_GALDETEC_BZDS_1")]
        public decimal? FGaldetecBzds1 { get; set; }

        /// <summary>
        /// 子项单位
        /// </summary>
        [SugarColumn(ColumnName = "FCHILDUNITID")]
        public string? Fchildunitid { get; set; }

        /// <summary>
        /// 用量类型
        /// </summary>
        [SugarColumn(ColumnName = "FDOSAGETYPE")]
        public string? Fdosagetype { get; set; }

        /// <summary>
        /// BOMNO
        /// </summary>
        [SugarColumn(ColumnName = "FBOMID")]
        public string? Fbomid { get; set; }

        /// <summary>
        /// 备注
        /// </summary>
        [SugarColumn(ColumnName = "FMEMO")]
        public string? Fmemo { get; set; }

  

        /// <summary>
        /// 发料仓库
        /// </summary>
        [SugarColumn(ColumnName = "FSTOCKID")]
        public string? Fstockid { get; set; }

        /// <summary>
        /// 是否跳层
        /// </summary>
        [SugarColumn(ColumnName = "FISSKIP")]
        public string? Fisskip { get; set; }

        /// <summary>
        /// 单量发料
        /// </summary>
        [SugarColumn(ColumnName = "FISMULCSD")]
        public string? Fismulcsd { get; set; }

        /// <summary>
        /// 生效日期
        /// </summary>
        [SugarColumn(ColumnName = "FEFFECTDATE")]
        public DateTime? Feffectdate { get; set; }

        /// <summary>
        /// 失效日期
        /// </summary>
        [SugarColumn(ColumnName = "FEXPIREDATE")]
        public DateTime? Fexpiredate { get; set; }

        /// <summary>
        /// 领料方式
        /// </summary>
        [SugarColumn(ColumnName = "FISSUETYPE")]
        public string? Fissuetype { get; set; }

        /// <summary>
        /// 净用量
        /// </summary>
        [SugarColumn(ColumnName = "FNETDEMANDRATE")]
        public decimal Fnetdemandrate { get; set; }

        /// <summary>
        /// 投料跟用
        /// </summary>
        [SugarColumn(ColumnName = "F_GALDETEC_TEXT_TPGY_Z")]
        public string? FGaldetecTextTpgyZ { get; set; }

       

        /// <summary>
        /// 倒冲方式
        /// </summary>
        [SugarColumn(ColumnName = "FBACKFLUSHTYPE")]
        public string? Fbackflushtype { get; set; }

        /// <summary>
        /// 超领控制方式
        /// </summary>
        [SugarColumn(ColumnName = "FOVERCONTROLMODE")]
        public string? Fovercontrolmode { get; set; }

        /// <summary>
        /// 最小发料量
        /// </summary>
        [SugarColumn(ColumnName = "FBPMINISSUEQTY")]
        public decimal? Fbpminissueqty { get; set; }

        /// <summary>
        /// 最小发料控制
        /// </summary>
        [SugarColumn(ColumnName = "FISMINISSUEQTY")]
        public string? Fisminissueqty { get; set; }


        /// <summary>
        /// 计损耗领料
        /// </summary>
        [SugarColumn(ColumnName = "FISGETSCRAP")]
        public string? Fisgetscrap { get; set; }

        /// <summary>
        /// 序号(工序)
        /// </summary>
        [SugarColumn(ColumnName = "FOPTQUEUE")]
        public string? Foptqueue { get; set; }

        /// <summary>
        /// 领料工序
        /// </summary>
        [SugarColumn(ColumnName = "FOPERID")]
        public string? Foperid { get; set; }

        /// <summary>
        /// 工艺路线
        /// </summary>
        [SugarColumn(ColumnName = "FPROCESSID")]
        public string? Fprocessid { get; set; }

        /// <summary>
        /// 静置岛定额
        /// </summary>
        [SugarColumn(ColumnName = "F_GALDETEC_JJDS_1")]
        public decimal? FGaldetecJjds1 { get; set; }
    }
}
