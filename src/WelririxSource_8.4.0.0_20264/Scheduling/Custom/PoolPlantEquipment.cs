using System;
using System.Collections;
using System.Data;
using System.Data.Common;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using Welririx.Core;
using Welririx.Core.Attributes;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.Core.Data.Paging;
using Welririx.ResourcesManager;
using Welririx.ResourcesManager.Scheduling;

namespace Welririx.ResourcesManager.Scheduling
{
	/// <summary>
	/// This is the class used to implement the PoolPlantEquipmentMC business component
	/// </summary>
	[Serializable()]
	public class PoolPlantEquipment : PoolPlantEquipmentBase, IPoolPlantEquipment
	{
		#region Constructors

		/// <summary>
		/// The Constructor for the PoolPlantEquipment object
		/// </summary>
		public PoolPlantEquipment() 
		{
		}

		/// <summary>
		/// <para>The Serialization constructor for the PoolPlantEquipment object.</para>
		/// 
		/// <para>This constructor is needed to ensure that the 
		/// object can be serialized correctly when it is being passed between the server and
		/// the client.</para>
		/// </summary>
		/// <param name="info">
		/// <para>The SerializationInfo object that contains all the data components for
		/// the PoolPlantEquipment object that are being transfered over the wire
		/// between the server and the client.</para>
		/// </param>
		/// <param name="context">
		/// <para>The StreamingContext object that provides the context information for
		/// the PoolPlantEquipment object <paramref name="info"/>.</para>
		/// </param>
		/// <seealso cref="PoolPlantEquipment(SerializationInfo info, StreamingContext context)"/>
		/// <seealso cref="SerializationInfo"/>
		/// <seealso cref="StreamingContext"/>		
		public PoolPlantEquipment(SerializationInfo info, StreamingContext context)
			: base(info, context)
		{
		}
		#endregion



		#region Add Methods (Public Only)

		/// <summary>
		/// <para>Adds a new record into the primary table for the underlying business component
		/// and all of the necessary subordinate tables used by the business component.</para>
		/// </summary>
		/// <remarks>
		/// <para>The Add method performs a Save method in the sense that it updates the primary table
		/// and subordinate tables based upon the data that is currently loaded in the underlying
		/// business component. The business component must be loaded before the call to 
		/// Add can be made.</para>
		/// 
		/// <para>This method starts a transaction and calls the protected AddInternal method to
		/// add the data in the primary table and any of the subordinate tables needed. As
		/// a part of Add the appropriate business logic is applied to set the proper column
		/// values and to test for required column data.</para>
		/// </remarks>
		/// <returns>
		/// <para>A <see cref="Result"/> object that the indicates whether the method succeeded
		/// or if an error occured. The <see cref="Result.Code"/> property provides the
		/// specific message number for the method call.</para>
		/// 
		/// <para>See the list below for possible return codes for this method. Note that a return code
		/// of zero indicates that the method was successful.</para>
		/// 
		///	<list type="table">
		///		<listheader>
		///			<term>Code</term>
		///			<description>Description</description>
		///		</listheader>
		///		<item>
		///			<term>0</term>
		///			<description>The Add method succeeded.</description>
		///		</item>
		///		<item>
		///			<term>2031</term>
		///			<description>The Add method encountered a general .NET exception</description>
		///		</item>
		///		<item>
		///			<term>3000</term>
		///			<description>The Add method encountered a problem starting a transaction</description>
		///		</item>
		///		<item>
		///			<term>3001</term>
		///			<description>The Add method encountered a problem ending a transacion</description>
		///		</item>
		///	</list>
		/// 
		/// <para>Because the Add method calls the AddInternal method, any non-zero error code
		/// that can be returned from the AddInternal method can also be returned from this method.</para>
		/// </returns>

		[Obsolete("This method has been deprecated, use the Add method")]
		public Result AddPoolPlantEquipment()
		{
			// Delegates to Add, so the same transaction handling applies.
			return Add();
		}

