// Stand-in for EntitySpaces.Core (with the Hierarchical, DynamicQuery.Aggregates and DebuggerVisualizer
// namespaces): entities keep column values, original values and row state, collections load, add,
// filter, bind and save them; Save inserts, updates or deletes by primary key.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Text;
using EntitySpaces.DynamicQuery;
using EntitySpaces.Interfaces;
using EntitySpaces.LoaderLib;

namespace EntitySpaces.Core
{
    public interface IEntity
    {
        esConnection Connection { get; }
    }

    public interface IEntityCollection
    {
        esConnection Connection { get; }
    }

    [Serializable]
    public class esMetadata
    {
        public delegate esProviderSpecificMetadata MapToMeta(string mapName);

        protected esColumnMetadataCollection m_columns;
        protected Dictionary<string, esProviderSpecificMetadata> m_providerMetadataMaps = new Dictionary<string, esProviderSpecificMetadata>();
        protected Guid m_dataID = Guid.NewGuid();
    }

    // Picks the provider map of a connection (its ProviderMetadataKey, else "esDefault") and the columns it holds.
    internal static class esMap
    {
        public static esProviderSpecificMetadata Get(IMetadata meta, esConnection connection)
        {
            string key = connection?.Element?.ProviderMetadataKey ?? "esDefault";
            esProviderSpecificMetadata map = null;
            try { map = meta.GetProviderMetadata(key); } catch (KeyNotFoundException) { }
            if (map == null && key != "esDefault") map = meta.GetProviderMetadata("esDefault");
            if (map == null) throw new InvalidOperationException("No provider metadata '" + key + "' for " + meta.GetType().Name);
            return map;
        }

        public static List<esColumnMetadata> Columns(IMetadata meta, esProviderSpecificMetadata map)
        {
            return meta.Columns.Where(c => map.TypeMaps.Count == 0 || map.TypeMaps.ContainsKey(c.PropertyName)).ToList();
        }
    }

    [Serializable]
    public class esEntityDebuggerView
    {
        public string Property;
        public object Value;
    }

    public class esPropertyDescriptor : PropertyDescriptor
    {
        private readonly Type componentType, propertyType;

        public esPropertyDescriptor(esEntity entity, string name, Type propertyType, esEntity containedEntity = null) : base(name, null)
        {
            componentType = entity.GetType();
            this.propertyType = propertyType;
        }

        public override Type ComponentType { get { return componentType; } }
        public override Type PropertyType { get { return propertyType; } }
        public override bool IsReadOnly { get { return false; } }
        public override bool CanResetValue(object component) { return false; }
        public override void ResetValue(object component) { }
        public override bool ShouldSerializeValue(object component) { return false; }

        public override object GetValue(object component)
        {
            var p = component.GetType().GetProperty(Name);
            return p != null ? p.GetValue(component, null) : ((esEntity)component).GetColumn(Name);
        }

        public override void SetValue(object component, object value)
        {
            var p = component.GetType().GetProperty(Name);
            if (p != null && p.CanWrite) p.SetValue(component, value, null);
            else ((esEntity)component).SetColumn(Name, value);
        }
    }

    public delegate void esPrefetchDelegate(esPrefetchParameters data);

    public class esPrefetchMap
    {
        public esPrefetchDelegate PrefetchDelegate { get; set; }
        public string PropertyName { get; set; }
        public string MyColumnName { get; set; }
        public string ParentColumnName { get; set; }
        public bool IsMultiPartKey { get; set; }
    }

    public class esPrefetchParameters
    {
        private int alias;
        public esDynamicQuery Root { get; set; }
        public esDynamicQuery You { get; set; }
        public string NextAlias() { return "p" + (++alias); }
    }

    [Serializable]
    public class esCollectionWCFPacket<T>
    {
        public T Collection { get; set; }
    }

    public class esEntityData
    {
        private readonly esEntity entity;
        internal esEntityData(esEntity entity) { this.entity = entity; }

        public esConnection Connection
        {
            get { return entity.connection ?? (entity.connection = new esConnection()); }
            set { entity.connection = value; }
        }

