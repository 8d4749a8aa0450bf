using System;
using System.Runtime.Serialization;
using System.Security.Permissions;
using Welririx.Core;
using Welririx.Core.Data;
using Welririx.Core.Business;
using Welririx.Core.Attributes;

namespace Welririx.ResourcesManager.Scheduling
{
	/// <summary>
	/// A UsageGroupTypeBase provides underlying implementations for members of
	/// UsageGroupType interface, which provides database access.
	/// </summary>
	/// <version major="8" revision="2" minor="0" bugFix="0"/>
	[System.CodeDom.Compiler.GeneratedCode("Example Business Object Generator Rev 8.4.0.0","8.4.0.0")]
	public abstract class UsageGroupTypeBase : Component, IUsageGroupTypeBase
	{
#region Private members, constructor, and data accessor methods

		protected static SchemaTable m_SchemaTable;
		private static object m_SchemaTableSync = new object();
		private UsageGroupTypeBaseData _usageGroupTypeBaseData = new UsageGroupTypeBaseData();
		public UsageGroupTypeBase()
		{
			m_sTableName = "USGGROUPTYPE";
			KeyColumns.Add(new DBRef(m_sTableName,"USGGROUPKEY"));
			IDColumns.Add(new DBRef(m_sTableName,"GROUPID"));
			SetDefaultValues();
		}
		public UsageGroupTypeBase(SerializationInfo info, StreamingContext context) : base(info,context)
		{
			m_sTableName = "USGGROUPTYPE";
			KeyColumns.Add(new DBRef(m_sTableName,"USGGROUPKEY"));
			IDColumns.Add(new DBRef(m_sTableName,"GROUPID"));
			SetDefaultValues();
		}

#endregion

#region General informational properties [Description, IsEffective, SystemLicense]

		/// <summary>get/set for Description</summary>
		/// <version major="9" revision="0" minor="0" bugFix="0"/>
		/// <value>String value</value>
		public virtual string Description
		{
			get
			{
				// Reload from DB (if needed) to get a value for the requested data.
				if(CanAutoLoad("DESCRIPTION"))
				{
					LoadByKey();
				}
		
			return _usageGroupTypeBaseData.DESCRIPTION;
			}
			set
			{
				// Reload from DB (if needed) so to data is in a consistent state.
				if(CanAutoLoad("DESCRIPTION"))
				{
					LoadByKey();
				}
		
				// Dirty the object for UpdateByKey() is called later.
				bool isValueChanged = false;
		if(this._usageGroupTypeBaseData.DESCRIPTION!= value )
				{
					this._usageGroupTypeBaseData.SetDirty("DESCRIPTION");
					isValueChanged = true;
				}
				if(IsEmptyValue(value))
				{
					this._usageGroupTypeBaseData.SetNull("DESCRIPTION");	// Update value when persisted
					this._usageGroupTypeBaseData.DESCRIPTION = NullDefault.StringDefault; // Update the local value as well
				}
				else
				{
					this._usageGroupTypeBaseData.SetNotNull("DESCRIPTION"); // Update value when persisted
		this._usageGroupTypeBaseData.DESCRIPTION = value; // Update the local value as well
				}

				// Notify changes
                if (isValueChanged)
                {
                    InternalOnPropertyChanged("DESCRIPTION", this._usageGroupTypeBaseData.DESCRIPTION);
                }
			}
		}
	
		/// <summary>get/set for EffectiveDate</summary>
		/// <version major="9" revision="0" minor="0" bugFix="0"/>
		/// <value>DateTime value</value>
		public virtual System.DateTime EffectiveDate
		{
			get
			{
				// Reload from DB (if needed) to get a value for the requested data.
				if(CanAutoLoad("EFFDATE"))
				{
					LoadByKey();
				}
		
			return _usageGroupTypeBaseData.EFFDATE;
			}
			set
			{
				// Reload from DB (if needed) so to data is in a consistent state.
				if(CanAutoLoad("EFFDATE"))
				{
					LoadByKey();
				}
		
				// Dirty the object for UpdateByKey() is called later.
				bool isValueChanged = false;
		if(this._usageGroupTypeBaseData.EFFDATE!= value )
				{
					this._usageGroupTypeBaseData.SetDirty("EFFDATE");
					isValueChanged = true;
				}
				if(IsEmptyValue(value))
				{
					this._usageGroupTypeBaseData.SetNull("EFFDATE");	// Update value when persisted
					this._usageGroupTypeBaseData.EFFDATE = NullDefault.DateTimeDefault; // Update the local value as well
				}
				else
				{
					this._usageGroupTypeBaseData.SetNotNull("EFFDATE"); // Update value when persisted
		this._usageGroupTypeBaseData.EFFDATE = value; // Update the local value as well
				}

				// Notify changes
                if (isValueChanged)
                {
                    InternalOnPropertyChanged("EFFDATE", this._usageGroupTypeBaseData.EFFDATE);
                }
			}
		}
	
		/// <summary>get/set for ExpireDate</summary>
		/// <version major="9" revision="0" minor="0" bugFix="0"/>
		/// <value>DateTime value</value>
		public virtual System.DateTime ExpireDate
		{
			get
			{
				// Reload from DB (if needed) to get a value for the requested data.
				if(CanAutoLoad("EXPDATE"))
				{
					LoadByKey();
				}
		
			return _usageGroupTypeBaseData.EXPDATE;
			}
			set
			{
				// Reload from DB (if needed) so to data is in a consistent state.
				if(CanAutoLoad("EXPDATE"))
				{
					LoadByKey();
				}
		
				// Dirty the object for UpdateByKey() is called later.
				bool isValueChanged = false;
		if(this._usageGroupTypeBaseData.EXPDATE!= value )
				{
					this._usageGroupTypeBaseData.SetDirty("EXPDATE");
					isValueChanged = true;
				}
				if(IsEmptyValue(value))
				{
					this._usageGroupTypeBaseData.SetNull("EXPDATE");	// Update value when persisted
					this._usageGroupTypeBaseData.EXPDATE = NullDefault.DateTimeDefault; // Update the local value as well
				}
				else
				{
					this._usageGroupTypeBaseData.SetNotNull("EXPDATE"); // Update value when persisted
		this._usageGroupTypeBaseData.EXPDATE = value; // Update the local value as well
				}

				// Notify changes
                if (isValueChanged)
                {
                    InternalOnPropertyChanged("EXPDATE", this._usageGroupTypeBaseData.EXPDATE);
                }
			}
		}
	