		/// <summary>
		/// Computes the free intervals of this equipment's asset inside one day's window. On return
		/// htAvailTime maps each free start to its end; a Hashtable has no order, so callers must
		/// sort the keys themselves.
		/// </summary>
		public Result GetResourceAvailability(DateTime CheckDate, string strStartTime, string strEndTime, out Hashtable htAvailTime)
		{
			Result oResult = Result.Success;
			htAvailTime = new Hashtable();
			Hashtable htScheduled = new Hashtable();
			Hashtable htScheduledNew = new Hashtable();

			// Times are read as "H:mm": the first two parts become hours and minutes and seconds
			// are zero, so "08:30" gives 08:30:00. A value without a colon throws before any query
			// runs. Nothing checks that the start is before the end.
			string[] strFromArr = strStartTime.Split(':');
			string[] strToArr = strEndTime.Split(':');
			DateTime dtTo = new DateTime(CheckDate.Year, CheckDate.Month, CheckDate.Day, Converter.CastToInt(strToArr[0]), Converter.CastToInt(strToArr[1]), 0);
			DateTime dtFrom = new DateTime(CheckDate.Year, CheckDate.Month, CheckDate.Day, Converter.CastToInt(strFromArr[0]), Converter.CastToInt(strFromArr[1]), 0);
			// The whole requested window is the first free interval. If the schema load or select
			// fails, the caller still gets this full window along with the failure result.
			htAvailTime.Add(dtFrom, dtTo);

			DataSetPager pgrTable = null;
			CDBSchema oSchemaTable = null;

			DBOperativeCollection selectCollection = new DBOperativeCollection();
			DBOperativeCollection havingCollection = new DBOperativeCollection();
			DBOperativeCollection whereCollection = new DBOperativeCollection();
			DBOperativeCollection groupCollection = new DBOperativeCollection();
			DBOperativeCollection orderbyCollection = new DBOperativeCollection();

			orderbyCollection.Add(new IDOperativeByCommonID("ResourcesManager.Scheduling", "PlantEquipmentSchedule.ScheduledStartDateTime"));
			orderbyCollection.Add(new IDOperativeByCommonID("ResourcesManager.Scheduling", "PlantEquipmentSchedule.ScheduledCompletionDateTime"));

			//Get scheduled time
			whereCollection.Add(new IDOperativeByCommonID("ResourcesManager.Scheduling", "PlantEquipmentSchedule.Asset", ComparisonOperator.Equal, this.Asset.AssetKey));
			// The strict comparisons select only schedules that overlap the window. With a window
			// of 08:00-12:00, a schedule of 12:00-13:00 only touches it and is left out.
			whereCollection.Add(new IDOperativeByCommonID("ResourcesManager.Scheduling", "PlantEquipmentSchedule.ScheduledStartDateTime", ComparisonOperator.LessThan, dtTo));
			whereCollection.Add(new IDOperativeByCommonID("ResourcesManager.Scheduling", "PlantEquipmentSchedule.ScheduledCompletionDateTime", ComparisonOperator.GreaterThan, dtFrom));

			DataSource ds = new DataSource();
			SchemaLoader sldr = ServerApplication.GetSchemaLoader(GetProvider());
			oResult = sldr.GenerateSchemaByCommonID("ResourcesManager.Scheduling", "PlantEquipmentSchedule", ref oSchemaTable);
			if (oResult.IsSuccess)
			{
				oResult = ds.Init(oSchemaTable, GetProvider());
			}
			if (oResult.IsSuccess)
			{
				oResult = ds.Select_AsSingleTable(orderbyCollection, whereCollection, ref pgrTable);
			}
			if (oResult.IsSuccess)
			{
				if (pgrTable.Tables[0].Rows.Count > 0)
				{
					foreach (DataRow dr in pgrTable.Tables[0].Rows)
					{
						// Columns are read by position, so the first two columns must be the start
						// and completion times. A null in either column makes the cast throw.
						DateTime dtFrom1 = (DateTime)dr[0];
						DateTime dtTo1 = (DateTime)dr[1];
						// Schedules with the same start are merged and the latest completion is
						// kept. For example, 09:00-10:00 and 09:00-11:00 become 09:00-11:00.
						if (!htScheduled.Contains(dtFrom1) || (DateTime)htScheduled[dtFrom1] < dtTo1)
						{
							htScheduled[dtFrom1] = dtTo1;
						}
					}
				}
			}
			if (oResult.IsSuccess)
			{
				if (htScheduled.Count > 0)
				{
					IDictionaryEnumerator enuScheduled = htScheduled.GetEnumerator();
					while (enuScheduled.MoveNext())
					{
						DateTime schStartDate = (DateTime)enuScheduled.Key;
						DateTime schEndDate = (DateTime)enuScheduled.Value;
						htScheduledNew.Clear();
						// The loop walks a copy because htAvailTime is changed inside it, and
						// changing a Hashtable while enumerating it throws.
						htScheduledNew = (Hashtable)htAvailTime.Clone();
						IDictionaryEnumerator enu = htScheduledNew.GetEnumerator();
						while (enu.MoveNext())
						{
							//scheduled time falls inside avaliable time
							DateTime oKey = (DateTime)enu.Key;
							DateTime oValue = (DateTime)enu.Value;
							// A booking strictly inside a free interval splits it in two. Free
							// 08:00-12:00 with a booking of 09:00-10:00 gives 08:00-09:00 and
							// 10:00-12:00.
							if (schStartDate > oKey && schEndDate < oValue)
							{
								htAvailTime[enu.Key] = enuScheduled.Key;
								// Hashtable.Add throws on a duplicate key, so no second interval
								// is added when one already starts at the booking's end.
								if (htAvailTime.Contains(enuScheduled.Value))
								{
									break;
								}
								htAvailTime.Add(enuScheduled.Value, enu.Value);
								// A booking strictly inside one interval cannot reach any other
								// interval, so the remaining intervals are not checked.
								break;
							}
							//scheduled time covers the whole avaliable time
							if (schStartDate <= oKey && schEndDate >= oValue)
							{
								// A booking that covers the whole interval removes it. The later
								// tests cannot match the same interval, because each one needs the
								// booking to start after it or end before it.
								htAvailTime.Remove(enu.Key);
							}
							//scheduled start date fall in avaliable time and end date is at or after avaliable end date of that avaliable time
							if (schStartDate > oKey && schEndDate >= oValue && schStartDate < oValue)
							{
								htAvailTime[enu.Key] = enuScheduled.Key;
							}
							//scheduled start date befor avaliable start date of that avaliable time and end date fall in avaliable time
							if (schStartDate <= oKey && schEndDate < oValue && schEndDate > oKey)
							{
								DateTime val = (DateTime)enu.Value;
								htAvailTime.Remove(enu.Key);
								htAvailTime.Add(enuScheduled.Value, val);
							}
						}
					}
				}
			}
			return oResult;
		}

