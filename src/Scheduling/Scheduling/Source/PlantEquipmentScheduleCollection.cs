/*
 * Loads plant equipment schedules into this collection by asset or by linked item key, within a
 * window of one day either side of a compare date, and turns the loaded schedules into DataSet
 * rows. GetScheduleData builds a tree of filter operatives: an asset match, a linked-key test
 * chosen by a type string, and a nested start and completion window. It then passes the tree to
 * Load. The three GetAssigned methods each create a fresh six-column table, run that load, and
 * then walk the collection. GetCostingData walks whatever the collection already holds and adds
 * rows to a table the caller has already set up.
 */
using System;
using System.Data;
using System.Xml.Serialization;
using Welririx.AssetManagement;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.CRM;
using Welririx.WorkManagement;

namespace Welririx.ResourcesManager.Scheduling
{
	/// <summary>
	/// Adds row-shaping and filtered-load helpers to the base schedule collection. Every query here
	/// fills this same instance through Load, so the rows produced depend on the most recent load.
	/// </summary>
	[Serializable]
	public class PlantEquipmentScheduleCollection : PlantEquipmentScheduleCollectionBase, IPlantEquipmentScheduleCollection
	{
		#region Constructors	

		/// <summary>
		/// Constructs a PlantEquipmentScheduleCollection
		/// </summary>
	
		public PlantEquipmentScheduleCollection() : base() {}
		/// <summary>
		/// Deserialization constructor; it passes the serialization state straight to the base.
		/// </summary>
		public PlantEquipmentScheduleCollection(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context){}

		#endregion
		
		#region Properties

		/// <summary>
		/// Reads the value stored under "INSPKEY" and unboxes it to int, so a null stored value
		/// makes the getter throw.
		/// </summary>
		public int Inspection
		{
			get 
			{ 			
				return (int) this.GetDataValue("INSPKEY"); 
			}
			set 
			{							
				this.SetDataValue("INSPKEY", value); 
			}
		}
	
		/// <summary>
		/// Casting to string lets a null stored value pass through as null.
		/// </summary>
		public string Source
		{
			get 
			{ 			
				return (string) this.GetDataValue("SOURCE"); 
			}
			set 
			{							
				this.SetDataValue("SOURCE", value); 
			}
		}											

		#endregion 
		
		
		#region Public Methods

		/// <summary>
		/// Adds one costing row per schedule to the first table of the caller's DataSet, whose
		/// columns must already exist with these names. A null DataSet adds nothing, and the method
		/// still returns Success.
		/// </summary>
		public Result GetCostingData(ref System.Data.DataSet ds)
		{
			Result result = Result.Success;
			if (ds != null)
			{
				DataRow dr;
				foreach (IPlantEquipmentSchedule pe in this)
				{
					dr = ds.Tables[0].NewRow();
					// The ordinal joins a "P" prefix with the asset key, so asset key 42 gives
					// "P42".
					dr["gcOrdinal"] = "P" + pe.Asset.AssetKey.ToString();
					dr["gcTaskKey"] = pe.Asset.AssetKey.ToString();
					dr["gcUsageType"] = "Plant Equipment";
					dr["gcID"] = pe.Asset.ID;
					dr["gcDescription"] = pe.Asset.UnitDesc;
					dr["gcUnitType"] = pe.Asset.UnitType;
					dr["gcJobClass"] = "";
					dr["gcTotalUsage"] = 0.0;
					dr["gcFromTime"] = pe.ScheduledStartDateTime;
					dr["gcToTime"] = pe.ScheduledCompletionDateTime;
					dr["gcIsCosted"] = pe.IsCosted;
					dr["gcScheduleKey"] = pe.ScheduleKey;
					ds.Tables[0].Rows.Add(dr);
				}	
			}

			return result;
		}

