/*
 * Represents one row of the USGGROUPEMP table as a component that links an employee to a usage
 * group and records a job class, keeping every column value in a single nested data object. The
 * typed association properties and the name-based GetDataValue and SetDataValue all read and write
 * that data object, flagging columns dirty or null and raising property-changed notices. Reads and
 * writes of loadable columns first call LoadByKey whenever CanAutoLoad allows it. Setting the
 * employee or group to an empty value resets the primary key to its null default. The validation
 * overrides run the base checks first and then add their own errors. A static, lazily built schema
 * table is shared by all instances, and a static method adds the three foreign-key relations to a
 * caller's pool.
 */
using System;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using System.Xml.Schema;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.Core.Attributes;
using Welririx.Resources;
using Welririx.ResourcesManager.Scheduling;

namespace Welririx.ResourcesManager.Scheduling {
	/// <remarks>
	/// <para>As a convenience, when possible, association properties have been created for relationships. Thus, you should
	/// use the association properties whenever they exist in your programming.</para>
	/// </remarks>
	[global::System.CodeDom.Compiler.GeneratedCode("Component Generator Rev " + global::Welririx.Core.Build.Version, global::Welririx.Core.Build.Version)]
	public abstract class UsageGroupEmployeeBase : LinkComponent, IUsageGroupEmployeeBase, ILinkComponent, INonValidateComponent {
		// -------------------------------------------------------
		// Static Class Fields
		// -------------------------------------------------------
		protected static SchemaTable m_SchemaTable;
		/// <summary>
		/// Lock object for the one-time build of m_SchemaTable in GetSchemaTable. Because it is
		/// static, every instance and thread contends on this same object.
		/// </summary>
		private static System.Object m_SchemaTableSync = new System.Object();
		// -------------------------------------------------------
		// Class Fields
		// -------------------------------------------------------
		private UsageGroupEmployeeBaseData _usageGroupEmployeeBaseData = new UsageGroupEmployeeBaseData();

		// -------------------------------------------------------
		// Constructors
		// -------------------------------------------------------
		public UsageGroupEmployeeBase() : base() {
			// The table name has to be assigned before the DBRef entries below, because each of
			// them is built from m_sTableName.
			m_sTableName = "USGGROUPEMP";
			
			// Add primary key references
			this.KeyColumns.Add(new DBRef(m_sTableName,"GRPEMPKEY"));
			
			// Add alternate key references
			this.IDColumns.Add(new DBRef(m_sTableName,"EMPID"));
			// EMPID and GROUPKEY are registered together as the row's alternate identity, next to
			// the GRPEMPKEY primary key registered above.
			this.IDColumns.Add(new DBRef(m_sTableName,"GROUPKEY"));
			
			// Add auto fill linkages
			this.ParentLinkages.Add(new DBParentLinkage("GROUPKEY", "USGGROUPKEY", "USGGROUPTYPE"));

			// SetDefaultValues
			SetDefaultValues();
		}
		/// <summary>
		/// Deserialization constructor. It repeats the key, identity and parent-linkage setup of
		/// the default constructor, so a change to either constructor must be mirrored in the
		/// other.
		/// </summary>
		public UsageGroupEmployeeBase(SerializationInfo info, StreamingContext context) : base( info, context) {
			m_sTableName = "USGGROUPEMP";
			
			// Add primary key references
			this.KeyColumns.Add(new DBRef(m_sTableName,"GRPEMPKEY"));
			
			// Add alternate key references
			this.IDColumns.Add(new DBRef(m_sTableName,"EMPID"));
			this.IDColumns.Add(new DBRef(m_sTableName,"GROUPKEY"));
			
			// Add auto fill linkages
			this.ParentLinkages.Add(new DBParentLinkage("GROUPKEY", "USGGROUPKEY", "USGGROUPTYPE"));

			// SetDefaultValues
			SetDefaultValues();
		}
		// -------------------------------------------------------
		// Interface Implementations
		// -------------------------------------------------------
		// Implement properties based on columns that exist
		/// <summary>
		/// 직원 정보
		/// </summary>
		/// <remarks>
		/// Default: ' '
		/// </remarks>
		public virtual IEmployee EmployeeID {	// AssociationPropertyRef
			// Ensures the row is loaded, turns an unset EMPID into the column default " ", then
			// asks GetChild for the Employee child with creation enabled.
			get {
				// Not Null, just return
				if(this.CanAutoLoad("EMPID")) {	// make sure the component is properly loaded from the database
					LoadByKey();
				}
				// Automatically creates object upon request
				Result result = null;
				IComponent comp = null;
				// NullDefault.StringDefault marks a column that was never set. It is replaced by
				// the schema default " " and flagged not-null, so the value passed to the child
				// and later saved is that default.
				if(_usageGroupEmployeeBaseData.EMPID == NullDefault.StringDefault) {
					_usageGroupEmployeeBaseData.EMPID = " ";
					_usageGroupEmployeeBaseData.SetNotNull("EMPID");
				}
				result = this.GetChild("Welririx.Resources.Employee", "EmployeeID", ref comp, /* create if does not exist */ true);
				// When the first result entry carries code 30, EMPID is copied into the child's
				// key. Otherwise any child that was returned is treated as the source, and its key
				// is copied back into EMPID with a property-changed notice, even when the value is
				// unchanged.
				if(result[0].Code == 30) {
					((IEmployeeBase)(IEmployee)comp).EmployeeID = _usageGroupEmployeeBaseData.EMPID;
				} else if(comp != null) {
					_usageGroupEmployeeBaseData.EMPID = ((IEmployeeBase)(IEmployee)comp).EmployeeID;
					this.InternalOnPropertyChanged("EMPID", _usageGroupEmployeeBaseData.EMPID);
				}
				return (IEmployee)comp;
			}
			set {
				if(this.CanAutoLoad("EMPID")) {	// make sure the component is properly loaded from the database
					LoadByKey();
				}
				bool bValueChanged = false;
				// A null value counts as a change only when EMPID is set. A non-null value counts
				// when its EmployeeID differs. Example: EMPID "E1" and a value whose ID is "E2"
				// gives dirty EMPID and IsValid false.
				if(value == null && _usageGroupEmployeeBaseData.EMPID != NullDefault.StringDefault ||
					value != null && _usageGroupEmployeeBaseData.EMPID != ((IEmployeeBase)value).EmployeeID) {
					// Mark as changed if this is the case.
					_usageGroupEmployeeBaseData.SetDirty("EMPID");
					bValueChanged = true;
					// Notify of changes
					// Something changed, set the component to be invalid
					this.IsValid = false;
					// must assign new ID if null
					if(IsEmptyValue(value)) {
						// Goes through the GroupEmployeeKey setter rather than the field, so
						// clearing the key also clears IsLoaded and notifies the parent whenever
						// the key had a value.
						this.GroupEmployeeKey = NullDefault.IntDefault;	// set to spawn assigning new ID
					}
				}
				// This test decides whether the child is detached and runs separately from the
				// IsEmptyValue check above. A null value or an employee with an empty ID both
				// store " " rather than the null default.
				if(value == null || ((IEmployeeBase)value).EmployeeID == "") {
					this.RemoveChild("Welririx.Resources.Employee", "EmployeeID");
					_usageGroupEmployeeBaseData.EMPID = " ";
				}
				else {
					this.SetChild("Welririx.Resources.Employee", "EmployeeID", (IComponent)value);
					_usageGroupEmployeeBaseData.EMPID = ((IEmployeeBase)value).EmployeeID;
				}
				// EMPID is flagged not-null after every set, including a detach, because a real
				// value (" " or the child's ID) is always stored.
				_usageGroupEmployeeBaseData.SetNotNull("EMPID");
				// SetChild or RemoveChild and the stored value are refreshed on every call, but
				// the notice is raised only when the comparison above found a change.
				if(bValueChanged) {
					// Notify of changes
					this.InternalOnPropertyChanged("EMPID", _usageGroupEmployeeBaseData.EMPID);
				}
			}
		}
		