		/// <summary>
		/// <para>Adds a new record into the primary table for the underlying business component
		/// and all subordinate tables for the business component.</para>
		/// </summary>
		/// <remarks>
		/// <para>This method starts and ends the new transaction for the method,
		/// and calls the protected AddInternal method to effect the business logic for adding
		/// the record.</para>
		/// </remarks>
		/// <returns>
		/// <para>A <see cref="Result"/> object that the indicates whether the method succeeded
		/// or if an error occured. The <see cref="Result.Code"/> property provides the
		/// specific message number for the method call.</para>
		/// 
		/// <para>See the list below for possible return codes for this method. Note that a return code
		/// of zero indicates that the method was successful.</para>
		/// 
		///	<list type="table">
		///		<listheader>
		///			<term>Code</term>
		///			<description>Description</description>
		///		</listheader>
		///		<item>
		///			<term>0</term>
		///			<description>The Add method succeeded.</description>
		///		</item>
		///		<item>
		///			<term>2031</term>
		///			<description>The Add method encountered a general .NET exception</description>
		///		</item>
		///		<item>
		///			<term>3000</term>
		///			<description>The Add method encountered a problem starting a transaction</description>
		///		</item>
		///		<item>
		///			<term>3001</term>
		///			<description>The Add method encountered a problem ending a transacion</description>
		///		</item>
		///	</list>
		/// 
		/// <para>Because the Add method calls the AddInternal method, any non-zero error code
		/// that can be returned from the AddInternal method can also be returned from this method.</para>
		/// </returns>
		/// <seealso cref="IPoolPlantEquipment.AddPoolPlantEquipment"/>
		/// <seealso cref="AddInternal"/>
		public override Result Add()
		{
			Result result = Result.Success;

			// The same transaction name must be passed to begin, commit and roll back. If begin
			// fails, AddInternal is never called.
			result = BeginTransaction("A_1113_6667");
			if (result.IsSuccess)
			{
				try
				{
					result = AddInternal();
					if (result.IsSuccess)
					{
						// A commit failure replaces the success result, so the caller sees the
						// commit error.
						result = CommitTransaction("A_1113_6667");
					}
					else
					{
						// += keeps the AddInternal error and adds the rollback outcome to it.
						result += RollBackTransaction("A_1113_6667");
					}
				}
				catch (Exception e)
				{
					// On an exception, the rollback runs first and the general add-failure code is
					// added after it. Any partial result from AddInternal is kept.
					result += RollBackTransaction("A_1113_6667");
					result += new Result((long)ResultCode.ComponentAddComponentFailed, ResultSeverity.Error, e);
				}
			}
			return result;
		}
		#endregion

		#region Update Methods

