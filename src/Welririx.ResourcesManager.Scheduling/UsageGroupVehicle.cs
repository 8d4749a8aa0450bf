/*
 * Business object for one usage group vehicle link, built on UsageGroupVehicleBase. Add, Update
 * and Delete each wrap their internal step in a named transaction and return an accumulated
 * Result. They commit on success and roll back on failure or exception. GetResourceSchedules
 * queries VehicleSchedule rows for this record's asset against one day and returns their start and
 * completion times.
 */
using System;
using System.Collections;
using Welririx.Core;
using Welririx.Core.Attributes;
using Welririx.Core.Business;
using Welririx.Core.Data;
using System.Xml.Serialization;
using System.Security.Cryptography;
using System.Data;
using System.Data.Common;
using System.Runtime.Serialization;
using Welririx.Core.Data.Paging;


#pragma warning disable 1591

namespace Welririx.ResourcesManager.Scheduling
{
	[Serializable()]
	public class UsageGroupVehicle : UsageGroupVehicleBase, IUsageGroupVehicle, IUsageGroupVehicleBase, Welririx.Core.Business.ILinkComponent, Welririx.Core.Business.IComponent, Welririx.Core.Business.INonValidateComponent, Welririx.Core.Business.IReadOnlyComponent, IDisposable, IXmlSerializable, ITransactable, IStateManager
	{
		#region Constructors
		public UsageGroupVehicle() : base()
		{
		}
		public UsageGroupVehicle(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}
		#endregion

		#region PUBLIC METHODS
		/// <summary>
		/// Forwards to Add, so it gets the same transaction handling.
		/// </summary>
		[Obsolete("This method has been deprecated, use the Add method")]
		public Result AddGroupVehicle()
		{
			return Add();
		}

        /// <summary>
        /// This method will return a Hashtable containing (as the key) the asset group equipment's start date and time
        /// and the asset group equipment's end date and time which has been scheduled
        /// that corresponds to the check date provided.
        /// </summary>
        public Result GetResourceSchedules(DateTime CheckDate, out Hashtable htResScheduled)
        {
            Result result = Result.Success;

            // The table is created before any query step, so callers get an empty, non-null
            // Hashtable when schema loading, initialization or the select fails.
            htResScheduled = new Hashtable();

            // Day window for CheckDate from 00:00:00 to 23:59:59 plus 59 milliseconds; the time of
            // day on CheckDate is ignored.
            DateTime dtMaxStartDate = new DateTime(CheckDate.Year, CheckDate.Month, CheckDate.Day, 23, 59, 59, 59);
            DateTime dtMinStartDate = new DateTime(CheckDate.Year, CheckDate.Month, CheckDate.Day, 0, 0, 0, 0);
            DataSetPager pagerAssetScheduled = null;
            CDBSchema assetSchema = null;
            DBOperativeCollection dbOsA = new DBOperativeCollection();
            DBOperativeCollection dbOsB = new DBOperativeCollection();
            DBOperativeCollection dbOsC = new DBOperativeCollection();
            DBOperativeCollection dbOsD = new DBOperativeCollection();
            DBOperativeCollection dbOsE = new DBOperativeCollection();
            DBOperativeCollection vColumns = new DBOperativeCollection();

            // Only these two columns are selected, in this order, which is why the loop below
            // reads start as row[0] and completion as row[1].
            vColumns.Add(new IDOperativeByCommonID("ResourcesManager.Scheduling", "VehicleSchedule.ScheduledStartDateTime"));
            vColumns.Add(new IDOperativeByCommonID("ResourcesManager.Scheduling", "VehicleSchedule.ScheduledCompletionDateTime"));		

            dbOsA.Add(new IDOperativeByCommonID("ResourcesManager.Scheduling", "VehicleSchedule.Asset", ComparisonOperator.Equal, this.Asset.AssetKey));
            // A schedule must start no later than the window end and complete no earlier than its
            // start. For example, a schedule from 22:00 the day before until 01:00 on CheckDate
            // meets both.
            dbOsB.Add(new IDOperativeByCommonID("ResourcesManager.Scheduling", "VehicleSchedule.ScheduledStartDateTime", ComparisonOperator.LessThanOrEqual, dtMaxStartDate));
            dbOsB.Add(new IDOperativeByCommonID("ResourcesManager.Scheduling", "VehicleSchedule.ScheduledCompletionDateTime", ComparisonOperator.GreaterThanOrEqual, dtMinStartDate));
            dbOsC.Add(new IDOperativeByCommonID("ResourcesManager.Scheduling", "VehicleSchedule.ScheduledStartDateTime", ComparisonOperator.LessThan, dtMinStartDate));
            dbOsC.Add(new IDOperativeByCommonID("ResourcesManager.Scheduling", "VehicleSchedule.ScheduledStartDateTime", ComparisonOperator.GreaterThan, dtMaxStartDate));
            dbOsB.Add(new IDOpNestCollection(dbOsC, Concatinator.And, Concatinator.Not));
            dbOsD.Add(new IDOperativeByCommonID("ResourcesManager.Scheduling", "VehicleSchedule.ScheduledCompletionDateTime", ComparisonOperator.LessThan, dtMinStartDate));
            dbOsD.Add(new IDOperativeByCommonID("ResourcesManager.Scheduling", "VehicleSchedule.ScheduledCompletionDateTime", ComparisonOperator.GreaterThan, dtMaxStartDate));
            dbOsB.Add(new IDOpNestCollection(dbOsD, Concatinator.And, Concatinator.Not));
            // Only dbOsA goes to the select. It holds the asset condition plus dbOsB nested
            // beneath it, and dbOsB in turn nests dbOsC and dbOsD.
            dbOsA.Add(new IDOpNestCollection(dbOsB, Concatinator.And, Concatinator.And));

            DataSource source = new DataSource();
            // The schema comes from the VehicleSchedule common ID and the same provider as this
            // object. Each later step runs only while the Result is still a success.
            SchemaLoader schemaLoader = ServerApplication.GetSchemaLoader(GetProvider());
            result = schemaLoader.GenerateSchemaByCommonID("ResourcesManager.Scheduling","VehicleSchedule", ref assetSchema);

            if (result.IsSuccess)
                result = source.Init(assetSchema, GetProvider());

            if (result.IsSuccess)
                result = source.Select_AsSingleTable(vColumns, dbOsA, ref pagerAssetScheduled);

            if (result.IsSuccess)
            {
                DateTime dtStart;
                DateTime dtEnd;

                if (pagerAssetScheduled.Tables[0].Rows.Count > 0)
                {
                    foreach (DataRow row in pagerAssetScheduled.Tables[0].Rows)
                    {
                        dtStart = (DateTime)row[0];
                        dtEnd = (DateTime)row[1];
                        // Entries are keyed by start time, and when several schedules share a
                        // start, the latest completion wins. Example: rows 08:00–10:00 and
                        // 08:00–12:00 leave one entry, 08:00 to 12:00.
                        if (!htResScheduled.Contains(dtStart) || (DateTime)htResScheduled[dtStart] < dtEnd)
                            htResScheduled[dtStart] = dtEnd;

                    }
                }
            }

            return result;
        }

