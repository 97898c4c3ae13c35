/*
 * Defines the cross-reference record that links a manufacturer catalog to a vendor catalog. It
 * also decides when two records are the same entry, and wraps each persistence call in its own
 * transaction. IsSameRecord first compares moniker names, then compares the key of whichever
 * catalog is not the grandparent of this record. Add, Update and Delete each begin a labelled
 * transaction and run the base class's internal operation. They commit on success and roll back on
 * failure or exception, folding the rollback outcome into the returned Result.
 */
using System;
using System.ComponentModel;
using System.Runtime.Serialization;
using Welririx.Core.Data;
using Welririx.Core;
using Welririx.Core.Business;
namespace Welririx.Inventory {
    public interface IManufacturerCrossReference : IManufacturerCrossReferenceBase {
        IManufacturerCatalog ManufacturerCatalog { get; set; }
        IVendorCatalog VendorCatalog { get; set; }
    }

	/// <summary>
	/// This class handles the data/rules behind the inquiry and maintenance of the item manufacturer cross-reference. The table maintained to store the details for the cross-reference is PRTVMXRF.
	/// </summary>
	[Serializable()]
	public class ManufacturerCrossReference : ManufacturerCrossReferenceBase, IManufacturerCrossReference {
		public ManufacturerCrossReference() : base () { }
		public ManufacturerCrossReference(SerializationInfo info, StreamingContext context)
			: base(info, context) {
		}
		/// <commentblockref name="CheckSimilarinterface@Core.Business"/>
		public override bool IsSameRecord(IComponent source) {
			bool retVal = false;

			/// Check Moniker Name
			if (source.MonikerName == this.MonikerName) {
				// Under a vendor catalog the vendor side is shared by all siblings, so only the
				// manufacturer catalog key tells records apart; otherwise the vendor catalog key
				// is compared. Source is cast only after its moniker matches.
				if ((this.Parent.Parent is IVendorCatalog)) {
					/// check ManufacturerCatalog Key
					if (Welririx.Core.Business.Component.ValuesAreSimilar(this.ManufacturerCatalog.ManufacturerCatalogKey, ((IManufacturerCrossReference)source).ManufacturerCatalog.ManufacturerCatalogKey)) {
						retVal = true;
					}
				} else {
					/// check VendCatalog Key
					if (Welririx.Core.Business.Component.ValuesAreSimilar(this.VendorCatalog.VendorCatalogKey, ((IManufacturerCrossReference)source).VendorCatalog.VendorCatalogKey)) {
						retVal = true;
					}
				}
			}

			return retVal;
		}
		/// <overloads>
		/// <summary>
		/// Add to the underlying data store.
		/// </summary>
		/// <returns>
		/// A result indicating success/failure
		/// </returns>
		/// <remarks>
		/// Begin,Commit and RollBack a transaction
		/// </remarks>
		/// </overloads>
		/// <commentblockref name="CheckTransOnAdd"/>
		public override Result Add() {
			Result result = Result.Success;
			result = base.BeginTransaction(@"A_1070_2640");
			if (result.IsSuccess) {
				try {
					result = base.AddInternal();
					if (result.IsSuccess) {
						// The commit result replaces the success result, so a failed commit is
						// what the caller sees.
						result = base.CommitTransaction(@"A_1070_2640");
					} else {
						// Using += keeps the insert failure and adds the rollback outcome to it.
						result += base.RollBackTransaction(@"A_1070_2640");
					}
				}
				catch (Exception e) {
			        result += base.RollBackTransaction("A_1070_2640");
					// After the rollback attempt, the exception is wrapped as error 2031 alongside
					// any rollback messages.
					result += new Result(2031, ResultSeverity.Error, e);
				}
			}
			// If BeginTransaction fails, its result is returned and AddInternal never runs.
			return result;
		}
		/// <summary>
		/// Follows the same begin/commit/rollback pattern as Add, using its own label and error
		/// 2032.
		/// </summary>
		public override Result Update() {
			Result result = Result.Success;
			result = base.BeginTransaction(@"U_1070_2640");
			if (result.IsSuccess) {
				try {
					result = base.UpdateInternal();
					if (result.IsSuccess) {
						result = base.CommitTransaction(@"U_1070_2640");
					} else {
						result += base.RollBackTransaction(@"U_1070_2640");
					}
				}
				catch(Exception e) {
			        result += base.RollBackTransaction("U_1070_2640");
					result += new Result(2032, ResultSeverity.Error, e);
				}
			}
			return result;
		}
		/// <summary>
		/// Same pattern again, with error 2033 for an exception during DeleteInternal.
		/// </summary>
		public override Result Delete() {
			Result result = Result.Success;
			result = base.BeginTransaction(@"D_1070_2640");
			if (result.IsSuccess) {
				try {
					result = base.DeleteInternal();
					if (result.IsSuccess) {
						result = base.CommitTransaction(@"D_1070_2640");
					} else {
						result += base.RollBackTransaction(@"D_1070_2640");
					}
				}
				catch(Exception e) {
			        result += base.RollBackTransaction("D_1070_2640");
					result += new Result(2033, ResultSeverity.Error, e);
				}
			}
			return result;
		}
	}
}
