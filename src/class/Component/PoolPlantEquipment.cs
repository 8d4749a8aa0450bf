using System;
using System.CodeDom.Compiler;
using System.Data.SqlTypes;

using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.Core.Attributes;

namespace Welririx.ResourcesManager.Scheduling
{
    /// <summary>
    /// Base component linking a piece of plant equipment to an equipment pool.
    /// </summary>
    [GeneratedCode("Example Software - Example Suite Rev 8.4.0.0", "8.4.0.0")]
    public abstract class PoolPlantEquipmentBase : LinkComponent, Welririx.ResourcesManager.Scheduling.IPoolPlantEquipmentBase
    {
        protected static SchemaTable m_SchemaTable;
        private static object m_SchemaTableSync = new object();
        private PoolPlantEquipmentBaseData _poolPlantEquipmentBaseData = 
            new PoolPlantEquipmentBaseData();

        #region Construction, Initialization, and Cleanup Methods

		public PoolPlantEquipmentBase() : base()
        {
            m_sTableName = "POOLPLANTEQUIP";
            this.KeyColumns.Add( new DBRef(m_sTableName, "POOLEQKEY"));
            this.IDColumns.Add(  new DBRef(m_sTableName, "COMPKEY"));
            this.IDColumns.Add(  new DBRef(m_sTableName, "POOLKEY"));
            this.ParentLinkages.Add( new DBParentLinkage("POOLKEY","POOLTYPEKEY","POOLPEQTYPE"));
            
            this.SetDefaultValues();
        }

        public PoolPlantEquipmentBase(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context)
        {
            m_sTableName = "POOLPLANTEQUIP";
            this.KeyColumns.Add( new DBRef(m_sTableName, "POOLEQKEY"));
            this.IDColumns.Add(  new DBRef(m_sTableName, "COMPKEY"));
            this.IDColumns.Add(  new DBRef(m_sTableName, "POOLKEY"));
            this.ParentLinkages.Add( new DBParentLinkage("POOLKEY","POOLTYPEKEY","POOLPEQTYPE"));
            
            this.SetDefaultValues();
        }
        #endregion Construction, Initialization, and Cleanup Methods

        #region Component Properties
		/// <summary>
        /// Property which references the child component Asset 
		/// through the foreign key COMPKEY
        /// </summary>
		public virtual Welririx.AssetManagement.IAsset Asset
		{
    		get
    		{
                if (this.CanAutoLoad("COMPKEY"))
        		{
            		this.LoadByKey();
        		}

                Welririx.Core.Result result = null;
                IComponent tempObj = null;
                if(this._poolPlantEquipmentBaseData.COMPKEY == NullDefault.IntDefault)
                {
                    this._poolPlantEquipmentBaseData.COMPKEY = 1;
                    this._poolPlantEquipmentBaseData.SetNotNull("COMPKEY");
                }

                result = this.GetChild("Welririx.AssetManagement.Asset", "Asset", ref tempObj, true);
                if (result[0].Code == 30) // Object is not in database
                {
                    ((Welririx.AssetManagement.IAssetBase)tempObj).AssetKey = this._poolPlantEquipmentBaseData.COMPKEY;
                }
                else if (tempObj != null)
                {
                    //  this occurs when COMPKEY pointed to an object that was 
                    //  deleted out from under this object
                    //  therefore the foreign key must be updated
                    this._poolPlantEquipmentBaseData.COMPKEY =  ((Welririx.AssetManagement.IAssetBase)tempObj).AssetKey;
                    InternalOnPropertyChanged("COMPKEY", this._poolPlantEquipmentBaseData.COMPKEY);
                }
                return (Welririx.AssetManagement.IAsset)tempObj;
    		}
    		set
    		{
                if (this.CanAutoLoad("COMPKEY"))
        		{
            		this.LoadByKey();
        		}
                bool triggerNotify = false;
                if ((value == null && this._poolPlantEquipmentBaseData.COMPKEY != NullDefault.IntDefault) ||
                    (value != null && 
                     this._poolPlantEquipmentBaseData.COMPKEY != ((Welririx.AssetManagement.IAssetBase)value).AssetKey))
                {
                	this._poolPlantEquipmentBaseData.SetDirty("COMPKEY");
                    triggerNotify = true;
                    this.IsValid = false;
                    if (IsEmptyValue(value))
                    {
                        PoolEquipmentKey = NullDefault.IntDefault;
                    }
                    
                }
    			if(value == null || ((Welririx.AssetManagement.IAssetBase)value).AssetKey == 0 )
    			{
    				this.RemoveChild("Welririx.AssetManagement.Asset", "Asset");
    				this._poolPlantEquipmentBaseData.COMPKEY = 1;
    			}
    			else
    			{
    				this.SetChild("Welririx.AssetManagement.Asset", "Asset", (IComponent)value);
    				this._poolPlantEquipmentBaseData.COMPKEY = ((Welririx.AssetManagement.IAssetBase)value).AssetKey;
    			}

    			this._poolPlantEquipmentBaseData.SetNotNull("COMPKEY");
                if (triggerNotify)
                {
                    InternalOnPropertyChanged("COMPKEY", this._poolPlantEquipmentBaseData.COMPKEY);
                }
    		}
		}

