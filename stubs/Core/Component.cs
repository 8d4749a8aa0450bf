// Stand-in for Welririx.Core.Business: the business component base classes. A component's values live in the fields of
// its generated data class; this stand-in reads and writes them by column name and keeps them in the DataStore.
using System;
using System.Collections.Generic;
using System.Data;
using System.Reflection;
using System.Runtime.Serialization;
using Welririx.Core.Data;

namespace Welririx.Core.Business
{
	public interface IReadOnlyComponent
	{
		bool IsLoaded { get; }
	}
	public interface INonValidateComponent { }
	public interface ITransactable { }
	public interface IStateManager { }
	public interface IComponent : IReadOnlyComponent
	{
		bool IsEffective { get; }
		Result CheckInDatabase();
		Result LoadByKey();
		Result CopyFrom(IComponent source, bool copyKeys);
	}
	public interface IComponentData { }
	public interface IComponentCollection : IComponent, System.Collections.IEnumerable { }
	public interface ILinkComponent : IComponent { }
	public interface ILinkComponentCollection : IComponentCollection { }
	public interface IComponentCode : IComponent
	{
		string Code { get; set; }
	}

	public static class StateManagementStatusCode
	{
		public const long NewInstance = 30;
	}

	public static class NullDefault
	{
		public const int IntDefault = int.MinValue;
		public const string StringDefault = "";
		public static readonly DateTime DateTimeDefault = DateTime.MinValue;
	}

	/// <summary>Null and dirty flags of a component's columns, by the column index of the generated data class.</summary>
	public abstract class ComponentDataBase : IComponentData
	{
		private readonly HashSet<int> _notNull = new HashSet<int>();
		private readonly HashSet<int> _dirty = new HashSet<int>();

		public abstract int GetColumnIndex(string name);

		public void SetDirty(string name) { _dirty.Add(GetColumnIndex(name)); }
		public void SetNull(string name) { _notNull.Remove(GetColumnIndex(name)); }
		public void SetNotNull(string name) { _notNull.Add(GetColumnIndex(name)); }

		internal bool IsDirty(string name) { return _dirty.Contains(GetColumnIndex(name)); }
		internal void ClearDirty() { _dirty.Clear(); }

		internal bool IsNull(string name)
		{
			int index = GetColumnIndex(name);
			return index < 0 ? Component.IsEmptyValue(Get(name)) : !_notNull.Contains(index);
		}

		internal static FieldInfo Field(IComponentData data, string name)
		{
			for (Type type = data.GetType(); type != null; type = type.BaseType)
			{
				FieldInfo field = type.GetField(name.ToUpperInvariant(), BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly);
				if (field != null) return field;
			}
			return null;
		}

		internal bool Has(string name) { return Field(this, name) != null; }
		internal object Get(string name) { FieldInfo field = Field(this, name); return field == null ? null : field.GetValue(this); }

		/// <summary>Writes a column; DBNull or an empty value leaves the type's null sentinel and marks the column null.</summary>
		internal void Put(string name, object value)
		{
			FieldInfo field = Field(this, name);
			if (field == null) return;
			if (value == null || value is DBNull || Component.IsEmptyValue(value))
			{
				field.SetValue(this, Sentinel(field.FieldType, value));
				SetNull(name);
			}
			else
			{
				field.SetValue(this, Convert.ChangeType(value, field.FieldType));
				SetNotNull(name);
			}
		}

		private static object Sentinel(Type type, object value)
		{
			if (type == typeof(int)) return NullDefault.IntDefault;
			if (type == typeof(DateTime)) return NullDefault.DateTimeDefault;
			if (type == typeof(string)) return NullDefault.StringDefault;
			return value is DBNull ? null : value;
		}
	}

	public abstract class ComponentData<T> : ComponentDataBase where T : ComponentData<T>
	{
		protected ComponentData(int columnCount) { }
		protected abstract void Copy(T from, T to);
	}

	public abstract class Component : IComponent, INonValidateComponent, IReadOnlyComponent, IDisposable, System.Xml.Serialization.IXmlSerializable, ITransactable, IStateManager
	{
		protected string m_sTableName;
		private readonly List<DBRef> _keyColumns = new List<DBRef>();
		private readonly List<DBRef> _idColumns = new List<DBRef>();
		private readonly Dictionary<string, IComponent> _children = new Dictionary<string, IComponent>();
		private ComponentProcessStatus _status = ComponentProcessStatus.Idle;

