/*
 * Copies ERP documents into MES tables. Each ErpDb carries a header and its lines, which are
 * converted to MesInvItemMoves and MesInvItemMoveItems and matched to existing MES rows by their
 * ERP ids so the old primary keys are reused. Conversion and these lookups run before
 * UseTransaction starts. Inside the transaction, the document's Type decides whether the matched
 * rows are deleted or replaced by delete-then-insert. SaveList applies Save to a batch.
 */
using MES.Service.Modes.FBSDB;
using SqlSugar;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Transactions;
using MES.Service.Dto.webApi.FbsDb;
using MES.Service.DB;


namespace MES.Service.service.FBSDB
{
    public class FbsDbManager :Repository<MesInvItemMoves>
    {

        public FbsDbManager() : base(null)
        {
        }

        private readonly FbsDbBManager _dbBManager = new FbsDbBManager();
        /// <summary>
        /// Every document is attempted: ToList runs each Save before All inspects the results, so
        /// one false does not skip later entries, though an exception from Save ends the loop. An
        /// empty list returns true.
        /// </summary>
        public bool SaveList(List<ErpDb> dbs)
        {
            var ls  = dbs.Select(Save).ToList();
            var r = ls.All(b => b);
            return r;
        }

        public bool Save(ErpDb dbs)
        {
            var dba = dbs.erpDbcka;
            var mesDbA = FbaDbA(dba);
            var mesDbB = FbsDbB(dbs.erpDbckB, dba.FBillNo);
            var result = UseTransaction(db =>
            {
                // Type is matched as an exact string. "3" deletes, "1", "2", "4" and "5" all take
                // the same replace path, and anything else, null included, throws.
                switch (dba.Type)
                {
                    // 删除
                    case "3":
                        if (!DeleteData(db, mesDbA, mesDbB))
                        {
                            return 0;
                        }
                        break;
                    //1：新增 2：更改 4：审核 5：反审核
                    case "1":
                    case "2":
                    case "4":
                    case "5":
                        return SaveOrUpdateData(db, mesDbA, mesDbB) ? 1 : 0;
                    default:
                        throw new NotImplementedException("type没有"+dba.Type+"这个类型");
                }
                // Reached after a successful delete. The lambda's 1 or 0 becomes true or false
                // through the > 0 test below.
                return 1;
            }) > 0;
            return result;
        }

  
        /// <summary>
        /// Replaces rather than updates. The header is deleted by the Id that FbaDbA copied from an
        /// existing row. The old lines are deleted by ItemMoveId equal to the header's Erpid, which
        /// FbsDbB fills from each line's eid. Both are then inserted again. When there are no
        /// incoming lines, the old lines are left in place. A failed insert throws instead of
        /// returning false.
        /// </summary>
        private bool SaveOrUpdateData(SqlSugarScope db, MesInvItemMoves fbsdba, List<MesInvItemMoveItems> fbsdbb)
        {
            var id = fbsdba.Id;

            base.DeleteById(fbsdba.Id);
            if (fbsdbb.Count > 0)
            {
                db.Deleteable<MesInvItemMoveItems>().Where(s => s.ItemMoveId == fbsdba.Erpid).ExecuteCommand();
            }
            var r1 = base.Insert(fbsdba);
            // Lines are inserted through the separate FbsDbBManager, not through the db passed in.
            var r2 = _dbBManager.InsertRange(fbsdbb);
            if (r1 && r2)
            {
                return true;
            }
            throw new NotImplementedException("插入或更新失败");
        }

        
        /// <summary>
        /// Deletes the header by Id and the lines by the Ids FbsDbB found. Both deletes must affect
        /// rows, so a document whose lines are not in MES reaches the throw.
        /// </summary>
        private bool DeleteData(SqlSugarScope db, MesInvItemMoves mesDbA, List<MesInvItemMoveItems> mesDbB)
        {
            var sDbBIds = mesDbB.Select(s => s.Id).ToArray();
            bool result2 = (base.DeleteById(mesDbA.Id));
            bool result = db.Deleteable<MesInvItemMoveItems>(). In(sDbBIds).ExecuteCommand() > 0;
            if (result2 && result)
            {
                return true;
            }
            throw new NotImplementedException("删除失败");
        }


