/*
 * Maps one row of the SYS_USER table to an object for two mapping styles at once. The SqlSugar
 * attributes drive the Sugar client's queries and writes, while the
 * System.ComponentModel.DataAnnotations attributes name the same columns and add length limits for
 * validation. The class holds no logic, so every rule lives in its attributes. A property's Sugar
 * column name and its Column name must stay the same: renaming only one leaves the other style
 * pointing at the old column. One property is kept out of the Sugar mapping and exists only in
 * memory.
 */
using SqlSugar;
using System;
using System.ComponentModel.DataAnnotations.Schema;
using System.ComponentModel.DataAnnotations;

namespace MES.Service.Modes
{
    /// <summary>
    ///业务表: 用户模型
    /// </summary>
    [Table("SYS_USER")]
    [SugarTable("SYS_USER")]
    public class SysUser
    {
        /// <summary>
        /// Fid is the key in both styles. On an Oracle insert, SqlSugar fills it from the BASEINFO
        /// sequence named here, so that sequence must exist in the target schema. The 20-character
        /// limit applies only where DataAnnotations validation is run over the object.
        /// </summary>
        [Key]

		[Column("FID")]
		[StringLength(20,ErrorMessage = "Fid长度不能超出20")]
        [SugarColumn(IsPrimaryKey = true,  ColumnName="FID", OracleSequenceName="BASEINFO")]
        public string Fid { get; set; }

        /// <summary>
        /// Sid has only the Sugar attribute, so the DataAnnotations style gives it no column name.
        /// Because it is a non-nullable decimal, an object built without setting it holds 0 rather
        /// than null.
        /// </summary>
        [SugarColumn( ColumnName="SID" )]
        public decimal Sid { get; set; }

		/// <summary>
		/// Nullable decimals like this one turn a NULL column into null on the object. The type
		/// puts no limit on which numbers can be stored.
		/// </summary>
		[Column("CHECK_FLAG")]
        [SugarColumn( ColumnName="CHECK_FLAG" )]
        public decimal? CheckFlag { get; set; }

		/// <summary>
		/// StringLength counts characters and treats null as valid. So with a limit of 20, null
		/// passes and a 21-character value fails, but only when something runs the check; nothing
		/// in this class does.
		/// </summary>
		[Column("COMPANY")]
        [SugarColumn( ColumnName="COMPANY" )]
		[StringLength(20,ErrorMessage = "Company长度不能超出20")]
        public string Company { get; set; }

		[Column("CREATE_BY")]
        [SugarColumn( ColumnName="CREATE_BY" )]
		[StringLength(20,ErrorMessage = "CreateBy长度不能超出20")]
        public string CreateBy { get; set; }

		/// <summary>
		/// Dates are nullable DateTime, so an unset date is null rather than DateTime.MinValue.
		/// </summary>
		[Column("CREATE_DATE")]
        [SugarColumn( ColumnName="CREATE_DATE" )]
        public DateTime? CreateDate { get; set; }

		[Column("DEL_FLAG")]
        [SugarColumn( ColumnName="DEL_FLAG" )]
        public decimal? DelFlag { get; set; }

		/// <summary>
		/// The validation message carries its own label instead of the property name, so a failed
		/// check reports that label.
		/// </summary>
		[Column("DEPARTMENTID")]
        [SugarColumn( ColumnName="DEPARTMENTID" )]
		[StringLength(20,ErrorMessage = "部门长度不能超出20")]
        public string Departmentid { get; set; }

		[Column("DEV")]
        [SugarColumn( ColumnName="DEV" )]
        public decimal? Dev { get; set; }

        /// <summary>
        /// ERPID
        ///</summary>
		[Column("EXP_FIEL10")]
        [SugarColumn( ColumnName="EXP_FIEL10" )]
		[StringLength(50,ErrorMessage = "ExpFiel10长度不能超出50")]
        public string ExpFiel10 { get; set; }

		/// <summary>
		/// Columns 10 to 12 are spelled EXP_FIEL and columns 1 to 9 are spelled EXP_FIELD. Each
		/// attribute must keep its column's spelling exactly, or the mapping misses the column.
		/// </summary>
		[Column("EXP_FIEL11")]
        [SugarColumn( ColumnName="EXP_FIEL11" )]
		[StringLength(50,ErrorMessage = "ExpFiel11长度不能超出50")]
        public string ExpFiel11 { get; set; }

