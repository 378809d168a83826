/*
 * Applies unit-conversion records from the ERP side to MES_ITEM_UNIT_MATRIXING, singly through
 * Save or as a list through SaveList. Both map records with GetMesUnit, then dispatch on the Type
 * code inside UseTransaction: 0 enables, 1 disables, 2 inserts, 3 deletes, 4 inserts or updates by
 * item number. A helper that wrote nothing either throws or returns false, and the callers turn
 * false into an exception.
 */
using MES.Service.DB;
using MES.Service.Dto.webApi;
using MES.Service.Modes;
using MES.Service.util;
using SqlSugar;

namespace MES.Service.service.BasicData;

public class MesUnitMatrixingManager : Repository<MesItemUnitMatrixing>
{
    public bool Save(ErpUnitMatrixing unit)
    {
        var entity = GetMesUnit(unit);

        var r = UseTransaction(db =>
        {
            switch (unit.Type)
            {
                // 启用
                case "0":
                    if (UpdateUnitStatus(db, entity.ItemNo, "Y")) return 1;
                    break;

                // 禁用
                case "1":
                    if (UpdateUnitStatus(db, entity.ItemNo, "N")) return 1;
                    break;
                // 新增
                case "2":
                    if (InsertUnit(db, entity)) return 1;
                    break;
                // 删除
                case "3":
                    if (DeleteUnit(db, entity.ItemNo)) return 1;
                    break;
                // 插入或更新
                case "4":
                    if (InsertOrUpdate(db, entity)) return 1;
                    break;
                default:
                    // An unknown or null Type throws before any write, and the message names the
                    // rejected code.
                    throw new ArgumentNullException("type没有"+unit.Type+"这个类型的参数");
            }

            // Reached only when InsertOrUpdate returns false (zero rows affected); the other
            // helpers throw before they could return false.
            throw new NotImplementedException("操作失败");
        }) >0;

        return r;
    }

    /// <summary>
    /// Groups consecutive records of the same Type and runs each group as one batch, in arrival
    /// order. The first group that fails or has an unknown Type throws, so the whole list is
    /// applied in one transaction.
    /// </summary>
    public bool SaveList(List<ErpUnitMatrixing> units)
    {
        // Mapping runs before the transaction, and each mapped entity keeps its record's Type,
        // which the grouping below keys on.
        var unitList = units.Select(GetMesUnit).ToList();

        // 按 Type 分组
        var groupBy = CollectionUtil.GroupConsecutive(unitList, s => s.Type);

        // Groups are runs of consecutive records with the same Type and execute in arrival order.
        var r = UseTransaction(db =>
        {
            // Example: Types 0,0,2,0 give three batches, in order: enable two items, insert one,
            // enable one.
            foreach (var kvp in groupBy)
            {
                switch (kvp.Key)
                {
                    // 启用
                    case "0":
                        if (!UpdateUnitStatusBatch(db, kvp.Value, "Y"))
                            throw new NotImplementedException("启用失败");
                        
                        break;
                    // 禁用
                    case "1":
                        if (!UpdateUnitStatusBatch(db, kvp.Value, "N"))
                            throw new NotImplementedException("禁用失败");
                        break;
                    // 新增
                    case "2":
                        if (!InsertUnitBatch(db, kvp.Value))
                            throw new NotImplementedException("插入失败");
                        break;
                    // 删除
                    case "3":
                        // DeleteUnitBatch returns false rather than throwing when nothing matched,
                        // so this check is what stops the run.
                        if (!DeleteUnitBatch(db, kvp.Value))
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
        }) >0;

        return r;
    }

    private bool UpdateUnitStatus(SqlSugarScope db, string unitId, string status)
    {
        // Sets Valstates on every row with this item number; zero matched rows throws, so enabling
        // an unknown item fails the whole call.
        if (db.Updateable<MesItemUnitMatrixing>().SetColumns(s => s.Valstates == status).Where(s => s.ItemNo == unitId).ExecuteCommand() > 0)
            return true;
        throw new NotImplementedException(status =="Y"? "启用失败":"禁用失败");

    }

    private bool InsertUnit(SqlSugarScope db, MesItemUnitMatrixing entity)
    {
        if (db.Insertable(entity).ExecuteCommand() > 0)
            return true;
        throw new NotImplementedException("插入失败");

    }

    private bool DeleteUnit(SqlSugarScope db, string unitId)
    {
        // In() without a column matches the primary key, which for this entity is ItemNo.
        if (db.Deleteable<MesItemUnitMatrixing>().In(unitId).ExecuteCommand() > 0)
            return true;
        throw new NotImplementedException("删除失败");
    }

    private MesItemUnitMatrixing GetMesUnit(ErpUnitMatrixing unit)
    {
        // Valstates takes FForbidStatus as sent and Altunits takes FCurrentUnitId; Company and
        // Factory are fixed at 1000 whatever the record says.
        return new MesItemUnitMatrixing()
        {
            ItemNo = unit.FNumber,
            Convmol = unit.FConvertMolecules,
            Convden = unit.FConvertDenominator,
            Altunits = unit.FCurrentUnitId,
            Valstates = unit.FForbidStatus,
            Company = "1000",
            Factory = "1000",
            Type =unit.Type
        };
    }

    private bool UpdateUnitStatusBatch(SqlSugarScope db, List<MesItemUnitMatrixing> unitList,string status)
    {
        var ids = unitList.Select(it => it.ItemNo).ToArray();
        // Contains over the array becomes one IN condition. One matching row is enough: for item
        // numbers A, B and C where only B exists, one row changes and the batch counts as done.
        if (db.Updateable<MesItemUnitMatrixing>().SetColumns(s => s.Valstates == status).Where(s => ids.Contains(s.ItemNo)).ExecuteCommand() > 0)
            return true;
        throw new NotImplementedException(status == "Y" ? "启用失败" : "禁用失败");
    }

    private bool InsertUnitBatch(SqlSugarScope db, List<MesItemUnitMatrixing> unitList)
    {
        if (db.Insertable(unitList).ExecuteCommand() > 0)
            return true;
        throw new NotImplementedException("插入失败");
    }

    private bool DeleteUnitBatch(SqlSugarScope db, List<MesItemUnitMatrixing> unitList)
    {
        var ids = unitList.Select(it => it.ItemNo).ToArray();
        // Like the batch update, one matching item number is enough for true; unmatched ones are
        // passed over.
        return db.Deleteable<MesItemUnitMatrixing>().In(ids).ExecuteCommand() > 0;
    }
    private bool InsertOrUpdate(SqlSugarScope db, MesItemUnitMatrixing entity)
    {
        var exists = db.Queryable<MesItemUnitMatrixing>().Any(e => e.ItemNo == entity.ItemNo);
        if (exists)
        {
            if (db.Updateable(entity).ExecuteCommand() > 0)
                return true;
        }
        else if (db.Insertable(entity).ExecuteCommand() > 0)
            return true;
        // Zero affected rows returns false instead of throwing; Save and SaveList turn that into
        // their own exception.
        return false;
    }

    private bool InsertOrUpdateBatch(SqlSugarScope db,List<MesItemUnitMatrixing> unitList)
    {
        foreach (var entity in unitList)
        {
            // Stops at the first record that wrote nothing; records before it were already written
            // within the same transaction.
            if (!InsertOrUpdate(db, entity))
                return false;
        }
        return true;
    }
}
