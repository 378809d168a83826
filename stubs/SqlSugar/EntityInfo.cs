// Part of the SqlSugar stand-in: how an entity class maps to a table of the SQLite database that
// stands in for Oracle ([SugarTable], [SugarColumn]) and how values cross between them.
using System.Collections.Concurrent;
using System.Globalization;
using System.Reflection;

namespace SqlSugar
{
    internal sealed class ColumnInfo
    {
        public PropertyInfo Property;
        public string Name;
        public bool IsKey;
        public bool IsIdentity;
        public string Sequence;
        public string DefaultValue;
        public bool InsertServerTime;

        public object Get(object entity) => Property.GetValue(entity);
        public void Set(object entity, object dbValue) => Property.SetValue(entity, Values.FromDb(dbValue, Property.PropertyType));

        public string SqlType
        {
            get
            {
                var t = Nullable.GetUnderlyingType(Property.PropertyType) ?? Property.PropertyType;
                if (t == typeof(string) || t == typeof(DateTime) || t == typeof(Guid) || t == typeof(char)) return "TEXT";
                if (t == typeof(byte[])) return "BLOB";
                if (t == typeof(decimal) || t == typeof(double) || t == typeof(float)) return "NUMERIC";
                return "INTEGER";
            }
        }
    }

    internal sealed class EntityInfo
    {
        private static readonly ConcurrentDictionary<Type, EntityInfo> Cache = new();

        public Type Type;
        public string Table;
        public List<ColumnInfo> Columns;
        public List<ColumnInfo> Keys;
        public Dictionary<string, ColumnInfo> ByName;

        public static EntityInfo Get(Type type) => Cache.GetOrAdd(type, Build);

        private static EntityInfo Build(Type type)
        {
            var info = new EntityInfo
            {
                Type = type,
                Table = type.GetCustomAttribute<SugarTable>()?.TableName ?? type.Name,
                Columns = new List<ColumnInfo>()
            };
            foreach (var p in type.GetProperties(BindingFlags.Public | BindingFlags.Instance))
            {
                if (!p.CanRead || !p.CanWrite || p.GetIndexParameters().Length > 0 || !Values.IsSimple(p.PropertyType)) continue;
                var a = p.GetCustomAttribute<SugarColumn>();
                if (a?.IsIgnore == true) continue;
                var name = string.IsNullOrEmpty(a?.ColumnName) ? p.Name : a.ColumnName;
                if (info.Columns.Any(c => string.Equals(c.Name, name, StringComparison.OrdinalIgnoreCase))) continue;
                info.Columns.Add(new ColumnInfo
                {
                    Property = p,
                    Name = name,
                    IsKey = a?.IsPrimaryKey == true,
                    IsIdentity = a?.IsIdentity == true,
                    Sequence = a?.OracleSequenceName,
                    DefaultValue = a?.DefaultValue,
                    InsertServerTime = a?.InsertServerTime == true
                });
            }
            info.Keys = info.Columns.Where(c => c.IsKey).ToList();
            info.ByName = new Dictionary<string, ColumnInfo>(StringComparer.OrdinalIgnoreCase);
            foreach (var c in info.Columns)
            {
                info.ByName.TryAdd(c.Name, c);
            }
            foreach (var c in info.Columns)
            {
                info.ByName.TryAdd(c.Property.Name, c);
            }
            return info;
        }

        /// <summary>The column a name stands for: its column name or its property name, in any case.</summary>
        public ColumnInfo Find(string name) => name != null && ByName.TryGetValue(name, out var c) ? c : null;

        public ColumnInfo ColumnOf(PropertyInfo property) =>
            Columns.FirstOrDefault(c => c.Property.Name == property.Name) ?? throw new SqlSugarException(property.Name + " is not a column of " + Table);

        public object NewEntity() => Activator.CreateInstance(Type);
    }

    internal static class Values
    {
        public const string DateFormat = "yyyy-MM-dd HH:mm:ss";

        public static bool IsSimple(Type t)
        {
            t = Nullable.GetUnderlyingType(t) ?? t;
            return t.IsPrimitive || t.IsEnum || t == typeof(string) || t == typeof(decimal) || t == typeof(DateTime)
                || t == typeof(byte[]) || t == typeof(Guid);
        }

