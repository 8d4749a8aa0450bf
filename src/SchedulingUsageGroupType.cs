/*
 * Works out when a usage group's vehicles, fleet equipment, plant equipment and employees are free
 * inside a time window on one day, and also builds costing rows and runs transactional saves for
 * the group. Free time is kept in Hashtables that map each interval's start DateTime to its end
 * DateTime. GetFullAvailability subtracts every member's schedule from one shared table, which
 * leaves only the times when all members are free. GetPartialAvailability subtracts each member's
 * schedule from its own copy of the window, then unions the results and merges overlaps, which
 * leaves the times when at least one member is free.
 */
using System;
using System.Data;
using System.Collections;

using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Resources;
using Welririx.AssetManagement;

namespace Welririx.ResourcesManager.Scheduling
{
	/// <summary>
	/// UsageGroupType code file.
	/// </summary>
	[Serializable()]
	public class UsageGroupType : UsageGroupTypeBase, IUsageGroupType
	{
		/// <summary>
		/// Default constructor; all state is set up by the base class.
		/// </summary>
		public UsageGroupType() : base()
		{
		}

		/// <summary>
		/// Deserialization constructor for the [Serializable] type; it hands the stored values to
		/// the base class.
		/// </summary>
		public UsageGroupType(System.Runtime.Serialization.SerializationInfo info,
			System.Runtime.Serialization.StreamingContext context) : base(info, context)
		{
		}


		/// <summary>
		/// Returns in htFullTime the intervals inside strStartTime to strEndTime on CheckDate when
		/// no member is scheduled. Times are split on ':' and only hours and minutes are read, with
		/// seconds set to 0. bUseAvail goes only to the employees' schedule lookup. Example: for a
		/// 08:00–17:00 window, a vehicle booked 10:00–11:00 and an employee booked 15:00–18:00 give
		/// {08:00→10:00, 11:00→15:00}.
		/// </summary>
		public Result GetFullAvailability(DateTime CheckDate, string strStartTime, string strEndTime, bool bUseAvail, out Hashtable htFullTime)
		{
			Result resResult = Result.Success;
			Hashtable htResScheduled = new Hashtable();
			htFullTime = new Hashtable();
			string[] arrStartTime = strStartTime.Split(':');
			string[] arrEndTime = strEndTime.Split(':');
			DateTime Start = new DateTime(CheckDate.Year, CheckDate.Month, CheckDate.Day, Converter.CastToInt(arrStartTime[0]), Converter.CastToInt(arrStartTime[1]), 0);
			DateTime End = new DateTime(CheckDate.Year, CheckDate.Month, CheckDate.Day, Converter.CastToInt(arrEndTime[0]), Converter.CastToInt(arrEndTime[1]), 0);
			// The whole window starts as a single free interval, and each member below can only
			// shrink or split it.
			htFullTime.Add(Start, End);
			foreach (IUsageGroupVehicle usageVehicle in UsageGroupVehicles)
			{
				htResScheduled = null;
				resResult += usageVehicle.GetResourceSchedules(CheckDate, out htResScheduled);
				// A schedule is subtracted only while resResult reports success, so a failed
				// lookup stops later members from changing htFullTime.
				if (resResult.IsSuccess && htResScheduled.Count > 0)
					resResult = CalculateFullAvailability(htFullTime, htResScheduled);
			}
			foreach (IUsageGroupFleetEquipment usageFleetEquipment in UsageGroupFleetEquipments)
			{
				htResScheduled = null;
				resResult += usageFleetEquipment.GetResourceSchedules(CheckDate, out htResScheduled);
				if (resResult.IsSuccess && htResScheduled.Count > 0)
					resResult = CalculateFullAvailability(htFullTime, htResScheduled);
			}
			foreach (IUsageGroupPlantEquipment usagePlantEquipment in UsageGroupPlantEquipments)
			{
				htResScheduled = null;
				resResult += usagePlantEquipment.GetResourceSchedules(CheckDate, out htResScheduled);
				if (resResult.IsSuccess && htResScheduled.Count > 0)
					resResult = CalculateFullAvailability(htFullTime, htResScheduled);
			}
			foreach (IUsageGroupEmployee usageEmployee in UsageGroupEmployees)
			{
				htResScheduled = null;
				resResult += usageEmployee.GetResourceSchedules(CheckDate, bUseAvail, out htResScheduled);
				if (resResult.IsSuccess && htResScheduled.Count > 0)
					resResult = CalculateFullAvailability(htFullTime, htResScheduled);
			}
			return resResult;
		}