		/// <summary>get/set for GroupID</summary>
		/// <version major="9" revision="0" minor="0" bugFix="0"/>
		/// <value>String value</value>
		public virtual string GroupID
		{
			get
			{
				// Reload from DB (if needed) to get a value for the requested data.
				if(CanAutoLoad("GROUPID"))
				{
					LoadByKey();
				}
		
			return _usageGroupTypeBaseData.GROUPID;
			}
			set
			{
				// Reload from DB (if needed) so to data is in a consistent state.
				if(CanAutoLoad("GROUPID"))
				{
					LoadByKey();
				}
		
				// Dirty the object for UpdateByKey() is called later.
				bool isValueChanged = false;
		if(this._usageGroupTypeBaseData.GROUPID!= value )
				{
					this._usageGroupTypeBaseData.SetDirty("GROUPID");
					isValueChanged = true;
                    IsValid = false; // the component data has changed so consider it invalid
					// if value == null then reset the unique key
					if(IsEmptyValue(value))
					{
						UsageGroupKey = NullDefault.IntDefault;
					}
				}
				if(IsEmptyValue(value))
				{
					this._usageGroupTypeBaseData.SetNull("GROUPID");	// Update value when persisted
					this._usageGroupTypeBaseData.GROUPID = NullDefault.StringDefault; // Update the local value as well
				}
				else
				{
					this._usageGroupTypeBaseData.SetNotNull("GROUPID"); // Update value when persisted
		this._usageGroupTypeBaseData.GROUPID = value; // Update the local value as well
				}

				// Notify changes
                if (isValueChanged)
                {
                    InternalOnPropertyChanged("GROUPID", this._usageGroupTypeBaseData.GROUPID);
                }
			}
		}
	
		/// <summary>get/set for GroupType</summary>
		/// <remarks>
		/// Group type
		/// </remarks>
		/// <version major="9" revision="0" minor="0" bugFix="0"/>
		/// <value>IUsageGroupTypeCode value</value>
		public virtual IUsageGroupTypeCode GroupType
		{
			get
			{
				// Reload from DB (if needed) to get a value for the requested data.
				if(CanAutoLoad("GROUPTYPE"))
				{
					LoadByKey();
				}
		
			IComponent comp = null;
				// Set to blank if null to match the dbase constraint which doesn't accept nulls
				if( _usageGroupTypeBaseData.GROUPTYPE == NullDefault.StringDefault )
				{
					_usageGroupTypeBaseData.GROUPTYPE = " ";
					_usageGroupTypeBaseData.SetNotNull("GROUPTYPE");

				}

				Result r = GetChild("Welririx.ResourcesManager.Scheduling.UsageGroupTypeCode", "GroupType", ref comp, true);
                if (r[0].Code == 30) // success but no data was returned ... so insert the row imediately
                {
					((IComponentCode)comp).Code =this._usageGroupTypeBaseData.GROUPTYPE;
                }
                else if (comp != null)
                {
                    this._usageGroupTypeBaseData.GROUPTYPE =((IComponentCode)comp).Code; // Update the local value as well
                    InternalOnPropertyChanged("GROUPTYPE", this._usageGroupTypeBaseData.GROUPTYPE);
                }
                return (IUsageGroupTypeCode)comp;
			}
			set
			{
				// Reload from DB (if needed) so to data is in a consistent state.
				if(CanAutoLoad("GROUPTYPE"))
				{
					LoadByKey();
				}
		
				// Dirty the object for UpdateByKey() is called later.
				bool isValueChanged = false;
		if( ( value == null && this._usageGroupTypeBaseData.GROUPTYPE != NullDefault.StringDefault )
			|| (value!=null &&this._usageGroupTypeBaseData.GROUPTYPE != value.Code) )
				{
					this._usageGroupTypeBaseData.SetDirty("GROUPTYPE");
					isValueChanged = true;
				}
				if( value == null || ((IComponentCode)value).Code == "" )
				{
					RemoveChild("Welririx.ResourcesManager.Scheduling.UsageGroupTypeCode",		"GroupType");
                    // Set to blank if null to match the dbase constraint which doesn't accept nulls
                    this._usageGroupTypeBaseData.GROUPTYPE = " "; // Update the local value as well
				}
				else
				{
					SetChild("Welririx.ResourcesManager.Scheduling.UsageGroupTypeCode", "GroupType", value );
					this._usageGroupTypeBaseData.GROUPTYPE = ((IComponentCode)value).Code; // Update the local value as well
				}
				this._usageGroupTypeBaseData.SetNotNull("GROUPTYPE");
				// Notify changes
                if (isValueChanged)
                {
	                InternalOnPropertyChanged("GROUPTYPE", this._usageGroupTypeBaseData.GROUPTYPE);
                }
			}
		}
	
