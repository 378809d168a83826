/*
 * Maps an ERP project to one MesProject per using organization, then enables, disables, deletes or
 * replaces those rows inside a transaction according to its Type code. GetMesProject runs before
 * the transaction and resolves each organization's MES Id through the MesLinkU9 table, creating a
 * sequence Id and a link row when none exists. Deletion goes from the given Ids to their U9 Ids
 * and back through the link table, so it removes the project's rows for every linked organization.
 * The replace path reuses that deletion before inserting.
 */
using System;
using System.Linq;
using System.Linq.Expressions;
using System.Collections.Generic;
using MES.Service.DB;
using MES.Service.Modes;
using MES.Service.Dto.webApi;
using SqlSugar;
using MES.Service.util;

namespace MES.Service.service.BasicData
{
    public  class MesProjectManager : Repository<MesProject>
    {

        public bool Save(ErpProject unit)
        {
            List<MesProject> entity = GetMesProject(unit);
            return UseTransaction(db =>
            {
                switch (unit.Type)
                {
                    // Type 0 sets ForbidStatus to A and Type 1 sets it to B; Types 2 and 4 both
                    // replace the rows; any other code throws ArgumentNullException naming the
                    // code.
                    case "0":
                        if (UpdateSupplierStatus(db, entity, "A"))
                            return 1;
                        break;
                    case "1":
                        if (UpdateSupplierStatus(db, entity, "B"))
                            return 1;
                        break;
                    case "3":
                        // Unlike the other branches, deletion is given no transaction handle and
                        // queries through Db.
                        if (DeleteSupplier(entity))
                            return 1;
                        break;
                    case "2": //增加
                    case "4": //修改
                        if (InsertOrUpdate(db,entity))
                            return 1;
                        break;
                    default:
                        throw new ArgumentNullException("type没有" + unit.Type + "这个类型的参数");
                }
                throw new NotImplementedException("操作失败");
            }) > 0;
        }

        public bool SaveList(List<ErpProject> suppliers)
        {
            // Every project is saved before the results are checked, so one false result does not
            // skip the rest.
            var result = suppliers.Select(Save).ToList();
            return result.All(b => b == true);
        }

        private bool UpdateSupplierStatus(
            SqlSugarScope db,
            List<MesProject> supplierId,
            string status)
        {
            var ids = supplierId.Select(it=>it.Id).ToArray();

            int result = db.Updateable<MesProject>()
                .SetColumns(s => s.ForbidStatus == status)
                .Where(s => ids.Contains(s.Id))
                .ExecuteCommand();
            
            // Zero matched rows throws rather than returning false, with the message chosen by the
            // target status.
            if(result > 0)
                return true;
            else
                throw new NotImplementedException(status == "A" ? "启用失败" : "禁用失败");
        }

        private bool DeleteSupplier(List<MesProject> supplierId)
        {
            var ids = supplierId.Select(customer => customer.Id.ToString()).ToList();

            // Example: if U9 Id X is linked to MES Ids 10 and 11 for two organizations, passing
            // only 10 finds X here and then both 10 and 11 below, so both rows are deleted; the
            // link rows are kept, so a later save of X reuses 10 and 11.
            var u9Ids = Db.Queryable<MesLinkU9>()
                .Where(u => ids.Contains(u.MesId) && u.TableType == "MES_PROJECT")
                .Select(u => u.U9Id)
                .Distinct()
                .ToList();
            
            var idsFromU9 = Db.Queryable<MesLinkU9>()
                .Where(u => u9Ids.Contains(u.U9Id) && u.TableType == "MES_PROJECT")
                .Select(u => u.MesId)
                .Distinct()
                .ToList();
            
            int result = Db.Deleteable<MesProject>()
                .In(idsFromU9)
                .ExecuteCommand();
            return result > 0;
            
        }

        private List<MesProject> GetMesProject(ErpProject supplier)
        {
            List<MesProject> projects = new List<MesProject>();
            foreach (var se in supplier.FUseOrgId)
            {
                // The link is matched on U9 Id, organization and table type together, so one ERP
                // project keeps a separate, stable MES Id per organization.
                bool flag = Db.Queryable<MesLinkU9>().Any(u => u.U9Id == supplier.ID && u.OrgId == se.FUseOrgId && u.TableType == "MES_PROJECT");
                decimal id=0;
                if (flag)
                {
                    id = Convert.ToDecimal( Db.Queryable<MesLinkU9>().Where(u => u.U9Id == supplier.ID && u.OrgId == se.FUseOrgId && u.TableType == "MES_PROJECT").Select(u => u.MesId).First());
                }
                else
                {
                    // A new Id comes from the SEQ_ID sequence, and its link row is inserted at
                    // once, before Save calls UseTransaction.
                    id = GetSeqUtil.GetSeq("SEQ_ID");
                    MesLinkU9 linkU9 = new MesLinkU9()
                    {
                        CreateDate = DateTime.Now,
                        MesId = id.ToString(),
                        U9Id = supplier.ID, OrgId = se.FUseOrgId,
                        TableType = "MES_PROJECT"
                    };
                    Db.Insertable<MesLinkU9>(linkU9).ExecuteCommand();
                }

                MesProject project = new MesProject()
                {
                    Id = id,
                    ProjectCode = supplier.Code,
                    ProjectName = supplier.Name,
                    ProjectType = supplier.ProjectType,
                    Description = supplier.Description,
                    OperatorsId = supplier.OperatorsID,
                    DocumentStatus = supplier.FDocumentStatus,
                    ForbidStatus = supplier.FForbidStatus,
                    UseOrgId = se.FUseOrgId
                };
                projects.Add(project);
            }
            return projects;
        }
        
        private  bool InsertOrUpdate(SqlSugarScope db, List<MesProject> entity)
        {
            // The delete result is ignored so that a project with no existing rows can still be
            // inserted; success needs at least one inserted row.
            DeleteSupplier(entity);
            var result = db.Insertable<MesProject>(entity).PageSize(1).IgnoreColumnsNull(true).ExecuteCommand();
            return result > 0;
        }

        public  MesProjectManager() : base(null)
        {
        }
    }
}