		/// <summary>
		/// Removes each scheduled interval (start key, end value) from the free intervals in
		/// htFullTime, editing it in place. Entries whose start is not before their end are
		/// ignored. Each schedule is checked against a clone, because a Hashtable cannot be changed
		/// while it is being enumerated; the changes go to htFullTime itself.
		/// </summary>
		private Result CalculateFullAvailability(Hashtable htFullTime, Hashtable htResScheduled)
		{
			Result resResult = Result.Success;
			Hashtable htConfTime = new Hashtable();
			foreach (DictionaryEntry htSchedule in htResScheduled)
			{
				DateTime ConflictStart = (DateTime)htSchedule.Key;
				DateTime ConflictEnd = (DateTime)htSchedule.Value;
				if (ConflictStart < ConflictEnd)
				{
					htConfTime.Clear();
					htConfTime = (Hashtable)htFullTime.Clone();

					foreach (DictionaryEntry htFullHours in htConfTime)
					{
						DateTime FullStart = (DateTime)htFullHours.Key;
						DateTime FullEnd = (DateTime)htFullHours.Value;
						// The schedule lies strictly inside a free interval, so the interval is
						// split: free 08:00→17:00 with a booking at 10:00→11:00 gives 08:00→10:00
						// and 11:00→17:00. Only one interval can hold the booking, so the loop
						// stops; if the right-hand start key already exists, that piece is not
						// added.
						if (ConflictStart > FullStart && ConflictEnd < FullEnd)
						{
							htFullTime[htFullHours.Key] = htSchedule.Key;
							if (htFullTime.Contains(htSchedule.Value))
								break;
							htFullTime.Add(htSchedule.Value, htFullHours.Value);
							break;
						}
						else if (ConflictStart <= FullStart && ConflictEnd >= FullEnd)
							htFullTime.Remove(htFullHours.Key);
						else if (ConflictStart > FullStart && ConflictStart < FullEnd && ConflictEnd >= FullEnd)
							htFullTime[htFullHours.Key] = ConflictStart;
						else if (ConflictStart <= FullStart && ConflictEnd > FullStart && ConflictEnd < FullEnd)
						{
							// The schedule covers the start of the interval and ends inside it, so
							// the interval is re-keyed to begin at ConflictEnd: free 08:00→12:00
							// with a booking at 07:00→09:00 gives 09:00→12:00. The branches above
							// drop any interval the schedule fully covers and cut back the end of
							// any interval it overlaps at the tail.
							htFullTime.Remove(htFullHours.Key);
							if (!htFullTime.Contains(ConflictEnd))
								htFullTime.Add(ConflictEnd, FullEnd);
						}
					}
				}
			}
			return resResult;
		}

