/*
 * Creates or deletes miscellaneous receipt documents in the MES database from a request that
 * carries a header and item lines. MiscellaneousReceipts dispatches on the request type to Save or
 * Remove. Save turns external ids into MES records through MesLinkU9 mapping rows and validates
 * the warehouse, department, items, units and quantities. It then writes the detail rows and the
 * header inside UseTransaction. Remove finds headers by apply number and deletes their details and
 * then each header, refusing if any line has been scanned into stock.
 */
using MES.Service.DB;
using MES.Service.Dto.service;
using MES.Service.Modes;
using Newtonsoft.Json;
using SqlSugar;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.Http;
using System.Net.Http.Headers;

namespace MES.Service.service.Warehouse
{
    /// <summary>
    /// Db and UseTransaction come from the Repository&lt;MesItemQtrk&gt; base class.
    /// </summary>
    public class MesItemQtrkManager : Repository<MesItemQtrk>
    {
        /// <summary>
        /// 新增or删除杂收单
        /// </summary>
        public bool MiscellaneousReceipts(MesItemQtRKDto mesItemQtRKDto)
        {
            //请求参数
            MesItemQtRKFrom from = mesItemQtRKDto.from;
            // Save iterates over items directly, so the request must supply a list even when it
            // has no lines.
            List<MesItemQtRKList> items = mesItemQtRKDto.items;
            //操作结果
            bool result = true;
            // Type "1" creates and "4" deletes. Any other value, including null, falls to the
            // default branch and returns false without touching the database.
            switch (from.Type) 
            {
                case "1":
                    //新增杂收单
                    //先检查申请单号是否已存在
                    int count = Db.Queryable<MesItemQtrk>().Where(s => s.Qtck == from.ApplyNumber).Count();
                    // Apply numbers must be unique among headers (Qtck). A second create with the
                    // same number throws rather than returning false.
                    if (count > 0) throw new NotImplementedException(from.ApplyNumber + "的杂收申请单已经存在");
                    //保存杂收单
                    bool b = Save(from, items);
                    // Save throws on every validation failure, so false here only reflects the
                    // insert counts it computes.
                    if (!b) result = false;
                    break;
                case "4":
                    //删除杂收单
                    bool b2 = Remove(from);
                    // Remove either throws or returns true, so this branch sets false only if that
                    // changes.
                    if (!b2) result = false;
                    break;
                default:
                    // An unknown type is reported as false, not as an exception, unlike all the
                    // validation errors.
                    result = false;
                    break;
            }
            return result;
        }

