/*
 * Maps rows of the MES_STAFF table to objects through SqlSugar. SugarTable binds the class to the
 * table, and each SugarColumn binds one property to the column it names, so generated SQL uses
 * those names rather than the property names. Nullable value types let NULL columns load as null,
 * while Type exists only in memory.
 */
using System;
using SqlSugar;

namespace MES.Service.Modes
{
    [SugarTable("MES_STAFF")]
    public class MesStaff
    {
        /// <summary>
        /// SqlSugar uses this primary key to find the row on entity-based updates and deletes. It
        /// is a non-nullable decimal with no identity or sequence in the mapping, so a new object
        /// holds 0 until an ID is assigned.
        /// </summary>
        [SugarColumn(ColumnName = "ID", IsPrimaryKey = true)]
        public decimal Id { get; set; }

        [SugarColumn(ColumnName = "STAFF_NO")]
        public string StaffNo { get; set; }

        [SugarColumn(ColumnName = "STAFF_NAME")]
        public string StaffName { get; set; }

        [SugarColumn(ColumnName = "DEPARTMENT_NO")]
        public string DepartmentNo { get; set; }

        [SugarColumn(ColumnName = "DEPARTMENT_NAME")]
        public string DepartmentName { get; set; }

        [SugarColumn(ColumnName = "POSITION_CODE")]
        public string PositionCode { get; set; }

        [SugarColumn(ColumnName = "POSITION_NAME")]
        public string PositionName { get; set; }


        [SugarColumn(ColumnName = "PHONE_NUMBER")]
        public string PhoneNumber { get; set; }

        [SugarColumn(ColumnName = "START_DATE")]
        public DateTime? StartDate { get; set; }

        [SugarColumn(ColumnName = "REMARK")]
        public string Remark { get; set; }

        [SugarColumn(ColumnName = "CREATE_ORG")]
        public decimal? CreateOrg { get; set; }

        [SugarColumn(ColumnName = "USE_ORG")]
        public decimal? UseOrg { get; set; }

        [SugarColumn(ColumnName = "REMARK3")]
        public string Remark3 { get; set; }

        [SugarColumn(ColumnName = "REMARK4")]

        public string Remark4 { get; set; }

        [SugarColumn(ColumnName = "REMARK5")]
        public string Remark5 { get; set; }


        [SugarColumn(ColumnName = "CREATE_BY")]
        public string CreateBy { get; set; }

        [SugarColumn(ColumnName = "CREATE_DATE")]
        public DateTime? CreateDate { get; set; }

        [SugarColumn(ColumnName = "LASTUPDATE_BY")]
        public string LastupdateBy { get; set; }

        [SugarColumn(ColumnName = "LASTUPDATE_DATE")]
        public DateTime? LastupdateDate { get; set; }


        [SugarColumn(ColumnName = "MEMO")]
        public string Memo { get; set; }

        [SugarColumn(ColumnName = "LINE_NO")]
        public string LineNo { get; set; }

        [SugarColumn(ColumnName = "WORK_MK")]
        public decimal? WorkMk { get; set; }

        /// <summary>
        /// The column is spelled FFORBID_STATUS here, with an underscore, while the supplier and
        /// unit tables use FFORBIDSTATUS. The attribute, not the property name, decides which
        /// spelling goes into SQL.
        /// </summary>
        [SugarColumn(ColumnName = "FFORBID_STATUS")]
        public string FforbidStatus { get; set; }

        /// <summary>
        /// IsIgnore keeps this property out of every generated SELECT, INSERT and UPDATE. A value
        /// set here is never stored and stays null on loaded rows.
        /// </summary>
        [SugarColumn(IsIgnore = true)]
        public string Type { get; set; }




    }
}
