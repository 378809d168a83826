/*
 * Applies organization records from the ERP to the Organize table through a SqlSugar repository.
 * Each record carries a type code: 0 enables it (status A), 1 disables it (status B), 2 inserts
 * it, 3 deletes it and 4 inserts or updates it. Save handles one record, and SaveList handles a
 * list grouped into runs of equal codes. Both convert the input with GetOrganize, then call the
 * helpers inside UseTransaction, whose callback returns 1 on success and throws on failure.
 */
using MES.Service.DB;
using MES.Service.Modes;
using MES.Service.util;
using MES.Service.Dto.webApi;
using SqlSugar;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;

namespace MES.Service.service
{
    public class OrganizeManager : Repository<Organize>
    {
        /// <summary>
        /// 保存
        /// </summary>
        /// <param name="item"></param>
        /// <returns></returns>
        /// <exception cref="ArgumentNullException"></exception>
        public bool Save(ErpOrganize item)
        {
            // Conversion runs before UseTransaction, so bad input fails before any database work.
            var entity = GetOrganize(item);
            //type:0启用 1禁用 2插入 3删除 4插入或更新
            return base.UseTransaction(db =>
            {
                // Each branch returns 1 only when its helper succeeds. The enable, disable, insert
                // and delete helpers throw on zero affected rows themselves, so only code "4" can
                // fall through to the exception below, when InsertOrUpdate returns false.
                switch (item.Type)
                {
                    case "0":
                        if (UpdateOrganizetatus(db, entity.Id, "A"))
                            return 1;
                        break;
                    case "1":
                        if (UpdateOrganizetatus(db, entity.Id, "B"))
                            return 1;
                        break;
                    case "2":
                        if (InsertItem(db, entity))
                            return 1;
                        break;
                    case "3":
                        if (DeleteItem(db, Convert.ToDecimal(entity.Id)))
                            return 1;
                        break;
                    case "4":
                        if (InsertOrUpdate(db, entity))
                            return 1;
                        break;
                    default:
                        // An unknown code, e.g. "5", throws ArgumentNullException with the code in
                        // its message.
                        throw new ArgumentNullException("type没有" + item.Type + "这个类型的参数");
                }
                throw new NotImplementedException("操作失败");
            }) > 0;
        }
        /// <summary>
        /// 保存List集合
        /// </summary>
        /// <param name="Organize"></param>
        /// <returns></returns>
        /// <exception cref="ArgumentNullException"></exception>
        public bool SaveList(List<ErpOrganize> Organize)
        {
            // Converting the whole list first means one bad record fails the call before any
            // database work.
            var list = Organize.Select(GetOrganize).ToList();

            // Consecutive records of one type form a group, and the groups run in input order.
            var groupBy = CollectionUtil.GroupConsecutive(list, s => s.Type);

            // Groups run in input order inside one callback, and a failing group throws, so later
            // groups never run. Example: codes 2,2,3,2 run as an insert of two records, a delete
            // of one, then an insert of one.
            return base.UseTransaction(db =>
            {
                //type:0启用 1禁用 2插入 3删除 4插入或更新
                foreach (var (key, value) in groupBy)
                {
                    switch (key)
                    {
                        case "0":
                            if (!UpdateOrganizetatusBatch(db, value, "A"))
                                throw new NotImplementedException("启用失败");
                            break;
                        case "1":
                            if (!UpdateOrganizetatusBatch(db, value, "B"))
                                throw new NotImplementedException("禁用失败");
                            break;
                        case "2":
                            if (!InsertItemBatch(db, value))
                                throw new NotImplementedException("插入失败");
                            break;
                        case "3":
                            if (!DeleteItemBatch(db, value))
                                throw new NotImplementedException("删除失败");
                            break;
                        case "4":
                            if (!InsertOrUpdateBatch(db, value))
                                throw new NotImplementedException("同步失败");
                            break;
                        default:
                            throw new ArgumentNullException("type没有" + key + "这个类型的参数");
                    }
                }
                // An empty list gives no groups and still returns 1, so SaveList reports true.
                return 1;
            }) > 0;
        }

        /// <summary>
        /// Sets Fforbidstatus on the row with this Id; when no row matches, it throws with the
        /// enable or disable message chosen by status.
        /// </summary>
        private bool UpdateOrganizetatus(SqlSugarScope db, decimal itemId, string status)
        {
            if (db.Updateable<Organize>().
                SetColumns(s => s.Fforbidstatus == status)
                .Where(s => s.Id == itemId).ExecuteCommand() > 0)
            {
                return true;
            }
            throw new NotImplementedException(status== "A" ? "启用失败" : "禁用失败");
        }

        private bool InsertItem(SqlSugarScope db, Organize entity)
        {
            if (db.Insertable(entity).ExecuteCommand() > 0)
            {
                return true;
            }
            throw new NotImplementedException("插入失败");
        }

        private bool DeleteItem(SqlSugarScope db, decimal itemId)
        {
            if (db.Deleteable<Organize>().In(itemId).ExecuteCommand() > 0)
            {
                return true;
            }
            throw new NotImplementedException("删除失败");
        }

