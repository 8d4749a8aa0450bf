// Stand-in: the other products' components that the module links to, each with its own table whose key and columns
// match the module's foreign keys: Welririx.AssetManagement (Asset, AssetType), Welririx.WorkManagement (WorkOrder,
// GroupProject), Welririx.CRM (ServiceRequest), Welririx.Resources (Employee with its availabilities and leave,
// EmployeeLeave, EmployeeOther, EmployeeAvailability, JobClass). Only the members the module calls; other columns are
// reached with GetDataValue/SetDataValue.
using System;
using System.Collections;
using System.Data;
using System.Runtime.Serialization;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.Core.Data.Paging;

namespace Welririx.AssetManagement
{
	public class Asset : ProductComponent, IAsset
	{
		private readonly AssetData _data = new AssetData();
		public Asset() : base("COMP", "COMPKEY") { }
		public override IComponentData UnderlyingDataStore { get { return _data; } }
		protected override string ProductFamily { get { return "AssetManagement"; } }
		protected override string[,] ColumnList { get { return new[,] { { "COMPKEY", "AssetKey", "I" }, { "ID", "ID", "V" }, { "UNITDESC", "UnitDesc", "V" }, { "UNITTYPE", "UnitType", "V" }, { "COMPTYPE", "AssetType", "I" } }; } }

		public int AssetKey { get { return _data.COMPKEY; } set { SetKey("COMPKEY", value); } }
		public string ID { get { return Get<string>("ID"); } }
		public string UnitDesc { get { return Get<string>("UNITDESC"); } }
		public string UnitType { get { return Get<string>("UNITTYPE"); } }
		public IAssetType AssetType
		{
			get { int key = Get<int>("COMPTYPE"); return Reference<IAssetType>("Welririx.AssetManagement.AssetType", "AssetType", t => t.AssetType = key); }
		}

		public class AssetData : ComponentData<AssetData>
		{
			public int COMPKEY = NullDefault.IntDefault, COMPTYPE = NullDefault.IntDefault;
			public string ID = "", UNITDESC = "", UNITTYPE = "";
			public AssetData() : base(5) { }
			public override int GetColumnIndex(string name) { return Array.IndexOf(new[] { "COMPKEY", "ID", "UNITDESC", "UNITTYPE", "COMPTYPE" }, name.ToUpperInvariant()); }
			protected override void Copy(AssetData from, AssetData to) { to.COMPKEY = from.COMPKEY; to.ID = from.ID; to.UNITDESC = from.UNITDESC; to.UNITTYPE = from.UNITTYPE; to.COMPTYPE = from.COMPTYPE; }
		}
	}

	public class AssetType : ProductComponent, IAssetType
	{
		private readonly AssetTypeData _data = new AssetTypeData();
		public AssetType() : base("COMPTYPE", "COMPTYPE") { }
		public override IComponentData UnderlyingDataStore { get { return _data; } }
		protected override string ProductFamily { get { return "AssetManagement"; } }
		protected override string[,] ColumnList { get { return new[,] { { "COMPTYPE", "AssetType", "I" }, { "DESCRIPT", "Description", "V" } }; } }

		int IAssetTypeBase.AssetType { get { return _data.COMPTYPE; } set { SetKey("COMPTYPE", value); } }
		public string Description { get { return Get<string>("DESCRIPT"); } }

		public class AssetTypeData : ComponentData<AssetTypeData>
		{
			public int COMPTYPE = NullDefault.IntDefault;
			public string DESCRIPT = "";
			public AssetTypeData() : base(2) { }
			public override int GetColumnIndex(string name) { return Array.IndexOf(new[] { "COMPTYPE", "DESCRIPT" }, name.ToUpperInvariant()); }
			protected override void Copy(AssetTypeData from, AssetTypeData to) { to.COMPTYPE = from.COMPTYPE; to.DESCRIPT = from.DESCRIPT; }
		}
	}
}

namespace Welririx.WorkManagement
{
	public class WorkOrder : ProductComponent, IWorkOrder
	{
		private readonly WorkOrderData _data = new WorkOrderData();
		public WorkOrder() : base("HISTORY", "HISTKEY") { }
		public override IComponentData UnderlyingDataStore { get { return _data; } }
		protected override string ProductFamily { get { return "WorkManagement"; } }
		protected override string[,] ColumnList { get { return new[,] { { "HISTKEY", "WorkOrderNumber", "I" }, { "ACTCODE", "ActivityCode", "V" } }; } }

