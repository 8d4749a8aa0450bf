using System;
using Welririx.AssetManagement;
using Welririx.Core;
using Welririx.Core.Attributes;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.Core.Data.Paging;
using Welririx.WorkManagement;
using System.Runtime.Serialization;


namespace Welririx.ResourcesManager.Scheduling
{
	[System.CodeDom.Compiler.GeneratedCode("Example Vendor - Example Suite Rev 8.4.0.0", "8.4.0.0")]
	public class UsageGroupFleetEquipmentCollectionBase : LinkComponentCollection, IUsageGroupFleetEquipmentCollectionBase
	{
		private UsageGroupFleetEquipmentBase.UsageGroupFleetEquipmentBaseData _usageGroupFleetEquipmentBaseData = new UsageGroupFleetEquipmentBase.UsageGroupFleetEquipmentBaseData();
		
		public UsageGroupFleetEquipmentCollectionBase() : base()
		{
			m_sTableName = "USGGROUPFEQ";
			KeyColumns.Add(new DBRef(m_sTableName, "GRPEQKEY"));
			
			IDColumns.Add(new DBRef(m_sTableName, "COMPKEY"));
			IDColumns.Add(new DBRef(m_sTableName, "GROUPKEY"));
			ParentLinkages.Add(new DBParentLinkage("GROUPKEY","USGGROUPKEY","USGGROUPTYPE"));

			SetDefaultValues();
		}

		
		public UsageGroupFleetEquipmentCollectionBase(SerializationInfo info, StreamingContext context) : base (info, context)
		{
			m_sTableName = "USGGROUPFEQ";
			KeyColumns.Add(new DBRef(m_sTableName, "GRPEQKEY"));
			
			IDColumns.Add(new DBRef(m_sTableName, "COMPKEY"));
			IDColumns.Add(new DBRef(m_sTableName, "GROUPKEY"));
			ParentLinkages.Add(new DBParentLinkage("GROUPKEY","USGGROUPKEY","USGGROUPTYPE"));

			SetDefaultValues();
		}
		
		protected override string ChildMoniker
		{
			get
			{
				return "Welririx.ResourcesManager.Scheduling.UsageGroupFleetEquipment";
			}
		}
		
		/// <summary>
		/// The unique System-generated Key that identifies the Asset Number of the asset that has been added to the Group.
		/// </summary>
		public virtual int Asset
		{
			get
			{
				if(CanAutoLoad("COMPKEY"))
				{
					LoadByKey();
				}

				return _usageGroupFleetEquipmentBaseData.COMPKEY;
			}
			set
			{
				if(CanAutoLoad("COMPKEY"))
				{
					LoadByKey();
				}

				bool bChanged = false;

				if (_usageGroupFleetEquipmentBaseData.COMPKEY != value)
				{
					_usageGroupFleetEquipmentBaseData.SetDirty("COMPKEY");
					bChanged = true;
					IsValid = false;
					// If the user blanks out the ID, then set all childs to null
					if (Component.IsEmptyValue(value))
					{
						this.GroupAssetKey = NullDefault.IntDefault;
					}
				}
				
				if (Component.IsEmptyValue(value))
				{
					_usageGroupFleetEquipmentBaseData.SetNull("COMPKEY");
					_usageGroupFleetEquipmentBaseData.COMPKEY = NullDefault.IntDefault;
				}
				else
				{					
					_usageGroupFleetEquipmentBaseData.SetNotNull("COMPKEY");
					_usageGroupFleetEquipmentBaseData.COMPKEY = value;				
				}

				if (bChanged)
					InternalOnPropertyChanged("COMPKEY", _usageGroupFleetEquipmentBaseData.COMPKEY);
			}
		}
		
	   	/// <summary>
		/// The primary identifier for this table.
		/// </summary>
		public virtual int GroupAssetKey
		{
			get
			{
				return _usageGroupFleetEquipmentBaseData.GRPEQKEY;
			}
			set
			{
				bool bChanged = false;

				bool bLink = false;

				if (_usageGroupFleetEquipmentBaseData.GRPEQKEY != value)
				{
					_usageGroupFleetEquipmentBaseData.SetDirty("GRPEQKEY");
					bLink = true;
					IsValid = false;
					IsLoaded = false;
					bChanged = true;
				}
				
				if (Component.IsEmptyValue(value))
				{
					_usageGroupFleetEquipmentBaseData.SetNull("GRPEQKEY");
					_usageGroupFleetEquipmentBaseData.GRPEQKEY = NullDefault.IntDefault;
				}
				else
				{					
					_usageGroupFleetEquipmentBaseData.SetNotNull("GRPEQKEY");
					_usageGroupFleetEquipmentBaseData.GRPEQKEY = value;				
				}

				if (bChanged)
					NotifyParent();

				if (bLink)
					InternalOnPropertyChanged("GRPEQKEY", _usageGroupFleetEquipmentBaseData.GRPEQKEY);
			}
		}
		
