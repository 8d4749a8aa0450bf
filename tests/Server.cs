using System;
using Welririx.Core;
using Welririx.Core.Business;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Welririx.ResourcesManager.Scheduling.Tests
{
	/// <summary>Creates components by moniker, as the application server does; all tests share its one in-memory store.</summary>
	internal static class Server
	{
		/// <summary>
		/// Every component is created for this user, which is recorded as ADDBY.
		/// </summary>
		internal static readonly UserInfo User = new UserInfo("tester");

		internal static T New<T>(string moniker) where T : class
		{
			// Monikers without the Welririx. prefix are taken as Scheduling classes.
			return (T)ServerApplication.NewComponent(moniker.StartsWith("Welririx.") ? moniker : "Welririx.ResourcesManager.Scheduling." + moniker, User);
		}

		/// <summary>A value no other test uses, so that tests sharing the store don't meet.</summary>
		internal static string Unique(string prefix) { return prefix + Guid.NewGuid().ToString("N").Substring(0, 6).ToUpperInvariant(); }

		/// <summary>
		/// The Result text becomes the failure message.
		/// </summary>
		internal static void Succeeds(Result result) { Assert.True(result.IsSuccess, result.ToString()); }
	}
}
