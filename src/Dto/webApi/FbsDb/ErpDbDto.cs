using System.Collections.Generic;
using MES.Service.Modes.FBSDB;

namespace MES.Service.Dto.webApi.FbsDb
{
    /// <summary>
    /// FBS
    /// </summary>
    public class ErpDb
    {
        /// <summary>
        /// Header of one FBS document; the JSON property name erpDbcka must match the sender
        /// exactly, since no JsonProperty renames it.
        /// </summary>
        public FbsDbA erpDbcka { get; set; }
        /// <summary>
        /// Lines of the same document; each FbsDbB.erpid is expected to equal erpDbcka.Erpid.
        /// </summary>
        public List<FbsDbB> erpDbckB { get; set; }
    }

    /// <summary>
    /// Every field arrives as a string, including ids, dates and quantities, so numeric columns
    /// such as MesInvItemMoves.FAppOrgId need an explicit parse that can fail on blank or malformed
    /// text.
    /// </summary>
    public class FbsDbA
    {
        /// <summary>
        /// 主表唯一键
        /// </summary>
        public string Erpid { get; set; }
        
        /// <summary>
        /// Selects insert, update or delete of the stored document, so the value must be one of
        /// these three words.
        /// </summary>
        public string Type { get; set; }//操作类型 INSERT 添加 UPDATE 更新 DELETE 删除

        public string FBillNo { get; set; }//单据编号

        public string FBillTypeID { get; set; }//单据类型

        public string FDocumentStatus { get; set; }//单据状态 已审核Z

        public string FTransferDirect { get; set; }//单据方向
        public string FTRANSTYPE { get; set; }//交易类型
        public string FBusinessType { get; set; }//业务类型

        /// <summary>
        /// 源单号
        /// </summary>
        public string sq_bm { get; set; }
        /// <summary>
        /// Kept as text here but stored as a decimal in MesInvItemMoves.FAppOrgId.
        /// </summary>
        public string FAPPORGID { get; set; }//申请组织
        public string FDate { get; set; }//日期
        public string FCreateBy { get; set;}//创建人
        public string FOwnerTypeIdHead { get; set; }//旧货类ID
        public string FOwnerTypeInIdHead { get; set; }//新货类ID
        public string FRemarks {get; set;}// 备注
    }

    /// <summary>
    /// One line of an FBS document, matched to its header through erpid rather than by position in
    /// the list.
    /// </summary>
    public class FbsDbB
    {
        /// <summary>
        /// 唯一键
        /// </summary>
        public string eid { get; set; }

        /// <summary>
        /// 关联表A的唯一键
        /// </summary>
        public string erpid { get; set; }

        public string FMATERIALID { get; set; }//物料编码 FBS关联物料编码
        public string FUNITID { get; set; }//单位 FBS关联单位
        /// <summary>
        /// Quantity as text, for example "12.5"; it must parse as a decimal before it can fill
        /// MesInvItemMoveItems.SqNum.
        /// </summary>
        public string FQty { get; set; }//数量

        public string FOwnerTypeId { get; set; }//原货主类型ID
        public string FOwnerId { get; set; }//原货主ID
        public string FStockId { get; set; }//原库存状态ID

        public string FOwnerTypeInId { get; set; }//新货主类型ID
        public string FOwnerInId { get; set; }//新货主编码ID
        public string FStockInId { get; set; }//新库存状态ID

        /// <summary>
        /// 备注
        /// </summary>
        public string FNote { get; set; }

        /// <summary>
        /// 原库存主表orgid
        /// （仓基属太大- 不使用）
        /// </summary>
        public string FStockOrgId { get; set; }

        /// <summary>
        /// 新库存主表orgid（仓基属太大- 不使用）
        /// </summary>
        public string FStockOrgInId { get; set; }
        public string FLot { get; set; }//批次
        public string FMtoNo { get; set; }//工单号

    }


}