		/// <summary>
		/// 매칭 PKEY. Primary Key
		/// </summary>
		public virtual int GroupEmployeeKey {	// SimplePropertyRef
			get {
				// Unlike the other columns, the key is returned without a CanAutoLoad or LoadByKey
				// step, both here and in GetDataValue.
				return _usageGroupEmployeeBaseData.GRPEMPKEY;
			}
			set {
				bool bParentChanged = false;
				bool bValueChanged = false;
				// A different key makes the loaded data stale, so IsValid and IsLoaded are
				// cleared. The parent is notified only after the new value is stored.
				if(_usageGroupEmployeeBaseData.GRPEMPKEY != value) {
					// Mark as changed if this is the case.
					_usageGroupEmployeeBaseData.SetDirty("GRPEMPKEY");
					bValueChanged = true;
					// Something changed, set the component to be invalid
					this.IsValid = false;
					this.IsLoaded = false;
					bParentChanged = true;	// notify parent, value host chain
				}
				// Empty values are normalised to NullDefault.IntDefault and flagged null.
				// CheckAllRequired reports an error when IsNull is true for this column and the
				// row is not being deleted.
				if(IsEmptyValue(value)) {
					_usageGroupEmployeeBaseData.SetNull("GRPEMPKEY");
					_usageGroupEmployeeBaseData.GRPEMPKEY = NullDefault.IntDefault;
				}
				else {
					_usageGroupEmployeeBaseData.SetNotNull("GRPEMPKEY");
					_usageGroupEmployeeBaseData.GRPEMPKEY = value;
				}
				// NotifyParent runs before the property-changed notice, and both run only after
				// the field and its null flag are final.
				if(bParentChanged) {
					// Notify of changes
					this.NotifyParent();
				}
				if(bValueChanged) {
					// Notify of changes
					this.InternalOnPropertyChanged("GRPEMPKEY", _usageGroupEmployeeBaseData.GRPEMPKEY);
				}
			}
		}
		
		/// <summary>
		/// 직군 분류 - from EMPJOBCLASSTYPE 
		/// </summary>
		/// <remarks>
		/// Default: ' '
		/// </remarks>
		public virtual IJobClass JobClass {	// AssociationPropertyRef
			// Same load, default, fetch-or-create and sync sequence as EmployeeID, applied to the
			// JOBCLASS column and the job class Code.
			get {
				// Not Null, just return
				if(this.CanAutoLoad("JOBCLASS")) {	// make sure the component is properly loaded from the database
					LoadByKey();
				}
				// Automatically creates object upon request
				Result result = null;
				IComponent comp = null;
				if(_usageGroupEmployeeBaseData.JOBCLASS == NullDefault.StringDefault) {
					_usageGroupEmployeeBaseData.JOBCLASS = " ";
					_usageGroupEmployeeBaseData.SetNotNull("JOBCLASS");
				}
				result = this.GetChild("Welririx.Resources.JobClass", "JobClass", ref comp, /* create if does not exist */ true);
				if(result[0].Code == 30) {
					((IComponentCode)(IJobClass)comp).Code = _usageGroupEmployeeBaseData.JOBCLASS;
				} else if(comp != null) {
					_usageGroupEmployeeBaseData.JOBCLASS = ((IComponentCode)(IJobClass)comp).Code;
					this.InternalOnPropertyChanged("JOBCLASS", _usageGroupEmployeeBaseData.JOBCLASS);
				}
				return (IJobClass)comp;
			}
			set {
				if(this.CanAutoLoad("JOBCLASS")) {	// make sure the component is properly loaded from the database
					LoadByKey();
				}
				bool bValueChanged = false;
				// Unlike the EmployeeID and UsageGroup setters, a change here only marks JOBCLASS
				// dirty. It neither clears IsValid nor touches the primary key.
				if(value == null && _usageGroupEmployeeBaseData.JOBCLASS != NullDefault.StringDefault ||
					value != null && _usageGroupEmployeeBaseData.JOBCLASS != ((IComponentCode)value).Code) {
					// Mark as changed if this is the case.
					_usageGroupEmployeeBaseData.SetDirty("JOBCLASS");
					bValueChanged = true;
					// Notify of changes
				}
				// A null job class or one with an empty Code detaches the child and stores the
				// default " ".
				if(value == null || ((IComponentCode)value).Code == "") {
					this.RemoveChild("Welririx.Resources.JobClass", "JobClass");
					_usageGroupEmployeeBaseData.JOBCLASS = " ";
				}
				else {
					this.SetChild("Welririx.Resources.JobClass", "JobClass", (IComponent)value);
					_usageGroupEmployeeBaseData.JOBCLASS = ((IComponentCode)value).Code;
				}
				_usageGroupEmployeeBaseData.SetNotNull("JOBCLASS");
				if(bValueChanged) {
					// Notify of changes
					this.InternalOnPropertyChanged("JOBCLASS", _usageGroupEmployeeBaseData.JOBCLASS);
				}
			}
		}
		
