using System;
using Welririx.Core;
using Welririx.Core.Attributes;
using Welririx.Core.Business;

namespace Welririx.ResourcesManager.Scheduling
{

	/// <summary>
	/// This object represents the properties and methods of a 
	/// PoolEmployeeTypeCollection.
	/// </summary>
	[Serializable()]
	public class PoolEmployeeTypeCollection: PoolEmployeeTypeCollectionBase, IPoolEmployeeTypeCollection
	{
		/// <summary>
		/// The base constructor sets the POOLEMPTYPE table, the POOLTYPEKEY key column, the POOLID
		/// ID column and the default values, so nothing more is needed here.
		/// </summary>
		public PoolEmployeeTypeCollection(): base()
		{
			/* Intentionally left blank. */
		}

		/// <summary>
		/// PoolEmployeeTypeCollection constructor Required by .NET serialization.
		/// </summary>
		/// <param name="info">Serialization Information.</param>
		/// <param name="context">Streaming Context.</param>
		public PoolEmployeeTypeCollection(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
			: base(info, context)
		{
		}
	}
}
