using System;
using Welririx.Core;
using Welririx.Core.Attributes;
using Welririx.Core.Business;
using Welririx.Core.Data;
using System.Runtime.Serialization;
using System.CodeDom.Compiler;

namespace Welririx.ResourcesManager.Scheduling
{

	[GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
	public class PoolPlantEquipmentTypeCollectionBase : ComponentCollection, IPoolPlantEquipmentTypeCollectionBase
	{
		#region Local Variables

		private PoolPlantEquipmentTypeBase.PoolPlantEquipmentTypeBaseData _poolPlantEquipmentTypeBaseData = new PoolPlantEquipmentTypeBase.PoolPlantEquipmentTypeBaseData();


		#endregion
	
		#region Constructors

		public PoolPlantEquipmentTypeCollectionBase()
		{
			m_sTableName = "POOLPEQTYPE";

			KeyColumns.Add(new DBRef(m_sTableName, "POOLTYPEKEY"));
			IDColumns.Add(new DBRef(m_sTableName, "POOLID"));	

			SetDefaultValues();

		}

		public PoolPlantEquipmentTypeCollectionBase(SerializationInfo info, StreamingContext context) : base (info, context)
		{
			m_sTableName = "POOLPEQTYPE";

			KeyColumns.Add(new DBRef(m_sTableName, "POOLTYPEKEY"));
			IDColumns.Add(new DBRef(m_sTableName, "POOLID"));	

			SetDefaultValues();

		}

		#endregion
	
		#region Public Properties + Methods

		/// <summary>
		/// The MONIKER string for PoolPlantEquipmentTypeCollectionBase
		/// </summary>
		protected override string ChildMoniker
		{
			get
			{
				return "Welririx.ResourcesManager.Scheduling.PoolPlantEquipmentType";
			}
		}


		/// <summary>
		/// Strongly typed property that gets or sets the POOLTYPE.
		/// </summary>
		public virtual string PoolType
		{
			get
			{
				if (CanAutoLoad("POOLTYPE"))
				{
					LoadByKey();
				}
				return _poolPlantEquipmentTypeBaseData.POOLTYPE;
			}

			set 
			{
				if (CanAutoLoad("POOLTYPE"))
				{
					LoadByKey();
				}

                bool dirty = false;

				if (_poolPlantEquipmentTypeBaseData.POOLTYPE != value)
				{
					_poolPlantEquipmentTypeBaseData.SetDirty("POOLTYPE");

                    dirty = true;
				}

				if (Component.IsEmptyValue(value)) 
				{
					_poolPlantEquipmentTypeBaseData.SetNull("POOLTYPE");
					_poolPlantEquipmentTypeBaseData.POOLTYPE = NullDefault.StringDefault;
				}
				else
				{
					_poolPlantEquipmentTypeBaseData.SetNotNull("POOLTYPE");
					_poolPlantEquipmentTypeBaseData.POOLTYPE = value;
                }

                // if database value is dirty, raise the property changed event.
                if (dirty)
                    InternalOnPropertyChanged("POOLTYPE", _poolPlantEquipmentTypeBaseData.POOLTYPE);
			}
		}			
		
		/// <summary>
		/// Strongly typed property that gets or sets the POOLTYPEKEY.
		/// </summary>
		public virtual int PoolTypeKey
		{
            get { return _poolPlantEquipmentTypeBaseData.POOLTYPEKEY; }

			set 
			{
                bool dirty = false;
                bool needNotify = false;

                if (_poolPlantEquipmentTypeBaseData.POOLTYPEKEY != value)
				{
					_poolPlantEquipmentTypeBaseData.SetDirty("POOLTYPEKEY");

                    needNotify = true;
                    IsValid = false;
                    IsLoaded = false;

                    dirty = true;
				}

				if (Component.IsEmptyValue(value)) 
				{
					_poolPlantEquipmentTypeBaseData.SetNull("POOLTYPEKEY");
					_poolPlantEquipmentTypeBaseData.POOLTYPEKEY = NullDefault.IntDefault;
				}
				else
				{
					_poolPlantEquipmentTypeBaseData.SetNotNull("POOLTYPEKEY");
					_poolPlantEquipmentTypeBaseData.POOLTYPEKEY = value;
                }

                if (dirty)
                    NotifyParent();

                // if database value is dirty, raise the property changed event.
                if (needNotify)
                    InternalOnPropertyChanged("POOLTYPEKEY", _poolPlantEquipmentTypeBaseData.POOLTYPEKEY);
			}
		}			
				




		/// <summary>
		/// The system license under which this POOLPEQTYPE object was registered.
		/// </summary>	
		public override string SystemLicense
		{
			get
			{
				return LicenseConsts.RESOURCESMANAGER_6_1_OBJECTS;
			}
		}

		
		/// <summary>
		/// Gets the underlying data store for this POOLPEQTYPE object.
		/// </summary>
		[ClientVisibility(ClientVisibility.VisibilityLevel.Private)]
		public override IComponentData UnderlyingDataStore
		{			
			get
			{				
				return _poolPlantEquipmentTypeBaseData;
			}
		}
	

		/// <summary>
		/// Retrieves the value of a property on this object given the name of the property.
		/// </summary>
		/// <param name="name">The name of the property. Case insensitive.</param>
		/// <returns>The value of the parameter given the name, System.DBNull or null if name
		/// doesn't exist</returns>
		public override object GetDataValue(string name)
		{
			object _value = null;

			switch(name.ToUpper())
			{
				case "POOLTYPE":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					_value = _poolPlantEquipmentTypeBaseData.POOLTYPE;
					break;
				case "POOLTYPEKEY":
					_value = _poolPlantEquipmentTypeBaseData.POOLTYPEKEY;
					break;
				default:
					_value = base.GetDataValue(name);		//property not found, call the base		
					break;
			}					

			return _value;
		}


		/// <summary>
		/// Returns the SchemaTable
		/// </summary>
		/// <param name="oTable"></param>
		/// <returns></returns>
		public static Result GetSchemaTable(out SchemaTable oTable)
		{
			return PoolPlantEquipmentTypeBase.GetSchemaTable(out oTable);
		}

		/// <summary>
		/// Retrieves the schema table
		/// </summary>
		/// <param name="oTable">The schema table to populate</param>
		/// <returns>The result of the operation</returns>
		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			// get the PoolPlantEquipmentTypeBase schemaTable
			oTable = null;
			return PoolPlantEquipmentTypeBase.GetSchemaTable(out oTable);
		}


		/// <summary>
		/// Sets the value of a property on this object given the name of the property.
		/// </summary>
		/// <param name="name">The name of the property. Case insensitive.</param>
		/// <param name="value">The new value of the property. The value must already be type cast as
		/// the expected primitive type of the property. If the value is null or is System.DBNull
		/// the property will be treated as null.</param>
		/// <returns>A Result object containing the result type of this operation.
		/// <para>
		/// Result.Success if successful. Result.Failed otherwise.
		/// </para></returns>
		/// <example>
		/// If trying to set the value of a string property, the parameter must be string
		/// <code>obj.SetDataValue("PropertyName", "Value")</code>
		/// If trying to set the value of an int property, the parameter must be int
		/// <code>obj.SetDataValue("PropertyName", 10)</code>
		/// </example>
		public override Result SetDataValue(string name, object value)
		{
			Result _oResult = Result.Success;

			switch(name.ToUpper())
			{
				case "POOLTYPE":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is string)
					{
						if ((string)value != _poolPlantEquipmentTypeBaseData.POOLTYPE)
						{
							_poolPlantEquipmentTypeBaseData.SetDirty("POOLTYPE");
							_poolPlantEquipmentTypeBaseData.POOLTYPE = (string)value;
                            InternalOnPropertyChanged("POOLTYPE", _poolPlantEquipmentTypeBaseData.POOLTYPE);
						}
						if (Component.IsEmptyValue(value))
						{
							_poolPlantEquipmentTypeBaseData.SetNull("POOLTYPE");
						}
						else
						{
							_poolPlantEquipmentTypeBaseData.SetNotNull("POOLTYPE");
						}
					}
					else
					{
						_oResult = new Result((long)ResultCode.ComponentInvalidValue, ResultSeverity.Error,
							LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
					}

					break;

				case "POOLTYPEKEY":
					if (value is int)
					{
						if ((int)value != _poolPlantEquipmentTypeBaseData.POOLTYPEKEY)
						{
							_poolPlantEquipmentTypeBaseData.SetDirty("POOLTYPEKEY");
							IsValid = false;
                            IsLoaded = false;
							_poolPlantEquipmentTypeBaseData.POOLTYPEKEY = (int)value;
                            NotifyParent();
                            InternalOnPropertyChanged("POOLTYPEKEY", _poolPlantEquipmentTypeBaseData.POOLTYPEKEY);
						}
						if (Component.IsEmptyValue(value))
						{
							_poolPlantEquipmentTypeBaseData.SetNull("POOLTYPEKEY");
						}
						else
						{
							_poolPlantEquipmentTypeBaseData.SetNotNull("POOLTYPEKEY");
						}
					}
					else
					{
						_oResult = new Result((long)ResultCode.ComponentInvalidValue, ResultSeverity.Error,
							LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
					}

					break;

                default:
					_oResult = base.SetDataValue(name, value);		//property not found, call the base	
					break;
			}

			return _oResult;
		}

        #region SetDefaultValues

        /// <summary>
        /// Sets all default values of this component as specified in the Default Values tab of the 
        /// Component Editor. 
        /// </summary>
        public override void SetDefaultValues()
        {
            _poolPlantEquipmentTypeBaseData.ADDBY = NullDefault.StringDefault;
            _poolPlantEquipmentTypeBaseData.ADDDTTM = NullDefault.DateTimeDefault;
            _poolPlantEquipmentTypeBaseData.DESCRIPTION = NullDefault.StringDefault;
            _poolPlantEquipmentTypeBaseData.EFFDATE = NullDefault.DateTimeDefault;
            _poolPlantEquipmentTypeBaseData.EXPDATE = NullDefault.DateTimeDefault;
            _poolPlantEquipmentTypeBaseData.MODBY = NullDefault.StringDefault;
            _poolPlantEquipmentTypeBaseData.MODDTTM = NullDefault.DateTimeDefault;
            _poolPlantEquipmentTypeBaseData.POOLID = NullDefault.StringDefault;
            _poolPlantEquipmentTypeBaseData.POOLTYPE = NullDefault.StringDefault;
            _poolPlantEquipmentTypeBaseData.POOLTYPEKEY = NullDefault.IntDefault;
            _poolPlantEquipmentTypeBaseData.SCHEDPREF = "L";
            base.SetDefaultValues();
        }

        #endregion

		#endregion


	}
}