        /// <summary>
		/// Property which references the INT field ASSIGNORDER in table POOLPLANTEQUIP.
		/// </summary>
        public virtual int OrderOfAssignment
        {
            get 
            {
                if (this.CanAutoLoad("ASSIGNORDER"))
                {
                    this.LoadByKey();
                }
                return this._poolPlantEquipmentBaseData.ASSIGNORDER;
            }
            set 
            {
                if (this.CanAutoLoad("ASSIGNORDER"))
                {
                    this.LoadByKey();
                }
                bool triggerNotify = false;
                if(this._poolPlantEquipmentBaseData.ASSIGNORDER != value)
                {
                    this._poolPlantEquipmentBaseData.SetDirty("ASSIGNORDER");
                    triggerNotify = true;
                }
                if (IsEmptyValue(value))
                {
                    this._poolPlantEquipmentBaseData.SetNull("ASSIGNORDER");
                    this._poolPlantEquipmentBaseData.ASSIGNORDER = NullDefault.IntDefault;
                }
                else
                {
                    this._poolPlantEquipmentBaseData.SetNotNull("ASSIGNORDER");
                    this._poolPlantEquipmentBaseData.ASSIGNORDER = value;
                }
                if (triggerNotify)
                {
                    InternalOnPropertyChanged("ASSIGNORDER", this._poolPlantEquipmentBaseData.ASSIGNORDER);
                }
            }
        }

        /// <summary>
		/// Property which references the INT field POOLEQKEY in table POOLPLANTEQUIP.
		/// </summary>
        public virtual int PoolEquipmentKey
        {
            get 
            {
                return this._poolPlantEquipmentBaseData.POOLEQKEY;
            }
            set 
            {
                bool triggerNotify = false;
                bool triggerKeyChange = false;
                if(this._poolPlantEquipmentBaseData.POOLEQKEY != value)
                {
                    this._poolPlantEquipmentBaseData.SetDirty("POOLEQKEY");
                    triggerKeyChange = true;
                    this.IsValid = false;
                    this.IsLoaded = false;
                    triggerNotify = true;
                }
                if (IsEmptyValue(value))
                {
                    this._poolPlantEquipmentBaseData.SetNull("POOLEQKEY");
                    this._poolPlantEquipmentBaseData.POOLEQKEY = NullDefault.IntDefault;
                }
                else
                {
                    this._poolPlantEquipmentBaseData.SetNotNull("POOLEQKEY");
                    this._poolPlantEquipmentBaseData.POOLEQKEY = value;
                }
                if (triggerNotify)
                {
                    NotifyParent();
                }
                if (triggerKeyChange)
                {
                    InternalOnPropertyChanged("POOLEQKEY", this._poolPlantEquipmentBaseData.POOLEQKEY);
                }
            }
        }

