/*
 * Exposes the pool vehicle type collection as a serializable type whose two constructors only pass
 * through to PoolVehicleTypeCollectionBase, which maps the POOLVEHTYPE table and holds the field
 * data.
 */
using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Runtime.Serialization;
using Welririx.Core;
using Welririx.Core.Attributes;
using Welririx.Core.Business;
using Welririx.Core.Data;

namespace Welririx.ResourcesManager.Scheduling
{
	[Serializable]
	public class PoolVehicleTypeCollection : PoolVehicleTypeCollectionBase, IPoolVehicleTypeCollection, IPoolVehicleTypeCollectionBase, Welririx.Core.Business.IComponentCollection, Welririx.Core.Business.IComponent, Welririx.Core.Business.INonValidateComponent, Welririx.Core.Business.IReadOnlyComponent, System.IDisposable, System.Xml.Serialization.IXmlSerializable, Welririx.Core.Business.ITransactable, Welririx.Core.Business.IStateManager, Welririx.Core.Data.Paging.IPager, System.Collections.ICollection, System.Collections.IEnumerable, System.ComponentModel.IListSource
	{
		public PoolVehicleTypeCollection() : base()
		{
		}

		/// <summary>
		/// The base deserialization constructor sets the table name, the POOLTYPEKEY key column,
		/// the POOLID ID column and the default values again.
		/// </summary>
		public PoolVehicleTypeCollection(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}
	}
}
