using System;
using System.Runtime.Serialization;
using System.Security;
using System.Xml.Schema;
using Welririx.AssetManagement;
using Welririx.Core;
using Welririx.Core.Attributes;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.Core.Data.Paging;

namespace Welririx.ResourcesManager.Scheduling
{
    /// <summary>
    /// Base for the component collection Usage_Group_PlantCollectionBase
    /// object that is representing the data contained in the database table "USGGROUPPEQ"
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
    public class UsageGroupPlantEquipmentCollectionBase : Welririx.Core.Business.LinkComponentCollection, IUsageGroupPlantEquipmentCollectionBase
    {
        #region constructor
        /// <summary>
        /// Default constructor
        /// </summary>
        public UsageGroupPlantEquipmentCollectionBase() : base()
        {
            m_sTableName = "USGGROUPPEQ";
            this.KeyColumns.Add(new Welririx.Core.Data.DBRef(this.m_sTableName, "GRPEQKEY"));
            this.IDColumns.Add(new Welririx.Core.Data.DBRef(this.m_sTableName, "COMPKEY"));
            this.IDColumns.Add(new Welririx.Core.Data.DBRef(this.m_sTableName, "GROUPKEY"));
            this.ParentLinkages.Add(new Welririx.Core.Data.DBParentLinkage("GROUPKEY", "USGGROUPKEY", "USGGROUPTYPE"));
            this.SetDefaultValues();
        }

        public UsageGroupPlantEquipmentCollectionBase(SerializationInfo info, StreamingContext context) : base(info, context)
        {
            m_sTableName = "USGGROUPPEQ";
            this.KeyColumns.Add(new Welririx.Core.Data.DBRef(this.m_sTableName, "GRPEQKEY"));
            this.IDColumns.Add(new Welririx.Core.Data.DBRef(this.m_sTableName, "COMPKEY"));
            this.IDColumns.Add(new Welririx.Core.Data.DBRef(this.m_sTableName, "GROUPKEY"));
            this.ParentLinkages.Add(new Welririx.Core.Data.DBParentLinkage("GROUPKEY", "USGGROUPKEY", "USGGROUPTYPE"));
            this.SetDefaultValues();
        }
        #endregion

        #region private variables
        private UsageGroupPlantEquipmentBase.UsageGroupPlantEquipmentBaseData _usageGroupPlantEquipmentBaseData = new UsageGroupPlantEquipmentBase.UsageGroupPlantEquipmentBaseData();
        #endregion

        #region javadocs - protected override string ChildMoniker
        /// <summary>
        /// A child moniker that allows us to access child  
        /// </summary>
        protected override string ChildMoniker
        {
            get
            {
                return "Welririx.ResourcesManager.Scheduling.UsageGroupPlantEquipment";
            }
        }
        #endregion

        #region properties
        #region javadoc - public virtual int Asset
        /// <summary>
        /// The Asset  property
        /// This property represents the underlying data store column 
        /// "USGGROUPPEQ.COMPKEY"
        /// and is used for Select, Insert and Update queries
        /// </summary>
        public virtual int Asset
        {
            get 
            {
                if( this.CanAutoLoad("COMPKEY"))
                {
                    LoadByKey();
                }
                return this._usageGroupPlantEquipmentBaseData.COMPKEY;
            }
            set 
            {
                if( CanAutoLoad("COMPKEY") ) { LoadByKey(); }
                bool pubChanged = false;
                if (this._usageGroupPlantEquipmentBaseData.COMPKEY != value)
                {
                    this._usageGroupPlantEquipmentBaseData.SetDirty("COMPKEY");
                    pubChanged = true;
                    base.IsValid = false;
                    if (Component.IsEmptyValue(value))
                    {
                        this.GroupAssetKey = NullDefault.IntDefault;
                    }
                }

                if (Component.IsEmptyValue(value))
                {
                    this._usageGroupPlantEquipmentBaseData.SetNull("COMPKEY");
                
                    this._usageGroupPlantEquipmentBaseData.COMPKEY = NullDefault.IntDefault;
                }
                else
                {
                    this._usageGroupPlantEquipmentBaseData.SetNotNull("COMPKEY");
                    this._usageGroupPlantEquipmentBaseData.COMPKEY = value;
                }
                if (pubChanged)
                {
                    base.InternalOnPropertyChanged("COMPKEY", this._usageGroupPlantEquipmentBaseData.COMPKEY);
                }
            }
        }
        #endregion

