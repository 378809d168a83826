/*
 * Writes outbound orders received from the ERP side into the MES header and detail tables, and
 * removes them again on request. Each ErpOut is mapped into one MesOutware header and a list of
 * MesOutwareDetails rows, then handed inside UseTransaction to a branch chosen by the header's
 * Type. Types 2 and 4 delete the stored rows for the order and insert the mapped ones, type 3 only
 * deletes, and Delete removes rows by bill number and type. Failures inside a branch are signalled
 * by throwing rather than by returning false.
 */
using MES.Service.DB;
using MES.Service.Dto.webApi;
using MES.Service.Modes;
using SqlSugar;
using System;
using System.Collections.Generic;
using System.Linq;

namespace MES.Service.service
{
    /// <summary>
    /// 初换货单
    /// </summary>
    public class MesOutwareManager : Repository<MesOutware>
    {
        
        /// <summary>
        /// Detail rows are inserted through this second repository, created with each manager
        /// instance; headers go through the inherited one.
        /// </summary>
        private readonly MesOutwareDetailsManager outwareDetailsManager = new MesOutwareDetailsManager();

        public MesOutwareManager() : base(null)
        {
        }

        /// <summary>
        /// ToList makes Save run for every order before All checks the results, so one false does
        /// not stop later orders; each order gets its own transaction, and an empty list yields
        /// true.
        /// </summary>
        public bool SaveList(List<ErpOut> OutWare) 
        {
            #region 2025/07/04
            return (OutWare.Select(s => Save(s)).ToList().All(b => b));
            #endregion
        }
        

      
        public bool Save(ErpOut OutWare)
        {
            #region 2025/07/04
            var OutWares = OutWare.ErpOutWares;
            // Mapping happens before the transaction opens, so a null detail list fails in the
            // mapper's foreach with no database work done.
            var mesOutWares = MapErptoMesOutware(OutWares);
            var ErpOutWareDetails = MapErptoMesOutwareDetails(OutWare.ErpOutWareDetailss);
            // 使用事务确保关联数据操作的原子性
            return UseTransaction(db => 
            {
                // The type is read from the header DTO only: an order with Type "2" has its rows
                // replaced, while "5" throws before any branch runs. The lambda's 1 or 0 becomes
                // bool through the > 0 test.
                switch (OutWares.Type)
                {
                    case "3":
                        return UpdateData(db, mesOutWares, ErpOutWareDetails) ? 1 : 0;
                    case "2":
                    case "4":
                        return SaveOrUpdateData(db, mesOutWares, ErpOutWareDetails) ? 1 : 0;
                    default:
                        throw new NotImplementedException($"type没有{OutWares.Type}这个类型");
                }
            }) > 0;
            #endregion
        }

        private bool SaveOrUpdateData(SqlSugarScope db, MesOutware mesOutware, List<MesOutwareDetails> mesOutwareDetails)
        {
            #region 2025/07/04 尝试事物确保数据完整性
            // 删除旧数据
            if(mesOutware.OutwareNo!=null && mesOutware.OutwareType != null)
            {
                db.Deleteable<MesOutware>().Where(it=>it.OutwareNo==mesOutware.OutwareNo && it.OutwareType==mesOutware.OutwareType).ExecuteCommand();
            }
            if (mesOutwareDetails.Count > 0)
            { 
               // Collects the number and type pair of every incoming detail, so stored details of
               // every order referenced in the list are removed, not only those matching the
               // header's key.
               var mesOutwareDetail = mesOutwareDetails.Select(s => new { s.OutwareNo, s.OutwareType }).ToList();
               db.Deleteable<MesOutwareDetails>().Where(it =>  mesOutwareDetail.Any(p => p.OutwareNo == it.OutwareNo && p.OutwareType == it.OutwareType)).ExecuteCommand();
            }
            //添加新数据
            bool isC1 = base.Insert(mesOutware);
            bool isC2 = outwareDetailsManager.InsertRange(mesOutwareDetails);
            // 返回操作结果
            if (isC1 && isC2)
            {
                return true;
            }
            else
            {
                throw new NotImplementedException("插入或更新失败");
            }
            #endregion
        }
        /// <summary>
        /// Removes the header and the detail rows matching the incoming keys and inserts nothing.
        /// Both deletes must affect at least one row: an order with a header but no stored details
        /// makes isC2 false and throws.
        /// </summary>
        private bool UpdateData(SqlSugarScope db, MesOutware mesOutware, List<MesOutwareDetails> mesOutwareDetails)
        {
            #region 2025/07/04

            //删除旧数据
            bool isC1 = db.Deleteable<MesOutware>().Where(it => it.OutwareNo == mesOutware.OutwareNo && it.OutwareType == mesOutware.OutwareType).ExecuteCommand() > 0;
            var mesOutwareDetail = mesOutwareDetails.Select(s => new { s.OutwareNo, s.OutwareType }).ToList();
            bool isC2 =  db.Deleteable<MesOutwareDetails>().Where(it =>  mesOutwareDetail.Any(p => p.OutwareNo == it.OutwareNo && p.OutwareType == it.OutwareType)).ExecuteCommand() > 0;
            if (isC1 && isC2)
            {
                return true;
            }
            else
            {
                throw new NotImplementedException("更新失败");
            }
            #endregion
        }


