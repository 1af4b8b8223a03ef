// Stand-in for the EntitySpaces dynamic query API: esDynamicQuery collects Where/Select/
// InnerJoin/GroupBy/OrderBy/Top from esQueryItem conditions and runs them as parameterised SQL.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Runtime.Serialization.Formatters.Binary;
using System.Text;
using EntitySpaces.Core;
using EntitySpaces.LoaderLib;
using EntitySpaces.DynamicQuery;
using EntitySpaces.Interfaces;

namespace EntitySpaces.DynamicQuery
{
    public enum esSystemType { None, Boolean, ByteArray, DateTime, Decimal, Double, Guid, Int16, Int32, Int64, Single, String }

    public enum esQueryType { Text, StoredProcedure, SQL }

    public enum esOrderByDirection { Ascending, Descending }

    [Serializable]
    public class esQueryItem
    {
        internal readonly esDynamicQuery Query;
        internal readonly string Column;
        internal esOrderByDirection Direction = esOrderByDirection.Ascending;

        /// <summary>
        /// The datatype argument is ignored in this stub and the item keeps only its query and
        /// column name, unlike EntitySpaces, whose esQueryItem keeps the data type along with the
        /// column.
        /// </summary>
        public esQueryItem(esDynamicQuery query, string columnName, esSystemType datatype)
        {
            Query = query;
            Column = columnName;
        }

        public esQueryItem Ascending
        {
            get
            {
                var copy = (esQueryItem)MemberwiseClone();
                copy.Direction = esOrderByDirection.Ascending;
                return copy;
            }
        }

        public esQueryItem Descending
        {
            get
            {
                var copy = (esQueryItem)MemberwiseClone();
                copy.Direction = esOrderByDirection.Descending;
                return copy;
            }
        }

        public static esComparison operator ==(esQueryItem item, object value) { return new esComparison(item, value == null ? "IS NULL" : "=", value); }
        public static esComparison operator !=(esQueryItem item, object value) { return new esComparison(item, value == null ? "IS NOT NULL" : "<>", value); }
        public static esComparison operator >(esQueryItem item, object value) { return new esComparison(item, ">", value); }
        public static esComparison operator <(esQueryItem item, object value) { return new esComparison(item, "<", value); }
        public static esComparison operator >=(esQueryItem item, object value) { return new esComparison(item, ">=", value); }
        public static esComparison operator <=(esQueryItem item, object value) { return new esComparison(item, "<=", value); }

        public esComparison NotEqual(object value) { return this != value; }
        public esComparison Like(object value) { return new esComparison(this, "LIKE", value); }
        public esComparison In(params object[] values) { return new esComparison(this, "IN", values); }
        public esComparison IsNull() { return new esComparison(this, "IS NULL", null); }
        public esComparison IsNotNull() { return new esComparison(this, "IS NOT NULL", null); }
    }

    [Serializable]
    public class esComparison
    {
        private readonly esQueryItem item;
        private readonly string op;
        private readonly object value;
        private readonly esComparison left, right;

        internal esComparison(esQueryItem item, string op, object value)
        {
            this.item = item;
            this.op = op;
            this.value = value;
        }

        private esComparison(esComparison left, string conjunction, esComparison right)
        {
            this.left = left;
            this.op = conjunction;
            this.right = right;
        }

        public static esComparison operator &(esComparison a, esComparison b) { return new esComparison(a, "AND", b); }
        public static esComparison operator |(esComparison a, esComparison b) { return new esComparison(a, "OR", b); }

        internal void Write(esSqlBuilder b)
        {
            if (left != null)
            {
                b.Text.Append("("); left.Write(b); b.Text.Append(" " + op + " "); right.Write(b); b.Text.Append(")");
                return;
            }
            b.Text.Append(b.Column(item)).Append(' ').Append(op);
            if (op == "IS NULL" || op == "IS NOT NULL") return;
            if (op == "IN")
            {
                var list = Flatten(value).ToList();
                b.Text.Append(" (");
                if (list.Count == 0) b.Text.Append("NULL");
                for (int i = 0; i < list.Count; i++) b.Text.Append(i == 0 ? "" : ", ").Append(b.Value(list[i]));
                b.Text.Append(")");
                return;
            }
            b.Text.Append(' ').Append(b.Value(value));
        }

        private static IEnumerable<object> Flatten(object value)
        {
            foreach (var v in (IEnumerable)value)
            {
                if (v is IEnumerable inner && !(v is string) && !(v is byte[]))
                    foreach (var x in inner) yield return x;
                else yield return v;
            }
        }
    }