		/// <summary>
		/// The unique System-generated Key that identifies this Usage Group.
		/// </summary>
		public virtual int UsageGroup
		{
			get
			{
				if(CanAutoLoad("GROUPKEY"))
				{
					LoadByKey();
				}

				return _usageGroupFleetEquipmentBaseData.GROUPKEY;
			}
			set
			{
				if(CanAutoLoad("GROUPKEY"))
				{
					LoadByKey();
				}

				bool bChanged = false;

				if (_usageGroupFleetEquipmentBaseData.GROUPKEY != value)
				{
					_usageGroupFleetEquipmentBaseData.SetDirty("GROUPKEY");
					bChanged = true;
					IsValid = false;
					// If the user blanks out the ID, then set all childs to null
					if (Component.IsEmptyValue(value))
					{
						this.GroupAssetKey = NullDefault.IntDefault;
					}
				}
				
				if (Component.IsEmptyValue(value))
				{
					_usageGroupFleetEquipmentBaseData.SetNull("GROUPKEY");
					_usageGroupFleetEquipmentBaseData.GROUPKEY = NullDefault.IntDefault;
				}
				else
				{					
					_usageGroupFleetEquipmentBaseData.SetNotNull("GROUPKEY");
					_usageGroupFleetEquipmentBaseData.GROUPKEY = value;				
				}

				if (bChanged)
					InternalOnPropertyChanged("GROUPKEY", _usageGroupFleetEquipmentBaseData.GROUPKEY);
			}
		}
		
		public override string SystemLicense
		{
			get
			{
				string baseLicense = "";
				return baseLicense;
			}
		}

		#region Infrastructure Generated
		[ClientVisibility(ClientVisibility.VisibilityLevel.Internal)]
		public override IComponentData UnderlyingDataStore
		{
			get
			{
				return _usageGroupFleetEquipmentBaseData;
			}
		}

		public override object GetDataValue(string name)
		{
			object o = null;	
			switch (name.ToUpper())
			{
				case "COMPKEY": {
						if(CanAutoLoad(name))
						{
							LoadByKey();
						}

						
						o = _usageGroupFleetEquipmentBaseData.COMPKEY;
						break;
					}
				case "GROUPKEY": {
						if(CanAutoLoad(name))
						{
							LoadByKey();
						}

						
						o = _usageGroupFleetEquipmentBaseData.GROUPKEY;
						break;
					}
				case "GRPEQKEY": {

						o = _usageGroupFleetEquipmentBaseData.GRPEQKEY;
						break;
					}
				default: {
						o = base.GetDataValue(name);
						break;
					}
			}
			return o;
		}

		/// <summary>
		/// A method that gets the SchemaTable object for the collection class.
		/// </summary>
		/// <param name="oTable">output parameter is a reference to a SchemaTable object.</param>
		/// <returns>See <see cref="Result"/> object for the possible return values.</returns>
		public static Result GetSchemaTable(out SchemaTable oTable)
		{
			return UsageGroupFleetEquipmentBase.GetSchemaTable(out oTable);
		}

		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			oTable = null;
			return UsageGroupFleetEquipmentBase.GetSchemaTable(out oTable);
		}

		public override Result SetDataValue(string name, object value)
		{
			Result res = Result.Success;
			
			switch (name.ToUpper())
			{
				case "COMPKEY": {
						if(CanAutoLoad(name))
						{
							LoadByKey();
						}

						
						if (value is System.Int32)
						{
							
							if ((int)value != _usageGroupFleetEquipmentBaseData.COMPKEY)
							{
								_usageGroupFleetEquipmentBaseData.SetDirty("COMPKEY");
								IsValid = false;
								_usageGroupFleetEquipmentBaseData.COMPKEY = (int)value;
								InternalOnPropertyChanged("COMPKEY", _usageGroupFleetEquipmentBaseData.COMPKEY);
								// If the user blanks out the ID, then set all childs to null
								if (Component.IsEmptyValue(value))
								{
									// Set the child key in all children
									SetDataValue("GRPEQKEY", NullDefault.IntDefault);
								}
							}
							if (Component.IsEmptyValue(value))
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
							res = new Result((long)ResultCode.ComponentInvalidValue, ResultSeverity.Critical, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
						}
						break;
					}
				case "GROUPKEY": {
						if(CanAutoLoad(name))
						{
							LoadByKey();
						}

						
						if (value is System.Int32)
						{
							
							if ((int)value != _usageGroupFleetEquipmentBaseData.GROUPKEY)
							{
								_usageGroupFleetEquipmentBaseData.SetDirty("GROUPKEY");
								IsValid = false;
								_usageGroupFleetEquipmentBaseData.GROUPKEY = (int)value;
								InternalOnPropertyChanged("GROUPKEY", _usageGroupFleetEquipmentBaseData.GROUPKEY);
								// If the user blanks out the ID, then set all childs to null
								if (Component.IsEmptyValue(value))
								{
									// Set the child key in all children
									SetDataValue("GRPEQKEY", NullDefault.IntDefault);
								}
							}
							if (Component.IsEmptyValue(value))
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
							res = new Result((long)ResultCode.ComponentInvalidValue, ResultSeverity.Critical, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
						}
						break;
					}
				case "GRPEQKEY": {

						if (value is System.Int32)
						{
							
							if ((int)value != _usageGroupFleetEquipmentBaseData.GRPEQKEY)
							{
								_usageGroupFleetEquipmentBaseData.SetDirty("GRPEQKEY");
								IsValid = false;
								IsLoaded = false;
								_usageGroupFleetEquipmentBaseData.GRPEQKEY = (int)value;
								NotifyParent();
								InternalOnPropertyChanged("GRPEQKEY", _usageGroupFleetEquipmentBaseData.GRPEQKEY);
							}
							if (Component.IsEmptyValue(value))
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
							res = new Result((long)ResultCode.ComponentInvalidValue, ResultSeverity.Critical, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
						}
						break;
					}
				default: {
						res = base.SetDataValue(name, value);
						break;
					}
			}
			return res;
		}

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
		#endregion Infrastructure Generated

	}
}
