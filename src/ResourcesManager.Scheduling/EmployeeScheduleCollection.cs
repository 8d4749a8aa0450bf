/*
 * Extends the generated employee schedule collection with two extra columns, a costing export and
 * a loader that filters by key and date. The Inspection and Source properties read and write their
 * columns by name through GetDataValue and SetDataValue. GetCostingData only reports schedules
 * already in the collection, so a load such as GetScheduleWithNumDate must run first.
 * GetScheduleWithNumDate builds a nested filter and passes it to Load.
 */
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;
using System;
using System.Collections;
using System.Data;
using System.Runtime.Serialization;

namespace Welririx.ResourcesManager.Scheduling
{
	/// <summary>
	/// A collection for an <see cref="Welririx.ResourcesManager.Scheduling.EmployeeSchedule"/>
	/// </summary>
	/// <seealso cref="Welririx.ResourcesManager.Scheduling.EmployeeSchedule"/>
	/// <seealso cref="Welririx.ResourcesManager.Scheduling.IEmployeeScheduleCollection"/>
	/// <seealso cref="System.Collections.ICollection"/>
	[Serializable]
	public class EmployeeScheduleCollection : EmployeeScheduleCollectionBase, IEmployeeScheduleCollection, IEmployeeScheduleCollectionBase, IComponentCollection, IComponent, INonValidateComponent, IReadOnlyComponent, IDisposable, System.Xml.Serialization.IXmlSerializable, ITransactable, IStateManager, Welririx.Core.Data.Paging.IPager, ICollection, IEnumerable, System.ComponentModel.IListSource, IScheduleCollection
	{
		/// <summary>
		/// The base collection's GetDataValue switch has no INSPKEY case, so the lookup falls
		/// through to its own base class. The value is then unboxed to int.
		/// </summary>
		public int Inspection
		{
			get
			{
				return (int)this.GetDataValue("INSPKEY");
			}
			set
			{
				this.SetDataValue("INSPKEY", value);
			}
		}

		public string Source
		{
			get
			{
				return (string)this.GetDataValue("SOURCE");
			}
			set
			{
				this.SetDataValue("SOURCE", value);
			}
		}

		public EmployeeScheduleCollection()
		{
		}

		public EmployeeScheduleCollection(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		/// <summary>
		/// Adds one costing row for each employee schedule in the collection to the first table of the data set.
		/// </summary>
		/// <param name="ds">Data set whose first table receives the costing rows.</param>
		public Result GetCostingData(ref DataSet ds)
		{
			Result result = Result.Success;
			// A null data set adds nothing and still returns Success. Otherwise table 0 must
			// already hold every gc column, because NewRow and the column indexers are used
			// without checks.
			if (ds != null)
			{
				foreach (IEmployeeSchedule employeeSchedule in this)
				{
					DataRow dataRow = ds.Tables[0].NewRow();
					// The employee ID gets an "E" prefix, so ID 1234 becomes "E1234", while
					// gcTaskKey and gcID keep the bare ID.
					dataRow["gcOrdinal"] = "E" + employeeSchedule.Employee.EmployeeID;
					dataRow["gcTaskKey"] = employeeSchedule.Employee.EmployeeID;
					dataRow["gcUsageType"] = "Employee";
					dataRow["gcID"] = employeeSchedule.Employee.EmployeeID;
					// The name is built as "Last, First Middle"; an empty middle name leaves a
					// trailing space.
					dataRow["gcDescription"] = employeeSchedule.Employee.Contact.Identity.LastName + ", " + employeeSchedule.Employee.Contact.Identity.FirstName + " " + employeeSchedule.Employee.Contact.Identity.MiddleName;
					dataRow["gcUnitType"] = "";
					dataRow["gcJobClass"] = "";
					dataRow["gcTotalUsage"] = 0.0;
					dataRow["gcFromTime"] = employeeSchedule.ScheduledStartDateTime;
					dataRow["gcToTime"] = employeeSchedule.ScheduledCompletionDateTime;
					dataRow["gcIsCosted"] = employeeSchedule.IsCosted;
					dataRow["gcScheduleKey"] = employeeSchedule.ScheduleKey;
					ds.Tables[0].Rows.Add(dataRow);
				}
			}
			return result;
		}

		public Result GetScheduleWithNumDate(string sType, int iKeyNumber, DateTime dtCompareDate)
		{
			Result result = Result.Success;
			// The window spans 24 hours on each side of dtCompareDate. For a compare time T, a
			// schedule is kept only if it starts after T−24h and completes before T+24h.
			DateTime dtFromDate = dtCompareDate.AddDays(-1.0);
			DateTime dtToDate = dtCompareDate.AddDays(1.0);
			DBOperativeCollection operativesMain = new DBOperativeCollection();
			DBOperativeCollection operativesDateBrkets = new DBOperativeCollection();
			DBOperativeCollection operativesDateBrkets2 = new DBOperativeCollection();
			string moduleName = "ResourcesManager.Scheduling";
			string commonID = "";
			// sType picks which key field iKeyNumber is matched against, using case-sensitive
			// string equality.
			if (sType == "WorkOrder")
			{
				commonID = "EmployeeSchedule.WorkOrder.WorkOrderNumber";
			}
			else if (sType == "GroupProject")
			{
				commonID = "EmployeeSchedule.GroupProject.GroupProjectKey";
			}
			else if (sType == "ServiceRequest")
			{
				commonID = "EmployeeSchedule.ServiceRequestNumber.ServiceRequestNumber";
			}
			operativesMain.Add(new IDOperativeByCommonID(moduleName, commonID, ComparisonOperator.Equal, iKeyNumber));
			operativesDateBrkets.Clear();
			operativesDateBrkets.Add(new IDOperativeByCommonID("ResourcesManager.Scheduling", "EmployeeSchedule.ScheduledStartDateTime", ComparisonOperator.Greater, dtFromDate));
			operativesDateBrkets2.Add(new IDOperativeByCommonID("ResourcesManager.Scheduling", "EmployeeSchedule.ScheduledCompletionDateTime", ComparisonOperator.Less, dtToDate));
			// Nesting yields key = iKeyNumber AND (start > from AND (completion < to)).
			operativesDateBrkets.Add(new IDOpNestCollection(operativesDateBrkets2, Concatinator.And, Concatinator.And));
			operativesMain.Add(new IDOpNestCollection(operativesDateBrkets, Concatinator.And, Concatinator.And));
			result = this.Load(operativesMain);
			return result;
		}
	}
}
