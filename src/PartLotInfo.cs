using System;
using System.Data;
using System.Runtime.Serialization;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;

namespace Welririx.Inventory
{
    public interface IPartLotInfoCollection : IPartLotInfoCollectionBase { }

    public interface IPartLotInfo : IPartLotInfoBase {
        int StockLotKey { get; set; }
        Result ValidateSerialNumber();
    }

	/// <summary>
	/// Part Lot Information view
	/// </summary>
	/// <remarks>
	/// <para>Name:PartLotInfo</para>
	/// <para>Type:Welririx.Inventory.PartLotInfo</para>
	/// <para>Mapping:  </para>
	/// </remarks>
	[Serializable()]
	public class PartLotInfo : PartLotInfoBase, IPartLotInfo
	{
		#region Constructor
		/// <summary>
		/// Default Constructor
		/// </summary>
		/// <remarks>
		/// <para>Class: PartLotInfo</para>
		/// <para>
		/// Creates the instance of the 
		/// Welririx.Inventory.PartLotInfo type.
		/// <br>
		/// This type is used by the Welririx.ApplicationLoader
		/// to create instances of PartLotInfo
		/// type.
		/// </br>
		/// </para>
		/// </remarks>
		public PartLotInfo()
			: base()
		{
		}

		/// <summary>
		/// Basic Constructor
		/// </summary>
		/// <param name="info">SerializationInfo</param>
		/// <param name="context">StreamingContext</param>
		/// <remarks>
		/// <para>Class: PartLotInfo</para>
		/// <para>
		/// Creates the instance of the 
		/// Welririx.Inventory.PartLotInfo type.
		/// <br>
		/// This type is used by the Welririx.ApplicationLoader
		/// to create instances of PartLotInfo
		/// type.
		/// </br>
		/// </para>
		/// </remarks>
		public PartLotInfo(
			SerializationInfo info,
			StreamingContext context
			)
			: base(info, context)
		{
		}
		#endregion

		#region Add , Update and Delete

		/// <summary>
		/// This method over-rides the Add method, so that transactions
		/// could be used when adding a record.
		/// </summary>
		/// <returns>Success/Failure</returns>
		public override Result Add()
		{
			Result result = Result.Success;

			// The same transaction name is used for begin, commit and rollback; all three must
			// match.
			result = BeginTransaction("A_1070_1254");
			if (result.IsSuccess)
			{
				try
				{
					result = this.AddInternal();
					if (result.IsSuccess)
					{
						result = CommitTransaction("A_1070_1254");
					}
					else
					{
						// A failure keeps the AddInternal error and adds the rollback result to
						// it.
						result += this.RollBackTransaction("A_1070_1254");
					}
				}
				catch (Exception e)
				{
					result += this.RollBackTransaction("A_1070_1254");
					// An exception rolls back first, then adds a system error with code 2031
					// carrying the exception.
					result += new Result(2031, ResultSeverity.SysError, e);
				}
			}

			return result;
		}

		/// <summary>
		/// This method over-rides the Update method, so that transactions
		/// could be used when updating a record.
		/// </summary>
		/// <returns>Success/Failure</returns>
		public override Result Update()
		{
			Result result = Result.Success;

			result = BeginTransaction("U_1070_1254");
			if (result.IsSuccess)
			{
				try
				{
					result = UpdateInternal();
					if (result.IsSuccess)
					{
						// A commit result replaces the UpdateInternal result, so only the commit
						// outcome is returned on success.
						result = CommitTransaction("U_1070_1254");
					}
					else
					{
						result += RollBackTransaction("U_1070_1254");
					}
				}
				catch (Exception e)
				{
					result += RollBackTransaction("U_1070_1254");
					result += new Result(2032, ResultSeverity.SysError, e);
				}
			}

			return result;
		}

		/// <summary>
		/// This method over-rides the delete method, so that transactions
		/// could be used when deleting a record.
		/// </summary>
		/// <returns>Success/Failure</returns>
		public override Result Delete()
		{
			Result result = Result.Success;

			result = BeginTransaction("D_1070_1254");
			if (result.IsSuccess)
			{
				try
				{
					result = this.DeleteInternal();
					if (result.IsSuccess)
					{
						result = this.CommitTransaction("D_1070_1254");
					}
					else
					{
						result += this.RollBackTransaction("D_1070_1254");
					}
				}
				catch (Exception e)
				{
					// Same pattern as Add and Update; the error code 2033 tells delete failures
					// apart.
					result += this.RollBackTransaction("D_1070_1254");
					result += new Result(2033, ResultSeverity.SysError, e);
				}
			}

			return result;
		}
		#endregion