		[Column("EXP_FIEL12")]
        [SugarColumn( ColumnName="EXP_FIEL12" )]
        public decimal? ExpFiel12 { get; set; }

		[Column("EXP_FIELD1")]
        [SugarColumn( ColumnName="EXP_FIELD1" )]
		[StringLength(20,ErrorMessage = "班次长度不能超出20")]
        public string ExpField1 { get; set; }

		[Column("EXP_FIELD2")]
        [SugarColumn( ColumnName="EXP_FIELD2" )]
		[StringLength(20,ErrorMessage = "线体长度不能超出20")]
        public string ExpField2 { get; set; }

		/// <summary>
		/// ExpField3 is a byte array, so it maps to a binary column. It has no length attribute, so
		/// no size is checked.
		/// </summary>
		[Column("EXP_FIELD3")]
        [SugarColumn( ColumnName="EXP_FIELD3" )]
        public byte[] ExpField3 { get; set; }

		[Column("EXP_FIELD4")]
        [SugarColumn( ColumnName="EXP_FIELD4" )]
		[StringLength(20,ErrorMessage = "联系方式长度不能超出20")]
        public string ExpField4 { get; set; }

		[Column("EXP_FIELD5")]
        [SugarColumn( ColumnName="EXP_FIELD5" )]
		[StringLength(200,ErrorMessage = "图片名长度不能超出200")]
        public string ExpField5 { get; set; }

		[Column("EXP_FIELD6")]
        [SugarColumn( ColumnName="EXP_FIELD6" )]
		[StringLength(20,ErrorMessage = "ExpField6长度不能超出20")]
        public string ExpField6 { get; set; }

		[Column("EXP_FIELD7")]
        [SugarColumn( ColumnName="EXP_FIELD7" )]
		[StringLength(50,ErrorMessage = "车间编码长度不能超出50")]
        public string ExpField7 { get; set; }

		[Column("EXP_FIELD8")]
        [SugarColumn( ColumnName="EXP_FIELD8" )]
		[StringLength(50,ErrorMessage = "ExpField8长度不能超出50")]
        public string ExpField8 { get; set; }

		[Column("EXP_FIELD9")]
        [SugarColumn( ColumnName="EXP_FIELD9" )]
		[StringLength(50,ErrorMessage = "ExpField9长度不能超出50")]
        public string ExpField9 { get; set; }

		/// <summary>
		/// Factory, Fcompany and Ffactory each allow up to 1000 characters, far more than the
		/// 20-character fields around them.
		/// </summary>
		[Column("FACTORY")]
        [SugarColumn( ColumnName="FACTORY" )]
		[StringLength(1000,ErrorMessage = "工厂长度不能超出1000")]
        public string Factory { get; set; }

		[Column("FBRANCH")]
        [SugarColumn( ColumnName="FBRANCH" )]
		[StringLength(20,ErrorMessage = "Fbranch长度不能超出20")]
        public string Fbranch { get; set; }

		[Column("FCODE")]
        [SugarColumn( ColumnName="FCODE" )]
		[StringLength(20,ErrorMessage = "Fcode长度不能超出20")]
        public string Fcode { get; set; }

		[Column("FCOMPANY")]
        [SugarColumn( ColumnName="FCOMPANY" )]
		[StringLength(1000,ErrorMessage = "公司长度不能超出1000")]
        public string Fcompany { get; set; }

		[Column("FFACTORY")]
        [SugarColumn( ColumnName="FFACTORY" )]
		[StringLength(1000,ErrorMessage = "工厂长度不能超出1000")]
        public string Ffactory { get; set; }

		[Column("FIRST_LOGIN")]
        [SugarColumn( ColumnName="FIRST_LOGIN" )]
        public decimal? FirstLogin { get; set; }

		[Column("FLOGIN_NAME")]
        [SugarColumn( ColumnName="FLOGIN_NAME" )]
		[StringLength(20,ErrorMessage = "FloginName长度不能超出20")]
        public string FloginName { get; set; }

