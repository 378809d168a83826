/*
 * Holds an ERP staff post, its post department and start date as strings.
 */
namespace MES.Service.Dto.webApi
{
    public class ErpStaffDetail
    {
        public string fPostId { get; set; }
        public string fPostDeptid { get; set; }
        public string fStaffStartDate { get; set; }
    }
}
