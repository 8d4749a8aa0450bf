/*
 * Exercises resource pools of four kinds through components named "Pool" + kind + "Type" and
 * "Pool" + kind, built by the private helpers in order: first a stored pool type code, then a pool
 * referring to it, then members tying an employee or asset to the pool. Schedules stored through
 * Records shape the availability each member reports. The expected windows are compared as sorted
 * text from Records.Windows. Further tests check licence refusals, the checks a pool's add
 * performs, and the option that only employees have of bounding the day by their shifts.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Welririx.AssetManagement;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Resources;
using Xunit;

namespace Welririx.ResourcesManager.Scheduling.Tests
{
	public class PoolTests
	{
		/// <summary>
		/// Stores a pool type code with a fresh unique code and the given expiry in EXPDATE; tests
		/// pass a past date to get an expired type and NullDefault.DateTimeDefault for a type whose
		/// pools are expected to be accepted.
		/// </summary>
		private static IComponentCode PoolTypeCode(DateTime expires)
		{
			IComponentCode code = Server.New<IComponentCode>("PoolTypeCode");
			code.Code = Server.Unique("P");
			((Component)code).SetDataValue("EXPDATE", expires);
			Server.Succeeds(((Component)code).Add());
			return code;
		}

		/// <summary>
		/// Builds the pool but does not add it, so callers can inspect the add's Result themselves;
		/// the type code is cast to IPoolTypeCode, so the component must support that interface at
		/// run time.
		/// </summary>
		private static dynamic NewPool(string kind, string poolId, IComponentCode type)
		{
			dynamic pool = Server.New<Component>("Pool" + kind + "Type");
			pool.PoolID = poolId;
			pool.PoolType = (IPoolTypeCode)type;
			pool.SchedulePreference = (SchedulePreferences)'L';
			return pool;
		}

		/// <summary>
		/// The resource's runtime type picks the property: an IEmployee sets Employee, and anything
		/// else is cast to IAsset, which throws InvalidCastException for other objects.
		/// </summary>
		private static dynamic NewMember(string kind, dynamic pool, object resource)
		{
			dynamic member = Server.New<Component>("Pool" + kind);
			member.PoolType = pool;
			if (resource is IEmployee) member.Employee = (IEmployee)resource; else member.Asset = (IAsset)resource;
			return member;
		}

		/// <summary>
		/// Employee members take an extra flag choosing whether stored shifts bound the day, and
		/// other kinds use the overload without it; both ask for Records.Day between 08:00 and
		/// 17:00 and fill windows with start-to-end pairs.
		/// </summary>
		private static Hashtable Availability(string kind, dynamic member, bool useAvailabilities = false)
		{
			Hashtable windows;
			Result result = kind == "Employee"
				? member.GetResourceAvailability(Records.Day, "08:00", "17:00", useAvailabilities, out windows)
				: member.GetResourceAvailability(Records.Day, "08:00", "17:00", out windows);
			Server.Succeeds(result);
			return windows;
		}

		[Theory]
		[InlineData("Employee", "EmployeeSchedule")]             // J4
		[InlineData("PlantEquipment", "PlantEquipmentSchedule")] // J5 (its type collection is licensed: see below)
		public void PoolIsStoredWithItsMembersAndTheirAvailability(string kind, string scheduleKind)
		{
			string poolId = Server.Unique("POOL");
			dynamic pool = NewPool(kind, poolId, PoolTypeCode(DateTime.Today.AddDays(30)));
			Server.Succeeds(pool.Add());
			object first = kind == "Employee" ? (object)Records.Employee("Ash", "Al") : Records.Asset(Server.Unique("A"));
			object second = kind == "Employee" ? (object)Records.Employee("Birch", "Bo") : Records.Asset(Server.Unique("A"));
			dynamic member = NewMember(kind, pool, first);
			Server.Succeeds(member.Add());
			Server.Succeeds(NewMember(kind, pool, second).Add());

			// A fresh component loaded by key only, so the checks below read stored values rather
			// than the instance that was added.
			dynamic loaded = Server.New<Component>("Pool" + kind + "Type");
			loaded.PoolTypeKey = pool.PoolTypeKey;
			Assert.Equal(poolId, loaded.PoolID);
			Assert.Equal((SchedulePreferences)'L', loaded.SchedulePreference);
			int members = 0;
			// The member collection is reached by reflection because its property name depends on
			// the kind, e.g. PoolEmployees, and it is counted by plain enumeration.
			foreach (object each in (IEnumerable)loaded.GetType().GetProperty("Pool" + kind + "s").GetValue(loaded)) members++;
			Assert.Equal(2, members);

			Records.Schedule(scheduleKind, first, 7, 9);
			Records.Schedule(scheduleKind, first, 10, 12);
			// Busy 07:00-09:00 and 10:00-12:00 inside the asked 08:00-17:00 leave 09:00-10:00 and
			// 12:00-17:00; the first schedule starts before the range and only its 08:00-09:00
			// part counts.
			Assert.Equal("09:00-10:00 12:00-17:00", Records.Windows(Availability(kind, member)));

			loaded.Description = "Renamed";
			Server.Succeeds(loaded.Update());
			// The member is deleted before the pool, and afterwards the pool must no longer be
			// found in the database.
			Server.Succeeds(member.Delete());
			Server.Succeeds(loaded.Delete());
			Assert.False(((IComponent)loaded).CheckInDatabase().IsSuccess);
		}

		[Theory]
		[InlineData("Vehicle", "VehicleSchedule", "RMS Scheduling")]                          // J3
		[InlineData("FleetEquipment", "FleetEquipmentSchedule", "PUBLIC_SECTOR_CORE_LICENSE")] // J6
		public void LicensedPartsAreRefusedWhileTheRestOfThePoolWorks(string kind, string scheduleKind, string license)
		{
			dynamic pool = NewPool(kind, Server.Unique("POOL"), PoolTypeCode(DateTime.Today.AddDays(30)));
			Server.Succeeds(pool.Add());
			IAsset asset = Records.Asset(Server.Unique("A"));
			dynamic member = NewMember(kind, pool, asset);
			Result added = member.Add();
			// Vehicle members are refused at add time with a message naming the licence; fleet
			// equipment members are added, but loading the pool's member collection reports the
			// licence instead.
			if (kind == "Vehicle")
			{
				Assert.False(added.IsSuccess);
				Assert.Contains(license, added.ToString());
			}
			else
			{
				Server.Succeeds(added);
				IComponentCollection members = (IComponentCollection)pool.PoolFleetEquipments;
				Result load = ((dynamic)members).Load();
				Assert.Contains(license, load.ToString());
			}

			Records.Schedule(scheduleKind, asset, 13, 14);
			Records.Schedule(scheduleKind, asset, 16, 18);
			// Busy 13:00-14:00 and 16:00-18:00 leave 08:00-13:00 and 14:00-16:00, so availability
			// still works for a member whose other parts are refused.
			Assert.Equal("08:00-13:00 14:00-16:00", Records.Windows(Availability(kind, member)));
		}

		[Fact]
		public void PlantEquipmentPoolTypesCannotBeListedWithoutTheirLicence()
		{
			Server.Succeeds(NewPool("PlantEquipment", Server.Unique("POOL"), PoolTypeCode(DateTime.Today.AddDays(30))).Add());
			dynamic pools = Server.New<Component>("PoolPlantEquipmentTypeCollection");
			Result load = pools.Load();
			// The load result names the licence constant and the collection stays empty even
			// though a pool of this kind was just added.
			Assert.Contains(LicenseConsts.RESOURCESMANAGER_6_1_OBJECTS, load.ToString());
			Assert.Equal(0, pools.Count);
		}

		[Theory]
		[InlineData("Vehicle")]
		[InlineData("Employee")]
		[InlineData("PlantEquipment")]
		[InlineData("FleetEquipment")]
		public void PoolNeedsAnIdAndAStoredEffectivePoolType(string kind)
		{
			dynamic pools = Server.New<Component>("Pool" + kind + "TypeCollection");
			// Plant equipment pools can't be listed without their licence, so their count is
			// neither read here nor compared at the end.
			int before = kind == "PlantEquipment" ? 0 : pools.Count;
			// Three adds that must be refused: an empty pool ID, a type code that expired
			// yesterday, and a code that was never stored.
			Assert.False(((Result)NewPool(kind, "", PoolTypeCode(DateTime.Today.AddDays(30))).Add()).IsSuccess);
			Assert.False(((Result)NewPool(kind, Server.Unique("POOL"), PoolTypeCode(DateTime.Today.AddDays(-1))).Add()).IsSuccess);
			IComponentCode unknown = Server.New<IComponentCode>("PoolTypeCode");
			unknown.Code = Server.Unique("U");
			Assert.False(((Result)NewPool(kind, Server.Unique("POOL"), unknown).Add()).IsSuccess);
			// Only this add should be stored, so the count must grow by exactly one, e.g. from 4
			// to 5.
			Server.Succeeds(NewPool(kind, Server.Unique("POOL"), PoolTypeCode(NullDefault.DateTimeDefault)).Add());
			if (kind != "PlantEquipment") Assert.Equal(before + 1, ((dynamic)Server.New<Component>("Pool" + kind + "TypeCollection")).Count);
		}

		[Fact]
		public void EmployeeAvailabilityHonoursTheShiftsWhenAsked()
		{
			dynamic pool = NewPool("Employee", Server.Unique("POOL"), PoolTypeCode(NullDefault.DateTimeDefault));
			Server.Succeeds(pool.Add());
			IEmployee employee = Records.Employee("Cole", "Cy");
			// A shift from 06:00 to 14:00 on the weekday of Records.Day.
			Records.Availability(employee, Records.Day, 6, 14);
			dynamic member = NewMember("Employee", pool, employee);
			Server.Succeeds(member.Add());
			Records.Schedule("EmployeeSchedule", employee, 9, 10);
			// A second employee whose ID extends the first one's; its 11:00-12:00 schedule must
			// not be counted against this member.
			Records.Schedule("EmployeeSchedule", Records.Employee("Cole", "Di", employee.EmployeeID + "2"), 11, 12);
			// With shifts the range becomes 06:00-14:00 minus the busy 09:00-10:00; without them
			// it is the asked 08:00-17:00 minus the same hour.
			Assert.Equal("06:00-09:00 10:00-14:00", Records.Windows(Availability("Employee", member, true)));
			Assert.Equal("08:00-09:00 10:00-17:00", Records.Windows(Availability("Employee", member, false)));
		}
	}
}
