namespace Welririx.ResourcesManager.Scheduling
{
	using System;
	using System.CodeDom.Compiler;
	using System.Threading;
	using System.Xml.Serialization;
	using System.Runtime.Serialization;
	using System.Runtime.Serialization.Formatters.Binary;
	using Welririx.Core;
	using Welririx.Core.Business;
	using Welririx.Core.Data;
	using Welririx.Core.Attributes;

	[GeneratedCode("Northwind Code Generator Rev 8.4.0.0", "8.4.0.0")]
	public abstract class FleetEquipmentScheduleBase : Component, IFleetEquipmentScheduleBase
	{
		#region Constructors

		public FleetEquipmentScheduleBase() : base()
		{
			m_sTableName = "FEQSCHEDULE";
			KeyColumns.Add(new DBRef(m_sTableName, "SCHEDKEY"));
			SetDefaultValues();
		}

		public FleetEquipmentScheduleBase(SerializationInfo info, StreamingContext context)
			: base(info, context)
		{
			m_sTableName = "FEQSCHEDULE";
			KeyColumns.Add(new DBRef(m_sTableName, "SCHEDKEY"));
			SetDefaultValues();
		}

		#endregion

		#region Properties

		public virtual Welririx.AssetManagement.IAsset Asset
		{
			get
			{
				if (this.CanAutoLoad("COMPKEY"))
					this.LoadByKey();

				Result oRes = null;
				IComponent oChild = null;
                if ( IsNull("COMPKEY") )
                    m_FleetEquipmentScheduleBaseData.COMPKEY = 1;
                oRes = GetChild("Welririx.AssetManagement.Asset", "Asset", ref oChild, true);
                if ( oRes[0].Code == 30 )
                    ((Welririx.AssetManagement.IAsset) oChild).AssetKey = m_FleetEquipmentScheduleBaseData.COMPKEY;
                else if ( oChild != null )
                {
                    m_FleetEquipmentScheduleBaseData.COMPKEY = ((Welririx.AssetManagement.IAsset) oChild).AssetKey;
                    InternalOnPropertyChanged("COMPKEY", m_FleetEquipmentScheduleBaseData.COMPKEY);
                }

				return (Welririx.AssetManagement.IAsset) oChild;
			}
			set
			{
				if (this.CanAutoLoad("COMPKEY"))
					this.LoadByKey();

				bool bChanged = false;

				if (value == null && m_FleetEquipmentScheduleBaseData.COMPKEY != NullDefault.IntDefault
				    || value != null && m_FleetEquipmentScheduleBaseData.COMPKEY != value.AssetKey)
				{
					m_FleetEquipmentScheduleBaseData.SetDirty("COMPKEY");
					bChanged = true;
				}

				if (value == null || value.AssetKey == Convert.ToInt32(0))
				{
                    RemoveChild("Welririx.AssetManagement.Asset", "Asset");
					m_FleetEquipmentScheduleBaseData.COMPKEY = 1;
				}
				else
				{
                    SetChild("Welririx.AssetManagement.Asset", "Asset", value);
					m_FleetEquipmentScheduleBaseData.COMPKEY = value.AssetKey;
				}
				m_FleetEquipmentScheduleBaseData.SetNotNull("COMPKEY");

				if (bChanged)
					InternalOnPropertyChanged("COMPKEY", m_FleetEquipmentScheduleBaseData.COMPKEY);
			}
		}

		public virtual Welririx.AssetManagement.IAssetType AssetType
		{
			get
			{
				if (this.CanAutoLoad("COMPTYPE"))
					this.LoadByKey();

				Result oRes = null;
				IComponent oChild = null;
                if ( IsNull("COMPTYPE") )
                    m_FleetEquipmentScheduleBaseData.COMPTYPE = 1;
                oRes = GetChild("Welririx.AssetManagement.AssetType", "AssetType", ref oChild, true);
                if ( oRes[0].Code == 30 )
                    ((Welririx.AssetManagement.IAssetType) oChild).AssetType = m_FleetEquipmentScheduleBaseData.COMPTYPE;
                else if ( oChild != null )
                {
                    m_FleetEquipmentScheduleBaseData.COMPTYPE = ((Welririx.AssetManagement.IAssetType) oChild).AssetType;
                    InternalOnPropertyChanged("COMPTYPE", m_FleetEquipmentScheduleBaseData.COMPTYPE);
                }

				return (Welririx.AssetManagement.IAssetType) oChild;
			}
			set
			{
				if (this.CanAutoLoad("COMPTYPE"))
					this.LoadByKey();

				bool bChanged = false;

				if (value == null && m_FleetEquipmentScheduleBaseData.COMPTYPE != NullDefault.IntDefault
				    || value != null && m_FleetEquipmentScheduleBaseData.COMPTYPE != value.AssetType)
				{
					m_FleetEquipmentScheduleBaseData.SetDirty("COMPTYPE");
					bChanged = true;
				}

				if (value == null || value.AssetType == Convert.ToInt32(0))
				{
                    RemoveChild("Welririx.AssetManagement.AssetType", "AssetType");
					m_FleetEquipmentScheduleBaseData.COMPTYPE = 1;
				}
				else
				{
                    SetChild("Welririx.AssetManagement.AssetType", "AssetType", value);
					m_FleetEquipmentScheduleBaseData.COMPTYPE = value.AssetType;
				}
				m_FleetEquipmentScheduleBaseData.SetNotNull("COMPTYPE");

				if (bChanged)
					InternalOnPropertyChanged("COMPTYPE", m_FleetEquipmentScheduleBaseData.COMPTYPE);
			}
		}

		public virtual Welririx.WorkManagement.IGroupProject GroupProject
		{
			get
			{
				if (this.CanAutoLoad("GRPPROJKEY"))
					this.LoadByKey();

				Result oRes = null;
				IComponent oChild = null;
                if ( IsNull("GRPPROJKEY") )
                    m_FleetEquipmentScheduleBaseData.GRPPROJKEY = 1;
                oRes = GetChild("Welririx.WorkManagement.GroupProject", "GroupProject", ref oChild, true);
                if ( oRes[0].Code == 30 )
                    ((Welririx.WorkManagement.IGroupProject) oChild).GroupProjectKey = m_FleetEquipmentScheduleBaseData.GRPPROJKEY;
                else if ( oChild != null )
                {
                    m_FleetEquipmentScheduleBaseData.GRPPROJKEY = ((Welririx.WorkManagement.IGroupProject) oChild).GroupProjectKey;
                    InternalOnPropertyChanged("GRPPROJKEY", m_FleetEquipmentScheduleBaseData.GRPPROJKEY);
                }

				return (Welririx.WorkManagement.IGroupProject) oChild;
			}
			set
			{
				if (this.CanAutoLoad("GRPPROJKEY"))
					this.LoadByKey();

				bool bChanged = false;

				if (value == null && m_FleetEquipmentScheduleBaseData.GRPPROJKEY != NullDefault.IntDefault
				    || value != null && m_FleetEquipmentScheduleBaseData.GRPPROJKEY != value.GroupProjectKey)
				{
					m_FleetEquipmentScheduleBaseData.SetDirty("GRPPROJKEY");
					bChanged = true;
				}

				if (value == null || value.GroupProjectKey == Convert.ToInt32(0))
				{
                    RemoveChild("Welririx.WorkManagement.GroupProject", "GroupProject");
					m_FleetEquipmentScheduleBaseData.GRPPROJKEY = 1;
				}
				else
				{
                    SetChild("Welririx.WorkManagement.GroupProject", "GroupProject", value);
					m_FleetEquipmentScheduleBaseData.GRPPROJKEY = value.GroupProjectKey;
				}
				m_FleetEquipmentScheduleBaseData.SetNotNull("GRPPROJKEY");

				if (bChanged)
					InternalOnPropertyChanged("GRPPROJKEY", m_FleetEquipmentScheduleBaseData.GRPPROJKEY);
			}
		}

		public virtual int Inspection
		{
			get
			{
				if (this.CanAutoLoad("INSPKEY"))
					this.LoadByKey();

				return m_FleetEquipmentScheduleBaseData.INSPKEY;
			}
			set
			{
				if (this.CanAutoLoad("INSPKEY"))
					this.LoadByKey();

				bool bChanged = false;

				if (m_FleetEquipmentScheduleBaseData.INSPKEY != value)
				{
					m_FleetEquipmentScheduleBaseData.SetDirty("INSPKEY");
					bChanged = true;
				}

				if (IsEmptyValue(value))
				{
					m_FleetEquipmentScheduleBaseData.SetNull("INSPKEY");
					m_FleetEquipmentScheduleBaseData.INSPKEY = NullDefault.IntDefault;
				}
				else
				{
					m_FleetEquipmentScheduleBaseData.SetNotNull("INSPKEY");
					m_FleetEquipmentScheduleBaseData.INSPKEY = value;
				}

				if (bChanged)
					InternalOnPropertyChanged("INSPKEY", m_FleetEquipmentScheduleBaseData.INSPKEY);
			}
		}

