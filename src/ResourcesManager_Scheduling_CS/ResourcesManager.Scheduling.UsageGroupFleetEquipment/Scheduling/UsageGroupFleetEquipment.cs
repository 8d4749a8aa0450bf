/*
 * Business component for a usage group's fleet equipment link, adding a schedule query and
 * transactional saving to the generated base class. GetResourceSchedules loads the schedules of
 * this link's asset that touch a given day and folds them into a table mapping each start time to
 * a completion time. Add, Update and Delete each wrap the base class's internal operation in a
 * named transaction. Each commits on success and rolls back on a failed result or an exception.
 */
using System;
using System.Data;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using Welririx.Core;
using Welririx.Core.Data;
using Welririx.Core.Data.Paging;
using Welririx.Core.Attributes;
using Welririx.Core.Business;
using Welririx.AssetManagement;
using Welririx.WorkManagement;
using System.Collections;

namespace Welririx.ResourcesManager.Scheduling
{
	[Serializable]
	public class UsageGroupFleetEquipment : UsageGroupFleetEquipmentBase, IUsageGroupFleetEquipment
	{
		public UsageGroupFleetEquipment() : base () {}

		/// <summary>
		/// Deserialization constructor; it passes the serialized data straight to the base
		/// constructor.
		/// </summary>
		public UsageGroupFleetEquipment(SerializationInfo info, StreamingContext context) : base(info, context) {}

		[Obsolete("This method has been deprecated, use the Add method")]
		public Result AddGroupFleetEquipment()
		{
			// Delegates to Add, so this call gets the same transaction, commit and rollback
			// handling.
			return Add();
		}
		/// <summary>
		/// This method is used to get the existing resource schedules for the given 
		/// resource.
		/// </summary>
		/// <returns>Result</returns>
		public Result GetResourceSchedules(DateTime CheckDate, out Hashtable htResScheduled)
		{			
			Result res = Result.Success;
			// The out table is created before any query runs, so callers get an empty table rather
			// than null when a step fails or no schedule matches.
			htResScheduled=new Hashtable();
			// The window covers CheckDate's calendar day from midnight to 23:59:59 and ignores its
			// time of day; 5 March 14:30 gives a window on 5 March from 00:00 to 23:59:59.
			DateTime chkDateEnd = new DateTime(CheckDate.Year, CheckDate.Month, CheckDate.Day, 23, 59, 59, 59);
			DateTime chkDateStart = new DateTime(CheckDate.Year, CheckDate.Month, CheckDate.Day, 0, 0, 0, 0);
			
			DataSetPager pager = null;
			CDBSchema tabFESched = null;

			DBOperativeCollection resultColGet = new DBOperativeCollection();
			DBOperativeCollection filterSGrp1 = new DBOperativeCollection();
			DBOperativeCollection filterSGrp2 = new DBOperativeCollection();
			DBOperativeCollection filterSGrp3 = new DBOperativeCollection();

			DBOperativeCollection filterGrp1 = new DBOperativeCollection();
			
			//Resultcollection for GetFleetEqSchedule
			
			resultColGet.Add(new IDOperativeByCommonID("ResourcesManager.Scheduling", "FleetEquipmentSchedule.ScheduledStartDateTime"));
			// Column order matters: the row loop reads index 0 as the start and index 1 as the
			// completion.
			resultColGet.Add(new IDOperativeByCommonID("ResourcesManager.Scheduling", "FleetEquipmentSchedule.ScheduledCompletionDateTime"));

			//filter for GetFleetEqSchedule
			filterGrp1.Add(new IDOperativeByCommonID("ResourcesManager.Scheduling", "FleetEquipmentSchedule.Asset", ComparisonOperator.Equal, Asset.AssetKey));
			
			// A schedule overlaps the day when it starts no later than the day's end and completes
			// no earlier than the day's start; 4 March 20:00 to 5 March 06:00 matches a check on 5
			// March.
			filterSGrp1.Add(new IDOperativeByCommonID("ResourcesManager.Scheduling", "FleetEquipmentSchedule.ScheduledStartDateTime", ComparisonOperator.LessThanOrEqual, chkDateEnd));
			filterSGrp1.Add(new IDOperativeByCommonID("ResourcesManager.Scheduling", "FleetEquipmentSchedule.ScheduledCompletionDateTime", ComparisonOperator.GreaterThanOrEqual, chkDateStart));
			
			filterSGrp2.Add(new IDOperativeByCommonID("ResourcesManager.Scheduling", "FleetEquipmentSchedule.ScheduledStartDateTime", ComparisonOperator.LessThan, chkDateStart));
			filterSGrp2.Add(new IDOperativeByCommonID("ResourcesManager.Scheduling", "FleetEquipmentSchedule.ScheduledStartDateTime", ComparisonOperator.GreaterThan, chkDateEnd));

			filterSGrp1.Add(new IDOpNestCollection(filterSGrp2, Concatinator.And, Concatinator.Not));

			filterSGrp3.Add(new IDOperativeByCommonID("ResourcesManager.Scheduling", "FleetEquipmentSchedule.ScheduledCompletionDateTime", ComparisonOperator.LessThan, chkDateStart));
			filterSGrp3.Add(new IDOperativeByCommonID("ResourcesManager.Scheduling", "FleetEquipmentSchedule.ScheduledCompletionDateTime", ComparisonOperator.GreaterThan, chkDateEnd));

			filterSGrp1.Add(new IDOpNestCollection(filterSGrp3, Concatinator.And, Concatinator.Not));
			// The date conditions are nested as one group beside the asset condition in the filter
			// passed to the select.
			filterGrp1.Add(new IDOpNestCollection(filterSGrp1, Concatinator.And, Concatinator.And));
			
			DataSource ds = new DataSource();
			SchemaLoader sLoader;
			// The schedule table's schema is generated through the current provider. Each later
			// step runs only if every earlier one succeeded, and the first failing Result is
			// returned as it is.
			sLoader = ServerApplication.GetSchemaLoader(GetProvider());
			res = sLoader.GenerateSchemaByCommonID("ResourcesManager.Scheduling", "FleetEquipmentSchedule", ref tabFESched);
			
			// Load the collection
			if(res.IsSuccess)
			{
				res = ds.Init(tabFESched, GetProvider());
			}

			if(res.IsSuccess)
			{				
				res = ds.Select_AsSingleTable(resultColGet,filterGrp1,ref pager);
			}

			// IsSuccess is tested first, so pager, which is still null after a failed step, is
			// never read.
			if(res.IsSuccess && pager.Tables[0].Rows.Count>0)
			{
				DateTime dtFESSch;
				DateTime dtFESComp;

				foreach(DataRow dr1 in pager.Tables[0].Rows)
				{
					dtFESSch = (DateTime)dr1[0];
					dtFESComp = (DateTime)dr1[1];

					// When several schedules share a start time, only the latest completion is
					// kept; starts at 08:00 ending at 10:00 and 12:00 leave one entry, 08:00 to
					// 12:00.
					if(!htResScheduled.Contains(dtFESSch) || (DateTime)htResScheduled[dtFESSch] < dtFESComp)
					{
						htResScheduled[dtFESSch]=dtFESComp;
					}
				}
			}

			return res;
		}
		/// <summary>
		/// See <see cref="UsageGroupFleetEquipmentBase.Add"/>
		/// </summary>		
		public override Result Add()
		{
			Result res = Result.Success;
			// The same transaction name is used for begin, commit and rollback; if beginning
			// fails, AddInternal never runs and that failure is returned.
			res = BeginTransaction("A_1113_6637");
			if (res.IsSuccess)
			{
				try 
				{
					res = AddInternal();
					if (res.IsSuccess)
					{
						res = CommitTransaction("A_1113_6637");
					}
					else
					{
						// The rollback result is combined with the failing result so that both are
						// reported.
						res = res + RollBackTransaction("A_1113_6637");
					}
				}
				catch(Exception e)
				{
					// An exception from AddInternal or from the commit triggers a rollback and
					// adds a critical add-failed result carrying the exception.
					res = res + RollBackTransaction("A_1113_6637");
					res = res + new Result((long)ResultCode.ComponentAddComponentFailed, ResultSeverity.Critical, e);
				}
			}
			return res;
		}

