/*
 * Adds the supporting records that the schedule and pool tests depend on: asset types, assets,
 * work orders, projects, service requests, employees, leave and shifts. Each one goes through
 * Stored, which sets columns by name and adds the component. Times are built from Day with At, so
 * schedules land on one future day or on the days after it. Windows and CostingSet turn module
 * inputs and outputs into forms the tests can compare.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using Welririx.AssetManagement;
using Welririx.Core.Business;
using Welririx.CRM;
using Welririx.Resources;
using Welririx.WorkManagement;

namespace Welririx.ResourcesManager.Scheduling.Tests
{
	/// <summary>Stores the other products' records that the jobs refer to.</summary>
	internal static class Records
	{
		/// <summary>
		/// Set once when the class is first used, ten days after today, so all tests in a run share
		/// the same day.
		/// </summary>
		internal static readonly DateTime Day = DateTime.Today.AddDays(10);

		/// <summary>
		/// Fractional hours give minutes, e.g. At(10.5, 1) is 10:30 on the day after Day.
		/// </summary>
		internal static DateTime At(double hours, int days = 0) { return Day.AddDays(days).AddHours(hours); }

		/// <summary>
		/// Arguments alternate column name and value; an odd count reads past the end and throws
		/// IndexOutOfRangeException, and the result is null if the component doesn't implement T.
		/// </summary>
		private static T Stored<T>(string moniker, params object[] columnsAndValues) where T : class
		{
			Component record = Server.New<Component>(moniker);
			for (int i = 0; i < columnsAndValues.Length; i += 2) Server.Succeeds(record.SetDataValue((string)columnsAndValues[i], columnsAndValues[i + 1]));
			Server.Succeeds(record.Add());
			return record as T;
		}

		internal static IAssetType AssetType(string description) { return Stored<IAssetType>("Welririx.AssetManagement.AssetType", "DESCRIPT", description); }

		internal static IAsset Asset(string id, IAssetType type = null)
		{
			// Without a type the COMPTYPE column gets 1; with one it gets that type's AssetType
			// value.
			return Stored<IAsset>("Welririx.AssetManagement.Asset", "ID", id, "UNITDESC", id + " unit", "UNITTYPE", "TRUCK", "COMPTYPE", type == null ? 1 : type.AssetType);
		}

		internal static IWorkOrder WorkOrder(string activity) { return Stored<IWorkOrder>("Welririx.WorkManagement.WorkOrder", "ACTCODE", activity); }
		internal static IGroupProject GroupProject(string description) { return Stored<IGroupProject>("Welririx.WorkManagement.GroupProject", "PROJDESC", description); }
		internal static IServiceRequest ServiceRequest(IAsset asset) { return Stored<IServiceRequest>("Welririx.CRM.ServiceRequest", "COMPKEY", asset.AssetKey); }

		internal static IEmployee Employee(string last, string first, string id = null)
		{
			// A unique ID is generated unless one is given, which lets a test create a second
			// employee with a chosen ID.
			return Stored<IEmployee>("Welririx.Resources.Employee", "EMPID", id ?? Server.Unique("E"), "LASTNAME", last, "FIRSTNAME", first, "MIDNAME", "Q");
		}

		internal static void Leave(IEmployee employee, DateTime start, DateTime end)
		{
			Stored<IEmployeeLeave>("Welririx.Resources.EmployeeLeave", "EMPID", employee.EmployeeID, "LEAVESTART", start, "LEAVEEND", end);
		}

		internal static void Availability(IEmployee employee, DateTime day, double fromHour, double toHour)
		{
			// The row is effective from 30 days ago to 60 days ahead, which covers Day, and both
			// shift times are placed on the given day's date.
			Stored<IAvailability>("Welririx.Resources.EmployeeAvailability", "EMPID", employee.EmployeeID, "DAYOFWEEK", day.DayOfWeek.ToString(),
				"EFFDATE", DateTime.Today.AddDays(-30), "EXPDATE", DateTime.Today.AddDays(60), "SHIFTBEGIN", day.Date.AddHours(fromHour), "SHIFTEND", day.Date.AddHours(toHour));
		}

		/// <summary>A schedule of the given kind for a resource (an asset, or an employee for EmployeeSchedule).</summary>
		internal static dynamic NewSchedule(string kind, object resource, DateTime start, DateTime end)
		{
			dynamic schedule = Server.New<Component>(kind);
			// An employee resource sets Employee; any other object is cast to IAsset.
			if (resource is IEmployee) schedule.Employee = (IEmployee)resource; else schedule.Asset = (IAsset)resource;
			schedule.ScheduledStartDateTime = start;
			schedule.ScheduledCompletionDateTime = end;
			return schedule;
		}

		internal static void Schedule(string kind, object resource, double fromHour, double toHour)
		{
			Server.Succeeds(NewSchedule(kind, resource, At(fromHour), At(toHour)).Add());
		}

		/// <summary>Time windows (start -> end) as sorted "HH:mm-HH:mm" text.</summary>
		internal static string Windows(Hashtable windows)
		{
			List<string> spans = new List<string>();
			// Each key is a window start and each value its end; since the text is zero-padded,
			// sorting orders windows by start time within one day.
			foreach (DictionaryEntry window in windows) spans.Add(((DateTime)window.Key).ToString("HH:mm") + "-" + ((DateTime)window.Value).ToString("HH:mm"));
			spans.Sort();
			return string.Join(" ", spans);
		}

		/// <summary>The costing table the module's GetCostingData methods fill.</summary>
		internal static DataSet CostingSet()
		{
			DataSet ds = new DataSet();
			DataTable table = ds.Tables.Add();
			// Columns are untyped objects, so the module can store any value and tests compare
			// them with Assert.Equal.
			foreach (string column in new[] { "gcOrdinal", "gcTaskKey", "gcUsageType", "gcID", "gcDescription", "gcUnitType", "gcJobClass", "gcTotalUsage", "gcFromTime", "gcToTime", "gcIsCosted", "gcScheduleKey" })
				table.Columns.Add(column, typeof(object));
			return ds;
		}
	}
}
