// Stands in for the Oracle database's procedures of the handheld (RF) clients (a user's functions,
// a function's screen and the SQL its fields run) and of outsourced work orders.
using System.Globalization;
using SqlSugar;

namespace OracleDb
{
    internal static partial class Procedures
    {
        /// <summary>Prc_rf_j2_user_login(user no, device type, c_Result): "001[user name" followed by
        /// "[name#icon#color" for each function the user may run on the device (RF_USER_FUNCTIONS),
        /// or "002[message" for an unknown user.</summary>
        public static void Prc_rf_j2_user_login(SugarDb db, SugarParameter[] args)
        {
            var (userNo, machType) = (Text(args[0])?.ToUpperInvariant(), Text(args[1]));
            var user = Row(db, "SELECT FNAME FROM SYS_USER WHERE UPPER(FCODE) = :u", ("u", userNo));
            args[2].Value = user == null ? "002[用户 " + userNo + " 不存在" : "001[" + user["FNAME"] + string.Concat(db.Rows(
                @"SELECT FUNCTION_NAME, ICON_TYPE, COLOR FROM RF_USER_FUNCTIONS WHERE UPPER(USER_NO) = :u AND IFNULL(MACH_TYPE, :m) = :m
                  ORDER BY ORDER_NUM, FUNCTION_NAME", ("u", userNo), ("m", machType))
                .Select(f => "[" + f["FUNCTION_NAME"] + "#" + f["ICON_TYPE"] + "#" + f["COLOR"]));
        }

        /// <summary>Prc_rf_setup(function, device type, result): the function's screen, "001" then
        /// "[field#caption#type" per field of RF_SETUP in order; null for an unknown function.</summary>
        public static void Prc_rf_setup(SugarDb db, SugarParameter[] args)
        {
            var fields = db.Rows(@"SELECT FILE_NAME, CAPTION, FILE_TYPE FROM RF_SETUP WHERE FUNCTION_NAME = :f AND IFNULL(MACH_TYPE, :m) = :m
                ORDER BY ORDER_NUM, FILE_NAME", ("f", Text(args[0])), ("m", Text(args[1])));
            args[2].Value = fields.Count == 0 ? null : "001" + string.Concat(fields.Select(f => "[" + f["FILE_NAME"] + "#" + f["CAPTION"] + "#" + f["FILE_TYPE"]));
        }

        /// <summary>Prc_rf_setup_ExcProc(function, field, device type, value, result): runs the SQL set
        /// up for the field (RF_SETUP.EXC_SQL, with :fileValue, :functionName, :fileName) and answers
        /// "001[" with the first row's values comma separated, or "002[message".</summary>
        public static void Prc_rf_setup_ExcProc(SugarDb db, SugarParameter[] args)
        {
            var (function, field, machType, value) = (Text(args[0]), Text(args[1]), Text(args[2]), Text(args[3]));
            var sql = db.Scalar("SELECT EXC_SQL FROM RF_SETUP WHERE FUNCTION_NAME = :f AND FILE_NAME = :n AND IFNULL(MACH_TYPE, :m) = :m",
                ("f", function), ("n", field), ("m", machType)) as string;
            var rows = string.IsNullOrWhiteSpace(sql) ? null
                : db.Rows(Dialect.Translate(sql), ("fileValue", value), ("functionName", function), ("fileName", field));
            args[4].Value = rows == null ? "002[功能 " + function + " 的 " + field + " 没有执行过程"
                : rows.Count == 0 ? "002[" + field + " " + value + " 不存在"
                : "001[" + string.Join(",", rows[0].Values.Select(v => Convert.ToString(v, CultureInfo.InvariantCulture)));
        }

        /// <summary>PRC_MES_WW_UPDATE_BS(ERP id of the work order, C_RESULT, MSG): links an
        /// outsourced work order to its outsourcing purchase order line (MES_ROH_IN_DATA whose
        /// OUTSOURCING_ORDER_ID is the order's ERP id): order no, line and supplier. C_RESULT 1 =
        /// refused.</summary>
        public static void PRC_MES_WW_UPDATE_BS(SugarDb db, SugarParameter[] args)
        {
            var erpId = Text(args[0]);
            if (Row(db, "SELECT ID FROM PRODUCTION_ORDER WHERE ERP_ID = :e", ("e", erpId)) == null)
            {
                Answer(args, 1, "工单 " + erpId + " 不存在");
                return;
            }
            var po = Row(db, @"SELECT K.BILL_NO, K.PURCHASE_ORDER_LINE_NUMBER LINE, T.SUPP_NO FROM MES_ROH_IN_DATA K LEFT JOIN MES_ROH_IN H ON H.BILL_NO = K.BILL_NO
                LEFT JOIN MES_SUPPLIER T ON T.ID = H.SUPPLIER WHERE K.OUTSOURCING_ORDER_ID = :e ORDER BY K.ID", ("e", erpId));
            if (po != null)
            {
                db.Raw("UPDATE PRODUCTION_ORDER SET PURCHASEORDERNO = :b, PURCHASEORDERENTRYSEQ = :l, SUPP_NO = :s WHERE ERP_ID = :e",
                    ("b", po["BILL_NO"]), ("l", po["LINE"]), ("s", po["SUPP_NO"]), ("e", erpId));
            }
            Answer(args, 0, po == null ? "工单 " + erpId + " 没有委外订单" : "已更新委外订单 " + po["BILL_NO"]);
        }
    }
}
