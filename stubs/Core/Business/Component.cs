// Stand-in for the missing framework (Welririx.Core.Business): the persistent business component, one row
// of Owner.Table. It loads by key or ID, adds, updates and deletes through SQL on the user's provider,
// holds its foreign-key children and child collections by property name, and runs named nested transactions.
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Runtime.Serialization;
using System.Xml;
using System.Xml.Schema;
using System.Xml.Serialization;
using Welririx.Core.Data;

namespace Welririx.Core.Business
{
    /// <summary>Holds the "out" forms of GetChild; the "ref" forms are on Component (one type can't hold both).</summary>
    [Serializable]
    public abstract class ComponentRoot
    {
        internal abstract Result FindChild(string moniker, string propertyName, out IComponent child);

        protected Result GetChild(string moniker, string propertyName, out IComponent child) => FindChild(moniker, propertyName, out child);
        protected Result GetChild(string moniker, string propertyName, out IComponent child, bool create) => FindChild(moniker, propertyName, out child);
    }

    [Serializable]
    public abstract class Component : ComponentRoot, IComponent, INonValidateComponent, IStateManager, IXmlSerializable, ISerializable
    {
        /// <summary>Result code of GetChild when the child was just created.</summary>
        public const long ChildCreatedCode = 30;

        protected string m_sTableName;
        protected DBRefCollection KeyColumns { get; } = new DBRefCollection();
        protected DBRefCollection IDColumns { get; } = new DBRefCollection();
        protected DBParentLinkageCollection ParentLinkages { get; } = new DBParentLinkageCollection();

        private readonly Dictionary<string, IComponent> _children = new Dictionary<string, IComponent>(StringComparer.OrdinalIgnoreCase);

        protected Component() { }
        protected Component(SerializationInfo info, StreamingContext context) { }

        #region Context and state
        public UserInfo UserInfo { get; set; }
        public CDBProvider GetProvider() => UserInfo?.GetProvider();
        public bool IsLoaded { get; set; }
        public bool IsValid { get; set; }
        public bool AutoLoad { get; set; } = true;
        public bool ProcessCollectionsRecursively { get; set; }
        public int CollectionMaxRecords { get; set; }
        public IComponent Parent { get; set; }
        public ComponentProcessStatus ComponentStatus { get; protected set; }
        public string MonikerName => GetType().FullName;
        public string TablesProductFamily => Schema?.Owner ?? "Inventory";
        public virtual string SystemLicense => "";
        public virtual bool IsEffective => true;
        public abstract IComponentData UnderlyingDataStore { get; }

        protected virtual Result InitComponent() => Result.Success;

        /// <summary>The values SetDefaultValues gave a component (not a collection, whose set values filter its loads) count as set.</summary>
        internal Result Initialize()
        {
            if (!(this is ComponentCollection))
                foreach (string column in DataColumns.Where(c => !IsKey(c) && !IsEmptyValue(DataStore.Get(UnderlyingDataStore, c))))
                    DataStore.SetNull(UnderlyingDataStore, column, false);
            return InitComponent();
        }

        /// <summary>The columns of the data store: its public fields that name a column.</summary>
        private IEnumerable<string> DataColumns =>
            UnderlyingDataStore.GetType().GetFields(System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance)
                .Select(f => f.Name).Where(name => DataStore.HasColumn(UnderlyingDataStore, name));

        private bool IsKey(string column) => KeyColumns.Any(k => string.Equals(k.Column, column, StringComparison.OrdinalIgnoreCase));
        protected virtual Result GetTheSchemaTable(out SchemaTable oTable) { oTable = null; return Result.Success; }
        protected Result AppendParentClassColumnsToSchema(ref SchemaTable oTable) => Result.Success;

        internal SchemaTable Schema { get { GetTheSchemaTable(out SchemaTable t); return t; } }
        internal string TableFullName => Schema?.FullName ?? ("Inventory." + m_sTableName);
        internal IEnumerable<DBRef> Keys => KeyColumns;
        internal IEnumerable<DBParentLinkage> Linkages => ParentLinkages;
        #endregion

