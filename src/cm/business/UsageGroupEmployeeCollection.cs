using System;
using System.Runtime.Serialization;

using Welririx.Core;
using Welririx.Core.Attributes;
using Welririx.Core.Data;

namespace Welririx.ResourcesManager.Scheduling
{
	/// <summary>
	/// The UsageGroupEmployeeCollection object is a customizable business object
	/// to define business rules.
	/// Tailor the UsageGroupEmployeeCollection object by defining additional member variables and methods.
	/// </summary>

	[Serializable]
	public class UsageGroupEmployeeCollection : UsageGroupEmployeeCollectionBase, IUsageGroupEmployeeCollection
	{
		/// <summary>
		/// Initializes a new instance of the UsageGroupEmployeeCollection class.
		/// </summary>
		public UsageGroupEmployeeCollection() : base() {}
		
		/// <summary>
		/// Initializes a new instance of the UsageGroupEmployeeCollection class.
		/// </summary>
		public UsageGroupEmployeeCollection(SerializationInfo info, StreamingContext context) : base(info, context) {}
	}
}
