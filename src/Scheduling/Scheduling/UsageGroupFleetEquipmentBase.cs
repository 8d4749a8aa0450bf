using System;
using System.Xml.Schema;
using System.Data;
using System.CodeDom.Compiler;
using Welririx.Core;
using Welririx.Core.Data;
using Welririx.Core.Business;
using Welririx.ResourcesManager.Scheduling;

namespace Welririx.ResourcesManager.Scheduling
{
	[GeneratedCode("Contoso Code Generator - Public Sector Rev 8.4.0.0", "8.4.0.0")]
	public abstract class UsageGroupFleetEquipmentBase : Welririx.Core.Business.LinkComponent, IUsageGroupFleetEquipmentBase
	{
		#region Members

        private UsageGroupFleetEquipmentBaseData _usageGroupFleetEquipmentBaseData = new UsageGroupFleetEquipmentBaseData();
        protected static Welririx.Core.Data.SchemaTable m_SchemaTable;
        private static object m_SchemaTableSync = new object();
        [GeneratedCode("Contoso Code Generator - Public Sector Rev 8.4.0.0", "8.4.0.0")]
        public class UsageGroupFleetEquipmentBaseData : Welririx.Core.Business.ComponentData<UsageGroupFleetEquipmentBase.UsageGroupFleetEquipmentBaseData>
        {
            public string ADDBY;
            public DateTime ADDDTTM;
			public Int32 COMPKEY;
			public Int32 GROUPKEY;
			public Int32 GRPEQKEY;
            public string MODBY;
            public DateTime MODDTTM;

            public UsageGroupFleetEquipmentBaseData() : base(7)
            {
			}
            public override int GetColumnIndex(string name)
            {
                int index = -1;
                switch (name.ToUpper())
                {
                        case "ADDBY":
                            index = 0;
                            break;

                        case "ADDDTTM":
                            index = 1;
                            break;

                        case "COMPKEY":
                            index = 2;
                            break;

                        case "GROUPKEY":
                            index = 3;
                            break;

                        case "GRPEQKEY":
                            index = 4;
                            break;

                        case "MODBY":
                            index = 5;
                            break;

                        case "MODDTTM":
                            index = 6;
                            break;
                }
                return index;
            }
            protected override void Copy(UsageGroupFleetEquipmentBase.UsageGroupFleetEquipmentBaseData from, UsageGroupFleetEquipmentBase.UsageGroupFleetEquipmentBaseData to)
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
		#endregion

		#region Constructors

		/// <summary>
		/// UsageGroupFleetEquipment constructor
		/// </summary>
		public UsageGroupFleetEquipmentBase()
		{
			m_sTableName = "USGGROUPFEQ";
			KeyColumns.Add(new Welririx.Core.Data.DBRef(m_sTableName, "GRPEQKEY"));
			IDColumns.Add(new Welririx.Core.Data.DBRef(m_sTableName, "COMPKEY"));
			IDColumns.Add(new Welririx.Core.Data.DBRef(m_sTableName, "GROUPKEY"));
			ParentLinkages.Add(new Welririx.Core.Data.DBParentLinkage("GROUPKEY", "USGGROUPKEY", "USGGROUPTYPE"));
			SetDefaultValues();
		}

		/// <summary>
		/// Deserialization constructor for UsageGroupFleetEquipment
		/// </summary>
		public UsageGroupFleetEquipmentBase(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context) 
		{
			m_sTableName = "USGGROUPFEQ";
			KeyColumns.Add(new Welririx.Core.Data.DBRef(m_sTableName, "GRPEQKEY"));
			IDColumns.Add(new Welririx.Core.Data.DBRef(m_sTableName, "COMPKEY"));
			IDColumns.Add(new Welririx.Core.Data.DBRef(m_sTableName, "GROUPKEY"));
			ParentLinkages.Add(new Welririx.Core.Data.DBParentLinkage("GROUPKEY", "USGGROUPKEY", "USGGROUPTYPE"));
			SetDefaultValues();
		}

		#endregion

        #region Data Access