		/// <summary>get for UsageGroupEmployees</summary>
		/// <version major="8" revision="2" minor="7" bugFix="26"/>
		/// <value>IUsageGroupEmployeeCollection value</value>
		public virtual IUsageGroupEmployeeCollection UsageGroupEmployees
		{
			get
			{
				IComponent comp = null;
				Result r = GetChild("Welririx.ResourcesManager.Scheduling.UsageGroupEmployeeCollection", "UsageGroupEmployees", ref comp);
                if (r[0].Code == 30) // success but no data was returned ... so insert the row imediately
                {
					((IUsageGroupEmployeeCollectionBase)(IUsageGroupEmployeeCollection)comp).UsageGroup =this._usageGroupTypeBaseData.USGGROUPKEY;
                }

				return (IUsageGroupEmployeeCollection) comp;
			}
		}
	
		/// <summary>get for UsageGroupFleetEquipments</summary>
		/// <version major="8" revision="2" minor="7" bugFix="26"/>
		/// <value>IUsageGroupFleetEquipmentCollection value</value>
		public virtual IUsageGroupFleetEquipmentCollection UsageGroupFleetEquipments
		{
			get
			{
				IComponent comp = null;
				Result r = GetChild("Welririx.ResourcesManager.Scheduling.UsageGroupFleetEquipmentCollection", "UsageGroupFleetEquipments", ref comp);
                if (r[0].Code == 30) // success but no data was returned ... so insert the row imediately
                {
					((IUsageGroupFleetEquipmentCollectionBase)(IUsageGroupFleetEquipmentCollection)comp).UsageGroup = this._usageGroupTypeBaseData.USGGROUPKEY;
                }

				return (IUsageGroupFleetEquipmentCollection) comp;
			}
		}
	
		/// <summary>get/set for UsageGroupKey</summary>
		/// <version major="9" revision="0" minor="0" bugFix="0"/>
		/// <value>Int32 value</value>
		public virtual int UsageGroupKey
		{
			get
			{
				// Global UId connections do not have any reload mechanism by unique key
		
			return _usageGroupTypeBaseData.USGGROUPKEY;
			}
			set
			{
				// Global UId connections do not have any reload mechanism by unique key
		
                // Global UId connection autoincrement field so the set property is internal
				bool isAutoIncrementChanged = false;
				bool isValueChanged = false;

                if (this._usageGroupTypeBaseData.USGGROUPKEY != value)
                {
                    this._usageGroupTypeBaseData.SetDirty("USGGROUPKEY");
                    isValueChanged = true;
                    IsValid = false; // the component data has changed so consider it invalid
			        IsLoaded = false;
                    isAutoIncrementChanged = true;
                }
                
                // Dirty the object for UpdateByKey() is called later.
				if(IsEmptyValue(value))
				{
					this._usageGroupTypeBaseData.SetNull("USGGROUPKEY");	// Update value when persisted
					this._usageGroupTypeBaseData.USGGROUPKEY = NullDefault.IntDefault; // Update the local value as well
				}
				else
				{
					this._usageGroupTypeBaseData.SetNotNull("USGGROUPKEY"); // Update value when persisted
		this._usageGroupTypeBaseData.USGGROUPKEY = value; // Update the local value as well
				}

				// Notify changes
                if (isAutoIncrementChanged)
                {
                    NotifyParent();
                }
                if (isValueChanged)
                {
                    InternalOnPropertyChanged("USGGROUPKEY", this._usageGroupTypeBaseData.USGGROUPKEY);
                }
			}
		}
	
		/// <summary>get for UsageGroupPlantEquipments</summary>
		/// <version major="8" revision="2" minor="7" bugFix="26"/>
		/// <value>IUsageGroupPlantEquipmentCollection value</value>
		public virtual IUsageGroupPlantEquipmentCollection UsageGroupPlantEquipments
		{
			get
			{
				IComponent comp = null;
				Result r = GetChild("Welririx.ResourcesManager.Scheduling.UsageGroupPlantEquipmentCollection", "UsageGroupPlantEquipments", ref comp);
                if (r[0].Code == 30) // success but no data was returned ... so insert the row imediately
                {
					((IUsageGroupPlantEquipmentCollectionBase)(IUsageGroupPlantEquipmentCollection)comp).UsageGroup =this._usageGroupTypeBaseData.USGGROUPKEY;
                }

				return (IUsageGroupPlantEquipmentCollection) comp;
			}
		}
	
		/// <summary>get for UsageGroupVehicles</summary>
		/// <version major="8" revision="2" minor="7" bugFix="26"/>
		/// <value>IUsageGroupVehicleCollection value</value>
		public virtual IUsageGroupVehicleCollection UsageGroupVehicles
		{
			get
			{
				IComponent comp = null;
				Result r = GetChild("Welririx.ResourcesManager.Scheduling.UsageGroupVehicleCollection", "UsageGroupVehicles", ref comp);
                if (r[0].Code == 30) // success but no data was returned ... so insert the row imediately
                {
					((IUsageGroupVehicleCollectionBase)(IUsageGroupVehicleCollection)comp).UsageGroup =this._usageGroupTypeBaseData.USGGROUPKEY;
                }

				return (IUsageGroupVehicleCollection) comp;
			}
		}
	
		/// <summary>
		/// Determines if the object IsEffective.
		/// Base implementation looks at EffectiveDate and ExpireDate columns.
		/// </summary>
		/// <version major="6" revision="0" minor="4" bugFix="1"/>
		public override bool IsEffective
		{
			get
			{
				return( (ExpireDate==NullDefault.DateTimeDefault)||
					(ExpireDate.Date >= DateTime.Now.Date)
					)
					&&
					( (EffectiveDate==NullDefault.DateTimeDefault)||
					(EffectiveDate.Date <= DateTime.Now.Date)
					);
			}
		}
	
		/// <summary>
		/// Base implementation returns an empty string.
		/// It is overriden in derived classes as needed.
		/// </summary>
		/// <version major="6" revision="0" minor="4" bugFix="1"/>
		public override string SystemLicense
		{
			get
			{
				string license="";				
				return license;
			}
		}

#endregion

	
		/// <summary>
		/// This property is included for Programmers who need direct database access
		/// If the data access object is not accessible, a null value will be returned.
		/// </summary>
		/// <version major="8" revision="1" minor="1" bugFix="7"/>
		[ClientVisibility(ClientVisibility.VisibilityLevel.Library)]
		public override IComponentData UnderlyingDataStore
		{
			get
			{
				return _usageGroupTypeBaseData;
			}
		}
		
