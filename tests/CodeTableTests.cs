/*
 * Exercises the code tables for pool types and usage-group types against the shared store. NewCode
 * builds an unsaved code with a description, an effective date a week back and an optional expiry,
 * and Stored lists the codes a freshly created collection yields. The tests add, reload, update,
 * list and delete a code. They check that an empty code and a duplicate code are refused without
 * changing what is stored, and that IsEffective follows the expiry date.
 */
using System;
using System.Collections.Generic;
using Welririx.Core;
using Welririx.Core.Business;
using Xunit;

namespace Welririx.ResourcesManager.Scheduling.Tests
{
	public class CodeTableTests
	{
		private static IComponentCode NewCode(string codeClass, string code, string description, DateTime expires)
		{
			IComponentCode item = Server.New<IComponentCode>(codeClass);
			item.Code = code;
			Server.Succeeds(((Component)item).SetDataValue("DESCRIPT", description));
			Server.Succeeds(((Component)item).SetDataValue("EFFDATE", DateTime.Today.AddDays(-7)));
			// NullDefault.DateTimeDefault stands for "no expiry", so EXPDATE is left unset in that
			// case; unlike the two sets above, this result isn't checked.
			if (expires != NullDefault.DateTimeDefault) ((Component)item).SetDataValue("EXPDATE", expires);
			return item;
		}

		private static List<string> Stored(string collectionClass)
		{
			List<string> codes = new List<string>();
			// Enumerating a new collection yields every stored code of that class, so Count taken
			// before and after an Add shows whether anything was stored.
			foreach (IComponentCode code in Server.New<IComponentCollection>(collectionClass)) codes.Add(code.Code);
			return codes;
		}

		[Theory]
		[InlineData("PoolTypeCode", "PoolTypeCodeCollection")]           // J1
		[InlineData("UsageGroupTypeCode", "UsageGroupTypeCodeCollection")] // J2
		public void CodeIsAddedLoadedUpdatedListedAndDeleted(string codeClass, string collectionClass)
		{
			string code = Server.Unique("C");
			Server.Succeeds(((Component)NewCode(codeClass, code, "Day shift", NullDefault.DateTimeDefault)).Add());

			// A fresh component with only its key set, then LoadByKey, reads back what Add wrote;
			// ADDBY is expected to be the user name Server creates every component with.
			IComponentCode loaded = Server.New<IComponentCode>(codeClass);
			loaded.Code = code;
			Server.Succeeds(loaded.LoadByKey());
			Assert.Equal("Day shift", ((Component)loaded).GetDataValue("DESCRIPT"));
			Assert.Equal(DateTime.Today.AddDays(-7), ((Component)loaded).GetDataValue("EFFDATE"));
			Assert.Equal("tester", ((Component)loaded).GetDataValue("ADDBY"));

			((Component)loaded).SetDataValue("DESCRIPT", "Early shift");
			Server.Succeeds(((Component)loaded).Update());
			// This component is never loaded explicitly, yet it must return the updated
			// description, so setting the key alone is expected to expose the stored values.
			IComponentCode again = Server.New<IComponentCode>(codeClass);
			again.Code = code;
			Assert.Equal("Early shift", ((Component)again).GetDataValue("DESCRIPT"));
			Assert.Contains(code, Stored(collectionClass));

			Server.Succeeds(((Component)again).Delete());
			Assert.DoesNotContain(code, Stored(collectionClass));
			Assert.False(Server.New<IComponentCode>(codeClass).CheckInDatabase().IsSuccess);
		}

		[Fact]
		public void EmptyCodeIsRefusedAndNothingIsStored()
		{
			int before = Stored("PoolTypeCodeCollection").Count;
			Result result = ((Component)NewCode("PoolTypeCode", "", "No code", NullDefault.DateTimeDefault)).Add();
			Assert.False(result.IsSuccess);
			Assert.Equal(before, Stored("PoolTypeCodeCollection").Count);
		}

		[Fact]
		public void FailedAddIsRolledBackAndLeavesTheStoredCodeAsItWas()
		{
			string code = Server.Unique("D");
			Server.Succeeds(((Component)NewCode("UsageGroupTypeCode", code, "First", NullDefault.DateTimeDefault)).Add());
			// A second Add with the same code must fail, report 2031 as its first message code,
			// and leave the first record's description untouched.
			Result duplicate = ((Component)NewCode("UsageGroupTypeCode", code, "Second", NullDefault.DateTimeDefault)).Add();
			Assert.False(duplicate.IsSuccess);
			Assert.Equal(2031L, duplicate[0].Code);
			IComponentCode stored = Server.New<IComponentCode>("UsageGroupTypeCode");
			stored.Code = code;
			Assert.Equal("First", ((Component)stored).GetDataValue("DESCRIPT"));
		}

		[Fact]
		public void CodeIsEffectiveOnlyBetweenItsDates()
		{
			// Both codes took effect a week ago through NewCode, so only the expiry decides
			// IsEffective: seven days ahead is effective, yesterday is not. Neither code is
			// stored.
			IComponentCode current = NewCode("PoolTypeCode", Server.Unique("E"), "Current", DateTime.Today.AddDays(7));
			IComponentCode expired = NewCode("PoolTypeCode", Server.Unique("E"), "Expired", DateTime.Today.AddDays(-1));
			Assert.True(current.IsEffective);
			Assert.False(expired.IsEffective);
		}
	}
}