		[Welririx.Core.Attributes.ClientVisibility(Welririx.Core.Attributes.ClientVisibility.VisibilityLevel.AllClients)]
        public override IComponentData UnderlyingDataStore
        {
            get { return  _usageGroupFleetEquipmentBaseData; }
        }
		/// <summary>
		/// The Welririx.AssetManagement.Asset component for field COMPKEY.
		/// </summary>
		public virtual Welririx.AssetManagement.IAsset Asset
		{
			get
			{
                if ((this.CanAutoLoad("COMPKEY")))
                {
                    LoadByKey();
                }
				
                Result loadResult = null;
                Welririx.Core.Business.IComponent child = null;
                if (_usageGroupFleetEquipmentBaseData.COMPKEY == NullDefault.IntDefault)
                {
                    _usageGroupFleetEquipmentBaseData.COMPKEY = 1;
                    _usageGroupFleetEquipmentBaseData.SetNotNull("COMPKEY");
                }
				
                loadResult = base.GetChild("Welririx.AssetManagement.Asset", "Asset", ref child, true);
                
                if (loadResult[0].Code == 30)
                {
                    ((Welririx.AssetManagement.IAssetBase) child).AssetKey = _usageGroupFleetEquipmentBaseData.COMPKEY;
                } 
                else if (child != null)
                {
                    _usageGroupFleetEquipmentBaseData.COMPKEY = ((Welririx.AssetManagement.IAssetBase) child).AssetKey;
                    this.InternalOnPropertyChanged("COMPKEY", _usageGroupFleetEquipmentBaseData.COMPKEY);
                }
				
                return (Welririx.AssetManagement.IAsset)child;
			}

			set
            {
                if ((this.CanAutoLoad("COMPKEY")))
                {
                    LoadByKey();
                }
   
				bool fireEvent = false;

                if ((((value == null) && (_usageGroupFleetEquipmentBaseData.COMPKEY != NullDefault.IntDefault))
							|| ((value != null) && (_usageGroupFleetEquipmentBaseData.COMPKEY != value.AssetKey))))
                {
                    _usageGroupFleetEquipmentBaseData.SetDirty("COMPKEY");
                    fireEvent = true;
                    IsValid = false;
                    if (IsEmptyValue(value))
                    {
						GroupAssetKey = NullDefault.IntDefault;
                    }
				
                }
				

                if ((value == null) || (value.AssetKey == 0))
                {
					base.RemoveChild("Welririx.AssetManagement.Asset", "Asset");
                    _usageGroupFleetEquipmentBaseData.COMPKEY = 1;
                }
                else
                {
                    base.SetChild("Welririx.AssetManagement.Asset", "Asset", value);
                    _usageGroupFleetEquipmentBaseData.COMPKEY = value.AssetKey;
                }
                _usageGroupFleetEquipmentBaseData.SetNotNull("COMPKEY");
				if(fireEvent)
                {
                    InternalOnPropertyChanged("COMPKEY", _usageGroupFleetEquipmentBaseData.COMPKEY);
                }
            }
		}

		/// <summary>
		/// Gets or sets the Welririx.ResourcesManager.Scheduling.UsageGroupFleetEquipment.GroupAssetKey value for the component.
		/// Group Asset Key code
		/// </summary>
		public virtual int GroupAssetKey
		{
			get
			{
				return _usageGroupFleetEquipmentBaseData.GRPEQKEY;
			}
			set
			{
				
				bool fireParentChildChange = false;
				bool fireEvent = false;
				if(_usageGroupFleetEquipmentBaseData.GRPEQKEY != value)
				{
					_usageGroupFleetEquipmentBaseData.SetDirty("GRPEQKEY");
					fireEvent = true;
					IsValid = false;
					IsLoaded = false;
					fireParentChildChange = true;
				}
				
				if (IsEmptyValue(value))
				{
					_usageGroupFleetEquipmentBaseData.SetNull("GRPEQKEY");
                    _usageGroupFleetEquipmentBaseData.GRPEQKEY = NullDefault.IntDefault;
				}
				else
				{
					_usageGroupFleetEquipmentBaseData.SetNotNull("GRPEQKEY");
					_usageGroupFleetEquipmentBaseData.GRPEQKEY = value;
				}
				
				if (fireParentChildChange)
				{
					NotifyParent();
				}
				
				if (fireEvent)
				{
					InternalOnPropertyChanged("GRPEQKEY", _usageGroupFleetEquipmentBaseData.GRPEQKEY);
				}
			}
		}

