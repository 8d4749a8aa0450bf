using Welririx.Core;
using Welririx.Core.Attributes;
using Welririx.Core.Business;
using Welririx.Core.Data;
using System;
using System.CodeDom.Compiler;
using System.Runtime.Serialization;

namespace Welririx.ResourcesManager.Scheduling
{
	[GeneratedCode("Example Code Generator Rev 8.4.0.0", "8.4.0.0")]
	public class EmployeeScheduleCollectionBase : ComponentCollection, IEmployeeScheduleCollectionBase, IComponentCollection, IComponent, INonValidateComponent, IReadOnlyComponent, IDisposable, System.Xml.Serialization.IXmlSerializable, ITransactable, IStateManager, Welririx.Core.Data.Paging.IPager, System.Collections.ICollection, System.Collections.IEnumerable, System.ComponentModel.IListSource
	{
		protected override string ChildMoniker
		{
			get
			{
				return "Welririx.ResourcesManager.Scheduling.EmployeeSchedule";
			}
		}

		public virtual int AssetType
		{
			get
			{
				if (this.CanAutoLoad("COMPTYPE"))
				{
					this.LoadByKey();
				}
				return this._employeeScheduleBaseData.COMPTYPE;
			}
			set
			{
				if (this.CanAutoLoad("COMPTYPE"))
				{
					this.LoadByKey();
				}
				bool valueChanged = false;
				if (this._employeeScheduleBaseData.COMPTYPE != value)
				{
					this._employeeScheduleBaseData.SetDirty("COMPTYPE");
					valueChanged = true;
				}
				if (Component.IsEmptyValue(value))
				{
					this._employeeScheduleBaseData.SetNull("COMPTYPE");
					this._employeeScheduleBaseData.COMPTYPE = NullDefault.IntDefault;
				}
				else
				{
					this._employeeScheduleBaseData.SetNotNull("COMPTYPE");
					this._employeeScheduleBaseData.COMPTYPE = value;
				}
				if (valueChanged)
				{
					this.InternalOnPropertyChanged("COMPTYPE", this._employeeScheduleBaseData.COMPTYPE);
				}
			}
		}

		public virtual string Employee
		{
			get
			{
				if (this.CanAutoLoad("EMPID"))
				{
					this.LoadByKey();
				}
				return this._employeeScheduleBaseData.EMPID;
			}
			set
			{
				if (this.CanAutoLoad("EMPID"))
				{
					this.LoadByKey();
				}
				bool valueChanged = false;
				if (this._employeeScheduleBaseData.EMPID != value)
				{
					this._employeeScheduleBaseData.SetDirty("EMPID");
					valueChanged = true;
				}
				if (Component.IsEmptyValue(value))
				{
					this._employeeScheduleBaseData.SetNull("EMPID");
					this._employeeScheduleBaseData.EMPID = NullDefault.StringDefault;
				}
				else
				{
					this._employeeScheduleBaseData.SetNotNull("EMPID");
					this._employeeScheduleBaseData.EMPID = value;
				}
				if (valueChanged)
				{
					this.InternalOnPropertyChanged("EMPID", this._employeeScheduleBaseData.EMPID);
				}
			}
		}

		public virtual int EmployeeLeave
		{
			get
			{
				if (this.CanAutoLoad("LEAVEKEY"))
				{
					this.LoadByKey();
				}
				return this._employeeScheduleBaseData.LEAVEKEY;
			}
			set
			{
				if (this.CanAutoLoad("LEAVEKEY"))
				{
					this.LoadByKey();
				}
				bool valueChanged = false;
				if (this._employeeScheduleBaseData.LEAVEKEY != value)
				{
					this._employeeScheduleBaseData.SetDirty("LEAVEKEY");
					valueChanged = true;
				}
				if (Component.IsEmptyValue(value))
				{
					this._employeeScheduleBaseData.SetNull("LEAVEKEY");
					this._employeeScheduleBaseData.LEAVEKEY = NullDefault.IntDefault;
				}
				else
				{
					this._employeeScheduleBaseData.SetNotNull("LEAVEKEY");
					this._employeeScheduleBaseData.LEAVEKEY = value;
				}
				if (valueChanged)
				{
					this.InternalOnPropertyChanged("LEAVEKEY", this._employeeScheduleBaseData.LEAVEKEY);
				}
			}
		}

