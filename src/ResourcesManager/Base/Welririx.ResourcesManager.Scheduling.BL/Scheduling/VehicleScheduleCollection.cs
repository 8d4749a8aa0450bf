/*
 * Loads vehicle schedule entries that fall in a two-day window around a date, then turns them into
 * DataSet rows for costing and for showing which work orders, group projects or service requests
 * an asset is assigned to. Each GetAssigned method builds a six-column table, calls
 * GetScheduleData to run Load on this collection with a filter on asset, kind of work and dates,
 * and then copies each loaded entry into a row. GetScheduleWithNumDate runs the same date filter
 * but matches one key number instead of an asset. GetCostingData only reads entries the collection
 * already holds, so a load must come first.
 */
using System;
using System.Data;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using Welririx.Core;
using Welririx.Core.Data;
using Welririx.AssetManagement;

namespace Welririx.ResourcesManager.Scheduling
{
	[Serializable]
	public class VehicleScheduleCollection : VehicleScheduleCollectionBase, IVehicleScheduleCollection
	{
		#region Construction
		public VehicleScheduleCollection() : base()
		{
		
		
		}

		/// <summary>
		/// Deserialization constructor; all restoring of state is done by the base class.
		/// </summary>
		public VehicleScheduleCollection(SerializationInfo info, StreamingContext context) : base(info,context)
		{

		}
		#endregion

		#region Custom Properties
		/// <summary>
		/// Reads the "INSPKEY" data value and unboxes it to int, which throws if the stored value
		/// is null or is not a boxed int.
		/// </summary>
		public int Inspection
		{
 			get
			{
				return(int)this.GetDataValue("INSPKEY");
			}
			set
			{
				this.SetDataValue("INSPKEY", value);
			}
		}
		/// <summary>
		/// Reads the "SOURCE" data value; a null value comes back as a null string.
		/// </summary>
		public string Source
		{
			get
			{
				return(string)this.GetDataValue("SOURCE");
			}
			set
			{
				this.SetDataValue("SOURCE", value);
			}
		}

		#endregion

		#region Custom Methods

		/// <summary>
		/// Adds one row per entry to ds.Tables[0], which must already have every gc column named
		/// below. A null ds adds nothing, and the method returns Success in every case. For an
		/// asset key of 42, gcOrdinal becomes "V42" and gcTaskKey becomes "42". ds is filled in
		/// place and never replaced.
		/// </summary>
		public Result GetCostingData(ref DataSet ds)
		{
			Result result = Result.Success;
			if (ds != null)
			{
				DataRow itemRow;
				foreach(IVehicleSchedule item in this)
				{
					itemRow = ds.Tables[0].NewRow();
					itemRow["gcOrdinal"] = "V" + item.Asset.AssetKey;
					itemRow["gcTaskKey"] = item.Asset.AssetKey.ToString();
					itemRow["gcUsageType"]= "Vehicle";
					itemRow["gcID"]= item.Asset.ID;
					itemRow["gcDescription"]= item.Asset.UnitDesc;
					itemRow["gcUnitType"]= item.Asset.UnitType;
					itemRow["gcJobClass"]= "";
					itemRow["gcTotalUsage"]= 0.00;
					itemRow["gcFromTime"]= item.ScheduledStartDateTime;
					itemRow["gcToTime"]= item.ScheduledCompletionDateTime;
					itemRow["gcIsCosted"]= item.IsCosted;
					itemRow["gcScheduleKey"]= item.ScheduleKey;							

					ds.Tables[0].Rows.Add(itemRow);
				}
			}
			return result;
		}

