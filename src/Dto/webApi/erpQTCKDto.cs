/*
 * Holds one ERP header row. Each property except Type matches a QTCK column name, but every date
 * here is a string.
 */
namespace MES.Service.Dto.webApi
{
    public class ErpQTCKDto
    {
        public string Type { get; set; }
        /// <summary>
        /// ERPID corresponds to QTCK.ERPID, which is a plain column, not to the sequence-generated
        /// QTCK.Id.
        /// </summary>
        public decimal? ERPID { get; set; }

        public string FBillNo { get; set; }

        public string FBillTypeID { get; set; }

        /// <summary>
        /// FDate and the other date fields are text while QTCK stores DateTime?, so copying them
        /// requires parsing, and a string that does not parse cannot be stored as it is.
        /// </summary>
        public string FDate { get; set; }

        public string FCustId { get; set; }

        public string FDeptId { get; set; }

        public string FBizType { get; set; }

        public string FOwnerTypeIdHead { get; set; }

        public string FNote { get; set; }

        public string FCreatorId { get; set; }

        public string FCreateDate { get; set; }

        public string FModifierId { get; set; }

        public string FModifyDate { get; set; }

        public string FApproverId { get; set; }

        public string FApproveDate { get; set; }

        public string FCloseStatus { get; set; }

        public string FCloserId { get; set; }

        public string FCloseDate { get; set; }
        
        public string FApplyType { get; set; }
        
        public string F_UNW_CKLX { get; set; }
    }
}
