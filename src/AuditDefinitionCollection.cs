/*
 * Client-facing audit definition collection that adds no members beyond two constructors
 * forwarding to AuditDefinitionCollectionBase.
 */
using System;

namespace Welririx.Inventory
{
    public interface IAuditDefinitionCollection : IAuditDefinitionCollectionBase { }

    /// <summary>
    /// Declaration object used by client applications.
    /// </summary>
    [Serializable]
    public class AuditDefinitionCollection : AuditDefinitionCollectionBase, IAuditDefinitionCollection
    {
        /// <summary>
        /// Default constructor
        /// </summary>
        public AuditDefinitionCollection()
            : base()
        {
        }

        /// <summary>
        /// Deserialization constructor; passes the serialized state straight to the base.
        /// </summary>
        public AuditDefinitionCollection(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
            : base(info, context)
        {
        }
    }
}