		public virtual int EmployeeOther
		{
			get
			{
				if (this.CanAutoLoad("OTHERKEY"))
				{
					this.LoadByKey();
				}
				return this._employeeScheduleBaseData.OTHERKEY;
			}
			set
			{
				if (this.CanAutoLoad("OTHERKEY"))
				{
					this.LoadByKey();
				}
				bool valueChanged = false;
				if (this._employeeScheduleBaseData.OTHERKEY != value)
				{
					this._employeeScheduleBaseData.SetDirty("OTHERKEY");
					valueChanged = true;
				}
				if (Component.IsEmptyValue(value))
				{
					this._employeeScheduleBaseData.SetNull("OTHERKEY");
					this._employeeScheduleBaseData.OTHERKEY = NullDefault.IntDefault;
				}
				else
				{
					this._employeeScheduleBaseData.SetNotNull("OTHERKEY");
					this._employeeScheduleBaseData.OTHERKEY = value;
				}
				if (valueChanged)
				{
					this.InternalOnPropertyChanged("OTHERKEY", this._employeeScheduleBaseData.OTHERKEY);
				}
			}
		}

		public virtual int GroupProject
		{
			get
			{
				if (this.CanAutoLoad("GRPPROJKEY"))
				{
					this.LoadByKey();
				}
				return this._employeeScheduleBaseData.GRPPROJKEY;
			}
			set
			{
				if (this.CanAutoLoad("GRPPROJKEY"))
				{
					this.LoadByKey();
				}
				bool valueChanged = false;
				if (this._employeeScheduleBaseData.GRPPROJKEY != value)
				{
					this._employeeScheduleBaseData.SetDirty("GRPPROJKEY");
					valueChanged = true;
				}
				if (Component.IsEmptyValue(value))
				{
					this._employeeScheduleBaseData.SetNull("GRPPROJKEY");
					this._employeeScheduleBaseData.GRPPROJKEY = NullDefault.IntDefault;
				}
				else
				{
					this._employeeScheduleBaseData.SetNotNull("GRPPROJKEY");
					this._employeeScheduleBaseData.GRPPROJKEY = value;
				}
				if (valueChanged)
				{
					this.InternalOnPropertyChanged("GRPPROJKEY", this._employeeScheduleBaseData.GRPPROJKEY);
				}
			}
		}

		public virtual int ScheduleKey
		{
			get
			{
				return this._employeeScheduleBaseData.SCHEDKEY;
			}
			set
			{
				bool valueChanged = false;
				bool flag2 = false;
				if (this._employeeScheduleBaseData.SCHEDKEY != value)
				{
					this._employeeScheduleBaseData.SetDirty("SCHEDKEY");
					flag2 = true;
					base.IsValid = false;
					base.IsLoaded = false;
					valueChanged = true;
				}
				if (Component.IsEmptyValue(value))
				{
					this._employeeScheduleBaseData.SetNull("SCHEDKEY");
					this._employeeScheduleBaseData.SCHEDKEY = NullDefault.IntDefault;
				}
				else
				{
					this._employeeScheduleBaseData.SetNotNull("SCHEDKEY");
					this._employeeScheduleBaseData.SCHEDKEY = value;
				}
				if (valueChanged)
				{
					base.NotifyParent();
				}
				if (flag2)
				{
					this.InternalOnPropertyChanged("SCHEDKEY", this._employeeScheduleBaseData.SCHEDKEY);
				}
			}
		}

		public virtual int ServiceRequestNumber
		{
			get
			{
				if (this.CanAutoLoad("SERVNO"))
				{
					this.LoadByKey();
				}
				return this._employeeScheduleBaseData.SERVNO;
			}
			set
			{
				if (this.CanAutoLoad("SERVNO"))
				{
					this.LoadByKey();
				}
				bool valueChanged = false;
				if (this._employeeScheduleBaseData.SERVNO != value)
				{
					this._employeeScheduleBaseData.SetDirty("SERVNO");
					valueChanged = true;
				}
				if (Component.IsEmptyValue(value))
				{
					this._employeeScheduleBaseData.SetNull("SERVNO");
					this._employeeScheduleBaseData.SERVNO = NullDefault.IntDefault;
				}
				else
				{
					this._employeeScheduleBaseData.SetNotNull("SERVNO");
					this._employeeScheduleBaseData.SERVNO = value;
				}
				if (valueChanged)
				{
					this.InternalOnPropertyChanged("SERVNO", this._employeeScheduleBaseData.SERVNO);
				}
			}
		}