        /// <summary>A .NET value as SQLite stores it: dates as text, decimals as integers or reals,
        /// and an empty string as NULL, as Oracle stores it.</summary>
        public static object ToDb(object v)
        {
            switch (v)
            {
                case null: return DBNull.Value;
                case string { Length: 0 }: return DBNull.Value;
                case DBNull: return v;
                case DateTime d: return d.ToString(DateFormat, CultureInfo.InvariantCulture);
                case decimal m: return m == decimal.Truncate(m) && m >= long.MinValue && m <= long.MaxValue ? (object)(long)m : (double)m;
                case bool b: return b ? 1L : 0L;
                case Enum e: return Convert.ToInt64(e);
                case Guid g: return g.ToString();
                case char c: return c.ToString();
                case float f: return (double)f;
                default: return v;
            }
        }

        /// <summary>A value SQLite returned, as the given .NET type.</summary>
        public static object FromDb(object v, Type target)
        {
            var nullable = !target.IsValueType || Nullable.GetUnderlyingType(target) != null;
            var t = Nullable.GetUnderlyingType(target) ?? target;
            if (v == null || v == DBNull.Value)
            {
                return nullable ? null : Activator.CreateInstance(t);
            }
            if (t.IsInstanceOfType(v) && t != typeof(object)) return v;
            if (t == typeof(object)) return v;
            if (t == typeof(string))
            {
                return v switch
                {
                    double d => d.ToString("R", CultureInfo.InvariantCulture),
                    decimal m => m.ToString(CultureInfo.InvariantCulture),
                    byte[] b => System.Text.Encoding.UTF8.GetString(b),
                    DateTime dt => dt.ToString(DateFormat, CultureInfo.InvariantCulture),
                    _ => Convert.ToString(v, CultureInfo.InvariantCulture)
                };
            }
            if (v is string s)
            {
                s = s.Trim();
                if (s.Length == 0) return nullable ? null : Activator.CreateInstance(t);
                if (t == typeof(DateTime)) return DateTime.Parse(s, CultureInfo.InvariantCulture);
                if (t == typeof(bool)) return s == "1" || s.Equals("true", StringComparison.OrdinalIgnoreCase) || s.Equals("Y", StringComparison.OrdinalIgnoreCase);
                if (t == typeof(Guid)) return Guid.Parse(s);
                if (t == typeof(byte[])) return System.Text.Encoding.UTF8.GetBytes(s);
                if (t.IsEnum) return Enum.Parse(t, s, true);
                var number = decimal.Parse(s, NumberStyles.Float, CultureInfo.InvariantCulture);
                return Convert.ChangeType(number, t, CultureInfo.InvariantCulture);
            }
            if (t == typeof(DateTime))
            {
                return v is long ticks ? new DateTime(ticks) : Convert.ToDateTime(v, CultureInfo.InvariantCulture);
            }
            if (t.IsEnum) return Enum.ToObject(t, Convert.ToInt64(v, CultureInfo.InvariantCulture));
            if (t == typeof(decimal) && v is double dbl) return Convert.ToDecimal(dbl);
            return Convert.ChangeType(v, t, CultureInfo.InvariantCulture);
        }

        /// <summary>Equality as the database compares two key values: numbers by value, the rest as text.</summary>
        public static bool SameValue(object a, object b)
        {
            a = a == DBNull.Value ? null : a;
            b = b == DBNull.Value ? null : b;
            if (a == null || b == null) return false;
            if (IsNumber(a) || IsNumber(b))
            {
                try
                {
                    return Convert.ToDecimal(a, CultureInfo.InvariantCulture) == Convert.ToDecimal(b, CultureInfo.InvariantCulture);
                }
                catch (FormatException)
                {
                    return false;
                }
            }
            return string.Equals(Convert.ToString(ToDb(a), CultureInfo.InvariantCulture), Convert.ToString(ToDb(b), CultureInfo.InvariantCulture), StringComparison.Ordinal);
        }

        private static bool IsNumber(object v) => v is int or long or short or byte or decimal or double or float or uint or ulong or ushort or sbyte;
    }
}
