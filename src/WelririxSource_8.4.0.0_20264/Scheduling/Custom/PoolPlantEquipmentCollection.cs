using System;
using System.Data.Common;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using Welririx.Core;
using Welririx.Core.Attributes;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.Core.Data.Paging;
using Welririx.ResourcesManager;
using Welririx.ResourcesManager.Scheduling;

namespace Welririx.ResourcesManager.Scheduling
{
	/// <summary>
	/// This is the class used to implement the PoolPlantEquipmentMCCollection business component
	/// </summary>
	[Serializable()]
	public class PoolPlantEquipmentCollection : PoolPlantEquipmentCollectionBase, IPoolPlantEquipmentCollection
	{

		#region Constructors

		/// <summary>
		/// The Constructor for the PoolPlantEquipmentCollection object
		/// </summary>
		public PoolPlantEquipmentCollection() 
		{
		}

		/// <summary>
		/// <para>The Serialization constructor for the PoolPlantEquipmentCollection object.</para>
		/// 
		/// <para>This constructor is needed to ensure that the 
		/// object can be serialized correctly when it is being passed between the server and
		/// the client.</para>
		/// </summary>
		/// <param name="info">
		/// <para>The SerializationInfo object that contains all the data components for
		/// the PoolPlantEquipmentCollection object that are being transfered over the wire
		/// between the server and the client.</para>
		/// </param>
		/// <param name="context">
		/// <para>The StreamingContext object that provides the context information for
		/// the PoolPlantEquipmentCollection object <paramref name="info"/>.</para>
		/// </param>
		/// <seealso cref="PoolPlantEquipmentCollection(SerializationInfo info, StreamingContext context)"/>
		/// <seealso cref="SerializationInfo"/>
		/// <seealso cref="StreamingContext"/>
		public PoolPlantEquipmentCollection(SerializationInfo info, StreamingContext context)
			:
			base(info, context)
		{
		}
		#endregion



	}
}