		/// <summary>
		/// Provides basic Required field validation for the business object. 
		/// It currently tests fields declared as NOT NULL based on the SchemaTable.
		/// </summary>
		/// <version major="8" revision="2" minor="2" bugFix="15"/>
		protected override Result CheckAllRequired()
		{
			Result outCome = Result.Success;
			Result res = Result.Success;
			outCome = base.CheckAllRequired();	// always call parent class' method at the beginning of the sub-class's method.
			if (IsNull("GROUPID"))
			{
			    outCome = outCome.Add(new Result(6633000, ResultSeverity.Error, LoadLocalString("Component_ErrorRequired", "GroupID" ,"UsageGroupType")));
            }

			return outCome;
		}

        /// <summary>
		/// Provides variable parent child relationship validation on the business object
		/// </summary>
		protected override Result CheckChildrenInDatabase()
		{
			Result outCome=Result.Success;
			Result res=Result.Success;
			outCome = base.CheckChildrenInDatabase();
			if( GroupType!=null )
			{
				res = GroupType.CheckInDatabase();
				if( !res.IsSuccess )
				{
					outCome = outCome.Add(new Result(6633001, ResultSeverity.Error,LoadLocalString("Component_ErrorInvalidRecord","GroupType") ));
					outCome = outCome.Add(res);
				}
				else if (IsDirty("GROUPTYPE") && !GroupType.IsEffective && ((IReadOnlyComponent)GroupType).IsLoaded)
				{
					outCome = outCome.Add(new Result(2029, ResultSeverity.Error,LoadLocalString("Component_ErrorNotEffective","GroupType") ));
				}
				else
				{
					GroupType = GroupType;
				}
			}
			return outCome;
		}
		
		/// <summary>
		/// GetDataValue from the Business Object. DataStore is retrieved with the column name
		/// </summary>
		/// <remarks>
		/// This method will consider the properties created in the business object
		/// definition and any renamed columns in the schema.
		/// A renamed column in the schema will allow the user to pull the data for
		/// the business object by using either the original column name or the property
		/// name (preferred method). 
		///
		/// NOTE: In the cases of reference columns, the method will return the DataStore
		/// value of the reference and not the business object value itself.
		/// A call to the respective getter property will return the business object.
		/// </remarks>
		/// <param name="name">string name of the column in the underlying table to be accessed</param>
		/// <returns>All the data is returned using a native CLR object type typically represented by "object"</returns>
		/// <version major="8" revision="2" minor="5" bugFix="17"/>
		public override object GetDataValue(string name)
		{
			object t = default(object);
			switch(name.ToUpper())
			{
				case "ADDBY" :
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
					t = _usageGroupTypeBaseData.ADDBY;
					break;
				case "ADDDTTM" :
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
					t = _usageGroupTypeBaseData.ADDDTTM;
					break;
				case "DESCRIPTION" :
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
					t = _usageGroupTypeBaseData.DESCRIPTION;
					break;
				case "EFFDATE" :
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
					t = _usageGroupTypeBaseData.EFFDATE;
					break;
				case "EXPDATE" :
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
					t = _usageGroupTypeBaseData.EXPDATE;
					break;
				case "GROUPID" :
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
					t = _usageGroupTypeBaseData.GROUPID;
					break;
				case "GROUPTYPE" :
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
					t = _usageGroupTypeBaseData.GROUPTYPE;
					break;
				case "MODBY" :
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
					t = _usageGroupTypeBaseData.MODBY;
					break;
				case "MODDTTM" :
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
					t = _usageGroupTypeBaseData.MODDTTM;
					break;
				case "USGGROUPKEY" :
					t = _usageGroupTypeBaseData.USGGROUPKEY;
					break;
				default :
					t = base.GetDataValue(name);
					break;
			}
			return t;
		}

        /// <summary>
        /// Returns the set of relationships this object has with other application
        /// data in the form of a Relationship collection.
		/// </summary>
		/// <version major="8" revision="2" minor="2" bugFix="12"/>
		public static Result GetFKRelationships(ref RelationPool oFKRelationships)
		{
			Result oRes = Result.Success;
				
			// define relationship UsageGroupType to UsageGroupTypeCode for GROUPTYPE
			if(!oFKRelationships.ContainsKey("FK_USGGROUPTYPE_GROUPTYPE1"))
			{
				CRelation oRelationship = new CRelation();
				oRelationship.Name = "FK_USGGROUPTYPE_GROUPTYPE";
				oRelationship.FromProdFamAndTable = "ResourcesManager.Scheduling.USGGROUPTYPE";
				oRelationship.FromKey = "GROUPTYPE";
				oRelationship.ToProdFamAndTable = "ResourcesManager.Scheduling.USGGROUPTYPECODE";
				oRelationship.ToKey = "CODE";
				oRelationship.CommonID = "UsageGroupTypes";
				oFKRelationships.Add("FK_USGGROUPTYPE_GROUPTYPE1",oRelationship);
			}

			
			return oRes;
		}