		public int WorkOrderNumber { get { return _data.HISTKEY; } set { SetKey("HISTKEY", value); } }
		public IActivity Activity { get { return new WorkActivity(Get<string>("ACTCODE")); } }

		private class WorkActivity : IActivity
		{
			public WorkActivity(string code) { ActivityCode = code; }
			public string ActivityCode { get; private set; }
		}

		public class WorkOrderData : ComponentData<WorkOrderData>
		{
			public int HISTKEY = NullDefault.IntDefault;
			public string ACTCODE = "";
			public WorkOrderData() : base(2) { }
			public override int GetColumnIndex(string name) { return Array.IndexOf(new[] { "HISTKEY", "ACTCODE" }, name.ToUpperInvariant()); }
			protected override void Copy(WorkOrderData from, WorkOrderData to) { to.HISTKEY = from.HISTKEY; to.ACTCODE = from.ACTCODE; }
		}
	}

	public class GroupProject : ProductComponent, IGroupProject
	{
		private readonly GroupProjectData _data = new GroupProjectData();
		public GroupProject() : base("GRPPROJ", "GRPPROJKEY") { }
		public override IComponentData UnderlyingDataStore { get { return _data; } }
		protected override string ProductFamily { get { return "WorkManagement"; } }
		protected override string[,] ColumnList { get { return new[,] { { "GRPPROJKEY", "GroupProjectKey", "I" }, { "PROJDESC", "ProjectDescription", "V" } }; } }

		public int GroupProjectKey { get { return _data.GRPPROJKEY; } set { SetKey("GRPPROJKEY", value); } }
		public string ProjectDescription { get { return Get<string>("PROJDESC"); } }

		public class GroupProjectData : ComponentData<GroupProjectData>
		{
			public int GRPPROJKEY = NullDefault.IntDefault;
			public string PROJDESC = "";
			public GroupProjectData() : base(2) { }
			public override int GetColumnIndex(string name) { return Array.IndexOf(new[] { "GRPPROJKEY", "PROJDESC" }, name.ToUpperInvariant()); }
			protected override void Copy(GroupProjectData from, GroupProjectData to) { to.GRPPROJKEY = from.GRPPROJKEY; to.PROJDESC = from.PROJDESC; }
		}
	}
}

namespace Welririx.CRM
{
	public class ServiceRequest : ProductComponent, IServiceRequest
	{
		private readonly ServiceRequestData _data = new ServiceRequestData();
		public ServiceRequest() : base("CUSTPROB", "SERVNO") { }
		public override IComponentData UnderlyingDataStore { get { return _data; } }
		protected override string ProductFamily { get { return "CRM"; } }
		protected override string[,] ColumnList { get { return new[,] { { "SERVNO", "ServiceRequestNumber", "I" }, { "COMPKEY", "Asset", "I" } }; } }

		public int ServiceRequestNumber { get { return _data.SERVNO; } set { SetKey("SERVNO", value); } }
		public Welririx.AssetManagement.IAsset Asset
		{
			get { int key = Get<int>("COMPKEY"); return Reference<Welririx.AssetManagement.IAsset>("Welririx.AssetManagement.Asset", "Asset", a => a.AssetKey = key); }
		}

		public class ServiceRequestData : ComponentData<ServiceRequestData>
		{
			public int SERVNO = NullDefault.IntDefault, COMPKEY = NullDefault.IntDefault;
			public ServiceRequestData() : base(2) { }
			public override int GetColumnIndex(string name) { return Array.IndexOf(new[] { "SERVNO", "COMPKEY" }, name.ToUpperInvariant()); }
			protected override void Copy(ServiceRequestData from, ServiceRequestData to) { to.SERVNO = from.SERVNO; to.COMPKEY = from.COMPKEY; }
		}
	}
}

namespace Welririx.Resources
{
	public class Employee : ProductComponent, IEmployee, Welririx.CRM.IContact, Welririx.CRM.IContactIdentity
	{
		private readonly EmployeeData _data = new EmployeeData();
		public Employee() : base("EMPLOYEE", "EMPID") { }
		public override IComponentData UnderlyingDataStore { get { return _data; } }
		protected override string ProductFamily { get { return "Resources"; } }
		protected override string[,] ColumnList { get { return new[,] { { "EMPID", "EmployeeID", "V" }, { "LASTNAME", "LastName", "V" }, { "FIRSTNAME", "FirstName", "V" }, { "MIDNAME", "MiddleName", "V" } }; } }

