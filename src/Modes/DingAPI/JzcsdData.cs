/*
 * A plain data object of eleven string fields with no table attributes. Every field, ReplyDate
 * included, is text and defaults to null.
 */
using SqlSugar;

namespace MES.Service.Modes.DingAPI
{
    public class JzcsdData
    {
        public string Imodel { get; set; }

        public string Fname { get; set; }

        public string selectedDept { get; set; }

        public string selectedDeptID { get; set; }

        public string selectedUser { get; set; }

        public string selectedUserID { get; set; }

        /// <summary>
        /// ReplyDate is kept as a string, so no date format is checked here.
        /// </summary>
        public string ReplyDate { get; set; }

        public string Source { get; set; }

        public string Reason { get; set; }

        public string selectedADept { get; set; }

        public string selectedADeptID { get; set; }
    }
}
