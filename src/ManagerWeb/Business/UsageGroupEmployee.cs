using System;
using System.Collections;
using System.Data;
using System.Runtime.Serialization;
using System.Xml.Serialization;

using Welririx.Core;
using Welririx.Core.Attributes;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.Core.Data.Paging;

namespace Welririx.ResourcesManager.Scheduling
{
	/// <summary>
	/// The UsageGroupEmployee class establishes  
	/// members to determine fields in the database table. 
	/// </summary>
	[Serializable]
	public class UsageGroupEmployee : UsageGroupEmployeeBase, IUsageGroupEmployee
	{
		/// <summary>
		/// Initialization
		/// </summary>
		public UsageGroupEmployee()
			: base()
		{
			
		}
		/// <summary>
		/// Serialization Initialization
		/// </summary>
		public UsageGroupEmployee(SerializationInfo info, StreamingContext context)
			: base(info, context)
		{
		}
		/// <summary>
		/// Adds the current Usage Group Employee object to the database
		/// </summary>
		/// <returns>A result object indicating success or failure</returns>
		[Obsolete("This method has been deprecated, use the Add method")]
		public Result AddGroupEmployee()
		{
			// Goes through Add, so the insert runs inside the same transaction.
			return Add();
		}
		/// <summary>
		/// Gets the scheduled times of the employee for the given date
		/// </summary>
		/// <returns>A result object indicating success or failure</returns>
		public Result GetResourceSchedules(DateTime CheckDate, bool bUseAvail, out Hashtable htResScheduled)
		{
			Result result = Result.Success;
			htResScheduled = new Hashtable();
			// Both bounds take only the date of CheckDate, so any time of day passed in is
			// ignored.
			DateTime dtEndDate = new DateTime(CheckDate.Year, CheckDate.Month, CheckDate.Day, 23, 59, 59, 59);
			DateTime dtStartDate = new DateTime(CheckDate.Year, CheckDate.Month, CheckDate.Day, 0, 0, 0, 0);

			// Unavailable time goes into the same table first, so schedule rows merge with it
			// rather than replace it.
			if (bUseAvail)
			{
				result = EmployeeID.GetEmployeeUnavailableTime(dtStartDate, dtEndDate, ref htResScheduled); 
			}

			DataSetPager scheduleData = null;
			CDBSchema dbSchema = null;
			DBOperativeCollection dboFilter = new DBOperativeCollection();
			DBOperativeCollection dboItems = new DBOperativeCollection();

			dboItems.Add(new IDOperativeByCommonID("ResourcesManager.Scheduling", "EmployeeSchedule.ScheduledStartDateTime"));
			dboItems.Add(new IDOperativeByCommonID("ResourcesManager.Scheduling", "EmployeeSchedule.ScheduledCompletionDateTime"));

			dboFilter.Add(new IDOperativeByCommonID("ResourcesManager.Scheduling", "EmployeeSchedule.Employee", ComparisonOperator.Equal, EmployeeID.EmployeeID));
			// Together with the next filter, this selects any schedule that overlaps the day, so a
			// span from 22:00 the previous day to 02:00 on CheckDate is included.
			dboFilter.Add(new IDOperativeByCommonID("ResourcesManager.Scheduling", "EmployeeSchedule.ScheduledStartDateTime", ComparisonOperator.LessThanOrEqual, dtEndDate));
			dboFilter.Add(new IDOperativeByCommonID("ResourcesManager.Scheduling", "EmployeeSchedule.ScheduledCompletionDateTime", ComparisonOperator.GreaterThanOrEqual, dtStartDate));

			DataSource oSource = new DataSource();

			SchemaLoader loader = ServerApplication.GetSchemaLoader(GetProvider());
			result = loader.GenerateSchemaByCommonID("ResourcesManager.Scheduling", "EmployeeSchedule", ref dbSchema);

			if (result.IsSuccess)
				result = oSource.Init(dbSchema, GetProvider());

			if (result.IsSuccess)
				result = oSource.Select_AsSingleTable(dboItems, dboFilter, ref scheduleData);

			if ((result.IsSuccess) && (scheduleData.Tables[0].Rows.Count > 0))
			{
				foreach (DataRow dr in scheduleData.Tables[0].Rows)
				{
					// Column order follows the order of dboItems: the start time first, then the
					// completion time.
					DateTime dtStart = (DateTime)dr[0];
					DateTime dtEnd = (DateTime)dr[1];

					// Keyed by start time, so for a repeated start only the latest end is kept,
					// including entries already added from unavailable time; for example,
					// 09:00–10:00 and then 09:00–11:30 leave one entry ending at 11:30.
					if (!htResScheduled.Contains(dtStart) || (DateTime)htResScheduled[dtStart] < dtEnd)
					{
						htResScheduled[dtStart] = dtEnd;
					}
				}
			}
			return result;

		}
		/// <summary>
		/// Adds the current Usage Group Employee object to the database
		/// </summary>
		/// <returns>A result object indicating success or failure</returns>
		public override Result Add()
		{
			Result result = Result.Success;
			// The same transaction name must be passed to begin, commit and rollback.
			result = BeginTransaction("A_1113_6635");

			if (result.IsSuccess)
			{
				try
				{
					result = AddInternal();

					if (result.IsSuccess)
						result = CommitTransaction("A_1113_6635");
					else
						result += RollBackTransaction("A_1113_6635");
				}
				catch (Exception ex)
				{
					// An exception also rolls back, and the returned result carries the exception
					// with the add-failed code.
					result += RollBackTransaction("A_1113_6635");
					result += new Result((long)ResultCode.ComponentAddComponentFailed, ResultSeverity.Error, ex);
				}
			}
			return result;
		}
		/// <summary>
		/// Updates the current Usage Group Employee object to the database
		/// </summary>
		/// <returns>A result object indicating success or failure</returns>
		public override Result Update()
		{
			Result result = Result.Success;
			result = BeginTransaction("U_1113_6635");

			if (result.IsSuccess)
			{
				try
				{
					result = UpdateInternal();

					if (result.IsSuccess)
						result = CommitTransaction("U_1113_6635");
					else
						result += RollBackTransaction("U_1113_6635");
				}
				catch (Exception ex)
				{
					result += RollBackTransaction("U_1113_6635");
					result += new Result((long)ResultCode.ComponentUpdateComponentFailed, ResultSeverity.Error, ex);
				}
			}
			return result;
		}
		/// <summary>
		/// Deletes the current Usage Group Employee object from the database
		/// </summary>
		/// <returns>A result object indicating success or failure</returns>
		public override Result Delete()
		{
			Result result = Result.Success;
			result = BeginTransaction("D_1113_6635");

			if (result.IsSuccess)
			{
				try
				{
					result = DeleteInternal();

					if (result.IsSuccess)
						result = CommitTransaction("D_1113_6635");
					else
						result += RollBackTransaction("D_1113_6635");
				}
				catch (Exception ex)
				{
					result += RollBackTransaction("D_1113_6635");
					result += new Result((long)ResultCode.ComponentDeleteComponentFailed, ResultSeverity.Error, ex);
				}
			}
			return result;
		}
	}
}
