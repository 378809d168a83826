/*
 * Takes ERP sales orders, each a header plus lines, maps them onto MES header and detail entities,
 * and writes them inside a transaction. The header's Type picks the action: "2" and "4" replace
 * the stored rows, "3" only deletes them, and any other value throws. Header and detail rows are
 * matched on the pair OrderId and OrderType; details take that pair from each line's own fields.
 * Delete removes one order by bill number and bill type, and fails unless both tables lose at
 * least one row.
 */
using MES.Service.Dto.webApi;
using MES.Service.DB;
using MES.Service.Modes;
using System.Runtime.ConstrainedExecution;
using SqlSugar;
using System.Globalization;
namespace MES.Service.service
{
    public class MesSalesOrderManager : Repository<MesSalesOrder>
    {
        private readonly MesSalesOrderDetailManager _MesSalesOrderDetailManagerManager = new MesSalesOrderDetailManager();
        public bool SaveList(List<ErpSales> rohIns)
        {
            // ToList runs Save for every order before All checks the results, so a failed order
            // does not stop later ones from being written; the result is true only if every Save
            // returned true, and true for an empty list.
            return rohIns.Select(Save).ToList().All(b=>b);
        }

        public bool Save(ErpSales sales)
        {

            ErpORDER salesErpOrder = sales.ErpOrder;
            // Both mappings run before the transaction opens, so a mapping exception leaves the
            // database untouched.
            MesSalesOrder mesSalesOrder = MapErpORDERtoMesSalesOrder(salesErpOrder);
            List<MesSalesOrderDetail> mesSalesOrderDetails = MapErpDETAILtoMesSalesOrderDetail(sales.ErpDetails);
            int bo = UseTransaction(db =>
            {
                // The branch result becomes 1 or 0, and Save reports success only when
                // UseTransaction hands back a positive value; an unknown Type throws out of the
                // lambda with a message containing the received value.
                switch (salesErpOrder.Type)
                {
                    case "3":
                        return UpdateData(db,mesSalesOrder,mesSalesOrderDetails)? 1:0;
                    case "2":
                    case "4":
                        return SaveOrUpdateData(db,mesSalesOrder,mesSalesOrderDetails)?1:0;
                    default:
                        throw new NotImplementedException("type没有"+salesErpOrder.Type+"这个类型");
                }
            });
            return bo>0;
        }

        /// <summary>
        /// Delete-then-insert: existing rows for the same keys are removed first, so re-sending an
        /// order replaces it instead of duplicating it.
        /// </summary>
        private bool SaveOrUpdateData(SqlSugarScope db,MesSalesOrder mesSalesOrder,List<MesSalesOrderDetail> mesSalesOrderDetails)
        {
            // The header delete is skipped when either key is null, in which case the insert below
            // simply adds a new header row.
            if(mesSalesOrder.OrderId!=null && mesSalesOrder.OrderType!= null)
                db.Deleteable<MesSalesOrder>().Where(it => it.OrderId == mesSalesOrder.OrderId && it.OrderType == mesSalesOrder.OrderType).ExecuteCommand();


            if (mesSalesOrderDetails.Count>0)
            {
                // A stored detail row is removed if its OrderId and OrderType match any incoming
                // line, so lines carrying different keys clear several orders' details.
                db.Deleteable<MesSalesOrderDetail>().Where(it => mesSalesOrderDetails.Any(p=>p.OrderId==it.OrderId && p.OrderType==it.OrderType)).ExecuteCommand();
            }
               

            int op =db.Insertable<MesSalesOrder>(mesSalesOrder).ExecuteCommand();

            int po = db.Insertable<MesSalesOrderDetail>(mesSalesOrderDetails).ExecuteCommand();

            // Success needs both inserts to affect rows; when the detail insert reports zero rows,
            // the result is false even though the header was written.
            return op>0 && po>0;
        }

        /// <summary>
        /// Only deletes; nothing is inserted here. The header and the detail rows matching the
        /// incoming keys are removed.
        /// </summary>
        private bool UpdateData(SqlSugarScope db, MesSalesOrder mesSalesOrder, List<MesSalesOrderDetail> mesSalesOrderDetails)
        {

            bool oid = db.Deleteable<MesSalesOrder>().Where(it=>it.OrderId == mesSalesOrder.OrderId
                                                                        && it.OrderType == mesSalesOrder.OrderType).ExecuteCommand() >0;

            // Projects the lines to their key pairs so the detail delete can match stored rows
            // against any of them.
            var listId = mesSalesOrderDetails.Select(s =>
            {
                return new { OrderId = s.OrderId, OrderType = s.OrderType};
            }).ToList();
            bool oddd = db.Deleteable<MesSalesOrderDetail>().Where(it => listId.Any(p => p.OrderId==it.OrderId && p.OrderType==it.OrderType)).ExecuteCommand()>0;


            // If either delete removed no rows, for example when the order was never stored, the
            // method throws instead of returning false, and the exception leaves Save.
            if (oid && oddd)
                return true;
            throw new NotImplementedException("更新失败");
        }

