/*
 * Turns ERP production notice records into MesProductionNotice rows and applies them through
 * UseTransaction. Type "3" deletes the row with that Id, and types "2" and "4" replace the row by
 * deleting it and inserting it again. Save handles one record. SaveList handles a batch, which it
 * splits into consecutive runs of equal type and processes run by run. Every failure path,
 * including an unknown type, throws from inside the transaction callback, and the callback itself
 * only returns 1.
 */
using MES.Service.DB;
using MES.Service.Dto.webApi;
using MES.Service.Modes;
using MES.Service.util;
using System;
using System.Collections.Generic;
using System.Linq;

namespace MES.Service.service.BasicData
{
    public class MESProductionNoticeManager : Repository<MesProductionNotice>
    {
        /// <summary>
        /// The entity is built before the transaction starts, and its Id selects the row for both
        /// delete and replace.
        /// </summary>
        public bool Save(ErpProductionNotice unit)
        {
            var entity = GetMesProductionNotice(unit);
            return UseTransaction(db =>
            {
                switch(unit.Type)
                {
                    case "3":
                        // DeletePosition throws instead of returning false, so this branch either
                        // returns 1 or leaves by an exception.
                        if (DeletePosition(db, entity.Id))
                        {
                            return 1;
                        }
                        break;
                    case "2":
                    case "4":
                        // A false result here falls through to the throw after the switch.
                        if (InsertOrUpdatePosition(db, entity))
                        {
                            return 1;
                        }
                        break;
                    default:
                        throw new ArgumentNullException("type没有" + unit.Type + "这个类型的参数");
                }
                throw new NotImplementedException("操作失败");
            }) > 0;
        }
        /// <summary>
        /// Works as an upsert keyed on Id: any row with that Id is removed first, so the insert
        /// never meets an existing row with the same key. The result reflects only the insert.
        /// </summary>
        private bool InsertOrUpdatePosition(SqlSugar.SqlSugarScope db, MesProductionNotice entity)
        {
            db.Deleteable<MesProductionNotice>().Where(s => s.Id == entity.Id).ExecuteCommand();
            if (db.Insertable(entity).ExecuteCommand() > 0)
            {
                return true;
            }
            return false;
        }

        private bool DeletePosition(SqlSugar.SqlSugarScope db, decimal positionId)
        {
            // An Id with no matching row deletes nothing and throws, so deleting an unknown notice
            // fails the whole call.
            if (db.Deleteable<MesProductionNotice>().In(positionId).ExecuteCommand() > 0)
            {
                return true;
            }
            throw new NotImplementedException("删除失败");
        }

        private MesProductionNotice GetMesProductionNotice(ErpProductionNotice position)
        {
            return new MesProductionNotice()
            {
                Id = Convert.ToDecimal(position.Id),
                FSl = Convert.ToDecimal(position.F_SL),
                FNumber = position.FNumber,
                FName = position.FName,
                FXh = position.F_XH,
                FKh = position.F_KH,
                Description = position.FDescription,
            };
        }

        public bool SaveList(List<ErpProductionNotice> positions)
        {
            var list = new List<MesProductionNotice>();
            positions.ForEach(s =>
            {
                var temp = GetMesProductionNotice(s);
                // Type is copied only so the batch can be grouped; SqlSugar ignores it, so it is
                // not written to any column.
                temp.Type = s.Type;
                list.Add(temp);
            });
            // Consecutive items of the same type form one group, so the groups run in the
            // original order of the batch.
            var dic = CollectionUtil.GroupConsecutive(list, s => s.Type);
            return UseTransaction(db =>
            {
                // Example: types 2,2,3,4 give three groups, run in that order: replace two rows,
                // delete one, then replace one. A group that fails throws, and no later group
                // runs.
                foreach (var item in dic)
                {
                    switch(item.Key)
                    {
                        case "3":
                            if (!DeletePositionBatch(db, item.Value))
                            {
                                throw new NotImplementedException("删除失败");
                            }
                            break;
                        case "2":
                        case "4":
                            if (!InsertOrUpdatePositionBatch(db, item.Value))
                            {
                                throw new NotImplementedException("同步失败");
                            }
                            break;
                        default:
                            throw new ArgumentNullException("type没有" + item.Key + "这个类型的参数");
                    }
                }
                // This line is reached only when every group succeeded, since each failure throws
                // above.
                return 1; })>0 
            ;
        }
        private bool InsertPositionBatch(SqlSugar.SqlSugarScope db, List<MesProductionNotice> positionList)
        {
            if (db.Insertable(positionList).ExecuteCommand() > 0)
            {
                return true;
            }
            throw new NotImplementedException("插入失败");
        }
        private bool DeletePositionBatch(SqlSugar.SqlSugarScope db, List<MesProductionNotice> positionList)
        {
            // Succeeds if at least one of the Ids matched; a group throws only when none of its
            // Ids match.
            if (db.Deleteable<MesProductionNotice>().In(positionList.Select(it => it.Id).ToArray()).ExecuteCommand() > 0)
            {
                return true;
            }
            throw new NotImplementedException("删除失败");
        }
        /// <summary>
        /// Replaces the items one at a time in list order and stops at the first insert that
        /// affects no rows; the caller turns that false into an exception.
        /// </summary>
        private bool InsertOrUpdatePositionBatch(SqlSugar.SqlSugarScope db, List<MesProductionNotice> positionList)
        {
            foreach (var item in positionList)
            {
                if(!InsertOrUpdatePosition(db, item))
                {
                    return false;
                }
            }
            return true;
        }
    }
}
