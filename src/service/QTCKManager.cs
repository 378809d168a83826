/*
 * Receives other-outbound orders from the ERP and applies them to the MES tables inside a
 * transaction. Each order is first mapped to a QTCK header and QTCKDetail lines, and the Ids of
 * stored rows with matching ERPIDs are attached. Save then branches on Type: 3 deletes the matched
 * header and lines, 2 and 4 clear existing rows and insert fresh ones, and any other value throws.
 * SaveList applies Save to each order in a list.
 */
using MES.Service.DB;
using MES.Service.Dto.webApi;
using MES.Service.Modes;
using SqlSugar;

namespace MES.Service.service
{
    public class QTCKManager : Repository<QTCK>
    {
        public QTCKManager() : base(null)
        {
        }

        /// <summary>
        /// 接收ERP的其他出库单，按单据类型删除或保存到MES
        /// </summary>
        /// <param name="QTCK"></param>
        /// <returns></returns>
        public bool Save(ErpQTCK QTCK)
        {
            // Both conversions run before the transaction starts. Each one queries the database to
            // copy the Id of an already stored row with the same ERPID.
            ErpQTCKDto erpDto = QTCK.OrderDto;
            var mesQTCK = ConvertErpToQTCK(QTCK.OrderDto);
            var mesQTCKDatas = ConvertErpToQTCKDetail(QTCK.Items);
            var result = UseTransaction(db =>
            {
                switch (erpDto.Type)
                {
                    case "3":
                        if (!UpdateData(db, mesQTCK, mesQTCKDatas))
                        {
                            return 0;
                        }
                        break;
                    case "2":
                    case "4":
                        if (!SaveOrUpdateData(db, mesQTCK, mesQTCKDatas, erpDto.Type))
                        {
                            return 0;
                        }
                        break;
                    default:
                        throw new NotImplementedException("type没有" + erpDto.Type + "这个类型");
                }
                return 1;
            });
            return result > 0;
        }


        // 删除主表及明细
        private bool UpdateData(SqlSugarScope db, QTCK mesQTCK, List<QTCKDetail> mesQTCKDatas)
        {
            var deleted_ids = mesQTCKDatas.Select(s => s.Id).ToArray();
            var deleted = DeleteById(mesQTCK.Id);
            var isSuccess = db.Deleteable<QTCKDetail>().In(deleted_ids).ExecuteCommand() > 0;
            // Both the header delete and the detail delete must succeed. If no detail row was
            // removed, the count is 0 and the method throws instead of returning false.
            if (deleted && isSuccess)
            {
                // 删除完成
                return true;
            }
            throw new NotImplementedException("更新失败");
        }

        // 创建或更新逻辑
        private bool SaveOrUpdateData(SqlSugarScope db, QTCK mesQTCK, List<QTCKDetail> mesQTCKDatas, string type)
        {
            // A header found by ERPID during conversion is removed first, so the insert below
            // writes a new header row instead of updating the old one.
            if (mesQTCK.Id != null)
            {
                DeleteById(mesQTCK.Id);
            }
            // Old detail lines are cleared by the header's ERPID only when the incoming order has
            // lines; with an empty Items list the stored lines stay.
            if (mesQTCKDatas.Count > 0)
            {
                db.Deleteable<QTCKDetail>().Where(s => s.ERP_HID == mesQTCK.ERPID).ExecuteCommand();
            }
            int result = UseTransaction(db =>
            {
                // The header is re-inserted and gets a new identity, so each line's PID is set
                // from this value, not from the old Id.
                int PID = db.Insertable(mesQTCK).ExecuteReturnIdentity();
                for (int i = 0; i < mesQTCKDatas.Count; i++)
                {
                    var sub = mesQTCKDatas[i];
                    sub.PID = PID;
                    // IgnoreColumns(true, false) leaves null-valued properties out of the INSERT
                    // and keeps identity handling on.
                    db.Insertable(sub).IgnoreColumns(true, false).ExecuteCommand();
                }
                return 1;
            });
            if (result == 1)
            {
                return true;
            }
            throw new NotImplementedException("插入或更新失败");
        }

        public bool SaveList(List<ErpQTCK> QTCKOrder)
        {
            // ToList runs Save for every order before All checks the results, so a false result
            // does not stop later orders, though an exception does. An empty list yields true.
            var results = QTCKOrder.Select(Save).ToList();
            return results.All(b => b);
        }

