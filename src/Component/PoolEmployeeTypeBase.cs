namespace Welririx.ResourcesManager.Scheduling
{
    /// <summary>
    /// This is the abstract base description for the business component PoolEmployeeType.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
    public abstract class PoolEmployeeTypeBase : Welririx.Core.Business.Component, IPoolEmployeeTypeBase, Welririx.Core.Business.IComponent, Welririx.Core.Business.INonValidateComponent, Welririx.Core.Business.IReadOnlyComponent, System.IDisposable, System.Xml.Serialization.IXmlSerializable, Welririx.Core.Business.ITransactable, Welririx.Core.Business.IStateManager
    {
        #region Data and constructor
        /// <summary> 
        /// The schema for the object 
        /// </summary> 
        protected static Welririx.Core.Data.SchemaTable m_SchemaTable;

        /// <summary>
        /// <b>Do not call! Prototype definition is subject to change!</b>
        /// </summary>
        private PoolEmployeeTypeBaseData _poolEmployeeTypeBaseData = new PoolEmployeeTypeBaseData();

        /// <summary> 
        /// This constructor sets the table name, the key and ID columns and the default values.
        /// </summary>
        public PoolEmployeeTypeBase() : base()
        {
            m_sTableName = "POOLEMPTYPE";
            KeyColumns.Add(new Welririx.Core.Data.DBRef(m_sTableName, "POOLTYPEKEY"));
            IDColumns.Add(new Welririx.Core.Data.DBRef(m_sTableName, "POOLID"));
            SetDefaultValues();
        }

        /// <summary>
        /// Constructor for creating a PoolEmployeeTypeBase from binary serialization.
        /// </summary>
        /// <param name="info">Object that contains the serialized data</param>
        /// <param name="context">Identifies the source of the serialized stream</param>
        public PoolEmployeeTypeBase(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context)
        {
            m_sTableName = "POOLEMPTYPE";
            KeyColumns.Add(new Welririx.Core.Data.DBRef(m_sTableName, "POOLTYPEKEY"));
            IDColumns.Add(new Welririx.Core.Data.DBRef(m_sTableName, "POOLID"));
            SetDefaultValues();
        }
        #endregion

        #region Public Properties 

        /// <summary>
        /// Represents the property Description.
        /// </summary>
        public virtual string Description
        {
            get
            {
              if (CanAutoLoad("DESCRIPTION")) LoadByKey();
              return _poolEmployeeTypeBaseData.DESCRIPTION;              
            }
            
            
            set
            {
                if (CanAutoLoad("DESCRIPTION")) LoadByKey();
                bool changed = false;;
                if(_poolEmployeeTypeBaseData.DESCRIPTION != value)
                {
                    _poolEmployeeTypeBaseData.SetDirty("DESCRIPTION");
                    changed = true;
                }
                
                if (Welririx.Core.Business.Component.IsEmptyValue(value))
                {
                    _poolEmployeeTypeBaseData.SetNull("DESCRIPTION");
                    _poolEmployeeTypeBaseData.DESCRIPTION = Welririx.Core.Business.NullDefault.StringDefault;
                }
                else
                {
                    _poolEmployeeTypeBaseData.SetNotNull("DESCRIPTION");
                    _poolEmployeeTypeBaseData.DESCRIPTION = value;
                }
                
                if(changed) 
                {
                    base.InternalOnPropertyChanged("DESCRIPTION", _poolEmployeeTypeBaseData.DESCRIPTION);

                    
                }
            }
                        
        }
        /// <summary>
        /// Represents the property EffectiveDate.
        /// </summary>
        public virtual System.DateTime EffectiveDate
        {
            get
            {
              if (CanAutoLoad("EFFDATE")) LoadByKey();
              return _poolEmployeeTypeBaseData.EFFDATE;              
            }
            
            
            set
            {
                if (CanAutoLoad("EFFDATE")) LoadByKey();
                bool changed = false;;
                if(_poolEmployeeTypeBaseData.EFFDATE != value)
                {
                    _poolEmployeeTypeBaseData.SetDirty("EFFDATE");
                    changed = true;
                }
                
                if (Welririx.Core.Business.Component.IsEmptyValue(value))
                {
                    _poolEmployeeTypeBaseData.SetNull("EFFDATE");
                    _poolEmployeeTypeBaseData.EFFDATE = Welririx.Core.Business.NullDefault.DateTimeDefault;
                }
                else
                {
                    _poolEmployeeTypeBaseData.SetNotNull("EFFDATE");
                    _poolEmployeeTypeBaseData.EFFDATE = value;
                }
                
                if(changed) 
                {
                    base.InternalOnPropertyChanged("EFFDATE", _poolEmployeeTypeBaseData.EFFDATE);

                    
                }
            }
                        
        }
        /// <summary>
        /// Represents the property ExpireDate.
        /// </summary>
        public virtual System.DateTime ExpireDate
        {
            get
            {
              if (CanAutoLoad("EXPDATE")) LoadByKey();
              return _poolEmployeeTypeBaseData.EXPDATE;              
            }
            
            
            set
            {
                if (CanAutoLoad("EXPDATE")) LoadByKey();
                bool changed = false;;
                if(_poolEmployeeTypeBaseData.EXPDATE != value)
                {
                    _poolEmployeeTypeBaseData.SetDirty("EXPDATE");
                    changed = true;
                }
                
                if (Welririx.Core.Business.Component.IsEmptyValue(value))
                {
                    _poolEmployeeTypeBaseData.SetNull("EXPDATE");
                    _poolEmployeeTypeBaseData.EXPDATE = Welririx.Core.Business.NullDefault.DateTimeDefault;
                }
                else
                {
                    _poolEmployeeTypeBaseData.SetNotNull("EXPDATE");
                    _poolEmployeeTypeBaseData.EXPDATE = value;
                }
                
                if(changed) 
                {
                    base.InternalOnPropertyChanged("EXPDATE", _poolEmployeeTypeBaseData.EXPDATE);

                    
                }
            }
                        
        }
        /// <summary>
        /// Represents the property PoolEmployees.
        /// </summary>
        public virtual IPoolEmployeeCollection PoolEmployees
        {
            get
            {
                Welririx.Core.Business.IComponent component = null;
              Welririx.Core.Result theResult = GetChild("Welririx.ResourcesManager.Scheduling.PoolEmployeeCollection", "PoolEmployees", ref component);
  if (theResult[0].Code == 30)
    ((IPoolEmployeeCollectionBase)component).PoolType = _poolEmployeeTypeBaseData.POOLTYPEKEY;
              return (IPoolEmployeeCollection)component;
            }
        }
        /// <summary>
        /// Represents the property PoolID.
        /// </summary>
        public virtual string PoolID
        {
            get
            {
              if (CanAutoLoad("POOLID")) LoadByKey();
              return _poolEmployeeTypeBaseData.POOLID;              
            }
            
            
            set
            {
                if (CanAutoLoad("POOLID")) LoadByKey();
                bool changed = false;;
                if(_poolEmployeeTypeBaseData.POOLID != value)
                {
                    _poolEmployeeTypeBaseData.SetDirty("POOLID");
                    changed = true;
                    
                    IsValid = false;
                    if (Welririx.Core.Business.Component.IsEmptyValue(value))
                    {
                        PoolTypeKey = Welririx.Core.Business.NullDefault.IntDefault;
                    }
                    
                }
                
                if (Welririx.Core.Business.Component.IsEmptyValue(value))
                {
                    _poolEmployeeTypeBaseData.SetNull("POOLID");
                    _poolEmployeeTypeBaseData.POOLID = Welririx.Core.Business.NullDefault.StringDefault;
                }
                else
                {
                    _poolEmployeeTypeBaseData.SetNotNull("POOLID");
                    _poolEmployeeTypeBaseData.POOLID = value;
                }
                
                if(changed) 
                {
                    base.InternalOnPropertyChanged("POOLID", _poolEmployeeTypeBaseData.POOLID);

                    
                }
            }
                        
        }
        /// <summary>
        /// Represents the property PoolType.
        /// </summary>
        public virtual IPoolTypeCode PoolType
        {
            get {
              if (CanAutoLoad("POOLTYPE")) LoadByKey();
              Welririx.Core.Result theResult = null;
              Welririx.Core.Business.IComponent  component = null;
              if (_poolEmployeeTypeBaseData.POOLTYPE == Welririx.Core.Business.NullDefault.StringDefault) 
              {
                  _poolEmployeeTypeBaseData.POOLTYPE = " ";
                  _poolEmployeeTypeBaseData.SetNotNull("POOLTYPE");
              }
              theResult = GetChild("Welririx.ResourcesManager.Scheduling.PoolTypeCode", "PoolType", ref component, true);
              if (theResult[0].Code == 30)
                ((Welririx.Core.Business.IComponentCode)component).Code = _poolEmployeeTypeBaseData.POOLTYPE;
              else
              {
                if (component != null)
                {
                  _poolEmployeeTypeBaseData.POOLTYPE = ((Welririx.Core.Business.IComponentCode)component).Code;
                  InternalOnPropertyChanged("POOLTYPE", _poolEmployeeTypeBaseData.POOLTYPE);
                }
              }
              return (IPoolTypeCode)component;
            
            }

            
            set {
              bool changed = false;
              if (CanAutoLoad("POOLTYPE")) LoadByKey();
              if ((value == null && _poolEmployeeTypeBaseData.POOLTYPE != Welririx.Core.Business.NullDefault.StringDefault) || (value != null && _poolEmployeeTypeBaseData.POOLTYPE != value.Code))
              {
                _poolEmployeeTypeBaseData.SetDirty("POOLTYPE");
                changed = true;
              }
              if (value == null || value.Code == "")
              {
                RemoveChild("Welririx.ResourcesManager.Scheduling.PoolTypeCode", "PoolType");
                _poolEmployeeTypeBaseData.POOLTYPE = " ";
              }
              else
              {
                SetChild("Welririx.ResourcesManager.Scheduling.PoolTypeCode", "PoolType", (Welririx.Core.Business.IComponent)value);
                _poolEmployeeTypeBaseData.POOLTYPE = value.Code;
              }
              _poolEmployeeTypeBaseData.SetNotNull("POOLTYPE");
              if (changed) InternalOnPropertyChanged("POOLTYPE", _poolEmployeeTypeBaseData.POOLTYPE);
            }
            
            
        }
        /// <summary>
        /// Represents the property PoolTypeKey.
        /// </summary>
        public virtual int PoolTypeKey
        {
            get
            {
              return _poolEmployeeTypeBaseData.POOLTYPEKEY;              
            }
            
            
            set
            {
                bool fireEvent = false;
                bool firePropertyChange = false;
                if(_poolEmployeeTypeBaseData.POOLTYPEKEY != value)
                {
                    _poolEmployeeTypeBaseData.SetDirty("POOLTYPEKEY");
                    firePropertyChange = true;
                    IsValid = false;
                    IsLoaded = false;
                    fireEvent = true;
                }
                
                if (Welririx.Core.Business.Component.IsEmptyValue(value))
                {
                    _poolEmployeeTypeBaseData.SetNull("POOLTYPEKEY");
                    _poolEmployeeTypeBaseData.POOLTYPEKEY = Welririx.Core.Business.NullDefault.IntDefault;
                }
                else
                {
                    _poolEmployeeTypeBaseData.SetNotNull("POOLTYPEKEY");
                    _poolEmployeeTypeBaseData.POOLTYPEKEY = value;
                }
                
                if(fireEvent) 
                {
                    NotifyParent();
                    
                }
                if(firePropertyChange) 
                {
                    base.InternalOnPropertyChanged("POOLTYPEKEY", _poolEmployeeTypeBaseData.POOLTYPEKEY);

                }
            }
                        
        }
        /// <summary>
        /// Represents the property SchedulePreference.
        /// </summary>
        public virtual SchedulePreferences SchedulePreference
        {
            get
            {
                if (CanAutoLoad("SCHEDPREF")) LoadByKey();
                System.String Value = _poolEmployeeTypeBaseData.SCHEDPREF;
                if (Value.Length == 0) return SchedulePreferences.PreferOvertime;
              return (SchedulePreferences)Value[0];
            }
            
            
            set
            {
                bool changed = false;
                if (CanAutoLoad("SCHEDPREF")) LoadByKey();
                if(_poolEmployeeTypeBaseData.SCHEDPREF != ((char)value).ToString())
                {
                    _poolEmployeeTypeBaseData.SetDirty("SCHEDPREF");
                    changed = true;
                }
                
                if (value == SchedulePreferences.PreferOvertime)
                {
                    _poolEmployeeTypeBaseData.SetNull("SCHEDPREF");
                    _poolEmployeeTypeBaseData.SCHEDPREF = Welririx.Core.Business.NullDefault.StringDefault;
                }
                else
                {
                    _poolEmployeeTypeBaseData.SetNotNull("SCHEDPREF");
                    _poolEmployeeTypeBaseData.SCHEDPREF = ((char)value).ToString();
                }
                
                if(changed) 
                {
                    base.InternalOnPropertyChanged("SCHEDPREF", _poolEmployeeTypeBaseData.SCHEDPREF);

                    
                }
            }
                        
        }
        #endregion Public Properties

        /// <summary>
        /// The object is effective based on the values of the EffectiveDate and ExpireDate properties.
        /// </summary>
        public override bool IsEffective
        {
            get
            {
                if (ExpireDate != Welririx.Core.Business.NullDefault.DateTimeDefault && ExpireDate.Date < System.DateTime.Now.Date)
                {
                    return false;
                }
                if (EffectiveDate != Welririx.Core.Business.NullDefault.DateTimeDefault && EffectiveDate.Date > System.DateTime.Now.Date)
                {
                    return false;
                }
                return true;
            }
        }
        /// <summary>
        /// Gets the system license required by this component; this component requires none.
        /// </summary>
        public override string SystemLicense
        {
            get
            {
                return string.Empty;
            }
        }
        /// <summary>
        /// This property is only exposed for Client applications.  Its use is all or nothing.  If it
        /// is used, then all values in the bag should be set or components could be left in an inconsistant
        /// state.
        /// </summary>
        [Welririx.Core.Attributes.ClientVisibility(Welririx.Core.Attributes.ClientVisibility.VisibilityLevel.ClientOnly)]
        public override Welririx.Core.Business.IComponentData UnderlyingDataStore
        {
            get
            {
                return _poolEmployeeTypeBaseData;
            }
        }

        #region Public Methods
		
    /// <summary>
    ///  This method verifies that all mandatory local fields are populated.
    ///  <returns>Result - Indicates Success or Failure</returns>
    /// </summary>
    protected override Welririx.Core.Result CheckAllRequired()
    {
      Welririx.Core.Result retVal = Welririx.Core.Result.Success;

      retVal = base.CheckAllRequired();
      if(IsNull("POOLID"))
      {
        retVal = retVal.Add(new Welririx.Core.Result(6647000, Welririx.Core.ResultSeverity.Error, base.LoadLocalString("Component_ErrorRequired", new string[] { "PoolID", "PoolEmployeeType"})));
      }
      return retVal;
    }

    /// <summary>
    /// Checks to ensure that all child components, which are required, are also saved to the database.
    /// </summary>
    /// <returns></returns>
    protected override Welririx.Core.Result CheckChildrenInDatabase()
    {
      Welririx.Core.Result retVal = Welririx.Core.Result.Success;
      Welririx.Core.Result tempVal = Welririx.Core.Result.Success;

      retVal = base.CheckChildrenInDatabase();
      if(PoolType != null)
      {
        tempVal = ((Welririx.Core.Business.IComponent)PoolType).CheckInDatabase();
        
        if (!tempVal.IsSuccess)
        {
            retVal = retVal.Add(new Welririx.Core.Result(6647001, Welririx.Core.ResultSeverity.Error, base.LoadLocalString("Component_ErrorInvalidRecord", new string[] {"PoolType"})));
            retVal = retVal.Add(tempVal);
        }
        else if (IsDirty("POOLTYPE") && !((Welririx.Core.Business.IComponent)PoolType).IsEffective && ((Welririx.Core.Business.IReadOnlyComponent)PoolType).IsLoaded )
        {
            retVal = retVal.Add(new Welririx.Core.Result(2029, Welririx.Core.ResultSeverity.Error, base.LoadLocalString("Component_ErrorNotEffective", new string[] {"PoolType"})));
        }
        else
        {
            PoolType = PoolType;
        }
      }
      return retVal;
    }

        /// <summary>
        /// This method processes requests for members on this class using a string to identify the name of the property
        /// <example>sName = "TableName";
        /// return (string) GetDataValue(sName);</example>
        /// </summary>
        /// <param name="name">Name of the member, the value of which should be returned</param>
        /// <returns>value of the identified member</returns>
        public override object GetDataValue(string name)
        {
            object ret = null;
            switch (name.ToUpper())
            {
                case  "ADDBY": 
                    {
                        if (CanAutoLoad(name)) LoadByKey();
                        ret =  _poolEmployeeTypeBaseData.ADDBY;
                        break;
                     
                    }
                case  "ADDDTTM": 
                    {
                        if (CanAutoLoad(name)) LoadByKey();
                        ret =  _poolEmployeeTypeBaseData.ADDDTTM;
                        break;
                     
                    }
                case  "DESCRIPTION": 
                    {
                        if (CanAutoLoad(name)) LoadByKey();
                        ret =  _poolEmployeeTypeBaseData.DESCRIPTION;
                        break;
                     
                    }
                case  "EFFDATE": 
                    {
                        if (CanAutoLoad(name)) LoadByKey();
                        ret =  _poolEmployeeTypeBaseData.EFFDATE;
                        break;
                     
                    }
                case  "EXPDATE": 
                    {
                        if (CanAutoLoad(name)) LoadByKey();
                        ret =  _poolEmployeeTypeBaseData.EXPDATE;
                        break;
                     
                    }
                case  "MODBY": 
                    {
                        if (CanAutoLoad(name)) LoadByKey();
                        ret =  _poolEmployeeTypeBaseData.MODBY;
                        break;
                     
                    }
                case  "MODDTTM": 
                    {
                        if (CanAutoLoad(name)) LoadByKey();
                        ret =  _poolEmployeeTypeBaseData.MODDTTM;
                        break;
                     
                    }
                case  "POOLID": 
                    {
                        if (CanAutoLoad(name)) LoadByKey();
                        ret =  _poolEmployeeTypeBaseData.POOLID;
                        break;
                     
                    }
                case  "POOLTYPE": 
                    {
                        if (CanAutoLoad(name)) LoadByKey();
                        ret =  _poolEmployeeTypeBaseData.POOLTYPE;
                        break;
                     
                    }
                case  "POOLTYPEKEY": 
                    {
                        ret =  _poolEmployeeTypeBaseData.POOLTYPEKEY;
                        break;
                     
                    }
                case  "SCHEDPREF": 
                    {
                        if (CanAutoLoad(name)) LoadByKey();
                        ret =  _poolEmployeeTypeBaseData.SCHEDPREF;
                        break;
                     
                    }
                default:
                {
                    ret = base.GetDataValue( name );
                    break;
                }
            }
            return ret;
        }

        /// <summary>
        /// Returns a relationship pool.
        /// </summary>
        /// <returns>A relationship pool.</returns>
        public static Welririx.Core.Result GetFKRelationships(ref Welririx.Core.Data.RelationPool oFKRelationships)
        {
            Welririx.Core.Result theResult= Welririx.Core.Result.Success;
            if (!oFKRelationships.ContainsKey("FK_POOLEMPTYPE_POOLTYPE1"))
            {
              Welririx.Core.Data.CRelation rel = new Welririx.Core.Data.CRelation();
              rel.Name="FK_POOLEMPTYPE_POOLTYPE";rel.FromProdFamAndTable="ResourcesManager.Scheduling.POOLEMPTYPE";
              rel.FromKey="POOLTYPE";rel.ToProdFamAndTable="ResourcesManager.Scheduling.POOLTYPECODE";
              rel.ToKey="CODE";rel.CommonID="PoolEmployeeTypes";
              oFKRelationships.Add("FK_POOLEMPTYPE_POOLTYPE1", rel);
            }
            return theResult;
        }

        private static object m_SchemaTableSync=new object();
        /// <summary>
        /// Returns the schema for the table the builtin properties, GetTableName and GetTablePrimaryKeyMonikers use.
        /// GetColumnCommonID, GetColumnName, GetColumnNames, GetColumnSearchOrder, GetColumnSearchOrders and GetColumnShowOrder
        /// GetFKeyTables, GetPrimaryKeyColumnNames, GetPrimaryKeyColumns and GetPrimaryKeyCommonIDs.
        /// </summary>
        /// <returns>The DataTable.</returns> 
        public static Welririx.Core.Result GetSchemaTable(out Welririx.Core.Data.SchemaTable oTable) 
        { 
            Welririx.Core.Result theResult = Welririx.Core.Result.Success; 
            
             
            if (m_SchemaTable == null)
            {
                lock(m_SchemaTableSync)
                { 
                    if (m_SchemaTable == null)
                    {
                    oTable = new Welririx.Core.Data.SchemaTable();
                    oTable.Name = "POOLEMPTYPE";                    oTable.Owner = "ResourcesManager_Scheduling";                    oTable.CommonID = "PoolEmployeeType";
                    oTable.ProductFamily = "ResourcesManager.Scheduling";
                    oTable.HasNullRec = true;
                    oTable.Moniker ="Welririx.ResourcesManager.Scheduling.PoolEmployeeType";
                    oTable.TableType = Welririx.Core.Data.TableType.MasterDetail;
                    Welririx.Core.Data.SchemaColumn theColumn ;
 

    
                    theColumn = new Welririx.Core.Data.SchemaColumn();
                    theColumn.Name="ADDBY"; 
                    theColumn.CommonID="AddedBy";
                    theColumn.DataType="V"; //string
                    theColumn.ParentObject=oTable;
                    theColumn.Length=30;
                    theColumn.UseSearchOrder=0;
                    theColumn.ShowSearchOrder=0;
                    theColumn.DefaultValue="";
                    theColumn.HasCheckConstraint=false;
                    
                    oTable.Columns.Add("ADDBY", theColumn);
                    theColumn = new Welririx.Core.Data.SchemaColumn();
                    theColumn.Name="ADDDTTM"; 
                    theColumn.CommonID="AddedDateTime";
                    theColumn.DataType="T"; //DateTime
                    theColumn.ParentObject=oTable;
                    theColumn.Length=0;
                    theColumn.UseSearchOrder=0;
                    theColumn.ShowSearchOrder=0;
                    theColumn.DefaultValue="GETDATE()";
                    theColumn.HasCheckConstraint=false;
                    
                    oTable.Columns.Add("ADDDTTM", theColumn);
                    theColumn = new Welririx.Core.Data.SchemaColumn();
                    theColumn.Name="DESCRIPTION"; 
                    theColumn.CommonID="Description";
                    theColumn.DataType="V"; //string
                    theColumn.ParentObject=oTable;
                    theColumn.Length=300;
                    theColumn.UseSearchOrder=3;
                    theColumn.ShowSearchOrder=3;
                    theColumn.DefaultValue="";
                    theColumn.HasCheckConstraint=false;
                    
                    oTable.Columns.Add("DESCRIPTION", theColumn);
                    theColumn = new Welririx.Core.Data.SchemaColumn();
                    theColumn.Name="EFFDATE"; 
                    theColumn.CommonID="EffectiveDate";
                    theColumn.DataType="T"; //DateTime
                    theColumn.ParentObject=oTable;
                    theColumn.Length=0;
                    theColumn.UseSearchOrder=0;
                    theColumn.ShowSearchOrder=0;
                    theColumn.DefaultValue="";
                    theColumn.HasCheckConstraint=false;
                    
                    oTable.Columns.Add("EFFDATE", theColumn);
                    theColumn = new Welririx.Core.Data.SchemaColumn();
                    theColumn.Name="EXPDATE"; 
                    theColumn.CommonID="ExpireDate";
                    theColumn.DataType="T"; //DateTime
                    theColumn.ParentObject=oTable;
                    theColumn.Length=0;
                    theColumn.UseSearchOrder=0;
                    theColumn.ShowSearchOrder=0;
                    theColumn.DefaultValue="";
                    theColumn.HasCheckConstraint=false;
                    
                    oTable.Columns.Add("EXPDATE", theColumn);
                    theColumn = new Welririx.Core.Data.SchemaColumn();
                    theColumn.Name="MODBY"; 
                    theColumn.CommonID="LastModifiedBy";
                    theColumn.DataType="V"; //string
                    theColumn.ParentObject=oTable;
                    theColumn.Length=30;
                    theColumn.UseSearchOrder=0;
                    theColumn.ShowSearchOrder=0;
                    theColumn.DefaultValue="";
                    theColumn.HasCheckConstraint=false;
                    
                    oTable.Columns.Add("MODBY", theColumn);
                    theColumn = new Welririx.Core.Data.SchemaColumn();
                    theColumn.Name="MODDTTM"; 
                    theColumn.CommonID="LastModifiedDateTime";
                    theColumn.DataType="T"; //DateTime
                    theColumn.ParentObject=oTable;
                    theColumn.Length=0;
                    theColumn.UseSearchOrder=0;
                    theColumn.ShowSearchOrder=0;
                    theColumn.DefaultValue="";
                    theColumn.HasCheckConstraint=false;
                    
                    oTable.Columns.Add("MODDTTM", theColumn);
                    theColumn = new Welririx.Core.Data.SchemaColumn();
                    theColumn.Name="POOLID"; 
                    theColumn.CommonID="PoolID";
                    theColumn.DataType="V"; //string
                    theColumn.ParentObject=oTable;
                    theColumn.Length=20;
                    theColumn.UseSearchOrder=1;
                    theColumn.ShowSearchOrder=1;
                    theColumn.DefaultValue="";
                    theColumn.HasCheckConstraint=false;
                    theColumn.Key = "UNIQUE";
                    oTable.UniqueConstraintColl.Add("PoolID");
                    oTable.Columns.Add("POOLID", theColumn);
                    theColumn = new Welririx.Core.Data.SchemaColumn();
                    theColumn.Name="POOLTYPE"; 
                    theColumn.CommonID="PoolType";
                    theColumn.DataType="V"; //string
                    theColumn.ParentObject=oTable;
                    theColumn.Length=10;
                    theColumn.UseSearchOrder=2;
                    theColumn.ShowSearchOrder=2;
                    theColumn.DefaultValue=" ";
                    theColumn.HasCheckConstraint=false;
                    theColumn.FKey = "ResourcesManager.Scheduling.POOLTYPECODE";
                    theColumn.FKeyAsCommonID = "ResourcesManager.Scheduling.PoolTypeCode";
                    theColumn.FKeyColName = "CODE";
                    oTable.Columns.Add("POOLTYPE", theColumn);
                    theColumn = new Welririx.Core.Data.SchemaColumn();
                    theColumn.Name="POOLTYPEKEY"; 
                    theColumn.CommonID="PoolTypeKey";
                    theColumn.DataType="I"; //int
                    theColumn.ParentObject=oTable;
                    theColumn.Length=0;
                    theColumn.UseSearchOrder=0;
                    theColumn.ShowSearchOrder=0;
                    theColumn.DefaultValue="";
                    theColumn.HasCheckConstraint=false;
                    theColumn.Key = "PRIMARY";
                    theColumn.RefTable = "ZEQ_POOLEMPTYPE";
                    oTable.PrimaryKeyColl.Add("POOLTYPEKEY");
                    oTable.Columns.Add("POOLTYPEKEY", theColumn);
                    theColumn = new Welririx.Core.Data.SchemaColumn();
                    theColumn.Name="SCHEDPREF"; 
                    theColumn.CommonID="SchedulePreference";
                    theColumn.DataType="V"; //string
                    theColumn.ParentObject=oTable;
                    theColumn.Length=1;
                    theColumn.UseSearchOrder=0;
                    theColumn.ShowSearchOrder=0;
                    theColumn.DefaultValue="L";
                    theColumn.HasCheckConstraint=true;
                    
                    oTable.Columns.Add("SCHEDPREF", theColumn);
 
                    
                    m_SchemaTable = oTable;
                    }
                }
            } 
            oTable = m_SchemaTable; 
			return theResult; 
        }

        /// <summary>
        /// Gets the table name of the child collection identified by the CommonID.
        /// </summary>
        /// <param name="sFKCommonID">CommonID of the desired child table.</param>
        /// <returns>The name of the child collection's table.</returns>
        public static string GetTableNameOfChildCollection(string sFKCommonID)
        {
            if (sFKCommonID.CompareTo("PoolEmployees") == 0) return "ResourcesManager.Scheduling.PoolEmployee";
            return null;
        }

        /// <summary>
        /// Returns the schema for the child type.
        /// </summary>
        /// <returns>The schema table.</returns> 
        protected override Welririx.Core.Result GetTheSchemaTable(out Welririx.Core.Data.SchemaTable oTable)
        {
            Welririx.Core.Result theResult = Welririx.Core.Result.Success;
            oTable =null;

            theResult = GetSchemaTable(out oTable);
            if (theResult.IsSuccess)
            {
                theResult = AppendParentClassColumnsToSchema(ref oTable);
            }

			return theResult;
        }
        /// <summary>
        /// This method processes requests for setting members on this class using a string to identify the name of the property
        /// <example>sName = "Description";
        /// sValue = "Day shift pool";
        /// SetDataValue(sName,sValue)</example>
        /// </summary>
        /// <param name="name">Name of the member, the value of which should be set</param>
        /// <param name="value">Value to set it to.</param>
        /// <returns>Result - Indicates Success or Failure</returns>
        public override Welririx.Core.Result SetDataValue(string name, object value)
        {
            Welririx.Core.Result retVal = Welririx.Core.Result.Success;
            switch (name.ToUpper())
            {
                case  "ADDBY": 
                    {
                        if (CanAutoLoad(name)) LoadByKey();
                        if (value is System.String)
                        {
                            if ((System.String)value != _poolEmployeeTypeBaseData.ADDBY)
                            {
                                _poolEmployeeTypeBaseData.SetDirty("ADDBY");
                                _poolEmployeeTypeBaseData.ADDBY = (System.String)value;
                                base.InternalOnPropertyChanged("ADDBY", _poolEmployeeTypeBaseData.ADDBY);
                            }
                            
                            if (Welririx.Core.Business.Component.IsEmptyValue(value))
                            {
                                _poolEmployeeTypeBaseData.SetNull("ADDBY");
                            }
                            else
                            {
                                _poolEmployeeTypeBaseData.SetNotNull("ADDBY");
                            }
                        }
                        else
                        {
                            retVal = new Welririx.Core.Result((long)Welririx.Core.ResultCode.ComponentInvalidValue, Welririx.Core.ResultSeverity.Severe, base.LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.String", System.Convert.ToString(value)}));
                        }
                        break;
                     
                    }
                case  "ADDDTTM": 
                    {
                        if (CanAutoLoad(name)) LoadByKey();
                        if (value is System.DateTime)
                        {
                            if ((System.DateTime)value != _poolEmployeeTypeBaseData.ADDDTTM)
                            {
                                _poolEmployeeTypeBaseData.SetDirty("ADDDTTM");
                                _poolEmployeeTypeBaseData.ADDDTTM = (System.DateTime)value;
                                base.InternalOnPropertyChanged("ADDDTTM", _poolEmployeeTypeBaseData.ADDDTTM);
                            }
                            
                            if (Welririx.Core.Business.Component.IsEmptyValue(value))
                            {
                                _poolEmployeeTypeBaseData.SetNull("ADDDTTM");
                            }
                            else
                            {
                                _poolEmployeeTypeBaseData.SetNotNull("ADDDTTM");
                            }
                        }
                        else
                        {
                            retVal = new Welririx.Core.Result((long)Welririx.Core.ResultCode.ComponentInvalidValue, Welririx.Core.ResultSeverity.Severe, base.LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.DateTime", System.Convert.ToString(value)}));
                        }
                        break;
                     
                    }
                case  "DESCRIPTION": 
                    {
                        if (CanAutoLoad(name)) LoadByKey();
                        if (value is System.String)
                        {
                            if ((System.String)value != _poolEmployeeTypeBaseData.DESCRIPTION)
                            {
                                _poolEmployeeTypeBaseData.SetDirty("DESCRIPTION");
                                _poolEmployeeTypeBaseData.DESCRIPTION = (System.String)value;
                                base.InternalOnPropertyChanged("DESCRIPTION", _poolEmployeeTypeBaseData.DESCRIPTION);
                            }
                            
                            if (Welririx.Core.Business.Component.IsEmptyValue(value))
                            {
                                _poolEmployeeTypeBaseData.SetNull("DESCRIPTION");
                            }
                            else
                            {
                                _poolEmployeeTypeBaseData.SetNotNull("DESCRIPTION");
                            }
                        }
                        else
                        {
                            retVal = new Welririx.Core.Result((long)Welririx.Core.ResultCode.ComponentInvalidValue, Welririx.Core.ResultSeverity.Severe, base.LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.String", System.Convert.ToString(value)}));
                        }
                        break;
                     
                    }
                case  "EFFDATE": 
                    {
                        if (CanAutoLoad(name)) LoadByKey();
                        if (value is System.DateTime)
                        {
                            if ((System.DateTime)value != _poolEmployeeTypeBaseData.EFFDATE)
                            {
                                _poolEmployeeTypeBaseData.SetDirty("EFFDATE");
                                _poolEmployeeTypeBaseData.EFFDATE = (System.DateTime)value;
                                base.InternalOnPropertyChanged("EFFDATE", _poolEmployeeTypeBaseData.EFFDATE);
                            }
                            
                            if (Welririx.Core.Business.Component.IsEmptyValue(value))
                            {
                                _poolEmployeeTypeBaseData.SetNull("EFFDATE");
                            }
                            else
                            {
                                _poolEmployeeTypeBaseData.SetNotNull("EFFDATE");
                            }
                        }
                        else
                        {
                            retVal = new Welririx.Core.Result((long)Welririx.Core.ResultCode.ComponentInvalidValue, Welririx.Core.ResultSeverity.Severe, base.LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.DateTime", System.Convert.ToString(value)}));
                        }
                        break;
                     
                    }
                case  "EXPDATE": 
                    {
                        if (CanAutoLoad(name)) LoadByKey();
                        if (value is System.DateTime)
                        {
                            if ((System.DateTime)value != _poolEmployeeTypeBaseData.EXPDATE)
                            {
                                _poolEmployeeTypeBaseData.SetDirty("EXPDATE");
                                _poolEmployeeTypeBaseData.EXPDATE = (System.DateTime)value;
                                base.InternalOnPropertyChanged("EXPDATE", _poolEmployeeTypeBaseData.EXPDATE);
                            }
                            
                            if (Welririx.Core.Business.Component.IsEmptyValue(value))
                            {
                                _poolEmployeeTypeBaseData.SetNull("EXPDATE");
                            }
                            else
                            {
                                _poolEmployeeTypeBaseData.SetNotNull("EXPDATE");
                            }
                        }
                        else
                        {
                            retVal = new Welririx.Core.Result((long)Welririx.Core.ResultCode.ComponentInvalidValue, Welririx.Core.ResultSeverity.Severe, base.LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.DateTime", System.Convert.ToString(value)}));
                        }
                        break;
                     
                    }
                case  "MODBY": 
                    {
                        if (CanAutoLoad(name)) LoadByKey();
                        if (value is System.String)
                        {
                            if ((System.String)value != _poolEmployeeTypeBaseData.MODBY)
                            {
                                _poolEmployeeTypeBaseData.SetDirty("MODBY");
                                _poolEmployeeTypeBaseData.MODBY = (System.String)value;
                                base.InternalOnPropertyChanged("MODBY", _poolEmployeeTypeBaseData.MODBY);
                            }
                            
                            if (Welririx.Core.Business.Component.IsEmptyValue(value))
                            {
                                _poolEmployeeTypeBaseData.SetNull("MODBY");
                            }
                            else
                            {
                                _poolEmployeeTypeBaseData.SetNotNull("MODBY");
                            }
                        }
                        else
                        {
                            retVal = new Welririx.Core.Result((long)Welririx.Core.ResultCode.ComponentInvalidValue, Welririx.Core.ResultSeverity.Severe, base.LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.String", System.Convert.ToString(value)}));
                        }
                        break;
                     
                    }
                case  "MODDTTM": 
                    {
                        if (CanAutoLoad(name)) LoadByKey();
                        if (value is System.DateTime)
                        {
                            if ((System.DateTime)value != _poolEmployeeTypeBaseData.MODDTTM)
                            {
                                _poolEmployeeTypeBaseData.SetDirty("MODDTTM");
                                _poolEmployeeTypeBaseData.MODDTTM = (System.DateTime)value;
                                base.InternalOnPropertyChanged("MODDTTM", _poolEmployeeTypeBaseData.MODDTTM);
                            }
                            
                            if (Welririx.Core.Business.Component.IsEmptyValue(value))
                            {
                                _poolEmployeeTypeBaseData.SetNull("MODDTTM");
                            }
                            else
                            {
                                _poolEmployeeTypeBaseData.SetNotNull("MODDTTM");
                            }
                        }
                        else
                        {
                            retVal = new Welririx.Core.Result((long)Welririx.Core.ResultCode.ComponentInvalidValue, Welririx.Core.ResultSeverity.Severe, base.LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.DateTime", System.Convert.ToString(value)}));
                        }
                        break;
                     
                    }
                case  "POOLID": 
                    {
                        if (CanAutoLoad(name)) LoadByKey();
                        if (value is System.String)
                        {
                            if ((System.String)value != _poolEmployeeTypeBaseData.POOLID)
                            {
                                _poolEmployeeTypeBaseData.SetDirty("POOLID");
                                IsValid = false;
                                _poolEmployeeTypeBaseData.POOLID = (System.String)value;
                                base.InternalOnPropertyChanged("POOLID", _poolEmployeeTypeBaseData.POOLID);
                                if (Welririx.Core.Business.Component.IsEmptyValue(value))
                                {
                                SetDataValue("POOLTYPEKEY",  Welririx.Core.Business.NullDefault.IntDefault);
                                }
                            }
                            
                            if (Welririx.Core.Business.Component.IsEmptyValue(value))
                            {
                                _poolEmployeeTypeBaseData.SetNull("POOLID");
                            }
                            else
                            {
                                _poolEmployeeTypeBaseData.SetNotNull("POOLID");
                            }
                        }
                        else
                        {
                            retVal = new Welririx.Core.Result((long)Welririx.Core.ResultCode.ComponentInvalidValue, Welririx.Core.ResultSeverity.Severe, base.LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.String", System.Convert.ToString(value)}));
                        }
                        break;
                     
                    }
                case  "POOLTYPE": 
                    {
                        if (CanAutoLoad(name)) LoadByKey();
                        if (value is System.String)
                        {
                            if ((System.String)value != _poolEmployeeTypeBaseData.POOLTYPE)
                            {
                                _poolEmployeeTypeBaseData.SetDirty("POOLTYPE");
                                _poolEmployeeTypeBaseData.POOLTYPE = (System.String)value;
                                base.InternalOnPropertyChanged("POOLTYPE", _poolEmployeeTypeBaseData.POOLTYPE);
                            }
                            
                            if (Welririx.Core.Business.Component.IsEmptyValue(value))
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
                            retVal = new Welririx.Core.Result((long)Welririx.Core.ResultCode.ComponentInvalidValue, Welririx.Core.ResultSeverity.Severe, base.LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.String", System.Convert.ToString(value)}));
                        }
                        break;
                     
                    }
                case  "POOLTYPEKEY": 
                    {
                        if (value is System.Int32)
                        {
                            if ((System.Int32)value != _poolEmployeeTypeBaseData.POOLTYPEKEY)
                            {
                                _poolEmployeeTypeBaseData.SetDirty("POOLTYPEKEY");
                                IsValid = false;
                                IsLoaded = false;
                                _poolEmployeeTypeBaseData.POOLTYPEKEY = (System.Int32)value;
                                NotifyParent();
                                base.InternalOnPropertyChanged("POOLTYPEKEY", _poolEmployeeTypeBaseData.POOLTYPEKEY);
                            }
                            
                            if (Welririx.Core.Business.Component.IsEmptyValue(value))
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
                            retVal = new Welririx.Core.Result((long)Welririx.Core.ResultCode.ComponentInvalidValue, Welririx.Core.ResultSeverity.Severe, base.LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.Int32", System.Convert.ToString(value)}));
                        }
                        break;
                     
                    }
                case  "SCHEDPREF": 
                    {
                        if (CanAutoLoad(name)) LoadByKey();
                        if (value is SchedulePreferences)
                        {
                            SetProperty("SchedulePreference", value);
                        }
                        else if (value is System.String )
                        {
                            if ((System.String)value != _poolEmployeeTypeBaseData.SCHEDPREF)
                            {
                                _poolEmployeeTypeBaseData.SetDirty("SCHEDPREF");
                                _poolEmployeeTypeBaseData.SCHEDPREF = (System.String)value;
                                base.InternalOnPropertyChanged("SCHEDPREF", _poolEmployeeTypeBaseData.SCHEDPREF);
                            }
                            
                            if (Welririx.Core.Business.Component.IsEmptyValue(value))
                            {
                                _poolEmployeeTypeBaseData.SetNull("SCHEDPREF");
                            }
                            else
                            {
                                _poolEmployeeTypeBaseData.SetNotNull("SCHEDPREF");
                            }
                        }
                        else
                        {
                            retVal = new Welririx.Core.Result((long)Welririx.Core.ResultCode.ComponentInvalidValue, Welririx.Core.ResultSeverity.Severe, base.LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.String", System.Convert.ToString(value)}));
                        }
                        break;
                     
                    }
                default:
                {
                    retVal = base.SetDataValue( name , value );
                    break;
                }
            }
            return retVal;
        }

        /// <summary>
        /// <b>Do not call! This method is for internal use only and is subject to change!</b>
        /// </summary>
        public override void SetDefaultValues()
        {
            _poolEmployeeTypeBaseData.ADDBY = Welririx.Core.Business.NullDefault.StringDefault;
            _poolEmployeeTypeBaseData.ADDDTTM = Welririx.Core.Business.NullDefault.DateTimeDefault;
            _poolEmployeeTypeBaseData.DESCRIPTION = Welririx.Core.Business.NullDefault.StringDefault;
            _poolEmployeeTypeBaseData.EFFDATE = Welririx.Core.Business.NullDefault.DateTimeDefault;
            _poolEmployeeTypeBaseData.EXPDATE = Welririx.Core.Business.NullDefault.DateTimeDefault;
            _poolEmployeeTypeBaseData.MODBY = Welririx.Core.Business.NullDefault.StringDefault;
            _poolEmployeeTypeBaseData.MODDTTM = Welririx.Core.Business.NullDefault.DateTimeDefault;
            _poolEmployeeTypeBaseData.POOLID = Welririx.Core.Business.NullDefault.StringDefault;
            _poolEmployeeTypeBaseData.POOLTYPE = Welririx.Core.Business.NullDefault.StringDefault;
            _poolEmployeeTypeBaseData.POOLTYPEKEY = Welririx.Core.Business.NullDefault.IntDefault;
            _poolEmployeeTypeBaseData.SCHEDPREF = "L";
            base.SetDefaultValues();
        }
        #endregion Public Methods

        #region Internal Classes

        /// <summary>
        /// Represents a type safe, easier to maintain structure for the manipulation fo data.
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
        public class PoolEmployeeTypeBaseData : Welririx.Core.Business.ComponentData<PoolEmployeeTypeBaseData>
        {
            /// <summary>
            /// Creates a Component Data with the specified number of columns.
            /// </summary>
            public PoolEmployeeTypeBaseData():base(11) { }
            /// <summary>
            /// Gets the index of the column represented by the name parameter.
            /// </summary>
            /// <param name="name">Name of the column.</param>
            /// <returns>The index.</returns>
            public override int GetColumnIndex(string name)
            {
              int value = -1;
              switch(name.ToUpper())
              {
                case  "ADDBY" : 
                  {
                    value = 0;
                    break;
                   
                  }
                case  "ADDDTTM" : 
                  {
                    value = 1;
                    break;
                   
                  }
                case  "DESCRIPTION" : 
                  {
                    value = 2;
                    break;
                   
                  }
                case  "EFFDATE" : 
                  {
                    value = 3;
                    break;
                   
                  }
                case  "EXPDATE" : 
                  {
                    value = 4;
                    break;
                   
                  }
                case  "MODBY" : 
                  {
                    value = 5;
                    break;
                   
                  }
                case  "MODDTTM" : 
                  {
                    value = 6;
                    break;
                   
                  }
                case  "POOLID" : 
                  {
                    value = 7;
                    break;
                   
                  }
                case  "POOLTYPE" : 
                  {
                    value = 8;
                    break;
                   
                  }
                case  "POOLTYPEKEY" : 
                  {
                    value = 9;
                    break;
                   
                  }
                case  "SCHEDPREF" : 
                  {
                    value = 10;
                    break;
                   
                  }
              }
              return value;
            }
            /// <summary>
            /// Copies the data from one instance of a Component Data to another.
            /// </summary>
            /// <param name="from">The instance to copy from.</param>
            /// <param name="to">The instance to copy to.</param>
            protected override void  Copy(PoolEmployeeTypeBaseData from, PoolEmployeeTypeBaseData to)
            {
                to.ADDBY = from.ADDBY;
                to.ADDDTTM = from.ADDDTTM;
                to.DESCRIPTION = from.DESCRIPTION;
                to.EFFDATE = from.EFFDATE;
                to.EXPDATE = from.EXPDATE;
                to.MODBY = from.MODBY;
                to.MODDTTM = from.MODDTTM;
                to.POOLID = from.POOLID;
                to.POOLTYPE = from.POOLTYPE;
                to.POOLTYPEKEY = from.POOLTYPEKEY;
                to.SCHEDPREF = from.SCHEDPREF;
            }
            /// <summary>
            /// Represents the value of the ADDBY property
            /// </summary>
            public System.String ADDBY;
            /// <summary>
            /// Represents the value of the ADDDTTM property
            /// </summary>
            public System.DateTime ADDDTTM;
            /// <summary>
            /// Represents the value of the DESCRIPTION property
            /// </summary>
            public System.String DESCRIPTION;
            /// <summary>
            /// Represents the value of the EFFDATE property
            /// </summary>
            public System.DateTime EFFDATE;
            /// <summary>
            /// Represents the value of the EXPDATE property
            /// </summary>
            public System.DateTime EXPDATE;
            /// <summary>
            /// Represents the value of the MODBY property
            /// </summary>
            public System.String MODBY;
            /// <summary>
            /// Represents the value of the MODDTTM property
            /// </summary>
            public System.DateTime MODDTTM;
            /// <summary>
            /// Represents the value of the POOLID property
            /// </summary>
            public System.String POOLID;
            /// <summary>
            /// Represents the value of the POOLTYPE property
            /// </summary>
            public System.String POOLTYPE;
            /// <summary>
            /// Represents the value of the POOLTYPEKEY property
            /// </summary>
            public System.Int32 POOLTYPEKEY;
            /// <summary>
            /// Represents the value of the SCHEDPREF property
            /// </summary>
            public System.String SCHEDPREF;
        }
        #endregion Internal Classes
    }
}