		/// <summary>
		/// Returns a new table of work-order schedules for one asset near the compare date. The
		/// table is created before the load, so the caller gets an empty table even when the load
		/// fails.
		/// </summary>
		public Result GetAssignedWorkOrderPlantEquip(out System.Data.DataSet ds, int iAssetID, DateTime dtCompareDate)
		{
			Result result = Result.Success;
			ds = null;
			DataRow dr = null;
			ds = new System.Data.DataSet();
			ds.Tables.Add();
			ds.Tables[0].Columns.Add("gcWOItem", System.Type.GetType("System.String"));
			ds.Tables[0].Columns.Add("gcWOItemCode", System.Type.GetType("System.String"));
			ds.Tables[0].Columns.Add("gcWOItemDescription", System.Type.GetType("System.String"));
			ds.Tables[0].Columns.Add("gcWOItemScheduleStart", System.Type.GetType("System.DateTime"));
			ds.Tables[0].Columns.Add("gcWOItemScheduleEnd", System.Type.GetType("System.DateTime"));
			ds.Tables[0].Columns.Add("gcWOEquipKey", System.Type.GetType("System.String"));			
			// A failed load skips the loop, and that failure is what the method returns.
			result = this.GetScheduleData("WorkOrder", iAssetID, dtCompareDate);
			
			if (result.IsSuccess && this.Count > 0)
			{
				foreach (IPlantEquipmentSchedule pe in this)
				{					
					// Rows whose work order number is 1 or less are skipped, matching the
					// GreaterThan 1 filter applied in GetScheduleData.
					if (pe.WorkOrder.WorkOrderNumber > 1)
					{
						dr = ds.Tables[0].NewRow();
						// The result is overwritten on each pass, so the method returns the
						// outcome of the last LoadByKey. When LoadByKey fails, the row is still
						// added but its code column is left unset.
						result = pe.WorkOrder.LoadByKey();
						if (result.IsSuccess)
						{
							dr["gcWOItemCode"] = pe.WorkOrder.Activity.ActivityCode;
						}

						dr["gcWOItem"] = pe.WorkOrder.WorkOrderNumber.ToString();
						dr["gcWOItemDescription"] = pe.WorkDescription;
						dr["gcWOItemScheduleStart"] = pe.ScheduledStartDateTime;
						dr["gcWOItemScheduleEnd"] = pe.ScheduledCompletionDateTime;
						dr["gcWOEquipKey"] = pe.ScheduleKey;
						ds.Tables[0].Rows.Add(dr);
					}
				}
			}
			
			return result;
		}

		/// <summary>
		/// Does the same as the work-order version, keyed on group projects instead.
		/// </summary>
		public Result GetAssignedGroupProjectPlantEquip(out System.Data.DataSet ds, int iAssetID, DateTime dtCompareDate)
		{
			Result result = Result.Success;
			ds = null;
			DataRow dr = null;
			ds = new System.Data.DataSet();
			ds.Tables.Add();
			ds.Tables[0].Columns.Add("gcGPItem", System.Type.GetType("System.String"));
			ds.Tables[0].Columns.Add("gcGPItemCode", System.Type.GetType("System.String"));
			ds.Tables[0].Columns.Add("gcGPItemDescription", System.Type.GetType("System.String"));
			ds.Tables[0].Columns.Add("gcGPItemScheduleStart", System.Type.GetType("System.DateTime"));
			ds.Tables[0].Columns.Add("gcGPItemScheduleEnd", System.Type.GetType("System.DateTime"));
			ds.Tables[0].Columns.Add("gcGPEquipKey", System.Type.GetType("System.String"));			
			result = this.GetScheduleData("GroupProject", iAssetID, dtCompareDate);
			
			if (result.IsSuccess && this.Count > 0)
			{
				foreach (IPlantEquipmentSchedule pe in this)
				{
					if (pe.GroupProject.GroupProjectKey > 1)
					{
						dr = ds.Tables[0].NewRow();
						result = pe.GroupProject.LoadByKey();
						if (result.IsSuccess)
						{
							// The code column is filled with the project description, not a code.
							dr["gcGPItemCode"] = pe.GroupProject.ProjectDescription;
						}

						dr["gcGPItem"] = pe.GroupProject.GroupProjectKey.ToString();
						dr["gcGPItemDescription"] = pe.WorkDescription;
						dr["gcGPItemScheduleStart"] = pe.ScheduledStartDateTime;
						dr["gcGPItemScheduleEnd"] = pe.ScheduledCompletionDateTime;
						dr["gcGPEquipKey"] = pe.ScheduleKey;
						ds.Tables[0].Rows.Add(dr);
					}
				}
			}
			
			return result;
		}

