/*
 * Maps one row of the USGGROUPVEH table to a link component that joins an asset (COMPKEY) to a
 * usage group type (GROUPKEY) under its own key, GRPEQKEY. The column values live in a nested data
 * object with seven fields. The typed properties and the name-based GetDataValue/SetDataValue both
 * read and write that object, marking columns dirty or null and raising property-changed events.
 * The Asset and UsageGroup properties keep the foreign keys in step with child components fetched
 * through GetChild/SetChild, and clearing either one also clears GRPEQKEY. A lazily built static
 * schema and two foreign-key relations describe the table to the framework, and the check methods
 * validate required and referenced records.
 */
using System;
using System.Runtime.Serialization;
using Welririx.Core;
using Welririx.Core.Data;
using Welririx.Core.Attributes;
using Welririx.Core.Business;
using Welririx.AssetManagement;

namespace Welririx.ResourcesManager.Scheduling
{
	/// <summary>
	/// Abstract, so instances come from derived classes; each instance carries its own data object,
	/// but all of them share one static schema.
	/// </summary>
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("Business Component Generator Rev 8.4.0.0", "8.4.0.0")]
	public abstract class UsageGroupVehicleBase : Welririx.Core.Business.LinkComponent, IUsageGroupVehicleBase
	{
		
		/// <summary>
		/// Built once by GetSchemaTable and then shared by every instance; once it is set, it is
		/// read without taking the lock.
		/// </summary>
		protected static SchemaTable m_SchemaTable;
		/// <summary>
		/// Lock object guarding the one-time build of m_SchemaTable.
		/// </summary>
		private static  object m_SchemaTableSync = new object();
		
		#region Constructors
		/// <summary>
		/// The table name is set before the key lists because each DBRef takes it. GRPEQKEY is the
		/// key column, while COMPKEY and GROUPKEY identify the link. Defaults are applied last, so
		/// a new component starts with every column at its null default.
		/// </summary>
		public UsageGroupVehicleBase()
		{
			m_sTableName = "USGGROUPVEH";
			
			this.KeyColumns.Add( new DBRef(m_sTableName, "GRPEQKEY"));
			this.IDColumns.Add( new DBRef(m_sTableName, "COMPKEY"));
			this.IDColumns.Add( new DBRef(m_sTableName, "GROUPKEY"));
			
			// Ties GROUPKEY to USGGROUPKEY of the USGGROUPTYPE parent table.
			this.ParentLinkages.Add(new DBParentLinkage("GROUPKEY", "USGGROUPKEY", "USGGROUPTYPE"));
			
			SetDefaultValues();
		}
		
		/// <summary>
		/// Deserialization path: the base restores its state from info first, then the same table,
		/// key and parent setup as the parameterless constructor runs, ending with
		/// SetDefaultValues.
		/// </summary>
		public UsageGroupVehicleBase( SerializationInfo info, StreamingContext context ) : 
				base( info, context )
		{
			m_sTableName = "USGGROUPVEH";
			
			this.KeyColumns.Add( new DBRef(m_sTableName, "GRPEQKEY"));
			this.IDColumns.Add( new DBRef(m_sTableName, "COMPKEY"));
			this.IDColumns.Add( new DBRef(m_sTableName, "GROUPKEY"));
			
			this.ParentLinkages.Add(new DBParentLinkage("GROUPKEY", "USGGROUPKEY", "USGGROUPTYPE"));
			
			SetDefaultValues();
		}
		#endregion
		
		#region Public Properties
		
		public virtual Welririx.AssetManagement.IAsset Asset
		{
			get
			{
				// Loads the row by key first if auto-loading is allowed for COMPKEY, so the key
				// read below is current.
				if (CanAutoLoad("COMPKEY")) LoadByKey();

				Result oResult = null;
				IComponent childComponent = null;
				// An unset key is replaced by 1, the same value the schema gives COMPKEY as its
				// default, and is marked not null. So merely reading Asset on a new component
				// changes COMPKEY from its null default to 1.
				if (m_UsageGroupVehicleBaseData.COMPKEY == NullDefault.IntDefault)
				{
					m_UsageGroupVehicleBaseData.COMPKEY = 1;
					m_UsageGroupVehicleBaseData.SetNotNull("COMPKEY");
				}
				oResult = GetChild("Welririx.AssetManagement.Asset", "Asset", ref childComponent, true);
				// When the first result's code is 30, the child takes its AssetKey from COMPKEY.
				// Otherwise an existing child's AssetKey is copied back into COMPKEY and a change
				// event is raised, even if the value did not change.
				if (oResult[0].Code == 30)
				{
					((Welririx.AssetManagement.IAssetBase)(Welririx.AssetManagement.IAsset)childComponent).AssetKey = m_UsageGroupVehicleBaseData.COMPKEY;
				}
				else if (childComponent != null)
				{
					m_UsageGroupVehicleBaseData.COMPKEY = ((Welririx.AssetManagement.IAssetBase)(Welririx.AssetManagement.IAsset)childComponent).AssetKey;
					InternalOnPropertyChanged("COMPKEY", m_UsageGroupVehicleBaseData.COMPKEY);
				}
				return (Welririx.AssetManagement.IAsset)childComponent;
			}

			set
			{
				if (CanAutoLoad("COMPKEY")) LoadByKey();

				bool bEventFired = false;
				// COMPKEY is marked dirty and the component invalid only on a real change: a null
				// value against a set key, or a different AssetKey. Example: with COMPKEY 12 and a
				// value whose AssetKey is 12, there is no dirty flag and no event, but SetChild
				// below still runs.
				if((value == null && m_UsageGroupVehicleBaseData.COMPKEY != NullDefault.IntDefault) || (value != null && m_UsageGroupVehicleBaseData.COMPKEY != value.AssetKey))
				{
					m_UsageGroupVehicleBaseData.SetDirty("COMPKEY");
					bEventFired = true;
					IsValid = false;
					// Clearing the asset also clears GroupAssetKey, whose setter flags GRPEQKEY
					// null, sets IsLoaded to false and notifies the parent.
					if(Component.IsEmptyValue(value)) GroupAssetKey = NullDefault.IntDefault; 

				}
				// A null value, or one with AssetKey 0, detaches the child and stores 1 rather
				// than the null default, so COMPKEY ends up marked not null on every path.
				if(value == null || value.AssetKey == 0)
				{
					RemoveChild("Welririx.AssetManagement.Asset", "Asset"); // Need to remove it if its empty
					m_UsageGroupVehicleBaseData.COMPKEY = 1;
				}
				else
				{
					SetChild("Welririx.AssetManagement.Asset", "Asset", value);
					m_UsageGroupVehicleBaseData.COMPKEY = value.AssetKey;
				}
				
				m_UsageGroupVehicleBaseData.SetNotNull("COMPKEY");
				// The event fires after the key is stored, so handlers see the new COMPKEY.
				if(bEventFired) InternalOnPropertyChanged("COMPKEY", m_UsageGroupVehicleBaseData.COMPKEY);
			}
		}
		
		public virtual  int GroupAssetKey
		{
			get
			{
				// Read straight from the data object with no auto-load, unlike the child
				// properties.
				return m_UsageGroupVehicleBaseData.GRPEQKEY;

			}
			
			set
			{
				bool bNotify = false;
				bool bEventFired = false;
				// A change marks GRPEQKEY dirty and sets IsValid and IsLoaded to false, because
				// the component now refers to a different key. The parent is notified before the
				// property-changed event.
				if(m_UsageGroupVehicleBaseData.GRPEQKEY != value)
				{
					m_UsageGroupVehicleBaseData.SetDirty("GRPEQKEY");
					bEventFired = true;
					IsValid = false;
					IsLoaded = false;
					bNotify = true;

				}
				// An empty value is stored as the int null default and flagged null, which
				// CheckAllRequired then reports unless the component is deleted.
				if(Component.IsEmptyValue(value)) 
				{
					m_UsageGroupVehicleBaseData.SetNull("GRPEQKEY");
					m_UsageGroupVehicleBaseData.GRPEQKEY = NullDefault.IntDefault;
				}
				else
				{
					m_UsageGroupVehicleBaseData.SetNotNull("GRPEQKEY");
					m_UsageGroupVehicleBaseData.GRPEQKEY = value;
				}
				if(bNotify) NotifyParent();
				if(bEventFired) InternalOnPropertyChanged("GRPEQKEY", m_UsageGroupVehicleBaseData.GRPEQKEY);
			}
		}
		
		/// <summary>
		/// Follows the same pattern as Asset, for GROUPKEY and the UsageGroupType child. A
		/// null-default key becomes 1 on read; result code 30 pushes GROUPKEY into the child;
		/// otherwise the child's UsageGroupKey is copied back with an event.
		/// </summary>
		public virtual IUsageGroupType UsageGroup
		{
			get
			{
				if (CanAutoLoad("GROUPKEY")) LoadByKey();

				Result oResult = null;
				IComponent childComponent = null;
				if (m_UsageGroupVehicleBaseData.GROUPKEY == NullDefault.IntDefault)
				{
					m_UsageGroupVehicleBaseData.GROUPKEY = 1;
					m_UsageGroupVehicleBaseData.SetNotNull("GROUPKEY");
				}
				oResult = GetChild("Welririx.ResourcesManager.Scheduling.UsageGroupType", "UsageGroup", ref childComponent, true);
				if (oResult[0].Code == 30)
				{
					((IUsageGroupTypeBase)(IUsageGroupType)childComponent).UsageGroupKey = m_UsageGroupVehicleBaseData.GROUPKEY;
				}
				else if (childComponent != null)
				{
					m_UsageGroupVehicleBaseData.GROUPKEY = ((IUsageGroupTypeBase)(IUsageGroupType)childComponent).UsageGroupKey;
					InternalOnPropertyChanged("GROUPKEY", m_UsageGroupVehicleBaseData.GROUPKEY);
				}
				return (IUsageGroupType)childComponent;
			}

			set
			{
				// Mirrors the Asset setter: a change marks GROUPKEY dirty, an empty value also
				// clears GroupAssetKey, and a null value or key 0 removes the child and stores 1.
				if (CanAutoLoad("GROUPKEY")) LoadByKey();

				bool bEventFired = false;
				if((value == null && m_UsageGroupVehicleBaseData.GROUPKEY != NullDefault.IntDefault) || (value != null && m_UsageGroupVehicleBaseData.GROUPKEY != value.UsageGroupKey))
				{
					m_UsageGroupVehicleBaseData.SetDirty("GROUPKEY");
					bEventFired = true;
					IsValid = false;
					if(Component.IsEmptyValue(value)) GroupAssetKey = NullDefault.IntDefault; 

				}
				if(value == null || value.UsageGroupKey == 0)
				{
					RemoveChild("Welririx.ResourcesManager.Scheduling.UsageGroupType", "UsageGroup"); // Need to remove it if its empty
					m_UsageGroupVehicleBaseData.GROUPKEY = 1;
				}
				else
				{
					SetChild("Welririx.ResourcesManager.Scheduling.UsageGroupType", "UsageGroup", value);
					m_UsageGroupVehicleBaseData.GROUPKEY = value.UsageGroupKey;
				}
				
				m_UsageGroupVehicleBaseData.SetNotNull("GROUPKEY");
				if(bEventFired) InternalOnPropertyChanged("GROUPKEY", m_UsageGroupVehicleBaseData.GROUPKEY);
			}
		}

		public override string SystemLicense
  		{
			get
			{
				return "";
			}
		}
		#endregion
		
		#region Public Methods
		[ClientVisibility(ClientVisibility.VisibilityLevel.ClientOnly)]
		public override IComponentData UnderlyingDataStore
		{
			// Returns the nested data object itself, so callers see and change the same fields the
			// properties use.
			get {	return m_UsageGroupVehicleBaseData; }
		}
		#endregion

		#region Protected Methods
		/// <summary>
		/// Keeps the base errors and appends one required-field error when GRPEQKEY is flagged
		/// null; the check is skipped when the component's status is Deleted.
		/// </summary>
		protected override Result CheckAllRequired()
		{
			Result oResult = Result.Success;
			Result oTempResult = Result.Success;
			oResult = base.CheckAllRequired();
			if ((this.IsNull("GRPEQKEY"))&&(ComponentStatus != ComponentProcessStatus.Deleted))
			oResult = oResult.Add(new Result(6641004L,(ResultSeverity)64,LoadLocalString("Component_ErrorRequired", "GroupAssetKey","UsageGroupVehicle")));
			return oResult;
		}
		/// <summary>
		/// For each child that is present, a failed CheckInDatabase adds an invalid-record error
		/// plus the child's own result. If the check passes but the key is dirty and the loaded
		/// child is not effective, a not-effective error is added. In the remaining case the child
		/// is assigned back to itself, which runs the setter, re-attaching it through SetChild and
		/// copying its key into the foreign-key column. Each read of Asset repeats the getter's
		/// auto-load and GetChild call.
		/// </summary>
		protected override Result CheckChildrenInDatabase()
		{
			Result oResult = Result.Success;
			Result oTempResult = Result.Success;
			oResult = base.CheckChildrenInDatabase();
			if (Asset != null)
			{
				oTempResult = Asset.CheckInDatabase();
				if (!oTempResult.IsSuccess)
				{
					oResult = oResult.Add(new Result(6641001L,(ResultSeverity)64,LoadLocalString("Component_ErrorInvalidRecord", "Asset")));
					oResult = oResult.Add(oTempResult);
				}
				else if (IsDirty("COMPKEY") && !Asset.IsEffective && Asset.IsLoaded)
				{
					oResult = oResult.Add(new Result(2029L,(ResultSeverity)64,LoadLocalString("Component_ErrorNotEffective", "Asset")));
				}
				else Asset = Asset; 
			}
			// Same three-way check for the usage group, reporting under its own error code.
			if (UsageGroup != null)
			{
				oTempResult = UsageGroup.CheckInDatabase();
				if (!oTempResult.IsSuccess)
				{
					oResult = oResult.Add(new Result(6641003L,(ResultSeverity)64,LoadLocalString("Component_ErrorInvalidRecord", "UsageGroup")));
					oResult = oResult.Add(oTempResult);
				}
				else if (IsDirty("GROUPKEY") && !UsageGroup.IsEffective && UsageGroup.IsLoaded)
				{
					oResult = oResult.Add(new Result(2029L,(ResultSeverity)64,LoadLocalString("Component_ErrorNotEffective", "UsageGroup")));
				}
				else UsageGroup = UsageGroup; 
			}
			return oResult;
		}
		/// <summary>
		/// Names are matched after upper-casing, so lookup ignores case and a null name throws.
		/// Every column except GRPEQKEY may first auto-load the row; GRPEQKEY, the key column, is
		/// returned as stored. Unknown names go to the base class.
		/// </summary>
		public override object GetDataValue(string name)
		{
			object stValue = null;
			switch (name.ToUpper())
			{
				case "ADDBY":
					if (CanAutoLoad(name)) LoadByKey();
					stValue = m_UsageGroupVehicleBaseData.ADDBY;
					break;
				case "ADDDTTM":
					if (CanAutoLoad(name)) LoadByKey();
					stValue = m_UsageGroupVehicleBaseData.ADDDTTM;
					break;
				case "COMPKEY":
					if (CanAutoLoad(name)) LoadByKey();
					stValue = m_UsageGroupVehicleBaseData.COMPKEY;
					break;
				case "GROUPKEY":
					if (CanAutoLoad(name)) LoadByKey();
					stValue = m_UsageGroupVehicleBaseData.GROUPKEY;
					break;
				case "GRPEQKEY":
					stValue = m_UsageGroupVehicleBaseData.GRPEQKEY;
					break;
				case "MODBY":
					if (CanAutoLoad(name)) LoadByKey();
					stValue = m_UsageGroupVehicleBaseData.MODBY;
					break;
				case "MODDTTM":
					if (CanAutoLoad(name)) LoadByKey();
					stValue = m_UsageGroupVehicleBaseData.MODDTTM;
					break;

				default:
					stValue = base.GetDataValue(name);
					break;
			}
			return stValue;
		}
		/// <summary>
		/// Adds two foreign-key relations, each only when its pool key is absent, so repeated calls
		/// on the same pool add nothing. The pool keys end in 1 while each relation's Name does
		/// not, so lookups in the pool must use the suffixed keys.
		/// </summary>
		public static Result GetFKRelationships(ref RelationPool oFKRelationships)
		{
			Result oResult = Result.Success;
			if (!oFKRelationships.ContainsKey("FK_USGGROUPVEH_VEH1"))
			{
				CRelation rel = new CRelation();
				// Links COMPKEY to COMPKEY of the asset table.
				rel.Name = "FK_USGGROUPVEH_VEH";
				rel.FromProdFamAndTable = "ResourcesManager.Scheduling.USGGROUPVEH";
				rel.FromKey = "COMPKEY";
				rel.ToProdFamAndTable = "AssetManagement.COMP";
				rel.ToKey = "COMPKEY";
				rel.CommonID = "UsageGroupVehicles";
				oFKRelationships.Add("FK_USGGROUPVEH_VEH1", rel);
			}
			if (!oFKRelationships.ContainsKey("FK_USGGROUPVEH_GRP1"))
			{
				CRelation rel = new CRelation();
				// Links GROUPKEY to USGGROUPKEY of USGGROUPTYPE, the same pair the constructor
				// registers as the parent linkage.
				rel.Name = "FK_USGGROUPVEH_GRP";
				rel.FromProdFamAndTable = "ResourcesManager.Scheduling.USGGROUPVEH";
				rel.FromKey = "GROUPKEY";
				rel.ToProdFamAndTable = "ResourcesManager.Scheduling.USGGROUPTYPE";
				rel.ToKey = "USGGROUPKEY";
				rel.CommonID = "UsageGroupVehicles";
				oFKRelationships.Add("FK_USGGROUPVEH_GRP1", rel);
			}
			return oResult;
		}

		public static Result GetSchemaTable(out SchemaTable oTable)
		{
			Result oResult = Result.Success;
			// Double-checked locking: the outer null test skips the lock once the table exists.
			// The inner test stops a second thread that also saw null from building the table
			// again. m_SchemaTable is assigned last, after every column has been added.
			if (m_SchemaTable == null)
			{
				lock (m_SchemaTableSync)
				{
					if (m_SchemaTable == null)
					{
						oTable = new SchemaTable();
						oTable.Name = "USGGROUPVEH";
						oTable.Owner = "ResourcesManager_Scheduling";
						oTable.CommonID = "UsageGroupVehicle";
						oTable.ProductFamily = "ResourcesManager.Scheduling";
						oTable.HasNullRec = true;
						oTable.Moniker = "Welririx.ResourcesManager.Scheduling.UsageGroupVehicle";
						oTable.TableType = TableType.EffectiveDated;

						SchemaColumn ADDBY = new SchemaColumn();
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
						SchemaColumn ADDDTTM = new SchemaColumn();
						ADDDTTM.Name = "ADDDTTM";
						ADDDTTM.CommonID = "AddedDateTime";
						ADDDTTM.DataType = "T";
						ADDDTTM.ParentObject = oTable;
						ADDDTTM.Length = 0;
						ADDDTTM.UseSearchOrder = 0;
						ADDDTTM.ShowSearchOrder = 0;
						// The default is a SQL expression rather than a literal value.
						ADDDTTM.DefaultValue = "GETDATE()";
						ADDDTTM.HasCheckConstraint = false;
						oTable.Columns.Add("ADDDTTM", ADDDTTM);
						SchemaColumn COMPKEY = new SchemaColumn();
						COMPKEY.Name = "COMPKEY";
						COMPKEY.CommonID = "Asset";
						COMPKEY.DataType = "I";
						COMPKEY.ParentObject = oTable;
						COMPKEY.Length = 0;
						COMPKEY.UseSearchOrder = 0;
						COMPKEY.ShowSearchOrder = 0;
						// Default 1 matches the 1 that the Asset getter and setter substitute for
						// an unset or empty key.
						COMPKEY.DefaultValue = "1";
						COMPKEY.HasCheckConstraint = false;
						COMPKEY.FKey = "AssetManagement.COMP";
						COMPKEY.FKeyAsCommonID = "AssetManagement.Asset";
						COMPKEY.FKeyColName = "COMPKEY";
						// COMPKEY is unique and is listed in the unique-constraint collection by
						// its common id, Asset, while the column dictionary is keyed by column
						// name.
						COMPKEY.Key = "UNIQUE";
						oTable.UniqueConstraintColl.Add("Asset");
						oTable.Columns.Add("COMPKEY", COMPKEY);
						SchemaColumn GRPEQKEY = new SchemaColumn();
						GRPEQKEY.Name = "GRPEQKEY";
						GRPEQKEY.CommonID = "GroupAssetKey";
						GRPEQKEY.DataType = "I";
						GRPEQKEY.ParentObject = oTable;
						GRPEQKEY.Length = 0;
						GRPEQKEY.UseSearchOrder = 0;
						GRPEQKEY.ShowSearchOrder = 0;
						GRPEQKEY.DefaultValue = "";
						GRPEQKEY.HasCheckConstraint = false;
						// GRPEQKEY is the only primary-key column, matching the single key column
						// registered in the constructors.
						GRPEQKEY.Key = "PRIMARY";
						GRPEQKEY.RefTable = "ZEQ_USGGROUPVEH";
						oTable.PrimaryKeyColl.Add("GRPEQKEY");
						oTable.Columns.Add("GRPEQKEY", GRPEQKEY);
						SchemaColumn MODBY = new SchemaColumn();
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
						SchemaColumn MODDTTM = new SchemaColumn();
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
						SchemaColumn GROUPKEY = new SchemaColumn();
						GROUPKEY.Name = "GROUPKEY";
						GROUPKEY.CommonID = "UsageGroup";
						GROUPKEY.DataType = "I";
						GROUPKEY.ParentObject = oTable;
						GROUPKEY.Length = 0;
						GROUPKEY.UseSearchOrder = 0;
						GROUPKEY.ShowSearchOrder = 0;
						// Default 1 matches the value the UsageGroup getter and setter store for
						// an unset or empty key.
						GROUPKEY.DefaultValue = "1";
						GROUPKEY.HasCheckConstraint = false;
						GROUPKEY.FKey = "ResourcesManager.Scheduling.USGGROUPTYPE";
						GROUPKEY.FKeyAsCommonID = "ResourcesManager.Scheduling.UsageGroupType";
						GROUPKEY.FKeyColName = "USGGROUPKEY";
						GROUPKEY.Key = "UNIQUE";
						oTable.UniqueConstraintColl.Add("UsageGroup");
						oTable.Columns.Add("GROUPKEY", GROUPKEY);
						m_SchemaTable = oTable;
					}
				}
			}
			// Every caller receives the same shared instance, whether it was just built or built
			// earlier.
			oTable = m_SchemaTable;
			return oResult;
		}
		public static string GetTableNameOfChildCollection(string sFKCommonID)
		{
			// Returns null for every id; this table maps no child collection names.
			return null;
		}
		/// <summary>
		/// Instance path to the schema. It takes the shared static table and, on success, lets
		/// AppendParentClassColumnsToSchema add the parent-class columns; a failing result is
		/// returned unchanged.
		/// </summary>
		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			Result oResult = Result.Success;
			oTable = null;
			oResult = GetSchemaTable(out oTable);
			if (oResult.IsSuccess)
			{
			oResult = this.AppendParentClassColumnsToSchema(ref oTable);
			}
			return oResult;
		}
		/// <summary>
		/// Each case checks the runtime type first; a mismatched or null value returns a
		/// ComponentInvalidValue result and leaves the column untouched. A differing value is
		/// marked dirty, stored and announced, while the null flag is refreshed on every accepted
		/// call, even when the value is equal.
		/// </summary>
		public override Result SetDataValue(string name, object value)
		{
			Result oResult = Result.Success;
			switch (name.ToUpper())
			{
				case "ADDBY":
					if (CanAutoLoad(name)) LoadByKey();
					if (value is string)
						{
							if ((string)value != m_UsageGroupVehicleBaseData.ADDBY) 
							{
								m_UsageGroupVehicleBaseData.SetDirty("ADDBY");
								m_UsageGroupVehicleBaseData.ADDBY = (string)value;
								InternalOnPropertyChanged("ADDBY", m_UsageGroupVehicleBaseData.ADDBY);
							}
							if(Component.IsEmptyValue(value))
							{
								m_UsageGroupVehicleBaseData.SetNull("ADDBY");
							}
							else
							{
								m_UsageGroupVehicleBaseData.SetNotNull("ADDBY");
							}
						}
						else
						{
							oResult = new Result((long)ResultCode.ComponentInvalidValue,(ResultSeverity)16,LoadLocalString("Component_ErrorInvalidValue", name,"System.String",Convert.ToString(value)));
						}
					break;
				case "ADDDTTM":
					if (CanAutoLoad(name)) LoadByKey();
					if (value is System.DateTime)
						{
							if ((System.DateTime)value != m_UsageGroupVehicleBaseData.ADDDTTM) 
							{
								m_UsageGroupVehicleBaseData.SetDirty("ADDDTTM");
								m_UsageGroupVehicleBaseData.ADDDTTM = (System.DateTime)value;
								InternalOnPropertyChanged("ADDDTTM", m_UsageGroupVehicleBaseData.ADDDTTM);
							}
							if(Component.IsEmptyValue(value))
							{
								m_UsageGroupVehicleBaseData.SetNull("ADDDTTM");
							}
							else
							{
								m_UsageGroupVehicleBaseData.SetNotNull("ADDDTTM");
							}
						}
						else
						{
							oResult = new Result((long)ResultCode.ComponentInvalidValue,(ResultSeverity)16,LoadLocalString("Component_ErrorInvalidValue", name,"System.DateTime",Convert.ToString(value)));
						}
					break;
				case "COMPKEY":
					if (CanAutoLoad(name)) LoadByKey();
					if (value is int)
						{
							if ((int)value != m_UsageGroupVehicleBaseData.COMPKEY) 
							{
								m_UsageGroupVehicleBaseData.SetDirty("COMPKEY");
								IsValid = false;
								m_UsageGroupVehicleBaseData.COMPKEY = (int)value;
								InternalOnPropertyChanged("COMPKEY", m_UsageGroupVehicleBaseData.COMPKEY);
								// Setting COMPKEY to an empty value also resets GRPEQKEY through
								// the GRPEQKEY case below, which notifies the parent.
								if(Component.IsEmptyValue(value)) SetDataValue("GRPEQKEY", NullDefault.IntDefault);
							}
							if(Component.IsEmptyValue(value))
							{
								m_UsageGroupVehicleBaseData.SetNull("COMPKEY");
							}
							else
							{
								m_UsageGroupVehicleBaseData.SetNotNull("COMPKEY");
							}
						}
						else
						{
							oResult = new Result((long)ResultCode.ComponentInvalidValue,(ResultSeverity)16,LoadLocalString("Component_ErrorInvalidValue", name,"System.Int32",Convert.ToString(value)));
						}
					break;
				case "GROUPKEY":
					if (CanAutoLoad(name)) LoadByKey();
					if (value is int)
						{
							if ((int)value != m_UsageGroupVehicleBaseData.GROUPKEY) 
							{
								m_UsageGroupVehicleBaseData.SetDirty("GROUPKEY");
								IsValid = false;
								m_UsageGroupVehicleBaseData.GROUPKEY = (int)value;
								InternalOnPropertyChanged("GROUPKEY", m_UsageGroupVehicleBaseData.GROUPKEY);
								// Same cascade for GROUPKEY: an empty value also resets GRPEQKEY.
								if(Component.IsEmptyValue(value)) SetDataValue("GRPEQKEY", NullDefault.IntDefault);
							}
							if(Component.IsEmptyValue(value))
							{
								m_UsageGroupVehicleBaseData.SetNull("GROUPKEY");
							}
							else
							{
								m_UsageGroupVehicleBaseData.SetNotNull("GROUPKEY");
							}
						}
						else
						{
							oResult = new Result((long)ResultCode.ComponentInvalidValue,(ResultSeverity)16,LoadLocalString("Component_ErrorInvalidValue", name,"System.Int32",Convert.ToString(value)));
						}
					break;
				case "GRPEQKEY":
					// GRPEQKEY skips auto-load. A change clears IsValid and IsLoaded and notifies
					// the parent before raising the event, matching the GroupAssetKey setter.
					if (value is int)
						{
							if ((int)value != m_UsageGroupVehicleBaseData.GRPEQKEY) 
							{
								m_UsageGroupVehicleBaseData.SetDirty("GRPEQKEY");
								IsValid = false;
								IsLoaded = false;
								m_UsageGroupVehicleBaseData.GRPEQKEY = (int)value;
								NotifyParent();
								InternalOnPropertyChanged("GRPEQKEY", m_UsageGroupVehicleBaseData.GRPEQKEY);
							}
							if(Component.IsEmptyValue(value))
							{
								m_UsageGroupVehicleBaseData.SetNull("GRPEQKEY");
							}
							else
							{
								m_UsageGroupVehicleBaseData.SetNotNull("GRPEQKEY");
							}
						}
						else
						{
							oResult = new Result((long)ResultCode.ComponentInvalidValue,(ResultSeverity)16,LoadLocalString("Component_ErrorInvalidValue", name,"System.Int32",Convert.ToString(value)));
						}
					break;
				case "MODBY":
					if (CanAutoLoad(name)) LoadByKey();
					if (value is string)
						{
							if ((string)value != m_UsageGroupVehicleBaseData.MODBY) 
							{
								m_UsageGroupVehicleBaseData.SetDirty("MODBY");
								m_UsageGroupVehicleBaseData.MODBY = (string)value;
								InternalOnPropertyChanged("MODBY", m_UsageGroupVehicleBaseData.MODBY);
							}
							if(Component.IsEmptyValue(value))
							{
								m_UsageGroupVehicleBaseData.SetNull("MODBY");
							}
							else
							{
								m_UsageGroupVehicleBaseData.SetNotNull("MODBY");
							}
						}
						else
						{
							oResult = new Result((long)ResultCode.ComponentInvalidValue,(ResultSeverity)16,LoadLocalString("Component_ErrorInvalidValue", name,"System.String",Convert.ToString(value)));
						}
					break;
				case "MODDTTM":
					if (CanAutoLoad(name)) LoadByKey();
					if (value is System.DateTime)
						{
							if ((System.DateTime)value != m_UsageGroupVehicleBaseData.MODDTTM) 
							{
								m_UsageGroupVehicleBaseData.SetDirty("MODDTTM");
								m_UsageGroupVehicleBaseData.MODDTTM = (System.DateTime)value;
								InternalOnPropertyChanged("MODDTTM", m_UsageGroupVehicleBaseData.MODDTTM);
							}
							if(Component.IsEmptyValue(value))
							{
								m_UsageGroupVehicleBaseData.SetNull("MODDTTM");
							}
							else
							{
								m_UsageGroupVehicleBaseData.SetNotNull("MODDTTM");
							}
						}
						else
						{
							oResult = new Result((long)ResultCode.ComponentInvalidValue,(ResultSeverity)16,LoadLocalString("Component_ErrorInvalidValue", name,"System.DateTime",Convert.ToString(value)));
						}
					break;

				default:
					oResult = base.SetDataValue (name, value);
					break;
			}
			return oResult;
		}
			
		/// <summary>
		/// Resets each of the seven columns to its type's null default, then lets the base reset
		/// its own state; the constructors call this after setting up the keys.
		/// </summary>
		public override void SetDefaultValues()
		{
			m_UsageGroupVehicleBaseData.ADDBY = NullDefault.StringDefault;
			m_UsageGroupVehicleBaseData.ADDDTTM = NullDefault.DateTimeDefault;
			m_UsageGroupVehicleBaseData.COMPKEY = NullDefault.IntDefault;
			m_UsageGroupVehicleBaseData.GROUPKEY = NullDefault.IntDefault;
			m_UsageGroupVehicleBaseData.GRPEQKEY = NullDefault.IntDefault;
			m_UsageGroupVehicleBaseData.MODBY = NullDefault.StringDefault;
			m_UsageGroupVehicleBaseData.MODDTTM = NullDefault.DateTimeDefault;
			base.SetDefaultValues();
		}
		#endregion
		
		#region UsageGroupVehicleBaseData
		/// <summary>
		/// Created by the field initializer, which runs before any constructor body, so
		/// SetDefaultValues can use it from the constructors.
		/// </summary>
		private UsageGroupVehicleBaseData m_UsageGroupVehicleBaseData = new UsageGroupVehicleBaseData();
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("Business Component Generator Rev 8.4.0.0", "8.4.0.0")]
		public class UsageGroupVehicleBaseData: ComponentData<UsageGroupVehicleBaseData>
		{
			public string ADDBY;
			public DateTime ADDDTTM;
			public int COMPKEY;
			public int GROUPKEY;
			public int GRPEQKEY;
			public string MODBY;
			public DateTime MODDTTM;
			/// <summary>
			/// 7 is the column count, matching the seven fields and the indices 0 to 6 returned by
			/// GetColumnIndex.
			/// </summary>
			public UsageGroupVehicleBaseData():base(7)
			{}
			
			/// <summary>
			/// Index order follows the field declarations, and an unknown name returns -1. Names
			/// are upper-cased first, so lookup ignores case.
			/// </summary>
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
			/// <summary>
			/// Copies all seven fields. A new column needs a line here as well as a case in
			/// GetColumnIndex and a higher count in the constructor.
			/// </summary>
			protected override void Copy(UsageGroupVehicleBaseData from, UsageGroupVehicleBaseData to)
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
	}
}