		public string EmployeeID { get { return _data.EMPID; } set { SetKey("EMPID", value); } }
		public Welririx.CRM.IContact Contact { get { return this; } }
		Welririx.CRM.IContactIdentity Welririx.CRM.IContact.Identity { get { return this; } }
		string Welririx.CRM.IContactIdentity.LastName { get { return Get<string>("LASTNAME"); } }
		string Welririx.CRM.IContactIdentity.FirstName { get { return Get<string>("FIRSTNAME"); } }
		string Welririx.CRM.IContactIdentity.MiddleName { get { return Get<string>("MIDNAME"); } }

		/// <summary>The employee's stored availabilities.</summary>
		public ICollection Availabilities
		{
			get
			{
				EmployeeAvailabilityCollection availabilities = (EmployeeAvailabilityCollection)ServerApplication.NewComponent(typeof(EmployeeAvailabilityCollection).FullName, UserInfo);
				availabilities.SetDataValue("EMPID", EmployeeID);
				return availabilities;
			}
		}

		/// <summary>Adds to htUnavailable (start -> end) the part of each stored leave of the employee that falls between start and end.</summary>
		public Result GetEmployeeUnavailableTime(DateTime start, DateTime end, ref Hashtable htUnavailable)
		{
			CDBSchema schema = null;
			DataSetPager pager = null;
			DBOperativeCollection columns = new DBOperativeCollection();
			DBOperativeCollection where = new DBOperativeCollection();
			columns.Add(new IDOperativeByCommonID("Resources", "EmployeeLeave.LeaveStart"));
			columns.Add(new IDOperativeByCommonID("Resources", "EmployeeLeave.LeaveEnd"));
			where.Add(new IDOperativeByCommonID("Resources", "EmployeeLeave.Employee", ComparisonOperator.Equal, EmployeeID));
			where.Add(new IDOperativeByCommonID("Resources", "EmployeeLeave.LeaveStart", ComparisonOperator.LessThan, end));
			where.Add(new IDOperativeByCommonID("Resources", "EmployeeLeave.LeaveEnd", ComparisonOperator.GreaterThan, start));
			DataSource source = new DataSource();
			Result result = ServerApplication.GetSchemaLoader(GetProvider()).GenerateSchemaByCommonID("Resources", "EmployeeLeave", ref schema);
			if (result.IsSuccess) result = source.Init(schema, GetProvider());
			if (result.IsSuccess) result = source.Select_AsSingleTable(columns, where, ref pager);
			if (!result.IsSuccess) return result;
			if (htUnavailable == null) htUnavailable = new Hashtable();
			foreach (DataRow row in pager.Tables[0].Rows)
			{
				DateTime from = (DateTime)row[0] < start ? start : (DateTime)row[0];
				if (!htUnavailable.Contains(from)) htUnavailable.Add(from, (DateTime)row[1] > end ? end : (DateTime)row[1]);
			}
			return result;
		}

		public class EmployeeData : ComponentData<EmployeeData>
		{
			public string EMPID = "", LASTNAME = "", FIRSTNAME = "", MIDNAME = "";
			public EmployeeData() : base(4) { }
			public override int GetColumnIndex(string name) { return Array.IndexOf(new[] { "EMPID", "LASTNAME", "FIRSTNAME", "MIDNAME" }, name.ToUpperInvariant()); }
			protected override void Copy(EmployeeData from, EmployeeData to) { to.EMPID = from.EMPID; to.LASTNAME = from.LASTNAME; to.FIRSTNAME = from.FIRSTNAME; to.MIDNAME = from.MIDNAME; }
		}
	}

	/// <summary>A leave of an employee, from LEAVESTART to LEAVEEND.</summary>
	public class EmployeeLeave : ProductComponent, IEmployeeLeave
	{
		private readonly EmployeeLeaveData _data = new EmployeeLeaveData();
		public EmployeeLeave() : base("EMPLEAVE", "COSTKEY") { }
		public override IComponentData UnderlyingDataStore { get { return _data; } }
		protected override string ProductFamily { get { return "Resources"; } }
		protected override string[,] ColumnList { get { return new[,] { { "COSTKEY", "CostKey", "I" }, { "EMPID", "Employee", "V" }, { "LEAVESTART", "LeaveStart", "T" }, { "LEAVEEND", "LeaveEnd", "T" } }; } }

		public int CostKey { get { return _data.COSTKEY; } set { SetKey("COSTKEY", value); } }