        /// <summary>
		/// Property which references the child component PoolPlantEquipmentType 
		/// through the foreign key POOLKEY
        /// </summary>
		public virtual IPoolPlantEquipmentType PoolType
		{
    		get
    		{
                if (this.CanAutoLoad("POOLKEY"))
        		{
            		this.LoadByKey();
        		}

                Welririx.Core.Result result = null;
                IComponent tempObj = null;
                if(this._poolPlantEquipmentBaseData.POOLKEY == NullDefault.IntDefault)
                {
                    this._poolPlantEquipmentBaseData.POOLKEY = 1;
                    this._poolPlantEquipmentBaseData.SetNotNull("POOLKEY");
                }

                result = this.GetChild("Welririx.ResourcesManager.Scheduling.PoolPlantEquipmentType", "PoolType", ref tempObj, true);
                if (result[0].Code == 30) // Object is not in database
                {
                    ((IPoolPlantEquipmentTypeBase)tempObj).PoolTypeKey = this._poolPlantEquipmentBaseData.POOLKEY;
                }
                else if (tempObj != null)
                {
                    //  this occurs when POOLKEY pointed to an object that was 
                    //  deleted out from under this object
                    //  therefore the foreign key must be updated
                    this._poolPlantEquipmentBaseData.POOLKEY =  ((IPoolPlantEquipmentTypeBase)tempObj).PoolTypeKey;
                    InternalOnPropertyChanged("POOLKEY", this._poolPlantEquipmentBaseData.POOLKEY);
                }
                return (IPoolPlantEquipmentType)tempObj;
    		}
    		set
    		{
                if (this.CanAutoLoad("POOLKEY"))
        		{
            		this.LoadByKey();
        		}
                bool triggerNotify = false;
                if ((value == null && this._poolPlantEquipmentBaseData.POOLKEY != NullDefault.IntDefault) ||
                    (value != null && 
                     this._poolPlantEquipmentBaseData.POOLKEY != ((IPoolPlantEquipmentTypeBase)value).PoolTypeKey))
                {
                	this._poolPlantEquipmentBaseData.SetDirty("POOLKEY");
                    triggerNotify = true;
                    this.IsValid = false;
                    if (IsEmptyValue(value))
                    {
                        PoolEquipmentKey = NullDefault.IntDefault;
                    }
                    
                }
    			if(value == null || ((IPoolPlantEquipmentTypeBase)value).PoolTypeKey == 0 )
    			{
    				this.RemoveChild("Welririx.ResourcesManager.Scheduling.PoolPlantEquipmentType", "PoolType");
    				this._poolPlantEquipmentBaseData.POOLKEY = 1;
    			}
    			else
    			{
    				this.SetChild("Welririx.ResourcesManager.Scheduling.PoolPlantEquipmentType", "PoolType", (IComponent)value);
    				this._poolPlantEquipmentBaseData.POOLKEY = ((IPoolPlantEquipmentTypeBase)value).PoolTypeKey;
    			}

    			this._poolPlantEquipmentBaseData.SetNotNull("POOLKEY");
                if (triggerNotify)
                {
                    InternalOnPropertyChanged("POOLKEY", this._poolPlantEquipmentBaseData.POOLKEY);
                }
    		}
		}

        /// <summary>
        /// Overrides the Core.Business.SystemLicense property to return the System License
        /// </summary>
        public override string SystemLicense
        {
            get
            {
                return "";
            }
        }

        /// <summary>
        /// Updates the UnderlyingDataStore to reference the PoolPlantEquipmentBaseData structure
		/// that stores the data values of this component.
        /// </summary>
        [ClientVisibility(ClientVisibility.VisibilityLevel.PrivateClientAPI)]
        public override IComponentData UnderlyingDataStore
        {
            get { return this._poolPlantEquipmentBaseData; }
        }
        #endregion Component Properties
        #region Component Methods

        /// <summary>
		/// Checks that all required fields of this component have values.
		/// </summary>
        protected override Welririx.Core.Result CheckAllRequired()
        {
            Welririx.Core.Result result = Welririx.Core.Result.Success;

            result = base.CheckAllRequired();
  			if (this.IsNull("POOLEQKEY") &&
				(this.ComponentStatus != ComponentProcessStatus.DELETE_REQUEST)) 
			{
				result = result.Add(new Welririx.Core.Result((long)6667002, ResultSeverity.Information, base.LoadLocalString("Component_ErrorRequired", "PoolEquipmentKey", "PoolPlantEquipment")));
			}
            return result;
        }

        protected override Welririx.Core.Result CheckChildrenInDatabase()
        {
            Welririx.Core.Result result = Welririx.Core.Result.Success;
            Welririx.Core.Result childRslt = null;

            result = base.CheckChildrenInDatabase();
            if (this.Asset != null)
            {
                childRslt = this.Asset.CheckInDatabase();
                if (!childRslt.IsSuccess)  
                {
                    result = result.Add(new Welririx.Core.Result((long)6667001, ResultSeverity.Information, base.LoadLocalString("Component_ErrorInvalidRecord", "Asset")));
                    result = result.Add(childRslt);
                }
                else if (this.IsDirty("COMPKEY") && 
                        (!this.Asset.IsEffective && this.Asset.IsLoaded))
                {
                    result = result.Add(new Welririx.Core.Result((long)2029, ResultSeverity.Information, base.LoadLocalString("Component_ErrorNotEffective", "Asset")));
                }
                else
                {
                    this.Asset = this.Asset; // Stamp the COMPKEY from the Key
                }

            }
            if (this.PoolType != null)
            {
                childRslt = this.PoolType.CheckInDatabase();
                if (!childRslt.IsSuccess)  
                {
                    result = result.Add(new Welririx.Core.Result((long)6667004, ResultSeverity.Information, base.LoadLocalString("Component_ErrorInvalidRecord", "PoolType")));
                    result = result.Add(childRslt);
                }
                else if (this.IsDirty("POOLKEY") && 
                        (!this.PoolType.IsEffective && this.PoolType.IsLoaded))
                {
                    result = result.Add(new Welririx.Core.Result((long)2029, ResultSeverity.Information, base.LoadLocalString("Component_ErrorNotEffective", "PoolType")));
                }
                else
                {
                    this.PoolType = this.PoolType; // Stamp the POOLKEY from the Key
                }

            }
            return result;
        }

