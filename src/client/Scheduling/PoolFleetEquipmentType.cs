/*
 * Wraps the base entity's add, update and delete in a named transaction. Each override begins a
 * transaction, runs the matching internal operation, and commits on success or rolls back on
 * failure or exception. Results are combined with +=, so a failure keeps the operation's own
 * result alongside the rollback result. Each method uses one transaction name for its begin,
 * commit and rollback calls.
 */
namespace Welririx.ResourcesManager.Scheduling
{
    #region Using Directives
    using System;
    using System.Runtime.Serialization;

    using Welririx.Core;
    using Welririx.Core.Business;
    using Welririx.Core.Data;
    #endregion

    /// <summary>
    /// Class for PoolFleetEquipmentType business entity.
    /// </summary>
    [Serializable()]
    public class PoolFleetEquipmentType : PoolFleetEquipmentTypeBase, IPoolFleetEquipmentType
    {
        #region Constructors

        /// <summary>
        /// Parameterless constructor; it adds no setup beyond the base class.
        /// </summary>
        public PoolFleetEquipmentType()
        {
        }

        /// <summary>
        /// Serialization constructor; it passes the stored state to the base class.
        /// </summary>
        public PoolFleetEquipmentType(SerializationInfo info, StreamingContext context) : base(info, context)
        {
        }

        #endregion Constructors

        #region Transaction Management

        /// <summary>
        /// Add transaction management logic to add call.
        /// </summary>
        public override Welririx.Core.Result Add()
        {
            Welririx.Core.Result oResult = Welririx.Core.Result.Success;
            // The begin result replaces the initial Success; if the begin fails, no work runs and
            // that failure is returned.
            oResult = BeginTransaction("A_1113_6651");

            if (oResult.IsSuccess)
            {
                try
                {
                    // AddInternal performs the insert, and its result alone decides between commit
                    // and rollback.
                    oResult = AddInternal();
                    if (oResult.IsSuccess)
                    {
                        oResult = CommitTransaction("A_1113_6651");
                    }
                    else
                    {
                        // The += keeps the AddInternal failure and appends the rollback outcome,
                        // so the caller sees both.
                        oResult += RollBackTransaction("A_1113_6651");
                    }
                }
                catch (Exception e)
                {
                    // On an exception the transaction is rolled back first, then a Fatal
                    // ComponentAddComponentFailed result carrying the exception is appended.
                    oResult += RollBackTransaction("A_1113_6651");
                    oResult += new Result((long)ResultCode.ComponentAddComponentFailed, ResultSeverity.Fatal, e);
                }
            }
            return oResult;
        }

        /// <summary>
        /// Add transaction management logic to update call.
        /// </summary>
        public override Welririx.Core.Result Update()
        {
            Welririx.Core.Result oResult = Welririx.Core.Result.Success;
            // Update follows the Add pattern under its own transaction name.
            oResult = BeginTransaction("U_1113_6651");

            if (oResult.IsSuccess)
            {
                try
                {
                    oResult = UpdateInternal();
                    if (oResult.IsSuccess)
                    {
                        oResult = CommitTransaction("U_1113_6651");
                    }
                    else
                    {
                        oResult += RollBackTransaction("U_1113_6651");
                    }
                }
                catch (Exception e)
                {
                    oResult += RollBackTransaction("U_1113_6651");
                    // The appended failure code here is ComponentUpdateComponentFailed.
                    oResult += new Result((long)ResultCode.ComponentUpdateComponentFailed, ResultSeverity.Fatal, e);
                }
            }
            return oResult;
        }

        /// <summary>
        /// Add transaction management logic to delete call.
        /// </summary>
        public override Welririx.Core.Result Delete()
        {
            Welririx.Core.Result oResult = Welririx.Core.Result.Success;
            // Delete follows the same pattern under its own transaction name.
            oResult = BeginTransaction("D_1113_6651");

            if (oResult.IsSuccess)
            {
                try
                {
                    oResult = DeleteInternal();
                    if (oResult.IsSuccess)
                    {
                        oResult = CommitTransaction("D_1113_6651");
                    }
                    else
                    {
                        oResult += RollBackTransaction("D_1113_6651");
                    }
                }
                catch (Exception e)
                {
                    oResult += RollBackTransaction("D_1113_6651");
                    // The appended failure code here is ComponentDeleteComponentFailed.
                    oResult += new Result((long)ResultCode.ComponentDeleteComponentFailed, ResultSeverity.Fatal, e);
                }
            }
            return oResult;
        }

        #endregion Transaction Management
    }
}