		public class EmployeeLeaveData : ComponentData<EmployeeLeaveData>
		{
			public int COSTKEY = NullDefault.IntDefault;
			public string EMPID = "";
			public DateTime LEAVESTART = NullDefault.DateTimeDefault, LEAVEEND = NullDefault.DateTimeDefault;
			public EmployeeLeaveData() : base(4) { }
			public override int GetColumnIndex(string name) { return Array.IndexOf(new[] { "COSTKEY", "EMPID", "LEAVESTART", "LEAVEEND" }, name.ToUpperInvariant()); }
			protected override void Copy(EmployeeLeaveData from, EmployeeLeaveData to) { to.COSTKEY = from.COSTKEY; to.EMPID = from.EMPID; to.LEAVESTART = from.LEAVESTART; to.LEAVEEND = from.LEAVEEND; }
		}
	}

	public class EmployeeOther : ProductComponent, IEmployeeOther
	{
		private readonly EmployeeOtherData _data = new EmployeeOtherData();
		public EmployeeOther() : base("EMPOTHER", "COSTKEY") { }
		public override IComponentData UnderlyingDataStore { get { return _data; } }
		protected override string ProductFamily { get { return "Resources"; } }
		protected override string[,] ColumnList { get { return new[,] { { "COSTKEY", "CostKey", "I" }, { "DESCRIPT", "Description", "V" } }; } }

		public int CostKey { get { return _data.COSTKEY; } set { SetKey("COSTKEY", value); } }

		public class EmployeeOtherData : ComponentData<EmployeeOtherData>
		{
			public int COSTKEY = NullDefault.IntDefault;
			public string DESCRIPT = "";
			public EmployeeOtherData() : base(2) { }
			public override int GetColumnIndex(string name) { return Array.IndexOf(new[] { "COSTKEY", "DESCRIPT" }, name.ToUpperInvariant()); }
			protected override void Copy(EmployeeOtherData from, EmployeeOtherData to) { to.COSTKEY = from.COSTKEY; to.DESCRIPT = from.DESCRIPT; }
		}
	}

	/// <summary>A weekly shift of an employee: on DAYOFWEEK ("Monday"...) from SHIFTBEGIN to SHIFTEND, between EFFDATE and EXPDATE.</summary>
	public class EmployeeAvailability : ProductComponent, IAvailability
	{
		private readonly EmployeeAvailabilityData _data = new EmployeeAvailabilityData();
		public EmployeeAvailability() : base("EMPAVAIL", "AVAILKEY") { }
		public override IComponentData UnderlyingDataStore { get { return _data; } }
		protected override string ProductFamily { get { return "Resources"; } }
		protected override string[,] ColumnList { get { return new[,] { { "AVAILKEY", "AvailabilityKey", "I" }, { "EMPID", "Employee", "V" }, { "DAYOFWEEK", "DayOfWeek", "V" }, { "EFFDATE", "EffectiveDate", "T" }, { "EXPDATE", "ExpireDate", "T" }, { "SHIFTBEGIN", "ShiftBeginTime", "T" }, { "SHIFTEND", "ShiftEndTime", "T" } }; } }

		public string DayOfWeekString { get { return Get<string>("DAYOFWEEK"); } }
		public DateTime EffectiveDate { get { return Get<DateTime>("EFFDATE"); } }
		public DateTime ExpireDate { get { return Get<DateTime>("EXPDATE"); } }
		public DateTime ShiftBeginTime { get { return Get<DateTime>("SHIFTBEGIN"); } }
		public DateTime ShiftEndTime { get { return Get<DateTime>("SHIFTEND"); } }

		public class EmployeeAvailabilityData : ComponentData<EmployeeAvailabilityData>
		{
			public int AVAILKEY = NullDefault.IntDefault;
			public string EMPID = "", DAYOFWEEK = "";
			public DateTime EFFDATE = NullDefault.DateTimeDefault, EXPDATE = NullDefault.DateTimeDefault, SHIFTBEGIN = NullDefault.DateTimeDefault, SHIFTEND = NullDefault.DateTimeDefault;
			public EmployeeAvailabilityData() : base(7) { }
			public override int GetColumnIndex(string name) { return Array.IndexOf(new[] { "AVAILKEY", "EMPID", "DAYOFWEEK", "EFFDATE", "EXPDATE", "SHIFTBEGIN", "SHIFTEND" }, name.ToUpperInvariant()); }
			protected override void Copy(EmployeeAvailabilityData from, EmployeeAvailabilityData to) { to.AVAILKEY = from.AVAILKEY; to.EMPID = from.EMPID; to.DAYOFWEEK = from.DAYOFWEEK; to.EFFDATE = from.EFFDATE; to.EXPDATE = from.EXPDATE; to.SHIFTBEGIN = from.SHIFTBEGIN; to.SHIFTEND = from.SHIFTEND; }
		}
	}