		/// <summary>
		/// The Welririx.ResourcesManager.Scheduling.USGGROUPTYPE component for field GROUPKEY.
		/// </summary>
		public virtual Welririx.ResourcesManager.Scheduling.IUsageGroupType UsageGroup
		{
			get
			{
                if ((this.CanAutoLoad("GROUPKEY")))
                {
                    LoadByKey();
                }
				
                Result loadResult = null;
                Welririx.Core.Business.IComponent child = null;
                if (_usageGroupFleetEquipmentBaseData.GROUPKEY == NullDefault.IntDefault)
                {
                    _usageGroupFleetEquipmentBaseData.GROUPKEY = 1;
                    _usageGroupFleetEquipmentBaseData.SetNotNull("GROUPKEY");
                }
				
                loadResult = base.GetChild("Welririx.ResourcesManager.Scheduling.UsageGroupType", "UsageGroup", ref child, true);
                
                if (loadResult[0].Code == 30)
                {
                    ((Welririx.ResourcesManager.Scheduling.IUsageGroupTypeBase) child).UsageGroupKey = _usageGroupFleetEquipmentBaseData.GROUPKEY;
                } 
                else if (child != null)
                {
                    _usageGroupFleetEquipmentBaseData.GROUPKEY = ((Welririx.ResourcesManager.Scheduling.IUsageGroupTypeBase) child).UsageGroupKey;
                    this.InternalOnPropertyChanged("GROUPKEY", _usageGroupFleetEquipmentBaseData.GROUPKEY);
                }
				
                return (Welririx.ResourcesManager.Scheduling.IUsageGroupType)child;
			}

			set
            {
                if ((this.CanAutoLoad("GROUPKEY")))
                {
                    LoadByKey();
                }
   
				bool fireEvent = false;

                if ((((value == null) && (_usageGroupFleetEquipmentBaseData.GROUPKEY != NullDefault.IntDefault))
							|| ((value != null) && (_usageGroupFleetEquipmentBaseData.GROUPKEY != value.UsageGroupKey))))
                {
                    _usageGroupFleetEquipmentBaseData.SetDirty("GROUPKEY");
                    fireEvent = true;
                    IsValid = false;
                    if (IsEmptyValue(value))
                    {
						GroupAssetKey = NullDefault.IntDefault;
                    }
				
                }
				

                if ((value == null) || (value.UsageGroupKey == 0))
                {
					base.RemoveChild("Welririx.ResourcesManager.Scheduling.UsageGroupType", "UsageGroup");
                    _usageGroupFleetEquipmentBaseData.GROUPKEY = 1;
                }
                else
                {
                    base.SetChild("Welririx.ResourcesManager.Scheduling.UsageGroupType", "UsageGroup", value);
                    _usageGroupFleetEquipmentBaseData.GROUPKEY = value.UsageGroupKey;
                }
                _usageGroupFleetEquipmentBaseData.SetNotNull("GROUPKEY");
				if(fireEvent)
                {
                    InternalOnPropertyChanged("GROUPKEY", _usageGroupFleetEquipmentBaseData.GROUPKEY);
                }
            }
		}

		/// <summary>
		/// The license under which this component is distributed.
		/// </summary>
        public override string SystemLicense
		{
			get
			{
				return "";
			}
		}

		#endregion

		#region Rule Methods

