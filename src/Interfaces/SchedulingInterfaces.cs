// The module's own interfaces (namespace Welririx.ResourcesManager.Scheduling): only the members that the module's code calls through them.
using System;
using Welririx.Core.Business;

namespace Welririx.ResourcesManager.Scheduling
{
    /// <summary>
    /// Each entity has a Base interface holding its members and a plain-named interface extending
    /// it; the code types add nothing to IComponentCode, whose Code and LoadByKey Program uses.
    /// </summary>
    public interface IPoolTypeCodeBase : IComponentCode { }
    public interface IPoolTypeCode : IPoolTypeCodeBase { }
    /// <summary>
    /// Code collections add no members; Program enumerates them with foreach and casts each element
    /// to IComponentCode.
    /// </summary>
    public interface IPoolTypeCodeCollectionBase : IComponentCollection { }
    public interface IPoolTypeCodeCollection : IPoolTypeCodeCollectionBase { }
    /// <summary>
    /// A vehicle pool is an IComponent whose only member here is an int key; Program sets its
    /// PoolID and PoolType on the runtime class through dynamic, as neither is declared here.
    /// </summary>
    public interface IPoolVehicleTypeBase : IComponent
    {
        int PoolTypeKey { get; set; }
    }
    public interface IPoolVehicleType : IPoolVehicleTypeBase { }
    public interface IPoolVehicleTypeCollectionBase : IComponentCollection { }
    public interface IPoolVehicleTypeCollection : IPoolVehicleTypeCollectionBase { }
    /// <summary>
    /// The pool member is a link component with no members of its own here.
    /// </summary>
    public interface IPoolVehicleBase : ILinkComponent { }
    public interface IPoolVehicle : IPoolVehicleBase { }
    /// <summary>
    /// PoolType is an int on the collection, while Program assigns the pool object to the member's
    /// PoolType; the two belong to different types.
    /// </summary>
    public interface IPoolVehicleCollectionBase : ILinkComponentCollection
    {
        int PoolType { get; set; }
    }
    public interface IPoolVehicleCollection : IPoolVehicleCollectionBase { }
    /// <summary>
    /// The employee, fleet and plant pool families repeat the vehicle shape exactly: a header with
    /// int PoolTypeKey, a link member, and a collection with int PoolType.
    /// </summary>
    public interface IPoolEmployeeTypeBase : IComponent
    {
        int PoolTypeKey { get; set; }
    }
    public interface IPoolEmployeeType : IPoolEmployeeTypeBase { }
    public interface IPoolEmployeeTypeCollectionBase : IComponentCollection { }
    public interface IPoolEmployeeTypeCollection : IPoolEmployeeTypeCollectionBase { }
    public interface IPoolEmployeeBase : ILinkComponent { }
    public interface IPoolEmployee : IPoolEmployeeBase { }
    public interface IPoolEmployeeCollectionBase : ILinkComponentCollection
    {
        int PoolType { get; set; }
    }
    public interface IPoolEmployeeCollection : IPoolEmployeeCollectionBase { }
    public interface IPoolFleetEquipmentTypeBase : IComponent
    {
        int PoolTypeKey { get; set; }
    }
    public interface IPoolFleetEquipmentType : IPoolFleetEquipmentTypeBase { }
    public interface IPoolFleetEquipmentTypeCollectionBase : IComponentCollection { }
    public interface IPoolFleetEquipmentTypeCollection : IPoolFleetEquipmentTypeCollectionBase { }
    public interface IPoolFleetEquipmentBase : ILinkComponent { }
    public interface IPoolFleetEquipment : IPoolFleetEquipmentBase { }
    public interface IPoolFleetEquipmentCollectionBase : ILinkComponentCollection
    {
        int PoolType { get; set; }
    }
    public interface IPoolFleetEquipmentCollection : IPoolFleetEquipmentCollectionBase { }
    public interface IPoolPlantEquipmentTypeBase : IComponent
    {
        int PoolTypeKey { get; set; }
    }
    public interface IPoolPlantEquipmentType : IPoolPlantEquipmentTypeBase { }
    public interface IPoolPlantEquipmentTypeCollectionBase : IComponentCollection { }
    public interface IPoolPlantEquipmentTypeCollection : IPoolPlantEquipmentTypeCollectionBase { }
    public interface IPoolPlantEquipmentBase : ILinkComponent { }
    public interface IPoolPlantEquipment : IPoolPlantEquipmentBase { }
    public interface IPoolPlantEquipmentCollectionBase : ILinkComponentCollection
    {
        int PoolType { get; set; }
    }
    public interface IPoolPlantEquipmentCollection : IPoolPlantEquipmentCollectionBase { }
    /// <summary>
    /// Usage group type codes add nothing to IComponentCode; Program stores CREW and assigns it to
    /// a group's GroupType.
    /// </summary>
    public interface IUsageGroupTypeCodeBase : IComponentCode { }
    public interface IUsageGroupTypeCode : IUsageGroupTypeCodeBase { }
    public interface IUsageGroupTypeCodeCollectionBase : IComponentCollection { }
    public interface IUsageGroupTypeCodeCollection : IUsageGroupTypeCodeCollectionBase { }
    /// <summary>
    /// The group header exposes only an int UsageGroupKey; GroupID and GroupType, which Program
    /// sets, live on the concrete class.
    /// </summary>
    public interface IUsageGroupTypeBase : IComponent
    {
        int UsageGroupKey { get; set; }
    }
    public interface IUsageGroupType : IUsageGroupTypeBase { }
    public interface IUsageGroupTypeCollectionBase : IComponentCollection { }
    public interface IUsageGroupTypeCollection : IUsageGroupTypeCollectionBase { }
    /// <summary>
    /// EmployeeID is typed as the employee object, not an ID string, and is read-only here, as is
    /// JobClass; Program sets EmployeeID on the concrete UsageGroupEmployee.
    /// </summary>
    public interface IUsageGroupEmployeeBase : ILinkComponent
    {
        Welririx.Resources.IEmployee EmployeeID { get; }
        Welririx.Resources.IJobClass JobClass { get; }
    }
    public interface IUsageGroupEmployee : IUsageGroupEmployeeBase
    {
        /// <summary>
        /// Unlike the vehicle, fleet and plant forms, the employee form takes a bUseAvail flag
        /// before the out Hashtable, in parallel with the extra bool Program passes for employee
        /// availability.
        /// </summary>
        Welririx.Core.Result GetResourceSchedules(DateTime checkDate, bool bUseAvail, out System.Collections.Hashtable htResScheduled);
    }
    /// <summary>
    /// Each usage group collection carries an int UsageGroup, the same type as the group's
    /// UsageGroupKey.
    /// </summary>
    public interface IUsageGroupEmployeeCollectionBase : ILinkComponentCollection
    {
        int UsageGroup { get; set; }
    }
    public interface IUsageGroupEmployeeCollection : IUsageGroupEmployeeCollectionBase { }
    public interface IUsageGroupVehicleBase : ILinkComponent
    {
        /// <summary>
        /// Asset is read-only here; Program assigns it on the concrete UsageGroupVehicle.
        /// </summary>
        Welririx.AssetManagement.IAsset Asset { get; }
    }
    public interface IUsageGroupVehicle : IUsageGroupVehicleBase
    {
        Welririx.Core.Result GetResourceSchedules(DateTime checkDate, out System.Collections.Hashtable htResScheduled);
    }
    public interface IUsageGroupVehicleCollectionBase : ILinkComponentCollection
    {
        int UsageGroup { get; set; }
    }
    public interface IUsageGroupVehicleCollection : IUsageGroupVehicleCollectionBase { }
    /// <summary>
    /// Fleet and plant usage group links repeat the vehicle shape: a read-only Asset, and
    /// GetResourceSchedules taking only a date and an out Hashtable.
    /// </summary>
    public interface IUsageGroupFleetEquipmentBase : ILinkComponent
    {
        Welririx.AssetManagement.IAsset Asset { get; }
    }
    public interface IUsageGroupFleetEquipment : IUsageGroupFleetEquipmentBase
    {
        Welririx.Core.Result GetResourceSchedules(DateTime checkDate, out System.Collections.Hashtable htResScheduled);
    }
    public interface IUsageGroupFleetEquipmentCollectionBase : ILinkComponentCollection
    {
        int UsageGroup { get; set; }
    }
    public interface IUsageGroupFleetEquipmentCollection : IUsageGroupFleetEquipmentCollectionBase { }
    public interface IUsageGroupPlantEquipmentBase : ILinkComponent
    {
        Welririx.AssetManagement.IAsset Asset { get; }
    }
    public interface IUsageGroupPlantEquipment : IUsageGroupPlantEquipmentBase
    {
        Welririx.Core.Result GetResourceSchedules(DateTime checkDate, out System.Collections.Hashtable htResScheduled);
    }
    public interface IUsageGroupPlantEquipmentCollectionBase : ILinkComponentCollection
    {
        int UsageGroup { get; set; }
    }
    public interface IUsageGroupPlantEquipmentCollection : IUsageGroupPlantEquipmentCollectionBase { }
    /// <summary>
    /// Start and completion times are settable, but Employee, ScheduleKey and IsCosted are
    /// read-only; Program sets Employee through dynamic on the runtime class.
    /// </summary>
    public interface IEmployeeScheduleBase : IComponent
    {
        DateTime ScheduledStartDateTime { get; set; }
        DateTime ScheduledCompletionDateTime { get; set; }
        Welririx.Resources.IEmployee Employee { get; }
        bool IsCosted { get; }
        int ScheduleKey { get; }
    }
    public interface IEmployeeSchedule : IEmployeeScheduleBase
    {
        /// <summary>
        /// Each schedule kind has its own add method returning Result: AddEmployeeSchedule here,
        /// and AddVehicleSchedule, AddFleetEquipmentSchedule and AddPlantEquipmentSchedule below,
        /// while Program calls Add through dynamic.
        /// </summary>
        Welririx.Core.Result AddEmployeeSchedule();
    }
    /// <summary>
    /// Schedule collections declare no members; Program sets EMPID or COMPKEY on them through
    /// SetDataValue before enumerating.
    /// </summary>
    public interface IEmployeeScheduleCollectionBase : IComponentCollection { }
    public interface IEmployeeScheduleCollection : IEmployeeScheduleCollectionBase { }
    /// <summary>
    /// The vehicle, fleet and plant schedule bases declare the same nine members: Asset in place of
    /// Employee, plus the work links GroupProject, WorkOrder and ServiceRequestNumber and a
    /// WorkDescription, none of which the employee schedule has.
    /// </summary>
    public interface IVehicleScheduleBase : IComponent
    {
        Welririx.AssetManagement.IAsset Asset { get; }
        Welririx.WorkManagement.IGroupProject GroupProject { get; }
        Welririx.WorkManagement.IWorkOrder WorkOrder { get; }
        Welririx.CRM.IServiceRequest ServiceRequestNumber { get; }
        int ScheduleKey { get; }
        DateTime ScheduledStartDateTime { get; set; }
        DateTime ScheduledCompletionDateTime { get; set; }
        string WorkDescription { get; }
        bool IsCosted { get; }
    }
    public interface IVehicleSchedule : IVehicleScheduleBase
    {
        Welririx.Core.Result AddVehicleSchedule();
    }
    public interface IVehicleScheduleCollectionBase : IComponentCollection { }
    public interface IVehicleScheduleCollection : IVehicleScheduleCollectionBase { }
    public interface IFleetEquipmentScheduleBase : IComponent
    {
        Welririx.AssetManagement.IAsset Asset { get; }
        Welririx.WorkManagement.IGroupProject GroupProject { get; }
        Welririx.WorkManagement.IWorkOrder WorkOrder { get; }
        Welririx.CRM.IServiceRequest ServiceRequestNumber { get; }
        int ScheduleKey { get; }
        DateTime ScheduledStartDateTime { get; set; }
        DateTime ScheduledCompletionDateTime { get; set; }
        string WorkDescription { get; }
        bool IsCosted { get; }
    }
    public interface IFleetEquipmentSchedule : IFleetEquipmentScheduleBase
    {
        Welririx.Core.Result AddFleetEquipmentSchedule();
    }
    public interface IFleetEquipmentScheduleCollectionBase : IComponentCollection { }
    public interface IFleetEquipmentScheduleCollection : IFleetEquipmentScheduleCollectionBase { }
    public interface IPlantEquipmentScheduleBase : IComponent
    {
        Welririx.AssetManagement.IAsset Asset { get; }
        Welririx.WorkManagement.IGroupProject GroupProject { get; }
        Welririx.WorkManagement.IWorkOrder WorkOrder { get; }
        Welririx.CRM.IServiceRequest ServiceRequestNumber { get; }
        int ScheduleKey { get; }
        DateTime ScheduledStartDateTime { get; set; }
        DateTime ScheduledCompletionDateTime { get; set; }
        string WorkDescription { get; }
        bool IsCosted { get; }
    }
    public interface IPlantEquipmentSchedule : IPlantEquipmentScheduleBase
    {
        Welririx.Core.Result AddPlantEquipmentSchedule();
    }
    public interface IPlantEquipmentScheduleCollectionBase : IComponentCollection { }
    public interface IPlantEquipmentScheduleCollection : IPlantEquipmentScheduleCollectionBase { }
    /// <summary>
    /// ISchedule and IScheduleCollection declare no members.
    /// </summary>
    public interface ISchedule { }
    public interface IScheduleCollection { }
    /// <summary>
    /// All four names have the value 0, so they compare equal and a value of this type cannot tell
    /// None from PreferOvertime.
    /// </summary>
    public enum SchedulePreferences
    {
        None = 0,
        NotAValue = None,
        VALUE = None,
        PreferOvertime = None,
    }
    /// <summary>
    /// None takes the char ' ' as its value, the int 32, and NullValue is the same value;
    /// default(ScheduleSource) is 0 and so equals neither.
    /// </summary>
    public enum ScheduleSource
    {
        None = ' ',
        NullValue = None,
    }
}

