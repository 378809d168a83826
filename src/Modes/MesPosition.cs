/*
 * Maps MES_POSITION rows to objects through SqlSugar, with Id as the only primary key. Each
 * property names its column in ColumnName, so renaming a property keeps the mapping intact.
 * Editing a ColumnName value changes which column is read and written.
 */
using SqlSugar;
using System;

namespace MES.Service.Modes
{
    [SugarTable("MES_POSITION")]
    public class MesPosition
    {
        [SugarColumn(ColumnName = "ID", IsPrimaryKey = true)]
        public decimal Id { get; set; }

        [SugarColumn(ColumnName = "POSITION_ID")]
        public string PositionId { get; set; }

        [SugarColumn(ColumnName = "POSITION_NAME")]
        public string PositionName { get; set; }

        [SugarColumn(ColumnName = "POSITION_DESCRIPTION")]
        public string PositionDescription { get; set; }

        [SugarColumn(ColumnName = "DEPARTMENT")]
        public string Department { get; set; }

        [SugarColumn(ColumnName = "CREATION_DATE")]
        public DateTime? CreationDate { get; set; }

        [SugarColumn(ColumnName = "DISABLED_BY")]
        public string DisabledBy { get; set; }

        [SugarColumn(ColumnName = "DISABLED_DATE")]
        public DateTime? DisabledDate { get; set; }

        [SugarColumn(ColumnName = "FFORBIDSTATUS")]
        public string Fforbidstatus { get; set; }

        [SugarColumn(ColumnName = "REMARK1")]
        public string Remark1 { get; set; }

        [SugarColumn(ColumnName = "REMARK2")]
        public string Remark2 { get; set; }

        [SugarColumn(ColumnName = "REMARK3")]
        public string Remark3 { get; set; }

        [SugarColumn(ColumnName = "REMARK4")]
        public string Remark4 { get; set; }

        [SugarColumn(ColumnName = "REMARK5")]
        public string Remark5 { get; set; }

        /// <summary>
        /// IsIgnore keeps Type out of SqlSugar inserts, updates and selects. It holds only what
        /// calling code sets in memory, and on an object loaded by a query it stays null.
        /// </summary>
        [SugarColumn(IsIgnore = true)]
        public string Type { get; set; }
    }
}
