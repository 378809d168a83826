using System;
using System.ComponentModel.DataAnnotations.Schema;
using SqlSugar;

namespace MES.Service.Modes
{
	/// <summary>
	/// MES_SCHEME_RESULT
	/// </summary>
	[Table("MES_SCHEME_RESULT")]
	[SugarTable("MES_SCHEME_RESULT")]
	public class MesSchemeResult
	{
		
		/// <summary>
		/// AllowQty
		/// </summary>
		[Column("ALLOW_QTY")]
		[SugarColumn(ColumnName = "ALLOW_QTY")]
		public decimal? AllowQty { get; set; }

		/// <summary>
		/// BillNo
		/// </summary>
		[Column("BILL_NO")]
		[SugarColumn(ColumnName = "BILL_NO")]
		[System.ComponentModel.DataAnnotations.StringLength(50, ErrorMessage = "计划编号长度不能超出50")]
		public string BillNo { get; set; }

		/// <summary>
		/// BoardItem
		/// </summary>
		[Column("BOARD_ITEM")]
		[SugarColumn(ColumnName = "BOARD_ITEM")]
		[System.ComponentModel.DataAnnotations.StringLength(50, ErrorMessage = "产品编码长度不能超出50")]
		public string BoardItem { get; set; }

		/// <summary>
		/// BoardSide
		/// </summary>
		[Column("BOARD_SIDE")]
		[SugarColumn(ColumnName = "BOARD_SIDE")]
		[System.ComponentModel.DataAnnotations.StringLength(20, ErrorMessage = "板面长度不能超出20")]
		public string BoardSide { get; set; }

		/// <summary>
		/// CatQty
		/// </summary>
		[Column("CAT_QTY")]
		[SugarColumn(ColumnName = "CAT_QTY")]
		public decimal? CatQty { get; set; }

		/// <summary>
		/// CheckBy
		/// </summary>
		[Column("CHECK_BY")]
		[SugarColumn(ColumnName = "CHECK_BY")]
		[System.ComponentModel.DataAnnotations.StringLength(20, ErrorMessage = "CheckBy长度不能超出20")]
		public string CheckBy { get; set; }

		/// <summary>
		/// CheckDate
		/// </summary>
		[Column("CHECK_DATE")]
		[SugarColumn(ColumnName = "CHECK_DATE")]
		public DateTime? CheckDate { get; set; }

		/// <summary>
		/// CheckFlag
		/// </summary>
		[Column("CHECK_FLAG")]
		[SugarColumn(ColumnName = "CHECK_FLAG")]
		[System.ComponentModel.DataAnnotations.StringLength(20, ErrorMessage = "SMT齐套标志(未检查,不齐套,齐套,接口表无数据)长度不能超出20")]
		public string CheckFlag { get; set; }

		/// <summary>
		/// ClassNo
		/// </summary>
		[Column("CLASS_NO")]
		[SugarColumn(ColumnName = "CLASS_NO")]
		[System.ComponentModel.DataAnnotations.StringLength(20, ErrorMessage = "班次号长度不能超出20")]
		public string ClassNo { get; set; }

		/// <summary>
		/// Company
		/// </summary>
		[Column("COMPANY")]
		[SugarColumn(ColumnName = "COMPANY")]
		[System.ComponentModel.DataAnnotations.StringLength(20, ErrorMessage = "公司代码长度不能超出20")]
		public string Company { get; set; }

		/// <summary>
		/// CreateBy
		/// </summary>
		[Column("CREATE_BY")]
		[SugarColumn(ColumnName = "CREATE_BY")]
		[System.ComponentModel.DataAnnotations.StringLength(30, ErrorMessage = "创建人长度不能超出30")]
		public string CreateBy { get; set; }

		/// <summary>
		/// CreateDate
		/// </summary>
		[Column("CREATE_DATE")]
		[SugarColumn(ColumnName = "CREATE_DATE")]
		public DateTime? CreateDate { get; set; }

		/// <summary>
		/// DetailMem
		/// </summary>
		[Column("DETAIL_MEM")]
		[SugarColumn(ColumnName = "DETAIL_MEM")]
		[System.ComponentModel.DataAnnotations.StringLength(500, ErrorMessage = "派工物料备注长度不能超出500")]
		public string DetailMem { get; set; }

		/// <summary>
		/// Factory
		/// </summary>
		[Column("FACTORY")]
		[SugarColumn(ColumnName = "FACTORY")]
		[System.ComponentModel.DataAnnotations.StringLength(20, ErrorMessage = "分厂编码长度不能超出20")]
		public string Factory { get; set; }

