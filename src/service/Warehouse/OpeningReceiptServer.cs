/*
 * Receives opening-stock barcodes into a warehouse location and reads back their receipts.
 * ScanInBarcodeQC checks the location and the barcode, then finds or creates today's receipt
 * header, and inside UseTransaction writes a receipt detail row, a business movement row and a
 * stock row, each of which throws if nothing was inserted. The header is created before
 * UseTransaction is called, outside the work passed to it. GetForm looks up a received barcode and
 * returns its header, its detail lines with unit names, and its stock rows. The class constants
 * set the factory, company, bill type and transaction code on the rows it writes.
 */
using MES.Service.DB;
using MES.Service.Dto.service;
using MES.Service.Modes;
using SqlSugar;

namespace MES.Service.service.Warehouse
{
    public class OpeningReceiptServer : RepositoryNoEntity
    {
        /// <summary>
        /// Factory and Company are written on every row this class inserts.
        /// </summary>
        private const string Factory = "1000";
        private const string Company = "1000";
        /// <summary>
        /// Bill type 100 goes on the header and business rows; transaction 601 is stored as the
        /// text "601" and is also used to match an existing header.
        /// </summary>
        private const int billTypeId = 100;
        private const int transactionNo = 601;

        public MesInvItemBarcodes ScanInBarcodeQC(WarehouseQuery query)
        {
            if (string.IsNullOrWhiteSpace(query.sectionCode))
                throw new Exception("请扫库位条码！");

            // Null when the section code has no row, or when its depot join finds no depot.
            var depotCode = GetDepotCode(query.sectionCode);
            if ( depotCode == null)
                throw new Exception($"002[库位编码 {query.sectionCode} 不存在，请确认！");

            // Counts detail rows holding this barcode in any receipt, so a label can be received
            // only once.
            if (CheckBarcodeAlreadyReceived(query.barcode) > 0)
                throw new Exception("条码重复扫描，请核对！");

            if (CheckBarcodeInStock(query.barcode) > 0)
                throw new Exception("条码已在库存中，请核对！");

            var barcodeInfo = GetBarcodeInfo(query.barcode);
            // A barcode with no row also lands here; only ComeFlg 0 counts as an opening-stock
            // label.
            if (barcodeInfo==null || barcodeInfo.ComeFlg != 0)
                throw new Exception("条码不是期初条码，无法用期初入库！");

            string billNo;
            // Runs before the transaction; billNo comes back through the out parameter so all
            // three inserts carry the header's bill number.
            var itemInId= GetOrCreateInventoryItemInId(barcodeInfo,depotCode,query.userName,out billNo);

            // The three inserts run in this order, each throwing if no row was written; the
            // lambda's return value 1 only satisfies UseTransaction's signature.
            UseTransaction(db =>
            {
                InsertInventoryDetails(itemInId,billNo, barcodeInfo, depotCode, query.sectionCode, query.userName);
                InsertBusinessRecord( barcodeInfo, depotCode, query.sectionCode,billNo, query.userName);
                InsertStockRecord(barcodeInfo, depotCode, query.sectionCode, query.userName);
                return 1;
            });

            return barcodeInfo;
        }

        public PurchaseInventory GetForm(WarehouseQuery query)
        {
            // Rejects labels with no barcode record before looking for a receipt line.
            if (Db.Queryable<MesInvItemBarcodes>().Where(s => s.ItemBarcode == query.barcode).Count() <= 0)
                throw new Exception("条码不存在");

            // Single throws when the label has more than one receipt line and returns null when it
            // has none.
            var InvItemInC = Db.Queryable<MesInvItemInCDetails>().Where(s => s.ItemBarcode == query.barcode).Single();
            if (InvItemInC == null)
                throw new Exception("条码未入库");

            PurchaseInventory inventory = new PurchaseInventory();
            // The header and its full list of detail lines are both found through the label's
            // ItemInId.
            inventory.ItemIns = GetMesInvItemIns(InvItemInC.ItemInId);
            inventory.InvItemInCDetails = GetMesInvItemInCDetailsList(InvItemInC.ItemInId);
            inventory.ItemStocks = Db.Queryable<MesInvItemStocks>().Where(s => s.ItemBarcode == query.barcode).ToList();
            return inventory;
        }


        /// <summary>
        /// Single returns null when no header has this id and throws when more than one does.
        /// </summary>
        public MesInvItemIns GetMesInvItemIns(decimal id)
        {
            return Db.Queryable<MesInvItemIns>().Where(s => s.Id == id).Single();
        }

