namespace Welririx.ResourcesManager.Scheduling {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
    public abstract class PoolVehicleTypeBase : Welririx.Core.Business.Component, IPoolVehicleTypeBase {
        
        protected static Welririx.Core.Data.SchemaTable m_SchemaTable;
        
        private static object m_SchemaTableSync = new object();
        
        private PoolVehicleTypeBaseData _poolVehicleTypeBaseData = new PoolVehicleTypeBaseData();
        
        public PoolVehicleTypeBase() : 
                base() {
            this.m_sTableName = "POOLVEHTYPE";
            this.KeyColumns.Add(new Welririx.Core.Data.DBRef(this.m_sTableName, "POOLTYPEKEY"));
            this.IDColumns.Add(new Welririx.Core.Data.DBRef(this.m_sTableName, "POOLID"));
            this.SetDefaultValues();
        }
        
        public PoolVehicleTypeBase(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : 
                base(info, context) {
            this.m_sTableName = "POOLVEHTYPE";
            this.KeyColumns.Add(new Welririx.Core.Data.DBRef(this.m_sTableName, "POOLTYPEKEY"));
            this.IDColumns.Add(new Welririx.Core.Data.DBRef(this.m_sTableName, "POOLID"));
            this.SetDefaultValues();
        }
        
        public virtual string Description {
            get {
                if (this.CanAutoLoad("DESCRIPTION")) {
                    this.LoadByKey();
                }
                return this._poolVehicleTypeBaseData.DESCRIPTION;
            }
            set {
                if (this.CanAutoLoad("DESCRIPTION")) {
                    this.LoadByKey();
                }
                bool bNotify = false;
                if ((this._poolVehicleTypeBaseData.DESCRIPTION != value)) {
                    this._poolVehicleTypeBaseData.SetDirty("DESCRIPTION");
                    bNotify = true;
                }
                if (Welririx.Core.Business.Component.IsEmptyValue(value)) {
                    this._poolVehicleTypeBaseData.SetNull("DESCRIPTION");
                    this._poolVehicleTypeBaseData.DESCRIPTION = Welririx.Core.Business.NullDefault.StringDefault;
                }
                else {
                    this._poolVehicleTypeBaseData.SetNotNull("DESCRIPTION");
                    this._poolVehicleTypeBaseData.DESCRIPTION = value;
                }
                if (bNotify) {
                    this.InternalOnPropertyChanged("DESCRIPTION", this._poolVehicleTypeBaseData.DESCRIPTION);
                }
            }
        }
        
        public virtual System.DateTime EffectiveDate {
            get {
                if (this.CanAutoLoad("EFFDATE")) {
                    this.LoadByKey();
                }
                return this._poolVehicleTypeBaseData.EFFDATE;
            }
            set {
                if (this.CanAutoLoad("EFFDATE")) {
                    this.LoadByKey();
                }
                bool bNotify = false;
                if ((this._poolVehicleTypeBaseData.EFFDATE != value)) {
                    this._poolVehicleTypeBaseData.SetDirty("EFFDATE");
                    bNotify = true;
                }
                if (Welririx.Core.Business.Component.IsEmptyValue(value)) {
                    this._poolVehicleTypeBaseData.SetNull("EFFDATE");
                    this._poolVehicleTypeBaseData.EFFDATE = Welririx.Core.Business.NullDefault.DateTimeDefault;
                }
                else {
                    this._poolVehicleTypeBaseData.SetNotNull("EFFDATE");
                    this._poolVehicleTypeBaseData.EFFDATE = value;
                }
                if (bNotify) {
                    this.InternalOnPropertyChanged("EFFDATE", this._poolVehicleTypeBaseData.EFFDATE);
                }
            }
        }
        
        public virtual System.DateTime ExpireDate {
            get {
                if (this.CanAutoLoad("EXPDATE")) {
                    this.LoadByKey();
                }
                return this._poolVehicleTypeBaseData.EXPDATE;
            }
            set {
                if (this.CanAutoLoad("EXPDATE")) {
                    this.LoadByKey();
                }
                bool bNotify = false;
                if ((this._poolVehicleTypeBaseData.EXPDATE != value)) {
                    this._poolVehicleTypeBaseData.SetDirty("EXPDATE");
                    bNotify = true;
                }
                if (Welririx.Core.Business.Component.IsEmptyValue(value)) {
                    this._poolVehicleTypeBaseData.SetNull("EXPDATE");
                    this._poolVehicleTypeBaseData.EXPDATE = Welririx.Core.Business.NullDefault.DateTimeDefault;
                }
                else {
                    this._poolVehicleTypeBaseData.SetNotNull("EXPDATE");
                    this._poolVehicleTypeBaseData.EXPDATE = value;
                }
                if (bNotify) {
                    this.InternalOnPropertyChanged("EXPDATE", this._poolVehicleTypeBaseData.EXPDATE);
                }
            }
        }
        
        public virtual string PoolID {
            get {
                if (this.CanAutoLoad("POOLID")) {
                    this.LoadByKey();
                }
                return this._poolVehicleTypeBaseData.POOLID;
            }
            set {
                if (this.CanAutoLoad("POOLID")) {
                    this.LoadByKey();
                }
                bool bNotify = false;
                if ((this._poolVehicleTypeBaseData.POOLID != value)) {
                    this._poolVehicleTypeBaseData.SetDirty("POOLID");
                    bNotify = true;
                    this.IsValid = false;
                    if (Welririx.Core.Business.Component.IsEmptyValue(value)) {
                        this.PoolTypeKey = Welririx.Core.Business.NullDefault.IntDefault;
                    }
                }
                if (Welririx.Core.Business.Component.IsEmptyValue(value)) {
                    this._poolVehicleTypeBaseData.SetNull("POOLID");
                    this._poolVehicleTypeBaseData.POOLID = Welririx.Core.Business.NullDefault.StringDefault;
                }
                else {
                    this._poolVehicleTypeBaseData.SetNotNull("POOLID");
                    this._poolVehicleTypeBaseData.POOLID = value;
                }
                if (bNotify) {
                    this.InternalOnPropertyChanged("POOLID", this._poolVehicleTypeBaseData.POOLID);
                }
            }
        }
        
        public virtual IPoolTypeCode PoolType {
            get {
                if (this.CanAutoLoad("POOLTYPE")) {
                    this.LoadByKey();
                }
                Welririx.Core.Result oResult = null;
                Welririx.Core.Business.IComponent child = null;
                if ((this._poolVehicleTypeBaseData.POOLTYPE == Welririx.Core.Business.NullDefault.StringDefault)) {
                    this._poolVehicleTypeBaseData.POOLTYPE = " ";
                    this._poolVehicleTypeBaseData.SetNotNull("POOLTYPE");
                }
                oResult = this.GetChild("Welririx.ResourcesManager.Scheduling.PoolTypeCode", "PoolType", ref child, true);
                if ((oResult[0].Code == 30)) {
                    ((IPoolTypeCode)child).Code = this._poolVehicleTypeBaseData.POOLTYPE;
                }
                else if ((child != null)) {
                    this._poolVehicleTypeBaseData.POOLTYPE = ((IPoolTypeCode)child).Code;
                    this.InternalOnPropertyChanged("POOLTYPE", this._poolVehicleTypeBaseData.POOLTYPE);
                }
                return ((IPoolTypeCode)(child));
            }
            set {
                if (this.CanAutoLoad("POOLTYPE")) {
                    this.LoadByKey();
                }
                bool bNotify = false;
                if (((value == null) 
                            && (this._poolVehicleTypeBaseData.POOLTYPE != Welririx.Core.Business.NullDefault.StringDefault)) 
                            || ((value != null) 
                            && (this._poolVehicleTypeBaseData.POOLTYPE != value.Code))) {
                    this._poolVehicleTypeBaseData.SetDirty("POOLTYPE");
                    bNotify = true;
                }
                if (((value == null) 
                            || (value.Code == ""))) {
                    this.RemoveChild("Welririx.ResourcesManager.Scheduling.PoolTypeCode", "PoolType");
                    this._poolVehicleTypeBaseData.POOLTYPE = " ";
                }
                else {
                    this.SetChild("Welririx.ResourcesManager.Scheduling.PoolTypeCode", "PoolType", value);
                    this._poolVehicleTypeBaseData.POOLTYPE = value.Code;
                }
                this._poolVehicleTypeBaseData.SetNotNull("POOLTYPE");
                if (bNotify) {
                    this.InternalOnPropertyChanged("POOLTYPE", this._poolVehicleTypeBaseData.POOLTYPE);
                }
            }
        }
        
        public virtual int PoolTypeKey {
            get {
                return this._poolVehicleTypeBaseData.POOLTYPEKEY;
            }
            set {
                bool bNotify = false;
                bool bPropertyChanged = false;
                if ((this._poolVehicleTypeBaseData.POOLTYPEKEY != value)) {
                    this._poolVehicleTypeBaseData.SetDirty("POOLTYPEKEY");
                    bPropertyChanged = true;
                    this.IsValid = false;
                    this.IsLoaded = false;
                    bNotify = true;
                }
                if (Welririx.Core.Business.Component.IsEmptyValue(value)) {
                    this._poolVehicleTypeBaseData.SetNull("POOLTYPEKEY");
                    this._poolVehicleTypeBaseData.POOLTYPEKEY = Welririx.Core.Business.NullDefault.IntDefault;
                }
                else {
                    this._poolVehicleTypeBaseData.SetNotNull("POOLTYPEKEY");
                    this._poolVehicleTypeBaseData.POOLTYPEKEY = value;
                }
                if (bNotify) {
                    this.NotifyParent();
                }
                if (bPropertyChanged) {
                    this.InternalOnPropertyChanged("POOLTYPEKEY", this._poolVehicleTypeBaseData.POOLTYPEKEY);
                }
            }
        }
        
        public virtual IPoolVehicleCollection PoolVehicles {
            get {
                Welririx.Core.Business.IComponent child = default(Welririx.Core.Business.IComponent);
                Welririx.Core.Result oResult = this.GetChild("Welririx.ResourcesManager.Scheduling.PoolVehicleCollection", "PoolVehicles", ref child);
                if ((oResult[0].Code == 30)) {
                    ((IPoolVehicleCollectionBase)(((IPoolVehicleCollection)(child)))).PoolType = this._poolVehicleTypeBaseData.POOLTYPEKEY;
                }
                return ((IPoolVehicleCollection)(child));
            }
        }
        
        public virtual SchedulePreferences SchedulePreference {
            get {
                if (this.CanAutoLoad("SCHEDPREF")) {
                    this.LoadByKey();
                }
                string str = this._poolVehicleTypeBaseData.SCHEDPREF;
                if ((str.Length == 0)) {
                    return SchedulePreferences.None;
                }
                return ((SchedulePreferences)(str[0]));
            }
            set {
                bool bNotify = false;
                if (this.CanAutoLoad("SCHEDPREF")) {
                    this.LoadByKey();
                }
                if ((this._poolVehicleTypeBaseData.SCHEDPREF != ((char)(value)).ToString())) {
                    this._poolVehicleTypeBaseData.SetDirty("SCHEDPREF");
                    bNotify = true;
                }
                if ((value == SchedulePreferences.None)) {
                    this._poolVehicleTypeBaseData.SetNull("SCHEDPREF");
                    this._poolVehicleTypeBaseData.SCHEDPREF = Welririx.Core.Business.NullDefault.StringDefault;
                }
                else {
                    this._poolVehicleTypeBaseData.SetNotNull("SCHEDPREF");
                    this._poolVehicleTypeBaseData.SCHEDPREF = ((char)(value)).ToString();
                }
                if (bNotify) {
                    this.InternalOnPropertyChanged("SCHEDPREF", this._poolVehicleTypeBaseData.SCHEDPREF);
                }
            }
        }
        
        public override bool IsEffective {
            get {
                if (((this.ExpireDate != Welririx.Core.Business.NullDefault.DateTimeDefault) 
                            && (this.ExpireDate.Date < System.DateTime.Now.Date))) {
                    return false;
                }
                if ((this.EffectiveDate != Welririx.Core.Business.NullDefault.DateTimeDefault)) {
                    return (this.EffectiveDate.Date <= System.DateTime.Now.Date);
                }
                return true;
            }
        }
        
        public override string SystemLicense {
            get {
                return "";
            }
        }
        
        [Welririx.Core.Attributes.ClientVisibilityAttribute(Welririx.Core.Attributes.ClientVisibility.VisibilityLevel.Internal)]
        public override Welririx.Core.Business.IComponentData UnderlyingDataStore {
            get {
                return this._poolVehicleTypeBaseData;
            }
        }
        
        protected override Welririx.Core.Result CheckAllRequired() {
            Welririx.Core.Result result = Welririx.Core.Result.Success;
            Welririx.Core.Result oResult2 = Welririx.Core.Result.Success;
            result = base.CheckAllRequired();
            if (this.IsNull("POOLID")) {
                result = result.Add(new Welririx.Core.Result(6657000L, Welririx.Core.ResultSeverity.Error, this.LoadLocalString("Component_ErrorRequired", new string[] {
                                "PoolID",
                                "PoolVehicleType"})));
            }
            return result;
        }
        
        protected override Welririx.Core.Result CheckChildrenInDatabase() {
            Welririx.Core.Result result = Welririx.Core.Result.Success;
            Welririx.Core.Result oTemp = Welririx.Core.Result.Success;
            result = base.CheckChildrenInDatabase();
            if ((this.PoolType != null)) {
                oTemp = this.PoolType.CheckInDatabase();
                if ((oTemp.IsSuccess == false)) {
                    result = result.Add(new Welririx.Core.Result(6657001L, Welririx.Core.ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidRecord", new string[] {
                                    "PoolType"})));
                    result = result.Add(oTemp);
                }
                else if ((this.IsDirty("POOLTYPE") 
                            && ((this.PoolType.IsEffective == false) 
                            && (this.PoolType.IsLoaded == true)))) {
                    result = result.Add(new Welririx.Core.Result(2029L, Welririx.Core.ResultSeverity.Error, this.LoadLocalString("Component_ErrorNotEffective", new string[] {
                                    "PoolType"})));
                }
                else {
                    this.PoolType = this.PoolType;
                }
            }
            return result;
        }
        