        /// <summary>
        /// Retrieves the data value for a specified property
        /// </summary>
        /// <param name="name">The friendly property name or Column Name</param>
        /// <returns>The data value</returns>
        public override object GetDataValue(string name)
        {
            object oValue = null;
            switch (name.ToUpper())
            {
                case "ADDBY":
                    if (this.CanAutoLoad(name))
                    {
                        this.LoadByKey();
                    }
                    oValue = this._poolPlantEquipmentBaseData.ADDBY;
                    break;
                case "ADDDTTM":
                    if (this.CanAutoLoad(name))
                    {
                        this.LoadByKey();
                    }
                    oValue = this._poolPlantEquipmentBaseData.ADDDTTM;
                    break;
                case "ASSIGNORDER":
                    if (this.CanAutoLoad(name))
                    {
                        this.LoadByKey();
                    }
                    oValue = this._poolPlantEquipmentBaseData.ASSIGNORDER;
                    break;
                case "COMPKEY":
                    if (this.CanAutoLoad(name))
                    {
                        this.LoadByKey();
                    }
                    oValue = this._poolPlantEquipmentBaseData.COMPKEY;
                    break;
                case "MODBY":
                    if (this.CanAutoLoad(name))
                    {
                        this.LoadByKey();
                    }
                    oValue = this._poolPlantEquipmentBaseData.MODBY;
                    break;
                case "MODDTTM":
                    if (this.CanAutoLoad(name))
                    {
                        this.LoadByKey();
                    }
                    oValue = this._poolPlantEquipmentBaseData.MODDTTM;
                    break;
                case "POOLEQKEY":
                    oValue = this._poolPlantEquipmentBaseData.POOLEQKEY;
                    break;
                case "POOLKEY":
                    if (this.CanAutoLoad(name))
                    {
                        this.LoadByKey();
                    }
                    oValue = this._poolPlantEquipmentBaseData.POOLKEY;
                    break;
                default:
                oValue = base.GetDataValue(name);
                break;
            }
            return oValue;
        }

        /// <summary>
        /// Retrieves the foreign key relationships of this component.
        /// </summary>
        public static Welririx.Core.Result GetFKRelationships(ref RelationPool oFKRelationships)
        {
            Welririx.Core.Result result = Welririx.Core.Result.Success;

            if(!oFKRelationships.ContainsKey("FK_POOLPLANTEQUIP_COMP1"))
            {
                CRelation ccRelation = new CRelation();
                ccRelation.Name = "FK_POOLPLANTEQUIP_COMP";
                ccRelation.FromProdFamAndTable = "ResourcesManager.Scheduling.POOLPLANTEQUIP";
                ccRelation.FromKey = "COMPKEY";
                ccRelation.ToProdFamAndTable = "AssetManagement.COMP";
                ccRelation.ToKey = "COMPKEY";
            	ccRelation.CommonID = "PoolEquipments";

                oFKRelationships.Add("FK_POOLPLANTEQUIP_COMP1", ccRelation);
            }
            if(!oFKRelationships.ContainsKey("FK_POOLPLANTEQUIP_POOL1"))
            {
                CRelation ccRelation = new CRelation();
                ccRelation.Name = "FK_POOLPLANTEQUIP_POOL";
                ccRelation.FromProdFamAndTable = "ResourcesManager.Scheduling.POOLPLANTEQUIP";
                ccRelation.FromKey = "POOLKEY";
                ccRelation.ToProdFamAndTable = "ResourcesManager.Scheduling.POOLPEQTYPE";
                ccRelation.ToKey = "POOLTYPEKEY";
            	ccRelation.CommonID = "PoolPlantEquipments";

                oFKRelationships.Add("FK_POOLPLANTEQUIP_POOL1", ccRelation);
            }
            return result;
        }

