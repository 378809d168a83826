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
        /// AQL tables: the level column of MES_QM_AQL2 (named by the check level) gives the sample
        /// size letter for the lot size, and MES_QM_AQL3 gives the sample size and, in the column
        /// named inside the AQL level's brackets, the acceptance number. Null when the tables have
        /// no answer.</summary>
        private static (decimal Sample, decimal Ac, decimal Re)? Aql(SugarDb db, string sampleSizeNo, string checkLevel, string facLevel, decimal lot)
        {
            var level = new[] { "S1", "S2", "S3", "S4", "(III)", "(II)", "(I)" }.FirstOrDefault(l => checkLevel?.Contains(l) == true);
            var open = facLevel?.IndexOf('(') ?? -1;
            var close = open < 0 ? -1 : facLevel.IndexOf(')', open);
            if (level == null || close < 0) return null;
            var acColumn = facLevel.Substring(open + 1, close - open - 1);
            if (!db.Columns("MES_QM_AQL3").Contains(acColumn)) return null;
            var word = db.Scalar($@"SELECT B.FLEVEL_{level.Trim('(', ')')} FROM MES_QM_AQL1 A JOIN MES_QM_AQL2 B ON B.AQL1_ID = A.ID
                WHERE A.SAMPLE_SIZE_NO = :s AND B.LOT_FROM <= :q AND :q <= B.LOT_TO", ("s", sampleSizeNo), ("q", lot));
            var row = word == null ? null : Row(db, $@"SELECT C.FSAMPLE_SIZE_WORD, C.""{acColumn}"" AC FROM MES_QM_AQL1 A JOIN MES_QM_AQL3 C ON C.AQL1_ID = A.ID
                WHERE A.SAMPLE_SIZE_NO = :s AND C.SAMPLE_SIZE_WORD = :w", ("s", sampleSizeNo), ("w", word));
            if (row == null) return null;
            var ac = Number(row["AC"]);
            return (Math.Min(Number(row["FSAMPLE_SIZE_WORD"]), lot), ac, ac + 1);
        }
    }
}