        public override Result Add()
		{
			Result result = Result.Success;

            // The same transaction name is used for begin, commit and rollback. If
            // BeginTransaction fails, AddInternal is skipped and that failure is returned.
            result = BeginTransaction("A_1113_6641");
            
            if (result.IsSuccess)
			{
				try
				{
                    result = AddInternal();
					if (result.IsSuccess)
					{
                        result = CommitTransaction("A_1113_6641");
					}
					else
					{
                        // The rollback outcome is appended with += so the AddInternal failure
                        // stays in the Result. On success, the commit result replaces it.
                        result += RollBackTransaction("A_1113_6641");
					}
				}
				catch (Exception ex)
				{
                    // Exceptions are rolled back and reported as a Critical
                    // ComponentAddComponentFailed result instead of propagating.
                    result += RollBackTransaction("A_1113_6641");
					result += new Result((long)ResultCode.ComponentAddComponentFailed, ResultSeverity.Critical, ex);
				}
			}

			return result;
		}

		/// <summary>
		/// Same transaction pattern as Add, around UpdateInternal, with its own name and
		/// ComponentUpdateComponentFailed for exceptions.
		/// </summary>
		public override Result Update()
		{
			Result result = Result.Success;

            result = BeginTransaction("U_1113_6641");
            
            if (result.IsSuccess)
			{
				try
				{
                    result = UpdateInternal();
					if (result.IsSuccess)
					{
                        result = CommitTransaction("U_1113_6641");
					}
					else
					{
                        result += RollBackTransaction("U_1113_6641");
					}
				}
				catch (Exception ex)
				{
                    result += RollBackTransaction("U_1113_6641");
					result += new Result((long)ResultCode.ComponentUpdateComponentFailed, ResultSeverity.Critical, ex);
				}
			}

			return result;
		}

		/// <summary>
		/// Same pattern around DeleteInternal, reporting exceptions as
		/// ComponentDeleteComponentFailed.
		/// </summary>
		public override Result Delete()
		{
			Result result = Result.Success;

            result = BeginTransaction("D_1113_6641");
            
            if (result.IsSuccess)
			{
				try
				{
                    result = DeleteInternal();
					if (result.IsSuccess)
					{
                        result = CommitTransaction("D_1113_6641");
					}
					else
					{
                        result += RollBackTransaction("D_1113_6641");
					}
				}
				catch (Exception ex)
				{
                    result += RollBackTransaction("D_1113_6641");
					result += new Result((long)ResultCode.ComponentDeleteComponentFailed, ResultSeverity.Critical, ex);
				}
			}

			return result;
		}
		#endregion
	}
}

#pragma warning restore 1591
