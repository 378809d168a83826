/*
 * Maps rows of MES_SUPPLIER to objects through SqlSugar, binding each property to the column named
 * in its SugarColumn attribute. Entity-based updates and deletes locate the row by Id. Nullable
 * properties accept NULL columns, and Type lives only in memory.
 */
using System;
using SqlSugar;

namespace MES.Service.Modes
{
    [SugarTable("MES_SUPPLIER")]
    public class MesSupplier
    {
        /// <summary>
        /// Non-nullable decimal key with no identity or sequence declared, so a new supplier holds
        /// 0 until an ID is assigned.
        /// </summary>
        [SugarColumn(ColumnName = "ID", IsPrimaryKey = true)]
        public decimal Id { get; set; }

        [SugarColumn(ColumnName = "SUPP_NO")]
        public string SuppNo { get; set; }

        [SugarColumn(ColumnName = "SUPP_NAME")]
        public string SuppName { get; set; }

        [SugarColumn(ColumnName = "SUPP_SNAME")]
        public string SuppSname { get; set; }

        [SugarColumn(ColumnName = "LAND1")]
        public string Land1 { get; set; }

        [SugarColumn(ColumnName = "STRAS")]
        public string Stras { get; set; }

        [SugarColumn(ColumnName = "TELF1")]
        public string Telf1 { get; set; }

        [SugarColumn(ColumnName = "TELFX")]
        public string Telfx { get; set; }

        [SugarColumn(ColumnName = "CREATE_BY")]
        public string CreateBy { get; set; }

        [SugarColumn(ColumnName = "CREATE_DATE")]
        public DateTime? CreateDate { get; set; }

        [SugarColumn(ColumnName = "LASTUPDATE_BY")]
        public string LastupdateBy { get; set; }

        [SugarColumn(ColumnName = "LASTUPDATE_DATE")]
        public DateTime? LastupdateDate { get; set; }

        [SugarColumn(ColumnName = "REMARK")]
        public string Remark { get; set; }

        [SugarColumn(ColumnName = "FSCODE")]
        public string Fscode { get; set; }

        [SugarColumn(ColumnName = "COMPANY")]
        public string Company { get; set; }

        [SugarColumn(ColumnName = "FACTORY")]
        public string Factory { get; set; }

        /// <summary>
        /// ITEM_C, ITEM_SAP and LOT_FLAG load as nullable 16-bit integers. A stored value outside
        /// -32768 to 32767 cannot be held, and a NULL column stays null rather than becoming 0.
        /// </summary>
        [SugarColumn(ColumnName = "ITEM_C")]
        public short? ItemC { get; set; }

        [SugarColumn(ColumnName = "ITEM_SAP")]
        public short? ItemSap { get; set; }

        [SugarColumn(ColumnName = "LOT_FLAG")]
        public short? LotFlag { get; set; }

        [SugarColumn(ColumnName = "LXR")]
        public string Lxr { get; set; }

        [SugarColumn(ColumnName = "FSTAFFID")]
        public string Fstaffid { get; set; }

        /// <summary>
        /// Spelled FFORBIDSTATUS here, without the underscore used by FFORBID_STATUS in the staff
        /// table.
        /// </summary>
        [SugarColumn(ColumnName = "FFORBIDSTATUS")]
        public string Fforbidstatus { get; set; }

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
        /// <summary>
        /// Ignored by SqlSugar, so it is never written to or read from the table.
        /// </summary>
        [SugarColumn(IsIgnore = true)]
        public string Type { get; set; }




    }
}
