/*
 * Pulls current inventory rows from the Kingdee K/3 Cloud Web API form STK_Inventory, converts
 * them to ErpMesKc rows and inserts them in one UseTransaction call. QueryStocks drives the steps
 * in order: GetErpInventory, an empty-result check, MapErpCABtoWomcab, then SaveData. Rows are
 * only inserted; nothing here deletes or updates earlier snapshots. Each row is stamped with the
 * local time at which it was mapped.
 */
using Kingdee.CDP.WebApi.SDK;
using MES.Service.DB;
using MES.Service.Dto.webApi;
using MES.Service.Modes;
using Microsoft.Extensions.Configuration;
using SqlSugar;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace MES.Service.service.Kingdee
{
    public class ErpKcManager : Repository<ErpMesKc>
    {
        public ErpKcManager() : base(null)
        {

        }

        /// <summary>
        /// Throws when the ERP query returns nothing, so an empty stock result never reaches the
        /// database and the caller gets no false return for it.
        /// </summary>
        public bool QueryStocks(Inventory inventory)
        {

            //1.查询出WebApi的方式拿到库存数据
            var erpCkGetList = GetErpInventory(inventory);
            //2.查询结果为空
            if (erpCkGetList is null || erpCkGetList.Count == 0)
            {
                throw new NotImplementedException("返回结果为空");
            }

            //3.进行数据转换
            List<ErpMesKc> baseObjects = MapErpCABtoWomcab(erpCkGetList);
            //4.数据入库 
            return UseTransaction((db) =>
           {
               return SaveData(db, baseObjects) ? 1 : 0;
           })> 0;

        }
        /// <summary>
        /// 查询物料库存
        /// </summary>
        /// <returns></returns>
        public List<ErpKc> GetErpInventory(Inventory inventory)
        {
            
            K3CloudApi client = new K3CloudApi();

            // 形成查询参数
            StringBuilder sp = new StringBuilder();
            var Day = DateTime.Now;
            // Doubling each single quote keeps the value inside the quoted LIKE literal: an item
            // number A'B becomes A''B. A null ItemNo or DepotCode interpolates as empty text,
            // giving '%%', which matches any value.
            var itemNo = inventory.ItemNo?.Replace("'", "''");
            var depotCode = inventory.DepotCode?.Replace("'", "''");
            //查询条件可在K/3云产品自带的元数据查看业务流程 ="+time+"时间数据源格式示例1 (2018-04-27 0:00:00)返回包含时分秒'"+time+"'
            var parameter = new QueryParam()
            {
                FormId = "STK_Inventory",//单据标识
                FieldKeys = "FMaterialId.FNumber,FMtoNo,FStockId.FNumber,FLot.FNumber,FStockUnitId.FNumber,FBaseUnitId.FNumber,FStockStatusId.FName,FBASEQTY,FMaterialid.FSTOREURNOM,FMaterialid.FSTOREURNUM",  //需要返回的字段
                FilterString = $"FMaterialId.FNumber like '%{itemNo}%' and FStockId.FNumber like '%{depotCode}%' and FBaseQty>0",  //过滤条件
                OrderString = "",                    //排序字段
                TopRowCount = 0,
                StartRow = 0,
                Limit = 0
            };
            //Exec方法为调用K/3WebAPI的公共方法；其中：ExecuteCommand，ExecuteBillQuery为固定的服务入口点；操作编号、操作数据分别为调用该方法的参数值。
            var res = client.ExecuteBillQuery(parameter.ToJson());
            // Each result row is a positional list in the order of FieldKeys, so index 0 is the
            // material number and index 9 is FSTOREURNUM. Adding or reordering keys requires the
            // same change to these indices.
            return res.Select(s => new ErpKc()
            {
                FMaterialId = s[0]?.ToString(),
                FMtoNo = s[1]?.ToString(),
                FStockId = s[2]?.ToString(),
                FLot = s[3]?.ToString(),
                FStockUnitId = s[4]?.ToString(),
                FBaseUnitId = s[5]?.ToString(),
                FStockStatusId = s[6]?.ToString(),
                FBASEQTY = s[7]?.ToString(),
                FSTOREURNOM = s[8]?.ToString(),
                FSTOREURNUM = s[9]?.ToString(),
            }).ToList();
        }
        private List<ErpMesKc> MapErpCABtoWomcab(List<ErpKc> dtoList)
        {
            List<ErpMesKc> stoRecps = new List<ErpMesKc>();
            foreach (var info in dtoList)
            {
               // Convert.ToDecimal turns a null string into 0 and throws FormatException on
               // non-numeric text, parsing with the current culture. Under a culture that uses "."
               // as the decimal separator, "12.5" becomes 12.5, and a missing storage limit
               // becomes 0.
               ErpMesKc stoRecvp = new ErpMesKc()
                {
                    FNumber = info.FMaterialId,
                    FQty = Convert.ToDecimal(info.FBASEQTY),
                    FBaseUnit = info.FBaseUnitId,
                    FStockUnit = info.FStockUnitId,
                    FStockNumber = info.FStockId,
                    CreateDate = DateTime.Now,
                    FBatchno = info.FLot,
                    FMtono = info.FMtoNo,
                    FStockStatus = info.FStockStatusId,
                    FStoreUrnom = Convert.ToDecimal(info.FSTOREURNOM),
                    FStoreUrnum = Convert.ToDecimal(info.FSTOREURNUM),

                };
                stoRecps.Add(stoRecvp);
            }
            return stoRecps;
        }

        private bool SaveData(SqlSugarScope db, List<ErpMesKc> kcc)
        {
            // A false result from InsertRange becomes an exception, so the transaction lambda in
            // QueryStocks either yields 1 or throws.
            var result = InsertRange(kcc);
            if (result)
                return true;
            else throw new NotImplementedException($"插入失败");
        }



    }
}
