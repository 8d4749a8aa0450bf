// Stand-in for the Welririx application server's services (Welririx.Core.ServerApplication): the in-memory data store
// (a System.Data.DataSet per provider, with nested transactions and key sequences), the component factory by moniker,
// the signed-in user (a plain name: sign-in is not rebuilt), the message texts and a licence manager that holds no licences.
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Reflection;

namespace Welririx.Core
{
	public static class ServerApplication
	{
		public static Welririx.Core.Data.SchemaLoader GetSchemaLoader(object provider)
		{
			return new Welririx.Core.Data.SchemaLoader(provider);
		}

		/// <summary>Creates the component whose class the moniker names and hands it the user.</summary>
		public static object NewComponent(string moniker, object userInfo)
		{
			Type type = FindType(moniker);
			if (type == null || type.IsAbstract) return null;
			object component = Activator.CreateInstance(type);
			Welririx.Core.Business.Component business = component as Welririx.Core.Business.Component;
			if (business != null) business.UserInfo = userInfo;
			return component;
		}

		internal static Type FindType(string moniker)
		{
			foreach (Assembly assembly in AppDomain.CurrentDomain.GetAssemblies())
			{
				Type type = assembly.GetType(moniker, false);
				if (type != null) return type;
			}
			for (int dot = moniker.LastIndexOf('.'); dot > 0; dot = moniker.LastIndexOf('.', dot - 1))
			{
				try
				{
					Type type = Assembly.Load(new AssemblyName(moniker.Substring(0, dot))).GetType(moniker, false);
					if (type != null) return type;
				}
				catch (System.IO.IOException) { }
			}
			return null;
		}
	}

	/// <summary>The signed-in user, as the application server hands it to components: a name only.</summary>
	public class UserInfo
	{
		public UserInfo(string name) { Name = name; }
		public string Name { get; private set; }
		public override string ToString() { return Name; }
	}

	/// <summary>Licence manager: no licence is installed here, so every licence is refused.</summary>
	public static class LicenseManager
	{
		public static bool IsLicensed(string license) { return string.IsNullOrEmpty(license); }
	}

	internal static class Texts
	{
		private static readonly Dictionary<string, string> Messages = new Dictionary<string, string>
		{
			{ "Component_ErrorRequired", "{0} is required for {1}." },
			{ "Component_ErrorInvalidRecord", "{0} does not refer to a stored record." },
			{ "Component_ErrorNotEffective", "{0} is not effective." },
			{ "Component_ErrorInvalidValue", "{0} takes a {1}, not '{2}'." },
			{ "Component_ErrorNotFound", "No {0} is stored with that key." },
			{ "Component_ErrorNotLicensed", "The licence '{0}' is not installed." },
			{ "Query_ErrorUnknownEntity", "No component answers to {0}." },
			{ "Query_ErrorUnknownColumn", "{0} names no column." },
			{ "Transaction_Adding_1Obj_Start", "Adding {0}." },
			{ "Transaction_Adding_1Obj_End", "{0} added." },
			{ "Transaction_Adding_1Obj_RollBack", "Adding {0} rolled back." },
			{ "Transaction_Updating_1Obj_Start", "Updating {0}." },
			{ "Transaction_Updating_1Obj_End", "{0} updated." },
			{ "Transaction_Updating_1Obj_RollBack", "Updating {0} rolled back." },
			{ "Transaction_Deleting_1Obj_Start", "Deleting {0}." },
			{ "Transaction_Deleting_1Obj_End", "{0} deleted." },
			{ "Transaction_Deleting_1Obj_RollBack", "Deleting {0} rolled back." },
		};

		internal static string Format(string key, params string[] args)
		{
			string text;
			if (!Messages.TryGetValue(key, out text)) return key + " " + string.Join(", ", args ?? new string[0]);
			return string.Format(CultureInfo.InvariantCulture, text, args ?? new object[0]);
		}
	}

	/// <summary>The data of one provider: a DataSet with a table per schema table, nested transactions and key sequences.</summary>
	internal class DataStore
	{
		internal static readonly object DefaultProvider = new object();
		private static readonly Dictionary<object, DataStore> Stores = new Dictionary<object, DataStore>();

		internal readonly DataSet Data = new DataSet("Welririx");
		private readonly Dictionary<string, int> _sequences = new Dictionary<string, int>(StringComparer.OrdinalIgnoreCase);
		private int _depth;

		internal static DataStore Of(object provider)
		{
			lock (Stores)
			{
				DataStore store;
				if (!Stores.TryGetValue(provider ?? DefaultProvider, out store))
				{
					store = new DataStore();
					Stores.Add(provider ?? DefaultProvider, store);
				}
				return store;
			}
		}

		/// <summary>Next number of a key sequence; 1 is the null record of every table, so numbers start at 2.</summary>
		internal int NextSequence(string refTable)
		{
			int last;
			if (!_sequences.TryGetValue(refTable, out last)) last = 1;
			_sequences[refTable] = ++last;
			return last;
		}

		internal void Begin() { if (_depth++ == 0) Data.AcceptChanges(); }

		internal void Commit()
		{
			if (_depth > 0) _depth--;
			if (_depth == 0) Data.AcceptChanges();
		}

		internal void RollBack()
		{
			Data.RejectChanges();
			if (_depth > 0) _depth--;
		}

		/// <summary>Changes made outside any transaction stand at once.</summary>
		internal void Written() { if (_depth == 0) Data.AcceptChanges(); }

		internal DataTable Table(Welririx.Core.Data.SchemaTable schema, Welririx.Core.Business.IComponentData data)
		{
			DataTable table = Data.Tables[schema.Name];
			if (table != null) return table;
			table = new DataTable(schema.Name);
			foreach (Welririx.Core.Data.SchemaColumn column in schema.Columns.Values)
			{
				FieldInfo field = data == null ? null : Welririx.Core.Business.ComponentDataBase.Field(data, column.Name);
				Type type = field != null ? field.FieldType : column.DataType == "I" ? typeof(int) : column.DataType == "T" ? typeof(DateTime) : typeof(string);
				table.Columns.Add(column.Name, type);
			}
			List<DataColumn> keys = new List<DataColumn>();
			foreach (string name in schema.PrimaryKeyColl)
			{
				Welririx.Core.Data.SchemaColumn column = schema.FindColumn(name);
				if (column != null) keys.Add(table.Columns[column.Name]);
			}
			if (keys.Count > 0) table.PrimaryKey = keys.ToArray();
			List<DataColumn> unique = new List<DataColumn>();
			foreach (string name in schema.UniqueConstraintColl)
			{
				Welririx.Core.Data.SchemaColumn column = schema.FindColumn(name);
				if (column != null) unique.Add(table.Columns[column.Name]);
			}
			if (unique.Count > 0) table.Constraints.Add(new UniqueConstraint(unique.ToArray()));
			Data.Tables.Add(table);
			return table;
		}
	}
}
