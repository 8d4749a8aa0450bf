#pragma warning disable 1591

namespace Welririx.ResourcesManager.Scheduling
{
	using System;
	using System.CodeDom.Compiler;
	using System.Runtime.Serialization;
	using System.Xml.Serialization;

	using Welririx.Core;
	using Welririx.Core.Attributes;
	using Welririx.Core.Business;
	using Welririx.Core.Data;

	[GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
	public abstract class UsageGroupTypeCodeBase : Welririx.Core.ComponentCode, IUsageGroupTypeCodeBase 
	{

		protected static SchemaTable m_SchemaTable = null;
		private static Object m_SchemaTableSync = new Object();

		public UsageGroupTypeCodeBase() : base()
		{
			base.Init("USGGROUPTYPECODE", "UsageGroupTypeCode", "CODE", "DESCRIPT", "EFFDATE", "EXPDATE");
			_componentCodeData = _usageGroupTypeCodeBaseData;
			SetDefaultValues();
		}

		public UsageGroupTypeCodeBase(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			base.Init("USGGROUPTYPECODE", "UsageGroupTypeCode", "CODE", "DESCRIPT", "EFFDATE", "EXPDATE");
			_componentCodeData = _usageGroupTypeCodeBaseData;
			SetDefaultValues();
		}

		public override bool IsEffective
		{
			get
			{
				if (this.ExpireDate != NullDefault.DateTimeDefault && ((DateTime)this.ExpireDate).Date < System.DateTime.Now.Date)
				{
					return false;
				}
				if (this.EffectiveDate != NullDefault.DateTimeDefault)
				{
					return ((DateTime)this.EffectiveDate).Date <= System.DateTime.Now.Date;
				}
				return true;
			}
		}

		public override string SystemLicense
		{
			get
			{
				return "";
			}
		}

		/// <summary>
		/// GetSchemaTable
		/// </summary>
		/// <param name="oTable">Out parameter for schema table</param>
		/// <returns>Result</returns>
		public static Welririx.Core.Result GetSchemaTable(out Welririx.Core.Data.SchemaTable oTable)
		{
			Welririx.Core.Result oResult = Welririx.Core.Result.Success;
			if (m_SchemaTable == null)
			{
				lock (m_SchemaTableSync)
				{
					if (m_SchemaTable == null)
					{
						SchemaTable oLclTable;
						SchemaColumn oColumn;
						oLclTable = new SchemaTable();
						oLclTable.Name = "USGGROUPTYPECODE";
						oLclTable.Owner = "ResourcesManager_Scheduling";
						oLclTable.CommonID = "UsageGroupTypeCode";
						oLclTable.ProductFamily = "ResourcesManager.Scheduling";
						oLclTable.HasNullRec = true;
						oLclTable.Moniker = "Welririx.ResourcesManager.Scheduling.UsageGroupTypeCode";
						oLclTable.TableType = TableType.Code;

						oColumn = new SchemaColumn();
						oColumn.Name = "ADDBY";
						oColumn.CommonID = "AddedBy";
						oColumn.DataType = "V";
						oColumn.ParentObject = oLclTable;
						oColumn.Length = 30;
						oColumn.UseSearchOrder = 0;
						oColumn.ShowSearchOrder = 0;
						oColumn.DefaultValue = @"";
						oColumn.HasCheckConstraint = false;
						oLclTable.Columns.Add("ADDBY", oColumn);

						oColumn = new SchemaColumn();
						oColumn.Name = "ADDDTTM";
						oColumn.CommonID = "AddedDateTime";
						oColumn.DataType = "T";
						oColumn.ParentObject = oLclTable;
						oColumn.Length = 0;
						oColumn.UseSearchOrder = 0;
						oColumn.ShowSearchOrder = 0;
						oColumn.DefaultValue = @"GETDATE()";
						oColumn.HasCheckConstraint = false;
						oLclTable.Columns.Add("ADDDTTM", oColumn);

						oColumn = new SchemaColumn();
						oColumn.Name = "CODE";
						oColumn.CommonID = "Code";
						oColumn.DataType = "V";
						oColumn.ParentObject = oLclTable;
						oColumn.Length = 10;
						oColumn.UseSearchOrder = 1;
						oColumn.ShowSearchOrder = 1;
						oColumn.DefaultValue = @"";
						oColumn.HasCheckConstraint = false;
						oColumn.Key = "PRIMARY";
						oLclTable.PrimaryKeyColl.Add("CODE");
						oLclTable.Columns.Add("CODE", oColumn);

						oColumn = new SchemaColumn();
						oColumn.Name = "DESCRIPT";
						oColumn.CommonID = "Description";
						oColumn.DataType = "V";
						oColumn.ParentObject = oLclTable;
						oColumn.Length = 300;
						oColumn.UseSearchOrder = 2;
						oColumn.ShowSearchOrder = 2;
						oColumn.DefaultValue = @"";
						oColumn.HasCheckConstraint = false;
						oLclTable.Columns.Add("DESCRIPT", oColumn);

						oColumn = new SchemaColumn();
						oColumn.Name = "EFFDATE";
						oColumn.CommonID = "EffectiveDate";
						oColumn.DataType = "T";
						oColumn.ParentObject = oLclTable;
						oColumn.Length = 0;
						oColumn.UseSearchOrder = 0;
						oColumn.ShowSearchOrder = 3;
						oColumn.DefaultValue = @"";
						oColumn.HasCheckConstraint = false;
						oLclTable.Columns.Add("EFFDATE", oColumn);

						oColumn = new SchemaColumn();
						oColumn.Name = "EXPDATE";
						oColumn.CommonID = "ExpireDate";
						oColumn.DataType = "T";
						oColumn.ParentObject = oLclTable;
						oColumn.Length = 0;
						oColumn.UseSearchOrder = 0;
						oColumn.ShowSearchOrder = 4;
						oColumn.DefaultValue = @"";
						oColumn.HasCheckConstraint = false;
						oLclTable.Columns.Add("EXPDATE", oColumn);

						oColumn = new SchemaColumn();
						oColumn.Name = "MODBY";
						oColumn.CommonID = "LastModifiedBy";
						oColumn.DataType = "V";
						oColumn.ParentObject = oLclTable;
						oColumn.Length = 30;
						oColumn.UseSearchOrder = 0;
						oColumn.ShowSearchOrder = 0;
						oColumn.DefaultValue = @"";
						oColumn.HasCheckConstraint = false;
						oLclTable.Columns.Add("MODBY", oColumn);

						oColumn = new SchemaColumn();
						oColumn.Name = "MODDTTM";
						oColumn.CommonID = "LastModifiedDateTime";
						oColumn.DataType = "T";
						oColumn.ParentObject = oLclTable;
						oColumn.Length = 0;
						oColumn.UseSearchOrder = 0;
						oColumn.ShowSearchOrder = 0;
						oColumn.DefaultValue = @"";
						oColumn.HasCheckConstraint = false;
						oLclTable.Columns.Add("MODDTTM", oColumn);

						m_SchemaTable = oLclTable;
					}
				}
			}
			oTable = m_SchemaTable;

			return oResult;
		}

		protected override Welririx.Core.Result GetTheSchemaTable(out Welririx.Core.Data.SchemaTable oTable)
		{
			Welririx.Core.Result oResult = Welririx.Core.Result.Success;
			oTable = null;

			oResult = GetSchemaTable(out oTable);
			if (oResult.IsSuccess)
			{
				oResult = this.AppendParentClassColumnsToSchema(ref oTable);
			}

			return oResult;
		}

		/// <summary>
		/// GetFKRelationships
		/// </summary>
		/// <param name="oFKRelationships">Reference parameter for RelationPool</param>
		/// <returns>Result</returns>
		public static Welririx.Core.Result GetFKRelationships(ref Welririx.Core.Data.RelationPool oFKRelationships)
		{
			Welririx.Core.Result oResult = Welririx.Core.Result.Success;

			return oResult;
		}

		public static string GetTableNameOfChildCollection(string sFKCommonID)
		{
			return null;
		}

		protected override Welririx.Core.Result CheckAllRequired()
		{
			Welririx.Core.Result oResult = Welririx.Core.Result.Success;
			
			oResult = base.CheckAllRequired();
				
			return oResult;
		}

		protected override Welririx.Core.Result CheckChildrenInDatabase()
		{
			Welririx.Core.Result oResult = Welririx.Core.Result.Success;
						
			oResult = base.CheckChildrenInDatabase();

			return oResult;
		}
		/// <summary>
		/// SetDefaultValues
		/// </summary>
		/// <returns>nothing</returns>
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

		public override object GetDataValue(string name)
		{
			object oValue = null;

			switch (name.ToUpper())
			{
				case "ADDBY": 
				{
					if (CanAutoLoad(name))
					{
						this.LoadByKey();
					}
					oValue = _usageGroupTypeCodeBaseData.ADDBY;
					break;
				}
				case "ADDDTTM": 
				{
					if (CanAutoLoad(name))
					{
						this.LoadByKey();
					}
					oValue = _usageGroupTypeCodeBaseData.ADDDTTM;
					break;
				}
				case "CODE": 
				{
					oValue = _usageGroupTypeCodeBaseData.CODE;
					break;
				}
				case "DESCRIPT": 
				{
					if (CanAutoLoad(name))
					{
						this.LoadByKey();
					}
					oValue = _usageGroupTypeCodeBaseData.DESCRIPT;
					break;
				}
				case "EFFDATE": 
				{
					if (CanAutoLoad(name))
					{
						this.LoadByKey();
					}
					oValue = _usageGroupTypeCodeBaseData.EFFDATE;
					break;
				}
				case "EXPDATE": 
				{
					if (CanAutoLoad(name))
					{
						this.LoadByKey();
					}
					oValue = _usageGroupTypeCodeBaseData.EXPDATE;
					break;
				}
				case "MODBY": 
				{
					if (CanAutoLoad(name))
					{
						this.LoadByKey();
					}
					oValue = _usageGroupTypeCodeBaseData.MODBY;
					break;
				}
				case "MODDTTM": 
				{
					if (CanAutoLoad(name))
					{
						this.LoadByKey();
					}
					oValue = _usageGroupTypeCodeBaseData.MODDTTM;
					break;
				}
				default: oValue = base.GetDataValue(name); break;
			}

			return oValue;
		}

		public override Welririx.Core.Result SetDataValue(string name, object value)
		{
			Welririx.Core.Result oResult = Welririx.Core.Result.Success;

			switch (name.ToUpper())
			{
				case "ADDBY": 
				{
					if (CanAutoLoad(name))
					{
						this.LoadByKey();
					}
					if(value is string)
						{
						if ((string)value != _usageGroupTypeCodeBaseData.ADDBY)
						{
							_usageGroupTypeCodeBaseData.SetDirty("ADDBY");
							_usageGroupTypeCodeBaseData.ADDBY = (string)value;
							InternalOnPropertyChanged("ADDBY", _usageGroupTypeCodeBaseData.ADDBY);
						}

						if (IsEmptyValue(value))
						{
							_usageGroupTypeCodeBaseData.SetNull("ADDBY");
						}
						else
						{
							_usageGroupTypeCodeBaseData.SetNotNull("ADDBY");
						}
					}
					else
					{
						oResult = new Welririx.Core.Result((long)Welririx.Core.ResultCode.ComponentInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", System.Convert.ToString(value)));
					}
					break;
				}
				case "ADDDTTM": 
				{
					if (CanAutoLoad(name))
					{
						this.LoadByKey();
					}
					if(value is DateTime)
						{
						if ((DateTime)value != _usageGroupTypeCodeBaseData.ADDDTTM)
						{
							_usageGroupTypeCodeBaseData.SetDirty("ADDDTTM");
							_usageGroupTypeCodeBaseData.ADDDTTM = (DateTime)value;
							InternalOnPropertyChanged("ADDDTTM", _usageGroupTypeCodeBaseData.ADDDTTM);
						}

						if (IsEmptyValue(value))
						{
							_usageGroupTypeCodeBaseData.SetNull("ADDDTTM");
						}
						else
						{
							_usageGroupTypeCodeBaseData.SetNotNull("ADDDTTM");
						}
					}
					else
					{
						oResult = new Welririx.Core.Result((long)Welririx.Core.ResultCode.ComponentInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", System.Convert.ToString(value)));
					}
					break;
				}
				case "CODE": 
				{
					if(value is string)
						{
						if ((string)value != _usageGroupTypeCodeBaseData.CODE)
						{
							_usageGroupTypeCodeBaseData.SetDirty("CODE");
							IsValid = false;
							IsLoaded = false;
							_usageGroupTypeCodeBaseData.CODE = (string)value;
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
						oResult = new Welririx.Core.Result((long)Welririx.Core.ResultCode.ComponentInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", System.Convert.ToString(value)));
					}
					break;
				}
				case "DESCRIPT": 
				{
					if (CanAutoLoad(name))
					{
						this.LoadByKey();
					}
					if(value is string)
						{
						if ((string)value != _usageGroupTypeCodeBaseData.DESCRIPT)
						{
							_usageGroupTypeCodeBaseData.SetDirty("DESCRIPT");
							_usageGroupTypeCodeBaseData.DESCRIPT = (string)value;
							InternalOnPropertyChanged("DESCRIPT", _usageGroupTypeCodeBaseData.DESCRIPT);
						}

						if (IsEmptyValue(value))
						{
							_usageGroupTypeCodeBaseData.SetNull("DESCRIPT");
						}
						else
						{
							_usageGroupTypeCodeBaseData.SetNotNull("DESCRIPT");
						}
					}
					else
					{
						oResult = new Welririx.Core.Result((long)Welririx.Core.ResultCode.ComponentInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", System.Convert.ToString(value)));
					}
					break;
				}
				case "EFFDATE": 
				{
					if (CanAutoLoad(name))
					{
						this.LoadByKey();
					}
					if(value is DateTime)
						{
						if ((DateTime)value != _usageGroupTypeCodeBaseData.EFFDATE)
						{
							_usageGroupTypeCodeBaseData.SetDirty("EFFDATE");
							_usageGroupTypeCodeBaseData.EFFDATE = (DateTime)value;
							InternalOnPropertyChanged("EFFDATE", _usageGroupTypeCodeBaseData.EFFDATE);
						}

						if (IsEmptyValue(value))
						{
							_usageGroupTypeCodeBaseData.SetNull("EFFDATE");
						}
						else
						{
							_usageGroupTypeCodeBaseData.SetNotNull("EFFDATE");
						}
					}
					else
					{
						oResult = new Welririx.Core.Result((long)Welririx.Core.ResultCode.ComponentInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", System.Convert.ToString(value)));
					}
					break;
				}
				case "EXPDATE": 
				{
					if (CanAutoLoad(name))
					{
						this.LoadByKey();
					}
					if(value is DateTime)
						{
						if ((DateTime)value != _usageGroupTypeCodeBaseData.EXPDATE)
						{
							_usageGroupTypeCodeBaseData.SetDirty("EXPDATE");
							_usageGroupTypeCodeBaseData.EXPDATE = (DateTime)value;
							InternalOnPropertyChanged("EXPDATE", _usageGroupTypeCodeBaseData.EXPDATE);
						}

						if (IsEmptyValue(value))
						{
							_usageGroupTypeCodeBaseData.SetNull("EXPDATE");
						}
						else
						{
							_usageGroupTypeCodeBaseData.SetNotNull("EXPDATE");
						}
					}
					else
					{
						oResult = new Welririx.Core.Result((long)Welririx.Core.ResultCode.ComponentInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", System.Convert.ToString(value)));
					}
					break;
				}
				case "MODBY": 
				{
					if (CanAutoLoad(name))
					{
						this.LoadByKey();
					}
					if(value is string)
						{
						if ((string)value != _usageGroupTypeCodeBaseData.MODBY)
						{
							_usageGroupTypeCodeBaseData.SetDirty("MODBY");
							_usageGroupTypeCodeBaseData.MODBY = (string)value;
							InternalOnPropertyChanged("MODBY", _usageGroupTypeCodeBaseData.MODBY);
						}

						if (IsEmptyValue(value))
						{
							_usageGroupTypeCodeBaseData.SetNull("MODBY");
						}
						else
						{
							_usageGroupTypeCodeBaseData.SetNotNull("MODBY");
						}
					}
					else
					{
						oResult = new Welririx.Core.Result((long)Welririx.Core.ResultCode.ComponentInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", System.Convert.ToString(value)));
					}
					break;
				}
				case "MODDTTM": 
				{
					if (CanAutoLoad(name))
					{
						this.LoadByKey();
					}
					if(value is DateTime)
						{
						if ((DateTime)value != _usageGroupTypeCodeBaseData.MODDTTM)
						{
							_usageGroupTypeCodeBaseData.SetDirty("MODDTTM");
							_usageGroupTypeCodeBaseData.MODDTTM = (DateTime)value;
							InternalOnPropertyChanged("MODDTTM", _usageGroupTypeCodeBaseData.MODDTTM);
						}

						if (IsEmptyValue(value))
						{
							_usageGroupTypeCodeBaseData.SetNull("MODDTTM");
						}
						else
						{
							_usageGroupTypeCodeBaseData.SetNotNull("MODDTTM");
						}
					}
					else
					{
						oResult = new Welririx.Core.Result((long)Welririx.Core.ResultCode.ComponentInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", System.Convert.ToString(value)));
					}
					break;
				}
				default: oResult = base.SetDataValue(name, value); break;
			}

			return oResult;
		}

		[System.Serializable]
		[GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
		public class UsageGroupTypeCodeBaseData : ComponentCodeData<UsageGroupTypeCodeBaseData>, IComponentCodeData
		{
			public UsageGroupTypeCodeBaseData() : base(8)
			{
			}

			public override int GetColumnIndex(string name)
			{
				int ordinal = -1;
			
				switch (name.ToUpper())
				{
					case "ADDBY": ordinal = 0; break;
					case "ADDDTTM": ordinal = 1; break;
					case "CODE": ordinal = 2; break;
					case "DESCRIPT": ordinal = 3; break;
					case "EFFDATE": ordinal = 4; break;
					case "EXPDATE": ordinal = 5; break;
					case "MODBY": ordinal = 6; break;
					case "MODDTTM": ordinal = 7; break;
				}
			
				return ordinal;
			}
			
			protected override void Copy(UsageGroupTypeCodeBaseData from, UsageGroupTypeCodeBaseData to)
			{
				to.ADDBY = from.ADDBY;
				to.ADDDTTM = from.ADDDTTM;
				to.CODE = from.CODE;
				to.DESCRIPT = from.DESCRIPT;
				to.EFFDATE = from.EFFDATE;
				to.EXPDATE = from.EXPDATE;
				to.MODBY = from.MODBY;
				to.MODDTTM = from.MODDTTM;
			}
			DateTime IComponentCodeData.ADDDTTM
			{
				get
				{
					return base.ADDDTTM;
				}
				set
				{
					base.ADDDTTM = value;
				}
			}

			string IComponentCodeData.ADDBY
			{
				get
				{
					return base.ADDBY;
				}
				set
				{
					base.ADDBY = value;
				}
			}

			string IComponentCodeData.MODBY
			{
				get
				{
					return base.MODBY;
				}
				set
				{
					base.MODBY = value;
				}
			}

			DateTime IComponentCodeData.MODDTTM
			{
				get
				{
					return base.MODDTTM;
				}
				set
				{
					base.MODDTTM = value;
				}
			}

			DateTime IComponentCodeData.EFFDATE
			{
				get
				{
					return base.EFFDATE;
				}
				set
				{
					base.EFFDATE = value;
				}
			}

			DateTime IComponentCodeData.EXPDATE
			{
				get
				{
					return base.EXPDATE;
				}
				set
				{
					base.EXPDATE = value;
				}
			}

			string IComponentCodeData.CODE
			{
				get
				{
					return base.CODE;
				}
				set
				{
					base.CODE = value;
				}
			}

			string IComponentCodeData.DESCRIPT
			{
				get
				{
					return base.DESCRIPT;
				}
				set
				{
					base.DESCRIPT = value;
				}
			}
		}

		[ClientVisibility(ClientVisibility.VisibilityLevel.Advanced)]
		public override IComponentData UnderlyingDataStore
		{
			get
			{
				return _usageGroupTypeCodeBaseData;
			}
		}

		private UsageGroupTypeCodeBaseData _usageGroupTypeCodeBaseData = new UsageGroupTypeCodeBaseData();
	}
}
#pragma warning restore 1591