		public virtual int WorkOrder
		{
			get
			{
				if (this.CanAutoLoad("HISTKEY"))
				{
					this.LoadByKey();
				}
				return this._employeeScheduleBaseData.HISTKEY;
			}
			set
			{
				if (this.CanAutoLoad("HISTKEY"))
				{
					this.LoadByKey();
				}
				bool valueChanged = false;
				if (this._employeeScheduleBaseData.HISTKEY != value)
				{
					this._employeeScheduleBaseData.SetDirty("HISTKEY");
					valueChanged = true;
				}
				if (Component.IsEmptyValue(value))
				{
					this._employeeScheduleBaseData.SetNull("HISTKEY");
					this._employeeScheduleBaseData.HISTKEY = NullDefault.IntDefault;
				}
				else
				{
					this._employeeScheduleBaseData.SetNotNull("HISTKEY");
					this._employeeScheduleBaseData.HISTKEY = value;
				}
				if (valueChanged)
				{
					this.InternalOnPropertyChanged("HISTKEY", this._employeeScheduleBaseData.HISTKEY);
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

		[ClientVisibility(ClientVisibility.VisibilityLevel.Visible)]
		public override IComponentData UnderlyingDataStore
		{
			get
			{
				return this._employeeScheduleBaseData;
			}
		}

		private EmployeeScheduleBase.EmployeeScheduleBaseData _employeeScheduleBaseData = new EmployeeScheduleBase.EmployeeScheduleBaseData();

		public EmployeeScheduleCollectionBase()
		{
			m_sTableName = "EMPSCHEDULE";
			this.KeyColumns.Add(new DBRef(m_sTableName, "SCHEDKEY"));
			this.SetDefaultValues();
		}

		public EmployeeScheduleCollectionBase(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			m_sTableName = "EMPSCHEDULE";
			this.KeyColumns.Add(new DBRef(m_sTableName, "SCHEDKEY"));
			this.SetDefaultValues();
		}

		public override object GetDataValue(string name)
		{
			object result;
			switch (name.ToUpper())
			{
			case "COMPTYPE":
				if (this.CanAutoLoad(name))
				{
					this.LoadByKey();
				}
				result = this._employeeScheduleBaseData.COMPTYPE;
				break;
			case "EMPID":
				if (this.CanAutoLoad(name))
				{
					this.LoadByKey();
				}
				result = this._employeeScheduleBaseData.EMPID;
				break;
			case "GRPPROJKEY":
				if (this.CanAutoLoad(name))
				{
					this.LoadByKey();
				}
				result = this._employeeScheduleBaseData.GRPPROJKEY;
				break;
			case "HISTKEY":
				if (this.CanAutoLoad(name))
				{
					this.LoadByKey();
				}
				result = this._employeeScheduleBaseData.HISTKEY;
				break;
			case "LEAVEKEY":
				if (this.CanAutoLoad(name))
				{
					this.LoadByKey();
				}
				result = this._employeeScheduleBaseData.LEAVEKEY;
				break;
			case "OTHERKEY":
				if (this.CanAutoLoad(name))
				{
					this.LoadByKey();
				}
				result = this._employeeScheduleBaseData.OTHERKEY;
				break;
			case "SCHEDKEY":
				result = this._employeeScheduleBaseData.SCHEDKEY;
				break;
			case "SERVNO":
				if (this.CanAutoLoad(name))
				{
					this.LoadByKey();
				}
				result = this._employeeScheduleBaseData.SERVNO;
				break;
			default:
				result = base.GetDataValue(name);
				break;
			}
			return result;
		}

		public static Welririx.Core.Result GetSchemaTable(out SchemaTable oTable)
		{
			return EmployeeScheduleBase.GetSchemaTable(out oTable);
		}

		protected override Welririx.Core.Result GetTheSchemaTable(out SchemaTable oTable)
		{
			oTable = null;
			return EmployeeScheduleBase.GetSchemaTable(out oTable);
		}

		public override Welririx.Core.Result SetDataValue(string name, object value)
		{
			Welririx.Core.Result result = Welririx.Core.Result.Success;
			switch (name.ToUpper())
			{
			case "COMPTYPE":
				if (this.CanAutoLoad(name))
				{
					this.LoadByKey();
				}
				if (value is int)
				{
					if ((int)value != this._employeeScheduleBaseData.COMPTYPE)
					{
						this._employeeScheduleBaseData.SetDirty("COMPTYPE");
						this._employeeScheduleBaseData.COMPTYPE = (int)value;
						base.InternalOnPropertyChanged("COMPTYPE", this._employeeScheduleBaseData.COMPTYPE);
					}
					if (Component.IsEmptyValue(value))
					{
						this._employeeScheduleBaseData.SetNull("COMPTYPE");
					}
					else
					{
						this._employeeScheduleBaseData.SetNotNull("COMPTYPE");
					}
				}
				else
				{
					result = this.InvalidValueResult(name, "System.Int32", value);
				}
				break;
			case "EMPID":
				if (this.CanAutoLoad(name))
				{
					this.LoadByKey();
				}
				if (value is string)
				{
					if ((string)value != this._employeeScheduleBaseData.EMPID)
					{
						this._employeeScheduleBaseData.SetDirty("EMPID");
						this._employeeScheduleBaseData.EMPID = (string)value;
						base.InternalOnPropertyChanged("EMPID", this._employeeScheduleBaseData.EMPID);
					}
					if (Component.IsEmptyValue(value))
					{
						this._employeeScheduleBaseData.SetNull("EMPID");
					}
					else
					{
						this._employeeScheduleBaseData.SetNotNull("EMPID");
					}
				}
				else
				{
					result = this.InvalidValueResult(name, "System.String", value);
				}
				break;
			case "GRPPROJKEY":
				if (this.CanAutoLoad(name))
				{
					this.LoadByKey();
				}
				if (value is int)
				{
					if ((int)value != this._employeeScheduleBaseData.GRPPROJKEY)
					{
						this._employeeScheduleBaseData.SetDirty("GRPPROJKEY");
						this._employeeScheduleBaseData.GRPPROJKEY = (int)value;
						base.InternalOnPropertyChanged("GRPPROJKEY", this._employeeScheduleBaseData.GRPPROJKEY);
					}
					if (Component.IsEmptyValue(value))
					{
						this._employeeScheduleBaseData.SetNull("GRPPROJKEY");
					}
					else
					{
						this._employeeScheduleBaseData.SetNotNull("GRPPROJKEY");
					}
				}
				else
				{
					result = this.InvalidValueResult(name, "System.Int32", value);
				}
				break;
			case "HISTKEY":
				if (this.CanAutoLoad(name))
				{
					this.LoadByKey();
				}
				if (value is int)
				{
					if ((int)value != this._employeeScheduleBaseData.HISTKEY)
					{
						this._employeeScheduleBaseData.SetDirty("HISTKEY");
						this._employeeScheduleBaseData.HISTKEY = (int)value;
						base.InternalOnPropertyChanged("HISTKEY", this._employeeScheduleBaseData.HISTKEY);
					}
					if (Component.IsEmptyValue(value))
					{
						this._employeeScheduleBaseData.SetNull("HISTKEY");
					}
					else
					{
						this._employeeScheduleBaseData.SetNotNull("HISTKEY");
					}
				}
				else
				{
					result = this.InvalidValueResult(name, "System.Int32", value);
				}
				break;
			case "LEAVEKEY":
				if (this.CanAutoLoad(name))
				{
					this.LoadByKey();
				}
				if (value is int)
				{
					if ((int)value != this._employeeScheduleBaseData.LEAVEKEY)
					{
						this._employeeScheduleBaseData.SetDirty("LEAVEKEY");
						this._employeeScheduleBaseData.LEAVEKEY = (int)value;
						base.InternalOnPropertyChanged("LEAVEKEY", this._employeeScheduleBaseData.LEAVEKEY);
					}
					if (Component.IsEmptyValue(value))
					{
						this._employeeScheduleBaseData.SetNull("LEAVEKEY");
					}
					else
					{
						this._employeeScheduleBaseData.SetNotNull("LEAVEKEY");
					}
				}
				else
				{
					result = this.InvalidValueResult(name, "System.Int32", value);
				}
				break;
			case "OTHERKEY":
				if (this.CanAutoLoad(name))
				{
					this.LoadByKey();
				}
				if (value is int)
				{
					if ((int)value != this._employeeScheduleBaseData.OTHERKEY)
					{
						this._employeeScheduleBaseData.SetDirty("OTHERKEY");
						this._employeeScheduleBaseData.OTHERKEY = (int)value;
						base.InternalOnPropertyChanged("OTHERKEY", this._employeeScheduleBaseData.OTHERKEY);
					}
					if (Component.IsEmptyValue(value))
					{
						this._employeeScheduleBaseData.SetNull("OTHERKEY");
					}
					else
					{
						this._employeeScheduleBaseData.SetNotNull("OTHERKEY");
					}
				}
				else
				{
					result = this.InvalidValueResult(name, "System.Int32", value);
				}
				break;
			case "SCHEDKEY":
				if (value is int)
				{
					if ((int)value != this._employeeScheduleBaseData.SCHEDKEY)
					{
						this._employeeScheduleBaseData.SetDirty("SCHEDKEY");
						base.IsValid = false;
						base.IsLoaded = false;
						this._employeeScheduleBaseData.SCHEDKEY = (int)value;
						base.NotifyParent();
						base.InternalOnPropertyChanged("SCHEDKEY", this._employeeScheduleBaseData.SCHEDKEY);
					}
					if (Component.IsEmptyValue(value))
					{
						this._employeeScheduleBaseData.SetNull("SCHEDKEY");
					}
					else
					{
						this._employeeScheduleBaseData.SetNotNull("SCHEDKEY");
					}
				}
				else
				{
					result = this.InvalidValueResult(name, "System.Int32", value);
				}
				break;
			case "SERVNO":
				if (this.CanAutoLoad(name))
				{
					this.LoadByKey();
				}
				if (value is int)
				{
					if ((int)value != this._employeeScheduleBaseData.SERVNO)
					{
						this._employeeScheduleBaseData.SetDirty("SERVNO");
						this._employeeScheduleBaseData.SERVNO = (int)value;
						base.InternalOnPropertyChanged("SERVNO", this._employeeScheduleBaseData.SERVNO);
					}
					if (Component.IsEmptyValue(value))
					{
						this._employeeScheduleBaseData.SetNull("SERVNO");
					}
					else
					{
						this._employeeScheduleBaseData.SetNotNull("SERVNO");
					}
				}
				else
				{
					result = this.InvalidValueResult(name, "System.Int32", value);
				}
				break;
			default:
				result = base.SetDataValue(name, value);
				break;
			}
			return result;
		}

		private Welririx.Core.Result InvalidValueResult(string name, string typeName, object value)
		{
			return new Welririx.Core.Result((long)Welririx.Core.ResultCode.ComponentInvalidValue, ResultSeverity.Error, base.LoadLocalString("Component_ErrorInvalidValue", new string[]
			{
				name,
				typeName,
				Convert.ToString(value)
			}));
		}

		public override void SetDefaultValues()
		{
			this._employeeScheduleBaseData.ADDBY = NullDefault.StringDefault;
			this._employeeScheduleBaseData.ADDDTTM = NullDefault.DateTimeDefault;
			this._employeeScheduleBaseData.COMPTYPE = NullDefault.IntDefault;
			this._employeeScheduleBaseData.EMPID = NullDefault.StringDefault;
			this._employeeScheduleBaseData.GRPPROJKEY = NullDefault.IntDefault;
			this._employeeScheduleBaseData.HISTKEY = NullDefault.IntDefault;
			this._employeeScheduleBaseData.INSPKEY = 1;
			this._employeeScheduleBaseData.ISCOSTED = "N";
			this._employeeScheduleBaseData.LEAVEKEY = NullDefault.IntDefault;
			this._employeeScheduleBaseData.MODBY = NullDefault.StringDefault;
			this._employeeScheduleBaseData.MODDTTM = NullDefault.DateTimeDefault;
			this._employeeScheduleBaseData.OTHERKEY = NullDefault.IntDefault;
			this._employeeScheduleBaseData.SCDCMPDTTM = NullDefault.DateTimeDefault;
			this._employeeScheduleBaseData.SCDSTRDTTM = NullDefault.DateTimeDefault;
			this._employeeScheduleBaseData.SCHEDKEY = NullDefault.IntDefault;
			this._employeeScheduleBaseData.SERVNO = NullDefault.IntDefault;
			this._employeeScheduleBaseData.SOURCE = NullDefault.StringDefault;
			this._employeeScheduleBaseData.WORKDESC = NullDefault.StringDefault;
			base.SetDefaultValues();
		}
	}
}
