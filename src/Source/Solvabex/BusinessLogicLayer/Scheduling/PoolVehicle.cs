using System;
using System.CodeDom.Compiler;
using System.Runtime.Serialization;
using System.Xml.Serialization;

using Welririx.Core;
using Welririx.Core.Attributes;
using Welririx.Core.Business;
using Welririx.Core.Data;

namespace Welririx.ResourcesManager.Scheduling
{
	#region PoolVehicleCollectionBase
	[GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
	public class PoolVehicleCollectionBase : LinkComponentCollection, IPoolVehicleCollectionBase
	{
		#region Fields
		private PoolVehicleBase.PoolVehicleBaseData _poolVehicleBaseData = new PoolVehicleBase.PoolVehicleBaseData();
		#endregion
		#region Constructors

		public PoolVehicleCollectionBase() : base()
		{
			m_sTableName = "POOLVEHICLE";
			this.KeyColumns.Add(new DBRef(m_sTableName, "POOLVEHKEY"));
			this.IDColumns.Add(new DBRef(m_sTableName, "COMPKEY"));
			this.IDColumns.Add(new DBRef(m_sTableName, "POOLKEY"));
			this.ParentLinkages.Add(new DBParentLinkage("POOLKEY", "POOLTYPEKEY", "POOLVEHTYPE"));
			SetDefaultValues();
		}

		public PoolVehicleCollectionBase(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			m_sTableName = "POOLVEHICLE";
			this.KeyColumns.Add(new DBRef(m_sTableName, "POOLVEHKEY"));
			this.IDColumns.Add(new DBRef(m_sTableName, "COMPKEY"));
			this.IDColumns.Add(new DBRef(m_sTableName, "POOLKEY"));
			this.ParentLinkages.Add(new DBParentLinkage("POOLKEY", "POOLTYPEKEY", "POOLVEHTYPE"));
			SetDefaultValues();
		}
		#endregion
		#region COMPKEY Virtual Property
		public virtual int Asset
 		{
			get
			{
				if (this.CanAutoLoad("COMPKEY")) { this.LoadByKey(); };
				return _poolVehicleBaseData.COMPKEY;
			}
			set
			{
				if (this.CanAutoLoad("COMPKEY")) { this.LoadByKey(); };


				bool changed = false;

				if (_poolVehicleBaseData.COMPKEY != value)
				{
					_poolVehicleBaseData.SetDirty("COMPKEY");
					changed = true;
					IsValid = false;
					if (Component.IsEmptyValue(value))
					{
						PoolVehicleKey = NullDefault.IntDefault;
					}
				}

				if (Component.IsEmptyValue(value))
				{
					_poolVehicleBaseData.SetNull("COMPKEY");
					_poolVehicleBaseData.COMPKEY = NullDefault.IntDefault;
				}
				else
				{
					_poolVehicleBaseData.SetNotNull("COMPKEY");
					_poolVehicleBaseData.COMPKEY = value;
				}

				if (changed)
				{
					this.InternalOnPropertyChanged("COMPKEY", _poolVehicleBaseData.COMPKEY);
				}
			}
		}
		#endregion
		#region POOLKEY Virtual Property
		public virtual int PoolType
 		{
			get
			{
				if (this.CanAutoLoad("POOLKEY")) { this.LoadByKey(); };
				return _poolVehicleBaseData.POOLKEY;
			}
			set
			{
				if (this.CanAutoLoad("POOLKEY")) { this.LoadByKey(); };


				bool changed = false;

				if (_poolVehicleBaseData.POOLKEY != value)
				{
					_poolVehicleBaseData.SetDirty("POOLKEY");
					changed = true;
					IsValid = false;
					if (Component.IsEmptyValue(value))
					{
						PoolVehicleKey = NullDefault.IntDefault;
					}
				}

				if (Component.IsEmptyValue(value))
				{
					_poolVehicleBaseData.SetNull("POOLKEY");
					_poolVehicleBaseData.POOLKEY = NullDefault.IntDefault;
				}
				else
				{
					_poolVehicleBaseData.SetNotNull("POOLKEY");
					_poolVehicleBaseData.POOLKEY = value;
				}

				if (changed)
				{
					this.InternalOnPropertyChanged("POOLKEY", _poolVehicleBaseData.POOLKEY);
				}
			}
		}
		#endregion
		#region POOLVEHKEY Virtual Property

		public virtual int PoolVehicleKey
		{
			get
			{
				return _poolVehicleBaseData.POOLVEHKEY;
			}
			set
			{
				bool notify = false;
				bool changed = false;

				if (_poolVehicleBaseData.POOLVEHKEY != value)
				{
					_poolVehicleBaseData.SetDirty("POOLVEHKEY");
					changed = true;
					IsValid = false;
					IsLoaded = false;
					notify = true;
				}

				if (Component.IsEmptyValue(value))
				{
					_poolVehicleBaseData.SetNull("POOLVEHKEY");
					_poolVehicleBaseData.POOLVEHKEY = NullDefault.IntDefault;
				}
				else
				{
					_poolVehicleBaseData.SetNotNull("POOLVEHKEY");
					_poolVehicleBaseData.POOLVEHKEY = value;
				}

				if (notify)
				{
					this.NotifyParent();
				}

				if (changed)
				{
					this.InternalOnPropertyChanged("POOLVEHKEY", _poolVehicleBaseData.POOLVEHKEY);
				}
			}
		}
		#endregion
		#region Protected Property Overrides

		public override string SystemLicense{get{return ""; }}
		[ClientVisibility(ClientVisibility.VisibilityLevel.Advanced)]
		public override IComponentData UnderlyingDataStore
		{
			get
			{
				return _poolVehicleBaseData;
			}
		}

		protected override string ChildMoniker {get { return "Welririx.ResourcesManager.Scheduling.PoolVehicle"; }}
		#endregion
		#region Methods
		public override object GetDataValue(string name)
		{
			object oResult = null;

			switch (name.ToUpper())
			{
				case "COMPKEY":
					if (this.CanAutoLoad(name)) { this.LoadByKey(); };
					oResult = _poolVehicleBaseData.COMPKEY;
					break;
				case "POOLKEY":
					if (this.CanAutoLoad(name)) { this.LoadByKey(); };
					oResult = _poolVehicleBaseData.POOLKEY;
					break;
				case "POOLVEHKEY":
					oResult = _poolVehicleBaseData.POOLVEHKEY;
					break;
				default:
					oResult = base.GetDataValue(name);
					break;
			}

			return oResult;
		}

		public static Result GetSchemaTable(out SchemaTable oTable)
		{
			return PoolVehicleBase.GetSchemaTable(out oTable);
		}

		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			oTable = null;
			return PoolVehicleBase.GetSchemaTable(out oTable);
		}

		public override Result SetDataValue(string name, object value)
		{
			Result oResult = Result.Success;
			switch (name.ToUpper())
			{
				case "COMPKEY":
					if (this.CanAutoLoad(name)) { this.LoadByKey(); };

					if (value is int)
					{

						if ((int)value != _poolVehicleBaseData.COMPKEY)
						{
							_poolVehicleBaseData.SetDirty("COMPKEY");
							IsValid = false;
							_poolVehicleBaseData.COMPKEY = (int)value;
							this.InternalOnPropertyChanged("COMPKEY", _poolVehicleBaseData.COMPKEY);
							if (Component.IsEmptyValue(value)) { this.SetDataValue("POOLVEHKEY", NullDefault.IntDefault); };
						}

						if (Component.IsEmptyValue(value))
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
						oResult = new Result((long)ResultCode.ComponentInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue",   name, "System.Int32", Convert.ToString(value)));
					}
					break;
				
				case "POOLKEY":
					if (this.CanAutoLoad(name)) { this.LoadByKey(); };

					if (value is int)
					{

						if ((int)value != _poolVehicleBaseData.POOLKEY)
						{
							_poolVehicleBaseData.SetDirty("POOLKEY");
							IsValid = false;
							_poolVehicleBaseData.POOLKEY = (int)value;
							this.InternalOnPropertyChanged("POOLKEY", _poolVehicleBaseData.POOLKEY);
							if (Component.IsEmptyValue(value)) { this.SetDataValue("POOLVEHKEY", NullDefault.IntDefault); };
						}

						if (Component.IsEmptyValue(value))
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
						oResult = new Result((long)ResultCode.ComponentInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue",   name, "System.Int32", Convert.ToString(value)));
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
							this.NotifyParent();
							this.InternalOnPropertyChanged("POOLVEHKEY", _poolVehicleBaseData.POOLVEHKEY);
						}

						if (Component.IsEmptyValue(value))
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
						oResult = new Result((long)ResultCode.ComponentInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue",   name, "System.Int32", Convert.ToString(value)));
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


		#endregion
	}
	#endregion
	#region PoolVehicleCollection
	[Serializable()]
	public class PoolVehicleCollection : PoolVehicleCollectionBase, IPoolVehicleCollection
	{
		#region Constructors
		public PoolVehicleCollection() : base()
		{
		}
		public PoolVehicleCollection(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}
		#endregion
	}
	#endregion
}