        #region mapper
        //类型转换
        private MesOutware MapErptoMesOutware(ErpOutWare dto)
        {

            // OutType and OutNo become the OutwareType and OutwareNo keys that every delete in
            // this class matches on.
            var result = new MesOutware
            {
                OutwareType = dto.OutType,
                OutwareNo = dto.OutNo,
                CustNo = dto.CustNo,
                BillDate = dto.BillDate,
                BusinessBy = dto.BusinessBy,
                WorkshopCenterCode = dto.WorkCode,
                DeliveryCust = dto.DeliveryCust,
                QuickNo = dto.QuickNo,
                CheckBy = dto.CheckBy,
                CheckDate = dto.CheckDate,
                CreateBy = dto.CreateBy,
                CreateDate = dto.CreateDate,
                Remarks = dto.Remarks,
                DeliveryAddress = dto.DeliveryAddress,
                Type = dto.Type
            };
            return result;
        }
        //类型转换
        private List<MesOutwareDetails> MapErptoMesOutwareDetails(List<ErpOutWareDetails> dtoList)
        {
            // Copies field by field, renaming where names differ, for example FLot to BatchNo and
            // ExpQuantity to ExpectedQuantity; an empty input gives an empty list.
            var list = new List<MesOutwareDetails>();
            foreach (var item in dtoList) 
            {
                var result = new MesOutwareDetails
                {
                    OrderType = item.OrderType,
                    OrderNumber = item.OrderNumber,
                    OrderNo = item.OrderNo,
                    ItemNo = item.ItemNo,
                    ItemName = item.ItemName,
                    ItemModel = item.ItemModel,
                    DepotCode = item.DepotCode,
                    Quantity = item.Quantity,
                    OutQuantity = item.OutQuantity,
                    OutwareType = item.OutType,
                    OutwareNo = item.OutNo,
                    OutwareOrder = item.OutOrder,
                    BatchNo = item.FLot,
                    Type = item.Type,
                    Remarks = item.Remarks,
                    ExpectedQuantity = item.ExpQuantity,
                    ActualQuantity = item.ActQuantity,
                    CustItemNo = item.CustItemNo,
                    CustItemName = item.CustItemName,
                    CustItemModel = item.CustItemModel,
                    CustBillNo = item.CustBillNo,
                    MachineType = item.MachineType
                };
                list.Add(result);
            }           
            return list;
        }
        #endregion

        public bool Delete(YFDelete data)
        {
            // FBillNo is matched as the order number and FBillTypeID as its type. Both deletes
            // must remove at least one row or the lambda throws, so a normal call returns true.
            return UseTransaction(db =>
            {
                bool isDelOutWare = db.Deleteable<MesOutware>().Where(it => it.OutwareNo == data.FBillNo && it.OutwareType == data.FBillTypeID).ExecuteCommand() > 0;
                bool isDelOutWareDetails = db.Deleteable<MesOutwareDetails>().Where(it => it.OutwareNo == data.FBillNo && it.OutwareType == data.FBillTypeID).ExecuteCommand() > 0;
                if(isDelOutWare && isDelOutWareDetails)
                {
                    return 1;
                }
                else
                { 
                    throw new NotImplementedException("删除失败");
                }
            }) > 0;
        }
    }
}
