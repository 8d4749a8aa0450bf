using System;
using System.Globalization;
using System.Resources;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.AssetManagement;

namespace Welririx.ResourcesManager.Scheduling
{
	/// <summary />
	[System.CodeDom.Compiler.GeneratedCodeAttribute("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0","8.4.0.0")]
	public abstract class PoolVehicleBase : LinkComponent, IPoolVehicleBase
	{
		protected static SchemaTable m_SchemaTable;
		private static object m_SchemaTableSync = new object();

		public PoolVehicleBase()
		{
			// required to name the table referred by all component step methods.
			m_sTableName = "POOLVEHICLE";

			// initialize keys

			this.KeyColumns.Add(new Welririx.Core.Data.DBRef("POOLVEHICLE","POOLVEHKEY"));

			// initialize parent linkages
			this.IDColumns.Add(new Welririx.Core.Data.DBRef("POOLVEHICLE","COMPKEY"));
			this.IDColumns.Add(new Welririx.Core.Data.DBRef("POOLVEHICLE","POOLKEY"));
			this.ParentLinkages.Add(new Welririx.Core.Data.DBParentLinkage("POOLKEY", "POOLTYPEKEY", "POOLVEHTYPE"));
			// set default values
			SetDefaultValues();
		}

		public PoolVehicleBase(SerializationInfo info, StreamingContext context)
			: base(info, context)
		{
			// required to name the table referred by all component step methods.
			m_sTableName = "POOLVEHICLE";

			// initialize keys

			this.KeyColumns.Add(new Welririx.Core.Data.DBRef("POOLVEHICLE","POOLVEHKEY"));

			// initialize parent linkages
			this.IDColumns.Add(new Welririx.Core.Data.DBRef("POOLVEHICLE","COMPKEY"));
			this.IDColumns.Add(new Welririx.Core.Data.DBRef("POOLVEHICLE","POOLKEY"));
			this.ParentLinkages.Add(new Welririx.Core.Data.DBParentLinkage("POOLKEY", "POOLTYPEKEY", "POOLVEHTYPE"));
			// set default values
			SetDefaultValues();
		}

