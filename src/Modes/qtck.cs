/*
 * Maps a header row of MES_ERPQTCK for SqlSugar. Its key Id is drawn from the Oracle sequence
 * SEQ_TBL on insert. ERPID is an ordinary column, not part of the key. Dates are DateTime? here
 * although ErpQTCKDto holds them as strings, so they are converted when values pass between the
 * two.
 */
using System;
using SqlSugar;

namespace MES.Service.Modes
{
    [SugarTable("MES_ERPQTCK")]
    public class QTCK
    {
        /// <summary>
        /// SqlSugar takes Id from SEQ_TBL when inserting on Oracle, so a new entity leaves it null.
        /// QTCKDetail names the same sequence, so both tables draw from one number series.
        /// </summary>
        [SugarColumn(ColumnName = "ID", OracleSequenceName = "SEQ_TBL",IsPrimaryKey = true)]
        public decimal? Id { get; set; }

        [SugarColumn(ColumnName = "ERPID")] public decimal? ERPID { get; set; }
        
        /// <summary>
        /// Property names drop the F prefix, and the ColumnName string decides the column, so
        /// renaming a property leaves the mapping intact.
        /// </summary>
        [SugarColumn(ColumnName = "FBillNo")] public string BillNo { get; set; }
        
        [SugarColumn(ColumnName = "FBillTypeID")] public string BillType { get; set; }
        
        [SugarColumn(ColumnName = "FDate")] public DateTime? FDate { get; set; }
        
        [SugarColumn(ColumnName = "FCustId")] public string CustId { get; set; }

        [SugarColumn(ColumnName = "FDeptId")] public string DeptId { get; set; }

        [SugarColumn(ColumnName = "FBizType")] public string BizType { get; set; }

        [SugarColumn(ColumnName = "FOwnerTypeIdHead")] public string OwnerTypeIdHead { get; set; }
        
        [SugarColumn(ColumnName = "FNote")] public string Note { get; set; }

        [SugarColumn(ColumnName = "FCreatorId")] public string CreatorId { get; set; }

        [SugarColumn(ColumnName = "FCreateDate")] public DateTime? CreateDate { get; set; }

        [SugarColumn(ColumnName = "FModifierId")] public string ModifierId { get; set; }

        [SugarColumn(ColumnName = "FModifyDate")] public DateTime? ModifyDate { get; set; }

        [SugarColumn(ColumnName = "FApproverId")] public string ApproverId { get; set; }

        [SugarColumn(ColumnName = "FApproveDate")] public DateTime? ApproveDate { get; set; }

        [SugarColumn(ColumnName = "FCloseStatus")] public string CloseStatus { get; set; }

        [SugarColumn(ColumnName = "FCloserId")] public string CloserId { get; set; }

        [SugarColumn(ColumnName = "FCloseDate")] public DateTime? CloseDate { get; set; }
        
        [SugarColumn(ColumnName = "FApplyType")] public string ApplyType { get; set; }
        
        [SugarColumn(ColumnName = "F_UNW_CKLX")] public string F_UNW_CKLX { get; set; }
    }
}
