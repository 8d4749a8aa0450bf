namespace Welririx.ResourcesManager.Scheduling
{
	using System;
	using System.Runtime.Serialization;
	using Welririx.Core;
	using Welririx.Core.Attributes;
	using Welririx.Core.Business;
	using Welririx.Core.Data;

	/// <summary>
	/// Business Layer Base Class for PoolEmployee.
	/// </summary>
	/// <remarks>
	/// This is the PoolEmployeeBase class. <br />
	/// </remarks>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
	public abstract class PoolEmployeeBase : LinkComponent, IPoolEmployeeBase
	{
		/// <summary>
		/// Mutable class that has all the variables for the 
		/// class Scheduling.PoolEmployeeBase that need to be rolled back
		/// in case of a transaction failure.
		/// </summary>
		[System.CodeDom.Compiler.GeneratedCodeAttribute("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
		public class PoolEmployeeBaseData : ComponentData<PoolEmployeeBase.PoolEmployeeBaseData>
		{
			/// <summary>
			/// Public constructor for class PoolEmployeeBase.PoolEmployeeBaseData passing the size of the column array to the base class.
			/// </summary>
            public PoolEmployeeBaseData() : base(8){}

			/// <summary>
			/// Variable to store property PoolEmployeeBase.ADDBY,title Added By, column ADDBY; MaxLength=30
			/// </summary>
			public  System.String ADDBY;

			/// <summary>
			/// Variable to store property PoolEmployeeBase.ADDDTTM,title Added DateTime, column ADDDTTM
			/// </summary>
			public  System.DateTime ADDDTTM;

			/// <summary>
			/// Variable to store property PoolEmployeeBase.ASSIGNORDER,title Order of Assignment, column ASSIGNORDER
			/// </summary>
			public  System.Int32 ASSIGNORDER;

			/// <summary>
			/// Variable to store property PoolEmployeeBase.EMPID,title Employee, column EMPID; MaxLength=12
			/// </summary>
			public  System.String EMPID;

			/// <summary>
			/// Variable to store property PoolEmployeeBase.MODBY,title Modified By, column MODBY; MaxLength=30
			/// </summary>
			public  System.String MODBY;

			/// <summary>
			/// Variable to store property PoolEmployeeBase.MODDTTM,title Modified DateTime, column MODDTTM
			/// </summary>
			public  System.DateTime MODDTTM;

			/// <summary>
			/// Variable to store property PoolEmployeeBase.PoolEmployeeKey,title Pool Employee Code, column POOLEMPKEY
			/// </summary>
			public  System.Int32 POOLEMPKEY;

			/// <summary>
			/// Variable to store property PoolEmployeeBase.POOLKEY,title Pool Type Code, column POOLKEY
			/// </summary>
			public  System.Int32 POOLKEY;
			
			/// <summary>
			/// Method to translate a column name to an integer index.
			/// </summary>
			/// <param name="name">A column name.</param>
			/// <returns>A non-negative integer if found; -1 otherwise.</returns>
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
					case "ASSIGNORDER":
						index = 2;
						break;
					case "EMPID":
						index = 3;
						break;
					case "MODBY":
						index = 4;
						break;
					case "MODDTTM":
						index = 5;
						break;
					case "POOLEMPKEY":
						index = 6;
						break;
					case "POOLKEY":
						index = 7;
						break;
				}
				return index;
			}
			/// <summary>
			/// Copy values of all the properties from one object to another.
			/// </summary>
			/// <param name="from">The object that has the values to copy.</param>
			/// <param name="to">The object to copy the values to.</param>
			protected override void Copy(PoolEmployeeBase.PoolEmployeeBaseData from, PoolEmployeeBase.PoolEmployeeBaseData to)
			{
				to.ADDBY		= from.ADDBY;						
				to.ADDDTTM		= from.ADDDTTM;						
				to.ASSIGNORDER	= from.ASSIGNORDER;						
				to.EMPID		= from.EMPID;						
				to.MODBY		= from.MODBY;						
				to.MODDTTM		= from.MODDTTM;						
				to.POOLEMPKEY	= from.POOLEMPKEY;
				to.POOLKEY		= from.POOLKEY;						
			}
		}

		/// <summary> 
		/// Static SchemaTable object which holds the Database schema for the 
		/// Business class Scheduling.PoolEmployeeBase.
		/// </summary>
		protected static SchemaTable m_SchemaTable;
		private static object m_SchemaTableSync = new object();

		private PoolEmployeeBaseData _poolEmployeeBaseData = new PoolEmployeeBaseData();

		/// <summary>
		/// Public constructor to initialize the values of component variables to defaults, 
		/// during a new() call.
		/// </summary>
		public PoolEmployeeBase() 
		{
			m_sTableName = "POOLEMPLOYEE";
			KeyColumns.Add(new DBRef(m_sTableName, "POOLEMPKEY"));

			IDColumns.Add(new DBRef(m_sTableName, "EMPID"));
			IDColumns.Add(new DBRef(m_sTableName, "POOLKEY"));

			ParentLinkages.Add(new DBParentLinkage("POOLKEY", "POOLTYPEKEY", "POOLEMPTYPE"));

			SetDefaultValues();
		}
		/// <summary>
		/// Constructor used during de-serialization.
		/// </summary>
		/// <param name="info">Data for deserialization.</param>
		/// <param name="context">Streaming context used for deserialization.</param>
		public PoolEmployeeBase(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			m_sTableName = "POOLEMPLOYEE";
			KeyColumns.Add(new DBRef(m_sTableName, "POOLEMPKEY"));

			IDColumns.Add(new DBRef(m_sTableName, "EMPID"));
			IDColumns.Add(new DBRef(m_sTableName, "POOLKEY"));

			ParentLinkages.Add(new DBParentLinkage("POOLKEY", "POOLTYPEKEY", "POOLEMPTYPE"));

			SetDefaultValues();
		}

		/// <summary>
		/// gets and sets the value of Property Employee 
		/// title 
		/// column 
		/// Is Non Reference
		/// Is Physical
		/// Is Conceptual
		/// Is Component
		/// Is Collection
		/// </summary>
		public virtual Welririx.Resources.IEmployee Employee 
		{
			get
			{
				if (CanAutoLoad("EMPID"))
				{
					LoadByKey();
				}

				Result oResult = null;
				IComponent oComponent = null;

				if ( _poolEmployeeBaseData.EMPID == NullDefault.StringDefault )
				{
					_poolEmployeeBaseData.EMPID = " " ; 
					_poolEmployeeBaseData.SetNotNull("EMPID" );
				}

					
				oResult = GetChild("Welririx.Resources.Employee", "Employee", ref oComponent, true);


				if(oResult[0].Code == 30L)
				{
					((Welririx.Resources.IEmployeeBase)oComponent).EmployeeID  = _poolEmployeeBaseData.EMPID ;
				}
				else if (oComponent != null)
				{
					_poolEmployeeBaseData.EMPID = ((Welririx.Resources.IEmployeeBase)oComponent).EmployeeID ;
					InternalOnPropertyChanged("EMPID",_poolEmployeeBaseData.EMPID);
				}
					
				return (Welririx.Resources.IEmployee)oComponent ;

			}
			
			set
			{
				if (CanAutoLoad("EMPID"))
				{
					LoadByKey();
				}

				bool changed = false;
				if ((value == null && _poolEmployeeBaseData.EMPID != NullDefault.StringDefault) ||
					(value != null && _poolEmployeeBaseData.EMPID != ((Welririx.Resources.IEmployeeBase)value).EmployeeID))
				{
					
						_poolEmployeeBaseData.SetDirty("EMPID" );
						changed = true;
						IsValid = false;
						if (IsEmptyValue(value))
							PoolEmployeeKey = NullDefault.IntDefault ;

				}

					
				if (value == null || ((Welririx.Resources.IEmployeeBase)value).EmployeeID == "")
				{
					RemoveChild("Welririx.Resources.Employee", "Employee");
					_poolEmployeeBaseData.EMPID = " ";
				}
				else
				{
					SetChild("Welririx.Resources.Employee", "Employee", (IComponent) value);
					_poolEmployeeBaseData.EMPID = ((Welririx.Resources.IEmployeeBase)value).EmployeeID;
				}
				_poolEmployeeBaseData.SetNotNull("EMPID" );
				if (changed)
				{
					InternalOnPropertyChanged("EMPID", _poolEmployeeBaseData.EMPID );
				}
				
				}
		}


		/// <summary>
		/// gets and sets the value of Property OrderOfAssignment 
		/// title Order of Assignment
		/// column ASSIGNORDER
		/// Is Non Reference
		/// Is Physical
		/// Is Conceptual
		/// Is Component
		/// Is Collection
		/// </summary>
		public virtual System.Int32 OrderOfAssignment 
		{
			get
			{
				if (CanAutoLoad("ASSIGNORDER"))
				{
					LoadByKey();
				}

				return _poolEmployeeBaseData.ASSIGNORDER ;
			}
			
			set
			{
				if (CanAutoLoad("ASSIGNORDER"))
				{
					LoadByKey();
				}

				bool changed = false;
				if(_poolEmployeeBaseData.ASSIGNORDER != value )
				{
					_poolEmployeeBaseData.SetDirty("ASSIGNORDER" );
					changed = true;
				}

				if (IsEmptyValue(value))
				{
					_poolEmployeeBaseData.SetNull("ASSIGNORDER" );
					_poolEmployeeBaseData.ASSIGNORDER = NullDefault.IntDefault ;
				}
				else
				{
					_poolEmployeeBaseData.SetNotNull("ASSIGNORDER" );
					_poolEmployeeBaseData.ASSIGNORDER = value;
				
				}
				
				if (changed)
				{
					InternalOnPropertyChanged("ASSIGNORDER",  _poolEmployeeBaseData.ASSIGNORDER ); 
				}
				
				}
		}


		/// <summary>
		/// gets and sets the value of Property PoolEmployeeKey 
		/// title Pool Employee Code
		/// column POOLEMPKEY
		/// Is Non Reference
		/// Is Physical
		/// Is Conceptual
		/// Is Component
		/// Is Collection
		/// </summary>
		public virtual System.Int32 PoolEmployeeKey 
		{
			get{ return _poolEmployeeBaseData.POOLEMPKEY ;}
			
			set
			{
				bool changedKey = false;
				bool changed = false;
				if(_poolEmployeeBaseData.POOLEMPKEY != value )
				{
					_poolEmployeeBaseData.SetDirty("POOLEMPKEY" );
					changed = true;
					IsValid = false; IsLoaded = false;
					changedKey = true;
				
				}
				if (IsEmptyValue(value))
				{
					_poolEmployeeBaseData.SetNull("POOLEMPKEY" );
					_poolEmployeeBaseData.POOLEMPKEY = NullDefault.IntDefault ;
				}
				else
				{
					_poolEmployeeBaseData.SetNotNull("POOLEMPKEY" );
					
					_poolEmployeeBaseData.POOLEMPKEY = value;
				
				}

				if(changedKey) NotifyParent();
				
				if (changed)
				{
					InternalOnPropertyChanged("POOLEMPKEY",  _poolEmployeeBaseData.POOLEMPKEY ); 
				}
				
				}
		}


		/// <summary>
		/// gets and sets the value of Property PoolType 
		/// title 
		/// column 
		/// Is Non Reference
		/// Is Physical
		/// Is Conceptual
		/// Is Component
		/// Is Collection
		/// </summary>
		public virtual Welririx.ResourcesManager.Scheduling.IPoolEmployeeType PoolType 
		{
			get
			{
				if (CanAutoLoad("POOLKEY"))
				{
					LoadByKey();
				}

				Result oResult = null;
				IComponent oComponent = null;

				if ( _poolEmployeeBaseData.POOLKEY == NullDefault.IntDefault )
				{
					_poolEmployeeBaseData.POOLKEY = 1 ; 
					_poolEmployeeBaseData.SetNotNull("POOLKEY" );
				}

					
				oResult = GetChild("Welririx.ResourcesManager.Scheduling.PoolEmployeeType", "PoolType", ref oComponent, true);


				if(oResult[0].Code == 30L)
				{
					((Welririx.ResourcesManager.Scheduling.IPoolEmployeeTypeBase)oComponent).PoolTypeKey  = _poolEmployeeBaseData.POOLKEY ;
				}
				else if (oComponent != null)
				{
					_poolEmployeeBaseData.POOLKEY = ((Welririx.ResourcesManager.Scheduling.IPoolEmployeeTypeBase)oComponent).PoolTypeKey ;
					InternalOnPropertyChanged("POOLKEY",_poolEmployeeBaseData.POOLKEY);
				}
					
				return (Welririx.ResourcesManager.Scheduling.IPoolEmployeeType)oComponent ;

			}
			
			set
			{
				if (CanAutoLoad("POOLKEY"))
				{
					LoadByKey();
				}

				bool changed = false;
				if ((value == null && _poolEmployeeBaseData.POOLKEY != NullDefault.IntDefault) ||
					(value != null && _poolEmployeeBaseData.POOLKEY != ((Welririx.ResourcesManager.Scheduling.IPoolEmployeeTypeBase)value).PoolTypeKey))
				{
					
						_poolEmployeeBaseData.SetDirty("POOLKEY" );
						changed = true;
						IsValid = false;
						if (IsEmptyValue(value))
							PoolEmployeeKey = NullDefault.IntDefault ;

				}

					
				if (value == null || ((Welririx.ResourcesManager.Scheduling.IPoolEmployeeTypeBase)value).PoolTypeKey == 0)
				{
					RemoveChild("Welririx.ResourcesManager.Scheduling.PoolEmployeeType", "PoolType");
					_poolEmployeeBaseData.POOLKEY = 1;
				}
				else
				{
					SetChild("Welririx.ResourcesManager.Scheduling.PoolEmployeeType", "PoolType", (IComponent) value);
					_poolEmployeeBaseData.POOLKEY = ((Welririx.ResourcesManager.Scheduling.IPoolEmployeeTypeBase)value).PoolTypeKey;
				}
				_poolEmployeeBaseData.SetNotNull("POOLKEY" );
				if (changed)
				{
					InternalOnPropertyChanged("POOLKEY", _poolEmployeeBaseData.POOLKEY );
				}
				
				}
		}


		/// <summary>
		/// System License.
		/// </summary>
		public override string SystemLicense
		{
			get { return ""; }
		}

		/// <summary>
		/// Internal object 
		/// </summary>
		[ClientVisibility(ClientVisibility.VisibilityLevel.Internal)]
		public override IComponentData UnderlyingDataStore
		{
			get { return _poolEmployeeBaseData; }
		}


		/// <summary>
		/// CheckAllRequired Method checks for all required values and returns a ValidationResult
		/// Depending on the value of error level, CheckAllRequired can then go on throw 
		/// exceptions or can go ahead with the component initialization
		/// </summary>
		/// <returns>A Result.</returns>
		protected override Result CheckAllRequired()
		{
        	Result result = Result.Success;

			result = base.CheckAllRequired ();

			
			if(this.IsNull("POOLEMPKEY") && ComponentStatus != ComponentProcessStatus.Add)
			{
				result = result.Add(new Result(6661002L, ResultSeverity.Warning, LoadLocalString("Component_ErrorRequired",new string[] {"PoolEmployeeKey" ,"PoolEmployee" })));
			}

			return result;
		}


		/// <summary>
		/// Method to check for DB references in child components.
		/// </summary>
		/// <returns>The result of the operation.</returns>
		protected override Result CheckChildrenInDatabase()
		{
			Result result = Result.Success;
			Result subResult = Result.Success;

			// Check our base class
			result = base.CheckChildrenInDatabase();

			if (Employee != null)	
			{
				subResult = ((IComponent) Employee).CheckInDatabase();
				if (!subResult.IsSuccess)
				{
					result = result.Add(new Result(6661001L, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidRecord", new string[] { "Employee" })));
					result = result.Add(subResult);
					
				}
				else if (IsDirty("EMPID") && ((IComponent) Employee).IsEffective == false && ((IReadOnlyComponent) Employee).IsLoaded == true )
					{
						result = result.Add(new Result(2029L, ResultSeverity.Warning,LoadLocalString("Component_ErrorNotEffective", new string [] {"Employee" }) ));
					}
					else
					{
						Employee=Employee;
					}


			}

			if (PoolType != null)	
			{
				subResult = ((IComponent) PoolType).CheckInDatabase();
				if (!subResult.IsSuccess)
				{
					result = result.Add(new Result(6661004L, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidRecord", new string[] { "PoolType" })));
					result = result.Add(subResult);
					
				}
				else if (IsDirty("POOLKEY") && ((IComponent) PoolType).IsEffective == false && ((IReadOnlyComponent) PoolType).IsLoaded == true )
					{
						result = result.Add(new Result(2029L, ResultSeverity.Warning,LoadLocalString("Component_ErrorNotEffective", new string [] {"PoolType" }) ));
					}
					else
					{
						PoolType=PoolType;
					}


			}

			return result;
		}

		/// <summary>
		/// The GetDataValue method returns the value of a valid property, used through Reflection.
		/// </summary>
		/// <param name="name">The name of a property to retrieve.</param>
		/// <returns>An object containing the property requested.</returns>
		public override object GetDataValue(string name)
		{

			object oValue = null;

			switch(name.ToUpper())
			{
				
				case "ADDBY":
			
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					
					oValue =  _poolEmployeeBaseData.ADDBY;
					break;
					
				
				case "ADDDTTM":
			
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					
					oValue =  _poolEmployeeBaseData.ADDDTTM;
					break;
					
				
				case "ASSIGNORDER":
			
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					
					oValue =  _poolEmployeeBaseData.ASSIGNORDER;
					break;
					
				
				case "EMPID":
			
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					
					oValue =  _poolEmployeeBaseData.EMPID;
					break;
					
				
				case "MODBY":
			
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					
					oValue =  _poolEmployeeBaseData.MODBY;
					break;
					
				
				case "MODDTTM":
			
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					
					oValue =  _poolEmployeeBaseData.MODDTTM;
					break;
					
				
				case "POOLEMPKEY":
			
					oValue =  _poolEmployeeBaseData.POOLEMPKEY;
					break;
					
				
				case "POOLKEY":
			
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					
					oValue =  _poolEmployeeBaseData.POOLKEY;
					break;
					
				
				default:
					oValue = base.GetDataValue(name);
					break;
			}
			return oValue;
		}


		/// <summary>
		/// Creates a FKRelations Object with all the FKRelations for PoolEmployee
		/// </summary>
		/// <param name="oFKRelationships">An Object to load the relationships into.</param>
		/// <returns>Success</returns>
		public static Result GetFKRelationships(ref RelationPool oFKRelationships)
		{
			Result result = Result.Success;

			if(!oFKRelationships.ContainsKey("FK_POOLEMPLOYEE_EMPID1"))
			{
				CRelation FK_POOLEMPLOYEE_EMPID1 = new CRelation();
				FK_POOLEMPLOYEE_EMPID1.Name = "FK_POOLEMPLOYEE_EMPID";
				FK_POOLEMPLOYEE_EMPID1.FromProdFamAndTable = "ResourcesManager.Scheduling.POOLEMPLOYEE";
				FK_POOLEMPLOYEE_EMPID1.FromKey = "EMPID";
				FK_POOLEMPLOYEE_EMPID1.ToProdFamAndTable = "Resources.EMPLOYEE";
				FK_POOLEMPLOYEE_EMPID1.ToKey = "EMPID";
				FK_POOLEMPLOYEE_EMPID1.CommonID = "PoolEmployees";
				oFKRelationships.Add("FK_POOLEMPLOYEE_EMPID1", FK_POOLEMPLOYEE_EMPID1);
			}
			if(!oFKRelationships.ContainsKey("FK_POOLEMPLOYEE_POOL1"))
			{
				CRelation FK_POOLEMPLOYEE_POOL1 = new CRelation();
				FK_POOLEMPLOYEE_POOL1.Name = "FK_POOLEMPLOYEE_POOL";
				FK_POOLEMPLOYEE_POOL1.FromProdFamAndTable = "ResourcesManager.Scheduling.POOLEMPLOYEE";
				FK_POOLEMPLOYEE_POOL1.FromKey = "POOLKEY";
				FK_POOLEMPLOYEE_POOL1.ToProdFamAndTable = "ResourcesManager.Scheduling.POOLEMPTYPE";
				FK_POOLEMPLOYEE_POOL1.ToKey = "POOLTYPEKEY";
				FK_POOLEMPLOYEE_POOL1.CommonID = "PoolEmployees";
				oFKRelationships.Add("FK_POOLEMPLOYEE_POOL1", FK_POOLEMPLOYEE_POOL1);
			}


			return result;
			}


		/// <summary>
		/// Creates a Schema Object with all the schema for PoolEmployee
		/// </summary>
		/// <param name="oTable">An Object to load the table into.</param>
		/// <returns>Success</returns>
		public static Result GetSchemaTable(out SchemaTable oTable)
		{
			Result result = Result.Success;
        
			if (PoolEmployeeBase.m_SchemaTable == null)
			{
				lock(m_SchemaTableSync)
				{
					if (PoolEmployeeBase.m_SchemaTable == null)
					{
						oTable = new SchemaTable();
						oTable.Name = "POOLEMPLOYEE";
						oTable.Owner = "ResourcesManager_Scheduling";
						oTable.CommonID = "PoolEmployee";
						oTable.ProductFamily = "ResourcesManager.Scheduling";
						oTable.HasNullRec = true;
						oTable.Moniker = "Welririx.ResourcesManager.Scheduling.PoolEmployee";
						oTable.TableType = TableType.User;


						SchemaColumn column;

						column = new SchemaColumn();
						column.Name = "ADDBY";
						column.CommonID = "AddedBy";
						
									column.DataType = @"V";



						column.ParentObject = oTable;
						column.Length = Convert.ToInt16(30) ;
						column.UseSearchOrder = Convert.ToInt16(0) ;
						column.ShowSearchOrder = Convert.ToInt16(0) ;
						column.DefaultValue = "";
						column.HasCheckConstraint = false;

                            
						oTable.Columns.Add("ADDBY", column);

				
						column = new SchemaColumn();
						column.Name = "ADDDTTM";
						column.CommonID = "AddedDateTime";
						column.DataType = "T";
						column.ParentObject = oTable;
						column.Length = Convert.ToInt16(0);
						column.UseSearchOrder = Convert.ToInt16(0) ;
						column.ShowSearchOrder = Convert.ToInt16(0) ;
						column.DefaultValue = "GETDATE()";
						column.HasCheckConstraint = false;

                            
						oTable.Columns.Add("ADDDTTM", column);

				
	                  
						column = new SchemaColumn();
						column.Name = "EMPID";
						column.CommonID = "Employee";
						
									column.DataType = @"V";



                            
						column.ParentObject = oTable;
						column.Length = Convert.ToInt16(12) ;
						column.UseSearchOrder = Convert.ToInt16(0) ;
						column.ShowSearchOrder = Convert.ToInt16(0) ;
						column.DefaultValue = " ";
						column.HasCheckConstraint = false;


                            

						column.FKey = "Resources.EMPLOYEE";
						column.FKeyAsCommonID = "Resources.Employee";
						column.FKeyColName	  = "EMPID";
						column.Key	= "UNIQUE";
						
						oTable.UniqueConstraintColl.Add("Employee");
						

						oTable.Columns.Add("EMPID", column);

				
						column = new SchemaColumn();
						column.Name = "MODBY";
						column.CommonID = "LastModifiedBy";
						
									column.DataType = @"V";



						column.ParentObject = oTable;
						column.Length = Convert.ToInt16(30) ;
						column.UseSearchOrder = Convert.ToInt16(0) ;
						column.ShowSearchOrder = Convert.ToInt16(0) ;
						column.DefaultValue = "";
						column.HasCheckConstraint = false;

                            
						oTable.Columns.Add("MODBY", column);

				
						column = new SchemaColumn();
						column.Name = "MODDTTM";
						column.CommonID = "LastModifiedDateTime";
						column.DataType = "T";
						column.ParentObject = oTable;
						column.Length = Convert.ToInt16(0);
						column.UseSearchOrder = Convert.ToInt16(0) ;
						column.ShowSearchOrder = Convert.ToInt16(0) ;
						column.DefaultValue = "";
						column.HasCheckConstraint = false;

                            
						oTable.Columns.Add("MODDTTM", column);

				
	                  
						column = new SchemaColumn();
						column.Name = "ASSIGNORDER";
						column.CommonID = "OrderOfAssignment";
						column.DataType = "I";
						column.ParentObject = oTable;
						column.Length = Convert.ToInt16(0);
						column.UseSearchOrder = Convert.ToInt16(0) ;
						column.ShowSearchOrder = Convert.ToInt16(0) ;
						column.DefaultValue = "";
						column.HasCheckConstraint = false;

                            
						oTable.Columns.Add("ASSIGNORDER", column);

				
	                  
						column = new SchemaColumn();
						column.Name = "POOLEMPKEY";
						column.CommonID = "PoolEmployeeKey";
						column.DataType = "I";
						column.ParentObject = oTable;
						column.Length = Convert.ToInt16(0);
						column.UseSearchOrder = Convert.ToInt16(0) ;
						column.ShowSearchOrder = Convert.ToInt16(0) ;
						column.DefaultValue = "";
						column.HasCheckConstraint = false;


                            
						column.Key	= "PRIMARY";
						column.RefTable = "ZEQ_POOLEMPLOYEE";
						
						oTable.PrimaryKeyColl.Add("POOLEMPKEY");
						

						oTable.Columns.Add("POOLEMPKEY", column);

				
						column = new SchemaColumn();
						column.Name = "POOLKEY";
						column.CommonID = "PoolType";
						
						column.DataType = "I";

                            
						column.ParentObject = oTable;
						column.Length = Convert.ToInt16(0);
						column.UseSearchOrder = Convert.ToInt16(0) ;
						column.ShowSearchOrder = Convert.ToInt16(0) ;
						column.DefaultValue = "1";
						column.HasCheckConstraint = false;


                            

						column.FKey = "ResourcesManager.Scheduling.POOLEMPTYPE";
						column.FKeyAsCommonID = "ResourcesManager.Scheduling.PoolEmployeeType";
						column.FKeyColName	  = "POOLTYPEKEY";
						column.Key	= "UNIQUE";
						
						oTable.UniqueConstraintColl.Add("PoolType");
						

						oTable.Columns.Add("POOLKEY", column);

						
				PoolEmployeeBase.m_SchemaTable = oTable;
					}
				}
			}
			oTable = PoolEmployeeBase.m_SchemaTable;
			return result;
		}
		
	
			
		/// <summary>
		/// Returns the Table Name corresponding to a particular FKCommonID.
		/// </summary>
		/// <param name="sFKCommonID">The FKCommonID that is corresponding to the table.</param>
		/// <returns>Table name corresponding to the FKCommonID on success; null otherwise.</returns>
		public static string GetTableNameOfChildCollection(string sFKCommonID)
		{
			switch(sFKCommonID)
			{
				default:
					return null;
			}			
		}

		/// <summary>
		/// Implementation of the abstract method GetTheSchemaTable() defined in Component class.
		/// </summary>
		/// <param name="oTable">The variable to which the Schematable of the current class should be returned.</param>
		/// <returns>Returns the Schematable of the current class.</returns>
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
		/// The SetDataValue method sets the value of a valid property, used through Reflection.
		/// </summary>
		/// <param name="name">The name of the property to set.</param>
		/// <param name="value">The value of the property to set.</param>
		/// <returns>The result of the operation.</returns>
		public override Result SetDataValue(string name, object value)
		{
			Result result = Result.Success;

			switch(name.ToUpper())
			{	
			
			
				case "ADDBY":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					
					if (value is String )
					{		

						if ((String)value != _poolEmployeeBaseData.ADDBY)
						{
							_poolEmployeeBaseData.SetDirty("ADDBY" );
							_poolEmployeeBaseData.ADDBY =  (String)value ;
							InternalOnPropertyChanged("ADDBY",  _poolEmployeeBaseData.ADDBY ); 
						}

						if (IsEmptyValue(value))
							_poolEmployeeBaseData.SetNull("ADDBY" );
						else
							_poolEmployeeBaseData.SetNotNull("ADDBY" );
					

					}
					else
						result = new Result((long)ResultCode.ComponentInvalidValue,ResultSeverity.Error,LoadLocalString("Component_ErrorInvalidValue", new string[]{name,"System.String", Convert.ToString(value)})); 


					break;
				
			
			
				case "ADDDTTM":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					
					if (value is DateTime )
					{		

						if ((DateTime)value != _poolEmployeeBaseData.ADDDTTM)
						{
							_poolEmployeeBaseData.SetDirty("ADDDTTM" );
							_poolEmployeeBaseData.ADDDTTM =  (DateTime)value ;
							InternalOnPropertyChanged("ADDDTTM",  _poolEmployeeBaseData.ADDDTTM ); 
						}

						if (IsEmptyValue(value))
							_poolEmployeeBaseData.SetNull("ADDDTTM" );
						else
							_poolEmployeeBaseData.SetNotNull("ADDDTTM" );
					

					}
					else
						result = new Result((long)ResultCode.ComponentInvalidValue,ResultSeverity.Error,LoadLocalString("Component_ErrorInvalidValue", new string[]{name,"System.DateTime", Convert.ToString(value)})); 


					break;
				
			
			
				case "ASSIGNORDER":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					
					if (value is Int32 )
					{		

						if ((Int32)value != _poolEmployeeBaseData.ASSIGNORDER)
						{
							_poolEmployeeBaseData.SetDirty("ASSIGNORDER" );
							_poolEmployeeBaseData.ASSIGNORDER =  (Int32)value ;
							InternalOnPropertyChanged("ASSIGNORDER",  _poolEmployeeBaseData.ASSIGNORDER ); 
						}

						if (IsEmptyValue(value))
							_poolEmployeeBaseData.SetNull("ASSIGNORDER" );
						else
							_poolEmployeeBaseData.SetNotNull("ASSIGNORDER" );
					

					}
					else
						result = new Result((long)ResultCode.ComponentInvalidValue,ResultSeverity.Error,LoadLocalString("Component_ErrorInvalidValue", new string[]{name,"System.Int32", Convert.ToString(value)})); 


					break;
				
			
			
				case "EMPID":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					
					if (value is String )
					{		

						if ((String)value != _poolEmployeeBaseData.EMPID)
						{
							
							_poolEmployeeBaseData.SetDirty("EMPID" );
							IsValid = false;
							
							_poolEmployeeBaseData.EMPID =  (String)value ;
							InternalOnPropertyChanged("EMPID",  _poolEmployeeBaseData.EMPID ); 


							if (IsEmptyValue(value))
								SetDataValue("POOLEMPKEY" , NullDefault.IntDefault ); 


						}

						if (IsEmptyValue(value))
							_poolEmployeeBaseData.SetNull("EMPID" );
						else
							_poolEmployeeBaseData.SetNotNull("EMPID" );
					

					}
					else
						result = new Result((long)ResultCode.ComponentInvalidValue,ResultSeverity.Error,LoadLocalString("Component_ErrorInvalidValue", new string[]{name,"System.String", Convert.ToString(value)})); 


					break;
				
			
			
				case "MODBY":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					
					if (value is String )
					{		

						if ((String)value != _poolEmployeeBaseData.MODBY)
						{
							_poolEmployeeBaseData.SetDirty("MODBY" );
							_poolEmployeeBaseData.MODBY =  (String)value ;
							InternalOnPropertyChanged("MODBY",  _poolEmployeeBaseData.MODBY ); 
						}

						if (IsEmptyValue(value))
							_poolEmployeeBaseData.SetNull("MODBY" );
						else
							_poolEmployeeBaseData.SetNotNull("MODBY" );
					

					}
					else
						result = new Result((long)ResultCode.ComponentInvalidValue,ResultSeverity.Error,LoadLocalString("Component_ErrorInvalidValue", new string[]{name,"System.String", Convert.ToString(value)})); 


					break;
				
			
			
				case "MODDTTM":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					
					if (value is DateTime )
					{		

						if ((DateTime)value != _poolEmployeeBaseData.MODDTTM)
						{
							_poolEmployeeBaseData.SetDirty("MODDTTM" );
							_poolEmployeeBaseData.MODDTTM =  (DateTime)value ;
							InternalOnPropertyChanged("MODDTTM",  _poolEmployeeBaseData.MODDTTM ); 
						}

						if (IsEmptyValue(value))
							_poolEmployeeBaseData.SetNull("MODDTTM" );
						else
							_poolEmployeeBaseData.SetNotNull("MODDTTM" );
					

					}
					else
						result = new Result((long)ResultCode.ComponentInvalidValue,ResultSeverity.Error,LoadLocalString("Component_ErrorInvalidValue", new string[]{name,"System.DateTime", Convert.ToString(value)})); 


					break;
				
			
			
				case "POOLEMPKEY":
					if (value is Int32 )
					{		

						if ((Int32)value != _poolEmployeeBaseData.POOLEMPKEY)
						{
							_poolEmployeeBaseData.SetDirty("POOLEMPKEY" );
							IsValid = false;
							IsLoaded = false;
							_poolEmployeeBaseData.POOLEMPKEY =  (Int32)value ;
							NotifyParent();
							InternalOnPropertyChanged("POOLEMPKEY",  _poolEmployeeBaseData.POOLEMPKEY ); 
						}

						if (IsEmptyValue(value))
							_poolEmployeeBaseData.SetNull("POOLEMPKEY" );
						else
							_poolEmployeeBaseData.SetNotNull("POOLEMPKEY" );
					

					}
					else
						result = new Result((long)ResultCode.ComponentInvalidValue,ResultSeverity.Error,LoadLocalString("Component_ErrorInvalidValue", new string[]{name,"System.Int32", Convert.ToString(value)})); 


					break;
				
			
			
				case "POOLKEY":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					
					if (value is Int32 )
					{		

						if ((Int32)value != _poolEmployeeBaseData.POOLKEY)
						{
							
							_poolEmployeeBaseData.SetDirty("POOLKEY" );
							IsValid = false;
							
							_poolEmployeeBaseData.POOLKEY =  (Int32)value ;
							InternalOnPropertyChanged("POOLKEY",  _poolEmployeeBaseData.POOLKEY ); 


							if (IsEmptyValue(value))
								SetDataValue("POOLEMPKEY" , NullDefault.IntDefault ); 


						}

						if (IsEmptyValue(value))
							_poolEmployeeBaseData.SetNull("POOLKEY" );
						else
							_poolEmployeeBaseData.SetNotNull("POOLKEY" );
					

					}
					else
						result = new Result((long)ResultCode.ComponentInvalidValue,ResultSeverity.Error,LoadLocalString("Component_ErrorInvalidValue", new string[]{name,"System.Int32", Convert.ToString(value)})); 


					break;
				
			
				default:
					result = base.SetDataValue(name, value);
					break;
			}
			return result;
		}
		/// <summary>
		/// Method to set default values for non persisted properties.
		/// </summary>
		public override void SetDefaultValues()
		{
			_poolEmployeeBaseData.ADDBY = NullDefault.StringDefault ;
			_poolEmployeeBaseData.ADDDTTM = NullDefault.DateTimeDefault ;
			_poolEmployeeBaseData.ASSIGNORDER = NullDefault.IntDefault ;
			_poolEmployeeBaseData.EMPID = NullDefault.StringDefault ;
			_poolEmployeeBaseData.MODBY = NullDefault.StringDefault ;
			_poolEmployeeBaseData.MODDTTM = NullDefault.DateTimeDefault ;
			_poolEmployeeBaseData.POOLEMPKEY = NullDefault.IntDefault ;
			_poolEmployeeBaseData.POOLKEY = NullDefault.IntDefault ;
			base.SetDefaultValues();
		}
	}
}
