using System;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters;
using System.Runtime.Serialization.Formatters.Binary;
using System.Xml.Serialization;
using Welririx.Core;
using Welririx.Core.Business;

namespace Welririx.Inventory
{
    public interface IPickListItem : IPickListItemBase { }

	#region PickListItem Class

	/// <summary>
	/// Line item with screen-only quantities added on top of the base persistence.
	/// </summary>
	[Serializable]
	public class PickListItem : PickListItemBase, IPickListItem
	{
		/// <summary>
		/// Available and on-hand quantities are held only on this object for display; the
		/// persistence methods here do not save them.
		/// </summary>
		private double available;
		private double onhand;
		/// <summary>
		/// Grid row key used to match a screen row to this item; it is not persisted by these
		/// methods.
		/// </summary>
		private int gdKey;


		/// <summary>
		/// Construct an instance of <see cref="Welririx.Inventory.PickListItem">PickListItem</see>.
		/// </summary>
		public PickListItem() : base() 
		{

		}

		/// <summary>
		/// Constructor for object serialization.
		/// </summary>
		/// <param name="info">An IDE nominated object providing serialization parameter information.</param>
		/// <param name="context">An IDE nominated object providing serialization context information.</param>
		public PickListItem(SerializationInfo info, StreamingContext context) : base(info, context) {}

		#region public properties

		/// <summary>
		/// Property that represents a STOCK balance after allowances
		/// </summary>
		public double QtyAvailable
		{
			get { return available; }
			set { available = value; }
		}

		/// <summary>
		/// Property that represents a stock balance regardless of calculations
		/// </summary>
		public double QtyOnHand
		{
			get { return onhand; }	
			set { onhand = value;}
		}

		/// <summary>
		/// Property used to associate a particular row in the grid with a particular 
		/// Picklist Item
		/// </summary>
		public int GridKey
		{
			get { return gdKey; }
			set { gdKey = value; }
		}
		#endregion






		#region Object Persistence

		/// <summary>
		/// This service will add a new PickListItem to the database. This method opens and closes its own database connection.
		/// </summary>
		public override Result Add()
		{
			Result result = Result.Success;

			// The same transaction name is passed to begin, commit and roll back, so all three
			// must change together if it is renamed.
			result = BeginTransaction("A_1070_2686");
			if (result.IsSuccess)
			{
				try
				{
					result = this.AddInternal();
					// On failure the rollback result is appended rather than replacing it, so the
					// caller sees both the AddInternal failure and any rollback failure.
					if (result.IsSuccess)
						result = this.CommitTransaction("A_1070_2686");
					else
						result += RollBackTransaction("A_1070_2686");
				}
				catch(System.Exception ex)
				{
					// An exception still rolls back first, then adds error 2031 carrying the
					// exception; Update and Delete follow the same pattern with 2032 and 2033.
					result += RollBackTransaction("A_1070_2686");
					result += new Result(2031, ResultSeverity.Error, ex);
				}
			}

			// If BeginTransaction fails, nothing is attempted and its result is returned as is.
			return result;
		}

		/// <summary>
		/// This service will update a PickListItem in the database. This method opens and closes its own database connection.
		/// </summary>
		public override Result Update()
		{
			Result result = Result.Success;

			result = BeginTransaction("U_1070_2686");
			if (result.IsSuccess)
			{
				try
				{
					result = this.UpdateInternal();
					if (result.IsSuccess)
						result = this.CommitTransaction("U_1070_2686");
					else
						result += RollBackTransaction("U_1070_2686");
				}
				catch(System.Exception ex)
				{
					result += RollBackTransaction("U_1070_2686");
					result += new Result(2032, ResultSeverity.Error, ex);
				}
			}

			return result;
		}

		/// <summary>
		/// This service will delete a PickListItem from the database. This method opens and closes its own database connection.
		/// </summary>
		public override Result Delete()
		{
			Result result = Result.Success;

			result = BeginTransaction("D_1070_2686");
			if (result.IsSuccess)
			{
				try
				{
					result = this.DeleteInternal();
					if (result.IsSuccess)
						result = this.CommitTransaction("D_1070_2686");
					else
						result += RollBackTransaction("D_1070_2686");
				}
				catch(System.Exception ex)
				{
					result += RollBackTransaction("D_1070_2686");
					result += new Result(2033, ResultSeverity.Error, ex);
				}
			}

			return result;
		}

		#endregion
	}
	#endregion

}