        /// <summary>
        /// Unit on a detail row holds the unit's id as text; the left join replaces it with the
        /// unit's Fname, or null when no unit matches. Only the fields in the Select are filled.
        /// </summary>
        public List<MesInvItemInCDetails> GetMesInvItemInCDetailsList(decimal id)
        {
            return Db.Queryable<MesInvItemInCDetails, MesUnit>((a, b) => new JoinQueryInfos(
                JoinType.Left,
                a.Unit == b.Id.ToString()
                )).Where((a, b) => a.ItemInId == id).Select((a, b) => new MesInvItemInCDetails {
                    ItemBarcode = a.ItemBarcode,
                    ItemNo = a.ItemNo,
                    ItemSname = a.ItemSname,
                    DepotSectionCode = a.DepotSectionCode,
                    Quantity = a.Quantity,
                    Unit = b.Fname,
                    Remark = a.Remark,
                }).ToList();
        }



        /// <summary>
        /// Copies the label's fields into one receipt detail row, with BarcodeFlag and EpFlag fixed
        /// at 1 and WorkType 1.
        /// </summary>
        private void InsertInventoryDetails(decimal itemInId, string billNo, MesInvItemBarcodes barcodeInfo, string depotCode, string sectionCode, string user)
        {
            int workType = 1; // 默认工作类型

            var res = Db.Insertable(new MesInvItemInCDetails() {          //进销存明细
                ItemInId = itemInId,
                BillNo= billNo,
                ItemBarcode = barcodeInfo.ItemBarcode,
                Quantity = barcodeInfo.Quantity,
                BarcodeFlag = 1,                            //标签种类 1:入库条码 2:订单条码
                EpFlag = 1,                                 //合格品 1:合格品 2:非合格品
                WorkType = workType,
                ItemNo = barcodeInfo.ItemNo,
                LotNo = barcodeInfo.LotNo,
                SuppNo = barcodeInfo.SuppNo,
                DepotCode = depotCode,
                DepotSectionCode = sectionCode,
                ItemSname = barcodeInfo.ItemSname,
                Unit = barcodeInfo.Unit,
                CreateBy = user,
                CreateDate = System.DateTime.Now,
                LastupdateBy = user,
                LastupdateDate = System.DateTime.Now,
                Remark = barcodeInfo.Memo,
                Factory = Factory,
                Company = Company,
                Ebeln = barcodeInfo.Mblnr,
                EbelnLineNo = barcodeInfo.Zeile,
                WorkNo = barcodeInfo.WorkNo,
                WorkLine = barcodeInfo.WorkLine,
                CbillNo = barcodeInfo.BillNo,
                UrgentFlag = barcodeInfo.UrgentFlag,
                BoardStyle = barcodeInfo.BoardStyle,
                TaskNo=barcodeInfo.TaskNo,
            }).ExecuteCommand();

            if (res <= 0)
            {
                throw new Exception("写入失败");
            }
        }

