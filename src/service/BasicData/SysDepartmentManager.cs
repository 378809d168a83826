/*
 * Applies department records from the ERP to the SysDepartment table. Each record carries a Type
 * code: "0" enables, "1" disables, "2" inserts, "3" deletes and "4" inserts or updates. Save
 * converts a single ErpDepartment with GetSysDepartment and runs one action inside UseTransaction.
 * SaveList converts a whole list, groups consecutive records of the same type, and runs each
 * group's batch helper in order within one UseTransaction call. Every helper except the
 * insert-or-update pair throws when it affects zero rows, so a miss leaves the transaction lambda
 * through an exception rather than a false result.
 */
using MES.Service.DB;
using MES.Service.Modes;
using MES.Service.util;
using SqlSugar;

namespace MES.Service.service.BasicData
{
    /// <summary>
    /// 部门属性数据访问管理类
    /// </summary>
    public class SysDepartmentManager : Repository<SysDepartment>
    { 
        //增 删 改 查 复杂查询 请在SugarRepository
        //单据等自定义复杂的对象，请在CustomSugarRepository
        //增 从同步存过来的地方删 改 从同步存过来 消息体中type: 0:启用同步 1:禁用同步 2:新增 3:删除 4:修改 其他提示改失败
        public bool Save(Dto.webApi.ErpDepartment department)
        {
            // The conversion runs before the transaction starts. If an Id or org value can't be
            // converted to decimal, the call throws before any database work.
            var result = GetSysDepartment(department);
            var data = UseTransaction(db =>
            {
                switch (department.Type)
                {
                    // Enable and disable write "A" or "B" into Depextr4, the same column
                    // GetSysDepartment fills from FForbidStatus.
                    case "0":
                        if (UpdateDepartmentStatus(db, result.Id, "A")) return 1;
                        break;
                    case "1":
                        if (UpdateDepartmentStatus(db, result.Id, "B")) return 1;
                        break;
                    case "2":
                        if (InsertDepartment(db, result)) return 1;
                        break;
                    case "3":
                        if (DeleteDepartment(db, result.Id)) return 1;
                        break;
                    case "4":
                        // This is the only case that can reach the throw below, because
                        // InsertOrUpdateDepartment returns false instead of throwing. The other
                        // helpers return true or throw themselves.
                        if (InsertOrUpdateDepartment(db, result)) return 1;
                        break;
                    default:
                        // Any Type outside "0" to "4", including null, throws here with the
                        // unknown value in the message.
                        throw new ArgumentNullException("type没有" + department.Type + "这个类型的参数");
                }
                throw new NotImplementedException("操作失败");
            });
            // data is 1 only when the chosen action succeeded. Failures leave the lambda as
            // exceptions, not as a 0 result.
            return data > 0;
        }

        /// <summary>
        /// 修改部门禁用状态 A:启用 B：禁用
        /// </summary>
        /// <param name="db"></param>
        /// <param name="departmentId"></param>
        /// <param name="status"></param>
        /// <returns></returns>
        /// <exception cref="NotImplementedException"></exception>
        private bool UpdateDepartmentStatus(SqlSugarScope db, decimal departmentId, string status)
        {
            // An Id that matches no row updates zero rows and so throws, rather than returning
            // false.
            if (db.Updateable<SysDepartment>().SetColumns(s => s.Depextr4 == status)
                .Where(s => s.Id == departmentId).ExecuteCommand() > 0)
            {
                return true;
            }
            throw new NotImplementedException(status == "A" ? "启用失败" : "禁用失败");
        }
        /// <summary>
        /// 插入新部门
        /// </summary>
        /// <param name="db"></param>
        /// <param name="entity"></param>
        /// <returns></returns>
        /// <exception cref="NotImplementedException"></exception>
        private bool InsertDepartment(SqlSugarScope db, SysDepartment entity)
        {
            if (db.Insertable<SysDepartment>(entity).ExecuteCommand() > 0)
            {
                return true;
            }
            throw new NotImplementedException("插入失败");
        }
        /// <summary>
        /// 删除部门
        /// </summary>
        /// <param name="db"></param>
        /// <param name="departmentId"></param>
        /// <returns></returns>
        /// <exception cref="NotImplementedException"></exception>
        private bool DeleteDepartment(SqlSugarScope db, decimal departmentId)
        {
            // In(departmentId) deletes by primary key. A missing Id deletes nothing and throws.
            if (db.Deleteable<SysDepartment>().In(departmentId).ExecuteCommand() > 0)
            {
                return true;
            }
            throw new NotImplementedException("删除失败");
        }
        /// <summary>
        /// 修改或插入新部门
        /// </summary>
        /// <param name="db"></param>
        /// <param name="entity"></param>
        /// <returns></returns>
        private bool InsertOrUpdateDepartment(SqlSugarScope db, SysDepartment entity)
        {
            //判断是否在数据库存在，如果存在更新，如果不存在添加
            if (db.Queryable<SysDepartment>().Any(e => e.Id == entity.Id))
            {
                // Updateable(entity) writes every mapped column by primary key, so CreateDate is
                // overwritten with the time of this sync.
                if (db.Updateable(entity).ExecuteCommand() > 0) return true;
            }
            else
            {
                if (db.Insertable(entity).ExecuteCommand() > 0) return true;
            }
            // Reached only when the update or insert affected zero rows. The callers turn that
            // into an exception.
            return false;
        }
        /// <summary>
        /// Id and Departmentid both come from department.Id; for example, an Id of "15" gives 15 in
        /// both. Company and Factory are always set to "1000", and CreateDate is set at conversion
        /// time.
        /// </summary>
        private static SysDepartment GetSysDepartment(Dto.webApi.ErpDepartment department)
        {
            return new SysDepartment()
            {
                Departmentcode = department.FNumber,
                Departmentname = department.FName,
                Departmentid = Convert.ToDecimal(department.Id),
                Id = Convert.ToDecimal(department.Id),
                Depextr1 = department.FDeptProperty,
                Depextr2 = department.FGroup,
                Depextr3 = department.FWIPStockID,
                Depextr4 = department.FForbidStatus,
                CreateDate = DateTime.Now,
                CreateOrg = Convert.ToDecimal(department.FCreateOrgId),
                UseOrg = Convert.ToDecimal(department.FUseOrgId),
                ParentId = Convert.ToDecimal(department.FParentID),
                Company = "1000",
                Factory = "1000"
            };
        }
        /// <summary>
        /// 批量同步部门
        /// </summary>
        /// <param name="departments"></param>
        /// <returns></returns>
        public bool SaveList(List<Dto.webApi.ErpDepartment> departments)
        {
            var dataList = new List<SysDepartment>();
            departments.ForEach(s =>
            {
                var entity = GetSysDepartment(s);
                // Type is copied onto the entity, where it is not a stored column, so the grouping
                // below can key on it.
                entity.Type = s.Type;
                dataList.Add(entity);
            });
            // Consecutive records of one type form a group, and groups run in input order. Types
            // [2, 3, 2] run an insert, then the delete, then an insert. Two records for one Id
            // inside a group are handled by one statement, or by the loop for type 4.
            var groupBy = CollectionUtil.GroupConsecutive(dataList, s => s.Type);
            var data = UseTransaction(db =>
            {
                // Groups run one after another inside the single transaction lambda, so a throw in
                // a later group stops it after earlier groups have already executed their
                // statements.
                foreach (var group in groupBy)
                {
                    switch (group.Key)
                    {
                        case "0":
                            // The status, insert and delete batch helpers throw on their own when
                            // nothing changes. These outer throws are reached only through
                            // InsertOrUpdateDepartmentBatch returning false.
                            if (!UpdateDepartmentStatusBatch(db, group.Value, "A"))
                                throw new NotImplementedException("启用失败");
                            break;
                        case "1":
                            if (!UpdateDepartmentStatusBatch(db, group.Value, "B"))
                                throw new NotImplementedException("禁用失败");
                            break;
                        case "2":
                            if (!InsertDepartmentBatch(db, group.Value))
                                throw new NotImplementedException("插入失败");
                            break;
                        case "3":
                            if (!DeleteDepartmentBatch(db, group.Value))
                                throw new NotImplementedException("删除失败");
                            break;
                        case "4":
                            if (!InsertOrUpdateDepartmentBatch(db, group.Value))
                                throw new NotImplementedException("同步失败");
                            break;
                        default:
                            throw new ArgumentNullException("type没有" + group.Key + "这个类型的参数");
                    }
                }
                // 1 is returned only after every group has succeeded.
                return 1;
            });
            return data > 0;
        }

