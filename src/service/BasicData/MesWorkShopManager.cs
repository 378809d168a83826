/*
 * Applies ERP work-center records to the MesWorkShopCenters entity, singly through Save or grouped
 * through SaveList. Records are mapped with GetMesWorkShop, then dispatched on Type inside
 * UseTransaction: 2 inserts, 3 deletes, 4 inserts or updates by work-center code. A helper that
 * wrote nothing throws or returns false, and the callers turn false into an exception.
 */
using MES.Service.DB;
using MES.Service.Dto.webApi;
using MES.Service.Modes;
using MES.Service.util;
using SqlSugar;

namespace MES.Service.service.BasicData;

public class MesWorkShopManager : Repository<MesWorkShopCenters>
{
    public bool Save(ErpWorkShopCenters unit)
    {
        var entity = GetMesWorkShop(unit);

        var r = UseTransaction(db =>
        {
            switch (unit.Type)
            {
                // 新增
                case "2":
                    if (InsertWorkShop(db, entity)) return 1;
                    break;
                // 删除
                case "3":
                    if (DeleteWorkShop(db, entity.WorkshopCenterCode)) return 1;
                    break;
                // 插入或更新
                case "4":
                    if (InsertOrUpdate(db, entity)) return 1;
                    break;
                default:
                    // Codes 0 and 1, which enable and disable in the unit manager, have no meaning
                    // here and land in this default.
                    throw new ArgumentNullException("type没有" + unit.Type + "这个类型的参数");
            }

            // Reached only when InsertOrUpdate returns false; the insert and delete helpers throw
            // first.
            throw new NotImplementedException("操作失败");
        }) > 0;

        return r;
    }
    public bool SaveList(List<ErpWorkShopCenters> units)
    {
        var unitList = units.Select(GetMesWorkShop).ToList();
        // 按 Type 分组
        var groupBy = CollectionUtil.GroupConsecutive(unitList, s => s.Type);

        var r = UseTransaction(db =>
        {
            // Groups of consecutive records with one Type run in the order the records arrived.
            foreach (var kvp in groupBy)
            {
                // Example: Types 2,2,4,3 give three batches, in order: insert two centers,
                // insert-or-update one, delete one.
                switch (kvp.Key)
                {
                    // 新增
                    case "2":
                        if (!InsertWorkShopBatch(db, kvp.Value))
                            throw new NotImplementedException("插入失败");
                        break;
                    // 删除
                    case "3":
                        // DeleteWorkShopBatch returns false instead of throwing when no row
                        // matched, so this check stops the run.
                        if (!DeleteWorkShopBatch(db, kvp.Value))
                            throw new NotImplementedException("删除失败");
                        break;
                    // 插入或更新
                    case "4":
                        if (!InsertOrUpdateBatch(db, kvp.Value))
                            throw new NotImplementedException("同步失败");
                        break;
                    default:
                        throw new ArgumentNullException("type没有" + kvp.Key + "这个类型的参数");
                }
            }
            return 1;
        }) > 0;

        return r;
    }

    private bool InsertWorkShop(SqlSugarScope db, MesWorkShopCenters entity)
    {
        if (db.Insertable(entity).ExecuteCommand() > 0)
            return true;
        throw new NotImplementedException("插入失败");

    }

    private bool DeleteWorkShop(SqlSugarScope db, string unitId)
    {
        // In() without a column matches whatever column MesWorkShopCenters marks as primary key.
        if (db.Deleteable<MesWorkShopCenters>().In(unitId).ExecuteCommand() > 0)
            return true;
        throw new NotImplementedException("删除失败");
    }

    private MesWorkShopCenters GetMesWorkShop(ErpWorkShopCenters unit)
    {
        // CreateBy and CreateDate are set on every mapping, so a Type 4 record for an existing
        // center carries a fresh creator and time into the update.
        return new MesWorkShopCenters()
        {
            WorkshopCenterCode = unit.FNumber,
            WorkshopCenterName = unit.FName,
            DepartmentCode = unit.FDept,
            CreateBy = "PL017",
            CreateDate =DateTime.Now,
            Company = "1000",
            Factory = "1000",
            Type = unit.Type
        };
    }

    private bool InsertWorkShopBatch(SqlSugarScope db, List<MesWorkShopCenters> unitList)
    {
        if (db.Insertable(unitList).ExecuteCommand() > 0)
            return true;
        throw new NotImplementedException("插入失败");
    }

    private bool DeleteWorkShopBatch(SqlSugarScope db, List<MesWorkShopCenters> unitList)
    {
        var ids = unitList.Select(it => it.WorkshopCenterCode).ToArray();
        // True as soon as one code matched; codes with no row are passed over.
        return db.Deleteable<MesWorkShopCenters>().In(ids).ExecuteCommand() > 0;
    }
    private bool InsertOrUpdate(SqlSugarScope db, MesWorkShopCenters entity)
    {
        // Existence is judged by WorkshopCenterCode, while Updateable(entity) locates the row by
        // the entity's primary key.
        var exists = db.Queryable<MesWorkShopCenters>().Any(e => e.WorkshopCenterCode == entity.WorkshopCenterCode);
        if (exists)
        {
            if (db.Updateable(entity).ExecuteCommand() > 0)
                return true;
        }
        else if (db.Insertable(entity).ExecuteCommand() > 0)
            return true;
        return false;
    }

    private bool InsertOrUpdateBatch(SqlSugarScope db, List<MesWorkShopCenters> unitList)
    {
        foreach (var entity in unitList)
        {
            // Stops at the first record that wrote nothing; earlier records are already written in
            // the same transaction.
            if (!InsertOrUpdate(db, entity))
                return false;
        }
        return true;
    }
}