    [Serializable]
    public class esJoinItem
    {
        internal readonly esDynamicQuery Parent, Joined;
        internal readonly string JoinType;
        internal object[] Conditions = new object[0];

        internal esJoinItem(esDynamicQuery parent, esDynamicQuery joined, string joinType)
        {
            Parent = parent;
            Joined = joined;
            JoinType = joinType;
        }

        public esDynamicQuery On(params object[] conditions)
        {
            Conditions = conditions;
            return Parent;
        }
    }

    [Serializable]
    public abstract class esDynamicQuerySerializable : EntitySpaces.Interfaces.esDynamicQuery
    {
        public static class SerializeHelper
        {
            public static string ToXml(EntitySpaces.Interfaces.esDynamicQuery query)
            {
                using (var ms = new MemoryStream())
                {
                    new BinaryFormatter().Serialize(ms, query);
                    return "<esDynamicQuery>" + Convert.ToBase64String(ms.ToArray()) + "</esDynamicQuery>";
                }
            }

            public static EntitySpaces.Interfaces.esDynamicQuery FromXml(string xml, Type type)
            {
                string body = System.Xml.Linq.XElement.Parse(xml).Value;
                using (var ms = new MemoryStream(Convert.FromBase64String(body)))
                {
                    var q = (EntitySpaces.Interfaces.esDynamicQuery)new BinaryFormatter().Deserialize(ms);
                    if (!type.IsInstanceOfType(q)) throw new InvalidCastException("Serialized query is a " + q.GetType().Name + ", not a " + type.Name);
                    return q;
                }
            }
        }
    }

    // Turns query items and values into SQL text and parameters.
    internal class esSqlBuilder
    {
        public readonly StringBuilder Text = new StringBuilder();
        public readonly List<KeyValuePair<string, object>> Parameters = new List<KeyValuePair<string, object>>();
        private readonly EntitySpaces.Interfaces.esConnection connection;

        public esSqlBuilder(EntitySpaces.Interfaces.esConnection connection) { this.connection = connection; }

        public string Source(EntitySpaces.Interfaces.esDynamicQuery q)
        {
            return q.es.JoinAlias ?? esMap.Get(q.QueryMeta, connection).Destination;
        }

        public string Table(EntitySpaces.Interfaces.esDynamicQuery q)
        {
            string schema = connection.Schema;
            string table = esSql.Quote(esMap.Get(q.QueryMeta, connection).Destination);
            return string.IsNullOrEmpty(schema) ? table : esSql.Quote(schema) + "." + table;
        }

        public string Column(esQueryItem item)
        {
            return esSql.Quote(Source(item.Query)) + "." + esSql.Quote(item.Column);
        }

        public string Value(object value)
        {
            if (value is esQueryItem other) return Column(other);
            string name = "@p" + Parameters.Count;
            Parameters.Add(new KeyValuePair<string, object>(name, value));
            return name;
        }

        public void Condition(object item)
        {
            if (item is esComparison c) c.Write(this);
            else if (item is esQueryItem qi) Text.Append(Column(qi));
            else Text.Append(Convert.ToString(item));
        }
    }
}

namespace EntitySpaces.Interfaces
{
    [Serializable]
    public class esQueryProperties
    {
        public string JoinAlias { get; set; }
        public int Top { get; set; } = -1;
        public bool Distinct { get; set; }
        public bool CountAll { get; set; }
        public string CountAllAlias { get; set; }
        public string WhereSection { get; set; }
    }

    [Serializable]
    public class esQueryConnectionProperties
    {
        private esConnection connection;

        public esConnection Connection
        {
            get { return connection ?? (connection = new esConnection()); }
            set { connection = value; }
        }

        public bool HasConnection { get { return connection != null; } }
        public bool Lazy { get; set; } = true;
    }

    [Serializable]
    public abstract class esDynamicQuery
    {
        public delegate bool QueryLoadedDelegate(esDynamicQuery query, System.Data.DataTable table);

        [NonSerialized] private QueryLoadedDelegate onLoad;
        private readonly List<object> where = new List<object>();
        private readonly List<object> select = new List<object>();
        private readonly List<object> groupBy = new List<object>();
        private readonly List<object> orderBy = new List<object>();
        private readonly List<esJoinItem> joins = new List<esJoinItem>();

        public esQueryProperties es { get; } = new esQueryProperties();
        public esQueryConnectionProperties es2 { get; } = new esQueryConnectionProperties();