        protected override Result  CheckAllRequired()
        {	            Result result = Result.Success;

            result = base.CheckAllRequired();

            if ((IsNull("GRPEQKEY")) && (base.ComponentStatus != Welririx.Core.Data.ComponentProcessStatus.Delete))
            {
                result = result.Add(new Result(6637004, ResultSeverity.Error, base.LoadLocalString("Component_ErrorRequired", new string[]{ "GroupAssetKey", "UsageGroupFleetEquipment"}))); 
            }


            return result;
        }
        protected override Result  CheckChildrenInDatabase()
        {	            Result result = Result.Success;

            Result checkInDatabaseResult = Result.Success;

            result = base.CheckChildrenInDatabase();

            if (this.Asset != null)
            {
                checkInDatabaseResult = ((Welririx.Core.Business.IComponent)Asset).CheckInDatabase();
                if (!checkInDatabaseResult.IsSuccess)
                {
                    result = result.Add(new Result(6637001, ResultSeverity.Error, base.LoadLocalString("Component_ErrorInvalidRecord", new string[]{ "Asset"}))); 
                    result = result.Add(checkInDatabaseResult);
                }
                else if (this.IsDirty("COMPKEY")  && !((Welririx.Core.Business.IComponent)this.Asset).IsEffective && ((Welririx.Core.Business.IReadOnlyComponent)this.Asset).IsLoaded)
                {
                    result = result.Add(new Result(2029, ResultSeverity.Error, base.LoadLocalString("Component_ErrorNotEffective", new string[] { "Asset" }))); 
                }
                else
                {
                    Asset = Asset;
                }

            }
            if (this.UsageGroup != null)
            {
                checkInDatabaseResult = ((Welririx.Core.Business.IComponent)UsageGroup).CheckInDatabase();
                if (!checkInDatabaseResult.IsSuccess)
                {
                    result = result.Add(new Result(6637003, ResultSeverity.Error, base.LoadLocalString("Component_ErrorInvalidRecord", new string[]{ "UsageGroup"}))); 
                    result = result.Add(checkInDatabaseResult);
                }
                else if (this.IsDirty("GROUPKEY")  && !((Welririx.Core.Business.IComponent)this.UsageGroup).IsEffective && ((Welririx.Core.Business.IReadOnlyComponent)this.UsageGroup).IsLoaded)
                {
                    result = result.Add(new Result(2029, ResultSeverity.Error, base.LoadLocalString("Component_ErrorNotEffective", new string[] { "UsageGroup" }))); 
                }
                else
                {
                    UsageGroup = UsageGroup;
                }

            }

            return result;
        }
		#endregion

		#region Default and Null Values

		/// <summary>
		/// Set all the fields to default values.
		/// </summary>
		public override void SetDefaultValues()
		{
            _usageGroupFleetEquipmentBaseData.ADDBY = NullDefault.StringDefault;
            _usageGroupFleetEquipmentBaseData.ADDDTTM = NullDefault.DateTimeDefault;
            _usageGroupFleetEquipmentBaseData.COMPKEY = NullDefault.IntDefault;
            _usageGroupFleetEquipmentBaseData.GROUPKEY = NullDefault.IntDefault;
            _usageGroupFleetEquipmentBaseData.GRPEQKEY = NullDefault.IntDefault;
            _usageGroupFleetEquipmentBaseData.MODBY = NullDefault.StringDefault;
            _usageGroupFleetEquipmentBaseData.MODDTTM = NullDefault.DateTimeDefault;
			base.SetDefaultValues();
		}


		#endregion

		#region Schema Methods

		public static Result GetFKRelationships(ref RelationPool oFKRelationships)
		{
			Result oResult = Result.Success;
			if (!oFKRelationships.ContainsKey("FK_USGGROUPFEQ_FEQ1"))
			{
				Welririx.Core.Data.CRelation relation = new Welririx.Core.Data.CRelation();
				relation.Name = "FK_USGGROUPFEQ_FEQ";
				relation.FromProdFamAndTable = "ResourcesManager.Scheduling.USGGROUPFEQ";
				relation.FromKey = "COMPKEY";
				relation.ToProdFamAndTable = "AssetManagement.COMP";
				relation.ToKey = "COMPKEY";
				relation.CommonID = "UsageGroupEquipments";
				oFKRelationships.Add("FK_USGGROUPFEQ_FEQ1", relation);
			}
			if (!oFKRelationships.ContainsKey("FK_USGGROUPFEQ_GRP1"))
			{
				Welririx.Core.Data.CRelation relation = new Welririx.Core.Data.CRelation();
				relation.Name = "FK_USGGROUPFEQ_GRP";
				relation.FromProdFamAndTable = "ResourcesManager.Scheduling.USGGROUPFEQ";
				relation.FromKey = "GROUPKEY";
				relation.ToProdFamAndTable = "ResourcesManager.Scheduling.USGGROUPTYPE";
				relation.ToKey = "USGGROUPKEY";
				relation.CommonID = "UsageGroupFleetEquipments";
				oFKRelationships.Add("FK_USGGROUPFEQ_GRP1", relation);
			}
			return oResult;
		}

