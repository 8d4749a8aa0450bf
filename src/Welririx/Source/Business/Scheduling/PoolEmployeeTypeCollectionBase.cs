using System;
using System.Runtime.Serialization;
using System.CodeDom.Compiler;

using Welririx.Core;
using Welririx.Core.Data;
using Welririx.Core.Data.Paging;
using Welririx.Core.Business;
using Welririx.Core.Attributes;

namespace Welririx.ResourcesManager.Scheduling
{
	/// <summary>
	//  This class is the base component that represents the business logic and 
	//  data for a PoolEmployeeTypeCollectionBase.
	/// </summary>
	[GeneratedCode("Example Component Generator Rev 8.4.0.0", "8.4.0.0")]
	public class PoolEmployeeTypeCollectionBase :
		ComponentCollection, 
		IPoolEmployeeTypeCollectionBase
	{
		#region Member Variables

		private PoolEmployeeTypeBase.PoolEmployeeTypeBaseData _poolEmployeeTypeBaseData = new PoolEmployeeTypeBase.PoolEmployeeTypeBaseData();

		#endregion

		/// <summary>
		/// Default constructor.
		/// </summary>
		public PoolEmployeeTypeCollectionBase()
			: base()
		{ 
			m_sTableName = "POOLEMPTYPE";

			KeyColumns.Add(new DBRef(m_sTableName, "POOLTYPEKEY"));
			IDColumns.Add(new DBRef(m_sTableName, "POOLID"));
			SetDefaultValues();
		}

		/// <summary>
		/// Constructor required by the .Net serialization to serialize the component. 
		/// </summary>
		/// <param name="info">Serialization information.</param>
		/// <param name="context">Streaming context.</param>
		public PoolEmployeeTypeCollectionBase(SerializationInfo info, StreamingContext context)
			: base(info, context)
		{ 
			m_sTableName = "POOLEMPTYPE";

			KeyColumns.Add(new DBRef(m_sTableName, "POOLTYPEKEY"));
			IDColumns.Add(new DBRef(m_sTableName, "POOLID"));
			SetDefaultValues();
		}
       
		#region Attributes

		protected override string ChildMoniker
		{
	 	 	get { return "Welririx.ResourcesManager.Scheduling.PoolEmployeeType"; }
		}

		/// <summary>
		/// Gets or sets the POOLTYPE of the current PoolEmployeeTypeCollectionBase.
		/// </summary>
		public virtual string PoolType
		{
	 	 	get 
 			{
                if (CanAutoLoad("POOLTYPE"))
                {
                    LoadByKey();
                }
 				return (_poolEmployeeTypeBaseData.POOLTYPE);
 			}
			set 
 			{
                if (CanAutoLoad("POOLTYPE")) 
                { 
                    LoadByKey(); 
                }

                bool isChanged = false;
                if (_poolEmployeeTypeBaseData.POOLTYPE != value)
                {
                    _poolEmployeeTypeBaseData.SetDirty("POOLTYPE");
                    isChanged = true;
                }

                if (Component.IsEmptyValue(value))
                {
                    _poolEmployeeTypeBaseData.SetNull("POOLTYPE");
                    _poolEmployeeTypeBaseData.POOLTYPE = NullDefault.StringDefault;
                }
                else
                {
                    _poolEmployeeTypeBaseData.SetNotNull("POOLTYPE");
                    _poolEmployeeTypeBaseData.POOLTYPE = value;
                }
                if (isChanged)
                {
                    InternalOnPropertyChanged("POOLTYPE", _poolEmployeeTypeBaseData.POOLTYPE);
                }
			}
		}
        
		/// <summary>
		/// Gets or sets the POOLTYPEKEY of the current PoolEmployeeTypeCollectionBase.
		/// </summary>
		public virtual int PoolTypeKey
		{
	 	 	get 
 			{
 				return (_poolEmployeeTypeBaseData.POOLTYPEKEY);
 			}
			set 
 			{
                bool isChanged = false;
                bool isKeyChanged = false;
                if (_poolEmployeeTypeBaseData.POOLTYPEKEY != value)
                {
                    _poolEmployeeTypeBaseData.SetDirty("POOLTYPEKEY");
                    isKeyChanged = true;
                    IsValid = false;
                    IsLoaded = false;
                    isChanged = true;
                }

                if (Component.IsEmptyValue(value))
                {
                    _poolEmployeeTypeBaseData.SetNull("POOLTYPEKEY");
                    _poolEmployeeTypeBaseData.POOLTYPEKEY = NullDefault.IntDefault;
                }
                else
                {
                    _poolEmployeeTypeBaseData.SetNotNull("POOLTYPEKEY");
                    _poolEmployeeTypeBaseData.POOLTYPEKEY = value;
                }
                if (isChanged)
                {
                    NotifyParent();
                }
                if (isKeyChanged)
                {
                    InternalOnPropertyChanged("POOLTYPEKEY", _poolEmployeeTypeBaseData.POOLTYPEKEY);
                }
			}
		}

		/// <summary>
		/// This property represents the systemLicense of the 
		/// current PoolEmployeeTypeCollectionBase.
		/// </summary>
		public override string SystemLicense
		{
			get { return "";}
		}
					
		/// <summary>
		/// Gets the underlying data store of the PoolEmployeeTypeCollection.
		/// </summary>
		[ClientVisibility(ClientVisibility.VisibilityLevel.None)]		
		public override IComponentData UnderlyingDataStore
		{
			get { return (_poolEmployeeTypeBaseData); }
		}

		#endregion
        
		#region Methods

        /// <summary>
        /// ObjectProperty.ClientAPI@This method is used to return the value of an instance property of the current business object.
        /// ObjectProperty.ClientAPI@The values are currently returned as unformatted strings appropriate for your area's regional settings.
        /// </summary>
        /// <param name="name">Name of the property to return the value.</param>
        /// <returns>Value of the property being passed</returns>
        public override object GetDataValue(string name)
        {
            object returnValue = null;
            switch (name.ToUpper())
            {
            	case "POOLTYPE":
					{
                		if (CanAutoLoad(name))
                		{
                    		LoadByKey();
                		}
                		returnValue = _poolEmployeeTypeBaseData.POOLTYPE;
                		break;
					}
            	case "POOLTYPEKEY":
					{
                		returnValue = _poolEmployeeTypeBaseData.POOLTYPEKEY;
                		break;
					}
                default:
					{
						returnValue =  base.GetDataValue(name);
						break;
					}
            }
            return returnValue;
		}

 		/// <summary>
        /// This method will NOT be supported. Please use the PoolEmployeeType(s) exposed
        /// on this component.
        /// When passed a PoolEmployeeType component, returns its data in a SchemaTable.
        /// <param name="oTable">The passed in SchemaTable by the developer.</param> 
        /// </summary>
        /// <returns>Result class containing the execution status.</returns>
		public new static Result GetSchemaTable(out SchemaTable oTable)
		{
			return PoolEmployeeTypeBase.GetSchemaTable(out oTable);
		}

 		/// <summary>
        /// This method will NOT be supported. Please use the PoolEmployeeType(s) exposed 
        /// on this component.
        /// Returns the data of the specified component in a SchemaTable.
        /// <param name="oTable">The passed in SchemaTable by the developer.</param> 
        /// </summary>
        /// <returns>Result class containing the execution status.</returns>
		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			oTable = null;
			return PoolEmployeeTypeBase.GetSchemaTable(out oTable);
		}