		/// <summary>
		/// Id
		/// </summary>
		[Column("ID")]
		[SugarColumn(IsPrimaryKey = true, OracleSequenceName = "SEQ_MES_SCHEME_RESULT", ColumnName = "ID")]
		public decimal Id { get; set; }

		/// <summary>
		/// IssuedBy
		/// </summary>
		[Column("ISSUED_BY")]
		[SugarColumn(ColumnName = "ISSUED_BY")]
		[System.ComponentModel.DataAnnotations.StringLength(50, ErrorMessage = "发布人长度不能超出50")]
		public string IssuedBy { get; set; }

		/// <summary>
		/// IssuedDate
		/// </summary>
		[Column("ISSUED_DATE")]
		[SugarColumn(ColumnName = "ISSUED_DATE")]
		public DateTime? IssuedDate { get; set; }

		/// <summary>
		/// LastupdateBy
		/// </summary>
		[Column("LASTUPDATE_BY")]
		[SugarColumn(ColumnName = "LASTUPDATE_BY")]
		[System.ComponentModel.DataAnnotations.StringLength(30, ErrorMessage = "更新人长度不能超出30")]
		public string LastupdateBy { get; set; }

		/// <summary>
		/// LastupdateDate
		/// </summary>
		[Column("LASTUPDATE_DATE")]
		[SugarColumn(ColumnName = "LASTUPDATE_DATE")]
		public DateTime? LastupdateDate { get; set; }

		/// <summary>
		/// LineNo
		/// </summary>
		[Column("LINE_NO")]
		[SugarColumn(ColumnName = "LINE_NO")]
		[System.ComponentModel.DataAnnotations.StringLength(20, ErrorMessage = "线体号长度不能超出20")]
		public string LineNo { get; set; }

		/// <summary>
		/// Memo
		/// </summary>
		[Column("MEMO")]
		[SugarColumn(ColumnName = "MEMO")]
		[System.ComponentModel.DataAnnotations.StringLength(255, ErrorMessage = "备注长度不能超出255")]
		public string Memo { get; set; }

		/// <summary>
		/// Mocode
		/// </summary>
		[Column("MOCODE")]
		[SugarColumn(ColumnName = "MOCODE")]
		[System.ComponentModel.DataAnnotations.StringLength(50, ErrorMessage = "生产工单长度不能超出50")]
		public string Mocode { get; set; }

		/// <summary>
		/// MocodeLine
		/// </summary>
		[Column("MOCODE_LINE")]
		[SugarColumn(ColumnName = "MOCODE_LINE")]
		[System.ComponentModel.DataAnnotations.StringLength(5, ErrorMessage = "MocodeLine长度不能超出5")]
		public string MocodeLine { get; set; }

		/// <summary>
		/// OrderNo
		/// </summary>
		[Column("ORDER_NO")]
		[SugarColumn(ColumnName = "ORDER_NO")]
		public decimal? OrderNo { get; set; }

		/// <summary>
		/// Pathway
		/// </summary>
		[Column("PATHWAY")]
		[SugarColumn(ColumnName = "PATHWAY")]
		[System.ComponentModel.DataAnnotations.StringLength(20, ErrorMessage = "轨道长度不能超出20")]
		public string Pathway { get; set; }

		/// <summary>
		/// PlanBeginTime
		/// </summary>
		[Column("PLAN_BEGIN_TIME")]
		[SugarColumn(ColumnName = "PLAN_BEGIN_TIME")]
		public DateTime? PlanBeginTime { get; set; }

		/// <summary>
		/// PlanFinishTime
		/// </summary>
		[Column("PLAN_FINISH_TIME")]
		[SugarColumn(ColumnName = "PLAN_FINISH_TIME")]
		public DateTime? PlanFinishTime { get; set; }

		/// <summary>
		/// PlanTurnTime
		/// </summary>
		[Column("PLAN_TURN_TIME")]
		[SugarColumn(ColumnName = "PLAN_TURN_TIME")]
		public decimal? PlanTurnTime { get; set; }

		/// <summary>
		/// PmoveMk
		/// </summary>
		[Column("PMOVE_MK")]
		[SugarColumn(ColumnName = "PMOVE_MK")]
		public decimal? PmoveMk { get; set; }

		/// <summary>
		/// ProcessQty
		/// </summary>
		[Column("PROCESS_QTY")]
		[SugarColumn(ColumnName = "PROCESS_QTY")]
		public decimal? ProcessQty { get; set; }

