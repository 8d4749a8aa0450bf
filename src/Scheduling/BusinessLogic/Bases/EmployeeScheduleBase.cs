#region Using directives

using System;

using Welririx.Core;
using Welririx.Core.Data;
using Welririx.Core.Attributes;
using Welririx.Core.Business;
using System.Runtime.Serialization;

using Welririx.AssetManagement;
using Welririx.CRM;
using Welririx.Resources;
using Welririx.WorkManagement;

#endregion Using directives


namespace Welririx.ResourcesManager.Scheduling
{
	/// <summary>
	/// Provides the base logic for the EmployeeSchedule class
	/// </summary>
	/// <remarks>
	/// Do not update this file, because any changes you make will be lost when the file
	/// is regenerated.  The file that you can manually customize is the associated 
	/// class file.
	/// </remarks>
	[System.CodeDom.Compiler.GeneratedCodeAttribute(@"Component Generator Rev 8.4.0.0", @"8.4.0.0")]
	public abstract class EmployeeScheduleBase
		: Welririx.Core.Business.Component
        , IEmployeeScheduleBase
		, Welririx.Core.Business.IComponent
		, Welririx.Core.Business.INonValidateComponent
		, Welririx.Core.Business.IReadOnlyComponent
		, System.IDisposable
		, System.Xml.Serialization.IXmlSerializable
		, Welririx.Core.Business.ITransactable
		, Welririx.Core.Business.IStateManager
	{
		/// <summary>
		/// Provides a strongly typed class for use with the UnderlyingDataStore object
		/// </summary>
		[System.CodeDom.Compiler.GeneratedCodeAttribute(@"Component Generator Rev 8.4.0.0", @"8.4.0.0")]
		public class EmployeeScheduleBaseData : 
		    Welririx.Core.Business.ComponentData<EmployeeScheduleBase.EmployeeScheduleBaseData>
		{
		    /// <summary>The individual who added this request.</summary>
		    public string ADDBY;
		    /// <summary>Date/Time when the request was entered.</summary>
		    public System.DateTime ADDDTTM;
		    /// <summary>The type of asset dispatched for this schedule.&#160;</summary>
		    public int COMPTYPE;
		    /// <summary>The key to the Employee record with which this Schedule is associated.</summary>
		    public string EMPID;
		    /// <summary>The key of the Employee Group project to which the schedule belongs.</summary>
		    public int GRPPROJKEY;
		    /// <summary>The key to the History activity (if any) to which this Schedule belongs.</summary>
		    public int HISTKEY;
		    /// <summary>The key to the inspection that spawned this schedule.</summary>
		    public int INSPKEY;
		    /// <summary>Has there been any costing for this schedule?&#160;</summary>
		    public string ISCOSTED;
		    /// <summary>If the Source is 'L' then this column must reference an employee leave cost bucket.&#160;</summary>
		    public int LEAVEKEY;
		    /// <summary>The individual who last modified this request.</summary>
		    public string MODBY;
		    /// <summary>Date/Time when this request was last modified.</summary>
		    public System.DateTime MODDTTM;
		    /// <summary>Used as a default catch-all category when no Leave, projects, or other specific categories apply.</summary>
		    public int OTHERKEY;
		    /// <summary>The scheduled date/time when the Activity (of type H or E) should be finished.</summary>
		    public System.DateTime SCDCMPDTTM;
		    /// <summary>The scheduled date/time when the Activity (of type H or E) should be started.</summary>
		    public System.DateTime SCDSTRDTTM;
		    /// <summary>The sequential number used as a primary key for each Employee Schedule Record.</summary>
		    public int SCHEDKEY;
		    /// <summary>The sequential number of the Service Request (if any) to which this record belongs.</summary>
		    public int SERVNO;
		    /// <summary>If OTHERKEY is used, identifies the type of category it is e.g. Workflow, General, or Private.&#160;</summary>
		    public string SOURCE;
		    /// <summary>A description of what will be scheduled.</summary>
		    public string WORKDESC;
		    /// <summary>
		    /// Initializes a new instance of the EmployeeScheduleData class.
		    /// </summary>
		    public EmployeeScheduleBaseData()
				: base(18)
		    {

		    }

		    /// <summary>
		    /// Gets the index of a column at the current level based on its name
		    /// </summary>
		    /// <param name="name">The name of the column</param>
		    /// <returns>The index of the column in the list</returns>
			public override int GetColumnIndex(string name)
			{
				int iReturn = -1;
				
				switch (name.ToUpper())
				{
					case "ADDBY":
						iReturn = 0;
						break;
					case "ADDDTTM":
						iReturn = 1;
						break;
					case "COMPTYPE":
						iReturn = 2;
						break;
					case "EMPID":
						iReturn = 3;
						break;
					case "GRPPROJKEY":
						iReturn = 4;
						break;
					case "HISTKEY":
						iReturn = 5;
						break;
					case "INSPKEY":
						iReturn = 6;
						break;
					case "ISCOSTED":
						iReturn = 7;
						break;
					case "LEAVEKEY":
						iReturn = 8;
						break;
					case "MODBY":
						iReturn = 9;
						break;
					case "MODDTTM":
						iReturn = 10;
						break;
					case "OTHERKEY":
						iReturn = 11;
						break;
					case "SCDCMPDTTM":
						iReturn = 12;
						break;
					case "SCDSTRDTTM":
						iReturn = 13;
						break;
					case "SCHEDKEY":
						iReturn = 14;
						break;
					case "SERVNO":
						iReturn = 15;
						break;
					case "SOURCE":
						iReturn = 16;
						break;
					case "WORKDESC":
						iReturn = 17;
						break;

				}
				
				return iReturn;
			}

			protected override void Copy(EmployeeScheduleBase.EmployeeScheduleBaseData from, EmployeeScheduleBase.EmployeeScheduleBaseData to)
			{
				//Copy All Columns from one to the other
				
				to.ADDBY = from.ADDBY;
				to.ADDDTTM = from.ADDDTTM;
				to.COMPTYPE = from.COMPTYPE;
				to.EMPID = from.EMPID;
				to.GRPPROJKEY = from.GRPPROJKEY;
				to.HISTKEY = from.HISTKEY;
				to.INSPKEY = from.INSPKEY;
				to.ISCOSTED = from.ISCOSTED;
				to.LEAVEKEY = from.LEAVEKEY;
				to.MODBY = from.MODBY;
				to.MODDTTM = from.MODDTTM;
				to.OTHERKEY = from.OTHERKEY;
				to.SCDCMPDTTM = from.SCDCMPDTTM;
				to.SCDSTRDTTM = from.SCDSTRDTTM;
				to.SCHEDKEY = from.SCHEDKEY;
				to.SERVNO = from.SERVNO;
				to.SOURCE = from.SOURCE;
				to.WORKDESC = from.WORKDESC;
				
			}
		}


		/// <summary>
		/// Holds the cached schema table for this component
		/// </summary>
		protected static Welririx.Core.Data.SchemaTable m_SchemaTable;

		private static object m_SchemaTableSync = new object();

		/// <summary>
		/// Holds the object reference to the UnderlyingDataStore for this component
		/// </summary>
		private EmployeeScheduleBase.EmployeeScheduleBaseData _employeeScheduleBaseData = new EmployeeScheduleBase.EmployeeScheduleBaseData();
		
		/// <summary>
		/// Required function for serialization for Schedule Employee object
		/// </summary>
		/// <param name="info">Serialization object used for persistence or communication between layers</param>
		/// <param name="context">The source from which the serialization request originated</param>
		public EmployeeScheduleBase(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context)
        {
			m_sTableName = "EMPSCHEDULE";
			KeyColumns.Add(new Welririx.Core.Data.DBRef(m_sTableName, "SCHEDKEY"));

            SetDefaultValues();
        }
		
	/// <summary>
	/// Required function for EmployeeSchedule constructor
	/// </summary>
	public EmployeeScheduleBase()
	{
		m_sTableName = "EMPSCHEDULE";
		KeyColumns.Add(new Welririx.Core.Data.DBRef(m_sTableName, "SCHEDKEY"));

        SetDefaultValues();
	}

		/// <summary>
		/// Gets or sets the 'AssetType' reference object
		/// </summary>
		public virtual Welririx.AssetManagement.IAssetType AssetType
		{
			get
			{
				if (CanAutoLoad("COMPTYPE")) LoadByKey();

				Welririx.Core.Result _returnResult = null;
				Welririx.Core.Business.IComponent _component = null;

				//If the Foreign Key is null, then we need to set it to 1 (the default value)
				if (_employeeScheduleBaseData.COMPTYPE == Welririx.Core.Business.NullDefault.IntDefault)
				{
					_employeeScheduleBaseData.COMPTYPE = 1;
					
					_employeeScheduleBaseData.SetNotNull("COMPTYPE");
				}

				_returnResult = GetChild("Welririx.AssetManagement.AssetType", "AssetType", ref _component, true);
				
				//If the child relationship was successful
				if (_returnResult[0].Code == 30)
				{
					//Then set the key of the child to the value of the Foreign Key on the current object
					((Welririx.AssetManagement.IAssetTypeBase)(Welririx.AssetManagement.IAssetType)_component).AssetType = _employeeScheduleBaseData.COMPTYPE;
				}
				else if (_component != null)
				{
					_employeeScheduleBaseData.COMPTYPE = ((Welririx.AssetManagement.IAssetTypeBase)_component).AssetType;
					
					InternalOnPropertyChanged("COMPTYPE", _employeeScheduleBaseData.COMPTYPE);
					
				}

				return (Welririx.AssetManagement.IAssetType)_component;
			}
			set
			{
				if (CanAutoLoad("COMPTYPE")) LoadByKey();

				//If the current FK value is different from the new child component then set the new value
				//  and mark the component as dirty
				bool isDirty = false;
				if ((value == null && _employeeScheduleBaseData.COMPTYPE != Welririx.Core.Business.NullDefault.IntDefault) || (value != null && _employeeScheduleBaseData.COMPTYPE != ((Welririx.AssetManagement.IAssetTypeBase)value).AssetType))
				{
					_employeeScheduleBaseData.SetDirty("COMPTYPE");
					isDirty = true;
				}

				if (value == null || ((Welririx.AssetManagement.IAssetTypeBase)value).AssetType == 0)
				{
					RemoveChild("Welririx.AssetManagement.AssetType", "AssetType");
					_employeeScheduleBaseData.COMPTYPE = 1;
				}
				else
				{
					SetChild("Welririx.AssetManagement.AssetType", "AssetType", (Welririx.Core.Business.IComponent)value);
					_employeeScheduleBaseData.COMPTYPE = ((Welririx.AssetManagement.IAssetTypeBase)value).AssetType;
				}
					
				_employeeScheduleBaseData.SetNotNull("COMPTYPE");

				if (isDirty)
					InternalOnPropertyChanged("COMPTYPE", _employeeScheduleBaseData.COMPTYPE);
			}
		}
		
		/// <summary>
		/// Gets or sets the 'Employee' reference object
		/// </summary>
		public virtual Welririx.Resources.IEmployee Employee
		{
			get
			{
				if (CanAutoLoad("EMPID")) LoadByKey();

				Welririx.Core.Result _returnResult = null;
				Welririx.Core.Business.IComponent _component = null;

				//If the Foreign Key is null, then we need to set it to ' ' (the default value)
				if (_employeeScheduleBaseData.EMPID == Welririx.Core.Business.NullDefault.StringDefault)
				{
					_employeeScheduleBaseData.EMPID = " ";
					
					_employeeScheduleBaseData.SetNotNull("EMPID");
				}

				_returnResult = GetChild("Welririx.Resources.Employee", "Employee", ref _component, true);
				
				//If the child relationship was successful
				if (_returnResult[0].Code == 30)
				{
					//Then set the key of the child to the value of the Foreign Key on the current object
					((Welririx.Resources.IEmployeeBase)(Welririx.Resources.IEmployee)_component).EmployeeID = _employeeScheduleBaseData.EMPID;
				}
				else if (_component != null)
				{
					_employeeScheduleBaseData.EMPID = ((Welririx.Resources.IEmployeeBase)_component).EmployeeID;
					
					InternalOnPropertyChanged("EMPID", _employeeScheduleBaseData.EMPID);
					
				}

				return (Welririx.Resources.IEmployee)_component;
			}
			set
			{
				if (CanAutoLoad("EMPID")) LoadByKey();

				//If the current FK value is different from the new child component then set the new value
				//  and mark the component as dirty
				bool isDirty = false;
				if ((value == null && _employeeScheduleBaseData.EMPID != Welririx.Core.Business.NullDefault.StringDefault) || (value != null && _employeeScheduleBaseData.EMPID != ((Welririx.Resources.IEmployeeBase)value).EmployeeID))
				{
					_employeeScheduleBaseData.SetDirty("EMPID");
					isDirty = true;
				}

				if (value == null || ((Welririx.Resources.IEmployeeBase)value).EmployeeID == "")
				{
					RemoveChild("Welririx.Resources.Employee", "Employee");
					_employeeScheduleBaseData.EMPID = " ";
				}
				else
				{
					SetChild("Welririx.Resources.Employee", "Employee", (Welririx.Core.Business.IComponent)value);
					_employeeScheduleBaseData.EMPID = ((Welririx.Resources.IEmployeeBase)value).EmployeeID;
				}
					
				_employeeScheduleBaseData.SetNotNull("EMPID");

				if (isDirty)
					InternalOnPropertyChanged("EMPID", _employeeScheduleBaseData.EMPID);
			}
		}
		
		/// <summary>
		/// Gets or sets the 'EmployeeLeave' reference object
		/// </summary>
		public virtual Welririx.Resources.IEmployeeLeave EmployeeLeave
		{
			get
			{
				if (CanAutoLoad("LEAVEKEY")) LoadByKey();

				Welririx.Core.Result _returnResult = null;
				Welririx.Core.Business.IComponent _component = null;

				//If the Foreign Key is null, then we need to set it to 1 (the default value)
				if (_employeeScheduleBaseData.LEAVEKEY == Welririx.Core.Business.NullDefault.IntDefault)
				{
					_employeeScheduleBaseData.LEAVEKEY = 1;
					
					_employeeScheduleBaseData.SetNotNull("LEAVEKEY");
				}

				_returnResult = GetChild("Welririx.Resources.EmployeeLeave", "EmployeeLeave", ref _component, true);
				
				//If the child relationship was successful
				if (_returnResult[0].Code == 30)
				{
					//Then set the key of the child to the value of the Foreign Key on the current object
					((Welririx.Resources.IEmployeeLeaveBase)(Welririx.Resources.IEmployeeLeave)_component).CostKey = _employeeScheduleBaseData.LEAVEKEY;
				}
				else if (_component != null)
				{
					_employeeScheduleBaseData.LEAVEKEY = ((Welririx.Resources.IEmployeeLeaveBase)_component).CostKey;
					
					InternalOnPropertyChanged("LEAVEKEY", _employeeScheduleBaseData.LEAVEKEY);
					
				}

				return (Welririx.Resources.IEmployeeLeave)_component;
			}
			set
			{
				if (CanAutoLoad("LEAVEKEY")) LoadByKey();

				//If the current FK value is different from the new child component then set the new value
				//  and mark the component as dirty
				bool isDirty = false;
				if ((value == null && _employeeScheduleBaseData.LEAVEKEY != Welririx.Core.Business.NullDefault.IntDefault) || (value != null && _employeeScheduleBaseData.LEAVEKEY != ((Welririx.Resources.IEmployeeLeaveBase)value).CostKey))
				{
					_employeeScheduleBaseData.SetDirty("LEAVEKEY");
					isDirty = true;
				}

				if (value == null || ((Welririx.Resources.IEmployeeLeaveBase)value).CostKey == 0)
				{
					RemoveChild("Welririx.Resources.EmployeeLeave", "EmployeeLeave");
					_employeeScheduleBaseData.LEAVEKEY = 1;
				}
				else
				{
					SetChild("Welririx.Resources.EmployeeLeave", "EmployeeLeave", (Welririx.Core.Business.IComponent)value);
					_employeeScheduleBaseData.LEAVEKEY = ((Welririx.Resources.IEmployeeLeaveBase)value).CostKey;
				}
					
				_employeeScheduleBaseData.SetNotNull("LEAVEKEY");

				if (isDirty)
					InternalOnPropertyChanged("LEAVEKEY", _employeeScheduleBaseData.LEAVEKEY);
			}
		}
		
		/// <summary>
		/// Gets or sets the 'EmployeeOther' reference object
		/// </summary>
		public virtual Welririx.Resources.IEmployeeOther EmployeeOther
		{
			get
			{
				if (CanAutoLoad("OTHERKEY")) LoadByKey();

				Welririx.Core.Result _returnResult = null;
				Welririx.Core.Business.IComponent _component = null;

				//If the Foreign Key is null, then we need to set it to 1 (the default value)
				if (_employeeScheduleBaseData.OTHERKEY == Welririx.Core.Business.NullDefault.IntDefault)
				{
					_employeeScheduleBaseData.OTHERKEY = 1;
					
					_employeeScheduleBaseData.SetNotNull("OTHERKEY");
				}

				_returnResult = GetChild("Welririx.Resources.EmployeeOther", "EmployeeOther", ref _component, true);
				
				//If the child relationship was successful
				if (_returnResult[0].Code == 30)
				{
					//Then set the key of the child to the value of the Foreign Key on the current object
					((Welririx.Resources.IEmployeeOtherBase)(Welririx.Resources.IEmployeeOther)_component).CostKey = _employeeScheduleBaseData.OTHERKEY;
				}
				else if (_component != null)
				{
					_employeeScheduleBaseData.OTHERKEY = ((Welririx.Resources.IEmployeeOtherBase)_component).CostKey;
					
					InternalOnPropertyChanged("OTHERKEY", _employeeScheduleBaseData.OTHERKEY);
					
				}

				return (Welririx.Resources.IEmployeeOther)_component;
			}
			set
			{
				if (CanAutoLoad("OTHERKEY")) LoadByKey();

				//If the current FK value is different from the new child component then set the new value
				//  and mark the component as dirty
				bool isDirty = false;
				if ((value == null && _employeeScheduleBaseData.OTHERKEY != Welririx.Core.Business.NullDefault.IntDefault) || (value != null && _employeeScheduleBaseData.OTHERKEY != ((Welririx.Resources.IEmployeeOtherBase)value).CostKey))
				{
					_employeeScheduleBaseData.SetDirty("OTHERKEY");
					isDirty = true;
				}

				if (value == null || ((Welririx.Resources.IEmployeeOtherBase)value).CostKey == 0)
				{
					RemoveChild("Welririx.Resources.EmployeeOther", "EmployeeOther");
					_employeeScheduleBaseData.OTHERKEY = 1;
				}
				else
				{
					SetChild("Welririx.Resources.EmployeeOther", "EmployeeOther", (Welririx.Core.Business.IComponent)value);
					_employeeScheduleBaseData.OTHERKEY = ((Welririx.Resources.IEmployeeOtherBase)value).CostKey;
				}
					
				_employeeScheduleBaseData.SetNotNull("OTHERKEY");

				if (isDirty)
					InternalOnPropertyChanged("OTHERKEY", _employeeScheduleBaseData.OTHERKEY);
			}
		}
		
		/// <summary>
		/// Gets or sets the 'GroupProject' reference object
		/// </summary>
		public virtual Welririx.WorkManagement.IGroupProject GroupProject
		{
			get
			{
				if (CanAutoLoad("GRPPROJKEY")) LoadByKey();

				Welririx.Core.Result _returnResult = null;
				Welririx.Core.Business.IComponent _component = null;

				//If the Foreign Key is null, then we need to set it to 1 (the default value)
				if (_employeeScheduleBaseData.GRPPROJKEY == Welririx.Core.Business.NullDefault.IntDefault)
				{
					_employeeScheduleBaseData.GRPPROJKEY = 1;
					
					_employeeScheduleBaseData.SetNotNull("GRPPROJKEY");
				}

				_returnResult = GetChild("Welririx.WorkManagement.GroupProject", "GroupProject", ref _component, true);
				
				//If the child relationship was successful
				if (_returnResult[0].Code == 30)
				{
					//Then set the key of the child to the value of the Foreign Key on the current object
					((Welririx.WorkManagement.IGroupProjectBase)(Welririx.WorkManagement.IGroupProject)_component).GroupProjectKey = _employeeScheduleBaseData.GRPPROJKEY;
				}
				else if (_component != null)
				{
					_employeeScheduleBaseData.GRPPROJKEY = ((Welririx.WorkManagement.IGroupProjectBase)_component).GroupProjectKey;
					
					InternalOnPropertyChanged("GRPPROJKEY", _employeeScheduleBaseData.GRPPROJKEY);
					
				}

				return (Welririx.WorkManagement.IGroupProject)_component;
			}
			set
			{
				if (CanAutoLoad("GRPPROJKEY")) LoadByKey();

				//If the current FK value is different from the new child component then set the new value
				//  and mark the component as dirty
				bool isDirty = false;
				if ((value == null && _employeeScheduleBaseData.GRPPROJKEY != Welririx.Core.Business.NullDefault.IntDefault) || (value != null && _employeeScheduleBaseData.GRPPROJKEY != ((Welririx.WorkManagement.IGroupProjectBase)value).GroupProjectKey))
				{
					_employeeScheduleBaseData.SetDirty("GRPPROJKEY");
					isDirty = true;
				}

				if (value == null || ((Welririx.WorkManagement.IGroupProjectBase)value).GroupProjectKey == 0)
				{
					RemoveChild("Welririx.WorkManagement.GroupProject", "GroupProject");
					_employeeScheduleBaseData.GRPPROJKEY = 1;
				}
				else
				{
					SetChild("Welririx.WorkManagement.GroupProject", "GroupProject", (Welririx.Core.Business.IComponent)value);
					_employeeScheduleBaseData.GRPPROJKEY = ((Welririx.WorkManagement.IGroupProjectBase)value).GroupProjectKey;
				}
					
				_employeeScheduleBaseData.SetNotNull("GRPPROJKEY");

				if (isDirty)
					InternalOnPropertyChanged("GRPPROJKEY", _employeeScheduleBaseData.GRPPROJKEY);
			}
		}
		
		/// <summary>
		/// Gets or sets the 'Inspection' value
		/// </summary>
		public virtual int Inspection
		{
			get
			{
				if (CanAutoLoad("INSPKEY")) LoadByKey();

				return _employeeScheduleBaseData.INSPKEY;
			}
			set
			{
				if (CanAutoLoad("INSPKEY")) LoadByKey();

				//If we are about to change a value, then we should mark the object as dirty, so that a save would be considered valid
				bool isDirty = false;
				if (_employeeScheduleBaseData.INSPKEY != value)
				{
					_employeeScheduleBaseData.SetDirty("INSPKEY");
					isDirty = true;
				}

				if (Welririx.Core.Business.Component.IsEmptyValue(value))
				{
					_employeeScheduleBaseData.SetNull("INSPKEY");
					_employeeScheduleBaseData.INSPKEY = Welririx.Core.Business.NullDefault.IntDefault;
				}
				else
				{
					_employeeScheduleBaseData.SetNotNull("INSPKEY");
					_employeeScheduleBaseData.INSPKEY = value;
				}

				if (isDirty)
					InternalOnPropertyChanged("INSPKEY", _employeeScheduleBaseData.INSPKEY);
			}
		}
		
		/// <summary>
		/// Gets or sets the 'IsCosted' value
		/// </summary>
		public virtual bool IsCosted
		{
			get
			{
				if (CanAutoLoad("ISCOSTED")) LoadByKey();

				return _employeeScheduleBaseData.ISCOSTED == "Y";
			}
			set
			{
				if (CanAutoLoad("ISCOSTED")) LoadByKey();

				//If we are about to change a value, then we should mark the object as dirty, so that a save would be considered valid
				bool isDirty = false;
				if (_employeeScheduleBaseData.ISCOSTED != (value ? "Y" : "N"))
				{
					_employeeScheduleBaseData.SetDirty("ISCOSTED");
					isDirty = true;
				}

				if (Welririx.Core.Business.Component.IsEmptyValue(value))
				{
					_employeeScheduleBaseData.SetNull("ISCOSTED");
					_employeeScheduleBaseData.ISCOSTED = "N";
				}
				else
				{
					_employeeScheduleBaseData.SetNotNull("ISCOSTED");
					_employeeScheduleBaseData.ISCOSTED = value ? "Y" : "N";
				}

				if (isDirty)
					InternalOnPropertyChanged("ISCOSTED", _employeeScheduleBaseData.ISCOSTED);
			}
		}
		
		/// <summary>
		/// Gets or sets the 'ScheduledCompletionDateTime' value
		/// </summary>
		public virtual System.DateTime ScheduledCompletionDateTime
		{
			get
			{
				if (CanAutoLoad("SCDCMPDTTM")) LoadByKey();

				return _employeeScheduleBaseData.SCDCMPDTTM;
			}
			set
			{
				if (CanAutoLoad("SCDCMPDTTM")) LoadByKey();

				//If we are about to change a value, then we should mark the object as dirty, so that a save would be considered valid
				bool isDirty = false;
				if (_employeeScheduleBaseData.SCDCMPDTTM != value)
				{
					_employeeScheduleBaseData.SetDirty("SCDCMPDTTM");
					isDirty = true;
				}

				if (Welririx.Core.Business.Component.IsEmptyValue(value))
				{
					_employeeScheduleBaseData.SetNull("SCDCMPDTTM");
					_employeeScheduleBaseData.SCDCMPDTTM = Welririx.Core.Business.NullDefault.DateTimeDefault;
				}
				else
				{
					_employeeScheduleBaseData.SetNotNull("SCDCMPDTTM");
					_employeeScheduleBaseData.SCDCMPDTTM = value;
				}

				if (isDirty)
					InternalOnPropertyChanged("SCDCMPDTTM", _employeeScheduleBaseData.SCDCMPDTTM);
			}
		}
		
		/// <summary>
		/// Gets or sets the 'ScheduledStartDateTime' value
		/// </summary>
		public virtual System.DateTime ScheduledStartDateTime
		{
			get
			{
				if (CanAutoLoad("SCDSTRDTTM")) LoadByKey();

				return _employeeScheduleBaseData.SCDSTRDTTM;
			}
			set
			{
				if (CanAutoLoad("SCDSTRDTTM")) LoadByKey();

				//If we are about to change a value, then we should mark the object as dirty, so that a save would be considered valid
				bool isDirty = false;
				if (_employeeScheduleBaseData.SCDSTRDTTM != value)
				{
					_employeeScheduleBaseData.SetDirty("SCDSTRDTTM");
					isDirty = true;
				}

				if (Welririx.Core.Business.Component.IsEmptyValue(value))
				{
					_employeeScheduleBaseData.SetNull("SCDSTRDTTM");
					_employeeScheduleBaseData.SCDSTRDTTM = Welririx.Core.Business.NullDefault.DateTimeDefault;
				}
				else
				{
					_employeeScheduleBaseData.SetNotNull("SCDSTRDTTM");
					_employeeScheduleBaseData.SCDSTRDTTM = value;
				}

				if (isDirty)
					InternalOnPropertyChanged("SCDSTRDTTM", _employeeScheduleBaseData.SCDSTRDTTM);
			}
		}
		
		/// <summary>
		/// Gets or sets the 'ScheduleKey' value
		/// </summary>
		public virtual int ScheduleKey
		{
			get
			{
				//Do not check for CanAutoLoad, since this is a primary key reference, so it is always available
				//  by default you shouldn't get and set the primary key, but if you really need to, be aware
				//  of the implications with the database!
				return _employeeScheduleBaseData.SCHEDKEY;
			}
			set
			{
				//If we are about to change a value, then we should mark the object as dirty, so that a save would be considered valid
				bool _notifyParent = false;
				bool _raisePropertyChangedEvent = false;
				if (_employeeScheduleBaseData.SCHEDKEY != value)
				{
					_employeeScheduleBaseData.SetDirty("SCHEDKEY");
					_raisePropertyChangedEvent = true;

					//If this is a Primary Key reference, then there are several things that we will need to do
					//	1. Set the object to invalid, since a different primary key may mean a different record exists
					IsValid = false;

					//	2. Set the object to Unloaded, since just because you are changing the primary key, it doesn't mean that
					//		that record has been loaded yet
					IsLoaded = false;
					
					//	3. Set the object to notify its parent that its key has changed, but has not been saved yet,
					//		so that if it is part of a Parent/Child relationship, it will be resaved when the parent is next saved
					_notifyParent = true;
				}
				
				if (Welririx.Core.Business.Component.IsEmptyValue(value))
				{
					_employeeScheduleBaseData.SetNull("SCHEDKEY");
					_employeeScheduleBaseData.SCHEDKEY = Welririx.Core.Business.NullDefault.IntDefault;
				}
				else
				{
					_employeeScheduleBaseData.SetNotNull("SCHEDKEY");
					_employeeScheduleBaseData.SCHEDKEY = value;
				}

				if (_notifyParent)
					NotifyParent();

				if (_raisePropertyChangedEvent)
					InternalOnPropertyChanged("SCHEDKEY", _employeeScheduleBaseData.SCHEDKEY);
			}
		}
		
		/// <summary>
		/// Gets or sets the 'ServiceRequestNumber' reference object
		/// </summary>
		public virtual Welririx.CRM.IServiceRequest ServiceRequestNumber
		{
			get
			{
				if (CanAutoLoad("SERVNO")) LoadByKey();

				Welririx.Core.Result _returnResult = null;
				Welririx.Core.Business.IComponent _component = null;

				//If the Foreign Key is null, then we need to set it to 1 (the default value)
				if (_employeeScheduleBaseData.SERVNO == Welririx.Core.Business.NullDefault.IntDefault)
				{
					_employeeScheduleBaseData.SERVNO = 1;
					
					_employeeScheduleBaseData.SetNotNull("SERVNO");
				}

				_returnResult = GetChild("Welririx.CRM.ServiceRequest", "ServiceRequestNumber", ref _component, true);
				
				//If the child relationship was successful
				if (_returnResult[0].Code == 30)
				{
					//Then set the key of the child to the value of the Foreign Key on the current object
					((Welririx.CRM.IServiceRequestBase)(Welririx.CRM.IServiceRequest)_component).ServiceRequestNumber = _employeeScheduleBaseData.SERVNO;
				}
				else if (_component != null)
				{
					_employeeScheduleBaseData.SERVNO = ((Welririx.CRM.IServiceRequestBase)_component).ServiceRequestNumber;
					
					InternalOnPropertyChanged("SERVNO", _employeeScheduleBaseData.SERVNO);
					
				}

				return (Welririx.CRM.IServiceRequest)_component;
			}
			set
			{
				if (CanAutoLoad("SERVNO")) LoadByKey();

				//If the current FK value is different from the new child component then set the new value
				//  and mark the component as dirty
				bool isDirty = false;
				if ((value == null && _employeeScheduleBaseData.SERVNO != Welririx.Core.Business.NullDefault.IntDefault) || (value != null && _employeeScheduleBaseData.SERVNO != ((Welririx.CRM.IServiceRequestBase)value).ServiceRequestNumber))
				{
					_employeeScheduleBaseData.SetDirty("SERVNO");
					isDirty = true;
				}

				if (value == null || ((Welririx.CRM.IServiceRequestBase)value).ServiceRequestNumber == 0)
				{
					RemoveChild("Welririx.CRM.ServiceRequest", "ServiceRequestNumber");
					_employeeScheduleBaseData.SERVNO = 1;
				}
				else
				{
					SetChild("Welririx.CRM.ServiceRequest", "ServiceRequestNumber", (Welririx.Core.Business.IComponent)value);
					_employeeScheduleBaseData.SERVNO = ((Welririx.CRM.IServiceRequestBase)value).ServiceRequestNumber;
				}
					
				_employeeScheduleBaseData.SetNotNull("SERVNO");

				if (isDirty)
					InternalOnPropertyChanged("SERVNO", _employeeScheduleBaseData.SERVNO);
			}
		}
		
		/// <summary>
		/// Gets or sets the 'Source' value
		/// </summary>
		public virtual ScheduleSource Source
		{
			get
			{
				if (CanAutoLoad("SOURCE")) LoadByKey();

				// Check for blank strings so it doesn't throw an index out of bounds.
				string strOut = _employeeScheduleBaseData.SOURCE;

				return strOut.Length > 0 ? (ScheduleSource)strOut[0] : ScheduleSource.None;
			}
			set
			{
				//If we are about to change a value, then we should mark the object as dirty, so that a save would be considered valid
				bool isDirty = false;

				if (CanAutoLoad("SOURCE")) LoadByKey();
				{
					if (_employeeScheduleBaseData.SOURCE != ((char)value).ToString())
					{
						_employeeScheduleBaseData.SetDirty("SOURCE");
						isDirty = true;
					}
				}


				if(value == ScheduleSource.None)
                {
					_employeeScheduleBaseData.SetNull("SOURCE");
					_employeeScheduleBaseData.SOURCE = Welririx.Core.Business.NullDefault.StringDefault;
				}
				else
				{
					_employeeScheduleBaseData.SetNotNull("SOURCE");
					_employeeScheduleBaseData.SOURCE = ((char)value).ToString();
				}

				if (isDirty)
					InternalOnPropertyChanged("SOURCE", _employeeScheduleBaseData.SOURCE);
			}
		}
		
		/// <summary>
		/// Gets or sets the 'WorkDescription' value
		/// </summary>
		public virtual string WorkDescription
		{
			get
			{
				if (CanAutoLoad("WORKDESC")) LoadByKey();

				return _employeeScheduleBaseData.WORKDESC;
			}
			set
			{
				if (CanAutoLoad("WORKDESC")) LoadByKey();

				//If we are about to change a value, then we should mark the object as dirty, so that a save would be considered valid
				bool isDirty = false;
				if (_employeeScheduleBaseData.WORKDESC != value)
				{
					_employeeScheduleBaseData.SetDirty("WORKDESC");
					isDirty = true;
				}

				if (Welririx.Core.Business.Component.IsEmptyValue(value))
				{
					_employeeScheduleBaseData.SetNull("WORKDESC");
					_employeeScheduleBaseData.WORKDESC = Welririx.Core.Business.NullDefault.StringDefault;
				}
				else
				{
					_employeeScheduleBaseData.SetNotNull("WORKDESC");
					_employeeScheduleBaseData.WORKDESC = value;
				}

				if (isDirty)
					InternalOnPropertyChanged("WORKDESC", _employeeScheduleBaseData.WORKDESC);
			}
		}
		
		/// <summary>
		/// Gets or sets the 'WorkOrder' reference object
		/// </summary>
		public virtual Welririx.WorkManagement.IWorkOrder WorkOrder
		{
			get
			{
				if (CanAutoLoad("HISTKEY")) LoadByKey();

				Welririx.Core.Result _returnResult = null;
				Welririx.Core.Business.IComponent _component = null;

				//If the Foreign Key is null, then we need to set it to 1 (the default value)
				if (_employeeScheduleBaseData.HISTKEY == Welririx.Core.Business.NullDefault.IntDefault)
				{
					_employeeScheduleBaseData.HISTKEY = 1;
					
					_employeeScheduleBaseData.SetNotNull("HISTKEY");
				}

				_returnResult = GetChild("Welririx.WorkManagement.WorkOrder", "WorkOrder", ref _component, true);
				
				//If the child relationship was successful
				if (_returnResult[0].Code == 30)
				{
					//Then set the key of the child to the value of the Foreign Key on the current object
					((Welririx.WorkManagement.IWorkOrderBase)(Welririx.WorkManagement.IWorkOrder)_component).WorkOrderNumber = _employeeScheduleBaseData.HISTKEY;
				}
				else if (_component != null)
				{
					_employeeScheduleBaseData.HISTKEY = ((Welririx.WorkManagement.IWorkOrderBase)_component).WorkOrderNumber;
					
					InternalOnPropertyChanged("HISTKEY", _employeeScheduleBaseData.HISTKEY);
					
				}

				return (Welririx.WorkManagement.IWorkOrder)_component;
			}
			set
			{
				if (CanAutoLoad("HISTKEY")) LoadByKey();

				//If the current FK value is different from the new child component then set the new value
				//  and mark the component as dirty
				bool isDirty = false;
				if ((value == null && _employeeScheduleBaseData.HISTKEY != Welririx.Core.Business.NullDefault.IntDefault) || (value != null && _employeeScheduleBaseData.HISTKEY != ((Welririx.WorkManagement.IWorkOrderBase)value).WorkOrderNumber))
				{
					_employeeScheduleBaseData.SetDirty("HISTKEY");
					isDirty = true;
				}

				if (value == null || ((Welririx.WorkManagement.IWorkOrderBase)value).WorkOrderNumber == 0)
				{
					RemoveChild("Welririx.WorkManagement.WorkOrder", "WorkOrder");
					_employeeScheduleBaseData.HISTKEY = 1;
				}
				else
				{
					SetChild("Welririx.WorkManagement.WorkOrder", "WorkOrder", (Welririx.Core.Business.IComponent)value);
					_employeeScheduleBaseData.HISTKEY = ((Welririx.WorkManagement.IWorkOrderBase)value).WorkOrderNumber;
				}
					
				_employeeScheduleBaseData.SetNotNull("HISTKEY");

				if (isDirty)
					InternalOnPropertyChanged("HISTKEY", _employeeScheduleBaseData.HISTKEY);
			}
		}
		
		/// <summary>
		/// Returns the license code to use
		/// </summary>
		public override string SystemLicense
		{
			get
			{
				return "";
			}
		}

		/// <summary>
		/// Gets a reference to the underlying data store for the component
		/// </summary>
		[ClientVisibility(ClientVisibility.VisibilityLevel.Private)]
		public override Welririx.Core.Business.IComponentData UnderlyingDataStore
		{
			get
			{
				return _employeeScheduleBaseData;
			}
		}
		
		/// <summary>
		/// Checks to see whether all the required fields for this component are not Null
		/// </summary>
		protected override Welririx.Core.Result CheckAllRequired()
		{
			Welririx.Core.Result _returnResult = Welririx.Core.Result.Success;
			Welririx.Core.Result _tempResult = Welririx.Core.Result.Success;
			
			_returnResult = base.CheckAllRequired();

			//Primary Key
			if(IsNull("SCHEDKEY") && this.ComponentStatus != Welririx.Core.Data.ComponentProcessStatus.Insert)
				_returnResult = _returnResult.Add(new Welririx.Core.Result(2358011, Welririx.Core.ResultSeverity.Critical, LoadLocalString("Component_ErrorRequired", "ScheduleKey", "EmployeeSchedule")));
				
			return _returnResult;
		}
		
		/// <summary>
		/// This method checks if any child component exist in the database (Save) or not (SaveNew).
		///	SaveNew is an insert operation hence no child components should have the primary 
		///	key that is currently being saved.
		///	This method should only be used if the ChildrenCheckedInDatabase property is true.
		/// </summary>
		protected override Welririx.Core.Result CheckChildrenInDatabase()
		{
			Welririx.Core.Result _returnResult = Welririx.Core.Result.Success;
			Welririx.Core.Result _tempResult = Welririx.Core.Result.Success;

			_returnResult = base.CheckChildrenInDatabase();

			//AssetType foreign key checks
			if (AssetType != null)
			{
				_tempResult = ((Welririx.Core.Business.IComponent)AssetType).CheckInDatabase();
				
				if (!_tempResult.IsSuccess)
				{
					_returnResult = _returnResult.Add(new Welririx.Core.Result(2358000, Welririx.Core.ResultSeverity.Critical, LoadLocalString("Component_ErrorInvalidRecord", "AssetType")));

	  				_returnResult = _returnResult.Add(_tempResult);
				}
				else if (IsDirty("COMPTYPE") && !((Welririx.Core.Business.IComponent)AssetType).IsEffective && ((Welririx.Core.Business.IReadOnlyComponent)AssetType).IsLoaded)
					_returnResult = _returnResult.Add(new Welririx.Core.Result(2029, Welririx.Core.ResultSeverity.Critical, LoadLocalString("Component_ErrorNotEffective", "AssetType")));
				
				else
					AssetType = AssetType;
			}

			//Employee foreign key checks
			if (Employee != null)
			{
				_tempResult = ((Welririx.Core.Business.IComponent)Employee).CheckInDatabase();
				
				if (!_tempResult.IsSuccess)
				{
					_returnResult = _returnResult.Add(new Welririx.Core.Result(2358002, Welririx.Core.ResultSeverity.Critical, LoadLocalString("Component_ErrorInvalidRecord", "Employee")));

	  				_returnResult = _returnResult.Add(_tempResult);
				}
				else if (IsDirty("EMPID") && !((Welririx.Core.Business.IComponent)Employee).IsEffective && ((Welririx.Core.Business.IReadOnlyComponent)Employee).IsLoaded)
					_returnResult = _returnResult.Add(new Welririx.Core.Result(2029, Welririx.Core.ResultSeverity.Critical, LoadLocalString("Component_ErrorNotEffective", "Employee")));
				
				else
					Employee = Employee;
			}

			//EmployeeLeave foreign key checks
			if (EmployeeLeave != null)
			{
				_tempResult = ((Welririx.Core.Business.IComponent)EmployeeLeave).CheckInDatabase();
				
				if (!_tempResult.IsSuccess)
				{
					_returnResult = _returnResult.Add(new Welririx.Core.Result(2358008, Welririx.Core.ResultSeverity.Critical, LoadLocalString("Component_ErrorInvalidRecord", "EmployeeLeave")));

	  				_returnResult = _returnResult.Add(_tempResult);
				}
				else if (IsDirty("LEAVEKEY") && !((Welririx.Core.Business.IComponent)EmployeeLeave).IsEffective && ((Welririx.Core.Business.IReadOnlyComponent)EmployeeLeave).IsLoaded)
					_returnResult = _returnResult.Add(new Welririx.Core.Result(2029, Welririx.Core.ResultSeverity.Critical, LoadLocalString("Component_ErrorNotEffective", "EmployeeLeave")));
				
				else
					EmployeeLeave = EmployeeLeave;
			}

			//EmployeeOther foreign key checks
			if (EmployeeOther != null)
			{
				_tempResult = ((Welririx.Core.Business.IComponent)EmployeeOther).CheckInDatabase();
				
				if (!_tempResult.IsSuccess)
				{
					_returnResult = _returnResult.Add(new Welririx.Core.Result(2358010, Welririx.Core.ResultSeverity.Critical, LoadLocalString("Component_ErrorInvalidRecord", "EmployeeOther")));

	  				_returnResult = _returnResult.Add(_tempResult);
				}
				else if (IsDirty("OTHERKEY") && !((Welririx.Core.Business.IComponent)EmployeeOther).IsEffective && ((Welririx.Core.Business.IReadOnlyComponent)EmployeeOther).IsLoaded)
					_returnResult = _returnResult.Add(new Welririx.Core.Result(2029, Welririx.Core.ResultSeverity.Critical, LoadLocalString("Component_ErrorNotEffective", "EmployeeOther")));
				
				else
					EmployeeOther = EmployeeOther;
			}

			//GroupProject foreign key checks
			if (GroupProject != null)
			{
				_tempResult = ((Welririx.Core.Business.IComponent)GroupProject).CheckInDatabase();
				
				if (!_tempResult.IsSuccess)
				{
					_returnResult = _returnResult.Add(new Welririx.Core.Result(2358004, Welririx.Core.ResultSeverity.Critical, LoadLocalString("Component_ErrorInvalidRecord", "GroupProject")));

	  				_returnResult = _returnResult.Add(_tempResult);
				}
				else if (IsDirty("GRPPROJKEY") && !((Welririx.Core.Business.IComponent)GroupProject).IsEffective && ((Welririx.Core.Business.IReadOnlyComponent)GroupProject).IsLoaded)
					_returnResult = _returnResult.Add(new Welririx.Core.Result(2029, Welririx.Core.ResultSeverity.Critical, LoadLocalString("Component_ErrorNotEffective", "GroupProject")));
				
				else
					GroupProject = GroupProject;
			}

			//ServiceRequestNumber foreign key checks
			if (ServiceRequestNumber != null)
			{
				_tempResult = ((Welririx.Core.Business.IComponent)ServiceRequestNumber).CheckInDatabase();
				
				if (!_tempResult.IsSuccess)
				{
					_returnResult = _returnResult.Add(new Welririx.Core.Result(2358013, Welririx.Core.ResultSeverity.Critical, LoadLocalString("Component_ErrorInvalidRecord", "ServiceRequestNumber")));

	  				_returnResult = _returnResult.Add(_tempResult);
				}
				else if (IsDirty("SERVNO") && !((Welririx.Core.Business.IComponent)ServiceRequestNumber).IsEffective && ((Welririx.Core.Business.IReadOnlyComponent)ServiceRequestNumber).IsLoaded)
					_returnResult = _returnResult.Add(new Welririx.Core.Result(2029, Welririx.Core.ResultSeverity.Critical, LoadLocalString("Component_ErrorNotEffective", "ServiceRequestNumber")));
				
				else
					ServiceRequestNumber = ServiceRequestNumber;
			}

			//WorkOrder foreign key checks
			if (WorkOrder != null)
			{
				_tempResult = ((Welririx.Core.Business.IComponent)WorkOrder).CheckInDatabase();
				
				if (!_tempResult.IsSuccess)
				{
					_returnResult = _returnResult.Add(new Welririx.Core.Result(2358006, Welririx.Core.ResultSeverity.Critical, LoadLocalString("Component_ErrorInvalidRecord", "WorkOrder")));

	  				_returnResult = _returnResult.Add(_tempResult);
				}
				else if (IsDirty("HISTKEY") && !((Welririx.Core.Business.IComponent)WorkOrder).IsEffective && ((Welririx.Core.Business.IReadOnlyComponent)WorkOrder).IsLoaded)
					_returnResult = _returnResult.Add(new Welririx.Core.Result(2029, Welririx.Core.ResultSeverity.Critical, LoadLocalString("Component_ErrorNotEffective", "WorkOrder")));
				
				else
					WorkOrder = WorkOrder;
			}

			return _returnResult;
		}
		
		/// <summary>
		/// Returns the value of the property 'name'
		/// </summary>
		/// <param name="name">The name of the property</param>
		/// <returns>The value of that property</returns>
		public override object GetDataValue(string name)
		{
			object oValue = null;
			
			switch (name.ToUpper())
			{
				case "ADDBY":
					if (CanAutoLoad(name)) LoadByKey();
					
					oValue = _employeeScheduleBaseData.ADDBY;
					break;
				case "ADDDTTM":
					if (CanAutoLoad(name)) LoadByKey();
					
					oValue = _employeeScheduleBaseData.ADDDTTM;
					break;
				case "COMPTYPE":
					if (CanAutoLoad(name)) LoadByKey();
					
					oValue = _employeeScheduleBaseData.COMPTYPE;
					break;
				case "EMPID":
					if (CanAutoLoad(name)) LoadByKey();
					
					oValue = _employeeScheduleBaseData.EMPID;
					break;
				case "GRPPROJKEY":
					if (CanAutoLoad(name)) LoadByKey();
					
					oValue = _employeeScheduleBaseData.GRPPROJKEY;
					break;
				case "HISTKEY":
					if (CanAutoLoad(name)) LoadByKey();
					
					oValue = _employeeScheduleBaseData.HISTKEY;
					break;
				case "INSPKEY":
					if (CanAutoLoad(name)) LoadByKey();
					
					oValue = _employeeScheduleBaseData.INSPKEY;
					break;
				case "ISCOSTED":
					if (CanAutoLoad(name)) LoadByKey();
					
					oValue = _employeeScheduleBaseData.ISCOSTED;
					break;
				case "LEAVEKEY":
					if (CanAutoLoad(name)) LoadByKey();
					
					oValue = _employeeScheduleBaseData.LEAVEKEY;
					break;
				case "MODBY":
					if (CanAutoLoad(name)) LoadByKey();
					
					oValue = _employeeScheduleBaseData.MODBY;
					break;
				case "MODDTTM":
					if (CanAutoLoad(name)) LoadByKey();
					
					oValue = _employeeScheduleBaseData.MODDTTM;
					break;
				case "OTHERKEY":
					if (CanAutoLoad(name)) LoadByKey();
					
					oValue = _employeeScheduleBaseData.OTHERKEY;
					break;
				case "SCDCMPDTTM":
					if (CanAutoLoad(name)) LoadByKey();
					
					oValue = _employeeScheduleBaseData.SCDCMPDTTM;
					break;
				case "SCDSTRDTTM":
					if (CanAutoLoad(name)) LoadByKey();
					
					oValue = _employeeScheduleBaseData.SCDSTRDTTM;
					break;
				case "SCHEDKEY":
					//No CanAutoLoad required, since this value will always exist
					oValue = _employeeScheduleBaseData.SCHEDKEY;
					break;
				case "SERVNO":
					if (CanAutoLoad(name)) LoadByKey();
					
					oValue = _employeeScheduleBaseData.SERVNO;
					break;
				case "SOURCE":
					if (CanAutoLoad(name)) LoadByKey();
					
					oValue = _employeeScheduleBaseData.SOURCE;
					break;
				case "WORKDESC":
					if (CanAutoLoad(name)) LoadByKey();
					
					oValue = _employeeScheduleBaseData.WORKDESC;
					break;
				default:
					oValue = base.GetDataValue(name);
					break;
			}
			
			return oValue;
		}

        /// <summary>
        ///  Get Foreign keys relationships which this component holds 
        /// </summary>
        /// <param name="oFKRelationships">Collection of relationships</param>
        /// <returns>Result of the retrieval</returns>
        public static Welririx.Core.Result GetFKRelationships(ref Welririx.Core.Data.RelationPool oFKRelationships)
        {
        	Welririx.Core.Result _returnResult = Welririx.Core.Result.Success;

			if (!oFKRelationships.ContainsKey("FK_EMPSCHEDULE_COMPTYPE1"))
			{
				Welririx.Core.Data.CRelation rel = new Welririx.Core.Data.CRelation();
                rel.Name = "FK_EMPSCHEDULE_COMPTYPE";
                rel.FromProdFamAndTable = "ResourcesManager.Scheduling.EMPSCHEDULE";
                rel.FromKey = "COMPTYPE";
                rel.ToProdFamAndTable = "AssetManagement.COMPTYPE";
                rel.ToKey = "COMPTYPE";
                rel.CommonID = "EmployeeSchedules";
                oFKRelationships.Add("FK_EMPSCHEDULE_COMPTYPE1", rel);
			}
			if (!oFKRelationships.ContainsKey("FK_EMPSCHEDULE_EMPID1"))
			{
				Welririx.Core.Data.CRelation rel = new Welririx.Core.Data.CRelation();
                rel.Name = "FK_EMPSCHEDULE_EMPID";
                rel.FromProdFamAndTable = "ResourcesManager.Scheduling.EMPSCHEDULE";
                rel.FromKey = "EMPID";
                rel.ToProdFamAndTable = "Resources.EMPLOYEE";
                rel.ToKey = "EMPID";
                rel.CommonID = "EmployeeSchedules";
                oFKRelationships.Add("FK_EMPSCHEDULE_EMPID1", rel);
			}
			if (!oFKRelationships.ContainsKey("FK_EMPSCHEDULE_LEAVE1"))
			{
				Welririx.Core.Data.CRelation rel = new Welririx.Core.Data.CRelation();
                rel.Name = "FK_EMPSCHEDULE_LEAVE";
                rel.FromProdFamAndTable = "ResourcesManager.Scheduling.EMPSCHEDULE";
                rel.FromKey = "LEAVEKEY";
                rel.ToProdFamAndTable = "Resources.EMPLEAVE";
                rel.ToKey = "COSTKEY";
                rel.CommonID = "EmployeeSchedules";
                oFKRelationships.Add("FK_EMPSCHEDULE_LEAVE1", rel);
			}
			if (!oFKRelationships.ContainsKey("FK_EMPSCHEDULE_OTHER1"))
			{
				Welririx.Core.Data.CRelation rel = new Welririx.Core.Data.CRelation();
                rel.Name = "FK_EMPSCHEDULE_OTHER";
                rel.FromProdFamAndTable = "ResourcesManager.Scheduling.EMPSCHEDULE";
                rel.FromKey = "OTHERKEY";
                rel.ToProdFamAndTable = "Resources.EMPOTHER";
                rel.ToKey = "COSTKEY";
                rel.CommonID = "EmployeeSchedules";
                oFKRelationships.Add("FK_EMPSCHEDULE_OTHER1", rel);
			}
			if (!oFKRelationships.ContainsKey("FK_EMPSCHEDULE_GRPPROJKEY1"))
			{
				Welririx.Core.Data.CRelation rel = new Welririx.Core.Data.CRelation();
                rel.Name = "FK_EMPSCHEDULE_GRPPROJKEY";
                rel.FromProdFamAndTable = "ResourcesManager.Scheduling.EMPSCHEDULE";
                rel.FromKey = "GRPPROJKEY";
                rel.ToProdFamAndTable = "WorkManagement.GRPPROJ";
                rel.ToKey = "GRPPROJKEY";
                rel.CommonID = "EmployeeSchedules";
                oFKRelationships.Add("FK_EMPSCHEDULE_GRPPROJKEY1", rel);
			}
			if (!oFKRelationships.ContainsKey("FK_EMPSCHEDULE_SERVNO1"))
			{
				Welririx.Core.Data.CRelation rel = new Welririx.Core.Data.CRelation();
                rel.Name = "FK_EMPSCHEDULE_SERVNO";
                rel.FromProdFamAndTable = "ResourcesManager.Scheduling.EMPSCHEDULE";
                rel.FromKey = "SERVNO";
                rel.ToProdFamAndTable = "CRM.CUSTPROB";
                rel.ToKey = "SERVNO";
                rel.CommonID = "EmployeeSchedules";
                oFKRelationships.Add("FK_EMPSCHEDULE_SERVNO1", rel);
			}
			if (!oFKRelationships.ContainsKey("FK_EMPSCHEDULE_HISTKEY1"))
			{
				Welririx.Core.Data.CRelation rel = new Welririx.Core.Data.CRelation();
                rel.Name = "FK_EMPSCHEDULE_HISTKEY";
                rel.FromProdFamAndTable = "ResourcesManager.Scheduling.EMPSCHEDULE";
                rel.FromKey = "HISTKEY";
                rel.ToProdFamAndTable = "WorkManagement.HISTORY";
                rel.ToKey = "HISTKEY";
                rel.CommonID = "EmployeeSchedules";
                oFKRelationships.Add("FK_EMPSCHEDULE_HISTKEY1", rel);
			}

			return _returnResult;
        }
		
		/// <summary>
		/// This method is used to get the Table Schema of the underlying data source 
		/// </summary>
		public static Welririx.Core.Result GetSchemaTable(out Welririx.Core.Data.SchemaTable oTable)
		{
			Welririx.Core.Result _returnResult = Welririx.Core.Result.Success;
			
			// Build out the schema if it is needed
			if (m_SchemaTable == null)
			{
				lock (m_SchemaTableSync)
				{
					if (m_SchemaTable == null)
					{
						oTable = new Welririx.Core.Data.SchemaTable();
			
						oTable.Name = "EMPSCHEDULE";
						oTable.Owner = "ResourcesManager_Scheduling";
						oTable.CommonID = "EmployeeSchedule";
						oTable.ProductFamily = "ResourcesManager.Scheduling";
						oTable.HasNullRec = true;
						oTable.Moniker = "Welririx.ResourcesManager.Scheduling.EmployeeSchedule";
						oTable.TableType = Welririx.Core.Data.TableType.Table;
			
						Welririx.Core.Data.SchemaColumn _schemaColumn = new Welririx.Core.Data.SchemaColumn();
						
						//ADDBY
						_schemaColumn = new Welririx.Core.Data.SchemaColumn();
						_schemaColumn.Name = "ADDBY";
						_schemaColumn.CommonID = "AddedBy";
						_schemaColumn.DataType = "V";
						_schemaColumn.ParentObject = oTable;
						_schemaColumn.Length = 30;
						_schemaColumn.UseSearchOrder = 0;
						_schemaColumn.ShowSearchOrder = 0;
						_schemaColumn.DefaultValue = "";
						_schemaColumn.HasCheckConstraint = false;
						oTable.Columns.Add("ADDBY", _schemaColumn);
						
						//ADDDTTM
						_schemaColumn = new Welririx.Core.Data.SchemaColumn();
						_schemaColumn.Name = "ADDDTTM";
						_schemaColumn.CommonID = "AddedDateTime";
						_schemaColumn.DataType = "T";
						_schemaColumn.ParentObject = oTable;
						_schemaColumn.Length = 0;
						_schemaColumn.UseSearchOrder = 0;
						_schemaColumn.ShowSearchOrder = 0;
						_schemaColumn.DefaultValue = "GETDATE()";
						_schemaColumn.HasCheckConstraint = false;
						oTable.Columns.Add("ADDDTTM", _schemaColumn);
						
						//COMPTYPE
						_schemaColumn = new Welririx.Core.Data.SchemaColumn();
						_schemaColumn.Name = "COMPTYPE";
						_schemaColumn.CommonID = "AssetType";
						_schemaColumn.DataType = "I";
						_schemaColumn.ParentObject = oTable;
						_schemaColumn.Length = 0;
						_schemaColumn.UseSearchOrder = 0;
						_schemaColumn.ShowSearchOrder = 0;
						_schemaColumn.DefaultValue = "1";
						_schemaColumn.HasCheckConstraint = false;
						_schemaColumn.FKey = "AssetManagement.COMPTYPE";
						_schemaColumn.FKeyAsCommonID = "AssetManagement.AssetType";
						_schemaColumn.FKeyColName = "COMPTYPE";
						oTable.Columns.Add("COMPTYPE", _schemaColumn);
						
						//EMPID
						_schemaColumn = new Welririx.Core.Data.SchemaColumn();
						_schemaColumn.Name = "EMPID";
						_schemaColumn.CommonID = "Employee";
						_schemaColumn.DataType = "V";
						_schemaColumn.ParentObject = oTable;
						_schemaColumn.Length = 12;
						_schemaColumn.UseSearchOrder = 0;
						_schemaColumn.ShowSearchOrder = 0;
						_schemaColumn.DefaultValue = " ";
						_schemaColumn.HasCheckConstraint = false;
						_schemaColumn.FKey = "Resources.EMPLOYEE";
						_schemaColumn.FKeyAsCommonID = "Resources.Employee";
						_schemaColumn.FKeyColName = "EMPID";
						oTable.Columns.Add("EMPID", _schemaColumn);
						
						//LEAVEKEY
						_schemaColumn = new Welririx.Core.Data.SchemaColumn();
						_schemaColumn.Name = "LEAVEKEY";
						_schemaColumn.CommonID = "EmployeeLeave";
						_schemaColumn.DataType = "I";
						_schemaColumn.ParentObject = oTable;
						_schemaColumn.Length = 0;
						_schemaColumn.UseSearchOrder = 0;
						_schemaColumn.ShowSearchOrder = 0;
						_schemaColumn.DefaultValue = "1";
						_schemaColumn.HasCheckConstraint = false;
						_schemaColumn.FKey = "Resources.EMPLEAVE";
						_schemaColumn.FKeyAsCommonID = "Resources.EmployeeLeave";
						_schemaColumn.FKeyColName = "COSTKEY";
						oTable.Columns.Add("LEAVEKEY", _schemaColumn);
						
						//OTHERKEY
						_schemaColumn = new Welririx.Core.Data.SchemaColumn();
						_schemaColumn.Name = "OTHERKEY";
						_schemaColumn.CommonID = "EmployeeOther";
						_schemaColumn.DataType = "I";
						_schemaColumn.ParentObject = oTable;
						_schemaColumn.Length = 0;
						_schemaColumn.UseSearchOrder = 0;
						_schemaColumn.ShowSearchOrder = 0;
						_schemaColumn.DefaultValue = "1";
						_schemaColumn.HasCheckConstraint = false;
						_schemaColumn.FKey = "Resources.EMPOTHER";
						_schemaColumn.FKeyAsCommonID = "Resources.EmployeeOther";
						_schemaColumn.FKeyColName = "COSTKEY";
						oTable.Columns.Add("OTHERKEY", _schemaColumn);
						
						//GRPPROJKEY
						_schemaColumn = new Welririx.Core.Data.SchemaColumn();
						_schemaColumn.Name = "GRPPROJKEY";
						_schemaColumn.CommonID = "GroupProject";
						_schemaColumn.DataType = "I";
						_schemaColumn.ParentObject = oTable;
						_schemaColumn.Length = 0;
						_schemaColumn.UseSearchOrder = 0;
						_schemaColumn.ShowSearchOrder = 0;
						_schemaColumn.DefaultValue = "1";
						_schemaColumn.HasCheckConstraint = false;
						_schemaColumn.FKey = "WorkManagement.GRPPROJ";
						_schemaColumn.FKeyAsCommonID = "WorkManagement.GroupProject";
						_schemaColumn.FKeyColName = "GRPPROJKEY";
						oTable.Columns.Add("GRPPROJKEY", _schemaColumn);

						//INSPKEY
						_schemaColumn = new Welririx.Core.Data.SchemaColumn();
						_schemaColumn.Name = "INSPKEY";
						_schemaColumn.CommonID = "Inspection";
						_schemaColumn.DataType = "I";
						_schemaColumn.ParentObject = oTable;
						_schemaColumn.Length = 0;
						_schemaColumn.UseSearchOrder = 0;
						_schemaColumn.ShowSearchOrder = 0;
						_schemaColumn.DefaultValue = "1";
						_schemaColumn.HasCheckConstraint = false;
						oTable.Columns.Add("INSPKEY", _schemaColumn);
						
						//ISCOSTED
						_schemaColumn = new Welririx.Core.Data.SchemaColumn();
						_schemaColumn.Name = "ISCOSTED";
						_schemaColumn.CommonID = "IsCosted";
						_schemaColumn.DataType = "V";
						_schemaColumn.ParentObject = oTable;
						_schemaColumn.Length = 1;
						_schemaColumn.UseSearchOrder = 0;
						_schemaColumn.ShowSearchOrder = 0;
						_schemaColumn.DefaultValue = "N";
						_schemaColumn.HasCheckConstraint = true;
						oTable.Columns.Add("ISCOSTED", _schemaColumn);
						
						//MODBY
						_schemaColumn = new Welririx.Core.Data.SchemaColumn();
						_schemaColumn.Name = "MODBY";
						_schemaColumn.CommonID = "LastModifiedBy";
						_schemaColumn.DataType = "V";
						_schemaColumn.ParentObject = oTable;
						_schemaColumn.Length = 30;
						_schemaColumn.UseSearchOrder = 0;
						_schemaColumn.ShowSearchOrder = 0;
						_schemaColumn.DefaultValue = "";
						_schemaColumn.HasCheckConstraint = false;
						oTable.Columns.Add("MODBY", _schemaColumn);
						
						//MODDTTM
						_schemaColumn = new Welririx.Core.Data.SchemaColumn();
						_schemaColumn.Name = "MODDTTM";
						_schemaColumn.CommonID = "LastModifiedDateTime";
						_schemaColumn.DataType = "T";
						_schemaColumn.ParentObject = oTable;
						_schemaColumn.Length = 0;
						_schemaColumn.UseSearchOrder = 0;
						_schemaColumn.ShowSearchOrder = 0;
						_schemaColumn.DefaultValue = "";
						_schemaColumn.HasCheckConstraint = false;
						oTable.Columns.Add("MODDTTM", _schemaColumn);
						
						//SCDCMPDTTM
						_schemaColumn = new Welririx.Core.Data.SchemaColumn();
						_schemaColumn.Name = "SCDCMPDTTM";
						_schemaColumn.CommonID = "ScheduledCompletionDateTime";
						_schemaColumn.DataType = "T";
						_schemaColumn.ParentObject = oTable;
						_schemaColumn.Length = 0;
						_schemaColumn.UseSearchOrder = 0;
						_schemaColumn.ShowSearchOrder = 0;
						_schemaColumn.DefaultValue = "";
						_schemaColumn.HasCheckConstraint = false;
						oTable.Columns.Add("SCDCMPDTTM", _schemaColumn);
						
						//SCDSTRDTTM
						_schemaColumn = new Welririx.Core.Data.SchemaColumn();
						_schemaColumn.Name = "SCDSTRDTTM";
						_schemaColumn.CommonID = "ScheduledStartDateTime";
						_schemaColumn.DataType = "T";
						_schemaColumn.ParentObject = oTable;
						_schemaColumn.Length = 0;
						_schemaColumn.UseSearchOrder = 0;
						_schemaColumn.ShowSearchOrder = 0;
						_schemaColumn.DefaultValue = "";
						_schemaColumn.HasCheckConstraint = false;
						oTable.Columns.Add("SCDSTRDTTM", _schemaColumn);
						
						//SCHEDKEY
						_schemaColumn = new Welririx.Core.Data.SchemaColumn();
						_schemaColumn.Name = "SCHEDKEY";
						_schemaColumn.CommonID = "ScheduleKey";
						_schemaColumn.DataType = "I";
						_schemaColumn.ParentObject = oTable;
						_schemaColumn.Length = 0;
						_schemaColumn.UseSearchOrder = 0;
						_schemaColumn.ShowSearchOrder = 0;
						_schemaColumn.DefaultValue = "";
						_schemaColumn.HasCheckConstraint = false;
						_schemaColumn.Key = "PRIMARY";
						_schemaColumn.RefTable = "ZEQ_EMPSCHEDULE";
						oTable.PrimaryKeyColl.Add("SCHEDKEY");
						oTable.Columns.Add("SCHEDKEY", _schemaColumn);
						
						//SERVNO
						_schemaColumn = new Welririx.Core.Data.SchemaColumn();
						_schemaColumn.Name = "SERVNO";
						_schemaColumn.CommonID = "ServiceRequestNumber";
						_schemaColumn.DataType = "I";
						_schemaColumn.ParentObject = oTable;
						_schemaColumn.Length = 0;
						_schemaColumn.UseSearchOrder = 0;
						_schemaColumn.ShowSearchOrder = 0;
						_schemaColumn.DefaultValue = "1";
						_schemaColumn.HasCheckConstraint = false;
						_schemaColumn.FKey = "CRM.CUSTPROB";
						_schemaColumn.FKeyAsCommonID = "CRM.ServiceRequest";
						_schemaColumn.FKeyColName = "SERVNO";
						oTable.Columns.Add("SERVNO", _schemaColumn);
						
						//SOURCE
						_schemaColumn = new Welririx.Core.Data.SchemaColumn();
						_schemaColumn.Name = "SOURCE";
						_schemaColumn.CommonID = "Source";
						_schemaColumn.DataType = "V";
						_schemaColumn.ParentObject = oTable;
						_schemaColumn.Length = 1;
						_schemaColumn.UseSearchOrder = 0;
						_schemaColumn.ShowSearchOrder = 0;
						_schemaColumn.DefaultValue = "";
						_schemaColumn.HasCheckConstraint = true;
						oTable.Columns.Add("SOURCE", _schemaColumn);
						
						//WORKDESC
						_schemaColumn = new Welririx.Core.Data.SchemaColumn();
						_schemaColumn.Name = "WORKDESC";
						_schemaColumn.CommonID = "WorkDescription";
						_schemaColumn.DataType = "N";
						_schemaColumn.ParentObject = oTable;
						_schemaColumn.Length = 0;
						_schemaColumn.UseSearchOrder = 0;
						_schemaColumn.ShowSearchOrder = 0;
						_schemaColumn.DefaultValue = "";
						_schemaColumn.HasCheckConstraint = false;
						oTable.Columns.Add("WORKDESC", _schemaColumn);
						
						//HISTKEY
						_schemaColumn = new Welririx.Core.Data.SchemaColumn();
						_schemaColumn.Name = "HISTKEY";
						_schemaColumn.CommonID = "WorkOrder";
						_schemaColumn.DataType = "I";
						_schemaColumn.ParentObject = oTable;
						_schemaColumn.Length = 0;
						_schemaColumn.UseSearchOrder = 0;
						_schemaColumn.ShowSearchOrder = 0;
						_schemaColumn.DefaultValue = "1";
						_schemaColumn.HasCheckConstraint = false;
						_schemaColumn.FKey = "WorkManagement.HISTORY";
						_schemaColumn.FKeyAsCommonID = "WorkManagement.WorkOrder";
						_schemaColumn.FKeyColName = "HISTKEY";
						oTable.Columns.Add("HISTKEY", _schemaColumn);

						m_SchemaTable = oTable;
					}
				}
			}
			
			oTable = m_SchemaTable;

			return _returnResult;
		}
		
		public static string GetTableNameOfChildCollection(string sFKCommonID)
		{
			return null;
		}
		
		/// <summary>
		/// This method returns the Table Schema for the underlying data store
		/// </summary>
		protected override Welririx.Core.Result GetTheSchemaTable(out Welririx.Core.Data.SchemaTable oTable)
		{
			Welririx.Core.Result _returnResult = Welririx.Core.Result.Success;
			oTable = null;

			_returnResult = GetSchemaTable(out oTable);

			if (_returnResult.IsSuccess)
				_returnResult = AppendParentClassColumnsToSchema(ref oTable);
			
			return _returnResult;
		}
		
		/// <summary>
		/// Sets the value of the property 'name'
		/// </summary>
		/// <param name="name">The name of the property</param>
		/// <param name="value">The new value to set that property to</param>
		public override Welririx.Core.Result SetDataValue(string name, object value)
		{
			Welririx.Core.Result _returnResult = Welririx.Core.Result.Success;

			switch (name.ToUpper())
			{
				case "ADDBY":
					if (CanAutoLoad(name)) LoadByKey();
					if (value is System.String)
					{
						if ((string)value != _employeeScheduleBaseData.ADDBY)
						{
							_employeeScheduleBaseData.SetDirty("ADDBY");
							_employeeScheduleBaseData.ADDBY = (string)value;
							
							InternalOnPropertyChanged("ADDBY", _employeeScheduleBaseData.ADDBY);
						}
						
						if (Welririx.Core.Business.Component.IsEmptyValue(value))
							_employeeScheduleBaseData.SetNull("ADDBY");
						else
							_employeeScheduleBaseData.SetNotNull("ADDBY");
					}
					else
						_returnResult = new Welririx.Core.Result((long)Welririx.Core.ResultCode.ComponentInvalidValue, Welririx.Core.ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", System.Convert.ToString(value)));
					break;
				case "ADDDTTM":
					if (CanAutoLoad(name)) LoadByKey();
					if (value is System.DateTime)
					{
						if ((System.DateTime)value != _employeeScheduleBaseData.ADDDTTM)
						{
							_employeeScheduleBaseData.SetDirty("ADDDTTM");
							_employeeScheduleBaseData.ADDDTTM = (System.DateTime)value;
							
							InternalOnPropertyChanged("ADDDTTM", _employeeScheduleBaseData.ADDDTTM);
						}
						
						if (Welririx.Core.Business.Component.IsEmptyValue(value))
							_employeeScheduleBaseData.SetNull("ADDDTTM");
						else
							_employeeScheduleBaseData.SetNotNull("ADDDTTM");
					}
					else
						_returnResult = new Welririx.Core.Result((long)Welririx.Core.ResultCode.ComponentInvalidValue, Welririx.Core.ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", System.Convert.ToString(value)));
					break;
				case "COMPTYPE":
					if (CanAutoLoad(name)) LoadByKey();
					if (value is System.Int32)
					{
						if ((int)value != _employeeScheduleBaseData.COMPTYPE)
						{
							_employeeScheduleBaseData.SetDirty("COMPTYPE");
							_employeeScheduleBaseData.COMPTYPE = (int)value;
							
							InternalOnPropertyChanged("COMPTYPE", _employeeScheduleBaseData.COMPTYPE);
						}
						
						if (Welririx.Core.Business.Component.IsEmptyValue(value))
							_employeeScheduleBaseData.SetNull("COMPTYPE");
						else
							_employeeScheduleBaseData.SetNotNull("COMPTYPE");
					}
					else
						_returnResult = new Welririx.Core.Result((long)Welririx.Core.ResultCode.ComponentInvalidValue, Welririx.Core.ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", System.Convert.ToString(value)));
					break;
				case "EMPID":
					if (CanAutoLoad(name)) LoadByKey();
					if (value is System.String)
					{
						if ((string)value != _employeeScheduleBaseData.EMPID)
						{
							_employeeScheduleBaseData.SetDirty("EMPID");
							_employeeScheduleBaseData.EMPID = (string)value;
							
							InternalOnPropertyChanged("EMPID", _employeeScheduleBaseData.EMPID);
						}
						
						if (Welririx.Core.Business.Component.IsEmptyValue(value))
							_employeeScheduleBaseData.SetNull("EMPID");
						else
							_employeeScheduleBaseData.SetNotNull("EMPID");
					}
					else
						_returnResult = new Welririx.Core.Result((long)Welririx.Core.ResultCode.ComponentInvalidValue, Welririx.Core.ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", System.Convert.ToString(value)));
					break;
				case "GRPPROJKEY":
					if (CanAutoLoad(name)) LoadByKey();
					if (value is System.Int32)
					{
						if ((int)value != _employeeScheduleBaseData.GRPPROJKEY)
						{
							_employeeScheduleBaseData.SetDirty("GRPPROJKEY");
							_employeeScheduleBaseData.GRPPROJKEY = (int)value;
							
							InternalOnPropertyChanged("GRPPROJKEY", _employeeScheduleBaseData.GRPPROJKEY);
						}
						
						if (Welririx.Core.Business.Component.IsEmptyValue(value))
							_employeeScheduleBaseData.SetNull("GRPPROJKEY");
						else
							_employeeScheduleBaseData.SetNotNull("GRPPROJKEY");
					}
					else
						_returnResult = new Welririx.Core.Result((long)Welririx.Core.ResultCode.ComponentInvalidValue, Welririx.Core.ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", System.Convert.ToString(value)));
					break;
				case "HISTKEY":
					if (CanAutoLoad(name)) LoadByKey();
					if (value is System.Int32)
					{
						if ((int)value != _employeeScheduleBaseData.HISTKEY)
						{
							_employeeScheduleBaseData.SetDirty("HISTKEY");
							_employeeScheduleBaseData.HISTKEY = (int)value;
							
							InternalOnPropertyChanged("HISTKEY", _employeeScheduleBaseData.HISTKEY);
						}
						
						if (Welririx.Core.Business.Component.IsEmptyValue(value))
							_employeeScheduleBaseData.SetNull("HISTKEY");
						else
							_employeeScheduleBaseData.SetNotNull("HISTKEY");
					}
					else
						_returnResult = new Welririx.Core.Result((long)Welririx.Core.ResultCode.ComponentInvalidValue, Welririx.Core.ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", System.Convert.ToString(value)));
					break;
				case "INSPKEY":
					if (CanAutoLoad(name)) LoadByKey();
					if (value is System.Int32)
					{
						if ((int)value != _employeeScheduleBaseData.INSPKEY)
						{
							_employeeScheduleBaseData.SetDirty("INSPKEY");
							_employeeScheduleBaseData.INSPKEY = (int)value;
							
							InternalOnPropertyChanged("INSPKEY", _employeeScheduleBaseData.INSPKEY);
						}
						
						if (Welririx.Core.Business.Component.IsEmptyValue(value))
							_employeeScheduleBaseData.SetNull("INSPKEY");
						else
							_employeeScheduleBaseData.SetNotNull("INSPKEY");
					}
					else
						_returnResult = new Welririx.Core.Result((long)Welririx.Core.ResultCode.ComponentInvalidValue, Welririx.Core.ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", System.Convert.ToString(value)));
					break;
				case "ISCOSTED":
					if (CanAutoLoad(name)) LoadByKey();
					if (value is System.String)
					{
						if ((string)value != _employeeScheduleBaseData.ISCOSTED)
						{
							_employeeScheduleBaseData.SetDirty("ISCOSTED");
							_employeeScheduleBaseData.ISCOSTED = (string)value;
							
							InternalOnPropertyChanged("ISCOSTED", _employeeScheduleBaseData.ISCOSTED);
						}
						
						if (Welririx.Core.Business.Component.IsEmptyValue(value))
							_employeeScheduleBaseData.SetNull("ISCOSTED");
						else
							_employeeScheduleBaseData.SetNotNull("ISCOSTED");
					}
					else
						_returnResult = new Welririx.Core.Result((long)Welririx.Core.ResultCode.ComponentInvalidValue, Welririx.Core.ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", System.Convert.ToString(value)));
					break;
				case "LEAVEKEY":
					if (CanAutoLoad(name)) LoadByKey();
					if (value is System.Int32)
					{
						if ((int)value != _employeeScheduleBaseData.LEAVEKEY)
						{
							_employeeScheduleBaseData.SetDirty("LEAVEKEY");
							_employeeScheduleBaseData.LEAVEKEY = (int)value;
							
							InternalOnPropertyChanged("LEAVEKEY", _employeeScheduleBaseData.LEAVEKEY);
						}
						
						if (Welririx.Core.Business.Component.IsEmptyValue(value))
							_employeeScheduleBaseData.SetNull("LEAVEKEY");
						else
							_employeeScheduleBaseData.SetNotNull("LEAVEKEY");
					}
					else
						_returnResult = new Welririx.Core.Result((long)Welririx.Core.ResultCode.ComponentInvalidValue, Welririx.Core.ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", System.Convert.ToString(value)));
					break;
				case "MODBY":
					if (CanAutoLoad(name)) LoadByKey();
					if (value is System.String)
					{
						if ((string)value != _employeeScheduleBaseData.MODBY)
						{
							_employeeScheduleBaseData.SetDirty("MODBY");
							_employeeScheduleBaseData.MODBY = (string)value;
							
							InternalOnPropertyChanged("MODBY", _employeeScheduleBaseData.MODBY);
						}
						
						if (Welririx.Core.Business.Component.IsEmptyValue(value))
							_employeeScheduleBaseData.SetNull("MODBY");
						else
							_employeeScheduleBaseData.SetNotNull("MODBY");
					}
					else
						_returnResult = new Welririx.Core.Result((long)Welririx.Core.ResultCode.ComponentInvalidValue, Welririx.Core.ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", System.Convert.ToString(value)));
					break;
				case "MODDTTM":
					if (CanAutoLoad(name)) LoadByKey();
					if (value is System.DateTime)
					{
						if ((System.DateTime)value != _employeeScheduleBaseData.MODDTTM)
						{
							_employeeScheduleBaseData.SetDirty("MODDTTM");
							_employeeScheduleBaseData.MODDTTM = (System.DateTime)value;
							
							InternalOnPropertyChanged("MODDTTM", _employeeScheduleBaseData.MODDTTM);
						}
						
						if (Welririx.Core.Business.Component.IsEmptyValue(value))
							_employeeScheduleBaseData.SetNull("MODDTTM");
						else
							_employeeScheduleBaseData.SetNotNull("MODDTTM");
					}
					else
						_returnResult = new Welririx.Core.Result((long)Welririx.Core.ResultCode.ComponentInvalidValue, Welririx.Core.ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", System.Convert.ToString(value)));
					break;
				case "OTHERKEY":
					if (CanAutoLoad(name)) LoadByKey();
					if (value is System.Int32)
					{
						if ((int)value != _employeeScheduleBaseData.OTHERKEY)
						{
							_employeeScheduleBaseData.SetDirty("OTHERKEY");
							_employeeScheduleBaseData.OTHERKEY = (int)value;
							
							InternalOnPropertyChanged("OTHERKEY", _employeeScheduleBaseData.OTHERKEY);
						}
						
						if (Welririx.Core.Business.Component.IsEmptyValue(value))
							_employeeScheduleBaseData.SetNull("OTHERKEY");
						else
							_employeeScheduleBaseData.SetNotNull("OTHERKEY");
					}
					else
						_returnResult = new Welririx.Core.Result((long)Welririx.Core.ResultCode.ComponentInvalidValue, Welririx.Core.ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", System.Convert.ToString(value)));
					break;
				case "SCDCMPDTTM":
					if (CanAutoLoad(name)) LoadByKey();
					if (value is System.DateTime)
					{
						if ((System.DateTime)value != _employeeScheduleBaseData.SCDCMPDTTM)
						{
							_employeeScheduleBaseData.SetDirty("SCDCMPDTTM");
							_employeeScheduleBaseData.SCDCMPDTTM = (System.DateTime)value;
							
							InternalOnPropertyChanged("SCDCMPDTTM", _employeeScheduleBaseData.SCDCMPDTTM);
						}
						
						if (Welririx.Core.Business.Component.IsEmptyValue(value))
							_employeeScheduleBaseData.SetNull("SCDCMPDTTM");
						else
							_employeeScheduleBaseData.SetNotNull("SCDCMPDTTM");
					}
					else
						_returnResult = new Welririx.Core.Result((long)Welririx.Core.ResultCode.ComponentInvalidValue, Welririx.Core.ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", System.Convert.ToString(value)));
					break;
				case "SCDSTRDTTM":
					if (CanAutoLoad(name)) LoadByKey();
					if (value is System.DateTime)
					{
						if ((System.DateTime)value != _employeeScheduleBaseData.SCDSTRDTTM)
						{
							_employeeScheduleBaseData.SetDirty("SCDSTRDTTM");
							_employeeScheduleBaseData.SCDSTRDTTM = (System.DateTime)value;
							
							InternalOnPropertyChanged("SCDSTRDTTM", _employeeScheduleBaseData.SCDSTRDTTM);
						}
						
						if (Welririx.Core.Business.Component.IsEmptyValue(value))
							_employeeScheduleBaseData.SetNull("SCDSTRDTTM");
						else
							_employeeScheduleBaseData.SetNotNull("SCDSTRDTTM");
					}
					else
						_returnResult = new Welririx.Core.Result((long)Welririx.Core.ResultCode.ComponentInvalidValue, Welririx.Core.ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", System.Convert.ToString(value)));
					break;
				case "SCHEDKEY":
					//No Load required, since this is a primary key, and all primary keys always have values
					if (value is System.Int32)
					{
						if ((int)value != _employeeScheduleBaseData.SCHEDKEY)
						{
							_employeeScheduleBaseData.SetDirty("SCHEDKEY");
	
							//If this is a Primary Key reference, then there are several things that we will need to do
							//	1. Set the object to invalid, since a different primary key may mean a different record exists
							IsValid = false;

							//	2. Set the object to Unloaded, since just because you are changing the primary key, it doesn't mean that
							//		that record has been loaded yet
							IsLoaded = false;

							_employeeScheduleBaseData.SCHEDKEY = (int)value;
							
							//	3. Set the object to notify its parent that its key has changed, but has not been saved yet,
							//		so that if it is part of a Parent/Child relationship, it will be resaved when the parent is next saved
							NotifyParent();
							
							InternalOnPropertyChanged("SCHEDKEY", _employeeScheduleBaseData.SCHEDKEY);
						}
						
						if (Welririx.Core.Business.Component.IsEmptyValue(value))
							_employeeScheduleBaseData.SetNull("SCHEDKEY");
						else
							_employeeScheduleBaseData.SetNotNull("SCHEDKEY");
					}
					else
						_returnResult = new Welririx.Core.Result((long)Welririx.Core.ResultCode.ComponentInvalidValue, Welririx.Core.ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", System.Convert.ToString(value)));
					break;
				case "SERVNO":
					if (CanAutoLoad(name)) LoadByKey();
					if (value is System.Int32)
					{
						if ((int)value != _employeeScheduleBaseData.SERVNO)
						{
							_employeeScheduleBaseData.SetDirty("SERVNO");
							_employeeScheduleBaseData.SERVNO = (int)value;
							
							InternalOnPropertyChanged("SERVNO", _employeeScheduleBaseData.SERVNO);
						}
						
						if (Welririx.Core.Business.Component.IsEmptyValue(value))
							_employeeScheduleBaseData.SetNull("SERVNO");
						else
							_employeeScheduleBaseData.SetNotNull("SERVNO");
					}
					else
						_returnResult = new Welririx.Core.Result((long)Welririx.Core.ResultCode.ComponentInvalidValue, Welririx.Core.ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", System.Convert.ToString(value)));
					break;
				case "SOURCE":
					if (CanAutoLoad(name)) LoadByKey();
					if (value is ScheduleSource)
					{
						SetProperty("Source", value);
					}
					else if (value is System.String)
					{
						if ((string)value != _employeeScheduleBaseData.SOURCE)
						{
							_employeeScheduleBaseData.SetDirty("SOURCE");
							_employeeScheduleBaseData.SOURCE = (string)value;
							
							InternalOnPropertyChanged("SOURCE", _employeeScheduleBaseData.SOURCE);
						}
						
						if (Welririx.Core.Business.Component.IsEmptyValue(value))
							_employeeScheduleBaseData.SetNull("SOURCE");
						else
							_employeeScheduleBaseData.SetNotNull("SOURCE");
					}
					else
						_returnResult = new Welririx.Core.Result((long)Welririx.Core.ResultCode.ComponentInvalidValue, Welririx.Core.ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", System.Convert.ToString(value)));
					break;
				case "WORKDESC":
					if (CanAutoLoad(name)) LoadByKey();
					if (value is System.String)
					{
						if ((string)value != _employeeScheduleBaseData.WORKDESC)
						{
							_employeeScheduleBaseData.SetDirty("WORKDESC");
							_employeeScheduleBaseData.WORKDESC = (string)value;
							
							InternalOnPropertyChanged("WORKDESC", _employeeScheduleBaseData.WORKDESC);
						}
						
						if (Welririx.Core.Business.Component.IsEmptyValue(value))
							_employeeScheduleBaseData.SetNull("WORKDESC");
						else
							_employeeScheduleBaseData.SetNotNull("WORKDESC");
					}
					else
						_returnResult = new Welririx.Core.Result((long)Welririx.Core.ResultCode.ComponentInvalidValue, Welririx.Core.ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", System.Convert.ToString(value)));
					break;
				default:
					_returnResult = base.SetDataValue(name, value);
					break;
			}
			
			return _returnResult;
		}

        /// <summary>
        /// Resets the default values for all columns on this table
        /// </summary>
		public override void SetDefaultValues()
		{
			_employeeScheduleBaseData.ADDBY = Welririx.Core.Business.NullDefault.StringDefault;
			_employeeScheduleBaseData.ADDDTTM = Welririx.Core.Business.NullDefault.DateTimeDefault;
			_employeeScheduleBaseData.COMPTYPE = Welririx.Core.Business.NullDefault.IntDefault;
			_employeeScheduleBaseData.EMPID = Welririx.Core.Business.NullDefault.StringDefault;
			_employeeScheduleBaseData.GRPPROJKEY = Welririx.Core.Business.NullDefault.IntDefault;
			_employeeScheduleBaseData.HISTKEY = Welririx.Core.Business.NullDefault.IntDefault;
			_employeeScheduleBaseData.INSPKEY = 1;
			_employeeScheduleBaseData.ISCOSTED = "N";
			_employeeScheduleBaseData.LEAVEKEY = Welririx.Core.Business.NullDefault.IntDefault;
			_employeeScheduleBaseData.MODBY = Welririx.Core.Business.NullDefault.StringDefault;
			_employeeScheduleBaseData.MODDTTM = Welririx.Core.Business.NullDefault.DateTimeDefault;
			_employeeScheduleBaseData.OTHERKEY = Welririx.Core.Business.NullDefault.IntDefault;
			_employeeScheduleBaseData.SCDCMPDTTM = Welririx.Core.Business.NullDefault.DateTimeDefault;
			_employeeScheduleBaseData.SCDSTRDTTM = Welririx.Core.Business.NullDefault.DateTimeDefault;
			_employeeScheduleBaseData.SCHEDKEY = Welririx.Core.Business.NullDefault.IntDefault;
			_employeeScheduleBaseData.SERVNO = Welririx.Core.Business.NullDefault.IntDefault;
			_employeeScheduleBaseData.SOURCE = Welririx.Core.Business.NullDefault.StringDefault;
			_employeeScheduleBaseData.WORKDESC = Welririx.Core.Business.NullDefault.StringDefault;

			base.SetDefaultValues();
		}

	}
}