        /// <summary>
        /// Each date string becomes null when it is empty or fails every accepted format. FDate
        /// must match "yyyy-MM-dd HH:mm:ss" exactly. The other dates try "yyyyMMdd" first, then
        /// "yyyy-MM-dd", so an eight-digit value parses on the first try and a dashed value on the
        /// second. The single result variable is shared across fields; each field reads it only
        /// after its own parse succeeded.
        /// </summary>
        private MesSalesOrder MapErpORDERtoMesSalesOrder(ErpORDER dto)
        {
            return new MesSalesOrder
            {
                OrderId = dto.FBillNo,
                OrderType = dto.FBillTypeID,
                DocumentDate = string.IsNullOrEmpty(dto.FDate) ||
                    !DateTime.TryParseExact(
                        dto.FDate,
                        "yyyy-MM-dd HH:mm:ss",
                        CultureInfo.InvariantCulture,
                        DateTimeStyles.None,
                        out var result) ? (DateTime?)null : result,
                CustomerId = dto.FCustId,
                OrderDate = string.IsNullOrEmpty(dto.FOrderDate) ||
                    (!DateTime.TryParseExact(dto.FOrderDate, "yyyyMMdd", CultureInfo.InvariantCulture, DateTimeStyles.None, out result) &&
                     !DateTime.TryParseExact(dto.FOrderDate, "yyyy-MM-dd", CultureInfo.InvariantCulture, DateTimeStyles.None, out result))
                    ? (DateTime?)null : result,
                DeliveryDate = string.IsNullOrEmpty(dto.FDeliveryDate) ||
                    (!DateTime.TryParseExact(dto.FDeliveryDate, "yyyyMMdd", CultureInfo.InvariantCulture, DateTimeStyles.None, out result) &&
                     !DateTime.TryParseExact(dto.FDeliveryDate, "yyyy-MM-dd", CultureInfo.InvariantCulture, DateTimeStyles.None, out result))
                    ? (DateTime?)null : result,
                Remarks = dto.FNote,
                Approver = dto.FApproverId,
                DebugDate = string.IsNullOrEmpty(dto.FDebugDate) ||
                    (!DateTime.TryParseExact(dto.FDebugDate, "yyyyMMdd", CultureInfo.InvariantCulture, DateTimeStyles.None, out result) &&
                     !DateTime.TryParseExact(dto.FDebugDate, "yyyy-MM-dd", CultureInfo.InvariantCulture, DateTimeStyles.None, out result))
                    ? (DateTime?)null : result,
                DeliverAddress = dto.FDeliverAddress,
                Over= dto.FOver
            };
        }

        /// <summary>
        /// Line order is kept. A line's own F_GALDETEC_Text_xsddh and FOrderType are used, not the
        /// header keys.
        /// </summary>
        private List<MesSalesOrderDetail> MapErpDETAILtoMesSalesOrderDetail(List<ErpDETAIL> dtoList)
        {
            var entities = new List<MesSalesOrderDetail>();
            // A null list throws here; an empty list yields an empty result.
            foreach (var dto in dtoList)
            {
                entities.Add(new MesSalesOrderDetail
                {
                    OrderId = dto.F_GALDETEC_Text_xsddh,
                    OrderType = dto.FOrderType,
                    OrderNumber = dto.FOrderNumber,
                    ProductCode = dto.FMaterialId,
                    ProductName = dto.FMaterialName,
                    ProductSpec = dto.FMaterialModel,
                    ScheduledDeliveryDate = string.IsNullOrEmpty(dto.FMinPlanDeliveryDate) ||
                        (!DateTime.TryParseExact(dto.FMinPlanDeliveryDate, "yyyyMMdd", CultureInfo.InvariantCulture, DateTimeStyles.None, out var result) &&
                         !DateTime.TryParseExact(dto.FMinPlanDeliveryDate, "yyyy-MM-dd", CultureInfo.InvariantCulture, DateTimeStyles.None, out result))
                        ? (DateTime?)null : result,
                    OrderQuantity = dto.FQty,
                    Warehouse = dto.FWarehouse,
                    GiftQuantity = dto.FGiftQuantity,
                    DeliveredGiftQuantity = dto.FDeliveredGiftQuantity,
                    Remarks = dto.FEntryNote,
                    UnsettledBorrowedQty = dto.FUnsettledBorrowedQty,
                    DeviceModel = dto.FDeviceModel,
                    CustomerProductId = dto.FCustomerProductId,
                    CustomerProductName = dto.FCustomerProductName,
                    CustomerSpec = dto.FCustomerSpec,
                    CustomerOrderId = dto.FCustomerOrderId,
                    Unit = dto.FUnitID,
                    DeliveredQuantity = dto.FDeliCommitQty,
                    ConfigurationPlan =dto.FConfigurationPlan,
                    IsClosed = dto.FIsClosed
                });
            }
            return entities;
        }

        /// <summary>
        /// Both deletes must remove at least one row. An order whose header exists but has no
        /// detail rows throws, and the lambda never returns 0.
        /// </summary>
        public bool Delete(YFDelete data)
        {
            int bo = UseTransaction(db =>
            {
                bool oid = db.Deleteable<MesSalesOrder>().Where(it=>it.OrderId==data.FBillNo && it.OrderType==data.FBillTypeID).ExecuteCommand()>0;
                bool odd = db.Deleteable<MesSalesOrderDetail>().Where(it=>it.OrderId==data.FBillNo && it.OrderType==data.FBillTypeID).ExecuteCommand()>0;
                if (oid && odd)
                    return 1;
                throw new NotImplementedException("删除失败");
                
            });

            return bo>0;
        }
    }
}
