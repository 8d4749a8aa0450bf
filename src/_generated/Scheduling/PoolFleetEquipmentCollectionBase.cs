using System;
using System.Xml.Serialization;
using System.CodeDom.Compiler;

using Welririx.Core;
using Welririx.Core.Attributes;
using Welririx.Core.Data;
using Welririx.Core.Data.Paging;
using Welririx.Core.Business;

namespace Welririx.ResourcesManager.Scheduling
{
	/// <summary>
	/// The base collection class for the PoolFleetEquipment component.
	/// </summary>
	[GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
	public class PoolFleetEquipmentCollectionBase : LinkComponentCollection, IPoolFleetEquipmentCollectionBase
	{
		///	<summary>
		///	Storage for the underlying data for this collection.
		///	</summary>
		private PoolFleetEquipmentBase.PoolFleetEquipmentBaseData _poolFleetEquipmentBaseData = new PoolFleetEquipmentBase.PoolFleetEquipmentBaseData();    

		///	<summary>
		///	PoolFleetEquipmentCollectionBase Constructor
		///	</summary>
		public PoolFleetEquipmentCollectionBase() : base()
		{
			m_sTableName = "POOLFLEETEQUIP";

			KeyColumns.Add( new DBRef(m_sTableName, "POOLEQKEY" ) );
			IDColumns.Add(  new DBRef(m_sTableName, "COMPKEY" ) );
			IDColumns.Add(  new DBRef(m_sTableName, "POOLKEY" ) );

			ParentLinkages.Add( new DBParentLinkage( "POOLKEY", "POOLTYPEKEY", "POOLFEQTYPE") );

            SetDefaultValues();
		}


		///	<summary>
		///	PoolFleetEquipmentCollectionBase Constructor with serialization
		///	</summary>
		public PoolFleetEquipmentCollectionBase (System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base (info, context)
		{
			m_sTableName = "POOLFLEETEQUIP";

			KeyColumns.Add( new DBRef(m_sTableName, "POOLEQKEY" ) );
			IDColumns.Add(  new DBRef(m_sTableName, "COMPKEY" ) );
			IDColumns.Add(  new DBRef(m_sTableName, "POOLKEY" ) );

			ParentLinkages.Add( new DBParentLinkage( "POOLKEY", "POOLTYPEKEY", "POOLFEQTYPE") );

            SetDefaultValues();
		}

		///	<summary>
		///	Gets the component type.
		///	</summary>
		///	<value>
		///		The type of the component.
		///	</value>
		protected override string ChildMoniker
		{
			get 
			{
				return "Welririx.ResourcesManager.Scheduling.PoolFleetEquipment" ; 
			}
		}

		public virtual int Asset 
		{
			get 
			{
				if (CanAutoLoad("COMPKEY"))
				{
					LoadByKey();
				}

				return _poolFleetEquipmentBaseData.COMPKEY;
			}

			set 
			{
				if (CanAutoLoad("COMPKEY"))
				{
					LoadByKey();
				}

				bool fieldChanged = false;

				if (_poolFleetEquipmentBaseData.COMPKEY != value)
				{
					_poolFleetEquipmentBaseData.SetDirty("COMPKEY");

                    fieldChanged = true;

					IsValid = false;

                    if ( IsEmptyValue( value ) )
                    {
                        PoolEquipmentKey = Welririx.Core.Business.NullDefault.IntDefault;
                    }
				}

				if( IsEmptyValue( value ) )
				{
					_poolFleetEquipmentBaseData.SetNull("COMPKEY");
					_poolFleetEquipmentBaseData.COMPKEY =  Welririx.Core.Business.NullDefault.IntDefault ;
				}
				else
				{
					_poolFleetEquipmentBaseData.SetNotNull("COMPKEY");

					_poolFleetEquipmentBaseData.COMPKEY = value;
				}

                if ( fieldChanged )
                {
                    InternalOnPropertyChanged( "COMPKEY", _poolFleetEquipmentBaseData.COMPKEY);            
                }
			}
		}

		public virtual int PoolEquipmentKey 
		{
			get 
			{
				return _poolFleetEquipmentBaseData.POOLEQKEY;				
			}

			set 
			{
				bool fieldChanged = false;
                
                bool parentChanged = false;

				if (_poolFleetEquipmentBaseData.POOLEQKEY != value)
				{
					_poolFleetEquipmentBaseData.SetDirty("POOLEQKEY");

                    parentChanged = true;

					IsValid = false;

                    //Unloading the key fields
                    IsLoaded = false ;

                    fieldChanged = true;
				}

				if( IsEmptyValue( value ) )
				{
					_poolFleetEquipmentBaseData.SetNull("POOLEQKEY");
					_poolFleetEquipmentBaseData.POOLEQKEY =  Welririx.Core.Business.NullDefault.IntDefault ;
				}
				else
				{
					_poolFleetEquipmentBaseData.SetNotNull("POOLEQKEY");

					_poolFleetEquipmentBaseData.POOLEQKEY = value;
				}

                if ( parentChanged )
                {
                    NotifyParent();
                }

                if ( fieldChanged )
                {
                    InternalOnPropertyChanged( "POOLEQKEY", _poolFleetEquipmentBaseData.POOLEQKEY);            
                }
			}
		}

		public virtual int PoolType 
		{
			get 
			{
				if (CanAutoLoad("POOLKEY"))
				{
					LoadByKey();
				}

				return _poolFleetEquipmentBaseData.POOLKEY;
			}

			set 
			{
				if (CanAutoLoad("POOLKEY"))
				{
					LoadByKey();
				}

				bool fieldChanged = false;

				if (_poolFleetEquipmentBaseData.POOLKEY != value)
				{
					_poolFleetEquipmentBaseData.SetDirty("POOLKEY");

                    fieldChanged = true;

					IsValid = false;

                    if ( IsEmptyValue( value ) )
                    {
                        PoolEquipmentKey = Welririx.Core.Business.NullDefault.IntDefault;
                    }
				}

				if( IsEmptyValue( value ) )
				{
					_poolFleetEquipmentBaseData.SetNull("POOLKEY");
					_poolFleetEquipmentBaseData.POOLKEY =  Welririx.Core.Business.NullDefault.IntDefault ;
				}
				else
				{
					_poolFleetEquipmentBaseData.SetNotNull("POOLKEY");

					_poolFleetEquipmentBaseData.POOLKEY = value;
				}

                if ( fieldChanged )
                {
                    InternalOnPropertyChanged( "POOLKEY", _poolFleetEquipmentBaseData.POOLKEY);            
                }
			}
		}
    /// <summary>
    /// Gets the SystemLicense property
    /// </summary>
    /// <value>Property of type string</value>
    /// <remarks>
    /// This property will get a global license that is used internally for upcasting collection items to various types.
    /// </remarks>    
    public override string SystemLicense
    {
        get 
        {
            return ApplicationLicenses.PUBLIC_SECTOR_CORE_LICENSE;
        }
    }
    
    /// <summary>
	/// Gets or sets the PoolFleetEquipmentBaseData UnderlyingDataStore
	/// </summary>
	[ ClientVisibility ( ClientVisibility.VisibilityLevel.VisibleForReading_2 ) ]
	public override IComponentData UnderlyingDataStore
	{
		get{ return _poolFleetEquipmentBaseData; }                
	}

	public override object GetDataValue(string name)
	{
		object retValue = null;

		switch (name.ToUpper())
		{
			case "COMPKEY":
				if (CanAutoLoad(name))
				{
					LoadByKey();
				}

				retValue = _poolFleetEquipmentBaseData.COMPKEY;
				break;
                
			case "POOLEQKEY":
				retValue = _poolFleetEquipmentBaseData.POOLEQKEY;
				break;
                
			case "POOLKEY":
				if (CanAutoLoad(name))
				{
					LoadByKey();
				}

				retValue = _poolFleetEquipmentBaseData.POOLKEY;
				break;

            default:
				retValue = base.GetDataValue(name);
                break;
		}

		return retValue;
	}

    /// <summary>
    /// Gets the schema table associated with the component's type
    /// </summary>
    /// <param name="oTable">the table object returned from the method</param>
    /// <returns>A result object representing the success or failure of this operation</returns>
    public static Result GetSchemaTable(out SchemaTable oTable)
	{
	    return PoolFleetEquipmentBase.GetSchemaTable(out oTable);
	}
    
    /// <summary>
    /// Returns the base types schematable, overridden in generated classes
    /// </summary>
    /// <param name="oTable">out SchemaTable - the processed table for return</param>
    /// <returns>Result - a DataAccess.Result component signifying success or failure</returns>
    protected override Result GetTheSchemaTable( out SchemaTable oTable)
    {
	    // Delegate to static
	    oTable = null;
	    return PoolFleetEquipmentBase.GetSchemaTable(out oTable);
    }
   

	///	<summary>
	///	Sets the value of the field based upon the name given
	///	</summary>
	///	<param name="name">the field name to update</param>
    ///	<param name="value">the value to update the field to</param>
    ///	<returns>A result object indicating the success or failure of this operation</returns>
	public override Result SetDataValue(string name, object value)
	{
		Result result = Welririx.Core.Result.Success;

		switch (name.ToUpper())
		{
			case "COMPKEY":

				if (CanAutoLoad(name))
				{
					LoadByKey();
				}

			if( value is int )
			{
				if( (int)value != _poolFleetEquipmentBaseData.COMPKEY )
				{
					_poolFleetEquipmentBaseData.SetDirty("COMPKEY");

					IsValid = false;

					_poolFleetEquipmentBaseData.COMPKEY = (int)value;
					InternalOnPropertyChanged( "COMPKEY", _poolFleetEquipmentBaseData.COMPKEY);            

                    if ( IsEmptyValue( value ) )
                    {
                        SetDataValue( "POOLEQKEY",  Welririx.Core.Business.NullDefault.IntDefault  );
                    }
				}

				if( IsEmptyValue( value ) )
				{
					_poolFleetEquipmentBaseData.SetNull("COMPKEY");
				}
				else
				{
					_poolFleetEquipmentBaseData.SetNotNull("COMPKEY");
				}
			}
			else
			{
				result = new Result((long)ResultCode.ComponentInvalidValue, Welririx.Core.ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new String[]{ name, "System.Int32",System.Convert.ToString(value)}));
			}
			break;
			case "POOLEQKEY":

			if( value is int )
			{
				if( (int)value != _poolFleetEquipmentBaseData.POOLEQKEY )
				{
					_poolFleetEquipmentBaseData.SetDirty("POOLEQKEY");

					IsValid = false;

                    //unloading the Key fields..
                    IsLoaded = false;

					_poolFleetEquipmentBaseData.POOLEQKEY = (int)value;
                    
                    NotifyParent();

					InternalOnPropertyChanged( "POOLEQKEY", _poolFleetEquipmentBaseData.POOLEQKEY);            
				}

				if( IsEmptyValue( value ) )
				{
					_poolFleetEquipmentBaseData.SetNull("POOLEQKEY");
				}
				else
				{
					_poolFleetEquipmentBaseData.SetNotNull("POOLEQKEY");
				}
			}
			else
			{
				result = new Result((long)ResultCode.ComponentInvalidValue, Welririx.Core.ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new String[]{ name, "System.Int32",System.Convert.ToString(value)}));
			}
			break;
			case "POOLKEY":

				if (CanAutoLoad(name))
				{
					LoadByKey();
				}

			if( value is int )
			{
				if( (int)value != _poolFleetEquipmentBaseData.POOLKEY )
				{
					_poolFleetEquipmentBaseData.SetDirty("POOLKEY");

					IsValid = false;

					_poolFleetEquipmentBaseData.POOLKEY = (int)value;
					InternalOnPropertyChanged( "POOLKEY", _poolFleetEquipmentBaseData.POOLKEY);            

                    if ( IsEmptyValue( value ) )
                    {
                        SetDataValue( "POOLEQKEY",  Welririx.Core.Business.NullDefault.IntDefault  );
                    }
				}

				if( IsEmptyValue( value ) )
				{
					_poolFleetEquipmentBaseData.SetNull("POOLKEY");
				}
				else
				{
					_poolFleetEquipmentBaseData.SetNotNull("POOLKEY");
				}
			}
			else
			{
				result = new Result((long)ResultCode.ComponentInvalidValue, Welririx.Core.ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new String[]{ name, "System.Int32",System.Convert.ToString(value)}));
			}
			break;

            default:
                result = base.SetDataValue(name, value);
                break;
		}

		return result;
	}

    /// <summary>
    /// Sets the default values of the underlying store
    /// </summary>
    /// <remarks>Used for initialization</remarks>
    public override void SetDefaultValues()
    {
		    _poolFleetEquipmentBaseData.ADDBY =  Welririx.Core.Business.NullDefault.StringDefault ;
		    _poolFleetEquipmentBaseData.ADDDTTM =  Welririx.Core.Business.NullDefault.DateTimeDefault ;
		    _poolFleetEquipmentBaseData.ASSIGNORDER =  Welririx.Core.Business.NullDefault.IntDefault ;
		    _poolFleetEquipmentBaseData.COMPKEY =  Welririx.Core.Business.NullDefault.IntDefault ;
		    _poolFleetEquipmentBaseData.MODBY =  Welririx.Core.Business.NullDefault.StringDefault ;
		    _poolFleetEquipmentBaseData.MODDTTM =  Welririx.Core.Business.NullDefault.DateTimeDefault ;
		    _poolFleetEquipmentBaseData.POOLEQKEY =  Welririx.Core.Business.NullDefault.IntDefault ;
		    _poolFleetEquipmentBaseData.POOLKEY =  Welririx.Core.Business.NullDefault.IntDefault ;
        base.SetDefaultValues();
    }
}
}
