using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using IListSource = System.ComponentModel.IListSource;
using System.Xml.Serialization;
using System.Runtime.Serialization;

using Welririx.Core;
using Welririx.Core.Attributes;
using Welririx.Core.Data;
using Welririx.Core.Data.Paging;
using Welririx.Core.Business;
using Welririx.Resources;

namespace Welririx.ResourcesManager.Scheduling
{
  #region Component Class

  /// <summary>
  /// The Business Layer Object for PoolEmployee.
  /// Will be used by developers to develop the application.
  /// </summary>
  [Serializable()]  
  public class PoolEmployee : PoolEmployeeBase, IPoolEmployee
  {
    #region Constructors

    public PoolEmployee()
      : base()
    {
    }

    public PoolEmployee(SerializationInfo info, StreamingContext context)
      : base(info, context)
    {
    }

    #endregion

    #region Methods

    [Obsolete("This method has been deprecated, use the Add method")]
    public Result AddPoolEmployees()
    {
      return Add();
    }

    public Result GetResourceAvailability(DateTime CheckDate, string strStartTime, string strEndTime, bool bUseAvail, out Hashtable htAvailTime)
    {
      Result result = Result.Success;
      htAvailTime = new Hashtable();
      Hashtable htSchedTime = new Hashtable();
      Hashtable htTempAvailTime = new Hashtable();
      string[] strStartTimes = strStartTime.Split(new Char[] { ':' });
      string[] strEndTimes = strEndTime.Split(new Char[] { ':' });

      //Convert to the same day as CheckDate for comparison using DateTime.
      DateTime hrEndTime = new DateTime(CheckDate.Year, CheckDate.Month, CheckDate.Day, Converter.CastToInt(strEndTimes[0]), Converter.CastToInt(strEndTimes[1]), 0);
      DateTime hrStartTime = new DateTime(CheckDate.Year, CheckDate.Month, CheckDate.Day, Converter.CastToInt(strStartTimes[0]), Converter.CastToInt(strStartTimes[1]), 0);


      bool bNoAvailSpecified = true;
      bool bAvailTimeAdded = false;
      if (bUseAvail)
      {
        if (this.Employee.Availabilities.Count > 0)
        {
          bNoAvailSpecified = false;
          foreach (IAvailability av in this.Employee.Availabilities)
          {
            if (av.DayOfWeekString == hrEndTime.DayOfWeek.ToString())
            {
              if (av.EffectiveDate == NullDefault.DateTimeDefault
              || av.EffectiveDate <= CheckDate.Date)
              {
                if (av.ExpireDate == NullDefault.DateTimeDefault
                || av.ExpireDate > CheckDate.Date)
                {
                  bNoAvailSpecified = true;
                  DateTime startTime = av.ShiftBeginTime;
                  if (startTime.TimeOfDay < av.ShiftEndTime.TimeOfDay)
                  {
                    DateTime availStartTime = new DateTime(CheckDate.Year, CheckDate.Month, CheckDate.Day, av.ShiftBeginTime.Hour, av.ShiftBeginTime.Minute, 0);
                    DateTime availEndTime = new DateTime(CheckDate.Year, CheckDate.Month, CheckDate.Day, av.ShiftEndTime.Hour, av.ShiftEndTime.Minute, 0);


                    if (!htAvailTime.Contains(availStartTime))
                    {
                      htAvailTime.Add(availStartTime, availEndTime);
                      bAvailTimeAdded = true;
                    }
                  }
                }
              }
            }
          }
        }
      }
      else
      {
        if (hrStartTime.TimeOfDay < hrEndTime.TimeOfDay)
        {
          htAvailTime.Add(hrStartTime, hrEndTime);
          bAvailTimeAdded = true;
        }
      }

      if (bNoAvailSpecified)
      {
        // Get All Schedules for the Specified Day
        DataSetPager dbSchemaCache = null;
        CDBSchema schemaTableColumns = null;

        DBOperativeCollection colFilterColumns = new DBOperativeCollection();
        DBOperativeCollection colIDFilter = new DBOperativeCollection();
        colFilterColumns.Add(new IDOperativeByCommonID("ResourcesManager.Scheduling", "EmployeeSchedule.ScheduledStartDateTime"));
        colFilterColumns.Add(new IDOperativeByCommonID("ResourcesManager.Scheduling", "EmployeeSchedule.ScheduledCompletionDateTime"));

        colIDFilter.Add(new IDOperativeByCommonID("ResourcesManager.Scheduling", "EmployeeSchedule.Employee", ComparisonOperator.Equal
          , this.Employee.EmployeeID));

        colIDFilter.Add(new IDOperativeByCommonID("ResourcesManager.Scheduling", "EmployeeSchedule.ScheduledStartDateTime", ComparisonOperator.LessOrEqual, hrEndTime));
        colIDFilter.Add(new IDOperativeByCommonID("ResourcesManager.Scheduling", "EmployeeSchedule.ScheduledCompletionDateTime", ComparisonOperator.GreaterOrEqual, hrStartTime));

        DataSource datasource = new DataSource();
        SchemaLoader schemaLoader = ServerApplication.GetSchemaLoader(this.GetProvider());

        result = schemaLoader.GenerateSchemaByCommonID("ResourcesManager.Scheduling", "EmployeeSchedule", ref schemaTableColumns);
        if (result.IsSuccess)
          result = datasource.Init(schemaTableColumns, this.GetProvider());
        if (result.IsSuccess)
          result = datasource.Select_AsSingleTable(colFilterColumns, colIDFilter, ref dbSchemaCache);
        
        if (result.IsSuccess && dbSchemaCache.Tables[0].Rows.Count > 0)
        {
          foreach (DataRow row in dbSchemaCache.Tables[0].Rows)
          {
            DateTime dtStartTime = (DateTime)row[0];
            DateTime dtEndTime   = (DateTime)row[1];
            if (!htSchedTime.Contains(dtStartTime) || (DateTime)htSchedTime[dtStartTime] < dtEndTime)
            {
              htSchedTime[dtStartTime] = dtEndTime;
            }
          }
        }

        if (result.IsSuccess && htSchedTime.Count > 0)
        {
          IDictionaryEnumerator enumHTSchedTime = htSchedTime.GetEnumerator();
          while (enumHTSchedTime.MoveNext())
          {
            DateTime ScheduledStartTime = (DateTime)enumHTSchedTime.Key,
              ScheduledEndTime = (DateTime)enumHTSchedTime.Value;
            htTempAvailTime.Clear();
            htTempAvailTime = (Hashtable)htAvailTime.Clone();

            for (IDictionaryEnumerator enumHTAvailTime = htTempAvailTime.GetEnumerator()
              ; enumHTAvailTime.MoveNext()
              ;)
            {
              DateTime AvailStartTime = (DateTime)enumHTAvailTime.Key,
                AvailEndTime = (DateTime)enumHTAvailTime.Value;

              #region Inside another avail
              if (ScheduledStartTime > AvailStartTime && ScheduledEndTime < AvailEndTime)
              {
                htAvailTime[enumHTAvailTime.Key] = enumHTSchedTime.Key;
                if (htAvailTime.Contains(enumHTSchedTime.Value))
                {
                  // an availability slot already starts where this schedule ends
                  break;
                }

                htAvailTime.Add(enumHTSchedTime.Value, enumHTAvailTime.Value);
                break;
              }
              #endregion

              #region Outside another avail
              // schedule covers avail
              if (ScheduledStartTime <= AvailStartTime && ScheduledEndTime >= AvailEndTime)
              {
                htAvailTime.Remove(enumHTAvailTime.Key);
              }

              #endregion

              #region Overlaps on the higher end of another avail
              if (ScheduledStartTime > AvailStartTime && ScheduledEndTime >= AvailEndTime && ScheduledStartTime < AvailEndTime)
              {
                htAvailTime[enumHTAvailTime.Key] = enumHTSchedTime.Key;
              }
              #endregion

              #region Overlaps on the lower end of another avail
              if (ScheduledStartTime <= AvailStartTime && ScheduledEndTime < AvailEndTime && ScheduledEndTime > AvailStartTime)
              {
                DateTime key = (DateTime)enumHTAvailTime.Value;
                htAvailTime.Remove(enumHTAvailTime.Key);

                htAvailTime.Add(enumHTSchedTime.Value, key);
              }
              #endregion
            }
          }
        }
        else if (result.IsSuccess && htSchedTime.Count == 0 && !bAvailTimeAdded)
        {
          htAvailTime.Add(hrStartTime, hrEndTime);
        }
      }
      return result;
    }

