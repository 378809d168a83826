/*
 * Applies warehouse records from the ERP side to the MES depot table, one at a time through Save
 * or as a list through SaveList. Both convert each ErpDepots into a MesDepots with GetMesDepots,
 * run their database work through UseTransaction, and dispatch on the Type code: "0" and "1" set
 * IsNg to A or B, "2" inserts, "3" deletes by DepotId, and "4" inserts or updates depending on
 * whether the id already exists. Single-record helpers and their batch counterparts share one
 * rule: a write that touches no rows throws. A false result therefore reaches a caller only from
 * the insert-or-update path.
 */
using MES.Service.DB;
using MES.Service.Dto.webApi;
using MES.Service.Modes;
using MES.Service.util;
using SqlSugar;
using System;
using System.Collections.Generic;
using System.Linq;

namespace MES.Service.service.BasicData
    {
    /// <summary>
    /// Inherits UseTransaction from Repository&lt;MesDepots&gt;; the private helpers only use the
    /// SqlSugarScope handed to them by the public methods.
    /// </summary>
    public class MesDepotsManager : Repository<MesDepots>
        {
        /// <summary>
        /// Conversion happens before the transaction, so an Id or organisation value that
        /// Convert.ToDecimal cannot convert fails before any database call.
        /// </summary>
        public bool Save(ErpDepots depots)
            {
            //转换
            MesDepots entity = GetMesDepots(depots);

            // The lambda either returns 1 or throws; execute is compared with zero only after it
            // completes.
            int execute = UseTransaction(db =>
            {

                switch (depots.Type)
                    {
                    //启用 A
                    case "0":
                        // A and B are written to IsNg, the same column GetMesDepots fills from
                        // FForbidStatus, so a status change overwrites the forbid status copied at
                        // creation.
                        if (UpdateDepotStatus(db, entity.DepotId, "A"))
                            return 1;
                        break;
                    //禁用 B
                    case "1":
                        if (UpdateDepotStatus(db, entity.DepotId, "B"))
                            return 1;
                        break;
                    //创建
                    case "2":
                        if (InsertDepot(db, entity))
                            return 1;
                        break;
                    //删除
                    case "3":
                        if (DeleteDepot(db, entity.DepotId))
                            return 1;
                        break;
                    //同步
                    case "4":
                        if (InsertOrUpdate(db, entity))
                            return 1;
                        break;
                    default:
                        // Any code other than "0" to "4", including null, lands here and throws
                        // before touching the database.
                        throw new ArgumentNullException($"type没有{depots.Type}这个类型的参数");
                    }

                // Reached only when a helper returned false; UpdateDepotStatus, InsertDepot and
                // DeleteDepot throw instead, so this is the insert-or-update case when its write
                // affected zero rows.
                throw new NotImplementedException("操作失败");
            }) ;

            return  execute >0;
            }

        //启用/禁用仓库 禁用赋值B 启用赋值A
        private bool UpdateDepotStatus(SqlSugarScope db, decimal depotId, string status)
            {


            // Touches only IsNg on rows with the given DepotId; the other columns of the entity
            // built by Save are not written here.
            int result = db.Updateable<MesDepots>()
            .SetColumns(s => s.IsNg == status) 
            .Where(s => s.DepotId == depotId) 
            .ExecuteCommand();
            if (result > 0)
                {
                return true;
                }
            // Zero affected rows, for example an id not in the table, throws rather than returning
            // false; the message depends on whether A or B was requested.
            throw new NotImplementedException(status == "A" ? "启用失败" : "禁用失败");
            }

        //审核
        private bool InsertDepot(SqlSugarScope db, MesDepots entity)
            {
            int result = db.Insertable(entity).ExecuteCommand();

            if (result > 0)
                {
                return true;
                }
            throw new NotImplementedException("审核失败");
            }

        //反审核
        private bool DeleteDepot(SqlSugarScope db, decimal depotId)
            {
            // In(depotId) matches the value against the entity's primary key; an absent id affects
            // 0 rows and throws below.
            int result = db.Deleteable<MesDepots>().In(depotId).ExecuteCommand();

            if (result > 0)
                {
                return true;
                }
            throw new NotImplementedException("反审核失败");
            }


        //同步
        private bool InsertOrUpdate(SqlSugarScope db, MesDepots entity)
            {

            // Existence is checked by DepotId first, so each record costs one query plus one
            // write; the update writes the freshly converted entity, including a CreateDate taken
            // from the current time.
            if (db.Queryable<MesDepots>()
            .Any(e => e.DepotId == entity.DepotId))
                {
                //存在则修改

                if (db.Updateable(entity).ExecuteCommand() > 0)
                    return true;
                }
            else
                {
                //，插入
                if (db.Insertable(entity).ExecuteCommand() > 0)
                    {
                    return true;
                    }
                }
            // False here means the chosen write affected no rows; Save turns it into an exception
            // and InsertOrUpdateBatch stops at it.
            return false;
            }

        /// <summary>
        /// 转换为MES仓库实体
        /// </summary>
        /// <param name="depots"></param>
        /// <returns></returns>
        private MesDepots GetMesDepots(ErpDepots depots)
            {
            // Company and Factory are fixed at "1000" and CreateDate comes from the local clock at
            // conversion, so converting the same ERP record twice gives different CreateDate
            // values.
            return new MesDepots
                {
                DepotId = Convert.ToDecimal(depots.Id),
                DepotCode = depots.FNumber,
                DepotName = depots.FName,
                IsFkc = depots.FAllowMinusQty,
                CreateBy = depots.FPrincipal,
                Depottype = depots.FStockProperty,
                IsNg = depots.FForbidStatus,
                Zuid = depots.FGroup,
                CreateOrg = Convert.ToDecimal(depots.FCreateOrgId),
                UseOrg = Convert.ToDecimal(depots.FUseOrgId),
                CreateDate=DateTime.Now,
                Company="1000",
                Factory="1000"
                };
            }


        /// <summary>
        /// 列表操作
        /// </summary>
        /// <param name="erpDepots"></param>
        /// <returns></returns>
        public bool SaveList(List<ErpDepots> erpDepots)
            {
            //转换
            List<MesDepots> mesDepots = new List<MesDepots>();
            // All records are converted before the transaction starts, so one unconvertible Id
            // aborts the whole list before any write.
            erpDepots.ForEach(s =>
            {
                var mesDepotse = GetMesDepots(s);
                // Type is copied onto the MES entity because the grouping below works on converted
                // records, not on the ERP inputs.
                mesDepotse.Type = s.Type;
                mesDepots.Add(mesDepotse);
            });
            // Consecutive records of one Type form a group, so each operation runs as one batch.
            // Groups run in input order, so a delete and a create for the same id in one call
            // happen in the order sent.
            var groupBy = CollectionUtil.GroupConsecutive(mesDepots, s => s.Type);


            int execute = UseTransaction(db =>
            {

                // Example: Types 2,2,3,2 give three groups in that order: an insert of two
                // records, a delete of one, then an insert of one.
                foreach (var depots in groupBy)
                    {
                    switch (depots.Key)
                        {
                        //启用 A
                        case "0":
                            // The status, insert and delete batch helpers throw on zero affected
                            // rows themselves, so these if checks only fire when
                            // InsertOrUpdateBatch returns false.
                            if (!UpdateDepotStatusBatch(db, depots.Value, "A") ) throw new NotImplementedException("启用失败");
                            break;
                        //禁用 B
                        case "1":
                            if (!UpdateDepotStatusBatch(db, depots.Value, "B")) throw new NotImplementedException("禁用失败");
                            break;
                        //审核
                        case "2":
                            if (!InsertDepotBatch(db, depots.Value)) throw new NotImplementedException("插入失败");
                            break;
                        //删除
                        case "3":
                            if (!DeleteDepotBatch(db, depots.Value)) throw new NotImplementedException("删除失败");
                            break;
                        //同步
                        case "4":
                            if (!InsertOrUpdateBatch(db, depots.Value)) throw new NotImplementedException("同步失败");
                            break;
                        default:
                            throw new ArgumentNullException($"type没有{depots.Key}这个类型的参数");
                        }
                    }
                // Reached only after every group succeeded; any failure leaves the lambda through
                // an exception.
                return 1;
            });

            return execute > 0;
            }


        /// <summary>
        /// 更新仓库状态
        /// </summary>
        /// <param name="depotList"></param>
        /// <param name="status"></param>
        /// <returns></returns>
        /// <exception cref="NotImplementedException"></exception>
        private bool UpdateDepotStatusBatch(SqlSugarScope db, List<MesDepots> depotList, string status)
            {
            // 从列表中提取仓库ID
            decimal[] ids = depotList.Select(it => it.DepotId).ToArray();

            // 一次性更新所有匹配的仓库状态
            int result = db.Updateable<MesDepots>()
                .SetColumns(s => s.IsNg == status)
                .Where(s => ids.Contains(s.DepotId)) // 使用 In 关键字来匹配所有ID
                .ExecuteCommand();

            // Success needs at least one updated row, not one per id: with ids 10, 11 and 12 where
            // only 10 exists, result is 1 and the method returns true.
            if (result > 0)
                {
                return true;
                }
            throw new NotImplementedException(status == "A" ? "启用失败" : "禁用失败");
            }


        /// <summary>
        /// 批量插入仓库数据
        /// </summary>
        /// <param name="depotList"></param>
        /// <returns></returns>
        /// <exception cref="NotImplementedException"></exception>
        private bool InsertDepotBatch(SqlSugarScope db, List<MesDepots> depotList)
            {
            // Inserts the whole group in one call; result counts inserted rows, and only a zero
            // count is treated as failure.
            int result = db.Insertable(depotList).ExecuteCommand();

            if (result > 0)
                {
                return true;
                }
            throw new NotImplementedException("审核失败");
            }

        /// <summary>
        /// 批量反审核仓库
        /// </summary>
        /// <param name="depotList"></param>
        /// <returns></returns>
        /// <exception cref="NotImplementedException"></exception>
        private bool DeleteDepotBatch(SqlSugarScope db, List<MesDepots> depotList)
            {
            // 提取要删除的仓库ID列表
            decimal[] ids = depotList.Select(it => it.DepotId).ToArray();

            // 执行批量删除
            int result = db.Deleteable<MesDepots>()
                .In(ids).ExecuteCommand();

            // As with the status update, deleting ids 10 and 11 when only 10 exists gives result 1
            // and counts as success.
            if (result > 0)
                {
                return true;
                }
            throw new NotImplementedException("反审核失败");
            }





        /// <summary>
        /// 批量同步数据
        /// </summary>
        /// <param name="depotList"></param>
        /// <returns></returns>
        private bool InsertOrUpdateBatch(SqlSugarScope db, List<MesDepots> depotList)
            {

            // Records are handled one by one in list order, and the loop stops at the first record
            // whose write affects no rows, after the records before it were already written. An
            // empty list returns true.
            foreach (var depot in depotList)
                {
                if (!InsertOrUpdate(db, depot))
                    {
                    return false;
                    }
                }
            return true;
            }




        }
    }
