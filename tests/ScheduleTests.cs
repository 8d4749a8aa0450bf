/*
 * Checks four schedule kinds (vehicle, employee, plant equipment and fleet equipment): storing a
 * schedule with its links, finding it through the kind's collection, costing it, then updating and
 * deleting it. Schedules are built with Records.NewSchedule and read back by Stored, which filters
 * the kind's collection by employee ID or asset key and returns sorted "dd HH:mm" spans to compare
 * with Span output. Further tests show a new or updated schedule being trimmed, split or refused
 * around the resource's stored ones, and links to records that were never stored being refused.
 */
using System;
using System.Collections.Generic;
using System.Data;
using Welririx.AssetManagement;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.CRM;
using Welririx.Resources;
using Welririx.WorkManagement;
using Xunit;

namespace Welririx.ResourcesManager.Scheduling.Tests
{
	public class ScheduleTests
	{

		/// <summary>
		/// Employee schedules need an employee; the other kinds take a freshly stored asset.
		/// </summary>
		private static object NewResource(string kind)
		{
			return kind == "EmployeeSchedule" ? (object)Records.Employee("Doe", "Jane") : Records.Asset(Server.Unique("A"));
		}

		/// <summary>The stored schedules of a resource, as start-end pairs, read back through the kind's collection.</summary>
		private static List<string> Stored(string kind, object resource)
		{
			// Setting EMPID or COMPKEY on the collection narrows what enumeration returns to this
			// resource's schedules.
			dynamic collection = Server.New<Component>(kind + "Collection");
			if (resource is IEmployee) collection.SetDataValue("EMPID", ((IEmployee)resource).EmployeeID);
			else collection.SetDataValue("COMPKEY", ((IAsset)resource).AssetKey);
			List<string> spans = new List<string>();
			// Spans carry the day of month as well as the time, so schedules on different days
			// stay distinct.
			foreach (dynamic schedule in collection) spans.Add(schedule.ScheduledStartDateTime.ToString("dd HH:mm") + "-" + schedule.ScheduledCompletionDateTime.ToString("dd HH:mm"));
			spans.Sort();
			return spans;
		}

		private static string Span(DateTime start, DateTime end) { return start.ToString("dd HH:mm") + "-" + end.ToString("dd HH:mm"); }

		[Theory]
		[InlineData("VehicleSchedule", "Vehicle")]                 // J8
		[InlineData("PlantEquipmentSchedule", "PlantEquip")]      // J10
		[InlineData("FleetEquipmentSchedule", "FleetEquip")]      // J11
		public void AssetScheduleIsStoredAndFoundByTheCollection(string kind, string suffix)
		{
			IAssetType type = Records.AssetType("Loader");
			IAsset asset = Records.Asset(Server.Unique("A"), type);
			IWorkOrder workOrder = Records.WorkOrder("DIG");
			IGroupProject project = Records.GroupProject("Bridge works");
			dynamic schedule = Records.NewSchedule(kind, asset, Records.At(8), Records.At(12));
			schedule.WorkOrder = workOrder;
			schedule.GroupProject = project;
			IServiceRequest request = Records.ServiceRequest(asset);
			schedule.ServiceRequestNumber = request;
			schedule.WorkDescription = "Dig the trench";
			Server.Succeeds(schedule.Add());

			// The lookups are found by reflection because their names end in a kind-specific
			// suffix such as Vehicle or PlantEquip.
			dynamic collection = Server.New<Component>(kind + "Collection");
			// Slot 0 is the out DataSet that each Invoke fills; the same array is reused, so after
			// each call args[0] holds only the latest result.
			object[] args = { null, asset.AssetKey, Records.Day };
			Server.Succeeds((Result)collection.GetType().GetMethod("GetAssignedWorkOrder" + suffix).Invoke(collection, args));
			// Columns are checked by position: work order number as text, then activity code, then
			// work description.
			DataRow row = ((DataSet)args[0]).Tables[0].Rows[0];
			Assert.Equal(workOrder.WorkOrderNumber.ToString(), row[0]);
			Assert.Equal("DIG", row[1]);
			Assert.Equal("Dig the trench", row[2]);
			Server.Succeeds((Result)collection.GetType().GetMethod("GetAssignedGroupProject" + suffix).Invoke(collection, args));
			Assert.Equal(project.GroupProjectKey.ToString(), ((DataSet)args[0]).Tables[0].Rows[0][0]);
			Assert.Equal("Bridge works", ((DataSet)args[0]).Tables[0].Rows[0][1]);
			Server.Succeeds((Result)collection.GetType().GetMethod("GetAssignedServiceRequest" + suffix).Invoke(collection, args));
			Assert.Equal(request.ServiceRequestNumber.ToString(), ((DataSet)args[0]).Tables[0].Rows[0][0]);
			// The second column of the service request row holds the asset type's description,
			// Loader from Records.AssetType.
			Assert.Equal("Loader", ((DataSet)args[0]).Tables[0].Rows[0][1]);

			// Looking up by work order number and day should load exactly this one schedule, and
			// GetCostingData then writes it into the costing table with the asset ID and the 08:00
			// start.
			Server.Succeeds(collection.GetScheduleWithNumDate("WorkOrder", workOrder.WorkOrderNumber, Records.Day));
			Assert.Equal(1, collection.Count);
			DataSet costing = Records.CostingSet();
			Server.Succeeds(collection.GetCostingData(ref costing));
			Assert.Equal(asset.ID, costing.Tables[0].Rows[0]["gcID"]);
			Assert.Equal(Records.At(8), costing.Tables[0].Rows[0]["gcFromTime"]);

			schedule.ScheduledCompletionDateTime = Records.At(13);
			Server.Succeeds(schedule.Update());
			// After the end moves to 13:00, the only stored span is 08:00-13:00 on Day.
			Assert.Equal(new[] { Span(Records.At(8), Records.At(13)) }, Stored(kind, asset));
			Server.Succeeds(schedule.Delete());
			Assert.Empty(Stored(kind, asset));
		}