    #region Business Methods

    /// <summary>
    /// Adds a new row to the data store.
    /// </summary>
    /// <returns>Returns a Result.</returns>
    public override Result Add()
    {
      Result result = Result.Success;

      result = this.BeginTransaction("A_1113_6661");

      if (result.IsSuccess)
      {
        try
        {
          //add child objects
          result = this.AddInternal();

          if (result.IsSuccess)
          {
            result = this.CommitTransaction("A_1113_6661");
          }
          else
          {
            result += this.RollBackTransaction("A_1113_6661");
          }
        }
        catch (Exception ex)
        {
          result += this.RollBackTransaction("A_1113_6661");
          result += new Result((long)ResultCode.ComponentAddComponentFailed, ResultSeverity.Error, ex);
        }
      }

      return result;
    }

    /// <summary>
    /// Updates a row in the data store.
    /// </summary>
    /// <returns>Returns a Result.</returns>
    public override Result Update()
    {
      Result result = Result.Success;

      result = this.BeginTransaction("U_1113_6661");

      if (result.IsSuccess)
      {
        try
        {
          result = this.UpdateInternal();

          if (result.IsSuccess)
          {
            result = this.CommitTransaction("U_1113_6661");
          }
          else
          {
            result += this.RollBackTransaction("U_1113_6661");
          }
        }
        catch (Exception ex)
        {
          result += this.RollBackTransaction("U_1113_6661");
          result += new Result((long)ResultCode.ComponentUpdateComponentFailed, ResultSeverity.Error, ex);
        }
      }

      return result;
    }