		public virtual bool IsCosted
		{
			get
			{
				if (this.CanAutoLoad("ISCOSTED"))
					this.LoadByKey();

				return m_FleetEquipmentScheduleBaseData.ISCOSTED == "Y";
			}
			set
			{
				if (this.CanAutoLoad("ISCOSTED"))
					this.LoadByKey();

				bool bChanged = false;

				if (m_FleetEquipmentScheduleBaseData.ISCOSTED != (value?"Y":"N"))
				{
					m_FleetEquipmentScheduleBaseData.SetDirty("ISCOSTED");
					bChanged = true;
				}

				if (IsEmptyValue(value))
				{
					m_FleetEquipmentScheduleBaseData.SetNull("ISCOSTED");
					m_FleetEquipmentScheduleBaseData.ISCOSTED = "N";
				}
				else
				{
					m_FleetEquipmentScheduleBaseData.SetNotNull("ISCOSTED");
					m_FleetEquipmentScheduleBaseData.ISCOSTED = ((bool)value) ? "Y" : "N";
				}

				if (bChanged)
					InternalOnPropertyChanged("ISCOSTED", m_FleetEquipmentScheduleBaseData.ISCOSTED);
			}
		}

		public virtual DateTime ScheduledCompletionDateTime
		{
			get
			{
				if (this.CanAutoLoad("SCDCMPDTTM"))
					this.LoadByKey();

				return m_FleetEquipmentScheduleBaseData.SCDCMPDTTM;
			}
			set
			{
				if (this.CanAutoLoad("SCDCMPDTTM"))
					this.LoadByKey();

				bool bChanged = false;

				if (m_FleetEquipmentScheduleBaseData.SCDCMPDTTM != value)
				{
					m_FleetEquipmentScheduleBaseData.SetDirty("SCDCMPDTTM");
					bChanged = true;
				}

				if (IsEmptyValue(value))
				{
					m_FleetEquipmentScheduleBaseData.SetNull("SCDCMPDTTM");
					m_FleetEquipmentScheduleBaseData.SCDCMPDTTM = NullDefault.DateTimeDefault;
				}
				else
				{
					m_FleetEquipmentScheduleBaseData.SetNotNull("SCDCMPDTTM");
					m_FleetEquipmentScheduleBaseData.SCDCMPDTTM = value;
				}

				if (bChanged)
					InternalOnPropertyChanged("SCDCMPDTTM", m_FleetEquipmentScheduleBaseData.SCDCMPDTTM);
			}
		}

		public virtual DateTime ScheduledStartDateTime
		{
			get
			{
				if (this.CanAutoLoad("SCDSTRDTTM"))
					this.LoadByKey();

				return m_FleetEquipmentScheduleBaseData.SCDSTRDTTM;
			}
			set
			{
				if (this.CanAutoLoad("SCDSTRDTTM"))
					this.LoadByKey();

				bool bChanged = false;

				if (m_FleetEquipmentScheduleBaseData.SCDSTRDTTM != value)
				{
					m_FleetEquipmentScheduleBaseData.SetDirty("SCDSTRDTTM");
					bChanged = true;
				}

				if (IsEmptyValue(value))
				{
					m_FleetEquipmentScheduleBaseData.SetNull("SCDSTRDTTM");
					m_FleetEquipmentScheduleBaseData.SCDSTRDTTM = NullDefault.DateTimeDefault;
				}
				else
				{
					m_FleetEquipmentScheduleBaseData.SetNotNull("SCDSTRDTTM");
					m_FleetEquipmentScheduleBaseData.SCDSTRDTTM = value;
				}

				if (bChanged)
					InternalOnPropertyChanged("SCDSTRDTTM", m_FleetEquipmentScheduleBaseData.SCDSTRDTTM);
			}
		}

        public virtual int ScheduleKey
		{
			get
			{
				return m_FleetEquipmentScheduleBaseData.SCHEDKEY;
			}
			set
			{
				bool bPrimaryChanged = false;
				bool bChanged = false;

				if (m_FleetEquipmentScheduleBaseData.SCHEDKEY != value)
				{
					m_FleetEquipmentScheduleBaseData.SetDirty("SCHEDKEY");
					bPrimaryChanged = true;
					IsValid = false;
					IsLoaded = false;
					bChanged = true;
				}

                if (IsEmptyValue(value))
				{
					m_FleetEquipmentScheduleBaseData.SetNull("SCHEDKEY");
					m_FleetEquipmentScheduleBaseData.SCHEDKEY = NullDefault.IntDefault;
				}
				else
				{
					m_FleetEquipmentScheduleBaseData.SetNotNull("SCHEDKEY");
					m_FleetEquipmentScheduleBaseData.SCHEDKEY = value;
				}

				if (bChanged)
					this.NotifyParent();
				if (bPrimaryChanged)
					InternalOnPropertyChanged("SCHEDKEY", m_FleetEquipmentScheduleBaseData.SCHEDKEY);
			} 
		}

		public virtual Welririx.CRM.IServiceRequest ServiceRequestNumber
		{
			get
			{
				if (this.CanAutoLoad("SERVNO"))
					this.LoadByKey();

				Result oRes = null;
				IComponent oChild = null;
                if ( IsNull("SERVNO") )
                    m_FleetEquipmentScheduleBaseData.SERVNO = 1;
                oRes = GetChild("Welririx.CRM.ServiceRequest", "ServiceRequestNumber", ref oChild, true);
                if ( oRes[0].Code == 30 )
                    ((Welririx.CRM.IServiceRequest) oChild).ServiceRequestNumber = m_FleetEquipmentScheduleBaseData.SERVNO;
                else if ( oChild != null )
                {
                    m_FleetEquipmentScheduleBaseData.SERVNO = ((Welririx.CRM.IServiceRequest) oChild).ServiceRequestNumber;
                    InternalOnPropertyChanged("SERVNO", m_FleetEquipmentScheduleBaseData.SERVNO);
                }

				return (Welririx.CRM.IServiceRequest) oChild;
			}
			set
			{
				if (this.CanAutoLoad("SERVNO"))
					this.LoadByKey();

				bool bChanged = false;

				if (value == null && m_FleetEquipmentScheduleBaseData.SERVNO != NullDefault.IntDefault
				    || value != null && m_FleetEquipmentScheduleBaseData.SERVNO != value.ServiceRequestNumber)
				{
					m_FleetEquipmentScheduleBaseData.SetDirty("SERVNO");
					bChanged = true;
				}

				if (value == null || value.ServiceRequestNumber == Convert.ToInt32(0))
				{
                    RemoveChild("Welririx.CRM.ServiceRequest", "ServiceRequestNumber");
					m_FleetEquipmentScheduleBaseData.SERVNO = 1;
				}
				else
				{
                    SetChild("Welririx.CRM.ServiceRequest", "ServiceRequestNumber", value);
					m_FleetEquipmentScheduleBaseData.SERVNO = value.ServiceRequestNumber;
				}
				m_FleetEquipmentScheduleBaseData.SetNotNull("SERVNO");

				if (bChanged)
					InternalOnPropertyChanged("SERVNO", m_FleetEquipmentScheduleBaseData.SERVNO);
			}
		}

		public virtual ScheduleSource Source
		{
			get
			{
				if (this.CanAutoLoad("SOURCE"))
					this.LoadByKey();

				string sSource = m_FleetEquipmentScheduleBaseData.SOURCE;
				if (sSource.Length == 0)
					return ScheduleSource.None;

				return (ScheduleSource)sSource[0];
			}
			set
			{
				bool bChanged = false;

				if (this.CanAutoLoad("SOURCE"))
					this.LoadByKey();

				if (m_FleetEquipmentScheduleBaseData.SOURCE != ((char)value).ToString())
				{
					m_FleetEquipmentScheduleBaseData.SetDirty("SOURCE");
					bChanged = true;
				}

				if (value == ScheduleSource.None)
				{
					m_FleetEquipmentScheduleBaseData.SetNull("SOURCE");
					m_FleetEquipmentScheduleBaseData.SOURCE = NullDefault.StringDefault;
				}
				else
				{
					m_FleetEquipmentScheduleBaseData.SetNotNull("SOURCE");
					m_FleetEquipmentScheduleBaseData.SOURCE = ((char)value).ToString();
				}

				if (bChanged)
					InternalOnPropertyChanged("SOURCE", m_FleetEquipmentScheduleBaseData.SOURCE);
			}
		}

