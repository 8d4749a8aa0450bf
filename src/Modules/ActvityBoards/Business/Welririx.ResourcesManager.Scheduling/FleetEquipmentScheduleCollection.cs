/*
 * Loads fleet equipment schedule entries into this collection through filtered queries and turns
 * them into DataSet rows for display or costing. The private GetScheduleData builds a filter on
 * one asset, one kind of linked item (work order, group project or service request) and a two-day
 * window around a date, then calls the base Load. Each of the three GetAssigned methods runs that
 * query, then walks the collection and writes one row per entry into a new single-table DataSet.
 * GetCostingData instead appends rows to a table the caller has already built.
 * GetScheduleWithNumDate loads by one linked item's number rather than by asset.
 */
using System;
using System.Data;
using System.Diagnostics;
using System.Runtime.Serialization;
using Welririx.Core;
using Welririx.Core.Data;
using Welririx.Core.Data.Paging;
using Welririx.AssetManagement;
using Welririx.Core.Business;
using Welririx.WorkManagement;

namespace Welririx.ResourcesManager.Scheduling 
{
    [Serializable]
    public class FleetEquipmentScheduleCollection : FleetEquipmentScheduleCollectionBase, IFleetEquipmentScheduleCollection
	{
		public FleetEquipmentScheduleCollection():base()
		{			
		}
		
		public FleetEquipmentScheduleCollection(SerializationInfo info, StreamingContext context) : base (info, context)
		{
		}

		#region Public Properties

		/// <summary>
		/// Reads the INSPKEY data value; the cast needs the stored value to be a boxed int, so a
		/// null or DBNull value throws when read.
		/// </summary>
		public int Inspection 
		{
			get { return (int) GetDataValue("INSPKEY");}
			set {SetDataValue("INSPKEY", value);}
		}

		public string Source 
		{
			get { return (string) GetDataValue("SOURCE");}
			set {SetDataValue("SOURCE", value);}
		}
		#endregion

		/// <summary>
		/// Adds one row per entry to the first table of the caller's DataSet, which must already
		/// have every gc column used below. The ref DataSet is never replaced. A null DataSet or an
		/// empty collection adds nothing, and the method returns Success in every case.
		/// </summary>
		public Result GetCostingData (ref DataSet ds)
		{
			Result oResult = Result.Success;

			if (ds != null)
			{
				DataRow dr;
				foreach (IFleetEquipmentSchedule oFleetEquipmentSchedule in this)
				{
					#region Parse Scheduled Fleet Equipment
					
					dr=ds.Tables[0].NewRow();

					// For example, asset key 42 gives ordinal "F42" and task key "42".
					dr["gcOrdinal"]="F"+ oFleetEquipmentSchedule .Asset.AssetKey.ToString(); //ordinal number uses complex key text because there could be duplicate IDs in the datasource
					dr["gcTaskKey"]=oFleetEquipmentSchedule.Asset.AssetKey.ToString() ;
					dr["gcUsageType"]="Fleet Equipment";
					dr["gcID"]=oFleetEquipmentSchedule .Asset .ID;
					dr["gcDescription"]=oFleetEquipmentSchedule.Asset.UnitDesc;
					dr["gcUnitType"]=oFleetEquipmentSchedule.Asset.UnitType;
			
					// Equipment rows get a blank job class and a usage of zero instead of values
					// from the entry.
					dr["gcJobClass"]="";
					dr["gcTotalUsage"]=0d ;
					dr["gcFromTime"]=oFleetEquipmentSchedule .ScheduledStartDateTime;
					dr["gcToTime"]=oFleetEquipmentSchedule.ScheduledCompletionDateTime;
					dr["gcIsCosted"]=oFleetEquipmentSchedule.IsCosted;
					dr["gcScheduleKey"]=oFleetEquipmentSchedule.ScheduleKey;
					ds.Tables[0].Rows.Add(dr);
				}
					#endregion

			}
			
			return oResult;
		}
		
