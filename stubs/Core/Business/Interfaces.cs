// Stand-in for the missing framework (Welririx.Core.Business): the interfaces every component offers.
using System;
using System.Collections;
using Welririx.Core.Data;

namespace Welririx.Core.Business
{
    public interface ITransactable
    {
        Result BeginTransaction(string name);
        Result CommitTransaction(string name);
        Result RollBackTransaction(string name);
    }

    public interface IReadOnlyComponent
    {
        bool IsLoaded { get; }
        CDBProvider GetProvider();
        Result Load();
    }

    public interface INonValidateComponent { }
    public interface IStateManager { }
    public interface IComponentData { }

    public interface IComponent : IReadOnlyComponent, ITransactable, IDisposable
    {
        new bool IsLoaded { get; set; }
        bool IsValid { get; set; }
        bool IsEffective { get; }
        bool IsNullRec { get; }
        string MonikerName { get; }
        object PrimaryKey { get; set; }
        string AddedBy { get; }
        DateTime AddedDateTime { get; }
        bool ProcessCollectionsRecursively { get; set; }
        int CollectionMaxRecords { get; set; }
        IComponent Parent { get; }
        UserInfo UserInfo { get; set; }
        Result Add();
        Result Update();
        Result Delete();
        Result LoadByKey();
        Result LoadByID();
        Result Load(DBOperativeCollection where);
        Result CheckInDatabase();
        Result CheckRequiredIDs();
        object GetDataValue(string name);
        Result SetDataValue(string name, object value);
        object GetProperty(string path);
        Result CopyFrom(IComponent source, bool copyKeys);
    }

    public interface ILinkComponent : IComponent { }

    public interface IComponentCode : IComponent
    {
        string Code { get; set; }
        string Description { get; set; }
        DateTime EffectiveDate { get; set; }
        DateTime ExpireDate { get; set; }
    }

    public interface IComponentCollection : IComponent, IEnumerable
    {
        int Count { get; }
        IComponent this[int index] { get; }
        int MaxRecords { get; set; }
        bool AutoPage { get; set; }
        new Result Load(DBOperativeCollection where);
        Result Load(DBOperativeCollection select, DBOperativeCollection where, DBOperativeCollection orderBy);
        Result Add(IComponent child);
        Result Remove(IComponent child);
        void Clear();
    }

    public interface ILinkComponentCollection : IComponentCollection { }
    public interface IComponentCodeCollection : IComponentCollection { }
}
