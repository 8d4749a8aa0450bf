/*
 * VehicleSchedule saves a vehicle schedule, and before inserting it fits the schedule's time
 * window around the existing schedules for the same asset. Add reads the start and completion
 * times of the stored schedules that overlap the window. For each one it skips the window, trims
 * it, or splits it, and it inserts only if some uncovered part remains. Add, Update and Delete
 * each run their internal operation inside a named transaction. They commit on success, roll back
 * on failure or exception, and combine the Result values with the + operator.
 */
namespace Welririx.ResourcesManager.Scheduling
{
	using System;
	using System.Data;
	using System.Xml.Serialization ;
	using System.Runtime.Serialization;
	using Welririx.Core ;
	using Welririx.Core.Data;
	using Welririx.Core.Data.Paging;
	using Welririx.Core.Business ;
	using Welririx.Core.Attributes ;
	using Welririx.AssetManagement;
	


	/// <summary />
	[Serializable]
	public class VehicleSchedule : VehicleScheduleBase, IVehicleSchedule, ISchedule
	{

		#region Constructors

		/// <summary />
		public VehicleSchedule () : base() {}

		/// <summary />
		public VehicleSchedule (SerializationInfo info, StreamingContext context) : base (info, context) {}

		#endregion

		#region Public Methods

		/// <summary />
		[Obsolete("This method has been deprecated, use the Add method")]
		public Result AddVehicleSchedule ()
		{
			// The same overlap handling applies here, because this method only delegates to Add;
			// the split branch below calls it on the tail piece.
			return this.Add();
		}
		#endregion


		/// <summary>Add the current component to the Database</summary>
		public override Result Add()
		{
			Result result = Result.Success;

			// This is cleared only when a stored schedule covers the whole current window, which
			// leaves nothing to insert.
			bool add = true;

			DataSetPager pager = null;
			CDBSchema schema = null;
			DBOperativeCollection where = new DBOperativeCollection();
			DBOperativeCollection subwhere = new DBOperativeCollection();
			DBOperativeCollection Select = new DBOperativeCollection();

			Select.Add(new IDOperativeByCommonID(@"ResourcesManager.Scheduling", @"VehicleSchedule.ScheduledStartDateTime"));
			Select.Add(new IDOperativeByCommonID(@"ResourcesManager.Scheduling", @"VehicleSchedule.ScheduledCompletionDateTime"));
			where.Add(new IDOperativeByCommonID(@"ResourcesManager.Scheduling", @"VehicleSchedule.Asset"
				, ComparisonOperator.Equal, Asset.AssetKey));
			// The stored row overlaps when its start is at or before our completion and its
			// completion is at or after our start, so stored 10:00–14:00 matches new 08:00–12:00.
			subwhere.Add(new IDOperativeByCommonID(@"ResourcesManager.Scheduling", @"VehicleSchedule.ScheduledStartDateTime"
				, ComparisonOperator.LessThanEqual, this.ScheduledCompletionDateTime));
			subwhere.Add(new IDOperativeByCommonID(@"ResourcesManager.Scheduling", @"VehicleSchedule.ScheduledCompletionDateTime"
				, ComparisonOperator.GreaterThanEqual, this.ScheduledStartDateTime));
			where.Add(new IDOpNestCollection(
				subwhere, Concatinator.And, Concatinator.And));
				
			DataSource ds = new DataSource();
			SchemaLoader loader = ServerApplication.GetSchemaLoader(this.GetProvider());
			result = loader.GenerateSchemaByCommonID(@"ResourcesManager.Scheduling", @"VehicleSchedule", ref schema);

			if (result.IsSuccess)
			{
				result = ds.Init(schema, this.GetProvider());
			}

			if (result.IsSuccess)
			{
				result = ds.Select_AsSingleTable(Select, where, ref pager);
			}

			// Columns come back in Select order, so row[0] is the start and row[1] is the
			// completion.
			if (result.IsSuccess && pager.Tables[0].Rows.Count > 0)
			{
				foreach (DataRow row in pager.Tables[0].Rows)
				{
					DateTime sDateTime = (DateTime)row[0];
					DateTime cDateTime = (DateTime)row[1];

					// Each row is checked again against the current window, because an earlier row
					// may already have shrunk it.
					if (sDateTime > this.ScheduledCompletionDateTime || cDateTime < this.ScheduledStartDateTime)
					{
						continue;
					}

					if (sDateTime <= this.ScheduledStartDateTime && cDateTime >= this.ScheduledCompletionDateTime)
					{
						add = false;
					}
					else if (sDateTime <= this.ScheduledStartDateTime && this.ScheduledCompletionDateTime > cDateTime)
					{
						// The stored schedule starts before the window and ends inside it, so the
						// start moves to its end: new 08–12 against stored 07–10 becomes 10–12.
						this.ScheduledStartDateTime = cDateTime;
					}
					else if (this.ScheduledStartDateTime < sDateTime && cDateTime >= this.ScheduledCompletionDateTime)
					{
						// The stored schedule starts inside the window and runs past it, so the
						// completion is pulled back: new 08–12 against stored 10–13 becomes 08–10.
						this.ScheduledCompletionDateTime = sDateTime;
					}
					else if (this.ScheduledStartDateTime < sDateTime && cDateTime < this.ScheduledCompletionDateTime)
					{
						// The stored schedule lies strictly inside the window. The tail, from its
						// end to our completion, is added as a separate schedule that goes through
						// the same overlap logic, and this instance keeps the head. New 08–12
						// against stored 09–10 gives a new 10–12 schedule and leaves this one at
						// 08–09.
						IVehicleSchedule schedule = (IVehicleSchedule)ServerApplication.NewComponent(
							"Welririx.ResourcesManager.Scheduling.VehicleSchedule", this.UserInfo);

						if (schedule != null)
						{
							schedule.CopyFrom(this, false);
							schedule.ScheduledStartDateTime = cDateTime;
							schedule.ScheduledCompletionDateTime = this.ScheduledCompletionDateTime;
							// Errors from the tail's add are combined into result, and the loop
							// keeps going.
							result = result + schedule.AddVehicleSchedule();
						}

						this.ScheduledCompletionDateTime = sDateTime;
					}
				}
			}

			if (result.IsSuccess)
			{
				if (add)
				{
					// This transaction covers only this instance's insert; any split tail was
					// inserted earlier by its own Add call.
					result = BeginTransaction(@"A_1113_6735");

					if (result.IsSuccess)
					{
						try
						{
							result = this.AddInternal();

							if (result.IsSuccess)
							{
								result = CommitTransaction(@"A_1113_6735");
							}
							else
							{
								result = result + RollBackTransaction(@"A_1113_6735");
							}
						}
						catch (Exception e)
						{
							// The rollback comes first, then an add-failed error that carries the
							// exception.
							result = result + RollBackTransaction(@"A_1113_6735");
							result = result + new Result((long)Welririx.Core.ResultCode.ComponentAddComponentFailed, ResultSeverity.Error, e); ;
						}
					}
				}
			}

			return result;
		}
		#region VehicleSchedule Methods

