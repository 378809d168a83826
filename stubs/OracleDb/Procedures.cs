// Stands in for the Oracle database's stored procedures, called for "BEGIN name(...); END;" with
// the parameters in placeholder order. Each does the data work its callers read back and answers in
// the output parameters the way its own caller tests them. This part holds what they share.
using System.Globalization;
using SqlSugar;

namespace OracleDb
{
    internal static partial class Procedures
    {
        private static string Text(SugarParameter p) =>
            p.Value == null || p.Value == DBNull.Value ? null : Convert.ToString(p.Value, CultureInfo.InvariantCulture);

        private static decimal Number(object v) =>
            v == null || v == DBNull.Value || (v is string s && s.Trim().Length == 0) ? 0m : Convert.ToDecimal(v, CultureInfo.InvariantCulture);

        /// <summary>Sets the last two arguments: the result code and the message.</summary>
        private static void Answer(SugarParameter[] args, int result, string message)
        {
            args[^2].Value = result;
            args[^1].Value = message;
        }

        private static Dictionary<string, object> Row(SugarDb db, string sql, params (string, object)[] values) =>
            db.Rows(sql, values).FirstOrDefault();

        /// <summary>Sample size, acceptance and rejection numbers of a check item for a lot, from the
        /// AQL tables: the sampling plan (MES_QM_AQL1 of the item's sample size no, or the enabled
        /// one when the item names none), its MES_QM_AQL2 level column (named by the check level)
        /// for the sample size letter of the lot size, and MES_QM_AQL3 for the sample size and, in
        /// the column named inside the AQL level's brackets, the acceptance number. Null when the
        /// tables have no answer.</summary>
        private static (decimal Sample, decimal Ac, decimal Re)? Aql(SugarDb db, string sampleSizeNo, string checkLevel, string facLevel, decimal lot)
        {
            var level = new[] { "S1", "S2", "S3", "S4", "(III)", "(II)", "(I)" }.FirstOrDefault(l => checkLevel?.Contains(l) == true);
            var open = facLevel?.IndexOf('(') ?? -1;
            var close = open < 0 ? -1 : facLevel.IndexOf(')', open);
            if (level == null || close < 0) return null;
            var acColumn = facLevel.Substring(open + 1, close - open - 1);
            if (!db.Columns("MES_QM_AQL3").Contains(acColumn)) return null;
            var plan = db.Scalar("SELECT ID FROM MES_QM_AQL1 WHERE SAMPLE_SIZE_NO = :s OR (:s IS NULL AND ISENABLED = 1) ORDER BY ID", ("s", sampleSizeNo));
            var word = plan == null ? null : db.Scalar($"SELECT FLEVEL_{level.Trim('(', ')')} FROM MES_QM_AQL2 WHERE AQL1_ID = :p AND LOT_FROM <= :q AND :q <= LOT_TO",
                ("p", plan), ("q", lot));
            var row = word == null ? null : Row(db, $@"SELECT FSAMPLE_SIZE_WORD, ""{acColumn}"" AC FROM MES_QM_AQL3 WHERE AQL1_ID = :p AND SAMPLE_SIZE_WORD = :w",
                ("p", plan), ("w", word));
            if (row == null) return null;
            var ac = Number(row["AC"]);
            return (Math.Min(Number(row["FSAMPLE_SIZE_WORD"]), lot), ac, ac + 1);
        }
    }
}
