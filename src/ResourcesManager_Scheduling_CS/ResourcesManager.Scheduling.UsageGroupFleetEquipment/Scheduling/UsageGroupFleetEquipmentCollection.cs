/*
 * Serializable concrete collection of usage-group fleet equipment links that adds nothing to its
 * base. The base maps table USGGROUPFEQ, keyed on GRPEQKEY, with COMPKEY and GROUPKEY identifying
 * each row.
 */
using System;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using Welririx.Core;
using Welririx.Core.Data;
using Welririx.Core.Data.Paging;
using Welririx.Core.Attributes;
using Welririx.Core.Business;
using Welririx.AssetManagement;
using Welririx.WorkManagement;

namespace Welririx.ResourcesManager.Scheduling
{
	[Serializable]
	public class UsageGroupFleetEquipmentCollection : UsageGroupFleetEquipmentCollectionBase, IUsageGroupFleetEquipmentCollection
	{
		public UsageGroupFleetEquipmentCollection() : base () { }

		public UsageGroupFleetEquipmentCollection(SerializationInfo info, StreamingContext context) : base(info, context) { }

		
	}
}
