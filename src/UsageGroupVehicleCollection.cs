/*
 * Concrete collection type for usage group vehicle links. It adds no members of its own. Table
 * setup, field handling and persistence all come from UsageGroupVehicleCollectionBase.
 */
using System;
using System.Collections;
using Welririx.Core;
using Welririx.Core.Attributes;
using Welririx.Core.Business;
using Welririx.Core.Data;
using System.Xml.Serialization;
using System.Security.Cryptography;
using System.Data.Common;
using System.Runtime.Serialization;
using Welririx.Core.Data.Paging;

using System.Collections.Generic;

#pragma warning disable 1591

namespace Welririx.ResourcesManager.Scheduling
{
	[Serializable()]
	public class UsageGroupVehicleCollection : UsageGroupVehicleCollectionBase, IUsageGroupVehicleCollection, IUsageGroupVehicleCollectionBase, ILinkComponentCollection, IComponentCollection, IComponent, INonValidateComponent, IReadOnlyComponent, IDisposable, IXmlSerializable, ITransactable, IStateManager, IPager, ICollection, IEnumerable, System.ComponentModel.IListSource
	{
		#region Constructors
		public UsageGroupVehicleCollection() : base()
		{
		}
		/// <summary>
		/// Deserialization constructor. The matching base constructor repeats the table, column and
		/// linkage setup, so a deserialized collection is configured the same way as a new one.
		/// </summary>
		public UsageGroupVehicleCollection(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}
		#endregion
	}
}

#pragma warning restore 1591