        #region Column data
        public bool IsDirty(string column) => DataStore.IsDirty(UnderlyingDataStore, column);
        public bool IsNull(string column) => DataStore.IsNull(UnderlyingDataStore, column);

        /// <summary>The value of a column of the data store, loading the row first when it can.</summary>
        public virtual object GetDataValue(string name)
        {
            if (CanAutoLoad(name)) LoadByKey();
            return DataStore.Get(UnderlyingDataStore, name);
        }

        /// <summary>Sets a column of the data store: of the field's type, marked dirty and null or not; a key change unloads.</summary>
        public virtual Result SetDataValue(string name, object value)
        {
            var field = DataStore.Field(UnderlyingDataStore, name);
            if (field == null || !DataStore.HasColumn(UnderlyingDataStore, name) || (value != null && !field.FieldType.IsInstanceOfType(value)))
                return new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, field?.FieldType.ToString() ?? "", Convert.ToString(value)));
            if (CanAutoLoad(name)) LoadByKey();
            value = value ?? DataStore.Default(field.FieldType);
            if (!Equals(field.GetValue(UnderlyingDataStore), value))
            {
                DataStore.SetDirty(UnderlyingDataStore, name);
                field.SetValue(UnderlyingDataStore, value);
                if (IsKey(name)) { IsValid = false; IsLoaded = false; }
            }
            DataStore.SetNull(UnderlyingDataStore, name, IsEmptyValue(value));
            return Result.Success;
        }

        public virtual void SetDefaultValues() { }

        protected void InternalOnPropertyChanged(string column, object value) { }
        protected void NotifyParent() { }

        public static bool IsEmptyValue(object value)
        {
            switch (value)
            {
                case null: return true;
                case DBNull _: return true;
                case string s: return s.Length == 0;
                case int i: return i == NullDefault.IntDefault;
                case short h: return h == NullDefault.ShortDefault;
                case double d: return d == NullDefault.DoubleDefault;
                case decimal m: return m == NullDefault.DecimalDefault;
                case DateTime t: return t == NullDefault.DateTimeDefault;
                default: return false;
            }
        }

        /// <summary>True for the key of a table's null record: 1, or " " for code tables.</summary>
        public static bool IsNullRecValue(object key) => (key is string s && s == " ") || (key is int i && i == 1) || (key is short h && h == 1);

        public static bool ValuesAreSimilar(object a, object b) =>
            (IsEmptyValue(a) && IsEmptyValue(b)) || string.Equals(Convert.ToString(a)?.Trim(), Convert.ToString(b)?.Trim(), StringComparison.OrdinalIgnoreCase);

        public bool IsNullRec => KeyColumns.Count > 0 && KeyColumns.All(k => IsNullRecValue(DataStore.Get(UnderlyingDataStore, k.Column)));

        /// <summary>The single key value.</summary>
        public object PrimaryKey
        {
            get => KeyColumns.Count == 0 ? null : DataStore.Get(UnderlyingDataStore, KeyColumns[0].Column);
            set { if (KeyColumns.Count > 0) SetDataValue(KeyColumns[0].Column, value); }
        }

        public string AddedBy => Convert.ToString(GetDataValue("ADDBY"));
        public DateTime AddedDateTime => GetDataValue("ADDDTTM") is DateTime d ? d : NullDefault.DateTimeDefault;

        public object GetProperty(string path)
        {
            object current = this;
            foreach (string part in path.Split('.'))
            {
                if (current == null) return null;
                current = current.GetType().GetProperty(part)?.GetValue(current);
            }
            return current;
        }

        /// <summary>Takes the set column values of a component of the same kind; its keys only when copyKeys.</summary>
        public Result CopyFrom(IComponent source, bool copyKeys)
        {
            if (!(source is Component from) || from.UnderlyingDataStore.GetType() != UnderlyingDataStore.GetType())
                return new Result(28011, ResultSeverity.Error, "Only a component of the same kind can be copied.");
            Result result = Result.Success;
            foreach (string column in DataColumns.Where(c => !from.IsNull(c) && (copyKeys || !IsKey(c))))
                result += SetDataValue(column, from.GetDataValue(column));
            return result;
        }

        public void SetProperty(string name, object value) => GetType().GetProperty(name)?.SetValue(this, value);
        #endregion

        #region Messages
        protected string LoadLocalString(string key, params string[] args) => Messages.Format(key, args);
        protected string LoadLocalString(string key, object[] args) => Messages.Format(key, args?.Select(Convert.ToString).ToArray());
        protected string LoadLocalString(string key, string[] args, object unused) => Messages.Format(key, args);
        protected Result LoadLocalString(ref string text, string key, params string[] args) { text = Messages.Format(key, args); return Result.Success; }
        #endregion

        #region Children
        protected Result GetChild(string moniker, string propertyName, ref IComponent child) => FindChild(moniker, propertyName, out child);
        protected Result GetChild(string moniker, string propertyName, ref IComponent child, bool create) => FindChild(moniker, propertyName, out child);

        internal override Result FindChild(string moniker, string propertyName, out IComponent child)
        {
            if (_children.TryGetValue(propertyName, out child)) return Result.Success;
            child = ServerApplication.NewComponent(moniker, null, UserInfo);
            if (child is ComponentCollection collection) collection.Parent = this;
            _children[propertyName] = child;
            return new Result(ChildCreatedCode, ResultSeverity.Information, "Child " + propertyName + " created.");
        }

        protected void SetChild(string moniker, string propertyName, IComponent child) => _children[propertyName] = child;
        protected void RemoveChild(string moniker, string propertyName) => _children.Remove(propertyName);
        internal IEnumerable<ComponentCollection> ChildCollections => _children.Values.OfType<ComponentCollection>().ToList();
        /// <summary>
        /// Takes into each foreign-key column the key of the child handed out for it (the column whose common ID is the
        /// child's property name): a caller may have set the key on the child instead of the column.
        /// </summary>
        private void TakeChildKeys()
        {
            SchemaTable schema = Schema;
            object data = UnderlyingDataStore;
            if (schema == null) return;
            foreach (KeyValuePair<string, IComponent> pair in _children)
            {
                if (!(pair.Value is Component child) || child is ComponentCollection) continue;
                SchemaColumn column = schema.Columns.Values.FirstOrDefault(c => c.FKeyColName != null && string.Equals(c.CommonID, pair.Key, StringComparison.OrdinalIgnoreCase));
                if (column == null || !DataStore.HasColumn(data, column.Name)) continue;
                object key = DataStore.Get(child.UnderlyingDataStore, column.FKeyColName);
                if (IsEmptyValue(key) || Equals(key, DataStore.Get(data, column.Name))) continue;
                DataStore.Field(data, column.Name).SetValue(data, Converter.ChangeType(key, DataStore.Field(data, column.Name).FieldType));
                DataStore.SetNull(data, column.Name, false);
                DataStore.SetDirty(data, column.Name);
            }
        }

        private void ForgetChildren() { foreach (string key in _children.Where(c => !(c.Value is ComponentCollection)).Select(c => c.Key).ToList()) _children.Remove(key); }
        #endregion

        #region Loading
        /// <summary>True when the component is loaded, or its key is set and it is not being added.</summary>
        internal bool NamesRow => IsLoaded || (ComponentStatus != ComponentProcessStatus.New && KeyColumns.Count > 0 && KeyColumns.All(k => !IsNull(k.Column)));

        protected bool CanAutoLoad(string column) =>
            AutoLoad && !IsLoaded && !(this is ComponentCollection) && ComponentStatus != ComponentProcessStatus.New && KeyColumns.Count > 0
            && KeyColumns.All(k => !IsNull(k.Column)) && !IsKey(column);

        public Result LoadByKey() => LoadWhere(KeyColumns.Select(k => k.Column));

        public virtual Result LoadByID() => LoadWhere(IDColumns.Select(k => k.Column));

        /// <summary>Loads by the ID columns and the unique properties a component adds to the where clause.</summary>
        public virtual Result Load()
        {
            TakeChildKeys();
            var where = new DBOperativeCollection();
            foreach (DBRef id in IDColumns)
                where.Add(new IDOperative(TablesProductFamily, m_sTableName + "." + id.Column, ComparisonOperator.Equals, DataStore.Get(UnderlyingDataStore, id.Column)));
            AddUniquePropertiesToWhereClause(where);
            return LoadWith(where);
        }

        public virtual Result Load(DBOperativeCollection where) => LoadWith(where);

        /// <summary>Loads by the filters of where; the select items name what to read, here always the whole row.</summary>
        public virtual Result Load(DBOperativeCollection select, DBOperativeCollection where) => LoadWith(where);

        public virtual Result LoadWithPartialID(object value) => new Result(2037, ResultSeverity.Error, "A partial ID is not supported by " + MonikerName + ".");

        protected virtual void AddUniquePropertiesToWhereClause(DBOperativeCollection where) { }

        private Result LoadWhere(IEnumerable<string> columns)
        {
            TakeChildKeys();
            var where = new DBOperativeCollection();
            foreach (string column in columns)
                where.Add(new IDOperative(TablesProductFamily, m_sTableName + "." + column, ComparisonOperator.Equals, DataStore.Get(UnderlyingDataStore, column)));
            if (where.Count == 0) return new Result(2038, ResultSeverity.Error, "No key columns to load " + MonikerName + " by.");
            return LoadWith(where);
        }

        private Result LoadWith(DBOperativeCollection where)
        {
            var query = new Query(this);
            Result result = query.Select(where, null, 1, out DataTable table);
            if (!result.IsSuccess) return result;
            if (table.Rows.Count == 0) return Result.NoDataFound;
            FillFrom(table.Rows[0]);
            return result;
        }

        /// <summary>Takes the values of a row into the data store: loaded, nothing dirty.</summary>
        internal void FillFrom(DataRow row)
        {
            object data = UnderlyingDataStore;
            foreach (DataColumn column in row.Table.Columns)
                DataStore.Load(data, column.ColumnName, row[column]);
            DataStore.ClearDirty(data);
            ForgetChildren();
            IsLoaded = true;
            IsValid = true;
            ComponentStatus = ComponentProcessStatus.Loaded;
        }
        #endregion

        #region Validation
        protected virtual Result CheckAllRequired()
        {
            Result result = Result.Success;
            SchemaTable schema = Schema;
            foreach (DBRef key in KeyColumns)
            {
                bool generated = schema != null && schema.Columns.TryGetValue(key.Column, out SchemaColumn c) && !string.IsNullOrEmpty(c.RefTable);
                if (IsNull(key.Column) && !(generated && ComponentStatus == ComponentProcessStatus.New))
                    result += new Result(2039, ResultSeverity.Error, LoadLocalString("Component_ErrorRequired", key.Column, MonikerName), key.Column);
            }
            return result;
        }

        protected virtual Result CheckChildrenInDatabase() => Result.Success;

        /// <summary>Checks the ID columns are set; a numeric ID always holds a value (0 is one), a text ID must not be empty.</summary>
        public Result CheckRequiredIDs()
        {
            if (IDColumns.Count > 0 && CanAutoLoad(IDColumns[0].Column)) LoadByKey();
            Result result = Result.Success;
            foreach (DBRef id in IDColumns)
                if (IsNull(id.Column) && DataStore.Get(UnderlyingDataStore, id.Column) is string)
                    result += new Result(2039, ResultSeverity.Error, LoadLocalString("Component_ErrorRequired", id.Column, MonikerName), id.Column);
            return result;
        }

        /// <summary>Checks that the row this component names exists; a component with no key set names nothing.</summary>
        public Result CheckInDatabase()
        {
            if (IsLoaded || KeyColumns.Count == 0 || KeyColumns.Any(k => IsNull(k.Column))) return Result.Success;
            Result result = LoadByKey();
            if (result.IsSuccess && !IsLoaded)
                return new Result(2040, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", MonikerName));
            return result;
        }

        protected Result InternalCheckInDatabase(IComponent component) => component == null ? Result.Success : component.CheckInDatabase();
        #endregion

        #region Saving
        public virtual Result Add() => InTransaction("A_" + MonikerName, AddInternal, 2031);
        public virtual Result Update() => InTransaction("U_" + MonikerName, UpdateInternal, 2032);
        public virtual Result Delete() => InTransaction("D_" + MonikerName, DeleteInternal, 2033);

        /// <summary>Runs work in its own named transaction; an exception rolls back and answers with failureCode.</summary>
        private Result InTransaction(string name, Func<Result> work, long failureCode)
        {
            Result result = BeginTransaction(name);
            if (!result.IsSuccess) return result;
            try
            {
                result = work();
                return result.IsSuccess ? CommitTransaction(name) : result + RollBackTransaction(name);
            }
            catch (Exception e)
            {
                return RollBackTransaction(name) + new Result(failureCode, ResultSeverity.Error, e);
            }
        }

        protected Result AddInternal()
        {
            ComponentProcessStatus before = ComponentStatus;
            ComponentStatus = ComponentProcessStatus.New;
            try
            {
                TakeChildKeys();
                Result result = CheckAllRequired();
                if (result.IsSuccess) result += CheckChildrenInDatabase();
                if (!result.IsSuccess) return result;
                result += new Query(this).Insert();
                if (!result.IsSuccess) return result;
                IsLoaded = true;
                IsValid = true;
                if (ProcessCollectionsRecursively)
                    foreach (ComponentCollection collection in ChildCollections)
                        result += collection.SaveItems(this);
                return result;
            }
            finally
            {
                ComponentStatus = before == ComponentProcessStatus.New ? ComponentProcessStatus.None : before;
                if (IsLoaded) ComponentStatus = ComponentProcessStatus.Loaded;
            }
        }

        protected Result UpdateInternal()
        {
            TakeChildKeys();
            Result result = CheckAllRequired();
            if (result.IsSuccess) result += CheckChildrenInDatabase();
            if (!result.IsSuccess) return result;
            result += new Query(this).Update();
            if (!result.IsSuccess) return result;
            IsLoaded = true;
            if (ProcessCollectionsRecursively)
                foreach (ComponentCollection collection in ChildCollections)
                    result += collection.SaveItems(this);
            return result;
        }

        protected Result DeleteInternal()
        {
            TakeChildKeys();
            Result result = Result.Success;
            if (ProcessCollectionsRecursively)
                foreach (ComponentCollection collection in ChildCollections)
                    result += collection.DeleteItems();
            if (!result.IsSuccess) return result;
            result += new Query(this).Delete();
            if (result.IsSuccess) IsLoaded = false;
            return result;
        }

        /// <summary>Copies the parent's key values into this component's linked columns that hold no key yet.</summary>
        public virtual Result LinkToParent(Component parent)
        {
            Result result = Result.Success;
            foreach (DBParentLinkage linkage in ParentLinkages)
            {
                object value = DataStore.Get(parent.UnderlyingDataStore, linkage.ParentColumn);
                object current = DataStore.Get(UnderlyingDataStore, linkage.ChildColumn);
                if (value != null && DataStore.HasColumn(UnderlyingDataStore, linkage.ChildColumn) && !IsEmptyValue(value)
                    && (IsEmptyValue(current) || IsNullRecValue(current)))
                    result += SetDataValue(linkage.ChildColumn, value);
            }
            return result;
        }
        #endregion

        #region Transactions
        public Result BeginTransaction(string name) => GetProvider().BeginTransaction(name);
        public Result CommitTransaction(string name) => GetProvider().CommitTransaction(name);
        public Result RollBackTransaction(string name) => GetProvider().RollBackTransaction(name);
        #endregion

        #region Serialization and disposal
        public virtual void GetObjectData(SerializationInfo info, StreamingContext context) { }
        public XmlSchema GetSchema() => null;
        public void ReadXml(XmlReader reader) { }
        public void WriteXml(XmlWriter writer) { }
        public virtual void Dispose() { }
        #endregion
    }
}