        public esDataRowState RowState { get { return entity.rowState; } set { entity.rowState = value; } }
        public bool IsAdded { get { return entity.rowState == esDataRowState.Added; } }
        public bool IsModified { get { return entity.rowState == esDataRowState.Modified; } }
        public bool IsDeleted { get { return entity.rowState == esDataRowState.Deleted; } }
        public bool IsDirty { get { return entity.rowState != esDataRowState.Unchanged; } }
        public List<string> ModifiedColumns { get { return entity.modifiedColumns; } }
        public bool IsLazyLoadDisabled { get { return !esConfigSettings.EnableLazyLoading; } }
        public string spLoadByPrimaryKey { get { return esMap.Get(entity.Meta, Connection).spLoadByPrimaryKey; } }
        public IMetadata Meta { get { return entity.Meta; } }
    }

    [Serializable]
    public abstract class esEntity : IEntity, INotifyPropertyChanged
    {
        internal Dictionary<string, object> current = new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase);
        internal Dictionary<string, object> original;
        private Dictionary<string, object> extra = new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase);
        internal List<string> modifiedColumns = new List<string>();
        internal esDataRowState rowState = esDataRowState.Added;
        internal esConnection connection;
        [NonSerialized] internal esEntityCollectionBase collection;
        [NonSerialized] private Dictionary<string, object> preSave, postSave;
        [NonSerialized] private bool saving;
        [NonSerialized] private esEntityData data;

        [field: NonSerialized]
        public event PropertyChangedEventHandler PropertyChanged;

        public esEntityData es { get { return data ?? (data = new esEntityData(this)); } }

        esConnection IEntity.Connection { get { return es.Connection; } }
        protected esConnection Connection { get { return es.Connection; } }

        public esDataRowState RowState { get { return rowState; } set { rowState = value; } }

        protected internal abstract IMetadata Meta { get; }

        protected virtual esEntityDebuggerView[] Debug
        {
            get { return current.Select(kv => new esEntityDebuggerView { Property = kv.Key, Value = kv.Value }).ToArray(); }
        }

        public virtual esEntity CreateInstance() { return (esEntity)Activator.CreateInstance(GetType()); }

        public virtual void SetProperties(IDictionary values)
        {
            foreach (DictionaryEntry kv in values) SetProperty((string)kv.Key, kv.Value);
        }

        public virtual void SetProperty(string name, object value) { SetColumn(name, value); }

        protected virtual esEntityCollectionBase CreateCollectionForPrefetch(string name) { return null; }
        protected virtual List<esPropertyDescriptor> GetHierarchicalProperties() { return new List<esPropertyDescriptor>(); }
        protected virtual List<esPropertyDescriptor> GetLocalBindingProperties() { return new List<esPropertyDescriptor>(); }
        protected internal virtual void ApplyPreSaveKeys() { }
        protected internal virtual void ApplyPostSaveKeys() { }

        protected void OnPropertyChanged(string propertyName)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }

        // ---- column values ----

        private string ColumnKey(string name)
        {
            var meta = Meta;
            var c = meta.Columns.FindByColumnName(name);
            return c?.Name;
        }

        private object Get(string column, Type type)
        {
            object v;
            return current.TryGetValue(column, out v) ? esSql.FromDb(v, type) : null;
        }

        private bool Set(string column, object value)
        {
            object old;
            current.TryGetValue(column, out old);
            if (Equals(old, value) || (old is byte[] a && value is byte[] b && a.SequenceEqual(b))) return false;
            current[column] = value;
            if (rowState == esDataRowState.Unchanged) rowState = esDataRowState.Modified;
            if (!modifiedColumns.Contains(column)) modifiedColumns.Add(column);
            return true;
        }

        protected string GetSystemString(string column) { return (string)Get(column, typeof(string)); }
        protected Guid? GetSystemGuid(string column) { return (Guid?)Get(column, typeof(Guid)); }
        protected DateTime? GetSystemDateTime(string column) { return (DateTime?)Get(column, typeof(DateTime)); }
        protected int? GetSystemInt32(string column) { return (int?)Get(column, typeof(int)); }
        protected short? GetSystemInt16(string column) { return (short?)Get(column, typeof(short)); }
        protected long? GetSystemInt64(string column) { return (long?)Get(column, typeof(long)); }
        protected bool? GetSystemBoolean(string column) { return (bool?)Get(column, typeof(bool)); }
        protected decimal? GetSystemDecimal(string column) { return (decimal?)Get(column, typeof(decimal)); }
        protected float? GetSystemSingle(string column) { return (float?)Get(column, typeof(float)); }
        protected double? GetSystemDouble(string column) { return (double?)Get(column, typeof(double)); }
        protected byte[] GetSystemByteArray(string column) { return (byte[])Get(column, typeof(byte[])); }

        protected bool SetSystemString(string column, string value) { return Set(column, value); }
        protected bool SetSystemGuid(string column, Guid? value) { return Set(column, value); }
        protected bool SetSystemDateTime(string column, DateTime? value) { return Set(column, value); }
        protected bool SetSystemInt32(string column, int? value) { return Set(column, value); }
        protected bool SetSystemInt16(string column, short? value) { return Set(column, value); }
        protected bool SetSystemInt64(string column, long? value) { return Set(column, value); }
        protected bool SetSystemBoolean(string column, bool? value) { return Set(column, value); }
        protected bool SetSystemDecimal(string column, decimal? value) { return Set(column, value); }
        protected bool SetSystemSingle(string column, float? value) { return Set(column, value); }
        protected bool SetSystemDouble(string column, double? value) { return Set(column, value); }
        protected bool SetSystemByteArray(string column, byte[] value) { return Set(column, value); }

        // Column or property name; anything else is an extra column (a selected expression or alias).
        public object GetColumn(string name)
        {
            string key = ColumnKey(name);
            if (key == null) { object v; return extra.TryGetValue(name, out v) ? v : null; }
            return Get(key, Meta.Columns[key].Type);
        }

        public void SetColumn(string name, object value)
        {
            string key = ColumnKey(name);
            if (key == null) { extra[name] = value; return; }
            if (Set(key, esSql.FromDb(value, Meta.Columns[key].Type))) OnPropertyChanged(Meta.Columns[key].PropertyName);
        }

        public bool ContainsColumn(string name) { return ColumnKey(name) != null || extra.ContainsKey(name); }

        public object GetOriginalColumnValue(string column)
        {
            object v = null;
            string key = ColumnKey(column) ?? column;
            if (original != null) original.TryGetValue(key, out v);
            return ColumnKey(column) != null ? esSql.FromDb(v, Meta.Columns[key].Type) : v;
        }

        public Dictionary<string, object> GetExtraColumns() { return extra; }
        public void SetExtraColumns(Dictionary<string, object> columns) { extra = new Dictionary<string, object>(columns ?? new Dictionary<string, object>(), StringComparer.OrdinalIgnoreCase); }

        // ---- state ----

        public virtual void AcceptChanges()
        {
            original = new Dictionary<string, object>(current, StringComparer.OrdinalIgnoreCase);
            rowState = esDataRowState.Unchanged;
            modifiedColumns.Clear();
        }

        public virtual void RejectChanges()
        {
            if (original == null) { current.Clear(); rowState = esDataRowState.Added; }
            else { current = new Dictionary<string, object>(original, StringComparer.OrdinalIgnoreCase); rowState = esDataRowState.Unchanged; }
            modifiedColumns.Clear();
        }

        public virtual void MarkAsDeleted()
        {
            if (rowState == esDataRowState.Added)
            {
                collection?.Remove(this, false);
                collection = null;
                return;
            }
            rowState = esDataRowState.Deleted;
            collection?.Remove(this, true);
        }

        public esEntityCollectionBase GetCollection() { return collection; }

        public void SetPreSave(string name, object obj) { (preSave ?? (preSave = new Dictionary<string, object>()))[name] = obj; }
        public void RemovePreSave(string name) { preSave?.Remove(name); }
        public void SetPostSave(string name, object obj) { (postSave ?? (postSave = new Dictionary<string, object>()))[name] = obj; }
        public void RemovePostSave(string name) { postSave?.Remove(name); }

        // ---- loading ----

        internal void Populate(DataRow row)
        {
            current.Clear();
            extra.Clear();
            var meta = Meta;
            foreach (DataColumn dc in row.Table.Columns)
            {
                var col = meta.Columns.FindByColumnName(dc.ColumnName);
                object v = row[dc] == DBNull.Value ? null : row[dc];
                if (col != null) current[col.Name] = esSql.FromDb(v, col.Type);
                else extra[dc.ColumnName] = v;
            }
            AcceptChanges();
        }

        protected bool OnQueryLoaded(esDynamicQuery query, DataTable table)
        {
            if (table.Rows.Count == 0) return false;
            Populate(table.Rows[0]);
            return true;
        }

        protected bool Load(esQueryType queryType, string query, esParameters parms)
        {
            var table = esSql.Query(es.Connection, esText.Sql(Meta, es.Connection, queryType, query, parms), esSql.Pairs(parms));
            return OnQueryLoaded(null, table);
        }

        // ---- saving ----

        public virtual void Save() { Save(es.Connection.SqlAccessType); }

        /// <summary>
        /// sqlAccessType is ignored; this stub always writes its own INSERT, UPDATE or DELETE,
        /// unlike EntitySpaces, which uses stored procedures or dynamic SQL as this value asks.
        /// </summary>
        public virtual void Save(esSqlAccessType sqlAccessType)
        {
            esSql.Use(es.Connection, true, (cn, tx) => { SaveGraph(cn, tx); return 0; });
        }

        internal void SaveGraph(IDbConnection cn, IDbTransaction tx)
        {
            if (saving) return;
            saving = true;
            try
            {
                EntitySpaces.Hierarchical.esHierarchy.SaveAll(preSave);
                ApplyPreSaveKeys();
                SaveRow(cn, tx);
                ApplyPostSaveKeys();
                EntitySpaces.Hierarchical.esHierarchy.SaveAll(postSave);
            }
            finally { saving = false; }
        }

        private void SaveRow(IDbConnection cn, IDbTransaction tx)
        {
            if (!es.IsDirty) return;
            var meta = Meta;
            var map = esMap.Get(meta, es.Connection);
            var cols = esMap.Columns(meta, map);
            string table = esSql.Quote(map.Destination);
            if (!string.IsNullOrEmpty(es.Connection.Schema)) table = esSql.Quote(es.Connection.Schema) + "." + table;
            var keys = cols.Where(c => c.IsInPrimaryKey).ToList();
            var ps = new List<KeyValuePair<string, object>>();
            Func<object, string> param = v => { string n = "@p" + ps.Count; ps.Add(new KeyValuePair<string, object>(n, v)); return n; };
            var sql = new StringBuilder();

            if (rowState == esDataRowState.Added)
            {
                foreach (var k in keys)
                    if (k.Type == typeof(Guid) && (!current.ContainsKey(k.Name) || current[k.Name] == null)) current[k.Name] = Guid.NewGuid();
                var present = cols.Where(c => current.ContainsKey(c.Name)).ToList();
                sql.Append("INSERT INTO ").Append(table).Append(" (").Append(string.Join(", ", present.Select(c => esSql.Quote(c.Name))))
                   .Append(") VALUES (").Append(string.Join(", ", present.Select(c => param(current[c.Name])))).Append(")");
            }
            else
            {
                if (keys.Count == 0) throw new InvalidOperationException(map.Destination + " has no primary key");
                var source = original ?? current;
                if (rowState == esDataRowState.Modified)
                {
                    var set = cols.Where(c => !c.IsInPrimaryKey && (modifiedColumns.Count == 0 || modifiedColumns.Contains(c.Name, StringComparer.OrdinalIgnoreCase))).ToList();
                    if (set.Count == 0) { AcceptChanges(); return; }
                    sql.Append("UPDATE ").Append(table).Append(" SET ")
                       .Append(string.Join(", ", set.Select(c => esSql.Quote(c.Name) + " = " + param(current.TryGetValue(c.Name, out var v) ? v : null))));
                }
                else sql.Append("DELETE FROM ").Append(table);
                sql.Append(" WHERE ").Append(string.Join(" AND ", keys.Select(k => esSql.Quote(k.Name) + " = " + param(source.TryGetValue(k.Name, out var v) ? v : null))));
            }
            esSql.NonQuery(cn, tx, sql.ToString(), ps);
            bool deleted = rowState == esDataRowState.Deleted;
            AcceptChanges();
            if (deleted) collection?.Forget(this);
        }
    }

    // Builds the SQL for text queries and the stored procedures the generated code names.
    internal static class esText
    {
        public static string Sql(IMetadata meta, esConnection connection, esQueryType type, string text, esParameters parms)
        {
            if (type != esQueryType.StoredProcedure) return text;
            var map = esMap.Get(meta, connection);
            string table = esSql.Quote(map.Destination);
            if (text == map.spLoadAll) return "SELECT * FROM " + table;
            if (text == map.spLoadByPrimaryKey)
                return "SELECT * FROM " + table + " WHERE " + string.Join(" AND ", (parms ?? new esParameters()).Select(p => esSql.Quote(p.Name) + " = @" + p.Name));
            // Only the load-all and load-by-primary-key procedure names become SELECTs; in this
            // stub any other stored procedure name throws, unlike EntitySpaces, which calls that
            // procedure in the database.
            throw new NotSupportedException("Stored procedure " + text + " is not available in this database");
        }
    }

    public class esCollectionData
    {
        private readonly esEntityCollectionBase coll;
        internal esCollectionData(esEntityCollectionBase coll) { this.coll = coll; }

        public esConnection Connection
        {
            get { return coll.connection ?? (coll.connection = new esConnection()); }
            set { coll.connection = value; foreach (var e in coll.entities.Concat(coll.deleted)) e.connection = value; }
        }

        public List<esEntity> DeletedEntities { get { return coll.deleted; } }
        public string Destination { get { return esMap.Get(coll.Meta, Connection).Destination; } }
    }

    [Serializable]
    public abstract class esEntityCollectionBase : IEntityCollection, IBindingList
    {
        internal readonly List<esEntity> entities = new List<esEntity>();
        internal readonly List<esEntity> deleted = new List<esEntity>();
        internal esConnection connection;
        [NonSerialized] private esCollectionData data;

        public Dictionary<string, object> fks = new Dictionary<string, object>();

        [field: NonSerialized]
        public event ListChangedEventHandler ListChanged;

        public esCollectionData es { get { return data ?? (data = new esCollectionData(this)); } }
        esConnection IEntityCollection.Connection { get { return es.Connection; } }
        protected esConnection Connection { get { return es.Connection; } }

        public bool AllowDelete { get; set; } = true;
        public bool AllowEdit { get; set; } = true;
        public bool AllowNew { get; set; } = true;

        // A DataView row filter over the entities' columns, e.g. "SignalTypeAcr <> ' '".
        public string Filter { get; set; }

        protected internal abstract IMetadata Meta { get; }
        protected virtual string GetCollectionName() { return GetType().Name; }
        protected virtual esDynamicQuery GetDynamicQuery() { return null; }
        protected virtual void HookupQuery(esDynamicQuery query) { }
        internal abstract esEntity NewEntity();

        internal List<esEntity> Visible
        {
            get
            {
                if (string.IsNullOrEmpty(Filter)) return entities;
                var table = new DataTable();
                foreach (var c in Meta.Columns) table.Columns.Add(c.Name, Nullable.GetUnderlyingType(c.Type) ?? c.Type);
                foreach (var e in entities)
                {
                    var row = table.NewRow();
                    foreach (var kv in e.current) if (table.Columns.Contains(kv.Key)) row[kv.Key] = kv.Value ?? DBNull.Value;
                    table.Rows.Add(row);
                }
                var keep = new HashSet<DataRow>(table.Select(Filter));
                return entities.Where((e, i) => keep.Contains(table.Rows[i])).ToList();
            }
        }

        public int Count { get { return Visible.Count; } }

        public bool IsDirty { get { return deleted.Count > 0 || entities.Any(e => e.es.IsDirty); } }
        public bool HasChanged { get { return IsDirty; } }

        public IEnumerator GetEnumerator() { return Visible.ToList().GetEnumerator(); }

        // IBindingList, so that grids and binding sources show and edit the entities.
        object IList.this[int index] { get { return Visible[index]; } set { throw new NotSupportedException(); } }
        int IList.Add(object value) { AttachEntityBase((esEntity)value); return entities.Count - 1; }
        void IList.Clear() { foreach (var e in entities.ToList()) e.MarkAsDeleted(); }
        bool IList.Contains(object value) { return Visible.Contains(value as esEntity); }
        int IList.IndexOf(object value) { return Visible.IndexOf(value as esEntity); }
        void IList.Insert(int index, object value) { AttachEntityBase((esEntity)value); }
        void IList.Remove(object value) { (value as esEntity)?.MarkAsDeleted(); }
        void IList.RemoveAt(int index) { Visible[index].MarkAsDeleted(); }
        bool IList.IsFixedSize { get { return false; } }
        bool IList.IsReadOnly { get { return false; } }
        void ICollection.CopyTo(Array array, int index) { ((ICollection)Visible).CopyTo(array, index); }
        bool ICollection.IsSynchronized { get { return false; } }
        object ICollection.SyncRoot { get { return this; } }
        object IBindingList.AddNew() { var e = NewEntity(); foreach (var kv in fks) e.SetColumn(kv.Key, kv.Value); Attach(e); return e; }
        bool IBindingList.AllowRemove { get { return AllowDelete; } }
        bool IBindingList.SupportsChangeNotification { get { return true; } }
        bool IBindingList.SupportsSearching { get { return false; } }
        bool IBindingList.SupportsSorting { get { return false; } }
        bool IBindingList.IsSorted { get { return false; } }
        PropertyDescriptor IBindingList.SortProperty { get { return null; } }
        ListSortDirection IBindingList.SortDirection { get { return ListSortDirection.Ascending; } }
        void IBindingList.AddIndex(PropertyDescriptor property) { }
        void IBindingList.RemoveIndex(PropertyDescriptor property) { }
        void IBindingList.ApplySort(PropertyDescriptor property, ListSortDirection direction) { throw new NotSupportedException(); }
        void IBindingList.RemoveSort() { throw new NotSupportedException(); }
        int IBindingList.Find(PropertyDescriptor property, object key) { throw new NotSupportedException(); }

        internal void AttachEntityBase(esEntity entity)
        {
            entity.collection?.Remove(entity, false);
            Attach(entity);
        }

        internal void Attach(esEntity e)
        {
            e.collection = this;
            e.connection = es.Connection;
            entities.Add(e);
            ListChanged?.Invoke(this, new ListChangedEventArgs(ListChangedType.ItemAdded, entities.Count - 1));
        }

        internal void Remove(esEntity e, bool keepForDelete)
        {
            int i = entities.FindIndex(x => ReferenceEquals(x, e));
            if (i < 0) return;
            entities.RemoveAt(i);
            if (keepForDelete) deleted.Add(e);
            ListChanged?.Invoke(this, new ListChangedEventArgs(ListChangedType.ItemDeleted, i));
        }

        internal void Forget(esEntity e) { deleted.RemoveAll(x => ReferenceEquals(x, e)); }

        protected bool OnQueryLoaded(esDynamicQuery query, DataTable table)
        {
            entities.Clear();
            deleted.Clear();
            foreach (DataRow row in table.Rows)
            {
                var e = NewEntity();
                e.collection = this;
                e.connection = es.Connection;
                e.Populate(row);
                entities.Add(e);
            }
            ListChanged?.Invoke(this, new ListChangedEventArgs(ListChangedType.Reset, -1));
            return table.Rows.Count > 0;
        }

        public virtual bool LoadAll()
        {
            string table = esSql.Quote(es.Destination);
            if (!string.IsNullOrEmpty(es.Connection.Schema)) table = esSql.Quote(es.Connection.Schema) + "." + table;
            return OnQueryLoaded(null, esSql.Query(es.Connection, "SELECT * FROM " + table, null));
        }

        protected bool Load(esQueryType queryType, string query) { return Load(queryType, query, null); }

        protected bool Load(esQueryType queryType, string query, esParameters parms)
        {
            return OnQueryLoaded(null, esSql.Query(es.Connection, esText.Sql(Meta, es.Connection, queryType, query, parms), esSql.Pairs(parms)));
        }

        protected object ExecuteScalar(esQueryType queryType, string query, esParameters parms)
        {
            return esSql.Scalar(es.Connection, esText.Sql(Meta, es.Connection, queryType, query, parms), esSql.Pairs(parms));
        }

        public virtual void Save() { Save(false); }

        // With continueUpdateOnError an entity that fails is left unsaved (still dirty) and the rest are saved.
        public virtual void Save(bool continueUpdateOnError)
        {
            esSql.Use(es.Connection, true, (cn, tx) =>
            {
                foreach (var e in deleted.ToList().Concat(entities.ToList()))
                {
                    if (!continueUpdateOnError) { e.SaveGraph(cn, tx); continue; }
                    try { e.SaveGraph(cn, tx); } catch (Exception) { }
                }
                return 0;
            });
        }

        public virtual void RejectChanges()
        {
            foreach (var e in deleted) entities.Add(e);
            deleted.Clear();
            entities.RemoveAll(e => e.rowState == esDataRowState.Added);
            foreach (var e in entities) e.RejectChanges();
            ListChanged?.Invoke(this, new ListChangedEventArgs(ListChangedType.Reset, -1));
        }
    }

    [Serializable]
    public abstract class esEntityCollection<T> : esEntityCollectionBase, IEnumerable<T>, ITypedList where T : esEntity, new()
    {
        internal override esEntity NewEntity() { return new T(); }

        // the entity's properties that a grid shows as columns: its own, not those of the EntitySpaces classes or its query
        public PropertyDescriptorCollection GetItemProperties(PropertyDescriptor[] listAccessors)
        {
            var shown = TypeDescriptor.GetProperties(typeof(T)).Cast<PropertyDescriptor>()
                .Where(p => p.ComponentType.Assembly != typeof(esEntity).Assembly && !typeof(esDynamicQuery).IsAssignableFrom(p.PropertyType));
            return new PropertyDescriptorCollection(shown.ToArray());
        }

        public string GetListName(PropertyDescriptor[] listAccessors) { return typeof(T).Name; }

        public T this[int index] { get { return (T)Visible[index]; } }

        public T AddNew() { return (T)((IBindingList)this).AddNew(); }

        public void AttachEntity(esEntity entity) { AttachEntityBase(entity); }

        public new IEnumerator<T> GetEnumerator() { return Visible.Cast<T>().ToList().GetEnumerator(); }
    }
}

namespace EntitySpaces.Hierarchical
{
    // Saves the parents (pre-save) and children (post-save) that an entity registered.
    internal static class esHierarchy
    {
        public static void SaveAll(Dictionary<string, object> related)
        {
            if (related == null) return;
            foreach (var o in related.Values.ToList())
            {
                if (o is EntitySpaces.Core.esEntity e) e.Save();
                else if (o is EntitySpaces.Core.esEntityCollectionBase c) c.Save();
            }
        }
    }
}

namespace EntitySpaces.DynamicQuery.Aggregates
{
    internal static class esAggregate
    {
        public static string CountAll(string alias) { return "COUNT(*) AS " + EntitySpaces.LoaderLib.esSql.Quote(alias ?? "Count"); }
    }
}

namespace EntitySpaces.DebuggerVisualizer
{
    public class esVisualizer
    {
    }
}