		[Column("FNAME")]
        [SugarColumn( ColumnName="FNAME" )]
		[StringLength(40,ErrorMessage = "Fname长度不能超出40")]
        public string Fname { get; set; }

		/// <summary>
		/// Fpassword holds whatever string the caller assigns, up to 100 characters. This class
		/// does not transform or compare it.
		/// </summary>
		[Column("FPASSWORD")]
        [SugarColumn( ColumnName="FPASSWORD" )]
		[StringLength(100,ErrorMessage = "Fpassword长度不能超出100")]
        public string Fpassword { get; set; }

		[Column("FPLANT")]
        [SugarColumn( ColumnName="FPLANT" )]
		[StringLength(20,ErrorMessage = "Fplant长度不能超出20")]
        public string Fplant { get; set; }

		[Column("FREADONLY")]
        [SugarColumn( ColumnName="FREADONLY" )]
		[StringLength(20,ErrorMessage = "Freadonly长度不能超出20")]
        public string Freadonly { get; set; }

		/// <summary>
		/// Fsystem has the tightest limit here, at 10 characters.
		/// </summary>
		[Column("FSYSTEM")]
        [SugarColumn( ColumnName="FSYSTEM" )]
		[StringLength(10,ErrorMessage = "Fsystem长度不能超出10")]
        public string Fsystem { get; set; }

		[Column("ISACQ")]
        [SugarColumn( ColumnName="ISACQ" )]
        public decimal? Isacq { get; set; }

		[Column("ISDEPARTURE")]
        [SugarColumn( ColumnName="ISDEPARTURE" )]
        public decimal? Isdeparture { get; set; }

		[Column("ISMANAGER")]
        [SugarColumn( ColumnName="ISMANAGER" )]
        public decimal? Ismanager { get; set; }

		[Column("LASTLOGIN")]
        [SugarColumn( ColumnName="LASTLOGIN" )]
        public DateTime? Lastlogin { get; set; }

		/// <summary>
		/// LastupdateBy allows 30 characters while CreateBy allows 20. A 25-character name copied
		/// from LastupdateBy into CreateBy therefore fails validation.
		/// </summary>
		[Column("LASTUPDATE_BY")]
        [SugarColumn( ColumnName="LASTUPDATE_BY" )]
		[StringLength(30,ErrorMessage = "最后更新人长度不能超出30")]
        public string LastupdateBy { get; set; }

		[Column("LASTUPDATE_DATE")]
        [SugarColumn( ColumnName="LASTUPDATE_DATE" )]
        public DateTime? LastupdateDate { get; set; }

		[Column("LEVER")]
        [SugarColumn( ColumnName="LEVER" )]
        public decimal? Lever { get; set; }

		[Column("PERIOD_VALIDITY")]
        [SugarColumn( ColumnName="PERIOD_VALIDITY" )]
        public DateTime? PeriodValidity { get; set; }

		[Column("PRD")]
        [SugarColumn( ColumnName="PRD" )]
        public decimal? Prd { get; set; }

		[Column("PSW_EDIT_TIME")]
        [SugarColumn( ColumnName="PSW_EDIT_TIME" )]
        public DateTime? PswEditTime { get; set; }

		[Column("QM_USER")]
        [SugarColumn( ColumnName="QM_USER" )]
        public decimal? QmUser { get; set; }

		/// <summary>
		/// Roleid is a number while Departmentid is a string, so lookups against them need values
		/// of the matching type.
		/// </summary>
		[Column("ROLEID")]
        [SugarColumn( ColumnName="ROLEID" )]
        public decimal? Roleid { get; set; }

		[Column("STATUS")]
        [SugarColumn( ColumnName="STATUS" )]
        public decimal? Status { get; set; }

		[Column("TET")]
        [SugarColumn( ColumnName="TET" )]
        public decimal? Tet { get; set; }

        /// <summary>
        /// IsIgnore keeps SqlSugar from reading or writing Type, so after a query it stays null
        /// unless code sets it. It also has no Column attribute.
        /// </summary>
        [SugarColumn(IsIgnore = true)]
        public string Type { get; set; }
    }

 
}
