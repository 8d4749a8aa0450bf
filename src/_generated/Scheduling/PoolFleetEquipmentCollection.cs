using System;

namespace Welririx.ResourcesManager.Scheduling
{
    /// <summary>
    /// This is a collection component class for PoolFleetEquipmentCollection that represents a collection of records in the POOLFLEETEQUIP table. 
    /// </summary>
	//****************************
	// Version Information
	// Version - 8.4.0.1510
	//****************************
	
	[Serializable()]  
    public class PoolFleetEquipmentCollection : PoolFleetEquipmentCollectionBase, IPoolFleetEquipmentCollection
    {
        /// <summary>
        /// constructor
        /// </summary>
        public PoolFleetEquipmentCollection()
            : base()
        {
        }

        /// <summary>
        /// constructor used in serialization
        /// </summary>
        public PoolFleetEquipmentCollection( System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context )
            :  base(info, context)
        {
        }
    }
}
