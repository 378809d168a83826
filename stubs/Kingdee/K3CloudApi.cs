// Stand-in for the Kingdee K3Cloud WebAPI SDK (Kingdee.CDP.WebApi.SDK) and the ERP behind it, in
// process: bill rows are kept per FormId (K3CloudApi.AddBill) and ExecuteBillQuery evaluates the
// query's FilterString (=, >, like '%x%', in (...), joined by and) over them, returning the
// FieldKeys columns in order; whole numbers come back as long, text as string.
using System.Globalization;
using System.Text.RegularExpressions;
using Newtonsoft.Json;

namespace Kingdee.CDP.WebApi.SDK
{
    public class QueryParam
    {
        public string FormId { get; set; }
        public string FieldKeys { get; set; }
        public string FilterString { get; set; }
        public string OrderString { get; set; }
        public int TopRowCount { get; set; }
        public int StartRow { get; set; }
        public int Limit { get; set; }

        public string ToJson() => JsonConvert.SerializeObject(this);
    }

    public class K3CloudApi
    {
        /// <summary>
        /// Static, so rows added by any test stay visible to every later K3CloudApi for the life of
        /// the process.
        /// </summary>
        private static readonly Dictionary<string, List<Dictionary<string, object>>> Bills = new(StringComparer.OrdinalIgnoreCase);

        /// <summary>Puts one bill row (field key -> value) into the ERP form formId.</summary>
        public static void AddBill(string formId, Dictionary<string, object> row)
        {
            lock (Bills)
            {
                if (!Bills.TryGetValue(formId, out var rows)) Bills[formId] = rows = new List<Dictionary<string, object>>();
                rows.Add(new Dictionary<string, object>(row, StringComparer.OrdinalIgnoreCase));
            }
        }

        /// <summary>
        /// Rows come from the in-process Bills, not from a K3Cloud server; OrderString is ignored,
        /// so rows keep the order AddBill put them in rather than the sort the ERP would apply.
        /// </summary>
        public List<List<object>> ExecuteBillQuery(string json)
        {
            var query = JsonConvert.DeserializeObject<QueryParam>(json);
            var filter = Filter.Parse(query.FilterString);
            var keys = (query.FieldKeys ?? "").Split(',').Select(k => k.Trim()).ToList();
            List<Dictionary<string, object>> rows;
            lock (Bills) rows = Bills.TryGetValue(query.FormId ?? "", out var r) ? r.ToList() : new();
            var found = rows.Where(filter).Skip(query.StartRow);
            var take = query.Limit > 0 ? query.Limit : query.TopRowCount;
            if (take > 0) found = found.Take(take);
            return found.Select(row => keys.Select(k => Cell(row.GetValueOrDefault(k))).ToList()).ToList();
        }

        private static object Cell(object v) => v is int or short or byte or uint or ushort or sbyte ? Convert.ToInt64(v) : v;

        /// <summary>Reads a filter: condition (and condition)*; condition = field op value.</summary>
        private class Filter
        {
            private readonly List<string> _tokens;
            private int _at;

            private static readonly Regex Token = new(@"\s*('(?:[^']|'')*'|>=|<=|<>|[=><(),]|[^\s=><(),']+)", RegexOptions.Compiled);

            private Filter(string text) =>
                _tokens = Token.Matches(text ?? "").Select(m => m.Groups[1].Value).ToList();

            public static Func<Dictionary<string, object>, bool> Parse(string text)
            {
                var f = new Filter(text);
                var conditions = new List<Func<Dictionary<string, object>, bool>>();
                while (f._at < f._tokens.Count)
                {
                    if (conditions.Count > 0) f.Expect("and");
                    conditions.Add(f.Condition());
                }
                return row => conditions.All(c => c(row));
            }

            private string Next() => _at < _tokens.Count ? _tokens[_at++] : throw new FormatException("过滤条件不完整");

            private void Expect(string token)
            {
                var t = Next();
                if (!t.Equals(token, StringComparison.OrdinalIgnoreCase)) throw new FormatException($"过滤条件在 '{t}' 处无法识别");
            }

            /// <summary>
            /// Only =, &gt;, like and in are handled, joined by and alone; &lt;, &gt;=, &lt;=,
            /// &lt;&gt;, or, not and parenthesised groups, which K3Cloud filter strings accept,
            /// throw FormatException here.
            /// </summary>
            private Func<Dictionary<string, object>, bool> Condition()
            {
                var field = Next();
                var op = Next().ToLowerInvariant();
                switch (op)
                {
                    case "=":
                    {
                        var value = Literal(Next());
                        return row => Compare(row.GetValueOrDefault(field), value) == 0;
                    }
                    case ">":
                    {
                        var value = Literal(Next());
                        return row => Compare(row.GetValueOrDefault(field), value) > 0;
                    }
                    case "like":
                    {
                        var pattern = new Regex("^" + Regex.Escape(Literal(Next())).Replace("%", ".*").Replace("_", ".") + "$",
                            RegexOptions.IgnoreCase | RegexOptions.Singleline);
                        return row => row.GetValueOrDefault(field) is { } v && pattern.IsMatch(Text(v));
                    }
                    case "in":
                    {
                        Expect("(");
                        var values = new List<string>();
                        for (var t = Next(); t != ")"; t = Next())
                            if (t != ",") values.Add(Literal(t));
                        return row => values.Any(v => Compare(row.GetValueOrDefault(field), v) == 0);
                    }
                    default:
                        throw new FormatException($"过滤条件不支持运算符 '{op}'");
                }
            }

            private static string Literal(string token) =>
                token.StartsWith('\'') ? token[1..^1].Replace("''", "'") : token;

            private static string Text(object v) => Convert.ToString(v, CultureInfo.InvariantCulture);

            /// <summary>Numbers compare as numbers, anything else as text (case-insensitive); null matches nothing.</summary>
            private static int? Compare(object value, string literal)
            {
                if (value == null) return null;
                var text = Text(value);
                if (decimal.TryParse(text, NumberStyles.Number, CultureInfo.InvariantCulture, out var a)
                    && decimal.TryParse(literal, NumberStyles.Number, CultureInfo.InvariantCulture, out var b))
                    return a.CompareTo(b);
                return string.Compare(text, literal, StringComparison.OrdinalIgnoreCase);
            }
        }
    }
}
