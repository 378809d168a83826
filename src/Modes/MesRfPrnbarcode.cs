using System;
using SqlSugar;

namespace MES.Service.Modes
{
    /// <summary>
    /// 二维码数据表
    /// </summary>
    [SugarTable("MES_RF_PRNBARCODE")]
    public class MesRfPrnbarcode
    {
        /// <summary>
        /// Only SugarTable and SugarColumn attributes are present and none marks a key, so SqlSugar
        /// treats this table as having no primary key; updates and deletes must state their own
        /// where clause. Id is nullable and has no sequence, so its value comes from whoever fills
        /// the row. Strp1 to Strp20 are free text slots whose meaning is set by the label layout
        /// that reads them, not by this class; adding a slot needs a matching STRP column in the
        /// table. No length limits are declared, so over-long text fails only at the database.
        /// </summary>
        public MesRfPrnbarcode()
        {
        }

        /// <summary>
        /// ID
        /// </summary>
        [SugarColumn(ColumnName = "ID")]
        public decimal? Id { get; set; }

        /// <summary>
        /// 生产单号
        /// </summary>
        [SugarColumn(ColumnName = "FORDER")]
        public string Forder { get; set; }

        /// <summary>
        /// FNO
        /// </summary>
        [SugarColumn(ColumnName = "FNO")]
        public string Fno { get; set; }

        /// <summary>
        /// 条件1
        /// </summary>
        [SugarColumn(ColumnName = "STRP1")]
        public string Strp1 { get; set; }

        /// <summary>
        /// 条件2
        /// </summary>
        [SugarColumn(ColumnName = "STRP2")]
        public string Strp2 { get; set; }

        /// <summary>
        /// 条件3
        /// </summary>
        [SugarColumn(ColumnName = "STRP3")]
        public string Strp3 { get; set; }

        /// <summary>
        /// 条件4
        /// </summary>
        [SugarColumn(ColumnName = "STRP4")]
        public string Strp4 { get; set; }

        /// <summary>
        /// 条件5
        /// </summary>
        [SugarColumn(ColumnName = "STRP5")]
        public string Strp5 { get; set; }

        /// <summary>
        /// 条件6
        /// </summary>
        [SugarColumn(ColumnName = "STRP6")]
        public string Strp6 { get; set; }

        /// <summary>
        /// 条件7
        /// </summary>
        [SugarColumn(ColumnName = "STRP7")]
        public string Strp7 { get; set; }

        /// <summary>
        /// 条件8
        /// </summary>
        [SugarColumn(ColumnName = "STRP8")]
        public string Strp8 { get; set; }

        /// <summary>
        /// 条件9
        /// </summary>
        [SugarColumn(ColumnName = "STRP9")]
        public string Strp9 { get; set; }

        /// <summary>
        /// 条件10
        /// </summary>
        [SugarColumn(ColumnName = "STRP10")]
        public string Strp10 { get; set; }

        /// <summary>
        /// 条件11
        /// </summary>
        [SugarColumn(ColumnName = "STRP11")]
        public string Strp11 { get; set; }

        /// <summary>
        /// 条件12
        /// </summary>
        [SugarColumn(ColumnName = "STRP12")]
        public string Strp12 { get; set; }

        /// <summary>
        /// 条件13
        /// </summary>
        [SugarColumn(ColumnName = "STRP13")]
        public string Strp13 { get; set; }

        /// <summary>
        /// 条件14
        /// </summary>
        [SugarColumn(ColumnName = "STRP14")]
        public string Strp14 { get; set; }

        /// <summary>
        /// 条件15
        /// </summary>
        [SugarColumn(ColumnName = "STRP15")]
        public string Strp15 { get; set; }

        /// <summary>
        /// 条件16
        /// </summary>
        [SugarColumn(ColumnName = "STRP16")]
        public string Strp16 { get; set; }

        /// <summary>
        /// 条件17
        /// </summary>
        [SugarColumn(ColumnName = "STRP17")]
        public string Strp17 { get; set; }

        /// <summary>
        /// 条件18
        /// </summary>
        [SugarColumn(ColumnName = "STRP18")]
        public string Strp18 { get; set; }

        /// <summary>
        /// 条件19
        /// </summary>
        [SugarColumn(ColumnName = "STRP19")]
        public string Strp19 { get; set; }

        /// <summary>
        /// 条件20
        /// </summary>
        [SugarColumn(ColumnName = "STRP20")]
        public string Strp20 { get; set; }

        /// <summary>
        /// 创建时间
        /// </summary>
        [SugarColumn(ColumnName = "CREATE_DATE")]
        public DateTime? CreateDate { get; set; }
    }
}