		/// <summary>
		/// 사용 그룹 분류
		/// </summary>
		/// <remarks>
		/// Default: 1
		/// </remarks>
		public virtual IUsageGroupType UsageGroup {	// AssociationPropertyRef
			// Same pattern as EmployeeID, but for an integer key whose schema default is 1.
			get {
				// Not Null, just return
				if(this.CanAutoLoad("GROUPKEY")) {	// make sure the component is properly loaded from the database
					LoadByKey();
				}
				// Automatically creates object upon request
				Result result = null;
				IComponent comp = null;
				// An unset integer column (NullDefault.IntDefault) is replaced by the schema
				// default 1 before the child is looked up.
				if(_usageGroupEmployeeBaseData.GROUPKEY == NullDefault.IntDefault) {
					_usageGroupEmployeeBaseData.GROUPKEY = 1;
					_usageGroupEmployeeBaseData.SetNotNull("GROUPKEY");
				}
				result = this.GetChild("Welririx.ResourcesManager.Scheduling.UsageGroupType", "UsageGroup", ref comp, /* create if does not exist */ true);
				// With code 30 in the first result entry, GROUPKEY is pushed into the new
				// UsageGroupType. Otherwise the returned child's UsageGroupKey overwrites
				// GROUPKEY.
				if(result[0].Code == 30) {
					((IUsageGroupTypeBase)(IUsageGroupType)comp).UsageGroupKey = _usageGroupEmployeeBaseData.GROUPKEY;
				} else if(comp != null) {
					_usageGroupEmployeeBaseData.GROUPKEY = ((IUsageGroupTypeBase)(IUsageGroupType)comp).UsageGroupKey;
					this.InternalOnPropertyChanged("GROUPKEY", _usageGroupEmployeeBaseData.GROUPKEY);
				}
				return (IUsageGroupType)comp;
			}
			set {
				if(this.CanAutoLoad("GROUPKEY")) {	// make sure the component is properly loaded from the database
					LoadByKey();
				}
				bool bValueChanged = false;
				// Example: GROUPKEY 3 and a value with key 5 gives dirty GROUPKEY and IsValid
				// false. The primary key is reset only if IsEmptyValue judges the new value empty.
				if(value == null && _usageGroupEmployeeBaseData.GROUPKEY != NullDefault.IntDefault ||
					value != null && _usageGroupEmployeeBaseData.GROUPKEY != ((IUsageGroupTypeBase)value).UsageGroupKey) {
					// Mark as changed if this is the case.
					_usageGroupEmployeeBaseData.SetDirty("GROUPKEY");
					bValueChanged = true;
					// Notify of changes
					// Something changed, set the component to be invalid
					this.IsValid = false;
					// must assign new ID if null
					if(IsEmptyValue(value)) {
						this.GroupEmployeeKey = NullDefault.IntDefault;	// set to spawn assigning new ID
					}
				}
				// A null group or one whose key is 0 detaches the child and stores 1. After the
				// detach, GROUPKEY therefore reads 1, not the null default.
				if(value == null || ((IUsageGroupTypeBase)value).UsageGroupKey == 0) {
					this.RemoveChild("Welririx.ResourcesManager.Scheduling.UsageGroupType", "UsageGroup");
					_usageGroupEmployeeBaseData.GROUPKEY = 1;
				}
				else {
					this.SetChild("Welririx.ResourcesManager.Scheduling.UsageGroupType", "UsageGroup", (IComponent)value);
					_usageGroupEmployeeBaseData.GROUPKEY = ((IUsageGroupTypeBase)value).UsageGroupKey;
				}
				_usageGroupEmployeeBaseData.SetNotNull("GROUPKEY");
				if(bValueChanged) {
					// Notify of changes
					this.InternalOnPropertyChanged("GROUPKEY", _usageGroupEmployeeBaseData.GROUPKEY);
				}
			}
		}
		