        public override object GetDataValue(string name) {
            object oReturnValue = null;
            switch (name.ToUpper()) {
                case "ADDBY":
                    if (this.CanAutoLoad(name)) {
                        this.LoadByKey();
                    }
                    oReturnValue = this._poolVehicleTypeBaseData.ADDBY;
                    break;
                case "ADDDTTM":
                    if (this.CanAutoLoad(name)) {
                        this.LoadByKey();
                    }
                    oReturnValue = this._poolVehicleTypeBaseData.ADDDTTM;
                    break;
                case "DESCRIPTION":
                    if (this.CanAutoLoad(name)) {
                        this.LoadByKey();
                    }
                    oReturnValue = this._poolVehicleTypeBaseData.DESCRIPTION;
                    break;
                case "EFFDATE":
                    if (this.CanAutoLoad(name)) {
                        this.LoadByKey();
                    }
                    oReturnValue = this._poolVehicleTypeBaseData.EFFDATE;
                    break;
                case "EXPDATE":
                    if (this.CanAutoLoad(name)) {
                        this.LoadByKey();
                    }
                    oReturnValue = this._poolVehicleTypeBaseData.EXPDATE;
                    break;
                case "MODBY":
                    if (this.CanAutoLoad(name)) {
                        this.LoadByKey();
                    }
                    oReturnValue = this._poolVehicleTypeBaseData.MODBY;
                    break;
                case "MODDTTM":
                    if (this.CanAutoLoad(name)) {
                        this.LoadByKey();
                    }
                    oReturnValue = this._poolVehicleTypeBaseData.MODDTTM;
                    break;
                case "POOLID":
                    if (this.CanAutoLoad(name)) {
                        this.LoadByKey();
                    }
                    oReturnValue = this._poolVehicleTypeBaseData.POOLID;
                    break;
                case "POOLTYPE":
                    if (this.CanAutoLoad(name)) {
                        this.LoadByKey();
                    }
                    oReturnValue = this._poolVehicleTypeBaseData.POOLTYPE;
                    break;
                case "POOLTYPEKEY":
                    oReturnValue = this._poolVehicleTypeBaseData.POOLTYPEKEY;
                    break;
                case "SCHEDPREF":
                    if (this.CanAutoLoad(name)) {
                        this.LoadByKey();
                    }
                    oReturnValue = this._poolVehicleTypeBaseData.SCHEDPREF;
                    break;
                default:
                    oReturnValue = base.GetDataValue(name);
                    break;
            }
            return oReturnValue;
        }
        