		/// <summary>
		/// ds is always set to a new DataSet, even when loading fails. In that case its table is
		/// empty and the failed result is returned.
		/// </summary>
		public Result GetAssignedWorkOrderVehicle(out DataSet ds, int iAssetID, DateTime dtCompareDate)
		{
			Result result = Result.Success;
			ds = null;
			DataRow dr = null;
			ds = new DataSet();
			ds.Tables.Add();
			ds.Tables[0].Columns.Add("gcWOItem", Type.GetType("System.String"));
			ds.Tables[0].Columns.Add("gcWOItemCode", Type.GetType("System.String"));
			ds.Tables[0].Columns.Add("gcWOItemDescription", Type.GetType("System.String"));
			ds.Tables[0].Columns.Add("gcWOItemScheduleStart", Type.GetType("System.DateTime"));
			ds.Tables[0].Columns.Add("gcWOItemScheduleEnd", Type.GetType("System.DateTime"));
			ds.Tables[0].Columns.Add("gcWOEquipKey", Type.GetType("System.String"));


			// Loads this collection with the asset's work-order schedules in the window; the loop
			// below reads what this load leaves in the collection.
			result = GetScheduleData("WorkOrder", iAssetID, dtCompareDate);
			if(result.IsSuccess == true && this.Count > 0)
			{
				foreach(IVehicleSchedule itm in (VehicleScheduleCollection)this) 
				{								
					// Entries whose work order number is 0 or 1 produce no row, which repeats the
					// greater-than-1 condition used in the query.
					if(itm.WorkOrder.WorkOrderNumber > 1) 
					{	
						dr = ds.Tables[0].NewRow();
						// If LoadByKey fails, gcWOItemCode stays DBNull but the row is still
						// filled and added. The result is overwritten by each load, so the method
						// returns the outcome of the last LoadByKey call.
						result = itm.WorkOrder.LoadByKey();
						if (result.IsSuccess)
						{
							dr["gcWOItemCode"] = itm.WorkOrder.Activity.ActivityCode;
						}
						dr["gcWOItem"] = itm.WorkOrder.WorkOrderNumber.ToString();						
						dr["gcWOItemDescription"] = itm.WorkDescription;
						dr["gcWOItemScheduleStart"] = itm.ScheduledStartDateTime;
						dr["gcWOItemScheduleEnd"] = itm.ScheduledCompletionDateTime;
						dr["gcWOEquipKey"] = itm.ScheduleKey;
						ds.Tables[0].Rows.Add(dr);
					}
				}						
			}			

			return result;
		}

		/// <summary>
		/// Follows the same steps as GetAssignedWorkOrderVehicle, but for group projects: the key
		/// is GroupProjectKey, and the code column holds the project description.
		/// </summary>
		public Result GetAssignedGroupProjectVehicle(out DataSet ds, int iAssetID, DateTime dtCompareDate)
		{
			Result result = Result.Success;
			ds = null;
			DataRow dr = null;
			ds = new DataSet();
			ds.Tables.Add();
			ds.Tables[0].Columns.Add("gcGPItem", Type.GetType("System.String"));
			ds.Tables[0].Columns.Add("gcGPItemCode", Type.GetType("System.String"));
			ds.Tables[0].Columns.Add("gcGPItemDescription", Type.GetType("System.String"));
			ds.Tables[0].Columns.Add("gcGPItemScheduleStart", Type.GetType("System.DateTime"));
			ds.Tables[0].Columns.Add("gcGPItemScheduleEnd", Type.GetType("System.DateTime"));
			ds.Tables[0].Columns.Add("gcGPEquipKey", Type.GetType("System.String"));

			result = GetScheduleData("GroupProject", iAssetID, dtCompareDate);
			if(result.IsSuccess == true && this.Count > 0)
			{
				foreach(IVehicleSchedule itm in (VehicleScheduleCollection)this) 
				{								
					if(itm.GroupProject.GroupProjectKey > 1) 
					{	
						dr = ds.Tables[0].NewRow();
						result = itm.GroupProject.LoadByKey();
						if (result.IsSuccess)
						{
							// The code column gets the project description, because a group
							// project has no separate code here.
							dr["gcGPItemCode"] = itm.GroupProject.ProjectDescription;
						}
						dr["gcGPItem"] = itm.GroupProject.GroupProjectKey.ToString();						
						dr["gcGPItemDescription"] = itm.WorkDescription;
						dr["gcGPItemScheduleStart"] = itm.ScheduledStartDateTime;
						dr["gcGPItemScheduleEnd"] = itm.ScheduledCompletionDateTime;
						dr["gcGPEquipKey"] = itm.ScheduleKey;
						ds.Tables[0].Rows.Add(dr);
					}
				}						
			}			

			return result;
		}