		#region Component Overrides
		// -------------------------------------------------------
		// Component Overrides
		// -------------------------------------------------------
		/// <summary>
		/// Gets the Solutions System License that this class requires for operation.
		/// </summary>
		public override string SystemLicense {
			get {
				// This component reports an empty license string.
				return "";
			}
		}
		#endregion
		// -------------------------------------------------------
		// Data Related methods
		// User can customize these
		// -------------------------------------------------------
		[ClientVisibility(ClientVisibility.VisibilityLevel.PRIVATE)]
		public override IComponentData UnderlyingDataStore { get { return _usageGroupEmployeeBaseData; } }
		// Validity checking
		protected override Result CheckAllRequired() {
			// Starts from the base class result and appends to it, so earlier errors are kept.
			Result result=Result.Success;
			Result resultTmp=Result.Success;
			result = base.CheckAllRequired();
			// A missing primary key is an error (6635004) in every status except DELETE. The
			// message is localized with the property and component names.
			if(this.IsNull("GRPEMPKEY") && base.ComponentStatus != ComponentProcessStatus.DELETE) {
				result = result.Add(new Result(6635004, ResultSeverity.ERROR_ERROR, base.LoadLocalString("Component_ErrorRequired", new string[]{"GroupEmployeeKey","UsageGroupEmployee"})));
			}
			return result;
		}
		/// <summary>
		/// Validates each of the three associations in turn, and every error is appended to one
		/// combined result. Reading each property can trigger LoadByKey and create the child
		/// through GetChild, and the property is read several times per block.
		/// </summary>
		protected override Result CheckChildrenInDatabase() {
			Result result= Result.Success;
			Result childResult=Result.Success;
			result = base.CheckChildrenInDatabase();
			
			// On a CheckInDatabase failure, a component error and the child's own result are both
			// added. On success, error 2029 is added only when the column is dirty, the child is
			// loaded, and IsEffective is false.
			if(this.EmployeeID != null) {
				childResult = this.EmployeeID.CheckInDatabase();
				if (!childResult.IsSuccess) {
					result = result.Add(new Result(6635001,ResultSeverity.ERROR_ERROR,base.LoadLocalString("Component_ErrorInvalidRecord",new string[] {"EmployeeID"})));
					result = result.Add(childResult);
				}
				else {
					if (this.IsDirty("EMPID") && !this.EmployeeID.IsEffective && ((IReadOnlyComponent)this.EmployeeID).IsLoaded) {
						result = result.Add(new Result(2029,ResultSeverity.ERROR_ERROR,base.LoadLocalString("Component_ErrorNotEffective",new string[] {"EmployeeID"})));
					} else {
						// Self-assignment runs the setter, which calls SetChild again and rewrites
						// EMPID from the child's ID. The getter above has normally already synced
						// them, so no dirty flag results.
						this.EmployeeID = this.EmployeeID;
					}
				}
			}
			
			if(this.JobClass != null) {
				childResult = this.JobClass.CheckInDatabase();
				if (!childResult.IsSuccess) {
					result = result.Add(new Result(6635005,ResultSeverity.ERROR_ERROR,base.LoadLocalString("Component_ErrorInvalidRecord",new string[] {"JobClass"})));
					result = result.Add(childResult);
				}
				else {
					if (this.IsDirty("JOBCLASS") && !this.JobClass.IsEffective && ((IReadOnlyComponent)this.JobClass).IsLoaded) {
						result = result.Add(new Result(2029,ResultSeverity.ERROR_ERROR,base.LoadLocalString("Component_ErrorNotEffective",new string[] {"JobClass"})));
					} else {
						// Same self-assignment as for EmployeeID, re-attaching the job class child
						// and refreshing JOBCLASS from its Code.
						this.JobClass = this.JobClass;
					}
				}
			}
			
			if(this.UsageGroup != null) {
				childResult = this.UsageGroup.CheckInDatabase();
				if (!childResult.IsSuccess) {
					result = result.Add(new Result(6635003,ResultSeverity.ERROR_ERROR,base.LoadLocalString("Component_ErrorInvalidRecord",new string[] {"UsageGroup"})));
					result = result.Add(childResult);
				}
				else {
					if (this.IsDirty("GROUPKEY") && !this.UsageGroup.IsEffective && ((IReadOnlyComponent)this.UsageGroup).IsLoaded) {
						result = result.Add(new Result(2029,ResultSeverity.ERROR_ERROR,base.LoadLocalString("Component_ErrorNotEffective",new string[] {"UsageGroup"})));
					} else {
						// Same self-assignment, re-attaching the usage group child and refreshing
						// GROUPKEY from its UsageGroupKey.
						this.UsageGroup = this.UsageGroup;
					}
				}
			}
			return result;
		}
	
		/// <summary>
		/// Returns the raw boxed field. Unlike the association getters, it does not substitute " "
		/// or 1 for null defaults and does not touch child components.
		/// </summary>
		public override object GetDataValue(string name) {
			object objResult = null;
			// ToUpper makes the lookup case-insensitive, so "empid" and "EMPID" read the same
			// column.
			switch(name.ToUpper()) {
				case "ADDBY": // Added By
					if(this.CanAutoLoad(name)) {	// make sure the component is properly loaded from the database
						LoadByKey();
					}
					objResult = _usageGroupEmployeeBaseData.ADDBY;
					break;
				case "ADDDTTM": // Added Date/Time
					if(this.CanAutoLoad(name)) {	// make sure the component is properly loaded from the database
						LoadByKey();
					}
					objResult = _usageGroupEmployeeBaseData.ADDDTTM;
					break;
				case "EMPID": // Employee
					if(this.CanAutoLoad(name)) {	// make sure the component is properly loaded from the database
						LoadByKey();
					}
					objResult = _usageGroupEmployeeBaseData.EMPID;
					break;
				case "GROUPKEY": // Usage Group
					if(this.CanAutoLoad(name)) {	// make sure the component is properly loaded from the database
						LoadByKey();
					}
					objResult = _usageGroupEmployeeBaseData.GROUPKEY;
					break;
				case "GRPEMPKEY": // 그룹 직원 인덱스
					// The key is read without an auto-load check, matching the GroupEmployeeKey
					// getter.
					objResult = _usageGroupEmployeeBaseData.GRPEMPKEY;
					break;
				case "JOBCLASS": // Job Class
					if(this.CanAutoLoad(name)) {	// make sure the component is properly loaded from the database
						LoadByKey();
					}
					objResult = _usageGroupEmployeeBaseData.JOBCLASS;
					break;
				case "MODBY": // Last Modified By
					if(this.CanAutoLoad(name)) {	// make sure the component is properly loaded from the database
						LoadByKey();
					}
					objResult = _usageGroupEmployeeBaseData.MODBY;
					break;
				case "MODDTTM": // Last Modified Date/Time
					if(this.CanAutoLoad(name)) {	// make sure the component is properly loaded from the database
						LoadByKey();
					}
					objResult = _usageGroupEmployeeBaseData.MODDTTM;
					break;
				default:
					// Names that are not columns of this table are passed to the base class.
					objResult = base.GetDataValue(name);
					break;
			}
			return objResult;	
		}
	