		/// <summary>
        /// ObjectProperty.ClientAPI@This method is used to set the value of an instance property of the current business object.
		/// The value is passed in as a string representation formatted to your area's regional settings.
        /// </summary>
        /// <param name="name">Name of the property to set the value.</param> 
        /// <param name="value">String value of property</param>         
        /// <returns>Result class containing the execution status.</returns>
        public override Result SetDataValue(string name, object value)
        {
			Result result = Result.Success;
            switch (name.ToUpper())
            {
            	case "POOLTYPE":
					{
                		if (CanAutoLoad(name))
                		{
                    		LoadByKey();
                		}
						if (value is string)
						{
							if ((string) value != _poolEmployeeTypeBaseData.POOLTYPE)
							{
								_poolEmployeeTypeBaseData.SetDirty("POOLTYPE");
								_poolEmployeeTypeBaseData.POOLTYPE = (string) value;
								InternalOnPropertyChanged("POOLTYPE", _poolEmployeeTypeBaseData.POOLTYPE);
							}
							if (Component.IsEmptyValue(value))
							{
								_poolEmployeeTypeBaseData.SetNull("POOLTYPE");
							}
							else
							{
								_poolEmployeeTypeBaseData.SetNotNull("POOLTYPE");
							}
						}
						else
						{
							result = new Result((long)ResultCode.ComponentInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
						}
						break;
					}
            	case "POOLTYPEKEY":
					{
						if (value is int)
						{
							if ((int) value != _poolEmployeeTypeBaseData.POOLTYPEKEY)
							{
								_poolEmployeeTypeBaseData.SetDirty("POOLTYPEKEY");
	                  			IsValid = false;
	                  			IsLoaded = false;
								_poolEmployeeTypeBaseData.POOLTYPEKEY = (int) value;
								NotifyParent();
								InternalOnPropertyChanged("POOLTYPEKEY", _poolEmployeeTypeBaseData.POOLTYPEKEY);
							}
							if (Component.IsEmptyValue(value))
							{
								_poolEmployeeTypeBaseData.SetNull("POOLTYPEKEY");
							}
							else
							{
								_poolEmployeeTypeBaseData.SetNotNull("POOLTYPEKEY");
							}
						}
						else
						{
							result = new Result((long)ResultCode.ComponentInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
						}
						break;
					}
                default:
					{
						result = base.SetDataValue(name, value);
						break;
					}
            }
            return result;
		}

		/// <summary>
		/// Set this business logic component properties to its default values.
		/// </summary>
		public override void SetDefaultValues()
		{
			_poolEmployeeTypeBaseData.ADDBY = NullDefault.StringDefault;
			_poolEmployeeTypeBaseData.ADDDTTM = NullDefault.DateTimeDefault;
			_poolEmployeeTypeBaseData.DESCRIPTION = NullDefault.StringDefault;
			_poolEmployeeTypeBaseData.EFFDATE = NullDefault.DateTimeDefault;
			_poolEmployeeTypeBaseData.EXPDATE = NullDefault.DateTimeDefault;
			_poolEmployeeTypeBaseData.MODBY = NullDefault.StringDefault;
			_poolEmployeeTypeBaseData.MODDTTM = NullDefault.DateTimeDefault;
			_poolEmployeeTypeBaseData.POOLID = NullDefault.StringDefault;
			_poolEmployeeTypeBaseData.POOLTYPE = NullDefault.StringDefault;
			_poolEmployeeTypeBaseData.POOLTYPEKEY = NullDefault.IntDefault;
			_poolEmployeeTypeBaseData.SCHEDPREF = "L";
			base.SetDefaultValues();
		}

		#endregion
	}
}