        public static Welririx.Core.Result GetFKRelationships(ref Welririx.Core.Data.RelationPool oFKRelationships) {
            Welririx.Core.Result result = Welririx.Core.Result.Success;
            if ((oFKRelationships.ContainsKey("FK_POOLVEHTYPE_POOLTYPE1") == false)) {
                Welririx.Core.Data.CRelation oFKRelationship1 = new Welririx.Core.Data.CRelation();
                oFKRelationship1.Name = "FK_POOLVEHTYPE_POOLTYPE";
                oFKRelationship1.FromProdFamAndTable = "ResourcesManager.Scheduling.POOLVEHTYPE";
                oFKRelationship1.FromKey = "POOLTYPE";
                oFKRelationship1.ToProdFamAndTable = "ResourcesManager.Scheduling.POOLTYPECODE";
                oFKRelationship1.ToKey = "CODE";
                oFKRelationship1.CommonID = "PoolVehicleTypes";
                oFKRelationships.Add("FK_POOLVEHTYPE_POOLTYPE1", oFKRelationship1);
            }
            return result;
        }
        
        public static Welririx.Core.Result GetSchemaTable(out Welririx.Core.Data.SchemaTable oTable) {
            Welririx.Core.Result oResult = Welririx.Core.Result.Success;
            if ((m_SchemaTable == null)) {
                lock (m_SchemaTableSync) {
                    if ((m_SchemaTable == null)) {
                        oTable = new Welririx.Core.Data.SchemaTable();
                        oTable.Name = "POOLVEHTYPE";
                        oTable.Owner = "ResourcesManager_Scheduling";
                        oTable.CommonID = "PoolVehicleType";
                        oTable.ProductFamily = "ResourcesManager.Scheduling";
                        oTable.HasNullRec = true;
                        oTable.Moniker = "Welririx.ResourcesManager.Scheduling.PoolVehicleType";
                        oTable.TableType = Welririx.Core.Data.TableType.TABLE;
                        Welririx.Core.Data.SchemaColumn aADDBY = new Welririx.Core.Data.SchemaColumn();
                        aADDBY.Name = "ADDBY";
                        aADDBY.CommonID = "AddedBy";
                        aADDBY.DataType = "V";
                        aADDBY.ParentObject = oTable;
                        aADDBY.Length = 30;
                        aADDBY.UseSearchOrder = 0;
                        aADDBY.ShowSearchOrder = 0;
                        aADDBY.DefaultValue = "";
                        aADDBY.HasCheckConstraint = false;
                        oTable.Columns.Add("ADDBY", aADDBY);
                        Welririx.Core.Data.SchemaColumn aADDDTTM = new Welririx.Core.Data.SchemaColumn();
                        aADDDTTM.Name = "ADDDTTM";
                        aADDDTTM.CommonID = "AddedDateTime";
                        aADDDTTM.DataType = "T";
                        aADDDTTM.ParentObject = oTable;
                        aADDDTTM.Length = 0;
                        aADDDTTM.UseSearchOrder = 0;
                        aADDDTTM.ShowSearchOrder = 0;
                        aADDDTTM.DefaultValue = "GETDATE()";
                        aADDDTTM.HasCheckConstraint = false;
                        oTable.Columns.Add("ADDDTTM", aADDDTTM);
                        Welririx.Core.Data.SchemaColumn aDESCRIPTION = new Welririx.Core.Data.SchemaColumn();
                        aDESCRIPTION.Name = "DESCRIPTION";
                        aDESCRIPTION.CommonID = "Description";
                        aDESCRIPTION.DataType = "V";
                        aDESCRIPTION.ParentObject = oTable;
                        aDESCRIPTION.Length = 300;
                        aDESCRIPTION.UseSearchOrder = 3;
                        aDESCRIPTION.ShowSearchOrder = 3;
                        aDESCRIPTION.DefaultValue = "";
                        aDESCRIPTION.HasCheckConstraint = false;
                        oTable.Columns.Add("DESCRIPTION", aDESCRIPTION);
                        Welririx.Core.Data.SchemaColumn aEFFDATE = new Welririx.Core.Data.SchemaColumn();
                        aEFFDATE.Name = "EFFDATE";
                        aEFFDATE.CommonID = "EffectiveDate";
                        aEFFDATE.DataType = "T";
                        aEFFDATE.ParentObject = oTable;
                        aEFFDATE.Length = 0;
                        aEFFDATE.UseSearchOrder = 0;
                        aEFFDATE.ShowSearchOrder = 0;
                        aEFFDATE.DefaultValue = "";
                        aEFFDATE.HasCheckConstraint = false;
                        oTable.Columns.Add("EFFDATE", aEFFDATE);
                        Welririx.Core.Data.SchemaColumn aEXPDATE = new Welririx.Core.Data.SchemaColumn();
                        aEXPDATE.Name = "EXPDATE";
                        aEXPDATE.CommonID = "ExpireDate";
                        aEXPDATE.DataType = "T";
                        aEXPDATE.ParentObject = oTable;
                        aEXPDATE.Length = 0;
                        aEXPDATE.UseSearchOrder = 0;
                        aEXPDATE.ShowSearchOrder = 0;
                        aEXPDATE.DefaultValue = "";
                        aEXPDATE.HasCheckConstraint = false;
                        oTable.Columns.Add("EXPDATE", aEXPDATE);
                        Welririx.Core.Data.SchemaColumn aMODBY = new Welririx.Core.Data.SchemaColumn();
                        aMODBY.Name = "MODBY";
                        aMODBY.CommonID = "LastModifiedBy";
                        aMODBY.DataType = "V";
                        aMODBY.ParentObject = oTable;
                        aMODBY.Length = 30;
                        aMODBY.UseSearchOrder = 0;
                        aMODBY.ShowSearchOrder = 0;
                        aMODBY.DefaultValue = "";
                        aMODBY.HasCheckConstraint = false;
                        oTable.Columns.Add("MODBY", aMODBY);
                        Welririx.Core.Data.SchemaColumn aMODDTTM = new Welririx.Core.Data.SchemaColumn();
                        aMODDTTM.Name = "MODDTTM";
                        aMODDTTM.CommonID = "LastModifiedDateTime";
                        aMODDTTM.DataType = "T";
                        aMODDTTM.ParentObject = oTable;
                        aMODDTTM.Length = 0;
                        aMODDTTM.UseSearchOrder = 0;
                        aMODDTTM.ShowSearchOrder = 0;
                        aMODDTTM.DefaultValue = "";
                        aMODDTTM.HasCheckConstraint = false;
                        oTable.Columns.Add("MODDTTM", aMODDTTM);
                        Welririx.Core.Data.SchemaColumn aPOOLID = new Welririx.Core.Data.SchemaColumn();
                        aPOOLID.Name = "POOLID";
                        aPOOLID.CommonID = "PoolID";
                        aPOOLID.DataType = "V";
                        aPOOLID.ParentObject = oTable;
                        aPOOLID.Length = 20;
                        aPOOLID.UseSearchOrder = 1;
                        aPOOLID.ShowSearchOrder = 1;
                        aPOOLID.DefaultValue = "";
                        aPOOLID.HasCheckConstraint = false;
                        aPOOLID.Key = "UNIQUE";
                        oTable.UniqueConstraintColl.Add("PoolID");
                        oTable.Columns.Add("POOLID", aPOOLID);
                        Welririx.Core.Data.SchemaColumn aPOOLTYPE = new Welririx.Core.Data.SchemaColumn();
                        aPOOLTYPE.Name = "POOLTYPE";
                        aPOOLTYPE.CommonID = "PoolType";
                        aPOOLTYPE.DataType = "V";
                        aPOOLTYPE.ParentObject = oTable;
                        aPOOLTYPE.Length = 10;
                        aPOOLTYPE.UseSearchOrder = 2;
                        aPOOLTYPE.ShowSearchOrder = 2;
                        aPOOLTYPE.DefaultValue = " ";
                        aPOOLTYPE.HasCheckConstraint = false;
                        aPOOLTYPE.FKey = "ResourcesManager.Scheduling.POOLTYPECODE";
                        aPOOLTYPE.FKeyAsCommonID = "ResourcesManager.Scheduling.PoolTypeCode";
                        aPOOLTYPE.FKeyColName = "CODE";
                        oTable.Columns.Add("POOLTYPE", aPOOLTYPE);
                        Welririx.Core.Data.SchemaColumn aPOOLTYPEKEY = new Welririx.Core.Data.SchemaColumn();
                        aPOOLTYPEKEY.Name = "POOLTYPEKEY";
                        aPOOLTYPEKEY.CommonID = "PoolTypeKey";
                        aPOOLTYPEKEY.DataType = "I";
                        aPOOLTYPEKEY.ParentObject = oTable;
                        aPOOLTYPEKEY.Length = 0;
                        aPOOLTYPEKEY.UseSearchOrder = 0;
                        aPOOLTYPEKEY.ShowSearchOrder = 0;
                        aPOOLTYPEKEY.DefaultValue = "";
                        aPOOLTYPEKEY.HasCheckConstraint = false;
                        aPOOLTYPEKEY.Key = "PRIMARY";
                        aPOOLTYPEKEY.RefTable = "ZEQ_POOLVEHTYPE";
                        oTable.PrimaryKeyColl.Add("POOLTYPEKEY");
                        oTable.Columns.Add("POOLTYPEKEY", aPOOLTYPEKEY);
                        Welririx.Core.Data.SchemaColumn aSCHEDPREF = new Welririx.Core.Data.SchemaColumn();
                        aSCHEDPREF.Name = "SCHEDPREF";
                        aSCHEDPREF.CommonID = "SchedulePreference";
                        aSCHEDPREF.DataType = "V";
                        aSCHEDPREF.ParentObject = oTable;
                        aSCHEDPREF.Length = 1;
                        aSCHEDPREF.UseSearchOrder = 0;
                        aSCHEDPREF.ShowSearchOrder = 0;
                        aSCHEDPREF.DefaultValue = "L";
                        aSCHEDPREF.HasCheckConstraint = true;
                        oTable.Columns.Add("SCHEDPREF", aSCHEDPREF);
                        m_SchemaTable = oTable;
                    }
                }
            }
            oTable = m_SchemaTable;
            return oResult;
        }
        
