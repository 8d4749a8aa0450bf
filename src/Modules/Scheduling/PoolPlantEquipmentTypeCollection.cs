/*
 * Concrete collection of POOLPEQTYPE rows that adds nothing of its own; the table name, key and ID
 * columns, defaults and field access all come from PoolPlantEquipmentTypeCollectionBase.
 */
using System;
using Welririx.Core;
using Welririx.Core.Attributes;
using Welririx.Core.Business;
using Welririx.Core.Data;
using System.Runtime.Serialization;

namespace Welririx.ResourcesManager.Scheduling
{
	/// <summary>
	/// This collection represents a collection of POOLPEQTYPE objects.
	/// </summary>		
	[Serializable()]
	public class PoolPlantEquipmentTypeCollection : PoolPlantEquipmentTypeCollectionBase, IPoolPlantEquipmentTypeCollection
	{
		#region Constructors

		public PoolPlantEquipmentTypeCollection()
		{
			
		}

		/// <summary>
		/// Deserialization constructor; the base repeats the column setup and defaults.
		/// </summary>
		public PoolPlantEquipmentTypeCollection(SerializationInfo info, StreamingContext context) : base (info, context)
		{
			
		}

		#endregion
	}
}
