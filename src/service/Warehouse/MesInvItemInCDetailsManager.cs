/*
 * Scans a purchase-receipt barcode through a PL/SQL procedure, loads the matching receipt for
 * display, and builds ERP sync messages for approving or reversing a receipt. SaveBarCodes calls
 * the procedure and parses its coded reply. It then writes the receipt id and paging into the
 * query so getPurchaseInventory loads the header, item rows and barcode rows for that receipt.
 * SaveMessageCenter stores the message built by MesToErpParam, where Type picks a create or delete
 * payload. audit and deApprove change the header's status and date by bill number through the
 * shared Update.
 */
using System;
using System.Collections.Generic;
using System.Linq.Expressions;
using System.Linq;
using MES.Service.Modes;
using SqlSugar;
using MES.Service.Dto.service;
using MES.Service.DB;
using Newtonsoft.Json;

namespace MES.Service.service.Warehouse
{
    /// <summary>
    /// Db, GetSingle and the Repository base come from the inherited class; the constructor below
    /// passes null to that base.
    /// </summary>
    public class MesInvItemInCDetailsManager : Repository<MesInvItemInCDetails>
    {
       

        public PurchaseInventory SaveBarCodes(WarehouseQuery entity)
        {
            // Packs the procedure input as one '['-delimited string: fixed prefix, fixed tag
            // FILED3, user, section code, barcode; the procedure receives fields in this order.
            string str = "采购入库[FILED3[" + entity.userName + "[" + entity.sectionCode + "[" + entity.barcode;     
            // Output parameter sized to 4000 characters; the procedure writes its coded reply
            // here.
            SugarParameter c_result = new SugarParameter("c_result", null, System.Data.DbType.String, System.Data.ParameterDirection.Output,4000);
            Db.Ado.ExecuteCommand("BEGIN prc_rf_pda_scan_in_barcode_N(:c_in_str, :c_result); END;", 
                new SugarParameter("c_in_str", str, System.Data.DbType.String),
                c_result);
            string result = c_result.Value?.ToString();
            // The reply starts with a three-character code plus one separator character, which
            // Substring(4) skips in both coded branches.
            if (result.StartsWith("001"))
            {
                // Example: a reply of "001:A100,12]" becomes "A100,12]", then "A100,12" after the
                // trim, then ["A100","12"].
                string[] str2 = result.Substring(4).TrimEnd(']').Split(',');
                // The scanned barcode's detail row is looked up only to find which receipt header
                // it belongs to.
                MesInvItemInCDetails item = GetSingle(it => it.ItemBarcode == entity.barcode);
                if(item == null)
                {
                    throw new Exception("物料入库条码明细不存在");
                }
                decimal itemInId = item.ItemInId;
                entity.id = itemInId;
                // Page 1 with limit 1 makes the header query return a single row for this receipt.
                entity.PageIndex = 1;
                entity.Limit = 1;
                PurchaseInventory results =  getPurchaseInventory(entity);
                results.ItemNo = str2[0];
                // The first reply field becomes the item number and the second the summed
                // quantity; Convert.ToDecimal throws on a non-numeric field.
                results.SumQuantity = Convert.ToDecimal(str2[1]);
                return results;
            }
            else if (result.StartsWith("002"))
            {    
                // Code "002" carries a message after the separator, which is rethrown as the
                // exception text.
                throw new Exception(result.Substring(4));
            }
            else
            {
                // Any other reply code is reported with the whole raw reply.
                throw new Exception("未知错误: " + result);
            }
        }


        public PurchaseInventory getPurchaseInventory(WarehouseQuery query)
        {
            // All three parts are read by query.id; ItemIns takes the first row of the paged
            // header list.
            return new PurchaseInventory
            {
                 ItemIns = GetInvItemInsList(query)[0],
                 ItemInDetails = GetItemInDetails(query.id),
                 InvItemInCDetails = GetInvItemInCDetails(query.id),
            };
        }