		public virtual IAsset Asset
		{
			get
			{
				if (CanAutoLoad("COMPKEY"))
				{
					LoadByKey();
				}

				Result oResult = null;
				IComponent bpocBase = null;

				if (_poolVehicleBaseData.COMPKEY == NullDefault.IntDefault)
				{
					_poolVehicleBaseData.COMPKEY = 1;
					_poolVehicleBaseData.SetNotNull("COMPKEY");
				}
				oResult = this.GetChild("Welririx.AssetManagement.Asset", "Asset", ref bpocBase, true);

				if (oResult[0].Code == 30)
				{
					((IAssetBase)bpocBase).AssetKey = _poolVehicleBaseData.COMPKEY;
				}
				else if (bpocBase != null)
				{
					_poolVehicleBaseData.COMPKEY = ((IAssetBase)bpocBase).AssetKey;
					this.InternalOnPropertyChanged("COMPKEY", _poolVehicleBaseData.COMPKEY);
				}

				return (IAsset)bpocBase;
			}
			set
			{
				if (CanAutoLoad("COMPKEY"))
				{
					LoadByKey();
				}

				bool isDifferent = false;

				if ((((value == null) && (_poolVehicleBaseData.COMPKEY != NullDefault.IntDefault)) || ((value != null) && (_poolVehicleBaseData.COMPKEY != ((IAssetBase)value).AssetKey))))
				{
					_poolVehicleBaseData.SetDirty("COMPKEY");
					isDifferent = true;
					IsValid = false;
					if (IsEmptyValue(value))
					{
						PoolVehicleKey = Welririx.Core.Business.NullDefault.IntDefault;
					}
				}

				if ((value == null) || (((IAssetBase)value).AssetKey == 0))
				{
					RemoveChild("Welririx.AssetManagement.Asset","Asset");
					_poolVehicleBaseData.COMPKEY = 1;
				}
				else
				{
					SetChild("Welririx.AssetManagement.Asset","Asset", value);
					_poolVehicleBaseData.COMPKEY = ((IAssetBase)value).AssetKey;
				}
				_poolVehicleBaseData.SetNotNull("COMPKEY");

				if (isDifferent)
				{
					this.InternalOnPropertyChanged("COMPKEY", _poolVehicleBaseData.COMPKEY);
				}
			}
		}
		public virtual int OrderOfAssignment
		{
			get
			{
				if (CanAutoLoad("ASSIGNORDER"))
				{
					LoadByKey();
				}
				return _poolVehicleBaseData.ASSIGNORDER;
			}
			set
			{
				if (CanAutoLoad("ASSIGNORDER"))
				{
					LoadByKey();
				}

				bool isDifferent = false;

				if (_poolVehicleBaseData.ASSIGNORDER != value)
				{
					_poolVehicleBaseData.SetDirty("ASSIGNORDER");
					isDifferent = true;
				}

				if (IsEmptyValue(value))
				{
					_poolVehicleBaseData.SetNull("ASSIGNORDER");
					_poolVehicleBaseData.ASSIGNORDER = NullDefault.IntDefault;
				}
				else
				{
					_poolVehicleBaseData.SetNotNull("ASSIGNORDER");
					_poolVehicleBaseData.ASSIGNORDER = value;
				}
				if (isDifferent)
				{
					this.InternalOnPropertyChanged("ASSIGNORDER", _poolVehicleBaseData.ASSIGNORDER);
				}
			}
		}
		public virtual IPoolVehicleType PoolType
		{
			get
			{
				if (CanAutoLoad("POOLKEY"))
				{
					LoadByKey();
				}

				Result oResult = null;
				IComponent bpocBase = null;

				if (_poolVehicleBaseData.POOLKEY == NullDefault.IntDefault)
				{
					_poolVehicleBaseData.POOLKEY = 1;
					_poolVehicleBaseData.SetNotNull("POOLKEY");
				}
				oResult = this.GetChild("Welririx.ResourcesManager.Scheduling.PoolVehicleType", "PoolType", ref bpocBase, true);

				if (oResult[0].Code == 30)
				{
					((IPoolVehicleTypeBase)bpocBase).PoolTypeKey = _poolVehicleBaseData.POOLKEY;
				}
				else if (bpocBase != null)
				{
					_poolVehicleBaseData.POOLKEY = ((IPoolVehicleTypeBase)bpocBase).PoolTypeKey;
					this.InternalOnPropertyChanged("POOLKEY", _poolVehicleBaseData.POOLKEY);
				}

				return (IPoolVehicleType)bpocBase;
			}
			set
			{
				if (CanAutoLoad("POOLKEY"))
				{
					LoadByKey();
				}

				bool isDifferent = false;

				if ((((value == null) && (_poolVehicleBaseData.POOLKEY != NullDefault.IntDefault)) || ((value != null) && (_poolVehicleBaseData.POOLKEY != ((IPoolVehicleTypeBase)value).PoolTypeKey))))
				{
					_poolVehicleBaseData.SetDirty("POOLKEY");
					isDifferent = true;
					IsValid = false;
					if (IsEmptyValue(value))
					{
						PoolVehicleKey = Welririx.Core.Business.NullDefault.IntDefault;
					}
				}

				if ((value == null) || (((IPoolVehicleTypeBase)value).PoolTypeKey == 0))
				{
					RemoveChild("Welririx.ResourcesManager.Scheduling.PoolVehicleType","PoolType");
					_poolVehicleBaseData.POOLKEY = 1;
				}
				else
				{
					SetChild("Welririx.ResourcesManager.Scheduling.PoolVehicleType","PoolType", value);
					_poolVehicleBaseData.POOLKEY = ((IPoolVehicleTypeBase)value).PoolTypeKey;
				}
				_poolVehicleBaseData.SetNotNull("POOLKEY");

				if (isDifferent)
				{
					this.InternalOnPropertyChanged("POOLKEY", _poolVehicleBaseData.POOLKEY);
				}
			}
		}
		public virtual int PoolVehicleKey
		{
			get
			{
				return _poolVehicleBaseData.POOLVEHKEY;
			}
			set
			{
				bool parentNotification = false, isDifferent = false;
				if (_poolVehicleBaseData.POOLVEHKEY != value)
				{
					_poolVehicleBaseData.SetDirty("POOLVEHKEY");
					isDifferent = true;
					IsValid = false;
					IsLoaded = false;

					//// This table is also used as a child to a parent list. If the primary key
					//// is changed the the parent relationship must be recalculated and placed
					//// in the new collection. Set this flag so parent reference occures
					parentNotification = true;
				}
				
				if (IsEmptyValue(value))
				{
					_poolVehicleBaseData.SetNull("POOLVEHKEY");
					_poolVehicleBaseData.POOLVEHKEY = NullDefault.IntDefault;
				}
				else
				{
					_poolVehicleBaseData.SetNotNull("POOLVEHKEY");
					_poolVehicleBaseData.POOLVEHKEY = value;
				}
				if (parentNotification)
				{
					NotifyParent();
				}
				if (isDifferent)
				{
					this.InternalOnPropertyChanged("POOLVEHKEY", _poolVehicleBaseData.POOLVEHKEY);
				}
			}
		}