	/// <summary>The availabilities of the employee set in EMPID.</summary>
	public class EmployeeAvailabilityCollection : ComponentCollection
	{
		private readonly EmployeeAvailability.EmployeeAvailabilityData _data = new EmployeeAvailability.EmployeeAvailabilityData();
		public EmployeeAvailabilityCollection() { m_sTableName = "EMPAVAIL"; }
		public override IComponentData UnderlyingDataStore { get { return _data; } }
		public override string SystemLicense { get { return ""; } }
		protected override string ChildMoniker { get { return typeof(EmployeeAvailability).FullName; } }
		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			oTable = new EmployeeAvailability().Schema;
			return Result.Success;
		}
	}

	public class JobClass : ComponentCode, IJobClass
	{
		private readonly JobClassData _data = new JobClassData();
		private static SchemaTable _schema;

		public JobClass()
		{
			Init("EMPJOBCLASSTYPE", "JobClass", "CODE", "DESCRIPT", "EFFDATE", "EXPDATE");
			_componentCodeData = _data;
		}

		public override IComponentData UnderlyingDataStore { get { return _data; } }
		public override string SystemLicense { get { return ""; } }

		public override bool IsEffective
		{
			get { return (ExpireDate == NullDefault.DateTimeDefault || ExpireDate.Date >= DateTime.Today) && (EffectiveDate == NullDefault.DateTimeDefault || EffectiveDate.Date <= DateTime.Today); }
		}

		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			if (_schema == null)
			{
				SchemaTable table = new SchemaTable { Name = "EMPJOBCLASSTYPE", CommonID = "JobClass", ProductFamily = "Resources", HasNullRec = true, Moniker = GetType().FullName, TableType = TableType.Code };
				foreach (string name in new[] { "CODE", "DESCRIPT", "EFFDATE", "EXPDATE", "ADDBY", "ADDDTTM", "MODBY", "MODDTTM" })
					table.Columns.Add(name, new SchemaColumn { Name = name, CommonID = name, DataType = name.EndsWith("DATE") || name.EndsWith("DTTM") ? "T" : "V", ParentObject = table });
				table.PrimaryKeyColl.Add("CODE");
				_schema = table;
			}
			oTable = _schema;
			return Result.Success;
		}

		public class JobClassData : ComponentCodeData<JobClassData>, IComponentCodeData
		{
			public JobClassData() : base(8)
			{
				ADDBY = CODE = DESCRIPT = MODBY = NullDefault.StringDefault;
				ADDDTTM = EFFDATE = EXPDATE = MODDTTM = NullDefault.DateTimeDefault;
			}
			string IComponentCodeData.ADDBY { get { return ADDBY; } set { ADDBY = value; } }
			DateTime IComponentCodeData.ADDDTTM { get { return ADDDTTM; } set { ADDDTTM = value; } }
			string IComponentCodeData.MODBY { get { return MODBY; } set { MODBY = value; } }
			DateTime IComponentCodeData.MODDTTM { get { return MODDTTM; } set { MODDTTM = value; } }
			DateTime IComponentCodeData.EFFDATE { get { return EFFDATE; } set { EFFDATE = value; } }
			DateTime IComponentCodeData.EXPDATE { get { return EXPDATE; } set { EXPDATE = value; } }
			string IComponentCodeData.CODE { get { return CODE; } set { CODE = value; } }
			string IComponentCodeData.DESCRIPT { get { return DESCRIPT; } set { DESCRIPT = value; } }
			public override int GetColumnIndex(string name) { return Array.IndexOf(new[] { "ADDBY", "ADDDTTM", "CODE", "DESCRIPT", "EFFDATE", "EXPDATE", "MODBY", "MODDTTM" }, name.ToUpperInvariant()); }
			protected override void Copy(JobClassData from, JobClassData to) { to.CODE = from.CODE; to.DESCRIPT = from.DESCRIPT; to.EFFDATE = from.EFFDATE; to.EXPDATE = from.EXPDATE; to.ADDBY = from.ADDBY; to.ADDDTTM = from.ADDDTTM; to.MODBY = from.MODBY; to.MODDTTM = from.MODDTTM; }
		}
	}
}
