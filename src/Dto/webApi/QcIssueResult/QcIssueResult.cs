/*
 * QcIssueResult wraps one ErpQcIssueResult, a flat record whose fields are all strings except DATA
 * and NUM.
 */
namespace MES.Service.Dto.webApi.QcIssueResult
{
    public class ErpQcIssueResult
    {
        public string ProcessNo { get; set; }
        public string FReview { get; set; }
        public string QCSTATU { get; set; }
        public string QcRemark { get; set; }
        public string SelectRemark { get; set; }
        /// <summary>
        /// DATA and NUM are nullable decimals, so an absent number stays null rather than becoming
        /// zero.
        /// </summary>
        public decimal? DATA { get; set; }
        public string CGORDER { get; set; }
        public string SJPLACE { get; set; }
        public decimal? NUM { get; set; }
        public string BFREMARK { get; set; }
        public string THREMARK { get; set; }
        public string TCSTATU { get; set; }
        public string MODEL { get; set; }
        public string RBJSREMARK { get; set; }
    }

    public class QcIssueResult
    {
        public ErpQcIssueResult ErpQcIssueResult { get; set; }
    }
}