        [System.CodeDom.Compiler.GeneratedCode("Northwind Code Generator Rev 8.4.0.0", "8.4.0.0")]
        public class FleetEquipmentScheduleBaseData : Welririx.Core.Business.ComponentData<FleetEquipmentScheduleBaseData>
        {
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
        
            public FleetEquipmentScheduleBaseData() : base(16) { }
    
            protected override void Copy(FleetEquipmentScheduleBaseData from, FleetEquipmentScheduleBaseData to)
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
    
            public override int GetColumnIndex(string name)
            {
                int ordinal = -1;
                switch (name.ToUpper())
                {
                    case "ADDBY"    : ordinal = 0; break;
                    case "ADDDTTM"    : ordinal = 1; break;
                    case "COMPKEY"    : ordinal = 2; break;
                    case "COMPTYPE"    : ordinal = 3; break;
                    case "GRPPROJKEY"    : ordinal = 4; break;
                    case "HISTKEY"    : ordinal = 5; break;
                    case "INSPKEY"    : ordinal = 6; break;
                    case "ISCOSTED"    : ordinal = 7; break;
                    case "MODBY"    : ordinal = 8; break;
                    case "MODDTTM"    : ordinal = 9; break;
                    case "SCDCMPDTTM"    : ordinal = 10; break;
                    case "SCDSTRDTTM"    : ordinal = 11; break;
                    case "SCHEDKEY"    : ordinal = 12; break;
                    case "SERVNO"    : ordinal = 13; break;
                    case "SOURCE"    : ordinal = 14; break;
                    case "WORKDESC"    : ordinal = 15; break;
                }
                return ordinal;
            }
        }

        private FleetEquipmentScheduleBaseData m_FleetEquipmentScheduleBaseData = new FleetEquipmentScheduleBaseData();

        [Welririx.Core.Attributes.ClientVisibility(Welririx.Core.Attributes.ClientVisibility.VisibilityLevel.Hidden)]
        public override IComponentData UnderlyingDataStore { get { return (IComponentData)m_FleetEquipmentScheduleBaseData; } }

		public virtual string WorkDescription
		{
			get
			{
				if (this.CanAutoLoad("WORKDESC"))
					this.LoadByKey();

				return m_FleetEquipmentScheduleBaseData.WORKDESC;
			}
			set
			{
				if (this.CanAutoLoad("WORKDESC"))
					this.LoadByKey();

				bool bChanged = false;

				if (m_FleetEquipmentScheduleBaseData.WORKDESC != value)
				{
					m_FleetEquipmentScheduleBaseData.SetDirty("WORKDESC");
					bChanged = true;
				}

				if (IsEmptyValue(value))
				{
					m_FleetEquipmentScheduleBaseData.SetNull("WORKDESC");
					m_FleetEquipmentScheduleBaseData.WORKDESC = NullDefault.StringDefault;
				}
				else
				{
					m_FleetEquipmentScheduleBaseData.SetNotNull("WORKDESC");
					m_FleetEquipmentScheduleBaseData.WORKDESC = value;
				}

				if (bChanged)
					InternalOnPropertyChanged("WORKDESC", m_FleetEquipmentScheduleBaseData.WORKDESC);
			}
		}

		public virtual Welririx.WorkManagement.IWorkOrder WorkOrder
		{
			get
			{
				if (this.CanAutoLoad("HISTKEY"))
					this.LoadByKey();

				Result oRes = null;
				IComponent oChild = null;
                if ( IsNull("HISTKEY") )
                    m_FleetEquipmentScheduleBaseData.HISTKEY = 1;
                oRes = GetChild("Welririx.WorkManagement.WorkOrder", "WorkOrder", ref oChild, true);
                if ( oRes[0].Code == 30 )
                    ((Welririx.WorkManagement.IWorkOrder) oChild).WorkOrderNumber = m_FleetEquipmentScheduleBaseData.HISTKEY;
                else if ( oChild != null )
                {
                    m_FleetEquipmentScheduleBaseData.HISTKEY = ((Welririx.WorkManagement.IWorkOrder) oChild).WorkOrderNumber;
                    InternalOnPropertyChanged("HISTKEY", m_FleetEquipmentScheduleBaseData.HISTKEY);
                }

				return (Welririx.WorkManagement.IWorkOrder) oChild;
			}
			set
			{
				if (this.CanAutoLoad("HISTKEY"))
					this.LoadByKey();

				bool bChanged = false;

				if (value == null && m_FleetEquipmentScheduleBaseData.HISTKEY != NullDefault.IntDefault
				    || value != null && m_FleetEquipmentScheduleBaseData.HISTKEY != value.WorkOrderNumber)
				{
					m_FleetEquipmentScheduleBaseData.SetDirty("HISTKEY");
					bChanged = true;
				}

				if (value == null || value.WorkOrderNumber == Convert.ToInt32(0))
				{
                    RemoveChild("Welririx.WorkManagement.WorkOrder", "WorkOrder");
					m_FleetEquipmentScheduleBaseData.HISTKEY = 1;
				}
				else
				{
                    SetChild("Welririx.WorkManagement.WorkOrder", "WorkOrder", value);
					m_FleetEquipmentScheduleBaseData.HISTKEY = value.WorkOrderNumber;
				}
				m_FleetEquipmentScheduleBaseData.SetNotNull("HISTKEY");

				if (bChanged)
					InternalOnPropertyChanged("HISTKEY", m_FleetEquipmentScheduleBaseData.HISTKEY);
			}
		}

		#endregion

        #region GetSchemaTable Methods

        private static object m_SchemaTableSync = new object();
        protected static SchemaTable m_SchemaTable = null;

