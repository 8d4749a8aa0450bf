namespace Welririx.ResourcesManager.Scheduling
{
    using System.CodeDom.Compiler;
    using System;
    using System.Data;
    using System.Runtime.Serialization;
    using Welririx.AssetManagement;
    
    using Welririx.Core;
    using Welririx.Core.Attributes;
    using Welririx.Core.Business;
    using Welririx.Core.Data;
    using Welririx.Core.Data.Paging;
    
    /// <summary>
    /// This auto generated class provides run-time access to handle all of the possible fields that can be associated with the FleetEquipmentSchedule business object. 
    /// The code in this file is not indented to ever be modified because it will be re-generated during every build.
    /// This object's underlying schema consists of the following tables:
    /// <list type="">
    ///   <item>FEQSCHEDULE</item>    
    /// </list>
    /// </summary>
    /// <development>This file was automatically generated. Add additional functionality to the "FleetEquipmentScheduleCollection.cs" file and not here, as future updates will overwrite this file.</development>
    [GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
    public class FleetEquipmentScheduleCollectionBase : ComponentCollection, IFleetEquipmentScheduleCollectionBase
    {
      #region "Private data"
      FleetEquipmentScheduleBase.FleetEquipmentScheduleBaseData _fleetEquipmentScheduleBaseData = new FleetEquipmentScheduleBase.FleetEquipmentScheduleBaseData();
      #endregion
      #region "Constructors and initializers"
      
      public FleetEquipmentScheduleCollectionBase() : base()
      {
        m_sTableName = "FEQSCHEDULE";
        KeyColumns.Add(new DBRef(m_sTableName, "SCHEDKEY"));
        this.SetDefaultValues();
      }
      
      public FleetEquipmentScheduleCollectionBase(SerializationInfo info, StreamingContext context): base(info,context)
      {
        m_sTableName = "FEQSCHEDULE";
        KeyColumns.Add(new DBRef(m_sTableName, "SCHEDKEY"));
        this.SetDefaultValues();
      }
      #endregion
      #region "Enum and public static methods"
      /// <summary>
      /// This method is mostly used by the framework for reflection needs.
      /// <para>It will return the moniker of what the fully qualified name of the FleetEquipmentSchedule that this collection holds. If the type does not implement IComponent,
      /// then an empty string will be returned instead.</para>        
      /// </summary>        
      /// <example>If the collection is CrafterCollection, then the moniker of Welririx.TestHarness.CrafterCollection will be returned.</example>        
      protected override string ChildMoniker
      {
        get
        {
          return "Welririx.ResourcesManager.Scheduling.FleetEquipmentSchedule";
        }
      }
      
      /// <summary>
      /// Gets or sets the value of Asset - the primary COMPONENT object identifier(key).<para> Small description : Asset Number</para>
      /// <para>
      /// Long description : <c>Asset</c><b>-</b> Existing Assets can be assigned to specific Schedule.</para>
      /// <para>This database field is: required.<b></b></para>
      /// </summary>
      public virtual System.Int32 Asset
      {
        get
        {
          if(CanAutoLoad("COMPKEY"))
            LoadByKey();
          return _fleetEquipmentScheduleBaseData.COMPKEY;
        }
        set
        {
          if(CanAutoLoad("COMPKEY"))
            LoadByKey();
          bool valueChanged = false;
          if (_fleetEquipmentScheduleBaseData.COMPKEY != value)
          {
            _fleetEquipmentScheduleBaseData.SetDirty("COMPKEY");
            valueChanged=true;
          }
          if (Component.IsEmptyValue(value))
          {
            _fleetEquipmentScheduleBaseData.SetNull("COMPKEY");
            _fleetEquipmentScheduleBaseData.COMPKEY = NullDefault.IntDefault;
          }
          else
          {
            _fleetEquipmentScheduleBaseData.SetNotNull("COMPKEY");
            _fleetEquipmentScheduleBaseData.COMPKEY = value;
          }
          if(valueChanged)
            InternalOnPropertyChanged("COMPKEY", _fleetEquipmentScheduleBaseData.COMPKEY);
        }
      }
      

      /// <summary>
      /// Gets or sets the value of AssetType - the primary COMPONENT object identifier(key).<para> Small description : Asset Number Type</para>
      /// <para>
      /// Long description : <c>AssetType</c><b>-</b> Enter the Asset Number type.</para>
      /// <para>This database field is: required.<b></b></para>
      /// </summary>
      public virtual System.Int32 AssetType
      {
        get
        {
          if(CanAutoLoad("COMPTYPE"))
            LoadByKey();
          return _fleetEquipmentScheduleBaseData.COMPTYPE;
        }
        set
        {
          if(CanAutoLoad("COMPTYPE"))
            LoadByKey();
          bool valueChanged = false;
          if (_fleetEquipmentScheduleBaseData.COMPTYPE != value)
          {
            _fleetEquipmentScheduleBaseData.SetDirty("COMPTYPE");
            valueChanged=true;
          }
          if (Component.IsEmptyValue(value))
          {
            _fleetEquipmentScheduleBaseData.SetNull("COMPTYPE");
            _fleetEquipmentScheduleBaseData.COMPTYPE = NullDefault.IntDefault;
          }
          else
          {
            _fleetEquipmentScheduleBaseData.SetNotNull("COMPTYPE");
            _fleetEquipmentScheduleBaseData.COMPTYPE = value;
          }
          if(valueChanged)
            InternalOnPropertyChanged("COMPTYPE", _fleetEquipmentScheduleBaseData.COMPTYPE);
        }
      }
      

      /// <summary>
      /// Gets or sets the value of GroupProject - the primary COMPONENT object identifier(key).<para> Small description : Scheduled Job</para>
      /// <para>
      /// Long description : <c>GroupProject</c><b>-</b> Group Project This Job was created under.</para>
      /// <para>This database field is: required.<b></b></para>
      /// </summary>
      public virtual System.Int32 GroupProject
      {
        get
        {
          if(CanAutoLoad("GRPPROJKEY"))
            LoadByKey();
          return _fleetEquipmentScheduleBaseData.GRPPROJKEY;
        }
        set
        {
          if(CanAutoLoad("GRPPROJKEY"))
            LoadByKey();
          bool valueChanged = false;
          if (_fleetEquipmentScheduleBaseData.GRPPROJKEY != value)
          {
            _fleetEquipmentScheduleBaseData.SetDirty("GRPPROJKEY");
            valueChanged=true;
          }
          if (Component.IsEmptyValue(value))
          {
            _fleetEquipmentScheduleBaseData.SetNull("GRPPROJKEY");
            _fleetEquipmentScheduleBaseData.GRPPROJKEY = NullDefault.IntDefault;
          }
          else
          {
            _fleetEquipmentScheduleBaseData.SetNotNull("GRPPROJKEY");
            _fleetEquipmentScheduleBaseData.GRPPROJKEY = value;
          }
          if(valueChanged)
            InternalOnPropertyChanged("GRPPROJKEY", _fleetEquipmentScheduleBaseData.GRPPROJKEY);
        }
      }
      

      /// <summary>
      /// Gets or sets the value of ScheduleKey - the primary key object identifier.<para> Small description : Key</para>
      /// <para>
      /// Long description : <c>Schedule Key</c><b>-</b> System generated key identifying each schedule.</para>
      /// <para>This database field is: required.<b></b></para>
      /// </summary>
      public virtual System.Int32 ScheduleKey
      {
        get
        {
          return _fleetEquipmentScheduleBaseData.SCHEDKEY;
        }
        set
        {
          bool valueChanged = false;
          bool hierarchyPropertyChangedImpactsOthers = false;
          if (_fleetEquipmentScheduleBaseData.SCHEDKEY != value)
          {
            _fleetEquipmentScheduleBaseData.SetDirty("SCHEDKEY");
            hierarchyPropertyChangedImpactsOthers = true;
            IsValid = false;
            IsLoaded = false;
            valueChanged=true;
          }
          if (Component.IsEmptyValue(value))
          {
            _fleetEquipmentScheduleBaseData.SetNull("SCHEDKEY");
            _fleetEquipmentScheduleBaseData.SCHEDKEY = NullDefault.IntDefault;
          }
          else
          {
            _fleetEquipmentScheduleBaseData.SetNotNull("SCHEDKEY");
            _fleetEquipmentScheduleBaseData.SCHEDKEY = value;
          }
          if (valueChanged) NotifyParent();
          if (hierarchyPropertyChangedImpactsOthers) InternalOnPropertyChanged("SCHEDKEY", _fleetEquipmentScheduleBaseData.SCHEDKEY);
        }
      }
      

      /// <summary>
      /// Gets or sets the value of ServiceRequestNumber - the primary COMPONENT object identifier(key).<para> Small description : Service Request</para>
      /// <para>
      /// Long description : <c>Service Request</c><b>-</b> Service Request.</para>
      /// <para>This database field is: required.<b></b></para>
      /// </summary>
      public virtual System.Int32 ServiceRequestNumber
      {
        get
        {
          if(CanAutoLoad("SERVNO"))
            LoadByKey();
          return _fleetEquipmentScheduleBaseData.SERVNO;
        }
        set
        {
          if(CanAutoLoad("SERVNO"))
            LoadByKey();
          bool valueChanged = false;
          if (_fleetEquipmentScheduleBaseData.SERVNO != value)
          {
            _fleetEquipmentScheduleBaseData.SetDirty("SERVNO");
            valueChanged=true;
          }
          if (Component.IsEmptyValue(value))
          {
            _fleetEquipmentScheduleBaseData.SetNull("SERVNO");
            _fleetEquipmentScheduleBaseData.SERVNO = NullDefault.IntDefault;
          }
          else
          {
            _fleetEquipmentScheduleBaseData.SetNotNull("SERVNO");
            _fleetEquipmentScheduleBaseData.SERVNO = value;
          }
          if(valueChanged)
            InternalOnPropertyChanged("SERVNO", _fleetEquipmentScheduleBaseData.SERVNO);
        }
      }
      

      /// <summary>
      /// Gets or sets the value of WorkOrder - the primary COMPONENT object identifier(key).<para> Small description : WorkOrder Number</para>
      /// <para>
      /// Long description : <c>WorkOrder</c><b>-</b> Work Order Number.</para>
      /// <para>This database field is: required.<b></b></para>
      /// </summary>
      public virtual System.Int32 WorkOrder
      {
        get
        {
          if(CanAutoLoad("HISTKEY"))
            LoadByKey();
          return _fleetEquipmentScheduleBaseData.HISTKEY;
        }
        set
        {
          if(CanAutoLoad("HISTKEY"))
            LoadByKey();
          bool valueChanged = false;
          if (_fleetEquipmentScheduleBaseData.HISTKEY != value)
          {
            _fleetEquipmentScheduleBaseData.SetDirty("HISTKEY");
            valueChanged=true;
          }
          if (Component.IsEmptyValue(value))
          {
            _fleetEquipmentScheduleBaseData.SetNull("HISTKEY");
            _fleetEquipmentScheduleBaseData.HISTKEY = NullDefault.IntDefault;
          }
          else
          {
            _fleetEquipmentScheduleBaseData.SetNotNull("HISTKEY");
            _fleetEquipmentScheduleBaseData.HISTKEY = value;
          }
          if(valueChanged)
            InternalOnPropertyChanged("HISTKEY", _fleetEquipmentScheduleBaseData.HISTKEY);
        }
      }
      #endregion
      #region "Properties, indexers and events"
      /// <summary>
      /// Returns empty string, as not license has been registered for it.
      /// </summary>
      public override System.String SystemLicense
      {
        get
        {
          return "";
        }
      }
    
      /// <summary>
      /// Gets the underlying data store for the component, which implements IComponentData, which allows it be be handled in a more generic way.
      /// </summary>
      [ClientVisibility(ClientVisibility.VisibilityLevel.MidTier)]
      public override IComponentData UnderlyingDataStore
      {
        get
        {
          return _fleetEquipmentScheduleBaseData;
        }
      }  
      #endregion
      #region "Public methods"   
    
      /// <summary>
      /// Retrieves the data for a property name.
      /// </summary>
      /// <returns>This method will return an object corresponding to the name property, and null if not found.</returns>
      public override Object GetDataValue(string name)
      {
        Object returnValue = null;
    
        switch (name.ToUpper())    
        {    
          case "COMPKEY":    
            if(CanAutoLoad(name))LoadByKey();
            returnValue = _fleetEquipmentScheduleBaseData.COMPKEY;
            break;    
          case "COMPTYPE":    
            if(CanAutoLoad(name))LoadByKey();
            returnValue = _fleetEquipmentScheduleBaseData.COMPTYPE;
            break;    
          case "GRPPROJKEY":    
            if(CanAutoLoad(name))LoadByKey();
            returnValue = _fleetEquipmentScheduleBaseData.GRPPROJKEY;
            break;    
          case "SCHEDKEY":    
            returnValue = _fleetEquipmentScheduleBaseData.SCHEDKEY;
            break;    
          case "SERVNO":    
            if(CanAutoLoad(name))LoadByKey();
            returnValue = _fleetEquipmentScheduleBaseData.SERVNO;
            break;    
          case "HISTKEY":    
            if(CanAutoLoad(name))LoadByKey();
            returnValue = _fleetEquipmentScheduleBaseData.HISTKEY;
            break;    
          default:    
            returnValue = base.GetDataValue(name);    
            break;    
        }
        return returnValue; 
      }
    
      /// <summary>
      /// Return the schema table associated with this object.
      /// </summary>
      /// <param name="oTable">Return the schema table associated with this object.</param>
      /// <returns>A result state of Success or Error</returns>
      public static Result GetSchemaTable(out SchemaTable oTable)
      {
        return FleetEquipmentScheduleBase.GetSchemaTable(out oTable);
      }

      /// <summary>
      /// Return schema associated to this object.
      /// </summary>
      protected override Result GetTheSchemaTable(out SchemaTable oTable)
      {
          oTable = null;
          return (FleetEquipmentScheduleBase.GetSchemaTable(out oTable));
      }
    
      /// <summary>
      /// Sets the specified data property to a given value.
      /// <br />This will throw an exception if it is not a valid property.
      /// <param name="name">The column name as refered to in <c>DataColumnInfo</c>.</param>
      /// <param name="value">The value to be applied to the matching DataColumn.</param>
      /// <returns>Success | SetDataValueMismatch - This means that an incorrect format of data value was attempted to be applied.</returns>
      /// </summary>
      public override Result SetDataValue(string name, object  value)
      {
        Result lastResult = Result.Success;
        switch (name.ToUpper())    
        {    
          case "COMPKEY":    
            if(CanAutoLoad(name))LoadByKey();
            if (value is Int32)
            {
              if ((int)value != _fleetEquipmentScheduleBaseData.COMPKEY)
              {
                _fleetEquipmentScheduleBaseData.SetDirty("COMPKEY");
                _fleetEquipmentScheduleBaseData.COMPKEY = (int)value;
                InternalOnPropertyChanged("COMPKEY", _fleetEquipmentScheduleBaseData.COMPKEY);
              }
              if (Component.IsEmptyValue(value))
                _fleetEquipmentScheduleBaseData.SetNull("COMPKEY");
              else
                _fleetEquipmentScheduleBaseData.SetNotNull("COMPKEY");
            }
            else
              lastResult = new Result((long)ResultCode.ComponentInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
            break;    
          case "COMPTYPE":    
            if(CanAutoLoad(name))LoadByKey();
            if (value is Int32)
            {
              if ((int)value != _fleetEquipmentScheduleBaseData.COMPTYPE)
              {
                _fleetEquipmentScheduleBaseData.SetDirty("COMPTYPE");
                _fleetEquipmentScheduleBaseData.COMPTYPE = (int)value;
                InternalOnPropertyChanged("COMPTYPE", _fleetEquipmentScheduleBaseData.COMPTYPE);
              }
              if (Component.IsEmptyValue(value))
                _fleetEquipmentScheduleBaseData.SetNull("COMPTYPE");
              else
                _fleetEquipmentScheduleBaseData.SetNotNull("COMPTYPE");
            }
            else
              lastResult = new Result((long)ResultCode.ComponentInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
            break;    
          case "GRPPROJKEY":    
            if(CanAutoLoad(name))LoadByKey();
            if (value is Int32)
            {
              if ((int)value != _fleetEquipmentScheduleBaseData.GRPPROJKEY)
              {
                _fleetEquipmentScheduleBaseData.SetDirty("GRPPROJKEY");
                _fleetEquipmentScheduleBaseData.GRPPROJKEY = (int)value;
                InternalOnPropertyChanged("GRPPROJKEY", _fleetEquipmentScheduleBaseData.GRPPROJKEY);
              }
              if (Component.IsEmptyValue(value))
                _fleetEquipmentScheduleBaseData.SetNull("GRPPROJKEY");
              else
                _fleetEquipmentScheduleBaseData.SetNotNull("GRPPROJKEY");
            }
            else
              lastResult = new Result((long)ResultCode.ComponentInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
            break;    
          case "SCHEDKEY":    
            if (value is Int32)
            {
              if ((int)value != _fleetEquipmentScheduleBaseData.SCHEDKEY)
              {
                _fleetEquipmentScheduleBaseData.SetDirty("SCHEDKEY");
                IsValid = false;
                IsLoaded = false;
                _fleetEquipmentScheduleBaseData.SCHEDKEY = (int)value;
                NotifyParent();
                InternalOnPropertyChanged("SCHEDKEY", _fleetEquipmentScheduleBaseData.SCHEDKEY);
              }
              if (Component.IsEmptyValue(value))
                _fleetEquipmentScheduleBaseData.SetNull("SCHEDKEY");
              else
                _fleetEquipmentScheduleBaseData.SetNotNull("SCHEDKEY");
            }
            else
              lastResult = new Result((long)ResultCode.ComponentInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
            break;    
          case "SERVNO":    
            if(CanAutoLoad(name))LoadByKey();
            if (value is Int32)
            {
              if ((int)value != _fleetEquipmentScheduleBaseData.SERVNO)
              {
                _fleetEquipmentScheduleBaseData.SetDirty("SERVNO");
                _fleetEquipmentScheduleBaseData.SERVNO = (int)value;
                InternalOnPropertyChanged("SERVNO", _fleetEquipmentScheduleBaseData.SERVNO);
              }
              if (Component.IsEmptyValue(value))
                _fleetEquipmentScheduleBaseData.SetNull("SERVNO");
              else
                _fleetEquipmentScheduleBaseData.SetNotNull("SERVNO");
            }
            else
              lastResult = new Result((long)ResultCode.ComponentInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
            break;    
          case "HISTKEY":    
            if(CanAutoLoad(name))LoadByKey();
            if (value is Int32)
            {
              if ((int)value != _fleetEquipmentScheduleBaseData.HISTKEY)
              {
                _fleetEquipmentScheduleBaseData.SetDirty("HISTKEY");
                _fleetEquipmentScheduleBaseData.HISTKEY = (int)value;
                InternalOnPropertyChanged("HISTKEY", _fleetEquipmentScheduleBaseData.HISTKEY);
              }
              if (Component.IsEmptyValue(value))
                _fleetEquipmentScheduleBaseData.SetNull("HISTKEY");
              else
                _fleetEquipmentScheduleBaseData.SetNotNull("HISTKEY");
            }
            else
              lastResult = new Result((long)ResultCode.ComponentInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
            break;    
          default:    
            lastResult = base.SetDataValue(name, value);    
            break;    
        }
    return lastResult; 
      }
    
      /// <summary> 
      /// Resets all of the data column properties to their respective Null values.
      /// </summary>
      public override void SetDefaultValues()
      {
        _fleetEquipmentScheduleBaseData.ADDBY = NullDefault.StringDefault;
        _fleetEquipmentScheduleBaseData.ADDDTTM = NullDefault.DateTimeDefault;
        _fleetEquipmentScheduleBaseData.COMPKEY = NullDefault.IntDefault;
        _fleetEquipmentScheduleBaseData.COMPTYPE = NullDefault.IntDefault;
        _fleetEquipmentScheduleBaseData.GRPPROJKEY = NullDefault.IntDefault;
        _fleetEquipmentScheduleBaseData.HISTKEY = NullDefault.IntDefault;
        _fleetEquipmentScheduleBaseData.INSPKEY = 1;
        _fleetEquipmentScheduleBaseData.ISCOSTED = "N";
        _fleetEquipmentScheduleBaseData.MODBY = NullDefault.StringDefault;
        _fleetEquipmentScheduleBaseData.MODDTTM = NullDefault.DateTimeDefault;
        _fleetEquipmentScheduleBaseData.SCDCMPDTTM = NullDefault.DateTimeDefault;
        _fleetEquipmentScheduleBaseData.SCDSTRDTTM = NullDefault.DateTimeDefault;
        _fleetEquipmentScheduleBaseData.SCHEDKEY = NullDefault.IntDefault;
        _fleetEquipmentScheduleBaseData.SERVNO = NullDefault.IntDefault;
        _fleetEquipmentScheduleBaseData.SOURCE = NullDefault.StringDefault;
        _fleetEquipmentScheduleBaseData.WORKDESC = NullDefault.StringDefault;
        base.SetDefaultValues();
      }
      #endregion
    }
}
