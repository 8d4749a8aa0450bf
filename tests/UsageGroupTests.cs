/*
 * Tests usage groups, whose members may be vehicles, fleet or plant equipment and employees.
 * NewGroup stores a group-type code and a group; Member adds and stores one member; Schedules
 * reads a member's bookings on Records.Day as window text. The tests check each member's bookings,
 * full availability (times when every member is free), partial availability (times when at least
 * one member is free) with merging of chained windows, leave counted only when availabilities are
 * used, and costing rows before and after a member is removed.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using Welririx.AssetManagement;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Resources;
using Xunit;

namespace Welririx.ResourcesManager.Scheduling.Tests
{
	public class UsageGroupTests
	{
		private static UsageGroupType NewGroup()
		{
			IComponentCode code = Server.New<IComponentCode>("UsageGroupTypeCode");
			code.Code = Server.Unique("G");
			Server.Succeeds(((Component)code).Add());
			UsageGroupType group = Server.New<UsageGroupType>("UsageGroupType");
			group.GroupID = Server.Unique("GRP");
			group.GroupType = (IUsageGroupTypeCode)code;
			Server.Succeeds(group.Add());
			return group;
		}

		private static void Member(string kind, UsageGroupType group, object resource)
		{
			dynamic member = Server.New<Component>("UsageGroup" + kind);
			member.UsageGroup = group;
			// For employee members, the property is EmployeeID but it takes the IEmployee itself.
			if (resource is IEmployee) member.EmployeeID = (IEmployee)resource; else member.Asset = (IAsset)resource;
			Server.Succeeds(member.Add());
		}

		private static string Schedules(dynamic member, params object[] useAvailabilities)
		{
			Hashtable found;
			// Passing no extra argument picks the overload without the availability flag; only
			// employee members are called with it.
			Server.Succeeds(useAvailabilities.Length == 0 ? member.GetResourceSchedules(Records.Day, out found) : member.GetResourceSchedules(Records.Day, (bool)useAvailabilities[0], out found));
			return Records.Windows(found);
		}

		[Fact] // J7
		public void GroupOfEveryKindGivesSchedulesAvailabilityAndCosting()
		{
			UsageGroupType group = NewGroup();
			IAsset truck = Records.Asset(Server.Unique("V")), crane = Records.Asset(Server.Unique("F")), mixer = Records.Asset(Server.Unique("P"));
			IEmployee driver = Records.Employee("Dale", "Dee");
			Member("Vehicle", group, truck);
			Member("FleetEquipment", group, crane);
			Member("PlantEquipment", group, mixer);
			Member("Employee", group, driver);
			Records.Schedule("VehicleSchedule", truck, 9, 10);
			// Hours -2 to 8.5 run from 22:00 the night before to 08:30 on Day, so they show as
			// "22:00-08:30" and keep the fleet member busy at the start of the window.
			Records.Schedule("FleetEquipmentSchedule", crane, -2, 8.5); // from the night before
			Records.Schedule("FleetEquipmentSchedule", crane, 11, 12);
			Records.Schedule("PlantEquipmentSchedule", mixer, 13, 14);
			Records.Schedule("EmployeeSchedule", driver, 15, 16);

			UsageGroupType loaded = Server.New<UsageGroupType>("UsageGroupType");
			loaded.UsageGroupKey = group.UsageGroupKey;
			Assert.Equal("09:00-10:00", Schedules(Single(loaded.UsageGroupVehicles)));
			Assert.Equal("11:00-12:00 22:00-08:30", Schedules(Single(loaded.UsageGroupFleetEquipments)));
			Assert.Equal("13:00-14:00", Schedules(Single(loaded.UsageGroupPlantEquipments)));
			Assert.Equal("15:00-16:00", Schedules(Single(loaded.UsageGroupEmployees), false));

			Hashtable full, partial;
			Server.Succeeds(loaded.GetFullAvailability(Records.Day, "08:00", "17:00", false, out full));
			// Full availability needs every member free. The bookings 08:00-08:30, 09:00-10:00,
			// 11:00-12:00, 13:00-14:00 and 15:00-16:00 leave exactly these five windows.
			Assert.Equal("08:30-09:00 10:00-11:00 12:00-13:00 14:00-15:00 16:00-17:00", Records.Windows(full));
			Server.Succeeds(loaded.GetPartialAvailability(Records.Day, "08:00", "17:00", false, out partial));
			// No two members are ever booked at the same time, so at any moment some member is
			// free and the partial result is the whole window.
			Assert.Equal("08:00-17:00", Records.Windows(partial));

			DataSet costing;
			Server.Succeeds(loaded.GetCostingData(out costing));
			Assert.Equal(4, costing.Tables[0].Rows.Count);
			// The employee's row comes first and the vehicle's comes last, with its ordinal being
			// "V" followed by the asset key.
			Assert.Equal("Dale, Dee Q", costing.Tables[0].Rows[0]["gcDescription"]);
			Assert.Equal("V" + truck.AssetKey, costing.Tables[0].Rows[3]["gcOrdinal"]);

			loaded.Description = "Night crew";
			Server.Succeeds(loaded.Update());
			Server.Succeeds(((Component)Single(loaded.UsageGroupVehicles)).Delete());
			// A fresh load after deleting the vehicle member gives three costing rows.
			Assert.Equal(3, CostingRows(group.UsageGroupKey));
		}

		private static int CostingRows(int groupKey)
		{
			UsageGroupType group = Server.New<UsageGroupType>("UsageGroupType");
			group.UsageGroupKey = groupKey;
			DataSet costing;
			Server.Succeeds(group.GetCostingData(out costing));
			return costing.Tables[0].Rows.Count;
		}

		/// <summary>
		/// Collects the members and asserts that there is exactly one, returning it.
		/// </summary>
		private static object Single(IEnumerable members)
		{
			List<object> all = new List<object>();
			foreach (object member in members) all.Add(member);
			return Assert.Single(all);
		}

		[Fact]
		public void PartialAvailabilityNeedsOneFreeMemberAndFullNeedsAll()
		{
			UsageGroupType group = NewGroup();
			IAsset first = Records.Asset(Server.Unique("V")), second = Records.Asset(Server.Unique("V"));
			Member("Vehicle", group, first);
			Member("Vehicle", group, second);
			Records.Schedule("VehicleSchedule", first, 8, 12);
			Records.Schedule("VehicleSchedule", second, 10, 14);
			Records.Schedule("VehicleSchedule", second, 18, 19); // after the window: frees nothing
			Hashtable full, partial;
			Server.Succeeds(group.GetFullAvailability(Records.Day, "08:00", "17:00", false, out full));
			Server.Succeeds(group.GetPartialAvailability(Records.Day, "08:00", "17:00", false, out partial));
			// The first vehicle is busy 08:00-12:00 and the second 10:00-14:00, so both are free
			// only from 14:00. The 18:00 booking lies outside the window.
			Assert.Equal("14:00-17:00", Records.Windows(full));
			// Both vehicles are busy only 10:00-12:00, so partial availability excludes just that
			// span.
			Assert.Equal("08:00-10:00 12:00-17:00", Records.Windows(partial));

			IAsset idle = Records.Asset(Server.Unique("V"));
			Member("Vehicle", group, idle); // a member with no schedule leaves the whole window partly free
			// A fresh component with the group key set picks up the member added after the first
			// load.
			UsageGroupType again = Server.New<UsageGroupType>("UsageGroupType");
			again.UsageGroupKey = group.UsageGroupKey;
			Server.Succeeds(again.GetPartialAvailability(Records.Day, "08:00", "17:00", false, out partial));
			Assert.Equal("08:00-17:00", Records.Windows(partial));
		}

		[Fact]
		public void PartialWindowsThatChainAreMergedIntoOne()
		{
			DateTime day = new DateTime(2026, 1, 1); // a fixed day: the windows come out of the hashtable in the same order on every run
			UsageGroupType group = NewGroup();
			// Each row lists one vehicle's bookings as start, end pairs. Inside 08:00-17:00 they
			// leave 08:00-10:00, 09:00-12:00 and 11:00-14:00 free, and each window overlaps the
			// next, so they merge into 08:00-14:00.
			double[][] bookings = { new[] { 10.0, 17 }, new[] { 8.0, 9, 12, 17 }, new[] { 8.0, 11, 14, 17 } }; // free 08-10, 09-12, 11-14
			foreach (double[] hours in bookings)
			{
				IAsset vehicle = Records.Asset(Server.Unique("V"));
				Member("Vehicle", group, vehicle);
				for (int i = 0; i < hours.Length; i += 2) Server.Succeeds(Records.NewSchedule("VehicleSchedule", vehicle, day.AddHours(hours[i]), day.AddHours(hours[i + 1])).Add());
			}
			Hashtable partial;
			Server.Succeeds(group.GetPartialAvailability(day, "08:00", "17:00", false, out partial));
			Assert.Equal("08:00-14:00", Records.Windows(partial));
		}

		[Fact]
		public void EmployeeLeaveCountsOnlyWhenAvailabilitiesAreUsed()
		{
			UsageGroupType group = NewGroup();
			IEmployee employee = Records.Employee("Fenn", "Flo");
			Member("Employee", group, employee);
			// Leave runs from midnight the day before to 11:00 on Day. With availabilities the
			// leave blocks 08:00-11:00; without them only the 14:00-15:00 booking counts.
			Records.Leave(employee, Records.At(-24), Records.At(11));
			Records.Schedule("EmployeeSchedule", employee, 14, 15);
			Hashtable with, without;
			Server.Succeeds(group.GetFullAvailability(Records.Day, "08:00", "17:00", true, out with));
			Server.Succeeds(group.GetFullAvailability(Records.Day, "08:00", "17:00", false, out without));
			Assert.Equal("11:00-14:00 15:00-17:00", Records.Windows(with));
			Assert.Equal("08:00-14:00 15:00-17:00", Records.Windows(without));
		}
	}
}