		/// <summary>
		/// Returns the SchemaTable to be associated with a database table.
		/// </summary>
		/// <version major="7" revision="1" minor="0" bugFix="0"/>
		public static Result GetSchemaTable( out SchemaTable oTable )
		{
			Result oRes = Result.Success;
			
			if (m_SchemaTable==null)
			{
				lock(m_SchemaTableSync)
				{
					if (m_SchemaTable==null)
					{
						oTable = new SchemaTable();
							
						oTable.Name = "USGGROUPTYPE";
						oTable.Owner = "ResourcesManager_Scheduling";
						oTable.CommonID = "UsageGroupType";
						oTable.ProductFamily = "ResourcesManager.Scheduling";
						oTable.HasNullRec = true;
						oTable.Moniker = "Welririx.ResourcesManager.Scheduling.UsageGroupType";
						oTable.TableType = TableType.UserDefined|TableType.Updatable;

                        SchemaColumn oSchemaColumnADDBY = new SchemaColumn();
						oSchemaColumnADDBY.Name = "ADDBY";
						oSchemaColumnADDBY.CommonID = "AddedBy";
						oSchemaColumnADDBY.DataType = "V";
						oSchemaColumnADDBY.ParentObject = oTable;
						oSchemaColumnADDBY.Length = 30;
						oSchemaColumnADDBY.UseSearchOrder = 0;
						oSchemaColumnADDBY.ShowSearchOrder = 0;
						oSchemaColumnADDBY.DefaultValue = "";
						oSchemaColumnADDBY.HasCheckConstraint = false;
						oTable.Columns.Add("ADDBY",oSchemaColumnADDBY);

                        SchemaColumn oSchemaColumnADDDTTM = new SchemaColumn();
						oSchemaColumnADDDTTM.Name = "ADDDTTM";
						oSchemaColumnADDDTTM.CommonID = "AddedDateTime";
						oSchemaColumnADDDTTM.DataType = "T";
						oSchemaColumnADDDTTM.ParentObject = oTable;
						oSchemaColumnADDDTTM.Length = 0;
						oSchemaColumnADDDTTM.UseSearchOrder = 0;
						oSchemaColumnADDDTTM.ShowSearchOrder = 0;
						oSchemaColumnADDDTTM.DefaultValue = "GETDATE()";
						oSchemaColumnADDDTTM.HasCheckConstraint = false;
						oTable.Columns.Add("ADDDTTM",oSchemaColumnADDDTTM);

                        SchemaColumn oSchemaColumnDESCRIPTION = new SchemaColumn();
						oSchemaColumnDESCRIPTION.Name = "DESCRIPTION";
						oSchemaColumnDESCRIPTION.CommonID = "Description";
						oSchemaColumnDESCRIPTION.DataType = "V";
						oSchemaColumnDESCRIPTION.ParentObject = oTable;
						oSchemaColumnDESCRIPTION.Length = 300;
						oSchemaColumnDESCRIPTION.UseSearchOrder = 3;
						oSchemaColumnDESCRIPTION.ShowSearchOrder = 3;
						oSchemaColumnDESCRIPTION.DefaultValue = "";
						oSchemaColumnDESCRIPTION.HasCheckConstraint = false;
						oTable.Columns.Add("DESCRIPTION",oSchemaColumnDESCRIPTION);

                        SchemaColumn oSchemaColumnEFFDATE = new SchemaColumn();
						oSchemaColumnEFFDATE.Name = "EFFDATE";
						oSchemaColumnEFFDATE.CommonID = "EffectiveDate";
						oSchemaColumnEFFDATE.DataType = "T";
						oSchemaColumnEFFDATE.ParentObject = oTable;
						oSchemaColumnEFFDATE.Length = 0;
						oSchemaColumnEFFDATE.UseSearchOrder = 0;
						oSchemaColumnEFFDATE.ShowSearchOrder = 0;
						oSchemaColumnEFFDATE.DefaultValue = "";
						oSchemaColumnEFFDATE.HasCheckConstraint = false;
						oTable.Columns.Add("EFFDATE",oSchemaColumnEFFDATE);

                        SchemaColumn oSchemaColumnEXPDATE = new SchemaColumn();
						oSchemaColumnEXPDATE.Name = "EXPDATE";
						oSchemaColumnEXPDATE.CommonID = "ExpireDate";
						oSchemaColumnEXPDATE.DataType = "T";
						oSchemaColumnEXPDATE.ParentObject = oTable;
						oSchemaColumnEXPDATE.Length = 0;
						oSchemaColumnEXPDATE.UseSearchOrder = 0;
						oSchemaColumnEXPDATE.ShowSearchOrder = 0;
						oSchemaColumnEXPDATE.DefaultValue = "";
						oSchemaColumnEXPDATE.HasCheckConstraint = false;
						oTable.Columns.Add("EXPDATE",oSchemaColumnEXPDATE);

                        SchemaColumn oSchemaColumnGROUPID = new SchemaColumn();
						oSchemaColumnGROUPID.Name = "GROUPID";
						oSchemaColumnGROUPID.CommonID = "GroupID";
						oSchemaColumnGROUPID.DataType = "V";
						oSchemaColumnGROUPID.ParentObject = oTable;
						oSchemaColumnGROUPID.Length = 20;
						oSchemaColumnGROUPID.UseSearchOrder = 1;
						oSchemaColumnGROUPID.ShowSearchOrder = 1;
						oSchemaColumnGROUPID.DefaultValue = "";
						oSchemaColumnGROUPID.HasCheckConstraint = false;
						oSchemaColumnGROUPID.Key = "UNIQUE";
                        oTable.UniqueConstraintColl.Add("GroupID");
						oTable.Columns.Add("GROUPID",oSchemaColumnGROUPID);

                        SchemaColumn oSchemaColumnGROUPTYPE = new SchemaColumn();
						oSchemaColumnGROUPTYPE.Name = "GROUPTYPE";
						oSchemaColumnGROUPTYPE.CommonID = "GroupType";
						oSchemaColumnGROUPTYPE.DataType = "V";
						oSchemaColumnGROUPTYPE.ParentObject = oTable;
						oSchemaColumnGROUPTYPE.Length = 10;
						oSchemaColumnGROUPTYPE.UseSearchOrder = 2;
						oSchemaColumnGROUPTYPE.ShowSearchOrder = 2;
						oSchemaColumnGROUPTYPE.DefaultValue = " ";
						oSchemaColumnGROUPTYPE.HasCheckConstraint = false;
						oSchemaColumnGROUPTYPE.FKey = "ResourcesManager.Scheduling.USGGROUPTYPECODE";
						oSchemaColumnGROUPTYPE.FKeyAsCommonID = "ResourcesManager.Scheduling.UsageGroupTypeCode";
						oSchemaColumnGROUPTYPE.FKeyColName = "CODE";
						oTable.Columns.Add("GROUPTYPE",oSchemaColumnGROUPTYPE);

                        SchemaColumn oSchemaColumnMODBY = new SchemaColumn();
						oSchemaColumnMODBY.Name = "MODBY";
						oSchemaColumnMODBY.CommonID = "LastModifiedBy";
						oSchemaColumnMODBY.DataType = "V";
						oSchemaColumnMODBY.ParentObject = oTable;
						oSchemaColumnMODBY.Length = 30;
						oSchemaColumnMODBY.UseSearchOrder = 0;
						oSchemaColumnMODBY.ShowSearchOrder = 0;
						oSchemaColumnMODBY.DefaultValue = "";
						oSchemaColumnMODBY.HasCheckConstraint = false;
						oTable.Columns.Add("MODBY",oSchemaColumnMODBY);

                        SchemaColumn oSchemaColumnMODDTTM = new SchemaColumn();
						oSchemaColumnMODDTTM.Name = "MODDTTM";
						oSchemaColumnMODDTTM.CommonID = "LastModifiedDateTime";
						oSchemaColumnMODDTTM.DataType = "T";
						oSchemaColumnMODDTTM.ParentObject = oTable;
						oSchemaColumnMODDTTM.Length = 0;
						oSchemaColumnMODDTTM.UseSearchOrder = 0;
						oSchemaColumnMODDTTM.ShowSearchOrder = 0;
						oSchemaColumnMODDTTM.DefaultValue = "";
						oSchemaColumnMODDTTM.HasCheckConstraint = false;
						oTable.Columns.Add("MODDTTM",oSchemaColumnMODDTTM);

                        SchemaColumn oSchemaColumnUSGGROUPKEY = new SchemaColumn();
						oSchemaColumnUSGGROUPKEY.Name = "USGGROUPKEY";
						oSchemaColumnUSGGROUPKEY.CommonID = "UsageGroupKey";
						oSchemaColumnUSGGROUPKEY.DataType = "I";
						oSchemaColumnUSGGROUPKEY.ParentObject = oTable;
						oSchemaColumnUSGGROUPKEY.Length = 0;
						oSchemaColumnUSGGROUPKEY.UseSearchOrder = 0;
						oSchemaColumnUSGGROUPKEY.ShowSearchOrder = 0;
						oSchemaColumnUSGGROUPKEY.DefaultValue = "";
						oSchemaColumnUSGGROUPKEY.HasCheckConstraint = false;
						oSchemaColumnUSGGROUPKEY.Key = "PRIMARY";
						oSchemaColumnUSGGROUPKEY.RefTable = "ZEQ_USGGROUPTYPE";
                        oTable.PrimaryKeyColl.Add("USGGROUPKEY");
						oTable.Columns.Add("USGGROUPKEY",oSchemaColumnUSGGROUPKEY);
						m_SchemaTable=oTable;
					}
				}//end lock
			}
			oTable=m_SchemaTable;

			return oRes;
		}

