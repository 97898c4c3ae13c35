/*
 * Defines the part classification code table component over PRTCLASS, adding no columns to the
 * standard code columns of ComponentCode. Each constructor hands Init the table name, the
 * component name and the column names for code, description, effective date and expiry date. It
 * then points the inherited _componentCodeData at this instance's own data store and sets
 * defaults. The schema is built on the first GetSchemaTable call and cached in a static field for
 * all instances; the GetTheSchemaTable hook just forwards to that static method.
 */
using System;
using System.Runtime.Serialization;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;

namespace Welririx.Inventory
{
    public interface IPartClassificationBase : IComponentCode { }

    /// <summary>
    /// PartClassificationBase models the part classification code table (PRTCLASS): the standard code columns. Reading, setting,
    /// saving and the effective dates come from ComponentCode.
    /// </summary>
    public abstract class PartClassificationBase : ComponentCode, IPartClassificationBase
    {
        protected static SchemaTable m_SchemaTable;

        [Serializable]
        public class PartClassificationBaseData : ComponentCodeData<PartClassificationBaseData>, IComponentCodeData
        {
            /// <summary>
            /// The 8 lines up with the column indexes: PartShelfLifeBaseData puts its extra column
            /// at index 8 and passes 9.
            /// </summary>
            public PartClassificationBaseData() : base(8) { }
        }

        private readonly PartClassificationBaseData _partClassificationBaseData = new PartClassificationBaseData();

        public PartClassificationBase()
        {
            Init("PRTCLASS", "PartClassification", "CODE", "DESCRIPT", "EFFDATE", "EXPDATE");
            _componentCodeData = _partClassificationBaseData;
            SetDefaultValues();
        }

        public PartClassificationBase(SerializationInfo info, StreamingContext context) : base(info, context)
        {
            Init("PRTCLASS", "PartClassification", "CODE", "DESCRIPT", "EFFDATE", "EXPDATE");
            _componentCodeData = _partClassificationBaseData;
            SetDefaultValues();
        }

        public override string SystemLicense => "Work Management|Inventory Control";

        public override IComponentData UnderlyingDataStore => _partClassificationBaseData;

        public static Result GetSchemaTable(out SchemaTable oTable)
        {
            if (m_SchemaTable == null)
            {
                SchemaTable table = CodeTableSchema("PRTCLASS", "PartClassification", "Welririx.Inventory.PartClassification", TableType.CodeTable);
                m_SchemaTable = table;
            }
            oTable = m_SchemaTable;
            return Result.Success;
        }

        protected override Result GetTheSchemaTable(out SchemaTable oTable) => GetSchemaTable(out oTable);
    }
}