		/// <summary>
		/// Follows the same steps as the work-order version, but for service requests. The code
		/// column holds the description of the request's asset type.
		/// </summary>
		public Result GetAssignedServiceRequestVehicle(out DataSet ds, int iAssetID, DateTime dtCompareDate)
		{
			Result result = Result.Success;
			ds = null;
			DataRow dr = null;
			ds = new DataSet();
			ds.Tables.Add();
			ds.Tables[0].Columns.Add("gcSRItem", Type.GetType("System.String"));
			ds.Tables[0].Columns.Add("gcSRItemCode", Type.GetType("System.String"));
			ds.Tables[0].Columns.Add("gcSRItemDescription", Type.GetType("System.String"));
			ds.Tables[0].Columns.Add("gcSRItemScheduleStart", Type.GetType("System.DateTime"));
			ds.Tables[0].Columns.Add("gcSRItemScheduleEnd", Type.GetType("System.DateTime"));
			ds.Tables[0].Columns.Add("gcSREquipKey", Type.GetType("System.String"));


			result = GetScheduleData("ServiceRequest", iAssetID, dtCompareDate);
			if(result.IsSuccess == true && this.Count > 0)
			{
				foreach(IVehicleSchedule itm in (VehicleScheduleCollection)this) 
				{								
					if(itm.ServiceRequestNumber.ServiceRequestNumber > 1) 
					{	
						dr = ds.Tables[0].NewRow();
						// If loading the service request fails, gcSRItemCode stays DBNull and the
						// method returns that failed result, unless a later entry's load succeeds.
						result = itm.ServiceRequestNumber.LoadByKey();
						if (result.IsSuccess)
						{
							dr["gcSRItemCode"] = itm.ServiceRequestNumber.Asset.AssetType.Description;
						}
						dr["gcSRItem"] = itm.ServiceRequestNumber.ServiceRequestNumber.ToString();						
						dr["gcSRItemDescription"] = itm.WorkDescription;
						dr["gcSRItemScheduleStart"] = itm.ScheduledStartDateTime;
						dr["gcSRItemScheduleEnd"] = itm.ScheduledCompletionDateTime;
						dr["gcSREquipKey"] = itm.ScheduleKey;
						ds.Tables[0].Rows.Add(dr);
					}
				}						
			}			

			return result;
		}

		/// <summary>
		/// Builds a filter tree joined with AND: the asset must equal iAssetID, the chosen key must
		/// be greater than 1, the start must be after dtFromDate and the completion must be before
		/// dtToDate. Then it loads this collection with that filter. An sType other than the three
		/// listed adds no key condition, so only asset and dates filter.
		/// </summary>
		private Result GetScheduleData(string sType, int iAssetID, DateTime dtCompareDate)
		{
			Result result = Result.Success;
			// The window reaches one day either side. For dtCompareDate 10 March 12:00, from is 9
			// March 12:00 and to is 11 March 12:00.
			DateTime dtFromDate = dtCompareDate.AddDays(-1);
			DateTime dtToDate = dtCompareDate.AddDays(1);
			DBOperativeCollection operativesMain = new DBOperativeCollection();			
			DBOperativeCollection operativesDateBrkets = new DBOperativeCollection();
			DBOperativeCollection operativesWorkBrkets = new DBOperativeCollection();
			DBOperativeCollection operativesGroupBrkets = new DBOperativeCollection();
			DBOperativeCollection operativesSRBrkets = new DBOperativeCollection();
			DBOperativeCollection operativesDateBrkets2 = new DBOperativeCollection();
			string sNamespace = "ResourcesManager.Scheduling";

			operativesMain.Add(new IDOperativeByCommonID(sNamespace, "VehicleSchedule.Asset", ComparisonOperator.Equal , iAssetID));

			
			switch( sType )
			{
				case "WorkOrder":
					operativesWorkBrkets.Add(new IDOperativeByCommonID(sNamespace, "VehicleSchedule.WorkOrder.WorkOrderNumber", ComparisonOperator.BetweenGreaterThan , 1));
					operativesMain.Add(new IDOpNestCollection(operativesWorkBrkets, Concatinator.AND, Concatinator.AND));
					break;
				case "GroupProject":
					operativesGroupBrkets.Add(new IDOperativeByCommonID(sNamespace, "VehicleSchedule.GroupProject.GroupProjectKey", ComparisonOperator.BetweenGreaterThan , 1));
					operativesMain.Add(new IDOpNestCollection(operativesGroupBrkets, Concatinator.AND, Concatinator.AND));
					break;
				case "ServiceRequest":
					operativesSRBrkets.Add(new IDOperativeByCommonID(sNamespace, "VehicleSchedule.ServiceRequestNumber.ServiceRequestNumber", ComparisonOperator.BetweenGreaterThan , 1));
					operativesMain.Add(new IDOpNestCollection(operativesSRBrkets, Concatinator.AND, Concatinator.AND));
					break;			
			}

			// The collection is new and so already empty here; Clear changes nothing.
			operativesDateBrkets.Clear();
			operativesDateBrkets.Add(new IDOperativeByCommonID(sNamespace, "VehicleSchedule.ScheduledStartDateTime", ComparisonOperator.BetweenGreaterThan , dtFromDate));			
			// The completion condition is nested inside the start-date group, so both date limits
			// sit in one AND-joined bracket under the main filter.
			operativesDateBrkets2.Add(new IDOperativeByCommonID(sNamespace, "VehicleSchedule.ScheduledCompletionDateTime", ComparisonOperator.BetweenLessThan , dtToDate));						
			operativesDateBrkets.Add(new IDOpNestCollection(operativesDateBrkets2, Concatinator.AND, Concatinator.AND));								
			operativesMain.Add(new IDOpNestCollection(operativesDateBrkets, Concatinator.AND, Concatinator.AND));

			// The result of Load is what the GetAssigned callers check before reading entries.
			result = Load(operativesMain);			

			return result;
		}
		
