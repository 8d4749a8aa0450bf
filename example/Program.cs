// The start: plays the application server's part. It creates the module's components by moniker, as the server does,
// runs the jobs of ../shared/JOBS.md on sample data kept in the in-memory store and prints what comes back.
using System;
using System.Collections;
using System.Collections.Generic;
using Welririx.AssetManagement;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Resources;
using Welririx.ResourcesManager.Scheduling;

/// <summary>
/// Main runs the jobs in a fixed sequence under one user, and prints every Add, Update, Delete and
/// LoadByKey result instead of checking it, so a failed step does not stop the steps after it.
/// </summary>
internal static class Program
{
	private static readonly UserInfo User = new UserInfo("example");

	/// <summary>
	/// Prefixes the module namespace to a short class name, so
	/// New&lt;IComponentCode&gt;("PoolTypeCode") asks for
	/// Welririx.ResourcesManager.Scheduling.PoolTypeCode; the direct cast throws
	/// InvalidCastException when the component does not implement T.
	/// </summary>
	private static T New<T>(string name) where T : class
	{
		return (T)ServerApplication.NewComponent("Welririx.ResourcesManager.Scheduling." + name, User);
	}

	/// <summary>
	/// Each job uses its own day (one, two or three days ahead) and its own resource IDs, such as
	/// VEH-7 for schedules and VEH-2 for pools, so one job's stored schedules do not fall in
	/// another job's queried day.
	/// </summary>
	private static void Main()
	{
		CodeTable("PoolTypeCode", "PoolTypeCodeCollection");
		CodeTable("UsageGroupTypeCode", "UsageGroupTypeCodeCollection");
		foreach (string kind in new[] { "VehicleSchedule", "EmployeeSchedule", "PlantEquipmentSchedule", "FleetEquipmentSchedule" })
			Schedules(kind);
		foreach (string kind in new[] { "Vehicle", "Employee", "PlantEquipment", "FleetEquipment" })
			Pool(kind, kind + "Schedule");
		UsageGroup();
	}

	/// <summary>
	/// Takes a full moniker and reads the arguments in pairs of column name then value, so "ID",
	/// "TIPPER-3" sets one column; an odd count makes columnsAndValues[i + 1] throw
	/// IndexOutOfRangeException. Unlike New it uses as, so a record that does not implement T comes
	/// back null.
	/// </summary>
	private static T Stored<T>(string moniker, params object[] columnsAndValues) where T : class
	{
		Component record = (Component)ServerApplication.NewComponent(moniker, User);
		for (int i = 0; i < columnsAndValues.Length; i += 2) record.SetDataValue((string)columnsAndValues[i], columnsAndValues[i + 1]);
		Console.WriteLine("store " + moniker + ": " + record.Add());
		return record as T;
	}

	/// <summary>
	/// Sets only the Code, stores the item and returns that same object typed as T, or null when it
	/// does not implement T.
	/// </summary>
	private static T StoredCode<T>(string codeClass, string code) where T : class
	{
		IComponentCode item = New<IComponentCode>(codeClass);
		item.Code = code;
		Console.WriteLine("add " + codeClass + " " + code + ": " + ((Component)item).Add());
		return item as T;
	}

	/// <summary>
	/// Keys are window starts and values are window ends; a Hashtable yields its keys in no set
	/// order, so they are copied and sorted to print the earliest window first.
	/// </summary>
	private static void PrintWindows(string label, Hashtable windows)
	{
		List<DateTime> starts = new List<DateTime>();
		foreach (DateTime start in windows.Keys) starts.Add(start);
		starts.Sort();
		foreach (DateTime start in starts) Console.WriteLine(label + start.ToString("HH:mm") + "-" + ((DateTime)windows[start]).ToString("HH:mm"));
	}