        /// <summary>
        /// 把erpdb的FbsDbA转换为mesdb的FbsDbA
        /// </summary>
        /// <param name="dto"></param>
        /// <returns></returns>
        private MesInvItemMoves FbaDbA(FbsDbA dto)
        {
            //-----默认值
            int STATUS = 1;
            int BILL_TYPE_ID = 300;
            //TransactionNo: 交易号
            int TransactionNo = 302;
            
            // FDate must match yyyy-MM-dd HH:mm:ss exactly, or ParseExact throws before the
            // transaction begins. A null FDate leaves CreateDate null.
            var entity = new MesInvItemMoves
            {
                Erpid = Convert.ToDecimal(dto.Erpid),
                BillNo = dto.FBillNo,
                CreateBy = dto.FCreateBy,
                CreateDate = dto.FDate==null? null:DateTime.ParseExact(dto.FDate, "yyyy-MM-dd HH:mm:ss", null),
                Status = STATUS,
                Remark=dto.FRemarks,
                BillTypeId= BILL_TYPE_ID,
                TransactionNo = TransactionNo,
                SapStatus = 0,
                Factory = "1000",
                Company="1000",
                Ts = 0,
                DbStatus = "未调拨",
                FBillTypeId= dto.FBillTypeID,
                FDocumentStatus=dto.FDocumentStatus,
                FTransferDirect=dto.FTransferDirect,
                FTransType=dto.FTRANSTYPE,
                FBusinessType=dto.FBusinessType,
                FOwnerTypeIdHead=dto.FOwnerTypeIdHead,
                FOwnerTypeInIdHead=dto.FOwnerTypeInIdHead,
                FAppOrgId = Convert.ToDecimal(dto.FAPPORGID)
            };

            // Finds the MES header with the same Erpid so its Id is reused by the
            // delete-then-insert in SaveOrUpdateData.
            var result =  base.GetSingle(it=>it.Erpid==entity.Erpid);

            if (result != null)
            {
                entity.Id = result.Id;
            }

            return entity;
        }

        /// <summary>
        /// 把erpdb的FbsDbB[]转换为mesdb的FbsDbB
        /// </summary>
        /// <param name="dtoList"></param>
        /// <returns></returns>
        private List<MesInvItemMoveItems> FbsDbB(List<FbsDbB> dtoList,string billno)
        {
            var ls = new List<MesInvItemMoveItems>();
            foreach (var dto in dtoList)
            {
                var entitys = new MesInvItemMoveItems  {
                    ErpId=Convert.ToDecimal(dto.erpid),
                    ItemMoveId=Convert.ToDecimal(dto.eid),
                    ItemId=Convert.ToDecimal(dto.FMATERIALID),
                    ItemUnit=Convert.ToDecimal(dto.FUNITID),
                    SqNum=Convert.ToDecimal(dto.FQty),
                    Remark=dto.FNote,
                    BillNo=billno,
                    MoveIn=0,
                    MoveOut=0,
                    CreateDate=DateTime.Now,
                    IsTb=0,
                    FOwnerTypeId=dto.FOwnerTypeId,
                    FOwnerId=dto.FOwnerId,
                    FStockId=dto.FStockId,
                    FOwnerTypeInId=dto.FOwnerTypeInId,
                    FOwnerInId=dto.FOwnerInId,
                    FStockInId=dto.FStockInId,
                    FStockOrgId=Convert.ToDecimal(dto.FStockOrgId),
                    FStockOrgInId=Convert.ToDecimal(dto.FStockOrgInId),
                    FLot=dto.FLot,
                    FMtono = dto.FMtoNo
                };

                // Matches each line by ErpId through the static Db. Single returns null when
                // nothing matches, which leaves the new line's Id at its default.
                var result = Repository<MesInvItemMoves>.Db.Queryable<MesInvItemMoveItems>().
                    Where(s=>s.ErpId==entitys.ErpId).Single();
                if (result != null)
                {
                    entitys.Id = result.Id;
                }
                ls.Add(entitys);
            }

            return ls;
        }

        

       

    }
}
