using System;
namespace MES.Service.Dto.webApi
{
    /// <summary>
    /// Supplier record received from the ERP. Several field comments map a name to a differently
    /// named field, so FShortName and FName map crosswise and must not be swapped.
    /// </summary>
    public class ErpSupplier
    {
        /// <summary>
        /// ID
        /// </summary>
        public string Id { get; set; }
        /// <summary>
        /// FORMID
        /// </summary>
        public string Type { get; set; }
        /// <summary>
        /// FNumber => FCode
        /// </summary>
        public string FNumber { get; set; }
        /// <summary>
        /// FShortName => FName
        /// </summary>
        public string FShortName { get; set; }
        /// <summary>
        /// FName => FShortName
        /// </summary>
        public string FName { get; set; }
        /// <summary>
        /// FtContact => FContactPerson
        /// </summary>
        public string FtContact { get; set; }
        /// <summary>
        /// Fmobilephone => FMobilePhone
        /// </summary>
        public string Fmobilephone { get; set; }
        /// <summary>
        /// staffid(固定) => FUserId
        /// </summary>
        public string FStaffId { get; set; }
        /// <summary>
        /// FForbidStatus
        /// </summary>
        public string FForbidStatus { get; set; }
        /// <summary>
        /// FCreateOrgId
        /// </summary>
        public string FCreateOrgId { get; set; }
        /// <summary>
        /// FUseOrgId
        /// </summary>
        public string FUseOrgId { get; set; }
        /// <summary>
        /// FDescription
        /// </summary>
        public string FDescription { get; set; }
    }
}
