using System;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using System.ComponentModel.Design;
using Welririx.Core;
using Welririx.Core.Data;
using Welririx.Core.Data.Paging;
using Welririx.Core.Business;
namespace Welririx.Inventory  
{
    public interface ILocationCrossReferenceCollection : ILocationCrossReferenceCollectionBase { }

	#region LocationCrossReferenceCollection : Class
	/// <summary>
	/// <para>Represents a collection of LocationCrossReference.</para> 
	/// <para>The cross-reference table is used when a location is changed from
	/// one area to another.  E.g. If a PRT is moved from 12/12 to 15/15, an
	/// inventory location is created in area 15, and locations 12/12 stock and 15/15
	/// stock are set as being cross-references for each other.</para>
	/// </summary>
	
	[Serializable]
	public class LocationCrossReferenceCollection : LocationCrossReferenceCollectionBase, ILocationCrossReferenceCollection
	{
		#region Constructors
        /// <summary>
        /// <para>Constructor for LocationCrossReferenceCollection.</para>
        /// </summary>
		public LocationCrossReferenceCollection() : base()
		{
		}

        /// <summary>
        /// <para>.NET serialization constructor for LocationCrossReferenceCollection.</para>
        /// <remarks>
        /// <para>This constructor is used upon deserialisation.</para>
        /// </remarks>
        /// </summary>
		public LocationCrossReferenceCollection(SerializationInfo info,StreamingContext context) : base( info, context )
		{
		}
		#endregion
	}
	#endregion 
}
