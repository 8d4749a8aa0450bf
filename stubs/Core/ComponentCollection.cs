// Stand-in for Welririx.Core.Business collections and Welririx.Core code tables: a collection's own data fields are
// its criteria; Load() brings the stored rows that match them (or a where clause) as children made from ChildMoniker.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Runtime.Serialization;
using Welririx.Core.Data;

namespace Welririx.Core.Business
{
	public abstract class ComponentCollection : Component, IComponentCollection, Welririx.Core.Data.Paging.IPager, ICollection, IEnumerable, System.ComponentModel.IListSource
	{
		private List<IComponent> _items;

		protected ComponentCollection() { }
		protected ComponentCollection(SerializationInfo info, StreamingContext context) : base(info, context) { }

		protected abstract string ChildMoniker { get; }

		/// <summary>Loads the stored rows whose columns equal the criteria that are set on this collection.</summary>
		public Result Load()
		{
			return Load(row =>
			{
				foreach (DataColumn column in row.Table.Columns)
					if (Data.Has(column.ColumnName) && !Data.IsNull(column.ColumnName) && !Equals(row[column], Data.Get(column.ColumnName)))
						return false;
				return true;
			});
		}

		public Result Load(DBOperativeCollection where)
		{
			return Load(row => Query.Matches(row, Schema, where, GetProvider()));
		}

		private Result Load(Predicate<DataRow> match)
		{
			_items = new List<IComponent>();
			Result refused = NotLicensed();
			if (refused != null) return refused;
			foreach (DataRow row in StoreTable.Rows)
			{
				if (row.RowState == DataRowState.Deleted || !match(row)) continue;
				Component child = ServerApplication.NewComponent(ChildMoniker, UserInfo) as Component;
				if (child == null) return new Result(2043L, ResultSeverity.Error, LoadLocalString("Query_ErrorUnknownEntity", ChildMoniker));
				child.Fill(row);
				child.Data.ClearDirty();
				_items.Add(child);
			}
			IsLoaded = true;
			return Result.Success;
		}

		private List<IComponent> Items
		{
			get
			{
				if (_items == null) Load();
				return _items;
			}
		}

		public int Count { get { return Items.Count; } }
		public bool IsSynchronized { get { return false; } }
		public object SyncRoot { get { return this; } }
		public void CopyTo(Array array, int index) { ((ICollection)Items).CopyTo(array, index); }
		public IEnumerator GetEnumerator() { return Items.GetEnumerator(); }
		public bool ContainsListCollection { get { return false; } }
		public IList GetList() { return Items; }
	}

	public abstract class LinkComponentCollection : ComponentCollection, ILinkComponentCollection
	{
		private readonly List<DBParentLinkage> _parentLinkages = new List<DBParentLinkage>();
		protected LinkComponentCollection() { }
		protected LinkComponentCollection(SerializationInfo info, StreamingContext context) : base(info, context) { }
		protected List<DBParentLinkage> ParentLinkages { get { return _parentLinkages; } }
	}
}

namespace Welririx.Core
{
	/// <summary>A code table row: the code is its key; description, effective and expire dates name their columns in Init.</summary>
	public abstract class ComponentCode : Welririx.Core.Business.Component, Welririx.Core.Business.IComponentCode
	{
		private string _codeColumn, _effectiveDateColumn, _expireDateColumn;

		protected ComponentCode() { }
		protected ComponentCode(SerializationInfo info, StreamingContext context) : base(info, context) { }

		protected IComponentCodeData _componentCodeData;

		protected void Init(string tableName, string commonId, string codeColumn, string descriptionColumn, string effectiveDateColumn, string expireDateColumn)
		{
			m_sTableName = tableName;
			_codeColumn = codeColumn;
			_effectiveDateColumn = effectiveDateColumn;
			_expireDateColumn = expireDateColumn;
			KeyColumns.Add(new Welririx.Core.Data.DBRef(tableName, codeColumn));
		}

		public virtual string Code
		{
			get { return (string)GetDataValue(_codeColumn); }
			set { SetDataValue(_codeColumn, value); }
		}

		public virtual DateTime EffectiveDate { get { return (DateTime)GetDataValue(_effectiveDateColumn); } }
		public virtual DateTime ExpireDate { get { return (DateTime)GetDataValue(_expireDateColumn); } }

		public interface IComponentCodeData
		{
			string ADDBY { get; set; }
			DateTime ADDDTTM { get; set; }
			string MODBY { get; set; }
			DateTime MODDTTM { get; set; }
			DateTime EFFDATE { get; set; }
			DateTime EXPDATE { get; set; }
			string CODE { get; set; }
			string DESCRIPT { get; set; }
		}
	}

	public abstract class ComponentCodeData<T> : Welririx.Core.Business.ComponentData<T> where T : ComponentCodeData<T>
	{
		protected ComponentCodeData(int columnCount) : base(columnCount) { }
		public string ADDBY;
		public DateTime ADDDTTM;
		public string CODE;
		public string DESCRIPT;
		public DateTime EFFDATE;
		public DateTime EXPDATE;
		public string MODBY;
		public DateTime MODDTTM;
	}

	public abstract class ComponentCodeCollection : Welririx.Core.Business.ComponentCollection
	{
		protected ComponentCodeCollection() { }
		protected ComponentCodeCollection(SerializationInfo info, StreamingContext context) : base(info, context) { }
	}
}