		/// <summary>Update the current component's data in the underlying data store</summary>
		public override Result Update()
		{
			  Result result = Result.Success;
			  
			  result = BeginTransaction(@"U_1113_6735");

			  if (result.IsSuccess)
			  {
                try
                {
                    result = this.UpdateInternal();

                    if (result.IsSuccess)
                    {
                        result = CommitTransaction(@"U_1113_6735");
                    }
                    else
                    {
                        // The failure is kept and the rollback outcome is appended, so the caller
                        // sees both.
                        result = result + RollBackTransaction(@"U_1113_6735");
                    }
				  }
				  catch(Exception e)
				  {
					result = result + RollBackTransaction(@"U_1113_6735");
					result = result + new Result((long)Welririx.Core.ResultCode.ComponentUpdateComponentFailed, ResultSeverity.Error, e);
				  }
			  }
			  
			  return result;
		}


		/// <summary>Remove the representation of the current component in the underlying data store</summary>
		public override Result Delete()
		{
			  Result result = Result.Success;
			  
			  result = BeginTransaction(@"D_1113_6735");

			  if (result.IsSuccess)
			  {
				try
				{
					result = this.DeleteInternal();

					if (result.IsSuccess)
					{
						result = CommitTransaction(@"D_1113_6735");
					}
					else
					{
						result = result + RollBackTransaction(@"D_1113_6735");
					}
				}
				catch(Exception e)
				{
					// Same handling as Update, but it reports a delete-failed code.
					result = result + RollBackTransaction(@"D_1113_6735");
					result = result + new Result((long)Welririx.Core.ResultCode.ComponentDeleteComponentFailed, ResultSeverity.Error, e);
				}
			  }
			  
			  return result;
		}

		#endregion
	}
}