        public static Result GetSchemaTable(out SchemaTable oTable)
        {
            Result oRes = Result.Success;
    
            if (m_SchemaTable == null)
            {
                bool lockTaken = false;

                try
                {
                    Monitor.Enter(m_SchemaTableSync, ref lockTaken);
                    
                    if (m_SchemaTable == null)
                    {
                        oTable = new SchemaTable();
                        oTable.Name = "FEQSCHEDULE";
                        oTable.Owner = "ResourcesManager_Scheduling";
                        oTable.CommonID = "FleetEquipmentSchedule";
                        oTable.ProductFamily = "ResourcesManager.Scheduling";
                        oTable.HasNullRec = true;
                        oTable.Moniker = "Welririx.ResourcesManager.Scheduling.FleetEquipmentSchedule";
                        oTable.TableType = TableType.Native;
                        
                        SchemaColumn osADDBY = new SchemaColumn();
                        osADDBY.Name = "ADDBY";
                        osADDBY.CommonID = "AddedBy";
                        osADDBY.DataType = "V";
                        osADDBY.ParentObject = oTable;
                        osADDBY.Length = (Int16) 30;
                        osADDBY.UseSearchOrder = (Int16) 0;
                        osADDBY.ShowSearchOrder = (Int16) 0;
                        osADDBY.DefaultValue = "";
                        osADDBY.HasCheckConstraint = false;
                        
                        oTable.Columns.Add("ADDBY", osADDBY);
                        
                        SchemaColumn osADDDTTM = new SchemaColumn();
                        osADDDTTM.Name = "ADDDTTM";
                        osADDDTTM.CommonID = "AddedDateTime";
                        osADDDTTM.DataType = "T";
                        osADDDTTM.ParentObject = oTable;
                        osADDDTTM.Length = (Int16) 0;
                        osADDDTTM.UseSearchOrder = (Int16) 0;
                        osADDDTTM.ShowSearchOrder = (Int16) 0;
                        osADDDTTM.DefaultValue = "GETDATE()";
                        osADDDTTM.HasCheckConstraint = false;
                        
                        oTable.Columns.Add("ADDDTTM", osADDDTTM);
                        
                        SchemaColumn osCOMPKEY = new SchemaColumn();
                        osCOMPKEY.Name = "COMPKEY";
                        osCOMPKEY.CommonID = "Asset";
                        osCOMPKEY.DataType = "I";
                        osCOMPKEY.ParentObject = oTable;
                        osCOMPKEY.Length = (Int16) 0;
                        osCOMPKEY.UseSearchOrder = (Int16) 0;
                        osCOMPKEY.ShowSearchOrder = (Int16) 0;
                        osCOMPKEY.DefaultValue = "1";
                        osCOMPKEY.HasCheckConstraint = false;
                        osCOMPKEY.FKey = "AssetManagement.COMP";
                        osCOMPKEY.FKeyAsCommonID = "AssetManagement.Asset";
                        osCOMPKEY.FKeyColName = "COMPKEY";
                        
                        oTable.Columns.Add("COMPKEY", osCOMPKEY);
                        
                        SchemaColumn osCOMPTYPE = new SchemaColumn();
                        osCOMPTYPE.Name = "COMPTYPE";
                        osCOMPTYPE.CommonID = "AssetType";
                        osCOMPTYPE.DataType = "I";
                        osCOMPTYPE.ParentObject = oTable;
                        osCOMPTYPE.Length = (Int16) 0;
                        osCOMPTYPE.UseSearchOrder = (Int16) 0;
                        osCOMPTYPE.ShowSearchOrder = (Int16) 0;
                        osCOMPTYPE.DefaultValue = "1";
                        osCOMPTYPE.HasCheckConstraint = false;
                        osCOMPTYPE.FKey = "AssetManagement.COMPTYPE";
                        osCOMPTYPE.FKeyAsCommonID = "AssetManagement.AssetType";
                        osCOMPTYPE.FKeyColName = "COMPTYPE";
                        
                        oTable.Columns.Add("COMPTYPE", osCOMPTYPE);
                        
                        SchemaColumn osGRPPROJKEY = new SchemaColumn();
                        osGRPPROJKEY.Name = "GRPPROJKEY";
                        osGRPPROJKEY.CommonID = "GroupProject";
                        osGRPPROJKEY.DataType = "I";
                        osGRPPROJKEY.ParentObject = oTable;
                        osGRPPROJKEY.Length = (Int16) 0;
                        osGRPPROJKEY.UseSearchOrder = (Int16) 0;
                        osGRPPROJKEY.ShowSearchOrder = (Int16) 0;
                        osGRPPROJKEY.DefaultValue = "1";
                        osGRPPROJKEY.HasCheckConstraint = false;
                        osGRPPROJKEY.FKey = "WorkManagement.GRPPROJ";
                        osGRPPROJKEY.FKeyAsCommonID = "WorkManagement.GroupProject";
                        osGRPPROJKEY.FKeyColName = "GRPPROJKEY";
                        
                        oTable.Columns.Add("GRPPROJKEY", osGRPPROJKEY);
                        
                        SchemaColumn osINSPKEY = new SchemaColumn();
                        osINSPKEY.Name = "INSPKEY";
                        osINSPKEY.CommonID = "Inspection";
                        osINSPKEY.DataType = "I";
                        osINSPKEY.ParentObject = oTable;
                        osINSPKEY.Length = (Int16) 0;
                        osINSPKEY.UseSearchOrder = (Int16) 0;
                        osINSPKEY.ShowSearchOrder = (Int16) 0;
                        osINSPKEY.DefaultValue = "1";
                        osINSPKEY.HasCheckConstraint = false;
                        
                        oTable.Columns.Add("INSPKEY", osINSPKEY);
                        
                        SchemaColumn osISCOSTED = new SchemaColumn();
                        osISCOSTED.Name = "ISCOSTED";
                        osISCOSTED.CommonID = "IsCosted";
                        osISCOSTED.DataType = "V";
                        osISCOSTED.ParentObject = oTable;
                        osISCOSTED.Length = (Int16) 1;
                        osISCOSTED.UseSearchOrder = (Int16) 0;
                        osISCOSTED.ShowSearchOrder = (Int16) 0;
                        osISCOSTED.DefaultValue = "N";
                        osISCOSTED.HasCheckConstraint = true;
                        
                        oTable.Columns.Add("ISCOSTED", osISCOSTED);
                        
                        SchemaColumn osMODBY = new SchemaColumn();
                        osMODBY.Name = "MODBY";
                        osMODBY.CommonID = "LastModifiedBy";
                        osMODBY.DataType = "V";
                        osMODBY.ParentObject = oTable;
                        osMODBY.Length = (Int16) 30;
                        osMODBY.UseSearchOrder = (Int16) 0;
                        osMODBY.ShowSearchOrder = (Int16) 0;
                        osMODBY.DefaultValue = "";
                        osMODBY.HasCheckConstraint = false;
                        
                        oTable.Columns.Add("MODBY", osMODBY);
                        
                        SchemaColumn osMODDTTM = new SchemaColumn();
                        osMODDTTM.Name = "MODDTTM";
                        osMODDTTM.CommonID = "LastModifiedDateTime";
                        osMODDTTM.DataType = "T";
                        osMODDTTM.ParentObject = oTable;
                        osMODDTTM.Length = (Int16) 0;
                        osMODDTTM.UseSearchOrder = (Int16) 0;
                        osMODDTTM.ShowSearchOrder = (Int16) 0;
                        osMODDTTM.DefaultValue = "";
                        osMODDTTM.HasCheckConstraint = false;
                        
                        oTable.Columns.Add("MODDTTM", osMODDTTM);
                        
                        SchemaColumn osSCDCMPDTTM = new SchemaColumn();
                        osSCDCMPDTTM.Name = "SCDCMPDTTM";
                        osSCDCMPDTTM.CommonID = "ScheduledCompletionDateTime";
                        osSCDCMPDTTM.DataType = "T";
                        osSCDCMPDTTM.ParentObject = oTable;
                        osSCDCMPDTTM.Length = (Int16) 0;
                        osSCDCMPDTTM.UseSearchOrder = (Int16) 0;
                        osSCDCMPDTTM.ShowSearchOrder = (Int16) 0;
                        osSCDCMPDTTM.DefaultValue = "";
                        osSCDCMPDTTM.HasCheckConstraint = false;
                        
                        oTable.Columns.Add("SCDCMPDTTM", osSCDCMPDTTM);
                        
                        SchemaColumn osSCDSTRDTTM = new SchemaColumn();
                        osSCDSTRDTTM.Name = "SCDSTRDTTM";
                        osSCDSTRDTTM.CommonID = "ScheduledStartDateTime";
                        osSCDSTRDTTM.DataType = "T";
                        osSCDSTRDTTM.ParentObject = oTable;
                        osSCDSTRDTTM.Length = (Int16) 0;
                        osSCDSTRDTTM.UseSearchOrder = (Int16) 0;
                        osSCDSTRDTTM.ShowSearchOrder = (Int16) 0;
                        osSCDSTRDTTM.DefaultValue = "";
                        osSCDSTRDTTM.HasCheckConstraint = false;
                        
                        oTable.Columns.Add("SCDSTRDTTM", osSCDSTRDTTM);
                        
                        SchemaColumn osSCHEDKEY = new SchemaColumn();
                        osSCHEDKEY.Name = "SCHEDKEY";
                        osSCHEDKEY.CommonID = "ScheduleKey";
                        osSCHEDKEY.DataType = "I";
                        osSCHEDKEY.ParentObject = oTable;
                        osSCHEDKEY.Length = (Int16) 0;
                        osSCHEDKEY.UseSearchOrder = (Int16) 0;
                        osSCHEDKEY.ShowSearchOrder = (Int16) 0;
                        osSCHEDKEY.DefaultValue = "";
                        osSCHEDKEY.HasCheckConstraint = false;
                        osSCHEDKEY.Key = "PRIMARY";
                        osSCHEDKEY.RefTable = "ZEQ_FEQSCHEDULE";
                        
                        oTable.PrimaryKeyColl.Add("SCHEDKEY");
                        oTable.Columns.Add("SCHEDKEY", osSCHEDKEY);
                        
                        SchemaColumn osSERVNO = new SchemaColumn();
                        osSERVNO.Name = "SERVNO";
                        osSERVNO.CommonID = "ServiceRequestNumber";
                        osSERVNO.DataType = "I";
                        osSERVNO.ParentObject = oTable;
                        osSERVNO.Length = (Int16) 0;
                        osSERVNO.UseSearchOrder = (Int16) 0;
                        osSERVNO.ShowSearchOrder = (Int16) 0;
                        osSERVNO.DefaultValue = "1";
                        osSERVNO.HasCheckConstraint = false;
                        osSERVNO.FKey = "CRM.CUSTPROB";
                        osSERVNO.FKeyAsCommonID = "CRM.ServiceRequest";
                        osSERVNO.FKeyColName = "SERVNO";
                        
                        oTable.Columns.Add("SERVNO", osSERVNO);
                        
                        SchemaColumn osSOURCE = new SchemaColumn();
                        osSOURCE.Name = "SOURCE";
                        osSOURCE.CommonID = "Source";
                        osSOURCE.DataType = "V";
                        osSOURCE.ParentObject = oTable;
                        osSOURCE.Length = (Int16) 1;
                        osSOURCE.UseSearchOrder = (Int16) 0;
                        osSOURCE.ShowSearchOrder = (Int16) 0;
                        osSOURCE.DefaultValue = "";
                        osSOURCE.HasCheckConstraint = true;
                        
                        oTable.Columns.Add("SOURCE", osSOURCE);
                        
                        SchemaColumn osWORKDESC = new SchemaColumn();
                        osWORKDESC.Name = "WORKDESC";
                        osWORKDESC.CommonID = "WorkDescription";
                        osWORKDESC.DataType = "N";
                        osWORKDESC.ParentObject = oTable;
                        osWORKDESC.Length = (Int16) 0;
                        osWORKDESC.UseSearchOrder = (Int16) 0;
                        osWORKDESC.ShowSearchOrder = (Int16) 0;
                        osWORKDESC.DefaultValue = "";
                        osWORKDESC.HasCheckConstraint = false;
                        
                        oTable.Columns.Add("WORKDESC", osWORKDESC);
                        
                        SchemaColumn osHISTKEY = new SchemaColumn();
                        osHISTKEY.Name = "HISTKEY";
                        osHISTKEY.CommonID = "WorkOrder";
                        osHISTKEY.DataType = "I";
                        osHISTKEY.ParentObject = oTable;
                        osHISTKEY.Length = (Int16) 0;
                        osHISTKEY.UseSearchOrder = (Int16) 0;
                        osHISTKEY.ShowSearchOrder = (Int16) 0;
                        osHISTKEY.DefaultValue = "1";
                        osHISTKEY.HasCheckConstraint = false;
                        osHISTKEY.FKey = "WorkManagement.HISTORY";
                        osHISTKEY.FKeyAsCommonID = "WorkManagement.WorkOrder";
                        osHISTKEY.FKeyColName = "HISTKEY";
                        
                        oTable.Columns.Add("HISTKEY", osHISTKEY);
                        
                        m_SchemaTable = oTable;
                    }
                }
                finally
                {
                    if (lockTaken)           // true only if enter succeeded
                        Monitor.Exit(m_SchemaTableSync);
                }
            }
            oTable = m_SchemaTable;
            return oRes;
        }

