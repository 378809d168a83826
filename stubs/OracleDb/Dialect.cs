// Stand-in for the Oracle database's SQL dialect on SQLite: what the project's Oracle SQL uses and
// SQLite lacks (SYSDATE, SEQ.NEXTVAL/CURRVAL, ROWNUM, a trailing ';', NVL, TO_CHAR, TRUNC) and the
// dispatch of "BEGIN name(...); END;" blocks to the procedures in Procedures.cs.
using System.Data;
using System.Globalization;
using System.Reflection;
using System.Text;
using System.Text.RegularExpressions;
using SqlSugar;

namespace OracleDb
{
    internal static class Dialect
    {
        public static void Register(SugarDb db)
        {
            var c = db.Connection;
            c.CreateFunction("NEXTVAL", (string name) => db.NextVal(name), isDeterministic: false);
            c.CreateFunction("CURRVAL", (string name) => db.CurrVal(name), isDeterministic: false);
            c.CreateFunction("NVL", (object a, object b) => IsNull(a) ? b : a);
            c.CreateFunction("TO_CHAR", (object v) => ToChar(v, null));
            c.CreateFunction("TO_CHAR", (object v, string format) => ToChar(v, format));
            c.CreateFunction("TRUNC", (object v) => Trunc(v, 0));
            c.CreateFunction("TRUNC", (object v, long digits) => Trunc(v, (int)digits));
        }

        private static bool IsNull(object v) => v == null || v == DBNull.Value;

        private static object ToChar(object v, string format)
        {
            if (IsNull(v)) return null;
            if (v is string s && AsDate(s) is DateTime d)
            {
                // Without a format, a date comes back as its stored text, whereas Oracle formats
                // it with the session's date format.
                if (format == null) return s;
                var f = Regex.Replace(format, "yyyy|mm|dd|hh24|hh|mi|ss", m => m.Value.ToLowerInvariant() switch
                {
                    "yyyy" => "yyyy", "mm" => "MM", "dd" => "dd", "hh24" => "HH", "hh" => "hh", "mi" => "mm", _ => "ss"
                }, RegexOptions.IgnoreCase);
                return d.ToString(f, CultureInfo.InvariantCulture);
            }
            var number = Convert.ToDecimal(v, CultureInfo.InvariantCulture);
            if (format == null) return number.ToString(CultureInfo.InvariantCulture);
            // Only the count of digits after the point in the format is used: "9990.00" gives two
            // decimals, and the rest of Oracle's number format model is ignored.
            var point = format.IndexOf('.');
            var decimals = point < 0 ? 0 : format.Length - point - 1;
            return number.ToString("F" + decimals, CultureInfo.InvariantCulture);
        }

        private static object Trunc(object v, int digits)
        {
            if (IsNull(v)) return null;
            // A date comes back as text in Values.DateFormat at midnight, not as a DATE value as
            // Oracle returns it.
            if (v is string s && AsDate(s) is DateTime d) return d.Date.ToString(Values.DateFormat, CultureInfo.InvariantCulture);
            var number = Convert.ToDecimal(v, CultureInfo.InvariantCulture);
            var scale = (decimal)Math.Pow(10, digits);
            return (double)(decimal.Truncate(number * scale) / scale);
        }

        private static DateTime? AsDate(string s) =>
            Regex.IsMatch(s, @"^\d{4}-\d{2}-\d{2}") && DateTime.TryParse(s, CultureInfo.InvariantCulture, DateTimeStyles.None, out var d) ? d : null;

        // ---- statement text -------------------------------------------------------------------

        private static readonly Regex Literal = new("'(?:[^']|'')*'", RegexOptions.Compiled);

        /// <summary>Oracle SQL as SQLite runs it; the rest of the text is left as the code gives it.</summary>
        public static string Translate(string sql)
        {
            sql = sql.Trim();
            while (sql.EndsWith(';')) sql = sql.Substring(0, sql.Length - 1).TrimEnd();
            sql = OutsideLiterals(sql, s => Regex.Replace(s, @"\bSYSDATE\b", "datetime('now','localtime')", RegexOptions.IgnoreCase));
            sql = OutsideLiterals(sql, s => Regex.Replace(s, @"\b([A-Za-z_][\w$#]*)\s*\.\s*(NEXTVAL|CURRVAL)\b",
                m => $"{m.Groups[2].Value.ToUpperInvariant()}('{m.Groups[1].Value}')", RegexOptions.IgnoreCase));
            return Rownum(sql);
        }