		/// <summary>
		/// Returns in htPartTime the intervals inside the window when at least one member is free.
		/// Each member's free time is found on a fresh one-interval table by GetAvailability and
		/// then merged in. Example: in 08:00–17:00, a vehicle booked 08:00–12:00 is free
		/// 12:00→17:00 and an employee booked 12:00–17:00 is free 08:00→12:00; the final merge
		/// gives 08:00→17:00.
		/// </summary>
		public Result GetPartialAvailability(DateTime CheckDate, string strStartTime, string strEndTime, bool bUseAvail, out Hashtable htPartTime)
		{
			Result resResult = Result.Success;
			bool IsFull = false;
			Hashtable htResScheduled = new Hashtable();
			Hashtable htResAvail = new Hashtable();
			htPartTime = new Hashtable();
			string[] arrStartTime = strStartTime.Split(':');
			string[] arrEndTime = strEndTime.Split(':');
			DateTime AvailStart = new DateTime(CheckDate.Year, CheckDate.Month, CheckDate.Day, Converter.CastToInt(arrStartTime[0]), Converter.CastToInt(arrStartTime[1]), 0);
			DateTime AvailEnd = new DateTime(CheckDate.Year, CheckDate.Month, CheckDate.Day, Converter.CastToInt(arrEndTime[0]), Converter.CastToInt(arrEndTime[1]), 0);

			foreach (IUsageGroupVehicle usageVehicle in UsageGroupVehicles)
			{
				htResScheduled = null;
				resResult += usageVehicle.GetResourceSchedules(CheckDate, out htResScheduled);
				if (resResult.IsSuccess)
				{
					if (htResScheduled.Count > 0)
					{
						// htResAvail is reset to the full window for every member, so each
						// member's free time is measured alone.
						htResAvail.Clear();
						htResAvail.Add(AvailStart, AvailEnd);
						resResult += GetAvailability(htResScheduled, htResAvail);
						if (resResult.IsSuccess && htResAvail.Count > 0)
						{
							foreach (DictionaryEntry availHours in htResAvail)
							{
								// Free intervals from two members can share a start, and keys must
								// be unique, so the later end is kept. Overlaps with different
								// starts are left for CalculatePartialAvailability.
								if (htPartTime.Contains((DateTime)availHours.Key))
								{
									if ((DateTime)htPartTime[(DateTime)availHours.Key] < (DateTime)availHours.Value)
										htPartTime[(DateTime)availHours.Key] = (DateTime)availHours.Value;
								}
								else
									htPartTime.Add((DateTime)availHours.Key, (DateTime)availHours.Value);
							}
						}
					}
					else
					{
						// A member with no schedule entries is free for the whole window, so the
						// answer is the window itself and IsFull makes the remaining groups be
						// skipped. A member booked over the whole window adds nothing.
						htPartTime.Clear();
						htPartTime.Add(AvailStart, AvailEnd);
						IsFull = true;
						break;
					}
				}
			}
			// Skipped once an unscheduled member has already made the whole window free.
			if (!IsFull)
			{
				foreach (IUsageGroupFleetEquipment usageFleetEquipment in UsageGroupFleetEquipments)
				{
					htResScheduled = null;
					resResult += usageFleetEquipment.GetResourceSchedules(CheckDate, out htResScheduled);
					if (resResult.IsSuccess)
					{
						if (htResScheduled.Count > 0)
						{
							htResAvail.Clear();
							htResAvail.Add(AvailStart, AvailEnd);
							resResult += GetAvailability(htResScheduled, htResAvail);
							if (resResult.IsSuccess && htResAvail.Count > 0)
							{
								foreach (DictionaryEntry availHours in htResAvail)
								{
									if (htPartTime.Contains((DateTime)availHours.Key))
									{
										if ((DateTime)htPartTime[(DateTime)availHours.Key] < (DateTime)availHours.Value)
											htPartTime[(DateTime)availHours.Key] = (DateTime)availHours.Value;
									}
									else
										htPartTime.Add((DateTime)availHours.Key, (DateTime)availHours.Value);
								}
							}
						}
						else
						{
							htPartTime.Clear();
							htPartTime.Add(AvailStart, AvailEnd);
							IsFull = true;
							break;
						}
					}
				}
			}
			if (!IsFull)
			{
				foreach (IUsageGroupPlantEquipment usagePlantEquipment in UsageGroupPlantEquipments)
				{
					htResScheduled = null;
					resResult += usagePlantEquipment.GetResourceSchedules(CheckDate, out htResScheduled);
					if (resResult.IsSuccess)
					{
						if (htResScheduled.Count > 0)
						{
							htResAvail.Clear();
							htResAvail.Add(AvailStart, AvailEnd);
							resResult += GetAvailability(htResScheduled, htResAvail);
							if (resResult.IsSuccess && htResAvail.Count > 0)
							{
								foreach (DictionaryEntry availHours in htResAvail)
								{
									if (htPartTime.Contains((DateTime)availHours.Key))
									{
										if ((DateTime)htPartTime[(DateTime)availHours.Key] < (DateTime)availHours.Value)
											htPartTime[(DateTime)availHours.Key] = (DateTime)availHours.Value;
									}
									else
										htPartTime.Add((DateTime)availHours.Key, (DateTime)availHours.Value);
								}
							}
						}
						else
						{
							htPartTime.Clear();
							htPartTime.Add(AvailStart, AvailEnd);
							IsFull = true;
							break;
						}
					}
				}
			}
			if (!IsFull)
			{
				foreach (IUsageGroupEmployee usageEmployee in UsageGroupEmployees)
				{
					htResScheduled = null;
					resResult += usageEmployee.GetResourceSchedules(CheckDate, bUseAvail, out htResScheduled);
					if (resResult.IsSuccess)
					{
						if (htResScheduled.Count > 0)
						{
							htResAvail.Clear();
							htResAvail.Add(AvailStart, AvailEnd);
							resResult += GetAvailability(htResScheduled, htResAvail);
							if (resResult.IsSuccess && htResAvail.Count > 0)
							{
								foreach (DictionaryEntry availHours in htResAvail)
								{
									if (htPartTime.Contains((DateTime)availHours.Key))
									{
										if ((DateTime)htPartTime[(DateTime)availHours.Key] < (DateTime)availHours.Value)
											htPartTime[(DateTime)availHours.Key] = (DateTime)availHours.Value;
									}
									else
										htPartTime.Add((DateTime)availHours.Key, (DateTime)availHours.Value);
								}
							}
						}
						else
						{
							htPartTime.Clear();
							htPartTime.Add(AvailStart, AvailEnd);
							IsFull = true;
							break;
						}
					}
				}
			}
			// Merging is needed only when htPartTime was built from pieces; in the IsFull case it
			// already holds a single interval.
			if (resResult.IsSuccess && !IsFull)
				resResult += CalculatePartialAvailability(htPartTime);
			return resResult;
		}