		protected Component() { }
		protected Component(SerializationInfo info, StreamingContext context) { }

		protected List<DBRef> KeyColumns { get { return _keyColumns; } }
		protected List<DBRef> IDColumns { get { return _idColumns; } }

		public abstract IComponentData UnderlyingDataStore { get; }
		public abstract string SystemLicense { get; }
		public virtual string Caption { get { return GetType().Name; } }
		public virtual bool IsEffective { get { return true; } }
		public bool IsLoaded { get; protected internal set; }
		public bool IsValid { get; protected set; }
		public ComponentProcessStatus ComponentStatus { get { return _status; } }
		public object UserInfo { get; internal set; }

		internal ComponentDataBase Data { get { return (ComponentDataBase)UnderlyingDataStore; } }
		internal DataStore Store { get { return DataStore.Of(GetProvider()); } }

		public static bool IsEmptyValue(object value)
		{
			if (value == null || value is DBNull) return true;
			if (value is string) return ((string)value).Length == 0;
			if (value is int) return (int)value == NullDefault.IntDefault;
			if (value is DateTime) return (DateTime)value == NullDefault.DateTimeDefault;
			return false;
		}

		public string LoadLocalString(string key, params string[] args) { return Texts.Format(key, args); }

		public object GetProvider() { return DataStore.DefaultProvider; }

		internal SchemaTable Schema
		{
			get { SchemaTable table; GetTheSchemaTable(out table); return table; }
		}

		internal DataTable StoreTable { get { return Store.Table(Schema, UnderlyingDataStore); } }

		internal Result NotLicensed()
		{
			if (LicenseManager.IsLicensed(SystemLicense)) return null;
			return new Result(2040L, ResultSeverity.Error, LoadLocalString("Component_ErrorNotLicensed", SystemLicense));
		}

		internal bool HasKey
		{
			get
			{
				if (_keyColumns.Count == 0) return false;
				foreach (DBRef key in _keyColumns)
					if (Data.IsNull(key.ColumnName) || IsEmptyValue(Data.Get(key.ColumnName))) return false;
				return true;
			}
		}

		internal DataRow FindRow()
		{
			DataTable table = StoreTable;
			foreach (DataRow row in table.Rows)
			{
				if (row.RowState == DataRowState.Deleted) continue;
				bool same = true;
				foreach (DBRef key in _keyColumns)
					if (!Equals(row[key.ColumnName], Data.Get(key.ColumnName))) { same = false; break; }
				if (same) return row;
			}
			return null;
		}

		/// <summary>Fills the data fields from a stored row, leaving the columns the caller has changed.</summary>
		internal void Fill(DataRow row)
		{
			foreach (DataColumn column in row.Table.Columns)
				if (!Data.IsDirty(column.ColumnName)) Data.Put(column.ColumnName, row[column]);
			_children.Clear();
			IsLoaded = true;
		}

		private void Write(DataRow row, bool onlyDirty)
		{
			foreach (DataColumn column in row.Table.Columns)
			{
				if (onlyDirty && !Data.IsDirty(column.ColumnName)) continue;
				row[column] = Data.IsNull(column.ColumnName) ? DBNull.Value : Data.Get(column.ColumnName);
			}
		}

		private void Stamp(params string[] columns)
		{
			foreach (string column in columns)
			{
				if (!Data.Has(column)) continue;
				Data.Put(column, column.EndsWith("BY") ? (object)Convert.ToString(UserInfo) : DateTime.Now);
				Data.SetDirty(column);
			}
		}

		public bool CanAutoLoad(string name)
		{
			return !(this is ComponentCollection) && !IsLoaded && HasKey && !Data.IsDirty(name);
		}

		public Result LoadByKey()
		{
			Result refused = NotLicensed();
			if (refused != null) return refused;
			if (!HasKey) return new Result(2041L, ResultSeverity.Error, LoadLocalString("Component_ErrorRequired", KeyName, Caption));
			DataRow row = FindRow();
			if (row == null) return new Result(2042L, ResultSeverity.Error, LoadLocalString("Component_ErrorNotFound", Caption));
			Fill(row);
			return Result.Success;
		}

		private string KeyName { get { return _keyColumns.Count > 0 ? _keyColumns[0].ColumnName : m_sTableName; } }

		public Result CheckInDatabase()
		{
			Result refused = NotLicensed();
			if (refused != null) return refused;
			if (HasKey && (IsNullRecord || FindRow() != null)) return Result.Success;
			return new Result(2042L, ResultSeverity.Error, LoadLocalString("Component_ErrorNotFound", Caption));
		}