    /// <summary>
    /// Removes the corresponding row from the data store.
    /// </summary>
    /// <returns>Returns a Result.</returns>
    public override Result Delete()
    {
      Result result = Result.Success;

      result = this.BeginTransaction("D_1113_6661");

      if (result.IsSuccess)
      {
        try
        {
          result = this.DeleteInternal();

          if (result.IsSuccess)
          {
            result = this.CommitTransaction("D_1113_6661");
          }
          else
          {
            result += this.RollBackTransaction("D_1113_6661");
          }
        }
        catch (Exception ex)
        {
          result += this.RollBackTransaction("D_1113_6661");
          result += new Result((long)ResultCode.ComponentDeleteComponentFailed, ResultSeverity.Error, ex);
        }
      }

      return result;
    }
    #endregion
    #endregion
  }

  #endregion

  #region Collection Class
  /// <summary>
  /// The Business Layer Object for PoolEmployee .
  /// Will be used by developers to develop the application.
  /// </summary>
  [System.CodeDom.Compiler.GeneratedCodeAttribute("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
  public class PoolEmployeeCollectionBase : LinkComponentCollection, IPoolEmployeeCollectionBase, ILinkComponentCollection, IComponentCollection, IComponent, INonValidateComponent, IReadOnlyComponent, IDisposable, IXmlSerializable, ITransactable, IStateManager, IPager, ICollection, IEnumerable, IListSource
  {
    #region Variables
    private PoolEmployeeBase.PoolEmployeeBaseData _poolEmployeeBaseData = new PoolEmployeeBase.PoolEmployeeBaseData();
    
    #endregion

    #region Constructors
    public PoolEmployeeCollectionBase() : base()
    {
      m_sTableName = "POOLEMPLOYEE";
      KeyColumns.Add(new DBRef(m_sTableName, "POOLEMPKEY"));
      IDColumns.Add(new DBRef(m_sTableName, "EMPID"));
      IDColumns.Add(new DBRef(m_sTableName, "POOLKEY"));
      ParentLinkages.Add(new DBParentLinkage("POOLKEY", "POOLTYPEKEY", "POOLEMPTYPE"));
      SetDefaultValues();
    }

    public PoolEmployeeCollectionBase(SerializationInfo info, StreamingContext context) : base (info , context)
    {
      m_sTableName = "POOLEMPLOYEE";
      KeyColumns.Add(new DBRef(m_sTableName, "POOLEMPKEY"));
      IDColumns.Add(new DBRef(m_sTableName, "EMPID"));
      IDColumns.Add(new DBRef(m_sTableName, "POOLKEY"));
      ParentLinkages.Add(new DBParentLinkage("POOLKEY", "POOLTYPEKEY", "POOLEMPTYPE"));
      SetDefaultValues();
    }
    #endregion

    #region Component Properties

    protected override string ChildMoniker
    {
      get
      {
        return "Welririx.ResourcesManager.Scheduling.PoolEmployee";
      }
    }

    public virtual string Employee
    {
      get
      {
        if (CanAutoLoad("EMPID"))
        {
          LoadByKey();
        }

        return _poolEmployeeBaseData.EMPID;
      }
      set
      {
        if (CanAutoLoad("EMPID"))
        {
          LoadByKey();
        }
        bool bValueChanged = false;
        if (_poolEmployeeBaseData.EMPID != value)
        {
          _poolEmployeeBaseData.SetDirty("EMPID");
          bValueChanged = true;
          IsValid = false;

					if (Component.IsEmptyValue(value))
						PoolEmployeeKey = NullDefault.IntDefault;
        }

        if (Component.IsEmptyValue(value))
        {
          _poolEmployeeBaseData.SetNull("EMPID");
          _poolEmployeeBaseData.EMPID = NullDefault.StringDefault;
        }
        else
        {
          _poolEmployeeBaseData.SetNotNull("EMPID");
          _poolEmployeeBaseData.EMPID = value;
        }

        if (bValueChanged)
        {
          InternalOnPropertyChanged("EMPID", _poolEmployeeBaseData.EMPID);
        }
      }
    }

    public virtual int PoolEmployeeKey
    {
      get
      {
        return _poolEmployeeBaseData.POOLEMPKEY;
      }
      set
      {
        bool bValueChanged = false;
        bool bNeedToRegisterForPropertyChange = false;
        if (_poolEmployeeBaseData.POOLEMPKEY != value)
        {
          _poolEmployeeBaseData.SetDirty("POOLEMPKEY");
          bNeedToRegisterForPropertyChange = true;
          IsValid = false;
          IsLoaded = false;
          bValueChanged = true;
        }

        if (Component.IsEmptyValue(value))
        {
          _poolEmployeeBaseData.SetNull("POOLEMPKEY");
          _poolEmployeeBaseData.POOLEMPKEY = NullDefault.IntDefault;
        }
        else
        {
          _poolEmployeeBaseData.SetNotNull("POOLEMPKEY");
          _poolEmployeeBaseData.POOLEMPKEY = value;
        }

        if (bValueChanged)
        {
          NotifyParent();
        }

        if (bNeedToRegisterForPropertyChange)
        {
          InternalOnPropertyChanged("POOLEMPKEY", _poolEmployeeBaseData.POOLEMPKEY);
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

        return _poolEmployeeBaseData.POOLKEY;
      }
      set
      {
        if (CanAutoLoad("POOLKEY"))
        {
          LoadByKey();
        }
        bool bValueChanged = false;
        if (_poolEmployeeBaseData.POOLKEY != value)
        {
          _poolEmployeeBaseData.SetDirty("POOLKEY");
          bValueChanged = true;
          IsValid = false;

					if (Component.IsEmptyValue(value))
						PoolEmployeeKey = NullDefault.IntDefault;
        }

        if (Component.IsEmptyValue(value))
        {
          _poolEmployeeBaseData.SetNull("POOLKEY");
          _poolEmployeeBaseData.POOLKEY = NullDefault.IntDefault;
        }
        else
        {
          _poolEmployeeBaseData.SetNotNull("POOLKEY");
          _poolEmployeeBaseData.POOLKEY = value;
        }

        if (bValueChanged)
        {
          InternalOnPropertyChanged("POOLKEY", _poolEmployeeBaseData.POOLKEY);
        }
      }
    }

    public override string SystemLicense
    {
      get
      {
				return "";
      }
    }

		/// <summary>
    /// Returns the root business object's underlying data object. For internal use only.
    /// </summary>
    [ClientVisibility(ClientVisibility.VisibilityLevel.Public)]
    public override IComponentData UnderlyingDataStore
    {
      get
      {
        return _poolEmployeeBaseData;
      }
    }

    public override object GetDataValue(string name)
    {
      object oValue = null;

      switch (name.ToUpper())
      {
        case "EMPID":
          if (CanAutoLoad(name))
          {
            LoadByKey();
          }
          oValue = _poolEmployeeBaseData.EMPID;
          break;
        case "POOLEMPKEY":
          oValue = _poolEmployeeBaseData.POOLEMPKEY;
	        break;
        case "POOLKEY":
          if (CanAutoLoad(name))
          {
            LoadByKey();
          }
          oValue = _poolEmployeeBaseData.POOLKEY;
	        break;
        default:
          // UDF or base attribute
          oValue = base.GetDataValue(name);
          break;
      }
      
      return oValue;
    }

    public static Result GetSchemaTable(out SchemaTable oTable)
    {
      return PoolEmployeeBase.GetSchemaTable(out oTable);
    }

    protected override Result GetTheSchemaTable(out SchemaTable oTable)
    {
      oTable = null;
      return PoolEmployeeBase.GetSchemaTable(out oTable);
    }

    public override Result SetDataValue(string name, object value)
    {
      Result result = Result.Success;
      switch (name.ToUpper())
      {
        case "EMPID":
          if (CanAutoLoad(name))
          {
            LoadByKey();
          }
          if (value is string)
          {
            if ((string)value != _poolEmployeeBaseData.EMPID)
            {
              _poolEmployeeBaseData.SetDirty("EMPID");
              IsValid = false;
              _poolEmployeeBaseData.EMPID = (string)value;
              InternalOnPropertyChanged("EMPID", _poolEmployeeBaseData.EMPID);
              
              // Set the PK field (POOLEMPKEY) if the related parent field is set to empty.
              if (Component.IsEmptyValue(value))
                SetDataValue("POOLEMPKEY", Welririx.Core.Business.NullDefault.IntDefault);

            }

            if (Component.IsEmptyValue(value))
            {
              _poolEmployeeBaseData.SetNull("EMPID");
              break;
            }
            _poolEmployeeBaseData.SetNotNull("EMPID");
              break;
          }
            result = new Result((long)ResultCode.ComponentInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.String", System.Convert.ToString(value) }));
	        break;
        case "POOLEMPKEY":
          if (value is Int32)
          {
            if ((int)value != _poolEmployeeBaseData.POOLEMPKEY)
            {
              _poolEmployeeBaseData.SetDirty("POOLEMPKEY");
              IsValid = false;
              IsLoaded = false; 
              _poolEmployeeBaseData.POOLEMPKEY = (int)value;
              NotifyParent();
              InternalOnPropertyChanged("POOLEMPKEY", _poolEmployeeBaseData.POOLEMPKEY);
            }

            if (Component.IsEmptyValue(value))
            {
              _poolEmployeeBaseData.SetNull("POOLEMPKEY");
              break;
            }
            _poolEmployeeBaseData.SetNotNull("POOLEMPKEY");
            break;
          }
            result = new Result((long)ResultCode.ComponentInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.Int32", System.Convert.ToString(value) }));
	        break;
        case "POOLKEY":
          if (CanAutoLoad(name))
          {
            LoadByKey();
          }
          if (value is Int32)
          {
            if ((int)value != _poolEmployeeBaseData.POOLKEY)
            {
              _poolEmployeeBaseData.SetDirty("POOLKEY");
              IsValid = false;
              _poolEmployeeBaseData.POOLKEY = (int)value;
              InternalOnPropertyChanged("POOLKEY", _poolEmployeeBaseData.POOLKEY);

              // Set the PK field (POOLEMPKEY) if the related parent field is set to empty.
              if (Component.IsEmptyValue(value))
                SetDataValue("POOLEMPKEY", Welririx.Core.Business.NullDefault.IntDefault);

            }

            if (Component.IsEmptyValue(value))
            {
              _poolEmployeeBaseData.SetNull("POOLKEY");
              break;
            }
            _poolEmployeeBaseData.SetNotNull("POOLKEY");
              break;
          }
            result = new Result((long)ResultCode.ComponentInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.Int32", System.Convert.ToString(value) }));
	        break;
        default:
          // Set the value of UDF or base value
          result = base.SetDataValue(name, value);
          break;
      }
      
      return result;
    }

    public override void SetDefaultValues() 
    {
      _poolEmployeeBaseData.ADDBY = NullDefault.StringDefault;
      _poolEmployeeBaseData.ADDDTTM = NullDefault.DateTimeDefault;
      _poolEmployeeBaseData.ASSIGNORDER = NullDefault.IntDefault;
      _poolEmployeeBaseData.EMPID = NullDefault.StringDefault;
      _poolEmployeeBaseData.MODBY = NullDefault.StringDefault;
      _poolEmployeeBaseData.MODDTTM = NullDefault.DateTimeDefault;
      _poolEmployeeBaseData.POOLEMPKEY = NullDefault.IntDefault;
      _poolEmployeeBaseData.POOLKEY = NullDefault.IntDefault;

      base.SetDefaultValues();
    }
    #endregion
  }

	[Serializable()]  
	public class PoolEmployeeCollection : PoolEmployeeCollectionBase, IPoolEmployeeCollection
	{
		public PoolEmployeeCollection() : base()
		{
		}

		public PoolEmployeeCollection(SerializationInfo info, StreamingContext context) : base (info , context)
		{
		}
  }
  #endregion
}