        #endregion
        
        #region GetFKRelationships Method

        public static Result GetFKRelationships(ref RelationPool oFKRelationships)
        {
            Result oRes = Result.Success;

            if (!oFKRelationships.ContainsKey("FK_FEQSCHEDULE_COMPKEY1")) 
            {
                CRelation oFK_FEQSCHEDULE_COMPKEY = new CRelation();
                oFK_FEQSCHEDULE_COMPKEY.Name = "FK_FEQSCHEDULE_COMPKEY";
                oFK_FEQSCHEDULE_COMPKEY.FromProdFamAndTable = "ResourcesManager.Scheduling.FEQSCHEDULE";
                oFK_FEQSCHEDULE_COMPKEY.FromKey = "COMPKEY";
                oFK_FEQSCHEDULE_COMPKEY.ToProdFamAndTable = "AssetManagement.COMP";
                oFK_FEQSCHEDULE_COMPKEY.ToKey = "COMPKEY";
                oFK_FEQSCHEDULE_COMPKEY.CommonID = "EquipmentSchedules";
    
                oFKRelationships.Add("FK_FEQSCHEDULE_COMPKEY1", oFK_FEQSCHEDULE_COMPKEY);
            }

            if (!oFKRelationships.ContainsKey("FK_FEQSCHEDULE_COMPTYPE1")) 
            {
                CRelation oFK_FEQSCHEDULE_COMPTYPE = new CRelation();
                oFK_FEQSCHEDULE_COMPTYPE.Name = "FK_FEQSCHEDULE_COMPTYPE";
                oFK_FEQSCHEDULE_COMPTYPE.FromProdFamAndTable = "ResourcesManager.Scheduling.FEQSCHEDULE";
                oFK_FEQSCHEDULE_COMPTYPE.FromKey = "COMPTYPE";
                oFK_FEQSCHEDULE_COMPTYPE.ToProdFamAndTable = "AssetManagement.COMPTYPE";
                oFK_FEQSCHEDULE_COMPTYPE.ToKey = "COMPTYPE";
                oFK_FEQSCHEDULE_COMPTYPE.CommonID = "FleetEquipmentSchedules";
    
                oFKRelationships.Add("FK_FEQSCHEDULE_COMPTYPE1", oFK_FEQSCHEDULE_COMPTYPE);
            }

            if (!oFKRelationships.ContainsKey("FK_FEQSCHEDULE_GRPPROJKEY1")) 
            {
                CRelation oFK_FEQSCHEDULE_GRPPROJKEY = new CRelation();
                oFK_FEQSCHEDULE_GRPPROJKEY.Name = "FK_FEQSCHEDULE_GRPPROJKEY";
                oFK_FEQSCHEDULE_GRPPROJKEY.FromProdFamAndTable = "ResourcesManager.Scheduling.FEQSCHEDULE";
                oFK_FEQSCHEDULE_GRPPROJKEY.FromKey = "GRPPROJKEY";
                oFK_FEQSCHEDULE_GRPPROJKEY.ToProdFamAndTable = "WorkManagement.GRPPROJ";
                oFK_FEQSCHEDULE_GRPPROJKEY.ToKey = "GRPPROJKEY";
                oFK_FEQSCHEDULE_GRPPROJKEY.CommonID = "EquipmentSchedules";
    
                oFKRelationships.Add("FK_FEQSCHEDULE_GRPPROJKEY1", oFK_FEQSCHEDULE_GRPPROJKEY);
            }

            if (!oFKRelationships.ContainsKey("FK_FEQSCHEDULE_SERVNO1")) 
            {
                CRelation oFK_FEQSCHEDULE_SERVNO = new CRelation();
                oFK_FEQSCHEDULE_SERVNO.Name = "FK_FEQSCHEDULE_SERVNO";
                oFK_FEQSCHEDULE_SERVNO.FromProdFamAndTable = "ResourcesManager.Scheduling.FEQSCHEDULE";
                oFK_FEQSCHEDULE_SERVNO.FromKey = "SERVNO";
                oFK_FEQSCHEDULE_SERVNO.ToProdFamAndTable = "CRM.CUSTPROB";
                oFK_FEQSCHEDULE_SERVNO.ToKey = "SERVNO";
                oFK_FEQSCHEDULE_SERVNO.CommonID = "EquipmentSchedules";
    
                oFKRelationships.Add("FK_FEQSCHEDULE_SERVNO1", oFK_FEQSCHEDULE_SERVNO);
            }

            if (!oFKRelationships.ContainsKey("FK_FEQSCHEDULE_HISTKEY1")) 
            {
                CRelation oFK_FEQSCHEDULE_HISTKEY = new CRelation();
                oFK_FEQSCHEDULE_HISTKEY.Name = "FK_FEQSCHEDULE_HISTKEY";
                oFK_FEQSCHEDULE_HISTKEY.FromProdFamAndTable = "ResourcesManager.Scheduling.FEQSCHEDULE";
                oFK_FEQSCHEDULE_HISTKEY.FromKey = "HISTKEY";
                oFK_FEQSCHEDULE_HISTKEY.ToProdFamAndTable = "WorkManagement.HISTORY";
                oFK_FEQSCHEDULE_HISTKEY.ToKey = "HISTKEY";
                oFK_FEQSCHEDULE_HISTKEY.CommonID = "EquipmentSchedules";
    
                oFKRelationships.Add("FK_FEQSCHEDULE_HISTKEY1", oFK_FEQSCHEDULE_HISTKEY);
            }

            return oRes;
        }

        #endregion
        
        #region GetTableNameOfChildCollection Method
        
        public static String GetTableNameOfChildCollection(String sFKCommonID)
        {
            return null;
        }
        
        #endregion

        #region GetTheSchemaTable

        protected override Result GetTheSchemaTable(out SchemaTable oTable)
        {
            Result oRes = Result.Success;
            oTable = null;

            oRes = GetSchemaTable(out oTable);
            if (oRes.IsSuccess)
                oRes = AppendParentClassColumnsToSchema(ref oTable);

            return oRes;
        }

        #endregion

        #region GetDataValue

