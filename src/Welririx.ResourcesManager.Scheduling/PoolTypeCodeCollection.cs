/*
 * Concrete serializable pool-type-code collection that adds no members and inherits the table,
 * key-column and CODE handling from PoolTypeCodeCollectionBase.
 */
using System;
using System.Xml.Serialization;
using System.Runtime.Serialization;

namespace Welririx.ResourcesManager.Scheduling
{
	[Serializable()]
	public class PoolTypeCodeCollection : PoolTypeCodeCollectionBase, IPoolTypeCodeCollection
	{
		public PoolTypeCodeCollection(){}

		/// <summary>
		/// The base constructor rebuilds the table name, CODE key column and defaults after
		/// deserialization.
		/// </summary>
		public PoolTypeCodeCollection(SerializationInfo info, StreamingContext context): base(info,context){}
	}
}
