using System;
using System.Runtime.Serialization;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;

namespace Welririx.Inventory 
{
    public interface IPartLedgerCode : IPartLedgerCodeBase { }

	//*****************************************************************************

	/// <summary>
	/// PartLedgerCode models a row of the part ledger code table.
	/// </summary>
	[Serializable()]
	public class PartLedgerCode : PartLedgerCodeBase, IPartLedgerCode
	{
		#region Constructors
		public PartLedgerCode() {}
		public PartLedgerCode( SerializationInfo info, StreamingContext context ) : base(info, context) {}
		#endregion

		public override Result Add()
		{
			Result result = Result.Success;

			// The same transaction name must be passed to begin, commit and rollback. If beginning
			// fails, nothing is added and that failure is returned.
			result = BeginTransaction( "A_1070_1190" );
			if ( result.IsSuccess )
			{
				try
				{
					result = AddInternal();
					if ( result.IsSuccess )
					{
						// On success the commit result replaces the insert result, so a failed
						// commit is what gets returned.
						result = CommitTransaction("A_1070_1190");
					}
					else
					{
						// The rollback result is appended with +=, so the caller still sees the
						// error that caused the rollback.
						result += RollBackTransaction("A_1070_1190");
					}
				}
				catch( System.Exception e )
				{
					// An exception also rolls back, and its result (2031 here, 2032 for update,
					// 2033 for delete) is appended after the rollback outcome.
					result += RollBackTransaction("A_1070_1190");
					result += new Result( 2031,ResultSeverity.Error,e );
				}
			}

			return result;
		}

		public override Result Update()
		{
			Result result = Result.Success;

			result = BeginTransaction( "U_1070_1190" );
			if ( result.IsSuccess )
			{
				try
				{
					result = UpdateInternal();
					if ( result.IsSuccess )
					{
						result = CommitTransaction("U_1070_1190");
					}
					else
					{
						result += RollBackTransaction("U_1070_1190");
					}
				}
				catch( System.Exception e )
				{
					result += RollBackTransaction("U_1070_1190");
					result += new Result( 2032,ResultSeverity.Error,e );
				}
			}

			return result;
		}

		public override Result Delete()
		{
			Result result = Result.Success;

			result = BeginTransaction( "D_1070_1190" );
			if ( result.IsSuccess )
			{
				try
				{
					result = DeleteInternal();
					if ( result.IsSuccess )
					{
						result = CommitTransaction("D_1070_1190");
					}
					else
					{
						result += RollBackTransaction("D_1070_1190");
					}
				}
				catch( System.Exception e )
				{
					result += RollBackTransaction("D_1070_1190");
					result += new Result( 2033,ResultSeverity.Error,e );
				}
			}

			return result;
		}
	}
}
