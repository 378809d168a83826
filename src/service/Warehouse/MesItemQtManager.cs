/*
 * Receives a miscellaneous issue request pushed from U9 and mirrors it into MES tables, either
 * creating a header row with its detail lines or deleting them again. MiscellaneousIssues
 * dispatches on the request type to Save or Remove, which both work through the Db client
 * inherited from the repository base. Save resolves each U9 identifier (supplier, warehouse,
 * department, item, storage location, unit) to its MES record before writing, so an unresolved
 * reference throws before any insert runs. The header and its lines share one key drawn from the
 * SEQ_QTCK sequence, and Remove uses that key to find the lines of each header it deletes.
 */
using MES.Service.Dto.service;
using MES.Service.Modes;
using MES.Service.DB;

namespace MES.Service.service.Warehouse
{
    /// <summary>
    /// Repository over MesItemQt headers; detail rows in MesItemQtDatall are reached through the
    /// same Db client.
    /// </summary>
    public class MesItemQtManager : Repository<MesItemQt>
    {
        /// <summary>
        /// U9_MM_MISC_ISSUE_RECEIVE_API第5步	杂发申请单同步
        /// </summary>
        /// <param name="mesItemQtDto"></param>
        /// <returns></returns>
        public bool MiscellaneousIssues(MesItemQtDto mesItemQtDto)
        {
            MesItemQtFrom from = mesItemQtDto.from;
            List<MesItemQtList> items = mesItemQtDto.items;

            bool isSuccess = true;
            // Type "1" creates the document and "4" deletes it; any other value returns false
            // without touching the database.
            switch (from.Type)
            {
                case "1"://新增
                    // Refuses a second create for the same apply number by counting headers whose
                    // Qtck already holds it; the exception propagates to the caller instead of
                    // producing false.
                    var pd= Db.Queryable<MesItemQt>().Where(s => s.Qtck == from.ApplyNumber).Count();
                    if (pd>0)
                    {
                        throw new NotImplementedException(from.ApplyNumber + "的杂发申请单已经存在");
                    }
                    var isSave = Save(from, items);
                    if (!isSave)
                    {
                        isSuccess = false;
                    }
                    break;
                case "4"://删除
                    // Remove either throws or returns true, so isDel is true whenever this call
                    // completes.
                    var isDel = Remove(from);
                    if (!isDel)
                    {
                        isSuccess = false;
                    }
                    break;
                default:
                    isSuccess = false;
                    break;
            }

            return isSuccess;
        }