		public static string GetTableNameOfChildCollection(string sFKCommonID)
		{
			return null;
		}

		public static Result GetSchemaTable(out Welririx.Core.Data.SchemaTable oTable)
        {
            Result oResult = Result.Success;
			if (m_SchemaTable == null)
			{
				lock(m_SchemaTableSync)
				{
                    if (m_SchemaTable == null)
                    {
                        oTable = new Welririx.Core.Data.SchemaTable();
				        oTable.Name  = "USGGROUPFEQ";
						oTable.Owner  = "ResourcesManager_Scheduling";
						oTable.CommonID = "UsageGroupFleetEquipment";
						oTable.ProductFamily = "ResourcesManager.Scheduling";
						oTable.HasNullRec = true;
						oTable.Moniker = "Welririx.ResourcesManager.Scheduling.UsageGroupFleetEquipment";
                        oTable.TableType = Welririx.Core.Data.TableType.Component;

				        Welririx.Core.Data.SchemaColumn colADDBY = new Welririx.Core.Data.SchemaColumn();
				        colADDBY.Name  = "ADDBY";
				        colADDBY.CommonID = "AddedBy";
						colADDBY.DataType = "V";
				        colADDBY.ParentObject = oTable;
						colADDBY.Length =  (short) 30;
				        colADDBY.UseSearchOrder = (short) 0;
				        colADDBY.ShowSearchOrder  = (short) 0;
				        colADDBY.DefaultValue  = "";
				        colADDBY.HasCheckConstraint = false;
				        oTable.Columns.Add("ADDBY", colADDBY);

				        Welririx.Core.Data.SchemaColumn colADDDTTM = new Welririx.Core.Data.SchemaColumn();
				        colADDDTTM.Name  = "ADDDTTM";
				        colADDDTTM.CommonID = "AddedDateTime";
						colADDDTTM.DataType = "T";
				        colADDDTTM.ParentObject = oTable;
						colADDDTTM.Length =  (short) 0;
				        colADDDTTM.UseSearchOrder = (short) 0;
				        colADDDTTM.ShowSearchOrder  = (short) 0;
				        colADDDTTM.DefaultValue  = "GETDATE()";
				        colADDDTTM.HasCheckConstraint = false;
				        oTable.Columns.Add("ADDDTTM", colADDDTTM);

				        Welririx.Core.Data.SchemaColumn colCOMPKEY = new Welririx.Core.Data.SchemaColumn();
				        colCOMPKEY.Name  = "COMPKEY";
				        colCOMPKEY.CommonID = "Asset";
						colCOMPKEY.DataType = "I";
				        colCOMPKEY.ParentObject = oTable;
						colCOMPKEY.Length =  (short) 0;
				        colCOMPKEY.UseSearchOrder = (short) 0;
				        colCOMPKEY.ShowSearchOrder  = (short) 0;
				        colCOMPKEY.DefaultValue  = "1";
				        colCOMPKEY.HasCheckConstraint = false;
				        colCOMPKEY.FKey = "AssetManagement.COMP";
						colCOMPKEY.FKeyAsCommonID  = "AssetManagement.Asset";
						colCOMPKEY.FKeyColName  = "COMPKEY";
				        colCOMPKEY.Key  = "UNIQUE";
				        oTable.UniqueConstraintColl.Add("Asset");
				        oTable.Columns.Add("COMPKEY", colCOMPKEY);

				        Welririx.Core.Data.SchemaColumn colGRPEQKEY = new Welririx.Core.Data.SchemaColumn();
				        colGRPEQKEY.Name  = "GRPEQKEY";
				        colGRPEQKEY.CommonID = "GroupAssetKey";
						colGRPEQKEY.DataType = "I";
				        colGRPEQKEY.ParentObject = oTable;
						colGRPEQKEY.Length =  (short) 0;
				        colGRPEQKEY.UseSearchOrder = (short) 0;
				        colGRPEQKEY.ShowSearchOrder  = (short) 0;
				        colGRPEQKEY.DefaultValue  = "";
				        colGRPEQKEY.HasCheckConstraint = false;
				        colGRPEQKEY.Key  = "PRIMARY";
				        colGRPEQKEY.RefTable = "ZEQ_USGGROUPFEQ";
                        oTable.PrimaryKeyColl.Add("GRPEQKEY");
				        oTable.Columns.Add("GRPEQKEY", colGRPEQKEY);

				        Welririx.Core.Data.SchemaColumn colMODBY = new Welririx.Core.Data.SchemaColumn();
				        colMODBY.Name  = "MODBY";
				        colMODBY.CommonID = "LastModifiedBy";
						colMODBY.DataType = "V";
				        colMODBY.ParentObject = oTable;
						colMODBY.Length =  (short) 30;
				        colMODBY.UseSearchOrder = (short) 0;
				        colMODBY.ShowSearchOrder  = (short) 0;
				        colMODBY.DefaultValue  = "";
				        colMODBY.HasCheckConstraint = false;
				        oTable.Columns.Add("MODBY", colMODBY);

				        Welririx.Core.Data.SchemaColumn colMODDTTM = new Welririx.Core.Data.SchemaColumn();
				        colMODDTTM.Name  = "MODDTTM";
				        colMODDTTM.CommonID = "LastModifiedDateTime";
						colMODDTTM.DataType = "T";
				        colMODDTTM.ParentObject = oTable;
						colMODDTTM.Length =  (short) 0;
				        colMODDTTM.UseSearchOrder = (short) 0;
				        colMODDTTM.ShowSearchOrder  = (short) 0;
				        colMODDTTM.DefaultValue  = "";
				        colMODDTTM.HasCheckConstraint = false;
				        oTable.Columns.Add("MODDTTM", colMODDTTM);

				        Welririx.Core.Data.SchemaColumn colGROUPKEY = new Welririx.Core.Data.SchemaColumn();
				        colGROUPKEY.Name  = "GROUPKEY";
				        colGROUPKEY.CommonID = "UsageGroup";
						colGROUPKEY.DataType = "I";
				        colGROUPKEY.ParentObject = oTable;
						colGROUPKEY.Length =  (short) 0;
				        colGROUPKEY.UseSearchOrder = (short) 0;
				        colGROUPKEY.ShowSearchOrder  = (short) 0;
				        colGROUPKEY.DefaultValue  = "1";
				        colGROUPKEY.HasCheckConstraint = false;
				        colGROUPKEY.FKey = "ResourcesManager.Scheduling.USGGROUPTYPE";
						colGROUPKEY.FKeyAsCommonID  = "ResourcesManager.Scheduling.UsageGroupType";
						colGROUPKEY.FKeyColName  = "USGGROUPKEY";
				        colGROUPKEY.Key  = "UNIQUE";
				        oTable.UniqueConstraintColl.Add("UsageGroup");
				        oTable.Columns.Add("GROUPKEY", colGROUPKEY);
				
                        m_SchemaTable = oTable;
                    }
                }
			}
			oTable = m_SchemaTable;
			return oResult;
		}

	
		protected override Result GetTheSchemaTable(out Welririx.Core.Data.SchemaTable oTable)
        {
            Result oResult = Result.Success;
			oTable = null;
            oResult = GetSchemaTable(out oTable);
			if (oResult.IsSuccess)
			{
				oResult = AppendParentClassColumnsToSchema(ref oTable);
			}
			return oResult;
		}
		#endregion