			/// <summary>
			/// Loads schedules whose work order number, group project key or service request number
			/// equals iKeyNumber, using the same one-day-either-side window as GetScheduleData. No
			/// asset condition is applied. Each entry in the collection after the load can be read
			/// like the entries the GetAssigned methods use.
			/// </summary>
			public Result GetScheduleWithNumDate(string sType, int iKeyNumber, DateTime dtCompareDate)
			{
				Result result = Result.Success;
				DateTime dtFromDate = dtCompareDate.AddDays(-1);
				DateTime dtToDate = dtCompareDate.AddDays(1);
				DBOperativeCollection operativesMain = new DBOperativeCollection();
				DBOperativeCollection operativesDateBrkets = new DBOperativeCollection();
				DBOperativeCollection operativesDateBrkets2 = new DBOperativeCollection();
				string sNamespace = "ResourcesManager.Scheduling";

				string sKeyType = "";
				// sType picks which key path the equality test compares. The accepted strings are
				// the same three that GetScheduleData uses.
				switch( sType )
				{
					case "WorkOrder":
						sKeyType = "VehicleSchedule.WorkOrder.WorkOrderNumber";
						break;
					case "GroupProject":
						sKeyType = "VehicleSchedule.GroupProject.GroupProjectKey";
						break;
					case "ServiceRequest":
						sKeyType = "VehicleSchedule.ServiceRequestNumber.ServiceRequestNumber";
						break;			
				}
	
				// The key test is added at top level, with the date bracket joined after it, so
				// both must hold.
				operativesMain.Add(new IDOperativeByCommonID(sNamespace, sKeyType, ComparisonOperator.Equal , iKeyNumber));

				operativesDateBrkets.Clear();
				operativesDateBrkets.Add(new IDOperativeByCommonID(sNamespace, "VehicleSchedule.ScheduledStartDateTime", ComparisonOperator.BetweenGreaterThan , dtFromDate));			
				operativesDateBrkets2.Add(new IDOperativeByCommonID(sNamespace, "VehicleSchedule.ScheduledCompletionDateTime", ComparisonOperator.BetweenLessThan , dtToDate));						
				operativesDateBrkets.Add(new IDOpNestCollection(operativesDateBrkets2, Concatinator.AND, Concatinator.AND));								
				operativesMain.Add(new IDOpNestCollection(operativesDateBrkets, Concatinator.AND, Concatinator.AND));
				result = Load(operativesMain);			

				return result;
			}
		#endregion
	
	

	}
}
