// Stand-in for the missing framework (Welririx.Core.Business): a component that loads the rows matching the
// filter values set on it (and any operatives given), holds them as child components, and saves the
// children it holds when its owner is saved.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Runtime.Serialization;
using Welririx.Core.Data;
using Welririx.Core.Data.Paging;

namespace Welririx.Core.Business
{
    [Serializable]
    public abstract class ComponentCollection : Component, IComponentCollection, ICollection, IPager, System.ComponentModel.IListSource
    {
        private readonly List<IComponent> _items = new List<IComponent>();
        private readonly List<IComponent> _removed = new List<IComponent>();

        protected ComponentCollection() { }
        protected ComponentCollection(SerializationInfo info, StreamingContext context) : base(info, context) { }

        protected abstract string ChildMoniker { get; }

        public int MaxRecords { get; set; }
        public bool UseParentLineage { get; set; }
        public bool AutoPage { get; set; } = true;
        public int Count => Items.Count;
        public IComponent this[int index] => Items[index];
        public IEnumerator GetEnumerator() => Items.ToList().GetEnumerator();

        /// <summary>The children; a child collection of an owner that names a stored row loads them on first use.</summary>
        private List<IComponent> Items
        {
            get
            {
                if (!IsLoaded && AutoLoad && Parent is Component owner && owner.NamesRow) Load();
                return _items;
            }
        }
        public bool IsSynchronized => false;
        public object SyncRoot => _items;
        public void CopyTo(Array array, int index) => ((ICollection)_items).CopyTo(array, index);
        public bool ContainsListCollection => false;
        public IList GetList() => Items;

        public override Result Load() => Load(new DBOperativeCollection(), new DBOperativeCollection(), false);
        public override Result Load(DBOperativeCollection where) => Load(new DBOperativeCollection(), where ?? new DBOperativeCollection(), false);
        public override Result Load(DBOperativeCollection select, DBOperativeCollection where) => Load(select, where, false);
        public virtual Result Load(DBOperativeCollection select, DBOperativeCollection where, bool noNullRec) => Load(select, where, null, noNullRec);
        public virtual Result Load(DBOperativeCollection select, DBOperativeCollection where, DBOperativeCollection orderBy) => Load(select, where, orderBy, false);
        public override Result LoadByID() => Load();

        /// <summary>Loads the rows that match the filter values set on this collection and the operatives.</summary>
        private Result Load(DBOperativeCollection select, DBOperativeCollection where, DBOperativeCollection orderBy, bool noNullRec)
        {
            _items.Clear();
            _removed.Clear();
            SchemaTable schema = Schema;
            object data = UnderlyingDataStore;
            var filters = new DBOperativeCollection();
            foreach (SchemaColumn column in schema.Columns.InOrder)
                if (DataStore.HasColumn(data, column.Name) && !DataStore.IsNull(data, column.Name))
                    filters.Add(new IDOperative(schema.Owner, schema.Name + "." + column.Name, ComparisonOperator.Equals, DataStore.Get(data, column.Name)));
            if (select != null) filters.AddRange(select.Where(o => !(o is IDOperativeByCommonID c) || c.IsFilter));
            if (where != null) filters.AddRange(where);
            var more = new List<string>();
            if (noNullRec && schema.HasNullRec)
                foreach (DBRef key in Keys)
                    more.Add(schema.Name + "." + key.Column + (schema.Columns[key.Column].DataType == "V" ? " <> ' '" : " <> 1"));
            int max = MaxRecords > 0 ? MaxRecords : CollectionMaxRecords;
            Result result = new Query(this).Select(filters, orderBy, max, out DataTable table, more);
            if (!result.IsSuccess) return result;
            foreach (DataRow row in table.Rows)
            {
                var child = (Component)ServerApplication.NewComponent(ChildMoniker, null, UserInfo);
                child.FillFrom(row);
                child.Parent = this;
                _items.Add(child);
            }
            IsLoaded = true;
            return _items.Count == 0 ? Result.NoDataFound : result;
        }

        public Result Add(IComponent child)
        {
            if (child is Component c) c.Parent = this;
            Items.Add(child);
            return Result.Success;
        }

        public Result Remove(IComponent child)
        {
            if (_items.Remove(child) && child.IsLoaded) _removed.Add(child);
            return Result.Success;
        }

        public Result RemoveByKey(int key)
        {
            IComponent child = _items.FirstOrDefault(i => Equals(i.PrimaryKey, key));
            return child == null ? Result.Success : Remove(child);
        }

        public void Clear() { _items.Clear(); _removed.Clear(); }

        /// <summary>Deletes every child held.</summary>
        public override Result Delete()
        {
            Result result = IsLoaded ? Result.Success : Load();
            if (!result.IsSuccess) return result;
            result = Result.Success;
            foreach (IComponent child in _items.ToList())
                if (child.IsLoaded) result += child.Delete();
            if (result.IsSuccess) _items.Clear();
            return result;
        }

        public override Result Add() => Save(null);
        public override Result Update() => Save(null);

        private Result Save(Component owner)
        {
            Result result = Result.Success;
            foreach (IComponent child in _removed) result += child.Delete();
            _removed.Clear();
            foreach (Component child in _items.OfType<Component>())
            {
                if (owner != null) result += child.LinkToParent(owner);
                result += child.IsLoaded ? child.Update() : child.Add();
                if (!result.IsSuccess) return result;
            }
            IsLoaded = true;
            return result;
        }

        /// <summary>Links the children to the owner being saved and adds or updates them.</summary>
        internal Result SaveItems(Component owner) => Save(owner);

        internal Result DeleteItems()
        {
            Result result = Result.Success;
            foreach (IComponent child in _items.Concat(_removed).Where(c => c.IsLoaded).ToList()) result += child.Delete();
            return result;
        }
    }

    [Serializable]
    public abstract class LinkComponent : Component, ILinkComponent
    {
        protected LinkComponent() { }
        protected LinkComponent(SerializationInfo info, StreamingContext context) : base(info, context) { }
        public virtual bool IsSameRecord(IComponent source) => ReferenceEquals(this, source);
    }

    [Serializable]
    public abstract class LinkComponentCollection : ComponentCollection, ILinkComponentCollection
    {
        protected LinkComponentCollection() { }
        protected LinkComponentCollection(SerializationInfo info, StreamingContext context) : base(info, context) { }
    }
}
