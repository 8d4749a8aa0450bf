using System;
using System.Runtime.Serialization;

using Welririx;
using Welririx.Core;
using Welririx.Core.Data;
using Welririx.Core.Data.Paging;
using Welririx.Core.Business;
using Welririx.Core.Attributes; // Client-API


namespace Welririx.ResourcesManager.Scheduling
{
	/// <summary>
	/// This is the collection class for the generated file UsageGroupTypeCollectionBase.cs. Place all hand coded changes to the UsageGroupTypeCollectionBase class in this file.
	/// </summary>
	[Serializable]
	public class UsageGroupTypeCollection : Welririx.ResourcesManager.Scheduling.UsageGroupTypeCollectionBase, Welririx.ResourcesManager.Scheduling.IUsageGroupTypeCollection
	{
		///<summary>UsageGroupTypeCollection constructor.</summary>
		public UsageGroupTypeCollection() : base()
		{
		}


		/// <summary>
		/// Deserialization constructor: passes info and context on. UsageGroupTypeCollectionBase
		/// then sets the USGGROUPTYPE table, its key and ID columns and the defaults, so nothing is
		/// added here.
		/// </summary>
		public UsageGroupTypeCollection(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context)
		{
		}
	}
}