        public List<MesInvItemIns> GetInvItemInsList(WarehouseQuery query)
        { 
            // Left joins keep a header even without a depot or supplier match; depots also match
            // on factory and company. With id 0 or less, no id filter applies and the paging
            // limits the rows.
            return Db.Queryable<MesInvItemIns, MesDepots, MesSupplier>((a, b, c) => new JoinQueryInfos(
                    JoinType.Left, a.DepotsCode == b.DepotCode && b.Factory == a.Factory && b.Company == a.Company,
                    JoinType.Left, a.SuppNo  == c.SuppNo
                ))
            .WhereIF(query.id > 0, (a,b,c) => a.Id == query.id).Select((a, b, c) =>new MesInvItemIns
            {
                    Id = a.Id,
                    SuppNo = a.SuppNo,
                    InsDate = a.InsDate,
                    PaperBillNo = a.PaperBillNo,
                    Remark = a.Remark,
                    DepotsCode = a.DepotsCode,
                    CbillNo = a.CbillNo,
                    Status = a.Status,
                    BillNo = a.BillNo,
                    CreateDate = a.CreateDate,
                    CreateBy = a.CreateBy,
                    DepotName = b.DepotName,
                    SuppName = c.SuppName
                }).ToPageList(query.PageIndex, query.Limit);
        }
   
        /// <summary>
        /// When pid is null or not positive the comparison is false, so no filter applies and every
        /// row is returned.
        /// </summary>
        public List<MesInvItemInCItems> GetItemInDetails(decimal? pid)
        {
            return MesInvItemInCDetailsManager.Db.Queryable<MesInvItemInCItems>()
            .WhereIF(pid > 0, g => g.ItemInId == pid).ToList();
        }

        public List<MesInvItemInCDetails> GetInvItemInCDetails(decimal? pid)
        {
            // Units are joined by converting the item's ItemUnit to a number; the inner join drops
            // barcode rows whose item has no matching unit.
            return Db.Queryable<MesInvItemInCDetails, MesItems, MesUnit>((g, c, d) => new JoinQueryInfos(
                   JoinType.Left, g.ItemNo == c.ItemNo && g.Company == c.Company && g.Factory == c.Factory,
                   JoinType.Inner, d.Id == Convert.ToDecimal(c.ItemUnit)
               ))
            .WhereIF(pid > 0, (g, c, d) => g.ItemInId == pid).Select((g, c, d) => new MesInvItemInCDetails
            {
                Id = g.Id,
                ItemName = c.ItemName,
                ItemModel = c.ItemModel,
                ItemUnit = d.Fname,
                DepotSectionCode = g.DepotSectionCode,
                CbillNo = g.CbillNo,
                ItemBarcode = g.ItemBarcode,
                UrgentFlag = g.UrgentFlag,
                ItemNo = g.ItemNo,
                WorkNo = g.WorkNo,
                Quantity = g.Quantity
            }).ToList();
        }

        public MessageCenter MesToErpParam(WarehouseQuery query){
           
            string data = "";
            string title = "";
            // The table name ends with the Type value, so "A" and "B" give two different names.
            string tableName = "MES_INV_ITEM_INS_" + query.Type;
            // Type "A" builds the create payload and "B" the delete payload; any other Type leaves
            // data and title empty but still returns a message.
            if("A".Equals(query.Type))
            {
                data = GetErpParameters(query.billNo);  
                title = "采购入库单"+ query.billNo+"审核";
            }else if("B".Equals(query.Type))
            {
                data = GetDeApprovePam(query.id);
                title = "采购入库单" + query.billNo + "反审核";
            }   
            string url = util.AppsettingsUtility.Settings.ProductionErpUrl;
            MessageCenter mes = new MessageCenter()
            {
                TableName = tableName,
                Url = url,
                Status = 1,
                CreateBy = query.userName,
                Route = query.billNo,
                Title = title,
                PageName = "Warehouse/PurchaseInventory/Add?id=" + query.id.ToString() + "&billNo=" + query.billNo,
                CreateDate = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"),
                Method = "POST",
                Seq = 1,
                Data = data,
                IsMessage = 0,
                ContentType = "application/x-www-form-urlencoded"
            };
            return mes;
        }

        /// <summary>
        /// 保存中间库
        /// </summary>
        /// <param name="query"></param>
        /// <returns></returns>
        public MessageCenter SaveMessageCenter(WarehouseQuery query)
        {
            // The message is inserted first; the returned identity is copied into both Id and Pid.
            MessageCenter mes = MesToErpParam(query);
            int id = Db.Insertable(mes).ExecuteReturnIdentity();
            if(id > 0){
                mes.Id = id;
                mes.Pid = id;
                return mes;
            }else{
                throw new Exception("获取数据失败");
            }
        }