        /// <summary>
        /// Each conversion stamps Fcreatedate with the current time, for records that will be
        /// updated as well as for inserts; Type is copied so SaveList can group by it.
        /// </summary>
        private Organize GetOrganize(ErpOrganize Organize)
        {
            //组成组织实体
            return new Organize()
            {
                Id = Convert.ToDecimal(Organize.Id),
                Fnumber = Organize.FNumber,
                Fname = Organize.FName,
                Fforbidstatus = Organize.FForbidStatus,
                Type = Organize.Type,
                Fparentid = Organize.FParentID,
                Fcreatedate = DateTime.Now
            };
        }
        /// <summary>
        /// 批量更新状态
        /// </summary>
        /// <param name="itemList"></param>
        /// <param name="status"></param>
        /// <returns></returns>
        /// <exception cref="NotImplementedException"></exception>
        private bool UpdateOrganizetatusBatch(SqlSugarScope db, List<Organize> itemList, string status)
        {
            var ids = itemList.Select(it=>it.Id).ToArray();
            // All ids go into one filter, and any count of at least one changed row passes: 3 ids
            // with only 1 existing row still return true.
            if (1 <= db.Updateable<Organize>().
                SetColumns(s => s.Fforbidstatus == status)
                .Where(s => ids.Contains(s.Id)).ExecuteCommand())
            {
                return true;
            }
            throw new NotImplementedException(status == "A" ? "启用失败" : "禁用失败");
        }
        /// <summary>
        /// 批量插入
        /// </summary>
        /// <param name="itemList"></param>
        /// <returns></returns>
        /// <exception cref="NotImplementedException"></exception>
        private bool InsertItemBatch(SqlSugarScope db, List<Organize> itemList)
        {
            // The whole list is inserted in one command, and a row count of 1 or more counts as
            // success.
            if (1 <= db.Insertable(itemList).ExecuteCommand())
            {
                return true;
            }
            throw new NotImplementedException("插入失败");
        }
        /// <summary>
        /// 批量删除
        /// </summary>
        /// <param name="itemList"></param>
        /// <returns></returns>
        /// <exception cref="NotImplementedException"></exception>
        private bool DeleteItemBatch(SqlSugarScope db, List<Organize> itemList)
        {
            var ids = itemList.Select(it=>it.Id).ToArray();
            // Deletes by primary key over all ids; as with the batch update, a partial match of at
            // least one row passes.
            if (1 <= db.Deleteable<Organize>().In(ids).ExecuteCommand())
            {
                return true;
            }
            throw new NotImplementedException("删除失败");
        }

        /// <summary>
        /// Checks for the Id, then updates or inserts; unlike the other helpers, it returns false
        /// instead of throwing when no row is affected.
        /// </summary>
        private bool InsertOrUpdate(SqlSugarScope db, Organize entity)
        {
            if (db.Queryable<Organize>().Any(e => e.Id == entity.Id))
            {
                if (db.Updateable(entity).ExecuteCommand() > 0)
                    return true;
            }
            else
            {
                if (db.Insertable(entity).ExecuteCommand() > 0)
                    return true;
            }
            return false;
        }
        /// <summary>
        /// 批量插入或更新
        /// </summary>
        /// <param name="itemList"></param>
        /// <returns></returns>
        private bool InsertOrUpdateBatch(SqlSugarScope db, List<Organize> itemList)
        {
            // Entities are written one at a time, and the loop stops at the first false; entities
            // already written stay written, and SaveList then throws "同步失败".
            foreach (var entity in itemList)
            {
                if (!InsertOrUpdate(db, entity))
                    return false;
            }
            return true;
        }

        /// <summary>
        /// Calls each repository method on Organize in turn; running it issues real writes,
        /// including inserting empty entities and deleting ids 1 and 2.
        /// </summary>
        public void Study()
        {
            //查询必会6类API
            {
                //根据id查询
                base.GetById(1);

                //无条件查询全部
                base.GetList();

                //有条件查询
                base.GetList(it => true);
                
                //无条件分页查询
                PageModel page = new PageModel() { PageIndex = 1, PageSize = 2 };
                // The same page object goes to every paged call, and its TotalCount is read
                // afterwards.
                base.GetPageList(it => true, page);
                Console.Write(page.TotalCount);

                //无条件分页查询且还要排序
                base.GetPageList(it => true, page, it => SqlFunc.GetRandom(), OrderByType.Asc);

                //有条件分页查询
                Console.Write(page.TotalCount);
                List<IConditionalModel> conModels = new List<IConditionalModel>();
                // The condition uses whichever property reflection lists first on Organize,
                // compared for equality with "1".
                conModels.Add(new ConditionalModel() { FieldName = typeof(Organize).GetProperties()[0].Name, ConditionalType = ConditionalType.Equal, FieldValue = "1" });
                base.GetPageList(conModels, page, it => SqlFunc.GetRandom(), OrderByType.Asc);
            }

            //查询加强
            {
                //无条件超时查询
                base.AsQueryable().Where(x => true).ToList();
            }

            //插入加强
            {
                Organize t1 = new Organize();

                //普通插入
                Organize[] t1s = new Organize[] { t1 };
                base.Insert(t1);
                base.InsertRange(t1s);
                base.InsertReturnIdentity(t1);
                base.AsInsertable(t1).ExecuteCommand();
            }

            //修改加强
            {
                Organize t1 = new Organize();
                //普通修改

                Organize[] t1s = new Organize[] { t1 };
                base.Update(t1);
                base.UpdateRange(t1s);
                base.AsUpdateable(t1).ExecuteCommand();
            }

            //删除加强
            {
                Organize t1 = new Organize();
                base.Delete(t1);
                base.DeleteById(1);
                base.DeleteById(new int[] { 1, 2 });
                // These false predicates match no rows, so the two deletes remove nothing.
                base.Delete(it => false);
                base.AsDeleteable().Where(it => false).ExecuteCommand();
            }
        }
    }
}