	// J7: a usage group of a vehicle and an employee, one schedule each, and the windows when both are free
	private static void UsageGroup()
	{
		Console.WriteLine("== UsageGroupType");
		IUsageGroupTypeCode code = StoredCode<IUsageGroupTypeCode>("UsageGroupTypeCode", "CREW");
		UsageGroupType group = New<UsageGroupType>("UsageGroupType");
		group.GroupID = "CREW-1";
		group.GroupType = code;
		Console.WriteLine("add group CREW-1: " + group.Add());
		IAsset tipper = Stored<IAsset>("Welririx.AssetManagement.Asset", "ID", "TIPPER-3");
		UsageGroupVehicle vehicle = New<UsageGroupVehicle>("UsageGroupVehicle");
		vehicle.UsageGroup = group;
		vehicle.Asset = tipper;
		Console.WriteLine("add TIPPER-3 to the group: " + vehicle.Add());
		IEmployee driver = Stored<IEmployee>("Welririx.Resources.Employee", "EMPID", "E100", "LASTNAME", "Hale", "FIRSTNAME", "Ada");
		UsageGroupEmployee employee = New<UsageGroupEmployee>("UsageGroupEmployee");
		employee.UsageGroup = group;
		employee.EmployeeID = driver;
		Console.WriteLine("add E100 to the group: " + employee.Add());
		// On this day the vehicle is booked 09:00-11:00 and the driver 14:00-15:00, both inside
		// the 08:00-17:00 span that the group check below covers.
		DateTime day = DateTime.Today.AddDays(3);
		Schedule("VehicleSchedule", tipper, day.AddHours(9), day.AddHours(11));
		Schedule("EmployeeSchedule", driver, day.AddHours(14), day.AddHours(15));
		Hashtable windows;
		Console.WriteLine("full availability from 08:00 to 17:00: " + group.GetFullAvailability(day, "08:00", "17:00", false, out windows));
		PrintWindows("all free: ", windows);
	}

	/// <summary>
	/// Any kind starting with Employee, which covers both Employee and EmployeeSchedule, yields a
	/// stored employee with fixed names; every other kind yields an asset whose UNITDESC is the ID
	/// plus " unit", e.g. "VEH-7 unit".
	/// </summary>
	private static object Resource(string kind, string id)
	{
		return kind.StartsWith("Employee")
			? (object)Stored<IEmployee>("Welririx.Resources.Employee", "EMPID", id, "LASTNAME", "Lee", "FIRSTNAME", "Sam")
			: Stored<IAsset>("Welririx.AssetManagement.Asset", "ID", id, "UNITDESC", id + " unit");
	}

	/// <summary>
	/// Through dynamic, the Employee or Asset setter and Add are bound on the runtime class of the
	/// created kind, so a kind lacking the property fails only when it runs.
	/// </summary>
	private static void Schedule(string kind, object resource, DateTime start, DateTime end)
	{
		dynamic schedule = New<Component>(kind);
		if (resource is IEmployee) schedule.Employee = (IEmployee)resource; else schedule.Asset = (IAsset)resource;
		schedule.ScheduledStartDateTime = start;
		schedule.ScheduledCompletionDateTime = end;
		Console.WriteLine("add " + kind + " " + start.ToString("HH:mm") + "-" + end.ToString("HH:mm") + ": " + schedule.Add());
	}

	// J8-J11: schedules trimmed and split around the stored ones
	private static void Schedules(string kind)
	{
		Console.WriteLine("== " + kind);
		// The ID comes from the kind's first three letters, so EmployeeSchedule gives EMP-7 and
		// PlantEquipmentSchedule gives PLA-7.
		object resource = Resource(kind, kind.Substring(0, 3).ToUpperInvariant() + "-7");
		DateTime day = DateTime.Today.AddDays(1);
		Schedule(kind, resource, day.AddHours(10), day.AddHours(12));
		Schedule(kind, resource, day.AddHours(11), day.AddHours(13)); // its start is moved to 12:00
		// This one is stored before the 14:00-18:00 request below, so that request meets an
		// existing schedule inside its span.
		Schedule(kind, resource, day.AddHours(15), day.AddHours(16));
		Schedule(kind, resource, day.AddHours(14), day.AddHours(18)); // split in two around 15:00-16:00
		// The collection is given the owner's column, EMPID for an employee or COMPKEY for an
		// asset key, before it is enumerated.
		Component schedules = New<Component>(kind + "Collection");
		if (resource is IEmployee) schedules.SetDataValue("EMPID", ((IEmployee)resource).EmployeeID);
		else schedules.SetDataValue("COMPKEY", ((IAsset)resource).AssetKey);
		foreach (dynamic stored in (IEnumerable)schedules)
			Console.WriteLine("stored: " + stored.ScheduledStartDateTime.ToString("HH:mm") + "-" + stored.ScheduledCompletionDateTime.ToString("HH:mm"));
	}

