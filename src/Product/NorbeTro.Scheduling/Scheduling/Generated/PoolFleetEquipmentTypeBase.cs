using System;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using System.Security.Cryptography;
using System.CodeDom.Compiler;
using Welririx.Core;
using Welririx.Core.Attributes;
using Welririx.Core.Business;
using Welririx.Core.Data;

namespace Welririx.ResourcesManager.Scheduling
{
	#region PoolFleetEquipmentTypeBase
	/// <summary>
	/// POOLFEQTYPE table object.
	/// </summary>
	[GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
	public abstract class PoolFleetEquipmentTypeBase : Component, IPoolFleetEquipmentTypeBase
	{
		#region Constructors
		public PoolFleetEquipmentTypeBase() : base()
		{
			m_sTableName = "POOLFEQTYPE";
			KeyColumns.Add(new DBRef(m_sTableName, "POOLTYPEKEY"));
			IDColumns.Add(new DBRef(m_sTableName, "POOLID"));
			SetDefaultValues();
		}
		/// <summary>
		/// This constructor lets you create a component directly from data in a deserialized component. 
		/// </summary>
		public PoolFleetEquipmentTypeBase(SerializationInfo info, StreamingContext context) : base (info, context)
		{
			m_sTableName = "POOLFEQTYPE";
			KeyColumns.Add(new DBRef(m_sTableName, "POOLTYPEKEY"));
			IDColumns.Add(new DBRef(m_sTableName, "POOLID"));
			SetDefaultValues();
		}
		#endregion
	
		#region Public Properties
		/// <summary>
		/// Description property.
		/// </summary>
		public virtual string Description
		{
			get
			{
				if (this.CanAutoLoad("DESCRIPTION")) this.LoadByKey();
				return _poolFleetEquipmentTypeBaseData.DESCRIPTION;
			}
			set
			{
				if (this.CanAutoLoad("DESCRIPTION")) this.LoadByKey();
					bool bChanged = false;
				if (_poolFleetEquipmentTypeBaseData.DESCRIPTION != value) 
				{
					_poolFleetEquipmentTypeBaseData.SetDirty("DESCRIPTION");	// Mark this column as dirty.
					bChanged = true;
				}
				if (Component.IsEmptyValue(value))
				{
					_poolFleetEquipmentTypeBaseData.SetNull("DESCRIPTION");
					_poolFleetEquipmentTypeBaseData.DESCRIPTION = NullDefault.StringDefault;
				}
				else
				{
					_poolFleetEquipmentTypeBaseData.SetNotNull("DESCRIPTION");
					_poolFleetEquipmentTypeBaseData.DESCRIPTION = value;
				}
				if (bChanged) InternalOnPropertyChanged("DESCRIPTION", _poolFleetEquipmentTypeBaseData.DESCRIPTION);
			}
		}

		/// <summary>
		/// EffectiveDate property.
		/// </summary>
		public virtual DateTime EffectiveDate
		{
			get
			{
				if (this.CanAutoLoad("EFFDATE")) this.LoadByKey();
				return _poolFleetEquipmentTypeBaseData.EFFDATE;
			}
			set
			{
				if (this.CanAutoLoad("EFFDATE")) this.LoadByKey();
					bool bChanged = false;
				if (_poolFleetEquipmentTypeBaseData.EFFDATE != value) 
				{
					_poolFleetEquipmentTypeBaseData.SetDirty("EFFDATE");	// Mark this column as dirty.
					bChanged = true;
				}
				if (Component.IsEmptyValue(value))
				{
					_poolFleetEquipmentTypeBaseData.SetNull("EFFDATE");
					_poolFleetEquipmentTypeBaseData.EFFDATE = NullDefault.DateTimeDefault;
				}
				else
				{
					_poolFleetEquipmentTypeBaseData.SetNotNull("EFFDATE");
					_poolFleetEquipmentTypeBaseData.EFFDATE = value;
				}
				if (bChanged) InternalOnPropertyChanged("EFFDATE", _poolFleetEquipmentTypeBaseData.EFFDATE);
			}
		}

		/// <summary>
		/// ExpireDate property.
		/// </summary>
		public virtual DateTime ExpireDate
		{
			get
			{
				if (this.CanAutoLoad("EXPDATE")) this.LoadByKey();
				return _poolFleetEquipmentTypeBaseData.EXPDATE;
			}
			set
			{
				if (this.CanAutoLoad("EXPDATE")) this.LoadByKey();
					bool bChanged = false;
				if (_poolFleetEquipmentTypeBaseData.EXPDATE != value) 
				{
					_poolFleetEquipmentTypeBaseData.SetDirty("EXPDATE");	// Mark this column as dirty.
					bChanged = true;
				}
				if (Component.IsEmptyValue(value))
				{
					_poolFleetEquipmentTypeBaseData.SetNull("EXPDATE");
					_poolFleetEquipmentTypeBaseData.EXPDATE = NullDefault.DateTimeDefault;
				}
				else
				{
					_poolFleetEquipmentTypeBaseData.SetNotNull("EXPDATE");
					_poolFleetEquipmentTypeBaseData.EXPDATE = value;
				}
				if (bChanged) InternalOnPropertyChanged("EXPDATE", _poolFleetEquipmentTypeBaseData.EXPDATE);
			}
		}
		
		/// <summary>
		/// PoolFleetEquipments is a collection of PoolFleetEquipments.
		/// Navigation property or child collection.
		/// </summary>
		public virtual IPoolFleetEquipmentCollection PoolFleetEquipments
		{
			get
			{
				IComponent component = null;
				Result result = GetChild("Welririx.ResourcesManager.Scheduling.PoolFleetEquipmentCollection", "PoolFleetEquipments", ref component);

				if (result[0].Code == 30)
				{
					//The object is created and intialized but there is no record in the database to load the data from.
					((IPoolFleetEquipmentCollectionBase)component).PoolType = _poolFleetEquipmentTypeBaseData.POOLTYPEKEY;
				}

				return (IPoolFleetEquipmentCollection)component;
			}
		}

		/// <summary>
		/// PoolID property.
		/// </summary>
		public virtual string PoolID
		{
			get
			{
				if (this.CanAutoLoad("POOLID")) this.LoadByKey();
				return _poolFleetEquipmentTypeBaseData.POOLID;
			}
			set
			{
				if (this.CanAutoLoad("POOLID")) this.LoadByKey();
					bool bChanged = false;
				if (_poolFleetEquipmentTypeBaseData.POOLID != value) 
				{
					_poolFleetEquipmentTypeBaseData.SetDirty("POOLID");	// Mark this column as dirty.
					bChanged = true;
					this.IsValid = false;
					if (Component.IsEmptyValue(value))
						this.PoolTypeKey = NullDefault.IntDefault;
				}
				if (Component.IsEmptyValue(value))
				{
					_poolFleetEquipmentTypeBaseData.SetNull("POOLID");
					_poolFleetEquipmentTypeBaseData.POOLID = NullDefault.StringDefault;
				}
				else
				{
					_poolFleetEquipmentTypeBaseData.SetNotNull("POOLID");
					_poolFleetEquipmentTypeBaseData.POOLID = value;
				}
				if (bChanged) InternalOnPropertyChanged("POOLID", _poolFleetEquipmentTypeBaseData.POOLID);
			}
		}

		/// <summary>
		/// PoolType property.
		/// Navigation property to the relation object.
		/// </summary>
		public virtual IPoolTypeCode PoolType
		{
			get
			{
				if (this.CanAutoLoad("POOLTYPE")) this.LoadByKey();
				Result result = null;
				IComponent component = null;
				if (_poolFleetEquipmentTypeBaseData.POOLTYPE == NullDefault.StringDefault)
				{
					_poolFleetEquipmentTypeBaseData.POOLTYPE = " ";
					_poolFleetEquipmentTypeBaseData.SetNotNull("POOLTYPE");
				}
				result = GetChild("Welririx.ResourcesManager.Scheduling.PoolTypeCode", "PoolType", ref component, true);
				if (result[0].Code == 30)
				{
					((IPoolTypeCode)component).Code = _poolFleetEquipmentTypeBaseData.POOLTYPE;
				}
				else
				{
					if (component != null) 
					{
						_poolFleetEquipmentTypeBaseData.POOLTYPE = ((IPoolTypeCode)component).Code;
						InternalOnPropertyChanged("POOLTYPE", _poolFleetEquipmentTypeBaseData.POOLTYPE);
					}
				}
				return (IPoolTypeCode)component;
			}
			set
			{
				if (this.CanAutoLoad("POOLTYPE")) this.LoadByKey();
				bool bChanged = false;
				if ((value == null && _poolFleetEquipmentTypeBaseData.POOLTYPE != NullDefault.StringDefault)
				|| (value != null && _poolFleetEquipmentTypeBaseData.POOLTYPE != value.Code))
				{
					_poolFleetEquipmentTypeBaseData.SetDirty("POOLTYPE");		// Mark this column as dirty.
					bChanged = true;
				}
				if (value == null || value.Code == "")
				{
					base.RemoveChild("Welririx.ResourcesManager.Scheduling.PoolTypeCode", "PoolType");	// Remove the reference.
																										// There is still going to be a FK object 
																										// so you can still ask for it.  It just 
																										// won't be linked to the database anymore
					_poolFleetEquipmentTypeBaseData.POOLTYPE = " ";
				}
				else
				{
					// You can only set a FK to another object that has been committed
					base.SetChild("Welririx.ResourcesManager.Scheduling.PoolTypeCode", "PoolType", value);				// FK Reference. 
					_poolFleetEquipmentTypeBaseData.POOLTYPE = value.Code;
				}
				_poolFleetEquipmentTypeBaseData.SetNotNull("POOLTYPE");
				if (bChanged) InternalOnPropertyChanged("POOLTYPE", _poolFleetEquipmentTypeBaseData.POOLTYPE);
			}
		}

		/// <summary>
		/// PoolTypeKey property.
		/// </summary>
		public virtual int PoolTypeKey
		{
			get
			{
				// Note, we don't auto-load the primary key, since it would try to load the key before its set
				// if you did something like: Load(key); 
				return _poolFleetEquipmentTypeBaseData.POOLTYPEKEY;
			}
			set
			{
				bool bKeyChanged = false;
				bool bChanged = false;
				if (_poolFleetEquipmentTypeBaseData.POOLTYPEKEY != value) 
				{
					_poolFleetEquipmentTypeBaseData.SetDirty("POOLTYPEKEY");	// Mark this column as dirty.
					bKeyChanged = true;
					this.IsValid = false;
					this.IsLoaded = false;
					bChanged = true;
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
				if (bChanged) {
					NotifyParent();
				}
				if (bKeyChanged) InternalOnPropertyChanged("POOLTYPEKEY", _poolFleetEquipmentTypeBaseData.POOLTYPEKEY);
			}
		}

		/// <summary>
		/// SchedulePreference property.
		/// </summary>
		public virtual SchedulePreferences SchedulePreference
		{
			get
			{
				if (this.CanAutoLoad("SCHEDPREF")) this.LoadByKey();
				string sValue = _poolFleetEquipmentTypeBaseData.SCHEDPREF;
				if (sValue.Length == 0)
				{
					return SchedulePreferences.NotAValue;
				}
				else
				{
					return (SchedulePreferences)sValue[0];
				}
			}
			set
			{
				bool bChanged = false;
				if (this.CanAutoLoad("SCHEDPREF")) this.LoadByKey();
				if (_poolFleetEquipmentTypeBaseData.SCHEDPREF != ((char)value).ToString()) 
				{
					_poolFleetEquipmentTypeBaseData.SetDirty("SCHEDPREF");	// Mark this column as dirty.
					bChanged = true;
				}
				if (value == SchedulePreferences.NotAValue)
				{
					_poolFleetEquipmentTypeBaseData.SetNull("SCHEDPREF");
					_poolFleetEquipmentTypeBaseData.SCHEDPREF = NullDefault.StringDefault;
				}
				else
				{
					_poolFleetEquipmentTypeBaseData.SetNotNull("SCHEDPREF");
					_poolFleetEquipmentTypeBaseData.SCHEDPREF = ((char)value).ToString();
				}
				if (bChanged) InternalOnPropertyChanged("SCHEDPREF", _poolFleetEquipmentTypeBaseData.SCHEDPREF);
			}
		}
		#endregion
		
		#region Overrides

		public override Boolean IsEffective
		{
			get
			{
				if(!(ExpireDate == NullDefault.DateTimeDefault) && ExpireDate.Date < DateTime.Now.Date)
				{
					return false;
				}
				if(!(EffectiveDate == NullDefault.DateTimeDefault) && EffectiveDate.Date > DateTime.Now.Date)
				{
					return false;
				}
				return true;
			}
		}
		/// <summary>
		/// Returns the System license associated with this class.
		/// </summary>
		public override string SystemLicense
		{
			get
			{
				return "";
			}
		}

		/// <summary>
		/// Gets a reflection of the underlying data for simpler (and more generic) client access. This
		/// provides the developer access to all of the underlying data in the object, and since its generated
		/// it is in the same order as the columns are laid out in the database. This was added as a convenience
		/// for supporting generic web service clients, but can also be used for general client development
		/// where really simple data access is required (as opposed to that provided by the real component).
		/// Note that while you have to opt-in to support the older serialization framework, this property
		/// is always serialized, regardless of this setting. If you are not using the older serialization framework 
		/// (i.e. you are using the ones as described in the MSDN help), you can ignore this tag. Another thing to 
		/// note is that you can use the PropertyVisible property to indicate which properties will be 
		/// serialized if you opt into the old serialization framework.
		/// </summary>
		[ClientVisibility(ClientVisibility.VisibilityLevel.Internal)]
		public override IComponentData UnderlyingDataStore
		{
			get
			{
				return _poolFleetEquipmentTypeBaseData;
			}
		}
		/// <summary>
		/// Validate that all required properties are not null, etc.
		/// </summary>
		protected override Result CheckAllRequired()
		{
			Result result = Result.Success;
			var childResult = Result.Success;
			result = base.CheckAllRequired();
				if (IsNull("POOLID"))
					result = result.Add(new Result((Int64)6651000, ResultSeverity.Error, base.LoadLocalString("Component_ErrorRequired", new string[]{"PoolID", "PoolFleetEquipmentType"})));
			return result;
		}

		/// <summary>
		/// Validate that all child objects exist, specifically, no FK columns have bad data, no bad data in 
		/// the child collections.
		/// </summary>
		protected override Result CheckChildrenInDatabase()
		{
			Result result = Result.Success;
			var childResult = Result.Success;
			result = base.CheckChildrenInDatabase();
			if (PoolType != null)
			{
				childResult = ((IComponent)PoolType).CheckInDatabase();
				if (!(childResult.IsSuccess))
				{
					result = result.Add(new Result((Int64)6651001, ResultSeverity.Error, base.LoadLocalString("Component_ErrorInvalidRecord", new string[]{"PoolType"})));
					result = result.Add(childResult);
				}
				else if (IsDirty("POOLTYPE") && !((IComponent)PoolType).IsEffective && ((IReadOnlyComponent)PoolType).IsLoaded)
				{
					result = result.Add(new Result((Int64)2029, ResultSeverity.Error, base.LoadLocalString("Component_ErrorNotEffective", new string[]{"PoolType"})));
				}
				else
				{
					PoolType = PoolType;
				}
			}
			return result;
		}
		
		/// <summary>
		/// GetDataValue.  Its generated in order that the columns show up in the database.
		/// You can use an integer value as a shortcut for performance reasons.  Those
		/// are commented for you.
		/// </summary>
		public override Object GetDataValue(string name)
		{
			object oReturn = null;
			switch(name.ToUpper())
			{
				case "ADDBY": //0                     
				if (this.CanAutoLoad(name)) this.LoadByKey();
				 oReturn = _poolFleetEquipmentTypeBaseData.ADDBY;
				break; 
				case "ADDDTTM": //1                     
				if (this.CanAutoLoad(name)) this.LoadByKey();
				 oReturn = _poolFleetEquipmentTypeBaseData.ADDDTTM;
				break; 
				case "DESCRIPTION": //2                     
				if (this.CanAutoLoad(name)) this.LoadByKey();
				 oReturn = _poolFleetEquipmentTypeBaseData.DESCRIPTION;
				break; 
				case "EFFDATE": //3                     
				if (this.CanAutoLoad(name)) this.LoadByKey();
				 oReturn = _poolFleetEquipmentTypeBaseData.EFFDATE;
				break; 
				case "EXPDATE": //4                     
				if (this.CanAutoLoad(name)) this.LoadByKey();
				 oReturn = _poolFleetEquipmentTypeBaseData.EXPDATE;
				break; 
				case "MODBY": //5                     
				if (this.CanAutoLoad(name)) this.LoadByKey();
				 oReturn = _poolFleetEquipmentTypeBaseData.MODBY;
				break; 
				case "MODDTTM": //6                     
				if (this.CanAutoLoad(name)) this.LoadByKey();
				 oReturn = _poolFleetEquipmentTypeBaseData.MODDTTM;
				break; 
				case "POOLID": //7                     
				if (this.CanAutoLoad(name)) this.LoadByKey();
				 oReturn = _poolFleetEquipmentTypeBaseData.POOLID;
				break; 
				case "POOLTYPE": //8                     
				if (this.CanAutoLoad(name)) this.LoadByKey();
				 oReturn = _poolFleetEquipmentTypeBaseData.POOLTYPE;
				break; 
				case "POOLTYPEKEY": //9                     
				 oReturn = _poolFleetEquipmentTypeBaseData.POOLTYPEKEY;
				break; 
				case "SCHEDPREF": //10                     
				if (this.CanAutoLoad(name)) this.LoadByKey();
				 oReturn = _poolFleetEquipmentTypeBaseData.SCHEDPREF;
				break; 
				default: oReturn = base.GetDataValue(name);
				break;			}

			return oReturn;
		}

		/// <summary>
		/// Gets this class' FK Relationships with other tables in the schema
		/// </summary>
		/// <param name="oFKRelationships">Foreign Key Relationships Object</param>
		/// <returns>Result</returns>
		public static Result GetFKRelationships(ref RelationPool oFKRelationships)
		{
			Result result = Result.Success;
			if (!oFKRelationships.ContainsKey("FK_POOLFEQTYPE_POOLTYPE1"))
			{
				var relation = new CRelation();
				relation.Name = "FK_POOLFEQTYPE_POOLTYPE";
				relation.FromProdFamAndTable = "ResourcesManager.Scheduling.POOLFEQTYPE";
				relation.FromKey = "POOLTYPE";
				relation.ToProdFamAndTable = "ResourcesManager.Scheduling.POOLTYPECODE";
				relation.ToKey = "CODE";
				relation.CommonID = "PoolFleetEquipmentTypes";
				oFKRelationships.Add("FK_POOLFEQTYPE_POOLTYPE1", relation);
			}



			return result;
		}

		/// <summary>
		/// This method gets the SchemTable object. The object contains a complete
		/// representation of the table in the database is mapped to. 
		/// </summary>
		public static Result GetSchemaTable(out SchemaTable oTable)
		{
			Result result = Result.Success;
			// Object is structured in this way to support multi threaded access
			// The return is a reference, so it's output instead.
			if (m_SchemaTable == null)
			{
			
				lock(m_SchemaTableSync)
				{
					if (m_SchemaTable == null)
					{
						oTable = new SchemaTable();
						oTable.Name = "POOLFEQTYPE";
						oTable.Owner = "ResourcesManager_Scheduling";
						oTable.CommonID = "PoolFleetEquipmentType";
						oTable.ProductFamily = "ResourcesManager.Scheduling";
						oTable.HasNullRec = true;
						oTable.Moniker = "Welririx.ResourcesManager.Scheduling.PoolFleetEquipmentType";
						oTable.TableType = TableType.Multipart;
						SchemaColumn oSchemaCol;
						
						oSchemaCol = new SchemaColumn();
						oSchemaCol.Name = "ADDBY";
						oSchemaCol.CommonID = "AddedBy";
						oSchemaCol.DataType = "V";
						oSchemaCol.ParentObject = oTable;
						oSchemaCol.Length = (Int16)30;
						oSchemaCol.UseSearchOrder = 0;
						oSchemaCol.ShowSearchOrder = 0;
						oSchemaCol.DefaultValue = "";
						oSchemaCol.HasCheckConstraint = false;
						oTable.Columns.Add("ADDBY", oSchemaCol);
						
						oSchemaCol = new SchemaColumn();
						oSchemaCol.Name = "ADDDTTM";
						oSchemaCol.CommonID = "AddedDateTime";
						oSchemaCol.DataType = "T";
						oSchemaCol.ParentObject = oTable;
						oSchemaCol.Length = (Int16)0;
						oSchemaCol.UseSearchOrder = 0;
						oSchemaCol.ShowSearchOrder = 0;
						oSchemaCol.DefaultValue = "GETDATE()";
						oSchemaCol.HasCheckConstraint = false;
						oTable.Columns.Add("ADDDTTM", oSchemaCol);
						
						oSchemaCol = new SchemaColumn();
						oSchemaCol.Name = "DESCRIPTION";
						oSchemaCol.CommonID = "Description";
						oSchemaCol.DataType = "V";
						oSchemaCol.ParentObject = oTable;
						oSchemaCol.Length = (Int16)300;
						oSchemaCol.UseSearchOrder = 3;
						oSchemaCol.ShowSearchOrder = 3;
						oSchemaCol.DefaultValue = "";
						oSchemaCol.HasCheckConstraint = false;
						oTable.Columns.Add("DESCRIPTION", oSchemaCol);
						
						oSchemaCol = new SchemaColumn();
						oSchemaCol.Name = "EFFDATE";
						oSchemaCol.CommonID = "EffectiveDate";
						oSchemaCol.DataType = "T";
						oSchemaCol.ParentObject = oTable;
						oSchemaCol.Length = (Int16)0;
						oSchemaCol.UseSearchOrder = 0;
						oSchemaCol.ShowSearchOrder = 0;
						oSchemaCol.DefaultValue = "";
						oSchemaCol.HasCheckConstraint = false;
						oTable.Columns.Add("EFFDATE", oSchemaCol);
						
						oSchemaCol = new SchemaColumn();
						oSchemaCol.Name = "EXPDATE";
						oSchemaCol.CommonID = "ExpireDate";
						oSchemaCol.DataType = "T";
						oSchemaCol.ParentObject = oTable;
						oSchemaCol.Length = (Int16)0;
						oSchemaCol.UseSearchOrder = 0;
						oSchemaCol.ShowSearchOrder = 0;
						oSchemaCol.DefaultValue = "";
						oSchemaCol.HasCheckConstraint = false;
						oTable.Columns.Add("EXPDATE", oSchemaCol);
						
						oSchemaCol = new SchemaColumn();
						oSchemaCol.Name = "MODBY";
						oSchemaCol.CommonID = "LastModifiedBy";
						oSchemaCol.DataType = "V";
						oSchemaCol.ParentObject = oTable;
						oSchemaCol.Length = (Int16)30;
						oSchemaCol.UseSearchOrder = 0;
						oSchemaCol.ShowSearchOrder = 0;
						oSchemaCol.DefaultValue = "";
						oSchemaCol.HasCheckConstraint = false;
						oTable.Columns.Add("MODBY", oSchemaCol);
						
						oSchemaCol = new SchemaColumn();
						oSchemaCol.Name = "MODDTTM";
						oSchemaCol.CommonID = "LastModifiedDateTime";
						oSchemaCol.DataType = "T";
						oSchemaCol.ParentObject = oTable;
						oSchemaCol.Length = (Int16)0;
						oSchemaCol.UseSearchOrder = 0;
						oSchemaCol.ShowSearchOrder = 0;
						oSchemaCol.DefaultValue = "";
						oSchemaCol.HasCheckConstraint = false;
						oTable.Columns.Add("MODDTTM", oSchemaCol);
						
						oSchemaCol = new SchemaColumn();
						oSchemaCol.Name = "POOLID";
						oSchemaCol.CommonID = "PoolID";
						oSchemaCol.DataType = "V";
						oSchemaCol.ParentObject = oTable;
						oSchemaCol.Length = (Int16)20;
						oSchemaCol.UseSearchOrder = 1;
						oSchemaCol.ShowSearchOrder = 1;
						oSchemaCol.DefaultValue = "";
						oSchemaCol.HasCheckConstraint = false;
						oSchemaCol.Key = "UNIQUE";
						oTable.UniqueConstraintColl.Add("PoolID");
						oTable.Columns.Add("POOLID", oSchemaCol);
						
						oSchemaCol = new SchemaColumn();
						oSchemaCol.Name = "POOLTYPE";
						oSchemaCol.CommonID = "PoolType";
						oSchemaCol.DataType = "V";
						oSchemaCol.ParentObject = oTable;
						oSchemaCol.Length = (Int16)10;
						oSchemaCol.UseSearchOrder = 2;
						oSchemaCol.ShowSearchOrder = 2;
						oSchemaCol.DefaultValue = " ";
						oSchemaCol.HasCheckConstraint = false;
						oSchemaCol.FKey = "ResourcesManager.Scheduling.POOLTYPECODE";
						oSchemaCol.FKeyAsCommonID = "ResourcesManager.Scheduling.PoolTypeCode";
						oSchemaCol.FKeyColName = "CODE";
						oTable.Columns.Add("POOLTYPE", oSchemaCol);
						
						oSchemaCol = new SchemaColumn();
						oSchemaCol.Name = "POOLTYPEKEY";
						oSchemaCol.CommonID = "PoolTypeKey";
						oSchemaCol.DataType = "I";
						oSchemaCol.ParentObject = oTable;
						oSchemaCol.Length = (Int16)0;
						oSchemaCol.UseSearchOrder = 0;
						oSchemaCol.ShowSearchOrder = 0;
						oSchemaCol.DefaultValue = "";
						oSchemaCol.HasCheckConstraint = false;
						oSchemaCol.Key = "PRIMARY";
						oSchemaCol.RefTable = "ZEQ_POOLFEQTYPE";
						oTable.PrimaryKeyColl.Add("POOLTYPEKEY");
						oTable.Columns.Add("POOLTYPEKEY", oSchemaCol);
						
						oSchemaCol = new SchemaColumn();
						oSchemaCol.Name = "SCHEDPREF";
						oSchemaCol.CommonID = "SchedulePreference";
						oSchemaCol.DataType = "V";
						oSchemaCol.ParentObject = oTable;
						oSchemaCol.Length = (Int16)1;
						oSchemaCol.UseSearchOrder = 0;
						oSchemaCol.ShowSearchOrder = 0;
						oSchemaCol.DefaultValue = "L";
						oSchemaCol.HasCheckConstraint = true;
						oTable.Columns.Add("SCHEDPREF", oSchemaCol);
						m_SchemaTable = oTable;
					} // if (m_SchemTable == null)
				} // lock(m_SchemaTableSync)
			}

			oTable = m_SchemaTable;
			return result;
		}
		
		/// <summary>
		/// Given a FkCommonID, return the table name.
		/// </summary>
		public static string GetTableNameOfChildCollection(string sFKCommonID)
		{
			if (sFKCommonID.CompareTo("PoolFleetEquipments")==0) return "ResourcesManager.Scheduling.PoolFleetEquipment";
			return null;
		}
		
		/// <summary>
		/// This property gets the SchemaTable object. The object contains a complete
		/// representation of the table in the database is mapped to. 
		/// If the db table is configurable the schema object will contain the configured 
		/// information and NOT the defaults in the database. You want to avoid
		/// the use of this property anyway, because its slow and you should just
		/// hard-code this data into your applications.
		/// This property exists for the convenience of generic type tools that 
		/// need to know information about the structure of the table.
		/// </summary>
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

		/// <summary>
		/// SetDataValue.  Its generated in order that the columns show up in the database.
		/// </summary>
		public override Result SetDataValue(string name, Object value)
		{
			Result oReturn = Result.Success;
			switch(name.ToUpper())
			{
				case "ADDBY": //0                     
				if (this.CanAutoLoad(name)) this.LoadByKey();
				if (value is string)
				{
					if ((string)value != _poolFleetEquipmentTypeBaseData.ADDBY)
					{
						_poolFleetEquipmentTypeBaseData.SetDirty("ADDBY");
						_poolFleetEquipmentTypeBaseData.ADDBY = (string)value;
						InternalOnPropertyChanged("ADDBY", _poolFleetEquipmentTypeBaseData.ADDBY);
					}
					if (Component.IsEmptyValue(value))
					{
						_poolFleetEquipmentTypeBaseData.SetNull("ADDBY");
					}
					else
					{
						_poolFleetEquipmentTypeBaseData.SetNotNull("ADDBY");
					}
				}
				else
				{
					oReturn = new Result((Int64)ResultCode.ComponentInvalidValue, ResultSeverity.Error, base.LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.String", Convert.ToString(value)}));
				}
				break; 
				case "ADDDTTM": //1                     
				if (this.CanAutoLoad(name)) this.LoadByKey();
				if (value is DateTime)
				{
					if ((DateTime)value != _poolFleetEquipmentTypeBaseData.ADDDTTM)
					{
						_poolFleetEquipmentTypeBaseData.SetDirty("ADDDTTM");
						_poolFleetEquipmentTypeBaseData.ADDDTTM = (DateTime)value;
						InternalOnPropertyChanged("ADDDTTM", _poolFleetEquipmentTypeBaseData.ADDDTTM);
					}
					if (Component.IsEmptyValue(value))
					{
						_poolFleetEquipmentTypeBaseData.SetNull("ADDDTTM");
					}
					else
					{
						_poolFleetEquipmentTypeBaseData.SetNotNull("ADDDTTM");
					}
				}
				else
				{
					oReturn = new Result((Int64)ResultCode.ComponentInvalidValue, ResultSeverity.Error, base.LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.DateTime", Convert.ToString(value)}));
				}
				break; 
				case "DESCRIPTION": //2                     
				if (this.CanAutoLoad(name)) this.LoadByKey();
				if (value is string)
				{
					if ((string)value != _poolFleetEquipmentTypeBaseData.DESCRIPTION)
					{
						_poolFleetEquipmentTypeBaseData.SetDirty("DESCRIPTION");
						_poolFleetEquipmentTypeBaseData.DESCRIPTION = (string)value;
						InternalOnPropertyChanged("DESCRIPTION", _poolFleetEquipmentTypeBaseData.DESCRIPTION);
					}
					if (Component.IsEmptyValue(value))
					{
						_poolFleetEquipmentTypeBaseData.SetNull("DESCRIPTION");
					}
					else
					{
						_poolFleetEquipmentTypeBaseData.SetNotNull("DESCRIPTION");
					}
				}
				else
				{
					oReturn = new Result((Int64)ResultCode.ComponentInvalidValue, ResultSeverity.Error, base.LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.String", Convert.ToString(value)}));
				}
				break; 
				case "EFFDATE": //3                     
				if (this.CanAutoLoad(name)) this.LoadByKey();
				if (value is DateTime)
				{
					if ((DateTime)value != _poolFleetEquipmentTypeBaseData.EFFDATE)
					{
						_poolFleetEquipmentTypeBaseData.SetDirty("EFFDATE");
						_poolFleetEquipmentTypeBaseData.EFFDATE = (DateTime)value;
						InternalOnPropertyChanged("EFFDATE", _poolFleetEquipmentTypeBaseData.EFFDATE);
					}
					if (Component.IsEmptyValue(value))
					{
						_poolFleetEquipmentTypeBaseData.SetNull("EFFDATE");
					}
					else
					{
						_poolFleetEquipmentTypeBaseData.SetNotNull("EFFDATE");
					}
				}
				else
				{
					oReturn = new Result((Int64)ResultCode.ComponentInvalidValue, ResultSeverity.Error, base.LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.DateTime", Convert.ToString(value)}));
				}
				break; 
				case "EXPDATE": //4                     
				if (this.CanAutoLoad(name)) this.LoadByKey();
				if (value is DateTime)
				{
					if ((DateTime)value != _poolFleetEquipmentTypeBaseData.EXPDATE)
					{
						_poolFleetEquipmentTypeBaseData.SetDirty("EXPDATE");
						_poolFleetEquipmentTypeBaseData.EXPDATE = (DateTime)value;
						InternalOnPropertyChanged("EXPDATE", _poolFleetEquipmentTypeBaseData.EXPDATE);
					}
					if (Component.IsEmptyValue(value))
					{
						_poolFleetEquipmentTypeBaseData.SetNull("EXPDATE");
					}
					else
					{
						_poolFleetEquipmentTypeBaseData.SetNotNull("EXPDATE");
					}
				}
				else
				{
					oReturn = new Result((Int64)ResultCode.ComponentInvalidValue, ResultSeverity.Error, base.LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.DateTime", Convert.ToString(value)}));
				}
				break; 
				case "MODBY": //5                     
				if (this.CanAutoLoad(name)) this.LoadByKey();
				if (value is string)
				{
					if ((string)value != _poolFleetEquipmentTypeBaseData.MODBY)
					{
						_poolFleetEquipmentTypeBaseData.SetDirty("MODBY");
						_poolFleetEquipmentTypeBaseData.MODBY = (string)value;
						InternalOnPropertyChanged("MODBY", _poolFleetEquipmentTypeBaseData.MODBY);
					}
					if (Component.IsEmptyValue(value))
					{
						_poolFleetEquipmentTypeBaseData.SetNull("MODBY");
					}
					else
					{
						_poolFleetEquipmentTypeBaseData.SetNotNull("MODBY");
					}
				}
				else
				{
					oReturn = new Result((Int64)ResultCode.ComponentInvalidValue, ResultSeverity.Error, base.LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.String", Convert.ToString(value)}));
				}
				break; 
				case "MODDTTM": //6                     
				if (this.CanAutoLoad(name)) this.LoadByKey();
				if (value is DateTime)
				{
					if ((DateTime)value != _poolFleetEquipmentTypeBaseData.MODDTTM)
					{
						_poolFleetEquipmentTypeBaseData.SetDirty("MODDTTM");
						_poolFleetEquipmentTypeBaseData.MODDTTM = (DateTime)value;
						InternalOnPropertyChanged("MODDTTM", _poolFleetEquipmentTypeBaseData.MODDTTM);
					}
					if (Component.IsEmptyValue(value))
					{
						_poolFleetEquipmentTypeBaseData.SetNull("MODDTTM");
					}
					else
					{
						_poolFleetEquipmentTypeBaseData.SetNotNull("MODDTTM");
					}
				}
				else
				{
					oReturn = new Result((Int64)ResultCode.ComponentInvalidValue, ResultSeverity.Error, base.LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.DateTime", Convert.ToString(value)}));
				}
				break; 
				case "POOLID": //7                     
				if (this.CanAutoLoad(name)) this.LoadByKey();
				if (value is string)
				{
					if ((string)value != _poolFleetEquipmentTypeBaseData.POOLID)
					{
						_poolFleetEquipmentTypeBaseData.SetDirty("POOLID");
						this.IsValid = false;
						_poolFleetEquipmentTypeBaseData.POOLID = (string)value;
						InternalOnPropertyChanged("POOLID", _poolFleetEquipmentTypeBaseData.POOLID);
						if (Component.IsEmptyValue(value))
							this.SetDataValue("POOLTYPEKEY", NullDefault.IntDefault);
					}
					if (Component.IsEmptyValue(value))
					{
						_poolFleetEquipmentTypeBaseData.SetNull("POOLID");
					}
					else
					{
						_poolFleetEquipmentTypeBaseData.SetNotNull("POOLID");
					}
				}
				else
				{
					oReturn = new Result((Int64)ResultCode.ComponentInvalidValue, ResultSeverity.Error, base.LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.String", Convert.ToString(value)}));
				}
				break; 
				case "POOLTYPE": //8                     
				if (this.CanAutoLoad(name)) this.LoadByKey();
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
					oReturn = new Result((Int64)ResultCode.ComponentInvalidValue, ResultSeverity.Error, base.LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.String", Convert.ToString(value)}));
				}
				break; 
				case "POOLTYPEKEY": //9                     
				if (value is int)
				{
					if ((int)value != _poolFleetEquipmentTypeBaseData.POOLTYPEKEY)
					{
						_poolFleetEquipmentTypeBaseData.SetDirty("POOLTYPEKEY");
						this.IsValid = false;
						this.IsLoaded = false;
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
					oReturn = new Result((Int64)ResultCode.ComponentInvalidValue, ResultSeverity.Error, base.LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.Int32", Convert.ToString(value)}));
				}
				break; 
				case "SCHEDPREF": //10                     
				if (this.CanAutoLoad(name)) this.LoadByKey();
				if (value is SchedulePreferences)
				{
					//use generic logic
					SetProperty("SchedulePreference", value);
				}
				else if (value is string)
				{
					if ((string)value != _poolFleetEquipmentTypeBaseData.SCHEDPREF)
					{
						_poolFleetEquipmentTypeBaseData.SetDirty("SCHEDPREF");
						_poolFleetEquipmentTypeBaseData.SCHEDPREF = (string)value;
						InternalOnPropertyChanged("SCHEDPREF", _poolFleetEquipmentTypeBaseData.SCHEDPREF);
					}
					if (Component.IsEmptyValue(value))
					{
						_poolFleetEquipmentTypeBaseData.SetNull("SCHEDPREF");
					}
					else
					{
						_poolFleetEquipmentTypeBaseData.SetNotNull("SCHEDPREF");
					}
				}
				else
				{
					oReturn = new Result((Int64)ResultCode.ComponentInvalidValue, ResultSeverity.Error, base.LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.String", Convert.ToString(value)}));
				}
				break; 
				default: oReturn = base.SetDataValue(name, value);
				break;			}

			return oReturn;
		}

		/// <summary>
		/// Examine the underlying data store and reflesh all the values back to system defaults. Useful
		/// for when you are creating record.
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

		#endregion

		// Contains the actual data for the properties to get and set.
		private PoolFleetEquipmentTypeBaseData _poolFleetEquipmentTypeBaseData = new PoolFleetEquipmentTypeBaseData();

		/// <summary>
		/// PoolFleetEquipmentTypeBaseData.
		/// </summary>
		[GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
		public class PoolFleetEquipmentTypeBaseData : ComponentData<PoolFleetEquipmentTypeBaseData>
		{
			#region Constructors
			
			/// <summary>
			/// Constructor
			/// </summary>
			public PoolFleetEquipmentTypeBaseData() : base(11)
			{
			}
			
			#endregion

			#region Public Fields

			public string ADDBY;
			public DateTime ADDDTTM;
			public string DESCRIPTION;
			public DateTime EFFDATE;
			public DateTime EXPDATE;
			public string MODBY;
			public DateTime MODDTTM;
			public string POOLID;
			public string POOLTYPE;
			public int POOLTYPEKEY;
			public string SCHEDPREF;

			#endregion

			#region Abstract methods overwritten from ComponentData
			
			/// <summary>
			/// This method returns the index of a given column given a string 
			/// in a CaseIns. compare.
			/// </summary>
			public override int GetColumnIndex(string name)
			{
				int oReturn = -1;
				switch(name.ToUpper())
				{
					case "ADDBY": //0                         
					oReturn = 0;
						break;
					case "ADDDTTM": //1                         
					oReturn = 1;
						break;
					case "DESCRIPTION": //2                         
					oReturn = 2;
						break;
					case "EFFDATE": //3                         
					oReturn = 3;
						break;
					case "EXPDATE": //4                         
					oReturn = 4;
						break;
					case "MODBY": //5                         
					oReturn = 5;
						break;
					case "MODDTTM": //6                         
					oReturn = 6;
						break;
					case "POOLID": //7                         
					oReturn = 7;
						break;
					case "POOLTYPE": //8                         
					oReturn = 8;
						break;
					case "POOLTYPEKEY": //9                         
					oReturn = 9;
						break;
					case "SCHEDPREF": //10                         
					oReturn = 10;
						break;
				
				}				
				return oReturn;
			}
			
			/// <summary>
			/// Copy the contents of one copy of the underlying data into this one.
			/// </summary>
			protected override void Copy(PoolFleetEquipmentTypeBase.PoolFleetEquipmentTypeBaseData from, PoolFleetEquipmentTypeBase.PoolFleetEquipmentTypeBaseData to)
			{
				to.ADDBY = from.ADDBY;
				to.ADDDTTM = from.ADDDTTM;
				to.DESCRIPTION = from.DESCRIPTION;
				to.EFFDATE = from.EFFDATE;
				to.EXPDATE = from.EXPDATE;
				to.MODBY = from.MODBY;
				to.MODDTTM = from.MODDTTM;
				to.POOLID = from.POOLID;
				to.POOLTYPE = from.POOLTYPE;
				to.POOLTYPEKEY = from.POOLTYPEKEY;
				to.SCHEDPREF = from.SCHEDPREF;
			}
			#endregion
		}
		
		/// <summary>
		/// The static member for the SchemaTable. We're using locks to ensure multi
		/// thread support.
		/// </summary>
		protected static SchemaTable m_SchemaTable;
		private static Object m_SchemaTableSync = new Object();
	}
	#endregion //PoolFleetEquipmentTypeBase
}
