/*
 * Wraps the add, update and delete of a pool vehicle type in a named transaction around the
 * inherited AddInternal, UpdateInternal and DeleteInternal calls. Each method begins the
 * transaction, runs the internal operation, and commits on success. It rolls back on a failed
 * result or a thrown exception and folds the rollback and error results into the returned Result.
 */
using System;
using System.CodeDom.Compiler;
using System.Runtime.Serialization;
using Welririx.Core;
using Welririx.Core.Attributes;
using Welririx.Core.Business;
using Welririx.Core.Data;

namespace Welririx.ResourcesManager.Scheduling
{
	[Serializable]
	public class PoolVehicleType : PoolVehicleTypeBase, IPoolVehicleType, IPoolVehicleTypeBase, Welririx.Core.Business.IComponent, Welririx.Core.Business.INonValidateComponent, Welririx.Core.Business.IReadOnlyComponent, System.IDisposable, System.Xml.Serialization.IXmlSerializable, Welririx.Core.Business.ITransactable, Welririx.Core.Business.IStateManager
	{
		public PoolVehicleType() : base()
		{
		}

		public PoolVehicleType(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		public override Result Add()
		{
			Result result = Result.Success;
			// If the transaction cannot begin, AddInternal never runs and the failed begin result
			// is returned as is.
			result = base.BeginTransaction("A_1113_6657");
			if (result.IsSuccess)
			{
				try
				{
					result = base.AddInternal();
					if (result.IsSuccess)
					{
						// The commit result replaces the AddInternal result, so the caller sees
						// the commit's outcome.
						result = base.CommitTransaction("A_1113_6657");
					}
					else
					{
						// The += keeps the AddInternal failure and appends the rollback's result
						// to it.
						result += base.RollBackTransaction("A_1113_6657");
					}
				}
				catch (Exception ex)
				{
					result += base.RollBackTransaction("A_1113_6657");
					// The exception is not rethrown; it is returned inside an error Result.
					result += new Result((long)ResultCode.ComponentAddComponentFailed, ResultSeverity.Error, ex);
				}
			}
			return result;
		}

		public override Result Update()
		{
			Result result = Result.Success;
			// This follows the same begin, run, then commit-or-rollback flow as Add, with its own
			// transaction name and failure code.
			result = base.BeginTransaction("U_1113_6657");
			if (result.IsSuccess)
			{
				try
				{
					result = base.UpdateInternal();
					if (result.IsSuccess)
					{
						result = base.CommitTransaction("U_1113_6657");
					}
					else
					{
						result += base.RollBackTransaction("U_1113_6657");
					}
				}
				catch (Exception ex)
				{
					result += base.RollBackTransaction("U_1113_6657");
					result += new Result((long)ResultCode.ComponentUpdateComponentFailed, ResultSeverity.Error, ex);
				}
			}
			return result;
		}

		public override Result Delete()
		{
			Result result = Result.Success;
			result = base.BeginTransaction("D_1113_6657");
			if (result.IsSuccess)
			{
				try
				{
					result = base.DeleteInternal();
					if (result.IsSuccess)
					{
						result = base.CommitTransaction("D_1113_6657");
					}
					else
					{
						result += base.RollBackTransaction("D_1113_6657");
					}
				}
				catch (Exception ex)
				{
					result += base.RollBackTransaction("D_1113_6657");
					result += new Result((long)ResultCode.ComponentDeleteComponentFailed, ResultSeverity.Error, ex);
				}
			}
			return result;
		}
	}
}