        public QueryLoadedDelegate OnLoadDelegate
        {
            get { return onLoad; }
            set { onLoad = value; }
        }

        protected internal abstract IMetadata Meta { get; }
        protected internal virtual esQueryItem QueryItemFromName(string name) { return null; }
        protected internal virtual string GetQueryName() { return GetType().Name; }

        internal IMetadata QueryMeta { get { return Meta; } }

        public esDynamicQuery Where(params object[] items) { where.AddRange(items); return this; }
        public esDynamicQuery Select(params object[] items) { select.AddRange(items); return this; }
        public esDynamicQuery GroupBy(params object[] items) { groupBy.AddRange(items); return this; }
        public esDynamicQuery OrderBy(params object[] items) { orderBy.AddRange(items); return this; }

        public esDynamicQuery OrderBy(object column, esOrderByDirection direction)
        {
            orderBy.Add(new KeyValuePair<object, esOrderByDirection>(column, direction));
            return this;
        }

        public esDynamicQuery OrderByAsc(params object[] columns)
        {
            foreach (var c in columns) OrderBy(c, esOrderByDirection.Ascending);
            return this;
        }

        public esJoinItem InnerJoin(esDynamicQuery query)
        {
            var j = new esJoinItem(this, query, "INNER JOIN");
            joins.Add(j);
            return j;
        }

        private esQueryItem Item(object column)
        {
            if (column is esQueryItem qi) return qi;
            string name = Convert.ToString(column);
            return QueryItemFromName(name) ?? new esQueryItem(this, name, esSystemType.None);
        }

        internal esSqlBuilder Build()
        {
            var b = new esSqlBuilder(es2.Connection);
            var t = b.Text;
            t.Append("SELECT ");
            if (es.Distinct) t.Append("DISTINCT ");
            if (select.Count == 0) t.Append(esSql.Quote(b.Source(this))).Append(".*");
            for (int i = 0; i < select.Count; i++)
            {
                if (i > 0) t.Append(", ");
                t.Append(select[i] is esQueryItem qi ? b.Column(qi) : Convert.ToString(select[i]));
            }
            if (es.CountAll) t.Append(", ").Append(EntitySpaces.DynamicQuery.Aggregates.esAggregate.CountAll(es.CountAllAlias));
            t.Append(" FROM ").Append(b.Table(this)).Append(" ").Append(esSql.Quote(b.Source(this)));
            foreach (var j in joins)
            {
                t.Append(' ').Append(j.JoinType).Append(' ').Append(b.Table(j.Joined)).Append(' ').Append(esSql.Quote(b.Source(j.Joined))).Append(" ON ");
                WriteList(b, j.Conditions, " AND ", b.Condition);
            }
            var conditions = where.Concat(joins.SelectMany(j => j.Joined.where)).ToList();
            if (conditions.Count > 0)
            {
                t.Append(" WHERE ");
                WriteList(b, conditions, " AND ", b.Condition);
            }
            if (!string.IsNullOrEmpty(es.WhereSection)) t.Append(conditions.Count > 0 ? " " : " WHERE 1=1 ").Append(es.WhereSection);
            if (groupBy.Count > 0)
            {
                t.Append(" GROUP BY ");
                WriteList(b, groupBy, ", ", g => t.Append(b.Column(Item(g))));
            }
            if (orderBy.Count > 0)
            {
                t.Append(" ORDER BY ");
                WriteList(b, orderBy, ", ", o =>
                {
                    var dir = esOrderByDirection.Ascending;
                    object col = o;
                    if (o is KeyValuePair<object, esOrderByDirection> kv) { col = kv.Key; dir = kv.Value; }
                    else if (o is esQueryItem qi) dir = qi.Direction;
                    t.Append(b.Column(Item(col))).Append(dir == esOrderByDirection.Descending ? " DESC" : " ASC");
                });
            }
            if (es.Top >= 0) t.Append(" LIMIT ").Append(es.Top);
            return b;
        }

        private static void WriteList(esSqlBuilder b, IEnumerable<object> items, string separator, Action<object> write)
        {
            bool first = true;
            foreach (var item in items)
            {
                if (!first) b.Text.Append(separator);
                first = false;
                write(item);
            }
        }

        public string Parse()
        {
            return Build().Text.ToString();
        }

        public bool Load()
        {
            var b = Build();
            var table = esSql.Query(es2.Connection, b.Text.ToString(), b.Parameters);
            if (OnLoadDelegate != null) return OnLoadDelegate(this, table);
            return table.Rows.Count > 0;
        }
    }
}
