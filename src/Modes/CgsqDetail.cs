/*
 * Maps one line of the MES_CGSQ_DETAIL table through SqlSugar column attributes. CgsqManager
 * builds these rows from the CgsqDto line list and inserts them after the Cgsq header. Each line
 * carries two ERP keys, and the two CgsqManager paths match on different ones. The replace path
 * deletes old lines whose ERPHID equals the header's ERPID, while the type "3" path deletes lines
 * whose ERPID appears among the incoming lines. Several property names differ from their columns
 * (BuyerOrganizationId is F_GALDETEC_CGSQ_CGZZ, WarehouseId is FWAREHOUSEID_LK, Fmaterialmodel is
 * FMODEL_REF), so hand-written SQL must use the column names.
 */
using SqlSugar;
using System;

namespace MES.Service.Modes
{
    /// <summary>
    /// Id is the primary key and takes its value from the Oracle sequence SEQ_CGSQ; CgsqManager
    /// never assigns it. CgsqManager also leaves FDemandorgid and Fmodelid unassigned, and because
    /// it inserts with null columns ignored, those two columns are left out of each INSERT.
    /// Quantities come in three separate unit pairs (Funitid with Freqqty, Freqstockunitid with
    /// Freqstockqty, Fpriceunitid with Fpriceunitqty), and nothing here converts between them.
    /// LineNumber is an int, but Fdemandbillentryseq is a string, so comparisons on it are textual:
    /// "10" orders before "9".
    /// </summary>
    [SugarTable("MES_CGSQ_DETAIL")]
    public class CgsqDetail
    {

        /// <summary>
        /// key值代码任意SEQUENCE
        /// </summary>
        [SugarColumn(ColumnName = "ID",OracleSequenceName ="SEQ_CGSQ",IsPrimaryKey =true)]
        public decimal Id { get; set; }


        /// <summary>
        /// 外键关联erpMid
        /// </summary>
        [SugarColumn(ColumnName = "ERPID")]
        public decimal? ERPID { get; set; }


        /// <summary>
        /// ERP分录主键
        /// </summary>
        [SugarColumn(ColumnName = "ERPHID")]
        public decimal? ERPHID { get; set; }
        /// <summary>
        /// 行号
        /// </summary>
        [SugarColumn(ColumnName = "LINE_NUMBER")]
        public int? LineNumber { get; set; }
        /// <summary>
        /// 销售单号
        /// </summary>
        [SugarColumn(ColumnName = "F_GALDETEC_TEXT_XSDDH")]
        public string FGaldetecTextXsddh { get; set; }
        /// <summary>
        /// 需求组织
        /// </summary>
        [SugarColumn(ColumnName = "FDEMANDORGID")]
        public string? FDemandorgid { get; set; }
        /// <summary>
        /// 使用组织
        /// </summary>
        [SugarColumn(ColumnName = "FOWNERORGANIZATIONID")]
        public string? OwnerOrganizationId { get; set; }


        /// <summary>
        /// 物料编码
        /// </summary>
        [SugarColumn(ColumnName = "FMATERIALID")]
        public string? Fmaterialid { get; set; }

        /// <summary>
        /// 规格型号
        /// </summary>
        [SugarColumn(ColumnName = "FMODEL_REF")]
        public string? Fmaterialmodel {get; set; }

        /// <summary>
        /// 物料名称
        /// </summary>
        /// 
        [SugarColumn(ColumnName = "FMODEL_ID")]

        public string? Fmodelid { get; set; }

        /// <summary>
        /// 物料名称
        /// </summary>
      
        [SugarColumn(ColumnName = "FMATERIALNAME")]
        public string? Fmaterialname { get; set; }

        /// <summary>
        /// 申请单位
        /// </summary>
        [SugarColumn(ColumnName = "FUNITID")]
        public string? Funitid { get; set; }

        /// <summary>
        /// 申购数量
        /// </summary>
        [SugarColumn(ColumnName = "FREQQTY")]
        public decimal? Freqqty { get; set; }

      

        /// <summary>
        /// 批准数量
        /// </summary>
        [SugarColumn(ColumnName = "FAPPROVEQTY")]
        public decimal? Fapproveqty { get; set; }

        /// <summary>
        /// 需求日期
        /// </summary>
        [SugarColumn(ColumnName = "FARRIVALDATE")]
        public DateTime? Farrivaldate { get; set; }

        /// <summary>
        /// 建议采购日期
        /// </summary>
        [SugarColumn(ColumnName = "FSUGGESTPURDATE")]
        public DateTime? Fsuggestpurdate { get; set; }

        /// <summary>
        /// 采购组织
        /// </summary>
        [SugarColumn(ColumnName = "F_GALDETEC_CGSQ_CGZZ")]
        public string? BuyerOrganizationId { get; set; }


        /// <summary>
        /// 建议供应商
        /// </summary>
        [SugarColumn(ColumnName = "FSUGGESTSUPPLIERID")]
        public string? Fsuggestsupplierid { get; set; }

        /// <summary>
        /// 采购仓库
        /// </summary>
        [SugarColumn(ColumnName = "FWAREHOUSEID_LK")]
        public string? WarehouseId { get; set; }

        /// <summary>
        /// 库存单位
        /// </summary>
        [SugarColumn(ColumnName = "FREQSTOCKUNITID")]
        public string? Freqstockunitid { get; set; }

        /// <summary>
        /// 申购数量(库存单位)
        /// </summary>
        [SugarColumn(ColumnName = "FREQSTOCKQTY")]
        public decimal? Freqstockqty { get; set; }

        /// <summary>
        /// 计价单位
        /// </summary>
        [SugarColumn(ColumnName = "FPRICEUNITID")]
        public string? Fpriceunitid { get; set; }

        /// <summary>
        /// 计价数量
        /// </summary>
        [SugarColumn(ColumnName = "FPRICEUNITQTY")]
        public decimal? Fpriceunitqty { get; set; }

        /// <summary>
        /// 采购提前期
        /// </summary>
        [SugarColumn(ColumnName = "FLEADTIME")]
        public decimal? Fleadtime { get; set; }

        /// <summary>
        /// 物料难号ID
        /// </summary>
        [SugarColumn(ColumnName = "FMTONO")]
        public string? Fmtono { get; set; }

        /// <summary>
        /// 生产批号
        /// </summary>
        [SugarColumn(ColumnName = "FREQTRACENO")]
        public string? Freqtraceno { get; set; }

        /// <summary>
        /// 需求跟踪号
        /// </summary>
        [SugarColumn(ColumnName = "FDEMANDBILLNO")]
        public string? Fdemandbillno { get; set; }

        /// <summary>
        /// 需求分录号
        /// </summary>
        [SugarColumn(ColumnName = "FDEMANDBILLENTRYSEQ")]
        public string? Fdemandbillentryseq { get; set; }

        /// <summary>
        /// MRP终止状态
        /// </summary>
        [SugarColumn(ColumnName = "FMRPTERMINATESTATUS")]
        public string? Fmrpterminatestatus { get; set; }

        /// <summary>
        /// 终止人
        /// </summary>
        [SugarColumn(ColumnName = "FTERMINATERID")]
        public string? Fterminaterid { get; set; }

        /// <summary>
        /// 终止日期
        /// </summary>
        [SugarColumn(ColumnName = "FTERMINATEDATE")]
        public DateTime? Fterminatedate { get; set; }


    }
}
