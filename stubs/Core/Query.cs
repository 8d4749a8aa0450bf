// Stand-in for Welririx.Core.Data queries: columns named by CommonID ("Entity.Column", or "Entity.Column.Column" through
// a foreign key), where clauses (items join by AND, a nested group is bracketed, Not negates it) and single-table selects.
using System;
using System.Collections.Generic;
using System.Data;
using Welririx.Core.Business;

namespace Welririx.Core.Data.Paging
{
	public interface IPager { }
	public class DataSetPager : System.Data.DataSet { }
}

namespace Welririx.Core.Data
{
	public interface IDBOperative { }

	public class DBOperativeCollection : List<IDBOperative>
	{
	}

	public class IDOperativeByCommonID : IDBOperative
	{
		public IDOperativeByCommonID(string productFamily, string commonId)
		{
			ProductFamily = productFamily; CommonId = commonId;
		}

		public IDOperativeByCommonID(string productFamily, string commonId, ComparisonOperator op, object value) : this(productFamily, commonId)
		{
			Operator = op; Value = value; IsPredicate = true;
		}

		public string ProductFamily { get; private set; }
		public string CommonId { get; private set; }
		public ComparisonOperator Operator { get; private set; }
		public object Value { get; private set; }
		public bool IsPredicate { get; private set; }
	}

	public class IDOpNestCollection : IDBOperative
	{
		public IDOpNestCollection(DBOperativeCollection nested, Concatinator inner = Concatinator.And, Concatinator outer = Concatinator.And)
		{
			Nested = nested; Negated = inner == Concatinator.Not || outer == Concatinator.Not;
		}

		public DBOperativeCollection Nested { get; private set; }
		public bool Negated { get; private set; }
	}

	public enum Concatinator
	{
		And, and = And, AND = And,
		Or, or = Or,
		Not,
	}

	public enum ComparisonOperator
	{
		Equal, EqualTo = Equal, Equals = Equal, EqualsOperator = Equal,
		GreaterThan, Greater = GreaterThan,
		GreaterThanOrEqual, GreaterOrEqual = GreaterThanOrEqual, GreaterOrEquals = GreaterThanOrEqual, GreaterThanEqual = GreaterThanOrEqual, GreaterThanorEqualsOperator = GreaterThanOrEqual,
		LessThan, Less = LessThan,
		LessThanOrEqual, LessOrEqual = LessThanOrEqual, LessOrEquals = LessThanOrEqual, LessThanEqual = LessThanOrEqual, LesserThanorEqualsOperator = LessThanOrEqual,
		Contains,
		BetweenGreaterThan,
		BetweenLessThan,
	}

	/// <summary>The schema of one entity for a query: its SchemaTable and the component that describes it.</summary>
	public class CDBSchema
	{
		internal SchemaTable Table;
		internal Component Prototype;
	}

	public class SchemaLoader
	{
		internal SchemaLoader(object provider) { }

		/// <summary>Finds the component whose moniker is Welririx.{family}.{commonId} and its schema table.</summary>
		public Result GenerateSchemaByCommonID(string productFamily, string commonId, ref CDBSchema schema)
		{
			Component component = ServerApplication.NewComponent("Welririx." + productFamily + "." + commonId, null) as Component;
			if (component == null)
				return new Result(2043L, ResultSeverity.Error, Texts.Format("Query_ErrorUnknownEntity", productFamily + "." + commonId));
			schema = new CDBSchema { Table = component.Schema, Prototype = component };
			return Result.Success;
		}
	}

	public class DataSource
	{
		private CDBSchema _schema;
		private object _provider;

		public Result Init(CDBSchema schema, object provider)
		{
			_schema = schema; _provider = provider;
			return schema == null ? new Result(2043L, ResultSeverity.Error, Texts.Format("Query_ErrorUnknownEntity", "")) : Result.Success;
		}

