// Stands in for the Oracle database's own functions, registered on the SQLite connection: document
// numbers, per-table ids, lookup values, the ERP payload of a purchase return and stock sections.
using System.Globalization;
using Newtonsoft.Json;
using SqlSugar;

namespace OracleDb
{
    internal static partial class Functions
    {
        public static void Register(SugarDb db)
        {
            var c = db.Connection;
            c.CreateFunction("getbillcode1", (string factory, string company, string billType) => BillCode(db, factory, company, billType), isDeterministic: false);
            c.CreateFunction("f_getseqnextvalue", (string table) => db.NextVal("SUGAR_ID_" + table), isDeterministic: false);
            c.CreateFunction("GETSYSLOOKUPVALUE", (string factory, string company, string type) => db.Scalar(
                "SELECT LOOKUP_VALUE FROM SYS_LOOKUP_VALUES WHERE FACTORY = :f AND COMPANY = :c AND LOOKUP_TYPE = :t",
                ("f", factory), ("c", company), ("t", type)), isDeterministic: false);
            c.CreateFunction("F_GENERATE_DATA_INSERTED", (string billNo) => PurchaseReturnJson(db, billNo), isDeterministic: false);
            c.CreateFunction("f_get_sections_code", (string factory, string company, string itemNo) => Sections(db, factory, company, itemNo, null), isDeterministic: false);
            c.CreateFunction("f_get_section_code2", (string factory, string company, string itemNo, string depotCode) => Sections(db, factory, company, itemNo, depotCode), isDeterministic: false);
        }

        /// <summary>The next document number of a bill type: its prefix, the day in its date format
        /// and the day's counter, zero-padded (e.g. THJ2612140001). Null for a type with no rule.</summary>
        public static string BillCode(SugarDb db, string factory, string company, string billType)
        {
            lock (db.Sync)
            {
                var rule = db.Rows("SELECT rowid AS RID, * FROM SYS_BILL_CODE WHERE FACTORY = :f AND COMPANY = :c AND BILL_TYPE = :t",
                    ("f", factory), ("c", company), ("t", billType)).FirstOrDefault();
                if (rule == null) return null;
                var format = rule["DATE_FORMAT"] as string;
                var day = DateTime.Now.ToString(string.IsNullOrEmpty(format) ? "yyyyMMdd" : format, CultureInfo.InvariantCulture);
                var no = Convert.ToString(rule["LAST_DATE"], CultureInfo.InvariantCulture) == day ? Convert.ToInt64(rule["LAST_NO"] ?? 0L) + 1 : 1;
                db.Raw("UPDATE SYS_BILL_CODE SET LAST_DATE = :d, LAST_NO = :n WHERE rowid = :r", ("d", day), ("n", no), ("r", rule["RID"]));
                return rule["PREFIX"] + day + no.ToString(CultureInfo.InvariantCulture).PadLeft(Convert.ToInt32(rule["SERIAL_LENGTH"] ?? 4L), '0');
            }
        }

        /// <summary>The sections holding stock of the item (in the depot when one is given), oldest
        /// stock first; f_get_section_code2 takes the first, f_get_sections_code lists them all.</summary>
        private static string Sections(SugarDb db, string factory, string company, string itemNo, string depotCode)
        {
            var sections = db.Rows(@"SELECT DEPOT_SECTIONS_CODE FROM MES_INV_ITEM_STOCKS WHERE ITEM_NO = :i AND FACTORY = :f AND COMPANY = :c
                AND QUANTITY > 0 AND (:d IS NULL OR DEPOTS_CODE = :d) GROUP BY DEPOT_SECTIONS_CODE ORDER BY MIN(INDEP_DATE), DEPOT_SECTIONS_CODE",
                ("i", itemNo), ("f", factory), ("c", company), ("d", depotCode)).Select(r => r["DEPOT_SECTIONS_CODE"] as string).ToList();
            if (sections.Count == 0) return null;
            return depotCode == null ? string.Join(",", sections) : sections[0];
        }

        /// <summary>The purchase return (CGTL) as the ERP takes it: the slip and each line with its
        /// unit and the quantity scanned out against it. Null for an unknown bill.</summary>
        private static string PurchaseReturnJson(SugarDb db, string billNo)
        {
            var head = db.Rows("SELECT * FROM MES_INV_ITEM_OUTS WHERE ITEM_OUT_NO = :b", ("b", billNo)).FirstOrDefault();
            if (head == null) return null;
            var lines = db.Rows(@"SELECT C.ID, C.ITEM_NO, U.FNUMBER, C.DEPOT_CODE, C.PBILL_NO, C.RK_NO, C.LINE_K3ID,
                    (SELECT SUM(D.QUANTITY) FROM MES_INV_ITEM_OUT_C_DETAILS D WHERE D.ITEM_OUT_ID = C.ITEM_OUT_ID AND D.ITEM_NO = C.ITEM_NO
                        AND IFNULL(D.RK_NO, '') = IFNULL(C.RK_NO, '') AND IFNULL(D.PBILL_NO, '') = IFNULL(C.PBILL_NO, '')) REAL_QTY
                FROM MES_INV_ITEM_OUT_ITEMS C LEFT JOIN MES_ITEMS I ON I.ITEM_NO = C.ITEM_NO AND I.FACTORY = C.FACTORY AND I.COMPANY = C.COMPANY
                LEFT JOIN MES_UNIT U ON U.ID = I.ITEM_UNIT WHERE C.ITEM_OUT_ID = :id ORDER BY C.ID", ("id", head["ID"]));
            return JsonConvert.SerializeObject(new
            {
                F_MES_ID = Convert.ToString(head["ID"], CultureInfo.InvariantCulture),
                FDate = DateTime.Now.ToString("yyyy-MM-dd"),
                FSupplierId = head["SUPP_NO"],
                FStockId = head["DEPOT_CODE"],
                cgtlentry = lines.Select(l => new
                {
                    FmaterialId = l["ITEM_NO"],
                    FuintId = l["FNUMBER"],
                    Frealqty = l["REAL_QTY"] ?? 0L,
                    FstockId = l["DEPOT_CODE"],
                    FpoNo = l["PBILL_NO"],
                    FrkNo = l["RK_NO"],
                    FsrcEntryId = Convert.ToString(l["LINE_K3ID"], CultureInfo.InvariantCulture),
                    FmesEntryId = Convert.ToString(l["ID"], CultureInfo.InvariantCulture)
                })
            });
        }
    }
}
