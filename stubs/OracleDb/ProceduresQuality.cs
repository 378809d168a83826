// Stands in for the Oracle database's quality procedures: OQC order items and AC/RE numbers, IQC,
// OQC and THJ submission, the IQC disposition of a QC issue, and the return-inspection orders of a
// customer return notice.
using System.Globalization;
using SqlSugar;

namespace OracleDb
{
    internal static partial class Procedures
    {
        /// <summary>PRC_OQC_ITEM_INSERT_BTN(release no, item no, bill no, PO_RESULT, PO_TEXT): gives
        /// the OQC order the check items of the item's OQC standard (MES_OQC_CHECKITEM_DT) with
        /// their AC/RE numbers. PO_RESULT 1 = refused.</summary>
        public static void PRC_OQC_ITEM_INSERT_BTN(SugarDb db, SugarParameter[] args)
        {
            var (releaseNo, itemNo) = (Text(args[0]), Text(args[1]));
            if (Row(db, "SELECT ID FROM MES_OQC_ITEMS_DETECT_02 WHERE RELEASE_NO = :r", ("r", releaseNo)) == null)
            {
                Answer(args, 1, "检验单 " + releaseNo + " 不存在");
                return;
            }
            var standard = db.Rows("SELECT * FROM MES_OQC_CHECKITEM_DT WHERE ITEM_NO = :i ORDER BY FORDER, ID", ("i", itemNo));
            if (standard.Count == 0)
            {
                Answer(args, 1, "物料 " + itemNo + " 没有OQC检验标准");
                return;
            }
            foreach (var s in standard)
            {
                db.Raw(@"INSERT INTO MES_OQC_ITEMS_DETECT_DETAIL5 (ID, RELEASE_NO, FCHECK_ITEM, FSTAND, FUP_ALLOW, FDOWN_ALLOW, SAMPLE_SIZE_NO, FCHECK_LEVEL,
                        FAC_LEVEL, FSPEC_REQU, FCHECK_TOOL, FTEXT_TYPE, FUNIT, PROC_NO, FEATU_PROC, CHECK_QYT, FCHECK_RESU, FENTER_QTY, FAC_QTY, FRE_QTY,
                        FACTORY, COMPANY, LASTUPDATE_BY, LASTUPDATE_DATE)
                    VALUES (:id, :r, :item, :stand, :up, :down, :size, :lvl, :ac, :spec, :tool, :type, :unit, :proc, :featu, :qty, '未检验', 0, 0, 0,
                        '1000', '1000', 'system', :now)",
                    ("id", db.NextVal("SEQ_QM_ID")), ("r", releaseNo), ("item", s["FCHECK_ITEM"]),
                    ("stand", decimal.TryParse(s["FSTAND"] as string, NumberStyles.Float, CultureInfo.InvariantCulture, out var stand) ? stand : null),
                    ("up", s["FUP_ALLOW"]), ("down", s["FDOWN_ALLOW"]), ("size", s["SAMPLE_SIZE_NO"]), ("lvl", s["FCHECK_LEVEL"]), ("ac", s["FAC_LEVEL"]),
                    ("spec", s["FSPEC_REQU"]), ("tool", s["FCHECK_TOOL"]), ("type", s["FSPEC_TYPE"]), ("unit", s["FUNIT"]), ("proc", s["PROC_NO"]),
                    ("featu", s["FEATU_PROC"]), ("qty", s["CHECK_QTY"]), ("now", DateTime.Now));
            }
            prc_mes_oqc_check_items(db, args.Take(1).Concat(args.Skip(3)).ToArray());
        }

        /// <summary>prc_mes_oqc_check_items(release no, PO_RESULT, PO_TEXT): sets sample size, AC and
        /// RE of the OQC order's items from the AQL tables for the order's planned quantity; items
        /// the tables have no answer for keep theirs. PO_RESULT 1 = refused.</summary>
        public static void prc_mes_oqc_check_items(SugarDb db, SugarParameter[] args)
        {
            var releaseNo = Text(args[0]);
            var head = Row(db, "SELECT PLAN_QTY FROM MES_OQC_ITEMS_DETECT_02 WHERE RELEASE_NO = :r", ("r", releaseNo));
            var items = head == null ? new() : db.Rows("SELECT * FROM MES_OQC_ITEMS_DETECT_DETAIL5 WHERE RELEASE_NO = :r", ("r", releaseNo));
            if (items.Count == 0)
            {
                Answer(args, 1, head == null ? "检验单 " + releaseNo + " 不存在" : "检验单 " + releaseNo + " 没有检验项目");
                return;
            }
            foreach (var item in items)
            {
                if (Aql(db, item["SAMPLE_SIZE_NO"] as string, item["FCHECK_LEVEL"] as string, item["FAC_LEVEL"] as string, Number(head["PLAN_QTY"])) is { } aql)
                {
                    db.Raw("UPDATE MES_OQC_ITEMS_DETECT_DETAIL5 SET CHECK_QYT = :s, FAC_QTY = :ac, FRE_QTY = :re WHERE ID = :id",
                        ("s", aql.Sample), ("ac", aql.Ac), ("re", aql.Re), ("id", item["ID"]));
                }
            }
            Answer(args, 0, null);
        }

