using System;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using System.ComponentModel.Design;
using Welririx.Core;
using Welririx.Core.Data;
using Welririx.Core.Business;
namespace Welririx.Inventory  
{
    public interface ILocationCrossReference : ILocationCrossReferenceBase { }

	#region LocationCrossReference : Class
	/// <summary>
	/// <para>Represents a single LocationCrossReference in the system.</para>
	/// <para>The cross-reference table is used when a location is changed from
	/// one area to another.  E.g. If a PRT is moved from 12/12 to 15/15, an
	/// inventory location is created in area 15, and locations 12/12 stock and 15/15
	/// stock are set as being cross-references for each other.</para>
	/// </summary>
	[Serializable]
	public class LocationCrossReference : LocationCrossReferenceBase, ILocationCrossReference
	{
		#region Private Variables
		#endregion
		
		#region Constructors
        /// <summary>
        /// <para>Constructor for LocationCrossReference.</para>
        /// </summary>
		public LocationCrossReference() : base()
		{
		}

        /// <summary>
        /// <para>.NET serialization constructor for LocationCrossReference.</para>
        /// <remarks>
        /// <para>This constructor is used upon deserialisation.</para>
        /// </remarks>
        /// </summary>
		public LocationCrossReference(SerializationInfo info,StreamingContext context) : base( info, context )
		{
		}
		#endregion
	
		#region Custom "Internal" Code
        /// <summary>
        /// <para>Perform the Add method for LocationCrossReference.</para>
        /// </summary>
		public override Result Add()
		{ 
			Result oResult = Result.Success;
		
			// The same transaction name is passed to begin, commit and rollback. If it is changed
			// in one place, it must be changed in all three.
			oResult = BeginTransaction("A_1070_2670");

			// If the transaction cannot start, nothing is written and the begin failure is
			// returned as it is.
			if( oResult.IsSuccess )
			{
				try
				{
				
					// Runs inside the transaction opened above, so a failed insert can be rolled
					// back as a whole.
					oResult = base.AddInternal();

					// On success the commit result replaces the insert result. On failure the
					// rollback result is appended so the original error is kept.
					if( oResult.IsSuccess )
						oResult = CommitTransaction("A_1070_2670");
					else
						oResult += RollBackTransaction("A_1070_2670");

				}
				catch( Exception oException )
				{
					// An exception can occur after the transaction has begun, so it is rolled back
					// here before the critical error is added.
					oResult +=  RollBackTransaction("A_1070_2670");
					oResult += new Result(2031, ResultSeverity.Critical, oException );
				}
			}
		
			return oResult;
		}

        /// <summary>
        /// <para>Perform the Update method for LocationCrossReference.</para>
        /// </summary>
		public override Result Update()
		{
			Result oResult = Result.Success;
		
			// Follows the same pattern as Add: update, then commit on success or roll back on
			// failure or exception. It reports error 2032.
			oResult = BeginTransaction("U_1070_2670");

			if( oResult.IsSuccess )
			{
				try
				{
				
					oResult = base.UpdateInternal();

					if( oResult.IsSuccess )
						oResult = CommitTransaction("U_1070_2670");
					else
						oResult += RollBackTransaction("U_1070_2670");

				}
				catch( Exception oException )
				{
					oResult +=  RollBackTransaction("U_1070_2670");
					oResult += new Result(2032, ResultSeverity.Critical, oException );
				}
			}
		
			return oResult;
		}

        /// <summary>
        /// <para>Perform the Delete method for LocationCrossReference.</para>
        /// </summary>
		public override Result Delete()
		{
			Result oResult = Result.Success;
		
			// Follows the same pattern as Add: delete, then commit on success or roll back on
			// failure or exception. It reports error 2033.
			oResult = BeginTransaction("D_1070_2670");

			if( oResult.IsSuccess )
			{
				try
				{
				
					oResult = base.DeleteInternal();

					if( oResult.IsSuccess )
						oResult = CommitTransaction("D_1070_2670");
					else
						oResult += RollBackTransaction("D_1070_2670");

				}
				catch( Exception oException )
				{
					oResult +=  RollBackTransaction("D_1070_2670");
					oResult += new Result(2033, ResultSeverity.Critical, oException );
				}
			}
		
			return oResult;
		}
		#endregion
	}
	#endregion 
}