        private bool Save(MesItemQtFrom from, List<MesItemQtList> items)
        {
            //供应商
            string suppNO = "";
            // The header supplier is optional: null or empty leaves suppNO as an empty string.
            // Otherwise the U9 code is mapped through the MES_SUPPLIER link row to the MES
            // supplier id, and that supplier's SuppNo is stored.
            if (from.SupplierCode != "" && from.SupplierCode != null)
            {
                MesLinkU9? mesLinkU9 = Db.Queryable<MesLinkU9>().Where(s => s.TableType == "MES_SUPPLIER" && s.U9Id == from.SupplierCode).First();
                if (mesLinkU9 == null)
                {
                    throw new NotImplementedException("供应商ID不存在或未同步于U9");
                }

                // MesId is held as text and parsed to decimal here; a non-numeric value makes
                // decimal.Parse throw a FormatException.
                MesSupplier? mesSupplier = Db.Queryable<MesSupplier>().Where(s => s.Id == decimal.Parse(mesLinkU9.MesId)).First();
                if (mesSupplier == null)
                {
                    throw new NotImplementedException("[" + from.SupplierCode + "]供应商不存在，请同步给MES");
                }

                suppNO = mesSupplier.SuppNo;
            }

            //仓库
            MesDepots? mesDepots = Db.Queryable<MesDepots>().Where(s => s.DepotId == decimal.Parse(from.FromWarehouse)).First();
            // Unlike the supplier, the warehouse is required: FromWarehouse is parsed as a numeric
            // depot id, so a null or non-numeric value throws from decimal.Parse before this check
            // is reached.
            if (mesDepots == null)
            {
                throw new NotImplementedException("[" + from.FromWarehouse + "]仓库不存在，请同步给MES");
            }


            //部门
            SysDepartment? department = Db.Queryable<SysDepartment>().Where(s => s.Departmentid == decimal.Parse(from.ApplyDept)).First();
            // The department is required too; both its name and its code are copied onto the
            // header.
            if (department == null)
            {
                throw new NotImplementedException("[" + from.ApplyDept + "]部门不存在，请同步给MES");
            }


            //主表
            decimal Mid = Db.Ado.SqlQuery<decimal>("SELECT SEQ_QTCK.NEXTVAL FROM DUAL").First();
            // Missing apply or audit dates fall back to the current time; for example a request
            // with ApplyDate null gets DateTime.Now in Qt001.
            MesItemQt mesItemQt = new MesItemQt
            {
                //基本信息
                Id = Mid,
                Qtck = from.ApplyNumber,
                Qt001 = from.ApplyDate != null ? from.ApplyDate : DateTime.Now,
                Qt002 = from.AuditDate != null ? from.AuditDate : DateTime.Now,
                Qt003 = from.DocumentType,
                Qt004 = from.StockOutType,
                Qt005 = from.CreatedBy,
                Qt006 = from.WorkOrder,
                Qt009 = department.Departmentname,
                Qt012 = department.Departmentcode,
                Qt010 = from.Reason,
                //仓库
                Qt011 = mesDepots.DepotCode,
                Qt008 = mesDepots.DepotName,
                Qt015 = 1,
                Qt016 = from.Auditor,
                Qt017 = from.TaskNumber,
                Qt018 = suppNO,
                Qt019 = from.Direction,
                Qt020 = from.OwnerType,
                 
                //增加新字段
                //'"CUSTOMER_CODE", "RECEIVER", "DEPARTMENT", "STOCK_KEEPER", "SOURCE_TYPE", "SOURCE_DOCUMENT", "PRODUCTION_RELATED", "PRODUCTION_LINE", "PRODUCTION_ACTIVITY"
                //"FINISHED_GOODS", "REVERSE_POSTING", "ACCOUNTING_PERIOD", "EMPLOYEE", "FALSE_RETURN", "PROJECT_CODE", "TASK_CODE", "STATUS", "OWNER_ORGANIZATION"
                CustomerCode = from.CustomerCode,
                Receiver = from.Receiver,
                Department = from.Department,
                StockKeeper = from.StockKeeper,
                SourceType = from.SourceType,
                SourceDocument = from.SourceDocument,
                ProductionRelated = from.ProductionRelated,
                ProductionLine = from.ProductionLine,
                ProductionActivity = from.ProductionActivity,
                FinishedGoods = from.FinishedGoods,
                ReversePosting = from.ReversePosting,
                AccountingPeriod = from.AccountingPeriod,
                Employee = from.Employee,
                FalseReturn = from.FalseReturn,
                ProjectCode = from.ProjectCode,
                TaskCode = from.TaskCode,
                Status = from.Status,
                OwnerOrganization = from.OwnerOrganization,
            };


            //子表
            List<MesItemQtDatall> list = new List<MesItemQtDatall>();
            // Every line is fully resolved before anything is written; the first failing line
            // throws while nothing from this request has been inserted yet.
            foreach (MesItemQtList item in items)
            {
                //物料
                MesLinkU9? itemIdLinkU9 = Db.Queryable<MesLinkU9>().Where(s => s.TableType == "MES_ITEMS" && s.U9Id == item.ItemId).First();
                if (itemIdLinkU9 == null)
                {
                    throw new NotImplementedException("物料ID不存在或未同步于U9");
                }

                // The item's MES id is parsed from the link row's text MesId, the same way as for
                // suppliers.
                var mesItems = Db.Queryable<MesItems>().Where(s => s.Id == decimal.Parse(itemIdLinkU9.MesId)).First();
                if (mesItems == null)
                {
                    throw new NotImplementedException("[" + item.ItemId + "]物料不存在，请同步给MES");
                }

                //子仓库
                string itemStorage = "";
                // Optional storage location: a numeric depot id converted to its DepotCode, or an
                // empty string when absent.
                if (item.StorageLocation != null && item.StorageLocation != "")
                {
                    MesDepots? StorageMesDepots = Db.Queryable<MesDepots>().Where(s => s.DepotId == decimal.Parse(item.StorageLocation)).First();
                    if (StorageMesDepots == null)
                    {
                        throw new NotImplementedException("[" + item.StorageLocation + "]仓库不存在，请同步给MES");
                    }
                    itemStorage = StorageMesDepots.DepotCode;

                }

                //子供应商
                string itemsuppNO = "";
                // The line supplier follows the same two-step U9-to-MES mapping as the header
                // supplier, but both misses report the same message.
                if (item.SupplierCode != null && item.SupplierCode != "")
                {
                    MesLinkU9? suppIdLinkU9 = Db.Queryable<MesLinkU9>().Where(s => s.TableType == "MES_SUPPLIER" && s.U9Id == item.SupplierCode).First();
                    if (suppIdLinkU9 == null)
                    {
                        throw new NotImplementedException("[" + item.SupplierCode + "]供应商不存在，请同步给MES");
                    }

                    MesSupplier? mesSupplier = Db.Queryable<MesSupplier>().Where(s => s.Id == decimal.Parse(suppIdLinkU9.MesId)).First();
                    if (mesSupplier == null)
                    {
                        throw new NotImplementedException("[" + item.SupplierCode + "]供应商不存在，请同步给MES");
                    }

                    itemsuppNO = mesSupplier.SuppNo;
                }

                //单位
                string unitCode = "";
                // The unit comes from the MES item, not the request: ItemUnit holds a unit id
                // whose Fnumber becomes the line's unit code, and an empty ItemUnit leaves the
                // code empty.
                if (mesItems.ItemUnit != null && mesItems.ItemUnit != "")
                {
                    MesUnit? mesItemUnit = Db.Queryable<MesUnit>().Where(s => s.Id == decimal.Parse(mesItems.ItemUnit)).First();
                    if (mesItemUnit == null)
                    {
                        throw new NotImplementedException("[" + item.SupplierCode + "]单位不存在，请同步给MES");
                    }

                    unitCode = mesItemUnit.Fnumber;
                }

                //申请数量不为0
                if (item.AppliedQuantity <= 0 || item.AppliedQuantity == null)
                {
                    // Zero, negative and null quantities all land here: for null the lifted
                    // comparison is false but the null test is true, so AppliedQuantity null
                    // throws just like 0 or -3.
                    throw new NotImplementedException("申请数量不能为0或NULL值！");
                }

                // Only AppliedQuantity is validated; PlannedQuantity is copied as given. Storage
                // location and supplier are stored as the resolved MES codes, not the U9 values.
                list.Add(new MesItemQtDatall
                {
                    //杂发单
                    Mid = Mid,
                    //物料基本信息
                    Qd002 = mesItems.ItemNo,
                    Qd003 = mesItems.ItemName,
                    Qd004 = mesItems.ItemModel,
                    Qd005 = mesItems.ColorName,
                    //数量
                    Qd006 = item.PlannedQuantity,
                    Qd007 = item.AppliedQuantity,
                    Qd008 = 0,
                    Qd009 = unitCode,
                    Qd010 = item.Remark,
                    //实体字段
                    Qd012 = mesItems.Id,
                    //子表新增字段
                    //"LINE_NUMBER", "PRODUCTION_RELATED", "STORAGE_TYPE", "OWNER_ORGANIZATION", "STORAGE_LOCATION", "SUPPLIER_CODE", "CUSTOMER_CODE", "PROJECT_CODE", "TASK_CODE", 
                    //"PRODUCTION_ORDER", "DAILY_PLAN", "PRODUCTION_ACTIVITY", "FINISHED_PRODUCT", "PICKING_USAGE",
                    LineNumber = item.LineNumber,
                    ProductionRelated = item.ProductionRelated,
                    StorageType = item.StorageType,
                    OwnerOrganization = item.OwnerOrganization,
                    StorageLocation = itemStorage,
                    SupplierCode = itemsuppNO,
                    CustomerCode = item.CustomerCode,
                    ProjectCode = item.ProjectCode,
                    TaskCode = item.TaskCode,
                    ProductionOrder = item.ProductionOrder,
                    DailyPlan = item.DailyPlan,
                    ProductionActivity = item.ProductionActivity,
                    FinishedProduct = item.FinishedProduct,
                    PickingUsage = item.PickingUsage
                });
            }

            //判断数据是否重复
            var duplicates = list.Where(x => x.Qd002 != null).GroupBy(x => x.Qd002).Select(g => new { NO = g.Key, Count = g.Count() }).ToList();
            // Lines are grouped by item number, ignoring null ones; for lines with items A, B, A
            // the group A has Count 2 and the whole request is rejected before any insert.
            foreach (var duplicate in duplicates)
            {
                if (duplicate.Count>1)
                {
                    throw new Exception("明细行物料:" + duplicate.NO + "重复，请检查后重试！");
                }
            }


            //执行插入操作
            int isInsert1 = Db.Insertable<MesItemQtDatall>(list).PageSize(1).IgnoreColumnsNull().ExecuteCommand();
            // Details are inserted before the header with a page size of one, skipping null
            // columns; ExecuteCommand returns the affected row count, so zero means no line was
            // written.
            if (isInsert1 <= 0)
            {
                throw new Exception("创建杂发单子表失败");
            }

            // The header insert also leaves null properties out of the statement. If it fails, the
            // detail insert above has already executed.
            int isInsert2 = Db.Insertable<MesItemQt>(mesItemQt).IgnoreColumns(true).ExecuteCommand();
            if (isInsert2 <= 0)
            {
                throw new Exception("创建杂发单失败");
            }
            // Both counts are at least 1 once past the checks, so the sum is at least 2 and this
            // yields true whenever it is reached.
            bool isSuccess = (isInsert1 + isInsert2) >= 2;

            return isSuccess;
        }