		/// <summary>
		/// Merges overlapping or touching intervals in htPartTime, editing it in place. The outer
		/// loop walks a clone and skips starts that were already merged away. It reads each end
		/// from htPartTime, because earlier merges may have extended it. Each inner pass replaces
		/// the current interval and any overlapping one with their union and carries that union
		/// forward in ResStart and ResEnd. Bounds are inclusive, so 08:00→10:00 and 10:00→11:00
		/// become 08:00→11:00.
		/// </summary>
		private Result CalculatePartialAvailability(Hashtable htPartTime)
		{
			Result resResult = Result.Success;
			Hashtable htPartResult = new Hashtable();
			Hashtable htPartBackup;
			htPartResult = (Hashtable)htPartTime.Clone();
			foreach (DictionaryEntry htParthours in htPartResult)
			{
				DateTime ResStart = (DateTime)htParthours.Key;
				if (!htPartTime.Contains(ResStart))
					continue;
				DateTime ResEnd = (DateTime)htPartTime[ResStart];
				if (ResStart < ResEnd)
				{
					htPartBackup = new Hashtable();
					htPartBackup.Clear();
					htPartBackup = (Hashtable)htPartTime.Clone();

					foreach (DictionaryEntry availHours in htPartBackup)
					{
						DateTime AvailStart = (DateTime)availHours.Key;
						DateTime AvailEnd = (DateTime)availHours.Value;
						// True when the current interval encloses the other one or either of its
						// ends falls inside it. It also matches the interval against itself, which
						// is then removed and re-added unchanged.
						if ((ResStart < AvailStart && ResEnd > AvailEnd) || ((ResStart >= AvailStart) && (ResStart <= AvailEnd)) || ((ResEnd >= AvailStart) && (ResEnd <= AvailEnd)))
						{
							DateTime NewStart = new DateTime();
							DateTime NewEnd = new DateTime();
							if (ResStart < AvailStart)
								NewStart = ResStart;
							else NewStart = AvailStart;
							if (ResEnd > AvailEnd)
								NewEnd = ResEnd;
							else NewEnd = AvailEnd;
							htPartTime.Remove(ResStart);
							htPartTime.Remove(AvailStart);
							htPartTime.Add(NewStart, NewEnd);
							ResStart = NewStart;
							ResEnd = NewEnd;
						}
					}
				}
			}
			return resResult;
		}

