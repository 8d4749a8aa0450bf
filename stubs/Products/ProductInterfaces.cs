// Stand-in: the interfaces of the other products' components (Welririx.AssetManagement, WorkManagement, CRM, Resources) that the module names; only the members it calls.
using System;
using System.Collections;
using Welririx.Core.Business;

namespace Welririx.AssetManagement
{
    public interface IAssetBase : IComponent
    {
        int AssetKey { get; set; }
        string ID { get; }
        string UnitDesc { get; }
        string UnitType { get; }
        IAssetType AssetType { get; }
    }
    public interface IAsset : IAssetBase { }
    public interface IAssetTypeBase : IComponent
    {
        int AssetType { get; set; }
    }
    public interface IAssetType : IAssetTypeBase
    {
        string Description { get; }
    }
}
namespace Welririx.WorkManagement
{
    public interface IActivity
    {
        string ActivityCode { get; }
    }
    public interface IWorkOrderBase : IComponent
    {
        int WorkOrderNumber { get; set; }
        IActivity Activity { get; }
    }
    public interface IWorkOrder : IWorkOrderBase { }
    public interface IGroupProjectBase : IComponent
    {
        int GroupProjectKey { get; set; }
        string ProjectDescription { get; }
    }
    public interface IGroupProject : IGroupProjectBase { }
}
namespace Welririx.CRM
{
    public interface IServiceRequestBase : IComponent
    {
        int ServiceRequestNumber { get; set; }
        Welririx.AssetManagement.IAsset Asset { get; }
    }
    public interface IServiceRequest : IServiceRequestBase { }
    public interface IContact
    {
        IContactIdentity Identity { get; }
    }
    public interface IContactIdentity
    {
        string LastName { get; }
        string FirstName { get; }
        string MiddleName { get; }
    }
}
namespace Welririx.Resources
{
    public interface IEmployeeBase : IComponent
    {
        string EmployeeID { get; set; }
        ICollection Availabilities { get; }
        Welririx.CRM.IContact Contact { get; }
    }
    public interface IEmployee : IEmployeeBase
    {
        Welririx.Core.Result GetEmployeeUnavailableTime(DateTime start, DateTime end, ref Hashtable htUnavailable);
    }
    public interface IEmployeeOtherBase : IComponent
    {
        int CostKey { get; set; }
    }
    public interface IEmployeeOther : IEmployeeOtherBase { }
    public interface IEmployeeLeaveBase : IComponent
    {
        int CostKey { get; set; }
    }
    public interface IEmployeeLeave : IEmployeeLeaveBase { }
    public interface IJobClass : IComponentCode { }
    public interface IAvailability
    {
        string DayOfWeekString { get; }
        DateTime EffectiveDate { get; }
        DateTime ExpireDate { get; }
        DateTime ShiftBeginTime { get; }
        DateTime ShiftEndTime { get; }
    }
}