        // 将 ErpQTCK 对象转译为 mesQTCK
        private QTCK ConvertErpToQTCK(ErpQTCKDto erpDto)
        {
            DateTime parsedDate;

            // Accepts only the exact pattern yyyy-MM-dd HH:mm:ss under the invariant culture.
            // Null, empty or any other layout, such as a value without seconds, becomes null
            // instead of throwing.
            DateTime? convertToDate(string dateStr)
            {
                bool success = DateTime.TryParseExact(
                    dateStr,
                    "yyyy-MM-dd HH:mm:ss",
                    System.Globalization.CultureInfo.InvariantCulture,
                    System.Globalization.DateTimeStyles.None,
                    out parsedDate);

                if (success)
                {
                    return parsedDate;
                }
                else
                {
                    return null;
                }
            }

            QTCK mesQTCK = new QTCK
            {
                ERPID = Convert.ToDecimal(erpDto.ERPID),
                BillNo = erpDto.FBillNo,
                FDate = convertToDate(erpDto.FDate),
                BillType = erpDto.FBillTypeID,
                CustId = erpDto.FCustId,
                DeptId = erpDto.FDeptId,
                BizType = erpDto.FBizType,
                OwnerTypeIdHead = erpDto.FOwnerTypeIdHead,
                Note = erpDto.FNote,
                CreatorId = erpDto.FCreatorId,
                CreateDate = convertToDate(erpDto.FCreateDate),
                ModifierId = erpDto.FModifierId,
                ModifyDate = convertToDate(erpDto.FModifyDate),
                ApproveDate = convertToDate(erpDto.FApproveDate),
                CloseStatus = erpDto.FCloseStatus,
                CloserId = erpDto.FCloserId,
                CloseDate = convertToDate(erpDto.FCloseDate),
                ApplyType = erpDto.FApplyType,
                F_UNW_CKLX = erpDto.F_UNW_CKLX,

            };
            // Looks up a stored header with the same ERPID and, when one is found, copies its Id.
            // SaveOrUpdateData checks that Id before deleting the old header; otherwise Id stays
            // unset and the delete is skipped.
            var single = GetSingle(it => it.ERPID == Convert.ToDecimal(erpDto.ERPID));
            if (single != null)
                mesQTCK.Id = single.Id;
            return mesQTCK;
        }

        // 将 erpDtoList 转化为 mesQTCKDatas
        private readonly QTCKDetailManager QTCKDetailManager = new QTCKDetailManager();
        /// <summary>
        /// Builds one QTCKDetail per ERP line in input order, converting ERPID, ERP_HID and FQty to
        /// decimal. Each line is matched to a stored detail by ERPID through the QTCKDetailManager
        /// field, and the stored Id is copied when found. PID is filled later by SaveOrUpdateData.
        /// </summary>
        private List<QTCKDetail> ConvertErpToQTCKDetail(List<ErpQTCKDetailDto> erpDtoList)
        {
            List<QTCKDetail> mesQTCKDatas = new List<QTCKDetail>();
            foreach (var erpDto in erpDtoList)
            {
                var QTCKOrderSub = new QTCKDetail
                {
                    ERPID = Convert.ToDecimal(erpDto.ERPID),
                    ERP_HID = Convert.ToDecimal(erpDto.ERP_HID),
                    MaterialId = erpDto.FMaterialId,
                    MaterialName = erpDto.FMaterialName,
                    Model = erpDto.FModel,
                    UnitID = erpDto.FUnitID,
                    Qty = Convert.ToDecimal(erpDto.FQty),
                    BaseUnitId = erpDto.FBaseUnitId,
                    StockId = erpDto.FStockId,
                    StockLocId = erpDto.FStockLocId,
                    Lot = erpDto.FLot,
                    OwnerTypeId = erpDto.FOwnerTypeId,
                    OwnerId = erpDto.FOwnerId,
                    MtoNo = erpDto.FMtoNo,
                    StockStatusId = erpDto.FStockStatusId,
                    EntryNote = erpDto.FEntryNote,
                    BusinessClosed = erpDto.FBUSINESSCLOSED
                };
                var single = QTCKDetailManager.GetSingle(it => it.ERPID == QTCKOrderSub.ERPID);
                if (single != null)
                    QTCKOrderSub.Id = single.Id;
                mesQTCKDatas.Add(QTCKOrderSub);
            }
            return mesQTCKDatas;
        }
    }


}