		/// <summary>A key of 1 (numbers) or " " (codes) names the null record that a table with HasNullRec always holds.</summary>
		private bool IsNullRecord
		{
			get
			{
				if (!Schema.HasNullRec) return false;
				foreach (DBRef key in _keyColumns)
				{
					object value = Data.Get(key.ColumnName);
					if (!(Equals(value, 1) || Equals(value, " "))) return false;
				}
				return true;
			}
		}

		public Result CopyFrom(IComponent source, bool copyKeys)
		{
			ComponentDataBase from = ((Component)source).Data;
			foreach (SchemaColumn column in Schema.Columns.Values)
			{
				if (!copyKeys && _keyColumns.Exists(k => string.Equals(k.ColumnName, column.Name, StringComparison.OrdinalIgnoreCase))) continue;
				if (!from.Has(column.Name)) continue;
				Data.Put(column.Name, from.IsNull(column.Name) ? null : from.Get(column.Name));
				Data.SetDirty(column.Name);
			}
			return Result.Success;
		}

		public bool IsDirty(string name) { return Data.IsDirty(name); }
		public bool IsNull(string name) { return Data.IsNull(name); }

		protected void InternalOnPropertyChanged(string name, object value) { }
		protected void NotifyParent() { }

		public Result SetProperty(string propertyName, object value)
		{
			PropertyInfo property = GetType().GetProperty(propertyName);
			if (property == null || !property.CanWrite)
				return new Result((long)ResultCode.ComponentInvalidValue, ResultSeverity.Error, LoadLocalString("Query_ErrorUnknownColumn", propertyName));
			property.SetValue(this, value);
			return Result.Success;
		}

		protected Result GetChild(string moniker, string commonId, ref IComponent child, bool createIfMissing = false)
		{
			string name = moniker + "|" + commonId;
			if (_children.TryGetValue(name, out child)) return Result.Success;
			child = ServerApplication.NewComponent(moniker, UserInfo) as IComponent;
			if (child == null) return new Result(2043L, ResultSeverity.Error, LoadLocalString("Query_ErrorUnknownEntity", moniker));
			_children[name] = child;
			return new Result(StateManagementStatusCode.NewInstance, ResultSeverity.Information, moniker);
		}

		protected void SetChild(string moniker, string commonId, IComponent child) { _children[moniker + "|" + commonId] = child; }
		protected void RemoveChild(string moniker, string commonId) { _children.Remove(moniker + "|" + commonId); }

		protected Result AppendParentClassColumnsToSchema(ref SchemaTable oTable) { return Result.Success; }

		protected Result BeginTransaction(string transactionName) { Store.Begin(); return Result.Success; }
		protected Result CommitTransaction(string transactionName) { Store.Commit(); return Result.Success; }
		protected Result RollBackTransaction(string transactionName) { Store.RollBack(); return Result.Success; }

		protected Result AddInternal()
		{
			Result result = NotLicensed();
			if (result != null) return result;
			_status = ComponentProcessStatus.Insert;
			try
			{
				SchemaTable schema = Schema;
				foreach (DBRef key in _keyColumns)
				{
					SchemaColumn column = schema.FindColumn(key.ColumnName);
					if (column != null && !string.IsNullOrEmpty(column.RefTable) && Data.Get(key.ColumnName) is int && IsEmptyValue(Data.Get(key.ColumnName)))
					{
						Data.Put(key.ColumnName, Store.NextSequence(column.RefTable));
						Data.SetDirty(key.ColumnName);
					}
				}
				result = CheckAllRequired().Add(CheckChildrenInDatabase());
				if (!result.IsSuccess) return result;
				Stamp("ADDBY", "ADDDTTM", "MODBY", "MODDTTM");
				DataTable table = StoreTable;
				DataRow row = table.NewRow();
				Write(row, false);
				table.Rows.Add(row);
				Store.Written();
				Data.ClearDirty();
				IsLoaded = true;
				return Result.Success;
			}
			finally
			{
				_status = ComponentProcessStatus.Idle;
			}
		}