        private static string OutsideLiterals(string sql, Func<string, string> change)
        {
            var result = new StringBuilder();
            var last = 0;
            foreach (Match m in Literal.Matches(sql))
            {
                result.Append(change(sql.Substring(last, m.Index - last))).Append(m.Value);
                last = m.Index + m.Length;
            }
            return result.Append(change(sql.Substring(last))).ToString();
        }

        /// <summary>A "ROWNUM = 1", "ROWNUM &lt; n" or "ROWNUM &lt;= n" condition becomes a LIMIT on
        /// the query level it stands in.</summary>
        private static string Rownum(string sql)
        {
            var condition = new Regex(@"\bROWNUM\s*(=|<=|<)\s*(\d+)", RegexOptions.IgnoreCase);
            while (true)
            {
                var masked = Literal.Replace(sql, m => new string('x', m.Length));
                var m = condition.Match(masked);
                if (!m.Success) return sql;
                var n = long.Parse(m.Groups[2].Value, CultureInfo.InvariantCulture);
                // Here ROWNUM = n keeps one row for any n of 1 or more, where Oracle returns no
                // row for n above 1. LIMIT also applies after that query level's ORDER BY, while
                // Oracle filters on ROWNUM before ordering.
                var limit = m.Groups[1].Value == "<" ? n - 1 : m.Groups[1].Value == "=" ? Math.Min(n, 1) : n;
                var depth = 0;
                var end = masked.Length;
                for (var i = m.Index + m.Length; i < masked.Length; i++)
                {
                    if (masked[i] == '(') depth++;
                    else if (masked[i] == ')' && depth-- == 0)
                    {
                        end = i;
                        break;
                    }
                }
                sql = sql.Substring(0, m.Index) + "1=1" + sql.Substring(m.Index + m.Length, end - m.Index - m.Length)
                    + " LIMIT " + limit + " " + sql.Substring(end);
            }
        }

        // ---- procedures -----------------------------------------------------------------------

        private static readonly Regex Block = new(@"^\s*BEGIN\s+([A-Za-z_][\w$#]*)\s*\((.*)\)\s*;\s*END\s*;?\s*$",
            RegexOptions.IgnoreCase | RegexOptions.Singleline);

        /// <summary>Runs "BEGIN name(:a, ...); END;" as a call of the stand-in procedure of that
        /// name, with the parameters in the order of its placeholders. False for any other text.</summary>
        public static bool TryCall(SugarDb db, string sql, IList<SugarParameter> parameters)
        {
            var m = Block.Match(sql);
            if (!m.Success) return false;
            var args = new List<SugarParameter>();
            foreach (var raw in m.Groups[2].Value.Split(',').Select(a => a.Trim()).Where(a => a.Length > 0))
            {
                if (raw.StartsWith(':'))
                {
                    var p = parameters?.FirstOrDefault(x => string.Equals(x.ParameterName?.TrimStart(':', '@'), raw.Substring(1), StringComparison.OrdinalIgnoreCase))
                        ?? throw new SqlSugarException("ORA-01008: not all variables bound (" + raw + ")");
                    args.Add(p);
                }
                else
                {
                    args.Add(new SugarParameter("literal", raw.StartsWith('\'') ? raw.Trim('\'') : decimal.Parse(raw, CultureInfo.InvariantCulture)));
                }
            }
            var method = typeof(Procedures).GetMethod(m.Groups[1].Value, BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static | BindingFlags.IgnoreCase)
                ?? throw new SqlSugarException("ORA-06550: identifier '" + m.Groups[1].Value.ToUpperInvariant() + "' must be declared");
            lock (db.Sync)
            {
                try
                {
                    method.Invoke(null, new object[] { db, args.ToArray() });
                }
                catch (TargetInvocationException e) when (e.InnerException != null)
                {
                    throw e.InnerException;
                }
            }
            foreach (var p in args.Where(a => a.Direction != ParameterDirection.Input))
            {
                p.Value = Output(p);
            }
            return true;
        }

        /// <summary>An output value as the provider hands it back for the parameter's type: DBNull
        /// for null, text for the string types, numbers for the numeric ones.</summary>
        private static object Output(SugarParameter p)
        {
            if (p.Value == null || p.Value == DBNull.Value) return DBNull.Value;
            switch (p.DbType)
            {
                case System.Data.DbType.Int32: return Convert.ToInt32(p.Value, CultureInfo.InvariantCulture);
                case System.Data.DbType.Int64: return Convert.ToInt64(p.Value, CultureInfo.InvariantCulture);
                case System.Data.DbType.Decimal:
                case System.Data.DbType.Double: return Convert.ToDecimal(p.Value, CultureInfo.InvariantCulture);
                default: return Convert.ToString(p.Value, CultureInfo.InvariantCulture);
            }
        }
    }
}