        private bool Remove(MesItemQtFrom from)
        {
            // Every header with this apply number is removed, not just the first; finding none
            // throws.
            List<MesItemQt> dataRK = Db.Queryable<MesItemQt>().Where(s => s.Qtck == from.ApplyNumber).ToList();
            if (dataRK == null || dataRK.Count == 0)
            {
                throw new NotImplementedException("找不到对应的杂发单: " + from.ApplyNumber);
            }

            foreach (var itemRK in dataRK)
            {
                // A header with no detail lines makes the whole removal throw, even when headers
                // earlier in the loop were already deleted.
                List<MesItemQtDatall> datalRK = Db.Queryable<MesItemQtDatall>().Where(s => s.Mid == itemRK.Id).ToList();
                if (datalRK == null || datalRK.Count == 0)
                {
                    throw new NotImplementedException("找不到杂发单[" + from.ApplyNumber + "]对应的明细");
                }

                //删除杂发单明细
                int isDelDetailRK = Db.Deleteable<MesItemQtDatall>().Where(s => s.Mid == itemRK.Id).ExecuteCommand();
                // Lines go first, then the header, with children matched by Mid equal to the
                // header Id.
                if (isDelDetailRK <= 0)
                {
                    throw new Exception("找不到杂发单[ " + from.ApplyNumber + "]明细，删除失败");
                }

                //删除杂发单
                int isDelRK = Db.Deleteable<MesItemQt>().Where(s => s.Id == itemRK.Id).ExecuteCommand();
                if (isDelRK <= 0)
                {
                    throw new Exception("删除杂发单[" + from.ApplyNumber + "]失败");
                }
            }

            // Reached only when every matching header and its lines were deleted; all failures
            // exit by exception.
            return true;
        }

    }

}