		protected Result UpdateInternal()
		{
			Result result = NotLicensed();
			if (result != null) return result;
			if (!HasKey) return new Result(2041L, ResultSeverity.Error, LoadLocalString("Component_ErrorRequired", KeyName, Caption));
			result = CheckAllRequired().Add(CheckChildrenInDatabase());
			if (!result.IsSuccess) return result;
			DataRow row = FindRow();
			if (row == null) return new Result(2042L, ResultSeverity.Error, LoadLocalString("Component_ErrorNotFound", Caption));
			Stamp("MODBY", "MODDTTM");
			Write(row, true);
			Store.Written();
			Data.ClearDirty();
			return Result.Success;
		}

		protected Result DeleteInternal()
		{
			Result result = NotLicensed();
			if (result != null) return result;
			DataRow row = HasKey ? FindRow() : null;
			if (row == null) return new Result(2042L, ResultSeverity.Error, LoadLocalString("Component_ErrorNotFound", Caption));
			row.Delete();
			Store.Written();
			IsLoaded = false;
			return Result.Success;
		}

		public virtual void SetDefaultValues() { }

		/// <summary>A column of the data class that the generated code does not name (a base attribute).</summary>
		public virtual object GetDataValue(string name)
		{
			if (!Data.Has(name)) return null;
			if (CanAutoLoad(name)) LoadByKey();
			return Data.Get(name);
		}

		public virtual Result SetDataValue(string name, object value)
		{
			FieldInfo field = ComponentDataBase.Field(UnderlyingDataStore, name);
			if (field == null || (value != null && !field.FieldType.IsInstanceOfType(value)))
				return new Result((long)ResultCode.ComponentInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, field == null ? "" : field.FieldType.FullName, Convert.ToString(value)));
			if (CanAutoLoad(name)) LoadByKey();
			if (!Equals(field.GetValue(UnderlyingDataStore), value)) Data.SetDirty(name);
			Data.Put(name, value);
			return Result.Success;
		}

		protected virtual Result GetTheSchemaTable(out SchemaTable oTable)
		{
			oTable = null;
			return Result.Success;
		}

		/// <summary>Every key column must hold a value: a generated key is given before this check runs.</summary>
		protected virtual Result CheckAllRequired()
		{
			Result result = Result.Success;
			foreach (DBRef key in _keyColumns)
				if (Data.IsNull(key.ColumnName) || IsEmptyValue(Data.Get(key.ColumnName)))
					result = result.Add(new Result(2041L, ResultSeverity.Error, LoadLocalString("Component_ErrorRequired", key.ColumnName, Caption)));
			return result;
		}

		protected virtual Result CheckChildrenInDatabase() { return Result.Success; }

		public virtual Result Add()
		{
			Result result = BeginTransaction("A");
			result = AddInternal();
			return result.IsSuccess ? CommitTransaction("A") : result + RollBackTransaction("A");
		}

		public virtual Result Update()
		{
			Result result = BeginTransaction("U");
			result = UpdateInternal();
			return result.IsSuccess ? CommitTransaction("U") : result + RollBackTransaction("U");
		}

		public virtual Result Delete()
		{
			Result result = BeginTransaction("D");
			result = DeleteInternal();
			return result.IsSuccess ? CommitTransaction("D") : result + RollBackTransaction("D");
		}

		public void Dispose() { _children.Clear(); }

		public System.Xml.Schema.XmlSchema GetSchema() { return null; }

		public void ReadXml(System.Xml.XmlReader reader)
		{
			reader.ReadStartElement();
			while (reader.IsStartElement())
			{
				string name = reader.Name;
				FieldInfo field = ComponentDataBase.Field(UnderlyingDataStore, name);
				string text = reader.ReadElementContentAsString();
				if (field != null) Data.Put(name, Convert.ChangeType(text, field.FieldType, System.Globalization.CultureInfo.InvariantCulture));
			}
			if (reader.NodeType == System.Xml.XmlNodeType.EndElement) reader.ReadEndElement();
		}

		public void WriteXml(System.Xml.XmlWriter writer)
		{
			foreach (SchemaColumn column in Schema.Columns.Values)
				if (Data.Has(column.Name) && !Data.IsNull(column.Name))
					writer.WriteElementString(column.Name, Convert.ToString(Data.Get(column.Name), System.Globalization.CultureInfo.InvariantCulture));
		}
	}

	public abstract class LinkComponent : Component, ILinkComponent
	{
		private readonly List<DBParentLinkage> _parentLinkages = new List<DBParentLinkage>();
		protected LinkComponent() { }
		protected LinkComponent(SerializationInfo info, StreamingContext context) : base(info, context) { }
		protected List<DBParentLinkage> ParentLinkages { get { return _parentLinkages; } }
	}
}