		public override string SystemLicense
		{
			get
			{
				return "RMS Scheduling";
			}
		}

		[Welririx.Core.Attributes.ClientVisibility(Welririx.Core.Attributes.ClientVisibility.VisibilityLevel.Child)]
		public override IComponentData UnderlyingDataStore
		{
			get
			{
				return _poolVehicleBaseData;
			}
		}

		protected override Result CheckAllRequired()
		{
			Result oResult = Result.Success;
			Result oAllResult = Result.Success;
			oResult = base.CheckAllRequired();

			if(this.IsNull("POOLVEHKEY") &&
				ComponentStatus != Welririx.Core.Data.ComponentProcessStatus.Insert)
			{
				oResult = oResult.Add(new Result(6669004L, 
					ResultSeverity.Critical, 
					base.LoadLocalString("Component_ErrorRequired","PoolVehicleKey","PoolVehicle")));
			}

			return oResult;
		}

		protected override Result CheckChildrenInDatabase()
		{
			Result oResult = Result.Success;
			Result oLocalResult = Result.Success;
			oResult = base.CheckChildrenInDatabase();

			if(Asset != null)
			{
				oLocalResult = Asset.CheckInDatabase();
				if(!oLocalResult.IsSuccess)
				{
					oResult = oResult.Add(new Result(6669001L, 
						ResultSeverity.Critical, 
						base.LoadLocalString("Component_ErrorInvalidRecord","Asset")));
					oResult = oResult.Add(oLocalResult);

				}
				else if(this.IsDirty("COMPKEY") && 
					!Asset.IsEffective &&
					((IReadOnlyComponent)Asset).IsLoaded)
				{
					oResult = oResult.Add(new Result(2029L, 
						ResultSeverity.Critical, 
						base.LoadLocalString("Component_ErrorNotEffective","Asset")));
				}
				else
				{
					Asset = this.Asset;
				}
			}

			if(PoolType != null)
			{
				oLocalResult = PoolType.CheckInDatabase();
				if(!oLocalResult.IsSuccess)
				{
					oResult = oResult.Add(new Result(6669003L, 
						ResultSeverity.Critical, 
						base.LoadLocalString("Component_ErrorInvalidRecord","PoolType")));
					oResult = oResult.Add(oLocalResult);

				}
				else if(this.IsDirty("POOLKEY") && 
					!PoolType.IsEffective &&
					((IReadOnlyComponent)PoolType).IsLoaded)
				{
					oResult = oResult.Add(new Result(2029L, 
						ResultSeverity.Critical, 
						base.LoadLocalString("Component_ErrorNotEffective","PoolType")));
				}
				else
				{
					PoolType = this.PoolType;
				}
			}
			return oResult;
		}
				/// <summary>
		/// this method is used to get the value of any column by its name.
		/// </summary>
		/// <param name="name">the member name of the column that should return a value</param>
		/// <returns>an object representing the value of the member requested</returns>
		public override object GetDataValue(string name)
		{
			object objResult = null;
			switch (name.ToUpper())
			{
				case "ADDBY":
					if (CanAutoLoad(name)) 
						LoadByKey();
					objResult = _poolVehicleBaseData.ADDBY;
					break;
				case "ADDDTTM":
					if (CanAutoLoad(name)) 
						LoadByKey();
					objResult = _poolVehicleBaseData.ADDDTTM;
					break;
				case "ASSIGNORDER":
					if (CanAutoLoad(name)) 
						LoadByKey();
					objResult = _poolVehicleBaseData.ASSIGNORDER;
					break;
				case "COMPKEY":
					if (CanAutoLoad(name)) 
						LoadByKey();
					objResult = _poolVehicleBaseData.COMPKEY;
					break;
				case "MODBY":
					if (CanAutoLoad(name)) 
						LoadByKey();
					objResult = _poolVehicleBaseData.MODBY;
					break;
				case "MODDTTM":
					if (CanAutoLoad(name)) 
						LoadByKey();
					objResult = _poolVehicleBaseData.MODDTTM;
					break;
				case "POOLKEY":
					if (CanAutoLoad(name)) 
						LoadByKey();
					objResult = _poolVehicleBaseData.POOLKEY;
					break;
				case "POOLVEHKEY":
					objResult = _poolVehicleBaseData.POOLVEHKEY;
					break;
				default:
					objResult = base.GetDataValue(name);
					break;
			}
			return objResult;
		}

