using System;
using SqlSugar;

namespace MES.Service.Modes
{
    /// <summary>
    /// Work centre master synced from the ERP. Rows are keyed by WORKSHOP_CENTER_CODE, the code
    /// MesLine, MesOutware and MesReturnware refer to.
    /// </summary>
    [SugarTable("MES_WORKSHOP_CENTERS")]
    public class MesWorkShopCenters
    {
        [SugarColumn(ColumnName = "WORKSHOP_CENTER_CODE", IsPrimaryKey = true)]
        public string WorkshopCenterCode { get; set; }

        [SugarColumn(ColumnName = "WORKSHOP_CENTER_NAME")]
        public string WorkshopCenterName { get; set; }

        [SugarColumn(ColumnName = "DEPARTMENT_CODE")]
        public string DepartmentCode { get; set; }

        [SugarColumn(ColumnName = "CREATE_BY")]
        public string CreateBy { get; set; }

        [SugarColumn(ColumnName = "CREATE_DATE")]
        public DateTime? CreateDate { get; set; }

        [SugarColumn(ColumnName = "COMPANY")]
        public string Company { get; set; }

        [SugarColumn(ColumnName = "FACTORY")]
        public string Factory { get; set; }

        /// <summary>
        /// Not stored: it carries the ERP's add/delete/update code in memory only.
        /// </summary>
        [SugarColumn(IsIgnore = true)]
        public string Type { get; set; }
    }
}