		/// <summary>
		/// Does the same again, keyed on service request numbers.
		/// </summary>
		public Result GetAssignedServiceRequestPlantEquip(out System.Data.DataSet ds, int iAssetID, DateTime dtCompareDate)
		{
			Result result = Result.Success;
			ds = null;
			DataRow dr = null;
			ds = new System.Data.DataSet();
			ds.Tables.Add();
			ds.Tables[0].Columns.Add("gcSRItem", System.Type.GetType("System.String"));
			ds.Tables[0].Columns.Add("gcSRItemCode", System.Type.GetType("System.String"));
			ds.Tables[0].Columns.Add("gcSRItemDescription", System.Type.GetType("System.String"));
			ds.Tables[0].Columns.Add("gcSRItemScheduleStart", System.Type.GetType("System.DateTime"));
			ds.Tables[0].Columns.Add("gcSRItemScheduleEnd", System.Type.GetType("System.DateTime"));
			ds.Tables[0].Columns.Add("gcSREquipKey", System.Type.GetType("System.String"));			
			result = this.GetScheduleData("ServiceRequest", iAssetID, dtCompareDate);
			
			if (result.IsSuccess && this.Count > 0)
			{
				foreach (IPlantEquipmentSchedule pe in this)
				{
					if (pe.ServiceRequestNumber.ServiceRequestNumber > 1)
					{
						dr = ds.Tables[0].NewRow();
						result = pe.ServiceRequestNumber.LoadByKey();
						if (result.IsSuccess)
						{
							// The code column takes the asset type description of the asset linked
							// to the loaded service request.
							dr["gcSRItemCode"] = pe.ServiceRequestNumber.Asset.AssetType.Description;
						}

						dr["gcSRItem"] = pe.ServiceRequestNumber.ServiceRequestNumber.ToString();
						dr["gcSRItemDescription"] = pe.WorkDescription;
						dr["gcSRItemScheduleStart"] = pe.ScheduledStartDateTime;
						dr["gcSRItemScheduleEnd"] = pe.ScheduledCompletionDateTime;
						dr["gcSREquipKey"] = pe.ScheduleKey;
						ds.Tables[0].Rows.Add(dr);
					}
				}
			}
			return result;
		}
		
		#endregion
		
