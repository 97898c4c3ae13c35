/*
 * Gives the part ledger code table, PRTLEDGER, a component that keeps exactly the standard code
 * columns of ComponentCode. Both constructors run the same three steps in order: Init with the
 * table, component and column names, then binding the per-instance data store as
 * _componentCodeData, then SetDefaultValues. The schema lives in one static field, filled lazily
 * by GetSchemaTable and reused by every instance through GetTheSchemaTable.
 */
using System;
using System.Runtime.Serialization;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;

namespace Welririx.Inventory
{
    public interface IPartLedgerCodeBase : IComponentCode { }

    /// <summary>
    /// PartLedgerCodeBase models the part ledger code table (PRTLEDGER): the standard code columns. Reading, setting,
    /// saving and the effective dates come from ComponentCode.
    /// </summary>
    public abstract class PartLedgerCodeBase : ComponentCode, IPartLedgerCodeBase
    {
        protected static SchemaTable m_SchemaTable;

        [Serializable]
        public class PartLedgerCodeBaseData : ComponentCodeData<PartLedgerCodeBaseData>, IComponentCodeData
        {
            public PartLedgerCodeBaseData() : base(8) { }
        }

        private readonly PartLedgerCodeBaseData _partLedgerCodeBaseData = new PartLedgerCodeBaseData();

        public PartLedgerCodeBase()
        {
            Init("PRTLEDGER", "PartLedgerCode", "CODE", "DESCRIPT", "EFFDATE", "EXPDATE");
            // Assigned before SetDefaultValues, so defaults run with this class's store already in
            // place.
            _componentCodeData = _partLedgerCodeBaseData;
            SetDefaultValues();
        }

        public PartLedgerCodeBase(SerializationInfo info, StreamingContext context) : base(info, context)
        {
            Init("PRTLEDGER", "PartLedgerCode", "CODE", "DESCRIPT", "EFFDATE", "EXPDATE");
            _componentCodeData = _partLedgerCodeBaseData;
            SetDefaultValues();
        }

        public override string SystemLicense => "Work Management|Inventory Control";

        public override IComponentData UnderlyingDataStore => _partLedgerCodeBaseData;

        public static Result GetSchemaTable(out SchemaTable oTable)
        {
            if (m_SchemaTable == null)
            {
                // The moniker names the concrete PartLedgerCode, not this abstract base.
                SchemaTable table = CodeTableSchema("PRTLEDGER", "PartLedgerCode", "Welririx.Inventory.PartLedgerCode", TableType.CodeTable);
                m_SchemaTable = table;
            }
            oTable = m_SchemaTable;
            return Result.Success;
        }

        protected override Result GetTheSchemaTable(out SchemaTable oTable) => GetSchemaTable(out oTable);
    }
}