		/// <summary>
		/// Adds the employee, job class and usage group foreign keys, each from this table to its
		/// target table and key column. The pool keys are the relation names with a "1" suffix, so
		/// repeated calls add nothing. The shown code always returns Success.
		/// </summary>
		public static Result GetFKRelationships(ref RelationPool oFKRelationships) {
			Result result = Result.Success;
			
			if(!oFKRelationships.ContainsKey("FK_USGGROUPEMP_EMP1")) {
				CRelation toUsageGroupEmployee = new CRelation();
				toUsageGroupEmployee.Name = "FK_USGGROUPEMP_EMP";
				toUsageGroupEmployee.FromProdFamAndTable = "ResourcesManager.Scheduling.USGGROUPEMP";
				toUsageGroupEmployee.FromKey = "EMPID";
				toUsageGroupEmployee.ToProdFamAndTable = "Resources.EMPLOYEE";
				toUsageGroupEmployee.ToKey = "EMPID";
				toUsageGroupEmployee.CommonID = "UsageGroupEmployees";
				oFKRelationships.Add("FK_USGGROUPEMP_EMP1", toUsageGroupEmployee);
			}
			
			if(!oFKRelationships.ContainsKey("FK_USGGROUPEMP_JOBCLASS1")) {
				CRelation toUsageGroupEmployee = new CRelation();
				toUsageGroupEmployee.Name = "FK_USGGROUPEMP_JOBCLASS";
				toUsageGroupEmployee.FromProdFamAndTable = "ResourcesManager.Scheduling.USGGROUPEMP";
				toUsageGroupEmployee.FromKey = "JOBCLASS";
				toUsageGroupEmployee.ToProdFamAndTable = "Resources.EMPJOBCLASSTYPE";
				toUsageGroupEmployee.ToKey = "CODE";
				toUsageGroupEmployee.CommonID = "UsageGroupEmployees";
				oFKRelationships.Add("FK_USGGROUPEMP_JOBCLASS1", toUsageGroupEmployee);
			}
			
			if(!oFKRelationships.ContainsKey("FK_USGGROUPEMP_GRP1")) {
				CRelation toUsageGroupEmployee = new CRelation();
				toUsageGroupEmployee.Name = "FK_USGGROUPEMP_GRP";
				toUsageGroupEmployee.FromProdFamAndTable = "ResourcesManager.Scheduling.USGGROUPEMP";
				toUsageGroupEmployee.FromKey = "GROUPKEY";
				toUsageGroupEmployee.ToProdFamAndTable = "ResourcesManager.Scheduling.USGGROUPTYPE";
				toUsageGroupEmployee.ToKey = "USGGROUPKEY";
				toUsageGroupEmployee.CommonID = "UsageGroupEmployees";
				oFKRelationships.Add("FK_USGGROUPEMP_GRP1", toUsageGroupEmployee);
			}
			return result;
		}
		/// <summary>
		/// Double-checked locking. The outer test skips the lock once the table exists, and the
		/// inner test stops a second thread that waited on the lock from building it again. Every
		/// path leaves oTable pointing at the shared cached instance.
		/// </summary>
		public static Result GetSchemaTable(out SchemaTable oTable) {
			Result result = Result.Success;
			if(m_SchemaTable == null) {
				lock(m_SchemaTableSync) {
					if(m_SchemaTable == null) {
						oTable = new SchemaTable();
						oTable.Name = "USGGROUPEMP";
						oTable.Owner = "ResourcesManager_Scheduling";
						oTable.CommonID = "UsageGroupEmployee";
						oTable.ProductFamily = "ResourcesManager.Scheduling";
						oTable.HasNullRec = true;
						oTable.Moniker = "Welririx.ResourcesManager.Scheduling.UsageGroupEmployee";
						oTable.TableType = (TableType) 76;
						SchemaColumn column;
						column = new SchemaColumn();
						column.Name = "ADDBY";
						column.CommonID = "AddedBy";
						column.DataType = "V";
						column.ParentObject = oTable;
						column.Length = 30;
						column.UseSearchOrder = 0;
						column.ShowSearchOrder = 0;
						column.DefaultValue = "";
						column.HasCheckConstraint = false;
						oTable.Columns.Add("ADDBY", column);
						column = new SchemaColumn();
						column.Name = "ADDDTTM";
						column.CommonID = "AddedDateTime";
						column.DataType = "T";
						column.ParentObject = oTable;
						column.Length = 0;
						column.UseSearchOrder = 0;
						column.ShowSearchOrder = 0;
						column.DefaultValue = "GETDATE()";
						column.HasCheckConstraint = false;
						oTable.Columns.Add("ADDDTTM", column);
						column = new SchemaColumn();
						column.Name = "EMPID";
						column.CommonID = "EmployeeID";
						column.DataType = "V";
						column.ParentObject = oTable;
						column.Length = 12;
						column.UseSearchOrder = 0;
						column.ShowSearchOrder = 0;
						column.DefaultValue = " ";
						column.HasCheckConstraint = false;
						column.FKey = "Resources.EMPLOYEE";
						column.FKeyAsCommonID = "Resources.Employee";
						column.FKeyColName = "EMPID";
						// EMPID and GROUPKEY are each marked UNIQUE and listed in
						// UniqueConstraintColl under their common IDs, matching the two IDColumns
						// registered in the constructors.
						column.Key = "UNIQUE";
						oTable.UniqueConstraintColl.Add("EmployeeID");
						oTable.Columns.Add("EMPID", column);
						column = new SchemaColumn();
						column.Name = "GRPEMPKEY";
						column.CommonID = "GroupEmployeeKey";
						column.DataType = "I";
						column.ParentObject = oTable;
						column.Length = 0;
						column.UseSearchOrder = 0;
						column.ShowSearchOrder = 0;
						column.DefaultValue = "";
						column.HasCheckConstraint = false;
						// GRPEMPKEY is the single primary-key column, tied to the reference table
						// named in RefTable.
						column.Key = "PRIMARY";
						column.RefTable = "ZEQ_USGGROUPEMP";
						oTable.PrimaryKeyColl.Add("GRPEMPKEY");
						oTable.Columns.Add("GRPEMPKEY", column);
						column = new SchemaColumn();
						column.Name = "JOBCLASS";
						column.CommonID = "JobClass";
						column.DataType = "V";
						column.ParentObject = oTable;
						column.Length = 10;
						column.UseSearchOrder = 0;
						column.ShowSearchOrder = 0;
						column.DefaultValue = " ";
						column.HasCheckConstraint = false;
						column.FKey = "Resources.EMPJOBCLASSTYPE";
						column.FKeyAsCommonID = "Resources.JobClass";
						column.FKeyColName = "CODE";
						oTable.Columns.Add("JOBCLASS", column);
						column = new SchemaColumn();
						column.Name = "MODBY";
						column.CommonID = "LastModifiedBy";
						column.DataType = "V";
						column.ParentObject = oTable;
						column.Length = 30;
						column.UseSearchOrder = 0;
						column.ShowSearchOrder = 0;
						column.DefaultValue = "";
						column.HasCheckConstraint = false;
						oTable.Columns.Add("MODBY", column);
						column = new SchemaColumn();
						column.Name = "MODDTTM";
						column.CommonID = "LastModifiedDateTime";
						column.DataType = "T";
						column.ParentObject = oTable;
						column.Length = 0;
						column.UseSearchOrder = 0;
						column.ShowSearchOrder = 0;
						column.DefaultValue = "";
						column.HasCheckConstraint = false;
						oTable.Columns.Add("MODDTTM", column);
						column = new SchemaColumn();
						column.Name = "GROUPKEY";
						column.CommonID = "UsageGroup";
						column.DataType = "I";
						column.ParentObject = oTable;
						column.Length = 0;
						column.UseSearchOrder = 0;
						column.ShowSearchOrder = 0;
						// The default "1" here is the same value the UsageGroup getter and setter
						// store when no group is set.
						column.DefaultValue = "1";
						column.HasCheckConstraint = false;
						column.FKey = "ResourcesManager.Scheduling.USGGROUPTYPE";
						column.FKeyAsCommonID = "ResourcesManager.Scheduling.UsageGroupType";
						column.FKeyColName = "USGGROUPKEY";
						column.Key = "UNIQUE";
						oTable.UniqueConstraintColl.Add("UsageGroup");
						oTable.Columns.Add("GROUPKEY", column);
						// The static field is assigned only after every column has been added.
						m_SchemaTable = oTable;
					}// end if
				}// end lock
			}// end if
			oTable = m_SchemaTable;
			return result;
		}
		
