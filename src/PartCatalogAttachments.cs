using System;

namespace Welririx.Inventory
{
    public interface IPartCatalogAttachments : IPartCatalogAttachmentsBase { }

	/// <summary>
	/// Class PartCatalogAttachments.
	/// </summary>
	[Serializable()]
	public class PartCatalogAttachments : PartCatalogAttachmentsBase, IPartCatalogAttachments
	{
		#region Constructors
		/// <summary>
		/// Constructor for the PartCatalogAttachments class
		/// </summary>
		public PartCatalogAttachments()
		{
		}

		/// <summary>
		/// Constructor for the PartCatalogAttachments class
		/// </summary>
		/// <param name="info">Serialization info.</param>
		/// <param name="context">Streaming context.</param>
		public PartCatalogAttachments(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : 
			base(info, context)
		{
		}
		#endregion
		#region Business Methods
		/// <summary>
		/// Add the <see cref="PartCatalogAttachments"/> component and its contained components 
		/// to the database.
		/// </summary>
		public override Core.Result Add()
		{
			Core.Result oResult = Core.Result.Success;
			// The same transaction name is used for begin, commit and rollback, so all three calls
			// in this method must change together.
			oResult = BeginTransaction("A_1070_2877");
			// When the transaction cannot begin, nothing is written and the begin result is
			// returned as is.
			if (oResult.IsSuccess)
			{
				try
				{
					oResult = AddInternal();
					if (oResult.IsSuccess)
					{
						// The commit result replaces the successful AddInternal result, so a
						// failed commit is what the caller sees.
						oResult = CommitTransaction("A_1070_2877");
					}
					else
					{
						// += keeps the AddInternal failure and appends the rollback outcome, so
						// the caller sees both.
						oResult += RollBackTransaction("A_1070_2877");
					}
				}
				catch (Exception oException)
				{
					// The rollback runs before the exception is recorded, so a throw never leaves
					// the transaction open on this path; error 2031 marks a failed add.
					oResult += RollBackTransaction("A_1070_2877");
					oResult += new Core.Result(2031, Core.ResultSeverity.Error, oException);
				}
			}
			return oResult;
		}

		/// <summary>
		/// Update the <see cref="PartCatalogAttachments"/> component and its contained components and 
		/// persist these changes to the database.
		/// </summary>
		public override Core.Result Update()
		{
			Core.Result oResult = Core.Result.Success;
			oResult = BeginTransaction("U_1070_2877");
			if (oResult.IsSuccess)
			{
				try
				{
					oResult = UpdateInternal();
					if (oResult.IsSuccess)
					{
						// As in Add, the commit result replaces the update result.
						oResult = CommitTransaction("U_1070_2877");
					}
					else
					{
						oResult += RollBackTransaction("U_1070_2877");
					}
				}
				catch (Exception oException)
				{
					oResult += RollBackTransaction("U_1070_2877");
					// Error 2032 marks an update that threw.
					oResult += new Core.Result(2032, Core.ResultSeverity.Error, oException);
				}
			}
			return oResult;
		}

		/// <summary>
		/// Delete the <see cref="PartCatalogAttachments"/> component and its contained components 
		/// from the database.
		/// </summary>
		public override Core.Result Delete()
		{
			Core.Result oResult = Core.Result.Success;
			oResult = BeginTransaction("D_1070_2877");
			if (oResult.IsSuccess)
			{
				try
				{
					oResult = DeleteInternal();
					if (oResult.IsSuccess)
					{
						oResult = CommitTransaction("D_1070_2877");
					}
					else
					{
						oResult += RollBackTransaction("D_1070_2877");
					}
				}
				catch (Exception oException)
				{
					oResult += RollBackTransaction("D_1070_2877");
					// Error 2033 marks a delete that threw.
					oResult += new Core.Result(2033, Core.ResultSeverity.Error, oException);
				}
			}
			return oResult;
		}
		#endregion
	} // End Of Class
} // End Of Namespace