        public override object GetDataValue(string name)
        {
            object oValue = null;

            switch (name.ToUpper())
            {
                case "ADDBY":
                {
                    if (this.CanAutoLoad(name))
                        this.LoadByKey();

                    oValue = m_FleetEquipmentScheduleBaseData.ADDBY;

                    break;
                }
                case "ADDDTTM":
                {
                    if (this.CanAutoLoad(name))
                        this.LoadByKey();

                    oValue = m_FleetEquipmentScheduleBaseData.ADDDTTM;

                    break;
                }
                case "COMPKEY":
                {
                    if (this.CanAutoLoad(name))
                        this.LoadByKey();

                    oValue = m_FleetEquipmentScheduleBaseData.COMPKEY;

                    break;
                }
                case "COMPTYPE":
                {
                    if (this.CanAutoLoad(name))
                        this.LoadByKey();

                    oValue = m_FleetEquipmentScheduleBaseData.COMPTYPE;

                    break;
                }
                case "GRPPROJKEY":
                {
                    if (this.CanAutoLoad(name))
                        this.LoadByKey();

                    oValue = m_FleetEquipmentScheduleBaseData.GRPPROJKEY;

                    break;
                }
                case "HISTKEY":
                {
                    if (this.CanAutoLoad(name))
                        this.LoadByKey();

                    oValue = m_FleetEquipmentScheduleBaseData.HISTKEY;

                    break;
                }
                case "INSPKEY":
                {
                    if (this.CanAutoLoad(name))
                        this.LoadByKey();

                    oValue = m_FleetEquipmentScheduleBaseData.INSPKEY;

                    break;
                }
                case "ISCOSTED":
                {
                    if (this.CanAutoLoad(name))
                        this.LoadByKey();

                    oValue = m_FleetEquipmentScheduleBaseData.ISCOSTED;

                    break;
                }
                case "MODBY":
                {
                    if (this.CanAutoLoad(name))
                        this.LoadByKey();

                    oValue = m_FleetEquipmentScheduleBaseData.MODBY;

                    break;
                }
                case "MODDTTM":
                {
                    if (this.CanAutoLoad(name))
                        this.LoadByKey();

                    oValue = m_FleetEquipmentScheduleBaseData.MODDTTM;

                    break;
                }
                case "SCDCMPDTTM":
                {
                    if (this.CanAutoLoad(name))
                        this.LoadByKey();

                    oValue = m_FleetEquipmentScheduleBaseData.SCDCMPDTTM;

                    break;
                }
                case "SCDSTRDTTM":
                {
                    if (this.CanAutoLoad(name))
                        this.LoadByKey();

                    oValue = m_FleetEquipmentScheduleBaseData.SCDSTRDTTM;

                    break;
                }
                case "SCHEDKEY":
                {
                    oValue = m_FleetEquipmentScheduleBaseData.SCHEDKEY;

                    break;
                }
                case "SERVNO":
                {
                    if (this.CanAutoLoad(name))
                        this.LoadByKey();

                    oValue = m_FleetEquipmentScheduleBaseData.SERVNO;

                    break;
                }
                case "SOURCE":
                {
                    if (this.CanAutoLoad(name))
                        this.LoadByKey();

                    oValue = m_FleetEquipmentScheduleBaseData.SOURCE;

                    break;
                }
                case "WORKDESC":
                {
                    if (this.CanAutoLoad(name))
                        this.LoadByKey();

                    oValue = m_FleetEquipmentScheduleBaseData.WORKDESC;

                    break;
                }


                default:
					oValue = base.GetDataValue(name); 
					break;
            }
            
            return oValue;
        }
        
        #endregion

        #region SetDataValue
        
        public override Welririx.Core.Result SetDataValue(string name, object value)
        {
            Welririx.Core.Result oRes = Result.Success;

            switch (name.ToUpper())
            {
                case "ADDBY":
                {
                    if (this.CanAutoLoad("ADDBY"))
                        this.LoadByKey();

                    if (value is string )
                    {
                        if (((string)value) != m_FleetEquipmentScheduleBaseData.ADDBY)
                        {
                            m_FleetEquipmentScheduleBaseData.SetDirty("ADDBY");
                            m_FleetEquipmentScheduleBaseData.ADDBY = (string)value;
                            InternalOnPropertyChanged("ADDBY", m_FleetEquipmentScheduleBaseData.ADDBY);
                        }

                        if (IsEmptyValue(value))
                            m_FleetEquipmentScheduleBaseData.SetNull("ADDBY");
                        else
                            m_FleetEquipmentScheduleBaseData.SetNotNull("ADDBY");
                    }
                    else
                        oRes = new Result((long)ResultCode.ComponentInvalidValue, ResultSeverity.Error, base.LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));

                    break;
                }
                case "ADDDTTM":
                {
                    if (this.CanAutoLoad("ADDDTTM"))
                        this.LoadByKey();

                    if (value is DateTime )
                    {
                        if (((DateTime)value) != m_FleetEquipmentScheduleBaseData.ADDDTTM)
                        {
                            m_FleetEquipmentScheduleBaseData.SetDirty("ADDDTTM");
                            m_FleetEquipmentScheduleBaseData.ADDDTTM = (DateTime)value;
                            InternalOnPropertyChanged("ADDDTTM", m_FleetEquipmentScheduleBaseData.ADDDTTM);
                        }

                        if (IsEmptyValue(value))
                            m_FleetEquipmentScheduleBaseData.SetNull("ADDDTTM");
                        else
                            m_FleetEquipmentScheduleBaseData.SetNotNull("ADDDTTM");
                    }
                    else
                        oRes = new Result((long)ResultCode.ComponentInvalidValue, ResultSeverity.Error, base.LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", Convert.ToString(value)));

                    break;
                }
                case "COMPKEY":
                {
                    if (this.CanAutoLoad("COMPKEY"))
                        this.LoadByKey();

                    if (value is Int32 )
                    {
                        if (((Int32)value) != m_FleetEquipmentScheduleBaseData.COMPKEY)
                        {
                            m_FleetEquipmentScheduleBaseData.SetDirty("COMPKEY");
                            m_FleetEquipmentScheduleBaseData.COMPKEY = (Int32)value;
                            InternalOnPropertyChanged("COMPKEY", m_FleetEquipmentScheduleBaseData.COMPKEY);
                        }

                        if (IsEmptyValue(value))
                            m_FleetEquipmentScheduleBaseData.SetNull("COMPKEY");
                        else
                            m_FleetEquipmentScheduleBaseData.SetNotNull("COMPKEY");
                    }
                    else
                        oRes = new Result((long)ResultCode.ComponentInvalidValue, ResultSeverity.Error, base.LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));

                    break;
                }
                case "COMPTYPE":
                {
                    if (this.CanAutoLoad("COMPTYPE"))
                        this.LoadByKey();

                    if (value is Int32 )
                    {
                        if (((Int32)value) != m_FleetEquipmentScheduleBaseData.COMPTYPE)
                        {
                            m_FleetEquipmentScheduleBaseData.SetDirty("COMPTYPE");
                            m_FleetEquipmentScheduleBaseData.COMPTYPE = (Int32)value;
                            InternalOnPropertyChanged("COMPTYPE", m_FleetEquipmentScheduleBaseData.COMPTYPE);
                        }

                        if (IsEmptyValue(value))
                            m_FleetEquipmentScheduleBaseData.SetNull("COMPTYPE");
                        else
                            m_FleetEquipmentScheduleBaseData.SetNotNull("COMPTYPE");
                    }
                    else
                        oRes = new Result((long)ResultCode.ComponentInvalidValue, ResultSeverity.Error, base.LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));

                    break;
                }
                case "GRPPROJKEY":
                {
                    if (this.CanAutoLoad("GRPPROJKEY"))
                        this.LoadByKey();

                    if (value is Int32 )
                    {
                        if (((Int32)value) != m_FleetEquipmentScheduleBaseData.GRPPROJKEY)
                        {
                            m_FleetEquipmentScheduleBaseData.SetDirty("GRPPROJKEY");
                            m_FleetEquipmentScheduleBaseData.GRPPROJKEY = (Int32)value;
                            InternalOnPropertyChanged("GRPPROJKEY", m_FleetEquipmentScheduleBaseData.GRPPROJKEY);
                        }

                        if (IsEmptyValue(value))
                            m_FleetEquipmentScheduleBaseData.SetNull("GRPPROJKEY");
                        else
                            m_FleetEquipmentScheduleBaseData.SetNotNull("GRPPROJKEY");
                    }
                    else
                        oRes = new Result((long)ResultCode.ComponentInvalidValue, ResultSeverity.Error, base.LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));

                    break;
                }
                case "HISTKEY":
                {
                    if (this.CanAutoLoad("HISTKEY"))
                        this.LoadByKey();

                    if (value is Int32 )
                    {
                        if (((Int32)value) != m_FleetEquipmentScheduleBaseData.HISTKEY)
                        {
                            m_FleetEquipmentScheduleBaseData.SetDirty("HISTKEY");
                            m_FleetEquipmentScheduleBaseData.HISTKEY = (Int32)value;
                            InternalOnPropertyChanged("HISTKEY", m_FleetEquipmentScheduleBaseData.HISTKEY);
                        }

                        if (IsEmptyValue(value))
                            m_FleetEquipmentScheduleBaseData.SetNull("HISTKEY");
                        else
                            m_FleetEquipmentScheduleBaseData.SetNotNull("HISTKEY");
                    }
                    else
                        oRes = new Result((long)ResultCode.ComponentInvalidValue, ResultSeverity.Error, base.LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));

