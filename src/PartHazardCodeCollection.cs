using Welririx.Core;
using Welririx.Core.Data;
using System;
using System.CodeDom.Compiler;
using System.Runtime.Serialization;

namespace Welririx.Inventory
{
    #region Interfaces
    /// <summary>
    /// The interface for the PartHazardCodeCollection component
    /// </summary>
    public interface IPartHazardCodeCollection : IPartHazardCodeCollectionBase
    {
    	//This is the code where the business rules are implemented for the PartHazardCodeCollection component.
		//This component inherits from the PartHazardCodeCollectionBase component.  
    }
    #endregion

    /// <summary>
    /// The PartHazardCodeCollection component.
    /// Acts as the business entity.
    /// Part of the Inventory namespace.
    /// This component inherits from the PartHazardCodeCollectionBase component.  
    /// The primary purpose of this component is to implement PartHazardCodeCollection business rules.
    /// </summary>
	[Serializable]
	public class PartHazardCodeCollection : PartHazardCodeCollectionBase, IPartHazardCodeCollection
    {
        #region Constructor
        /// <summary>
        /// Constructor.
        /// </summary>
        public PartHazardCodeCollection() : base()
        {
        }
        #endregion

        #region Serialization
        /// <summary>
        /// <see cref="Welririx.Core.Business.Component"/>
        /// </summary>
        public PartHazardCodeCollection(SerializationInfo info, StreamingContext context)
            : base(info,context)
        {
        }
        #endregion

    }
}