        /// <summary>
        /// 生成杂收单
        /// </summary>
        private bool Save(MesItemQtRKFrom from, List<MesItemQtRKList> items)
        {
            // Stays empty when the header supplier code is null or empty, so the header's Qt018 is
            // stored as an empty string.
            string suppno = "";
            //校验来源供应商
            if (from.SupplierCode != "" && from.SupplierCode != null)
            {
                //先检查是否存在
               MesLinkU9 mesLinkU9 = Db.Queryable<MesLinkU9>().Where(s => s.TableType == "MES_SUPPLIER" && s.U9Id == from.SupplierCode).First();
                // Resolving a supplier takes two steps. A mapping row with table type MES_SUPPLIER
                // and a matching U9Id gives MesId, which is parsed as a decimal to load the
                // supplier. For example, code "S01" mapped to MesId "42" loads supplier 42.
                if (mesLinkU9 == null) throw new NotImplementedException("供应商ID不存在或未同步于U9");

                // decimal.Parse throws if the mapping row's MesId is not numeric text.
                MesSupplier mesSupplier = Db.Queryable<MesSupplier>().Where(s => s.Id == decimal.Parse(mesLinkU9.MesId)).First();
                if (mesSupplier == null) throw new NotImplementedException($"[{from.SupplierCode}]供应商不存在，请同步给MES");
                suppno = mesSupplier.SuppNo;
            }
            //校验仓库
            MesDepots mesDepots = Db.Queryable<MesDepots>().Where(s => s.DepotId == decimal.Parse(from.FromWarehouse)).First();
            if (mesDepots == null) throw new NotImplementedException($"[{from.FromWarehouse}]仓库不存在，请同步给MES");
            //校验部门
            SysDepartment sysDepartment = Db.Queryable<SysDepartment>().Where(s => s.Departmentid == decimal.Parse(from.ApplyDept)).First();
            // Department name and code are copied into the header (Qt009, Qt012) right after this
            // check.
            if (sysDepartment == null) throw new NotImplementedException($"[{from.ApplyDept}]部门不存在，请同步给MES");

            //获取主键
            decimal id = Db.Ado.SqlQuery<decimal>("SELECT SEQ_QTRK.NEXTVAL FROM DUAL").First();
            //杂收单data
            MesItemQtrk itemQtrk = new MesItemQtrk
            {
                Id = id,
                Qtck = from.ApplyNumber,
                Qt001 = from.ApplyDate.Equals(null) ? DateTime.Now : from.ApplyDate,
                Qt002 = from.AuditDate.Equals(null) ? DateTime.Now : from.AuditDate,
                Qt003 = from.DocumentType,
                Qt004 = from.StockInType,
                Qt005 = from.CreatedBy,
                Qt006 = from.WorkOrder,
                Qt009 = sysDepartment.Departmentname,
                Qt012 = sysDepartment.Departmentcode,
                Qt010 = from.Reason,
                Qt011 = mesDepots.DepotCode,
                Qt008 = mesDepots.DepotName,
                Qt015 = 1,
                Qt016 = from.Auditor,
                Qt017 = from.TaskNumber,
                Qt018 = suppno,
                Qt019 = from.Direction,
                Qt020 = from.OwnerType,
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

            //杂收单子表data
            List<MesItemQtrrDetail> mesItemQtrrDetails = new List<MesItemQtrrDetail>();

            // By this point the header has already copied the warehouse and department values.
            // Qt015 is fixed at 1, and the id taken from SEQ_QTRK is reused as Mid on every line,
            // which links the details to the header before either is inserted. Each line then
            // resolves its item, optional storage location, optional supplier and unit, and
            // rejects an applied quantity that is null, zero or negative.
            foreach (MesItemQtRKList ItemQtRKList in items) {
                //校验物料
                MesLinkU9 itemIdLinkU9 = Db.Queryable<MesLinkU9>().Where(s => s.TableType == "MES_ITEMS" && s.U9Id == ItemQtRKList.ItemId).First();
                // Items use the same two-step mapping as suppliers, with table type MES_ITEMS.
                if (itemIdLinkU9 == null) throw new NotImplementedException("物料ID不存在或未同步于U9");

                MesItems mesItems = Db.Queryable<MesItems>().Where(s => s.Id == decimal.Parse(itemIdLinkU9.MesId)).First();
                if (mesItems == null) throw new NotImplementedException($"[{ItemQtRKList.ItemId}]物料不存在，请同步给MES");

                //储位
                string depotCode = "";
                if (ItemQtRKList.StorageLocation != null && ItemQtRKList.StorageLocation != "") {
                    // This reuses the mesDepots variable. The header was built earlier, so its
                    // warehouse code and name are not affected by a line's storage location.
                    mesDepots = Db.Queryable<MesDepots>().Where(s => s.DepotId == decimal.Parse(ItemQtRKList.StorageLocation)).First();
                    if (mesDepots == null) throw new NotImplementedException($"[{ItemQtRKList.StorageLocation}]仓库不存在，请同步给MES");
                    // The line stores the depot code, not the numeric id it received; it stays
                    // empty when no location is given.
                    depotCode = mesDepots.DepotCode;
                }
                //来源供应商
                string suppNo = "";
                // The line supplier is resolved independently of the header supplier, and either
                // may be empty.
                if (ItemQtRKList.SupplierCode != null && ItemQtRKList.SupplierCode != "")
                {
                    //先检查是否存在
                    MesLinkU9 mesLinkU9 = Db.Queryable<MesLinkU9>().Where(s => s.TableType == "MES_SUPPLIER" && s.U9Id == ItemQtRKList.SupplierCode).First();
                    if (mesLinkU9 == null) throw new NotImplementedException("供应商ID不存在或未同步于U9");
                    MesSupplier mesSupplier = Db.Queryable<MesSupplier>().Where(s => s.Id == decimal.Parse(mesLinkU9.MesId)).First();
                    if (mesSupplier == null) throw new NotImplementedException($"[{ItemQtRKList.SupplierCode}]供应商不存在，请同步给MES");
                    suppNo = mesSupplier.SuppNo;
                }

                //单位
                string unitName = "";
                // An item without ItemUnit gets an empty unit name instead of failing.
                if(mesItems.ItemUnit != null && mesItems.ItemUnit != "")
                {
                    // ItemUnit holds a numeric unit id, and Fnumber of the matching unit becomes
                    // Qd009.
                    MesUnit mesUnit = Db.Queryable<MesUnit>().Where(s => s.Id == decimal.Parse(mesItems.ItemUnit)).First();
                    if (mesUnit == null) throw new NotImplementedException($"[{ItemQtRKList.SupplierCode}]单位不存在，请同步给MES");
                    unitName = mesUnit.Fnumber;
                }

                //申请数量
                if (ItemQtRKList.AppliedQuantity <= 0 || ItemQtRKList.AppliedQuantity == null) throw new NotImplementedException($"申请数量不能为0或NULL值！");

                //子表数据
                mesItemQtrrDetails.Add(new MesItemQtrrDetail {
                    Mid = id,
                    Qd002 = mesItems.ItemNo,
                    Qd003 = mesItems.ItemName,
                    Qd004 = mesItems.ItemModel,
                    Qd005 = mesItems.ColorName,
                    Qd006 = ItemQtRKList.PlannedQuantity,
                    Qd007 = ItemQtRKList.AppliedQuantity,
                    Qd008 = 0,
                    Qd009 = unitName,
                    Qd010 = ItemQtRKList.Remark,
                    Qd012 = mesItems.Id,
                    LineNumber = ItemQtRKList.LineNumber,
                    ProductionRelated = ItemQtRKList.ProductionRelated,
                    StorageType = ItemQtRKList.StorageType,
                    OwnerOrganization = ItemQtRKList.OwnerOrganization,
                    StorageLocation = depotCode,
                    SupplierCode = suppNo,
                    CustomerCode = ItemQtRKList.CustomerCode,
                    ProjectCode = ItemQtRKList.ProjectCode,
                    TaskCode = ItemQtRKList.TaskCode,
                    ProductionOrder = ItemQtRKList.ProductionOrder,
                    DailyPlan = ItemQtRKList.DailyPlan,
                    ProductionActivity = ItemQtRKList.ProductionActivity,
                    FinishedProduct = ItemQtRKList.FinishedProduct,
                });
            }

            //检查是否有相同的物料
            var grouped = mesItemQtrrDetails.Where(x => x.Qd002 != null).GroupBy(x => x.Qd002).Select(g => new
            { No = g.Key, Count = g.Count() });
            // Lines are grouped by item number, with null numbers excluded. For example, two lines
            // for item A give a group count of 2 and throw before anything is written.
            foreach (var item in grouped)
            {
                if (item.Count > 1)
                    throw new System.Exception($"明细行物料:{item.No}重复，请检查后重试！");
            }

            // These counters are captured by the transaction delegate and read after it finishes.
            int insertDetailCouont = 0;
            int insertCouont = 0;
            // Detail rows are inserted before the header. Each check throws so that a zero count
            // stops the delegate before the next insert.
            UseTransaction(db =>
            {
                //插入子表
                insertDetailCouont = db.Insertable(mesItemQtrrDetails).PageSize(1).IgnoreColumnsNull().ExecuteCommand();
                // PageSize(1) sends the detail rows in batches of one, and IgnoreColumnsNull
                // leaves null-valued properties out of the insert.
                if (!(insertDetailCouont > 0)) throw new System.Exception("创建杂收单子表失败");
                //插入主表
                insertCouont = db.Insertable(itemQtrk).IgnoreColumns(true, false).ExecuteCommand();
                // The first argument of IgnoreColumns skips null-valued header columns in the same
                // way.
                if (!(insertCouont > 0)) throw new System.Exception("创建杂收单失败");
                return 1;
            });

            // True requires at least one detail row and the header. For example, 3 details plus 1
            // header gives 4, which is at least 2.
            bool isTrue = insertDetailCouont + insertCouont >= 2;
            return isTrue;
        }

        /// <summary>
        /// 删除杂收单
        /// </summary>
        private bool Remove(MesItemQtRKFrom from)
        {
            //查询杂收单
            List<MesItemQtrk> itemRKList = Db.Queryable<MesItemQtrk>().Where(s => s.Qtck == from.ApplyNumber).ToList();
            // Every header with the apply number is processed, not just the first.
            if (itemRKList == null || itemRKList.Count == 0) throw new NotImplementedException($"找不到对应的杂收单: {from.ApplyNumber}");
            // Deletion runs header by header directly on Db, not inside UseTransaction. The checks
            // for a later header therefore run after earlier headers have already been removed.
            foreach (var itemRK in itemRKList)
            {
                //查询杂收单明细
                List<MesItemQtrrDetail> itemRKDeleList = Db.Queryable<MesItemQtrrDetail>().Where(s => s.Mid == itemRK.Id).ToList();
                // A header with no detail rows cannot be deleted through this path.
                if (itemRKDeleList == null || itemRKDeleList.Count == 0) throw new NotImplementedException($"找不到杂收单[{from.ApplyNumber}]对应的明细");
                //校验MES是否已扫码入库
                foreach (var mesItemQtrrDetail in itemRKDeleList)
                {
                    // Qd008 starts at 0 when Save creates a line. Any positive value marks the
                    // line as scanned into stock and blocks deletion of the whole document.
                    if (mesItemQtrrDetail.Qd008 > 0) throw new NotImplementedException("该杂收单在MES已经扫码入库，不能反审删除");
                }
                //删除杂收单子表
                int detailCount = Db.Deleteable<MesItemQtrrDetail>().Where(s => s.Mid == itemRK.Id).ExecuteCommand();
                // Details are deleted before their header, matching the Mid link that Save
                // established.
                if (detailCount <= 0) throw new Exception($"找不到杂收单[ {from.ApplyNumber}]明细，删除失败");

                //删除杂收单主表
                int deleCount = Db.Deleteable<MesItemQtrk>().Where(s => s.Id == itemRK.Id).ExecuteCommand();
                // The header is matched by its sequence id, not by apply number.
                if (deleCount <= 0) throw new Exception($"删除杂收单[{from.ApplyNumber}]失败");
            }
            // Every failure above surfaces as an exception, so reaching this point means all
            // matching documents were deleted.
            bool isTrue = true;

            return isTrue;
        }
    }
}