		/// <summary>
		/// See <see cref="UsageGroupFleetEquipmentBase.Update"/>
		/// </summary>		
		public override Result Update()
		{
			Result res = Result.Success;
			// Uses the same begin, commit or rollback pattern as Add around UpdateInternal, under
			// its own transaction name.
			res = BeginTransaction("U_1113_6637");
			if (res.IsSuccess)
			{
				try 
				{
					res = UpdateInternal();
					if (res.IsSuccess)
					{
						res = CommitTransaction("U_1113_6637");
					}
					else
					{
						res = res + RollBackTransaction("U_1113_6637");
					}
				}
				catch(Exception e)
				{
					res = res + RollBackTransaction("U_1113_6637");
					res = res + new Result((long)ResultCode.ComponentUpdateComponentFailed, ResultSeverity.Critical, e);
				}
			}
			return res;
		}

		/// <summary>
		/// See <see cref="UsageGroupFleetEquipmentBase.Delete"/>
		/// </summary>		
		public override Result Delete()
		{
			Result res = Result.Success;
			// Uses the same pattern around DeleteInternal and reports a critical delete-failed
			// result on an exception.
			res = BeginTransaction("D_1113_6637");
			if (res.IsSuccess)
			{
				try 
				{
					res = DeleteInternal();
					if (res.IsSuccess)
					{
						res = CommitTransaction("D_1113_6637");
					}
					else
					{
						res = res + RollBackTransaction("D_1113_6637");
					}
				}
				catch(Exception e)
				{
					res = res + RollBackTransaction("D_1113_6637");
					res = res + new Result((long)ResultCode.ComponentDeleteComponentFailed, ResultSeverity.Critical, e);
				}
			}
			return res;
		}
	}
}