		/// <summary>The selected columns, in order, of the rows that match the where clause.</summary>
		public Result Select_AsSingleTable(DBOperativeCollection columns, DBOperativeCollection where, ref Welririx.Core.Data.Paging.DataSetPager result)
		{
			result = new Welririx.Core.Data.Paging.DataSetPager();
			DataTable source = _schema.Prototype.StoreTable;
			DataTable selected = result.Tables.Add(_schema.Table.Name);
			List<IDOperativeByCommonID> picks = new List<IDOperativeByCommonID>();
			foreach (IDBOperative item in columns)
			{
				IDOperativeByCommonID pick = item as IDOperativeByCommonID;
				if (pick == null) continue;
				Type type;
				if (Query.ColumnType(_schema.Table, pick.CommonId, _provider, out type) == null)
					return new Result(2044L, ResultSeverity.Error, Texts.Format("Query_ErrorUnknownColumn", pick.CommonId));
				selected.Columns.Add(pick.CommonId, type);
				picks.Add(pick);
			}
			foreach (DataRow row in source.Rows)
			{
				if (row.RowState == DataRowState.Deleted || !Query.Matches(row, _schema.Table, where, _provider)) continue;
				DataRow copy = selected.NewRow();
				for (int i = 0; i < picks.Count; i++) copy[i] = Query.Value(row, _schema.Table, picks[i].CommonId, _provider) ?? DBNull.Value;
				selected.Rows.Add(copy);
			}
			return Result.Success;
		}
	}

	internal static class Query
	{
		internal static bool Matches(DataRow row, SchemaTable table, DBOperativeCollection where, object provider)
		{
			if (where == null) return true;
			foreach (IDBOperative item in where)
			{
				IDOpNestCollection nest = item as IDOpNestCollection;
				if (nest != null)
				{
					if (Matches(row, table, nest.Nested, provider) == nest.Negated) return false;
					continue;
				}
				IDOperativeByCommonID term = (IDOperativeByCommonID)item;
				if (term.IsPredicate && !Compare(Value(row, table, term.CommonId, provider), term.Operator, term.Value)) return false;
			}
			return true;
		}

		/// <summary>The value a CommonID path names in a row; a third part follows the foreign key to the referenced row.</summary>
		internal static object Value(DataRow row, SchemaTable table, string path, object provider)
		{
			string[] parts = path.Split('.');
			SchemaColumn column = table.FindColumn(parts.Length > 1 ? parts[1] : parts[0]);
			if (column == null) return null;
			object value = row[column.Name];
			if (parts.Length < 3 || value is DBNull) return value is DBNull ? null : value;
			CDBSchema referenced;
			DataTable target = Referenced(column, provider, out referenced);
			SchemaColumn targetColumn = referenced == null ? null : referenced.Table.FindColumn(parts[2]);
			if (targetColumn == null) return null;
			string keyName = string.IsNullOrEmpty(column.FKeyColName) ? column.Name : column.FKeyColName;
			foreach (DataRow other in target.Rows)
				if (other.RowState != DataRowState.Deleted && Equals(other[keyName], value))
					return other[targetColumn.Name] is DBNull ? null : other[targetColumn.Name];
			return null;
		}

		internal static SchemaColumn ColumnType(SchemaTable table, string path, object provider, out Type type)
		{
			type = typeof(object);
			string[] parts = path.Split('.');
			SchemaColumn column = table.FindColumn(parts.Length > 1 ? parts[1] : parts[0]);
			DataTable source = column == null ? null : DataStore.Of(provider).Data.Tables[table.Name];
			if (column != null && parts.Length >= 3)
			{
				CDBSchema referenced;
				source = Referenced(column, provider, out referenced);
				column = referenced == null ? null : referenced.Table.FindColumn(parts[2]);
			}
			if (column != null && source != null && source.Columns.Contains(column.Name)) type = source.Columns[column.Name].DataType;
			return column;
		}

		private static DataTable Referenced(SchemaColumn column, object provider, out CDBSchema referenced)
		{
			referenced = null;
			string target = column.FKeyAsCommonID ?? "";
			int dot = target.LastIndexOf('.');
			if (dot < 0) return null;
			new SchemaLoader(provider).GenerateSchemaByCommonID(target.Substring(0, dot), target.Substring(dot + 1), ref referenced);
			return referenced == null ? null : referenced.Prototype.StoreTable;
		}

		private static bool Compare(object left, ComparisonOperator op, object right)
		{
			if (left == null || right == null) return false;
			if (op == ComparisonOperator.Contains)
				return Convert.ToString(left).IndexOf(Convert.ToString(right), StringComparison.OrdinalIgnoreCase) >= 0;
			int order = ((IComparable)left).CompareTo(Convert.ChangeType(right, left.GetType()));
			switch (op)
			{
				case ComparisonOperator.Equal: return order == 0;
				case ComparisonOperator.GreaterThan: case ComparisonOperator.BetweenGreaterThan: return order > 0;
				case ComparisonOperator.GreaterThanOrEqual: return order >= 0;
				case ComparisonOperator.LessThan: case ComparisonOperator.BetweenLessThan: return order < 0;
				case ComparisonOperator.LessThanOrEqual: return order <= 0;
			}
			return false;
		}
	}
}
