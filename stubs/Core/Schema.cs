// Stand-in for Welririx.Core.Data: schema metadata (tables, columns, keys, relations) that the components describe themselves with.
using System;
using System.Collections.Generic;

namespace Welririx.Core.Data
{
	public class SchemaTable
	{
		private readonly Dictionary<string, SchemaColumn> _columns = new Dictionary<string, SchemaColumn>(StringComparer.OrdinalIgnoreCase);
		private readonly List<string> _primaryKeyColl = new List<string>();
		private readonly List<string> _uniqueConstraintColl = new List<string>();

		public string Name { get; set; }
		public string Owner { get; set; }
		public string CommonID { get; set; }
		public string ProductFamily { get; set; }
		public bool HasNullRec { get; set; }
		public string Moniker { get; set; }
		public TableType TableType { get; set; }
		public Dictionary<string, SchemaColumn> Columns { get { return _columns; } }
		public List<string> PrimaryKeyColl { get { return _primaryKeyColl; } }
		public List<string> UniqueConstraintColl { get { return _uniqueConstraintColl; } }

		/// <summary>The column named by its database name or by its CommonID.</summary>
		public SchemaColumn FindColumn(string nameOrCommonId)
		{
			SchemaColumn column;
			if (_columns.TryGetValue(nameOrCommonId, out column)) return column;
			foreach (SchemaColumn each in _columns.Values)
				if (string.Equals(each.CommonID, nameOrCommonId, StringComparison.OrdinalIgnoreCase)) return each;
			return null;
		}
	}

	public class SchemaColumn
	{
		public string Name { get; set; }
		public string CommonID { get; set; }
		public string DataType { get; set; }
		public SchemaTable ParentObject { get; set; }
		public int Length { get; set; }
		public int UseSearchOrder { get; set; }
		public int ShowSearchOrder { get; set; }
		public string DefaultValue { get; set; }
		public bool HasCheckConstraint { get; set; }
		public string Key { get; set; }
		public string FKey { get; set; }
		public string FKeyAsCommonID { get; set; }
		public string FKeyColName { get; set; }
		public string RefTable { get; set; }
	}

	public class DBRef
	{
		public DBRef(string tableName, string columnName) { ColumnName = columnName; }
		public string ColumnName { get; private set; }
	}

	public class CRelation
	{
		public string Name { get; set; }
		public string FromProdFamAndTable { get; set; }
		public string FromKey { get; set; }
		public string ToProdFamAndTable { get; set; }
		public string ToKey { get; set; }
		public string CommonID { get; set; }
	}

	public class RelationPool
	{
		private readonly Dictionary<string, CRelation> _relations = new Dictionary<string, CRelation>();
		public bool ContainsKey(string key) { return _relations.ContainsKey(key); }
		public void Add(string key, CRelation relation) { _relations.Add(key, relation); }
	}

	public class DBParentLinkage
	{
		public DBParentLinkage(string childColumn, string parentColumn, string parentTable) { }
	}

	[Flags]
	public enum TableType
	{
		Table = 1, TABLE = Table, Standard = Table, NORMAL = Table, Native = Table, DataTable = Table, MainTable = Table,
		Component = Table, SchemaTable = Table, MasterDetail = Table, Multipart = Table,
		User = 2, UserTable = User, UserDefined = User,
		Updatable = 4,
		EffectiveDated = 8,
		Code = 16,
		Link = 32,
		SystemUsedTable = 64,
		ReferencedTable = 128,
		NonUserMaintained = 256,
	}

	/// <summary>What a component is doing: every spelling the module uses names the insert state.</summary>
	public enum ComponentProcessStatus
	{
		Insert,
		Add = Insert,
		Delete = Insert,
		DELETE = Insert,
		Deleted = Insert,
		DELETE_REQUEST = Insert,
		Loading = Insert,
		InConstruction = Insert,
		Idle,
	}
}