	    /// <summary>
        /// Helper method to return the table name of the given collection. It determines this dynamically
        /// by looking up the parent-child relationship using the given info.
        /// </summary>
        /// <remarks>
        /// For those classes NOT part of the GlobalUId connections (that is none of this class' child collections),
        /// this will return null.
        /// </remarks>
		/// <param name="sFKCommonID">The CommonID of the child collection.</param>
		/// <returns>The owner name and table name of the collection or null if this object does not have that collection.</returns>
        public static string GetTableNameOfChildCollection(string sFKCommonID)
        {
            // Determine the collection table name to look up its schema table
            if(sFKCommonID.CompareTo("UsageGroupEmployees")==0)
            {
                return "ResourcesManager.Scheduling.UsageGroupEmployee";
            }
            if(sFKCommonID.CompareTo("UsageGroupFleetEquipments")==0)
            {
                return "ResourcesManager.Scheduling.UsageGroupFleetEquipment";
            }
            if(sFKCommonID.CompareTo("UsageGroupPlantEquipments")==0)
            {
                return "ResourcesManager.Scheduling.UsageGroupPlantEquipment";
            }
            if(sFKCommonID.CompareTo("UsageGroupVehicles")==0)
            {
                return "ResourcesManager.Scheduling.UsageGroupVehicle";
            }
            
            return null;
        }			
     
		/// <summary>
		/// Returns the SchemaTable that describes the underlying database table that the respective
		/// component data will persist to.
		/// </summary>
		/// <remarks>
		/// This method will return the shema table describing the database for the final concrete
		/// class. It will provide any customizations made to the schema that may impact the underlying
		/// code such as new columns or different column names.
		/// </remarks>
		/// <version major="6" revision="0" minor="4" bugFix="1"/>
		/// <param name="oTable">Output parameter in which to return the SchemaTable object to.</param>
        /// <returns>Result of the processing. Will contain any error messages if the SchemaTable could not be derived.</returns>
		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			Result oRes = Result.Success;
			oTable = null;
			oRes = GetSchemaTable( out oTable );
            //On success include parent's Interface specific columns
            if( oRes.IsSuccess )
            {
                oRes = AppendParentClassColumnsToSchema( ref oTable );                
            }
            return oRes;
		}

