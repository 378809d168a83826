/*
 * Applies requisition records received as ErpOrgDamand objects to the MesInvOrgdamand table
 * through the inherited repository. Each record is first mapped by GetMesInvOrgdamand, then its
 * Type code picks an operation: set the forbid status, insert, delete, or insert-or-update. Save
 * handles one record and SaveList a list. Both run every call on the SqlSugarScope passed in by
 * UseTransaction, so the private helpers never open their own connection. Helpers either throw or
 * return false when nothing is affected, and the callers turn false into an exception, so the
 * lambda returns 1 only after each step touched at least one row.
 */
using MES.Service.DB;
using MES.Service.Modes;
using MES.Service.util;
using MES.Service.Dto.webApi;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Linq;
using SqlSugar;
using System.Linq.Expressions;

namespace MES.Service.service.BasicData
{
    public class MesInvOrgDamand : Repository<MesInvOrgdamand>
    {
        #region 单个新增
        /// <summary>
        /// Single-record entry point. The Type codes here are "A", "B", "C", "D" and "4", which
        /// differ from the enable and disable codes SaveList expects.
        /// </summary>
        public bool Save(ErpOrgDamand item)
        {
            var entity = GetMesInvOrgdamand(item);
            var result = UseTransaction((SqlSugarScope db) =>
            {
                // A helper that returns false (a duplicate Id for "C", or zero rows for "4") only
                // breaks out of the switch and reaches the exception below.
                switch (item.Type)
                {
                    case "A": //启用
                        if (UpdateMesInvOrgdamandtatus(db, entity.Id.ToString(), "A"))
                        {
                            return 1;
                        }
                        break;
                    case "B"://禁用
                        if (UpdateMesInvOrgdamandtatus(db, entity.Id.ToString(), "B"))
                        {
                            return 1;
                        }
                        break;
                    case "C"://新增
                        if (InsertItem(db, entity))
                        {
                            return 1;
                        }
                        break;
                    case "D"://删除 
                        if (DeleteItem(db, Convert.ToDecimal(entity.Id)))
                        {
                            return 1;
                        }
                        break;
                    case "4":
                        {
                            if (InsertOrUpdate(db, entity))
                            {
                                return 1;
                            }
                            break;
                        }
                    default:
                        // Any other code, including null, throws before any database call is made.
                        throw new ArgumentNullException($"type没有{item.Type}这个类型的参数");
                }
                throw new NotImplementedException($"操作失败");
            });
            return result > 0;
        }
        #endregion
        #region 批量新增
        /// <summary>
        /// Batch entry point. Every record is mapped before the transaction starts, so a malformed
        /// quantity or FID throws before anything is written.
        /// </summary>
        public bool SaveList(List<ErpOrgDamand> MesInvOrgdamand)
        {
            var items = MesInvOrgdamand.Select(GetMesInvOrgdamand).ToList();
            // Consecutive records of one Type form a group, so that each operation runs as one
            // batch call. The groups are processed in the order the records arrived.
            var groupBy = CollectionUtil.GroupConsecutive(items, s => s.Type);
            var result = UseTransaction((SqlSugarScope db) =>
            {
                foreach (var item in groupBy)
                {
                    switch (item.Key)
                    {
                        // In the batch path, enable is "0" and disable is "1", which map to status
                        // "A" and "B". A record typed "A" or "B" falls to the default branch and
                        // throws.
                        case "0":
                            if (!UpdateMesInvOrgdamandtatusBatch(db, item.Value, "A"))
                            {
                                throw new NotImplementedException($"启用失败");
                            }
                            break;
                        case "1":
                            if (!UpdateMesInvOrgdamandtatusBatch(db, item.Value, "B"))
                            {
                                throw new NotImplementedException($"禁用失败");
                            }
                            break;
                        case "C"://新增
                            if (!InsertItemBatch(db, item.Value))
                            {
                                throw new NotImplementedException($"插入失败");
                            }
                            break;
                        case "D"://删除 
                            if (!DeleteItemBatch(db, item.Value))
                            {
                                throw new NotImplementedException($"删除失败");
                            }
                            break;
                        case "4":
                            {
                                if (!InsertOrUpdateBatch(db, item.Value))
                                {
                                    throw new NotImplementedException($"同步失败");
                                }
                                break;
                            }
                        default:
                            throw new ArgumentNullException($"type没有{item.Key}这个类型的参数");
                    }
                }
                // Reached only when every group succeeded, because each failing branch throws
                // rather than returning.
                return 1;
            });
            return result > 0;
        }
        #region 单个
        /// <summary>
        /// Sets Fforbidstatus for one row. The Id is compared as text, so the caller passes
        /// entity.Id.ToString(). Zero matched rows throws, with the message chosen by the status.
        /// </summary>
        private bool UpdateMesInvOrgdamandtatus(SqlSugarScope db, string itemId, string status)
        {
            var result = db
            .Updateable<MesInvOrgdamand>()
            .SetColumns(s => s.Fforbidstatus == status)
            .Where(s => s.Id.ToString() == itemId)
            .ExecuteCommand();

            if (result > 0)
            {
                return true;
            }
            throw new NotImplementedException(status == "A" ? "启用失败" : "禁用失败");
        }
        private bool InsertItem(SqlSugarScope db, MesInvOrgdamand entity)
        {
            // Reads every Id in the table into memory to test for a duplicate. A duplicate returns
            // false instead of throwing, and Save then reports a general failure.
            if (db.Queryable<MesInvOrgdamand>().Select(it => it.Id).ToList().Contains(entity.Id))
            {
                return false;
            }
            int insertResult = db.Insertable(entity).ExecuteCommand();
            if (insertResult > 0)
            {
                return true;
            }
            throw new NotImplementedException($"插入失败");
        }
        /// <summary>
        /// Save passes Convert.ToDecimal(entity.Id), which gives 0 when FID was empty. A delete
        /// that removes no row throws.
        /// </summary>
        private bool DeleteItem(SqlSugarScope db, decimal itemId)
        {
            var result = db.Deleteable<MesInvOrgdamand>().In(itemId).ExecuteCommand();
            if (result > 0)
            {
                return true;
            }
            throw new NotImplementedException($"删除失败");
        }
        #endregion
        #region 批量
        /// <summary>
        /// Maps one ERP record to the table entity. Empty or null quantity and FID strings become
        /// null, while non-numeric text makes Convert.ToDecimal throw. For example, FFirmQty "12.5"
        /// gives 12.5 and "" gives null. The two entry-sequence fields are stored as text.
        /// </summary>
        private MesInvOrgdamand GetMesInvOrgdamand(ErpOrgDamand MesInvOrgdamand)
        {
            return new MesInvOrgdamand
            {
                Fbilltypeid = MesInvOrgdamand.FBillTypeID,
                Fbillno = MesInvOrgdamand.FBillNo,
                Ffirmqty = string.IsNullOrEmpty(MesInvOrgdamand.FFirmQty) ? default(decimal?) : Convert.ToDecimal(MesInvOrgdamand.FFirmQty),//请求数量
                Fmaterialid = MesInvOrgdamand.FMaterialId,
                Fmtono = MesInvOrgdamand.FMtoNo,
                Funitid = MesInvOrgdamand.FUnitId,
                Remainqty = string.IsNullOrEmpty(MesInvOrgdamand.ReMainQty) ? default(decimal?) : Convert.ToDecimal(MesInvOrgdamand.ReMainQty),//剩余数量
                Fdemandorgid = MesInvOrgdamand.FDemandOrgId,
                Fsupplyorgid = MesInvOrgdamand.FSupplyOrgId,
                Fsaleorderno = MesInvOrgdamand.FSaleOrderNo,
                Fsaleorderentryseq = MesInvOrgdamand.FSaleOrderEntrySeq.ToString(),
                FXifgTextRe5 = MesInvOrgdamand.F_XIFG_Text_re5,
                FXifgIntegerTzk = MesInvOrgdamand.F_XIFG_Integer_tzk.ToString(),
                Id = string.IsNullOrEmpty(MesInvOrgdamand.FID) ? default(decimal?) : Convert.ToDecimal(MesInvOrgdamand.FID),
                Type = MesInvOrgdamand.Type,
            };
        }
        /// <summary>
        /// One UPDATE for the whole group, using an IN over the Ids. It succeeds if at least one
        /// row changes, so Ids with no matching row are passed over silently.
        /// </summary>
        private bool UpdateMesInvOrgdamandtatusBatch(SqlSugarScope db, List<MesInvOrgdamand> itemList, string status)
        {
            var ids = itemList.Select(it => it.Id).ToArray();
            var result = db
            .Updateable<MesInvOrgdamand>()
            .SetColumns(s => s.Fforbidstatus == status)
            .Where(s => ids.Contains(s.Id))
            .ExecuteCommand();
            if (result > 0)
            {
                return true;
            }
            throw new NotImplementedException(status == "A" ? "启用失败" : "禁用失败");
        }
        /// <summary>
        /// Unlike the single path, any existing Id in the group aborts the whole batch with a
        /// duplicate-document error, and nothing from the group is inserted.
        /// </summary>
        private bool InsertItemBatch(SqlSugarScope db, List<MesInvOrgdamand> itemList)
        {
            var ids = itemList.Select(it => it.Id).ToArray();
            var queryIds = db.Queryable<MesInvOrgdamand>().Where(s => ids.Contains(s.Id)).Select(d => d.Id).ToArray();
            if (queryIds.Length > 0)
            {
                throw new NotImplementedException($"单据重复");
            }
            // The whole group is inserted in one call. A count of zero throws.
            int insertResult = db.Insertable(itemList).ExecuteCommand();
            if (insertResult > 0)
            {
                return true;
            }
            throw new NotImplementedException($"插入失败");
        }
        private bool DeleteItemBatch(SqlSugarScope db, List<MesInvOrgdamand> itemList)
        {
            var ids = itemList.Select(it => it.Id).ToArray();
            // Succeeds when at least one of the listed Ids was deleted, even if others were
            // absent.
            var result = db.Deleteable<MesInvOrgdamand>().In(ids).ExecuteCommand();
            if (result > 0)
            {
                return true;
            }
            throw new NotImplementedException($"删除失败");
        }
        /// <summary>
        /// Chooses update or insert by checking whether a row with the same Id exists. Returns
        /// false instead of throwing when the chosen command affects no row, so each caller decides
        /// the error.
        /// </summary>
        private bool InsertOrUpdate(SqlSugarScope db, MesInvOrgdamand entity)
        {
            if (db.Queryable<MesInvOrgdamand>().Any(e => e.Id == entity.Id))
            {
                var updateResult = db.Updateable(entity).ExecuteCommand();
                if (updateResult > 0) return true;
            }
            else
            {
                var insertResult = db.Insertable(entity).ExecuteCommand();
                if (insertResult > 0) return true;
            }
            return false;
        }
        /// <summary>
        /// Works row by row, not in one statement, and stops at the first row that affects nothing.
        /// Later rows are skipped, and SaveList then throws "同步失败".
        /// </summary>
        private bool InsertOrUpdateBatch(SqlSugarScope db, List<MesInvOrgdamand> itemList)
        {
            foreach (var item in itemList)
            {
                if (!InsertOrUpdate(db, item))
                {
                    return false;
                }
            }
            return true;
        }
        #endregion
        #endregion
        #region  研究 
        /// <summary>
        /// Calls each inherited repository method once in sequence. If run, it really inserts,
        /// updates and deletes rows in the table.
        /// </summary>
        public void Study()
        {
            this.GetById(1);
            this.GetList();
            this.GetList(it => true);
            var pageModel = new PageModel() { PageIndex = 1, PageSize = 2 };
            this.GetPageList(it => true, pageModel);
            // The total count is printed after each paged query, read back from pageModel.
            Console.Write(pageModel.TotalCount);
            this.GetPageList(it => true, pageModel, it => SqlFunc.GetRandom(), OrderByType.Asc);//随机
            Console.Write(pageModel.TotalCount);
            var conditionalModels = new List<IConditionalModel>();
            conditionalModels.Add(new ConditionalModel()
            {
                FieldName = typeof(MesInvOrgdamand).GetProperties()[0].Name,
                ConditionalType = ConditionalType.Equal,
                FieldValue = "1"
            });
            this.GetPageList(conditionalModels, pageModel, it => SqlFunc.GetRandom(), OrderByType.Asc);//随机
            this.AsQueryable().Where(x => true).ToList();
            var model = new MesInvOrgdamand() { };
            MesInvOrgdamand[] models = { model };
            this.Insert(model);
            this.InsertRange(models);
            this.InsertReturnIdentity(model);
            this.AsInsertable(model).ExecuteCommand();
            var uModel = new MesInvOrgdamand() { };
            MesInvOrgdamand[] uModels = { uModel };
            this.Update(uModel);
            this.UpdateRange(uModels);
            this.AsUpdateable(uModel).ExecuteCommand();
            var dModel = new MesInvOrgdamand() { };
            this.Delete(dModel);
            this.DeleteById(1);
            this.DeleteById(new int[] { 1, 2 });
            // Both conditional deletes use a false predicate, so they match no rows.
            this.Delete(it => false);//条件删除
            this.AsDeleteable().Where(it => false).ExecuteCommand();//实例方法
        }
        #endregion
    }
}
