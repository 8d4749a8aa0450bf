using System;
using System.CodeDom.Compiler;
using System.Runtime.Serialization;
using Welririx.Core;
using Welririx.Core.Attributes;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.AssetManagement;

namespace Welririx.ResourcesManager.Scheduling
{
    [GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
    public class PlantEquipmentScheduleCollectionBase : ComponentCollection, IPlantEquipmentScheduleCollectionBase
    {
        #region Constructors
        private PlantEquipmentScheduleBase.PlantEquipmentScheduleBaseData _plantEquipmentScheduleBaseData = new PlantEquipmentScheduleBase.PlantEquipmentScheduleBaseData();
        protected override string ChildMoniker { get { return "Welririx.ResourcesManager.Scheduling.PlantEquipmentSchedule"; } }

        public PlantEquipmentScheduleCollectionBase()
        {
            m_sTableName = "PEQSCHEDULE";
            this.KeyColumns.Add(new DBRef(m_sTableName, "SCHEDKEY"));
            SetDefaultValues();
        }

        public PlantEquipmentScheduleCollectionBase(SerializationInfo info, StreamingContext context) : base(info, context)
        {
            m_sTableName = "PEQSCHEDULE";
            this.KeyColumns.Add(new DBRef(m_sTableName, "SCHEDKEY"));
            SetDefaultValues();
        }
        #endregion Constructors
        #region Properties

        /// <summary>
        /// Asset
        /// </summary>
		
        public virtual int Asset
        {
            get
            {
                if (CanAutoLoad("COMPKEY"))
                    LoadByKey();
                    return _plantEquipmentScheduleBaseData.COMPKEY;
            }
            set
            {
                if (CanAutoLoad("COMPKEY"))
                    LoadByKey();
                    bool bPropertyChanged = false;
                if (_plantEquipmentScheduleBaseData.COMPKEY != value)
                {
                    _plantEquipmentScheduleBaseData.SetDirty("COMPKEY");
                    bPropertyChanged = true;
                }
                if (Component.IsEmptyValue(value))
                {
                    _plantEquipmentScheduleBaseData.SetNull("COMPKEY");
                    _plantEquipmentScheduleBaseData.COMPKEY = NullDefault.IntDefault;
                }
                else
                {
                    _plantEquipmentScheduleBaseData.SetNotNull("COMPKEY");
                    _plantEquipmentScheduleBaseData.COMPKEY = value;
                }
                if (bPropertyChanged)
                    InternalOnPropertyChanged("COMPKEY", _plantEquipmentScheduleBaseData.COMPKEY);
            }
        }

        /// <summary>
        /// Asset type
        /// </summary>
		
        public virtual int AssetType
        {
            get
            {
                if (CanAutoLoad("COMPTYPE"))
                    LoadByKey();
                    return _plantEquipmentScheduleBaseData.COMPTYPE;
            }
            set
            {
                if (CanAutoLoad("COMPTYPE"))
                    LoadByKey();
                    bool bPropertyChanged = false;
                if (_plantEquipmentScheduleBaseData.COMPTYPE != value)
                {
                    _plantEquipmentScheduleBaseData.SetDirty("COMPTYPE");
                    bPropertyChanged = true;
                }
                if (Component.IsEmptyValue(value))
                {
                    _plantEquipmentScheduleBaseData.SetNull("COMPTYPE");
                    _plantEquipmentScheduleBaseData.COMPTYPE = NullDefault.IntDefault;
                }
                else
                {
                    _plantEquipmentScheduleBaseData.SetNotNull("COMPTYPE");
                    _plantEquipmentScheduleBaseData.COMPTYPE = value;
                }
                if (bPropertyChanged)
                    InternalOnPropertyChanged("COMPTYPE", _plantEquipmentScheduleBaseData.COMPTYPE);
            }
        }

        /// <summary>
        /// Group/project
        /// </summary>
		
        public virtual int GroupProject
        {
            get
            {
                if (CanAutoLoad("GRPPROJKEY"))
                    LoadByKey();
                    return _plantEquipmentScheduleBaseData.GRPPROJKEY;
            }
            set
            {
                if (CanAutoLoad("GRPPROJKEY"))
                    LoadByKey();
                    bool bPropertyChanged = false;
                if (_plantEquipmentScheduleBaseData.GRPPROJKEY != value)
                {
                    _plantEquipmentScheduleBaseData.SetDirty("GRPPROJKEY");
                    bPropertyChanged = true;
                }
                if (Component.IsEmptyValue(value))
                {
                    _plantEquipmentScheduleBaseData.SetNull("GRPPROJKEY");
                    _plantEquipmentScheduleBaseData.GRPPROJKEY = NullDefault.IntDefault;
                }
                else
                {
                    _plantEquipmentScheduleBaseData.SetNotNull("GRPPROJKEY");
                    _plantEquipmentScheduleBaseData.GRPPROJKEY = value;
                }
                if (bPropertyChanged)
                    InternalOnPropertyChanged("GRPPROJKEY", _plantEquipmentScheduleBaseData.GRPPROJKEY);
            }
        }
        /// <summary>
        /// Schedule nbr
        /// </summary>
        public virtual int ScheduleKey
        {
            get
            {
                return _plantEquipmentScheduleBaseData.SCHEDKEY;
            }
            set
            {
                bool bNotifyParent = false;
                bool bPropertyChanged = false;
                if (_plantEquipmentScheduleBaseData.SCHEDKEY != value)
                {
                    _plantEquipmentScheduleBaseData.SetDirty("SCHEDKEY");
                    bPropertyChanged = true;
                    IsValid = false;
                    IsLoaded = false;
                    bNotifyParent = true;
                }
                if (Component.IsEmptyValue(value))
                {
                    _plantEquipmentScheduleBaseData.SetNull("SCHEDKEY");
                    _plantEquipmentScheduleBaseData.SCHEDKEY = NullDefault.IntDefault;
                }
                else
                {
                    _plantEquipmentScheduleBaseData.SetNotNull("SCHEDKEY");
                    _plantEquipmentScheduleBaseData.SCHEDKEY = value;
                }
                if (bNotifyParent) NotifyParent();
                if (bPropertyChanged)
                    InternalOnPropertyChanged("SCHEDKEY", _plantEquipmentScheduleBaseData.SCHEDKEY);
            }
        }

        /// <summary>
        /// Service request #
        /// </summary>
		
        public virtual int ServiceRequestNumber
        {
            get
            {
                if (CanAutoLoad("SERVNO"))
                    LoadByKey();
                    return _plantEquipmentScheduleBaseData.SERVNO;
            }
            set
            {
                if (CanAutoLoad("SERVNO"))
                    LoadByKey();
                    bool bPropertyChanged = false;
                if (_plantEquipmentScheduleBaseData.SERVNO != value)
                {
                    _plantEquipmentScheduleBaseData.SetDirty("SERVNO");
                    bPropertyChanged = true;
                }
                if (Component.IsEmptyValue(value))
                {
                    _plantEquipmentScheduleBaseData.SetNull("SERVNO");
                    _plantEquipmentScheduleBaseData.SERVNO = NullDefault.IntDefault;
                }
                else
                {
                    _plantEquipmentScheduleBaseData.SetNotNull("SERVNO");
                    _plantEquipmentScheduleBaseData.SERVNO = value;
                }
                if (bPropertyChanged)
                    InternalOnPropertyChanged("SERVNO", _plantEquipmentScheduleBaseData.SERVNO);
            }
        }

        /// <summary>
        /// Work Order Key
        /// </summary>
		
        public virtual int WorkOrder
        {
            get
            {
                if (CanAutoLoad("HISTKEY"))
                    LoadByKey();
                    return _plantEquipmentScheduleBaseData.HISTKEY;
            }
            set
            {
                if (CanAutoLoad("HISTKEY"))
                    LoadByKey();
                    bool bPropertyChanged = false;
                if (_plantEquipmentScheduleBaseData.HISTKEY != value)
                {
                    _plantEquipmentScheduleBaseData.SetDirty("HISTKEY");
                    bPropertyChanged = true;
                }
                if (Component.IsEmptyValue(value))
                {
                    _plantEquipmentScheduleBaseData.SetNull("HISTKEY");
                    _plantEquipmentScheduleBaseData.HISTKEY = NullDefault.IntDefault;
                }
                else
                {
                    _plantEquipmentScheduleBaseData.SetNotNull("HISTKEY");
                    _plantEquipmentScheduleBaseData.HISTKEY = value;
                }
                if (bPropertyChanged)
                    InternalOnPropertyChanged("HISTKEY", _plantEquipmentScheduleBaseData.HISTKEY);
            }
        }


        public override string SystemLicense
        {
            get
            {
                return "";
            }
        }

        [ClientVisibility(ClientVisibility.VisibilityLevel.TrustedForAttribute)]
        public override IComponentData UnderlyingDataStore
        {
            get
            {
                return _plantEquipmentScheduleBaseData;
            }
        }

        #endregion Properties
        #region Methods

        public override object GetDataValue(string name)
        {
            object value = null;
            switch (name.ToUpper())
            {
                case "COMPKEY":
                    if (CanAutoLoad(name))
                    LoadByKey();
                    value = _plantEquipmentScheduleBaseData.COMPKEY;
                    break;
                case "COMPTYPE":
                    if (CanAutoLoad(name))
                    LoadByKey();
                    value = _plantEquipmentScheduleBaseData.COMPTYPE;
                    break;
                case "GRPPROJKEY":
                    if (CanAutoLoad(name))
                    LoadByKey();
                    value = _plantEquipmentScheduleBaseData.GRPPROJKEY;
                    break;
                case "HISTKEY":
                    if (CanAutoLoad(name))
                    LoadByKey();
                    value = _plantEquipmentScheduleBaseData.HISTKEY;
                    break;
                case "SCHEDKEY":
                    value = _plantEquipmentScheduleBaseData.SCHEDKEY;
                    break;
                case "SERVNO":
                    if (CanAutoLoad(name))
                    LoadByKey();
                    value = _plantEquipmentScheduleBaseData.SERVNO;
                    break;
                default:
                    value = base.GetDataValue(name);
                    break;
            }
            return value;
        }

        public static Result GetSchemaTable(out SchemaTable oTable)
        {
            return PlantEquipmentScheduleBase.GetSchemaTable(out oTable);
        }

        protected override Result GetTheSchemaTable(out SchemaTable oTable)
        {
            oTable = null;
            return PlantEquipmentScheduleBase.GetSchemaTable(out oTable);
        }

        public override Result SetDataValue(string name, object value)
        {
            Result result = Result.Success;
            switch(name.ToUpper())
            {
                case "COMPKEY":
                    if (CanAutoLoad(name))
                        LoadByKey();
                    if (value is int)
                    {
                        if ((int)value != _plantEquipmentScheduleBaseData.COMPKEY)
                        {
                            _plantEquipmentScheduleBaseData.SetDirty("COMPKEY");
                            _plantEquipmentScheduleBaseData.COMPKEY = (int)value;
                            InternalOnPropertyChanged("COMPKEY", _plantEquipmentScheduleBaseData.COMPKEY);
                        }
                        if (Component.IsEmptyValue(value))
                        {
                            _plantEquipmentScheduleBaseData.SetNull("COMPKEY");
                        }
                        else
                        {
                            _plantEquipmentScheduleBaseData.SetNotNull("COMPKEY");
                        }
                    }
                    else
                        result = new Result((long)ResultCode.ComponentInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.Int32", Convert.ToString(value)}));
                    break;
                case "COMPTYPE":
                    if (CanAutoLoad(name))
                        LoadByKey();
                    if (value is int)
                    {
                        if ((int)value != _plantEquipmentScheduleBaseData.COMPTYPE)
                        {
                            _plantEquipmentScheduleBaseData.SetDirty("COMPTYPE");
                            _plantEquipmentScheduleBaseData.COMPTYPE = (int)value;
                            InternalOnPropertyChanged("COMPTYPE", _plantEquipmentScheduleBaseData.COMPTYPE);
                        }
                        if (Component.IsEmptyValue(value))
                        {
                            _plantEquipmentScheduleBaseData.SetNull("COMPTYPE");
                        }
                        else
                        {
                            _plantEquipmentScheduleBaseData.SetNotNull("COMPTYPE");
                        }
                    }
                    else
                        result = new Result((long)ResultCode.ComponentInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.Int32", Convert.ToString(value)}));
                    break;
                case "GRPPROJKEY":
                    if (CanAutoLoad(name))
                        LoadByKey();
                    if (value is int)
                    {
                        if ((int)value != _plantEquipmentScheduleBaseData.GRPPROJKEY)
                        {
                            _plantEquipmentScheduleBaseData.SetDirty("GRPPROJKEY");
                            _plantEquipmentScheduleBaseData.GRPPROJKEY = (int)value;
                            InternalOnPropertyChanged("GRPPROJKEY", _plantEquipmentScheduleBaseData.GRPPROJKEY);
                        }
                        if (Component.IsEmptyValue(value))
                        {
                            _plantEquipmentScheduleBaseData.SetNull("GRPPROJKEY");
                        }
                        else
                        {
                            _plantEquipmentScheduleBaseData.SetNotNull("GRPPROJKEY");
                        }
                    }
                    else
                        result = new Result((long)ResultCode.ComponentInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.Int32", Convert.ToString(value)}));
                    break;
                case "HISTKEY":
                    if (CanAutoLoad(name))
                        LoadByKey();
                    if (value is int)
                    {
                        if ((int)value != _plantEquipmentScheduleBaseData.HISTKEY)
                        {
                            _plantEquipmentScheduleBaseData.SetDirty("HISTKEY");
                            _plantEquipmentScheduleBaseData.HISTKEY = (int)value;
                            InternalOnPropertyChanged("HISTKEY", _plantEquipmentScheduleBaseData.HISTKEY);
                        }
                        if (Component.IsEmptyValue(value))
                        {
                            _plantEquipmentScheduleBaseData.SetNull("HISTKEY");
                        }
                        else
                        {
                            _plantEquipmentScheduleBaseData.SetNotNull("HISTKEY");
                        }
                    }
                    else
                        result = new Result((long)ResultCode.ComponentInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.Int32", Convert.ToString(value)}));
                    break;
                case "SCHEDKEY":
                    if (value is int)
                    {
                        if ((int)value != _plantEquipmentScheduleBaseData.SCHEDKEY)
                        {
                            _plantEquipmentScheduleBaseData.SetDirty("SCHEDKEY");
                            IsValid = false;
                            IsLoaded = false;
                            _plantEquipmentScheduleBaseData.SCHEDKEY = (int)value;
                            NotifyParent();
                            InternalOnPropertyChanged("SCHEDKEY", _plantEquipmentScheduleBaseData.SCHEDKEY);
                        }
                        if (Component.IsEmptyValue(value))
                        {
                            _plantEquipmentScheduleBaseData.SetNull("SCHEDKEY");
                        }
                        else
                        {
                            _plantEquipmentScheduleBaseData.SetNotNull("SCHEDKEY");
                        }
                    }
                    else
                        result = new Result((long)ResultCode.ComponentInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.Int32", Convert.ToString(value)}));
                    break;
                case "SERVNO":
                    if (CanAutoLoad(name))
                        LoadByKey();
                    if (value is int)
                    {
                        if ((int)value != _plantEquipmentScheduleBaseData.SERVNO)
                        {
                            _plantEquipmentScheduleBaseData.SetDirty("SERVNO");
                            _plantEquipmentScheduleBaseData.SERVNO = (int)value;
                            InternalOnPropertyChanged("SERVNO", _plantEquipmentScheduleBaseData.SERVNO);
                        }
                        if (Component.IsEmptyValue(value))
                        {
                            _plantEquipmentScheduleBaseData.SetNull("SERVNO");
                        }
                        else
                        {
                            _plantEquipmentScheduleBaseData.SetNotNull("SERVNO");
                        }
                    }
                    else
                        result = new Result((long)ResultCode.ComponentInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.Int32", Convert.ToString(value)}));
                    break;
                default:
                    result = base.SetDataValue(name, value);
                    break;
            }
            return result;
        }

        public override void SetDefaultValues()
        {
            _plantEquipmentScheduleBaseData.ADDBY = NullDefault.StringDefault;
            _plantEquipmentScheduleBaseData.ADDDTTM = NullDefault.DateTimeDefault;
            _plantEquipmentScheduleBaseData.COMPKEY = NullDefault.IntDefault;
            _plantEquipmentScheduleBaseData.COMPTYPE = NullDefault.IntDefault;
            _plantEquipmentScheduleBaseData.GRPPROJKEY = NullDefault.IntDefault;
            _plantEquipmentScheduleBaseData.HISTKEY = NullDefault.IntDefault;
            _plantEquipmentScheduleBaseData.INSPKEY = 1;
            _plantEquipmentScheduleBaseData.ISCOSTED = "N";
            _plantEquipmentScheduleBaseData.MODBY = NullDefault.StringDefault;
            _plantEquipmentScheduleBaseData.MODDTTM = NullDefault.DateTimeDefault;
            _plantEquipmentScheduleBaseData.SCDCMPDTTM = NullDefault.DateTimeDefault;
            _plantEquipmentScheduleBaseData.SCDSTRDTTM = NullDefault.DateTimeDefault;
            _plantEquipmentScheduleBaseData.SCHEDKEY = NullDefault.IntDefault;
            _plantEquipmentScheduleBaseData.SERVNO = NullDefault.IntDefault;
            _plantEquipmentScheduleBaseData.SOURCE = NullDefault.StringDefault;
            _plantEquipmentScheduleBaseData.WORKDESC = NullDefault.StringDefault;
            base.SetDefaultValues();
        }

        #endregion Methods
    }
}
