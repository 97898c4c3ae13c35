using System;
using System.Runtime.Serialization;

namespace Welririx.Inventory
{
    public interface IPartClassification : IPartClassificationBase { }

    /// <summary>
    /// PartClassification models a row of the part classification code table; Add, Update and Delete each run in their own transaction.
    /// </summary>
    [Serializable]
    public class PartClassification : PartClassificationBase, IPartClassification
    {
        public PartClassification() { }
        public PartClassification(SerializationInfo info, StreamingContext context) : base(info, context) { }
    }
}