		/// <summary>
		/// Loads the asset's work-order schedules near dtCompareDate and returns them as a new
		/// six-column table. The DataSet and its columns are created before the load, so the caller
		/// gets an empty table even when the load fails. oResult is overwritten by each LoadByKey,
		/// so once any row is added, the returned Result is the one from the last work order
		/// loaded.
		/// </summary>
		public Result GetAssignedWorkOrderFleetEquip (out DataSet ds, int iAssetID, DateTime dtCompareDate)
		{
			Result oResult = Result.Success;
			ds=null;
		
			
			DataRow dr=null;
			ds = new DataSet();

			ds.Tables.Add();
			// Type.GetType("System.String") resolves to the same type as typeof(string), and
			// likewise for System.DateTime below.
			ds.Tables[0].Columns.Add("gcWOItem",System.Type.GetType("System.String"));
			ds.Tables[0].Columns.Add("gcWOItemCode",System.Type.GetType("System.String"));
			ds.Tables[0].Columns.Add("gcWOItemDescription",System.Type.GetType("System.String"));
			ds.Tables[0].Columns.Add("gcWOItemScheduleStart",System.Type.GetType("System.DateTime"));
			ds.Tables[0].Columns.Add("gcWOItemScheduleEnd",System.Type.GetType("System.DateTime"));
			ds.Tables[0].Columns.Add("gcWOEquipKey",System.Type.GetType("System.String"));

			oResult=GetScheduleData("WorkOrder",iAssetID,dtCompareDate);
			if (oResult.IsSuccess && Count>0)
			{
				foreach (IFleetEquipmentSchedule oFleetEquipmentSchedule in this)
				{
 					// Work order numbers of 0 or 1 are skipped, the same test as the GreaterThan 1
 					// condition in GetScheduleData.
 					if (oFleetEquipmentSchedule.WorkOrder.WorkOrderNumber> 1)
					{
						dr=ds.Tables[0].NewRow();

						// If this load fails, gcWOItemCode stays DBNull while the rest of the row
						// is still filled and added.
						oResult=oFleetEquipmentSchedule.WorkOrder .LoadByKey();
						if (oResult .IsSuccess==true)
						{
							dr["gcWOItemCode"]=oFleetEquipmentSchedule.WorkOrder.Activity .ActivityCode ;
						}
						
						dr["gcWOItem"]=oFleetEquipmentSchedule.WorkOrder .WorkOrderNumber.ToString();
						dr["gcWOItemDescription"]=oFleetEquipmentSchedule .WorkDescription ;
						dr["gcWOItemScheduleStart"]=oFleetEquipmentSchedule .ScheduledStartDateTime ;
						dr["gcWOItemScheduleEnd"]=oFleetEquipmentSchedule .ScheduledCompletionDateTime ;
						dr["gcWOEquipKey"]=oFleetEquipmentSchedule .ScheduleKey ;

				
						ds.Tables[0].Rows.Add(dr);
					}
				}
			}
			return oResult;
		}
		
		
		
		/// <summary>
		/// Follows the same pattern as the work-order method, keyed on GroupProjectKey. Its
		/// returned Result also comes from the last LoadByKey when rows are added.
		/// </summary>
		public Result GetAssignedGroupProjectFleetEquip (out DataSet ds, int iAssetID, DateTime dtCompareDate)
		{
			Result oResult = Result.Success;
			ds=null;
		
			
			DataRow dr=null;
			ds = new DataSet();

			ds.Tables.Add();
			ds.Tables[0].Columns.Add("gcGPItem",System.Type.GetType("System.String"));
			ds.Tables[0].Columns.Add("gcGPItemCode",System.Type.GetType("System.String"));
			ds.Tables[0].Columns.Add("gcGPItemDescription",System.Type.GetType("System.String"));
			ds.Tables[0].Columns.Add("gcGPItemScheduleStart",System.Type.GetType("System.DateTime"));
			ds.Tables[0].Columns.Add("gcGPItemScheduleEnd",System.Type.GetType("System.DateTime"));
			ds.Tables[0].Columns.Add("gcGPEquipKey",System.Type.GetType("System.String"));

			oResult=GetScheduleData("GroupProject",iAssetID,dtCompareDate);
			if (oResult.IsSuccess && Count>0)
			{
				foreach (IFleetEquipmentSchedule oFleetEquipmentSchedule in this)
				{
 					if (oFleetEquipmentSchedule.GroupProject.GroupProjectKey> 1)
					{
						dr=ds.Tables[0].NewRow();

						oResult=oFleetEquipmentSchedule.GroupProject .LoadByKey();
						if (oResult .IsSuccess==true)
						{
							// The item code column receives the project description, because this
							// path has no separate code.
							dr["gcGPItemCode"]=oFleetEquipmentSchedule.GroupProject .ProjectDescription ;
						}
						
						dr["gcGPItem"]=oFleetEquipmentSchedule.GroupProject.GroupProjectKey.ToString();
						dr["gcGPItemDescription"]=oFleetEquipmentSchedule .WorkDescription ;
						dr["gcGPItemScheduleStart"]=oFleetEquipmentSchedule .ScheduledStartDateTime ;
						dr["gcGPItemScheduleEnd"]=oFleetEquipmentSchedule .ScheduledCompletionDateTime ;
						dr["gcGPEquipKey"]=oFleetEquipmentSchedule .ScheduleKey ;

				
						ds.Tables[0].Rows.Add(dr);
					}
				}
			}
			return oResult;
		}
		
		
		