                    break;
                }
                case "INSPKEY":
                {
                    if (this.CanAutoLoad("INSPKEY"))
                        this.LoadByKey();

                    if (value is Int32 )
                    {
                        if (((Int32)value) != m_FleetEquipmentScheduleBaseData.INSPKEY)
                        {
                            m_FleetEquipmentScheduleBaseData.SetDirty("INSPKEY");
                            m_FleetEquipmentScheduleBaseData.INSPKEY = (Int32)value;
                            InternalOnPropertyChanged("INSPKEY", m_FleetEquipmentScheduleBaseData.INSPKEY);
                        }

                        if (IsEmptyValue(value))
                            m_FleetEquipmentScheduleBaseData.SetNull("INSPKEY");
                        else
                            m_FleetEquipmentScheduleBaseData.SetNotNull("INSPKEY");
                    }
                    else
                        oRes = new Result((long)ResultCode.ComponentInvalidValue, ResultSeverity.Error, base.LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));

                    break;
                }
                case "ISCOSTED":
                {
                    if (this.CanAutoLoad("ISCOSTED"))
                        this.LoadByKey();

                    if (value is string )
                    {
                        if (((string)value) != m_FleetEquipmentScheduleBaseData.ISCOSTED)
                        {
                            m_FleetEquipmentScheduleBaseData.SetDirty("ISCOSTED");
                            m_FleetEquipmentScheduleBaseData.ISCOSTED = (string)value;
                            InternalOnPropertyChanged("ISCOSTED", m_FleetEquipmentScheduleBaseData.ISCOSTED);
                        }

                        if (IsEmptyValue(value))
                            m_FleetEquipmentScheduleBaseData.SetNull("ISCOSTED");
                        else
                            m_FleetEquipmentScheduleBaseData.SetNotNull("ISCOSTED");
                    }
                    else
                        oRes = new Result((long)ResultCode.ComponentInvalidValue, ResultSeverity.Error, base.LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));

                    break;
                }
                case "MODBY":
                {
                    if (this.CanAutoLoad("MODBY"))
                        this.LoadByKey();

                    if (value is string )
                    {
                        if (((string)value) != m_FleetEquipmentScheduleBaseData.MODBY)
                        {
                            m_FleetEquipmentScheduleBaseData.SetDirty("MODBY");
                            m_FleetEquipmentScheduleBaseData.MODBY = (string)value;
                            InternalOnPropertyChanged("MODBY", m_FleetEquipmentScheduleBaseData.MODBY);
                        }

                        if (IsEmptyValue(value))
                            m_FleetEquipmentScheduleBaseData.SetNull("MODBY");
                        else
                            m_FleetEquipmentScheduleBaseData.SetNotNull("MODBY");
                    }
                    else
                        oRes = new Result((long)ResultCode.ComponentInvalidValue, ResultSeverity.Error, base.LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));

                    break;
                }
                case "MODDTTM":
                {
                    if (this.CanAutoLoad("MODDTTM"))
                        this.LoadByKey();

                    if (value is DateTime )
                    {
                        if (((DateTime)value) != m_FleetEquipmentScheduleBaseData.MODDTTM)
                        {
                            m_FleetEquipmentScheduleBaseData.SetDirty("MODDTTM");
                            m_FleetEquipmentScheduleBaseData.MODDTTM = (DateTime)value;
                            InternalOnPropertyChanged("MODDTTM", m_FleetEquipmentScheduleBaseData.MODDTTM);
                        }

                        if (IsEmptyValue(value))
                            m_FleetEquipmentScheduleBaseData.SetNull("MODDTTM");
                        else
                            m_FleetEquipmentScheduleBaseData.SetNotNull("MODDTTM");
                    }
                    else
                        oRes = new Result((long)ResultCode.ComponentInvalidValue, ResultSeverity.Error, base.LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", Convert.ToString(value)));

                    break;
                }
                case "SCDCMPDTTM":
                {
                    if (this.CanAutoLoad("SCDCMPDTTM"))
                        this.LoadByKey();

                    if (value is DateTime )
                    {
                        if (((DateTime)value) != m_FleetEquipmentScheduleBaseData.SCDCMPDTTM)
                        {
                            m_FleetEquipmentScheduleBaseData.SetDirty("SCDCMPDTTM");
                            m_FleetEquipmentScheduleBaseData.SCDCMPDTTM = (DateTime)value;
                            InternalOnPropertyChanged("SCDCMPDTTM", m_FleetEquipmentScheduleBaseData.SCDCMPDTTM);
                        }

                        if (IsEmptyValue(value))
                            m_FleetEquipmentScheduleBaseData.SetNull("SCDCMPDTTM");
                        else
                            m_FleetEquipmentScheduleBaseData.SetNotNull("SCDCMPDTTM");
                    }
                    else
                        oRes = new Result((long)ResultCode.ComponentInvalidValue, ResultSeverity.Error, base.LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", Convert.ToString(value)));

                    break;
                }
                case "SCDSTRDTTM":
                {
                    if (this.CanAutoLoad("SCDSTRDTTM"))
                        this.LoadByKey();

                    if (value is DateTime )
                    {
                        if (((DateTime)value) != m_FleetEquipmentScheduleBaseData.SCDSTRDTTM)
                        {
                            m_FleetEquipmentScheduleBaseData.SetDirty("SCDSTRDTTM");
                            m_FleetEquipmentScheduleBaseData.SCDSTRDTTM = (DateTime)value;
                            InternalOnPropertyChanged("SCDSTRDTTM", m_FleetEquipmentScheduleBaseData.SCDSTRDTTM);
                        }

                        if (IsEmptyValue(value))
                            m_FleetEquipmentScheduleBaseData.SetNull("SCDSTRDTTM");
                        else
                            m_FleetEquipmentScheduleBaseData.SetNotNull("SCDSTRDTTM");
                    }
                    else
                        oRes = new Result((long)ResultCode.ComponentInvalidValue, ResultSeverity.Error, base.LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", Convert.ToString(value)));

                    break;
                }
                case "SCHEDKEY":
                {
                    if (value is Int32 )
                    {
                        if (((Int32)value) != m_FleetEquipmentScheduleBaseData.SCHEDKEY)
                        {
                            m_FleetEquipmentScheduleBaseData.SetDirty("SCHEDKEY");
                            IsValid = false;
                            IsLoaded = false;
                            m_FleetEquipmentScheduleBaseData.SCHEDKEY = (Int32)value;
                            this.NotifyParent();
                            InternalOnPropertyChanged("SCHEDKEY", m_FleetEquipmentScheduleBaseData.SCHEDKEY);
                        }

                        if (IsEmptyValue(value))
                            m_FleetEquipmentScheduleBaseData.SetNull("SCHEDKEY");
                        else
                            m_FleetEquipmentScheduleBaseData.SetNotNull("SCHEDKEY");
                    }
                    else
                        oRes = new Result((long)ResultCode.ComponentInvalidValue, ResultSeverity.Error, base.LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));

                    break;
                }
                case "SERVNO":
                {
                    if (this.CanAutoLoad("SERVNO"))
                        this.LoadByKey();

                    if (value is Int32 )
                    {
                        if (((Int32)value) != m_FleetEquipmentScheduleBaseData.SERVNO)
                        {
                            m_FleetEquipmentScheduleBaseData.SetDirty("SERVNO");
                            m_FleetEquipmentScheduleBaseData.SERVNO = (Int32)value;
                            InternalOnPropertyChanged("SERVNO", m_FleetEquipmentScheduleBaseData.SERVNO);
                        }

                        if (IsEmptyValue(value))
                            m_FleetEquipmentScheduleBaseData.SetNull("SERVNO");
                        else
                            m_FleetEquipmentScheduleBaseData.SetNotNull("SERVNO");
                    }
                    else
                        oRes = new Result((long)ResultCode.ComponentInvalidValue, ResultSeverity.Error, base.LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));

                    break;
                }
                case "SOURCE":
                {
                    if (this.CanAutoLoad("SOURCE"))
                        this.LoadByKey();

                    if ( value is ScheduleSource)
                        this.SetProperty("Source", value);
                    else if (value is string )
                    {
						if (((string)value) != m_FleetEquipmentScheduleBaseData.SOURCE)
						{
							m_FleetEquipmentScheduleBaseData.SetDirty("SOURCE");
							m_FleetEquipmentScheduleBaseData.SOURCE = (string)value;
							InternalOnPropertyChanged("SOURCE", m_FleetEquipmentScheduleBaseData.SOURCE);
						}
						
                        if (IsEmptyValue(value))
                            m_FleetEquipmentScheduleBaseData.SetNull("SOURCE");
                        else
                            m_FleetEquipmentScheduleBaseData.SetNotNull("SOURCE");
                    }
                    else
                        oRes = new Result((long)ResultCode.ComponentInvalidValue, ResultSeverity.Error, base.LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));

                    break;
                }
                case "WORKDESC":
                {
                    if (this.CanAutoLoad("WORKDESC"))
                        this.LoadByKey();

                    if (value is string )
                    {
                        if (((string)value) != m_FleetEquipmentScheduleBaseData.WORKDESC)
                        {
                            m_FleetEquipmentScheduleBaseData.SetDirty("WORKDESC");
                            m_FleetEquipmentScheduleBaseData.WORKDESC = (string)value;
                            InternalOnPropertyChanged("WORKDESC", m_FleetEquipmentScheduleBaseData.WORKDESC);
                        }

                        if (IsEmptyValue(value))
                            m_FleetEquipmentScheduleBaseData.SetNull("WORKDESC");
                        else
                            m_FleetEquipmentScheduleBaseData.SetNotNull("WORKDESC");
                    }
                    else
                        oRes = new Result((long)ResultCode.ComponentInvalidValue, ResultSeverity.Error, base.LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));

                    break;
                }

            
                default:
                    oRes = base.SetDataValue(name, value);
					break;
            }
                
            return oRes;
        }
        
        #endregion

        #region SetDefaultValues

        public override void SetDefaultValues()
        {
            m_FleetEquipmentScheduleBaseData.ADDBY = NullDefault.StringDefault;
            m_FleetEquipmentScheduleBaseData.ADDDTTM = NullDefault.DateTimeDefault;
            m_FleetEquipmentScheduleBaseData.COMPKEY = NullDefault.IntDefault;
            m_FleetEquipmentScheduleBaseData.COMPTYPE = NullDefault.IntDefault;
            m_FleetEquipmentScheduleBaseData.GRPPROJKEY = NullDefault.IntDefault;
            m_FleetEquipmentScheduleBaseData.HISTKEY = NullDefault.IntDefault;
            m_FleetEquipmentScheduleBaseData.INSPKEY = 1;
            m_FleetEquipmentScheduleBaseData.ISCOSTED = "N";
            m_FleetEquipmentScheduleBaseData.MODBY = NullDefault.StringDefault;
            m_FleetEquipmentScheduleBaseData.MODDTTM = NullDefault.DateTimeDefault;
            m_FleetEquipmentScheduleBaseData.SCDCMPDTTM = NullDefault.DateTimeDefault;
            m_FleetEquipmentScheduleBaseData.SCDSTRDTTM = NullDefault.DateTimeDefault;
            m_FleetEquipmentScheduleBaseData.SCHEDKEY = NullDefault.IntDefault;
            m_FleetEquipmentScheduleBaseData.SERVNO = NullDefault.IntDefault;
            m_FleetEquipmentScheduleBaseData.SOURCE = NullDefault.StringDefault;
            m_FleetEquipmentScheduleBaseData.WORKDESC = NullDefault.StringDefault;
            
            base.SetDefaultValues();
        }

        #endregion

 
        #region CheckAllRequired

        protected override Result CheckAllRequired()
        {
            Result oRes = Result.Success;
            Result oResult = Result.Success;
            
            oRes = base.CheckAllRequired();
            
            //ScheduleKey
            if (this.IsNull("SCHEDKEY"))
            {
				if (this.ComponentStatus != ComponentProcessStatus.InConstruction)
					oRes = oRes.Add(new Result(6731007, ResultSeverity.Error, base.LoadLocalString("Component_ErrorRequired", "ScheduleKey", "FleetEquipmentSchedule")));
            }
            return oRes;
        }
        
        #endregion
        
        #region CheckChildrenInDatabase

        protected override Result CheckChildrenInDatabase()
        {
            Result oRes = Result.Success,
                oResult = Result.Success;

            oRes = base.CheckChildrenInDatabase();

            if (this.Asset != null)
            {

                //target is an intemplate object so need to make sure the object is "isEffective" 
				oResult = this.Asset.CheckInDatabase();
				if (!oResult.IsSuccess)
				{
					oRes = oRes.Add(new Result(6731001, ResultSeverity.Error, base.LoadLocalString("Component_ErrorInvalidRecord", "Asset")));
					oRes = oRes.Add(oResult);
				}
				else
				if (this.IsDirty("COMPKEY") && !this.Asset.IsEffective && ((IReadOnlyComponent)this.Asset).IsLoaded) 
				{ 
					oRes = oRes.Add(new Result(2029, ResultSeverity.Error, base.LoadLocalString("Component_ErrorNotEffective", "Asset"))); 
				}
				else
				{
					this.Asset = this.Asset;
				}
            }            

            if (this.AssetType != null)
            {

                //target is an intemplate object so need to make sure the object is "isEffective" 
				oResult = this.AssetType.CheckInDatabase();
				if (!oResult.IsSuccess)
				{
					oRes = oRes.Add(new Result(6731002, ResultSeverity.Error, base.LoadLocalString("Component_ErrorInvalidRecord", "AssetType")));
					oRes = oRes.Add(oResult);
				}
				else
				if (this.IsDirty("COMPTYPE") && !this.AssetType.IsEffective && ((IReadOnlyComponent)this.AssetType).IsLoaded) 
				{ 
					oRes = oRes.Add(new Result(2029, ResultSeverity.Error, base.LoadLocalString("Component_ErrorNotEffective", "AssetType"))); 
				}
				else
				{
					this.AssetType = this.AssetType;
				}
            }            

            if (this.GroupProject != null)
            {

                //target is an intemplate object so need to make sure the object is "isEffective" 
				oResult = this.GroupProject.CheckInDatabase();
				if (!oResult.IsSuccess)
				{
					oRes = oRes.Add(new Result(6731004, ResultSeverity.Error, base.LoadLocalString("Component_ErrorInvalidRecord", "GroupProject")));
					oRes = oRes.Add(oResult);
				}
				else
				if (this.IsDirty("GRPPROJKEY") && !this.GroupProject.IsEffective && ((IReadOnlyComponent)this.GroupProject).IsLoaded) 
				{ 
					oRes = oRes.Add(new Result(2029, ResultSeverity.Error, base.LoadLocalString("Component_ErrorNotEffective", "GroupProject"))); 
				}
				else
				{
					this.GroupProject = this.GroupProject;
				}
            }            

            if (this.ServiceRequestNumber != null)
            {

                //target is an intemplate object so need to make sure the object is "isEffective" 
				oResult = this.ServiceRequestNumber.CheckInDatabase();
				if (!oResult.IsSuccess)
				{
					oRes = oRes.Add(new Result(6731008, ResultSeverity.Error, base.LoadLocalString("Component_ErrorInvalidRecord", "ServiceRequestNumber")));
					oRes = oRes.Add(oResult);
				}
				else
				if (this.IsDirty("SERVNO") && !this.ServiceRequestNumber.IsEffective && ((IReadOnlyComponent)this.ServiceRequestNumber).IsLoaded) 
				{ 
					oRes = oRes.Add(new Result(2029, ResultSeverity.Error, base.LoadLocalString("Component_ErrorNotEffective", "ServiceRequestNumber"))); 
				}
				else
				{
					this.ServiceRequestNumber = this.ServiceRequestNumber;
				}
            }            

            if (this.WorkOrder != null)
            {

                //target is an intemplate object so need to make sure the object is "isEffective" 
				oResult = this.WorkOrder.CheckInDatabase();
				if (!oResult.IsSuccess)
				{
					oRes = oRes.Add(new Result(6731006, ResultSeverity.Error, base.LoadLocalString("Component_ErrorInvalidRecord", "WorkOrder")));
					oRes = oRes.Add(oResult);
				}
				else
				if (this.IsDirty("HISTKEY") && !this.WorkOrder.IsEffective && ((IReadOnlyComponent)this.WorkOrder).IsLoaded) 
				{ 
					oRes = oRes.Add(new Result(2029, ResultSeverity.Error, base.LoadLocalString("Component_ErrorNotEffective", "WorkOrder"))); 
				}
				else
				{
					this.WorkOrder = this.WorkOrder;
				}
            }            

            return oRes;
        }

		#endregion

        #region LicenseVisibility

        public override string SystemLicense
        {
            get
            {
                return "";
            }
        }

        #endregion

    }
}
