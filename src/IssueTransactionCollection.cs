/*
 * Declares a concrete, serializable issue-transaction collection and its marker interface, adding
 * only constructors to the inherited base.
 */
namespace Welririx.Inventory
{
    using System;

    /// <summary>
    /// Adds no members; lets callers depend on the concrete collection through an interface.
    /// </summary>
    public interface IIssueTransactionCollection : IIssueTransactionCollectionBase { }

    [Serializable]
    public class IssueTransactionCollection : IssueTransactionCollectionBase, IIssueTransactionCollection, IIssueTransactionCollectionBase, ITransactionCoreCollection, Welririx.Core.Business.IComponentCollection, Welririx.Core.Business.IComponent, Welririx.Core.Business.INonValidateComponent, Welririx.Core.Business.IReadOnlyComponent, IDisposable, System.Xml.Serialization.IXmlSerializable, Welririx.Core.Business.ITransactable, Welririx.Core.Business.IStateManager, Welririx.Core.Data.Paging.IPager, System.Collections.ICollection, System.Collections.IEnumerable, System.ComponentModel.IListSource
    {
        /// <summary>
        /// Used for ordinary creation; any setup runs in the implicitly called base constructor.
        /// </summary>
        public IssueTransactionCollection()
        {
        }

        /// <summary>
        /// Deserialization constructor; forwards info and context so the base restores its state.
        /// </summary>
        public IssueTransactionCollection(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context)
        {
        }
    }
}