		#region Component Data Access
        public override Result SetDataValue(string name, object value)
        {
            Result result = Result.Success;
            switch (name.ToUpper())
            {
                    case "ADDBY":
			            if (base.CanAutoLoad(name))
			            {
				            LoadByKey();
			            }
			            if (value is string)
			            {
				            if ((string)value != _usageGroupFleetEquipmentBaseData.ADDBY)
				            {
					            _usageGroupFleetEquipmentBaseData.SetDirty("ADDBY");
					            _usageGroupFleetEquipmentBaseData.ADDBY = (string)value;
					            InternalOnPropertyChanged("ADDBY", _usageGroupFleetEquipmentBaseData.ADDBY);
				            }
				            if (IsEmptyValue(value))
				            {
					            _usageGroupFleetEquipmentBaseData.SetNull("ADDBY");
				            }
				            else
				            {
					            _usageGroupFleetEquipmentBaseData.SetNotNull("ADDBY");
				            }
			            }
			            else
			            {
                            result = new Result((long)ResultCode.ComponentInvalidValue, ResultSeverity.Warning, base.LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.String", System.Convert.ToString(value) }));
			            }
                        break;

                    case "ADDDTTM":
			            if (base.CanAutoLoad(name))
			            {
				            LoadByKey();
			            }
			            if (value is DateTime)
			            {
				            if ((System.DateTime)value != _usageGroupFleetEquipmentBaseData.ADDDTTM)
				            {
					            _usageGroupFleetEquipmentBaseData.SetDirty("ADDDTTM");
					            _usageGroupFleetEquipmentBaseData.ADDDTTM = (System.DateTime)value;
					            InternalOnPropertyChanged("ADDDTTM", _usageGroupFleetEquipmentBaseData.ADDDTTM);
				            }
				            if (IsEmptyValue(value))
				            {
					            _usageGroupFleetEquipmentBaseData.SetNull("ADDDTTM");
				            }
				            else
				            {
					            _usageGroupFleetEquipmentBaseData.SetNotNull("ADDDTTM");
				            }
			            }
			            else
			            {
                            result = new Result((long)ResultCode.ComponentInvalidValue, ResultSeverity.Warning, base.LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.DateTime", System.Convert.ToString(value) }));
			            }
                        break;

                    case "COMPKEY":
			            if (base.CanAutoLoad(name))
			            {
				            LoadByKey();
			            }
			            if (value is int)
			            {
				            if ((int)value != _usageGroupFleetEquipmentBaseData.COMPKEY)
				            {
					            _usageGroupFleetEquipmentBaseData.SetDirty("COMPKEY");
                                IsValid = false;
					            _usageGroupFleetEquipmentBaseData.COMPKEY = (System.Int32)value;
					            InternalOnPropertyChanged("COMPKEY", _usageGroupFleetEquipmentBaseData.COMPKEY);
                                if (IsEmptyValue(value))
                                {
                                    SetDataValue("GRPEQKEY", NullDefault.IntDefault);
                                }
				            }
				            if (IsEmptyValue(value))
				            {
					            _usageGroupFleetEquipmentBaseData.SetNull("COMPKEY");
				            }
				            else
				            {
					            _usageGroupFleetEquipmentBaseData.SetNotNull("COMPKEY");
				            }
			            }
			            else
			            {
                            result = new Result((long)ResultCode.ComponentInvalidValue, ResultSeverity.Warning, base.LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.Int32", System.Convert.ToString(value) }));
			            }
                        break;

                    case "GROUPKEY":
			            if (base.CanAutoLoad(name))
			            {
				            LoadByKey();
			            }
			            if (value is int)
			            {
				            if ((int)value != _usageGroupFleetEquipmentBaseData.GROUPKEY)
				            {
					            _usageGroupFleetEquipmentBaseData.SetDirty("GROUPKEY");
                                IsValid = false;
					            _usageGroupFleetEquipmentBaseData.GROUPKEY = (System.Int32)value;
					            InternalOnPropertyChanged("GROUPKEY", _usageGroupFleetEquipmentBaseData.GROUPKEY);
                                if (IsEmptyValue(value))
                                {
                                    SetDataValue("GRPEQKEY", NullDefault.IntDefault);
                                }
				            }
				            if (IsEmptyValue(value))
				            {
					            _usageGroupFleetEquipmentBaseData.SetNull("GROUPKEY");
				            }
				            else
				            {
					            _usageGroupFleetEquipmentBaseData.SetNotNull("GROUPKEY");
				            }
			            }
			            else
			            {
                            result = new Result((long)ResultCode.ComponentInvalidValue, ResultSeverity.Warning, base.LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.Int32", System.Convert.ToString(value) }));
			            }
                        break;

                    case "GRPEQKEY":
			            if (value is int)
			            {
				            if ((int)value != _usageGroupFleetEquipmentBaseData.GRPEQKEY)
				            {
					            _usageGroupFleetEquipmentBaseData.SetDirty("GRPEQKEY");
					            IsValid = false;
					            IsLoaded = false;
				        
					            _usageGroupFleetEquipmentBaseData.GRPEQKEY = (System.Int32)value;
					            NotifyParent();
					            InternalOnPropertyChanged("GRPEQKEY", _usageGroupFleetEquipmentBaseData.GRPEQKEY);
				            }
				            if (IsEmptyValue(value))
				            {
					            _usageGroupFleetEquipmentBaseData.SetNull("GRPEQKEY");
				            }
				            else
				            {
					            _usageGroupFleetEquipmentBaseData.SetNotNull("GRPEQKEY");
				            }
			            }
			            else
			            {
                            result = new Result((long)ResultCode.ComponentInvalidValue, ResultSeverity.Warning, base.LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.Int32", System.Convert.ToString(value) }));
			            }
                        break;

                    case "MODBY":
			            if (base.CanAutoLoad(name))
			            {
				            LoadByKey();
			            }
			            if (value is string)
			            {
				            if ((string)value != _usageGroupFleetEquipmentBaseData.MODBY)
				            {
					            _usageGroupFleetEquipmentBaseData.SetDirty("MODBY");
					            _usageGroupFleetEquipmentBaseData.MODBY = (string)value;
					            InternalOnPropertyChanged("MODBY", _usageGroupFleetEquipmentBaseData.MODBY);
				            }
				            if (IsEmptyValue(value))
				            {
					            _usageGroupFleetEquipmentBaseData.SetNull("MODBY");
				            }
				            else
				            {
					            _usageGroupFleetEquipmentBaseData.SetNotNull("MODBY");
				            }
			            }
			            else
			            {
                            result = new Result((long)ResultCode.ComponentInvalidValue, ResultSeverity.Warning, base.LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.String", System.Convert.ToString(value) }));
			            }
                        break;

                    case "MODDTTM":
			            if (base.CanAutoLoad(name))
			            {
				            LoadByKey();
			            }
			            if (value is DateTime)
			            {
				            if ((System.DateTime)value != _usageGroupFleetEquipmentBaseData.MODDTTM)
				            {
					            _usageGroupFleetEquipmentBaseData.SetDirty("MODDTTM");
					            _usageGroupFleetEquipmentBaseData.MODDTTM = (System.DateTime)value;
					            InternalOnPropertyChanged("MODDTTM", _usageGroupFleetEquipmentBaseData.MODDTTM);
				            }
				            if (IsEmptyValue(value))
				            {
					            _usageGroupFleetEquipmentBaseData.SetNull("MODDTTM");
				            }
				            else
				            {
					            _usageGroupFleetEquipmentBaseData.SetNotNull("MODDTTM");
				            }
			            }
			            else
			            {
                            result = new Result((long)ResultCode.ComponentInvalidValue, ResultSeverity.Warning, base.LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.DateTime", System.Convert.ToString(value) }));
			            }
                        break;

                    default:
                        result = base.SetDataValue(name, value);
                        break;
            }
			return result;
        }

		public override object GetDataValue(string name)
		{
			object result = null;
			switch (name.ToUpper())
            {
					case "ADDBY":
			            if (base.CanAutoLoad(name))
			            {
				            LoadByKey();
			            }
			            result = _usageGroupFleetEquipmentBaseData.ADDBY;
						break;

					case "ADDDTTM":
			            if (base.CanAutoLoad(name))
			            {
				            LoadByKey();
			            }
			            result = _usageGroupFleetEquipmentBaseData.ADDDTTM;
						break;

					case "COMPKEY":
			            if (base.CanAutoLoad(name))
			            {
				            LoadByKey();
			            }
			            result = _usageGroupFleetEquipmentBaseData.COMPKEY;
						break;

					case "GROUPKEY":
			            if (base.CanAutoLoad(name))
			            {
				            LoadByKey();
			            }
			            result = _usageGroupFleetEquipmentBaseData.GROUPKEY;
						break;

					case "GRPEQKEY":
			            result = _usageGroupFleetEquipmentBaseData.GRPEQKEY;
						break;

					case "MODBY":
			            if (base.CanAutoLoad(name))
			            {
				            LoadByKey();
			            }
			            result = _usageGroupFleetEquipmentBaseData.MODBY;
						break;

					case "MODDTTM":
			            if (base.CanAutoLoad(name))
			            {
				            LoadByKey();
			            }
			            result = _usageGroupFleetEquipmentBaseData.MODDTTM;
						break;

					default:
				        result = base.GetDataValue(name);
				        break;
            }
            return result;
		}
		#endregion

    }
}