        #region javadoc - public virtual int GroupAssetKey
        /// <summary>
        /// The GroupAssetKey  property
        /// This property represents the underlying data store column 
        /// "USGGROUPPEQ.GRPEQKEY"
        /// and is used for Select, Insert and Update queries
        /// </summary>
        public virtual int GroupAssetKey
        {
            get 
            {
                return this._usageGroupPlantEquipmentBaseData.GRPEQKEY;
            }
            set 
            {
                bool parentNotify = false;
                bool pubChanged = false;
                if (this._usageGroupPlantEquipmentBaseData.GRPEQKEY != value)
                {
                    this._usageGroupPlantEquipmentBaseData.SetDirty("GRPEQKEY");
                    pubChanged = true;
                    base.IsValid = false;
                    base.IsLoaded = false;
                    parentNotify = true;
                }

                if (Component.IsEmptyValue(value))
                {
                    this._usageGroupPlantEquipmentBaseData.SetNull("GRPEQKEY");
                
                    this._usageGroupPlantEquipmentBaseData.GRPEQKEY = NullDefault.IntDefault;
                }
                else
                {
                    this._usageGroupPlantEquipmentBaseData.SetNotNull("GRPEQKEY");
                    this._usageGroupPlantEquipmentBaseData.GRPEQKEY = value;
                }
                if (parentNotify)
                {
                    base.NotifyParent();
                }
                if (pubChanged)
                {
                    base.InternalOnPropertyChanged("GRPEQKEY", this._usageGroupPlantEquipmentBaseData.GRPEQKEY);
                }
            }
        }
        #endregion

        #region javadoc - public virtual int UsageGroup
        /// <summary>
        /// The UsageGroup  property
        /// This property represents the underlying data store column 
        /// "USGGROUPPEQ.GROUPKEY"
        /// and is used for Select, Insert and Update queries
        /// </summary>
        public virtual int UsageGroup
        {
            get 
            {
                if( this.CanAutoLoad("GROUPKEY"))
                {
                    LoadByKey();
                }
                return this._usageGroupPlantEquipmentBaseData.GROUPKEY;
            }
            set 
            {
                if( CanAutoLoad("GROUPKEY") ) { LoadByKey(); }
                bool pubChanged = false;
                if (this._usageGroupPlantEquipmentBaseData.GROUPKEY != value)
                {
                    this._usageGroupPlantEquipmentBaseData.SetDirty("GROUPKEY");
                    pubChanged = true;
                    base.IsValid = false;
                    if (Component.IsEmptyValue(value))
                    {
                        this.GroupAssetKey = NullDefault.IntDefault;
                    }
                }

                if (Component.IsEmptyValue(value))
                {
                    this._usageGroupPlantEquipmentBaseData.SetNull("GROUPKEY");
                
                    this._usageGroupPlantEquipmentBaseData.GROUPKEY = NullDefault.IntDefault;
                }
                else
                {
                    this._usageGroupPlantEquipmentBaseData.SetNotNull("GROUPKEY");
                    this._usageGroupPlantEquipmentBaseData.GROUPKEY = value;
                }
                if (pubChanged)
                {
                    base.InternalOnPropertyChanged("GROUPKEY", this._usageGroupPlantEquipmentBaseData.GROUPKEY);
                }
            }
        }
        #endregion

        /// <summary>
        /// Licensing property
        /// </summary>
        public override string SystemLicense
        {
            get { return "";}
        }

        [ClientVisibility(ClientVisibility.VisibilityLevel.RuleWriter)]
        public override IComponentData UnderlyingDataStore
        {
            get { return this._usageGroupPlantEquipmentBaseData; }
        }

        #endregion