        public bool audit(WarehouseQuery entity)
        {
            // Status 1 with the current time marks the receipt approved; GetErpParameters refuses
            // to push a receipt already in this state.
            entity.date = DateTime.Now;
            entity.status = 1;
            return Update(entity);
        }
        public bool deApprove(WarehouseQuery entity)
        {
            // Reversal clears the date and resets status to 0.
            entity.date = null;
            entity.status = 0;
            return Update(entity);
        }

        private bool Update(WarehouseQuery entity)
        {
          // Every header with this bill number is updated; the result is true when at least one
          // row changed.
          return MesInvItemInCDetailsManager.Db.Updateable<MesInvItemIns>()
          .SetColumns(x => x.Status == entity.status)
          .SetColumns(x => x.InsDate == entity.date)
          .Where(x => x.BillNo == entity.billNo)
          .ExecuteCommand() > 0;
        }

        // 确认入库基础
        private string GetErpParameters(string billNo){
            MesInvItemIns model = MesInvItemInCDetailsManager.Db.Queryable<MesInvItemIns>()
            .Single(x => x.BillNo == billNo);
            if(model == null)
            {
                throw new Exception("入库单号不存在");
            }
            if(model.Status == 1)
            {
                throw new Exception("入库单已审核，不能重复推送");
            }
            // 找到ERP工单入库明晰的数据
            List<Material> list = MesInvItemInCDetailsManager.Db.Queryable<MesInvItemInCItems, MesItems, MesUnit, MesInvItemArnDetail>((g, c, d,a) => new JoinQueryInfos(
                   JoinType.Inner, g.ItemNo == c.ItemNo && g.Company == c.Company && g.Factory == c.Factory,
                   JoinType.Inner, d.Id == Convert.ToDecimal(c.ItemUnit),JoinType.Inner,a.Ebeln == g.WorkNo && a.WorkLine == g.EbelnLineNo  && g.CbillNo == a.CbillNo
               ))
               .Where((g,c,d,a) => g.BillNo == billNo).Select((g,c, d,a) => new Material()
               {
                   FstockId = g.DepotCode,
                   FuintId = d.Fnumber,
                   FsrcEntryId = a.Id,
                   FmesEntryId = g.Id,
                   FmaterialId = a.ItemNo,
                   DepotSectionCode = g.DepotSectionCode,
                   WorkNo = g.WorkNo,
                   Frealqty = g.Quantity
               }).ToList();

               if(list == null || list.Count == 0)
               {
                   throw new Exception("没有找到相关数据");
               }
            // Only six fields go to the ERP, and the two entry ids are sent as strings;
            // DepotSectionCode and WorkNo stay local.
            var cgrkentry = list.Select(d => new { d.FmaterialId, d.FuintId, d.Frealqty, d.FstockId, FsrcEntryId = d.FsrcEntryId.ToString(), FmesEntryId = d.FmesEntryId.ToString() }).ToList();
            string dateStr = DateTime.Now.ToString("yyyy-MM-dd");
            string datajson = JsonConvert.SerializeObject(cgrkentry);
            // Form-encoded body with the JSON inlined. For header id 5 it reads
            // taskname=CGRK&mesid=5&optype=create&datajson={"F_MES_ID":"5","FDate":"<today>","cgrkentry":[...]}.
            string erpData ="taskname=CGRK&mesid=" + model.Id + "&optype=create&datajson={\"F_MES_ID\":\""+model.Id+"\",\"FDate\":\"" + dateStr + "\",\"cgrkentry\":" + datajson +"}";
           
            return erpData;
        }
        // 反确认入库基础
        private string GetDeApprovePam(decimal? id){
            // The cast to int throws when id is null and drops any fractional part; the delete
            // request sends an empty JSON object.
            int _id = (int)id;
            string erpData ="taskname=CGRK&mesid=" + _id + "&optype=delete&datajson={}";
            return erpData;
        }

        /// <summary>
        /// Passes null to the Repository base constructor.
        /// </summary>
        public MesInvItemInCDetailsManager() : base(null)
        {
        }
    }
}
