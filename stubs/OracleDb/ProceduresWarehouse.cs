// Stands in for the Oracle database's warehouse procedures: delivery-line barcodes, purchase receipt
// by scan, label numbering and the barcode deduction of a purchase return.
using System.Globalization;
using SqlSugar;

namespace OracleDb
{
    internal static partial class Procedures
    {
        /// <summary>PRC_MES_CREATE_SHD_BARCODE(PI_ID line no, PI_QTY qty per barcode, PI_COUNT
        /// barcodes, PI_BOXQTY, PO_RESULT, PO_MSG): writes PI_COUNT barcode rows of PI_QTY each for
        /// the delivery line, numbered on from the line's earlier barcodes. PO_RESULT "1" = refused.</summary>
        public static void PRC_MES_CREATE_SHD_BARCODE(SugarDb db, SugarParameter[] args)
        {
            var lineNo = Text(args[0]);
            var line = Row(db, @"SELECT D.DELIVERY_NO, D.PRODUCT_CODE, N.SUPP_NO FROM MES_DELIVERY_NOTE_DETAILS D
                LEFT JOIN MES_DELIVERY_NOTE N ON N.DELIVERY_NO = D.DELIVERY_NO WHERE D.LINE_NO = :l", ("l", lineNo));
            if (line == null)
            {
                Answer(args, 1, "送货单行 " + lineNo + " 不存在");
                return;
            }
            var qty = Number(Text(args[1]));
            var count = (int)Number(Text(args[2]));
            if (qty <= 0 || count <= 0)
            {
                Answer(args, 1, "规格数量和张数必须大于0");
                return;
            }
            var done = Convert.ToInt32(db.Scalar("SELECT COUNT(*) FROM MES_DELIVERY_NOTE_BARCODE WHERE LINE_NO = :l", ("l", lineNo)));
            for (var i = 1; i <= count; i++)
            {
                db.Raw(@"INSERT INTO MES_DELIVERY_NOTE_BARCODE (ID, DELIVERY_NO, PRODUCT_CODE, SMALL_BARCODE, INCLUDE_QTY, CREATE_DATE, SUPP_NO, LINE_NO, BARCODE_TYPE)
                    VALUES (:id, :dn, :item, :code, :qty, :now, :supp, :l, '1')", ("id", db.NextVal("SEQ_DELIVERY_B")), ("dn", line["DELIVERY_NO"]),
                    ("item", line["PRODUCT_CODE"]), ("code", $"{line["DELIVERY_NO"]}-{lineNo}-{done + i:D3}"), ("qty", qty), ("now", DateTime.Now),
                    ("supp", line["SUPP_NO"]), ("l", lineNo));
            }
            Answer(args, 0, "生成条码 " + count + " 张");
        }

        /// <summary>prc_rf_pda_scan_in_barcode_N("采购入库[FILED3[user[section[barcode", c_result):
        /// books a labelled barcode into the section: today's open purchase receipt of the label's
        /// source bill, supplier and depot (a new one numbered by getbillcode1 'CGRK' if none), its
        /// detail row, the item line's quantity, a business record and the stock row. Answers
        /// "001[item,quantity of the item on the receipt]" or "002[message".</summary>
        public static void prc_rf_pda_scan_in_barcode_N(SugarDb db, SugarParameter[] args)
        {
            var fields = (Text(args[0]) ?? "").Split('[');
            args[1].Value = fields.Length < 5 ? "002[扫描参数不正确" : ScanIn(db, fields[2], fields[3], fields[4]);
        }

        private static string ScanIn(SugarDb db, string user, string section, string barcode)
        {
            var depot = db.Scalar(@"SELECT T.DEPOT_CODE FROM MES_DEPOT_SECTIONS D JOIN MES_DEPOTS T ON T.ZUID = D.ZUID
                WHERE D.DEPOT_SECTION_CODE = :s", ("s", section)) as string;
            if (depot == null) return "002[库位 " + section + " 不存在";
            var label = Row(db, "SELECT * FROM MES_INV_ITEM_BARCODES WHERE ITEM_BARCODE = :b", ("b", barcode));
            if (label == null) return "002[条码 " + barcode + " 不存在";
            if (db.Scalar("SELECT 1 FROM MES_INV_ITEM_IN_C_DETAILS WHERE ITEM_BARCODE = :b", ("b", barcode)) != null
                || db.Scalar("SELECT 1 FROM MES_INV_ITEM_STOCKS WHERE ITEM_BARCODE = :b", ("b", barcode)) != null)
            {
                return "002[条码 " + barcode + " 已入库";
            }
            var now = DateTime.Now;
            var head = Row(db, @"SELECT ID, BILL_NO FROM MES_INV_ITEM_INS WHERE BILL_TYPE_ID = 100 AND TRANSCTION_NO = '101' AND IFNULL(STATUS, 0) = 0
                AND IFNULL(CBILL_NO, '') = IFNULL(:cb, '') AND IFNULL(SUPP_NO, '') = IFNULL(:supp, '') AND DEPOTS_CODE = :d AND substr(INS_DATE, 1, 10) = :day",
                ("cb", label["BILL_NO"]), ("supp", label["SUPP_NO"]), ("d", depot), ("day", now.ToString("yyyy-MM-dd")));
            if (head == null)
            {
                var billNo = Functions.BillCode(db, "1000", "1000", "CGRK");
                if (billNo == null) return "002[单据类型 CGRK 没有编码规则";
                head = new Dictionary<string, object> { ["ID"] = db.NextVal("SEQ_INV_ID"), ["BILL_NO"] = billNo };
                db.Raw(@"INSERT INTO MES_INV_ITEM_INS (ID, BILL_NO, STATUS, BILL_TYPE_ID, TRANSCTION_NO, INS_DATE, DEPOTS_CODE, SUPP_NO, CBILL_NO,
                        FACTORY, COMPANY, CREATE_BY, CREATE_DATE, LASTUPDATE_BY, LASTUPDATE_DATE)
                    VALUES (:id, :bill, 0, 100, '101', :now, :d, :supp, :cb, '1000', '1000', :u, :now, :u, :now)",
                    ("id", head["ID"]), ("bill", billNo), ("now", now), ("d", depot), ("supp", label["SUPP_NO"]), ("cb", label["BILL_NO"]), ("u", user));
            }
            var values = new (string, object)[]
            {
                ("in", head["ID"]), ("bill", head["BILL_NO"]), ("b", barcode), ("item", label["ITEM_NO"]), ("lot", label["LOT_NO"]), ("qty", label["QUANTITY"]),
                ("d", depot), ("s", section), ("supp", label["SUPP_NO"]), ("ebeln", label["MBLNR"]), ("eline", label["ZEILE"]), ("wno", label["WORK_NO"]),
                ("wline", label["WORK_LINE"]), ("cb", label["BILL_NO"]), ("sname", label["ITEM_SNAME"]), ("unit", label["UNIT"]), ("u", user), ("now", now)
            };
            db.Raw(@"INSERT INTO MES_INV_ITEM_IN_C_DETAILS (ID, ITEM_IN_ID, BILL_NO, ITEM_BARCODE, ITEM_NO, LOT_NO, QUANTITY, BARCODE_FLAG, EP_FLAG, WORK_TYPE,
                    DEPOT_CODE, DEPOT_SECTION_CODE, SUPP_NO, EBELN, EBELN_LINE_NO, WORK_NO, WORK_LINE, CBILL_NO, ITEM_SNAME, UNIT, REMARK, FACTORY, COMPANY,
                    CREATE_BY, CREATE_DATE, LASTUPDATE_BY, LASTUPDATE_DATE)
                VALUES (:id, :in, :bill, :b, :item, :lot, :qty, 1, 1, 1, :d, :s, :supp, :ebeln, :eline, :wno, :wline, :cb, :sname, :unit, '采购入库', '1000', '1000',
                    :u, :now, :u, :now)", values.Append(("id", db.NextVal("SEQ_INV_ID"))).ToArray());
            if (db.Raw(@"UPDATE MES_INV_ITEM_IN_C_ITEMS SET QUANTITY = IFNULL(QUANTITY, 0) + :qty, LASTUPDATE_BY = :u, LASTUPDATE_DATE = :now
                    WHERE ITEM_IN_ID = :in AND ITEM_NO = :item AND IFNULL(WORK_NO, '') = IFNULL(:wno, '') AND IFNULL(EBELN_LINE_NO, '') = IFNULL(:eline, '')",
                    values) == 0)
            {
                db.Raw(@"INSERT INTO MES_INV_ITEM_IN_C_ITEMS (ID, ITEM_IN_ID, BILL_NO, ITEM_NO, QUANTITY, DEPOT_CODE, DEPOT_SECTION_CODE, SUPP_NO, EBELN,
                        EBELN_LINE_NO, WORK_NO, WORK_LINE, CBILL_NO, ITEM_SNAME, UNIT, FACTORY, COMPANY, CREATE_BY, CREATE_DATE, LASTUPDATE_BY, LASTUPDATE_DATE)
                    VALUES (:id, :in, :bill, :item, :qty, :d, :s, :supp, :ebeln, :eline, :wno, :wline, :cb, :sname, :unit, '1000', '1000', :u, :now, :u, :now)",
                    values.Append(("id", db.NextVal("SEQ_INV_ID"))).ToArray());
            }
            db.Raw(@"INSERT INTO MES_INV_BUSINESS2 (ID, STATUS, BILL_TYPE_ID, TRANSACTION_CODE, BUSINESS_TYPE, BILL_ID, BILL_NO, ITEM_BARCODE, ITEM_NO, LOT_NO,
                    EP_FLAG, QUANTITY, TO_INV_DEPOTS_CODE, TO_INV_DEPOT_SECTIONS_CODE, WORK_NO, WORK_LINE, SUPP_NO, FACTORY, COMPANY, CREATE_BY, CREATE_DATE,
                    LASTUPDATE_BY, LASTUPDATE_DATE)
                VALUES (:id, 1, 100, '101', 1, :in, :bill, :b, :item, :lot, 1, :qty, :d, :s, :wno, :wline, :supp, '1000', '1000', :u, :now, :u, :now)",
                values.Append(("id", db.NextVal("SEQ_ID"))).ToArray());
            db.Raw(@"INSERT INTO MES_INV_ITEM_STOCKS (ID, ITEM_BARCODE, ITEM_NO, LOT_NO, QUANTITY, EP_FLAG, DEPOTS_CODE, DEPOT_SECTIONS_CODE, INDEP_DATE,
                    WORK_NO, WORK_LINE, SUPP_NO, BILL_NO, FACTORY, COMPANY)
                VALUES (:id, :b, :item, :lot, :qty, 1, :d, :s, :now, :wno, :wline, :supp, :bill, '1000', '1000')",
                values.Append(("id", db.NextVal("SEQ_ME_ID"))).ToArray());
            var sum = db.Scalar("SELECT SUM(QUANTITY) FROM MES_INV_ITEM_IN_C_DETAILS WHERE ITEM_IN_ID = :in AND ITEM_NO = :item", values);
            return "001[" + label["ITEM_NO"] + "," + Number(sum).ToString(CultureInfo.InvariantCulture) + "]";
        }

        /// <summary>SP_GET_BARCODE2(factory, company, barcode type id, task no, task item, if commit,
        /// PO_VALUE, PO_MSG): the next label number of the barcode type for the task (item + day):
        /// "1" then the counter padded to the type's serial digits (4 when unset), the leading digit
        /// being the one the caller replaces. PO_MSG is set only on refusal.</summary>
        public static void SP_GET_BARCODE2(SugarDb db, SugarParameter[] args)
        {
            var type = Row(db, "SELECT ID, JVM_SERIAL_DIGIT FROM MES_BARCODE_TYPE WHERE ID = :id", ("id", Number(Text(args[2]))));
            if (type == null)
            {
                args[^1].Value = "条码类型 " + Text(args[2]) + " 不存在";
                return;
            }
            var next = db.NextVal("SP_GET_BARCODE2:" + Text(args[2]) + ":" + Text(args[3]) + ":" + Text(args[4]));
            var digits = Number(type["JVM_SERIAL_DIGIT"]) > 0 ? (int)Number(type["JVM_SERIAL_DIGIT"]) : 4;
            args[^2].Value = "1" + next.ToString(CultureInfo.InvariantCulture).PadLeft(digits, '0');
        }

        /// <summary>MES_CG_UPDATE_BARCODES(barcode, purchase return no, factory, company, user,
        /// C_RESULT, MSG): deducts the barcode's stock against the return slip: a scanned-out detail
        /// row on the slip's line for the item, the line's returned quantity (TL_QTY), the stock row
        /// emptied and a business record. C_RESULT 1 = refused.</summary>
        public static void MES_CG_UPDATE_BARCODES(SugarDb db, SugarParameter[] args)
        {
            var (barcode, billNo, factory, company, user) = (Text(args[0]), Text(args[1]), Text(args[2]), Text(args[3]), Text(args[4]));
            var stock = Row(db, "SELECT * FROM MES_INV_ITEM_STOCKS WHERE ITEM_BARCODE = :b AND QUANTITY > 0", ("b", barcode));
            var slip = Row(db, "SELECT ID FROM MES_INV_ITEM_OUTS WHERE ITEM_OUT_NO = :n AND BILL_TYPE_ID = 200 AND TRANSACTION_NO = 203", ("n", billNo));
            var line = stock == null || slip == null ? null : Row(db, @"SELECT * FROM MES_INV_ITEM_OUT_ITEMS WHERE ITEM_OUT_ID = :id AND ITEM_NO = :item
                ORDER BY (IFNULL(QUANTITY, 0) - IFNULL(TL_QTY, 0) >= :qty) DESC, ID", ("id", slip["ID"]), ("item", stock["ITEM_NO"]), ("qty", stock["QUANTITY"]));
            if (line == null)
            {
                Answer(args, 1, stock == null ? "条码 " + barcode + " 没有库存" : slip == null ? "采购退货单 " + billNo + " 不存在" : "退货单没有物料 " + stock["ITEM_NO"]);
                return;
            }
            var now = DateTime.Now;
            var values = new (string, object)[]
            {
                ("out", slip["ID"]), ("b", barcode), ("item", stock["ITEM_NO"]), ("lot", stock["LOT_NO"]), ("qty", stock["QUANTITY"]), ("d", stock["DEPOTS_CODE"]),
                ("s", stock["DEPOT_SECTIONS_CODE"]), ("bill", billNo), ("supp", stock["SUPP_NO"]), ("pbill", line["PBILL_NO"]), ("rk", line["RK_NO"]),
                ("f", factory), ("c", company), ("u", user), ("now", now), ("line", line["ID"]), ("stock", stock["ID"])
            };
            db.Raw(@"INSERT INTO MES_INV_ITEM_OUT_C_DETAILS (ID, ITEM_OUT_ID, ITEM_BARCODE, ITEM_NO, LOT_NO, QUANTITY, DEPOT_CODE, DEPOT_SECTION_CODE, TASK_NO,
                    SUPP_NO, PBILL_NO, RK_NO, FACTORY, COMPANY, CREATE_BY, CREATE_DATE, LASTUPDATE_BY, LASTUPDATE_DATE)
                VALUES (:id, :out, :b, :item, :lot, :qty, :d, :s, :bill, :supp, :pbill, :rk, :f, :c, :u, :now, :u, :now)",
                values.Append(("id", db.NextVal("SUGAR_ID_MES_INV_ITEM_OUT_C_DETAILS"))).ToArray());
            db.Raw("UPDATE MES_INV_ITEM_OUT_ITEMS SET TL_QTY = IFNULL(TL_QTY, 0) + :qty, LASTUPDATE_BY = :u, LASTUPDATE_DATE = :now WHERE ID = :line", values);
            db.Raw("UPDATE MES_INV_ITEM_STOCKS SET QUANTITY = 0 WHERE ID = :stock", values);
            db.Raw(@"INSERT INTO MES_INV_BUSINESS2 (ID, STATUS, BILL_TYPE_ID, TRANSACTION_CODE, BUSINESS_TYPE, BILL_ID, BILL_NO, ITEM_BARCODE, ITEM_NO, LOT_NO,
                    QUANTITY, FROM_INV_DEPOTS_CODE, FROM_INV_DEPOT_SECTIONS_CODE, SUPP_NO, FACTORY, COMPANY, CREATE_BY, CREATE_DATE, LASTUPDATE_BY, LASTUPDATE_DATE)
                VALUES (:id, 1, 200, '203', 2, :out, :bill, :b, :item, :lot, :qty, :d, :s, :supp, :f, :c, :u, :now, :u, :now)",
                values.Append(("id", db.NextVal("SEQ_ID"))).ToArray());
            Answer(args, 0, "扣除成功");
        }
    }
}