	// J3-J6: a pool, and a member's free windows of a day around its stored schedule
	private static void Pool(string kind, string scheduleKind)
	{
		Console.WriteLine("== Pool" + kind + "Type");
		dynamic pool = New<Component>("Pool" + kind + "Type");
		pool.PoolID = kind.ToUpperInvariant();
		// The code is the kind's first three letters, e.g. PLA for PlantEquipment, so each pool
		// type gets its own code, apart from the DAY and NIGHT codes added by CodeTable.
		pool.PoolType = StoredCode<IPoolTypeCode>("PoolTypeCode", kind.Substring(0, 3).ToUpperInvariant());
		Console.WriteLine("add pool " + pool.PoolID + ": " + pool.Add());
		object resource = Resource(kind, kind.Substring(0, 3).ToUpperInvariant() + "-2");
		dynamic member = New<Component>("Pool" + kind);
		// The member is tied to the pool by assigning the pool object itself, not a key.
		member.PoolType = pool;
		if (resource is IEmployee) member.Employee = (IEmployee)resource; else member.Asset = (IAsset)resource;
		Console.WriteLine("put a member in the pool: " + member.Add());
		DateTime day = DateTime.Today.AddDays(2);
		Schedule(scheduleKind, resource, day.AddHours(11), day.AddHours(13));
		Hashtable windows;
		// Employee members take an extra bool before the out argument and asset members do not, so
		// the resource's type picks the form, bound at run time through dynamic.
		Result result = resource is IEmployee
			? member.GetResourceAvailability(day, "08:00", "17:00", false, out windows)
			: member.GetResourceAvailability(day, "08:00", "17:00", out windows);
		Console.WriteLine("availability from 08:00 to 17:00: " + result);
		PrintWindows("free: ", windows);
	}

	// J1, J2: code tables
	private static void CodeTable(string codeClass, string collectionClass)
	{
		Console.WriteLine("== " + codeClass);
		// Both codes get a description and an effective date of yesterday.
		foreach (string code in new[] { "DAY", "NIGHT" })
		{
			IComponentCode item = New<IComponentCode>(codeClass);
			item.Code = code;
			((Component)item).SetDataValue("DESCRIPT", code + " shift");
			((Component)item).SetDataValue("EFFDATE", DateTime.Today.AddDays(-1));
			Console.WriteLine("add " + code + ": " + ((Component)item).Add());
		}
		// A fresh component holding only the key is loaded, so the printed description is the one
		// NIGHT was stored with; that same loaded object is then updated.
		IComponentCode night = New<IComponentCode>(codeClass);
		night.Code = "NIGHT";
		Console.WriteLine("load NIGHT: " + night.LoadByKey() + ", description '" + ((Component)night).GetDataValue("DESCRIPT") + "'");
		((Component)night).SetDataValue("DESCRIPT", "Night shift, renamed");
		Console.WriteLine("update NIGHT: " + ((Component)night).Update());
		// No Code is set, so the printed Add result shows how an empty key is handled.
		IComponentCode empty = New<IComponentCode>(codeClass);
		Console.WriteLine("add an empty code: " + ((Component)empty).Add());
		// Delete is called on a component that holds only the DAY key and was never loaded.
		IComponentCode day = New<IComponentCode>(codeClass);
		day.Code = "DAY";
		Console.WriteLine("delete DAY: " + ((Component)day).Delete());
		foreach (IComponentCode stored in New<IComponentCollection>(collectionClass))
			Console.WriteLine("stored: " + stored.Code + " '" + ((Component)stored).GetDataValue("DESCRIPT") + "'");
	}
}
