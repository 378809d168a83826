/*
 * Maps rows of the MES_QS_IMAGE table for both SqlSugar and data annotations, with each row
 * holding raw image bytes, an Fid value, a one-character QsType and a picture name. On insert,
 * SqlSugar fills Id from the Oracle sequence SEQ_QS_IMG. base64Date is marked IsIgnore, so
 * SqlSugar never reads or writes it and it lives only outside the database.
 */
using SqlSugar;
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
namespace MES.Service.Modes
{
	/// <summary>
	/// Two attributes name the same table, so renaming it means changing both.
	/// </summary>
	[Table("MES_QS_IMAGE")]
	[SqlSugar.SugarTable("MES_QS_IMAGE")]
    public class MesQsImage
	{
		/// <summary>
		/// Leaves every property null, including Id, which the sequence fills on insert.
		/// </summary>
		public MesQsImage()
		{


		}
		/// <summary>
		/// Desc:
		/// Default:
		/// Nullable:False
		/// </summary>           
		[Key]
		[Column("ID")]
		[SqlSugar.SugarColumn(IsPrimaryKey = true,OracleSequenceName = "SEQ_QS_IMG",ColumnName="ID")]
		public decimal? Id {get;set;}

		/// <summary>
		/// Desc:
		/// Default:
		/// Nullable:True
		/// </summary>           
		[Column("FID")]
		[SqlSugar.SugarColumn(ColumnName="FID")]
		public decimal? Fid {get;set;}

		/// <summary>
		/// Desc:
		/// Default:
		/// Nullable:True
		/// </summary>           
		[Column("IMAGE_DATA")]
		[SqlSugar.SugarColumn(ColumnName="IMAGE_DATA")]
        public byte[] ImageData { get; set; }

		/// <summary>
		/// Desc:1为首检，2为巡检，3为入库检
		/// Default:
		/// Nullable:True
		/// </summary>           
		[Column("QS_TYPE")]
		[SqlSugar.SugarColumn(ColumnName="QS_TYPE")]
		[StringLength(1, ErrorMessage = "1为首检，2为巡检，3为入库检长度不能超出1" )]
        public string QsType { get; set; }

		/// <summary>
		/// Desc:
		/// Default:
		/// Nullable:True
		/// </summary>           
		[Column("PICTURENAME")]
		[SqlSugar.SugarColumn(ColumnName="PICTURENAME")]
		[StringLength(200, ErrorMessage = "Picturename长度不能超出200" )]
        public string Picturename { get; set; }


        /// <summary>
        /// base64图片
        /// </summary>
        [SugarColumn(IsIgnore = true)]
        public string base64Date { get; set; }
    }
}