		/// <summary>
		/// Returns null for every input, because this table maps no FK common ID to a child
		/// collection.
		/// </summary>
		public static string GetTableNameOfChildCollection( string sFKCommonID) {
			switch(sFKCommonID) { 
				default:
					return null;
			}
		}
	
		/// <summary>
		/// Combines the shared static schema with the parent class columns. The parent columns are
		/// appended only when the static lookup succeeded.
		/// </summary>
		protected override Result GetTheSchemaTable(out SchemaTable oTable) {
			Result result = Result.Success;
			oTable = null;
			result = GetSchemaTable(out oTable);
			if(result.IsSuccess) {
				result = AppendParentClassColumnsToSchema(ref oTable);
			}
			return result;
		}
		
		/// <summary>
		/// Writes a column by name, case-insensitively. Each case type-checks the value first. A
		/// wrong type returns a fatal ComponentInvalidValue result naming the column, the expected
		/// type and the value text, and leaves the data untouched. Example: passing 5L for
		/// "GROUPKEY" fails because a long is not an int.
		/// </summary>
		public override Result SetDataValue(string name, object value) {
			Result result = Result.Success;
			switch(name.ToUpper()) {
				case "ADDBY": // Added By
					if(this.CanAutoLoad(name)) {	// make sure the component is properly loaded from the database
						LoadByKey();
					}
					// Only a differing value is marked dirty, stored and announced. The null flag
					// below is then set from IsEmptyValue on every successful call.
					if(value is string) {
						if((string)value != _usageGroupEmployeeBaseData.ADDBY) {
							_usageGroupEmployeeBaseData.SetDirty("ADDBY");
							_usageGroupEmployeeBaseData.ADDBY = (string)value;
							// Notify of changes
							this.InternalOnPropertyChanged("ADDBY", _usageGroupEmployeeBaseData.ADDBY);
						}
						if(IsEmptyValue(value)) {
							_usageGroupEmployeeBaseData.SetNull("ADDBY");
						} else {
							_usageGroupEmployeeBaseData.SetNotNull("ADDBY");
						}
					} else  {
						result = new Result((long)ResultCode.ComponentInvalidValue, ResultSeverity.ERROR_FATAL, this.LoadLocalString("Component_ErrorInvalidValue", new string[]{name,typeof(string).ToString(),Convert.ToString(value)}));
					}
					break;
				case "ADDDTTM": // Added Date/Time
					if(this.CanAutoLoad(name)) {	// make sure the component is properly loaded from the database
						LoadByKey();
					}
					if(value is DateTime) {
						if((DateTime)value != _usageGroupEmployeeBaseData.ADDDTTM) {
							_usageGroupEmployeeBaseData.SetDirty("ADDDTTM");
							_usageGroupEmployeeBaseData.ADDDTTM = (DateTime)value;
							// Notify of changes
							this.InternalOnPropertyChanged("ADDDTTM", _usageGroupEmployeeBaseData.ADDDTTM);
						}
						if(IsEmptyValue(value)) {
							_usageGroupEmployeeBaseData.SetNull("ADDDTTM");
						} else {
							_usageGroupEmployeeBaseData.SetNotNull("ADDDTTM");
						}
					} else  {
						result = new Result((long)ResultCode.ComponentInvalidValue, ResultSeverity.ERROR_FATAL, this.LoadLocalString("Component_ErrorInvalidValue", new string[]{name,typeof(DateTime).ToString(),Convert.ToString(value)}));
					}
					break;
				case "EMPID": // Employee
					if(this.CanAutoLoad(name)) {	// make sure the component is properly loaded from the database
						LoadByKey();
					}
					// Unlike the EmployeeID setter, this stores the string as given, with no " "
					// substitution and no SetChild or RemoveChild on the Employee child.
					if(value is string) {
						if((string)value != _usageGroupEmployeeBaseData.EMPID) {
							_usageGroupEmployeeBaseData.SetDirty("EMPID");

							// Something changed, set the component to be invalid
							this.IsValid = false;
							_usageGroupEmployeeBaseData.EMPID = (string)value;
							// Notify of changes
							this.InternalOnPropertyChanged("EMPID", _usageGroupEmployeeBaseData.EMPID);
							if(IsEmptyValue(value)) {
								// Recursive call into the GRPEMPKEY case. That case stores
								// NullDefault.IntDefault and, if the key had a value, clears
								// IsValid and IsLoaded and notifies the parent.
								SetDataValue("GRPEMPKEY", NullDefault.IntDefault);	// must assign the PK
							}
						}
						// The EMPID null flag is set only after the key reset above, and it is set
						// even when the value did not change.
						if(IsEmptyValue(value)) {
							_usageGroupEmployeeBaseData.SetNull("EMPID");
						} else {
							_usageGroupEmployeeBaseData.SetNotNull("EMPID");
						}
					} else  {
						result = new Result((long)ResultCode.ComponentInvalidValue, ResultSeverity.ERROR_FATAL, this.LoadLocalString("Component_ErrorInvalidValue", new string[]{name,typeof(string).ToString(),Convert.ToString(value)}));
					}
					break;
				case "GROUPKEY": // Usage Group
					if(this.CanAutoLoad(name)) {	// make sure the component is properly loaded from the database
						LoadByKey();
					}
					// The value must be boxed int exactly. Other numeric types take the error
					// branch.
					if(value is int) {
						if((int)value != _usageGroupEmployeeBaseData.GROUPKEY) {
							_usageGroupEmployeeBaseData.SetDirty("GROUPKEY");

							// Something changed, set the component to be invalid
							this.IsValid = false;
							_usageGroupEmployeeBaseData.GROUPKEY = (int)value;
							// Notify of changes
							this.InternalOnPropertyChanged("GROUPKEY", _usageGroupEmployeeBaseData.GROUPKEY);
							if(IsEmptyValue(value)) {
								SetDataValue("GRPEMPKEY", NullDefault.IntDefault);	// must assign the PK
							}
						}
						if(IsEmptyValue(value)) {
							_usageGroupEmployeeBaseData.SetNull("GROUPKEY");
						} else {
							_usageGroupEmployeeBaseData.SetNotNull("GROUPKEY");
						}
					} else  {
						result = new Result((long)ResultCode.ComponentInvalidValue, ResultSeverity.ERROR_FATAL, this.LoadLocalString("Component_ErrorInvalidValue", new string[]{name,typeof(int).ToString(),Convert.ToString(value)}));
					}
					break;
				case "GRPEMPKEY": // 그룹 직원 인덱스
					// No auto-load for the key. A change clears IsValid and IsLoaded and notifies
					// the parent before the property-changed notice.
					if(value is int) {
						if((int)value != _usageGroupEmployeeBaseData.GRPEMPKEY) {
							_usageGroupEmployeeBaseData.SetDirty("GRPEMPKEY");
							// Something changed, set the component to be invalid
							this.IsValid = false;
							this.IsLoaded = false;
							_usageGroupEmployeeBaseData.GRPEMPKEY = (int)value;
							// Notify of changes
							this.NotifyParent();
							this.InternalOnPropertyChanged("GRPEMPKEY", _usageGroupEmployeeBaseData.GRPEMPKEY);
						}
						if(IsEmptyValue(value)) {
							_usageGroupEmployeeBaseData.SetNull("GRPEMPKEY");
						} else {
							_usageGroupEmployeeBaseData.SetNotNull("GRPEMPKEY");
						}
					} else  {
						result = new Result((long)ResultCode.ComponentInvalidValue, ResultSeverity.ERROR_FATAL, this.LoadLocalString("Component_ErrorInvalidValue", new string[]{name,typeof(int).ToString(),Convert.ToString(value)}));
					}
					break;
				case "JOBCLASS": // Job Class
					if(this.CanAutoLoad(name)) {	// make sure the component is properly loaded from the database
						LoadByKey();
					}
					if(value is string) {
						if((string)value != _usageGroupEmployeeBaseData.JOBCLASS) {
							_usageGroupEmployeeBaseData.SetDirty("JOBCLASS");
							_usageGroupEmployeeBaseData.JOBCLASS = (string)value;
							// Notify of changes
							this.InternalOnPropertyChanged("JOBCLASS", _usageGroupEmployeeBaseData.JOBCLASS);
						}
						if(IsEmptyValue(value)) {
							_usageGroupEmployeeBaseData.SetNull("JOBCLASS");
						} else {
							_usageGroupEmployeeBaseData.SetNotNull("JOBCLASS");
						}
					} else  {
						result = new Result((long)ResultCode.ComponentInvalidValue, ResultSeverity.ERROR_FATAL, this.LoadLocalString("Component_ErrorInvalidValue", new string[]{name,typeof(string).ToString(),Convert.ToString(value)}));
					}
					break;
				case "MODBY": // Last Modified By
					if(this.CanAutoLoad(name)) {	// make sure the component is properly loaded from the database
						LoadByKey();
					}
					if(value is string) {
						if((string)value != _usageGroupEmployeeBaseData.MODBY) {
							_usageGroupEmployeeBaseData.SetDirty("MODBY");
							_usageGroupEmployeeBaseData.MODBY = (string)value;
							// Notify of changes
							this.InternalOnPropertyChanged("MODBY", _usageGroupEmployeeBaseData.MODBY);
						}
						if(IsEmptyValue(value)) {
							_usageGroupEmployeeBaseData.SetNull("MODBY");
						} else {
							_usageGroupEmployeeBaseData.SetNotNull("MODBY");
						}
					} else  {
						result = new Result((long)ResultCode.ComponentInvalidValue, ResultSeverity.ERROR_FATAL, this.LoadLocalString("Component_ErrorInvalidValue", new string[]{name,typeof(string).ToString(),Convert.ToString(value)}));
					}
					break;
				case "MODDTTM": // Last Modified Date/Time
					if(this.CanAutoLoad(name)) {	// make sure the component is properly loaded from the database
						LoadByKey();
					}
					if(value is DateTime) {
						if((DateTime)value != _usageGroupEmployeeBaseData.MODDTTM) {
							_usageGroupEmployeeBaseData.SetDirty("MODDTTM");
							_usageGroupEmployeeBaseData.MODDTTM = (DateTime)value;
							// Notify of changes
							this.InternalOnPropertyChanged("MODDTTM", _usageGroupEmployeeBaseData.MODDTTM);
						}
						if(IsEmptyValue(value)) {
							_usageGroupEmployeeBaseData.SetNull("MODDTTM");
						} else {
							_usageGroupEmployeeBaseData.SetNotNull("MODDTTM");
						}
					} else  {
						result = new Result((long)ResultCode.ComponentInvalidValue, ResultSeverity.ERROR_FATAL, this.LoadLocalString("Component_ErrorInvalidValue", new string[]{name,typeof(DateTime).ToString(),Convert.ToString(value)}));
					}
					break;
				default:
					// Unknown names are delegated to the base class, whose result is returned
					// unchanged.
					result = base.SetDataValue(name, value);
					break;
			}
			return result;
		}
		// SetDefaultValues
		public override void SetDefaultValues() {
			// Every column starts at its null default, which the association getters later turn
			// into " " (EMPID, JOBCLASS) or 1 (GROUPKEY). Both constructors call this as their
			// last step.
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
		
		// -------------------------------------------------------
		// Class Specific Data - Component Data Object 
		// -------------------------------------------------------
		[global::System.CodeDom.Compiler.GeneratedCode("Component Generator Rev " + global::Welririx.Core.Build.Version,global::Welririx.Core.Build.Version)]
		public class UsageGroupEmployeeBaseData : ComponentData<UsageGroupEmployeeBaseData> {
			/// <summary>
			/// One public field per column. Their order matches the indexes 0 to 7 in
			/// GetColumnIndex and the count of 8 passed to the base constructor. Adding a column
			/// means updating this list, GetColumnIndex, Copy, SetDefaultValues, GetDataValue,
			/// SetDataValue and the schema together.
			/// </summary>
			public string ADDBY;
			public DateTime ADDDTTM;
			public string EMPID;
			public int GROUPKEY;
			public int GRPEMPKEY;
			public string JOBCLASS;
			public string MODBY;
			public DateTime MODDTTM;
			// Constructor
			public UsageGroupEmployeeBaseData() : base (8) {}
			
			public override int GetColumnIndex(String name) {
				// Case-insensitive lookup. Any name that is not one of the eight columns returns
				// -1.
				int index = -1;
				switch(name.ToUpper()) {
					case "ADDBY":
						index = 0;
						break;
					case "ADDDTTM":
						index = 1;
						break;
					case "EMPID":
						index = 2;
						break;
					case "GROUPKEY":
						index = 3;
						break;
					case "GRPEMPKEY":
						index = 4;
						break;
					case "JOBCLASS":
						index = 5;
						break;
					case "MODBY":
						index = 6;
						break;
					case "MODDTTM":
						index = 7;
						break;
				}
				return index;
			}
			// Copy data from one version to another
			// Primarily used to clone data
			override protected void Copy(UsageGroupEmployeeBaseData from, UsageGroupEmployeeBaseData to) {
				// Copies all eight fields. DateTime and int are value types, and the strings are
				// immutable, so the two objects share no mutable state afterwards.
				to.ADDBY = from.ADDBY;
				to.ADDDTTM = from.ADDDTTM;
				to.EMPID = from.EMPID;
				to.GROUPKEY = from.GROUPKEY;
				to.GRPEMPKEY = from.GRPEMPKEY;
				to.JOBCLASS = from.JOBCLASS;
				to.MODBY = from.MODBY;
				to.MODDTTM = from.MODDTTM;
			}
		}
		
	} // end class
} // end namespace
