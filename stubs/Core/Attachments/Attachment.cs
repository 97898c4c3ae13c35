// Stand-in for the missing framework's attachments (Welririx.Core.Attachments): an attachment, one row of
// Core.ATTCHMT, with the one member the library calls: its key.
using System;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.StandIns;

namespace Welririx.Core.Attachments
{
    public interface IAttachmentBase : IComponent
    {
        int AttachmentKey { get; set; }
    }

    public interface IAttachment : IAttachmentBase { }

    [Serializable]
    public class Attachment : StandInComponent, IAttachment
    {
        [Serializable]
        public class AttachmentData : StandInData<AttachmentData>
        {
            public int ATTCHMTKEY;
        }

        private static SchemaTable _schema;
        private readonly AttachmentData _data = new AttachmentData();

        public Attachment()
        {
            m_sTableName = "ATTCHMT";
            KeyColumns.Add(new DBRef(m_sTableName, "ATTCHMTKEY"));
            SetDefaultValues();
        }

        public override IComponentData UnderlyingDataStore => _data;

        public int AttachmentKey { get => _data.ATTCHMTKEY; set => SetDataValue("ATTCHMTKEY", value); }

        public static Result GetSchemaTable(out SchemaTable table)
        {
            if (_schema == null)
            {
                SchemaTable t = NewTable("Core", "ATTCHMT", "Attachment", "Welririx.Core.Attachments.Attachment", true, "Core.Attachments");
                AddKey(t, "ATTCHMTKEY", "AttachmentKey", "I");
                _schema = t;
            }
            table = _schema;
            return Result.Success;
        }

        protected override Result GetTheSchemaTable(out SchemaTable table) => GetSchemaTable(out table);
    }
}