		/// <summary>
		/// Subtracts one member's scheduled intervals from htResAvail in place. It uses the same
		/// clone-and-edit pattern as CalculateFullAvailability, with the overlap cases checked in a
		/// different order. Example: free 08:00→17:00 with bookings at 07:00→09:00 and 16:00→18:00
		/// gives 09:00→16:00.
		/// </summary>
		private Result GetAvailability(Hashtable htResScheduled, Hashtable htResAvail)
		{
			Result resResult = Result.Success;
			Hashtable htResResult = new Hashtable();
			foreach (DictionaryEntry htSchedule in htResScheduled)
			{
				DateTime ConflictStart = (DateTime)htSchedule.Key;
				DateTime ConflictEnd = (DateTime)htSchedule.Value;
				if (ConflictStart < ConflictEnd)
				{
					htResResult.Clear();
					htResResult = (Hashtable)htResAvail.Clone();

					foreach (DictionaryEntry AvailHours in htResResult)
					{
						DateTime AvailStart = (DateTime)AvailHours.Key;
						DateTime AvailEnd = (DateTime)AvailHours.Value;
						// The booking lies strictly inside the interval: the interval is split
						// around it, as in CalculateFullAvailability.
						if (ConflictStart > AvailStart && ConflictEnd < AvailEnd)
						{
							htResAvail[AvailHours.Key] = htSchedule.Key;
							if (htResAvail.Contains(htSchedule.Value))
								break;
							htResAvail.Add(htSchedule.Value, AvailHours.Value);
							break;
						}
						else if (ConflictStart <= AvailStart && ConflictEnd < AvailEnd && ConflictEnd > AvailStart)
						{
							// Head overlap: the old end is saved before the entry is removed, then
							// re-added under the booking's end as its start. If that key already
							// exists, the loop stops for this booking.
							DateTime OldAvailEnd = (DateTime)AvailHours.Value;
							htResAvail.Remove(AvailHours.Key);
							if (htResAvail.Contains(htSchedule.Value))
								break;
							htResAvail.Add(htSchedule.Value, OldAvailEnd);
						}
						else if (ConflictStart > AvailStart && ConflictStart < AvailEnd && ConflictEnd >= AvailEnd)
						{
							// Tail overlap: the interval now ends where the booking starts.
							htResAvail[AvailHours.Key] = htSchedule.Key;
						}
						else if (AvailStart >= ConflictStart && AvailEnd <= ConflictEnd)
							htResAvail.Remove(AvailHours.Key);
					}
				}
			}
			return resResult;
		}
		#region Costing Data
		/// <summary>
		/// Builds a one-table DataSet with one row per member, in the order employees, fleet
		/// equipment, plant equipment, vehicles. gcOrdinal puts E, F, P or V in front of the key,
		/// so rows of different kinds that share a key stay distinct. gcTotalUsage starts at 0.0 on
		/// every row. gcJobClass is filled only for employees and gcUnitType only for assets.
		/// </summary>
		public Result GetCostingData(out DataSet ds)
		{
			Result resResult = Result.Success;

			ds = new DataSet();
			ds.Tables.Add();

			ds.Tables[0].Columns.Add("gcOrdinal", System.Type.GetType("System.String"));
			ds.Tables[0].Columns.Add("gcTaskKey", System.Type.GetType("System.String"));
			ds.Tables[0].Columns.Add("gcUsageType", System.Type.GetType("System.String"));
			ds.Tables[0].Columns.Add("gcID", System.Type.GetType("System.String"));
			ds.Tables[0].Columns.Add("gcDescription", System.Type.GetType("System.String"));
			ds.Tables[0].Columns.Add("gcUnitType", System.Type.GetType("System.String"));
			ds.Tables[0].Columns.Add("gcJobClass", System.Type.GetType("System.String"));
			ds.Tables[0].Columns.Add("gcTotalUsage", System.Type.GetType("System.Double"));

			DataRow myRow;
			foreach (IUsageGroupEmployee usageEmp in this.UsageGroupEmployees)
			{
				myRow = ds.Tables[0].NewRow();

				myRow["gcOrdinal"] = "E" + usageEmp.EmployeeID.EmployeeID;
				myRow["gcTaskKey"] = usageEmp.EmployeeID.EmployeeID;
				myRow["gcUsageType"] = "Employee";
				myRow["gcID"] = usageEmp.EmployeeID.EmployeeID;
				// The description reads "Last, First Middle"; a trailing space is left when the
				// middle name is empty.
				myRow["gcDescription"] = usageEmp.EmployeeID.Contact.Identity.LastName + ", " + usageEmp.EmployeeID.Contact.Identity.FirstName + " " + usageEmp.EmployeeID.Contact.Identity.MiddleName;
				myRow["gcUnitType"] = "";
				myRow["gcJobClass"] = usageEmp.JobClass.Code;
				myRow["gcTotalUsage"] = 0.0D;

				ds.Tables[0].Rows.Add(myRow);
			}
			foreach (IUsageGroupFleetEquipment usageFleetEquipment in this.UsageGroupFleetEquipments)
			{
				myRow = ds.Tables[0].NewRow();

				// For assets, gcOrdinal and gcTaskKey use AssetKey, while gcID holds the asset's
				// ID.
				myRow["gcOrdinal"] = "F" + usageFleetEquipment.Asset.AssetKey.ToString();
				myRow["gcTaskKey"] = usageFleetEquipment.Asset.AssetKey.ToString();
				myRow["gcUsageType"] = "Fleet Equipment";
				myRow["gcID"] = usageFleetEquipment.Asset.ID;
				myRow["gcDescription"] = usageFleetEquipment.Asset.UnitDesc;
				myRow["gcUnitType"] = usageFleetEquipment.Asset.UnitType;
				myRow["gcJobClass"] = "";
				myRow["gcTotalUsage"] = 0.0D;

				ds.Tables[0].Rows.Add(myRow);
			}
			foreach (IUsageGroupPlantEquipment usagePlantEquipment in this.UsageGroupPlantEquipments)
			{
				myRow = ds.Tables[0].NewRow();

				myRow["gcOrdinal"] = "P" + usagePlantEquipment.Asset.AssetKey.ToString();
				myRow["gcTaskKey"] = usagePlantEquipment.Asset.AssetKey.ToString();
				myRow["gcUsageType"] = "Plant Equipment";
				myRow["gcID"] = usagePlantEquipment.Asset.ID;
				myRow["gcDescription"] = usagePlantEquipment.Asset.UnitDesc;
				myRow["gcUnitType"] = usagePlantEquipment.Asset.UnitType;
				myRow["gcJobClass"] = "";
				myRow["gcTotalUsage"] = 0.0D;

				ds.Tables[0].Rows.Add(myRow);
			}
			foreach (IUsageGroupVehicle usageVehicle in this.UsageGroupVehicles)
			{
				myRow = ds.Tables[0].NewRow();

				myRow["gcOrdinal"] = "V" + usageVehicle.Asset.AssetKey.ToString();
				myRow["gcTaskKey"] = usageVehicle.Asset.AssetKey.ToString();
				myRow["gcUsageType"] = "Vehicle";
				myRow["gcID"] = usageVehicle.Asset.ID;
				myRow["gcDescription"] = usageVehicle.Asset.UnitDesc;
				myRow["gcUnitType"] = usageVehicle.Asset.UnitType;
				myRow["gcJobClass"] = "";
				myRow["gcTotalUsage"] = 0.0D;

				ds.Tables[0].Rows.Add(myRow);
			}
			return resResult;
		}
		#endregion

