/*
 * The constructors defer to the base class, which sets the table and column names and resets
 * fields to their null defaults. Add, Update and Delete each run the matching internal operation
 * inside a named transaction. Each commits only on success and rolls back on a failed result or an
 * exception. If the transaction cannot begin, nothing else runs and that failure is returned.
 */
#pragma warning disable 1591

namespace Welririx.ResourcesManager.Scheduling
{
	using System;
	using System.Xml.Serialization;
	using System.Runtime.Serialization;

	using Welririx.Core;
	using Welririx.Core.Attributes;
	using Welririx.Core.Business;
	using Welririx.Core.Data;

	[Serializable]
	public class UsageGroupTypeCode : UsageGroupTypeCodeBase, IUsageGroupTypeCode
	{
		#region Public, Protected and Private Methods

		public UsageGroupTypeCode() : base()
		{
		}
		
		/// <summary>
		/// Deserialization path; the base constructor repeats the same Init call and default values
		/// as the parameterless one.
		/// </summary>
		public UsageGroupTypeCode(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context)
		{
		}

		#endregion

		/// <summary>
		/// Add - this inserts a new instance of the UsageGroupTypeCode class into the database.
		/// </summary>
		/// <returns>Result</returns>
		public override Welririx.Core.Result Add()
		{
			Welririx.Core.Result oResult = Welririx.Core.Result.Success;

			// The same name must reach the commit or rollback below so that they end this
			// transaction.
			oResult = base.BeginTransaction("A_1113_6717");
			if (oResult.IsSuccess == true)
			{
				try
				{
					oResult = this.AddInternal();
					if (oResult.IsSuccess == true)
					{
						oResult = base.CommitTransaction("A_1113_6717");
					}
					else
					{
						// The += keeps the failing AddInternal result and appends the rollback
						// outcome instead of overwriting it.
						oResult += base.RollBackTransaction("A_1113_6717");
					}
				}
				catch(Exception ex)
				{
					oResult += base.RollBackTransaction("A_1113_6717");
					// An exception yields an add-failed error carrying the exception, appended
					// after the rollback result.
					oResult += new Result((long)ResultCode.ComponentAddComponentFailed, ResultSeverity.Error, ex);
				}
			}

			return oResult;
		}

		/// <summary>
		/// Update - this updates an instance of the UsageGroupTypeCode class in the database.
		/// </summary>
		/// <returns>Result</returns>
		public override Welririx.Core.Result Update()
		{
			Welririx.Core.Result oResult = Welririx.Core.Result.Success;

			oResult = base.BeginTransaction("U_1113_6717");

			if (oResult.IsSuccess == true)
			{
				try
				{
					oResult = this.UpdateInternal();
					if (oResult.IsSuccess == true)
					{
						oResult = base.CommitTransaction("U_1113_6717");
					}
					else
					{
						oResult += base.RollBackTransaction("U_1113_6717");
					}
				}
				catch(Exception ex)
				{
					oResult += base.RollBackTransaction("U_1113_6717");
					// Same pattern as Add, but an exception is reported with the update-failed
					// code.
					oResult += new Result((long)ResultCode.ComponentUpdateComponentFailed, ResultSeverity.Error, ex);
				}
			}

			return oResult;
		}

		/// <summary>
		/// Delete - this deletes an instance of the UsageGroupTypeCode class from the database.
		/// </summary>
		/// <returns>Result</returns>
		public override Welririx.Core.Result Delete()
		{
			Welririx.Core.Result oResult = Welririx.Core.Result.Success;

			oResult = base.BeginTransaction("D_1113_6717");

			if (oResult.IsSuccess == true)
			{
				try
				{
					oResult = this.DeleteInternal();
					if (oResult.IsSuccess == true)
					{
						oResult = base.CommitTransaction("D_1113_6717");
					}
					else
					{
						oResult += base.RollBackTransaction("D_1113_6717");
					}
				}
				catch (Exception ex)
				{
					oResult += base.RollBackTransaction("D_1113_6717");
					// Delete exceptions report their own failure code, again after the rollback
					// result.
					oResult += new Result((long)ResultCode.ComponentDeleteComponentFailed, ResultSeverity.Error, ex);
				}
			}

			return oResult;
		}

	}
}
#pragma warning restore 1591