							public static Result GetFKRelationships(ref RelationPool oFKRelationships)
		{
			Result oResult = Result.Success;

			if (!oFKRelationships.ContainsKey("FK_POOLVEHICLE_COMP1"))
			{
				CRelation oRelation = new CRelation();
				oRelation.Name = "FK_POOLVEHICLE_COMP";
				oRelation.FromProdFamAndTable = "ResourcesManager.Scheduling.POOLVEHICLE";
				oRelation.FromKey = "COMPKEY";
				oRelation.ToProdFamAndTable = "AssetManagement.COMP";
				oRelation.ToKey = "COMPKEY";
				oRelation.CommonID = "PoolVehicles";
				oFKRelationships.Add("FK_POOLVEHICLE_COMP1", oRelation);
			}
			if (!oFKRelationships.ContainsKey("FK_POOLVEHICLE_POOL1"))
			{
				CRelation oRelation = new CRelation();
				oRelation.Name = "FK_POOLVEHICLE_POOL";
				oRelation.FromProdFamAndTable = "ResourcesManager.Scheduling.POOLVEHICLE";
				oRelation.FromKey = "POOLKEY";
				oRelation.ToProdFamAndTable = "ResourcesManager.Scheduling.POOLVEHTYPE";
				oRelation.ToKey = "POOLTYPEKEY";
				oRelation.CommonID = "PoolVehicles";
				oFKRelationships.Add("FK_POOLVEHICLE_POOL1", oRelation);
			}
			return oResult;
		}

