// Stand-in for the missing framework's attachments (Welririx.Core.Attachments): the bases of a component that
// links an attachment to a row of another table, and of their collection. The library's part catalog
// attachments derive from them and use only what Component and ComponentCollection give.
using System;
using System.Runtime.Serialization;
using Welririx.Core.Business;

namespace Welririx.Core.Attachments
{
    [Serializable]
    public abstract class AttachmentLink : LinkComponent
    {
        protected AttachmentLink() { }
        protected AttachmentLink(SerializationInfo info, StreamingContext context) : base(info, context) { }
    }

    [Serializable]
    public abstract class AttachmentLinkCollection : LinkComponentCollection
    {
        protected AttachmentLinkCollection() { }
        protected AttachmentLinkCollection(SerializationInfo info, StreamingContext context) : base(info, context) { }
    }
}
