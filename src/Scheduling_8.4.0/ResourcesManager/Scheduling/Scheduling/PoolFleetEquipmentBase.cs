namespace Welririx.ResourcesManager.Scheduling
{
    using GeneratedCodeAttribute = System.CodeDom.Compiler.GeneratedCodeAttribute;
    using ClientVisibilityAttribute = Welririx.Core.Attributes.ClientVisibilityAttribute;

    /// <summary>
    /// Class Name: ResourcesManager.Scheduling.PoolFleetEquipmentBase
    /// Description: The PoolFleetEquipment BaseClass is to be used by the PoolFleetEquipment Class and the PoolFleetEquipment Business Rules should NOT be Included in here.
    /// </summary>
    /// <datasource>
    /// ResourcesManager.Scheduling#ResourcesManager_Scheduling#POOLFLEETEQUIP
    /// </datasource>
    [GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
    public abstract class PoolFleetEquipmentBase : Welririx.Core.Business.LinkComponent, IPoolFleetEquipmentBase
    {
        /// <summary>
        /// An instance of Welririx.Core.Data.SchemaTable for this class. This is automatically created via the GetSchemaTable() static method.
        /// </summary>
        protected static Welririx.Core.Data.SchemaTable m_SchemaTable;
        /// <summary>
        /// Internal class used to store all the class members.
        /// </summary>
        PoolFleetEquipmentBaseData _poolFleetEquipmentBaseData = new PoolFleetEquipmentBaseData();
        /// <summary>
        /// The base constructor for the PoolFleetEquipmentBase class.
        /// </summary>
        public PoolFleetEquipmentBase()
            : base()
        {
            m_sTableName = "POOLFLEETEQUIP";

            //create the keys
            this.KeyColumns.Add(new Welririx.Core.Data.DBRef(m_sTableName, "POOLEQKEY"));

            //create the id columns
            this.IDColumns.Add(new Welririx.Core.Data.DBRef(m_sTableName, "COMPKEY"));

            this.IDColumns.Add(new Welririx.Core.Data.DBRef(m_sTableName, "POOLKEY"));

            // setup the parent linkages
            this.ParentLinkages.Add(new Welririx.Core.Data.DBParentLinkage("POOLKEY", "POOLTYPEKEY", "POOLFEQTYPE"));
			
            //setup default values
            this.SetDefaultValues();
        }

        /// <summary>
        /// The base constructor for the PoolFleetEquipmentBase class.
        /// </summary>
        /// <param name="info">serialization info</param>
        /// <param name="context">streaming context</param>
        public PoolFleetEquipmentBase(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
            : base(info, context)
        {
            m_sTableName = "POOLFLEETEQUIP";

            //create the keys
            this.KeyColumns.Add(new Welririx.Core.Data.DBRef(m_sTableName, "POOLEQKEY"));

            //create the id columns
            this.IDColumns.Add(new Welririx.Core.Data.DBRef(m_sTableName, "COMPKEY"));

            this.IDColumns.Add(new Welririx.Core.Data.DBRef(m_sTableName, "POOLKEY"));

            // setup the parent linkages
            this.ParentLinkages.Add(new Welririx.Core.Data.DBParentLinkage("POOLKEY", "POOLTYPEKEY", "POOLFEQTYPE"));
			
            //setup default values
            this.SetDefaultValues();
        }

        /// <summary>
        /// Property: Asset
        /// The Asset for this PoolFleetEquipment.
        /// </summary>
        /// <exception cref="Welririx.Core.ResultException">if there is problem loading the columns used by this property.</exception>
        /// <value>
        /// <para>Type: Welririx.AssetManagement.Asset</para>
        /// <para>DotNet Type: Welririx.AssetManagement.IAsset</para>
        /// <para>Required: True</para>
        /// <para>Length: 0</para>
        /// <para>Default: </para>
        /// <para>Control Type: Link</para>
        /// <para>Data Key: False</para>
        /// <para>Data Type: Int32</para>
        /// <para>Data Length: 0</para>
        /// <para>Data Filters: </para>
        /// <para>Data Table: POOLFLEETEQUIP</para>
        /// <para>Data Column: COMPKEY</para>
        /// </value>
        public virtual Welririx.AssetManagement.IAsset Asset
        {
            get
            {
                if (this.CanAutoLoad("COMPKEY"))
                {
                    this.LoadByKey();
                }

                Welririx.Core.Result oResult = null;
                Welririx.Core.Business.IComponent oIComponent = null;
                
				if (_poolFleetEquipmentBaseData.COMPKEY == Welririx.Core.Business.NullDefault.IntDefault)
				{
					_poolFleetEquipmentBaseData.COMPKEY = 1;
					_poolFleetEquipmentBaseData.SetNotNull("COMPKEY");
                }
				

                oResult = this.GetChild("Welririx.AssetManagement.Asset", "Asset", ref oIComponent, true);

                // could not load the record, load the null default
                if (oResult[0].Code == 30)
                {
                    ((Welririx.AssetManagement.IAsset)oIComponent).AssetKey = _poolFleetEquipmentBaseData.COMPKEY;
                }
                else
                {
					// Sometimes this property will not have been loaded
					// Also sometimes, when we sort values, it might be returning the default config value
					// To get around this, load the attribute back in to the member.
					if(oIComponent != null)
					{
						_poolFleetEquipmentBaseData.COMPKEY = ((Welririx.AssetManagement.IAsset)oIComponent).AssetKey;
                        this.InternalOnPropertyChanged("COMPKEY",_poolFleetEquipmentBaseData.COMPKEY);
					}
                }               

                return (Welririx.AssetManagement.IAsset)oIComponent;
            }
            set
            {
                if (this.CanAutoLoad("COMPKEY"))
                {
                    this.LoadByKey();
                }

                bool bChange = false;

                // check if we are removing a link OR we are adding a link
                if (((value == null) && (_poolFleetEquipmentBaseData.COMPKEY != Welririx.Core.Business.NullDefault.IntDefault)) ||
                    ((value != null) && (_poolFleetEquipmentBaseData.COMPKEY != value.AssetKey)))
                {
                    _poolFleetEquipmentBaseData.SetDirty("COMPKEY");
                    bChange = true;
                    // we will need to check its validity again since there is a link now...
                    this.IsValid = false;

                    if ((Welririx.Core.Business.Component.IsEmptyValue(value)))
                    {
                        this.PoolEquipmentKey = Welririx.Core.Business.NullDefault.IntDefault;
                    }
                }

                // when value is null or the key is a null key (0) then the setting the parent to null
                // via the RemoveChild method, otherwise set the parent link via the SetChild method
                if ((value == null) || (value.AssetKey == 0))
                {
                    RemoveChild("Welririx.AssetManagement.Asset", "Asset");
					_poolFleetEquipmentBaseData.COMPKEY = 1;
                }
                else
                {
                    SetChild("Welririx.AssetManagement.Asset", "Asset", value );
					_poolFleetEquipmentBaseData.COMPKEY = value.AssetKey;
                }
                _poolFleetEquipmentBaseData.SetNotNull("COMPKEY");
                

                if (bChange)
                {
                    this.InternalOnPropertyChanged("COMPKEY",_poolFleetEquipmentBaseData.COMPKEY);
                }
            }
        }

        /// <summary>
        /// Property: OrderOfAssignment
        /// Defines the order of placement when additional Assets are assigned to the pool by the Pool Assignment Order routine.
        /// </summary>
        /// <exception cref="Welririx.Core.ResultException">if there is problem loading the column used by this property.</exception>
        /// <value>
        /// <para>Type: Int</para>
        /// <para>.NET Type: System.Int32</para>
        /// <para>NullValue Token: NullInteger</para>
        /// <para>Required: False</para>
        /// <para>Length: 0</para>
        /// <para>Default: </para>
        /// <para>Control Type: Numeric</para>
        /// <para>Data Key: False</para>
        /// <para>Data Type: Int32</para>
        /// <para>Data Length: 0</para>
        /// <para>Data Filters: </para>
        /// <para>Data Table: POOLFLEETEQUIP</para>
        /// <para>Data Column: ASSIGNORDER</para>
        /// </value>
        public virtual int OrderOfAssignment
        {
            get
            {
                if (this.CanAutoLoad("ASSIGNORDER"))
                {
                    this.LoadByKey();
                }

                return _poolFleetEquipmentBaseData.ASSIGNORDER;
            }
            set
            {
                if (this.CanAutoLoad("ASSIGNORDER"))
                {
                    this.LoadByKey();
                }

                bool bChange = false;
                if (_poolFleetEquipmentBaseData.ASSIGNORDER != value)
                {
                    _poolFleetEquipmentBaseData.SetDirty("ASSIGNORDER");
                    bChange = true;
                }
                // handle the null value
                if(Welririx.Core.Business.Component.IsEmptyValue(value))
                {
					_poolFleetEquipmentBaseData.SetNull("ASSIGNORDER");
					_poolFleetEquipmentBaseData.ASSIGNORDER = Welririx.Core.Business.NullDefault.IntDefault; 
                }
                else
                {
                    _poolFleetEquipmentBaseData.SetNotNull("ASSIGNORDER");
                    _poolFleetEquipmentBaseData.ASSIGNORDER = value;
                }
                

                if (bChange)
                {
                    this.InternalOnPropertyChanged("ASSIGNORDER",_poolFleetEquipmentBaseData.ASSIGNORDER);
                }
            }
        }

        /// <summary>
        /// Property: PoolEquipmentKey
        /// </summary>
        /// <value>
        /// <para>Type: AutoIncrement</para>
        /// <para>.NET Type: System.Int32</para>
        /// <para>NullValue Token: NullInteger</para>
        /// <para>Required: False</para>
        /// <para>Length: 0</para>
        /// <para>Default: </para>
        /// <para>Control Type: Numeric</para>
        /// <para>Data Key: True</para>
        /// <para>Data Type: Int32</para>
        /// <para>Data Length: 0</para>
        /// <para>Data Filters: </para>
        /// <para>Data Table: POOLFLEETEQUIP</para>
        /// <para>Data Column: POOLEQKEY</para>
        /// </value>
        public virtual int PoolEquipmentKey
        {
            get
            {
                return _poolFleetEquipmentBaseData.POOLEQKEY;
            }
            set
            {

                bool bParent = false;
                bool bChange = false;
                if (_poolFleetEquipmentBaseData.POOLEQKEY != value)
                {
                    _poolFleetEquipmentBaseData.SetDirty("POOLEQKEY");
                    bChange = true;
                    // we will need to check its validity again since the id changed.
                    this.IsValid = false;
                    // and force the object to reload the next time a request for an unloaded property is made
                    this.IsLoaded = false;
                    bParent = true;
                }
                
                // handle the null value
                if (Welririx.Core.Business.Component.IsEmptyValue(value))
                {
                    _poolFleetEquipmentBaseData.SetNull("POOLEQKEY");
					_poolFleetEquipmentBaseData.POOLEQKEY = Welririx.Core.Business.NullDefault.IntDefault;
                }
                else
                {
                    _poolFleetEquipmentBaseData.SetNotNull("POOLEQKEY");
                    _poolFleetEquipmentBaseData.POOLEQKEY = value ;
                }

                if( bParent )
                {
                    this.NotifyParent();
                }

                if (bChange)
                {
                    this.InternalOnPropertyChanged("POOLEQKEY",_poolFleetEquipmentBaseData.POOLEQKEY);
                }
            }
        }

        /// <summary>
        /// Property: PoolType
        /// Pool type of the the PoolFleetEquipment.
        /// </summary>
        /// <exception cref="Welririx.Core.ResultException">If there is a problem loading the columns used by this property.</exception>
        /// <value>
        /// <para>Type: Welririx.ResourcesManager.Scheduling.PoolFleetEquipmentType</para>
        /// <para>DotNet Type: Welririx.ResourcesManager.Scheduling.IPoolFleetEquipmentType</para>
        /// <para>Required: True</para>
        /// <para>Length: 0</para>
        /// <para>Default: 1</para>
        /// <para>Control Type: Link</para>
        /// <para>Data Key: False</para>
        /// <para>Data Type: Int32</para>
        /// <para>Data Length: 0</para>
        /// <para>Data Filters: </para>
        /// <para>Data Table: POOLFLEETEQUIP</para>
        /// <para>Data Column: POOLKEY</para>
        /// </value>
        public virtual Welririx.ResourcesManager.Scheduling.IPoolFleetEquipmentType PoolType
        {
            get
            {
                if (this.CanAutoLoad("POOLKEY"))
                {
                    this.LoadByKey();
                }

                Welririx.Core.Result oResult = null;
                Welririx.Core.Business.IComponent oIComponent = null;
                
				if (_poolFleetEquipmentBaseData.POOLKEY == Welririx.Core.Business.NullDefault.IntDefault)
				{
					_poolFleetEquipmentBaseData.POOLKEY = 1;
					_poolFleetEquipmentBaseData.SetNotNull("POOLKEY");
                }
				

                oResult = this.GetChild("Welririx.ResourcesManager.Scheduling.PoolFleetEquipmentType", "PoolType", ref oIComponent, true);

                // could not load the record, load the null default
                if (oResult[0].Code == 30)
                {
                    ((Welririx.ResourcesManager.Scheduling.IPoolFleetEquipmentType)oIComponent).PoolTypeKey = _poolFleetEquipmentBaseData.POOLKEY;
                }
                else
                {
					// Sometimes this property will not have been loaded
					// Also sometimes, when we sort values, it might be returning the default config value
					// To get around this, load the attribute back in to the member.
					if(oIComponent != null)
					{
						_poolFleetEquipmentBaseData.POOLKEY = ((Welririx.ResourcesManager.Scheduling.IPoolFleetEquipmentType)oIComponent).PoolTypeKey;
                        this.InternalOnPropertyChanged("POOLKEY",_poolFleetEquipmentBaseData.POOLKEY);
					}
                }               

                return (Welririx.ResourcesManager.Scheduling.IPoolFleetEquipmentType)oIComponent;
            }
            set
            {
                if (this.CanAutoLoad("POOLKEY"))
                {
                    this.LoadByKey();
                }

                bool bChange = false;

                // check if we are removing a link OR we are adding a link
                if (((value == null) && (_poolFleetEquipmentBaseData.POOLKEY != Welririx.Core.Business.NullDefault.IntDefault)) ||
                    ((value != null) && (_poolFleetEquipmentBaseData.POOLKEY != value.PoolTypeKey)))
                {
                    _poolFleetEquipmentBaseData.SetDirty("POOLKEY");
                    bChange = true;
                    // we will need to check its validity again since there is a link now...
                    this.IsValid = false;

                    if ((Welririx.Core.Business.Component.IsEmptyValue(value)))
                    {
                        this.PoolEquipmentKey = Welririx.Core.Business.NullDefault.IntDefault;
                    }
                }

                // when value is null or the key is a null key (0) then the setting the parent to null
                // via the RemoveChild method, otherwise set the parent link via the SetChild method
                if ((value == null) || (value.PoolTypeKey == 0))
                {
                    RemoveChild("Welririx.ResourcesManager.Scheduling.PoolFleetEquipmentType", "PoolType");
					_poolFleetEquipmentBaseData.POOLKEY = 1;
                }
                else
                {
                    SetChild("Welririx.ResourcesManager.Scheduling.PoolFleetEquipmentType", "PoolType", value );
					_poolFleetEquipmentBaseData.POOLKEY = value.PoolTypeKey;
                }
                _poolFleetEquipmentBaseData.SetNotNull("POOLKEY");
                

                if (bChange)
                {
                    this.InternalOnPropertyChanged("POOLKEY",_poolFleetEquipmentBaseData.POOLKEY);
                }
            }
        }

        /// <summary>
        /// Product and License codes setting.
        /// </summary>
        public override string SystemLicense
        { 
            get
            {
                return "";
            }
        }


        /// <summary>
        /// Class member accessor used by some of the abstract methods of the base Component class.
        /// </summary>
        [ClientVisibility(Welririx.Core.Attributes.ClientVisibility.VisibilityLevel.Public)]
        public override Welririx.Core.Business.IComponentData UnderlyingDataStore
        {
            get
            {
                return _poolFleetEquipmentBaseData;
            }
        }

        /// <summary>
        /// Sets the <c>ValidationResult</c> to a Result of Failure if are required columns.
        /// </summary>
        /// <returns>
        /// A <c>Welririx.Core.ValidationResult</c> containing the results of the check.
        /// </returns>
        protected override Welririx.Core.Result CheckAllRequired()
        {
            Welririx.Core.Result oRequired = Welririx.Core.Result.Success;

            oRequired = base.CheckAllRequired();

			// Require PoolEquipmentKey
            if(this.IsNull("POOLEQKEY") && (this.ComponentStatus != Welririx.Core.Data.ComponentProcessStatus.Delete))
            {
                oRequired = oRequired.Add(new Welririx.Core.Result(6665002, Welririx.Core.ResultSeverity.Failure, LoadLocalString("Component_ErrorRequired", "PoolEquipmentKey", "PoolFleetEquipment")));
            }

            return oRequired;
        }

        /// <summary>
        /// Checks tbe validty of all child components contained within this component, removing invalid children objects. 
        /// </summary>
        /// <returns>Success if all checks pass, failure otherwise with reasons.</returns>
        protected override Welririx.Core.Result CheckChildrenInDatabase()
        {
            Welririx.Core.Result oFinalResult = Welririx.Core.Result.Success;
            Welririx.Core.Result oCheckResult = Welririx.Core.Result.Success;

            oFinalResult = base.CheckChildrenInDatabase();

            #region Asset

            if (this.Asset != null)
            {
                oCheckResult = this.Asset.CheckInDatabase();

                if (!oCheckResult.IsSuccess)
                {
                    oFinalResult = oFinalResult.Add(new Welririx.Core.Result(6665001, Welririx.Core.ResultSeverity.Failure, LoadLocalString("Component_ErrorInvalidRecord", "Asset")));
                    oFinalResult = oFinalResult.Add(oCheckResult);
                }

                // non-null and non-default Key? make sure the record is effective
                else if (this.IsDirty("COMPKEY") && !this.Asset.IsEffective && ((Welririx.Core.Business.IComponent)this.Asset).IsLoaded)
                {
                    // this FK record is NOT effective clearly anymore
                    oFinalResult = oFinalResult.Add(new Welririx.Core.Result(2029, Welririx.Core.ResultSeverity.Failure, LoadLocalString("Component_ErrorNotEffective", "Asset")));
                }
                else
                {
                    this.Asset = this.Asset; // Now trigger the event.
                }
            }

            #endregion

            #region PoolType

            if (this.PoolType != null)
            {
                oCheckResult = this.PoolType.CheckInDatabase();

                if (!oCheckResult.IsSuccess)
                {
                    oFinalResult = oFinalResult.Add(new Welririx.Core.Result(6665004, Welririx.Core.ResultSeverity.Failure, LoadLocalString("Component_ErrorInvalidRecord", "PoolType")));
                    oFinalResult = oFinalResult.Add(oCheckResult);
                }

                // non-null and non-default Key? make sure the record is effective
                else if (this.IsDirty("POOLKEY") && !this.PoolType.IsEffective && ((Welririx.Core.Business.IComponent)this.PoolType).IsLoaded)
                {
                    // this FK record is NOT effective clearly anymore
                    oFinalResult = oFinalResult.Add(new Welririx.Core.Result(2029, Welririx.Core.ResultSeverity.Failure, LoadLocalString("Component_ErrorNotEffective", "PoolType")));
                }
                else
                {
                    this.PoolType = this.PoolType; // Now trigger the event.
                }
            }

            #endregion

            return oFinalResult;
        }



        /// <summary>
        /// Generic method to retrieve the value of a column/property in this class.
        /// </summary>
        /// <param name="name">The name of the column to set the value of.</param>
        /// <returns>The value of the column/property requested.</returns>
        public override object GetDataValue(string name)
        {
            object oResult = null;
            switch (name.ToUpper())
            {
                case "ADDBY":

                    if (this.CanAutoLoad(name))
                    {
                        this.LoadByKey();
                    }

                    oResult = _poolFleetEquipmentBaseData.ADDBY;

                    break;
                case "ADDDTTM":

                    if (this.CanAutoLoad(name))
                    {
                        this.LoadByKey();
                    }

                    oResult = _poolFleetEquipmentBaseData.ADDDTTM;

                    break;
                case "ASSIGNORDER":

                    if (this.CanAutoLoad(name))
                    {
                        this.LoadByKey();
                    }

                    oResult = _poolFleetEquipmentBaseData.ASSIGNORDER;

                    break;
                case "COMPKEY":

                    if (this.CanAutoLoad(name))
                    {
                        this.LoadByKey();
                    }

                    oResult = _poolFleetEquipmentBaseData.COMPKEY;

                    break;
                case "MODBY":

                    if (this.CanAutoLoad(name))
                    {
                        this.LoadByKey();
                    }

                    oResult = _poolFleetEquipmentBaseData.MODBY;

                    break;
                case "MODDTTM":

                    if (this.CanAutoLoad(name))
                    {
                        this.LoadByKey();
                    }

                    oResult = _poolFleetEquipmentBaseData.MODDTTM;

                    break;
                case "POOLEQKEY":

                    oResult = _poolFleetEquipmentBaseData.POOLEQKEY;

                    break;
                case "POOLKEY":

                    if (this.CanAutoLoad(name))
                    {
                        this.LoadByKey();
                    }

                    oResult = _poolFleetEquipmentBaseData.POOLKEY;

                    break;

                default:
                    oResult = base.GetDataValue(name);
                    break;

            }
            return oResult;
        }

        /// <summary>
        /// Returns the Foreign Key Relationships of this class.
        /// </summary>
        /// <param name="oFKRelationships">A <see cref="Welririx.Core.Data.RelationPool"/> containing information about the foreign key relationships for this class.</param>
        /// <returns>A <see cref="Welririx.Core.Result"/> specifying the success or failure of this method.</returns>
        public static Welririx.Core.Result GetFKRelationships(ref Welririx.Core.Data.RelationPool oFKRelationships)
        {
            Welririx.Core.Result oResult = Welririx.Core.Result.Success;
            if (!oFKRelationships.ContainsKey("FK_POOLFLEETEQUIP_COMP1"))
            {
                Welririx.Core.Data.CRelation oCRelation = new Welririx.Core.Data.CRelation();
                oCRelation.Name = "FK_POOLFLEETEQUIP_COMP";
                oCRelation.FromProdFamAndTable = "ResourcesManager.Scheduling.POOLFLEETEQUIP";
                oCRelation.FromKey = "COMPKEY";
                oCRelation.ToProdFamAndTable = "AssetManagement.COMP";
                oCRelation.ToKey = "COMPKEY";
                oCRelation.CommonID = "PoolEquipments";
                oFKRelationships.Add("FK_POOLFLEETEQUIP_COMP1",oCRelation);
            }

            if (!oFKRelationships.ContainsKey("FK_POOLFLEETEQUIP_POOL1"))
            {
                Welririx.Core.Data.CRelation oCRelation = new Welririx.Core.Data.CRelation();
                oCRelation.Name = "FK_POOLFLEETEQUIP_POOL";
                oCRelation.FromProdFamAndTable = "ResourcesManager.Scheduling.POOLFLEETEQUIP";
                oCRelation.FromKey = "POOLKEY";
                oCRelation.ToProdFamAndTable = "ResourcesManager.Scheduling.POOLFEQTYPE";
                oCRelation.ToKey = "POOLTYPEKEY";
                oCRelation.CommonID = "PoolFleetEquipments";
                oFKRelationships.Add("FK_POOLFLEETEQUIP_POOL1",oCRelation);
            }

            return oResult;
        }

        /// <summary>
        /// This is used by LoadOnKeysFromDatabase and LoadOnDynamicFromDatabase methods when needing to check if the properties used by the method have been loaded or have changed.
        /// </summary>
        /// <param name="oTable">The table object (POOLFLEETEQUIP) containing the schema for the class.</param>
        /// <returns>The result of the method.</returns>
        public static Welririx.Core.Result GetSchemaTable(out Welririx.Core.Data.SchemaTable oTable)
        {
            Welririx.Core.Result oResult = Welririx.Core.Result.Success;
            if (m_SchemaTable == null)
            {
                lock (m_SchemaTableSync)
                {
                    if (m_SchemaTable == null)
                    {
                        oTable = new Welririx.Core.Data.SchemaTable();
                        oTable.Name = "POOLFLEETEQUIP";
                        oTable.Owner = "ResourcesManager_Scheduling";
                        oTable.CommonID = "PoolFleetEquipment";
                        oTable.ProductFamily = "ResourcesManager.Scheduling";
                        oTable.HasNullRec = true;
                        oTable.Moniker = "Welririx.ResourcesManager.Scheduling.PoolFleetEquipment";
                        oTable.TableType = Welririx.Core.Data.TableType.Standard;

					Welririx.Core.Data.SchemaColumn ADDBY = new Welririx.Core.Data.SchemaColumn();
					ADDBY.Name = "ADDBY";
					ADDBY.CommonID = "AddedBy";
					ADDBY.DataType = "V";
					ADDBY.ParentObject = oTable;
					ADDBY.Length = 30;
					ADDBY.UseSearchOrder = 0;
					ADDBY.ShowSearchOrder = 0;
					ADDBY.DefaultValue = "";
					ADDBY.HasCheckConstraint = false;
						oTable.Columns.Add("ADDBY", ADDBY);

					Welririx.Core.Data.SchemaColumn ADDDTTM = new Welririx.Core.Data.SchemaColumn();
					ADDDTTM.Name = "ADDDTTM";
					ADDDTTM.CommonID = "AddedDateTime";
					ADDDTTM.DataType = "T";
					ADDDTTM.ParentObject = oTable;
					ADDDTTM.Length = 0;
					ADDDTTM.UseSearchOrder = 0;
					ADDDTTM.ShowSearchOrder = 0;
					ADDDTTM.DefaultValue = "GETDATE()";
					ADDDTTM.HasCheckConstraint = false;
						oTable.Columns.Add("ADDDTTM", ADDDTTM);

					Welririx.Core.Data.SchemaColumn COMPKEY = new Welririx.Core.Data.SchemaColumn();
					COMPKEY.Name = "COMPKEY";
					COMPKEY.CommonID = "Asset";
					COMPKEY.DataType = "I";
					COMPKEY.ParentObject = oTable;
					COMPKEY.Length = 0;
					COMPKEY.UseSearchOrder = 0;
					COMPKEY.ShowSearchOrder = 0;
					COMPKEY.DefaultValue = "1";
					COMPKEY.HasCheckConstraint = false;
					COMPKEY.FKey = "AssetManagement.COMP";
					COMPKEY.FKeyAsCommonID = "AssetManagement.Asset";
					COMPKEY.FKeyColName = "COMPKEY";
					COMPKEY.Key = "UNIQUE";
					oTable.UniqueConstraintColl.Add("Asset");
						oTable.Columns.Add("COMPKEY", COMPKEY);

					Welririx.Core.Data.SchemaColumn MODBY = new Welririx.Core.Data.SchemaColumn();
					MODBY.Name = "MODBY";
					MODBY.CommonID = "LastModifiedBy";
					MODBY.DataType = "V";
					MODBY.ParentObject = oTable;
					MODBY.Length = 30;
					MODBY.UseSearchOrder = 0;
					MODBY.ShowSearchOrder = 0;
					MODBY.DefaultValue = "";
					MODBY.HasCheckConstraint = false;
						oTable.Columns.Add("MODBY", MODBY);

					Welririx.Core.Data.SchemaColumn MODDTTM = new Welririx.Core.Data.SchemaColumn();
					MODDTTM.Name = "MODDTTM";
					MODDTTM.CommonID = "LastModifiedDateTime";
					MODDTTM.DataType = "T";
					MODDTTM.ParentObject = oTable;
					MODDTTM.Length = 0;
					MODDTTM.UseSearchOrder = 0;
					MODDTTM.ShowSearchOrder = 0;
					MODDTTM.DefaultValue = "";
					MODDTTM.HasCheckConstraint = false;
						oTable.Columns.Add("MODDTTM", MODDTTM);

					Welririx.Core.Data.SchemaColumn ASSIGNORDER = new Welririx.Core.Data.SchemaColumn();
					ASSIGNORDER.Name = "ASSIGNORDER";
					ASSIGNORDER.CommonID = "OrderOfAssignment";
					ASSIGNORDER.DataType = "I";
					ASSIGNORDER.ParentObject = oTable;
					ASSIGNORDER.Length = 0;
					ASSIGNORDER.UseSearchOrder = 0;
					ASSIGNORDER.ShowSearchOrder = 0;
					ASSIGNORDER.DefaultValue = "";
					ASSIGNORDER.HasCheckConstraint = false;
						oTable.Columns.Add("ASSIGNORDER", ASSIGNORDER);

					Welririx.Core.Data.SchemaColumn POOLEQKEY = new Welririx.Core.Data.SchemaColumn();
					POOLEQKEY.Name = "POOLEQKEY";
					POOLEQKEY.CommonID = "PoolEquipmentKey";
					POOLEQKEY.DataType = "I";
					POOLEQKEY.ParentObject = oTable;
					POOLEQKEY.Length = 0;
					POOLEQKEY.UseSearchOrder = 0;
					POOLEQKEY.ShowSearchOrder = 0;
					POOLEQKEY.DefaultValue = "";
					POOLEQKEY.HasCheckConstraint = false;
					POOLEQKEY.Key = "PRIMARY";
					oTable.PrimaryKeyColl.Add("POOLEQKEY");
					POOLEQKEY.RefTable = "ZEQ_POOLFLEETEQUIP";
						oTable.Columns.Add("POOLEQKEY", POOLEQKEY);

					Welririx.Core.Data.SchemaColumn POOLKEY = new Welririx.Core.Data.SchemaColumn();
					POOLKEY.Name = "POOLKEY";
					POOLKEY.CommonID = "PoolType";
					POOLKEY.DataType = "I";
					POOLKEY.ParentObject = oTable;
					POOLKEY.Length = 0;
					POOLKEY.UseSearchOrder = 0;
					POOLKEY.ShowSearchOrder = 0;
					POOLKEY.DefaultValue = "1";
					POOLKEY.HasCheckConstraint = false;
					POOLKEY.FKey = "ResourcesManager.Scheduling.POOLFEQTYPE";
					POOLKEY.FKeyAsCommonID = "ResourcesManager.Scheduling.PoolFleetEquipmentType";
					POOLKEY.FKeyColName = "POOLTYPEKEY";
					POOLKEY.Key = "UNIQUE";
					oTable.UniqueConstraintColl.Add("PoolType");
						oTable.Columns.Add("POOLKEY", POOLKEY);

                        m_SchemaTable = oTable;
                    }
                }
            }

            //return it!
            oTable = m_SchemaTable;

            return oResult;
        }

        public static string GetTableNameOfChildCollection(string sFKCommonID)
        {
            return null;
        }

        /// <summary>
        /// This is used by LoadOnKeysFromDatabase and LoadOnDynamicFromDatabase methods when needing to check if the properties used by the method have been loaded or have changed.
        /// </summary>
        /// <param name="oTable">The table object (POOLFLEETEQUIP) containing the schema for the class.</param>
        /// <returns>The result of the method.</returns>
        protected override Welririx.Core.Result GetTheSchemaTable(out Welririx.Core.Data.SchemaTable oTable)
        {
            Welririx.Core.Result oResult = Welririx.Core.Result.Success;
            oTable = null;

            oResult = PoolFleetEquipmentBase.GetSchemaTable(out oTable);
            if(oResult.IsSuccess)
            {
                oResult = this.AppendParentClassColumnsToSchema(ref oTable);
            }
            return oResult;
        }

        /// <summary>
        /// Generic method to set the value of a column/property in this class.
        /// </summary>
        /// <param name="name">The name of the column to set the value of.</param>
        /// <param name="value">The value to set the column to.</param>
        /// <returns>The result of the method.</returns>
        public override Welririx.Core.Result SetDataValue(string name, object value)
        {
            Welririx.Core.Result oResult = Welririx.Core.Result.Success;

            switch (name.ToUpper())
            {
                case "ADDBY":

                    if (this.CanAutoLoad(name))
                    {
                        this.LoadByKey();
                    }

                    if (value is string)
                    {
                        if ((string)value != _poolFleetEquipmentBaseData.ADDBY)
                        {
                            _poolFleetEquipmentBaseData.SetDirty("ADDBY");
                            _poolFleetEquipmentBaseData.ADDBY = (string)value;
                            this.InternalOnPropertyChanged("ADDBY",_poolFleetEquipmentBaseData.ADDBY);
                        }

                        if(Welririx.Core.Business.Component.IsEmptyValue(value))
                        {
                            _poolFleetEquipmentBaseData.SetNull("ADDBY");
                        }
                        else
                        {
                            _poolFleetEquipmentBaseData.SetNotNull("ADDBY");
                        }
                    }
                    else
                    {
                        oResult = new Welririx.Core.Result((long)Welririx.Core.ResultCode.ComponentInvalidValue, Welririx.Core.ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidValue", name, "System.String", System.Convert.ToString(value)));
                    }
                    break;
                case "ADDDTTM":

                    if (this.CanAutoLoad(name))
                    {
                        this.LoadByKey();
                    }

                    if (value is System.DateTime)
                    {
                        if ((System.DateTime)value != _poolFleetEquipmentBaseData.ADDDTTM)
                        {
                            _poolFleetEquipmentBaseData.SetDirty("ADDDTTM");
                            _poolFleetEquipmentBaseData.ADDDTTM = (System.DateTime)value;
                            this.InternalOnPropertyChanged("ADDDTTM",_poolFleetEquipmentBaseData.ADDDTTM);
                        }

                        if(Welririx.Core.Business.Component.IsEmptyValue(value))
                        {
                            _poolFleetEquipmentBaseData.SetNull("ADDDTTM");
                        }
                        else
                        {
                            _poolFleetEquipmentBaseData.SetNotNull("ADDDTTM");
                        }
                    }
                    else
                    {
                        oResult = new Welririx.Core.Result((long)Welririx.Core.ResultCode.ComponentInvalidValue, Welririx.Core.ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", System.Convert.ToString(value)));
                    }
                    break;
                case "ASSIGNORDER":

                    if (this.CanAutoLoad(name))
                    {
                        this.LoadByKey();
                    }

                    if (value is int)
                    {
                        if ((int)value != _poolFleetEquipmentBaseData.ASSIGNORDER)
                        {
                            _poolFleetEquipmentBaseData.SetDirty("ASSIGNORDER");
                            _poolFleetEquipmentBaseData.ASSIGNORDER = (int)value;
                            this.InternalOnPropertyChanged("ASSIGNORDER",_poolFleetEquipmentBaseData.ASSIGNORDER);
                        }
                        
                        if(Welririx.Core.Business.Component.IsEmptyValue(value))
                        {
                            _poolFleetEquipmentBaseData.SetNull("ASSIGNORDER");
                        }
                        else
                        {
                            _poolFleetEquipmentBaseData.SetNotNull("ASSIGNORDER");
                        }
                    }
                    else
                    {
                        oResult = new Welririx.Core.Result((long)Welririx.Core.ResultCode.ComponentInvalidValue, Welririx.Core.ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", System.Convert.ToString(value)));
                    }
                    break;
                case "COMPKEY":

                    if (this.CanAutoLoad(name))
                    {
                        this.LoadByKey();
                    }

                    if (value is int)
                    {
                        if ((int)value != _poolFleetEquipmentBaseData.COMPKEY)
                        {
                            _poolFleetEquipmentBaseData.SetDirty("COMPKEY");
                            // the id changed, so we need to recheck the component to make sure it is still valid
                            this.IsValid = false;
                            _poolFleetEquipmentBaseData.COMPKEY = (int)value;
                            this.InternalOnPropertyChanged("COMPKEY",_poolFleetEquipmentBaseData.COMPKEY);

                            if(Welririx.Core.Business.Component.IsEmptyValue(value))
                            {
                                this.SetDataValue("POOLEQKEY", Welririx.Core.Business.NullDefault.IntDefault);
                            }
                        }
                        
                        if(Welririx.Core.Business.Component.IsEmptyValue(value))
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
                        oResult = new Welririx.Core.Result((long)Welririx.Core.ResultCode.ComponentInvalidValue, Welririx.Core.ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", System.Convert.ToString(value)));
                    }
                    break;
                case "MODBY":

                    if (this.CanAutoLoad(name))
                    {
                        this.LoadByKey();
                    }

                    if (value is string)
                    {
                        if ((string)value != _poolFleetEquipmentBaseData.MODBY)
                        {
                            _poolFleetEquipmentBaseData.SetDirty("MODBY");
                            _poolFleetEquipmentBaseData.MODBY = (string)value;
                            this.InternalOnPropertyChanged("MODBY",_poolFleetEquipmentBaseData.MODBY);
                        }

                        if(Welririx.Core.Business.Component.IsEmptyValue(value))
                        {
                            _poolFleetEquipmentBaseData.SetNull("MODBY");
                        }
                        else
                        {
                            _poolFleetEquipmentBaseData.SetNotNull("MODBY");
                        }
                    }
                    else
                    {
                        oResult = new Welririx.Core.Result((long)Welririx.Core.ResultCode.ComponentInvalidValue, Welririx.Core.ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidValue", name, "System.String", System.Convert.ToString(value)));
                    }
                    break;
                case "MODDTTM":

                    if (this.CanAutoLoad(name))
                    {
                        this.LoadByKey();
                    }

                    if (value is System.DateTime)
                    {
                        if ((System.DateTime)value != _poolFleetEquipmentBaseData.MODDTTM)
                        {
                            _poolFleetEquipmentBaseData.SetDirty("MODDTTM");
                            _poolFleetEquipmentBaseData.MODDTTM = (System.DateTime)value;
                            this.InternalOnPropertyChanged("MODDTTM",_poolFleetEquipmentBaseData.MODDTTM);
                        }

                        if(Welririx.Core.Business.Component.IsEmptyValue(value))
                        {
                            _poolFleetEquipmentBaseData.SetNull("MODDTTM");
                        }
                        else
                        {
                            _poolFleetEquipmentBaseData.SetNotNull("MODDTTM");
                        }
                    }
                    else
                    {
                        oResult = new Welririx.Core.Result((long)Welririx.Core.ResultCode.ComponentInvalidValue, Welririx.Core.ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", System.Convert.ToString(value)));
                    }
                    break;
                case "POOLEQKEY":

                    if (value is int)
                    {
                        if ((int)value != _poolFleetEquipmentBaseData.POOLEQKEY)
                        {
                            _poolFleetEquipmentBaseData.SetDirty("POOLEQKEY");
                            // the id changed, so we need to recheck the component to make sure it is still valid
                            this.IsValid = false;
                            // and force the object to reload the next time a request for an unloaded property is made
                            this.IsLoaded = false;
                            _poolFleetEquipmentBaseData.POOLEQKEY = (int)value;
                            this.NotifyParent();
                            this.InternalOnPropertyChanged("POOLEQKEY",_poolFleetEquipmentBaseData.POOLEQKEY);
                        }
                        
                        if(Welririx.Core.Business.Component.IsEmptyValue(value))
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
                        oResult = new Welririx.Core.Result((long)Welririx.Core.ResultCode.ComponentInvalidValue, Welririx.Core.ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", System.Convert.ToString(value)));
                    }
                    break;
                case "POOLKEY":

                    if (this.CanAutoLoad(name))
                    {
                        this.LoadByKey();
                    }

                    if (value is int)
                    {
                        if ((int)value != _poolFleetEquipmentBaseData.POOLKEY)
                        {
                            _poolFleetEquipmentBaseData.SetDirty("POOLKEY");
                            // the id changed, so we need to recheck the component to make sure it is still valid
                            this.IsValid = false;
                            _poolFleetEquipmentBaseData.POOLKEY = (int)value;
                            this.InternalOnPropertyChanged("POOLKEY",_poolFleetEquipmentBaseData.POOLKEY);

                            if(Welririx.Core.Business.Component.IsEmptyValue(value))
                            {
                                this.SetDataValue("POOLEQKEY", Welririx.Core.Business.NullDefault.IntDefault);
                            }
                        }
                        
                        if(Welririx.Core.Business.Component.IsEmptyValue(value))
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
                        oResult = new Welririx.Core.Result((long)Welririx.Core.ResultCode.ComponentInvalidValue, Welririx.Core.ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", System.Convert.ToString(value)));
                    }
                    break;

                default:
                    oResult = base.SetDataValue(name, value);
                    break;
            }

            return oResult;
        }

        /// <summary>
        /// This method resets some of <c>this</c> objects properties back to default - usually when the <c>ComponentStatus</c> returns to Uninitialized.
        /// </summary>
        public override void SetDefaultValues()
        {
            _poolFleetEquipmentBaseData.ADDBY = Welririx.Core.Business.NullDefault.StringDefault;
            _poolFleetEquipmentBaseData.ADDDTTM = Welririx.Core.Business.NullDefault.DateTimeDefault;
            _poolFleetEquipmentBaseData.ASSIGNORDER = Welririx.Core.Business.NullDefault.IntDefault;
            _poolFleetEquipmentBaseData.COMPKEY = Welririx.Core.Business.NullDefault.IntDefault;
            _poolFleetEquipmentBaseData.MODBY = Welririx.Core.Business.NullDefault.StringDefault;
            _poolFleetEquipmentBaseData.MODDTTM = Welririx.Core.Business.NullDefault.DateTimeDefault;
            _poolFleetEquipmentBaseData.POOLEQKEY = Welririx.Core.Business.NullDefault.IntDefault;
            _poolFleetEquipmentBaseData.POOLKEY = Welririx.Core.Business.NullDefault.IntDefault;
			
            base.SetDefaultValues();
        }

        /// <summary>
        /// A threadsync object used when creating the m_SchemaTable object.
        /// </summary>
        static object m_SchemaTableSync = new object();


        #region PoolFleetEquipmentBaseData class. This is the internal storage for this class.
        [GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
        public class PoolFleetEquipmentBaseData : Welririx.Core.Business.ComponentData <PoolFleetEquipmentBaseData>
        {
			public string ADDBY;
			public System.DateTime ADDDTTM;
			public int ASSIGNORDER;
			public int COMPKEY;
			public string MODBY;
			public System.DateTime MODDTTM;
			public int POOLEQKEY;
			public int POOLKEY;

            #region Constructors
            /// <summary>
            /// The constructor for the PoolFleetEquipmentBaseData object.
            /// </summary>
            public PoolFleetEquipmentBaseData() : base(8)
            {
            }
            #endregion

            /// <summary>
            /// A function to get the index of a member object by its column name.
            /// </summary>
            /// <param name="name">Data column name (for example: COL_SOMETHING).</param>
            /// <returns>Index in the array of the given object.</returns>
            public override int GetColumnIndex(string name)
            {
                int iIndex = -1;

                switch (name.ToUpper())
                {
					case "ADDBY":
						iIndex = 0;
						break;
					case "ADDDTTM":
						iIndex = 1;
						break;
					case "ASSIGNORDER":
						iIndex = 2;
						break;
					case "COMPKEY":
						iIndex = 3;
						break;
					case "MODBY":
						iIndex = 4;
						break;
					case "MODDTTM":
						iIndex = 5;
						break;
					case "POOLEQKEY":
						iIndex = 6;
						break;
					case "POOLKEY":
						iIndex = 7;
						break;
                }

                return iIndex;
            }

            /// <summary>
            /// A function to copy the values of all the member objects of the specified component to the target component.
            /// </summary>
            /// <param name="from">The data store from where to copy values.</param>
            /// <param name="to">The data store to copy values to.</param>
            protected override void Copy(PoolFleetEquipmentBaseData from, PoolFleetEquipmentBaseData to)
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

        #endregion
    }
}
