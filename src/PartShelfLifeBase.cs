/*
 * Defines the part shelf life code table component over PRTSHELF: the standard code columns of
 * ComponentCode plus one integer column, EXPAFTER. The data class carries the extra column end to
 * end. It sizes itself for nine columns, maps the name EXPAFTER to index 8, and copies that field
 * along with the base columns, while the schema adds the matching column description.
 * Constructors, schema caching and the forwarding hook work as for the other code tables built on
 * ComponentCode.
 */
using System;
using System.Runtime.Serialization;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;

namespace Welririx.Inventory
{
    public interface IPartShelfLifeBase : IComponentCode { }

    /// <summary>
    /// PartShelfLifeBase models the part shelf life code table (PRTSHELF): the standard code columns and EXPAFTER, the days after which a part expires. Reading, setting,
    /// saving and the effective dates come from ComponentCode.
    /// </summary>
    public abstract class PartShelfLifeBase : ComponentCode, IPartShelfLifeBase
    {
        protected static SchemaTable m_SchemaTable;

        [Serializable]
        public class PartShelfLifeBaseData : ComponentCodeData<PartShelfLifeBaseData>, IComponentCodeData
        {
            public int EXPAFTER;

            /// <summary>
            /// Nine columns: the eight standard code columns at 0 to 7 and EXPAFTER at 8.
            /// </summary>
            public PartShelfLifeBaseData() : base(9) { }

            /// <summary>
            /// The name match ignores case, so "expafter" also gives 8; any other name goes to the
            /// base lookup.
            /// </summary>
            public override int GetColumnIndex(string name) =>
                string.Equals(name, "EXPAFTER", StringComparison.OrdinalIgnoreCase) ? 8 : base.GetColumnIndex(name);

            protected override void Copy(PartShelfLifeBaseData from, PartShelfLifeBaseData to)
            {
                // The base copy handles the standard columns; without the next line a copy would
                // lose EXPAFTER.
                base.Copy(from, to);
                to.EXPAFTER = from.EXPAFTER;
            }
        }

        private readonly PartShelfLifeBaseData _partShelfLifeBaseData = new PartShelfLifeBaseData();

        public PartShelfLifeBase()
        {
            Init("PRTSHELF", "PartShelfLife", "CODE", "DESCRIPT", "EFFDATE", "EXPDATE");
            _componentCodeData = _partShelfLifeBaseData;
            SetDefaultValues();
        }

        public PartShelfLifeBase(SerializationInfo info, StreamingContext context) : base(info, context)
        {
            Init("PRTSHELF", "PartShelfLife", "CODE", "DESCRIPT", "EFFDATE", "EXPDATE");
            _componentCodeData = _partShelfLifeBaseData;
            SetDefaultValues();
        }

        public override string SystemLicense => "Work Management|Inventory Control";

        public override IComponentData UnderlyingDataStore => _partShelfLifeBaseData;

        public static Result GetSchemaTable(out SchemaTable oTable)
        {
            if (m_SchemaTable == null)
            {
                SchemaTable table = CodeTableSchema("PRTSHELF", "PartShelfLife", "Welririx.Inventory.PartShelfLife", TableType.CodeTable);
                table.Columns.Add("EXPAFTER", new SchemaColumn { Name = "EXPAFTER", CommonID = "ExpireAfter", DataType = "I", ParentObject = table, ShowSearchOrder = 5, DefaultValue = "" });
                m_SchemaTable = table;
            }
            oTable = m_SchemaTable;
            return Result.Success;
        }

        protected override Result GetTheSchemaTable(out SchemaTable oTable) => GetSchemaTable(out oTable);
    }
}
