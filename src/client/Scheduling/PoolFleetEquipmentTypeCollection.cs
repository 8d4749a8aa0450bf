namespace Welririx.ResourcesManager.Scheduling
{
    #region Using Directives
    using System;
    using System.Runtime.Serialization;

    using Welririx.Core;
    using Welririx.Core.Business;
    using Welririx.Core.Data.Paging;
    #endregion

    /// <summary>
    /// Class for PoolFleetEquipmentTypeCollection business entity.
    /// </summary>
    [Serializable()]
    public class PoolFleetEquipmentTypeCollection : PoolFleetEquipmentTypeCollectionBase, IPoolFleetEquipmentTypeCollection
    {
        #region Constructors

        /// <summary>
        /// The paramaterless constructor.
        /// </summary>
        public PoolFleetEquipmentTypeCollection()
        {
        }

        /// <summary>
        /// The constructor used for Serialization.
        /// </summary>
        public PoolFleetEquipmentTypeCollection(SerializationInfo info, StreamingContext context) : base(info, context)
        {
        }

        #endregion Constructors
    }
}