        /// <summary>
		/// Utility function used to gather Schematable information
		/// about the Component and its respective Properties.
		/// </summary>
		public static Welririx.Core.Result GetSchemaTable(out SchemaTable oTable)
        {
            Welririx.Core.Result result = Welririx.Core.Result.Success;

            if (PoolPlantEquipmentBase.m_SchemaTable == null)
            {
                lock (PoolPlantEquipmentBase.m_SchemaTableSync)
                {
                    if (PoolPlantEquipmentBase.m_SchemaTable == null)
                    {
                        oTable = new SchemaTable();

                        oTable.Name = "POOLPLANTEQUIP";
                        oTable.Owner = "ResourcesManager_Scheduling";
                        oTable.CommonID = "PoolPlantEquipment";
                        oTable.ProductFamily = "ResourcesManager.Scheduling";
                        oTable.HasNullRec = true;
                        
                        oTable.Moniker = "Welririx.ResourcesManager.Scheduling.PoolPlantEquipment";
                        
                        oTable.TableType = TableType.NORMAL;
                        {
                            SchemaColumn oColumn = new SchemaColumn();
                            oColumn.Name = "ADDBY";
                            oColumn.CommonID = "AddedBy";
                            oColumn.DataType = "V";
                            oColumn.ParentObject = oTable;
                            oColumn.Length = 30;
                            oColumn.UseSearchOrder = 0;
                            oColumn.ShowSearchOrder = 0;
                            oColumn.DefaultValue = "";
                            oColumn.HasCheckConstraint = false;
                                                        oTable.Columns.Add("ADDBY", oColumn);
                        }
                        {
                            SchemaColumn oColumn = new SchemaColumn();
                            oColumn.Name = "ADDDTTM";
                            oColumn.CommonID = "AddedDateTime";
                            oColumn.DataType = "T";
                            oColumn.ParentObject = oTable;
                            oColumn.Length = 0;
                            oColumn.UseSearchOrder = 0;
                            oColumn.ShowSearchOrder = 0;
                            oColumn.DefaultValue = "GETDATE()";
                            oColumn.HasCheckConstraint = false;
                                                        oTable.Columns.Add("ADDDTTM", oColumn);
                        }
                        {
                            SchemaColumn oColumn = new SchemaColumn();
                            oColumn.Name = "COMPKEY";
                            oColumn.CommonID = "Asset";
                            oColumn.DataType = "I";
                            oColumn.ParentObject = oTable;
                            oColumn.Length = 0;
                            oColumn.UseSearchOrder = 0;
                            oColumn.ShowSearchOrder = 0;
                            oColumn.DefaultValue = "1";
                            oColumn.HasCheckConstraint = false;
                            oColumn.FKey = "AssetManagement.COMP";
                                                        oColumn.FKeyAsCommonID = "AssetManagement.Asset";
                            oColumn.FKeyColName = "COMPKEY";
                            oColumn.Key = "UNIQUE";
                                                        oTable.UniqueConstraintColl.Add("Asset");
                                                        oTable.Columns.Add("COMPKEY", oColumn);
                        }
                        {
                            SchemaColumn oColumn = new SchemaColumn();
                            oColumn.Name = "MODBY";
                            oColumn.CommonID = "LastModifiedBy";
                            oColumn.DataType = "V";
                            oColumn.ParentObject = oTable;
                            oColumn.Length = 30;
                            oColumn.UseSearchOrder = 0;
                            oColumn.ShowSearchOrder = 0;
                            oColumn.DefaultValue = "";
                            oColumn.HasCheckConstraint = false;
                                                        oTable.Columns.Add("MODBY", oColumn);
                        }
                        {
                            SchemaColumn oColumn = new SchemaColumn();
                            oColumn.Name = "MODDTTM";
                            oColumn.CommonID = "LastModifiedDateTime";
                            oColumn.DataType = "T";
                            oColumn.ParentObject = oTable;
                            oColumn.Length = 0;
                            oColumn.UseSearchOrder = 0;
                            oColumn.ShowSearchOrder = 0;
                            oColumn.DefaultValue = "";
                            oColumn.HasCheckConstraint = false;
                                                        oTable.Columns.Add("MODDTTM", oColumn);
                        }
                        {
                            SchemaColumn oColumn = new SchemaColumn();
                            oColumn.Name = "ASSIGNORDER";
                            oColumn.CommonID = "OrderOfAssignment";
                            oColumn.DataType = "I";
                            oColumn.ParentObject = oTable;
                            oColumn.Length = 0;
                            oColumn.UseSearchOrder = 0;
                            oColumn.ShowSearchOrder = 0;
                            oColumn.DefaultValue = "";
                            oColumn.HasCheckConstraint = false;
                                                        oTable.Columns.Add("ASSIGNORDER", oColumn);
                        }
                        {
                            SchemaColumn oColumn = new SchemaColumn();
                            oColumn.Name = "POOLEQKEY";
                            oColumn.CommonID = "PoolEquipmentKey";
                            oColumn.DataType = "I";
                            oColumn.ParentObject = oTable;
                            oColumn.Length = 0;
                            oColumn.UseSearchOrder = 0;
                            oColumn.ShowSearchOrder = 0;
                            oColumn.DefaultValue = "";
                            oColumn.HasCheckConstraint = false;
                            oColumn.Key = "PRIMARY";
                            oColumn.RefTable = "ZEQ_POOLPLANTEQUIP";
                                                        oTable.PrimaryKeyColl.Add("POOLEQKEY");
                            oTable.Columns.Add("POOLEQKEY", oColumn);
                        }
                        {
                            SchemaColumn oColumn = new SchemaColumn();
                            oColumn.Name = "POOLKEY";
                            oColumn.CommonID = "PoolType";
                            oColumn.DataType = "I";
                            oColumn.ParentObject = oTable;
                            oColumn.Length = 0;
                            oColumn.UseSearchOrder = 0;
                            oColumn.ShowSearchOrder = 0;
                            oColumn.DefaultValue = "1";
                            oColumn.HasCheckConstraint = false;
                            oColumn.FKey = "ResourcesManager.Scheduling.POOLPEQTYPE";
                                                        oColumn.FKeyAsCommonID = "ResourcesManager.Scheduling.PoolPlantEquipmentType";
                            oColumn.FKeyColName = "POOLTYPEKEY";
                            oColumn.Key = "UNIQUE";
                                                        oTable.UniqueConstraintColl.Add("PoolType");
                                                        oTable.Columns.Add("POOLKEY", oColumn);
                        }
                        PoolPlantEquipmentBase.m_SchemaTable = oTable;
                    }
                }
            }
            oTable = PoolPlantEquipmentBase.m_SchemaTable;
            return result;
        }