		#region Validation methods
		/// <summary>
		/// Validates a serial number to check that it does not
		/// contain any active duplicates.
		/// </summary>
		/// <returns>Result</returns>
		public Result ValidateSerialNumber()
		{
			Result result = Result.Success;

			// Both a non-empty serial number and a part key above 1 are required; a part key of 1
			// or below gets the "required" error.
			if (SerialNumber != "" && Part.PartKey > 1)//skip primary key
			{
				DataSet dsActiveSerialNumber;
				DataSet dsInactiveSerialNumber;
				string SQLSelectActive = "SELECT LOT.SERNO FROM INVENTORY.PRTLOT LOT WHERE";
				SQLSelectActive += " LOT.PRTKEY = @PRTKEY";
				SQLSelectActive += " AND LOT.SERNO = @SERNO";
				// "Active" means received quantity differs from used quantity, so the lot still
				// has stock.
				SQLSelectActive += " AND LOT.QTYRECD <> LOT.QTYUSED";

				DBParameterCollection paramCollection = new DBParameterCollection();
				paramCollection.Add(new DBParameter("@PRTKEY", Part.PartKey));
				paramCollection.Add(new DBParameter("@SERNO", SerialNumber));
				result = DataServices.ExecSQL(this.GetProvider(), SQLSelectActive,
					paramCollection, out dsActiveSerialNumber);
				
				//Checking for duplicate active serial numbers.
				if (result.IsSuccess)
				{
					// Any active match rejects the serial number before the inactive check runs.
					if (!result.IsNoDataFound)
					{
						result = new Result(1254999, ResultSeverity.SevereError,
							"Active serial number " + SerialNumber + " found.");
					}
					else
					{
						string SQLSelectInactive = "SELECT LOT.SERNO FROM INVENTORY.PRTLOT LOT WHERE";
						SQLSelectInactive += " LOT.PRTKEY = @PRTKEY";
						SQLSelectInactive += " AND LOT.SERNO = @SERNO";
						// A fully used lot with the same serial number also rejects it, so serial
						// numbers are never reused for a part.
						SQLSelectInactive += " AND LOT.QTYRECD = LOT.QTYUSED";
						result = DataServices.ExecSQL(this.GetProvider(), SQLSelectInactive,
							paramCollection, out dsInactiveSerialNumber);
						// If this query fails, its error result is returned as is.
						if (result.IsSuccess && !result.IsNoDataFound)
						{
							result = new Result(1254998, ResultSeverity.SevereError,
								"Inactive serial number " + SerialNumber + " found.");
						}
					}
				}
			}
			else
			{
				result = new Result(1254997, ResultSeverity.SevereError,
					"Part and serial number are required.");
			}



			return result;
		}
		#endregion
	}

	/// <summary>
	/// Part Lot Information collection
	/// </summary>
	[Serializable()]
	public class PartLotInfoCollection : PartLotInfoCollectionBase, IPartLotInfoCollection
	{
		#region Constructor
		/// <summary>
		/// Default Constructor
		/// </summary>
		/// <remarks>
		/// <para>Class: PartLotInfoCollection</para>
		/// <para>
		/// Creates the instance of the 
		/// Welririx.Inventory.PartLotInfoCollection type.
		/// <br>
		/// This type is used by the Welririx.ApplicationLoader
		/// to create instances of PartLotInfoCollection
		/// type.
		/// </br>
		/// </para>
		/// </remarks>
		public PartLotInfoCollection()
			: base()
		{
		}

		/// <summary>
		/// Basic Constructor
		/// </summary>
		/// <param name="info">SerializationInfo</param>
		/// <param name="context">StreamingContext</param>
		/// <remarks>
		/// <para>Class: PartLotInfoCollection</para>
		/// <para>
		/// Creates the instance of the 
		/// Welririx.Inventory.PartLotInfoCollection type.
		/// <br>
		/// This type is used by the Welririx.ApplicationLoader
		/// to create instances of PartLotInfoCollection
		/// type.
		/// </br>
		/// </para>
		/// </remarks>
		public PartLotInfoCollection(
			SerializationInfo info,
			StreamingContext context
			)
			: base(info, context)
		{
		}
		#endregion
	}
}
