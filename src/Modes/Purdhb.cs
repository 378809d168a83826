/*
 * Maps rows of the PURDHB table through SqlSugar, binding each property through its SugarColumn
 * attribute to a column of the same name, mostly the DHB-numbered columns. Text columns load as
 * strings and numeric ones as nullable decimals, so a NULL in any column arrives as null rather
 * than as 0 or an exception. There is no constructor or logic; the class only carries values
 * between queries and callers.
 */
using SqlSugar;
namespace MES.Service.Modes
{
    /// <summary>
    /// No property is marked IsPrimaryKey, so SqlSugar has no key for the WHERE clause of an
    /// entity-based update or delete. Such calls need the matching columns named explicitly, for
    /// example ID.
    /// </summary>
    [SugarTable("PURDHB")]
    public class Purdhb
    {
        [SugarColumn(ColumnName = "DHB001")]
        public string Dhb001 { get; set; }

        [SugarColumn(ColumnName = "DHB002")]
        public string Dhb002 { get; set; }

        [SugarColumn(ColumnName = "DHB003")]
        public string Dhb003 { get; set; }

        [SugarColumn(ColumnName = "DHB004")]
        public string Dhb004 { get; set; }

        [SugarColumn(ColumnName = "DHB005")]
        public string Dhb005 { get; set; }

        /// <summary>
        /// DHB006 is the first numeric column. DHB012, DHB013, DHB015 to DHB018 and DHB021 are also
        /// decimal?, while the rest of DHB001 to DHB024 are strings.
        /// </summary>
        [SugarColumn(ColumnName = "DHB006")]
        public decimal? Dhb006 { get; set; }

        [SugarColumn(ColumnName = "DHB007")]
        public string Dhb007 { get; set; }

        [SugarColumn(ColumnName = "DHB008")]
        public string Dhb008 { get; set; }

        [SugarColumn(ColumnName = "DHB009")]
        public string Dhb009 { get; set; }

        [SugarColumn(ColumnName = "DHB010")]
        public string Dhb010 { get; set; }

        [SugarColumn(ColumnName = "DHB011")]
        public string Dhb011 { get; set; }

        [SugarColumn(ColumnName = "DHB012")]
        public decimal? Dhb012 { get; set; }

        [SugarColumn(ColumnName = "DHB013")]
        public decimal? Dhb013 { get; set; }

        [SugarColumn(ColumnName = "DHB014")]
        public string Dhb014 { get; set; }

        [SugarColumn(ColumnName = "DHB015")]
        public decimal? Dhb015 { get; set; }

        [SugarColumn(ColumnName = "DHB016")]
        public decimal? Dhb016 { get; set; }

        [SugarColumn(ColumnName = "DHB017")]
        public decimal? Dhb017 { get; set; }

        [SugarColumn(ColumnName = "DHB018")]
        public decimal? Dhb018 { get; set; }

        [SugarColumn(ColumnName = "DHB019")]
        public string Dhb019 { get; set; }

        [SugarColumn(ColumnName = "DHB020")]
        public string Dhb020 { get; set; }

        [SugarColumn(ColumnName = "DHB021")]
        public decimal? Dhb021 { get; set; }

        [SugarColumn(ColumnName = "DHB022")]
        public string Dhb022 { get; set; }

        [SugarColumn(ColumnName = "DHB023")]
        public string Dhb023 { get; set; }

        [SugarColumn(ColumnName = "DHB024")]
        public string Dhb024 { get; set; }

        /// <summary>
        /// AUDITING is a nullable decimal here, while the PURDKA and PURDKB mappings read their
        /// AUDITING columns as strings. Values compared across these classes need a conversion.
        /// </summary>
        [SugarColumn(ColumnName = "AUDITING")]
        public decimal? Auditing { get; set; }
        /// <summary>
        /// Desc:采购合同号
        /// Default:
        /// Nullable:True
        /// </summary>           
        [SugarColumn(ColumnName = "DHB026")]
        public decimal? Dhb026 { get; set; }
        /// <summary>
        /// Desc:来源单号
        /// Default:
        /// Nullable:True
        /// </summary>           
        [SugarColumn(ColumnName = "DHB027")]
        public decimal? Dhb027 { get; set; }
        /// <summary>
        /// Desc:计划单ID
        /// Default:
        /// Nullable:True
        /// </summary>           
        [SugarColumn(ColumnName = "DHB028")]
        public decimal? Dhb028 { get; set; }
        /// <summary>
        /// Desc:计划类别
        /// Default:
        /// Nullable:True
        /// </summary>           
        [SugarColumn(ColumnName = "DHB029")]
        public decimal? Dhb029 { get; set; }
        /// <summary>
        /// Desc:生产批号
        /// Default:
        /// Nullable:True
        /// </summary>           
        [SugarColumn(ColumnName = "DHB030")]
        public string Dhb030 { get; set; }
        /// <summary>
        /// Desc:生产工艺路线
        /// Default:
        /// Nullable:True
        /// </summary>           
        [SugarColumn(ColumnName = "DHB031")]
        public string Dhb031 { get; set; }
        /// <summary>
        /// Desc:工序数量
        /// Default:
        /// Nullable:True
        /// </summary>           
        [SugarColumn(ColumnName = "DHB032")]
        public decimal? Dhb032 { get; set; }
        /// <summary>
        /// Desc:工序工艺版本
        /// Default:
        /// Nullable:True
        /// </summary>           
        [SugarColumn(ColumnName = "DHB033")]
        public string Dhb033 { get; set; }
        /// <summary>
        /// Desc:首道工序工艺版本
        /// Default:
        /// Nullable:True
        /// </summary>           
        [SugarColumn(ColumnName = "DHB034")]
        public string Dhb034 { get; set; }
        /// <summary>
        /// Desc:首道工序工艺版本ID
        /// Default:
        /// Nullable:True
        /// </summary>           
        [SugarColumn(ColumnName = "DHB035")]
        public decimal? Dhb035 { get; set; }
        /// <summary>
        /// Properties are matched to columns by name, so declaring DHB037 ahead of DHB036 does not
        /// change which column either one reads or writes.
        /// </summary>
        [SugarColumn(ColumnName = "DHB037")]
        public decimal? Dhb037 { get; set; }
        [SugarColumn(ColumnName = "DHB036")]
        public string Dhb036 { get; set; }
        [SugarColumn(ColumnName = "DHB038")]
        public decimal? Dhb038 { get; set; }
        [SugarColumn(ColumnName = "DHB039")]
        public decimal? Dhb039 { get; set; }
        [SugarColumn(ColumnName = "DHB040")]
        public decimal? Dhb040 { get; set; }
        [SugarColumn(ColumnName = "DHB041")]
        public decimal? Dhb041 { get; set; }
        /// <summary>
        /// Desc:主键
        /// Default:
        /// Nullable:False
        /// </summary>           
        [SugarColumn(ColumnName = "ID")]
        public decimal? Id { get; set; }
        /// <summary>
        /// ISCHECK maps to a nullable decimal, so an unset value goes to the column as NULL, not 0,
        /// on a plain insert.
        /// </summary>
        [SugarColumn(ColumnName = "ISCHECK")]
        public decimal? Ischeck { get; set; }
        /// <summary>
        /// DHB042 is text, unlike the decimal DHB037 to DHB041 declared just above it.
        /// </summary>
        [SugarColumn(ColumnName = "DHB042")]
        public string Dhb042 { get; set; }



    }
}
