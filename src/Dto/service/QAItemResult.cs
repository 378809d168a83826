/*
 * Holds the fields of a check item result; the numeric ones are nullable, so missing values stay
 * null.
 */
namespace MES.Service.Dto.service
{
    public class QAItemResult
    {
        public string fcheckItem { get; set; }
        public decimal? checkQty { get; set; }
        public int? count { get; set; }
        public string releaseNo { get; set; }
        public decimal? id { get; set; }
        public string fcheckResu { get; set; }

    }
}
