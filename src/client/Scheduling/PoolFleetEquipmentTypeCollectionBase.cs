namespace Welririx.ResourcesManager.Scheduling
{
    #region Using Directives
    using System;
    using System.CodeDom.Compiler;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;

    using Welririx.Core;
    using Welririx.Core.Attributes;
    using Welririx.Core.Business;
    using Welririx.Core.Data;
    using Welririx.Core.Data.Paging;
    #endregion

    /// <summary>
    /// Base class for PoolFleetEquipmentTypeCollection business entities.
    /// </summary>
    [GeneratedCode("Entity Generator Rev 8.4.0.0", "8.4.0.0")]
    public class PoolFleetEquipmentTypeCollectionBase : ComponentCollection, IPoolFleetEquipmentTypeCollectionBase
    {
        private PoolFleetEquipmentTypeBase.PoolFleetEquipmentTypeBaseData _poolFleetEquipmentTypeBaseData = new PoolFleetEquipmentTypeBase.PoolFleetEquipmentTypeBaseData();

        #region Constructors

        /// <summary>
        /// The constructor.
        /// </summary>
        public PoolFleetEquipmentTypeCollectionBase()
        {
            m_sTableName = "POOLFEQTYPE";
            this.KeyColumns.Add(new DBRef(m_sTableName, "POOLTYPEKEY"));
            this.IDColumns.Add(new DBRef(m_sTableName, "POOLID"));

            SetDefaultValues();
        }

        /// <summary>
        /// The constructor.
        /// </summary>
        public PoolFleetEquipmentTypeCollectionBase(SerializationInfo info, StreamingContext context) : base(info, context)
        {
            m_sTableName = "POOLFEQTYPE";
            this.KeyColumns.Add(new DBRef(m_sTableName, "POOLTYPEKEY"));
            this.IDColumns.Add(new DBRef(m_sTableName, "POOLID"));

            SetDefaultValues();
        }

        #endregion Constructors

        #region Properties

        /// <summary>
        /// Child moniker public property.
        /// </summary>
        protected override string ChildMoniker
        {
            get
            {
                return "Welririx.ResourcesManager.Scheduling.PoolFleetEquipmentType";
            }
        }

        /// <summary>
        /// Type public property.
        /// </summary>
        public virtual string PoolType
        {
            get
            {
                if (CanAutoLoad("POOLTYPE"))
                    LoadByKey();

                return _poolFleetEquipmentTypeBaseData.POOLTYPE;
            }
            set
            {
                if (CanAutoLoad("POOLTYPE"))
                    LoadByKey();

                bool bChangeOccurred = false;

                if (_poolFleetEquipmentTypeBaseData.POOLTYPE != value)
                {
                    _poolFleetEquipmentTypeBaseData.SetDirty("POOLTYPE");
                    bChangeOccurred = true;
                }

                
                   if (Component.IsEmptyValue(value))
                   {
                      _poolFleetEquipmentTypeBaseData.SetNull("POOLTYPE");
                      _poolFleetEquipmentTypeBaseData.POOLTYPE = NullDefault.StringDefault;
                   }
                   else
                   {
                      _poolFleetEquipmentTypeBaseData.SetNotNull("POOLTYPE");
                      _poolFleetEquipmentTypeBaseData.POOLTYPE = value;
                   }

                if (bChangeOccurred)
                {
                    InternalOnPropertyChanged("POOLTYPE", _poolFleetEquipmentTypeBaseData.POOLTYPE);
                }
            }
        }

        /// <summary>
        /// Type Key public property.
        /// </summary>
        public virtual int PoolTypeKey
        {
            get
            {
                return _poolFleetEquipmentTypeBaseData.POOLTYPEKEY;
            }
            set
            {
                bool bAutoLoadTriggered = false;
                bool bChangeOccurred = false;

                if (_poolFleetEquipmentTypeBaseData.POOLTYPEKEY != value)
                {
                    _poolFleetEquipmentTypeBaseData.SetDirty("POOLTYPEKEY");
                    bAutoLoadTriggered = true;
                    IsValid = false;
                    IsLoaded = false;
                    bChangeOccurred = true;
                }

                
                   if (Component.IsEmptyValue(value))
                   {
                      _poolFleetEquipmentTypeBaseData.SetNull("POOLTYPEKEY");
                      _poolFleetEquipmentTypeBaseData.POOLTYPEKEY = NullDefault.IntDefault;
                   }
                   else
                   {
                      _poolFleetEquipmentTypeBaseData.SetNotNull("POOLTYPEKEY");
                      _poolFleetEquipmentTypeBaseData.POOLTYPEKEY = value;
                   }

                if (bChangeOccurred)
                    NotifyParent();

                if (bAutoLoadTriggered)
                {
                    InternalOnPropertyChanged("POOLTYPEKEY", _poolFleetEquipmentTypeBaseData.POOLTYPEKEY);
                }
            }
        }

        /// <summary>
        /// SystemLicense public property.
        /// </summary>
        public override string SystemLicense
        {
            get
            {
                return "";
            }
        }

        /// <summary>
        /// Returns underlying ComponentData store.
        /// </summary>
        [ClientVisibility(ClientVisibility.VisibilityLevel.Hidden)]
        public override IComponentData UnderlyingDataStore
        {
            get
            {
                return _poolFleetEquipmentTypeBaseData;
            }
        }

        #endregion Properties

        #region Methods

        /// <summary>
        /// Returns the data value for the property specified.
        /// </summary>
        public override object GetDataValue(string name)
        {
            object oResult = null;
            switch (name.ToUpper())
            {
                case "POOLTYPE":
                    if (CanAutoLoad(name))
                        LoadByKey();
                    oResult = _poolFleetEquipmentTypeBaseData.POOLTYPE;
                    break;
                case "POOLTYPEKEY":
                    oResult = _poolFleetEquipmentTypeBaseData.POOLTYPEKEY;
                    break;
                default:
                    oResult = base.GetDataValue(name);
                    break;
            }

            return oResult;
        }

        /// <summary>
        /// Gets the schema table.
        /// </summary>
        /// <param name="oTable">The o table.</param>
        /// <returns>A Result object indicating success/failure.</returns>
        public static Result GetSchemaTable(out SchemaTable oTable)
        {
            return PoolFleetEquipmentTypeBase.GetSchemaTable(out oTable);
        }

        /// <summary>
        /// Returns the schematable.
        /// </summary>
        /// <param name="oTable">The o table.</param>
        /// <returns>A Result object indicating success/failure.</returns>
        protected override Result GetTheSchemaTable(out SchemaTable oTable)
        {
            oTable = null;
            return PoolFleetEquipmentTypeBase.GetSchemaTable(out oTable);
        }

        /// <summary>
        /// Sets the value of the property by the property name.
        /// </summary>
        public override Result SetDataValue(string name, object value)
        {
            Result oResult = Result.Success;
            switch (name.ToUpper())
            {
                case "POOLTYPE":
                    if (CanAutoLoad(name))
                        LoadByKey();

                    if (value is string)
                    {
                        if ((string)value != _poolFleetEquipmentTypeBaseData.POOLTYPE)
                        {
                            _poolFleetEquipmentTypeBaseData.SetDirty("POOLTYPE");
                            _poolFleetEquipmentTypeBaseData.POOLTYPE = (string)value;
                            InternalOnPropertyChanged("POOLTYPE", _poolFleetEquipmentTypeBaseData.POOLTYPE);
                        }

                        
                           if (Component.IsEmptyValue(value))
                           {
                              _poolFleetEquipmentTypeBaseData.SetNull("POOLTYPE");
                           }
                           else
                           {
                              _poolFleetEquipmentTypeBaseData.SetNotNull("POOLTYPE");
                           }

                    }
                    else
                    {
                        oResult = new Result((long)ResultCode.ComponentInvalidValue, ResultSeverity.Fatal, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
                    }
                    break;
                case "POOLTYPEKEY":
                    if (value is int)
                    {
                        if ((int)value != _poolFleetEquipmentTypeBaseData.POOLTYPEKEY)
                        {
                            _poolFleetEquipmentTypeBaseData.SetDirty("POOLTYPEKEY");
                            IsValid = false;
                            IsLoaded = false;
                            _poolFleetEquipmentTypeBaseData.POOLTYPEKEY = (int)value;
                            NotifyParent();
                            InternalOnPropertyChanged("POOLTYPEKEY", _poolFleetEquipmentTypeBaseData.POOLTYPEKEY);
                        }

                        
                           if (Component.IsEmptyValue(value))
                           {
                              _poolFleetEquipmentTypeBaseData.SetNull("POOLTYPEKEY");
                           }
                           else
                           {
                              _poolFleetEquipmentTypeBaseData.SetNotNull("POOLTYPEKEY");
                           }

                    }
                    else
                    {
                        oResult = new Result((long)ResultCode.ComponentInvalidValue, ResultSeverity.Fatal, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
                    }
                    break;
                default:
                    oResult = base.SetDataValue(name, value);
                    break;
            }

            return oResult;
        }

        /// <summary>
        /// Sets the default values.
        /// </summary>
        public override void SetDefaultValues()
        {
            _poolFleetEquipmentTypeBaseData.ADDBY = NullDefault.StringDefault;
            _poolFleetEquipmentTypeBaseData.ADDDTTM = NullDefault.DateTimeDefault;
            _poolFleetEquipmentTypeBaseData.DESCRIPTION = NullDefault.StringDefault;
            _poolFleetEquipmentTypeBaseData.EFFDATE = NullDefault.DateTimeDefault;
            _poolFleetEquipmentTypeBaseData.EXPDATE = NullDefault.DateTimeDefault;
            _poolFleetEquipmentTypeBaseData.MODBY = NullDefault.StringDefault;
            _poolFleetEquipmentTypeBaseData.MODDTTM = NullDefault.DateTimeDefault;
            _poolFleetEquipmentTypeBaseData.POOLID = NullDefault.StringDefault;
            _poolFleetEquipmentTypeBaseData.POOLTYPE = NullDefault.StringDefault;
            _poolFleetEquipmentTypeBaseData.POOLTYPEKEY = NullDefault.IntDefault;
            _poolFleetEquipmentTypeBaseData.SCHEDPREF = "L";
            base.SetDefaultValues();
        }

        #endregion Methods
    }
}