        /// <summary>
        /// Reuses a header only if it was created today, is still at Status and Sapstatus 0, has
        /// transaction 601, and matches the label's CbillNo, supplier and depot. Example: two
        /// labels with the same BillNo and supplier scanned into one depot on the same day share
        /// one header and bill number; the same scan the next day creates a new one.
        /// </summary>
        private decimal GetOrCreateInventoryItemInId(MesInvItemBarcodes barcodeInfo, string depotCode, string userName, out string billNo)
        {
            var billTypId = billTypeId;

            // 查询当天是否有相同供应商和单据的入库单
            var existingIn = Db.Queryable<MesInvItemIns>()
                .Where(d => d.InsDate >= System.DateTime.Today
                         && d.InsDate < System.DateTime.Today.AddDays(1)
                         && d.Sapstatus == 0
                         && d.Status == 0
                         && d.TransctionNo == transactionNo.ToString()
                         && d.CbillNo == barcodeInfo.BillNo
                         && d.SuppNo == barcodeInfo.SuppNo
                         && d.DepotsCode == depotCode
                         ).First();

            if (existingIn != null)
            {
                billNo = existingIn.BillNo;
                return existingIn.Id;
            }

            // 获取新单号
            string commandText = "SELECT getbillcode1('1000','1000','QCRK') FROM DUAL";
            billNo = Db.Ado.SqlQuerySingle<string>(commandText);

            // ExecuteReturnIdentity returns the new identity, which is cast to decimal to match
            // the Id type used elsewhere.
            var itemInId= (decimal)Db.Insertable(new MesInvItemIns()
            {
                BillNo = billNo,
                BillTypeId = billTypId,
                InsDate = DateTime.Now,
                DepotsCode = depotCode,
                TransctionNo = transactionNo.ToString(),
                SuppNo = barcodeInfo.SuppNo,
                CreateBy = userName,
                CreateDate = DateTime.Now,
                LastupdateBy = userName,
                LastupdateDate = DateTime.Now,
                Factory = Factory,
                Company = Company,
                UrgentFlag = barcodeInfo.UrgentFlag,
                CbillNo = barcodeInfo.BillNo,
                Status = 0,
                Sapstatus = 0,
                Fstatus = 0 //0待确认 1已确认
            }).ExecuteReturnIdentity();
            return itemInId;
        }
        /// <summary>
        /// First returns null when the barcode has no row, which the caller turns into the
        /// not-an-opening-label error.
        /// </summary>
        private MesInvItemBarcodes GetBarcodeInfo(string itemBarcode)
        {
            return Db.Queryable<MesInvItemBarcodes>()
                .First(b => b.ItemBarcode == itemBarcode);
        }
        private int CheckBarcodeInStock(string itemBarcode)
        {
            return Db.Queryable<MesInvItemStocks>()
                .Where(stock => stock.ItemBarcode == itemBarcode)
                .Count();
        }
        private int CheckBarcodeAlreadyReceived(string itemBarcode)
        {
            // The filter is on the detail side, so only headers that actually have a line with
            // this barcode are counted.
            return Db.Queryable<MesInvItemIns, MesInvItemInCDetails>
          ((ins, details) => new JoinQueryInfos(
              JoinType.Left,
              ins.Id == details.ItemInId
          ))
        .Where((ins, details) =>  details.ItemBarcode == itemBarcode).Count();
        }
        private string GetDepotCode(string sectionCode)
        {
            // Section rows link to depots through Zuid, which is compared as text; First returns
            // null when nothing matches.
            return Db.Queryable<MesDepotSections, MesDepots>
          ((d, t) => new JoinQueryInfos(
              JoinType.Left,
              d.Zuid.ToString() == t.Zuid
          ))
        .Where((d, t) => d.DepotSectionCode == sectionCode)
        .Select((d, t) => t.DepotCode)
         .First();
        }
        /// <summary>
        /// Unlike the detail and business rows, EpFlag here comes from the label, and CheckDate and
        /// IndepDate use the label's CreateDate rather than the current time.
        /// </summary>
        private void InsertStockRecord(MesInvItemBarcodes barcodeInfo, string depotCode, string sectionCode, string user)
        {
            var res = Db.Insertable(new MesInvItemStocks()
            {
                TaskNo= barcodeInfo.TaskNo,
                ItemBarcode = barcodeInfo.ItemBarcode,
                ItemNo = barcodeInfo.ItemNo,
                LotNo = barcodeInfo.LotNo,
                Quantity = barcodeInfo.Quantity,
                EpFlag = barcodeInfo.EpFlag,
                DepotsCode = depotCode,
                DepotSectionsCode = sectionCode,
                CheckDate = barcodeInfo.CreateDate,
                IndepDate = barcodeInfo.CreateDate,
                Factory = Factory,
                Company = Company,
                BoardStyle = barcodeInfo.BoardStyle,
                WorkNo = barcodeInfo.WorkNo,
                WorkLine = barcodeInfo.WorkLine,
                SuppNo = barcodeInfo.SuppNo,

            }).ExecuteCommand();

            if (res <= 0)
            {
                throw new Exception("写入失败");
            }
        }
        /// <summary>
        /// Records the movement into the target depot and section, with Status and BusinessType
        /// both set to work type 1 and the header's bill number attached.
        /// </summary>
        private void InsertBusinessRecord(MesInvItemBarcodes barcodeInfo, string depotCode, string sectionCode, string billNo, string user)
        {
            var workType = 1; // 默认工作类型
            var billTypId = billTypeId;
            var res = Db.Insertable(new MesInvBusiness2
            {
                Status = workType,
                BillTypeId = billTypId, // 单据类型
                TransactionCode = transactionNo.ToString(), // 交易码
                BusinessType = workType,
                ItemBarcode = barcodeInfo.ItemBarcode,
                ItemNo = barcodeInfo.ItemNo,
                LotNo = barcodeInfo.LotNo,
                EpFlag = 1, // 合格品
                Quantity = barcodeInfo.Quantity,
                ToInvDepotsCode = depotCode,
                ToInvDepotSectionsCode = sectionCode,
                CreateBy = user,
                CreateDate = System.DateTime.Now,
                LastupdateBy = user,
                LastupdateDate = System.DateTime.Now,
                Factory = Factory,
                Company = Company,
                TaskNo = barcodeInfo.TaskNo,
                BillNo = billNo,
                WorkNo = barcodeInfo.WorkNo,
                WorkLine = barcodeInfo.WorkLine,
                SuppNo = barcodeInfo.SuppNo,

            }).ExecuteCommand();

            if (res <= 0)
            {
                throw new Exception("写入失败");
            }
        }
    }


}
