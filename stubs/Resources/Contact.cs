// Stand-in for the missing Resources product: a contact, one row of Resources.CONTACT, with
// the one member the library calls: its key.
using System;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.StandIns;

namespace Welririx.Resources
{
    public interface IContactBase : IComponent
    {
        int ContactKey { get; set; }
    }

    public interface IContact : IContactBase { }

    [Serializable]
    public class Contact : StandInComponent, IContact
    {
        [Serializable]
        public class ContactData : StandInData<ContactData>
        {
            public int CNTCTKEY;
        }

        private static SchemaTable _schema;
        private readonly ContactData _data = new ContactData();

        public Contact()
        {
            m_sTableName = "CONTACT";
            KeyColumns.Add(new DBRef(m_sTableName, "CNTCTKEY"));
            SetDefaultValues();
        }

        public override IComponentData UnderlyingDataStore => _data;

        public int ContactKey { get => _data.CNTCTKEY; set => SetDataValue("CNTCTKEY", value); }

        public static Result GetSchemaTable(out SchemaTable table)
        {
            if (_schema == null)
            {
                SchemaTable t = NewTable("Resources", "CONTACT", "Contact", "Welririx.Resources.Contact", true);
                AddKey(t, "CNTCTKEY", "ContactKey", "I");
                _schema = t;
            }
            table = _schema;
            return Result.Success;
        }

        protected override Result GetTheSchemaTable(out SchemaTable table) => GetSchemaTable(out table);
    }
}