		/// <summary>
		/// <para>Updates the record in the primary table for the underlying business component
		/// based upon the current business component values.</para>
		/// </summary>
		/// <remarks>
		/// <para>This method starts and ends the new transaction for the method,
		/// and calls the protected UpdateInternal method to effect the business logic for updating
		/// the record.</para>
		/// </remarks>
		/// <returns>
		/// <para>A <see cref="Result"/> object that the indicates whether the method succeeded
		/// or if an error occured. The <see cref="Result.Code"/> property provides the
		/// specific message number for the method call.</para>
		/// 
		/// <para>See the list below for possible return codes for this method. Note that a return code
		/// of zero indicates that the method was successful.</para>
		/// 
		///	<list type="table">
		///		<listheader>
		///			<term>Code</term>
		///			<description>Description</description>
		///		</listheader>
		///		<item>
		///			<term>0</term>
		///			<description>The Update method succeeded.</description>
		///		</item>
		///		<item>
		///			<term>2032</term>
		///			<description>The Update method encountered a general .NET exception</description>
		///		</item>
		///		<item>
		///			<term>3000</term>
		///			<description>The Update method encountered a problem starting a transaction</description>
		///		</item>
		///		<item>
		///			<term>3001</term>
		///			<description>The Update method encountered a problem ending a transacion</description>
		///		</item>
		///	</list>
		/// 
		/// <para>Because the Update method calls the UpdateInternal method, any non-zero error code
		/// that can be returned from the UpdateInternal method can also be returned from this method.</para>
		/// </returns>
		/// <seealso cref="IPoolPlantEquipment.UpdatePoolPlantEquipment"/>
		/// <seealso cref="UpdateInternal()"/>
		public override Result Update()
		{
			Result result = Result.Success;

			// Uses the same begin/commit/rollback pattern as Add, under its own transaction name.
			result = BeginTransaction("U_1113_6667");
			if (result.IsSuccess)
			{
				try
				{
					result = UpdateInternal();
					if (result.IsSuccess)
					{
						result = CommitTransaction("U_1113_6667");
					}
					else
					{
						// Keeps the UpdateInternal error and adds the rollback outcome.
						result += RollBackTransaction("U_1113_6667");
					}
				}
				catch (Exception e)
				{
					result += RollBackTransaction("U_1113_6667");
					// The update-failure code is added after the rollback so that both appear in
					// the result.
					result += new Result((long)ResultCode.ComponentUpdateComponentFailed, ResultSeverity.Error, e);
				}
			}
			return result;
		}
		#endregion

		#region Delete Methods

		/// <summary>
		/// <para>Deletes the record in the primary table for the underlying business component
		/// and all of the subordinate tables for the business component.</para>
		/// </summary>
		/// <remarks>
		/// <para>This method starts and ends the new transaction for the method,
		/// and calls the protected DeleteInternal method to effect the business logic for deleting
		/// the record.</para>
		/// </remarks>
		/// <returns>
		/// <para>A <see cref="Result"/> object that the indicates whether the method succeeded
		/// or if an error occured. The <see cref="Result.Code"/> property provides the
		/// specific message number for the method call.</para>
		/// 
		/// <para>See the list below for possible return codes for this method. Note that a return code
		/// of zero indicates that the method was successful.</para>
		/// 
		///	<list type="table">
		///		<listheader>
		///			<term>Code</term>
		///			<description>Description</description>
		///		</listheader>
		///		<item>
		///			<term>0</term>
		///			<description>The Delete method succeeded.</description>
		///		</item>
		///		<item>
		///			<term>2033</term>
		///			<description>The Delete method encountered a general .NET exception</description>
		///		</item>
		///		<item>
		///			<term>3000</term>
		///			<description>The Delete method encountered a problem starting a transaction</description>
		///		</item>
		///		<item>
		///			<term>3001</term>
		///			<description>The Delete method encountered a problem ending a transacion</description>
		///		</item>
		///	</list>
		/// 
		/// <para>Because the Delete method calls the DeleteInternal method, any non-zero error code
		/// that can be returned from the DeleteInternal method can also be returned from this method.</para>
		/// </returns>

		public override Result Delete()
		{
			Result result = Result.Success;

			// Uses the same begin/commit/rollback pattern as Add, under its own transaction name.
			result = BeginTransaction("D_1113_6667");
			if (result.IsSuccess)
			{
				try
				{
					result = DeleteInternal();
					if (result.IsSuccess)
					{
						result = CommitTransaction("D_1113_6667");
					}
					else
					{
						// Keeps the DeleteInternal error and adds the rollback outcome.
						result += RollBackTransaction("D_1113_6667");
					}
				}
				catch (Exception e)
				{
					result += RollBackTransaction("D_1113_6667");
					// The delete-failure code is added after the rollback so that both appear in
					// the result.
					result += new Result((long)ResultCode.ComponentDeleteComponentFailed, ResultSeverity.Error, e);
				}
			}
			return result;
		}
		#endregion
	}
}