		/// <summary>
		/// GetSchemaTable : Method to get the SchemaTable object for the POOLVEHICLE table.
		/// </summary>	
		/// <param name="oTable"></param>
		/// <returns>Result object with status of operation</returns>
		public static Result GetSchemaTable(out SchemaTable oTable)
		{
			Result oResult = Result.Success;
			if (m_SchemaTable == null)
			{
				lock (m_SchemaTableSync)
				{
					if (m_SchemaTable == null)
					{
						SchemaTable new_table = new SchemaTable();
						new_table.Name = "POOLVEHICLE";
						new_table.Owner = "ResourcesManager_Scheduling";
						new_table.CommonID = "PoolVehicle";
						new_table.ProductFamily = "ResourcesManager.Scheduling";
						new_table.HasNullRec = true;
						new_table.Moniker = "Welririx.ResourcesManager.Scheduling.PoolVehicle";
						new_table.TableType = Welririx.Core.Data.TableType.SchemaTable;
						SchemaColumn columnADDBY = new SchemaColumn();
						columnADDBY.Name = "ADDBY";
						columnADDBY.CommonID = "AddedBy";
						columnADDBY.DataType = "V";
						columnADDBY.ParentObject = new_table;
						columnADDBY.Length = (Int16)30;
						columnADDBY.UseSearchOrder = (Int16)0;
						columnADDBY.ShowSearchOrder = (Int16)0;
						columnADDBY.DefaultValue = string.Empty;
						columnADDBY.HasCheckConstraint = false;
						new_table.Columns.Add("ADDBY", columnADDBY);
						SchemaColumn columnADDDTTM = new SchemaColumn();
						columnADDDTTM.Name = "ADDDTTM";
						columnADDDTTM.CommonID = "AddedDateTime";
						columnADDDTTM.DataType = "T";
						columnADDDTTM.ParentObject = new_table;
						columnADDDTTM.Length = (Int16)0;
						columnADDDTTM.UseSearchOrder = (Int16)0;
						columnADDDTTM.ShowSearchOrder = (Int16)0;
						columnADDDTTM.DefaultValue = "GETDATE()";
						columnADDDTTM.HasCheckConstraint = false;
						new_table.Columns.Add("ADDDTTM", columnADDDTTM);
						SchemaColumn columnCOMPKEY = new SchemaColumn();
						columnCOMPKEY.Name = "COMPKEY";
						columnCOMPKEY.CommonID = "Asset";
						columnCOMPKEY.DataType = "I";
						columnCOMPKEY.ParentObject = new_table;
						columnCOMPKEY.Length = (Int16)0;
						columnCOMPKEY.UseSearchOrder = (Int16)0;
						columnCOMPKEY.ShowSearchOrder = (Int16)0;
						columnCOMPKEY.DefaultValue = "1";
						columnCOMPKEY.HasCheckConstraint = false;
						columnCOMPKEY.FKey = "AssetManagement.COMP";
						columnCOMPKEY.FKeyAsCommonID = "AssetManagement.Asset";
						columnCOMPKEY.FKeyColName = "COMPKEY";
						columnCOMPKEY.Key = "UNIQUE";
						new_table.UniqueConstraintColl.Add("Asset");
						new_table.Columns.Add("COMPKEY", columnCOMPKEY);
						SchemaColumn columnMODBY = new SchemaColumn();
						columnMODBY.Name = "MODBY";
						columnMODBY.CommonID = "LastModifiedBy";
						columnMODBY.DataType = "V";
						columnMODBY.ParentObject = new_table;
						columnMODBY.Length = (Int16)30;
						columnMODBY.UseSearchOrder = (Int16)0;
						columnMODBY.ShowSearchOrder = (Int16)0;
						columnMODBY.DefaultValue = string.Empty;
						columnMODBY.HasCheckConstraint = false;
						new_table.Columns.Add("MODBY", columnMODBY);
						SchemaColumn columnMODDTTM = new SchemaColumn();
						columnMODDTTM.Name = "MODDTTM";
						columnMODDTTM.CommonID = "LastModifiedDateTime";
						columnMODDTTM.DataType = "T";
						columnMODDTTM.ParentObject = new_table;
						columnMODDTTM.Length = (Int16)0;
						columnMODDTTM.UseSearchOrder = (Int16)0;
						columnMODDTTM.ShowSearchOrder = (Int16)0;
						columnMODDTTM.DefaultValue = string.Empty;
						columnMODDTTM.HasCheckConstraint = false;
						new_table.Columns.Add("MODDTTM", columnMODDTTM);
						SchemaColumn columnASSIGNORDER = new SchemaColumn();
						columnASSIGNORDER.Name = "ASSIGNORDER";
						columnASSIGNORDER.CommonID = "OrderOfAssignment";
						columnASSIGNORDER.DataType = "I";
						columnASSIGNORDER.ParentObject = new_table;
						columnASSIGNORDER.Length = (Int16)0;
						columnASSIGNORDER.UseSearchOrder = (Int16)0;
						columnASSIGNORDER.ShowSearchOrder = (Int16)0;
						columnASSIGNORDER.DefaultValue = string.Empty;
						columnASSIGNORDER.HasCheckConstraint = false;
						new_table.Columns.Add("ASSIGNORDER", columnASSIGNORDER);
						SchemaColumn columnPOOLKEY = new SchemaColumn();
						columnPOOLKEY.Name = "POOLKEY";
						columnPOOLKEY.CommonID = "PoolType";
						columnPOOLKEY.DataType = "I";
						columnPOOLKEY.ParentObject = new_table;
						columnPOOLKEY.Length = (Int16)0;
						columnPOOLKEY.UseSearchOrder = (Int16)0;
						columnPOOLKEY.ShowSearchOrder = (Int16)0;
						columnPOOLKEY.DefaultValue = "1";
						columnPOOLKEY.HasCheckConstraint = false;
						columnPOOLKEY.FKey = "ResourcesManager.Scheduling.POOLVEHTYPE";
						columnPOOLKEY.FKeyAsCommonID = "ResourcesManager.Scheduling.PoolVehicleType";
						columnPOOLKEY.FKeyColName = "POOLTYPEKEY";
						columnPOOLKEY.Key = "UNIQUE";
						new_table.UniqueConstraintColl.Add("PoolType");
						new_table.Columns.Add("POOLKEY", columnPOOLKEY);
						SchemaColumn columnPOOLVEHKEY = new SchemaColumn();
						columnPOOLVEHKEY.Name = "POOLVEHKEY";
						columnPOOLVEHKEY.CommonID = "PoolVehicleKey";
						columnPOOLVEHKEY.DataType = "I";
						columnPOOLVEHKEY.ParentObject = new_table;
						columnPOOLVEHKEY.Length = (Int16)0;
						columnPOOLVEHKEY.UseSearchOrder = (Int16)0;
						columnPOOLVEHKEY.ShowSearchOrder = (Int16)0;
						columnPOOLVEHKEY.DefaultValue = string.Empty;
						columnPOOLVEHKEY.HasCheckConstraint = false;
						columnPOOLVEHKEY.Key = "PRIMARY";
						columnPOOLVEHKEY.RefTable = "ZEQ_POOLVEHICLE";
						new_table.PrimaryKeyColl.Add("POOLVEHKEY");
						new_table.Columns.Add("POOLVEHKEY", columnPOOLVEHKEY);
						m_SchemaTable = new_table;
					}
				}
			}
			oTable = m_SchemaTable;
			return oResult;
		}