        public static string GetTableNameOfChildCollection(string sFKCommonID) {
            if ((sFKCommonID.CompareTo("PoolVehicles") == 0)) {
                return "ResourcesManager.Scheduling.PoolVehicle";
            }
            return null;
        }
        
        protected override Welririx.Core.Result GetTheSchemaTable(out Welririx.Core.Data.SchemaTable oTable) {
            Welririx.Core.Result oResult = Welririx.Core.Result.Success;
            oTable = null;
            oResult = GetSchemaTable(out oTable);
            if (oResult.IsSuccess) {
                oResult = this.AppendParentClassColumnsToSchema(ref oTable);
            }
            return oResult;
        }
        
        public override Welririx.Core.Result SetDataValue(string name, object value) {
            Welririx.Core.Result oReturnResult = Welririx.Core.Result.Success;
            switch (name.ToUpper()) {
                case "ADDBY":
                    if (this.CanAutoLoad(name)) {
                        this.LoadByKey();
                    }
                    if ((value is string)) {
                        if (((string)(value) != this._poolVehicleTypeBaseData.ADDBY)) {
                            this._poolVehicleTypeBaseData.SetDirty("ADDBY");
                            this._poolVehicleTypeBaseData.ADDBY = ((string)(value));
                            this.InternalOnPropertyChanged("ADDBY", this._poolVehicleTypeBaseData.ADDBY);
                        }
                        if (Welririx.Core.Business.Component.IsEmptyValue(value)) {
                            this._poolVehicleTypeBaseData.SetNull("ADDBY");
                        }
                        else {
                            this._poolVehicleTypeBaseData.SetNotNull("ADDBY");
                        }
                    }
                    else {
                        oReturnResult = new Welririx.Core.Result((long)Welririx.Core.ResultCode.ComponentInvalidValue, Welririx.Core.ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidValue", new string[] {
                                        name,
                                        "System.String",
                                        System.Convert.ToString(value)}));
                    }
                    break;
                case "ADDDTTM":
                    if (this.CanAutoLoad(name)) {
                        this.LoadByKey();
                    }
                    if ((value is System.DateTime)) {
                        if (((System.DateTime)(value) != this._poolVehicleTypeBaseData.ADDDTTM)) {
                            this._poolVehicleTypeBaseData.SetDirty("ADDDTTM");
                            this._poolVehicleTypeBaseData.ADDDTTM = ((System.DateTime)(value));
                            this.InternalOnPropertyChanged("ADDDTTM", this._poolVehicleTypeBaseData.ADDDTTM);
                        }
                        if (Welririx.Core.Business.Component.IsEmptyValue(value)) {
                            this._poolVehicleTypeBaseData.SetNull("ADDDTTM");
                        }
                        else {
                            this._poolVehicleTypeBaseData.SetNotNull("ADDDTTM");
                        }
                    }
                    else {
                        oReturnResult = new Welririx.Core.Result((long)Welririx.Core.ResultCode.ComponentInvalidValue, Welririx.Core.ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidValue", new string[] {
                                        name,
                                        "System.DateTime",
                                        System.Convert.ToString(value)}));
                    }
                    break;
                case "DESCRIPTION":
                    if (this.CanAutoLoad(name)) {
                        this.LoadByKey();
                    }
                    if ((value is string)) {
                        if (((string)(value) != this._poolVehicleTypeBaseData.DESCRIPTION)) {
                            this._poolVehicleTypeBaseData.SetDirty("DESCRIPTION");
                            this._poolVehicleTypeBaseData.DESCRIPTION = ((string)(value));
                            this.InternalOnPropertyChanged("DESCRIPTION", this._poolVehicleTypeBaseData.DESCRIPTION);
                        }
                        if (Welririx.Core.Business.Component.IsEmptyValue(value)) {
                            this._poolVehicleTypeBaseData.SetNull("DESCRIPTION");
                        }
                        else {
                            this._poolVehicleTypeBaseData.SetNotNull("DESCRIPTION");
                        }
                    }
                    else {
                        oReturnResult = new Welririx.Core.Result((long)Welririx.Core.ResultCode.ComponentInvalidValue, Welririx.Core.ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidValue", new string[] {
                                        name,
                                        "System.String",
                                        System.Convert.ToString(value)}));
                    }
                    break;
                case "EFFDATE":
                    if (this.CanAutoLoad(name)) {
                        this.LoadByKey();
                    }
                    if ((value is System.DateTime)) {
                        if (((System.DateTime)(value) != this._poolVehicleTypeBaseData.EFFDATE)) {
                            this._poolVehicleTypeBaseData.SetDirty("EFFDATE");
                            this._poolVehicleTypeBaseData.EFFDATE = ((System.DateTime)(value));
                            this.InternalOnPropertyChanged("EFFDATE", this._poolVehicleTypeBaseData.EFFDATE);
                        }
                        if (Welririx.Core.Business.Component.IsEmptyValue(value)) {
                            this._poolVehicleTypeBaseData.SetNull("EFFDATE");
                        }
                        else {
                            this._poolVehicleTypeBaseData.SetNotNull("EFFDATE");
                        }
                    }
                    else {
                        oReturnResult = new Welririx.Core.Result((long)Welririx.Core.ResultCode.ComponentInvalidValue, Welririx.Core.ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidValue", new string[] {
                                        name,
                                        "System.DateTime",
                                        System.Convert.ToString(value)}));
                    }
                    break;
                case "EXPDATE":
                    if (this.CanAutoLoad(name)) {
                        this.LoadByKey();
                    }
                    if ((value is System.DateTime)) {
                        if (((System.DateTime)(value) != this._poolVehicleTypeBaseData.EXPDATE)) {
                            this._poolVehicleTypeBaseData.SetDirty("EXPDATE");
                            this._poolVehicleTypeBaseData.EXPDATE = ((System.DateTime)(value));
                            this.InternalOnPropertyChanged("EXPDATE", this._poolVehicleTypeBaseData.EXPDATE);
                        }
                        if (Welririx.Core.Business.Component.IsEmptyValue(value)) {
                            this._poolVehicleTypeBaseData.SetNull("EXPDATE");
                        }
                        else {
                            this._poolVehicleTypeBaseData.SetNotNull("EXPDATE");
                        }
                    }
                    else {
                        oReturnResult = new Welririx.Core.Result((long)Welririx.Core.ResultCode.ComponentInvalidValue, Welririx.Core.ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidValue", new string[] {
                                        name,
                                        "System.DateTime",
                                        System.Convert.ToString(value)}));
                    }
                    break;
                case "MODBY":
                    if (this.CanAutoLoad(name)) {
                        this.LoadByKey();
                    }
                    if ((value is string)) {
                        if (((string)(value) != this._poolVehicleTypeBaseData.MODBY)) {
                            this._poolVehicleTypeBaseData.SetDirty("MODBY");
                            this._poolVehicleTypeBaseData.MODBY = ((string)(value));
                            this.InternalOnPropertyChanged("MODBY", this._poolVehicleTypeBaseData.MODBY);
                        }
                        if (Welririx.Core.Business.Component.IsEmptyValue(value)) {
                            this._poolVehicleTypeBaseData.SetNull("MODBY");
                        }
                        else {
                            this._poolVehicleTypeBaseData.SetNotNull("MODBY");
                        }
                    }
                    else {
                        oReturnResult = new Welririx.Core.Result((long)Welririx.Core.ResultCode.ComponentInvalidValue, Welririx.Core.ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidValue", new string[] {
                                        name,
                                        "System.String",
                                        System.Convert.ToString(value)}));
                    }
                    break;
                case "MODDTTM":
                    if (this.CanAutoLoad(name)) {
                        this.LoadByKey();
                    }
                    if ((value is System.DateTime)) {
                        if (((System.DateTime)(value) != this._poolVehicleTypeBaseData.MODDTTM)) {
                            this._poolVehicleTypeBaseData.SetDirty("MODDTTM");
                            this._poolVehicleTypeBaseData.MODDTTM = ((System.DateTime)(value));
                            this.InternalOnPropertyChanged("MODDTTM", this._poolVehicleTypeBaseData.MODDTTM);
                        }
                        if (Welririx.Core.Business.Component.IsEmptyValue(value)) {
                            this._poolVehicleTypeBaseData.SetNull("MODDTTM");
                        }
                        else {
                            this._poolVehicleTypeBaseData.SetNotNull("MODDTTM");
                        }
                    }
                    else {
                        oReturnResult = new Welririx.Core.Result((long)Welririx.Core.ResultCode.ComponentInvalidValue, Welririx.Core.ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidValue", new string[] {
                                        name,
                                        "System.DateTime",
                                        System.Convert.ToString(value)}));
                    }
                    break;
                case "POOLID":
                    if (this.CanAutoLoad(name)) {
                        this.LoadByKey();
                    }
                    if ((value is string)) {
                        if (((string)(value) != this._poolVehicleTypeBaseData.POOLID)) {
                            this._poolVehicleTypeBaseData.SetDirty("POOLID");
                            this.IsValid = false;
                            this._poolVehicleTypeBaseData.POOLID = ((string)(value));
                            this.InternalOnPropertyChanged("POOLID", this._poolVehicleTypeBaseData.POOLID);
                            if (Welririx.Core.Business.Component.IsEmptyValue(value)) {
                                this.SetDataValue("POOLTYPEKEY", Welririx.Core.Business.NullDefault.IntDefault);
                            }
                        }
                        if (Welririx.Core.Business.Component.IsEmptyValue(value)) {
                            this._poolVehicleTypeBaseData.SetNull("POOLID");
                        }
                        else {
                            this._poolVehicleTypeBaseData.SetNotNull("POOLID");
                        }
                    }
                    else {
                        oReturnResult = new Welririx.Core.Result((long)Welririx.Core.ResultCode.ComponentInvalidValue, Welririx.Core.ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidValue", new string[] {
                                        name,
                                        "System.String",
                                        System.Convert.ToString(value)}));
                    }
                    break;
                case "POOLTYPE":
                    if (this.CanAutoLoad(name)) {
                        this.LoadByKey();
                    }
                    if ((value is string)) {
                        if (((string)(value) != this._poolVehicleTypeBaseData.POOLTYPE)) {
                            this._poolVehicleTypeBaseData.SetDirty("POOLTYPE");
                            this._poolVehicleTypeBaseData.POOLTYPE = ((string)(value));
                            this.InternalOnPropertyChanged("POOLTYPE", this._poolVehicleTypeBaseData.POOLTYPE);
                        }
                        if (Welririx.Core.Business.Component.IsEmptyValue(value)) {
                            this._poolVehicleTypeBaseData.SetNull("POOLTYPE");
                        }
                        else {
                            this._poolVehicleTypeBaseData.SetNotNull("POOLTYPE");
                        }
                    }
                    else {
                        oReturnResult = new Welririx.Core.Result((long)Welririx.Core.ResultCode.ComponentInvalidValue, Welririx.Core.ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidValue", new string[] {
                                        name,
                                        "System.String",
                                        System.Convert.ToString(value)}));
                    }
                    break;
                case "POOLTYPEKEY":
                    if ((value is int)) {
                        if (((int)(value) != this._poolVehicleTypeBaseData.POOLTYPEKEY)) {
                            this._poolVehicleTypeBaseData.SetDirty("POOLTYPEKEY");
                            this.IsValid = false;
                            this.IsLoaded = false;
                            this._poolVehicleTypeBaseData.POOLTYPEKEY = ((int)(value));
                            this.NotifyParent();
                            this.InternalOnPropertyChanged("POOLTYPEKEY", this._poolVehicleTypeBaseData.POOLTYPEKEY);
                        }
                        if (Welririx.Core.Business.Component.IsEmptyValue(value)) {
                            this._poolVehicleTypeBaseData.SetNull("POOLTYPEKEY");
                        }
                        else {
                            this._poolVehicleTypeBaseData.SetNotNull("POOLTYPEKEY");
                        }
                    }
                    else {
                        oReturnResult = new Welririx.Core.Result((long)Welririx.Core.ResultCode.ComponentInvalidValue, Welririx.Core.ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidValue", new string[] {
                                        name,
                                        "System.Int32",
                                        System.Convert.ToString(value)}));
                    }
                    break;
                case "SCHEDPREF":
                    if (this.CanAutoLoad(name)) {
                        this.LoadByKey();
                    }
                    if ((value is SchedulePreferences)) {
                        this.SetProperty("SchedulePreference", value);
                    }
                    else if ((value is string)) {
                        if (((string)(value) != this._poolVehicleTypeBaseData.SCHEDPREF)) {
                            this._poolVehicleTypeBaseData.SetDirty("SCHEDPREF");
                            this._poolVehicleTypeBaseData.SCHEDPREF = ((string)(value));
                            this.InternalOnPropertyChanged("SCHEDPREF", this._poolVehicleTypeBaseData.SCHEDPREF);
                        }
                        if (Welririx.Core.Business.Component.IsEmptyValue(value)) {
                            this._poolVehicleTypeBaseData.SetNull("SCHEDPREF");
                        }
                        else {
                            this._poolVehicleTypeBaseData.SetNotNull("SCHEDPREF");
                        }
                    }
                    else {
                        oReturnResult = new Welririx.Core.Result((long)Welririx.Core.ResultCode.ComponentInvalidValue, Welririx.Core.ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidValue", new string[] {
                                        name,
                                        "System.String",
                                        System.Convert.ToString(value)}));
                    }
                    break;
                default:
                    oReturnResult = base.SetDataValue(name, value);
                    break;
            }
            return oReturnResult;
        }
        
        public override void SetDefaultValues() {
            this._poolVehicleTypeBaseData.ADDBY = Welririx.Core.Business.NullDefault.StringDefault;
            this._poolVehicleTypeBaseData.ADDDTTM = Welririx.Core.Business.NullDefault.DateTimeDefault;
            this._poolVehicleTypeBaseData.DESCRIPTION = Welririx.Core.Business.NullDefault.StringDefault;
            this._poolVehicleTypeBaseData.EFFDATE = Welririx.Core.Business.NullDefault.DateTimeDefault;
            this._poolVehicleTypeBaseData.EXPDATE = Welririx.Core.Business.NullDefault.DateTimeDefault;
            this._poolVehicleTypeBaseData.MODBY = Welririx.Core.Business.NullDefault.StringDefault;
            this._poolVehicleTypeBaseData.MODDTTM = Welririx.Core.Business.NullDefault.DateTimeDefault;
            this._poolVehicleTypeBaseData.POOLID = Welririx.Core.Business.NullDefault.StringDefault;
            this._poolVehicleTypeBaseData.POOLTYPE = Welririx.Core.Business.NullDefault.StringDefault;
            this._poolVehicleTypeBaseData.POOLTYPEKEY = Welririx.Core.Business.NullDefault.IntDefault;
            this._poolVehicleTypeBaseData.SCHEDPREF = "L";
            base.SetDefaultValues();
        }
        
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
        public class PoolVehicleTypeBaseData : Welririx.Core.Business.ComponentData<PoolVehicleTypeBaseData> {
            
            public string ADDBY;
            
            public System.DateTime ADDDTTM;
            
            public string DESCRIPTION;
            
            public System.DateTime EFFDATE;
            
            public System.DateTime EXPDATE;
            
            public string MODBY;
            
            public System.DateTime MODDTTM;
            
            public string POOLID;
            
            public string POOLTYPE;
            
            public int POOLTYPEKEY;
            
            public string SCHEDPREF;
            
            public PoolVehicleTypeBaseData() : 
                    base(11) {
            }
            
            public override int GetColumnIndex(string name) {
                int columnIndex = -1;
                switch (name.ToUpper()) {
                    case "ADDBY":
                        columnIndex = 0;
                        break;
                    case "ADDDTTM":
                        columnIndex = 1;
                        break;
                    case "DESCRIPTION":
                        columnIndex = 2;
                        break;
                    case "EFFDATE":
                        columnIndex = 3;
                        break;
                    case "EXPDATE":
                        columnIndex = 4;
                        break;
                    case "MODBY":
                        columnIndex = 5;
                        break;
                    case "MODDTTM":
                        columnIndex = 6;
                        break;
                    case "POOLID":
                        columnIndex = 7;
                        break;
                    case "POOLTYPE":
                        columnIndex = 8;
                        break;
                    case "POOLTYPEKEY":
                        columnIndex = 9;
                        break;
                    case "SCHEDPREF":
                        columnIndex = 10;
                        break;
                }
                return columnIndex;
            }
            
            protected override void Copy(PoolVehicleTypeBaseData from, PoolVehicleTypeBaseData to) {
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
    }
}