		[Fact]
		public void EmployeeScheduleIsStoredAndFoundByTheCollection() // J9
		{
			IEmployee employee = Records.Employee("Doe", "Jane");
			IWorkOrder workOrder = Records.WorkOrder("PAVE");
			EmployeeSchedule schedule = (EmployeeSchedule)Records.NewSchedule("EmployeeSchedule", employee, Records.At(9), Records.At(17));
			schedule.WorkOrder = workOrder;
			Server.Succeeds(schedule.Add());

			EmployeeScheduleCollection collection = Server.New<EmployeeScheduleCollection>("EmployeeScheduleCollection");
			Server.Succeeds(collection.GetScheduleWithNumDate("WorkOrder", workOrder.WorkOrderNumber, Records.Day));
			DataSet costing = Records.CostingSet();
			Server.Succeeds(collection.GetCostingData(ref costing));
			Assert.Single(costing.Tables[0].Rows);
			// The description joins the last name, then the first name and the middle name Q that
			// Records.Employee stores.
			Assert.Equal("Doe, Jane Q", costing.Tables[0].Rows[0]["gcDescription"]);
			// The costing row links back to the schedule through its key.
			Assert.Equal(schedule.ScheduleKey, costing.Tables[0].Rows[0]["gcScheduleKey"]);

			schedule.ScheduledStartDateTime = Records.At(10);
			Server.Succeeds(schedule.Update());
			Assert.Equal(new[] { Span(Records.At(10), Records.At(17)) }, Stored("EmployeeSchedule", employee));
			Server.Succeeds(schedule.Delete());
			Assert.Empty(Stored("EmployeeSchedule", employee));
		}

