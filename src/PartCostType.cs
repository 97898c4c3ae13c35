/*
 * Wraps each of the base class's internal add, update and delete operations in a named
 * transaction. Each operation follows the same pattern. It begins the transaction and runs the
 * internal step. It commits if that step succeeds and rolls back otherwise. An exception from the
 * internal step is caught and rolled back, then reported as an error result with an
 * operation-specific code.
 */
namespace Welririx.Inventory
{
  using System;
  using System.Runtime.Serialization;

  using Welririx.Core;
  using Welririx.Core.Business;


    public interface IPartCostType : IPartCostTypeBase { }
  [Serializable]
  public class PartCostType : PartCostTypeBase, IPartCostType
	{
		#region Constructors

		public PartCostType()
		{
		}

		public PartCostType(SerializationInfo info, StreamingContext context)
			: base(info, context)
		{
		}

		#endregion
    /// <summary>
    /// Add object into database.
    /// </summary>
    /// <returns>result</returns>
    public override Result Add()
    {
      Result result = Result.Success;

      // If the transaction cannot begin, AddInternal is never called and the begin result is
      // returned unchanged.
      result = BeginTransaction("A_1070_1503");
      if (result.IsSuccess)
      {
        try
        {
          result = AddInternal();

          if (result.IsSuccess)
          {
            // The commit result replaces the add result, so a commit failure is what the caller
            // receives.
            result = CommitTransaction("A_1070_1503");
          }
          else
          {
            // Using += keeps AddInternal's failure and appends the rollback outcome, so both reach
            // the caller.
            result += RollBackTransaction("A_1070_1503");
          }
        }
        catch (Exception ex)
        {
          result += RollBackTransaction("A_1070_1503");
          // The exception is wrapped as error 2031 after rolling back; Update and Delete do the
          // same with 2032 and 2033.
          result += new Result(2031, ResultSeverity.Error, ex);
        }
      }

      return result;
    }

    /// <summary>
    /// Update object into database.
    /// </summary>
    /// <returns>result</returns>
    public override Result Update()
    {
      Result result = Result.Success;

      // Begin, commit and rollback in this method all use the same transaction name.
      result = BeginTransaction("U_1070_1503");
      if (result.IsSuccess)
      {
        try
        {
          result = UpdateInternal();
          if (result.IsSuccess)
          {
            result = CommitTransaction("U_1070_1503");
          }
          else
          {
            result += RollBackTransaction("U_1070_1503");
          }
        }
        catch (Exception ex)
        {
          result += RollBackTransaction("U_1070_1503");
          result += new Result(2032, ResultSeverity.Error, ex);
        }
      }

      return result;
    }

    /// <summary>
    /// Delete object from database.
    /// </summary>
    /// <returns>result</returns>
    public override Result Delete()
    {
      Result result = Result.Success;
      result = BeginTransaction("D_1070_1503");
      if (result.IsSuccess)
      {
        try
        {
          result = DeleteInternal();
          if (result.IsSuccess)
          {
            result = CommitTransaction("D_1070_1503");
          }
          else
          {
            result += RollBackTransaction("D_1070_1503");
          }
        }
        catch (Exception ex)
        {
          result += RollBackTransaction("D_1070_1503");
          result += new Result(2033, ResultSeverity.Error, ex);
        }
      }

      return result;
    }
  }
}
