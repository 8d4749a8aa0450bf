using System;
using System.CodeDom.Compiler;
using System.Collections;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using Welririx.Core;
using Welririx.Core.Attributes;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.Core.Data.Paging;

namespace Welririx.ResourcesManager.Scheduling
{
	[GeneratedCode("Northwind Code Builder Rev 8.4.0.0", "8.4.0.0")]
	public class PoolVehicleTypeCollectionBase : Welririx.Core.Business.ComponentCollection, IPoolVehicleTypeCollectionBase, Welririx.Core.Business.IComponentCollection, Welririx.Core.Business.IComponent, Welririx.Core.Business.INonValidateComponent, Welririx.Core.Business.IReadOnlyComponent, System.IDisposable, System.Xml.Serialization.IXmlSerializable, Welririx.Core.Business.ITransactable, Welririx.Core.Business.IStateManager, Welririx.Core.Data.Paging.IPager, System.Collections.ICollection, System.Collections.IEnumerable, System.ComponentModel.IListSource
	{
		private PoolVehicleTypeBase.PoolVehicleTypeBaseData _poolVehicleTypeBaseData = new PoolVehicleTypeBase.PoolVehicleTypeBaseData();

		protected override string ChildMoniker
		{
			get
			{
				return "Welririx.ResourcesManager.Scheduling.PoolVehicleType";
			}
		}

		public virtual string PoolType
		{
			get
			{
				if (base.CanAutoLoad("POOLTYPE"))
				{
					base.LoadByKey();
				}
				return this._poolVehicleTypeBaseData.POOLTYPE;
			}
			set
			{
				if (base.CanAutoLoad("POOLTYPE"))
				{
					base.LoadByKey();
				}
				bool flag = false;
				if (this._poolVehicleTypeBaseData.POOLTYPE != value)
				{
					this._poolVehicleTypeBaseData.SetDirty("POOLTYPE");
					flag = true;
				}
				if (Component.IsEmptyValue(value))
				{
					this._poolVehicleTypeBaseData.SetNull("POOLTYPE");
					this._poolVehicleTypeBaseData.POOLTYPE = NullDefault.StringDefault;
				}
				else
				{
					this._poolVehicleTypeBaseData.SetNotNull("POOLTYPE");
					this._poolVehicleTypeBaseData.POOLTYPE = value;
				}
				if (flag)
				{
					base.InternalOnPropertyChanged("POOLTYPE", this._poolVehicleTypeBaseData.POOLTYPE);
				}
			}
		}

		public virtual int PoolTypeKey
		{
			get
			{
				return this._poolVehicleTypeBaseData.POOLTYPEKEY;
			}
			set
			{
				bool flag = false;
				bool flag2 = false;
				if (this._poolVehicleTypeBaseData.POOLTYPEKEY != value)
				{
					this._poolVehicleTypeBaseData.SetDirty("POOLTYPEKEY");
					flag2 = true;
					base.IsValid = false;
					base.IsLoaded = false;
					flag = true;
				}
				if (Component.IsEmptyValue(value))
				{
					this._poolVehicleTypeBaseData.SetNull("POOLTYPEKEY");
					this._poolVehicleTypeBaseData.POOLTYPEKEY = NullDefault.IntDefault;
				}
				else
				{
					this._poolVehicleTypeBaseData.SetNotNull("POOLTYPEKEY");
					this._poolVehicleTypeBaseData.POOLTYPEKEY = value;
				}
				if (flag)
				{
					base.NotifyParent();
				}
				if (flag2)
				{
					base.InternalOnPropertyChanged("POOLTYPEKEY", this._poolVehicleTypeBaseData.POOLTYPEKEY);
				}
			}
		}

		public override string SystemLicense
		{
			get
			{
				return "";
			}
		}

		[Welririx.Core.Attributes.ClientVisibility(Welririx.Core.Attributes.ClientVisibility.VisibilityLevel.ShowToAllClients)]
		public override IComponentData UnderlyingDataStore
		{
			get
			{
				return this._poolVehicleTypeBaseData;
			}
		}

		public PoolVehicleTypeCollectionBase() : base()
		{
			this.m_sTableName = "POOLVEHTYPE";
			this.KeyColumns.Add(new DBRef(this.m_sTableName, "POOLTYPEKEY"));
			this.IDColumns.Add(new DBRef(this.m_sTableName, "POOLID"));
			this.SetDefaultValues();
		}

		public PoolVehicleTypeCollectionBase(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			this.m_sTableName = "POOLVEHTYPE";
			this.KeyColumns.Add(new DBRef(this.m_sTableName, "POOLTYPEKEY"));
			this.IDColumns.Add(new DBRef(this.m_sTableName, "POOLID"));
			this.SetDefaultValues();
		}