		/// <summary>
		/// Follows the same pattern again for service requests, keyed on the request's
		/// ServiceRequestNumber.
		/// </summary>
		public Result GetAssignedServiceRequestFleetEquip (out DataSet ds, int iAssetID, DateTime dtCompareDate)
		{
			Result oResult = Result.Success;
			ds=null;
		
			
			DataRow dr=null;
			ds = new DataSet();

			ds.Tables.Add();
			ds.Tables[0].Columns.Add("gcSRItem",System.Type.GetType("System.String"));
			ds.Tables[0].Columns.Add("gcSRItemCode",System.Type.GetType("System.String"));
			ds.Tables[0].Columns.Add("gcSRItemDescription",System.Type.GetType("System.String"));
			ds.Tables[0].Columns.Add("gcSRItemScheduleStart",System.Type.GetType("System.DateTime"));
			ds.Tables[0].Columns.Add("gcSRItemScheduleEnd",System.Type.GetType("System.DateTime"));
			ds.Tables[0].Columns.Add("gcSREquipKey",System.Type.GetType("System.String"));

			oResult=GetScheduleData("ServiceRequest",iAssetID,dtCompareDate);
			if (oResult.IsSuccess && Count>0)
			{
				foreach (IFleetEquipmentSchedule oFleetEquipmentSchedule in this)
				{
 					if (oFleetEquipmentSchedule.ServiceRequestNumber.ServiceRequestNumber> 1)
					{
						dr=ds.Tables[0].NewRow();

						oResult=oFleetEquipmentSchedule.ServiceRequestNumber .LoadByKey();
						if (oResult .IsSuccess==true)
						{
							// The code column holds the description of the asset type of the
							// request's asset, which is read only after a successful load.
							dr["gcSRItemCode"]=oFleetEquipmentSchedule.ServiceRequestNumber.Asset.AssetType.Description ;
						}
						
						dr["gcSRItem"]=oFleetEquipmentSchedule.ServiceRequestNumber.ServiceRequestNumber.ToString();
						dr["gcSRItemDescription"]=oFleetEquipmentSchedule .WorkDescription ;
						dr["gcSRItemScheduleStart"]=oFleetEquipmentSchedule .ScheduledStartDateTime ;
						dr["gcSRItemScheduleEnd"]=oFleetEquipmentSchedule .ScheduledCompletionDateTime ;
						dr["gcSREquipKey"]=oFleetEquipmentSchedule .ScheduleKey ;

				
						ds.Tables[0].Rows.Add(dr);
					}
				}
			}
			return oResult;
		}
		