        /// <summary>
        /// 修改部门禁用状态 A:启用 B：禁用
        /// </summary>
        /// <param name="db"></param>
        /// <param name="status"></param>
        /// <param name="departmentList"></param>
        /// <returns></returns>
        /// <exception cref="NotImplementedException"></exception>
        private bool UpdateDepartmentStatusBatch(SqlSugarScope db, List<SysDepartment> departmentList, string status)
        {
            var ids = departmentList.Select(it => it.Id).ToArray();
            // ids.Contains becomes a single IN condition. The update passes if at least one row
            // changes, so for ids 7 and 9 with only 7 present, it succeeds and 9 is silently
            // skipped.
            if (db.Updateable<SysDepartment>().SetColumns(s => s.Depextr4 == status).Where(s => ids.Contains(s.Id))
                    .ExecuteCommand() > 0)
            {
                return true;
            }
            throw new NotImplementedException(status == "A" ? "启用失败" : "禁用失败");
        }
        /// <summary>
        /// 插入新部门
        /// </summary>
        /// <param name="db"></param>
        /// <param name="departmentList"></param>
        /// <returns></returns>
        /// <exception cref="NotImplementedException"></exception>
        private bool InsertDepartmentBatch(SqlSugarScope db, List<SysDepartment> departmentList)
        {
            // The whole group is inserted in one call, and success means a nonzero affected-row
            // count.
            if (db.Insertable<SysDepartment>(departmentList).ExecuteCommand() > 0)
            {
                return true;
            }
            throw new NotImplementedException("插入失败");
        }
        /// <summary>
        /// 删除部门
        /// </summary>
        /// <param name="db"></param>
        /// <param name="departmentList"></param>
        /// <returns></returns>
        /// <exception cref="NotImplementedException"></exception>
        private bool DeleteDepartmentBatch(SqlSugarScope db, List<SysDepartment> departmentList)
        {
            var ids = departmentList.Select(it => it.Id).ToArray();
            // Like the status batch, this succeeds when any listed Id is deleted, even if others
            // were absent.
            if (db.Deleteable<SysDepartment>().In(ids).ExecuteCommand() > 0)
            {
                return true;
            }
            throw new NotImplementedException("删除失败");
        }
        /// <summary>
        /// 修改或插入新部门
        /// </summary>
        /// <param name="db"></param>
        /// <param name="departmentList"></param>
        /// <returns></returns>
        private bool InsertOrUpdateDepartmentBatch(SqlSugarScope db, List<SysDepartment> departmentList)
        {
            // The loop stops at the first record that affects no rows and returns false. Records
            // earlier in the group have already been written through the same db.
            foreach (var entity in departmentList)
            {
                if (!InsertOrUpdateDepartment(db, entity)) return false;
            }
            return true;
        }
    }
}