		public override object GetDataValue(string name)
		{
			object result = null;
			string text = name.ToUpper();
			switch (text)
			{
				case "POOLTYPE":
					if (base.CanAutoLoad(name))
					{
						base.LoadByKey();
					}
					result = this._poolVehicleTypeBaseData.POOLTYPE;
					break;
				case "POOLTYPEKEY":
					result = this._poolVehicleTypeBaseData.POOLTYPEKEY;
					break;
				default:
					result = base.GetDataValue(name);
					break;
			}
			return result;
		}

		public static new Result GetSchemaTable(out SchemaTable oTable)
		{
			return Welririx.ResourcesManager.Scheduling.PoolVehicleTypeBase.GetSchemaTable(out oTable);
		}

		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			oTable = null;
			return Welririx.ResourcesManager.Scheduling.PoolVehicleTypeBase.GetSchemaTable(out oTable);
		}

		public override Result SetDataValue(string name, object value)
		{
			Result result = Result.Success;
			string text = name.ToUpper();
			switch (text)
			{
				case "POOLTYPE":
					if (this.CanAutoLoad(name))
					{
						this.LoadByKey();
					}
					if (value is string)
					{
						if ((string)value != this._poolVehicleTypeBaseData.POOLTYPE)
						{
							this._poolVehicleTypeBaseData.SetDirty("POOLTYPE");
							this._poolVehicleTypeBaseData.POOLTYPE = (string)value;
							base.InternalOnPropertyChanged("POOLTYPE", this._poolVehicleTypeBaseData.POOLTYPE);
						}
						if (Component.IsEmptyValue(value))
						{
							this._poolVehicleTypeBaseData.SetNull("POOLTYPE");
						}
						else
						{
							this._poolVehicleTypeBaseData.SetNotNull("POOLTYPE");
						}
					}
					else
					{
						result = new Result((long)ResultCode.ComponentInvalidValue, ResultSeverity.Error, base.LoadLocalString("Component_ErrorInvalidValue", new string[]
						{
							name,
							"System.String",
							Convert.ToString(value)
						}));
					}
					break;
				case "POOLTYPEKEY":
					if (value is int)
					{
						if ((int)value != this._poolVehicleTypeBaseData.POOLTYPEKEY)
						{
							this._poolVehicleTypeBaseData.SetDirty("POOLTYPEKEY");
							base.IsValid = false;
							base.IsLoaded = false;
							this._poolVehicleTypeBaseData.POOLTYPEKEY = (int)value;
							base.NotifyParent();
							base.InternalOnPropertyChanged("POOLTYPEKEY", this._poolVehicleTypeBaseData.POOLTYPEKEY);
						}
						if (Component.IsEmptyValue(value))
						{
							this._poolVehicleTypeBaseData.SetNull("POOLTYPEKEY");
						}
						else
						{
							this._poolVehicleTypeBaseData.SetNotNull("POOLTYPEKEY");
						}
					}
					else
					{
						result = new Result((long)ResultCode.ComponentInvalidValue, ResultSeverity.Error, base.LoadLocalString("Component_ErrorInvalidValue", new string[]
						{
							name,
							"System.Int32",
							Convert.ToString(value)
						}));
					}
					break;
				default:
					result = base.SetDataValue(name, value);
					break;
			}
			return result;
		}

		public override void SetDefaultValues()
		{
			this._poolVehicleTypeBaseData.ADDBY = NullDefault.StringDefault;
			this._poolVehicleTypeBaseData.ADDDTTM = NullDefault.DateTimeDefault;
			this._poolVehicleTypeBaseData.DESCRIPTION = NullDefault.StringDefault;
			this._poolVehicleTypeBaseData.EFFDATE = NullDefault.DateTimeDefault;
			this._poolVehicleTypeBaseData.EXPDATE = NullDefault.DateTimeDefault;
			this._poolVehicleTypeBaseData.MODBY = NullDefault.StringDefault;
			this._poolVehicleTypeBaseData.MODDTTM = NullDefault.DateTimeDefault;
			this._poolVehicleTypeBaseData.POOLID = NullDefault.StringDefault;
			this._poolVehicleTypeBaseData.POOLTYPE = NullDefault.StringDefault;
			this._poolVehicleTypeBaseData.POOLTYPEKEY = NullDefault.IntDefault;
			this._poolVehicleTypeBaseData.SCHEDPREF = "L";
			base.SetDefaultValues();
		}
	}
}
