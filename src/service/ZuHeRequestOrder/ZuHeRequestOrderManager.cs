/*
 * Sets or clears a shared combination marker (ZH_BS) on a group of inspection records identified
 * by release number. A request's combo list is flattened into one comma-joined release string.
 * SaveOrUpdateData or ReleaseData then splits that string again and updates each matching row,
 * inside UseTransaction. Saving stamps every row in the group with the group's first release
 * number, and clearing sets the marker back to null.
 */
using MES.Service.DB;
using MES.Service.Dto;
using MES.Service.Dto.webApi.ZuHeRequestOrder;
using MES.Service.Modes;
using MES.Service.Modes.ZuHeRequestOrder;
using Newtonsoft.Json;
using SqlSugar;
using System;
using System.Linq;
using System.Net.Http;
using System.Web;

namespace MES.Service.service.ZuHeRequestOrder
{
    public class ZuHeRequestOrderManager : Repository<Modes.ZuHeRequestOrder.ZuHeRequestOrders>
    {
        /// <summary>
        /// Returns a boxed bool: true when the transactional save reports 1. Any missing release
        /// number surfaces as an exception rather than false.
        /// </summary>
        public object SaveZHBS(Dto.webApi.ZuHeRequestOrder.ZuHeRequestsOrder zuHeRequestsOrder)
        {
               Modes.ZuHeRequestOrder.ZuHeRequestOrders mesZuHeRequestsOrder = GetMesQcIssueResults(zuHeRequestsOrder);

                return UseTransaction(db =>
                {
                    return SaveOrUpdateData(db, mesZuHeRequestsOrder) ? 1 : 0;
                }) > 0;
            }

    
        /// <summary>
        /// Builds a carrier object whose only populated field is ReleaseNo. For example, RELEASE_NO
        /// values "R1" and "R2" give "R1,R2".
        /// </summary>
        public Modes.ZuHeRequestOrder.ZuHeRequestOrders GetMesQcIssueResults(Dto.webApi.ZuHeRequestOrder.ZuHeRequestsOrder zuHeRequestsOrder)
        {
            // An empty ComboSingle yields an empty string. That later splits into one empty
            // release number, which matches no row and throws.
            var releaseNos = zuHeRequestsOrder.ComboSingle.Select(item => item.RELEASE_NO).ToList();
            var result = new Modes.ZuHeRequestOrder.ZuHeRequestOrders
            {
                ReleaseNo = string.Join(",", releaseNos)
            };
            return result;
        }


        /// <summary>
        /// Mirrors SaveZHBS but clears the marker for every listed release number.
        /// </summary>
        public object deleateZHBS(Dto.webApi.ZuHeRequestOrder.ZuHeRequestsOrder zuHeRequestsOrder)
        {
            Modes.ZuHeRequestOrder.ZuHeRequestOrders mesZuHeRequestsOrder = GetMesQcIssueResults(zuHeRequestsOrder);

            return UseTransaction(db =>
            {
                return ReleaseData(db, mesZuHeRequestsOrder) ? 1 : 0;
            }) > 0;
        }

        /// <summary>
        /// 保存组合标识
        /// </summary>
        /// <param name="db">SqlSugar数据库客户端</param>
        /// <param name="zuHeRequestOrders">以逗号拼接的检验单号</param>
        /// <returns>是否操作成功</returns>
        private bool SaveOrUpdateData(SqlSugarScope db, Modes.ZuHeRequestOrder.ZuHeRequestOrders zuHeRequestOrders)
        {
            try
            {
                // Order is kept, so the first element is the group leader whose number becomes
                // ZH_BS for all members. With "R1,R2", both rows get ZH_BS "R1".
                var releaseNosList = zuHeRequestOrders.ReleaseNo.Split(',').ToList();

                // 提取第一个检验单号
                string firstReleaseNo = zuHeRequestOrders.ReleaseNo.Split(',').FirstOrDefault();

                // 遍历每个 ReleaseNo
                foreach (var releaseNo in releaseNosList)
                {
                    // 查询对应 ReleaseNo 的记录
                    var mesInvBusiness = db.Queryable<Modes.ZuHeRequestOrder.ZuHeRequestOrders>()
                                           .Where(t => t.ReleaseNo == releaseNo)
                                           .First();

                    // Existence is checked before updating so that an unknown release number gets
                    // its own message. The loop stops at the first failure, and later numbers are
                    // not processed.
                    if (mesInvBusiness != null)
                    {
                        // 执行更新操作
                        int updateCount = db.Updateable<Modes.ZuHeRequestOrder.ZuHeRequestOrders>()
                                            .SetColumns(t => new Modes.ZuHeRequestOrder.ZuHeRequestOrders
                                            {
                                                ZH_BS = firstReleaseNo
                                            })
                                            .Where(t => t.ReleaseNo == releaseNo)
                                            .ExecuteCommand();

                        // A zero count means no row was changed even though the record was just
                        // found.
                        if (updateCount <= 0)
                        {
                            throw new Exception($"更新 ZuHeRequestOrders 表失败，ReleaseNo: {releaseNo}");
                        }
                    }
                    else
                    {
                        throw new Exception($"未找到检验单号，ReleaseNo: {releaseNo}");
                    }
                }

                return true;
            }
            catch (Exception ex)
            {
                // "throw;" rethrows with the original stack trace. The exception is not wrapped or
                // swallowed.
                throw;
            }
        }

        /// <summary>
        /// 清除组合标识
        /// </summary>
        /// <param name="db">SqlSugar数据库客户端</param>
        /// <param name="zuHeRequestOrders">以逗号拼接的检验单号</param>
        /// <returns>是否操作成功</returns>
        private bool ReleaseData(SqlSugarScope db, Modes.ZuHeRequestOrder.ZuHeRequestOrders zuHeRequestOrders)
        {
            try
            {
                // No leader is extracted here, because clearing writes the same null value to
                // every listed row.
                var releaseNosList = zuHeRequestOrders.ReleaseNo.Split(',').ToList();

                // 遍历每个 ReleaseNo
                foreach (var releaseNo in releaseNosList)
                {
                    // 查询对应 ReleaseNo 的记录
                    var mesInvBusiness = db.Queryable<Modes.ZuHeRequestOrder.ZuHeRequestOrders>()
                                           .Where(t => t.ReleaseNo == releaseNo)
                                           .First();

                    // Same lookup as in saving: an absent release number aborts the loop with its
                    // own message.
                    if (mesInvBusiness != null)
                    {
                        // 执行更新操作
                        int updateCount = db.Updateable<Modes.ZuHeRequestOrder.ZuHeRequestOrders>()
                                            .SetColumns(t => new Modes.ZuHeRequestOrder.ZuHeRequestOrders
                                            {
                                                ZH_BS = null
                                            })
                                            .Where(t => t.ReleaseNo == releaseNo)
                                            .ExecuteCommand();

                        // Counts rows matched, so an already-null marker still counts as one
                        // updated row when the record exists.
                        if (updateCount <= 0)
                        {
                            throw new Exception($"更新 ZuHeRequestOrders 表失败，ReleaseNo: {releaseNo}");
                        }
                    }
                    else
                    {
                        // The message names the exact release number that could not be found.
                        throw new Exception($"未找到检验单号，ReleaseNo: {releaseNo}");
                    }
                }

                return true;
            }
            catch (Exception ex)
            {
                throw;
            }
        }



    }
}
