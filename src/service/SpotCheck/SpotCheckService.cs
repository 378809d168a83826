/*
 * Reads and confirms equipment spot-check records through SqlSugar, keyed by equipment number for
 * reading and by plan number for updating. GetDjDetail finds today's unchecked header rows (Flag
 * 0) for one equipment number and loads their detail items by parent id. UpdateDjDetail marks a
 * plan's unchecked headers as checked (Flag 1, with user and time) and writes each item's result
 * in one transaction, then returns every header of that plan. Once confirmed, a header no longer
 * appears in GetDjDetail. Each call opens and disposes its own connection.
 */
using MES.Service.DB;
using MES.Service.Modes;
using MES.Service.Dto.service;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using SqlSugar;

namespace MES.Service.service.SpotCheck
{
    /// <summary>
    /// Every failure is written to the console. A failed read gives an empty result, so callers
    /// cannot tell "nothing found" from "failed"; a failed update is rolled back and rethrown.
    /// </summary>
    public class SpotCheckService
    {
        /// <summary>
        /// 点检单据查询方法
        /// </summary>
        /// <param name="queryObj"></param>
        /// <returns></returns>
        public async Task<DjDetailResult> GetDjDetail(DJPageResultDto queryObj)
        {
            // An empty or null equipment number returns two empty, non-null lists without opening
            // a connection.
            if (string.IsNullOrEmpty(queryObj.eqNo))
            {
                var res = new DjDetailResult
                {
                    MesEqKeepsType02List = new List<MesEqKeepsType02>(),
                    EqInfoList = new List<MesEqMaintain>()
                };
                return res;
            }

            // 初始化数据库连接
            using var db = SqlSugarHelper.GetInstance();

            try
            {
                // The window runs from local midnight to the next midnight, excluding the end: a
                // row created today at 23:59:59 matches, and one created at 00:00 tomorrow does
                // not.
                var todayStart = DateTime.Today;
                var todayEnd = todayStart.AddDays(1);
                // 先查询符合 eqNo 条件的记录
                var listDj = await db.Queryable<MesEqMaintain>()
                    .Where(x => x.EqNo == queryObj.eqNo && x.CreateDate >= todayStart && x.CreateDate < todayEnd && x.Flag==0)
                    .Select(x => new { x.Id, x.EqName, x.PlanNo, x.EqNo }).ToListAsync();

                // 若没查到记录，抛出异常提醒单据不存在

                if (listDj == null || listDj.Count == 0)
                {
                    // Callers never see this exception, because the generic catch below logs it
                    // and returns an empty result.
                    throw new Exception("单据不存在");
                }

                // Ids are cast to decimal to match the type compared with Pid in the detail query,
                // where Contains becomes an IN list.
                List<decimal> ids = listDj.Select(r => (decimal)r.Id).ToList();
                // Only the name, plan number and equipment number are copied, so the other fields
                // of these objects keep their defaults.
                List<MesEqMaintain> eqInfoList = listDj.Select(r => new MesEqMaintain
                {
                    EqName = r.EqName,
                    PlanNo = r.PlanNo,
                    EqNo = r.EqNo
                }).ToList();
                // 根据单据主表 Id 获取点检明细
                if (ids.Count == 0)
                {
                    var res = new DjDetailResult
                    {
                        MesEqKeepsType02List = new List<MesEqKeepsType02>(),
                        EqInfoList = new List<MesEqMaintain>()
                    };
                    return res;
                }
                // Detail rows with a null Pid are excluded, and the details of every matching
                // header are merged into one flat list.
                List<MesEqKeepsType02> items = await db.Queryable<MesEqKeepsType02>()
                    .Where(x => x.Pid.HasValue && ids.Contains(x.Pid.Value))
                    .ToListAsync();

                var result = new DjDetailResult
                {
                    MesEqKeepsType02List = items,
                    EqInfoList = eqInfoList
                };
                return result;
            }
            catch (SqlSugarException ex)
            {
                Console.WriteLine($"数据库查询出错: {ex.Message}");
                // 出现数据库查询异常，返回空结果
                return new DjDetailResult
                {
                    MesEqKeepsType02List = new List<MesEqKeepsType02>(),
                    EqInfoList = new List<MesEqMaintain>()
                };
            }
            catch (Exception ex)
            {
                Console.WriteLine($"发生未知错误: {ex.Message}");
                // 出现其他异常，返回空结果
                return new DjDetailResult
                {
                    MesEqKeepsType02List = new List<MesEqKeepsType02>(),
                    EqInfoList = new List<MesEqMaintain>()
                };
            }

        }


        /// <summary>
        /// 更新点检单据方法
        /// </summary>
        /// <param name="updateObj"></param>
        /// <returns></returns>
        public async Task<List<MesEqMaintain>> UpdateDjDetail(DJPageResultDto updateObj)
        {
            // A missing plan number returns an empty list without touching the database.
            if (string.IsNullOrEmpty(updateObj.releaseNo))
            {
                var res = new List<MesEqMaintain>();
                return res;
            }

            // 初始化数据库连接
            using var db = SqlSugarHelper.GetInstance();

            // The header update and every item update share one transaction, so a failure in any
            // statement undoes all of them. Only headers still at Flag 0 are stamped, so repeating
            // the call keeps the first checker and time.
            try
            {
                // 开始事务，确保所有更新操作要么全部成功，要么全部失败
                db.Ado.BeginTran();

                // 更新 MesEqMaintain 表的 CheckBy、Flag 和 CheckDate 字段
                await db.Updateable<MesEqMaintain>()
                    .SetColumns(x => new MesEqMaintain
                    {
                        CheckBy = updateObj.userNo,
                        Flag = 1,
                        CheckDate = DateTime.Now
                    })
                    .Where(x => x.PlanNo == updateObj.releaseNo && x.Flag == 0)
                    .ExecuteCommandAsync();

                // 判断点检项列表是否为空
                if (updateObj.inspectionItems != null)
                {
                    // 遍历点检项列表
                    foreach (var item in updateObj.inspectionItems)
                    {
                        // Items without an id are skipped rather than failing the batch, and a
                        // null or empty item list still commits the header update.
                        if (!item.id.HasValue)
                        {
                            continue;
                        }

                        // One UPDATE per item sets EqEnd to the submitted result; an id that
                        // matches no row changes nothing and raises no error.
                        await db.Updateable<MesEqKeepsType02>()
                             .SetColumns(x => new MesEqKeepsType02
                             {
                                 EqEnd = item.result
                             })
                             .Where(x => x.Id == item.id.Value)
                             .ExecuteCommandAsync();
                    }
                }

                // The commit comes before the read-back, so the returned rows show the newly
                // stamped values.
                db.Ado.CommitTran();

                // 根据 PlanNo 获取 MesEqMaintain 表的数据列表
                List<MesEqMaintain> mesEqMaintainList = await db.Queryable<MesEqMaintain>()
                    .Where(x => x.PlanNo == updateObj.releaseNo)
                    .ToListAsync();

                // The list holds every header of the plan, including headers that were already
                // checked before this call.
                return mesEqMaintainList;
            }
            catch (SqlSugarException ex)
            {
                // 回滚事务
                db.Ado.RollbackTran();
                Console.WriteLine($"数据库操作出错: {ex.Message}");
                // 出现数据库操作异常，回滚后抛给调用方
                throw;
            }
            catch (Exception ex)
            {
                // 回滚事务
                db.Ado.RollbackTran();
                Console.WriteLine($"发生未知错误: {ex.Message}");
                // 出现其他异常，回滚后抛给调用方
                throw;
            }

        }
    }
}