        /// <summary>PRC_MES_OQC_QA_SUBMIT82(release no, user, o_Result, o_Msg): submits a judged OQC
        /// order. o_Result 1 = refused.</summary>
        public static void PRC_MES_OQC_QA_SUBMIT82(SugarDb db, SugarParameter[] args) =>
            Submit(db, "MES_OQC_ITEMS_DETECT_02", Text(args[0]), Text(args[1]), args);

        /// <summary>Prc_Mes_Iqc_Qa_Submit82(factory, company, release no, user, o_Result, o_Msg):
        /// submits a judged IQC order. o_Result 1 = refused.</summary>
        public static void Prc_Mes_Iqc_Qa_Submit82(SugarDb db, SugarParameter[] args) =>
            Submit(db, "MES_QA_ITEMS_DETECT_01", Text(args[2]), Text(args[3]), args);

        private static void Submit(SugarDb db, string table, string releaseNo, string user, SugarParameter[] args)
        {
            var head = Row(db, $"SELECT FSUBMIT, FCHECK_RESU FROM {table} WHERE RELEASE_NO = :r", ("r", releaseNo));
            var refusal = head == null ? "检验单 " + releaseNo + " 不存在"
                : Number(head["FSUBMIT"]) == 1 ? "检验单 " + releaseNo + " 已提交"
                : head["FCHECK_RESU"] == null ? "检验单 " + releaseNo + " 检验未完成，不能提交" : null;
            if (refusal == null)
            {
                db.Raw($@"UPDATE {table} SET FSUBMIT = 1, FCHECK_BY = :u, FCHECK_DATE = :now, LASTUPDATE_BY = :u, LASTUPDATE_DATE = :now
                    WHERE RELEASE_NO = :r", ("u", user), ("now", DateTime.Now), ("r", releaseNo));
            }
            Answer(args, refusal == null ? 0 : 1, refusal ?? "提交成功");
        }

        /// <summary>PRC_MES_IQC_CG_REVOCK(release no, user, po_result, po_msg): takes a submitted IQC
        /// order back (unsubmitted, no disposition). po_result 1 = refused.</summary>
        public static void PRC_MES_IQC_CG_REVOCK(SugarDb db, SugarParameter[] args)
        {
            var releaseNo = Text(args[0]);
            var head = Row(db, "SELECT FSUBMIT FROM MES_QA_ITEMS_DETECT_01 WHERE RELEASE_NO = :r", ("r", releaseNo));
            var refusal = head == null ? "检验单 " + releaseNo + " 不存在" : Number(head["FSUBMIT"]) != 1 ? "检验单 " + releaseNo + " 未提交，不能撤销" : null;
            if (refusal == null)
            {
                db.Raw(@"UPDATE MES_QA_ITEMS_DETECT_01 SET FSUBMIT = 0, FNG_HANDLE = NULL, FMRMODE = NULL, LASTUPDATE_BY = :u, LASTUPDATE_DATE = :now
                    WHERE RELEASE_NO = :r", ("u", Text(args[1])), ("now", DateTime.Now), ("r", releaseNo));
            }
            Answer(args, refusal == null ? 0 : 1, refusal ?? "撤销成功");
        }

        /// <summary>PRC_MES_IQC_CG_SUBMIT(release no, user, handling, return mode, remark, PO_RESULT,
        /// PO_MSG): submits the IQC order with the disposition decided on the QC issue. PO_RESULT 1 =
        /// refused.</summary>
        public static void PRC_MES_IQC_CG_SUBMIT(SugarDb db, SugarParameter[] args)
        {
            var releaseNo = Text(args[0]);
            var updated = db.Raw(@"UPDATE MES_QA_ITEMS_DETECT_01 SET FSUBMIT = 1, FNG_HANDLE = :h, FMRMODE = NULLIF(:m, ''),
                    FNG_DESC = COALESCE(NULLIF(:remark, ''), FNG_DESC), LASTUPDATE_BY = :u, LASTUPDATE_DATE = :now WHERE RELEASE_NO = :r",
                ("h", Text(args[2])), ("m", Text(args[3])), ("remark", Text(args[4])), ("u", Text(args[1])), ("now", DateTime.Now), ("r", releaseNo));
            Answer(args, updated > 0 ? 0 : 1, updated > 0 ? "提交成功" : "检验单 " + releaseNo + " 不存在");
        }

        /// <summary>PROC_ADD_INSPECT_ITEMS(gid, user, c_result, c_msg): gives the return-inspection
        /// order (QS_QA_ITEM_THJ) the check items of its item's quality standard
        /// (MES_QUALITY_STANDARD) as QS_QA_ITEM_THJ01 rows with PID = gid, once. c_result 1 =
        /// success.</summary>
        public static void PROC_ADD_INSPECT_ITEMS(SugarDb db, SugarParameter[] args)
        {
            var gid = Number(args[0].Value);
            var head = Row(db, "SELECT ITEM_NO FROM QS_QA_ITEM_THJ WHERE ID = :g", ("g", gid));
            if (head == null)
            {
                Answer(args, 0, "退货检验单 " + gid + " 不存在");
                return;
            }
            if (db.Scalar("SELECT COUNT(*) FROM QS_QA_ITEM_THJ01 WHERE PID = :g", ("g", gid)) is long n && n > 0)
            {
                Answer(args, 1, "检验项目已生成");
                return;
            }
            var standard = db.Rows("SELECT rowid AS RID FROM MES_QUALITY_STANDARD WHERE ITEM_NO = :i ORDER BY ID", ("i", head["ITEM_NO"]));
            foreach (var s in standard)
            {
                db.Raw(@"INSERT INTO QS_QA_ITEM_THJ01 (ID, PID, PROJ_NAME, ITEM_MOD, INSPECTION_METHOD, USING_INSTRUMENTS, LEVEL_NUM, MAX_VALUE, STANDARD_VALUE,
                        MIN_VALUE, NOTES, FCHECK_LEVEL, FAC_LEVEL, QS_CODE, QS_NAME)
                    SELECT :id, :g, PROJ_NAME, ITEM_MOD, INSPECTION_METHOD, USING_INSTRUMENTS, LEVEL_NUM, MAX_VALUE, STANDARD_VALUE, MIN_VALUE, NOTES,
                        FCHECK_LEVEL, FAC_LEVEL, QS_CODE, QS_NAME FROM MES_QUALITY_STANDARD WHERE rowid = :s",
                    ("id", db.NextVal("SEQ_QS_THJ")), ("g", gid), ("s", s["RID"]));
            }
            Answer(args, standard.Count > 0 ? 1 : 0, standard.Count > 0 ? "生成检验项目 " + standard.Count + " 项" : "物料 " + head["ITEM_NO"] + " 没有检验标准");
        }

        /// <summary>PRC_MES_THJ_QA_SUBMIT82(release no, user, O_RESULT, O_MSG): submits a return
        /// inspection whose items are all judged: sent (TJ = 1), checker and overall result.
        /// O_RESULT 0 = success.</summary>
        public static void PRC_MES_THJ_QA_SUBMIT82(SugarDb db, SugarParameter[] args)
        {
            var releaseNo = Text(args[0]);
            var head = Row(db, "SELECT ID, TJ FROM QS_QA_ITEM_THJ WHERE RELEASE_NO = :r", ("r", releaseNo));
            var passes = head == null ? new() : db.Rows("SELECT IS_PASS FROM QS_QA_ITEM_THJ01 WHERE PID = :g", ("g", head["ID"]))
                .Select(r => r["IS_PASS"] == null ? -1 : Number(r["IS_PASS"])).ToList();
            var refusal = head == null ? "退货检验单 " + releaseNo + " 不存在"
                : Number(head["TJ"]) == 1 ? "退货检验单 " + releaseNo + " 已提交"
                : passes.Count == 0 || passes.Contains(-1) ? "存在未完成的检验项目" : null;
            if (refusal == null)
            {
                db.Raw("UPDATE QS_QA_ITEM_THJ SET TJ = 1, FCHECK_BY = :u, FCHECK_RESU = :res WHERE ID = :g",
                    ("u", Text(args[1])), ("res", passes.All(p => p == 1) ? "合格" : "不合格"), ("g", head["ID"]));
            }
            Answer(args, refusal == null ? 0 : 1, refusal ?? "提交成功");
        }

        /// <summary>SP_GEN_RETURN_INSP(return type, return no, P_RESULT, P_MESSAGE): one
        /// return-inspection order (QS_QA_ITEM_THJ, BILL_NO = type-no, numbered by getbillcode1
        /// 'THJYD') per item of the return notice with the item's returned quantity; an order not yet
        /// sent takes the notice's new quantity, or goes when its item left the notice. P_RESULT "1" =
        /// success.</summary>
        public static void SP_GEN_RETURN_INSP(SugarDb db, SugarParameter[] args)
        {
            var billNo = Text(args[0]) + "-" + Text(args[1]);
            var items = db.Rows(@"SELECT ITEM_NO, SUM(QUANTITY) QTY FROM MES_RETURNWARE_DETAILS WHERE RETURN_TYPE = :t AND RETURN_NO = :n
                GROUP BY ITEM_NO ORDER BY ITEM_NO", ("t", Text(args[0])), ("n", Text(args[1])));
            if (items.Count == 0)
            {
                Answer(args, 0, "退货通知单 " + billNo + " 没有明细");
                return;
            }
            db.Raw($"DELETE FROM QS_QA_ITEM_THJ WHERE BILL_NO = :b AND IFNULL(TJ, 0) <> 1 AND ITEM_NO NOT IN ({string.Join(",", items.Select((_, i) => ":i" + i))})",
                items.Select((r, i) => ("i" + i, r["ITEM_NO"])).Append(("b", billNo)).ToArray());
            foreach (var item in items)
            {
                if (db.Raw("UPDATE QS_QA_ITEM_THJ SET SL = :q WHERE BILL_NO = :b AND ITEM_NO = :i AND IFNULL(TJ, 0) <> 1",
                        ("q", item["QTY"]), ("b", billNo), ("i", item["ITEM_NO"])) > 0
                    || db.Scalar("SELECT 1 FROM QS_QA_ITEM_THJ WHERE BILL_NO = :b AND ITEM_NO = :i", ("b", billNo), ("i", item["ITEM_NO"])) != null)
                {
                    continue;
                }
                var releaseNo = Functions.BillCode(db, "1000", "1000", "THJYD");
                if (releaseNo == null)
                {
                    Answer(args, 0, "单据类型 THJYD 没有编码规则");
                    return;
                }
                db.Raw(@"INSERT INTO QS_QA_ITEM_THJ (ID, RELEASE_NO, CREATE_DATE, CREATE_BY, ITEM_NO, SL, TJ, BILL_NO)
                    VALUES (:id, :r, :now, 'system', :i, :q, 0, :b)", ("id", db.NextVal("SEQ_QS_THJ")), ("r", releaseNo), ("now", DateTime.Now),
                    ("i", item["ITEM_NO"]), ("q", item["QTY"]), ("b", billNo));
            }
            Answer(args, 1, "退货检验单 " + billNo + " 已生成");
        }

        /// <summary>SP_DEL_RETURN_INSP(return type, return no, P_RESULT, P_MESSAGE): removes the
        /// return notice's inspection orders and their items, unless one was already sent. P_RESULT
        /// "1" = success.</summary>
        public static void SP_DEL_RETURN_INSP(SugarDb db, SugarParameter[] args)
        {
            var billNo = Text(args[0]) + "-" + Text(args[1]);
            if (db.Scalar("SELECT 1 FROM QS_QA_ITEM_THJ WHERE BILL_NO = :b AND TJ = 1", ("b", billNo)) != null)
            {
                Answer(args, 0, "退货检验单 " + billNo + " 已提交，不能删除");
                return;
            }
            db.Raw("DELETE FROM QS_QA_ITEM_THJ02 WHERE PID IN (SELECT I.ID FROM QS_QA_ITEM_THJ01 I JOIN QS_QA_ITEM_THJ H ON H.ID = I.PID WHERE H.BILL_NO = :b)", ("b", billNo));
            db.Raw("DELETE FROM QS_QA_ITEM_THJ01 WHERE PID IN (SELECT ID FROM QS_QA_ITEM_THJ WHERE BILL_NO = :b)", ("b", billNo));
            var deleted = db.Raw("DELETE FROM QS_QA_ITEM_THJ WHERE BILL_NO = :b", ("b", billNo));
            Answer(args, deleted > 0 ? 1 : 0, deleted > 0 ? "退货检验单 " + billNo + " 已删除" : "退货通知单 " + billNo + " 没有检验单");
        }
    }
}