		public static string GetTableNameOfChildCollection(string sFKCommonID)
		{
			 
			return null;
		}

		/// <summary>
		/// method to retrieve the static SchemaTable object for this component
		/// </summary>
		/// <param name="oTable"></param>
		/// <returns>Result object with status of operation</returns>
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
		/// method used to set a columns value using it's name and a value object.
		/// </summary>
		/// <param name="name">name of the column to set</param>
		/// <param name="value"> the value to set into the column</param>
		/// <returns>an object represening the success or failure of the method</returns>
		public override Result SetDataValue(string name, object value)
		{
			Result oResult = Result.Success;
			switch (name.ToUpper())
			{
				case "ADDBY":
					if (CanAutoLoad(name))
						LoadByKey();
					if (value is string)
					{
						if ((string)value != _poolVehicleBaseData.ADDBY)
						{
							_poolVehicleBaseData.SetDirty("ADDBY");
							_poolVehicleBaseData.ADDBY = (string)value;
							this.InternalOnPropertyChanged("ADDBY", _poolVehicleBaseData.ADDBY);
						}
						if (IsEmptyValue(value))
						{
							_poolVehicleBaseData.SetNull("ADDBY");
						}
						else
						{
							_poolVehicleBaseData.SetNotNull("ADDBY");
						}
					}
					else
					{
						oResult = new Result((long)ResultCode.ComponentInvalidValue, 
							ResultSeverity.Error,
							LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value, CultureInfo.CurrentCulture)));
					}
					break;
				case "ADDDTTM":
					if (CanAutoLoad(name))
						LoadByKey();
					if (value is DateTime)
					{
						if ((DateTime)value != _poolVehicleBaseData.ADDDTTM)
						{
							_poolVehicleBaseData.SetDirty("ADDDTTM");
							_poolVehicleBaseData.ADDDTTM = (DateTime)value;
							this.InternalOnPropertyChanged("ADDDTTM", _poolVehicleBaseData.ADDDTTM);
						}
						if (IsEmptyValue(value))
						{
							_poolVehicleBaseData.SetNull("ADDDTTM");
						}
						else
						{
							_poolVehicleBaseData.SetNotNull("ADDDTTM");
						}
					}
					else
					{
						oResult = new Result((long)ResultCode.ComponentInvalidValue, 
							ResultSeverity.Error,
							LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", Convert.ToString(value, CultureInfo.CurrentCulture)));
					}
					break;
				case "ASSIGNORDER":
					if (CanAutoLoad(name))
						LoadByKey();
					if (value is int)
					{
						if ((int)value != _poolVehicleBaseData.ASSIGNORDER)
						{
							_poolVehicleBaseData.SetDirty("ASSIGNORDER");
							_poolVehicleBaseData.ASSIGNORDER = (int)value;
							this.InternalOnPropertyChanged("ASSIGNORDER", _poolVehicleBaseData.ASSIGNORDER);
						}
						if (IsEmptyValue(value))
						{
							_poolVehicleBaseData.SetNull("ASSIGNORDER");
						}
						else
						{
							_poolVehicleBaseData.SetNotNull("ASSIGNORDER");
						}
					}
					else
					{
						oResult = new Result((long)ResultCode.ComponentInvalidValue, 
							ResultSeverity.Error,
							LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value, CultureInfo.CurrentCulture)));
					}
					break;
				case "COMPKEY":
					if (CanAutoLoad(name))
						LoadByKey();
					if (value is int)
					{
						if ((int)value != _poolVehicleBaseData.COMPKEY)
						{
							_poolVehicleBaseData.SetDirty("COMPKEY");
							IsValid = false;
							_poolVehicleBaseData.COMPKEY = (int)value;
							this.InternalOnPropertyChanged("COMPKEY", _poolVehicleBaseData.COMPKEY);
							if (IsEmptyValue(value))
							{
								SetDataValue("POOLVEHKEY", NullDefault.IntDefault);
							}
						}
						if (IsEmptyValue(value))
						{
							_poolVehicleBaseData.SetNull("COMPKEY");
						}
						else
						{
							_poolVehicleBaseData.SetNotNull("COMPKEY");
						}
					}
					else
					{
						oResult = new Result((long)ResultCode.ComponentInvalidValue, 
							ResultSeverity.Error,
							LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value, CultureInfo.CurrentCulture)));
					}
					break;
				case "MODBY":
					if (CanAutoLoad(name))
						LoadByKey();
					if (value is string)
					{
						if ((string)value != _poolVehicleBaseData.MODBY)
						{
							_poolVehicleBaseData.SetDirty("MODBY");
							_poolVehicleBaseData.MODBY = (string)value;
							this.InternalOnPropertyChanged("MODBY", _poolVehicleBaseData.MODBY);
						}
						if (IsEmptyValue(value))
						{
							_poolVehicleBaseData.SetNull("MODBY");
						}
						else
						{
							_poolVehicleBaseData.SetNotNull("MODBY");
						}
					}
					else
					{
						oResult = new Result((long)ResultCode.ComponentInvalidValue, 
							ResultSeverity.Error,
							LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value, CultureInfo.CurrentCulture)));
					}
					break;
				case "MODDTTM":
					if (CanAutoLoad(name))
						LoadByKey();
					if (value is DateTime)
					{
						if ((DateTime)value != _poolVehicleBaseData.MODDTTM)
						{
							_poolVehicleBaseData.SetDirty("MODDTTM");
							_poolVehicleBaseData.MODDTTM = (DateTime)value;
							this.InternalOnPropertyChanged("MODDTTM", _poolVehicleBaseData.MODDTTM);
						}
						if (IsEmptyValue(value))
						{
							_poolVehicleBaseData.SetNull("MODDTTM");
						}
						else
						{
							_poolVehicleBaseData.SetNotNull("MODDTTM");
						}
					}
					else
					{
						oResult = new Result((long)ResultCode.ComponentInvalidValue, 
							ResultSeverity.Error,
							LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", Convert.ToString(value, CultureInfo.CurrentCulture)));
					}
					break;
				case "POOLKEY":
					if (CanAutoLoad(name))
						LoadByKey();
					if (value is int)
					{
						if ((int)value != _poolVehicleBaseData.POOLKEY)
						{
							_poolVehicleBaseData.SetDirty("POOLKEY");
							IsValid = false;
							_poolVehicleBaseData.POOLKEY = (int)value;
							this.InternalOnPropertyChanged("POOLKEY", _poolVehicleBaseData.POOLKEY);
							if (IsEmptyValue(value))
							{
								SetDataValue("POOLVEHKEY", NullDefault.IntDefault);
							}
						}
						if (IsEmptyValue(value))
						{
							_poolVehicleBaseData.SetNull("POOLKEY");
						}
						else
						{
							_poolVehicleBaseData.SetNotNull("POOLKEY");
						}
					}
					else
					{
						oResult = new Result((long)ResultCode.ComponentInvalidValue, 
							ResultSeverity.Error,
							LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value, CultureInfo.CurrentCulture)));
					}
					break;
				case "POOLVEHKEY":
					if (value is int)
					{
						if ((int)value != _poolVehicleBaseData.POOLVEHKEY)
						{
							_poolVehicleBaseData.SetDirty("POOLVEHKEY");
							IsValid = false;
							IsLoaded = false;
							_poolVehicleBaseData.POOLVEHKEY = (int)value;
							NotifyParent();
							this.InternalOnPropertyChanged("POOLVEHKEY", _poolVehicleBaseData.POOLVEHKEY);
						}
						if (IsEmptyValue(value))
						{
							_poolVehicleBaseData.SetNull("POOLVEHKEY");
						}
						else
						{
							_poolVehicleBaseData.SetNotNull("POOLVEHKEY");
						}
					}
					else
					{
						oResult = new Result((long)ResultCode.ComponentInvalidValue, 
							ResultSeverity.Error,
							LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value, CultureInfo.CurrentCulture)));
					}
					break;
				default:
					oResult = base.SetDataValue(name, value);
					break;
			}
			return oResult;
		}

		public override void SetDefaultValues()
		{
			_poolVehicleBaseData.ADDBY = NullDefault.StringDefault;
			_poolVehicleBaseData.ADDDTTM = NullDefault.DateTimeDefault;
			_poolVehicleBaseData.ASSIGNORDER = NullDefault.IntDefault;
			_poolVehicleBaseData.COMPKEY = NullDefault.IntDefault;
			_poolVehicleBaseData.MODBY = NullDefault.StringDefault;
			_poolVehicleBaseData.MODDTTM = NullDefault.DateTimeDefault;
			_poolVehicleBaseData.POOLKEY = NullDefault.IntDefault;
			_poolVehicleBaseData.POOLVEHKEY = NullDefault.IntDefault;
			base.SetDefaultValues();
		}

		[System.CodeDom.Compiler.GeneratedCodeAttribute("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0","8.4.0.0")]
		public class PoolVehicleBaseData : ComponentData<PoolVehicleBaseData>
		{
			public string ADDBY;
			public DateTime ADDDTTM;
			public int ASSIGNORDER;
			public int COMPKEY;
			public string MODBY;
			public DateTime MODDTTM;
			public int POOLKEY;
			public int POOLVEHKEY;

			public PoolVehicleBaseData()
				: base(8)
			{
			}

			public override int GetColumnIndex(string name)
			{
				int iReturn = -1;
				switch (name.ToUpper())
				{
					case "ADDBY":
						iReturn = 0;
						break;
					case "ADDDTTM":
						iReturn = 1;
						break;
					case "ASSIGNORDER":
						iReturn = 2;
						break;
					case "COMPKEY":
						iReturn = 3;
						break;
					case "MODBY":
						iReturn = 4;
						break;
					case "MODDTTM":
						iReturn = 5;
						break;
					case "POOLKEY":
						iReturn = 6;
						break;
					case "POOLVEHKEY":
						iReturn = 7;
						break;
				}
				return iReturn;
			}

			protected override void Copy(PoolVehicleBaseData from, PoolVehicleBaseData to)
			{
				to.ADDBY = from.ADDBY;
				to.ADDDTTM = from.ADDDTTM;
				to.ASSIGNORDER = from.ASSIGNORDER;
				to.COMPKEY = from.COMPKEY;
				to.MODBY = from.MODBY;
				to.MODDTTM = from.MODDTTM;
				to.POOLKEY = from.POOLKEY;
				to.POOLVEHKEY = from.POOLVEHKEY;
			}
		}

		private PoolVehicleBaseData _poolVehicleBaseData = new PoolVehicleBaseData();

	}//End of class PoolVehicleBase

}//End of namespace Welririx.ResourcesManager.Scheduling