		[Theory]
		[InlineData("VehicleSchedule")]
		[InlineData("EmployeeSchedule")]
		[InlineData("PlantEquipmentSchedule")]
		[InlineData("FleetEquipmentSchedule")]
		public void NewScheduleIsSkippedTrimmedOrSplitAroundTheStoredOnes(string kind)
		{
			object resource = NewResource(kind);
			// The first schedule of each day is stored whole, and the later ones on that day are
			// cut against what is already stored.
			Server.Succeeds(Records.NewSchedule(kind, resource, Records.At(10), Records.At(12)).Add());
			Server.Succeeds(Records.NewSchedule(kind, resource, Records.At(10.5), Records.At(11.5)).Add()); // covered: skipped
			Server.Succeeds(Records.NewSchedule(kind, resource, Records.At(9), Records.At(11)).Add());      // end trimmed to 10:00
			Server.Succeeds(Records.NewSchedule(kind, resource, Records.At(11), Records.At(13)).Add());     // start trimmed to 12:00
			Server.Succeeds(Records.NewSchedule(kind, resource, Records.At(10, 1), Records.At(12, 1)).Add());
			Server.Succeeds(Records.NewSchedule(kind, resource, Records.At(8, 1), Records.At(14, 1)).Add()); // split around it
			Server.Succeeds(Records.NewSchedule(kind, resource, Records.At(10, 2), Records.At(12, 2)).Add());
			Server.Succeeds(Records.NewSchedule(kind, resource, Records.At(12, 2), Records.At(13, 2)).Add());
			Server.Succeeds(Records.NewSchedule(kind, resource, Records.At(8, 2), Records.At(15, 2)).Add()); // split, and no overlap with the second
			// Every add reports success even when nothing is stored; the ten expected spans are
			// the pieces that were kept, e.g. on the third day 08:00-15:00 loses 10:00-13:00 and
			// keeps 08:00-10:00 and 13:00-15:00.
			Assert.Equal(new[]
			{
				Span(Records.At(9), Records.At(10)), Span(Records.At(10), Records.At(12)), Span(Records.At(12), Records.At(13)),
				Span(Records.At(8, 1), Records.At(10, 1)), Span(Records.At(10, 1), Records.At(12, 1)), Span(Records.At(12, 1), Records.At(14, 1)),
				Span(Records.At(8, 2), Records.At(10, 2)), Span(Records.At(10, 2), Records.At(12, 2)), Span(Records.At(12, 2), Records.At(13, 2)), Span(Records.At(13, 2), Records.At(15, 2)),
			}, Stored(kind, resource));
		}

		[Fact]
		public void EmployeeScheduleUpdateIsCheckedAgainstTheOthersOnly()
		{
			IEmployee employee = Records.Employee("Roe", "Rick");
			EmployeeSchedule first = (EmployeeSchedule)Records.NewSchedule("EmployeeSchedule", employee, Records.At(8), Records.At(10));
			EmployeeSchedule second = (EmployeeSchedule)Records.NewSchedule("EmployeeSchedule", employee, Records.At(12), Records.At(14));
			Server.Succeeds(first.Add());
			Server.Succeeds(second.Add());
			// Moving the second schedule to 09:00-15:00 overlaps the first's 08:00-10:00, so it is
			// trimmed to 10:00-15:00; its own earlier 12:00-14:00 doesn't count as a clash.
			second.ScheduledStartDateTime = Records.At(9);
			second.ScheduledCompletionDateTime = Records.At(15);
			Server.Succeeds(second.Update());
			Assert.Equal(new[] { Span(Records.At(8), Records.At(10)), Span(Records.At(10), Records.At(15)) }, Stored("EmployeeSchedule", employee));
			// 08:30-09:30 lies wholly inside the first schedule and leaves nothing to keep, so the
			// update is refused and the stored spans stay as they were.
			second.ScheduledStartDateTime = Records.At(8.5);
			second.ScheduledCompletionDateTime = Records.At(9.5);
			Assert.False(((Result)second.Update()).IsSuccess);
			Assert.Equal(new[] { Span(Records.At(8), Records.At(10)), Span(Records.At(10), Records.At(15)) }, Stored("EmployeeSchedule", employee));
		}

		[Theory]
		[InlineData("VehicleSchedule")]
		[InlineData("PlantEquipmentSchedule")]
		[InlineData("FleetEquipmentSchedule")]
		public void ScheduleOfAnAssetOrWorkOrderNotStoredIsRefused(string kind)
		{
			// An asset object that is never added, given a key under which no asset was stored.
			IAsset ghost = Server.New<IAsset>("Welririx.AssetManagement.Asset");
			ghost.AssetKey = 987654;
			Assert.False(((Result)Records.NewSchedule(kind, ghost, Records.At(8), Records.At(9)).Add()).IsSuccess);
			// Nothing is stored under that key even though an add was attempted.
			Assert.Empty(Stored(kind, ghost));

			IAsset asset = Records.Asset(Server.Unique("A"));
			// A work order that has a number but was never stored; the asset is stored, so only
			// the work order link can cause this refusal.
			IWorkOrder missing = Server.New<IWorkOrder>("Welririx.WorkManagement.WorkOrder");
			missing.WorkOrderNumber = 987654;
			dynamic schedule = Records.NewSchedule(kind, asset, Records.At(8), Records.At(9));
			schedule.WorkOrder = missing;
			Assert.False(((Result)schedule.Add()).IsSuccess);
			Assert.Empty(Stored(kind, asset));
		}
	}
}
