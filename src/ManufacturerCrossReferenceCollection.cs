using System;
using System.Runtime.Serialization;
using Welririx.Core.Data;
using Welririx.Core;
using Welririx.Core.Business;
namespace Welririx.Inventory {
    public interface IManufacturerCrossReferenceCollection : IManufacturerCrossReferenceCollectionBase {
        Result ValidateAndAdd(IManufacturerCrossReference CurrObj);
    }

	/// <commentblockref name="EnhancedCollections"/>
	[Serializable()]
	public class ManufacturerCrossReferenceCollection :ManufacturerCrossReferenceCollectionBase, IManufacturerCrossReferenceCollection {

		public ManufacturerCrossReferenceCollection() : base () { }

		public ManufacturerCrossReferenceCollection(SerializationInfo info, StreamingContext context)
			: base(info, context) {
		}

		/// <overloads>
		/// <summary>
		/// Finds if the record exists and adds it to an existing collection.
		/// </summary>
		/// <returns>
		/// A result indicating success/failure
		/// </returns>
		/// <remarks>
		/// Checks for Duplicates
		/// </remarks>
		/// </overloads>
		/// <commentblockref name="ValidateAndSimilarImplementation"/>
		public Result ValidateAndAdd(IManufacturerCrossReference CurrObj) {
			Result objResult = Result.Success;
			// Stays true only when no link in this collection already has the same manufacturer
			// catalog key; the vendor key is not compared.
			bool bChecker = true;
			foreach(IManufacturerCrossReference Obj in this) {
				if (Obj.ManufacturerCatalog.ManufacturerCatalogKey == CurrObj.ManufacturerCatalog.ManufacturerCatalogKey) {
					bChecker = false;
					break;
				}
			}
			// A duplicate is skipped without an error, so the caller gets Success whether or not
			// anything was added.
			if(bChecker) {
				objResult = this.Add(CurrObj);
			}
			return objResult;
		}

	}
}
