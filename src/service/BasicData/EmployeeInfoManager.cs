/*
 * Maps one ERP employee record to an EmployeeInfo header plus one EmployeeItem per operator type,
 * then applies it inside a transaction according to the record's Type code. Both the replace path
 * and the delete path find the item rows by the header Id stored in Eid. SaveList runs Save for
 * each record and reports whether all of them succeeded.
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
    public class EmployeeInfoManager : Repository<EmployeeInfo>
    {
        public bool Save(ErpEmployeeInfo unit)
        {
            (EmployeeInfo entityEmployeeInfo, List<EmployeeItem> entityEmployeeItems) = GetMesItems(unit);
            // The callback returns 1 only when the chosen path reports success. A failed path
            // falls through to the NotImplementedException below, and an unknown Type code throws
            // ArgumentNullException naming that code.
            return UseTransaction(db =>
            {
                switch (unit.Type)
                {
                    case "2":
                    case "4":
                        if (InsertOrUpdateEmp(db, entityEmployeeInfo, entityEmployeeItems))
                            return 1;
                        break;
                    case "3":
                        if (DeleteEmp(db, entityEmployeeInfo, entityEmployeeItems))
                            return 1;
                        break;
                    default:
                        throw new ArgumentNullException("type没有" + unit.Type + "这个类型的参数");
                }
                throw new NotImplementedException("操作失败");
            }) > 0;
        }

        public bool SaveList(List<ErpEmployeeInfo> departments)
        {
            // ToList runs Save on every record before All checks the results, so a false result
            // does not skip later records; an exception from Save still stops the loop.
            var result = departments.Select(Save).ToList();
            return result.All(b => b == true);
        }


        private bool InsertOrUpdateEmp(SqlSugarScope db, EmployeeInfo entityEmployeeInfo, List<EmployeeItem> entityEmployeeItems)
        {
            // The old header and item rows are deleted first so that the inserts below act as a
            // replacement, which is why Types 2 and 4 share this path.
            db.Deleteable<EmployeeInfo>().Where(s => s.Id == entityEmployeeInfo.Id).ExecuteCommand();
            db.Deleteable<EmployeeItem>().Where(a => a.Eid == entityEmployeeInfo.Id).ExecuteCommand();

            var result = db.Insertable<EmployeeInfo>(entityEmployeeInfo).ExecuteCommand();
            // PageSize(1) sends the items one row per batch, and IgnoreColumnsNull leaves null
            // properties out of the insert.
            var result2 = db.Insertable<EmployeeItem>(entityEmployeeItems).PageSize(1).IgnoreColumnsNull(true).ExecuteCommand();
            // An employee with no operator types inserts zero items, which is still a success.
            return result > 0 && (entityEmployeeItems.Count == 0 || result2 > 0);
        }

        private bool DeleteEmp(SqlSugarScope db, EmployeeInfo entityEmployeeInfo, List<EmployeeItem> entityEmployeeItems)
        {
            var result = db.Deleteable<EmployeeInfo>().Where(s => s.Id == entityEmployeeInfo.Id).ExecuteCommand();
            db.Deleteable<EmployeeItem>().Where(a => a.Eid == entityEmployeeInfo.Id).ExecuteCommand();
            // An employee with no item rows is still deleted.
            return result > 0;
        }

        private (
            EmployeeInfo
            , List<EmployeeItem>
            )

            GetMesItems(ErpEmployeeInfo item)
        {
            EmployeeInfo employeeInfo = new EmployeeInfo()
            {
                Id = Convert.ToDecimal(item.Id),
                EmployeeNo = item.fNumber,
                EmployeeName = item.fName,
                DepartmentCode = item.fPostDeptid,
                DocumentStatus = item.FDocumentStatus,
                IsDisabled = item.FForbidStatus,
                Organization = item.FUseOrgId
            };
            List<EmployeeItem> employeeItems = new List<EmployeeItem>();
            foreach (var it in item.OperatorTypes)
            {
                // Each item copies the header Id into Eid, the key both paths use to remove the
                // employee's items; CreateDate is stored as text in yyyy-MM-dd HH:mm:ss form.
                EmployeeItem employeeItem = new EmployeeItem()
                {
                    Eid = employeeInfo.Id,
                    EType = it.OperatorType,
                    CreateDate = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss")
                };
                employeeItems.Add(employeeItem);
            }

            return (employeeInfo, employeeItems);
        }

        public EmployeeInfoManager() : base(null)
        {
        }
    }
}