		#region Private Methods
		/// <summary>
		/// Builds the filter tree for one asset and item type, then loads it into this collection.
		/// The operatives are joined with And, so every condition must hold.
		/// </summary>
		private Result GetScheduleData(string sType, int iAssetID, DateTime dtCompareDate)
		{			
			Result result = Result.Success;

			// The window spans one day either side of the compare date. For a compare time of
			// noon, a schedule qualifies if it starts after noon the day before and completes at
			// or before noon the day after.
			DateTime dt1 = dtCompareDate.AddDays(-1.0);
			DateTime dt2 = dtCompareDate.AddDays(1.0);

			DBOperativeCollection dbOpColl = new DBOperativeCollection();
			DBOperativeCollection dbOpColNested1a = new DBOperativeCollection();
			DBOperativeCollection dbOpColNested1b = new DBOperativeCollection();
			DBOperativeCollection dbOpColNested2 = new DBOperativeCollection();
			DBOperativeCollection dbOpColNested2b = new DBOperativeCollection();
			DBOperativeCollection dbOpColNested3 = new DBOperativeCollection();			
			string sIns = "ResourcesManager.Scheduling";
			dbOpColl.Add(new IDOperativeByCommonID(sIns, "PlantEquipmentSchedule.Asset", ComparisonOperator.EqualTo, iAssetID));
			// A type string that matches no case adds no linked-key filter, so only the asset and
			// date conditions apply.
			switch (sType)
			{
				case "WorkOrder":
					dbOpColNested1a.Add(new IDOperativeByCommonID(sIns, "PlantEquipmentSchedule.WorkOrder.WorkOrderNumber", ComparisonOperator.GreaterThan, 1));
					dbOpColl.Add(new IDOpNestCollection(dbOpColNested1a, Concatinator.And, Concatinator.And));
					break;
				case "GroupProject":
					dbOpColNested1b.Add(new IDOperativeByCommonID(sIns, "PlantEquipmentSchedule.GroupProject.GroupProjectKey", ComparisonOperator.GreaterThan, 1));
					dbOpColl.Add(new IDOpNestCollection(dbOpColNested1b, Concatinator.And, Concatinator.And));
					break;
				case "ServiceRequest":
					dbOpColNested2.Add(new IDOperativeByCommonID(sIns, "PlantEquipmentSchedule.ServiceRequestNumber.ServiceRequestNumber", ComparisonOperator.GreaterThan, 1));
					dbOpColl.Add(new IDOpNestCollection(dbOpColNested2, Concatinator.And, Concatinator.And));
					break;
			}

			// The completion bound is nested inside the start bound, and that pair is nested as
			// one And group under the root.
			dbOpColNested3.Clear();
			dbOpColNested3.Add(new IDOperativeByCommonID(sIns, "PlantEquipmentSchedule.ScheduledStartDateTime", ComparisonOperator.GreaterThan, dt1));
			dbOpColNested2b.Add(new IDOperativeByCommonID(sIns, "PlantEquipmentSchedule.ScheduledCompletionDateTime", ComparisonOperator.LessThanOrEqual, dt2));
			dbOpColNested3.Add(new IDOpNestCollection(dbOpColNested2b, Concatinator.And, Concatinator.And));
			dbOpColl.Add(new IDOpNestCollection(dbOpColNested3, Concatinator.And, Concatinator.And));
			
			// The Result from Load is passed back unchanged.
			result = this.Load(dbOpColl);
			return result;
		}

		/// <summary>
		/// Loads the schedules that are linked to one specific work order, group project or service
		/// request within the same date window. Unlike GetScheduleData, it does not filter by
		/// asset.
		/// </summary>
		public Result GetScheduleWithNumDate(string sType, int iKeyNumber, DateTime dtCompareDate)
		{			
			Result result = Result.Success;

			DateTime dt1 = dtCompareDate.AddDays(-1.0);
			DateTime dt2 = dtCompareDate.AddDays(1.0);

			DBOperativeCollection dbOpColl = new DBOperativeCollection();
			DBOperativeCollection dbOpColNested1 = new DBOperativeCollection();
			DBOperativeCollection dbOpColNested2 = new DBOperativeCollection();
			string sIns = "ResourcesManager.Scheduling";
			string sField = "";
			switch (sType)
			{
				case "WorkOrder":
					sField = "PlantEquipmentSchedule.WorkOrder.WorkOrderNumber";
					break;
				case "GroupProject":
					sField = "PlantEquipmentSchedule.GroupProject.GroupProjectKey";
					break;
				case "ServiceRequest":
					sField = "PlantEquipmentSchedule.ServiceRequestNumber.ServiceRequestNumber";
					break;
			}
			// The key is matched for equality on the field that the type string selects.
			dbOpColl.Add(new IDOperativeByCommonID(sIns, sField, ComparisonOperator.EqualTo, iKeyNumber));
			dbOpColNested1.Clear();
			dbOpColNested1.Add(new IDOperativeByCommonID(sIns, "PlantEquipmentSchedule.ScheduledStartDateTime", ComparisonOperator.GreaterThan, dt1));
			// The date nesting is the same as in GetScheduleData: start after one day before,
			// completion at or before one day after.
			dbOpColNested2.Add(new IDOperativeByCommonID(sIns, "PlantEquipmentSchedule.ScheduledCompletionDateTime", ComparisonOperator.LessThanOrEqual, dt2));
			dbOpColNested1.Add(new IDOpNestCollection(dbOpColNested2, Concatinator.And, Concatinator.And));
			dbOpColl.Add(new IDOpNestCollection(dbOpColNested1, Concatinator.And, Concatinator.And));

			result = this.Load(dbOpColl);
			return result;
		}
		
		#endregion 
	}
}
