using System;
using Welririx.Core;
using Welririx.Core.Attributes;
using Welririx.Core.Business;

namespace Welririx.ResourcesManager.Scheduling
{

	/// <summary>
	/// This object represents the properties and methods of a PoolEmployeeType.
	/// </summary>
	[Serializable()]
	public class PoolEmployeeType: PoolEmployeeTypeBase, IPoolEmployeeType
	{
		public PoolEmployeeType(): base()
		{
			/* Intentionally left blank. */
		}

		/// <summary>
		/// Constructor Required by .NET serialization
		/// </summary>
		/// <param name="info">Serialization Information</param>
		/// <param name="context">Streaming Context</param>
		public PoolEmployeeType(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
			: base(info, context)
		{
		}
        
		/// <summary>
		/// Adds this component into the database. A SQL INSERT statement is executed.
		/// </summary>
		/// <returns>Result class containing the execution status</returns>
		public override Result Add()
		{
			Result result = Result.Success;

			// The same transaction name goes to Begin, Commit and RollBack, so all three must
			// change together. If Begin fails, nothing is written and its result is returned as
			// is.
			result = BeginTransaction("A_1113_6647");
			if (result.IsSuccess)
			{
				try
				{
					result = AddInternal();
					if (result.IsSuccess)
					{
						result = CommitTransaction("A_1113_6647");
					}
					else
					{
						// Appending with += keeps the AddInternal failure and adds the rollback
						// outcome, so neither is lost.
						result += RollBackTransaction("A_1113_6647");
					}
				}
				catch (Exception e)
				{
					// The exception is not rethrown; the transaction is rolled back and the error
					// is reported through the returned Result.
					result += RollBackTransaction("A_1113_6647");
					result += new
						//catching general exceptions to report back or log.
						Result((long)ResultCode.ComponentAddComponentFailed, ResultSeverity.Error, e);
				}
			}
			return result;
		}

		/// <summary>
		/// Updates this component into the database. A SQL UPDATE statement is executed.
		/// </summary>
		/// <returns>Result class containing the execution status</returns>
		public override Result Update()
		{
			Result result = Result.Success;

			// Same pattern as Add, under its own transaction name.
			result = BeginTransaction("U_1113_6647");
			if (result.IsSuccess)
			{
				try
				{
					result = UpdateInternal();
					if (result.IsSuccess)
					{
						result = CommitTransaction("U_1113_6647");
					}
					else
					{
						result += RollBackTransaction("U_1113_6647");
					}
				}
				catch (Exception e)
				{
					result += RollBackTransaction("U_1113_6647");
					result += new
						//catching general exceptions to report back or log.
						Result((long)ResultCode.ComponentUpdateComponentFailed, ResultSeverity.Error, e);
				}
			}
			return result;
		}

		/// <summary>
		/// Deletes this component from the database. A SQL DELETE statement is executed.
		/// </summary>
		/// <returns>Result class containing the execution status of this method.</returns>
		public override Result Delete()
		{
			Result result = Result.Success;

			// Same pattern as Add: a failed DeleteInternal or a thrown exception rolls back
			// instead of committing.
			result = BeginTransaction("D_1113_6647");
			if (result.IsSuccess)
			{
				try
				{
					result = DeleteInternal();
					if (result.IsSuccess)
					{
						result = CommitTransaction("D_1113_6647");
					}
					else
					{
						result += RollBackTransaction("D_1113_6647");
					}
				}
				catch (Exception e)
				{
					result += RollBackTransaction("D_1113_6647");
					result += new
						//catching general exceptions to report back or log.
						Result((long)ResultCode.ComponentDeleteComponentFailed, ResultSeverity.Error, e);
				}
			}
			return result;
		}
	}
}
