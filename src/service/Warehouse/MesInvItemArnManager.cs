/*
 * Reads item records for a paged listing and collects the suppliers those records reference.
 * GetPagedResults left-joins each record to its depot, matched on depot code, factory and company,
 * and to its supplier. It filters on fixed constant values plus an optional id, then projects into
 * the same entity type with the depot and supplier names filled in. GetSuppliers runs on its own
 * over all records, with no shared state between the two methods; both return materialized lists
 * through the inherited Db client.
 */
using MES.Service.Dto;
using MES.Service.Dto.service;
using MES.Service.DB;
using MES.Service.Modes;
using SqlSugar;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;

namespace MES.Service.service.Warehouse
{
    public class MesInvItemArnManager : Repository<MesInvItemArn>
    {

        public List<MesInvItemArn> GetPagedResults(WarehouseQuery query)
        {
            // Left joins keep records that have no matching depot or supplier; DepotName or
            // SuppName then comes back null.
            var datas = Db.Queryable<MesInvItemArn, MesDepots, MesSupplier>((a, d, f) => new object[] {
                                JoinType.Left, a.DepotsCode == d.DepotCode && d.Factory == a.Factory && d.Company == a.Company,
                                JoinType.Left, a.SuppNo == f.SuppNo
                            })
                        .Where((a, d, f) => (a.BillTypeId == 700 && a.TransctionNo == "701" && a.Factory == "1000" && a.Company == "1000" && a.IsVisual == 0))
                         .WhereIF(query.id.HasValue, (a, d, f) => a.Id == query.id)
                         .Select((a, d, f) => new MesInvItemArn
                         {
                             Status = a.Status,
                             SuppNo = a.SuppNo,
                             FType = a.FType,
                             Fstatus = a.Fstatus,
                             Remark = a.Remark,
                             InsDate = a.InsDate,
                             CheckDate = a.CheckDate,
                             DepotsCode = a.DepotsCode,
                             Id = a.Id,
                             UrgentFlag = a.UrgentFlag,
                             CreateBy = a.CreateBy,
                             BillNo = a.BillNo,
                             PaperBillNo = a.PaperBillNo,
                             DepotName = d.DepotName,
                             SuppName = f.SuppName
                         })
                           .OrderByDescending((a) => a.BillNo)
                           .ToPageList(query.PageIndex, query.Limit);
            return datas;
        }

        public List<MesSupplier> GetSuppliers()
        {
            // Grouping on supplier Id, SuppNo and SuppName collapses duplicates: three records
            // with the same matched supplier yield one row. Records with no matching supplier
            // produce null Id and SuppName, grouped per distinct SuppNo.
            var datas = Db.Queryable<MesInvItemArn, MesSupplier>((a, b) => new JoinQueryInfos(
                        JoinType.Left, a.SuppNo == b.SuppNo)).GroupBy((a, b) => new { b.Id, a.SuppNo, b.SuppName }).Select((a, b) => new MesSupplier
                        {
                            SuppNo = a.SuppNo,
                            SuppName = b.SuppName,
                            Id = b.Id
                        }).ToList();
            return datas;
        }

    }
}
