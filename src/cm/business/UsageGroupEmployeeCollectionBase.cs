using System;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using System.CodeDom.Compiler;

using Welririx.Core;
using Welririx.Core.Attributes;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.Resources;

namespace Welririx.ResourcesManager.Scheduling
{
	[GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
	public  class UsageGroupEmployeeCollectionBase : LinkComponentCollection, IUsageGroupEmployeeCollectionBase
	{
		
		private UsageGroupEmployeeBase.UsageGroupEmployeeBaseData _usageGroupEmployeeBaseData = new UsageGroupEmployeeBase.UsageGroupEmployeeBaseData();
			
		public	UsageGroupEmployeeCollectionBase() 
		{
			m_sTableName = "USGGROUPEMP";
			KeyColumns.Add(new DBRef(m_sTableName, "GRPEMPKEY"));
			IDColumns.Add(new DBRef(m_sTableName, "EMPID"));
			IDColumns.Add(new DBRef(m_sTableName, "GROUPKEY"));
			ParentLinkages.Add(new DBParentLinkage("GROUPKEY","USGGROUPKEY","USGGROUPTYPE"));
			SetDefaultValues();
		}
		
		public	UsageGroupEmployeeCollectionBase(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			m_sTableName = "USGGROUPEMP";
			KeyColumns.Add(new DBRef(m_sTableName, "GRPEMPKEY"));
			IDColumns.Add(new DBRef(m_sTableName, "EMPID"));
			IDColumns.Add(new DBRef(m_sTableName, "GROUPKEY"));
			ParentLinkages.Add(new DBParentLinkage("GROUPKEY","USGGROUPKEY","USGGROUPTYPE"));
			SetDefaultValues();
		}
		
		/// <summary>
		/// Full Cannonical name of the component in a collection
		/// </summary>
		protected override string ChildMoniker
		{
			get
			{
				return "Welririx.ResourcesManager.Scheduling.UsageGroupEmployee"; 
			}
		}
		/// <summary>
		/// Gets or Sets the EMPID value by holding it in a local field.
		/// </summary>
		public virtual  string EmployeeID
		{ 
			get
			{
				if(CanAutoLoad("EMPID"))
					LoadByKey();
				return _usageGroupEmployeeBaseData.EMPID; 
			} 

			set
			{
				if (CanAutoLoad("EMPID"))
					LoadByKey();

				bool bDirty = false ;
				if (_usageGroupEmployeeBaseData.EMPID != value)
				{
					_usageGroupEmployeeBaseData.SetDirty("EMPID");
					bDirty = true;
					IsValid= false ;

					if(IsEmptyValue(value))				
						GroupEmployeeKey = NullDefault.IntDefault;

					
				}
				
				if (IsEmptyValue(value))
				{
					_usageGroupEmployeeBaseData.SetNull("EMPID");
					_usageGroupEmployeeBaseData.EMPID = NullDefault.StringDefault;
				}
				else
				{
					_usageGroupEmployeeBaseData.SetNotNull("EMPID");
					_usageGroupEmployeeBaseData.EMPID = value;
				}

				if (bDirty)
					InternalOnPropertyChanged("EMPID", _usageGroupEmployeeBaseData.EMPID);
	
			} 
		}
		/// <summary>
		/// Gets or Sets the GRPEMPKEY value by holding it in a local field.
		/// </summary>
		public virtual  int GroupEmployeeKey
		{ 
			get{ return  _usageGroupEmployeeBaseData.GRPEMPKEY; }
			set
			{
				bool bNotify = false ;
				bool bPropertyChanged = false ;	
				
				if (_usageGroupEmployeeBaseData.GRPEMPKEY != value)
				{
					_usageGroupEmployeeBaseData.SetDirty("GRPEMPKEY");
					bPropertyChanged = true ;
					IsValid= false ;
					IsLoaded= false ;

					bNotify = true;
				}
				
				if (IsEmptyValue(value))
				{
					_usageGroupEmployeeBaseData.SetNull("GRPEMPKEY");
					_usageGroupEmployeeBaseData.GRPEMPKEY = NullDefault.IntDefault;
				}
				else
				{
					_usageGroupEmployeeBaseData.SetNotNull("GRPEMPKEY");
					_usageGroupEmployeeBaseData.GRPEMPKEY = value;
				}
				
				if (bNotify) NotifyParent();
				if (bPropertyChanged) InternalOnPropertyChanged("GRPEMPKEY", _usageGroupEmployeeBaseData.GRPEMPKEY);
			} 
		}
		/// <summary>
		/// Gets or Sets the JOBCLASS value by holding it in a local field.
		/// </summary>
		public virtual  string JobClass
		{ 
			get
			{
				if(CanAutoLoad("JOBCLASS"))
					LoadByKey();
				return _usageGroupEmployeeBaseData.JOBCLASS; 
			} 

			set
			{
				if (CanAutoLoad("JOBCLASS"))
					LoadByKey();

				bool bDirty = false ;
				if (_usageGroupEmployeeBaseData.JOBCLASS != value)
				{
					_usageGroupEmployeeBaseData.SetDirty("JOBCLASS");
					bDirty = true;
				}
				
				if (IsEmptyValue(value))
				{
					_usageGroupEmployeeBaseData.SetNull("JOBCLASS");
					_usageGroupEmployeeBaseData.JOBCLASS = NullDefault.StringDefault;
				}
				else
				{
					_usageGroupEmployeeBaseData.SetNotNull("JOBCLASS");
					_usageGroupEmployeeBaseData.JOBCLASS = value;
				}

				if (bDirty)
					InternalOnPropertyChanged("JOBCLASS", _usageGroupEmployeeBaseData.JOBCLASS);
	
			} 
		}
		/// <summary>
		/// Gets or Sets the GROUPKEY value by holding it in a local field.
		/// </summary>
		public virtual  int UsageGroup
		{ 
			get
			{
				if(CanAutoLoad("GROUPKEY"))
					LoadByKey();
				return _usageGroupEmployeeBaseData.GROUPKEY; 
			} 

			set
			{
				if (CanAutoLoad("GROUPKEY"))
					LoadByKey();

				bool bDirty = false ;
				if (_usageGroupEmployeeBaseData.GROUPKEY != value)
				{
					_usageGroupEmployeeBaseData.SetDirty("GROUPKEY");
					bDirty = true;
					IsValid= false ;

					if(IsEmptyValue(value))				
						GroupEmployeeKey = NullDefault.IntDefault;

					
				}
				
				if (IsEmptyValue(value))
				{
					_usageGroupEmployeeBaseData.SetNull("GROUPKEY");
					_usageGroupEmployeeBaseData.GROUPKEY = NullDefault.IntDefault;
				}
				else
				{
					_usageGroupEmployeeBaseData.SetNotNull("GROUPKEY");
					_usageGroupEmployeeBaseData.GROUPKEY = value;
				}

				if (bDirty)
					InternalOnPropertyChanged("GROUPKEY", _usageGroupEmployeeBaseData.GROUPKEY);
	
			} 
		}
		
		/// <summary>
		/// Gets the system license module name.
		/// </summary>
		public override string SystemLicense 
		{
			get { return "";}
		} 

		/// <summary>Structure definition of the underlying data from business object.
		/// </summary>
		[ClientVisibility(ClientVisibility.VisibilityLevel.Internal)]
		public override IComponentData UnderlyingDataStore 
		{
			get{ return _usageGroupEmployeeBaseData; }
		}
		
		public override object GetDataValue(string name)
		{
			object oReturn = null;
			switch(name.ToUpper())
			{
				case "EMPID":
					if(CanAutoLoad(name))
						LoadByKey();
					oReturn =  _usageGroupEmployeeBaseData.EMPID;
					break;
				case "GROUPKEY":
					if(CanAutoLoad(name))
						LoadByKey();
					oReturn =  _usageGroupEmployeeBaseData.GROUPKEY;
					break;
				case "GRPEMPKEY":
					oReturn =  _usageGroupEmployeeBaseData.GRPEMPKEY;
					break;
				case "JOBCLASS":
					if(CanAutoLoad(name))
						LoadByKey();
					oReturn =  _usageGroupEmployeeBaseData.JOBCLASS;
					break;
				default:
					oReturn = base.GetDataValue(name);
					break;
			}
			return oReturn;
		}
		
		public static Result GetSchemaTable(out SchemaTable oTable)
		{
			return UsageGroupEmployeeBase.GetSchemaTable(out oTable);
		}
		
		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			oTable = null;
			return UsageGroupEmployeeBase.GetSchemaTable(out oTable);
		}
		
		public override Result SetDataValue(string name, object value) 
		{
			Result result = Result.Success;
			switch(name.ToUpper())
			{
				case "EMPID":
					if(CanAutoLoad(name))
						LoadByKey();
					if (value is string)
					{
						if ((string) value != _usageGroupEmployeeBaseData.EMPID)
						{
							_usageGroupEmployeeBaseData.SetDirty("EMPID");
							IsValid= false ;
							_usageGroupEmployeeBaseData.EMPID = (string)value;
							InternalOnPropertyChanged("EMPID", _usageGroupEmployeeBaseData.EMPID);
							if(IsEmptyValue(value))				
								SetDataValue("GRPEMPKEY",NullDefault.IntDefault);
						}
						if (IsEmptyValue(value))
							_usageGroupEmployeeBaseData.SetNull("EMPID");
						else
							_usageGroupEmployeeBaseData.SetNotNull("EMPID");
					}
					else
						result = new Result((long)ResultCode.ComponentInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
					break;
				case "GROUPKEY":
					if(CanAutoLoad(name))
						LoadByKey();
					if (value is int)
					{
						if ((int) value != _usageGroupEmployeeBaseData.GROUPKEY)
						{
							_usageGroupEmployeeBaseData.SetDirty("GROUPKEY");
							IsValid= false ;
							_usageGroupEmployeeBaseData.GROUPKEY = (int)value;
							InternalOnPropertyChanged("GROUPKEY", _usageGroupEmployeeBaseData.GROUPKEY);
							if(IsEmptyValue(value))				
								SetDataValue("GRPEMPKEY",NullDefault.IntDefault);
						}
						if (IsEmptyValue(value))
							_usageGroupEmployeeBaseData.SetNull("GROUPKEY");
						else
							_usageGroupEmployeeBaseData.SetNotNull("GROUPKEY");
					}
					else
						result = new Result((long)ResultCode.ComponentInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
					break;
				case "GRPEMPKEY":
					if (value is int)
					{
						if ((int) value != _usageGroupEmployeeBaseData.GRPEMPKEY)
						{
							_usageGroupEmployeeBaseData.SetDirty("GRPEMPKEY");
							IsValid= false ;
							IsLoaded= false ;
							_usageGroupEmployeeBaseData.GRPEMPKEY = (int)value;
							NotifyParent();
							InternalOnPropertyChanged("GRPEMPKEY", _usageGroupEmployeeBaseData.GRPEMPKEY);
						}
						if (IsEmptyValue(value))
							_usageGroupEmployeeBaseData.SetNull("GRPEMPKEY");
						else
							_usageGroupEmployeeBaseData.SetNotNull("GRPEMPKEY");
					}
					else
						result = new Result((long)ResultCode.ComponentInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
					break;
				case "JOBCLASS":
					if(CanAutoLoad(name))
						LoadByKey();
					if (value is string)
					{
						if ((string) value != _usageGroupEmployeeBaseData.JOBCLASS)
						{
							_usageGroupEmployeeBaseData.SetDirty("JOBCLASS");
							_usageGroupEmployeeBaseData.JOBCLASS = (string)value;
							InternalOnPropertyChanged("JOBCLASS", _usageGroupEmployeeBaseData.JOBCLASS);
						}
						if (IsEmptyValue(value))
							_usageGroupEmployeeBaseData.SetNull("JOBCLASS");
						else
							_usageGroupEmployeeBaseData.SetNotNull("JOBCLASS");
					}
					else
						result = new Result((long)ResultCode.ComponentInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
					break;
				default:
					result = base.SetDataValue(name, value);
					break;
			}
			return result;
		}
		
		public override void SetDefaultValues()
		{	
	 		// defaults
			_usageGroupEmployeeBaseData.ADDBY = NullDefault.StringDefault;
			_usageGroupEmployeeBaseData.ADDDTTM = NullDefault.DateTimeDefault;
			_usageGroupEmployeeBaseData.EMPID = NullDefault.StringDefault;
			_usageGroupEmployeeBaseData.GROUPKEY = NullDefault.IntDefault;
			_usageGroupEmployeeBaseData.GRPEMPKEY = NullDefault.IntDefault;
			_usageGroupEmployeeBaseData.JOBCLASS = NullDefault.StringDefault;
			_usageGroupEmployeeBaseData.MODBY = NullDefault.StringDefault;
			_usageGroupEmployeeBaseData.MODDTTM = NullDefault.DateTimeDefault;
			
			base.SetDefaultValues();
		}

	}
}
