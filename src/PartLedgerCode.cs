using System;
using System.Runtime.Serialization;

namespace Welririx.Inventory
{
    public interface IPartLedgerCode : IPartLedgerCodeBase { }

    /// <summary>
    /// PartLedgerCode models a row of the part ledger code table; Add, Update and Delete each run in their own transaction.
    /// </summary>
    [Serializable]
    public class PartLedgerCode : PartLedgerCodeBase, IPartLedgerCode
    {
        public PartLedgerCode() { }
        public PartLedgerCode(SerializationInfo info, StreamingContext context) : base(info, context) { }
    }
}