		/// <summary>
		/// Builds the filter used by the three GetAssigned methods and loads the matching entries
		/// into this collection. The window uses strict comparisons on both ends. For example, with
		/// a compare time of noon on day D, an entry must start after noon on day D-1 and complete
		/// before noon on day D+1. An entry that starts exactly at D-1 noon is excluded.
		/// </summary>
		private Result GetScheduleData(string sType,int iAssetID,DateTime dtCompareDate)
		{
			Result oResult = Result.Success;

			DateTime dtCompareStart =dtCompareDate.AddDays(-1);
			DateTime dtCompareEnd =dtCompareDate.AddDays(1);
			
			DBOperativeCollection oDBOpCollection = new DBOperativeCollection();
			DBOperativeCollection oDBOpCollection1 = new DBOperativeCollection();
			DBOperativeCollection oDBOpCollection2 = new DBOperativeCollection();
			DBOperativeCollection oDBOpCollection3 = new DBOperativeCollection();
			DBOperativeCollection oDBOpCollection4 = new DBOperativeCollection();
			DBOperativeCollection oDBOpCollection5 = new DBOperativeCollection();

			string ns="ResourcesManager.Scheduling";
			// The asset condition is always added, whatever sType is.
			oDBOpCollection.Add(new IDOperativeByCommonID(ns, "FleetEquipmentSchedule.Asset",ComparisonOperator.Equal,iAssetID));
			// An sType outside these three cases adds no key condition, so only the asset and the
			// date window filter the load.
			switch (sType)
			{
				case "WorkOrder":			
					oDBOpCollection1.Add(new IDOperativeByCommonID(ns, "FleetEquipmentSchedule.WorkOrder.WorkOrderNumber",ComparisonOperator.GreaterThan,1));
					oDBOpCollection.Add(new IDOpNestCollection(oDBOpCollection1));
					break;
				case "GroupProject":	
					oDBOpCollection2.Add(new IDOperativeByCommonID(ns, "FleetEquipmentSchedule.GroupProject.GroupProjectKey",ComparisonOperator.GreaterThan,1));
					oDBOpCollection.Add(new IDOpNestCollection(oDBOpCollection2));
					break;
				case "ServiceRequest":		
					oDBOpCollection3.Add(new IDOperativeByCommonID(ns, "FleetEquipmentSchedule.ServiceRequestNumber.ServiceRequestNumber",ComparisonOperator.GreaterThan,1));
					oDBOpCollection.Add(new IDOpNestCollection(oDBOpCollection3));
					break;
			}

			oDBOpCollection4.Clear ();
			oDBOpCollection4.Add(new IDOperativeByCommonID(ns, "FleetEquipmentSchedule.ScheduledStartDateTime",ComparisonOperator.GreaterThan,dtCompareStart));
			oDBOpCollection5.Add(new IDOperativeByCommonID(ns, "FleetEquipmentSchedule.ScheduledCompletionDateTime",ComparisonOperator.LessThan,dtCompareEnd));


			// The completion condition is nested inside the start-time collection, and that group
			// is added to the main filter as one unit.
			oDBOpCollection4.Add(new IDOpNestCollection(oDBOpCollection5));
			oDBOpCollection.Add(new IDOpNestCollection(oDBOpCollection4));
		
			oResult= Load (oDBOpCollection);
			
			return oResult;
		}

		/// <summary>
		/// Loads entries whose linked number for the given type equals iKeyNumber, using the same
		/// two-day window. There is no asset filter here, and no DataSet is built, so callers read
		/// the results from this collection after a successful Result.
		/// </summary>
		public Result GetScheduleWithNumDate(string sType,int iKeyNumber,DateTime dtCompareDate)
		{
			Result oResult = Result.Success;

			DateTime dtCompareStart =dtCompareDate.AddDays(-1);
			DateTime dtCompareEnd =dtCompareDate.AddDays(1);
			
			DBOperativeCollection oDBOpCollection = new DBOperativeCollection();
			DBOperativeCollection oDBOpCollection1 = new DBOperativeCollection();
			DBOperativeCollection oDBOpCollection2 = new DBOperativeCollection();

			string ns="ResourcesManager.Scheduling";
			// If sType matches no case, sKeyType stays empty and the equality condition below is
			// still added with that empty field name.
			string sKeyType ="";
			switch (sType)
			{
				case "WorkOrder":			
					sKeyType="FleetEquipmentSchedule.WorkOrder.WorkOrderNumber";
					break;
				case "GroupProject":	
					sKeyType="FleetEquipmentSchedule.GroupProject.GroupProjectKey";
					break;
				case "ServiceRequest":		
					sKeyType="FleetEquipmentSchedule.ServiceRequestNumber.ServiceRequestNumber";
					break;
			}
			// Uses Equal to the key number, unlike the GreaterThan 1 test in GetScheduleData.
			oDBOpCollection.Add(new IDOperativeByCommonID(ns, sKeyType,ComparisonOperator.Equal,iKeyNumber));
			oDBOpCollection1.Clear ();
			oDBOpCollection1.Add(new IDOperativeByCommonID(ns, "FleetEquipmentSchedule.ScheduledStartDateTime",ComparisonOperator.GreaterThan,dtCompareStart));
			oDBOpCollection2.Add(new IDOperativeByCommonID(ns, "FleetEquipmentSchedule.ScheduledCompletionDateTime",ComparisonOperator.LessThan,dtCompareEnd));

			oDBOpCollection1.Add(new IDOpNestCollection(oDBOpCollection2));
			oDBOpCollection.Add(new IDOpNestCollection(oDBOpCollection1));
		
			oResult= Load (oDBOpCollection);
			
			return oResult;
		}
	}
}
