/*
 * PoolVehicle is a serializable business component that does two jobs. GetResourceAvailability
 * works out the free time windows for this vehicle's asset on one date. It starts from a single
 * requested window, loads the VehicleSchedule entries that overlap it, and cuts each booking out
 * of the windows. Add, Update and Delete each run the matching base-class internal action inside a
 * named transaction, which is committed on success and rolled back on failure or exception.
 */
using System;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using System.Collections;


namespace Welririx.ResourcesManager.Scheduling
{
	/// <summary>
	/// Description of PoolVehicle.
	/// </summary>
	[Serializable()]
	public class PoolVehicle : PoolVehicleBase, IPoolVehicle
	{

		#region Constructors
		public PoolVehicle() : base()
		{
			
		}
		public PoolVehicle(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}
		#endregion
		#region Methods
		/// <summary>
		/// Forwards to Add, so the call still runs inside the add transaction.
		/// </summary>
		[Obsolete("This method has been deprecated, use the Add method")]
		public Welririx.Core.Result AddPoolVehicles()
		{
			return Add();
		}
		/// <summary>
		/// Get the Availabity for a Asset
		/// </summary>
		/// <param name="CheckDate">The date to check availability for</param>
		/// <param name="strStartTime">The start time for resource availability</param>
		/// <param name="strEndTime">The end time for resource availability</param>
		/// <param name="htAvailTime">The available time</param>
		public Welririx.Core.Result GetResourceAvailability(DateTime CheckDate, string strStartTime, string strEndTime, out Hashtable htAvailTime)
		{
			Welririx.Core.Result oResult = Welririx.Core.Result.Success;
			htAvailTime = new System.Collections.Hashtable();
			Hashtable htScheduledTime = new Hashtable();
			Hashtable htTempAvailTime = new Hashtable();

			// Both times must be "hours:minutes" with a colon; index [1] is read directly. For
			// example, "08:00" and "17:00" give the window 08:00–17:00 on CheckDate.
			string[] arrStartTime = strStartTime.Split(':');
			string[] arrEndTime = strEndTime.Split(':');
			DateTime dtAvailEndTime = new DateTime(CheckDate.Year, CheckDate.Month, CheckDate.Day, Welririx.Core.Converter.CastToInt(arrEndTime[0]), Welririx.Core.Converter.CastToInt(arrEndTime[1]), 0);
			DateTime dtAvailStartTime = new DateTime(CheckDate.Year, CheckDate.Month, CheckDate.Day, Welririx.Core.Converter.CastToInt(arrStartTime[0]), Welririx.Core.Converter.CastToInt(arrStartTime[1]), 0);
			// htAvailTime maps each free window's start to its end. It is seeded with the whole
			// requested window, so a failed query returns that window unchanged.
			htAvailTime.Add(dtAvailStartTime, dtAvailEndTime);
			Welririx.Core.Data.Paging.DataSetPager oPager = null;
			Welririx.Core.Data.CDBSchema oSchema = null;

			Welririx.Core.Data.DBOperativeCollection condColl = new Welririx.Core.Data.DBOperativeCollection();

			Welririx.Core.Data.DBOperativeCollection selColl = new Welririx.Core.Data.DBOperativeCollection();

			// The selection order fixes the row layout: column 0 is the scheduled start and column
			// 1 is the completion.
			selColl.Add(new Welririx.Core.Data.IDOperativeByCommonID("ResourcesManager.Scheduling", "VehicleSchedule.ScheduledStartDateTime"));

			selColl.Add(new Welririx.Core.Data.IDOperativeByCommonID("ResourcesManager.Scheduling", "VehicleSchedule.ScheduledCompletionDateTime"));

			condColl.Add(new Welririx.Core.Data.IDOperativeByCommonID("ResourcesManager.Scheduling", "VehicleSchedule.Asset"
											, Welririx.Core.Data.ComparisonOperator.EqualsOperator, this.Asset.AssetKey));

			// Together with the next condition, this selects bookings that overlap the window,
			// including bookings that only touch its edges.
			condColl.Add(new Welririx.Core.Data.IDOperativeByCommonID("ResourcesManager.Scheduling", "VehicleSchedule.ScheduledStartDateTime"
											, Welririx.Core.Data.ComparisonOperator.LesserThanorEqualsOperator, dtAvailEndTime));

			condColl.Add(new Welririx.Core.Data.IDOperativeByCommonID("ResourcesManager.Scheduling", "VehicleSchedule.ScheduledCompletionDateTime"
											, Welririx.Core.Data.ComparisonOperator.GreaterThanorEqualsOperator, dtAvailStartTime));

			Welririx.Core.Data.DataSource oDataSource = new Welririx.Core.Data.DataSource();

			Welririx.Core.Data.SchemaLoader oLoader = Welririx.Core.ServerApplication.GetSchemaLoader(this.GetProvider());

			oResult = oLoader.GenerateSchemaByCommonID("ResourcesManager.Scheduling", "VehicleSchedule", ref oSchema);
			// Each step runs only if the previous one succeeded, and the first failing Result is
			// the one returned.
			if (oResult.IsSuccess)
			{
				oResult = oDataSource.Init(oSchema, this.GetProvider());
			}

			if (oResult.IsSuccess)
			{
				oResult = oDataSource.Select_AsSingleTable(selColl, condColl, ref oPager);
			}

			if (oResult.IsSuccess)
			{
				#region Scheduled times of the asset
				if (oPager.Tables[0].Rows.Count > 0)
				{
					foreach (System.Data.DataRow dataRow in oPager.Tables[0].Rows)
					{
						DateTime scheduledStarttime = Welririx.Core.Converter.CastToDateTime(dataRow[0]);
						DateTime scheduledEndtime = Welririx.Core.Converter.CastToDateTime(dataRow[1]);
						// Bookings that share a start time collapse into one entry that keeps the
						// latest end.
						if (!htScheduledTime.Contains(scheduledStarttime) || (DateTime)htScheduledTime[scheduledStarttime] < scheduledEndtime)
						{
							htScheduledTime[scheduledStarttime] = scheduledEndtime;
						}
					}
				}
				#endregion

				#region Assetavailabilityafterthescheduledsetofvehiclesarefetched

				if (oResult.IsSuccess && htScheduledTime.Count > 0)
				{
					//if there are any conflicts, which means "scheduled" time conflicting with the vehicle

					IDictionaryEnumerator oMyInnerEnumerator = htScheduledTime.GetEnumerator();

					while (oMyInnerEnumerator.MoveNext())
					{
						DateTime scheduledStartdate = Welririx.Core.Converter.CastToDateTime(oMyInnerEnumerator.Key);
						DateTime scheduledEnddate = Welririx.Core.Converter.CastToDateTime(oMyInnerEnumerator.Value);
						htTempAvailTime.Clear();
						// The loop enumerates a clone of the windows so that htAvailTime can be
						// changed mid-loop; changing a Hashtable while enumerating it throws.
						htTempAvailTime = (Hashtable)htAvailTime.Clone();

						IDictionaryEnumerator myEnumerator = htTempAvailTime.GetEnumerator();

						while (myEnumerator.MoveNext())
						{
							DateTime assetavailtime = Welririx.Core.Converter.CastToDateTime(myEnumerator.Key);
							DateTime assetavailendtime = Welririx.Core.Converter.CastToDateTime(myEnumerator.Value);

							//scheduled time < AssetAvailability Key and assetAvailKey comp all the assettime range... if it is reachable, then break, otherwise go to scheduled time check
							if (scheduledStartdate > assetavailtime && scheduledEnddate < assetavailendtime)
							{
								htAvailTime[myEnumerator.Key] = oMyInnerEnumerator.Key;
								// If a window already starts at the booking's end, no second entry
								// is added, since Add rejects duplicate keys.
								if (htAvailTime.Contains(oMyInnerEnumerator.Value))
								{
									break;
								}
								htAvailTime.Add(oMyInnerEnumerator.Value, myEnumerator.Value);
								break;
							}

							//if overlaps
							if (scheduledStartdate <= assetavailtime && scheduledEnddate >= assetavailendtime)
							{
								htAvailTime.Remove(myEnumerator.Key);
							}
							// A booking that starts inside the window and runs past its end
							// shortens it. For example, 08:00–17:00 with 15:00–18:00 becomes
							// 08:00–15:00.
							if (scheduledStartdate > assetavailtime && scheduledEnddate >= assetavailendtime && scheduledStartdate < assetavailendtime)
							{
								htAvailTime[myEnumerator.Key] = oMyInnerEnumerator.Key;
							}
							// A booking that starts before the window and ends inside it moves the
							// window's start. For example, 08:00–17:00 with 07:00–09:00 becomes
							// 09:00–17:00. The key must be removed and re-added because Hashtable
							// keys cannot change.
							if (scheduledStartdate <= assetavailtime && scheduledEnddate < assetavailendtime && scheduledEnddate > assetavailtime)
							{
								DateTime originalvalue = Welririx.Core.Converter.CastToDateTime(myEnumerator.Value);
								htAvailTime.Remove(myEnumerator.Key);
								htAvailTime.Add(oMyInnerEnumerator.Value, originalvalue);
							}
						}
					}
				}

				#endregion Assetavailabilityafterthescheduledsetofvehiclesarefetched

			}
			return oResult;
		}
		#region Overrides of Scheduling Transactions
		/// <summary>
		/// Each override supplies its own transaction name and the error code used if the action
		/// throws.
		/// </summary>
		public override Welririx.Core.Result Add()
		{
			return this.RunInTransaction("A_1113_6669", this.AddInternal, (long)Welririx.Core.ResultCode.ComponentAddComponentFailed);
		}
		public override Welririx.Core.Result Update()
		{
			return this.RunInTransaction("U_1113_6669", this.UpdateInternal, (long)Welririx.Core.ResultCode.ComponentUpdateComponentFailed);
		}
		public override Welririx.Core.Result Delete()
		{
			return this.RunInTransaction("D_1113_6669", this.DeleteInternal, (long)Welririx.Core.ResultCode.ComponentDeleteComponentFailed);
		}
		private Welririx.Core.Result RunInTransaction(string sTransactionName, Func<Welririx.Core.Result> internalAction, long lErrorCode)
		{
			// If the transaction cannot begin, the internal action never runs.
			Welririx.Core.Result oResult = this.BeginTransaction(sTransactionName);
			if (!oResult.IsSuccess)
			{
				return oResult;
			}

			try
			{
				oResult = internalAction();
				if (oResult.IsSuccess)
				{
					oResult = this.CommitTransaction(sTransactionName);
				}
				else
				{
					// The += keeps the failed action's Result and appends the rollback's Result to
					// it.
					oResult += this.RollBackTransaction(sTransactionName);
				}
			}
			catch (Exception ex)
			{
				oResult += this.RollBackTransaction(sTransactionName);
				// An exception is turned into an error Result carrying the caller's code, so
				// nothing is rethrown to the caller.
				oResult += new Welririx.Core.Result(lErrorCode, Welririx.Core.ResultSeverity.Error, ex);
			}
			return oResult;
		}
		#endregion
		#endregion
	}
}
