using System;
using System.ComponentModel;
using System.Runtime.Serialization;

using Welririx;
using Welririx.Core;
using Welririx.Core.Data;
using Welririx.Core.Data.Paging;
using Welririx.Core.Business;
using Welririx.Core.Attributes; // Client-API

namespace Welririx.ResourcesManager.Scheduling
{
	[System.CodeDom.Compiler.GeneratedCodeAttribute("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
	public class UsageGroupTypeCollectionBase : Welririx.Core.Business.ComponentCollection, Welririx.ResourcesManager.Scheduling.IUsageGroupTypeCollectionBase
	{
		private UsageGroupTypeBase.UsageGroupTypeBaseData TheData = new UsageGroupTypeBase.UsageGroupTypeBaseData();

		///<summary>UsageGroupTypeCollectionBase constructor.</summary>
		public UsageGroupTypeCollectionBase() : base()
		{
			m_sTableName = "USGGROUPTYPE";
			this.KeyColumns.Add(new Welririx.Core.Data.DBRef(m_sTableName, "USGGROUPKEY"));
			this.IDColumns.Add(new Welririx.Core.Data.DBRef(m_sTableName, "GROUPID"));
			SetDefaultValues();
		}


		public UsageGroupTypeCollectionBase(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context)
		{
			m_sTableName = "USGGROUPTYPE";
			this.KeyColumns.Add(new Welririx.Core.Data.DBRef(m_sTableName, "USGGROUPKEY"));
			this.IDColumns.Add(new Welririx.Core.Data.DBRef(m_sTableName, "GROUPID"));
			SetDefaultValues();
		}
		///<summary>ChildMoniker property.</summary>
		protected override string ChildMoniker
		{
			get
			{
				return "Welririx.ResourcesManager.Scheduling.UsageGroupType";
			}
		}

		///<summary>.NET Client Object wrapper around the Table field 'UsageGroupType.GROUPTYPE', corresponds to database column 'USGGROUPTYPE.GROUPTYPE' with a data type of 'varchar2', length 20, precision 0, scale 0 containing the ID's UsageGroupType table code which identifies a group of usages.  Maximum length is 20.</summary>
		public virtual string GroupType
		{
			get
			{
				if (CanAutoLoad("GROUPTYPE"))
					LoadByKey();
					
				return TheData.GROUPTYPE;
			}
			set
			{
				if (CanAutoLoad("GROUPTYPE"))
					LoadByKey();

				bool bPropertyChanged = false;

				if (TheData.GROUPTYPE != value)
				{
					TheData.SetDirty("GROUPTYPE");
					bPropertyChanged = true;
				}

				if (Welririx.Core.Business.Component.IsEmptyValue(value)) 
				{
					TheData.SetNull("GROUPTYPE");
					TheData.GROUPTYPE = Welririx.Core.Business.NullDefault.StringDefault;
				}
				else 
				{
					TheData.SetNotNull("GROUPTYPE");
					TheData.GROUPTYPE = value;
				}

				if (bPropertyChanged)
					InternalOnPropertyChanged("GROUPTYPE", TheData.GROUPTYPE);
			}
		}

		///<summary>.NET Client Object wrapper around the Table field 'UsageGroupType.UsageGroupKey', corresponds to database column 'USGGROUPTYPE.USGGROUPKEY' with a data type of 'number', length 22, precision 10, scale 0 containing Auto-generated internal key.</summary>
		public virtual int UsageGroupKey
		{
			get
			{
				return TheData.USGGROUPKEY;
			}
			set
			{
				bool bParentNotify = false;
				bool bPropertyChanged = false;
				if (TheData.USGGROUPKEY != value)
				{
					TheData.SetDirty("USGGROUPKEY");
					bPropertyChanged = true;
					IsValid = false;
					IsLoaded = false;
					bParentNotify = true;
				}

				if (Welririx.Core.Business.Component.IsEmptyValue(value)) 
				{
					TheData.SetNull("USGGROUPKEY");
					TheData.USGGROUPKEY = Welririx.Core.Business.NullDefault.IntDefault;
				}
				else 
				{
					TheData.SetNotNull("USGGROUPKEY");
					TheData.USGGROUPKEY = value;
				}

				if (bParentNotify)
					NotifyParent();

				if (bPropertyChanged)
					InternalOnPropertyChanged("USGGROUPKEY", TheData.USGGROUPKEY);
			}
		}

		///<summary>SystemLicense property.</summary>
		public override string SystemLicense
		{
			get
			{
				return "";
			}
		}

		/// <summary>
		/// Retrieves the data store object for this object collection.
		/// </summary>
		/// <returns>
		/// The actual data store required for this component.
		/// </returns>
		[Welririx.Core.Attributes.ClientVisibility(ClientVisibility.VisibilityLevel.None)]
		public override Welririx.Core.Business.IComponentData UnderlyingDataStore
		{
			get
			{
					return TheData;
			}
		}
		///<summary>Interface function in order to access variables in UsageGroupTypeCollection and UsageGroupTypeCollectionBase</summary>
		public override object GetDataValue(string name)
		{
			object ReturnValue = null;
			switch (name.ToUpper())
			{
				case "GROUPTYPE":
						{
							if (CanAutoLoad(name))
								LoadByKey();
								
							ReturnValue = TheData.GROUPTYPE;
							break;
						}

				case "USGGROUPKEY":
						{
							ReturnValue = TheData.USGGROUPKEY;
							break;
						}

				default:
						{
							ReturnValue = base.GetDataValue(name);
							break;
						}
			}

			return ReturnValue;
		}

		/// <summary>
		/// Provides the schema of the underlying data store.
		/// </summary>
		/// <param name="oTable">A SchemaTable object loaded with the columns and their definitions as defined in this component and in this particular application.</param>
		/// <returns>Result</returns>
		public static Result GetSchemaTable(out Welririx.Core.Data.SchemaTable oTable)
		{
			return UsageGroupTypeBase.GetSchemaTable(out oTable);
		}

		///<summary>Interface for getting the Schema table of the present Component</summary>
		protected override Result GetTheSchemaTable(out Welririx.Core.Data.SchemaTable oTable)
		{
			oTable = null;
			return UsageGroupTypeBase.GetSchemaTable(out oTable);
		}
		///<summary>Interface function to Set data value in UsageGroupTypeCollection collection, and its child collections of that type</summary>
		public override Result SetDataValue(string name, object value)
		{
			Result TheResult = Result.Success;
			switch (name.ToUpper())
			{
				case "GROUPTYPE":
						{
							if (CanAutoLoad(name))
								LoadByKey();
								
							if (value is System.String)
							{
								if ((System.String)value != TheData.GROUPTYPE)
								{
									TheData.SetDirty("GROUPTYPE");
									TheData.GROUPTYPE = (System.String)value;
									InternalOnPropertyChanged("GROUPTYPE", TheData.GROUPTYPE);
								}
	
								if (Welririx.Core.Business.Component.IsEmptyValue(value)) 
								{
									TheData.SetNull("GROUPTYPE");
								}
								else 
								{
									TheData.SetNotNull("GROUPTYPE");
								}
								break;
							}
							else
							{
								TheResult = new Result((long)ResultCode.ComponentInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
								break;
							}
						}

				case "USGGROUPKEY":
						{
							if (value is System.Int32)
							{
								if ((System.Int32)value != TheData.USGGROUPKEY)
								{
									TheData.SetDirty("USGGROUPKEY");
									IsValid = false;
									IsLoaded = false;
									TheData.USGGROUPKEY = (System.Int32)value;
									NotifyParent();
									InternalOnPropertyChanged("USGGROUPKEY", TheData.USGGROUPKEY);
								}
	
								if (Welririx.Core.Business.Component.IsEmptyValue(value)) 
								{
									TheData.SetNull("USGGROUPKEY");
								}
								else 
								{
									TheData.SetNotNull("USGGROUPKEY");
								}
								break;
							}
							else
							{
								TheResult = new Result((long)ResultCode.ComponentInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
								break;
							}
						}

				default:
						{
							TheResult = base.SetDataValue(name, value);
							break;
						}
			}

			return TheResult;
		}

		/// <summary>
		/// Sets default values for the component.
		/// </summary>
		public override void SetDefaultValues()
		{
			TheData.ADDBY = Welririx.Core.Business.NullDefault.StringDefault;
			TheData.ADDDTTM = Welririx.Core.Business.NullDefault.DateTimeDefault;
			TheData.DESCRIPTION = Welririx.Core.Business.NullDefault.StringDefault;
			TheData.EFFDATE = Welririx.Core.Business.NullDefault.DateTimeDefault;
			TheData.EXPDATE = Welririx.Core.Business.NullDefault.DateTimeDefault;
			TheData.GROUPID = Welririx.Core.Business.NullDefault.StringDefault;
			TheData.GROUPTYPE = Welririx.Core.Business.NullDefault.StringDefault;
			TheData.MODBY = Welririx.Core.Business.NullDefault.StringDefault;
			TheData.MODDTTM = Welririx.Core.Business.NullDefault.DateTimeDefault;
			TheData.USGGROUPKEY = Welririx.Core.Business.NullDefault.IntDefault;

			base.SetDefaultValues();
		}
	}
}