		#region Create-Update-Delete Methods
		/// <summary>
		/// Runs AddInternal inside a transaction: it commits on success and rolls back on a failed
		/// result or an exception. The same transaction name is passed to begin, commit and
		/// rollback. If BeginTransaction fails, nothing is written and its result is returned.
		/// </summary>
		public override Result Add()
		{
			Result resResult = Result.Success;
			resResult = base.BeginTransaction("A_1113_6633");
			if (resResult.IsSuccess)
			{
				try
				{
					resResult = base.AddInternal();
					if (resResult.IsSuccess)
						resResult = base.CommitTransaction("A_1113_6633");
					else
						resResult += base.RollBackTransaction("A_1113_6633");
				}
				catch (Exception ex)
				{
					resResult += base.RollBackTransaction("A_1113_6633");
					// The exception is turned into a Critical result and added to the rollback's
					// result, so callers get a Result instead of an exception.
					resResult += new Result((long)ResultCode.ComponentAddComponentFailed, ResultSeverity.Critical, ex);
				}
			}
			return resResult;
		}

		/// <summary>
		/// Same transaction pattern as Add, around UpdateInternal and under its own transaction
		/// name.
		/// </summary>
		public override Result Update()
		{
			Result resResult = Result.Success;
			resResult = base.BeginTransaction("U_1113_6633");
			if (resResult.IsSuccess)
			{
				try
				{
					resResult = base.UpdateInternal();
					if (resResult.IsSuccess)						
						resResult = base.CommitTransaction("U_1113_6633");
					else
						resResult += base.RollBackTransaction("U_1113_6633");
				}
				catch (Exception ex)
				{
					resResult += base.RollBackTransaction("U_1113_6633");
					resResult += new Result((long)ResultCode.ComponentUpdateComponentFailed, ResultSeverity.Critical, ex);
				}
			}
			return resResult;
		}

		/// <summary>
		/// Same transaction pattern as Add, around DeleteInternal and under its own transaction
		/// name.
		/// </summary>
		public override Result Delete()
		{
			Result resResult = Result.Success;
			resResult = base.BeginTransaction("D_1113_6633");
			if (resResult.IsSuccess)
			{
				try
				{
					resResult = base.DeleteInternal();
					if (resResult.IsSuccess)
						resResult = base.CommitTransaction("D_1113_6633");
					else
						resResult += base.RollBackTransaction("D_1113_6633");
				}
				catch (Exception ex)
				{
					resResult += base.RollBackTransaction("D_1113_6633");
					resResult += new Result((long)ResultCode.ComponentDeleteComponentFailed, ResultSeverity.Critical, ex);
				}
			}
			return resResult;
		}
		#endregion
	}
}
