/*
 * Adds, updates and deletes plant equipment schedule rows, wrapping the base class's internal add,
 * update or delete in a named transaction. Before adding, Add reads the stored start and
 * completion times of schedules picked by the asset key and date filter. It then trims, splits or
 * drops its own time range so that range does not overlap them. In the split case a copy holding
 * the later part goes through the same Add path, so the copy is checked against stored rows in its
 * turn.
 */
using System;
using System.Runtime.Serialization;

using Welririx.AssetManagement;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.Core.Data.Paging;

namespace Welririx.ResourcesManager.Scheduling
{
	[Serializable()]
	public class PlantEquipmentSchedule : PlantEquipmentScheduleBase, IPlantEquipmentSchedule
	{

		//-------------------------
		//     Constructors
		//-------------------------
		#region Constructors
		//-------------------------
		public PlantEquipmentSchedule()
		{}

		/// <summary>
		/// This constructor is used when this component is materialized
		/// from a serialized form.
		/// </summary>
		/// <param name="info">The data that is needed to serialize or deserialize
		/// an object</param>
		/// <param name="context">Describes the source and destination of a 
		/// given serialized stream, and provides an additional caller-defined 
		/// context</param>
		public PlantEquipmentSchedule(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}
		#endregion
		//-------------------------
		//       Methods
		//-------------------------
		#region Methods
		
		[Obsolete("This method has been deprecated, use the Add method")]
		public Result AddPlantEquipmentSchedule()
		{
			return Add();
		}

		/// <summary>
		/// Returns success without writing anything when a stored schedule already covers the whole
		/// range. The range properties of this object can be changed by the loop even when the
		/// final result fails.
		/// </summary>
		public override Result Add()
		{
			Result result = Result.Success;
			bool needsToBeAdded = true;
			
			DataSetPager pager = null;
			CDBSchema cDBSchema = null;
			DBOperativeCollection columnsToSelect = new DBOperativeCollection();
			DBOperativeCollection orOps = new DBOperativeCollection();
			DBOperativeCollection dateAndOps = new DBOperativeCollection();
			// Build the list of columns to select
			columnsToSelect.Add(new IDOperativeByCommonID("ResourcesManager.Scheduling", "PlantEquipmentSchedule.ScheduledStartDateTime"));
			// Column order matters: the loop reads row[0] as start and row[1] as completion, so
			// both cells must hold DateTime values or the casts throw.
			columnsToSelect.Add(new IDOperativeByCommonID("ResourcesManager.Scheduling", "PlantEquipmentSchedule.ScheduledCompletionDateTime"));
			
			// Build the AndOps for selecting by COMPKEY.
			orOps.Add(new IDOperativeByCommonID("ResourcesManager.Scheduling", "PlantEquipmentSchedule.Asset", ComparisonOperator.Equal, ((IAssetBase)Asset).AssetKey));
			
			// Create the DBOperator for within dates picked up by selector.
			dateAndOps.Add(new IDOperativeByCommonID("ResourcesManager.Scheduling", "PlantEquipmentSchedule.ScheduledStartDateTime", ComparisonOperator.LessThanOrEqual, ScheduledCompletionDateTime));
			// A stored row overlaps when it starts no later than this completion and ends no
			// earlier than this start; e.g. stored 09:00–11:00 against 10:00–12:00 passes both
			// tests.
			dateAndOps.Add(new IDOperativeByCommonID("ResourcesManager.Scheduling", "PlantEquipmentSchedule.ScheduledCompletionDateTime", ComparisonOperator.GreaterThanOrEqual, ScheduledStartDateTime));
			orOps.Add(new IDOpNestCollection(dateAndOps, Concatinator.And, Concatinator.And));
			
			
			DataSource ds = new DataSource();
			
			SchemaLoader sl = ServerApplication.GetSchemaLoader(GetProvider());
			
			result = sl.GenerateSchemaByCommonID("ResourcesManager.Scheduling", "PlantEquipmentSchedule", ref cDBSchema);
			if (result.IsSuccess)
			{
				result = ds.Init(cDBSchema, GetProvider());
			}
			if (result.IsSuccess)
			{
				result = ds.Select_AsSingleTable(columnsToSelect, orOps, ref pager);
			}
			
			// The pager is read only after every earlier step succeeded, since it stays null when
			// schema generation, Init or the select fails.
			if (result.IsSuccess && pager.Tables[0].Rows.Count > 0)
			{
				foreach (System.Data.DataRow row in pager.Tables[0].Rows)
				{
					DateTime dtSchStartDateTime;
					DateTime dtSchCompletionDateTime;
					
					dtSchStartDateTime = (DateTime)row[0];
					dtSchCompletionDateTime = (DateTime)row[1];
					// Re-checks overlap against the current range, which earlier rows may already
					// have narrowed, so a row that overlapped the original range can be skipped
					// here.
					if ((dtSchCompletionDateTime < ScheduledStartDateTime) || (dtSchStartDateTime > ScheduledCompletionDateTime))
					{
						continue;
					}
					// With S and C as the stored start and completion: S at or before our start
					// and C at or after our end means the stored row covers everything, so nothing
					// is added, though later rows still run.
					if ((dtSchStartDateTime <= ScheduledStartDateTime) && (dtSchCompletionDateTime >= ScheduledCompletionDateTime))
					{
						needsToBeAdded = false;
					}
					else if ((dtSchStartDateTime <= ScheduledStartDateTime) && (ScheduledCompletionDateTime > dtSchCompletionDateTime))
					{
						// The stored row covers our start only, so our start moves to its
						// completion; e.g. stored 08:00–10:00 against 09:00–12:00 leaves
						// 10:00–12:00.
						ScheduledStartDateTime = dtSchCompletionDateTime;
					}
					else if ((ScheduledStartDateTime < dtSchStartDateTime) && (dtSchCompletionDateTime >= ScheduledCompletionDateTime))
					{
						// The stored row covers our end only, so our completion is pulled back to
						// its start.
						ScheduledCompletionDateTime = dtSchStartDateTime;
					}
					else if ((ScheduledStartDateTime < dtSchStartDateTime) && (dtSchCompletionDateTime < ScheduledCompletionDateTime))
					{
						// The stored row lies strictly inside ours, so the part after it goes into
						// a copy; e.g. ours 08:00–17:00 with stored 10:00–12:00 adds a copy for
						// 12:00–17:00 and keeps 08:00–10:00 here.
						IPlantEquipmentSchedule currentPlantEquipmentSchedule = (IPlantEquipmentSchedule)ServerApplication.NewComponent("Welririx.ResourcesManager.Scheduling.PlantEquipmentSchedule", UserInfo);
						if (currentPlantEquipmentSchedule != null)
						{
							currentPlantEquipmentSchedule.CopyFrom(this, false);
							currentPlantEquipmentSchedule.ScheduledStartDateTime = dtSchCompletionDateTime;
							currentPlantEquipmentSchedule.ScheduledCompletionDateTime = ScheduledCompletionDateTime;
							// The copy is added now, outside this object's transaction, and its
							// result is combined into result, which gates the add below.
							result += currentPlantEquipmentSchedule.AddPlantEquipmentSchedule();
						}
						// Runs whether or not a copy was created.
						ScheduledCompletionDateTime = dtSchStartDateTime;
					}
				}
			}
			
			if (result.IsSuccess)
			{
				if (needsToBeAdded)
				{
					// The same transaction name is passed to begin, commit and rollback. A failed
					// AddInternal or a thrown exception rolls back, and an exception is wrapped in
					// an add-failed error result.
					result = this.BeginTransaction("A_1113_6733");
					if (result.IsSuccess)
					{
						try
						{
							result = AddInternal();
							if (result.IsSuccess)
							{
								result = CommitTransaction("A_1113_6733");
							}
							else
							{
								// Failed to Add
								result += RollBackTransaction("A_1113_6733");
							}
						}
						catch (Exception e)
						{
							result += RollBackTransaction("A_1113_6733");
							result += new Result((long)ResultCode.ComponentAddComponentFailed, ResultSeverity.Error, e);
						}
					}
				}
			}
			
			return result;
		}

