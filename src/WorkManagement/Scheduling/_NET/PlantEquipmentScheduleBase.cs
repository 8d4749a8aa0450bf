namespace Welririx.ResourcesManager.Scheduling
{
    using System;
    using System.CodeDom.Compiler;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    using Welririx.Core;
    using Welririx.Core.Data;
    using Welririx.Core.Business;
    using Welririx.Core.Attributes;
    using Welririx.CRM;
    using Welririx.AssetManagement;
    using Welririx.WorkManagement;

    /// <summary>
    /// The definition of the PlantEquipmentScheduleBase class.
    /// </summary>
    [GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
    public abstract class PlantEquipmentScheduleBase : Component, IPlantEquipmentScheduleBase
    {
        private PlantEquipmentScheduleBaseData _plantEquipmentScheduleBaseData = new PlantEquipmentScheduleBaseData();

        /// <summary>POCO class containing data class of PlantEquipmentScheduleBase</summary>
        [GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
        public class PlantEquipmentScheduleBaseData : ComponentData<PlantEquipmentScheduleBaseData>
        {
            /// <summary>Data store that backs the ADDBY property</summary>
            public string ADDBY;

            /// <summary>Data store that backs the ADDDTTM property</summary>
            public System.DateTime ADDDTTM;

            /// <summary>Data store that backs the COMPKEY property</summary>
            public int COMPKEY;

            /// <summary>Data store that backs the COMPTYPE property</summary>
            public int COMPTYPE;

            /// <summary>Data store that backs the GRPPROJKEY property</summary>
            public int GRPPROJKEY;

            /// <summary>Data store that backs the HISTKEY property</summary>
            public int HISTKEY;

            /// <summary>Data store that backs the INSPKEY property</summary>
            public int INSPKEY;

            /// <summary>Data store that backs the ISCOSTED property</summary>
            public string ISCOSTED;

            /// <summary>Data store that backs the MODBY property</summary>
            public string MODBY;

            /// <summary>Data store that backs the MODDTTM property</summary>
            public System.DateTime MODDTTM;

            /// <summary>Data store that backs the SCDCMPDTTM property</summary>
            public System.DateTime SCDCMPDTTM;

            /// <summary>Data store that backs the SCDSTRDTTM property</summary>
            public System.DateTime SCDSTRDTTM;

            /// <summary>Data store that backs the SCHEDKEY property</summary>
            public int SCHEDKEY;

            /// <summary>Data store that backs the SERVNO property</summary>
            public int SERVNO;

            /// <summary>Data store that backs the SOURCE property</summary>
            public string SOURCE;

            /// <summary>Data store that backs the WORKDESC property</summary>
            public string WORKDESC;

            /// <summary>Constructor</summary>
            public PlantEquipmentScheduleBaseData()
                : base(16)
            {
            }

            /// <summary>
            /// Returns index of named column or -1 if not found
            /// </summary>
            /// <param name="name">Name of the column to find index for</param>
            /// <returns>Index of the column with that name or -1 if not found</returns>
            public override int GetColumnIndex(string name)
            {
                int index = -1;

                switch (name.ToUpper())
                {
                    case "ADDBY": index = 0; break; // "ADDBY"
                    case "ADDDTTM": index = 1; break; // "ADDDTTM"
                    case "COMPKEY": index = 2; break; // "COMPKEY"
                    case "COMPTYPE": index = 3; break; // "COMPTYPE"
                    case "GRPPROJKEY": index = 4; break; // "GRPPROJKEY"
                    case "HISTKEY": index = 5; break; // "HISTKEY"
                    case "INSPKEY": index = 6; break; // "INSPKEY"
                    case "ISCOSTED": index = 7; break; // "ISCOSTED"
                    case "MODBY": index = 8; break; // "MODBY"
                    case "MODDTTM": index = 9; break; // "MODDTTM"
                    case "SCDCMPDTTM": index = 10; break; // "SCDCMPDTTM"
                    case "SCDSTRDTTM": index = 11; break; // "SCDSTRDTTM"
                    case "SCHEDKEY": index = 12; break; // "SCHEDKEY"
                    case "SERVNO": index = 13; break; // "SERVNO"
                    case "SOURCE": index = 14; break; // "SOURCE"
                    case "WORKDESC": index = 15; break; // "WORKDESC"
                    default: break;
                }
                return index;
            }

            /// <summary>
            /// Copies all the data out of one data structure and into another
            /// </summary>
            /// <param name="from">Data structure to copy data from</param>
            /// <param name="to">Data structure to copy data to</param>
            protected override void Copy(PlantEquipmentScheduleBaseData from, PlantEquipmentScheduleBaseData to)
            {
                to.ADDBY = from.ADDBY;
                to.ADDDTTM = from.ADDDTTM;
                to.COMPKEY = from.COMPKEY;
                to.COMPTYPE = from.COMPTYPE;
                to.GRPPROJKEY = from.GRPPROJKEY;
                to.HISTKEY = from.HISTKEY;
                to.INSPKEY = from.INSPKEY;
                to.ISCOSTED = from.ISCOSTED;
                to.MODBY = from.MODBY;
                to.MODDTTM = from.MODDTTM;
                to.SCDCMPDTTM = from.SCDCMPDTTM;
                to.SCDSTRDTTM = from.SCDSTRDTTM;
                to.SCHEDKEY = from.SCHEDKEY;
                to.SERVNO = from.SERVNO;
                to.SOURCE = from.SOURCE;
                to.WORKDESC = from.WORKDESC;
            }
        }

        #region Schema

        /// <summary>Schema definition member attribute</summary>
        protected static SchemaTable m_SchemaTable;

        #endregion

        #region Properties

        /// <summary>
        /// Gets System.Int32 AssetSearchId
        ///     represents internal field identifying primary key of AssetManagement.dbp.ASSET business process
        /// </summary>
        public virtual Welririx.AssetManagement.IAsset Asset
        {
            get
            {
                // Load self dblink columns if record is not loaded
                if (CanAutoLoad("COMPKEY"))
                    LoadByKey();

                Result result = null;
                IComponent component = null;

                // If we have a null value then use the default which is 1.
                if ((int)_plantEquipmentScheduleBaseData.COMPKEY == NullDefault.IntDefault)
                {
                    _plantEquipmentScheduleBaseData.COMPKEY = 1;
                    _plantEquipmentScheduleBaseData.SetNotNull("COMPKEY");
                }

                // This will get and load the record from the database if not already done
                result = GetChild("Welririx.AssetManagement.Asset", "Asset", ref component, true);
                if (result[0].Code == 30) // record does not exist, so reset the primary keys to their defaults
                {
                    ((IAssetBase)(IAsset)(component)).AssetKey = _plantEquipmentScheduleBaseData.COMPKEY;
                }
                else if (component != null) // record was loaded, so store primary keys back
                {
                    _plantEquipmentScheduleBaseData.COMPKEY = ((IAssetBase)(IAsset)(component)).AssetKey;
                    InternalOnPropertyChanged("COMPKEY", _plantEquipmentScheduleBaseData.COMPKEY);
                }

                return (IAsset)(component);
            }
            set
            {
                // Load self dblink columns if record is not loaded
                if (CanAutoLoad("COMPKEY"))
                    LoadByKey();

                // Record prev value and update the dirty flag if necessary.
                bool changed = false;

                if ((value == null && _plantEquipmentScheduleBaseData.COMPKEY != NullDefault.IntDefault)
                    || (value != null && _plantEquipmentScheduleBaseData.COMPKEY != ((IAssetBase)(value)).AssetKey))
                {
                    _plantEquipmentScheduleBaseData.SetDirty("COMPKEY");
                    changed = true;
                }

                if ((value == null) || (((IAssetBase)(value)).AssetKey == 0))
                {
                    RemoveChild("Welririx.AssetManagement.Asset", "Asset");

                    _plantEquipmentScheduleBaseData.COMPKEY = 1;
                }
                else
                {
                    SetChild("Welririx.AssetManagement.Asset", "Asset", value);

                    _plantEquipmentScheduleBaseData.COMPKEY = ((IAssetBase)(value)).AssetKey;
                }

                _plantEquipmentScheduleBaseData.SetNotNull("COMPKEY");

                // Fire notify event if changed.
                if (changed)
                {
                    InternalOnPropertyChanged("COMPKEY", _plantEquipmentScheduleBaseData.COMPKEY);
                }
            }
        }

        /// <summary>
        /// Gets System.Int32 AssetTypeId
        ///     represents internal field identifying primary key of AssetManagement.dbp.AssetType business process
        /// </summary>
        public virtual Welririx.AssetManagement.IAssetType AssetType
        {
            get
            {
                // Load self dblink columns if record is not loaded
                if (CanAutoLoad("COMPTYPE"))
                    LoadByKey();

                Result result = null;
                IComponent component = null;

                // If we have a null value then use the default which is 1.
                if ((int)_plantEquipmentScheduleBaseData.COMPTYPE == NullDefault.IntDefault)
                {
                    _plantEquipmentScheduleBaseData.COMPTYPE = 1;
                    _plantEquipmentScheduleBaseData.SetNotNull("COMPTYPE");
                }

                // This will get and load the record from the database if not already done
                result = GetChild("Welririx.AssetManagement.AssetType", "AssetType", ref component, true);
                if (result[0].Code == 30) // record does not exist, so reset the primary keys to their defaults
                {
                    ((IAssetTypeBase)(IAssetType)(component)).AssetType = _plantEquipmentScheduleBaseData.COMPTYPE;
                }
                else if (component != null) // record was loaded, so store primary keys back
                {
                    _plantEquipmentScheduleBaseData.COMPTYPE = ((IAssetTypeBase)(IAssetType)(component)).AssetType;
                    InternalOnPropertyChanged("COMPTYPE", _plantEquipmentScheduleBaseData.COMPTYPE);
                }

                return (IAssetType)(component);
            }
            set
            {
                // Load self dblink columns if record is not loaded
                if (CanAutoLoad("COMPTYPE"))
                    LoadByKey();

                // Record prev value and update the dirty flag if necessary.
                bool changed = false;

                if ((value == null && _plantEquipmentScheduleBaseData.COMPTYPE != NullDefault.IntDefault)
                    || (value != null && _plantEquipmentScheduleBaseData.COMPTYPE != ((IAssetTypeBase)(value)).AssetType))
                {
                    _plantEquipmentScheduleBaseData.SetDirty("COMPTYPE");
                    changed = true;
                }

                if ((value == null) || (((IAssetTypeBase)(value)).AssetType == 0))
                {
                    RemoveChild("Welririx.AssetManagement.AssetType", "AssetType");

                    _plantEquipmentScheduleBaseData.COMPTYPE = 1;
                }
                else
                {
                    SetChild("Welririx.AssetManagement.AssetType", "AssetType", value);

                    _plantEquipmentScheduleBaseData.COMPTYPE = ((IAssetTypeBase)(value)).AssetType;
                }

                _plantEquipmentScheduleBaseData.SetNotNull("COMPTYPE");

                // Fire notify event if changed.
                if (changed)
                {
                    InternalOnPropertyChanged("COMPTYPE", _plantEquipmentScheduleBaseData.COMPTYPE);
                }
            }
        }


        /// <summary>
        /// Gets System.Int32 GroupProjectId
        ///     represents internal field identifying primary key of WorkManagement.dbp.GroupProject business process
        /// </summary>
        public virtual Welririx.WorkManagement.IGroupProject GroupProject
        {
            get
            {
                // Load self dblink columns if record is not loaded
                if (CanAutoLoad("GRPPROJKEY"))
                    LoadByKey();

                Result result = null;
                IComponent component = null;

                // If we have a null value then use the default which is 1.
                if ((int)_plantEquipmentScheduleBaseData.GRPPROJKEY == NullDefault.IntDefault)
                {
                    _plantEquipmentScheduleBaseData.GRPPROJKEY = 1;
                    _plantEquipmentScheduleBaseData.SetNotNull("GRPPROJKEY");
                }

                // This will get and load the record from the database if not already done
                result = GetChild("Welririx.WorkManagement.GroupProject", "GroupProject", ref component, true);
                if (result[0].Code == 30) // record does not exist, so reset the primary keys to their defaults
                {
                    ((IGroupProjectBase)(IGroupProject)(component)).GroupProjectKey = _plantEquipmentScheduleBaseData.GRPPROJKEY;
                }
                else if (component != null) // record was loaded, so store primary keys back
                {
                    _plantEquipmentScheduleBaseData.GRPPROJKEY = ((IGroupProjectBase)(IGroupProject)(component)).GroupProjectKey;
                    InternalOnPropertyChanged("GRPPROJKEY", _plantEquipmentScheduleBaseData.GRPPROJKEY);
                }

                return (IGroupProject)(component);
            }
            set
            {
                // Load self dblink columns if record is not loaded
                if (CanAutoLoad("GRPPROJKEY"))
                    LoadByKey();

                // Record prev value and update the dirty flag if necessary.
                bool changed = false;

                if ((value == null && _plantEquipmentScheduleBaseData.GRPPROJKEY != NullDefault.IntDefault)
                    || (value != null && _plantEquipmentScheduleBaseData.GRPPROJKEY != ((IGroupProjectBase)(value)).GroupProjectKey))
                {
                    _plantEquipmentScheduleBaseData.SetDirty("GRPPROJKEY");
                    changed = true;
                }

                if ((value == null) || (((IGroupProjectBase)(value)).GroupProjectKey == 0))
                {
                    RemoveChild("Welririx.WorkManagement.GroupProject", "GroupProject");

                    _plantEquipmentScheduleBaseData.GRPPROJKEY = 1;
                }
                else
                {
                    SetChild("Welririx.WorkManagement.GroupProject", "GroupProject", value);

                    _plantEquipmentScheduleBaseData.GRPPROJKEY = ((IGroupProjectBase)(value)).GroupProjectKey;
                }

                _plantEquipmentScheduleBaseData.SetNotNull("GRPPROJKEY");

                // Fire notify event if changed.
                if (changed)
                {
                    InternalOnPropertyChanged("GRPPROJKEY", _plantEquipmentScheduleBaseData.GRPPROJKEY);
                }
            }
        }

        /// <summary>
        /// User defined getter and setter for INSPKEY property, that operates on INSPKEY property value
        /// </summary>
        public virtual int Inspection
        {
            get
            {
                if (CanAutoLoad("INSPKEY"))
                    LoadByKey();
                return (int)_plantEquipmentScheduleBaseData.INSPKEY;
            }
            set
            {
                if (CanAutoLoad("INSPKEY"))
                    LoadByKey();

                // Record prev value and update the dirty flag if necessary.
                bool changed = false;

                if (_plantEquipmentScheduleBaseData.INSPKEY != value)
                {
                    _plantEquipmentScheduleBaseData.SetDirty("INSPKEY");
                    changed = true;
                }

                // Update the column if null else update its value
                if (IsEmptyValue(value))
                {
                    _plantEquipmentScheduleBaseData.SetNull("INSPKEY");
                    _plantEquipmentScheduleBaseData.INSPKEY = NullDefault.IntDefault;
                }
                else
                {
                    _plantEquipmentScheduleBaseData.SetNotNull("INSPKEY");
                    _plantEquipmentScheduleBaseData.INSPKEY = value;
                }

                // Fire notify event if changed.
                if (changed)
                {
                    InternalOnPropertyChanged("INSPKEY", _plantEquipmentScheduleBaseData.INSPKEY);
                }
            }
        }

        /// <summary>
        /// User defined getter and setter for ISCOSTED property, that operates on ISCOSTED property value
        /// </summary>
        public virtual bool IsCosted
        {
            get
            {
                if (CanAutoLoad("ISCOSTED"))
                    LoadByKey();
                return (string)_plantEquipmentScheduleBaseData.ISCOSTED == "Y";
            }
            set
            {
                if (CanAutoLoad("ISCOSTED"))
                    LoadByKey();

                // Record prev value and update the dirty flag if necessary.
                bool changed = false;

                if (_plantEquipmentScheduleBaseData.ISCOSTED != (value ? "Y" : "N"))
                {
                    _plantEquipmentScheduleBaseData.SetDirty("ISCOSTED");
                    changed = true;
                }

                // Update the column if null else update its value
                if (IsEmptyValue(value))
                {
                    _plantEquipmentScheduleBaseData.SetNull("ISCOSTED");
                    _plantEquipmentScheduleBaseData.ISCOSTED = "N";
                }
                else
                {
                    _plantEquipmentScheduleBaseData.SetNotNull("ISCOSTED");
                    _plantEquipmentScheduleBaseData.ISCOSTED = value ? "Y" : "N";
                }

                // Fire notify event if changed.
                if (changed)
                {
                    InternalOnPropertyChanged("ISCOSTED", _plantEquipmentScheduleBaseData.ISCOSTED);
                }
            }
        }

        /// <summary>
        /// User defined getter and setter for SCDCMPDTTM property, that operates on SCDCMPDTTM property value
        /// </summary>
        public virtual System.DateTime ScheduledCompletionDateTime
        {
            get
            {
                if (CanAutoLoad("SCDCMPDTTM"))
                    LoadByKey();
                return (System.DateTime)_plantEquipmentScheduleBaseData.SCDCMPDTTM;
            }
            set
            {
                if (CanAutoLoad("SCDCMPDTTM"))
                    LoadByKey();

                // Record prev value and update the dirty flag if necessary.
                bool changed = false;

                if (_plantEquipmentScheduleBaseData.SCDCMPDTTM != value)
                {
                    _plantEquipmentScheduleBaseData.SetDirty("SCDCMPDTTM");
                    changed = true;
                }

                // Update the column if null else update its value
                if (IsEmptyValue(value))
                {
                    _plantEquipmentScheduleBaseData.SetNull("SCDCMPDTTM");
                    _plantEquipmentScheduleBaseData.SCDCMPDTTM = NullDefault.DateTimeDefault;
                }
                else
                {
                    _plantEquipmentScheduleBaseData.SetNotNull("SCDCMPDTTM");
                    _plantEquipmentScheduleBaseData.SCDCMPDTTM = value;
                }

                // Fire notify event if changed.
                if (changed)
                {
                    InternalOnPropertyChanged("SCDCMPDTTM", _plantEquipmentScheduleBaseData.SCDCMPDTTM);
                }
            }
        }

        /// <summary>
        /// User defined getter and setter for SCDSTRDTTM property, that operates on SCDSTRDTTM property value
        /// </summary>
        public virtual System.DateTime ScheduledStartDateTime
        {
            get
            {
                if (CanAutoLoad("SCDSTRDTTM"))
                    LoadByKey();
                return (System.DateTime)_plantEquipmentScheduleBaseData.SCDSTRDTTM;
            }
            set
            {
                if (CanAutoLoad("SCDSTRDTTM"))
                    LoadByKey();

                // Record prev value and update the dirty flag if necessary.
                bool changed = false;

                if (_plantEquipmentScheduleBaseData.SCDSTRDTTM != value)
                {
                    _plantEquipmentScheduleBaseData.SetDirty("SCDSTRDTTM");
                    changed = true;
                }

                // Update the column if null else update its value
                if (IsEmptyValue(value))
                {
                    _plantEquipmentScheduleBaseData.SetNull("SCDSTRDTTM");
                    _plantEquipmentScheduleBaseData.SCDSTRDTTM = NullDefault.DateTimeDefault;
                }
                else
                {
                    _plantEquipmentScheduleBaseData.SetNotNull("SCDSTRDTTM");
                    _plantEquipmentScheduleBaseData.SCDSTRDTTM = value;
                }

                // Fire notify event if changed.
                if (changed)
                {
                    InternalOnPropertyChanged("SCDSTRDTTM", _plantEquipmentScheduleBaseData.SCDSTRDTTM);
                }
            }
        }

        /// <summary>
        /// User defined getter and setter for SCHEDKEY property, that operates on SCHEDKEY property value
        /// </summary>
        public virtual int ScheduleKey
        {
            get
            {
                return (int)_plantEquipmentScheduleBaseData.SCHEDKEY;
            }
            set
            {
                // Record prev value and update the dirty flag if necessary.
                bool changed = false;
                bool changedKey = false;

                if (_plantEquipmentScheduleBaseData.SCHEDKEY != value)
                {
                    _plantEquipmentScheduleBaseData.SetDirty("SCHEDKEY");
                    changedKey = true;
                    IsValid = false;
                    IsLoaded = false;
                    changed = true;
                }

                // Update the column if null else update its value
                if (IsEmptyValue(value))
                {
                    _plantEquipmentScheduleBaseData.SetNull("SCHEDKEY");
                    _plantEquipmentScheduleBaseData.SCHEDKEY = NullDefault.IntDefault;
                }
                else
                {
                    _plantEquipmentScheduleBaseData.SetNotNull("SCHEDKEY");
                    _plantEquipmentScheduleBaseData.SCHEDKEY = value;
                }

                    // Notify Parent
                if (changed)
                {
                    NotifyParent();
                }

                // Fire notify event if changed.
                if (changedKey)
                {
                    InternalOnPropertyChanged("SCHEDKEY", _plantEquipmentScheduleBaseData.SCHEDKEY);
                }
            }
        }


        /// <summary>
        /// Gets System.Int32 ServiceRequestNumber
        ///     represents internal field identifying primary key of CRM.dbp.ServiceRequest business process
        /// </summary>
        public virtual Welririx.CRM.IServiceRequest ServiceRequestNumber
        {
            get
            {
                // Load self dblink columns if record is not loaded
                if (CanAutoLoad("SERVNO"))
                    LoadByKey();

                Result result = null;
                IComponent component = null;

                // If we have a null value then use the default which is 1.
                if ((int)_plantEquipmentScheduleBaseData.SERVNO == NullDefault.IntDefault)
                {
                    _plantEquipmentScheduleBaseData.SERVNO = 1;
                    _plantEquipmentScheduleBaseData.SetNotNull("SERVNO");
                }

                // This will get and load the record from the database if not already done
                result = GetChild("Welririx.CRM.ServiceRequest", "ServiceRequestNumber", ref component, true);
                if (result[0].Code == 30) // record does not exist, so reset the primary keys to their defaults
                {
                    ((IServiceRequestBase)(IServiceRequest)(component)).ServiceRequestNumber = _plantEquipmentScheduleBaseData.SERVNO;
                }
                else if (component != null) // record was loaded, so store primary keys back
                {
                    _plantEquipmentScheduleBaseData.SERVNO = ((IServiceRequestBase)(IServiceRequest)(component)).ServiceRequestNumber;
                    InternalOnPropertyChanged("SERVNO", _plantEquipmentScheduleBaseData.SERVNO);
                }

                return (IServiceRequest)(component);
            }
            set
            {
                // Load self dblink columns if record is not loaded
                if (CanAutoLoad("SERVNO"))
                    LoadByKey();

                // Record prev value and update the dirty flag if necessary.
                bool changed = false;

                if ((value == null && _plantEquipmentScheduleBaseData.SERVNO != NullDefault.IntDefault)
                    || (value != null && _plantEquipmentScheduleBaseData.SERVNO != ((IServiceRequestBase)(value)).ServiceRequestNumber))
                {
                    _plantEquipmentScheduleBaseData.SetDirty("SERVNO");
                    changed = true;
                }

                if ((value == null) || (((IServiceRequestBase)(value)).ServiceRequestNumber == 0))
                {
                    RemoveChild("Welririx.CRM.ServiceRequest", "ServiceRequestNumber");

                    _plantEquipmentScheduleBaseData.SERVNO = 1;
                }
                else
                {
                    SetChild("Welririx.CRM.ServiceRequest", "ServiceRequestNumber", value);

                    _plantEquipmentScheduleBaseData.SERVNO = ((IServiceRequestBase)(value)).ServiceRequestNumber;
                }

                _plantEquipmentScheduleBaseData.SetNotNull("SERVNO");

                // Fire notify event if changed.
                if (changed)
                {
                    InternalOnPropertyChanged("SERVNO", _plantEquipmentScheduleBaseData.SERVNO);
                }
            }
        }

        /// <summary>
        /// User defined getter and setter for SOURCE property, that operates on SOURCE property value
        /// </summary>
        public virtual Welririx.ResourcesManager.Scheduling.ScheduleSource Source
        {
            get
            {
                if (CanAutoLoad("SOURCE"))
                    LoadByKey();
                string val = (string)_plantEquipmentScheduleBaseData.SOURCE;
                if (val.Length == 0)
                    return (Scheduling.ScheduleSource)' ';
                else
                    return (Scheduling.ScheduleSource)val[0];
            }
            set
            {
                // Record prev value and update the dirty flag if necessary.
                bool changed = false;

                if (CanAutoLoad("SOURCE"))
                    LoadByKey();
                if (_plantEquipmentScheduleBaseData.SOURCE != ((char)(int)value).ToString())
                {
                    _plantEquipmentScheduleBaseData.SetDirty("SOURCE");
                    changed = true;
                }

                // Update the column if null else update its value
                if (value == (Scheduling.ScheduleSource)' ')
                {
                    _plantEquipmentScheduleBaseData.SetNull("SOURCE");
                    _plantEquipmentScheduleBaseData.SOURCE = NullDefault.StringDefault;
                }
                else
                {
                    _plantEquipmentScheduleBaseData.SetNotNull("SOURCE");
                    _plantEquipmentScheduleBaseData.SOURCE = ((char)(int)value).ToString();
                }

                // Fire notify event if changed.
                if (changed)
                {
                    InternalOnPropertyChanged("SOURCE", _plantEquipmentScheduleBaseData.SOURCE);
                }
            }
        }

        /// <summary>
        /// User defined getter and setter for WORKDESC property, that operates on WORKDESC property value
        /// </summary>
        public virtual string WorkDescription
        {
            get
            {
                if (CanAutoLoad("WORKDESC"))
                    LoadByKey();
                return (string)_plantEquipmentScheduleBaseData.WORKDESC;
            }
            set
            {
                if (CanAutoLoad("WORKDESC"))
                    LoadByKey();

                // Record prev value and update the dirty flag if necessary.
                bool changed = false;

                if (_plantEquipmentScheduleBaseData.WORKDESC != value)
                {
                    _plantEquipmentScheduleBaseData.SetDirty("WORKDESC");
                    changed = true;
                }

                // Update the column if null else update its value
                if (IsEmptyValue(value))
                {
                    _plantEquipmentScheduleBaseData.SetNull("WORKDESC");
                    _plantEquipmentScheduleBaseData.WORKDESC = NullDefault.StringDefault;
                }
                else
                {
                    _plantEquipmentScheduleBaseData.SetNotNull("WORKDESC");
                    _plantEquipmentScheduleBaseData.WORKDESC = value;
                }

                // Fire notify event if changed.
                if (changed)
                {
                    InternalOnPropertyChanged("WORKDESC", _plantEquipmentScheduleBaseData.WORKDESC);
                }
            }
        }


        /// <summary>
        /// Gets System.Int32 WorkOrderNumber
        ///     represents internal field identifying primary key of WorkManagement.dbp.WorkOrder business process
        /// </summary>
        public virtual Welririx.WorkManagement.IWorkOrder WorkOrder
        {
            get
            {
                // Load self dblink columns if record is not loaded
                if (CanAutoLoad("HISTKEY"))
                    LoadByKey();

                Result result = null;
                IComponent component = null;

                // If we have a null value then use the default which is 1.
                if ((int)_plantEquipmentScheduleBaseData.HISTKEY == NullDefault.IntDefault)
                {
                    _plantEquipmentScheduleBaseData.HISTKEY = 1;
                    _plantEquipmentScheduleBaseData.SetNotNull("HISTKEY");
                }

                // This will get and load the record from the database if not already done
                result = GetChild("Welririx.WorkManagement.WorkOrder", "WorkOrder", ref component, true);
                if (result[0].Code == 30) // record does not exist, so reset the primary keys to their defaults
                {
                    ((IWorkOrderBase)(IWorkOrder)(component)).WorkOrderNumber = _plantEquipmentScheduleBaseData.HISTKEY;
                }
                else if (component != null) // record was loaded, so store primary keys back
                {
                    _plantEquipmentScheduleBaseData.HISTKEY = ((IWorkOrderBase)(IWorkOrder)(component)).WorkOrderNumber;
                    InternalOnPropertyChanged("HISTKEY", _plantEquipmentScheduleBaseData.HISTKEY);
                }

                return (IWorkOrder)(component);
            }
            set
            {
                // Load self dblink columns if record is not loaded
                if (CanAutoLoad("HISTKEY"))
                    LoadByKey();

                // Record prev value and update the dirty flag if necessary.
                bool changed = false;

                if ((value == null && _plantEquipmentScheduleBaseData.HISTKEY != NullDefault.IntDefault)
                    || (value != null && _plantEquipmentScheduleBaseData.HISTKEY != ((IWorkOrderBase)(value)).WorkOrderNumber))
                {
                    _plantEquipmentScheduleBaseData.SetDirty("HISTKEY");
                    changed = true;
                }

                if ((value == null) || (((IWorkOrderBase)(value)).WorkOrderNumber == 0))
                {
                    RemoveChild("Welririx.WorkManagement.WorkOrder", "WorkOrder");

                    _plantEquipmentScheduleBaseData.HISTKEY = 1;
                }
                else
                {
                    SetChild("Welririx.WorkManagement.WorkOrder", "WorkOrder", value);

                    _plantEquipmentScheduleBaseData.HISTKEY = ((IWorkOrderBase)(value)).WorkOrderNumber;
                }

                _plantEquipmentScheduleBaseData.SetNotNull("HISTKEY");

                // Fire notify event if changed.
                if (changed)
                {
                    InternalOnPropertyChanged("HISTKEY", _plantEquipmentScheduleBaseData.HISTKEY);
                }
            }
        }


        /// <summary>System license - always an empty string in base classes</summary>
        public override string SystemLicense { get { return ""; } }

        /// <summary>Gets the UnderlyingData object</summary>
        [ClientVisibility(ClientVisibility.VisibilityLevel.Internal)] 
        public override IComponentData UnderlyingDataStore
        {
            get { return _plantEquipmentScheduleBaseData; }
        }

        #endregion

        #region Constructor
        /// <summary>
        /// Constructor
        /// </summary>
        public PlantEquipmentScheduleBase()
            : base()
        {
            m_sTableName = "PEQSCHEDULE";

            KeyColumns.Add(new DBRef(m_sTableName, "SCHEDKEY"));
        
            SetDefaultValues();
        }
        #endregion

        #region Serialization Constructor
        /// <summary>
        /// Serialization Constructor
        /// </summary>
        public PlantEquipmentScheduleBase(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
            m_sTableName = "PEQSCHEDULE";

            KeyColumns.Add(new DBRef(m_sTableName, "SCHEDKEY"));
            SetDefaultValues();
        }

        #endregion

        #region Accessors

        /// <summary>
        /// Checks all required columns are not NULL.
        /// </summary>
        /// <remarks>
        /// This function returns if all required columns are not NULL and
        /// the ComponentStatus is New.
        /// </remarks>
        protected override Result CheckAllRequired()
        {
            Result result = Result.Success;
            Result childrenResult = Result.Success;

            result = base.CheckAllRequired();

            if (IsNull("SCHEDKEY") && (ComponentStatus != Welririx.Core.Data.ComponentProcessStatus.Loading))
            {
                result = result.Add(new Result(6733007, ResultSeverity.Error, base.LoadLocalString("Component_ErrorRequired", "ScheduleKey", "PlantEquipmentSchedule")));
            }

            return result;
        }

        /// <summary>
        /// Checks the childrens are in database.
        /// </summary>
        /// <remarks>
        /// This function checks the childrens are in the database.  Dirty childrens
        /// will be checked for linkage.
        /// </remarks>
        protected override Result CheckChildrenInDatabase()
        {
            Result result = Result.Success;
            Result childrenResult = Result.Success;

            result = base.CheckChildrenInDatabase();

            if (Asset != null)
            {
                childrenResult = Asset.CheckInDatabase();
                if (!childrenResult.IsSuccess)
                {
                    result = result.Add(new Result(6733001, ResultSeverity.Error, base.LoadLocalString("Component_ErrorInvalidRecord", "Asset")));
                    result = result.Add(childrenResult);
                }
                else if (this.IsDirty("COMPKEY") && !Asset.IsEffective && ((IReadOnlyComponent)(this.Asset)).IsLoaded)
                    result = result.Add(new Result(2029, ResultSeverity.Error, base.LoadLocalString("Component_ErrorNotEffective", "Asset")));
                else
                    Asset = Asset;
            }

            if (AssetType != null)
            {
                childrenResult = AssetType.CheckInDatabase();
                if (!childrenResult.IsSuccess)
                {
                    result = result.Add(new Result(6733002, ResultSeverity.Error, base.LoadLocalString("Component_ErrorInvalidRecord", "AssetType")));
                    result = result.Add(childrenResult);
                }
                else if (this.IsDirty("COMPTYPE") && !AssetType.IsEffective && ((IReadOnlyComponent)(this.AssetType)).IsLoaded)
                    result = result.Add(new Result(2029, ResultSeverity.Error, base.LoadLocalString("Component_ErrorNotEffective", "AssetType")));
                else
                    AssetType = AssetType;
            }

            if (GroupProject != null)
            {
                childrenResult = GroupProject.CheckInDatabase();
                if (!childrenResult.IsSuccess)
                {
                    result = result.Add(new Result(6733004, ResultSeverity.Error, base.LoadLocalString("Component_ErrorInvalidRecord", "GroupProject")));
                    result = result.Add(childrenResult);
                }
                else if (this.IsDirty("GRPPROJKEY") && !GroupProject.IsEffective && ((IReadOnlyComponent)(this.GroupProject)).IsLoaded)
                    result = result.Add(new Result(2029, ResultSeverity.Error, base.LoadLocalString("Component_ErrorNotEffective", "GroupProject")));
                else
                    GroupProject = GroupProject;
            }

            if (ServiceRequestNumber != null)
            {
                childrenResult = ServiceRequestNumber.CheckInDatabase();
                if (!childrenResult.IsSuccess)
                {
                    result = result.Add(new Result(6733009, ResultSeverity.Error, base.LoadLocalString("Component_ErrorInvalidRecord", "ServiceRequestNumber")));
                    result = result.Add(childrenResult);
                }
                else if (this.IsDirty("SERVNO") && !ServiceRequestNumber.IsEffective && ((IReadOnlyComponent)(this.ServiceRequestNumber)).IsLoaded)
                    result = result.Add(new Result(2029, ResultSeverity.Error, base.LoadLocalString("Component_ErrorNotEffective", "ServiceRequestNumber")));
                else
                    ServiceRequestNumber = ServiceRequestNumber;
            }

            if (WorkOrder != null)
            {
                childrenResult = WorkOrder.CheckInDatabase();
                if (!childrenResult.IsSuccess)
                {
                    result = result.Add(new Result(6733006, ResultSeverity.Error, base.LoadLocalString("Component_ErrorInvalidRecord", "WorkOrder")));
                    result = result.Add(childrenResult);
                }
                else if (this.IsDirty("HISTKEY") && !WorkOrder.IsEffective && ((IReadOnlyComponent)(this.WorkOrder)).IsLoaded)
                    result = result.Add(new Result(2029, ResultSeverity.Error, base.LoadLocalString("Component_ErrorNotEffective", "WorkOrder")));
                else
                    WorkOrder = WorkOrder;
            }


            return result;
        }

        /// <summary>
        /// Returns the named data.
        /// </summary>
        /// <param name="name">The name of the data to be returned.</param>
        public override object GetDataValue(string name)
        {
            object value = null;

            switch (name.ToUpper())
            {
                case "ADDBY": if (CanAutoLoad(name)) LoadByKey(); value = _plantEquipmentScheduleBaseData.ADDBY; break; // "ADDBY" System.String
                case "ADDDTTM": if (CanAutoLoad(name)) LoadByKey(); value = _plantEquipmentScheduleBaseData.ADDDTTM; break; // "ADDDTTM" System.DateTime
                case "COMPKEY": if (CanAutoLoad(name)) LoadByKey(); value = _plantEquipmentScheduleBaseData.COMPKEY; break; // "COMPKEY" System.Int32
                case "COMPTYPE": if (CanAutoLoad(name)) LoadByKey(); value = _plantEquipmentScheduleBaseData.COMPTYPE; break; // "COMPTYPE" System.Int32
                case "GRPPROJKEY": if (CanAutoLoad(name)) LoadByKey(); value = _plantEquipmentScheduleBaseData.GRPPROJKEY; break; // "GRPPROJKEY" System.Int32
                case "HISTKEY": if (CanAutoLoad(name)) LoadByKey(); value = _plantEquipmentScheduleBaseData.HISTKEY; break; // "HISTKEY" System.Int32
                case "INSPKEY": if (CanAutoLoad(name)) LoadByKey(); value = _plantEquipmentScheduleBaseData.INSPKEY; break; // "INSPKEY" System.Int32
                case "ISCOSTED": if (CanAutoLoad(name)) LoadByKey(); value = _plantEquipmentScheduleBaseData.ISCOSTED; break; // "ISCOSTED" System.String
                case "MODBY": if (CanAutoLoad(name)) LoadByKey(); value = _plantEquipmentScheduleBaseData.MODBY; break; // "MODBY" System.String
                case "MODDTTM": if (CanAutoLoad(name)) LoadByKey(); value = _plantEquipmentScheduleBaseData.MODDTTM; break; // "MODDTTM" System.DateTime
                case "SCDCMPDTTM": if (CanAutoLoad(name)) LoadByKey(); value = _plantEquipmentScheduleBaseData.SCDCMPDTTM; break; // "SCDCMPDTTM" System.DateTime
                case "SCDSTRDTTM": if (CanAutoLoad(name)) LoadByKey(); value = _plantEquipmentScheduleBaseData.SCDSTRDTTM; break; // "SCDSTRDTTM" System.DateTime
                case "SCHEDKEY": value = _plantEquipmentScheduleBaseData.SCHEDKEY; break; // "SCHEDKEY" System.Int32
                case "SERVNO": if (CanAutoLoad(name)) LoadByKey(); value = _plantEquipmentScheduleBaseData.SERVNO; break; // "SERVNO" System.Int32
                case "SOURCE": if (CanAutoLoad(name)) LoadByKey(); value = _plantEquipmentScheduleBaseData.SOURCE; break; // "SOURCE" System.String
                case "WORKDESC": if (CanAutoLoad(name)) LoadByKey(); value = _plantEquipmentScheduleBaseData.WORKDESC; break; // "WORKDESC" System.String
                default: value = base.GetDataValue(name); break;
            }

            return value;
        }

       #endregion

        #region Relations
        /// <summary>
        /// Get static defining foreign key relationship.
        /// </summary>
        /// <param name="oFKRelationships">RelationPool to append relationships to.</param>
        /// <returns>Result Success or detailing any errors.</returns>
        /// <remarks>
        /// <para>The key in the supplied RelationPool is a string in the format:</para> 
        /// <para><i>PackageName_TableName_ColumnName_TargetPackageName_TargetTableName_</i></para>
        /// </remarks>
        public static Result GetFKRelationships(ref RelationPool oFKRelationships)
        {
            Result result = Result.Success;

            if (!oFKRelationships.ContainsKey("FK_PEQSCHEDULE_COMPKEY1"))
            {
                CRelation relation = new CRelation();

                relation.Name = "FK_PEQSCHEDULE_COMPKEY";
                relation.FromProdFamAndTable = "ResourcesManager.Scheduling.PEQSCHEDULE";
                relation.FromKey = "COMPKEY";
                relation.ToProdFamAndTable = "AssetManagement.COMP";
                relation.ToKey = "COMPKEY";
                relation.CommonID = "EquipmentSchedules";
                oFKRelationships.Add("FK_PEQSCHEDULE_COMPKEY1", relation);
            }

            if (!oFKRelationships.ContainsKey("FK_PEQSCHEDULE_COMPTYPE1"))
            {
                CRelation relation = new CRelation();

                relation.Name = "FK_PEQSCHEDULE_COMPTYPE";
                relation.FromProdFamAndTable = "ResourcesManager.Scheduling.PEQSCHEDULE";
                relation.FromKey = "COMPTYPE";
                relation.ToProdFamAndTable = "AssetManagement.COMPTYPE";
                relation.ToKey = "COMPTYPE";
                relation.CommonID = "PlantEquipmentSchedules";
                oFKRelationships.Add("FK_PEQSCHEDULE_COMPTYPE1", relation);
            }

            if (!oFKRelationships.ContainsKey("FK_PEQSCHEDULE_GRPPROJKEY1"))
            {
                CRelation relation = new CRelation();

                relation.Name = "FK_PEQSCHEDULE_GRPPROJKEY";
                relation.FromProdFamAndTable = "ResourcesManager.Scheduling.PEQSCHEDULE";
                relation.FromKey = "GRPPROJKEY";
                relation.ToProdFamAndTable = "WorkManagement.GRPPROJ";
                relation.ToKey = "GRPPROJKEY";
                relation.CommonID = "EquipmentSchedules";
                oFKRelationships.Add("FK_PEQSCHEDULE_GRPPROJKEY1", relation);
            }

            if (!oFKRelationships.ContainsKey("FK_PEQSCHEDULE_SERVNO1"))
            {
                CRelation relation = new CRelation();

                relation.Name = "FK_PEQSCHEDULE_SERVNO";
                relation.FromProdFamAndTable = "ResourcesManager.Scheduling.PEQSCHEDULE";
                relation.FromKey = "SERVNO";
                relation.ToProdFamAndTable = "CRM.CUSTPROB";
                relation.ToKey = "SERVNO";
                relation.CommonID = "EquipmentSchedules";
                oFKRelationships.Add("FK_PEQSCHEDULE_SERVNO1", relation);
            }

            if (!oFKRelationships.ContainsKey("FK_PEQSCHEDULE_HISTKEY1"))
            {
                CRelation relation = new CRelation();

                relation.Name = "FK_PEQSCHEDULE_HISTKEY";
                relation.FromProdFamAndTable = "ResourcesManager.Scheduling.PEQSCHEDULE";
                relation.FromKey = "HISTKEY";
                relation.ToProdFamAndTable = "WorkManagement.HISTORY";
                relation.ToKey = "HISTKEY";
                relation.CommonID = "EquipmentSchedules";
                oFKRelationships.Add("FK_PEQSCHEDULE_HISTKEY1", relation);
            }


            return result;
        }

        #endregion

        #region Table Schema

        /// <summary>
        /// Static schema definition for the ZEQ_PEQSCHEDULE DBP.
        /// </summary>
        public static Result GetSchemaTable(out SchemaTable oTable)
        {
            Result result = Result.Success;

            // Make logic thread-safe by locking object
            if (m_SchemaTable == null)
                lock(m_SchemaTableSync)
                {
                    if (m_SchemaTable == null)
                    {
                        oTable = new SchemaTable();
                        oTable.Name = "PEQSCHEDULE";
                        oTable.Owner = "ResourcesManager_Scheduling";
                        oTable.CommonID = "PlantEquipmentSchedule";
                        oTable.ProductFamily = "ResourcesManager.Scheduling";
                        oTable.HasNullRec = true;
                        oTable.Moniker = "Welririx.ResourcesManager.Scheduling.PlantEquipmentSchedule";
                        oTable.TableType = TableType.UserTable;

                        SchemaColumn addby = new SchemaColumn();
                        addby.Name = "ADDBY";
                        addby.CommonID = "AddedBy";
                        addby.DataType = "V";
                        addby.ParentObject = oTable;
                        addby.Length = 30;
                        addby.UseSearchOrder = 0;
                        addby.ShowSearchOrder = 0;
                        addby.DefaultValue = "";
                        addby.HasCheckConstraint = false;
                        oTable.Columns.Add("ADDBY", addby);

                        SchemaColumn adddttm = new SchemaColumn();
                        adddttm.Name = "ADDDTTM";
                        adddttm.CommonID = "AddedDateTime";
                        adddttm.DataType = "T";
                        adddttm.ParentObject = oTable;
                        adddttm.Length = 0;
                        adddttm.UseSearchOrder = 0;
                        adddttm.ShowSearchOrder = 0;
                        adddttm.DefaultValue = "GETDATE()";
                        adddttm.HasCheckConstraint = false;
                        oTable.Columns.Add("ADDDTTM", adddttm);

                        SchemaColumn compkey = new SchemaColumn();
                        compkey.Name = "COMPKEY";
                        compkey.CommonID = "Asset";
                        compkey.DataType = "I";
                        compkey.ParentObject = oTable;
                        compkey.Length = 0;
                        compkey.UseSearchOrder = 0;
                        compkey.ShowSearchOrder = 0;
                        compkey.DefaultValue = "1";
                        compkey.HasCheckConstraint = false;
                        compkey.FKey = "AssetManagement.COMP";
                        compkey.FKeyAsCommonID = "AssetManagement.Asset";
                        compkey.FKeyColName = "COMPKEY";
                        oTable.Columns.Add("COMPKEY", compkey);

                        SchemaColumn comptype = new SchemaColumn();
                        comptype.Name = "COMPTYPE";
                        comptype.CommonID = "AssetType";
                        comptype.DataType = "I";
                        comptype.ParentObject = oTable;
                        comptype.Length = 0;
                        comptype.UseSearchOrder = 0;
                        comptype.ShowSearchOrder = 0;
                        comptype.DefaultValue = "1";
                        comptype.HasCheckConstraint = false;
                        comptype.FKey = "AssetManagement.COMPTYPE";
                        comptype.FKeyAsCommonID = "AssetManagement.AssetType";
                        comptype.FKeyColName = "COMPTYPE";
                        oTable.Columns.Add("COMPTYPE", comptype);

                        SchemaColumn grpprojkey = new SchemaColumn();
                        grpprojkey.Name = "GRPPROJKEY";
                        grpprojkey.CommonID = "GroupProject";
                        grpprojkey.DataType = "I";
                        grpprojkey.ParentObject = oTable;
                        grpprojkey.Length = 0;
                        grpprojkey.UseSearchOrder = 0;
                        grpprojkey.ShowSearchOrder = 0;
                        grpprojkey.DefaultValue = "1";
                        grpprojkey.HasCheckConstraint = false;
                        grpprojkey.FKey = "WorkManagement.GRPPROJ";
                        grpprojkey.FKeyAsCommonID = "WorkManagement.GroupProject";
                        grpprojkey.FKeyColName = "GRPPROJKEY";
                        oTable.Columns.Add("GRPPROJKEY", grpprojkey);

                        SchemaColumn inspkey = new SchemaColumn();
                        inspkey.Name = "INSPKEY";
                        inspkey.CommonID = "Inspection";
                        inspkey.DataType = "I";
                        inspkey.ParentObject = oTable;
                        inspkey.Length = 0;
                        inspkey.UseSearchOrder = 0;
                        inspkey.ShowSearchOrder = 0;
                        inspkey.DefaultValue = "1";
                        inspkey.HasCheckConstraint = false;
                        oTable.Columns.Add("INSPKEY", inspkey);

                        SchemaColumn iscosted = new SchemaColumn();
                        iscosted.Name = "ISCOSTED";
                        iscosted.CommonID = "IsCosted";
                        iscosted.DataType = "V";
                        iscosted.ParentObject = oTable;
                        iscosted.Length = 1;
                        iscosted.UseSearchOrder = 0;
                        iscosted.ShowSearchOrder = 0;
                        iscosted.DefaultValue = "N";
                        iscosted.HasCheckConstraint = true;
                        oTable.Columns.Add("ISCOSTED", iscosted);

                        SchemaColumn modby = new SchemaColumn();
                        modby.Name = "MODBY";
                        modby.CommonID = "LastModifiedBy";
                        modby.DataType = "V";
                        modby.ParentObject = oTable;
                        modby.Length = 30;
                        modby.UseSearchOrder = 0;
                        modby.ShowSearchOrder = 0;
                        modby.DefaultValue = "";
                        modby.HasCheckConstraint = false;
                        oTable.Columns.Add("MODBY", modby);

                        SchemaColumn moddttm = new SchemaColumn();
                        moddttm.Name = "MODDTTM";
                        moddttm.CommonID = "LastModifiedDateTime";
                        moddttm.DataType = "T";
                        moddttm.ParentObject = oTable;
                        moddttm.Length = 0;
                        moddttm.UseSearchOrder = 0;
                        moddttm.ShowSearchOrder = 0;
                        moddttm.DefaultValue = "";
                        moddttm.HasCheckConstraint = false;
                        oTable.Columns.Add("MODDTTM", moddttm);

                        SchemaColumn scdcmpdttm = new SchemaColumn();
                        scdcmpdttm.Name = "SCDCMPDTTM";
                        scdcmpdttm.CommonID = "ScheduledCompletionDateTime";
                        scdcmpdttm.DataType = "T";
                        scdcmpdttm.ParentObject = oTable;
                        scdcmpdttm.Length = 0;
                        scdcmpdttm.UseSearchOrder = 0;
                        scdcmpdttm.ShowSearchOrder = 0;
                        scdcmpdttm.DefaultValue = "";
                        scdcmpdttm.HasCheckConstraint = false;
                        oTable.Columns.Add("SCDCMPDTTM", scdcmpdttm);

                        SchemaColumn scdstrdttm = new SchemaColumn();
                        scdstrdttm.Name = "SCDSTRDTTM";
                        scdstrdttm.CommonID = "ScheduledStartDateTime";
                        scdstrdttm.DataType = "T";
                        scdstrdttm.ParentObject = oTable;
                        scdstrdttm.Length = 0;
                        scdstrdttm.UseSearchOrder = 0;
                        scdstrdttm.ShowSearchOrder = 0;
                        scdstrdttm.DefaultValue = "";
                        scdstrdttm.HasCheckConstraint = false;
                        oTable.Columns.Add("SCDSTRDTTM", scdstrdttm);

                        SchemaColumn schedkey = new SchemaColumn();
                        schedkey.Name = "SCHEDKEY";
                        schedkey.CommonID = "ScheduleKey";
                        schedkey.DataType = "I";
                        schedkey.ParentObject = oTable;
                        schedkey.Length = 0;
                        schedkey.UseSearchOrder = 0;
                        schedkey.ShowSearchOrder = 0;
                        schedkey.DefaultValue = "";
                        schedkey.HasCheckConstraint = false;
                        schedkey.Key = "PRIMARY";
                        schedkey.RefTable = "ZEQ_PEQSCHEDULE";
                        oTable.PrimaryKeyColl.Add("SCHEDKEY");
                        oTable.Columns.Add("SCHEDKEY", schedkey);

                        SchemaColumn servno = new SchemaColumn();
                        servno.Name = "SERVNO";
                        servno.CommonID = "ServiceRequestNumber";
                        servno.DataType = "I";
                        servno.ParentObject = oTable;
                        servno.Length = 0;
                        servno.UseSearchOrder = 0;
                        servno.ShowSearchOrder = 0;
                        servno.DefaultValue = "1";
                        servno.HasCheckConstraint = false;
                        servno.FKey = "CRM.CUSTPROB";
                        servno.FKeyAsCommonID = "CRM.ServiceRequest";
                        servno.FKeyColName = "SERVNO";
                        oTable.Columns.Add("SERVNO", servno);

                        SchemaColumn source = new SchemaColumn();
                        source.Name = "SOURCE";
                        source.CommonID = "Source";
                        source.DataType = "V";
                        source.ParentObject = oTable;
                        source.Length = 1;
                        source.UseSearchOrder = 0;
                        source.ShowSearchOrder = 0;
                        source.DefaultValue = "";
                        source.HasCheckConstraint = true;
                        oTable.Columns.Add("SOURCE", source);

                        SchemaColumn workdesc = new SchemaColumn();
                        workdesc.Name = "WORKDESC";
                        workdesc.CommonID = "WorkDescription";
                        workdesc.DataType = "N";
                        workdesc.ParentObject = oTable;
                        workdesc.Length = 0;
                        workdesc.UseSearchOrder = 0;
                        workdesc.ShowSearchOrder = 0;
                        workdesc.DefaultValue = "";
                        workdesc.HasCheckConstraint = false;
                        oTable.Columns.Add("WORKDESC", workdesc);

                        SchemaColumn histkey = new SchemaColumn();
                        histkey.Name = "HISTKEY";
                        histkey.CommonID = "WorkOrder";
                        histkey.DataType = "I";
                        histkey.ParentObject = oTable;
                        histkey.Length = 0;
                        histkey.UseSearchOrder = 0;
                        histkey.ShowSearchOrder = 0;
                        histkey.DefaultValue = "1";
                        histkey.HasCheckConstraint = false;
                        histkey.FKey = "WorkManagement.HISTORY";
                        histkey.FKeyAsCommonID = "WorkManagement.WorkOrder";
                        histkey.FKeyColName = "HISTKEY";
                        oTable.Columns.Add("HISTKEY", histkey);

                        m_SchemaTable = oTable;
                    }
                }

            oTable = m_SchemaTable;

            return result;
        }

        /// <summary>
        /// Gets the table name of the child collection represented by (foreign key) common identifier passed in.
        /// </summary>
        /// <param name="sFKCommonID">Foreign key common identifier</param>
        public static string GetTableNameOfChildCollection(string sFKCommonID)
        {
            string sReturn = null;

            return sReturn;
        }
        #endregion

        #region Methods
        /// <summary>
        /// Get the SchemaTable for this business process.
        /// </summary>
        protected override Result GetTheSchemaTable(out SchemaTable oTable)
        {
            Result er = Result.Success;

            oTable = null;
            er = GetSchemaTable(out oTable);
            if (er.IsSuccess) er = AppendParentClassColumnsToSchema(ref oTable);

            return er;
        }
        /// <summary>
        /// Sets the named data.
        /// </summary>
        /// <param name="name">The name of the data to set.</param>
        /// <param name="value">The data value.</param>
        public override Result SetDataValue(string name, object value)
        {
            Result result = Result.Success;

            switch (name.ToUpper())
            {
                case "ADDBY":
                    if (CanAutoLoad(name)) LoadByKey();
                    if (value is string)
                    {
                        if ((string)value != _plantEquipmentScheduleBaseData.ADDBY)
                        {
                            _plantEquipmentScheduleBaseData.SetDirty("ADDBY");
                            _plantEquipmentScheduleBaseData.ADDBY = (string)value;
                            InternalOnPropertyChanged("ADDBY", _plantEquipmentScheduleBaseData.ADDBY);
                        }
                        if (IsEmptyValue(value))
                        {
                            _plantEquipmentScheduleBaseData.SetNull("ADDBY"); 
                        }
                        else
                        {
                            _plantEquipmentScheduleBaseData.SetNotNull("ADDBY"); 
                        }
                    }
                    else
                    {
                        result = new Result((long)ResultCode.ComponentInvalidValue, ResultSeverity.Warning, 
                                            base.LoadLocalString("Component_ErrorInvalidValue", name, "System.String", System.Convert.ToString(value)));    
                    }
                    break; // "ADDBY" System.String
                case "ADDDTTM":
                    if (CanAutoLoad(name)) LoadByKey();
                    if (value is System.DateTime)
                    {
                        if ((System.DateTime)value != _plantEquipmentScheduleBaseData.ADDDTTM)
                        {
                            _plantEquipmentScheduleBaseData.SetDirty("ADDDTTM");
                            _plantEquipmentScheduleBaseData.ADDDTTM = (System.DateTime)value;
                            InternalOnPropertyChanged("ADDDTTM", _plantEquipmentScheduleBaseData.ADDDTTM);
                        }
                        if (IsEmptyValue(value))
                        {
                            _plantEquipmentScheduleBaseData.SetNull("ADDDTTM"); 
                        }
                        else
                        {
                            _plantEquipmentScheduleBaseData.SetNotNull("ADDDTTM"); 
                        }
                    }
                    else
                    {
                        result = new Result((long)ResultCode.ComponentInvalidValue, ResultSeverity.Warning, 
                                            base.LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", System.Convert.ToString(value)));    
                    }
                    break; // "ADDDTTM" System.DateTime
                case "COMPKEY":
                    if (CanAutoLoad(name)) LoadByKey();
                    if (value is int)
                    {
                        if ((int)value != _plantEquipmentScheduleBaseData.COMPKEY)
                        {
                            _plantEquipmentScheduleBaseData.SetDirty("COMPKEY");
                            _plantEquipmentScheduleBaseData.COMPKEY = (int)value;
                            InternalOnPropertyChanged("COMPKEY", _plantEquipmentScheduleBaseData.COMPKEY);
                        }
                        if (IsEmptyValue(value))
                        {
                            _plantEquipmentScheduleBaseData.SetNull("COMPKEY"); 
                        }
                        else
                        {
                            _plantEquipmentScheduleBaseData.SetNotNull("COMPKEY"); 
                        }
                    }
                    else
                    {
                        result = new Result((long)ResultCode.ComponentInvalidValue, ResultSeverity.Warning, 
                                            base.LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", System.Convert.ToString(value)));    
                    }
                    break; // "COMPKEY" System.Int32
                case "COMPTYPE":
                    if (CanAutoLoad(name)) LoadByKey();
                    if (value is int)
                    {
                        if ((int)value != _plantEquipmentScheduleBaseData.COMPTYPE)
                        {
                            _plantEquipmentScheduleBaseData.SetDirty("COMPTYPE");
                            _plantEquipmentScheduleBaseData.COMPTYPE = (int)value;
                            InternalOnPropertyChanged("COMPTYPE", _plantEquipmentScheduleBaseData.COMPTYPE);
                        }
                        if (IsEmptyValue(value))
                        {
                            _plantEquipmentScheduleBaseData.SetNull("COMPTYPE"); 
                        }
                        else
                        {
                            _plantEquipmentScheduleBaseData.SetNotNull("COMPTYPE"); 
                        }
                    }
                    else
                    {
                        result = new Result((long)ResultCode.ComponentInvalidValue, ResultSeverity.Warning, 
                                            base.LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", System.Convert.ToString(value)));    
                    }
                    break; // "COMPTYPE" System.Int32
                case "GRPPROJKEY":
                    if (CanAutoLoad(name)) LoadByKey();
                    if (value is int)
                    {
                        if ((int)value != _plantEquipmentScheduleBaseData.GRPPROJKEY)
                        {
                            _plantEquipmentScheduleBaseData.SetDirty("GRPPROJKEY");
                            _plantEquipmentScheduleBaseData.GRPPROJKEY = (int)value;
                            InternalOnPropertyChanged("GRPPROJKEY", _plantEquipmentScheduleBaseData.GRPPROJKEY);
                        }
                        if (IsEmptyValue(value))
                        {
                            _plantEquipmentScheduleBaseData.SetNull("GRPPROJKEY"); 
                        }
                        else
                        {
                            _plantEquipmentScheduleBaseData.SetNotNull("GRPPROJKEY"); 
                        }
                    }
                    else
                    {
                        result = new Result((long)ResultCode.ComponentInvalidValue, ResultSeverity.Warning, 
                                            base.LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", System.Convert.ToString(value)));    
                    }
                    break; // "GRPPROJKEY" System.Int32
                case "HISTKEY":
                    if (CanAutoLoad(name)) LoadByKey();
                    if (value is int)
                    {
                        if ((int)value != _plantEquipmentScheduleBaseData.HISTKEY)
                        {
                            _plantEquipmentScheduleBaseData.SetDirty("HISTKEY");
                            _plantEquipmentScheduleBaseData.HISTKEY = (int)value;
                            InternalOnPropertyChanged("HISTKEY", _plantEquipmentScheduleBaseData.HISTKEY);
                        }
                        if (IsEmptyValue(value))
                        {
                            _plantEquipmentScheduleBaseData.SetNull("HISTKEY"); 
                        }
                        else
                        {
                            _plantEquipmentScheduleBaseData.SetNotNull("HISTKEY"); 
                        }
                    }
                    else
                    {
                        result = new Result((long)ResultCode.ComponentInvalidValue, ResultSeverity.Warning, 
                                            base.LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", System.Convert.ToString(value)));    
                    }
                    break; // "HISTKEY" System.Int32
                case "INSPKEY":
                    if (CanAutoLoad(name)) LoadByKey();
                    if (value is int)
                    {
                        if ((int)value != _plantEquipmentScheduleBaseData.INSPKEY)
                        {
                            _plantEquipmentScheduleBaseData.SetDirty("INSPKEY");
                            _plantEquipmentScheduleBaseData.INSPKEY = (int)value;
                            InternalOnPropertyChanged("INSPKEY", _plantEquipmentScheduleBaseData.INSPKEY);
                        }
                        if (IsEmptyValue(value))
                        {
                            _plantEquipmentScheduleBaseData.SetNull("INSPKEY"); 
                        }
                        else
                        {
                            _plantEquipmentScheduleBaseData.SetNotNull("INSPKEY"); 
                        }
                    }
                    else
                    {
                        result = new Result((long)ResultCode.ComponentInvalidValue, ResultSeverity.Warning, 
                                            base.LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", System.Convert.ToString(value)));    
                    }
                    break; // "INSPKEY" System.Int32
                case "ISCOSTED":
                    if (CanAutoLoad(name)) LoadByKey();
                    if (value is string)
                    {
                        if ((string)value != _plantEquipmentScheduleBaseData.ISCOSTED)
                        {
                            _plantEquipmentScheduleBaseData.SetDirty("ISCOSTED");
                            _plantEquipmentScheduleBaseData.ISCOSTED = (string)value;
                            InternalOnPropertyChanged("ISCOSTED", _plantEquipmentScheduleBaseData.ISCOSTED);
                        }
                        if (IsEmptyValue(value))
                        {
                            _plantEquipmentScheduleBaseData.SetNull("ISCOSTED"); 
                        }
                        else
                        {
                            _plantEquipmentScheduleBaseData.SetNotNull("ISCOSTED"); 
                        }
                    }
                    else
                    {
                        result = new Result((long)ResultCode.ComponentInvalidValue, ResultSeverity.Warning, 
                                            base.LoadLocalString("Component_ErrorInvalidValue", name, "System.String", System.Convert.ToString(value)));    
                    }
                    break; // "ISCOSTED" System.String
                case "MODBY":
                    if (CanAutoLoad(name)) LoadByKey();
                    if (value is string)
                    {
                        if ((string)value != _plantEquipmentScheduleBaseData.MODBY)
                        {
                            _plantEquipmentScheduleBaseData.SetDirty("MODBY");
                            _plantEquipmentScheduleBaseData.MODBY = (string)value;
                            InternalOnPropertyChanged("MODBY", _plantEquipmentScheduleBaseData.MODBY);
                        }
                        if (IsEmptyValue(value))
                        {
                            _plantEquipmentScheduleBaseData.SetNull("MODBY"); 
                        }
                        else
                        {
                            _plantEquipmentScheduleBaseData.SetNotNull("MODBY"); 
                        }
                    }
                    else
                    {
                        result = new Result((long)ResultCode.ComponentInvalidValue, ResultSeverity.Warning, 
                                            base.LoadLocalString("Component_ErrorInvalidValue", name, "System.String", System.Convert.ToString(value)));    
                    }
                    break; // "MODBY" System.String
                case "MODDTTM":
                    if (CanAutoLoad(name)) LoadByKey();
                    if (value is System.DateTime)
                    {
                        if ((System.DateTime)value != _plantEquipmentScheduleBaseData.MODDTTM)
                        {
                            _plantEquipmentScheduleBaseData.SetDirty("MODDTTM");
                            _plantEquipmentScheduleBaseData.MODDTTM = (System.DateTime)value;
                            InternalOnPropertyChanged("MODDTTM", _plantEquipmentScheduleBaseData.MODDTTM);
                        }
                        if (IsEmptyValue(value))
                        {
                            _plantEquipmentScheduleBaseData.SetNull("MODDTTM"); 
                        }
                        else
                        {
                            _plantEquipmentScheduleBaseData.SetNotNull("MODDTTM"); 
                        }
                    }
                    else
                    {
                        result = new Result((long)ResultCode.ComponentInvalidValue, ResultSeverity.Warning, 
                                            base.LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", System.Convert.ToString(value)));    
                    }
                    break; // "MODDTTM" System.DateTime
                case "SCDCMPDTTM":
                    if (CanAutoLoad(name)) LoadByKey();
                    if (value is System.DateTime)
                    {
                        if ((System.DateTime)value != _plantEquipmentScheduleBaseData.SCDCMPDTTM)
                        {
                            _plantEquipmentScheduleBaseData.SetDirty("SCDCMPDTTM");
                            _plantEquipmentScheduleBaseData.SCDCMPDTTM = (System.DateTime)value;
                            InternalOnPropertyChanged("SCDCMPDTTM", _plantEquipmentScheduleBaseData.SCDCMPDTTM);
                        }
                        if (IsEmptyValue(value))
                        {
                            _plantEquipmentScheduleBaseData.SetNull("SCDCMPDTTM"); 
                        }
                        else
                        {
                            _plantEquipmentScheduleBaseData.SetNotNull("SCDCMPDTTM"); 
                        }
                    }
                    else
                    {
                        result = new Result((long)ResultCode.ComponentInvalidValue, ResultSeverity.Warning, 
                                            base.LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", System.Convert.ToString(value)));    
                    }
                    break; // "SCDCMPDTTM" System.DateTime
                case "SCDSTRDTTM":
                    if (CanAutoLoad(name)) LoadByKey();
                    if (value is System.DateTime)
                    {
                        if ((System.DateTime)value != _plantEquipmentScheduleBaseData.SCDSTRDTTM)
                        {
                            _plantEquipmentScheduleBaseData.SetDirty("SCDSTRDTTM");
                            _plantEquipmentScheduleBaseData.SCDSTRDTTM = (System.DateTime)value;
                            InternalOnPropertyChanged("SCDSTRDTTM", _plantEquipmentScheduleBaseData.SCDSTRDTTM);
                        }
                        if (IsEmptyValue(value))
                        {
                            _plantEquipmentScheduleBaseData.SetNull("SCDSTRDTTM"); 
                        }
                        else
                        {
                            _plantEquipmentScheduleBaseData.SetNotNull("SCDSTRDTTM"); 
                        }
                    }
                    else
                    {
                        result = new Result((long)ResultCode.ComponentInvalidValue, ResultSeverity.Warning, 
                                            base.LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", System.Convert.ToString(value)));    
                    }
                    break; // "SCDSTRDTTM" System.DateTime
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
                        if (IsEmptyValue(value))
                        {
                            _plantEquipmentScheduleBaseData.SetNull("SCHEDKEY"); 
                        }
                        else
                        {
                            _plantEquipmentScheduleBaseData.SetNotNull("SCHEDKEY"); 
                        }
                    }
                    else
                    {
                        result = new Result((long)ResultCode.ComponentInvalidValue, ResultSeverity.Warning, 
                                            base.LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", System.Convert.ToString(value)));    
                    }
                    break; // "SCHEDKEY" System.Int32
                case "SERVNO":
                    if (CanAutoLoad(name)) LoadByKey();
                    if (value is int)
                    {
                        if ((int)value != _plantEquipmentScheduleBaseData.SERVNO)
                        {
                            _plantEquipmentScheduleBaseData.SetDirty("SERVNO");
                            _plantEquipmentScheduleBaseData.SERVNO = (int)value;
                            InternalOnPropertyChanged("SERVNO", _plantEquipmentScheduleBaseData.SERVNO);
                        }
                        if (IsEmptyValue(value))
                        {
                            _plantEquipmentScheduleBaseData.SetNull("SERVNO"); 
                        }
                        else
                        {
                            _plantEquipmentScheduleBaseData.SetNotNull("SERVNO"); 
                        }
                    }
                    else
                    {
                        result = new Result((long)ResultCode.ComponentInvalidValue, ResultSeverity.Warning, 
                                            base.LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", System.Convert.ToString(value)));    
                    }
                    break; // "SERVNO" System.Int32
                case "SOURCE":
                    if (CanAutoLoad(name)) LoadByKey();
                    if (value is Scheduling.ScheduleSource)
                    {
                        SetProperty("Source", value);
                    }
                    else 
                    if (value is string)
                    {
                        if ((string)value != _plantEquipmentScheduleBaseData.SOURCE)
                        {
                            _plantEquipmentScheduleBaseData.SetDirty("SOURCE");
                            _plantEquipmentScheduleBaseData.SOURCE = (string)value;
                            InternalOnPropertyChanged("SOURCE", _plantEquipmentScheduleBaseData.SOURCE);
                        }
                        if (IsEmptyValue(value))
                        {
                            _plantEquipmentScheduleBaseData.SetNull("SOURCE"); 
                        }
                        else
                        {
                            _plantEquipmentScheduleBaseData.SetNotNull("SOURCE"); 
                        }
                    }
                    else
                    {
                        result = new Result((long)ResultCode.ComponentInvalidValue, ResultSeverity.Warning, 
                                            base.LoadLocalString("Component_ErrorInvalidValue", name, "System.String", System.Convert.ToString(value)));    
                    }
                    break; // "SOURCE" System.String
                case "WORKDESC":
                    if (CanAutoLoad(name)) LoadByKey();
                    if (value is string)
                    {
                        if ((string)value != _plantEquipmentScheduleBaseData.WORKDESC)
                        {
                            _plantEquipmentScheduleBaseData.SetDirty("WORKDESC");
                            _plantEquipmentScheduleBaseData.WORKDESC = (string)value;
                            InternalOnPropertyChanged("WORKDESC", _plantEquipmentScheduleBaseData.WORKDESC);
                        }
                        if (IsEmptyValue(value))
                        {
                            _plantEquipmentScheduleBaseData.SetNull("WORKDESC"); 
                        }
                        else
                        {
                            _plantEquipmentScheduleBaseData.SetNotNull("WORKDESC"); 
                        }
                    }
                    else
                    {
                        result = new Result((long)ResultCode.ComponentInvalidValue, ResultSeverity.Warning, 
                                            base.LoadLocalString("Component_ErrorInvalidValue", name, "System.String", System.Convert.ToString(value)));    
                    }
                    break; // "WORKDESC" System.String
                default: result = base.SetDataValue(name, value); break;
            }

            return result;
        }

        /// <summary>
        /// Sets defaults for new Data
        /// </summary>
        public override void SetDefaultValues()
        {
            _plantEquipmentScheduleBaseData.ADDBY = NullDefault.StringDefault; // "ADDBY"
            _plantEquipmentScheduleBaseData.ADDDTTM = NullDefault.DateTimeDefault; // "ADDDTTM"
            _plantEquipmentScheduleBaseData.COMPKEY = NullDefault.IntDefault; // "COMPKEY"
            _plantEquipmentScheduleBaseData.COMPTYPE = NullDefault.IntDefault; // "COMPTYPE"
            _plantEquipmentScheduleBaseData.GRPPROJKEY = NullDefault.IntDefault; // "GRPPROJKEY"
            _plantEquipmentScheduleBaseData.HISTKEY = NullDefault.IntDefault; // "HISTKEY"
            _plantEquipmentScheduleBaseData.INSPKEY = 1; // "INSPKEY"
            _plantEquipmentScheduleBaseData.ISCOSTED = "N"; // "ISCOSTED"
            _plantEquipmentScheduleBaseData.MODBY = NullDefault.StringDefault; // "MODBY"
            _plantEquipmentScheduleBaseData.MODDTTM = NullDefault.DateTimeDefault; // "MODDTTM"
            _plantEquipmentScheduleBaseData.SCDCMPDTTM = NullDefault.DateTimeDefault; // "SCDCMPDTTM"
            _plantEquipmentScheduleBaseData.SCDSTRDTTM = NullDefault.DateTimeDefault; // "SCDSTRDTTM"
            _plantEquipmentScheduleBaseData.SCHEDKEY = NullDefault.IntDefault; // "SCHEDKEY"
            _plantEquipmentScheduleBaseData.SERVNO = NullDefault.IntDefault; // "SERVNO"
            _plantEquipmentScheduleBaseData.SOURCE = NullDefault.StringDefault; // "SOURCE"
            _plantEquipmentScheduleBaseData.WORKDESC = NullDefault.StringDefault; // "WORKDESC"
            base.SetDefaultValues();
        }
        #endregion
        #region Member Variables
        private static object m_SchemaTableSync = new object();
        #endregion
    }
}
