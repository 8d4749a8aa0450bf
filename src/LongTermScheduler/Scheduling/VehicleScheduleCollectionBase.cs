using System;
using Welririx.Core;
using Welririx.Core.Attributes;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.Core.Data.Paging;
using System.Xml.Serialization ;
using System.Runtime.Serialization ;

namespace Welririx.ResourcesManager.Scheduling 
{
	/// <summary>
	/// VehicleScheduleCollectionBase is a strongly-typed collection of VehicleScheduleBase component.
	/// </summary>
	[System.CodeDom.Compiler.GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
	public class VehicleScheduleCollectionBase : ComponentCollection, IVehicleScheduleCollectionBase, IPager 
	{
		private VehicleScheduleBase.VehicleScheduleBaseData _vehicleScheduleBaseData = new VehicleScheduleBase.VehicleScheduleBaseData();

		#region Constructors

		/// <summary>
		/// Default constructor
		/// </summary>
		public VehicleScheduleCollectionBase() : base() 
		{               
			m_sTableName = "VEHSCHEDULE";
			this.KeyColumns.Add(new DBRef(m_sTableName, "SCHEDKEY"));

			// default values
			SetDefaultValues() ;
		}

		/// <summary>
		/// Constructor that is used to deserialize from its serialization streams
		/// </summary>
		public VehicleScheduleCollectionBase(SerializationInfo info, StreamingContext context) : base (info, context) 
		{               
			m_sTableName = "VEHSCHEDULE";
			this.KeyColumns.Add(new DBRef(m_sTableName, "SCHEDKEY"));

			// default values
			SetDefaultValues() ;
		}

		#endregion

		/// <summary>
		/// This property returns the Moniker of the child component of this collection.
		/// </summary>
		protected override string ChildMoniker 
		{ 
			get 
			{ 
				return "Welririx.ResourcesManager.Scheduling.VehicleSchedule";
			} 
		}

		#region VEHSCHEDULE Columns

		/// <summary>
		/// Unique identifier of the asset/component for which the schedule is created in the Ve...
		/// </summary>
		public virtual Int32 Asset
		{
			get {
											if (CanAutoLoad("COMPKEY"))
				{
					LoadByKey();
				}
							return _vehicleScheduleBaseData.COMPKEY; 
			}
			set {  
								if (CanAutoLoad("COMPKEY"))
				{	
					LoadByKey();  
				}
				
				bool changed = false ;
		
				if (_vehicleScheduleBaseData.COMPKEY != value) 
				{
					_vehicleScheduleBaseData.SetDirty("COMPKEY");
					changed = true;
				}
				
				if (Component.IsEmptyValue(value))
				{
					_vehicleScheduleBaseData.SetNull("COMPKEY");
					_vehicleScheduleBaseData.COMPKEY = NullDefault.IntDefault;
				}
				else
				{
					_vehicleScheduleBaseData.SetNotNull("COMPKEY");
					_vehicleScheduleBaseData.COMPKEY = value;	             
				}					
				

				if (changed) 
				{
					InternalOnPropertyChanged("COMPKEY", _vehicleScheduleBaseData.COMPKEY);
				}
			}
		}

		/// <summary />
		public virtual Int32 AssetType
		{
			get {
											if (CanAutoLoad("COMPTYPE"))
				{
					LoadByKey();
				}
							return _vehicleScheduleBaseData.COMPTYPE; 
			}
			set {  
								if (CanAutoLoad("COMPTYPE"))
				{	
					LoadByKey();  
				}
				
				bool changed = false ;
		
				if (_vehicleScheduleBaseData.COMPTYPE != value) 
				{
					_vehicleScheduleBaseData.SetDirty("COMPTYPE");
					changed = true;
				}
				
				if (Component.IsEmptyValue(value))
				{
					_vehicleScheduleBaseData.SetNull("COMPTYPE");
					_vehicleScheduleBaseData.COMPTYPE = NullDefault.IntDefault;
				}
				else
				{
					_vehicleScheduleBaseData.SetNotNull("COMPTYPE");
					_vehicleScheduleBaseData.COMPTYPE = value;	             
				}					
				

				if (changed) 
				{
					InternalOnPropertyChanged("COMPTYPE", _vehicleScheduleBaseData.COMPTYPE);
				}
			}
		}

		/// <summary>
		/// Unique identifier of the grouped project for which the schedule is created in the V...
		/// </summary>
		public virtual Int32 GroupProject
		{
			get {
											if (CanAutoLoad("GRPPROJKEY"))
				{
					LoadByKey();
				}
							return _vehicleScheduleBaseData.GRPPROJKEY; 
			}
			set {  
								if (CanAutoLoad("GRPPROJKEY"))
				{	
					LoadByKey();  
				}
				
				bool changed = false ;
		
				if (_vehicleScheduleBaseData.GRPPROJKEY != value) 
				{
					_vehicleScheduleBaseData.SetDirty("GRPPROJKEY");
					changed = true;
				}
				
				if (Component.IsEmptyValue(value))
				{
					_vehicleScheduleBaseData.SetNull("GRPPROJKEY");
					_vehicleScheduleBaseData.GRPPROJKEY = NullDefault.IntDefault;
				}
				else
				{
					_vehicleScheduleBaseData.SetNotNull("GRPPROJKEY");
					_vehicleScheduleBaseData.GRPPROJKEY = value;	             
				}					
				

				if (changed) 
				{
					InternalOnPropertyChanged("GRPPROJKEY", _vehicleScheduleBaseData.GRPPROJKEY);
				}
			}
		}

        /// <summary>
        /// System assigned identifier for each vehicle schedule. Part of the primary key.
        /// 
        /// <samp>This field is required.</samp>
        /// </summary>
        public virtual Int32 ScheduleKey
        {
            get
            {
                return _vehicleScheduleBaseData.SCHEDKEY;
            }
            set
            {
                bool changed = false;
                bool instanceIDChanged = false;

                if (_vehicleScheduleBaseData.SCHEDKEY != value)
                {
                    _vehicleScheduleBaseData.SetDirty("SCHEDKEY");
                    instanceIDChanged = true;
                    IsValid = false;
                    IsLoaded = false;
                    changed = true;
                }

                if (Component.IsEmptyValue(value))
                {
                    _vehicleScheduleBaseData.SetNull("SCHEDKEY");
                    _vehicleScheduleBaseData.SCHEDKEY = NullDefault.IntDefault;
                }
                else
                {
                    _vehicleScheduleBaseData.SetNotNull("SCHEDKEY");
                    _vehicleScheduleBaseData.SCHEDKEY = value;
                }

                if (changed)
                {
                    NotifyParent();
                }

                // only notify child if there's a change of value
                if (instanceIDChanged)
                {
                    InternalOnPropertyChanged("SCHEDKEY", _vehicleScheduleBaseData.SCHEDKEY);
                }
            }
        }

		/// <summary />
		public virtual Int32 ServiceRequestNumber
		{
			get {
											if (CanAutoLoad("SERVNO"))
				{
					LoadByKey();
				}
							return _vehicleScheduleBaseData.SERVNO; 
			}
			set {  
								if (CanAutoLoad("SERVNO"))
				{	
					LoadByKey();  
				}
				
				bool changed = false ;
		
				if (_vehicleScheduleBaseData.SERVNO != value) 
				{
					_vehicleScheduleBaseData.SetDirty("SERVNO");
					changed = true;
				}
				
				if (Component.IsEmptyValue(value))
				{
					_vehicleScheduleBaseData.SetNull("SERVNO");
					_vehicleScheduleBaseData.SERVNO = NullDefault.IntDefault;
				}
				else
				{
					_vehicleScheduleBaseData.SetNotNull("SERVNO");
					_vehicleScheduleBaseData.SERVNO = value;	             
				}					
				

				if (changed) 
				{
					InternalOnPropertyChanged("SERVNO", _vehicleScheduleBaseData.SERVNO);
				}
			}
		}

		/// <summary />
		public virtual Int32 WorkOrder
		{
			get {
											if (CanAutoLoad("HISTKEY"))
				{
					LoadByKey();
				}
							return _vehicleScheduleBaseData.HISTKEY; 
			}
			set {  
								if (CanAutoLoad("HISTKEY"))
				{	
					LoadByKey();  
				}
				
				bool changed = false ;
		
				if (_vehicleScheduleBaseData.HISTKEY != value) 
				{
					_vehicleScheduleBaseData.SetDirty("HISTKEY");
					changed = true;
				}
				
				if (Component.IsEmptyValue(value))
				{
					_vehicleScheduleBaseData.SetNull("HISTKEY");
					_vehicleScheduleBaseData.HISTKEY = NullDefault.IntDefault;
				}
				else
				{
					_vehicleScheduleBaseData.SetNotNull("HISTKEY");
					_vehicleScheduleBaseData.HISTKEY = value;	             
				}					
				

				if (changed) 
				{
					InternalOnPropertyChanged("HISTKEY", _vehicleScheduleBaseData.HISTKEY);
				}
			}
		}


		#endregion

		#region Public Properties

		/// <summary />
        public override string SystemLicense
        {
            get
            {
                return "";
            }
        }

		#endregion
		
		#region Data Properties
		/// <summary>
		///		This is the UnderlyingDataStore method.
		/// </summary>
		[ClientVisibility(ClientVisibility.VisibilityLevel.Client)]
		public override IComponentData UnderlyingDataStore
		{
			get
			{
			  return _vehicleScheduleBaseData;
			}
		}
		#region GetDataValue Method
		/// <summary>
		///	   Return the value of the class attrubute "name"
		/// </summary>
		/// <param name="name">The name of the class attribute</param>
		/// <returns>The property value</returns>
		public override object GetDataValue(string name)
		{
			object result = null;
			switch (name.ToUpper())
			{
				
				case "COMPKEY":
				{
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					result = _vehicleScheduleBaseData.COMPKEY;
					break ;
				}
				case "COMPTYPE":
				{
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					result = _vehicleScheduleBaseData.COMPTYPE;
					break ;
				}
				case "GRPPROJKEY":
				{
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					result = _vehicleScheduleBaseData.GRPPROJKEY;
					break ;
				}
				case "HISTKEY":
				{
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					result = _vehicleScheduleBaseData.HISTKEY;
					break ;
				}
				case "SCHEDKEY":
				{
					result = _vehicleScheduleBaseData.SCHEDKEY;
					break ;
				}
				case "SERVNO":
				{
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					result = _vehicleScheduleBaseData.SERVNO;
					break ;
				}
				default :
				{
					result = base.GetDataValue(name);
					break ;
				}	
			}
			return result;
		}
		#endregion
		#region GetSchemaTable Method
		/// <summary>
		/// Returns the SchemaTable of the VehicleSchedule.
		/// </summary>
		/// <param name="oTable">The SchemaTable of the VehicleSchedule</param>
		public static Result GetSchemaTable(out SchemaTable oTable)
		{
			return VehicleScheduleBase.GetSchemaTable(out oTable);
		}
        #endregion

        #region GetTheSchemaTable
		/// <summary>
		/// Returns the SchemaTable of the VehicleSchedule.
		/// </summary>
		/// <param name="oTable">The SchemaTable of the VehicleSchedule</param>
		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
            oTable = null;
			return VehicleScheduleBase.GetSchemaTable(out oTable);
		}
		#endregion

		#region SetDataValue Method
		/// <summary>
		///	   Set the value of the class attrubute "name"
		/// </summary>	
		/// <param name="name">The name of the class attribute</param>
		/// <param name="value">The corresponding value to be set.</param>
		/// <returns>Result.SUCCESS if the call succeeds. Otherwise, Result.FAILURE with error code</returns>
		public override Result SetDataValue(string name, object value)   
		{                              
			Result result = Result.Success;
			switch (name.ToUpper())
			{
				
				case "COMPKEY":
				{
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is System.Int32)
					{
						if ((int)value != _vehicleScheduleBaseData.COMPKEY)
						{
							_vehicleScheduleBaseData.SetDirty("COMPKEY");
							_vehicleScheduleBaseData.COMPKEY = (System.Int32)value;
							InternalOnPropertyChanged("COMPKEY", _vehicleScheduleBaseData.COMPKEY);
						}
						if (Component.IsEmptyValue(value))
						{
							_vehicleScheduleBaseData.SetNull("COMPKEY");
						}
						else
						{
							_vehicleScheduleBaseData.SetNotNull("COMPKEY");
						}
					}
					else
					{
						result = new Result((long)ResultCode.ComponentInvalidValue, ResultSeverity.Error, 
							LoadLocalString(@"Component_ErrorInvalidValue", new string[] { name, @"System.Int32", Convert.ToString(value) }));
					}
					break ;
				}
				case "COMPTYPE":
				{
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is System.Int32)
					{
						if ((int)value != _vehicleScheduleBaseData.COMPTYPE)
						{
							_vehicleScheduleBaseData.SetDirty("COMPTYPE");
							_vehicleScheduleBaseData.COMPTYPE = (System.Int32)value;
							InternalOnPropertyChanged("COMPTYPE", _vehicleScheduleBaseData.COMPTYPE);
						}
						if (Component.IsEmptyValue(value))
						{
							_vehicleScheduleBaseData.SetNull("COMPTYPE");
						}
						else
						{
							_vehicleScheduleBaseData.SetNotNull("COMPTYPE");
						}
					}
					else
					{
						result = new Result((long)ResultCode.ComponentInvalidValue, ResultSeverity.Error, 
							LoadLocalString(@"Component_ErrorInvalidValue", new string[] { name, @"System.Int32", Convert.ToString(value) }));
					}
					break ;
				}
				case "GRPPROJKEY":
				{
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is System.Int32)
					{
						if ((int)value != _vehicleScheduleBaseData.GRPPROJKEY)
						{
							_vehicleScheduleBaseData.SetDirty("GRPPROJKEY");
							_vehicleScheduleBaseData.GRPPROJKEY = (System.Int32)value;
							InternalOnPropertyChanged("GRPPROJKEY", _vehicleScheduleBaseData.GRPPROJKEY);
						}
						if (Component.IsEmptyValue(value))
						{
							_vehicleScheduleBaseData.SetNull("GRPPROJKEY");
						}
						else
						{
							_vehicleScheduleBaseData.SetNotNull("GRPPROJKEY");
						}
					}
					else
					{
						result = new Result((long)ResultCode.ComponentInvalidValue, ResultSeverity.Error, 
							LoadLocalString(@"Component_ErrorInvalidValue", new string[] { name, @"System.Int32", Convert.ToString(value) }));
					}
					break ;
				}
				case "HISTKEY":
				{
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is System.Int32)
					{
						if ((int)value != _vehicleScheduleBaseData.HISTKEY)
						{
							_vehicleScheduleBaseData.SetDirty("HISTKEY");
							_vehicleScheduleBaseData.HISTKEY = (System.Int32)value;
							InternalOnPropertyChanged("HISTKEY", _vehicleScheduleBaseData.HISTKEY);
						}
						if (Component.IsEmptyValue(value))
						{
							_vehicleScheduleBaseData.SetNull("HISTKEY");
						}
						else
						{
							_vehicleScheduleBaseData.SetNotNull("HISTKEY");
						}
					}
					else
					{
						result = new Result((long)ResultCode.ComponentInvalidValue, ResultSeverity.Error, 
							LoadLocalString(@"Component_ErrorInvalidValue", new string[] { name, @"System.Int32", Convert.ToString(value) }));
					}
					break ;
				}
				case "SCHEDKEY":
				{
					if (value is System.Int32)
					{
						if ((int)value != _vehicleScheduleBaseData.SCHEDKEY)
						{
							_vehicleScheduleBaseData.SetDirty("SCHEDKEY");
                            this.IsValid = false;
                            this.IsLoaded = false;
                            _vehicleScheduleBaseData.SCHEDKEY = (System.Int32)value;
							NotifyParent() ;
							InternalOnPropertyChanged("SCHEDKEY", _vehicleScheduleBaseData.SCHEDKEY);
						}
						if (Component.IsEmptyValue(value))
						{
							_vehicleScheduleBaseData.SetNull("SCHEDKEY");
						}
						else
						{
							_vehicleScheduleBaseData.SetNotNull("SCHEDKEY");
						}
					}
					else
					{
						result = new Result((long)ResultCode.ComponentInvalidValue, ResultSeverity.Error, 
							LoadLocalString(@"Component_ErrorInvalidValue", new string[] { name, @"System.Int32", Convert.ToString(value) }));
					}
					break ;
				}
				case "SERVNO":
				{
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is System.Int32)
					{
						if ((int)value != _vehicleScheduleBaseData.SERVNO)
						{
							_vehicleScheduleBaseData.SetDirty("SERVNO");
							_vehicleScheduleBaseData.SERVNO = (System.Int32)value;
							InternalOnPropertyChanged("SERVNO", _vehicleScheduleBaseData.SERVNO);
						}
						if (Component.IsEmptyValue(value))
						{
							_vehicleScheduleBaseData.SetNull("SERVNO");
						}
						else
						{
							_vehicleScheduleBaseData.SetNotNull("SERVNO");
						}
					}
					else
					{
						result = new Result((long)ResultCode.ComponentInvalidValue, ResultSeverity.Error, 
							LoadLocalString(@"Component_ErrorInvalidValue", new string[] { name, @"System.Int32", Convert.ToString(value) }));
					}
					break ;
				}
				default :
				{
					result = base.SetDataValue(name, value);
					break ;
				}
			}
			return result;
		}
		#endregion
        #region SetDefaultValues Method
        /// <summary>
		///	   This method sets default class attributes.
		/// </summary>			
		public override void SetDefaultValues()
		{
			//VEHSCHEDULE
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
		#endregion

	}// End of VehicleScheduleCollectionBase class definition
}
