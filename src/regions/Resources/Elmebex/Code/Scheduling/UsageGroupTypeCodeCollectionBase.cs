#region SystemUsing

using System;

using System.CodeDom.Compiler;



using System.Runtime.Serialization;


using System.Xml.Schema;

using System.Xml.Serialization;

using Welririx.Core;

using Welririx.Core.Business;


using Welririx.Core.Data;

using Welririx.Core.Data.Paging;



#endregion

namespace Welririx.ResourcesManager.Scheduling
{
	#region UsageGroupTypeCodeCollectionBase
	[GeneratedCodeAttribute("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
	public class UsageGroupTypeCodeCollectionBase : ComponentCodeCollection, IUsageGroupTypeCodeCollectionBase
	{
		private UsageGroupTypeCodeBase.UsageGroupTypeCodeBaseData _usageGroupTypeCodeBaseData = new UsageGroupTypeCodeBase.UsageGroupTypeCodeBaseData();


		#region UsageGroupTypeCodeCollectionBase

		/// <summary>
		/// This was originally used by dynamic object construction but is now used by Welririx.ComponentFactory.Create(Type type).
		/// Use that method if you are instantiating a class from System.Type. If you don't have the Type but you know the component's
		/// string name then use Welririx.ComponentFactory.Create(string name).
		/// </summary>
		public UsageGroupTypeCodeCollectionBase()
			: base()
		{
			this.m_sTableName = "USGGROUPTYPECODE";
			this.KeyColumns.Add(new DBRef(m_sTableName, "CODE"));			
			((Component)this).SetDefaultValues();
			
			
		}
		#endregion

		#region UsageGroupTypeCodeCollectionBase with SerializationInfo and StreamingContext

		/// <summary>
		/// Constructor: UsageGroupTypeCodeCollectionBase
		/// </summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		public UsageGroupTypeCodeCollectionBase(SerializationInfo info, StreamingContext context)
			: base(info, context)
		{
			this.m_sTableName = "USGGROUPTYPECODE";
			this.KeyColumns.Add(new DBRef(m_sTableName, "CODE"));			
			((Component)this).SetDefaultValues();
			
		}
		#endregion

		#region Property ChildMoniker

		/// <summary>
		/// Returns the moniker of the child type.
		/// </summary>
		protected override string ChildMoniker
		{
			get
			{
				return "Welririx.ResourcesManager.Scheduling.UsageGroupTypeCode";
			}
		}
		#endregion //ChildMoniker

		#region Property Code

		/// <summary>
		/// Gets or sets the Code property.
		/// </summary>
		public virtual String Code
		{
			get 
			{
				return _usageGroupTypeCodeBaseData.CODE; 
			}

			set 
			{
				var bMustNotifyParent = false;
				var bMustNotifyProperty = false;

				if (_usageGroupTypeCodeBaseData.CODE != value)
				{
					_usageGroupTypeCodeBaseData.SetDirty("CODE");
					
					bMustNotifyProperty = true;
					IsValid = false;
					IsLoaded = false;
					bMustNotifyParent = true;
				}
				if (IsEmptyValue(value))
				{
					_usageGroupTypeCodeBaseData.SetNull("CODE");
					_usageGroupTypeCodeBaseData.CODE = NullDefault.StringDefault;
				}
				else
				{
					_usageGroupTypeCodeBaseData.SetNotNull("CODE");
					_usageGroupTypeCodeBaseData.CODE = value;
				}
				if (bMustNotifyParent)
				{
					NotifyParent();
				}
				if (bMustNotifyProperty)
				{
					InternalOnPropertyChanged("CODE", _usageGroupTypeCodeBaseData.CODE);
				}
			}
		}

		#endregion //Code

		#region Property SystemLicense

		/// <summary>
		/// Gets the SystemLicense associated with this object
		/// </summary>
		public override String SystemLicense
		{
			get { return ""; }
		}
		#endregion //SystemLicense

		/// <summary>
		/// Gets the UnderlyingDataStore aka DataStruct
		/// </summary>
		[Welririx.Core.Attributes.ClientVisibility(Welririx.Core.Attributes.ClientVisibility.VisibilityLevel.Public)]
		public override IComponentData UnderlyingDataStore
		{
			get 
			{
				return _usageGroupTypeCodeBaseData;
			}
		}//DataStruct

		///<summary >
		/// Returns an object based on the key passed in
		/// </ summary >
		public override Object GetDataValue(String name)
		{
			Object oResult = null;
			switch(name.ToUpper())
			{
				case "CODE" :
				{
					oResult = _usageGroupTypeCodeBaseData.CODE;
					break;
				}

				default:
				{
					oResult =  base.GetDataValue(name);
					break;
				}
			}
			return oResult;
		}

		#region Method GetSchemaTable
		/// <summary>
		/// Gets the SchemaTable for UsageGroupTypeCodeBase
		/// </summary>
		/// <param name="oTable">Output method for a SchemaTable</param>
		/// <returns>A Result</returns>
		public static new Result GetSchemaTable(out SchemaTable oTable)
		{
			return UsageGroupTypeCodeBase.GetSchemaTable(out oTable);
		} //GetSchemaTable

		/// <summary >
		/// Default implementation of retrieving the SchemaTable.
		/// </ summary >
		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			oTable = null;
			return UsageGroupTypeCodeBase.GetSchemaTable(out oTable);
		} //GetTheSchemaTable
		#endregion


		/// <summary >
		/// Attempt to set a Component's property based on the DataValue and Name
		/// </ summary >
		public override Result SetDataValue(String name, Object value)
		{
			Result result = Result.Success;
			switch(name.ToUpper())
			{
				case "CODE":
				{
					if (value is String)
					{
						if ((String)value != _usageGroupTypeCodeBaseData.CODE)
						{
							_usageGroupTypeCodeBaseData.SetDirty("CODE");
							IsValid = false;
							IsLoaded = false;
							_usageGroupTypeCodeBaseData.CODE = (String)value;
							NotifyParent();
							InternalOnPropertyChanged("CODE", _usageGroupTypeCodeBaseData.CODE);
						}
						if (IsEmptyValue(value))
						{
							_usageGroupTypeCodeBaseData.SetNull("CODE");
						}
						else
						{
							_usageGroupTypeCodeBaseData.SetNotNull("CODE");
						}
					}
					else
					{
						result = new Result((long)ResultCode.ComponentInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", System.Convert.ToString(value)));
					}
					break;
				}

				default:
				{
					result = base.SetDataValue(name, value);
					break;
				}
			}
			return result;
		}

		/// <summary>
		/// Sets the default values of the component
		/// </summary>
		public override void SetDefaultValues()
		{
			_usageGroupTypeCodeBaseData.ADDBY = NullDefault.StringDefault;
			_usageGroupTypeCodeBaseData.ADDDTTM = NullDefault.DateTimeDefault;
			_usageGroupTypeCodeBaseData.CODE = NullDefault.StringDefault;
			_usageGroupTypeCodeBaseData.DESCRIPT = NullDefault.StringDefault;
			_usageGroupTypeCodeBaseData.EFFDATE = NullDefault.DateTimeDefault;
			_usageGroupTypeCodeBaseData.EXPDATE = NullDefault.DateTimeDefault;
			_usageGroupTypeCodeBaseData.MODBY = NullDefault.StringDefault;
			_usageGroupTypeCodeBaseData.MODDTTM = NullDefault.DateTimeDefault;

			base.SetDefaultValues();
		}

	}
	#endregion //UsageGroupTypeCodeCollectionBase

	#region UsageGroupTypeCodeCollection

	[Serializable]
	public class UsageGroupTypeCodeCollection : UsageGroupTypeCodeCollectionBase, IUsageGroupTypeCodeCollection
	{
		#region UsageGroupTypeCodeCollection
		/// <summary>
		/// This was originally used by dynamic object construction but is now used by Welririx.ComponentFactory.Create(Type type).
		/// Use that method if you are instantiating a class from System.Type. If you don't have the Type but you know the component's
		/// string name then use Welririx.ComponentFactory.Create(string name).
		/// </summary>
		public UsageGroupTypeCodeCollection()
			: base()
		{
			
		}
        #endregion

        #region UsageGroupTypeCodeCollection with SerializationInfo and StreamingContext
		/// <summary>
		/// Constructor: UsageGroupTypeCodeCollection
		/// </summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		public UsageGroupTypeCodeCollection( SerializationInfo info, StreamingContext context )
			: base(info,context)
		{
			

		}
		#endregion //UsageGroupTypeCodeCollection

	}
    #endregion
}
//namespace
