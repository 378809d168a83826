/*
 * Handles transfer orders (MesInvItemMoves): it lists them by bill number and gathers one order's
 * scanned barcode lines and outgoing item lines. It also records a scan as a business row plus a
 * detail row, marks an order audited, and queues an ERP message. Quantities already scanned are
 * not stored on the order; GetItemOutItems and ScanOutShowDb total them from
 * MES_INV_ITEM_MOVES_C_DETAILS per order and item. That table is what SaveMesInvItemMovesCDetails
 * writes to. SaveMessageCenter relies on MesToErpParam to build the row before inserting it and
 * writing the new identity back.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using MES.Service.DB;
using MES.Service.Modes;
using MES.Service.util;
using MES.Service.Dto.service;
using SqlSugar;

namespace MES.Service.service.Warehouse
{
    public partial class MesInvItemMovesManager : Repository<MesInvItemMoves>
    {

        /// <summary>
        /// WhereIF adds the bill number filter only when billNo is non-empty, so an empty query
        /// pages over all orders. Ordering by Id descending puts the newest first, and ToPageList
        /// takes PageIndex and Limit as page number and size.
        /// </summary>
        public List<MesInvItemMoves> GetPage(WarehouseQuery query)
        {
            return Db.Queryable<MesInvItemMoves>()
                .WhereIF(!string.IsNullOrEmpty(query.billNo), s => s.BillNo == query.billNo)
                .OrderByDescending(s => s.Id)
                .ToPageList(query.PageIndex, query.Limit);
        }

        /// <summary>
        /// Both lists are keyed by query.id, the transfer order id. They are fetched by two
        /// separate queries, not in one transaction.
        /// </summary>
        public MovesDto GetItems(WarehouseQuery query)
        {
            var movesDto = new MovesDto
            {
                BarcodeList = GetItemMovesCDetails(query),
                OutItems = GetItemOutItems(query),
            };
            return movesDto;
        }

        /// <summary>
        /// Lists the barcodes scanned against the order; the item and supplier joins only add
        /// display names.
        /// </summary>
        private List<MesInvItemMovesCDetails> GetItemMovesCDetails(WarehouseQuery query)
        {
            // Items join on ItemNo, Company and Factory together, and suppliers on SuppNo alone.
            // Because both are left joins, a barcode line with no matching item or supplier is
            // still returned, with null names.
            return Db.Queryable<MesInvItemMovesCDetails, MesItems, MesSupplier>((b, c, s) => new JoinQueryInfos(
                    JoinType.Left, b.ItemNo == c.ItemNo && b.Company == c.Company && b.Factory == c.Factory,
                    JoinType.Left, b.SuppNo == s.SuppNo))
                .Where((b, c, s) => b.ItemMoveId == query.id)
                .Select((b, c, s) => new MesInvItemMovesCDetails()
                {
                    Id = b.Id,
                    ItemMoveId = b.ItemMoveId,
                    ItemBarcode = b.ItemBarcode, //物料条码
                    ItemNo = b.ItemNo, //物料编码
                    LotNo = b.LotNo, //批次号
                    Quantity = b.Quantity, //数量
                    FromDepotsCode = b.FromDepotsCode, //来源库房
                    FromDepotSectionsCode = b.FromDepotSectionsCode, //来源库区
                    SuppNo = b.SuppNo, //供应商代码
                    CreateBy = b.CreateBy,
                    CreateDate = b.CreateDate,
                    ItemName = c.ItemName,
                    ItemModel = c.ItemModel,
                    SuppName = s.SuppName
                })
                .ToList();
        }

        private List<MesInvItemOutItems> GetItemOutItems(WarehouseQuery query)
        {
            // This returns one row per outgoing item line of order :id. QUANTITY_OK is the sum of
            // scanned detail quantities for the same order and item, and is null when nothing is
            // scanned. WLKC is the item's stock summed over the order's source depot
            // (FROM_DEPOTS_CODE), defaulting to 0. The join to MES_ITEMS is an inner join, so
            // lines whose ITEM_ID has no item are dropped.
            var sql = $"SELECT C.ITEM_NO, " +
            $"       C.QUANTITY, " +
            $"       C.REMARK,         C.REMARK,         S.ITEM_NAME, " +
            $"       S.ITEM_MODEL, " +
            $"       U.FNAME ITEM_UNIT, " +
            $"       D.QUANTITY_OK,         NVL(ST.QUANTITY, 0)      WLKC " +
            $"  FROM MES_INV_ITEM_OUT_ITEMS C " +
            $"           JOIN MES_ITEMS S ON C.ITEM_ID = S.ID " +
            $"           LEFT JOIN MES_UNIT U                     ON U.ID = S.ITEM_UNIT " +
            $"           LEFT JOIN MES_DEPOTS P ON P.DEPOT_CODE = C.DEPOT_CODE " +
            $"           LEFT JOIN MES_DEPOT_SECTIONS E ON E.DEPOT_SECTION_CODE = C.DEPOT_SECTION_CODE " +
            $"           LEFT JOIN (SELECT ITEM_MOVE_ID, ITEM_NO, SUM(QUANTITY) QUANTITY_OK " +
            $"                      FROM MES_INV_ITEM_MOVES_C_DETAILS " +
            $"                   GROUP BY ITEM_MOVE_ID, ITEM_NO) D ON D.ITEM_MOVE_ID = C.ITEM_OUT_ID AND D.ITEM_NO = C.ITEM_NO " +
            $"         LEFT JOIN MES_INV_ITEM_MOVES A " +
            $"         ON A.ID = C.ITEM_OUT_ID " +
            $"       left join (SELECT ITEM_ID, SUM(QUANTITY) QUANTITY, DEPOTS_CODE " +
            $"                 FROM MES_INV_ITEM_STOCKS GROUP BY ITEM_ID, DEPOTS_CODE) ST ON C.ITEM_ID = ST.ITEM_ID AND ST.DEPOTS_CODE = A.FROM_DEPOTS_CODE where C.ITEM_OUT_ID = :id";
            // The order id is bound as a parameter rather than spliced into the text.
            return Db.Ado.SqlQuery<MesInvItemOutItems>(sql, new { id = query.id });
        }

        /// <summary>
        /// Writes through the SqlSugarScope passed in, which shadows the repository's own Db.
        /// Quantity and location come from the stock row. The target depot and section are filled
        /// only when TransctionNo is 303 and are left null for any other value.
        /// </summary>
        private void SaveMesInvBusiness2(SqlSugarScope Db, WarehouseQuery query, int BillTypeId, int TransctionNo, MesInvItemStocks mesInvItemStocks, MesInvItemMoves mesInvItemMoves)
        {
            var trueStatus = 1;
            var isOk = Db.Insertable<MesInvBusiness2>(new MesInvBusiness2()
            {
                Status = trueStatus, //执行状态
                BillTypeId = BillTypeId, //单据类型
                TransactionCode = TransctionNo.ToString(), //业务类型代码
                BusinessType = trueStatus, //业务类型名称
                ItemBarcode = query.barcode, //物料条码
                ItemNo = mesInvItemStocks.ItemNo, //物料编码
                LotNo = mesInvItemStocks.LotNo, //批次号
                EpFlag = 1, //ERP状态
                Quantity = mesInvItemStocks.Quantity, //数量
                FromInvDepotsCode = mesInvItemStocks.DepotsCode, //来源仓库
                FromInvDepotSectionsCode = mesInvItemStocks.DepotSectionsCode, //来源库区
                ToInvDepotsCode = TransctionNo == 303 ? mesInvItemMoves.InvDepotsCode : null, //目标仓库
                ToInvDepotSectionsCode = TransctionNo == 303 ? mesInvItemMoves.InvDepotSectionsCode : null, //目标库区
                CreateBy = query.userName, //创建人
                CreateDate = DateTime.Now, //创建日期
                LastupdateBy = query.userName, //更新人
                LastupdateDate = DateTime.Now, //更新日期
                Factory = query.Factory, //工厂
                Company = query.Company, //公司
                TaskNo = mesInvItemStocks.TaskNo, //任务号
                BillNo = query.billNo, //单据号
                WorkNo = mesInvItemStocks.WorkNo, //报工批次
                WorkLine = mesInvItemStocks.WorkLine, //报工线别
                SuppNo = mesInvItemStocks.SuppNo, //供应商代码
            }).ExecuteCommand();

            // ExecuteCommand returns affected rows, so zero means the insert did not land and the
            // caller gets an exception.
            if (isOk <= 0) { throw new Exception("写入MesInvBusiness2表失败"); };

        }
        /// <summary>
        /// Copies the stock row's attributes onto a new scan line tied to mesInvItemMoves.Id and
        /// the scanned barcode. Its Quantity becomes part of the quantity_ok totals that the
        /// outgoing-line queries subtract.
        /// </summary>
        private void SaveMesInvItemMovesCDetails(SqlSugarScope Db, WarehouseQuery query, MesInvItemMoves mesInvItemMoves, MesInvItemStocks mesInvItemStocks)
        {
            var isSave = Db.Insertable<MesInvItemMovesCDetails>(new MesInvItemMovesCDetails()
            {
                ItemMoveId = mesInvItemMoves.Id, //转移单ID
                ItemBarcode = query.barcode, //物料条码
                CItemCode = mesInvItemStocks.CItemCode, //客户物料编码
                ItemNo = mesInvItemStocks.ItemNo, //物料编码
                LotNo = mesInvItemStocks.LotNo, //批次号
                Quantity = mesInvItemStocks.Quantity, //数量
                EpFlag = mesInvItemStocks.EpFlag, //ERP状态
                CreateBy = query.userName, //创建人
                CreateDate = DateTime.Now, //创建日期
                LastupdateBy = query.userName, //更新人
                LastupdateDate = DateTime.Now, //更新日期
                CustNo = mesInvItemStocks.CustomerNo, //客户代码
                TaskNo = mesInvItemStocks.TaskNo, //任务号
                FromDepotsCode = mesInvItemStocks.DepotsCode, //来源库房
                FromDepotSectionsCode = mesInvItemStocks.DepotSectionsCode, //来源库区
                Factory = mesInvItemStocks.Factory, //工厂
                Company = mesInvItemStocks.Company, //公司
                IqcStatus = mesInvItemStocks.IqcStatus, //IQC状态
                Fcar = mesInvItemStocks.Fcar, //柜号
                IndepDate = mesInvItemStocks.IndepDate, //IQC检验完成日期
                VisableSubmit = mesInvItemStocks.VisableSubmit, //可疑品
                VisableSubmitBy = mesInvItemStocks.VisableSubmitBy, //可疑品处理人
                VisableSubmitDate = mesInvItemStocks.VisableSubmitDate, //可疑品处理日期
                BoardStyle = mesInvItemStocks.BoardStyle, //板的类型
                WorkNo = mesInvItemStocks.WorkNo, //报工批次
                WorkLine = mesInvItemStocks.WorkLine, //报工线别
                SuppNo = mesInvItemStocks.SuppNo, //供应商代码
            }).ExecuteCommand();
            if (isSave <= 0) { throw new Exception("写入MesInvItemMovesCDetails表失败"); };
        }

        private List<InventoryItem> ScanOutShowDb(WarehouseQuery query)
        {
            var invFromBillType = 300;
            var invToBillType = 301;
            // These two assignments overwrite the caller's query object, and the values are then
            // inlined into the SQL text below.
            query.Factory = "1000";
            query.Company = "1000";
            if (string.IsNullOrEmpty(query.billNo)) { throw new Exception("请选单据号！"); }
            // Lists the bill's outgoing lines that still have quantity to scan, and only where
            // bill_type_id is 300, transaction_no is 301 and status is 1. flist is ordered minus
            // scanned as text with two decimals; for example 10 ordered and 3.5 scanned gives
            // "6.50". A fully scanned line yields 0 and is excluded. rownum < 500 caps the result
            // at 499 rows, taken before the ORDER BY is applied.
            var sqlStr = $"select f_get_sections_code({query.Factory}, {query.Company}, b.item_no)                       sections_code " +
                         $", s.erp_item_no " +
                         $"          , S.ITEM_MODEL " +
                         $"           , to_char(nvl(b.quantity, 0) - nvl(quantity_ok, 0), 'FM9999999990.00') flist " +
                         $"  from mes_inv_item_moves a " +
                         $"           join mes_inv_item_out_items b " +
                         $"                on b.item_out_id = a.id " +
                         $"           join mes_items s on b.item_no = s.item_no " +
                         $"           left join (select ITEM_MOVE_ID, item_no, sum(quantity) quantity_ok " +
                         $"                      from MES_INV_ITEM_MOVES_C_DETAILS " +
                         $"            group by ITEM_MOVE_ID, item_no) c " +
                         $"                     on c.ITEM_MOVE_ID = a.id and b.item_no = c.item_no " +
                         $"      where 1 = 1 " +
                         $"        and a.bill_type_id = {invFromBillType} " +
                         $"        and a.transaction_no = {invToBillType} " +
                         $"        and a.bill_no = :billNo " +
                         $"       and nvl(b.quantity, 0) - nvl(quantity_ok, 0) > 0 " +
                         $"   and rownum < 500   AND A.STATUS = 1 order by f_get_sections_code({query.Factory}, {query.Company}, b.item_no), s.erp_item_no ";

            var list = Db.Ado.SqlQuery<InventoryItem>(sqlStr, new { billNo = query.billNo });

            return list;
        }

        public bool Audit(WarehouseQuery query)
        {
            // Sets Ts to 1 on the order with this id. The method returns false when no row has
            // that id.
            return Db.Updateable<MesInvItemMoves>().SetColumns(a => new MesInvItemMoves() { Ts = 1 }).Where(a => a.Id == query.id).ExecuteCommand() > 0;
        }

        public MessageCenter SaveMessageCenter(WarehouseQuery query)
        {
            var model = MesToErpParam(query);
            // ExecuteReturnIdentity yields the generated key, and both Id and Pid are set to it on
            // the returned model. A non-positive key is treated as failure.
            var maxSerialNumber = Db.Insertable<MessageCenter>(model).ExecuteReturnIdentity();
            if (maxSerialNumber > 0)
            {
                model.Id = maxSerialNumber;
                model.Pid = maxSerialNumber;
                return model;
            }
            else
            {
                throw new Exception("获取数据失败");
            }
        }

        /// <summary>
        /// Type picks the payload: "A" builds audit data from the bill number, and "B" builds
        /// reverse-audit data from the order id. Any other Type leaves Data and Title as empty
        /// strings, while TableName still gets the suffix. The message is queued with status 1 and
        /// sequence 1, and is posted as a form-encoded request to the ERP URL from settings.
        /// </summary>
        public MessageCenter MesToErpParam(WarehouseQuery query)
        {
            var erpParams = "";
            var title = "";
            var tableName = "MES_INV_ITEM_MOVES_" + query.Type;
            if ("A".Equals(query.Type))
            {
                erpParams = GetErpParameters(query.billNo);
                title = "调拨入库单" + query.billNo + "审核";
            }
            else if ("B".Equals(query.Type))
            {
                erpParams = GetDeApprovePam(query.id);
                title = "调拨入库单" + query.billNo + "反审核";
            }

            var url = AppsettingsUtility.Settings.ProductionErpUrl;

            return new MessageCenter()
            {
                TableName = tableName,
                Url = url,
                Status = 1,
                CreateBy = query.userName,
                Route = query.billNo,
                Title = title,
                PageName = $"Allocation/Add?id={query.id.ToString()}&billNo={query.billNo}",
                CreateDate = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"),
                Method = "POST",
                Seq = 1,
                Data = erpParams,
                IsMessage = 0,
                ContentType = "application/x-www-form-urlencoded"
            };
        }

        private string GetErpParameters(string billNo)
        {
            return null;
        }

        private string GetDeApprovePam(decimal? id)
        {
            return null;
        }
    }
}
