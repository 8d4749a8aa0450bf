namespace Welririx.ResourcesManager.Scheduling
{
    using System;
    using System.CodeDom.Compiler;
    using System.Runtime.Serialization;

    using Welririx.ResourcesManager;
    using Welririx.AssetManagement;
    using Welririx.ResourcesManager.Scheduling;

    using Welririx.Core;
    using Welririx.Core.Attributes;
    using Welririx.Core.Data;
    using Welririx.Core.Business;
    
    #region UsageGroupPlantEquipmentBase Component

    [GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
    public abstract class UsageGroupPlantEquipmentBase : LinkComponent, IUsageGroupPlantEquipmentBase
    {
        /// <summary>
        ///  Data holder for UsageGroupPlantEquipmentBase
        /// </summary>
        [GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
        public class UsageGroupPlantEquipmentBaseData : ComponentData<UsageGroupPlantEquipmentBase.UsageGroupPlantEquipmentBaseData>
        {
            public string ADDBY;
            public System.DateTime ADDDTTM;
            public int COMPKEY;
            public int GROUPKEY;
            public int GRPEQKEY;
            public string MODBY;
            public System.DateTime MODDTTM;
            public UsageGroupPlantEquipmentBaseData() : base(7)
            {
            }
            public override int GetColumnIndex(string name)
            {
                int column = -1;
                switch (name.ToUpper())
                {
                    case "ADDBY": column = 0; break;
                    case "ADDDTTM": column = 1; break;
                    case "COMPKEY": column = 2; break;
                    case "GROUPKEY": column = 3; break;
                    case "GRPEQKEY": column = 4; break;
                    case "MODBY": column = 5; break;
                    case "MODDTTM": column = 6; break;
                }
                return column;
            }

            protected override void Copy(UsageGroupPlantEquipmentBase.UsageGroupPlantEquipmentBaseData from, UsageGroupPlantEquipmentBase.UsageGroupPlantEquipmentBaseData to)
            {
                to.ADDBY = from.ADDBY;
                to.ADDDTTM = from.ADDDTTM;
                to.COMPKEY = from.COMPKEY;
                to.GROUPKEY = from.GROUPKEY;
                to.GRPEQKEY = from.GRPEQKEY;
                to.MODBY = from.MODBY;
                to.MODDTTM = from.MODDTTM;
            }
        }
        private UsageGroupPlantEquipmentBaseData _usageGroupPlantEquipmentBaseData = new UsageGroupPlantEquipmentBaseData();
        protected static SchemaTable m_SchemaTable;

        /// <summary>UsageGroupPlantEquipmentBase component construction</summary>
        public  UsageGroupPlantEquipmentBase()
        {
            m_sTableName = "USGGROUPPEQ";
            
            KeyColumns.Add(new DBRef(m_sTableName, "GRPEQKEY"));
            
            IDColumns.Add(new DBRef(m_sTableName, "COMPKEY"));
            IDColumns.Add(new DBRef(m_sTableName, "GROUPKEY"));

            
            ParentLinkages.Add(new DBParentLinkage("GROUPKEY", "USGGROUPKEY", "USGGROUPTYPE"));
            
            // Set the default values in the critical data store
            SetDefaultValues();
        }


        /// <summary>
        /// Create a proxy object for a remote/serialized UsageGroupPlantEquipmentBase component
        /// </summary>
        public UsageGroupPlantEquipmentBase(SerializationInfo info, StreamingContext context) : base(info, context)
        {
            m_sTableName = "USGGROUPPEQ";
            
            KeyColumns.Add(new DBRef(m_sTableName, "GRPEQKEY"));
            
            IDColumns.Add(new DBRef(m_sTableName, "COMPKEY"));
            IDColumns.Add(new DBRef(m_sTableName, "GROUPKEY"));

            
            ParentLinkages.Add(new DBParentLinkage("GROUPKEY", "USGGROUPKEY", "USGGROUPTYPE"));
            
            // Set the default values in the critical data store
            SetDefaultValues();
        }


        #region Object Property Accessors
        
        /// <summary>
        /// Asset
        /// </summary>
        /// <value>
        /// This property manages a links of type Asset.
        /// </value>
        /// <remarks>
        /// The result of getting this property will be null if the COMPKEY property
        /// is null.  If COMPKEY is not null, then this will try to load or create the Component.
        /// Gotcha!  The load is implicit.  If load fails, the new Component will
        /// be returned.  Caveat Emptor.
        /// When setting values, setting a null or empty component will set the 
        /// COMPKEY property to null and remove any child object, if one exists.
        /// </remarks>
        public virtual IAsset Asset
        {
           get
           {
                // We need to deal with lazy loading
                if (CanAutoLoad("COMPKEY"))
                {
                    LoadByKey();
                }

                // Default Out parameter ref is null.  Create one if you need it
                Result res = null; 
                IComponent theComponent = null;
                if (_usageGroupPlantEquipmentBaseData.COMPKEY == (int)NullDefault.IntDefault)
                {
                    _usageGroupPlantEquipmentBaseData.COMPKEY = 1;
                    _usageGroupPlantEquipmentBaseData.SetNotNull("COMPKEY");
                }
                res = GetChild("Welririx.AssetManagement.Asset", "Asset", ref theComponent, true);
                if (res[0].Code == 30)
                {
                    ((IAssetBase)(IAsset)theComponent).AssetKey = _usageGroupPlantEquipmentBaseData.COMPKEY;
                }
                // Child was loaded before 
                else if (theComponent != null)
                {
                    _usageGroupPlantEquipmentBaseData.COMPKEY = ((IAssetBase)(IAsset)theComponent).AssetKey;
                    InternalOnPropertyChanged("COMPKEY", _usageGroupPlantEquipmentBaseData.COMPKEY);
                }
                return (IAsset)theComponent;
           }
           set
           {
                if (CanAutoLoad("COMPKEY"))
                {
                    LoadByKey();
                }

                bool notify = false;
                if (value == null && _usageGroupPlantEquipmentBaseData.COMPKEY != (int)NullDefault.IntDefault || value != null && _usageGroupPlantEquipmentBaseData.COMPKEY != ((IAssetBase)value).AssetKey)
                {
                    _usageGroupPlantEquipmentBaseData.SetDirty("COMPKEY");
                    notify = true;
                    IsValid = false;
                    if (Component.IsEmptyValue(value))
                    {
                        //If the base document is empty then reset the blank base document reference field                
                      GroupAssetKey=(int)NullDefault.IntDefault;
                    }
                }
                if (value == null || ((IAssetBase)value).AssetKey == 0)
                {
                    RemoveChild("Welririx.AssetManagement.Asset", "Asset");
                    _usageGroupPlantEquipmentBaseData.COMPKEY = 1;
                }
                else
                {
                    
                    SetChild("Welririx.AssetManagement.Asset", "Asset", (IComponent)value);
                    _usageGroupPlantEquipmentBaseData.COMPKEY = ((IAssetBase)value).AssetKey;
                }
                
                _usageGroupPlantEquipmentBaseData.SetNotNull("COMPKEY");
                if (notify)
                {
                    InternalOnPropertyChanged("COMPKEY", _usageGroupPlantEquipmentBaseData.COMPKEY);
                }
           }
        }
        
        #endregion
    
    #region Data Property Accessors
 
        /// <summary>
        /// GroupAssetKey
        /// </summary>
        /// <value>Holds the value for column USGGROUPPEQ.GRPEQKEY when dealing with this component as a single piece.</value>
        /// <remarks>
        /// <para>This is the sequential/identity key for the table.</para>
        /// <para>This property is often used to find this specfic instance of an asset type
        /// multiple componentss are required or as a column when a link component is required.</para>
        /// </remarks>
        public virtual int GroupAssetKey
        {
           get 
           {
                return _usageGroupPlantEquipmentBaseData.GRPEQKEY;
            }
           set 
            {
                bool ValueChanged = false, NotifyPropertyChange = false;
                if (_usageGroupPlantEquipmentBaseData.GRPEQKEY != value)
                {
                    _usageGroupPlantEquipmentBaseData.SetDirty("GRPEQKEY");
                    NotifyPropertyChange = true;
                    IsValid = false;                    
                    IsLoaded = false;
                    ValueChanged = true;
                }
                if (Component.IsEmptyValue(value))
                {
                    _usageGroupPlantEquipmentBaseData.SetNull("GRPEQKEY");
                    _usageGroupPlantEquipmentBaseData.GRPEQKEY = (int)NullDefault.IntDefault;
                }
                else
                {
                    _usageGroupPlantEquipmentBaseData.SetNotNull("GRPEQKEY");
                    _usageGroupPlantEquipmentBaseData.GRPEQKEY = (int)value;
                }
                
                if (ValueChanged)
                {
                    NotifyParent();
                }
                
                if (NotifyPropertyChange)
                {
                    InternalOnPropertyChanged("GRPEQKEY", _usageGroupPlantEquipmentBaseData.GRPEQKEY);
                }
            }
        }
        #endregion

        #region Linked Data Accessors
        
        /// <summary>
        /// UsageGroup
        /// </summary>
        /// <value>
        /// This property manages a links of type UsageGroupType.
        /// </value>
        /// <remarks>
        /// The result of getting this property will be null if the GROUPKEY property
        /// is null.  If GROUPKEY is not null, then this will try to load or create the Component.
        /// Gotcha!  The load is implicit.  If load fails, the new Component will
        /// be returned.  Caveat Emptor.
        /// When setting values, setting a null or empty component will set the 
        /// GROUPKEY property to null and remove any child object, if one exists.
        /// </remarks>
        public virtual IUsageGroupType UsageGroup
        {
           get
           {
                // We need to deal with lazy loading
                if (CanAutoLoad("GROUPKEY"))
                {
                    LoadByKey();
                }

                // Default Out parameter ref is null.  Create one if you need it
                Result res = null; 
                IComponent theComponent = null;
                if (_usageGroupPlantEquipmentBaseData.GROUPKEY == (int)NullDefault.IntDefault)
                {
                    _usageGroupPlantEquipmentBaseData.GROUPKEY = 1;
                    _usageGroupPlantEquipmentBaseData.SetNotNull("GROUPKEY");
                }
                res = GetChild("Welririx.ResourcesManager.Scheduling.UsageGroupType", "UsageGroup", ref theComponent, true);
                if (res[0].Code == 30)
                {
                    ((IUsageGroupTypeBase)(IUsageGroupType)theComponent).UsageGroupKey = _usageGroupPlantEquipmentBaseData.GROUPKEY;
                }
                // Child was loaded before 
                else if (theComponent != null)
                {
                    _usageGroupPlantEquipmentBaseData.GROUPKEY = ((IUsageGroupTypeBase)(IUsageGroupType)theComponent).UsageGroupKey;
                    InternalOnPropertyChanged("GROUPKEY", _usageGroupPlantEquipmentBaseData.GROUPKEY);
                }
                return (IUsageGroupType)theComponent;
           }
           set
           {
                if (CanAutoLoad("GROUPKEY"))
                {
                    LoadByKey();
                }

                bool notify = false;
                if (value == null && _usageGroupPlantEquipmentBaseData.GROUPKEY != (int)NullDefault.IntDefault || value != null && _usageGroupPlantEquipmentBaseData.GROUPKEY != ((IUsageGroupTypeBase)value).UsageGroupKey)
                {
                    _usageGroupPlantEquipmentBaseData.SetDirty("GROUPKEY");
                    notify = true;
                    IsValid = false;
                    if (Component.IsEmptyValue(value))
                    {
                        //If the base document is empty then reset the blank base document reference field                
                      GroupAssetKey=(int)NullDefault.IntDefault;
                    }
                }
                if (value == null || ((IUsageGroupTypeBase)value).UsageGroupKey == 0)
                {
                    RemoveChild("Welririx.ResourcesManager.Scheduling.UsageGroupType", "UsageGroup");
                    _usageGroupPlantEquipmentBaseData.GROUPKEY = 1;
                }
                else
                {
                    
                    SetChild("Welririx.ResourcesManager.Scheduling.UsageGroupType", "UsageGroup", (IComponent)value);
                    _usageGroupPlantEquipmentBaseData.GROUPKEY = ((IUsageGroupTypeBase)value).UsageGroupKey;
                }
                
                _usageGroupPlantEquipmentBaseData.SetNotNull("GROUPKEY");
                if (notify)
                {
                    InternalOnPropertyChanged("GROUPKEY", _usageGroupPlantEquipmentBaseData.GROUPKEY);
                }
           }
        }
        

        #endregion
        
        # region Miscellaneous Properties

        public override string SystemLicense
        {
            get { return string.Empty;  }
        }

        /// <summary>
        /// Provides access to the raw underlying data
        /// </summary>
        [ClientVisibility(ClientVisibility.VisibilityLevel.Client)]
        public override IComponentData UnderlyingDataStore
        {
            get
            {
                return _usageGroupPlantEquipmentBaseData;
            }
        }
        #endregion

    #region All Required Check and Children In Database Overrides
    protected override Result CheckAllRequired()
    {
        Result result = Result.Success;
        #pragma warning disable 168
        Result innerResult = Result.Success;
        #pragma warning restore 168
        result = base.CheckAllRequired();
        
        if (IsNull("GRPEQKEY") && ComponentStatus != ComponentProcessStatus.Insert)
        {
            result = result.Add(new Result(6639004, ResultSeverity.Error, LoadLocalString("Component_ErrorRequired", "GroupAssetKey", "UsageGroupPlantEquipment")));
        }
        return result;
    }

    protected override Result CheckChildrenInDatabase()
    {    
        Result result = Result.Success;
        Result res = Result.Success;
        result = base.CheckChildrenInDatabase();
        if (Asset != null)
        {
            res = ((IComponent)Asset).CheckInDatabase();
            if (!res.IsSuccess)
            {
                result = result.Add(new Result(6639001, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", "Asset")));
                result = result.Add(res);
            }
            else if (IsDirty("COMPKEY") && !((IComponent)Asset).IsEffective && ((IReadOnlyComponent)Asset).IsLoaded)
            {
                result = result.Add(new Result(2029, ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective", "Asset")));
            }
            else
            {
                // Not dirty, or effective.  either way, check in now.
                this.Asset = this.Asset;
            }
        }
        if (UsageGroup != null)
        {
            res = ((IComponent)UsageGroup).CheckInDatabase();
            if (!res.IsSuccess)
            {
                result = result.Add(new Result(6639003, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", "UsageGroup")));
                result = result.Add(res);
            }
            else if (IsDirty("GROUPKEY") && !((IComponent)UsageGroup).IsEffective && ((IReadOnlyComponent)UsageGroup).IsLoaded)
            {
                result = result.Add(new Result(2029, ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective", "UsageGroup")));
            }
            else
            {
                // Not dirty, or effective.  either way, check in now.
                this.UsageGroup = this.UsageGroup;
            }
        }
        return result;
    }
    #endregion
    
    
       
        #region Component Reflection Support
        
        /// <summary>
        /// Get the value of the named column or linked component
        /// </summary>
        public override object GetDataValue(string name)
        {
            object val = null;
            switch (name.ToUpper())
            {
            case "ADDBY":
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                    val = _usageGroupPlantEquipmentBaseData.ADDBY;
                    break;
            case "ADDDTTM":
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                    val = _usageGroupPlantEquipmentBaseData.ADDDTTM;
                    break;
            case "COMPKEY":
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                    val = _usageGroupPlantEquipmentBaseData.COMPKEY;
                    break;
            case "GROUPKEY":
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                    val = _usageGroupPlantEquipmentBaseData.GROUPKEY;
                    break;
            case "GRPEQKEY":
                    val = _usageGroupPlantEquipmentBaseData.GRPEQKEY;
                    break;
            case "MODBY":
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                    val = _usageGroupPlantEquipmentBaseData.MODBY;
                    break;
            case "MODDTTM":
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                    val = _usageGroupPlantEquipmentBaseData.MODDTTM;
                    break;
            default:
                val = base.GetDataValue(name);
                break;
            }
            return val;
        }

        
        #endregion

        #region Component Utility Methods
        public static Result GetFKRelationships(ref RelationPool oFKRelationships)
        {
            Result res = Result.Success;
            if (!oFKRelationships.ContainsKey("FK_USGGROUPPEQ_PEQ1"))
            {
                CRelation relation = new CRelation();
                relation.Name = "FK_USGGROUPPEQ_PEQ";
                relation.FromProdFamAndTable = "ResourcesManager.Scheduling.USGGROUPPEQ";
                relation.FromKey = "COMPKEY";
                relation.ToProdFamAndTable = "AssetManagement.COMP";
                relation.ToKey = "COMPKEY";
                relation.CommonID = "UsageGroupEquipments";
                oFKRelationships.Add("FK_USGGROUPPEQ_PEQ1", relation);
            }
            if (!oFKRelationships.ContainsKey("FK_USGGROUPPEQ_GRP1"))
            {
                CRelation relation = new CRelation();
                relation.Name = "FK_USGGROUPPEQ_GRP";
                relation.FromProdFamAndTable = "ResourcesManager.Scheduling.USGGROUPPEQ";
                relation.FromKey = "GROUPKEY";
                relation.ToProdFamAndTable = "ResourcesManager.Scheduling.USGGROUPTYPE";
                relation.ToKey = "USGGROUPKEY";
                relation.CommonID = "UsageGroupPlantEquipments";
                oFKRelationships.Add("FK_USGGROUPPEQ_GRP1", relation);
            }
            return res;
        }
        
        public static Result GetSchemaTable(out SchemaTable oTable)
        {
            Result result = Result.Success;
            if (m_SchemaTable == null)
            {
                lock (m_SchemaTableSync)
                {
                    if (m_SchemaTable == null)
                    {
                        oTable = new SchemaTable();
                        oTable.Name = "USGGROUPPEQ";
                        oTable.Owner = "ResourcesManager_Scheduling";
                        oTable.CommonID = "UsageGroupPlantEquipment";
                        oTable.ProductFamily = "ResourcesManager.Scheduling";
                        oTable.HasNullRec = true;
                        oTable.Moniker = "Welririx.ResourcesManager.Scheduling.UsageGroupPlantEquipment";
                        oTable.TableType = TableType.Link;
                        
                        SchemaColumn scol;

                        scol = new SchemaColumn();
                        scol.Name = "ADDBY";
                        scol.CommonID = "AddedBy";
                        scol.DataType = "V";
                        scol.ParentObject = oTable;
                        scol.Length = 30;
                        scol.UseSearchOrder= 0;
                        scol.ShowSearchOrder= 0;
                        scol.DefaultValue = "";
                        scol.HasCheckConstraint= false;
                        oTable.Columns.Add("ADDBY", scol);
                        
                        scol = new SchemaColumn();
                        scol.Name = "ADDDTTM";
                        scol.CommonID = "AddedDateTime";
                        scol.DataType = "T";
                        scol.ParentObject = oTable;
                        scol.Length = 0;
                        scol.UseSearchOrder= 0;
                        scol.ShowSearchOrder= 0;
                        scol.DefaultValue = "GETDATE()";
                        scol.HasCheckConstraint= false;
                        oTable.Columns.Add("ADDDTTM", scol);
                        
                        scol = new SchemaColumn();
                        scol.Name = "COMPKEY";
                        scol.CommonID = "Asset";
                        scol.DataType = "I";
                        scol.ParentObject = oTable;
                        scol.Length = 0;
                        scol.UseSearchOrder= 0;
                        scol.ShowSearchOrder= 0;
                        scol.DefaultValue = "1";
                        scol.HasCheckConstraint= false;
                        scol.FKey = "AssetManagement.COMP";
                        scol.FKeyAsCommonID = "AssetManagement.Asset";
                        scol.FKeyColName = "COMPKEY";
                        scol.Key="UNIQUE";
                        oTable.UniqueConstraintColl.Add("Asset");
                        oTable.Columns.Add("COMPKEY", scol);
                        
                        scol = new SchemaColumn();
                        scol.Name = "GRPEQKEY";
                        scol.CommonID = "GroupAssetKey";
                        scol.DataType = "I";
                        scol.ParentObject = oTable;
                        scol.Length = 0;
                        scol.UseSearchOrder= 0;
                        scol.ShowSearchOrder= 0;
                        scol.DefaultValue = "";
                        scol.HasCheckConstraint= false;
                        scol.Key = "PRIMARY";
                        scol.RefTable = "ZEQ_USGGROUPPEQ";
                        oTable.PrimaryKeyColl.Add("GRPEQKEY");
                        oTable.Columns.Add("GRPEQKEY", scol);
                        
                        scol = new SchemaColumn();
                        scol.Name = "MODBY";
                        scol.CommonID = "LastModifiedBy";
                        scol.DataType = "V";
                        scol.ParentObject = oTable;
                        scol.Length = 30;
                        scol.UseSearchOrder= 0;
                        scol.ShowSearchOrder= 0;
                        scol.DefaultValue = "";
                        scol.HasCheckConstraint= false;
                        oTable.Columns.Add("MODBY", scol);
                        
                        scol = new SchemaColumn();
                        scol.Name = "MODDTTM";
                        scol.CommonID = "LastModifiedDateTime";
                        scol.DataType = "T";
                        scol.ParentObject = oTable;
                        scol.Length = 0;
                        scol.UseSearchOrder= 0;
                        scol.ShowSearchOrder= 0;
                        scol.DefaultValue = "";
                        scol.HasCheckConstraint= false;
                        oTable.Columns.Add("MODDTTM", scol);
                        
                        scol = new SchemaColumn();
                        scol.Name = "GROUPKEY";
                        scol.CommonID = "UsageGroup";
                        scol.DataType = "I";
                        scol.ParentObject = oTable;
                        scol.Length = 0;
                        scol.UseSearchOrder= 0;
                        scol.ShowSearchOrder= 0;
                        scol.DefaultValue = "1";
                        scol.HasCheckConstraint= false;
                        scol.FKey = "ResourcesManager.Scheduling.USGGROUPTYPE";
                        scol.FKeyAsCommonID = "ResourcesManager.Scheduling.UsageGroupType";
                        scol.FKeyColName = "USGGROUPKEY";
                        scol.Key="UNIQUE";
                        oTable.UniqueConstraintColl.Add("UsageGroup");
                        oTable.Columns.Add("GROUPKEY", scol);
                        m_SchemaTable = oTable;
                    }
                }
            }
            oTable = m_SchemaTable;
            return result;
        }

        public static string GetTableNameOfChildCollection(string sFKCommonID)
        {
            return null;
        }
        protected override Result GetTheSchemaTable(out SchemaTable oTable)
        {
            Result result = Result.Success;
            oTable = null;

            result = GetSchemaTable(out oTable);
            if (result.IsSuccess)
            {
                result = AppendParentClassColumnsToSchema(ref oTable);
            }
            return result;
        }
        
        /// <summary>Set the value of the named column or link</summary>
        public override Result SetDataValue(string name, object value)
        {
            Result result = Result.Success;
            switch (name.ToUpper())
            {
            case "ADDBY":
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                    if (value is string)
                    {
                        if ((string)value != _usageGroupPlantEquipmentBaseData.ADDBY)
                        {
                            _usageGroupPlantEquipmentBaseData.SetDirty("ADDBY");
                            _usageGroupPlantEquipmentBaseData.ADDBY = (string)value;
                            InternalOnPropertyChanged("ADDBY", _usageGroupPlantEquipmentBaseData.ADDBY);
                        }
                        if (Component.IsEmptyValue(value))
                        {
                            _usageGroupPlantEquipmentBaseData.SetNull("ADDBY");
                        }
                        else
                        {
                            _usageGroupPlantEquipmentBaseData.SetNotNull("ADDBY");
                        }
                    }
                    else
                    {
                            result = new Result((long)ResultCode.ComponentInvalidValue, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
                    }
                    break;
            case "ADDDTTM":
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                    if (value is DateTime)
                    {
                        if ((DateTime)value != _usageGroupPlantEquipmentBaseData.ADDDTTM)
                        {
                            _usageGroupPlantEquipmentBaseData.SetDirty("ADDDTTM");
                            _usageGroupPlantEquipmentBaseData.ADDDTTM = (DateTime)value;
                            InternalOnPropertyChanged("ADDDTTM", _usageGroupPlantEquipmentBaseData.ADDDTTM);
                        }
                        if (Component.IsEmptyValue(value))
                        {
                            _usageGroupPlantEquipmentBaseData.SetNull("ADDDTTM");
                        }
                        else
                        {
                            _usageGroupPlantEquipmentBaseData.SetNotNull("ADDDTTM");
                        }
                    }
                    else
                    {
                            result = new Result((long)ResultCode.ComponentInvalidValue, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", Convert.ToString(value)));
                    }
                    break;
            case "COMPKEY":
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                    if (value is int)
                    {
                        if ((int)value != _usageGroupPlantEquipmentBaseData.COMPKEY)
                        {
                            _usageGroupPlantEquipmentBaseData.SetDirty("COMPKEY");
                            IsValid = false;
                            _usageGroupPlantEquipmentBaseData.COMPKEY = (int)value;
                            InternalOnPropertyChanged("COMPKEY", _usageGroupPlantEquipmentBaseData.COMPKEY);
                            if (Component.IsEmptyValue(value))
                            {
                                //If the secondary document is empty then reset the blank document reference field
                          SetDataValue("GRPEQKEY", NullDefault.IntDefault);
                            }
                        }
                        if (Component.IsEmptyValue(value))
                        {
                            _usageGroupPlantEquipmentBaseData.SetNull("COMPKEY");
                        }
                        else
                        {
                            _usageGroupPlantEquipmentBaseData.SetNotNull("COMPKEY");
                        }
                    }
                    else
                    {
                            result = new Result((long)ResultCode.ComponentInvalidValue, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
                    }
                    break;
            case "GROUPKEY":
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                    if (value is int)
                    {
                        if ((int)value != _usageGroupPlantEquipmentBaseData.GROUPKEY)
                        {
                            _usageGroupPlantEquipmentBaseData.SetDirty("GROUPKEY");
                            IsValid = false;
                            _usageGroupPlantEquipmentBaseData.GROUPKEY = (int)value;
                            InternalOnPropertyChanged("GROUPKEY", _usageGroupPlantEquipmentBaseData.GROUPKEY);
                            if (Component.IsEmptyValue(value))
                            {
                                //If the secondary document is empty then reset the blank document reference field
                          SetDataValue("GRPEQKEY", NullDefault.IntDefault);
                            }
                        }
                        if (Component.IsEmptyValue(value))
                        {
                            _usageGroupPlantEquipmentBaseData.SetNull("GROUPKEY");
                        }
                        else
                        {
                            _usageGroupPlantEquipmentBaseData.SetNotNull("GROUPKEY");
                        }
                    }
                    else
                    {
                            result = new Result((long)ResultCode.ComponentInvalidValue, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
                    }
                    break;
            case "GRPEQKEY":
                    if (value is int)
                    {
                        if ((int)value != _usageGroupPlantEquipmentBaseData.GRPEQKEY)
                        {
                            _usageGroupPlantEquipmentBaseData.SetDirty("GRPEQKEY");
                            IsValid = false;                            
                            IsLoaded = false;
                            _usageGroupPlantEquipmentBaseData.GRPEQKEY = (int)value;
                            // Notify the parent of the new key value
                            NotifyParent();
                            InternalOnPropertyChanged("GRPEQKEY", _usageGroupPlantEquipmentBaseData.GRPEQKEY);
                        }
                        if (Component.IsEmptyValue(value))
                        {
                            _usageGroupPlantEquipmentBaseData.SetNull("GRPEQKEY");
                        }
                        else
                        {
                            _usageGroupPlantEquipmentBaseData.SetNotNull("GRPEQKEY");
                        }
                    }
                    else
                    {
                            result = new Result((long)ResultCode.ComponentInvalidValue, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
                    }
                    break;
            case "MODBY":
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                    if (value is string)
                    {
                        if ((string)value != _usageGroupPlantEquipmentBaseData.MODBY)
                        {
                            _usageGroupPlantEquipmentBaseData.SetDirty("MODBY");
                            _usageGroupPlantEquipmentBaseData.MODBY = (string)value;
                            InternalOnPropertyChanged("MODBY", _usageGroupPlantEquipmentBaseData.MODBY);
                        }
                        if (Component.IsEmptyValue(value))
                        {
                            _usageGroupPlantEquipmentBaseData.SetNull("MODBY");
                        }
                        else
                        {
                            _usageGroupPlantEquipmentBaseData.SetNotNull("MODBY");
                        }
                    }
                    else
                    {
                            result = new Result((long)ResultCode.ComponentInvalidValue, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
                    }
                    break;
            case "MODDTTM":
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                    if (value is DateTime)
                    {
                        if ((DateTime)value != _usageGroupPlantEquipmentBaseData.MODDTTM)
                        {
                            _usageGroupPlantEquipmentBaseData.SetDirty("MODDTTM");
                            _usageGroupPlantEquipmentBaseData.MODDTTM = (DateTime)value;
                            InternalOnPropertyChanged("MODDTTM", _usageGroupPlantEquipmentBaseData.MODDTTM);
                        }
                        if (Component.IsEmptyValue(value))
                        {
                            _usageGroupPlantEquipmentBaseData.SetNull("MODDTTM");
                        }
                        else
                        {
                            _usageGroupPlantEquipmentBaseData.SetNotNull("MODDTTM");
                        }
                    }
                    else
                    {
                            result = new Result((long)ResultCode.ComponentInvalidValue, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", Convert.ToString(value)));
                    }
                    break;
            default:
                    result = base.SetDataValue(name, value);
                    break;
            }
            return result;
        }

        /// <summary>Sets the object back to a known state</summary>
        public override void SetDefaultValues()
        {    _usageGroupPlantEquipmentBaseData.ADDBY = NullDefault.StringDefault;
            _usageGroupPlantEquipmentBaseData.ADDDTTM = NullDefault.DateTimeDefault;
            _usageGroupPlantEquipmentBaseData.COMPKEY = (int)NullDefault.IntDefault;
            _usageGroupPlantEquipmentBaseData.GROUPKEY = (int)NullDefault.IntDefault;
            _usageGroupPlantEquipmentBaseData.GRPEQKEY = (int)NullDefault.IntDefault;
            _usageGroupPlantEquipmentBaseData.MODBY = NullDefault.StringDefault;
            _usageGroupPlantEquipmentBaseData.MODDTTM = NullDefault.DateTimeDefault;
            base.SetDefaultValues();
        }

        #endregion

        private static Object m_SchemaTableSync = new Object();

    }

    #endregion

}