		/// <summary>
		/// SetDataValue in Business Object. 
		/// </summary>
		/// <remarks>
		/// Returns a result object indicating success or error
		/// Property getters are updated to reflect new value, if accessible.
		/// </remarks>
		/// <version major="8" revision="1" minor="1" bugFix="5"/>
		public override Result SetDataValue(string name, object value)
		{
			Result oRes = Result.Success;
			switch(name.ToUpper())
			{
				case "ADDBY" : 
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
					if(value is string) 
					{
						if((string)value!= _usageGroupTypeBaseData.ADDBY)
						{
							_usageGroupTypeBaseData.SetDirty("ADDBY");
							_usageGroupTypeBaseData.ADDBY = (string)value;
							InternalOnPropertyChanged("ADDBY", _usageGroupTypeBaseData.ADDBY );
						}
						if(IsEmptyValue(value))
						{
							_usageGroupTypeBaseData.SetNull("ADDBY");
							break;
						}
						_usageGroupTypeBaseData.SetNotNull("ADDBY");
					}
					else
						oRes = new Result((long)ResultCode.ComponentInvalidValue, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue" ,name, "System.String",Convert.ToString(value)));
					break;
				case "ADDDTTM" : 
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
					if(value is DateTime) 
					{
						if((DateTime)value!= _usageGroupTypeBaseData.ADDDTTM)
						{
							_usageGroupTypeBaseData.SetDirty("ADDDTTM");
							_usageGroupTypeBaseData.ADDDTTM = (DateTime)value;
							InternalOnPropertyChanged("ADDDTTM", _usageGroupTypeBaseData.ADDDTTM );
						}
						if(IsEmptyValue(value))
						{
							_usageGroupTypeBaseData.SetNull("ADDDTTM");
							break;
						}
						_usageGroupTypeBaseData.SetNotNull("ADDDTTM");
					}
					else
						oRes = new Result((long)ResultCode.ComponentInvalidValue, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue" ,name, "System.DateTime",Convert.ToString(value)));
					break;
				case "DESCRIPTION" : 
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
					if(value is string) 
					{
						if((string)value!= _usageGroupTypeBaseData.DESCRIPTION)
						{
							_usageGroupTypeBaseData.SetDirty("DESCRIPTION");
							_usageGroupTypeBaseData.DESCRIPTION = (string)value;
							InternalOnPropertyChanged("DESCRIPTION", _usageGroupTypeBaseData.DESCRIPTION );
						}
						if(IsEmptyValue(value))
						{
							_usageGroupTypeBaseData.SetNull("DESCRIPTION");
							break;
						}
						_usageGroupTypeBaseData.SetNotNull("DESCRIPTION");
					}
					else
						oRes = new Result((long)ResultCode.ComponentInvalidValue, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue" ,name, "System.String",Convert.ToString(value)));
					break;
				case "EFFDATE" : 
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
					if(value is DateTime) 
					{
						if((DateTime)value!= _usageGroupTypeBaseData.EFFDATE)
						{
							_usageGroupTypeBaseData.SetDirty("EFFDATE");
							_usageGroupTypeBaseData.EFFDATE = (DateTime)value;
							InternalOnPropertyChanged("EFFDATE", _usageGroupTypeBaseData.EFFDATE );
						}
						if(IsEmptyValue(value))
						{
							_usageGroupTypeBaseData.SetNull("EFFDATE");
							break;
						}
						_usageGroupTypeBaseData.SetNotNull("EFFDATE");
					}
					else
						oRes = new Result((long)ResultCode.ComponentInvalidValue, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue" ,name, "System.DateTime",Convert.ToString(value)));
					break;
				case "EXPDATE" : 
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
					if(value is DateTime) 
					{
						if((DateTime)value!= _usageGroupTypeBaseData.EXPDATE)
						{
							_usageGroupTypeBaseData.SetDirty("EXPDATE");
							_usageGroupTypeBaseData.EXPDATE = (DateTime)value;
							InternalOnPropertyChanged("EXPDATE", _usageGroupTypeBaseData.EXPDATE );
						}
						if(IsEmptyValue(value))
						{
							_usageGroupTypeBaseData.SetNull("EXPDATE");
							break;
						}
						_usageGroupTypeBaseData.SetNotNull("EXPDATE");
					}
					else
						oRes = new Result((long)ResultCode.ComponentInvalidValue, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue" ,name, "System.DateTime",Convert.ToString(value)));
					break;
				case "GROUPID" : 
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
					if(value is string) 
					{
						if((string)value!= _usageGroupTypeBaseData.GROUPID)
						{
							_usageGroupTypeBaseData.SetDirty("GROUPID");
                            IsValid = false; // the component data has changed so consider it invalid
							_usageGroupTypeBaseData.GROUPID = (string)value;
							InternalOnPropertyChanged("GROUPID", _usageGroupTypeBaseData.GROUPID );
							if(IsEmptyValue(value))
							{
								SetDataValue("USGGROUPKEY", NullDefault.IntDefault);
							}
						}
						if(IsEmptyValue(value))
						{
							_usageGroupTypeBaseData.SetNull("GROUPID");
							break;
						}
						_usageGroupTypeBaseData.SetNotNull("GROUPID");
					}
					else
						oRes = new Result((long)ResultCode.ComponentInvalidValue, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue" ,name, "System.String",Convert.ToString(value)));
					break;
				case "GROUPTYPE" : 
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
					if(value is string) 
					{
						if((string)value!= _usageGroupTypeBaseData.GROUPTYPE)
						{
							_usageGroupTypeBaseData.SetDirty("GROUPTYPE");
							_usageGroupTypeBaseData.GROUPTYPE = (string)value;
							InternalOnPropertyChanged("GROUPTYPE", _usageGroupTypeBaseData.GROUPTYPE );
						}
						if(IsEmptyValue(value))
						{
							_usageGroupTypeBaseData.SetNull("GROUPTYPE");
							break;
						}
						_usageGroupTypeBaseData.SetNotNull("GROUPTYPE");
					}
					else
						oRes = new Result((long)ResultCode.ComponentInvalidValue, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue" ,name, "System.String",Convert.ToString(value)));
					break;
				case "MODBY" : 
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
					if(value is string) 
					{
						if((string)value!= _usageGroupTypeBaseData.MODBY)
						{
							_usageGroupTypeBaseData.SetDirty("MODBY");
							_usageGroupTypeBaseData.MODBY = (string)value;
							InternalOnPropertyChanged("MODBY", _usageGroupTypeBaseData.MODBY );
						}
						if(IsEmptyValue(value))
						{
							_usageGroupTypeBaseData.SetNull("MODBY");
							break;
						}
						_usageGroupTypeBaseData.SetNotNull("MODBY");
					}
					else
						oRes = new Result((long)ResultCode.ComponentInvalidValue, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue" ,name, "System.String",Convert.ToString(value)));
					break;
				case "MODDTTM" : 
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
					if(value is DateTime) 
					{
						if((DateTime)value!= _usageGroupTypeBaseData.MODDTTM)
						{
							_usageGroupTypeBaseData.SetDirty("MODDTTM");
							_usageGroupTypeBaseData.MODDTTM = (DateTime)value;
							InternalOnPropertyChanged("MODDTTM", _usageGroupTypeBaseData.MODDTTM );
						}
						if(IsEmptyValue(value))
						{
							_usageGroupTypeBaseData.SetNull("MODDTTM");
							break;
						}
						_usageGroupTypeBaseData.SetNotNull("MODDTTM");
					}
					else
						oRes = new Result((long)ResultCode.ComponentInvalidValue, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue" ,name, "System.DateTime",Convert.ToString(value)));
					break;
				case "USGGROUPKEY" :
					if(value is int) 
					{
						if((int)value!= (_usageGroupTypeBaseData.USGGROUPKEY))
						{
							this._usageGroupTypeBaseData.SetDirty("USGGROUPKEY");
							IsValid = false; // the component data has changed so consider it invalid
							IsLoaded = false;
							this._usageGroupTypeBaseData.USGGROUPKEY = (int)value;
							NotifyParent();
							InternalOnPropertyChanged("USGGROUPKEY", (_usageGroupTypeBaseData.USGGROUPKEY) );
						}
						if(IsEmptyValue(value))
						{
							this._usageGroupTypeBaseData.SetNull("USGGROUPKEY");
							break;
						}
						this._usageGroupTypeBaseData.SetNotNull("USGGROUPKEY");
					}
					else
						oRes = new Result((long)ResultCode.ComponentInvalidValue, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue" ,name, "System.Int32" ,Convert.ToString(value)));
					break;
				default : 
					oRes = base.SetDataValue(name,value);
					break;
			}//end switch 
			return oRes;
		}

        public override void SetDefaultValues( )
        {
            this._usageGroupTypeBaseData.ADDBY = NullDefault.StringDefault;
            this._usageGroupTypeBaseData.ADDDTTM = NullDefault.DateTimeDefault;
            this._usageGroupTypeBaseData.DESCRIPTION = NullDefault.StringDefault;
            this._usageGroupTypeBaseData.EFFDATE = NullDefault.DateTimeDefault;
            this._usageGroupTypeBaseData.EXPDATE = NullDefault.DateTimeDefault;
            this._usageGroupTypeBaseData.GROUPID = NullDefault.StringDefault;
            this._usageGroupTypeBaseData.GROUPTYPE = NullDefault.StringDefault;
            this._usageGroupTypeBaseData.MODBY = NullDefault.StringDefault;
            this._usageGroupTypeBaseData.MODDTTM = NullDefault.DateTimeDefault;
            this._usageGroupTypeBaseData.USGGROUPKEY = NullDefault.IntDefault;
			base.SetDefaultValues();
        }

		[System.CodeDom.Compiler.GeneratedCode("Example Business Object Generator Rev 8.4.0.0","8.4.0.0")]
		public class UsageGroupTypeBaseData : Welririx.Core.Business.ComponentData<UsageGroupTypeBaseData>
		{
			new public string ADDBY;
			new public DateTime ADDDTTM;
			new public string DESCRIPTION;
			new public DateTime EFFDATE;
			new public DateTime EXPDATE;
			new public string GROUPID;
			new public string GROUPTYPE;
			new public string MODBY;
			new public DateTime MODDTTM;
			new public int USGGROUPKEY;
		
			protected override void Copy(UsageGroupTypeBaseData from, UsageGroupTypeBaseData to)
			{
				to.ADDBY = from.ADDBY;
				to.ADDDTTM = from.ADDDTTM;
				to.DESCRIPTION = from.DESCRIPTION;
				to.EFFDATE = from.EFFDATE;
				to.EXPDATE = from.EXPDATE;
				to.GROUPID = from.GROUPID;
				to.GROUPTYPE = from.GROUPTYPE;
				to.MODBY = from.MODBY;
				to.MODDTTM = from.MODDTTM;
				to.USGGROUPKEY = from.USGGROUPKEY;
			}
			
			public UsageGroupTypeBaseData() : base(10)
			{
			}
						
			public override int GetColumnIndex(string name)
			{
				int index = -1;
				switch(name.ToUpper())
				{
					case "ADDBY":
						index = 0;
						break;
					case "ADDDTTM":
						index = 1;
						break;
					case "DESCRIPTION":
						index = 2;
						break;
					case "EFFDATE":
						index = 3;
						break;
					case "EXPDATE":
						index = 4;
						break;
					case "GROUPID":
						index = 5;
						break;
					case "GROUPTYPE":
						index = 6;
						break;
					case "MODBY":
						index = 7;
						break;
					case "MODDTTM":
						index = 8;
						break;
					case "USGGROUPKEY":
						index = 9;
						break;
				}
				return index;
			}
		}
	}



}
