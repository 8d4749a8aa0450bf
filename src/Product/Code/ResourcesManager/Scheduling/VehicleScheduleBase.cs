namespace Welririx.ResourcesManager.Scheduling
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.Serialization;
    using System.Security.Permissions;
    using System.Xml.Schema;
    using System.Xml.Serialization;

    using Welririx.Core;
    using Welririx.Core.Attributes;
    using Welririx.Core.Business;
    using Welririx.Core.Data;
    using Welririx.AssetManagement;
    using Welririx.WorkManagement;
    using Welririx.CRM;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("Code Generator Rev 8.4.0.0", "8.4.0.0")]
    public abstract class VehicleScheduleBase : Component, IVehicleScheduleBase
	{
		#region SchemaInfo and Constructors
		protected static SchemaTable m_SchemaTable;
		private static object	     m_SchemaTableSync = new object();
		
		private VehicleScheduleBaseData _vehicleScheduleBaseData = new VehicleScheduleBaseData();
		
		public VehicleScheduleBase()
		{
			m_sTableName = "VEHSCHEDULE";
			KeyColumns.Add(new DBRef( m_sTableName, "SCHEDKEY"));
			SetDefaultValues();
		}

		public VehicleScheduleBase(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context) 
		{
			m_sTableName = "VEHSCHEDULE";
			KeyColumns.Add(new DBRef( m_sTableName, "SCHEDKEY"));
			SetDefaultValues();
		}
		#endregion

		#region Live Properties
		///<Summary>
		/// Asset
		///</Summary>
		public virtual IAsset Asset
		{
			
			get
			{
				if (CanAutoLoad("COMPKEY"))
					LoadByKey();
				Result oResult = null;
				IComponent bpOut = null;
				if (_vehicleScheduleBaseData.COMPKEY == NullDefault.IntDefault)
				{
					_vehicleScheduleBaseData.COMPKEY = 1;
					_vehicleScheduleBaseData.SetNotNull("COMPKEY");
				}
				oResult = GetChild("Welririx.AssetManagement.Asset", "Asset", ref bpOut, true);
				if( oResult[0].Code==30 )
				{
					((IAsset)bpOut).AssetKey = _vehicleScheduleBaseData.COMPKEY;
				}
				else if( bpOut!=null )
				{
					_vehicleScheduleBaseData.COMPKEY = ((IAsset)bpOut).AssetKey;
					InternalOnPropertyChanged("COMPKEY",_vehicleScheduleBaseData.COMPKEY);
				}
				return (IAsset)bpOut;
			}
			
			set
			{
				if (CanAutoLoad("COMPKEY"))
					LoadByKey();
				bool bIsDirty = false;
				if( (value==null && _vehicleScheduleBaseData.COMPKEY != NullDefault.IntDefault) ||
					(value!=null && _vehicleScheduleBaseData.COMPKEY != ((IAsset)value).AssetKey) )
				{
					_vehicleScheduleBaseData.SetDirty("COMPKEY");
					bIsDirty = true;
				}
				if( value==null || ((IAsset)value).AssetKey==0 )
				{
					RemoveChild("Welririx.AssetManagement.Asset","Asset");
					_vehicleScheduleBaseData.COMPKEY = 1;
				}
				else
				{
					SetChild("Welririx.AssetManagement.Asset", "Asset", (IComponent)value);
					_vehicleScheduleBaseData.COMPKEY = ((IAsset)value).AssetKey;
				}
				_vehicleScheduleBaseData.SetNotNull("COMPKEY");
				if( bIsDirty )
					InternalOnPropertyChanged("COMPKEY",_vehicleScheduleBaseData.COMPKEY);
			}
		}


		///<Summary>
		/// AssetType
		///</Summary>
		public virtual IAssetType AssetType
		{
			
			get
			{
				if (CanAutoLoad("COMPTYPE"))
					LoadByKey();
				Result oResult = null;
				IComponent bpOut = null;
				if (_vehicleScheduleBaseData.COMPTYPE == NullDefault.IntDefault)
				{
					_vehicleScheduleBaseData.COMPTYPE = 1;
					_vehicleScheduleBaseData.SetNotNull("COMPTYPE");
				}
				oResult = GetChild("Welririx.AssetManagement.AssetType", "AssetType", ref bpOut, true);
				if( oResult[0].Code==30 )
				{
					((IAssetType)bpOut).AssetType = _vehicleScheduleBaseData.COMPTYPE;
				}
				else if( bpOut!=null )
				{
					_vehicleScheduleBaseData.COMPTYPE = ((IAssetType)bpOut).AssetType;
					InternalOnPropertyChanged("COMPTYPE",_vehicleScheduleBaseData.COMPTYPE);
				}
				return (IAssetType)bpOut;
			}
			
			set
			{
				if (CanAutoLoad("COMPTYPE"))
					LoadByKey();
				bool bIsDirty = false;
				if( (value==null && _vehicleScheduleBaseData.COMPTYPE != NullDefault.IntDefault) ||
					(value!=null && _vehicleScheduleBaseData.COMPTYPE != ((IAssetType)value).AssetType) )
				{
					_vehicleScheduleBaseData.SetDirty("COMPTYPE");
					bIsDirty = true;
				}
				if( value==null || ((IAssetType)value).AssetType==0 )
				{
					RemoveChild("Welririx.AssetManagement.AssetType","AssetType");
					_vehicleScheduleBaseData.COMPTYPE = 1;
				}
				else
				{
					SetChild("Welririx.AssetManagement.AssetType", "AssetType", (IComponent)value);
					_vehicleScheduleBaseData.COMPTYPE = ((IAssetType)value).AssetType;
				}
				_vehicleScheduleBaseData.SetNotNull("COMPTYPE");
				if( bIsDirty )
					InternalOnPropertyChanged("COMPTYPE",_vehicleScheduleBaseData.COMPTYPE);
			}
		}


		///<Summary>
		/// GroupProject
		///</Summary>
		public virtual IGroupProject GroupProject
		{
			
			get
			{
				if (CanAutoLoad("GRPPROJKEY"))
					LoadByKey();
				Result oResult = null;
				IComponent bpOut = null;
				if (_vehicleScheduleBaseData.GRPPROJKEY == NullDefault.IntDefault)
				{
					_vehicleScheduleBaseData.GRPPROJKEY = 1;
					_vehicleScheduleBaseData.SetNotNull("GRPPROJKEY");
				}
				oResult = GetChild("Welririx.WorkManagement.GroupProject", "GroupProject", ref bpOut, true);
				if( oResult[0].Code==30 )
				{
					((IGroupProject)bpOut).GroupProjectKey = _vehicleScheduleBaseData.GRPPROJKEY;
				}
				else if( bpOut!=null )
				{
					_vehicleScheduleBaseData.GRPPROJKEY = ((IGroupProject)bpOut).GroupProjectKey;
					InternalOnPropertyChanged("GRPPROJKEY",_vehicleScheduleBaseData.GRPPROJKEY);
				}
				return (IGroupProject)bpOut;
			}
			
			set
			{
				if (CanAutoLoad("GRPPROJKEY"))
					LoadByKey();
				bool bIsDirty = false;
				if( (value==null && _vehicleScheduleBaseData.GRPPROJKEY != NullDefault.IntDefault) ||
					(value!=null && _vehicleScheduleBaseData.GRPPROJKEY != ((IGroupProject)value).GroupProjectKey) )
				{
					_vehicleScheduleBaseData.SetDirty("GRPPROJKEY");
					bIsDirty = true;
				}
				if( value==null || ((IGroupProject)value).GroupProjectKey==0 )
				{
					RemoveChild("Welririx.WorkManagement.GroupProject","GroupProject");
					_vehicleScheduleBaseData.GRPPROJKEY = 1;
				}
				else
				{
					SetChild("Welririx.WorkManagement.GroupProject", "GroupProject", (IComponent)value);
					_vehicleScheduleBaseData.GRPPROJKEY = ((IGroupProject)value).GroupProjectKey;
				}
				_vehicleScheduleBaseData.SetNotNull("GRPPROJKEY");
				if( bIsDirty )
					InternalOnPropertyChanged("GRPPROJKEY",_vehicleScheduleBaseData.GRPPROJKEY);
			}
		}


		///<Summary>
		/// Inspection
		///</Summary>
		public virtual int Inspection
		{
			
			get
			{
				if (CanAutoLoad("INSPKEY"))
					LoadByKey();
				return _vehicleScheduleBaseData.INSPKEY;
			}
			
			set
			{
				if (CanAutoLoad("INSPKEY"))
					LoadByKey();
				bool bIsDirty = false;
				if (_vehicleScheduleBaseData.INSPKEY != value)
				{
					_vehicleScheduleBaseData.SetDirty("INSPKEY");
					bIsDirty = true;
				}
				if(Component.IsEmptyValue(value))
				{
					_vehicleScheduleBaseData.SetNull("INSPKEY");
					_vehicleScheduleBaseData.INSPKEY = NullDefault.IntDefault;
				}
				else
				{
					_vehicleScheduleBaseData.SetNotNull("INSPKEY");
					_vehicleScheduleBaseData.INSPKEY = value;
				}
				if (bIsDirty)
					InternalOnPropertyChanged("INSPKEY",_vehicleScheduleBaseData.INSPKEY);
			}
		}


		///<Summary>
		/// IsCosted
		///</Summary>
		public virtual bool IsCosted
		{
			
			get
			{
				if (CanAutoLoad("ISCOSTED"))
					LoadByKey();
				return _vehicleScheduleBaseData.ISCOSTED == "Y" ? true : false;
			}
			
			set
			{
				if (CanAutoLoad("ISCOSTED"))
					LoadByKey();
				bool bIsDirty = false;
				if (_vehicleScheduleBaseData.ISCOSTED != (value ? "Y" : "N"))
				{
					_vehicleScheduleBaseData.SetDirty("ISCOSTED");
					bIsDirty = true;
				}
				if(Component.IsEmptyValue(value))
				{
					_vehicleScheduleBaseData.SetNull("ISCOSTED");
					_vehicleScheduleBaseData.ISCOSTED = "N";
				}
				else
				{
					_vehicleScheduleBaseData.SetNotNull("ISCOSTED");
					_vehicleScheduleBaseData.ISCOSTED = value ? "Y" : "N";
				}
				if (bIsDirty)
					InternalOnPropertyChanged("ISCOSTED",_vehicleScheduleBaseData.ISCOSTED);
			}
		}


		///<Summary>
		/// ScheduledCompletionDateTime
		///</Summary>
		public virtual System.DateTime ScheduledCompletionDateTime
		{
			
			get
			{
				if (CanAutoLoad("SCDCMPDTTM"))
					LoadByKey();
				return _vehicleScheduleBaseData.SCDCMPDTTM;
			}
			
			set
			{
				if (CanAutoLoad("SCDCMPDTTM"))
					LoadByKey();
				bool bIsDirty = false;
				if (_vehicleScheduleBaseData.SCDCMPDTTM != value)
				{
					_vehicleScheduleBaseData.SetDirty("SCDCMPDTTM");
					bIsDirty = true;
				}
				if(Component.IsEmptyValue(value))
				{
					_vehicleScheduleBaseData.SetNull("SCDCMPDTTM");
					_vehicleScheduleBaseData.SCDCMPDTTM = NullDefault.DateTimeDefault;
				}
				else
				{
					_vehicleScheduleBaseData.SetNotNull("SCDCMPDTTM");
					_vehicleScheduleBaseData.SCDCMPDTTM = value;
				}
				if (bIsDirty)
					InternalOnPropertyChanged("SCDCMPDTTM",_vehicleScheduleBaseData.SCDCMPDTTM);
			}
		}


		///<Summary>
		/// ScheduledStartDateTime
		///</Summary>
		public virtual System.DateTime ScheduledStartDateTime
		{
			
			get
			{
				if (CanAutoLoad("SCDSTRDTTM"))
					LoadByKey();
				return _vehicleScheduleBaseData.SCDSTRDTTM;
			}
			
			set
			{
				if (CanAutoLoad("SCDSTRDTTM"))
					LoadByKey();
				bool bIsDirty = false;
				if (_vehicleScheduleBaseData.SCDSTRDTTM != value)
				{
					_vehicleScheduleBaseData.SetDirty("SCDSTRDTTM");
					bIsDirty = true;
				}
				if(Component.IsEmptyValue(value))
				{
					_vehicleScheduleBaseData.SetNull("SCDSTRDTTM");
					_vehicleScheduleBaseData.SCDSTRDTTM = NullDefault.DateTimeDefault;
				}
				else
				{
					_vehicleScheduleBaseData.SetNotNull("SCDSTRDTTM");
					_vehicleScheduleBaseData.SCDSTRDTTM = value;
				}
				if (bIsDirty)
					InternalOnPropertyChanged("SCDSTRDTTM",_vehicleScheduleBaseData.SCDSTRDTTM);
			}
		}


		///<Summary>
		/// ScheduleKey
		///</Summary>
		public virtual int ScheduleKey
		{
			
			get
			{
				return _vehicleScheduleBaseData.SCHEDKEY;
			}
			
			set
			{
				bool bResetValid = false;
				bool bIsDirty = false;
				if (_vehicleScheduleBaseData.SCHEDKEY != value)
				{
					_vehicleScheduleBaseData.SetDirty("SCHEDKEY");
					bIsDirty = true;
					IsValid = false;
					IsLoaded = false;
					bResetValid = true;
				}
				if(Component.IsEmptyValue(value))
				{
					_vehicleScheduleBaseData.SetNull("SCHEDKEY");
					_vehicleScheduleBaseData.SCHEDKEY = NullDefault.IntDefault;
				}
				else
				{
					_vehicleScheduleBaseData.SetNotNull("SCHEDKEY");
					_vehicleScheduleBaseData.SCHEDKEY = value;
				}
				if (bResetValid)
					NotifyParent();
				if (bIsDirty)
					InternalOnPropertyChanged("SCHEDKEY",_vehicleScheduleBaseData.SCHEDKEY);
			}
		}


		///<Summary>
		/// ServiceRequestNumber
		///</Summary>
		public virtual IServiceRequest ServiceRequestNumber
		{
			
			get
			{
				if (CanAutoLoad("SERVNO"))
					LoadByKey();
				Result oResult = null;
				IComponent bpOut = null;
				if (_vehicleScheduleBaseData.SERVNO == NullDefault.IntDefault)
				{
					_vehicleScheduleBaseData.SERVNO = 1;
					_vehicleScheduleBaseData.SetNotNull("SERVNO");
				}
				oResult = GetChild("Welririx.CRM.ServiceRequest", "ServiceRequestNumber", ref bpOut, true);
				if( oResult[0].Code==30 )
				{
					((IServiceRequest)bpOut).ServiceRequestNumber = _vehicleScheduleBaseData.SERVNO;
				}
				else if( bpOut!=null )
				{
					_vehicleScheduleBaseData.SERVNO = ((IServiceRequest)bpOut).ServiceRequestNumber;
					InternalOnPropertyChanged("SERVNO",_vehicleScheduleBaseData.SERVNO);
				}
				return (IServiceRequest)bpOut;
			}
			
			set
			{
				if (CanAutoLoad("SERVNO"))
					LoadByKey();
				bool bIsDirty = false;
				if( (value==null && _vehicleScheduleBaseData.SERVNO != NullDefault.IntDefault) ||
					(value!=null && _vehicleScheduleBaseData.SERVNO != ((IServiceRequest)value).ServiceRequestNumber) )
				{
					_vehicleScheduleBaseData.SetDirty("SERVNO");
					bIsDirty = true;
				}
				if( value==null || ((IServiceRequest)value).ServiceRequestNumber==0 )
				{
					RemoveChild("Welririx.CRM.ServiceRequest","ServiceRequestNumber");
					_vehicleScheduleBaseData.SERVNO = 1;
				}
				else
				{
					SetChild("Welririx.CRM.ServiceRequest", "ServiceRequestNumber", (IComponent)value);
					_vehicleScheduleBaseData.SERVNO = ((IServiceRequest)value).ServiceRequestNumber;
				}
				_vehicleScheduleBaseData.SetNotNull("SERVNO");
				if( bIsDirty )
					InternalOnPropertyChanged("SERVNO",_vehicleScheduleBaseData.SERVNO);
			}
		}


		///<Summary>
		/// Source
		///</Summary> 
		public virtual ScheduleSource Source
		{
				
			get
			{
				if (CanAutoLoad("SOURCE"))
					LoadByKey();
				var oEnt = _vehicleScheduleBaseData.SOURCE;
				if (oEnt.Length == 0)
					return ScheduleSource.NullValue;
				else
					return (ScheduleSource)oEnt[0];
			}
			
			set
			{
				bool bIsDirty = false;
				if (CanAutoLoad("SOURCE"))
					LoadByKey();
				if (_vehicleScheduleBaseData.SOURCE != (((char)value)).ToString())
				{
					_vehicleScheduleBaseData.SetDirty("SOURCE");
					bIsDirty=true;
				}
				if(value==ScheduleSource.NullValue)
				{
					_vehicleScheduleBaseData.SetNull("SOURCE");
					_vehicleScheduleBaseData.SOURCE = NullDefault.StringDefault;
				}
				else
				{
					_vehicleScheduleBaseData.SetNotNull("SOURCE");
					_vehicleScheduleBaseData.SOURCE = (((char)value)).ToString();
				}
				if(bIsDirty)
					InternalOnPropertyChanged("SOURCE",_vehicleScheduleBaseData.SOURCE);
			}
		}


		///<Summary>
		/// WorkDescription
		///</Summary>
		public virtual string WorkDescription
		{
			
			get
			{
				if (CanAutoLoad("WORKDESC"))
					LoadByKey();
				return _vehicleScheduleBaseData.WORKDESC;
			}
			
			set
			{
				if (CanAutoLoad("WORKDESC"))
					LoadByKey();
				bool bIsDirty = false;
				if (_vehicleScheduleBaseData.WORKDESC != value)
				{
					_vehicleScheduleBaseData.SetDirty("WORKDESC");
					bIsDirty = true;
				}
				if(Component.IsEmptyValue(value))
				{
					_vehicleScheduleBaseData.SetNull("WORKDESC");
					_vehicleScheduleBaseData.WORKDESC = NullDefault.StringDefault;
				}
				else
				{
					_vehicleScheduleBaseData.SetNotNull("WORKDESC");
					_vehicleScheduleBaseData.WORKDESC = value;
				}
				if (bIsDirty)
					InternalOnPropertyChanged("WORKDESC",_vehicleScheduleBaseData.WORKDESC);
			}
		}


		///<Summary>
		/// WorkOrder
		///</Summary>
		public virtual IWorkOrder WorkOrder
		{
			
			get
			{
				if (CanAutoLoad("HISTKEY"))
					LoadByKey();
				Result oResult = null;
				IComponent bpOut = null;
				if (_vehicleScheduleBaseData.HISTKEY == NullDefault.IntDefault)
				{
					_vehicleScheduleBaseData.HISTKEY = 1;
					_vehicleScheduleBaseData.SetNotNull("HISTKEY");
				}
				oResult = GetChild("Welririx.WorkManagement.WorkOrder", "WorkOrder", ref bpOut, true);
				if( oResult[0].Code==30 )
				{
					((IWorkOrder)bpOut).WorkOrderNumber = _vehicleScheduleBaseData.HISTKEY;
				}
				else if( bpOut!=null )
				{
					_vehicleScheduleBaseData.HISTKEY = ((IWorkOrder)bpOut).WorkOrderNumber;
					InternalOnPropertyChanged("HISTKEY",_vehicleScheduleBaseData.HISTKEY);
				}
				return (IWorkOrder)bpOut;
			}
			
			set
			{
				if (CanAutoLoad("HISTKEY"))
					LoadByKey();
				bool bIsDirty = false;
				if( (value==null && _vehicleScheduleBaseData.HISTKEY != NullDefault.IntDefault) ||
					(value!=null && _vehicleScheduleBaseData.HISTKEY != ((IWorkOrder)value).WorkOrderNumber) )
				{
					_vehicleScheduleBaseData.SetDirty("HISTKEY");
					bIsDirty = true;
				}
				if( value==null || ((IWorkOrder)value).WorkOrderNumber==0 )
				{
					RemoveChild("Welririx.WorkManagement.WorkOrder","WorkOrder");
					_vehicleScheduleBaseData.HISTKEY = 1;
				}
				else
				{
					SetChild("Welririx.WorkManagement.WorkOrder", "WorkOrder", (IComponent)value);
					_vehicleScheduleBaseData.HISTKEY = ((IWorkOrder)value).WorkOrderNumber;
				}
				_vehicleScheduleBaseData.SetNotNull("HISTKEY");
				if( bIsDirty )
					InternalOnPropertyChanged("HISTKEY",_vehicleScheduleBaseData.HISTKEY);
			}
		}



		public override string SystemLicense
		{
		    get
			{
				return "";
		    }
		}

		#endregion

		#region Data Store Accessor - This region is used by the AutoCodeBase and should not normally be modified.

		[ClientVisibility(ClientVisibility.VisibilityLevel.Private)] 
		public override IComponentData UnderlyingDataStore
		{
			get
			{
				return (IComponentData)_vehicleScheduleBaseData;
			}
		}
		#endregion

		#region Business Methods
		protected override Result CheckAllRequired()
		{
			Result oResult = Result.Success;
			Result oAllResult = Result.Success;

			oResult = base.CheckAllRequired();
			if (this.IsNull("SCHEDKEY"))
			    if ( this.ComponentStatus != Welririx.Core.Data.ComponentProcessStatus.Delete )
					oResult = oResult.Add( new Result(6735007, ResultSeverity.Information, LoadLocalString("Component_ErrorRequired", new string[] {"ScheduleKey", "VehicleSchedule"})));

			return oResult;
		}

		protected override Result CheckChildrenInDatabase()
		{
			Result oResult = Result.Success;
			Result oChildResult = Result.Success;
		
			oResult = base.CheckChildrenInDatabase();

			if( this.Asset!=null )
			{
				oChildResult = ((IAsset)(Asset)).CheckInDatabase();
				if( !oChildResult.IsSuccess ) 
				{
					oResult = oResult.Add(new Result(6735001, ResultSeverity.Information, this.LoadLocalString("Component_ErrorInvalidRecord", new string[]{"Asset"})));
					oResult = oResult.Add(oChildResult);
				}
				else if( this.IsDirty("COMPKEY") && !((IAsset)Asset).IsEffective && ((IAsset)(Asset)).IsLoaded )
		        {
					oResult = oResult.Add(new Result(2029, ResultSeverity.Information, this.LoadLocalString("Component_ErrorNotEffective", new string[]{ "Asset"})));
		        }
				else
				{
					// Force an update in the child's parent reference and foreign key value
					Asset = Asset;
				}
			}
			if( this.AssetType!=null )
			{
				oChildResult = ((IAssetType)(AssetType)).CheckInDatabase();
				if( !oChildResult.IsSuccess ) 
				{
					oResult = oResult.Add(new Result(6735002, ResultSeverity.Information, this.LoadLocalString("Component_ErrorInvalidRecord", new string[]{"AssetType"})));
					oResult = oResult.Add(oChildResult);
				}
				else if( this.IsDirty("COMPTYPE") && !((IAssetType)AssetType).IsEffective && ((IAssetType)(AssetType)).IsLoaded )
		        {
					oResult = oResult.Add(new Result(2029, ResultSeverity.Information, this.LoadLocalString("Component_ErrorNotEffective", new string[]{ "AssetType"})));
		        }
				else
				{
					// Force an update in the child's parent reference and foreign key value
					AssetType = AssetType;
				}
			}
			if( this.GroupProject!=null )
			{
				oChildResult = ((IGroupProject)(GroupProject)).CheckInDatabase();
				if( !oChildResult.IsSuccess ) 
				{
					oResult = oResult.Add(new Result(6735004, ResultSeverity.Information, this.LoadLocalString("Component_ErrorInvalidRecord", new string[]{"GroupProject"})));
					oResult = oResult.Add(oChildResult);
				}
				else if( this.IsDirty("GRPPROJKEY") && !((IGroupProject)GroupProject).IsEffective && ((IGroupProject)(GroupProject)).IsLoaded )
		        {
					oResult = oResult.Add(new Result(2029, ResultSeverity.Information, this.LoadLocalString("Component_ErrorNotEffective", new string[]{ "GroupProject"})));
		        }
				else
				{
					// Force an update in the child's parent reference and foreign key value
					GroupProject = GroupProject;
				}
			}
			if( this.ServiceRequestNumber!=null )
			{
				oChildResult = ((IServiceRequest)(ServiceRequestNumber)).CheckInDatabase();
				if( !oChildResult.IsSuccess ) 
				{
					oResult = oResult.Add(new Result(6735009, ResultSeverity.Information, this.LoadLocalString("Component_ErrorInvalidRecord", new string[]{"ServiceRequestNumber"})));
					oResult = oResult.Add(oChildResult);
				}
				else if( this.IsDirty("SERVNO") && !((IServiceRequest)ServiceRequestNumber).IsEffective && ((IServiceRequest)(ServiceRequestNumber)).IsLoaded )
		        {
					oResult = oResult.Add(new Result(2029, ResultSeverity.Information, this.LoadLocalString("Component_ErrorNotEffective", new string[]{ "ServiceRequestNumber"})));
		        }
				else
				{
					// Force an update in the child's parent reference and foreign key value
					ServiceRequestNumber = ServiceRequestNumber;
				}
			}
			if( this.WorkOrder!=null )
			{
				oChildResult = ((IWorkOrder)(WorkOrder)).CheckInDatabase();
				if( !oChildResult.IsSuccess ) 
				{
					oResult = oResult.Add(new Result(6735006, ResultSeverity.Information, this.LoadLocalString("Component_ErrorInvalidRecord", new string[]{"WorkOrder"})));
					oResult = oResult.Add(oChildResult);
				}
				else if( this.IsDirty("HISTKEY") && !((IWorkOrder)WorkOrder).IsEffective && ((IWorkOrder)(WorkOrder)).IsLoaded )
		        {
					oResult = oResult.Add(new Result(2029, ResultSeverity.Information, this.LoadLocalString("Component_ErrorNotEffective", new string[]{ "WorkOrder"})));
		        }
				else
				{
					// Force an update in the child's parent reference and foreign key value
					WorkOrder = WorkOrder;
				}
			}

			return oResult;
		}

		public override Object GetDataValue(string name)
		{
			Object oResult = null;
			switch (name.ToUpper()) 
			{
				case "ADDBY": 
					if (CanAutoLoad(name))
						LoadByKey();
					oResult = _vehicleScheduleBaseData.ADDBY; // String
					break;

				case "ADDDTTM": 
					if (CanAutoLoad(name))
						LoadByKey();
					oResult = _vehicleScheduleBaseData.ADDDTTM; // DateTime
					break;

				case "COMPKEY": 
					if (CanAutoLoad(name))
						LoadByKey();
					oResult = _vehicleScheduleBaseData.COMPKEY; // Int32
					break;

				case "COMPTYPE": 
					if (CanAutoLoad(name))
						LoadByKey();
					oResult = _vehicleScheduleBaseData.COMPTYPE; // Int32
					break;

				case "GRPPROJKEY": 
					if (CanAutoLoad(name))
						LoadByKey();
					oResult = _vehicleScheduleBaseData.GRPPROJKEY; // Int32
					break;

				case "HISTKEY": 
					if (CanAutoLoad(name))
						LoadByKey();
					oResult = _vehicleScheduleBaseData.HISTKEY; // Int32
					break;

				case "INSPKEY": 
					if (CanAutoLoad(name))
						LoadByKey();
					oResult = _vehicleScheduleBaseData.INSPKEY; // Int32
					break;

				case "ISCOSTED": 
					if (CanAutoLoad(name))
						LoadByKey();
					oResult = _vehicleScheduleBaseData.ISCOSTED; // String
					break;

				case "MODBY": 
					if (CanAutoLoad(name))
						LoadByKey();
					oResult = _vehicleScheduleBaseData.MODBY; // String
					break;

				case "MODDTTM": 
					if (CanAutoLoad(name))
						LoadByKey();
					oResult = _vehicleScheduleBaseData.MODDTTM; // DateTime
					break;

				case "SCDCMPDTTM": 
					if (CanAutoLoad(name))
						LoadByKey();
					oResult = _vehicleScheduleBaseData.SCDCMPDTTM; // DateTime
					break;

				case "SCDSTRDTTM": 
					if (CanAutoLoad(name))
						LoadByKey();
					oResult = _vehicleScheduleBaseData.SCDSTRDTTM; // DateTime
					break;

				case "SCHEDKEY": 
					oResult = _vehicleScheduleBaseData.SCHEDKEY; // Int32
					break;

				case "SERVNO": 
					if (CanAutoLoad(name))
						LoadByKey();
					oResult = _vehicleScheduleBaseData.SERVNO; // Int32
					break;

				case "SOURCE": 
					if (CanAutoLoad(name))
						LoadByKey();
					oResult = _vehicleScheduleBaseData.SOURCE; // String
					break;

				case "WORKDESC": 
					if (CanAutoLoad(name))
						LoadByKey();
					oResult = _vehicleScheduleBaseData.WORKDESC; // String
					break;

				default:
					oResult = base.GetDataValue(name);
					break;
			}
			return oResult;
		}

		public static Result GetFKRelationships(ref RelationPool oFKRelationships)
		{
			Result oResult = Result.Success;

			#region FK_VEHSCHEDULE_COMPKEY
			if (!oFKRelationships.ContainsKey("FK_VEHSCHEDULE_COMPKEY1"))
			{
				CRelation oFK_VEHSCHEDULE_COMPKEY = new CRelation();
				oFK_VEHSCHEDULE_COMPKEY.Name = "FK_VEHSCHEDULE_COMPKEY";
				oFK_VEHSCHEDULE_COMPKEY.FromProdFamAndTable = "ResourcesManager.Scheduling.VEHSCHEDULE";  //"ResourcesManager.Scheduling.VEHSCHEDULE"  
				oFK_VEHSCHEDULE_COMPKEY.FromKey = "COMPKEY";  //"COMPKEY"
				oFK_VEHSCHEDULE_COMPKEY.ToProdFamAndTable = "AssetManagement.COMP";		//"AssetManagement.COMP"
				oFK_VEHSCHEDULE_COMPKEY.ToKey = "COMPKEY";  //"COMPKEY"
				oFK_VEHSCHEDULE_COMPKEY.CommonID = "VehicleSchedules";  //"VehicleSchedules"
				oFKRelationships.Add("FK_VEHSCHEDULE_COMPKEY1", oFK_VEHSCHEDULE_COMPKEY);
			}
			#endregion
			#region FK_VEHSCHEDULE_COMPTYPE
			if (!oFKRelationships.ContainsKey("FK_VEHSCHEDULE_COMPTYPE1"))
			{
				CRelation oFK_VEHSCHEDULE_COMPTYPE = new CRelation();
				oFK_VEHSCHEDULE_COMPTYPE.Name = "FK_VEHSCHEDULE_COMPTYPE";
				oFK_VEHSCHEDULE_COMPTYPE.FromProdFamAndTable = "ResourcesManager.Scheduling.VEHSCHEDULE";  //"ResourcesManager.Scheduling.VEHSCHEDULE"  
				oFK_VEHSCHEDULE_COMPTYPE.FromKey = "COMPTYPE";  //"COMPTYPE"
				oFK_VEHSCHEDULE_COMPTYPE.ToProdFamAndTable = "AssetManagement.COMPTYPE";		//"AssetManagement.COMPTYPE"
				oFK_VEHSCHEDULE_COMPTYPE.ToKey = "COMPTYPE";  //"COMPTYPE"
				oFK_VEHSCHEDULE_COMPTYPE.CommonID = "VehicleSchedules";  //"VehicleSchedules"
				oFKRelationships.Add("FK_VEHSCHEDULE_COMPTYPE1", oFK_VEHSCHEDULE_COMPTYPE);
			}
			#endregion
			#region FK_VEHSCHEDULE_GRPPROJKEY
			if (!oFKRelationships.ContainsKey("FK_VEHSCHEDULE_GRPPROJKEY1"))
			{
				CRelation oFK_VEHSCHEDULE_GRPPROJKEY = new CRelation();
				oFK_VEHSCHEDULE_GRPPROJKEY.Name = "FK_VEHSCHEDULE_GRPPROJKEY";
				oFK_VEHSCHEDULE_GRPPROJKEY.FromProdFamAndTable = "ResourcesManager.Scheduling.VEHSCHEDULE";  //"ResourcesManager.Scheduling.VEHSCHEDULE"  
				oFK_VEHSCHEDULE_GRPPROJKEY.FromKey = "GRPPROJKEY";  //"GRPPROJKEY"
				oFK_VEHSCHEDULE_GRPPROJKEY.ToProdFamAndTable = "WorkManagement.GRPPROJ";		//"WorkManagement.GRPPROJ"
				oFK_VEHSCHEDULE_GRPPROJKEY.ToKey = "GRPPROJKEY";  //"GRPPROJKEY"
				oFK_VEHSCHEDULE_GRPPROJKEY.CommonID = "VehicleSchedules";  //"VehicleSchedules"
				oFKRelationships.Add("FK_VEHSCHEDULE_GRPPROJKEY1", oFK_VEHSCHEDULE_GRPPROJKEY);
			}
			#endregion
			#region FK_VEHSCHEDULE_SERVNO
			if (!oFKRelationships.ContainsKey("FK_VEHSCHEDULE_SERVNO1"))
			{
				CRelation oFK_VEHSCHEDULE_SERVNO = new CRelation();
				oFK_VEHSCHEDULE_SERVNO.Name = "FK_VEHSCHEDULE_SERVNO";
				oFK_VEHSCHEDULE_SERVNO.FromProdFamAndTable = "ResourcesManager.Scheduling.VEHSCHEDULE";  //"ResourcesManager.Scheduling.VEHSCHEDULE"  
				oFK_VEHSCHEDULE_SERVNO.FromKey = "SERVNO";  //"SERVNO"
				oFK_VEHSCHEDULE_SERVNO.ToProdFamAndTable = "CRM.CUSTPROB";		//"CRM.CUSTPROB"
				oFK_VEHSCHEDULE_SERVNO.ToKey = "SERVNO";  //"SERVNO"
				oFK_VEHSCHEDULE_SERVNO.CommonID = "VehicleSchedules";  //"VehicleSchedules"
				oFKRelationships.Add("FK_VEHSCHEDULE_SERVNO1", oFK_VEHSCHEDULE_SERVNO);
			}
			#endregion
			#region FK_VEHSCHEDULE_HISTKEY
			if (!oFKRelationships.ContainsKey("FK_VEHSCHEDULE_HISTKEY1"))
			{
				CRelation oFK_VEHSCHEDULE_HISTKEY = new CRelation();
				oFK_VEHSCHEDULE_HISTKEY.Name = "FK_VEHSCHEDULE_HISTKEY";
				oFK_VEHSCHEDULE_HISTKEY.FromProdFamAndTable = "ResourcesManager.Scheduling.VEHSCHEDULE";  //"ResourcesManager.Scheduling.VEHSCHEDULE"  
				oFK_VEHSCHEDULE_HISTKEY.FromKey = "HISTKEY";  //"HISTKEY"
				oFK_VEHSCHEDULE_HISTKEY.ToProdFamAndTable = "WorkManagement.HISTORY";		//"WorkManagement.HISTORY"
				oFK_VEHSCHEDULE_HISTKEY.ToKey = "HISTKEY";  //"HISTKEY"
				oFK_VEHSCHEDULE_HISTKEY.CommonID = "VehicleSchedules";  //"VehicleSchedules"
				oFKRelationships.Add("FK_VEHSCHEDULE_HISTKEY1", oFK_VEHSCHEDULE_HISTKEY);
			}
			#endregion

			return oResult;
		}

		public static Result GetSchemaTable(out SchemaTable oTable)
		{
			Result oResult = Result.Success;
			if (m_SchemaTable == null)
			{
				lock(m_SchemaTableSync)
				{
					if (m_SchemaTable == null)
					{
						SchemaTable oSchemaData = new SchemaTable();

						#region Schema_TableData
						oSchemaData.Name = "VEHSCHEDULE";
						oSchemaData.Owner = "ResourcesManager_Scheduling";
						oSchemaData.CommonID = "VehicleSchedule";
						oSchemaData.ProductFamily = "ResourcesManager.Scheduling";
						oSchemaData.HasNullRec = true;
						oSchemaData.Moniker = "Welririx.ResourcesManager.Scheduling.VehicleSchedule";
						oSchemaData.TableType = TableType.MainTable;
						#endregion // Schema_TableData

						#region Columns
						{
							SchemaColumn oColumn = new SchemaColumn();
							oColumn.Name = "ADDBY";
							oColumn.CommonID = "AddedBy";
							oColumn.DataType = "V";
							oColumn.ParentObject = oSchemaData;
							oColumn.Length = (short)30;
							oColumn.UseSearchOrder = (short)0;
							oColumn.ShowSearchOrder = (short)0;
							oColumn.DefaultValue = "";
							oColumn.HasCheckConstraint = false;
							oSchemaData.Columns.Add("ADDBY",oColumn);
						}
						{
							SchemaColumn oColumn = new SchemaColumn();
							oColumn.Name = "ADDDTTM";
							oColumn.CommonID = "AddedDateTime";
							oColumn.DataType = "T";
							oColumn.ParentObject = oSchemaData;
							oColumn.Length = (short)0;
							oColumn.UseSearchOrder = (short)0;
							oColumn.ShowSearchOrder = (short)0;
							oColumn.DefaultValue = "GETDATE()";
							oColumn.HasCheckConstraint = false;
							oSchemaData.Columns.Add("ADDDTTM",oColumn);
						}
						{
							SchemaColumn oColumn = new SchemaColumn();
							oColumn.Name = "COMPKEY";
							oColumn.CommonID = "Asset";
							oColumn.DataType = "I";
							oColumn.ParentObject = oSchemaData;
							oColumn.Length = (short)0;
							oColumn.UseSearchOrder = (short)0;
							oColumn.ShowSearchOrder = (short)0;
							oColumn.DefaultValue = "1";
							oColumn.HasCheckConstraint = false;
							oColumn.FKey = "AssetManagement.COMP";
							oColumn.FKeyAsCommonID = "AssetManagement.Asset";
							oColumn.FKeyColName = "COMPKEY";
							oSchemaData.Columns.Add("COMPKEY",oColumn);
						}
						{
							SchemaColumn oColumn = new SchemaColumn();
							oColumn.Name = "COMPTYPE";
							oColumn.CommonID = "AssetType";
							oColumn.DataType = "I";
							oColumn.ParentObject = oSchemaData;
							oColumn.Length = (short)0;
							oColumn.UseSearchOrder = (short)0;
							oColumn.ShowSearchOrder = (short)0;
							oColumn.DefaultValue = "1";
							oColumn.HasCheckConstraint = false;
							oColumn.FKey = "AssetManagement.COMPTYPE";
							oColumn.FKeyAsCommonID = "AssetManagement.AssetType";
							oColumn.FKeyColName = "COMPTYPE";
							oSchemaData.Columns.Add("COMPTYPE",oColumn);
						}
						{
							SchemaColumn oColumn = new SchemaColumn();
							oColumn.Name = "GRPPROJKEY";
							oColumn.CommonID = "GroupProject";
							oColumn.DataType = "I";
							oColumn.ParentObject = oSchemaData;
							oColumn.Length = (short)0;
							oColumn.UseSearchOrder = (short)0;
							oColumn.ShowSearchOrder = (short)0;
							oColumn.DefaultValue = "1";
							oColumn.HasCheckConstraint = false;
							oColumn.FKey = "WorkManagement.GRPPROJ";
							oColumn.FKeyAsCommonID = "WorkManagement.GroupProject";
							oColumn.FKeyColName = "GRPPROJKEY";
							oSchemaData.Columns.Add("GRPPROJKEY",oColumn);
						}
						{
							SchemaColumn oColumn = new SchemaColumn();
							oColumn.Name = "INSPKEY";
							oColumn.CommonID = "Inspection";
							oColumn.DataType = "I";
							oColumn.ParentObject = oSchemaData;
							oColumn.Length = (short)0;
							oColumn.UseSearchOrder = (short)0;
							oColumn.ShowSearchOrder = (short)0;
							oColumn.DefaultValue = "1";
							oColumn.HasCheckConstraint = false;
							oSchemaData.Columns.Add("INSPKEY",oColumn);
						}
						{
							SchemaColumn oColumn = new SchemaColumn();
							oColumn.Name = "ISCOSTED";
							oColumn.CommonID = "IsCosted";
							oColumn.DataType = "V";
							oColumn.ParentObject = oSchemaData;
							oColumn.Length = (short)1;
							oColumn.UseSearchOrder = (short)0;
							oColumn.ShowSearchOrder = (short)0;
							oColumn.DefaultValue = "N";
							oColumn.HasCheckConstraint = true;
							oSchemaData.Columns.Add("ISCOSTED",oColumn);
						}
						{
							SchemaColumn oColumn = new SchemaColumn();
							oColumn.Name = "MODBY";
							oColumn.CommonID = "LastModifiedBy";
							oColumn.DataType = "V";
							oColumn.ParentObject = oSchemaData;
							oColumn.Length = (short)30;
							oColumn.UseSearchOrder = (short)0;
							oColumn.ShowSearchOrder = (short)0;
							oColumn.DefaultValue = "";
							oColumn.HasCheckConstraint = false;
							oSchemaData.Columns.Add("MODBY",oColumn);
						}
						{
							SchemaColumn oColumn = new SchemaColumn();
							oColumn.Name = "MODDTTM";
							oColumn.CommonID = "LastModifiedDateTime";
							oColumn.DataType = "T";
							oColumn.ParentObject = oSchemaData;
							oColumn.Length = (short)0;
							oColumn.UseSearchOrder = (short)0;
							oColumn.ShowSearchOrder = (short)0;
							oColumn.DefaultValue = "";
							oColumn.HasCheckConstraint = false;
							oSchemaData.Columns.Add("MODDTTM",oColumn);
						}
						{
							SchemaColumn oColumn = new SchemaColumn();
							oColumn.Name = "SCDCMPDTTM";
							oColumn.CommonID = "ScheduledCompletionDateTime";
							oColumn.DataType = "T";
							oColumn.ParentObject = oSchemaData;
							oColumn.Length = (short)0;
							oColumn.UseSearchOrder = (short)0;
							oColumn.ShowSearchOrder = (short)0;
							oColumn.DefaultValue = "";
							oColumn.HasCheckConstraint = false;
							oSchemaData.Columns.Add("SCDCMPDTTM",oColumn);
						}
						{
							SchemaColumn oColumn = new SchemaColumn();
							oColumn.Name = "SCDSTRDTTM";
							oColumn.CommonID = "ScheduledStartDateTime";
							oColumn.DataType = "T";
							oColumn.ParentObject = oSchemaData;
							oColumn.Length = (short)0;
							oColumn.UseSearchOrder = (short)0;
							oColumn.ShowSearchOrder = (short)0;
							oColumn.DefaultValue = "";
							oColumn.HasCheckConstraint = false;
							oSchemaData.Columns.Add("SCDSTRDTTM",oColumn);
						}
						{
							SchemaColumn oColumn = new SchemaColumn();
							oColumn.Name = "SCHEDKEY";
							oColumn.CommonID = "ScheduleKey";
							oColumn.DataType = "I";
							oColumn.ParentObject = oSchemaData;
							oColumn.Length = (short)0;
							oColumn.UseSearchOrder = (short)0;
							oColumn.ShowSearchOrder = (short)0;
							oColumn.DefaultValue = "";
							oColumn.HasCheckConstraint = false;
							oColumn.Key = "PRIMARY";
							oColumn.RefTable = "ZEQ_VEHSCHEDULE";
							oSchemaData.PrimaryKeyColl.Add("SCHEDKEY");
							oSchemaData.Columns.Add("SCHEDKEY",oColumn);
						}
						{
							SchemaColumn oColumn = new SchemaColumn();
							oColumn.Name = "SERVNO";
							oColumn.CommonID = "ServiceRequestNumber";
							oColumn.DataType = "I";
							oColumn.ParentObject = oSchemaData;
							oColumn.Length = (short)0;
							oColumn.UseSearchOrder = (short)0;
							oColumn.ShowSearchOrder = (short)0;
							oColumn.DefaultValue = "1";
							oColumn.HasCheckConstraint = false;
							oColumn.FKey = "CRM.CUSTPROB";
							oColumn.FKeyAsCommonID = "CRM.ServiceRequest";
							oColumn.FKeyColName = "SERVNO";
							oSchemaData.Columns.Add("SERVNO",oColumn);
						}
						{
							SchemaColumn oColumn = new SchemaColumn();
							oColumn.Name = "SOURCE";
							oColumn.CommonID = "Source";
							oColumn.DataType = "V";
							oColumn.ParentObject = oSchemaData;
							oColumn.Length = (short)1;
							oColumn.UseSearchOrder = (short)0;
							oColumn.ShowSearchOrder = (short)0;
							oColumn.DefaultValue = "";
							oColumn.HasCheckConstraint = true;
							oSchemaData.Columns.Add("SOURCE",oColumn);
						}
						{
							SchemaColumn oColumn = new SchemaColumn();
							oColumn.Name = "WORKDESC";
							oColumn.CommonID = "WorkDescription";
							oColumn.DataType = "N";
							oColumn.ParentObject = oSchemaData;
							oColumn.Length = (short)0;
							oColumn.UseSearchOrder = (short)0;
							oColumn.ShowSearchOrder = (short)0;
							oColumn.DefaultValue = "";
							oColumn.HasCheckConstraint = false;
							oSchemaData.Columns.Add("WORKDESC",oColumn);
						}
						{
							SchemaColumn oColumn = new SchemaColumn();
							oColumn.Name = "HISTKEY";
							oColumn.CommonID = "WorkOrder";
							oColumn.DataType = "I";
							oColumn.ParentObject = oSchemaData;
							oColumn.Length = (short)0;
							oColumn.UseSearchOrder = (short)0;
							oColumn.ShowSearchOrder = (short)0;
							oColumn.DefaultValue = "1";
							oColumn.HasCheckConstraint = false;
							oColumn.FKey = "WorkManagement.HISTORY";
							oColumn.FKeyAsCommonID = "WorkManagement.WorkOrder";
							oColumn.FKeyColName = "HISTKEY";
							oSchemaData.Columns.Add("HISTKEY",oColumn);
						}
						#endregion // Columns

						m_SchemaTable = oSchemaData;
					}
				} // End Lock
			}

			oTable = m_SchemaTable;

			return oResult;
		}

		public static string GetTableNameOfChildCollection(string sFKCommonID)
		{
			string sTableName = null;
			return sTableName;
		}

		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			Result oResult = Result.Success;
			oTable = null;
			oResult = GetSchemaTable(out oTable);
			if (oResult.IsSuccess)
				oResult = this.AppendParentClassColumnsToSchema(ref oTable);
			return oResult;
		}

		public override Result SetDataValue(string name, Object value)
		{
			Result oResult = Result.Success;
			switch (name.ToUpper()) 
			{
				case "ADDBY":
					// StringDataType
					if (CanAutoLoad(name))
						LoadByKey();
					if (value is String)
					{
						if ( (String)value != _vehicleScheduleBaseData.ADDBY )
						{
							_vehicleScheduleBaseData.SetDirty("ADDBY");
							_vehicleScheduleBaseData.ADDBY = (String)value;
							InternalOnPropertyChanged("ADDBY",_vehicleScheduleBaseData.ADDBY);
						}
						if (IsEmptyValue(value))
							_vehicleScheduleBaseData.SetNull("ADDBY");
						else
							_vehicleScheduleBaseData.SetNotNull("ADDBY");
					}
					else
						oResult = new Result((long)ResultCode.ComponentInvalidValue, ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.String", System.Convert.ToString(value)}));
					break;

				case "ADDDTTM":
					// DateTimeDataType
					if (CanAutoLoad(name))
						LoadByKey();
					if (value is DateTime)
					{
						if ( (System.DateTime)value != _vehicleScheduleBaseData.ADDDTTM )
						{
							_vehicleScheduleBaseData.SetDirty("ADDDTTM");
							_vehicleScheduleBaseData.ADDDTTM = (System.DateTime)value;
							InternalOnPropertyChanged("ADDDTTM",_vehicleScheduleBaseData.ADDDTTM);
						}
						if (IsEmptyValue(value))
							_vehicleScheduleBaseData.SetNull("ADDDTTM");
						else
							_vehicleScheduleBaseData.SetNotNull("ADDDTTM");
					}
					else
						oResult = new Result((long)ResultCode.ComponentInvalidValue, ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.DateTime", System.Convert.ToString(value)}));
					break;

				case "COMPKEY":
					// IntDataType
					if (CanAutoLoad(name))
						LoadByKey();
					if (value is Int32)
					{
						if ( (System.Int32)value != _vehicleScheduleBaseData.COMPKEY )
						{
							_vehicleScheduleBaseData.SetDirty("COMPKEY");
							_vehicleScheduleBaseData.COMPKEY = (System.Int32)value;
							InternalOnPropertyChanged("COMPKEY",_vehicleScheduleBaseData.COMPKEY);
						}
						if (IsEmptyValue(value))
							_vehicleScheduleBaseData.SetNull("COMPKEY");
						else
							_vehicleScheduleBaseData.SetNotNull("COMPKEY");
					}
					else
						oResult = new Result((long)ResultCode.ComponentInvalidValue, ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.Int32", System.Convert.ToString(value)}));
					break;

				case "COMPTYPE":
					// IntDataType
					if (CanAutoLoad(name))
						LoadByKey();
					if (value is Int32)
					{
						if ( (System.Int32)value != _vehicleScheduleBaseData.COMPTYPE )
						{
							_vehicleScheduleBaseData.SetDirty("COMPTYPE");
							_vehicleScheduleBaseData.COMPTYPE = (System.Int32)value;
							InternalOnPropertyChanged("COMPTYPE",_vehicleScheduleBaseData.COMPTYPE);
						}
						if (IsEmptyValue(value))
							_vehicleScheduleBaseData.SetNull("COMPTYPE");
						else
							_vehicleScheduleBaseData.SetNotNull("COMPTYPE");
					}
					else
						oResult = new Result((long)ResultCode.ComponentInvalidValue, ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.Int32", System.Convert.ToString(value)}));
					break;

				case "GRPPROJKEY":
					// IntDataType
					if (CanAutoLoad(name))
						LoadByKey();
					if (value is Int32)
					{
						if ( (System.Int32)value != _vehicleScheduleBaseData.GRPPROJKEY )
						{
							_vehicleScheduleBaseData.SetDirty("GRPPROJKEY");
							_vehicleScheduleBaseData.GRPPROJKEY = (System.Int32)value;
							InternalOnPropertyChanged("GRPPROJKEY",_vehicleScheduleBaseData.GRPPROJKEY);
						}
						if (IsEmptyValue(value))
							_vehicleScheduleBaseData.SetNull("GRPPROJKEY");
						else
							_vehicleScheduleBaseData.SetNotNull("GRPPROJKEY");
					}
					else
						oResult = new Result((long)ResultCode.ComponentInvalidValue, ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.Int32", System.Convert.ToString(value)}));
					break;

				case "HISTKEY":
					// IntDataType
					if (CanAutoLoad(name))
						LoadByKey();
					if (value is Int32)
					{
						if ( (System.Int32)value != _vehicleScheduleBaseData.HISTKEY )
						{
							_vehicleScheduleBaseData.SetDirty("HISTKEY");
							_vehicleScheduleBaseData.HISTKEY = (System.Int32)value;
							InternalOnPropertyChanged("HISTKEY",_vehicleScheduleBaseData.HISTKEY);
						}
						if (IsEmptyValue(value))
							_vehicleScheduleBaseData.SetNull("HISTKEY");
						else
							_vehicleScheduleBaseData.SetNotNull("HISTKEY");
					}
					else
						oResult = new Result((long)ResultCode.ComponentInvalidValue, ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.Int32", System.Convert.ToString(value)}));
					break;

				case "INSPKEY":
					// IntDataType
					if (CanAutoLoad(name))
						LoadByKey();
					if (value is Int32)
					{
						if ( (System.Int32)value != _vehicleScheduleBaseData.INSPKEY )
						{
							_vehicleScheduleBaseData.SetDirty("INSPKEY");
							_vehicleScheduleBaseData.INSPKEY = (System.Int32)value;
							InternalOnPropertyChanged("INSPKEY",_vehicleScheduleBaseData.INSPKEY);
						}
						if (IsEmptyValue(value))
							_vehicleScheduleBaseData.SetNull("INSPKEY");
						else
							_vehicleScheduleBaseData.SetNotNull("INSPKEY");
					}
					else
						oResult = new Result((long)ResultCode.ComponentInvalidValue, ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.Int32", System.Convert.ToString(value)}));
					break;

				case "ISCOSTED":
					// StringDataType
					if (CanAutoLoad(name))
						LoadByKey();
					if (value is String)
					{
						if ( (String)value != _vehicleScheduleBaseData.ISCOSTED )
						{
							_vehicleScheduleBaseData.SetDirty("ISCOSTED");
							_vehicleScheduleBaseData.ISCOSTED = (String)value;
							InternalOnPropertyChanged("ISCOSTED",_vehicleScheduleBaseData.ISCOSTED);
						}
						if (IsEmptyValue(value))
							_vehicleScheduleBaseData.SetNull("ISCOSTED");
						else
							_vehicleScheduleBaseData.SetNotNull("ISCOSTED");
					}
					else
						oResult = new Result((long)ResultCode.ComponentInvalidValue, ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.String", System.Convert.ToString(value)}));
					break;

				case "MODBY":
					// StringDataType
					if (CanAutoLoad(name))
						LoadByKey();
					if (value is String)
					{
						if ( (String)value != _vehicleScheduleBaseData.MODBY )
						{
							_vehicleScheduleBaseData.SetDirty("MODBY");
							_vehicleScheduleBaseData.MODBY = (String)value;
							InternalOnPropertyChanged("MODBY",_vehicleScheduleBaseData.MODBY);
						}
						if (IsEmptyValue(value))
							_vehicleScheduleBaseData.SetNull("MODBY");
						else
							_vehicleScheduleBaseData.SetNotNull("MODBY");
					}
					else
						oResult = new Result((long)ResultCode.ComponentInvalidValue, ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.String", System.Convert.ToString(value)}));
					break;

				case "MODDTTM":
					// DateTimeDataType
					if (CanAutoLoad(name))
						LoadByKey();
					if (value is DateTime)
					{
						if ( (System.DateTime)value != _vehicleScheduleBaseData.MODDTTM )
						{
							_vehicleScheduleBaseData.SetDirty("MODDTTM");
							_vehicleScheduleBaseData.MODDTTM = (System.DateTime)value;
							InternalOnPropertyChanged("MODDTTM",_vehicleScheduleBaseData.MODDTTM);
						}
						if (IsEmptyValue(value))
							_vehicleScheduleBaseData.SetNull("MODDTTM");
						else
							_vehicleScheduleBaseData.SetNotNull("MODDTTM");
					}
					else
						oResult = new Result((long)ResultCode.ComponentInvalidValue, ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.DateTime", System.Convert.ToString(value)}));
					break;

				case "SCDCMPDTTM":
					// DateTimeDataType
					if (CanAutoLoad(name))
						LoadByKey();
					if (value is DateTime)
					{
						if ( (System.DateTime)value != _vehicleScheduleBaseData.SCDCMPDTTM )
						{
							_vehicleScheduleBaseData.SetDirty("SCDCMPDTTM");
							_vehicleScheduleBaseData.SCDCMPDTTM = (System.DateTime)value;
							InternalOnPropertyChanged("SCDCMPDTTM",_vehicleScheduleBaseData.SCDCMPDTTM);
						}
						if (IsEmptyValue(value))
							_vehicleScheduleBaseData.SetNull("SCDCMPDTTM");
						else
							_vehicleScheduleBaseData.SetNotNull("SCDCMPDTTM");
					}
					else
						oResult = new Result((long)ResultCode.ComponentInvalidValue, ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.DateTime", System.Convert.ToString(value)}));
					break;

				case "SCDSTRDTTM":
					// DateTimeDataType
					if (CanAutoLoad(name))
						LoadByKey();
					if (value is DateTime)
					{
						if ( (System.DateTime)value != _vehicleScheduleBaseData.SCDSTRDTTM )
						{
							_vehicleScheduleBaseData.SetDirty("SCDSTRDTTM");
							_vehicleScheduleBaseData.SCDSTRDTTM = (System.DateTime)value;
							InternalOnPropertyChanged("SCDSTRDTTM",_vehicleScheduleBaseData.SCDSTRDTTM);
						}
						if (IsEmptyValue(value))
							_vehicleScheduleBaseData.SetNull("SCDSTRDTTM");
						else
							_vehicleScheduleBaseData.SetNotNull("SCDSTRDTTM");
					}
					else
						oResult = new Result((long)ResultCode.ComponentInvalidValue, ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.DateTime", System.Convert.ToString(value)}));
					break;

				case "SCHEDKEY":
					// IntDataType
					if (value is Int32)
					{
						if ( (System.Int32)value != _vehicleScheduleBaseData.SCHEDKEY )
						{
							_vehicleScheduleBaseData.SetDirty("SCHEDKEY");
							IsValid = false;
							IsLoaded = false;
							_vehicleScheduleBaseData.SCHEDKEY = (System.Int32)value;
							NotifyParent();
							InternalOnPropertyChanged("SCHEDKEY",_vehicleScheduleBaseData.SCHEDKEY);
						}
						if (IsEmptyValue(value))
							_vehicleScheduleBaseData.SetNull("SCHEDKEY");
						else
							_vehicleScheduleBaseData.SetNotNull("SCHEDKEY");
					}
					else
						oResult = new Result((long)ResultCode.ComponentInvalidValue, ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.Int32", System.Convert.ToString(value)}));
					break;

				case "SERVNO":
					// IntDataType
					if (CanAutoLoad(name))
						LoadByKey();
					if (value is Int32)
					{
						if ( (System.Int32)value != _vehicleScheduleBaseData.SERVNO )
						{
							_vehicleScheduleBaseData.SetDirty("SERVNO");
							_vehicleScheduleBaseData.SERVNO = (System.Int32)value;
							InternalOnPropertyChanged("SERVNO",_vehicleScheduleBaseData.SERVNO);
						}
						if (IsEmptyValue(value))
							_vehicleScheduleBaseData.SetNull("SERVNO");
						else
							_vehicleScheduleBaseData.SetNotNull("SERVNO");
					}
					else
						oResult = new Result((long)ResultCode.ComponentInvalidValue, ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.Int32", System.Convert.ToString(value)}));
					break;

				case "SOURCE":
					// SourceField
					if (CanAutoLoad(name))
						LoadByKey();
					if (value is ScheduleSource)
		            {
		                this.SetProperty("Source", value);
		            }
					else if ( value is String )
					{
						if ( (String)value != _vehicleScheduleBaseData.SOURCE )
						{
							_vehicleScheduleBaseData.SetDirty("SOURCE");
							_vehicleScheduleBaseData.SOURCE = (String)value;
							InternalOnPropertyChanged("SOURCE",_vehicleScheduleBaseData.SOURCE);
						}
						if (IsEmptyValue(value))
							_vehicleScheduleBaseData.SetNull("SOURCE");
						else
							_vehicleScheduleBaseData.SetNotNull("SOURCE");
					}
					else
						oResult = new Result((long)ResultCode.ComponentInvalidValue, ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.String", System.Convert.ToString(value)}));
					break;

				case "WORKDESC":
					// StringDataType
					if (CanAutoLoad(name))
						LoadByKey();
					if (value is String)
					{
						if ( (String)value != _vehicleScheduleBaseData.WORKDESC )
						{
							_vehicleScheduleBaseData.SetDirty("WORKDESC");
							_vehicleScheduleBaseData.WORKDESC = (String)value;
							InternalOnPropertyChanged("WORKDESC",_vehicleScheduleBaseData.WORKDESC);
						}
						if (IsEmptyValue(value))
							_vehicleScheduleBaseData.SetNull("WORKDESC");
						else
							_vehicleScheduleBaseData.SetNotNull("WORKDESC");
					}
					else
						oResult = new Result((long)ResultCode.ComponentInvalidValue, ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.String", System.Convert.ToString(value)}));
					break;

				default:
					oResult = base.SetDataValue(name, value);
					break;
			}
			return oResult;
		}

		public override void SetDefaultValues()
		{
			_vehicleScheduleBaseData.ADDBY = NullDefault.StringDefault;
			_vehicleScheduleBaseData.ADDDTTM = NullDefault.DateTimeDefault;
			_vehicleScheduleBaseData.COMPKEY = NullDefault.IntDefault;
			_vehicleScheduleBaseData.COMPTYPE = NullDefault.IntDefault;
			_vehicleScheduleBaseData.GRPPROJKEY = NullDefault.IntDefault;
			_vehicleScheduleBaseData.HISTKEY = NullDefault.IntDefault;
			_vehicleScheduleBaseData.INSPKEY = 1;
			_vehicleScheduleBaseData.ISCOSTED = "N";
			_vehicleScheduleBaseData.MODBY = NullDefault.StringDefault;
			_vehicleScheduleBaseData.MODDTTM = NullDefault.DateTimeDefault;
			_vehicleScheduleBaseData.SCDCMPDTTM = NullDefault.DateTimeDefault;
			_vehicleScheduleBaseData.SCDSTRDTTM = NullDefault.DateTimeDefault;
			_vehicleScheduleBaseData.SCHEDKEY = NullDefault.IntDefault;
			_vehicleScheduleBaseData.SERVNO = NullDefault.IntDefault;
			_vehicleScheduleBaseData.SOURCE = NullDefault.StringDefault;
			_vehicleScheduleBaseData.WORKDESC = NullDefault.StringDefault;
			base.SetDefaultValues();
		}
		#endregion

		#region Component Data

		[ClientVisibility(ClientVisibility.VisibilityLevel.Private)] 
		[System.CodeDom.Compiler.GeneratedCodeAttribute("Code Generator Rev 8.4.0.0", "8.4.0.0")]
		public class VehicleScheduleBaseData : ComponentData<VehicleScheduleBaseData>
		{
			#region Variables

			public string ADDBY;
			public System.DateTime ADDDTTM;
			public int COMPKEY;
			public int COMPTYPE;
			public int GRPPROJKEY;
			public int HISTKEY;
			public int INSPKEY;
			public string ISCOSTED;
			public string MODBY;
			public System.DateTime MODDTTM;
			public System.DateTime SCDCMPDTTM;
			public System.DateTime SCDSTRDTTM;
			public int SCHEDKEY;
			public int SERVNO;
			public string SOURCE;
			public string WORKDESC;
			#endregion

			public VehicleScheduleBaseData() : base(16)
			{
			}

			public override int GetColumnIndex(string name)
			{
				int iIndex = -1;
				switch (name.ToUpper()) 
				{
					case "ADDBY": 
						iIndex = 0;
						break;
					case "ADDDTTM": 
						iIndex = 1;
						break;
					case "COMPKEY": 
						iIndex = 2;
						break;
					case "COMPTYPE": 
						iIndex = 3;
						break;
					case "GRPPROJKEY": 
						iIndex = 4;
						break;
					case "HISTKEY": 
						iIndex = 5;
						break;
					case "INSPKEY": 
						iIndex = 6;
						break;
					case "ISCOSTED": 
						iIndex = 7;
						break;
					case "MODBY": 
						iIndex = 8;
						break;
					case "MODDTTM": 
						iIndex = 9;
						break;
					case "SCDCMPDTTM": 
						iIndex = 10;
						break;
					case "SCDSTRDTTM": 
						iIndex = 11;
						break;
					case "SCHEDKEY": 
						iIndex = 12;
						break;
					case "SERVNO": 
						iIndex = 13;
						break;
					case "SOURCE": 
						iIndex = 14;
						break;
					case "WORKDESC": 
						iIndex = 15;
						break;
				}
			return iIndex;
			}
			protected override void Copy(VehicleScheduleBaseData from, VehicleScheduleBaseData to) 
			{
				to.ADDBY = from.ADDBY;
				to.ADDDTTM = from.ADDDTTM;
				to.COMPKEY = from.COMPKEY;
				to.COMPTYPE = from.COMPTYPE;
				to.GRPPROJKEY = from.GRPPROJKEY;
				to.HISTKEY = from.HISTKEY;
				to.INSPKEY = from.INSPKEY;
				to.ISCOSTED = from.ISCOSTED;
				to.MODBY = from.MODBY;
				to.MODDTTM = from.MODDTTM;
				to.SCDCMPDTTM = from.SCDCMPDTTM;
				to.SCDSTRDTTM = from.SCDSTRDTTM;
				to.SCHEDKEY = from.SCHEDKEY;
				to.SERVNO = from.SERVNO;
				to.SOURCE = from.SOURCE;
				to.WORKDESC = from.WORKDESC;
			}
		}
		#endregion
    }
}
