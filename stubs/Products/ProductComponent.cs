// Stand-in: the common shape of the other products' components below. Each keeps its values in a data class whose
// fields are its columns, describes its table in a SchemaTable, and lives in the framework stand-in's store.
using System;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;

namespace Welririx
{
	public abstract class ProductComponent : Component
	{
		private SchemaTable _schema;

		protected ProductComponent(string table, string key)
		{
			m_sTableName = table;
			KeyColumns.Add(new DBRef(table, key));
		}

		public override string SystemLicense { get { return ""; } }

		/// <summary>The table's columns as (name, CommonID, type); the first is the key, numbered from a sequence when it is an int.</summary>
		protected abstract string[,] ColumnList { get; }
		protected abstract string ProductFamily { get; }

		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			if (_schema == null)
			{
				SchemaTable table = new SchemaTable { Name = m_sTableName, CommonID = GetType().Name, ProductFamily = ProductFamily, HasNullRec = true, Moniker = GetType().FullName, TableType = TableType.Table };
				for (int i = 0; i < ColumnList.GetLength(0); i++)
				{
					SchemaColumn column = new SchemaColumn { Name = ColumnList[i, 0], CommonID = ColumnList[i, 1], DataType = ColumnList[i, 2], ParentObject = table };
					if (i == 0)
					{
						column.Key = "PRIMARY";
						if (column.DataType == "I") column.RefTable = "ZEQ_" + m_sTableName;
						table.PrimaryKeyColl.Add(column.Name);
					}
					table.Columns.Add(column.Name, column);
				}
				_schema = table;
			}
			oTable = _schema;
			return Result.Success;
		}

		protected T Get<T>(string column) { return (T)GetDataValue(column); }

		protected void Set(string column, object value) { SetDataValue(column, value); }

		/// <summary>Setting the key names another record: what was loaded no longer stands.</summary>
		protected void SetKey(string column, object value)
		{
			if (!Equals(GetDataValue(column), value)) IsLoaded = false;
			SetDataValue(column, value);
		}

		/// <summary>The referenced component, made with the key this component holds.</summary>
		protected T Reference<T>(string moniker, string commonId, Action<T> giveKey) where T : class
		{
			IComponent child = null;
			Result result = GetChild(moniker, commonId, ref child, true);
			if (result[0].Code == StateManagementStatusCode.NewInstance) giveKey((T)child);
			return (T)child;
		}
	}
}
