// The start: plays the application server's part. It creates the module's components by moniker, as the server does,
// runs the jobs of ../shared/JOBS.md on sample data kept in the in-memory store and prints what comes back.
using System;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.ResourcesManager.Scheduling;

internal static class Program
{
	private static readonly UserInfo User = new UserInfo("example");

	private static T New<T>(string name) where T : class
	{
		return (T)ServerApplication.NewComponent("Welririx.ResourcesManager.Scheduling." + name, User);
	}

	private static void Main()
	{
		CodeTable("PoolTypeCode", "PoolTypeCodeCollection");
		CodeTable("UsageGroupTypeCode", "UsageGroupTypeCodeCollection");
	}

	// J1, J2: code tables
	private static void CodeTable(string codeClass, string collectionClass)
	{
		Console.WriteLine("== " + codeClass);
		foreach (string code in new[] { "DAY", "NIGHT" })
		{
			IComponentCode item = New<IComponentCode>(codeClass);
			item.Code = code;
			((Component)item).SetDataValue("DESCRIPT", code + " shift");
			((Component)item).SetDataValue("EFFDATE", DateTime.Today.AddDays(-1));
			Console.WriteLine("add " + code + ": " + ((Component)item).Add());
		}
		IComponentCode night = New<IComponentCode>(codeClass);
		night.Code = "NIGHT";
		Console.WriteLine("load NIGHT: " + night.LoadByKey() + ", description '" + ((Component)night).GetDataValue("DESCRIPT") + "'");
		((Component)night).SetDataValue("DESCRIPT", "Night shift, renamed");
		Console.WriteLine("update NIGHT: " + ((Component)night).Update());
		IComponentCode empty = New<IComponentCode>(codeClass);
		Console.WriteLine("add an empty code: " + ((Component)empty).Add());
		IComponentCode day = New<IComponentCode>(codeClass);
		day.Code = "DAY";
		Console.WriteLine("delete DAY: " + ((Component)day).Delete());
		foreach (IComponentCode stored in New<IComponentCollection>(collectionClass))
			Console.WriteLine("stored: " + stored.Code + " '" + ((Component)stored).GetDataValue("DESCRIPT") + "'");
	}
}