		/// <summary>
		/// Wraps UpdateInternal in the same begin, commit or roll back pattern as Add, with no
		/// overlap check.
		/// </summary>
		public override Result Update()
		{
			Result result = Result.Success;
			result = this.BeginTransaction("U_1113_6733");
			if (result.IsSuccess)
			{
				try
				{
					result = UpdateInternal();
					if (result.IsSuccess)
					{
						result = CommitTransaction("U_1113_6733");
					}
					else
					{
						// Failed to Update
						result += RollBackTransaction("U_1113_6733");
					}
				}
				catch (Exception e)
				{
					result += RollBackTransaction("U_1113_6733");
					result += new Result((long)ResultCode.ComponentUpdateComponentFailed, ResultSeverity.Error, e);
				}
			}
			
			return result;
		}

		/// <summary>
		/// Wraps DeleteInternal in the same pattern; an exception becomes a delete-failed error
		/// after the rollback.
		/// </summary>
		public override Result Delete()
		{
			Result result = Result.Success;
			result = this.BeginTransaction("D_1113_6733");
			if (result.IsSuccess)
			{
				try
				{
					result = DeleteInternal();
					if (result.IsSuccess)
					{
						result = CommitTransaction("D_1113_6733");
					}
					else
					{
						// Failed to Delete
						result += RollBackTransaction("D_1113_6733");
					}
				}
				catch (Exception e)
				{
					result += RollBackTransaction("D_1113_6733");
					result += new Result((long)ResultCode.ComponentDeleteComponentFailed, ResultSeverity.Error, e);
				}
			}
			
			return result;
		}

		#endregion Methods


	}
}