		public static string GetTableNameOfChildCollection(string sFKCommonID) 
		{
			
            return null;
		}
		
        /// <summary>
		/// Utility function used to gather Schematable information
		/// about the Component and its respective Properties.
		/// </summary>
        protected override Welririx.Core.Result GetTheSchemaTable(out SchemaTable oTable)
        {
            Welririx.Core.Result result = Welririx.Core.Result.Success;
            oTable = null;

            result = PoolPlantEquipmentBase.GetSchemaTable(out oTable);
            if(result.IsSuccess)
            {
                // Add in the parent class columns.
                result = this.AppendParentClassColumnsToSchema(ref oTable);
            }

            return result;
        }

        /// <summary>
        /// Set the data property based on the property name and value.
        /// </summary>
        public override Welririx.Core.Result SetDataValue(string name, object value)
        {
            Welririx.Core.Result result = Welririx.Core.Result.Success;
            switch (name.ToUpper())
            {
                case "ADDBY":
                    {
                        if (this.CanAutoLoad(name))
                        {
                            this.LoadByKey();
                        }
                        if (value is string)
                        {
                            if (((string)value) != this._poolPlantEquipmentBaseData.ADDBY)
                            {
                                this._poolPlantEquipmentBaseData.SetDirty("ADDBY");
                                this._poolPlantEquipmentBaseData.ADDBY = ((string)value);
                                InternalOnPropertyChanged("ADDBY", this._poolPlantEquipmentBaseData.ADDBY);
                            }
                            if (IsEmptyValue(value))
                            {
                                this._poolPlantEquipmentBaseData.SetNull("ADDBY");
                            }
                            else
                            {
                                this._poolPlantEquipmentBaseData.SetNotNull("ADDBY");
                            }
                        }
                        else
                        {
                            result = new Result((long)ResultCode.ComponentInvalidValue, ResultSeverity.Error, base.LoadLocalString("Component_ErrorInvalidValue", name, "System.String", System.Convert.ToString(value)));
                        }
                        break;
                    }
                case "ADDDTTM":
                    {
                        if (this.CanAutoLoad(name))
                        {
                            this.LoadByKey();
                        }
                        if (value is DateTime)
                        {
                            if (((DateTime)value) != this._poolPlantEquipmentBaseData.ADDDTTM)
                            {
                                this._poolPlantEquipmentBaseData.SetDirty("ADDDTTM");
                                this._poolPlantEquipmentBaseData.ADDDTTM = ((DateTime)value);
                                InternalOnPropertyChanged("ADDDTTM", this._poolPlantEquipmentBaseData.ADDDTTM);
                            }
                            if (IsEmptyValue(value))
                            {
                                this._poolPlantEquipmentBaseData.SetNull("ADDDTTM");
                            }
                            else
                            {
                                this._poolPlantEquipmentBaseData.SetNotNull("ADDDTTM");
                            }
                        }
                        else
                        {
                            result = new Result((long)ResultCode.ComponentInvalidValue, ResultSeverity.Error, base.LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", System.Convert.ToString(value)));
                        }
                        break;
                    }
                case "ASSIGNORDER":
                    {
                        if (this.CanAutoLoad(name))
                        {
                            this.LoadByKey();
                        }
                        if (value is int)
                        {
                            if (((int)value) != this._poolPlantEquipmentBaseData.ASSIGNORDER)
                            {
                                this._poolPlantEquipmentBaseData.SetDirty("ASSIGNORDER");
                                this._poolPlantEquipmentBaseData.ASSIGNORDER = ((int)value);
                                InternalOnPropertyChanged("ASSIGNORDER", this._poolPlantEquipmentBaseData.ASSIGNORDER);
                            }
                            if (IsEmptyValue(value))
                            {
                                this._poolPlantEquipmentBaseData.SetNull("ASSIGNORDER");
                            }
                            else
                            {
                                this._poolPlantEquipmentBaseData.SetNotNull("ASSIGNORDER");
                            }
                        }
                        else
                        {
                            result = new Result((long)ResultCode.ComponentInvalidValue, ResultSeverity.Error, base.LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", System.Convert.ToString(value)));
                        }
                        break;
                    }
                case "COMPKEY":
                    {
                        if (this.CanAutoLoad(name))
                        {
                            this.LoadByKey();
                        }
                        if (value is int)
                        {
                            if (((int)value) != this._poolPlantEquipmentBaseData.COMPKEY)
                            {
                                this._poolPlantEquipmentBaseData.SetDirty("COMPKEY");
                                this.IsValid = false;
                                this._poolPlantEquipmentBaseData.COMPKEY = ((int)value);
                                InternalOnPropertyChanged("COMPKEY", this._poolPlantEquipmentBaseData.COMPKEY);
                                
                                if (IsEmptyValue(value))
                                {
                                    SetDataValue("POOLEQKEY", NullDefault.IntDefault);
                                }
                                
                            }
                            if (IsEmptyValue(value))
                            {
                                this._poolPlantEquipmentBaseData.SetNull("COMPKEY");
                            }
                            else
                            {
                                this._poolPlantEquipmentBaseData.SetNotNull("COMPKEY");
                            }
                        }
                        else
                        {
                            result = new Result((long)ResultCode.ComponentInvalidValue, ResultSeverity.Error, base.LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", System.Convert.ToString(value)));
                        }
                        break;
                    }
                case "MODBY":
                    {
                        if (this.CanAutoLoad(name))
                        {
                            this.LoadByKey();
                        }
                        if (value is string)
                        {
                            if (((string)value) != this._poolPlantEquipmentBaseData.MODBY)
                            {
                                this._poolPlantEquipmentBaseData.SetDirty("MODBY");
                                this._poolPlantEquipmentBaseData.MODBY = ((string)value);
                                InternalOnPropertyChanged("MODBY", this._poolPlantEquipmentBaseData.MODBY);
                            }
                            if (IsEmptyValue(value))
                            {
                                this._poolPlantEquipmentBaseData.SetNull("MODBY");
                            }
                            else
                            {
                                this._poolPlantEquipmentBaseData.SetNotNull("MODBY");
                            }
                        }
                        else
                        {
                            result = new Result((long)ResultCode.ComponentInvalidValue, ResultSeverity.Error, base.LoadLocalString("Component_ErrorInvalidValue", name, "System.String", System.Convert.ToString(value)));
                        }
                        break;
                    }
                case "MODDTTM":
                    {
                        if (this.CanAutoLoad(name))
                        {
                            this.LoadByKey();
                        }
                        if (value is DateTime)
                        {
                            if (((DateTime)value) != this._poolPlantEquipmentBaseData.MODDTTM)
                            {
                                this._poolPlantEquipmentBaseData.SetDirty("MODDTTM");
                                this._poolPlantEquipmentBaseData.MODDTTM = ((DateTime)value);
                                InternalOnPropertyChanged("MODDTTM", this._poolPlantEquipmentBaseData.MODDTTM);
                            }
                            if (IsEmptyValue(value))
                            {
                                this._poolPlantEquipmentBaseData.SetNull("MODDTTM");
                            }
                            else
                            {
                                this._poolPlantEquipmentBaseData.SetNotNull("MODDTTM");
                            }
                        }
                        else
                        {
                            result = new Result((long)ResultCode.ComponentInvalidValue, ResultSeverity.Error, base.LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", System.Convert.ToString(value)));
                        }
                        break;
                    }
                case "POOLEQKEY":
                    {
                        if (value is int)
                        {
                            if (((int)value) != this._poolPlantEquipmentBaseData.POOLEQKEY)
                            {
                                this._poolPlantEquipmentBaseData.SetDirty("POOLEQKEY");
                                this.IsValid = false;
                                this.IsLoaded = false;
                                this._poolPlantEquipmentBaseData.POOLEQKEY = ((int)value);
                                NotifyParent();
                                InternalOnPropertyChanged("POOLEQKEY", this._poolPlantEquipmentBaseData.POOLEQKEY);
                            }
                            if (IsEmptyValue(value))
                            {
                                this._poolPlantEquipmentBaseData.SetNull("POOLEQKEY");
                            }
                            else
                            {
                                this._poolPlantEquipmentBaseData.SetNotNull("POOLEQKEY");
                            }
                        }
                        else
                        {
                            result = new Result((long)ResultCode.ComponentInvalidValue, ResultSeverity.Error, base.LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", System.Convert.ToString(value)));
                        }
                        break;
                    }
                case "POOLKEY":
                    {
                        if (this.CanAutoLoad(name))
                        {
                            this.LoadByKey();
                        }
                        if (value is int)
                        {
                            if (((int)value) != this._poolPlantEquipmentBaseData.POOLKEY)
                            {
                                this._poolPlantEquipmentBaseData.SetDirty("POOLKEY");
                                this.IsValid = false;
                                this._poolPlantEquipmentBaseData.POOLKEY = ((int)value);
                                InternalOnPropertyChanged("POOLKEY", this._poolPlantEquipmentBaseData.POOLKEY);
                                
                                if (IsEmptyValue(value))
                                {
                                    SetDataValue("POOLEQKEY", NullDefault.IntDefault);
                                }
                                
                            }
                            if (IsEmptyValue(value))
                            {
                                this._poolPlantEquipmentBaseData.SetNull("POOLKEY");
                            }
                            else
                            {
                                this._poolPlantEquipmentBaseData.SetNotNull("POOLKEY");
                            }
                        }
                        else
                        {
                            result = new Result((long)ResultCode.ComponentInvalidValue, ResultSeverity.Error, base.LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", System.Convert.ToString(value)));
                        }
                        break;
                    }
                default:
                    result = base.SetDataValue(name, value);
                    break;
            }
            return result;
        }

        /// <summary>
        /// Retrieve the structure size and default values for all fields
        /// </summary>
        public override void SetDefaultValues()
        {
            this._poolPlantEquipmentBaseData.ADDBY = NullDefault.StringDefault;
            this._poolPlantEquipmentBaseData.ADDDTTM = NullDefault.DateTimeDefault;
            this._poolPlantEquipmentBaseData.ASSIGNORDER = NullDefault.IntDefault;
            this._poolPlantEquipmentBaseData.COMPKEY = NullDefault.IntDefault;
            this._poolPlantEquipmentBaseData.MODBY = NullDefault.StringDefault;
            this._poolPlantEquipmentBaseData.MODDTTM = NullDefault.DateTimeDefault;
            this._poolPlantEquipmentBaseData.POOLEQKEY = NullDefault.IntDefault;
            this._poolPlantEquipmentBaseData.POOLKEY = NullDefault.IntDefault;
            base.SetDefaultValues();
        }
        #endregion Component Methods

        #region Structures
        [GeneratedCode("Example Software - Example Suite Rev 8.4.0.0", "8.4.0.0")]
        public class PoolPlantEquipmentBaseData : ComponentData<PoolPlantEquipmentBaseData>
        {
            public System.String ADDBY;
            public System.DateTime ADDDTTM;
            public System.Int32 ASSIGNORDER;
            public System.Int32 COMPKEY;
            public System.String MODBY;
            public System.DateTime MODDTTM;
            public System.Int32 POOLEQKEY;
            public System.Int32 POOLKEY;
            public PoolPlantEquipmentBaseData() : base(8)
            {
            }
            public override int GetColumnIndex(string name)
            {
                int nCol = -1;
                switch(name.ToUpper())
                {
                    case "ADDBY":
                        nCol = 0;
                        break;
                    case "ADDDTTM":
                        nCol = 1;
                        break;
                    case "ASSIGNORDER":
                        nCol = 2;
                        break;
                    case "COMPKEY":
                        nCol = 3;
                        break;
                    case "MODBY":
                        nCol = 4;
                        break;
                    case "MODDTTM":
                        nCol = 5;
                        break;
                    case "POOLEQKEY":
                        nCol = 6;
                        break;
                    case "POOLKEY":
                        nCol = 7;
                        break;
                }
                return nCol;
            }
                        protected override void Copy(PoolPlantEquipmentBaseData from, PoolPlantEquipmentBaseData to)
            {
                to.ADDBY = from.ADDBY;
                to.ADDDTTM = from.ADDDTTM;
                to.ASSIGNORDER = from.ASSIGNORDER;
                to.COMPKEY = from.COMPKEY;
                to.MODBY = from.MODBY;
                to.MODDTTM = from.MODDTTM;
                to.POOLEQKEY = from.POOLEQKEY;
                to.POOLKEY = from.POOLKEY;
            }
        }
        #endregion Structures
    }
}
