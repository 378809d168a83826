/*
 * Records laboratory inspection reports. SaveLaboratory copies the source-bill details of a
 * matching V_LABORATORY view row into a new MES_LABORATORY row. UpdateInspectionResult later fills
 * in the result and the inspector. GetPage lists reports with creator and inspector names joined
 * from SysUser. Database access goes through Context and Db, which are inherited from the
 * repository base class.
 */
using MES.Service.Dto.service;
using MES.Service.DB;
using MES.Service.Modes;
using SqlSugar;
using System;
using System.Collections.Generic;
using System.Linq;

namespace MES.Service.service.QC
{
    public class MesLaboratoryService : Repository<MesLaboratory>
    {
        public bool SaveLaboratory(OQCDto dto)
        {
            // First returns one matching row or null; if the view yields several lines for a bill,
            // only one of them is saved.
            var item = Context.Queryable<VLaboratory>()
                .Where(x => x.BillNo == dto.OrderNo)
                .First();
            if (item == null)
                return false;
            var data = new MesLaboratory
            {
                BillNo = item.BillNo,
                LineNo = item.LineNo,
                ItemId = item.ItemId,
                ItemNo = item.ItemNo,
                ItemName = item.ItemName,
                ItemModel = item.ItemModel,
                DepartmentId = item.DepartmentId,
                DepartmentCode = item.DepartmentCode,
                SaleOrderNoc = item.SaleOrderNoc,
                CreateBy = dto.CreateUser,
                CreateTime = DateTime.Now,
            };
            // Null properties are left out of the INSERT, so InspectionResult, InspectionTime and
            // InspectionBy stay unset until UpdateInspectionResult; the method returns true when
            // at least one row was inserted.
            return Context.Insertable(data).IgnoreColumns(ignoreNullColumn:true).ExecuteCommand()>0;
        }

        public object InsertReturnIdentity(MesLaboratory data)
        {
            return base.InsertReturnIdentity(data);
        }

        public (List<MesLaboratory> data, int totalNumber) GetPage(XJPageResult queryObj)
        {
            if (queryObj == null)
                throw new ArgumentNullException(nameof(queryObj));

            var db = Db;
            int totalNumber = 0;
            // A missing or non-numeric id becomes 0, which turns off the Id filter: "abc" lists
            // all reports, while "12" lists only Id 12.
            if (!decimal.TryParse(queryObj.id, out var id))
                id = 0;
            var data = db.Queryable<MesLaboratory, SysUser, SysUser>((a, b, c) => new JoinQueryInfos(
                            JoinType.Left, a.CreateBy == b.Fcode,
                            JoinType.Left, a.InspectionBy == c.Fcode
                 ))
                .WhereIF(id > 0, (a, b, c) => a.Id == id)
                .Select<MesLaboratory>((a, b, c) => new MesLaboratory
                 {
                     CreateUser = b.Fname,
                     InspectionUser = c.Fname,
                     DepartmentId = a.DepartmentId
                 }, true)
                .OrderByDescending(a => a.Id)
                .ToPageList(queryObj.PageIndex, queryObj.Limit, ref totalNumber);

            return (data, totalNumber);
        }

        public bool UpdateInspectionResult(MesLaboratory data)
        {
            // An empty result or inspector leaves the stored value unchanged, but InspectionTime
            // is always reset to now; the method returns false when no row has data.Id.
            return Context.Updateable<MesLaboratory>()
                .SetColumnsIF(!string.IsNullOrEmpty(data.InspectionResult), x => x.InspectionResult == data.InspectionResult)
                .SetColumnsIF(!string.IsNullOrEmpty(data.InspectionBy), x => x.InspectionBy == data.InspectionBy)
                .SetColumns(x => x.InspectionTime == DateTime.Now)
                .Where(x => x.Id == data.Id).ExecuteCommand() > 0;
        }
    }
}
