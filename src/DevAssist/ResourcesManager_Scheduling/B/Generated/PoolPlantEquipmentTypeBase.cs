using System;
using System.ComponentModel;
using System.Runtime.Serialization; //para serialize
using System.Xml; //para serialize
using System.Xml.Schema; //para serialize
using System.Xml.Serialization; //para serialize
using System.CodeDom.Compiler;

using Welririx.Core;
using Welririx.Core.Data;
using Welririx.Core.Business;
using Welririx.Core.Attributes;

namespace Welririx.ResourcesManager.Scheduling
{
	#region Business class
    
	[GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
	public abstract class PoolPlantEquipmentTypeBase 
		: Welririx.Core.Business.Component
		, IPoolPlantEquipmentTypeBase		
	{
		#region Constructors
        
		public PoolPlantEquipmentTypeBase()
		{
			this.m_sTableName = "POOLPEQTYPE";
            this.KeyColumns.Add(new Welririx.Core.Data.DBRef("POOLPEQTYPE", "POOLTYPEKEY"));
            this.IDColumns.Add(new Welririx.Core.Data.DBRef("POOLPEQTYPE", "POOLID"));
            
			this.SetDefaultValues();
		}
        
		//constructor usado por serialization
		public PoolPlantEquipmentTypeBase(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			this.m_sTableName = "POOLPEQTYPE";
            this.KeyColumns.Add(new Welririx.Core.Data.DBRef("POOLPEQTYPE", "POOLTYPEKEY"));
            this.IDColumns.Add(new Welririx.Core.Data.DBRef("POOLPEQTYPE", "POOLID"));
            
			this.SetDefaultValues();
		}
		#endregion

		#region Public Properties
        
		public virtual string Description
		{
			get
			{
                if (CanAutoLoad("DESCRIPTION")) { LoadByKey(); }
				return _poolPlantEquipmentTypeBaseData.DESCRIPTION;
			}
			set
			{
				if (CanAutoLoad("DESCRIPTION")) { LoadByKey(); }
                bool bValueChanged = false;
                if (_poolPlantEquipmentTypeBaseData.DESCRIPTION != value)
                {
                    _poolPlantEquipmentTypeBaseData.SetDirty("DESCRIPTION");
                    bValueChanged = true;
                }

                if (Welririx.Core.Business.Component.IsEmptyValue(value))
				{
                    _poolPlantEquipmentTypeBaseData.SetNull("DESCRIPTION");
					_poolPlantEquipmentTypeBaseData.DESCRIPTION = Welririx.Core.Business.NullDefault.StringDefault;
				}
				else
				{
                    _poolPlantEquipmentTypeBaseData.SetNotNull("DESCRIPTION");
					_poolPlantEquipmentTypeBaseData.DESCRIPTION = value;
				}

                if (bValueChanged == true) InternalOnPropertyChanged("DESCRIPTION", _poolPlantEquipmentTypeBaseData.DESCRIPTION);
            }
		}

		public virtual DateTime EffectiveDate
		{
			get
			{
                if (CanAutoLoad("EFFDATE")) { LoadByKey(); }
				return _poolPlantEquipmentTypeBaseData.EFFDATE;
			}
			set
			{
				if (CanAutoLoad("EFFDATE")) { LoadByKey(); }
                bool bValueChanged = false;
                if (_poolPlantEquipmentTypeBaseData.EFFDATE != value)
                {
                    _poolPlantEquipmentTypeBaseData.SetDirty("EFFDATE");
                    bValueChanged = true;
                }

                if (Welririx.Core.Business.Component.IsEmptyValue(value))
				{
                    _poolPlantEquipmentTypeBaseData.SetNull("EFFDATE");
					_poolPlantEquipmentTypeBaseData.EFFDATE = Welririx.Core.Business.NullDefault.DateTimeDefault;
				}
				else
				{
                    _poolPlantEquipmentTypeBaseData.SetNotNull("EFFDATE");
					_poolPlantEquipmentTypeBaseData.EFFDATE = value;
				}

                if (bValueChanged == true) InternalOnPropertyChanged("EFFDATE", _poolPlantEquipmentTypeBaseData.EFFDATE);
            }
		}

		public virtual DateTime ExpireDate
		{
			get
			{
                if (CanAutoLoad("EXPDATE")) { LoadByKey(); }
				return _poolPlantEquipmentTypeBaseData.EXPDATE;
			}
			set
			{
				if (CanAutoLoad("EXPDATE")) { LoadByKey(); }
                bool bValueChanged = false;
                if (_poolPlantEquipmentTypeBaseData.EXPDATE != value)
                {
                    _poolPlantEquipmentTypeBaseData.SetDirty("EXPDATE");
                    bValueChanged = true;
                }

                if (Welririx.Core.Business.Component.IsEmptyValue(value))
				{
                    _poolPlantEquipmentTypeBaseData.SetNull("EXPDATE");
					_poolPlantEquipmentTypeBaseData.EXPDATE = Welririx.Core.Business.NullDefault.DateTimeDefault;
				}
				else
				{
                    _poolPlantEquipmentTypeBaseData.SetNotNull("EXPDATE");
					_poolPlantEquipmentTypeBaseData.EXPDATE = value;
				}

                if (bValueChanged == true) InternalOnPropertyChanged("EXPDATE", _poolPlantEquipmentTypeBaseData.EXPDATE);
            }
		}

		public virtual string PoolID
		{
			get
			{
                if (CanAutoLoad("POOLID")) { LoadByKey(); }
				return _poolPlantEquipmentTypeBaseData.POOLID;
			}
			set
			{
				if (CanAutoLoad("POOLID")) { LoadByKey(); }
                bool bValueChanged = false;
                if (_poolPlantEquipmentTypeBaseData.POOLID != value)
                {
                    _poolPlantEquipmentTypeBaseData.SetDirty("POOLID");
                    bValueChanged = true;
                    IsValid = false;
                    if (Welririx.Core.Business.Component.IsEmptyValue(value))
                    {
                        PoolTypeKey = NullDefault.IntDefault;
                    }
                }

                if (Welririx.Core.Business.Component.IsEmptyValue(value))
				{
                    _poolPlantEquipmentTypeBaseData.SetNull("POOLID");
					_poolPlantEquipmentTypeBaseData.POOLID = Welririx.Core.Business.NullDefault.StringDefault;
				}
				else
				{
                    _poolPlantEquipmentTypeBaseData.SetNotNull("POOLID");
					_poolPlantEquipmentTypeBaseData.POOLID = value;
				}

                if (bValueChanged == true) InternalOnPropertyChanged("POOLID", _poolPlantEquipmentTypeBaseData.POOLID);
            }
		}

		public virtual IPoolPlantEquipmentCollection PoolPlantEquipments
		{
			get
			{
                Welririx.Core.Business.IComponent oTemp = null;
                Result oResult = this.GetChild("Welririx.ResourcesManager.Scheduling.PoolPlantEquipmentCollection","PoolPlantEquipments", ref oTemp);
                if (oResult[0].Code == StateManagementStatusCode.NewInstance)
                {
                    ((IPoolPlantEquipmentCollectionBase)(IPoolPlantEquipmentCollection)oTemp).PoolType = _poolPlantEquipmentTypeBaseData.POOLTYPEKEY;
                }
                return (IPoolPlantEquipmentCollection)oTemp;
			}
		}

		public virtual IPoolTypeCode PoolType
		{
			get
			{
                if (CanAutoLoad("POOLTYPE")) { LoadByKey(); }
                Result oResult = null; Welririx.Core.Business.IComponent oTemp = null;
                if (_poolPlantEquipmentTypeBaseData.POOLTYPE == Welririx.Core.Business.NullDefault.StringDefault)
                {
                    _poolPlantEquipmentTypeBaseData.POOLTYPE = " ";
                    _poolPlantEquipmentTypeBaseData.SetNotNull("POOLTYPE");
                } 
                oResult = this.GetChild("Welririx.ResourcesManager.Scheduling.PoolTypeCode","PoolType", ref oTemp, true);
                if (oResult[0].Code == StateManagementStatusCode.NewInstance)
                {
                    ((IPoolTypeCode)oTemp).Code = _poolPlantEquipmentTypeBaseData.POOLTYPE;
                }
                else if (oTemp != null)
                {
                    _poolPlantEquipmentTypeBaseData.POOLTYPE = ((IPoolTypeCode)oTemp).Code;
                    this.InternalOnPropertyChanged("POOLTYPE", _poolPlantEquipmentTypeBaseData.POOLTYPE);
                }
                return (IPoolTypeCode)oTemp;
			}
			set
			{
				if (CanAutoLoad("POOLTYPE")) { LoadByKey(); }
                bool bValueChanged = false;
                if ((value == null && _poolPlantEquipmentTypeBaseData.POOLTYPE != Welririx.Core.Business.NullDefault.StringDefault) ||
                    (value != null && _poolPlantEquipmentTypeBaseData.POOLTYPE != value.Code))
                {
                    _poolPlantEquipmentTypeBaseData.SetDirty("POOLTYPE");
                    bValueChanged = true;
                }

                if ((value == null) || (value.Code == ""))
				{
                    RemoveChild("Welririx.ResourcesManager.Scheduling.PoolTypeCode","PoolType");
                    _poolPlantEquipmentTypeBaseData.POOLTYPE = " ";
				}
				else
				{
                    SetChild("Welririx.ResourcesManager.Scheduling.PoolTypeCode","PoolType", value);
					_poolPlantEquipmentTypeBaseData.POOLTYPE = value.Code;
				}
                _poolPlantEquipmentTypeBaseData.SetNotNull("POOLTYPE");

                if (bValueChanged == true) InternalOnPropertyChanged("POOLTYPE", _poolPlantEquipmentTypeBaseData.POOLTYPE);
            }
		}

		public virtual int PoolTypeKey
		{
			get
			{
				return _poolPlantEquipmentTypeBaseData.POOLTYPEKEY;
			}
			set
			{
                bool bNotify = false;
                bool bValueChanged = false;
                if (_poolPlantEquipmentTypeBaseData.POOLTYPEKEY != value)
                {
                    _poolPlantEquipmentTypeBaseData.SetDirty("POOLTYPEKEY");
                    bValueChanged = true;
                    IsValid = false;
                    IsLoaded = false;
                    bNotify = true;
                }

                if (Welririx.Core.Business.Component.IsEmptyValue(value))
				{
                    _poolPlantEquipmentTypeBaseData.SetNull("POOLTYPEKEY");
					_poolPlantEquipmentTypeBaseData.POOLTYPEKEY = Welririx.Core.Business.NullDefault.IntDefault;
				}
				else
				{
                    _poolPlantEquipmentTypeBaseData.SetNotNull("POOLTYPEKEY");
					_poolPlantEquipmentTypeBaseData.POOLTYPEKEY = value;
				}

				if (bNotify) NotifyParent();
                if (bValueChanged == true) InternalOnPropertyChanged("POOLTYPEKEY", _poolPlantEquipmentTypeBaseData.POOLTYPEKEY);
            }
		}
		
		public virtual SchedulePreferences SchedulePreference
		{
			get
			{
                if (CanAutoLoad("SCHEDPREF")) { LoadByKey(); }
				string val = _poolPlantEquipmentTypeBaseData.SCHEDPREF;
                if (val.Length == 0)
                    return SchedulePreferences.VALUE;
                else
                    return (SchedulePreferences)val[0];
			}
			set
			{
                bool bValueChanged = false;
                if (CanAutoLoad("SCHEDPREF")) { LoadByKey(); }
				if (_poolPlantEquipmentTypeBaseData.SCHEDPREF != ((char)value).ToString())
				{
                    _poolPlantEquipmentTypeBaseData.SetDirty("SCHEDPREF");
					bValueChanged = true;
				}
				
				if (value == SchedulePreferences.VALUE)
					{
						_poolPlantEquipmentTypeBaseData.SetNull("SCHEDPREF");
						_poolPlantEquipmentTypeBaseData.SCHEDPREF = Welririx.Core.Business.NullDefault.StringDefault;
					}
					else
					{
						_poolPlantEquipmentTypeBaseData.SetNotNull("SCHEDPREF");
						_poolPlantEquipmentTypeBaseData.SCHEDPREF = ((char)value).ToString();
					}

                if (bValueChanged == true) InternalOnPropertyChanged("SCHEDPREF", _poolPlantEquipmentTypeBaseData.SCHEDPREF);
            }
		}
		public override bool IsEffective
		{
			get
			{
				if ((ExpireDate == Welririx.Core.Business.NullDefault.DateTimeDefault || ExpireDate.Date >= DateTime.Now.Date) && (EffectiveDate == Welririx.Core.Business.NullDefault.DateTimeDefault || EffectiveDate.Date <= DateTime.Now.Date))
					return true;
				return false;
			}
		}
		
		public override string SystemLicense
		{
			get
			{
				return "";
			}
		}
		
		[Welririx.Core.Attributes.ClientVisibility(Welririx.Core.Attributes.ClientVisibility.VisibilityLevel.LockedFromSpecialBehavior)]
		public override IComponentData UnderlyingDataStore
		{
			get
			{
                return this._poolPlantEquipmentTypeBaseData;
			}
		}
		#endregion

		#region Protected Properties
        protected static SchemaTable m_SchemaTable = null;
        private static System.Object m_SchemaTableSync = new System.Object();
        private PoolPlantEquipmentTypeBaseData _poolPlantEquipmentTypeBaseData = new PoolPlantEquipmentTypeBaseData();
		#endregion

		#region Check Methods
		protected override Result CheckAllRequired()
		{
			Result result = Result.Success;
			Result tempResult = Result.Success;
			result = base.CheckAllRequired();
			if (IsNull("POOLID")) { result = result.Add(new Result(6655000, ResultSeverity.SevereError, LoadLocalString("Component_ErrorRequired", "PoolID", "PoolPlantEquipmentType"))); }
			return result;
		}
		
		protected override Result CheckChildrenInDatabase()
		{
            Result result = Result.Success;
            Result tempResult = Result.Success;
            result = base.CheckChildrenInDatabase();
            if (PoolType != null)
            {
                tempResult = this.PoolType.CheckInDatabase();
                if (!tempResult.IsSuccess)
                {
                    result = result.Add(new Result(6655001, ResultSeverity.SevereError, LoadLocalString("Component_ErrorInvalidRecord", "PoolType")));
                    result = result.Add(tempResult);
                }
                else if (IsDirty("POOLTYPE") && !PoolType.IsEffective && PoolType.IsLoaded)
                {
                    result = result.Add(new Result(2029, ResultSeverity.SevereError, LoadLocalString("Component_ErrorNotEffective", "PoolType")));
                }
                else
                {
                    PoolType = PoolType;
                }
            }
            return result;
		}
		#endregion

		#region Public Methods
				
		public override object GetDataValue(string name)
		{
			object value = null;
			switch (name.ToUpper())
			{
				case "ADDBY":
                    if (CanAutoLoad(name)) { LoadByKey(); }
                    value = _poolPlantEquipmentTypeBaseData.ADDBY;
					break;
				case "ADDDTTM":
                    if (CanAutoLoad(name)) { LoadByKey(); }
                    value = _poolPlantEquipmentTypeBaseData.ADDDTTM;
					break;
				case "DESCRIPTION":
                    if (CanAutoLoad(name)) { LoadByKey(); }
                    value = _poolPlantEquipmentTypeBaseData.DESCRIPTION;
					break;
				case "EFFDATE":
                    if (CanAutoLoad(name)) { LoadByKey(); }
                    value = _poolPlantEquipmentTypeBaseData.EFFDATE;
					break;
				case "EXPDATE":
                    if (CanAutoLoad(name)) { LoadByKey(); }
                    value = _poolPlantEquipmentTypeBaseData.EXPDATE;
					break;
				case "MODBY":
                    if (CanAutoLoad(name)) { LoadByKey(); }
                    value = _poolPlantEquipmentTypeBaseData.MODBY;
					break;
				case "MODDTTM":
                    if (CanAutoLoad(name)) { LoadByKey(); }
                    value = _poolPlantEquipmentTypeBaseData.MODDTTM;
					break;
				case "POOLID":
                    if (CanAutoLoad(name)) { LoadByKey(); }
                    value = _poolPlantEquipmentTypeBaseData.POOLID;
					break;
				case "POOLTYPE":
                    if (CanAutoLoad(name)) { LoadByKey(); }
                    value = _poolPlantEquipmentTypeBaseData.POOLTYPE;
					break;
				case "POOLTYPEKEY":
					value = _poolPlantEquipmentTypeBaseData.POOLTYPEKEY;
					break;
				case "SCHEDPREF":
		            if (CanAutoLoad(name)) { LoadByKey(); }
                    value = _poolPlantEquipmentTypeBaseData.SCHEDPREF;
		            break;
				default:
					value = base.GetDataValue(name);
					break;
			}
			return value;
		}

        public static Result GetFKRelationships(ref RelationPool oFKRelationships)
		{
			Result result = Result.Success;

            if (!oFKRelationships.ContainsKey("FK_POOLPEQTYPE_POOLTYPE1")){
            CRelation relation = new CRelation();
                relation.Name = "FK_POOLPEQTYPE_POOLTYPE";
                relation.FromProdFamAndTable = "ResourcesManager.Scheduling.POOLPEQTYPE";
                relation.FromKey = "POOLTYPE";
                relation.ToProdFamAndTable = "ResourcesManager.Scheduling.POOLTYPECODE";
                relation.ToKey = "CODE";
                relation.CommonID = "PoolPlantEquipmentTypes";
                oFKRelationships.Add("FK_POOLPEQTYPE_POOLTYPE1", relation);
            }
            return result;
        }

		/// <summary>
		/// This method will return the table's SchemaTable, this will be made available to all
		/// component objects.
		/// </summary>
		/// <returns>Result</returns>
        public static Result GetSchemaTable(out SchemaTable oTable)
        {
            Result result = Result.Success;

            if (m_SchemaTable == null)
            {
                lock (m_SchemaTableSync)
                {
                    if (m_SchemaTable == null)
                    {
                		oTable = new SchemaTable();
                		oTable.Name = "POOLPEQTYPE";
                		oTable.Owner = "ResourcesManager_Scheduling";
                		oTable.CommonID = "PoolPlantEquipmentType";
                		oTable.ProductFamily = "ResourcesManager.Scheduling";
                		oTable.HasNullRec = true;
                		oTable.Moniker = "Welririx.ResourcesManager.Scheduling.PoolPlantEquipmentType";
                		oTable.TableType = TableType.DataTable;
                		SchemaColumn oColADDBY = new SchemaColumn();
                		oColADDBY.Name = "ADDBY";
                		oColADDBY.CommonID = "AddedBy";
                		oColADDBY.DataType = "V";
                		oColADDBY.ParentObject = oTable;
                		oColADDBY.Length = (short) 30;
                		oColADDBY.UseSearchOrder = (short) 0;
                		oColADDBY.ShowSearchOrder = (short) 0;
                		oColADDBY.DefaultValue = "";
                		oColADDBY.HasCheckConstraint = false;
                		oTable.Columns.Add("ADDBY", oColADDBY);
                		SchemaColumn oColADDDTTM = new SchemaColumn();
                		oColADDDTTM.Name = "ADDDTTM";
                		oColADDDTTM.CommonID = "AddedDateTime";
                		oColADDDTTM.DataType = "T";
                		oColADDDTTM.ParentObject = oTable;
                		oColADDDTTM.Length = (short) 0;
                		oColADDDTTM.UseSearchOrder = (short) 0;
                		oColADDDTTM.ShowSearchOrder = (short) 0;
                		oColADDDTTM.DefaultValue = "GETDATE()";
                		oColADDDTTM.HasCheckConstraint = false;
                		oTable.Columns.Add("ADDDTTM", oColADDDTTM);
                		SchemaColumn oColDESCRIPTION = new SchemaColumn();
                		oColDESCRIPTION.Name = "DESCRIPTION";
                		oColDESCRIPTION.CommonID = "Description";
                		oColDESCRIPTION.DataType = "V";
                		oColDESCRIPTION.ParentObject = oTable;
                		oColDESCRIPTION.Length = (short) 300;
                		oColDESCRIPTION.UseSearchOrder = (short) 3;
                		oColDESCRIPTION.ShowSearchOrder = (short) 3;
                		oColDESCRIPTION.DefaultValue = "";
                		oColDESCRIPTION.HasCheckConstraint = false;
                		oTable.Columns.Add("DESCRIPTION", oColDESCRIPTION);
                		SchemaColumn oColEFFDATE = new SchemaColumn();
                		oColEFFDATE.Name = "EFFDATE";
                		oColEFFDATE.CommonID = "EffectiveDate";
                		oColEFFDATE.DataType = "T";
                		oColEFFDATE.ParentObject = oTable;
                		oColEFFDATE.Length = (short) 0;
                		oColEFFDATE.UseSearchOrder = (short) 0;
                		oColEFFDATE.ShowSearchOrder = (short) 0;
                		oColEFFDATE.DefaultValue = "";
                		oColEFFDATE.HasCheckConstraint = false;
                		oTable.Columns.Add("EFFDATE", oColEFFDATE);
                		SchemaColumn oColEXPDATE = new SchemaColumn();
                		oColEXPDATE.Name = "EXPDATE";
                		oColEXPDATE.CommonID = "ExpireDate";
                		oColEXPDATE.DataType = "T";
                		oColEXPDATE.ParentObject = oTable;
                		oColEXPDATE.Length = (short) 0;
                		oColEXPDATE.UseSearchOrder = (short) 0;
                		oColEXPDATE.ShowSearchOrder = (short) 0;
                		oColEXPDATE.DefaultValue = "";
                		oColEXPDATE.HasCheckConstraint = false;
                		oTable.Columns.Add("EXPDATE", oColEXPDATE);
                		SchemaColumn oColMODBY = new SchemaColumn();
                		oColMODBY.Name = "MODBY";
                		oColMODBY.CommonID = "LastModifiedBy";
                		oColMODBY.DataType = "V";
                		oColMODBY.ParentObject = oTable;
                		oColMODBY.Length = (short) 30;
                		oColMODBY.UseSearchOrder = (short) 0;
                		oColMODBY.ShowSearchOrder = (short) 0;
                		oColMODBY.DefaultValue = "";
                		oColMODBY.HasCheckConstraint = false;
                		oTable.Columns.Add("MODBY", oColMODBY);
                		SchemaColumn oColMODDTTM = new SchemaColumn();
                		oColMODDTTM.Name = "MODDTTM";
                		oColMODDTTM.CommonID = "LastModifiedDateTime";
                		oColMODDTTM.DataType = "T";
                		oColMODDTTM.ParentObject = oTable;
                		oColMODDTTM.Length = (short) 0;
                		oColMODDTTM.UseSearchOrder = (short) 0;
                		oColMODDTTM.ShowSearchOrder = (short) 0;
                		oColMODDTTM.DefaultValue = "";
                		oColMODDTTM.HasCheckConstraint = false;
                		oTable.Columns.Add("MODDTTM", oColMODDTTM);
                		SchemaColumn oColPOOLID = new SchemaColumn();
                		oColPOOLID.Name = "POOLID";
                		oColPOOLID.CommonID = "PoolID";
                		oColPOOLID.DataType = "V";
                		oColPOOLID.ParentObject = oTable;
                		oColPOOLID.Length = (short) 20;
                		oColPOOLID.UseSearchOrder = (short) 1;
                		oColPOOLID.ShowSearchOrder = (short) 1;
                		oColPOOLID.DefaultValue = "";
                		oColPOOLID.HasCheckConstraint = false;
                		oColPOOLID.Key = "UNIQUE";
            oTable.UniqueConstraintColl.Add("PoolID");
                		oTable.Columns.Add("POOLID", oColPOOLID);
                		SchemaColumn oColPOOLTYPE = new SchemaColumn();
                		oColPOOLTYPE.Name = "POOLTYPE";
                		oColPOOLTYPE.CommonID = "PoolType";
                		oColPOOLTYPE.DataType = "V";
                		oColPOOLTYPE.ParentObject = oTable;
                		oColPOOLTYPE.Length = (short) 10;
                		oColPOOLTYPE.UseSearchOrder = (short) 2;
                		oColPOOLTYPE.ShowSearchOrder = (short) 2;
                		oColPOOLTYPE.DefaultValue = " ";
                		oColPOOLTYPE.HasCheckConstraint = false;
                		oColPOOLTYPE.FKey = "ResourcesManager.Scheduling.POOLTYPECODE";
                		oColPOOLTYPE.FKeyAsCommonID = "ResourcesManager.Scheduling.PoolTypeCode";
                		oColPOOLTYPE.FKeyColName = "CODE";
                		oTable.Columns.Add("POOLTYPE", oColPOOLTYPE);
                		SchemaColumn oColPOOLTYPEKEY = new SchemaColumn();
                		oColPOOLTYPEKEY.Name = "POOLTYPEKEY";
                		oColPOOLTYPEKEY.CommonID = "PoolTypeKey";
                		oColPOOLTYPEKEY.DataType = "I";
                		oColPOOLTYPEKEY.ParentObject = oTable;
                		oColPOOLTYPEKEY.Length = (short) 0;
                		oColPOOLTYPEKEY.UseSearchOrder = (short) 0;
                		oColPOOLTYPEKEY.ShowSearchOrder = (short) 0;
                		oColPOOLTYPEKEY.DefaultValue = "";
                		oColPOOLTYPEKEY.HasCheckConstraint = false;
                		oColPOOLTYPEKEY.Key = "PRIMARY";
                		oColPOOLTYPEKEY.RefTable = "ZEQ_POOLPEQTYPE";
            oTable.PrimaryKeyColl.Add("POOLTYPEKEY");
                		oTable.Columns.Add("POOLTYPEKEY", oColPOOLTYPEKEY);
                		SchemaColumn oColSCHEDPREF = new SchemaColumn();
                		oColSCHEDPREF.Name = "SCHEDPREF";
                		oColSCHEDPREF.CommonID = "SchedulePreference";
                		oColSCHEDPREF.DataType = "V";
                		oColSCHEDPREF.ParentObject = oTable;
                		oColSCHEDPREF.Length = (short) 1;
                		oColSCHEDPREF.UseSearchOrder = (short) 0;
                		oColSCHEDPREF.ShowSearchOrder = (short) 0;
                		oColSCHEDPREF.DefaultValue = "L";
                		oColSCHEDPREF.HasCheckConstraint = true;
                		oTable.Columns.Add("SCHEDPREF", oColSCHEDPREF);
                		m_SchemaTable = oTable;
                    }
                }
            }
            oTable = m_SchemaTable;

            return result;
		}

		public static string GetTableNameOfChildCollection(String sFKCommonID)
        {
            if (sFKCommonID.CompareTo("PoolPlantEquipments") == 0)
            {
                return "ResourcesManager.Scheduling.PoolPlantEquipment";
            }

            return null;
        }
        #endregion
        
		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			Result result = Result.Success;
			oTable = null;
			result = GetSchemaTable(out oTable);
			if (result.IsSuccess)
				result = AppendParentClassColumnsToSchema(ref oTable);
			return result;
		}
		

        public override Result SetDataValue(string name, object value){
			Result result = Result.Success;
			
			switch (name.ToUpper())
			{
				case "ADDBY":
                    if (CanAutoLoad(name)) { LoadByKey(); }
					if (value is System.String)
					{
                        if ((string)value != _poolPlantEquipmentTypeBaseData.ADDBY)
						{
                            _poolPlantEquipmentTypeBaseData.SetDirty("ADDBY");
                            _poolPlantEquipmentTypeBaseData.ADDBY = (string)value;
                            InternalOnPropertyChanged("ADDBY", _poolPlantEquipmentTypeBaseData.ADDBY);
						}
						
						if(Welririx.Core.Business.Component.IsEmptyValue(value))
							{
								_poolPlantEquipmentTypeBaseData.SetNull("ADDBY");
							}
						else
							{
								_poolPlantEquipmentTypeBaseData.SetNotNull("ADDBY");
							}

					}
					else
					{
						result = new Result((long)ResultCode.ComponentInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
					}
					break;
				case "ADDDTTM":
                    if (CanAutoLoad(name)) { LoadByKey(); }
					if (value is System.DateTime)
					{
                        if ((DateTime)value != _poolPlantEquipmentTypeBaseData.ADDDTTM)
						{
                            _poolPlantEquipmentTypeBaseData.SetDirty("ADDDTTM");
                            _poolPlantEquipmentTypeBaseData.ADDDTTM = (DateTime)value;
                            InternalOnPropertyChanged("ADDDTTM", _poolPlantEquipmentTypeBaseData.ADDDTTM);
						}
						
						if(Welririx.Core.Business.Component.IsEmptyValue(value))
							{
								_poolPlantEquipmentTypeBaseData.SetNull("ADDDTTM");
							}
						else
							{
								_poolPlantEquipmentTypeBaseData.SetNotNull("ADDDTTM");
							}

					}
					else
					{
						result = new Result((long)ResultCode.ComponentInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", Convert.ToString(value)));
					}
					break;
				case "DESCRIPTION":
                    if (CanAutoLoad(name)) { LoadByKey(); }
					if (value is System.String)
					{
                        if ((string)value != _poolPlantEquipmentTypeBaseData.DESCRIPTION)
						{
                            _poolPlantEquipmentTypeBaseData.SetDirty("DESCRIPTION");
                            _poolPlantEquipmentTypeBaseData.DESCRIPTION = (string)value;
                            InternalOnPropertyChanged("DESCRIPTION", _poolPlantEquipmentTypeBaseData.DESCRIPTION);
						}
						
						if(Welririx.Core.Business.Component.IsEmptyValue(value))
							{
								_poolPlantEquipmentTypeBaseData.SetNull("DESCRIPTION");
							}
						else
							{
								_poolPlantEquipmentTypeBaseData.SetNotNull("DESCRIPTION");
							}

					}
					else
					{
						result = new Result((long)ResultCode.ComponentInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
					}
					break;
				case "EFFDATE":
                    if (CanAutoLoad(name)) { LoadByKey(); }
					if (value is System.DateTime)
					{
                        if ((DateTime)value != _poolPlantEquipmentTypeBaseData.EFFDATE)
						{
                            _poolPlantEquipmentTypeBaseData.SetDirty("EFFDATE");
                            _poolPlantEquipmentTypeBaseData.EFFDATE = (DateTime)value;
                            InternalOnPropertyChanged("EFFDATE", _poolPlantEquipmentTypeBaseData.EFFDATE);
						}
						
						if(Welririx.Core.Business.Component.IsEmptyValue(value))
							{
								_poolPlantEquipmentTypeBaseData.SetNull("EFFDATE");
							}
						else
							{
								_poolPlantEquipmentTypeBaseData.SetNotNull("EFFDATE");
							}

					}
					else
					{
						result = new Result((long)ResultCode.ComponentInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", Convert.ToString(value)));
					}
					break;
				case "EXPDATE":
                    if (CanAutoLoad(name)) { LoadByKey(); }
					if (value is System.DateTime)
					{
                        if ((DateTime)value != _poolPlantEquipmentTypeBaseData.EXPDATE)
						{
                            _poolPlantEquipmentTypeBaseData.SetDirty("EXPDATE");
                            _poolPlantEquipmentTypeBaseData.EXPDATE = (DateTime)value;
                            InternalOnPropertyChanged("EXPDATE", _poolPlantEquipmentTypeBaseData.EXPDATE);
						}
						
						if(Welririx.Core.Business.Component.IsEmptyValue(value))
							{
								_poolPlantEquipmentTypeBaseData.SetNull("EXPDATE");
							}
						else
							{
								_poolPlantEquipmentTypeBaseData.SetNotNull("EXPDATE");
							}

					}
					else
					{
						result = new Result((long)ResultCode.ComponentInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", Convert.ToString(value)));
					}
					break;
				case "MODBY":
                    if (CanAutoLoad(name)) { LoadByKey(); }
					if (value is System.String)
					{
                        if ((string)value != _poolPlantEquipmentTypeBaseData.MODBY)
						{
                            _poolPlantEquipmentTypeBaseData.SetDirty("MODBY");
                            _poolPlantEquipmentTypeBaseData.MODBY = (string)value;
                            InternalOnPropertyChanged("MODBY", _poolPlantEquipmentTypeBaseData.MODBY);
						}
						
						if(Welririx.Core.Business.Component.IsEmptyValue(value))
							{
								_poolPlantEquipmentTypeBaseData.SetNull("MODBY");
							}
						else
							{
								_poolPlantEquipmentTypeBaseData.SetNotNull("MODBY");
							}

					}
					else
					{
						result = new Result((long)ResultCode.ComponentInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
					}
					break;
				case "MODDTTM":
                    if (CanAutoLoad(name)) { LoadByKey(); }
					if (value is System.DateTime)
					{
                        if ((DateTime)value != _poolPlantEquipmentTypeBaseData.MODDTTM)
						{
                            _poolPlantEquipmentTypeBaseData.SetDirty("MODDTTM");
                            _poolPlantEquipmentTypeBaseData.MODDTTM = (DateTime)value;
                            InternalOnPropertyChanged("MODDTTM", _poolPlantEquipmentTypeBaseData.MODDTTM);
						}
						
						if(Welririx.Core.Business.Component.IsEmptyValue(value))
							{
								_poolPlantEquipmentTypeBaseData.SetNull("MODDTTM");
							}
						else
							{
								_poolPlantEquipmentTypeBaseData.SetNotNull("MODDTTM");
							}

					}
					else
					{
						result = new Result((long)ResultCode.ComponentInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", Convert.ToString(value)));
					}
					break;
				case "POOLID":
                    if (CanAutoLoad(name)) { LoadByKey(); }
					if (value is System.String)
					{
                        if ((string)value != _poolPlantEquipmentTypeBaseData.POOLID)
						{
                            _poolPlantEquipmentTypeBaseData.SetDirty("POOLID");
                            IsValid = false;
                            _poolPlantEquipmentTypeBaseData.POOLID = (string)value;
                            InternalOnPropertyChanged("POOLID", _poolPlantEquipmentTypeBaseData.POOLID);
                            if (Welririx.Core.Business.Component.IsEmptyValue(value))
                            {

                                SetDataValue("POOLTYPEKEY", NullDefault.IntDefault);
                            }
						}
						
						if(Welririx.Core.Business.Component.IsEmptyValue(value))
							{
								_poolPlantEquipmentTypeBaseData.SetNull("POOLID");
							}
						else
							{
								_poolPlantEquipmentTypeBaseData.SetNotNull("POOLID");
							}

					}
					else
					{
						result = new Result((long)ResultCode.ComponentInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
					}
					break;
				case "POOLTYPE":
                    if (CanAutoLoad(name)) { LoadByKey(); }
					if (value is System.String)
					{
                        if ((string)value != _poolPlantEquipmentTypeBaseData.POOLTYPE)
						{
                            _poolPlantEquipmentTypeBaseData.SetDirty("POOLTYPE");
                            _poolPlantEquipmentTypeBaseData.POOLTYPE = (string)value;
                            InternalOnPropertyChanged("POOLTYPE", _poolPlantEquipmentTypeBaseData.POOLTYPE);
						}
						
						if(Welririx.Core.Business.Component.IsEmptyValue(value))
							{
								_poolPlantEquipmentTypeBaseData.SetNull("POOLTYPE");
							}
						else
							{
								_poolPlantEquipmentTypeBaseData.SetNotNull("POOLTYPE");
							}

					}
					else
					{
						result = new Result((long)ResultCode.ComponentInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
					}
					break;
				case "POOLTYPEKEY":
					if (value is System.Int32)
					{
                        if ((int)value != _poolPlantEquipmentTypeBaseData.POOLTYPEKEY)
						{
                            _poolPlantEquipmentTypeBaseData.SetDirty("POOLTYPEKEY");
                            IsValid = false;
                            IsLoaded = false;
                            _poolPlantEquipmentTypeBaseData.POOLTYPEKEY = (int)value;
							NotifyParent();
                            InternalOnPropertyChanged("POOLTYPEKEY", _poolPlantEquipmentTypeBaseData.POOLTYPEKEY);
						}
						
						if(Welririx.Core.Business.Component.IsEmptyValue(value))
							{
								_poolPlantEquipmentTypeBaseData.SetNull("POOLTYPEKEY");
							}
						else
							{
								_poolPlantEquipmentTypeBaseData.SetNotNull("POOLTYPEKEY");
							}

					}
					else
					{
						result = new Result((long)ResultCode.ComponentInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
					}
					break;
				case "SCHEDPREF":
                    if (CanAutoLoad(name)) { LoadByKey(); }
					if (value is Welririx.ResourcesManager.Scheduling.SchedulePreferences)
					{
						SetProperty("SchedulePreference", value);
		            }
					else if(value is System.String)
					{
						if ((string)value !=_poolPlantEquipmentTypeBaseData.SCHEDPREF)
						{
							_poolPlantEquipmentTypeBaseData.SetDirty("SCHEDPREF");
							_poolPlantEquipmentTypeBaseData.SCHEDPREF = (string)value;
							InternalOnPropertyChanged("SCHEDPREF", _poolPlantEquipmentTypeBaseData.SCHEDPREF);

						}
						
		                if(Welririx.Core.Business.Component.IsEmptyValue(value))
			                {
				                _poolPlantEquipmentTypeBaseData.SetNull("SCHEDPREF");
			                }
		                else
			                {
				                _poolPlantEquipmentTypeBaseData.SetNotNull("SCHEDPREF");
			                }
		            }
		            else
		            {
						result = new Result((long)ResultCode.ComponentInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
					}
		            break;
				default:
					result = base.SetDataValue(name, value);
					break;
			}
			return result;
		}
		
		public override void SetDefaultValues(){
            _poolPlantEquipmentTypeBaseData.ADDBY = Welririx.Core.Business.NullDefault.StringDefault;
            _poolPlantEquipmentTypeBaseData.ADDDTTM = Welririx.Core.Business.NullDefault.DateTimeDefault;
            _poolPlantEquipmentTypeBaseData.DESCRIPTION = Welririx.Core.Business.NullDefault.StringDefault;
            _poolPlantEquipmentTypeBaseData.EFFDATE = Welririx.Core.Business.NullDefault.DateTimeDefault;
            _poolPlantEquipmentTypeBaseData.EXPDATE = Welririx.Core.Business.NullDefault.DateTimeDefault;
            _poolPlantEquipmentTypeBaseData.MODBY = Welririx.Core.Business.NullDefault.StringDefault;
            _poolPlantEquipmentTypeBaseData.MODDTTM = Welririx.Core.Business.NullDefault.DateTimeDefault;
            _poolPlantEquipmentTypeBaseData.POOLID = Welririx.Core.Business.NullDefault.StringDefault;
            _poolPlantEquipmentTypeBaseData.POOLTYPE = Welririx.Core.Business.NullDefault.StringDefault;
            _poolPlantEquipmentTypeBaseData.POOLTYPEKEY = Welririx.Core.Business.NullDefault.IntDefault;
            _poolPlantEquipmentTypeBaseData.SCHEDPREF = "L";
            base.SetDefaultValues();
		}

		#region write-back classes

		[GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
		public class PoolPlantEquipmentTypeBaseData : Welririx.Core.Business.ComponentData<PoolPlantEquipmentTypeBaseData>
		{
			public PoolPlantEquipmentTypeBaseData()
			: base(11)        
			{
			}

			#region Struct Fields
			public String ADDBY;
			public DateTime ADDDTTM;
			public String DESCRIPTION;
			public DateTime EFFDATE;
			public DateTime EXPDATE;
			public String MODBY;
			public DateTime MODDTTM;
			public String POOLID;
			public String POOLTYPE;
			public Int32 POOLTYPEKEY;
			public String SCHEDPREF;
			#endregion

            public override int GetColumnIndex(string name) {
                int result = -1;
        
                switch (name.ToUpper())
                {
		            case "ADDBY":
			                result = 0;
			                break;
		            case "ADDDTTM":
			                result = 1;
			                break;
		            case "DESCRIPTION":
			                result = 2;
			                break;
		            case "EFFDATE":
			                result = 3;
			                break;
		            case "EXPDATE":
			                result = 4;
			                break;
		            case "MODBY":
			                result = 5;
			                break;
		            case "MODDTTM":
			                result = 6;
			                break;
		            case "POOLID":
			                result = 7;
			                break;
		            case "POOLTYPE":
			                result = 8;
			                break;
		            case "POOLTYPEKEY":
			                result = 9;
			                break;
		            case "SCHEDPREF":
			                result = 10;
			                break;
	                }
            
                return result;
            }
    
            protected override void Copy(PoolPlantEquipmentTypeBase.PoolPlantEquipmentTypeBaseData from, PoolPlantEquipmentTypeBase.PoolPlantEquipmentTypeBaseData to) {
                to.ADDBY = from.ADDBY;
                to.ADDDTTM = from.ADDDTTM;
                to.DESCRIPTION = from.DESCRIPTION;
                to.EFFDATE = from.EFFDATE;
                to.EXPDATE = from.EXPDATE;
                to.MODBY = from.MODBY;
                to.MODDTTM = from.MODDTTM;
                to.POOLID = from.POOLID;
                to.POOLTYPE = from.POOLTYPE;
                to.POOLTYPEKEY = from.POOLTYPEKEY;
                to.SCHEDPREF = from.SCHEDPREF;
            }
		}
		#endregion
	}
    
	#endregion
}