		/// <summary>
		/// ProcNo
		/// </summary>
		[Column("PROC_NO")]
		[SugarColumn(ColumnName = "PROC_NO")]
		[System.ComponentModel.DataAnnotations.StringLength(20, ErrorMessage = "工序号长度不能超出20")]
		public string ProcNo { get; set; }

		/// <summary>
		/// ProcOrder
		/// </summary>
		[Column("PROC_ORDER")]
		[SugarColumn(ColumnName = "PROC_ORDER")]
		public decimal? ProcOrder { get; set; }

		/// <summary>
		/// ProcStatus
		/// </summary>
		[Column("PROC_STATUS")]
		[SugarColumn(ColumnName = "PROC_STATUS")]
		[System.ComponentModel.DataAnnotations.StringLength(10, ErrorMessage = "生产状态长度不能超出10")]
		public string ProcStatus { get; set; }

		/// <summary>
		/// RealBeginTime
		/// </summary>
		[Column("REAL_BEGIN_TIME")]
		[SugarColumn(ColumnName = "REAL_BEGIN_TIME")]
		public DateTime? RealBeginTime { get; set; }

		/// <summary>
		/// RealFinishTime
		/// </summary>
		[Column("REAL_FINISH_TIME")]
		[SugarColumn(ColumnName = "REAL_FINISH_TIME")]
		public DateTime? RealFinishTime { get; set; }

		/// <summary>
		/// RealTurnTime
		/// </summary>
		[Column("REAL_TURN_TIME")]
		[SugarColumn(ColumnName = "REAL_TURN_TIME")]
		public decimal? RealTurnTime { get; set; }

		/// <summary>
		/// Rem
		/// </summary>
		[Column("REM")]
		[SugarColumn(ColumnName = "REM")]
		[System.ComponentModel.DataAnnotations.StringLength(20, ErrorMessage = "完工原因长度不能超出20")]
		public string Rem { get; set; }

		/// <summary>
		/// SchemeQty
		/// </summary>
		[Column("SCHEME_QTY")]
		[SugarColumn(ColumnName = "SCHEME_QTY")]
		public decimal? SchemeQty { get; set; }

		/// <summary>
		/// Status
		/// </summary>
		[Column("STATUS")]
		[SugarColumn(ColumnName = "STATUS")]
		public decimal? Status { get; set; }

		/// <summary>
		/// TaskNo
		/// </summary>
		[Column("TASK_NO")]
		[SugarColumn(ColumnName = "TASK_NO")]
		[System.ComponentModel.DataAnnotations.StringLength(50, ErrorMessage = "生产订单号长度不能超出50")]
		public string TaskNo { get; set; }

		/// <summary>
		/// TbFlag
		/// </summary>
		[Column("TB_FLAG")]
		[SugarColumn(ColumnName = "TB_FLAG")]
		public decimal? TbFlag { get; set; }

		/// <summary>
		/// WschemeQty
		/// </summary>
		[Column("WSCHEME_QTY")]
		[SugarColumn(ColumnName = "WSCHEME_QTY")]
		public decimal? WschemeQty { get; set; }

		/// <summary>
		/// YbillNo
		/// </summary>
		[Column("YBILL_NO")]
		[SugarColumn(ColumnName = "YBILL_NO")]
		[System.ComponentModel.DataAnnotations.StringLength(50, ErrorMessage = "原排计划长度不能超出50")]
		public string YbillNo { get; set; }

		/// <summary>
		/// YlineNo
		/// </summary>
		[Column("YLINE_NO")]
		[SugarColumn(ColumnName = "YLINE_NO")]
		[System.ComponentModel.DataAnnotations.StringLength(50, ErrorMessage = "原排产线长度不能超出50")]
		public string YlineNo { get; set; }

		/// <summary>
		/// YschemeQty
		/// </summary>
		[Column("YSCHEME_QTY")]
		[SugarColumn(ColumnName = "YSCHEME_QTY")]
		public decimal? YschemeQty { get; set; }

        /// <summary>
        /// BoardModel
        /// </summary>
        [SugarColumn(IsIgnore = true)]
        public string BoardModel { get; set; }

        /// <summary>
        /// PlanQty
        /// </summary>
        [SugarColumn(IsIgnore = true)]
        public decimal? PlanQty { get; set; }

        /// <summary>
        /// BoardStyle
        /// </summary>
        [SugarColumn(IsIgnore = true)]
        public string BoardStyle { get; set; }



    }
}