        #region Public Functions
        /// <summary>
        /// Returns the value of the property whose name is sent by parameter
        /// </summary>
        /// <param name="name">Property name</param>
        /// <returns>Property Value</returns>
        public override object GetDataValue(string name)
        {//This method is genreated to replace the Reflection calls that used to return the data.
            object res = null;
            switch (name.ToUpper())
            {
                case "COMPKEY":
                    if( this.CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                    res = this._usageGroupPlantEquipmentBaseData.COMPKEY;
                    break;
                case "GRPEQKEY":
                    res = this._usageGroupPlantEquipmentBaseData.GRPEQKEY;
                    break;
                case "GROUPKEY":
                    if( this.CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                    res = this._usageGroupPlantEquipmentBaseData.GROUPKEY;
                    break;
                default:
                    res = base.GetDataValue(name);//Base UsageGroupPlantEquipmentCollection will search for a user defined parameter
                    break;
            }
            return res;
        }
                /// <summary>
        /// To be used by the Object Factoery to return the schema table of 
        /// the source located on the server
        /// </summary>
        /// <param name="oTable">Schema Table</param>
        /// <returns>Result</returns>
        public static Welririx.Core.Result GetSchemaTable(out Welririx.Core.Data.SchemaTable oTable)
        {
            return UsageGroupPlantEquipmentBase.GetSchemaTable(out oTable);
        }
        protected override Welririx.Core.Result GetTheSchemaTable(out Welririx.Core.Data.SchemaTable oTable)
        {
            oTable = null;
            return UsageGroupPlantEquipmentBase.GetSchemaTable(out oTable);
        }
        /// <summary>
        /// Sets the property - whose name is sent by parameter - to the value sent by the parameter value
        /// </summary>
        /// <param name="name">Property Name</param>
        /// <param name="value">Value to set</param>
        /// <returns>Result</returns>
        public override Core.Result SetDataValue(string name, object value)
        {//This method is genreated to replace the Reflection calls that used to return the data.
            Result res = Welririx.Core.Result.Success;
            switch (name.ToUpper())
            {
                case "COMPKEY":
                    if( CanAutoLoad(name) ) { LoadByKey(); }
                    if( value is int )
                    {
                        if ((int)value != this._usageGroupPlantEquipmentBaseData.COMPKEY)
                        {
                            this._usageGroupPlantEquipmentBaseData.SetDirty("COMPKEY");
                            base.IsValid = false;
                            this._usageGroupPlantEquipmentBaseData.COMPKEY = (int)value;
                            base.InternalOnPropertyChanged("COMPKEY", this._usageGroupPlantEquipmentBaseData.COMPKEY);
                            if (Component.IsEmptyValue(value))
                            {
                                this.SetDataValue("GRPEQKEY", NullDefault.IntDefault);
                            }
                        }
                        if( Component.IsEmptyValue(value) )
                        {
                            this._usageGroupPlantEquipmentBaseData.SetNull("COMPKEY");
                        }
                        else
                        {
                            this._usageGroupPlantEquipmentBaseData.SetNotNull("COMPKEY");
                        }
                    }
                    else
                    {
                        res += new Result((long)ResultCode.ComponentInvalidValue, ResultSeverity.Severe, base.LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.Int32", Convert.ToString(value)}));
                    }
                    break;
                case "GRPEQKEY":
                    if( value is int )
                    {
                        if ((int)value != this._usageGroupPlantEquipmentBaseData.GRPEQKEY)
                        {
                            this._usageGroupPlantEquipmentBaseData.SetDirty("GRPEQKEY");
                            base.IsValid = false;
                            this._usageGroupPlantEquipmentBaseData.GRPEQKEY = (int)value;
                            base.IsLoaded = false;
                            base.NotifyParent();
                            base.InternalOnPropertyChanged("GRPEQKEY", this._usageGroupPlantEquipmentBaseData.GRPEQKEY);
                        }
                        if( Component.IsEmptyValue(value) )
                        {
                            this._usageGroupPlantEquipmentBaseData.SetNull("GRPEQKEY");
                        }
                        else
                        {
                            this._usageGroupPlantEquipmentBaseData.SetNotNull("GRPEQKEY");
                        }
                    }
                    else
                    {
                        res += new Result((long)ResultCode.ComponentInvalidValue, ResultSeverity.Severe, base.LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.Int32", Convert.ToString(value)}));
                    }
                    break;
                case "GROUPKEY":
                    if( CanAutoLoad(name) ) { LoadByKey(); }
                    if( value is int )
                    {
                        if ((int)value != this._usageGroupPlantEquipmentBaseData.GROUPKEY)
                        {
                            this._usageGroupPlantEquipmentBaseData.SetDirty("GROUPKEY");
                            base.IsValid = false;
                            this._usageGroupPlantEquipmentBaseData.GROUPKEY = (int)value;
                            base.InternalOnPropertyChanged("GROUPKEY", this._usageGroupPlantEquipmentBaseData.GROUPKEY);
                            if (Component.IsEmptyValue(value))
                            {
                                this.SetDataValue("GRPEQKEY", NullDefault.IntDefault);
                            }
                        }
                        if( Component.IsEmptyValue(value) )
                        {
                            this._usageGroupPlantEquipmentBaseData.SetNull("GROUPKEY");
                        }
                        else
                        {
                            this._usageGroupPlantEquipmentBaseData.SetNotNull("GROUPKEY");
                        }
                    }
                    else
                    {
                        res += new Result((long)ResultCode.ComponentInvalidValue, ResultSeverity.Severe, base.LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.Int32", Convert.ToString(value)}));
                    }
                    break;
                default:
                    res = base.SetDataValue(name, value);//Base UsageGroupPlantEquipmentCollection will search for a user defined parameter
                    break;
            }
            return res;
        }

        /// <summary>
        /// Sets some collection default values for a new collection
        /// </summary>
        public override void SetDefaultValues()
        {
            this._usageGroupPlantEquipmentBaseData.ADDBY = NullDefault.StringDefault;
            this._usageGroupPlantEquipmentBaseData.ADDDTTM = NullDefault.DateTimeDefault;
            this._usageGroupPlantEquipmentBaseData.COMPKEY = NullDefault.IntDefault;
            this._usageGroupPlantEquipmentBaseData.GROUPKEY = NullDefault.IntDefault;
            this._usageGroupPlantEquipmentBaseData.GRPEQKEY = NullDefault.IntDefault;
            this._usageGroupPlantEquipmentBaseData.MODBY = NullDefault.StringDefault;
            this._usageGroupPlantEquipmentBaseData.MODDTTM = NullDefault.DateTimeDefault;
            base.SetDefaultValues();
        }
        #endregion
    }

    /// <summary>
    /// Concrete collection class for UsageGroupPlantEquipment
    /// </summary>
    [Serializable()]
    public class UsageGroupPlantEquipmentCollection : Welririx.ResourcesManager.Scheduling.UsageGroupPlantEquipmentCollectionBase, IUsageGroupPlantEquipmentCollection
    {
        #region Constructors
        public UsageGroupPlantEquipmentCollection():base()
        {
        }
        public UsageGroupPlantEquipmentCollection(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context):base(info, context)
        {
        }
        #endregion
    }
}
