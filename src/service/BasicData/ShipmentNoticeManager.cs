/*
 * Syncs an ERP shipment notice and its lines into the ShipmentNotice and ShipmentDetail tables.
 * Save maps both parts with GetShipmentNotice and GetShipmentDetails. Inside UseTransaction it
 * then deletes the stored rows keyed by the header's ErpId and, for types 2 and 4, inserts the
 * mapped rows, with the lines going through the shipmentDetailManager field.
 */
using MES.Service.DB;
using MES.Service.Dto.webApi;
using MES.Service.Modes;

namespace MES.Service.service.BasicData
{
    public class ShipmentNoticeManager : Repository<ShipmentNotice>
    {
        private readonly ShipmentDetailManager shipmentDetailManager = new ShipmentDetailManager();
        /// <summary>
        /// In one transaction, as the sibling sync managers do: the stored notice (by ErpId) and its
        /// lines (by ErpHeadId) are removed; type 3 stops there, types 2 and 4 insert the notice
        /// and its lines, any other type throws. A failed insert throws and undoes all of it.
        /// </summary>
        public bool Save(ErpShipment shipment)
        {
            var shipmentNotice = GetShipmentNotice(shipment.ShipmentNotice);
            var shipmentDetails = GetShipmentDetails(shipment.ShipmentDetails);
            var type = shipment.ShipmentNotice.Type;

            return UseTransaction(db =>
            {
                // The type check comes first, so an unknown type throws without deleting anything.
                if (type != "2" && type != "3" && type != "4")
                    throw new NotImplementedException("type没有" + type + "这个类型");
                db.Deleteable<ShipmentNotice>().Where(it => it.ErpId == shipmentNotice.ErpId).ExecuteCommand();
                // Lines are found by ErpHeadId equal to the header's ErpId, so the stored lines
                // are removed even when the ERP now sends none.
                db.Deleteable<ShipmentDetail>().Where(it => it.ErpHeadId == shipmentNotice.ErpId).ExecuteCommand();
                if (type == "3")
                    return 1;
                // Because && short-circuits, a false result from the header insert skips the line
                // insert and leads to the throw below.
                if (Insert(shipmentNotice) && shipmentDetailManager.InsertRange(shipmentDetails))
                    return 1;
                throw new NotImplementedException("插入失败");
            }) > 0;
        }
        /// <summary>
        /// Builds a new header with no Id set. A null date stays null, and any other date must
        /// match the exact format.
        /// </summary>
        private ShipmentNotice GetShipmentNotice(ErpShipmentNotice notice)
        {
            return new ShipmentNotice
            {
                Creator = notice.FCreatorId,
                DocId = notice.FBillNo,
                Approver = notice.FApproverID,
                CreateDate = notice.FCreateDate == null ? null :
                DateTime.ParseExact(notice.FCreateDate, "yyyy-MM-dd HH:mm:ss", null),
                ApproveDate = notice.FApproveDate == null ? null :
                DateTime.ParseExact(notice.FApproveDate, "yyyy-MM-dd HH:mm:ss", null),
                DeptCode = notice.FSaleDeptId,
                CustCode = notice.FCustomerID,
                ListNote = notice.FNote,
                RepCode = notice.FSalesManID,
                ErpId = notice.ERPId,
            };
        }
        private List<ShipmentDetail> GetShipmentDetails(List<ErpShipmentDetail> shipmentDetails)
        {
            return shipmentDetails
                .Select(s =>
                {
                    return new ShipmentDetail
                    {
                        ErpId = s.ErpId,
                        ErpHeadId = s.ErpHeadId,
                        ProdCode = s.FMaterialID,
                        ProdName = s.FMaterialName,
                        Amount = Convert.ToDouble(s.FAmount),
                        UnitPrice = Convert.ToDouble(s.FPrice),
                        Quantity = Convert.ToDouble(s.FQty),
                        BatchNo = s.FLot,
                        Remarks = s.FNoteEntry,
                        OrderNo = s.F_UNW_Text_xsddh,
                        OrderId = s.FSOEntryId,
                        BasePrice = Convert.ToDouble(s.FPrice),
                        WarehouseCode = s.FStockID,
                        Unit = s.FBaseUnitID,
                    };
                }).ToList();
        }
    }
}
