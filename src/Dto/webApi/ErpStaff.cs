/*
 * Carries one staff record from the ERP web API as plain string properties: number, name, post
 * department and post, mobile, start date, description, forbid status, and creating and using
 * organizations. Nothing here parses or checks the values.
 */
using System;

namespace MES.Service.Dto.webApi
{
    public class ErpStaff
    {

        public string Id { get; set; }
        public string Type { get; set; }
        public string FStaffNumber { get; set; }
        public string FName { get; set; }
        public string FPostDept { get; set; }
        public string FPostId { get; set; }
        public string FMobile { get; set; }
        public string FStaffStartDate { get; set; }
        public string FDescription { get; set; }
        public string FForbidStatus { get; set; }
        public string FCreateOrgId { get; set; }
        public string FUseOrgId { get; set; }
    }
}
