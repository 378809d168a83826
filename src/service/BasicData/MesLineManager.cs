/*
 * Maps ERP production-line records to MesLine entities and applies each record inside its own
 * transaction. Code "3" deletes the row, codes "0" to "2" replace it by deleting and then
 * inserting, and other codes throw. During mapping, any existing row with the same FNUMBER is
 * looked up so that its Id is reused. SaveList returns true only if every Save returns true.
 */
using System.Data;
using System.Linq.Expressions;
using MES.Service.Dto.webApi;
using MES.Service.DB;
using MES.Service.Modes;
using SqlSugar;

namespace MES.Service.service.BasicData;

public class MesLineManager : Repository<MesLine>
{
    public bool SaveList(List<ErpSb> devices)
    {
        // ToList forces every Save to run before All checks the results. An exception stops the
        // remaining records, and records already saved stay saved.
        var list = devices.Select(Save).ToList();
        return list.All(b => b);
    }

    public bool Save(ErpSb device)
    {
        var entity = GetErpDevice(device);
        int useList = this.UseTransaction(db =>
        {
            switch (device.Type)
            {
                case "3":
                    return DeleteData(db, entity) ? 1 : 0;
                case "0":
                case "1":
                case "2":
                    return SaveOrUpdateData(db, entity) ? 1 : 0;
                default:
                    throw new NotImplementedException($"type没有{device.Type}这个类型");
            }
        });
        // The callback yields 1 for success and 0 otherwise, so a positive count means success.
        return useList > 0;
    }

    private bool SaveOrUpdateData(SqlSugarScope db, MesLine device)
    {
        // The result of the delete is ignored, so a line with no existing row is still inserted.
        DeleteById(device.Id);
        var insert = Insert(device);
        if (insert)
        {
            return insert;
        }

        throw new NotImplementedException("插入或更新失败");
    }

    private bool DeleteData(SqlSugarScope db, MesLine device)
    {
        // A false result from DeleteById throws, so this method never returns false.
        var insert = DeleteById(device.Id);
        if (insert)
        {
            return insert;
        }

        throw new NotImplementedException("更新失败");
    }

    private MesLine GetErpDevice(ErpSb device)
    {
        var entity = new MesLine
        {
            FNUMBER = device.FNUMBER,
            FFORBIDSTATUS = device.FFORBIDSTATUS,
            LineName = device.FNAME,
            Memo = device.FDESCRIPTION,
            FCREATEORGID = device.FCREATEORGID,
            FUSEORGID = device.FUSEORGID,
            Departmentcode = device.F_WWC_BASE,
            WorkType = 0,
            Factory = "1000",
            Company = "1000",
            CreateDate = DateTime.Now,
            LineNo = device.FNUMBER,
            FBILLHEAD = device.Id,
        };
        // When no line matches the FNUMBER, Id keeps the value it was given at construction.
        var single = GetSingle(it => it.FNUMBER == entity.FNUMBER);
        if (single != null)
        {
            entity.Id = single.Id;
        }

        return entity;
    }
}
