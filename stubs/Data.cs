// Stand-in for the product's data layer (Welririx.Core.Data) and its database: the schema
// types the components describe themselves with, and one in-memory DataSet that holds the rows.
using System;
using System.Collections.Generic;
using System.Data;

namespace Welririx.Core.Data
{
	public enum TableType { TableOrView, Associative, Instance, Component, Link }

	public class SchemaTable
	{
		public string Name { get; set; }
		public string Owner { get; set; }
		public string CommonID { get; set; }
		public string ProductFamily { get; set; }
		public bool HasNullRec { get; set; }
		public string Moniker { get; set; }
		public TableType TableType { get; set; }
		public OrderedDictionary<string, SchemaColumn> Columns { get; } = new OrderedDictionary<string, SchemaColumn>();
		public List<string> PrimaryKeyColl { get; } = new List<string>();
	}

	public class SchemaColumn
	{
		public string Name { get; set; }
		public string CommonID { get; set; }
		/// <summary>V and L: string, I: int, T: DateTime.</summary>
		public string DataType { get; set; }
		public SchemaTable ParentObject { get; set; }
		public int Length { get; set; }
		public int UseSearchOrder { get; set; }
		public int ShowSearchOrder { get; set; }
		public string DefaultValue { get; set; }
		public bool HasCheckConstraint { get; set; }
		public string Key { get; set; }
		/// <summary>The sequence that numbers a new row's key.</summary>
		public string RefTable { get; set; }
		public string FKey { get; set; }
		public string FKeyAsCommonID { get; set; }
		public string FKeyColName { get; set; }
	}

	/// <summary>A column of a table.</summary>
	public class DBRef
	{
		public DBRef(string table, string column) { Table = table; Column = column; }

		public string Table { get; }
		public string Column { get; }
	}

	/// <summary>Column of this component that takes the value of ParentColumn of a child of table ParentTable.</summary>
	public class DBParentLinkage
	{
		public DBParentLinkage(string column, string parentColumn, string parentTable)
		{
			Column = column;
			ParentColumn = parentColumn;
			ParentTable = parentTable;
		}

		public string Column { get; }
		public string ParentColumn { get; }
		public string ParentTable { get; }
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

	public class RelationPool : Dictionary<string, CRelation> { }

	public static class NullDefault
	{
		public const int IntDefault = 0;
		public const string StringDefault = "";
		public static readonly DateTime DateTimeDefault = DateTime.MinValue;
	}

	/// <summary>The stand-in database: a DataTable per component table, and the key sequences.</summary>
	public static class Database
	{
		private static readonly Dictionary<string, int> s_Sequences = new Dictionary<string, int>();

		public static DataSet Store { get; private set; } = new DataSet("Welririx");

		/// <summary>Empties every table and sequence.</summary>
		public static void Reset()
		{
			Store = new DataSet("Welririx");
			s_Sequences.Clear();
		}

		internal static int NextValue(string sequence)
		{
			s_Sequences.TryGetValue(sequence, out int last);
			return s_Sequences[sequence] = last + 1;
		}

		/// <summary>The table of the schema, made on first use.</summary>
		internal static DataTable Table(SchemaTable schema)
		{
			DataTable table = Store.Tables[schema.Name];
			if (table != null)
				return table;
			table = Store.Tables.Add(schema.Name);
			foreach (SchemaColumn column in schema.Columns.Values)
			{
				Type type = column.DataType == "I" ? typeof(int) : column.DataType == "T" ? typeof(DateTime) : typeof(string);
				table.Columns.Add(column.Name, type);
			}
			table.PrimaryKey = schema.PrimaryKeyColl.ConvertAll(name => table.Columns[name]).ToArray();
			return table;
		}
	}
}

namespace Welririx.Core.Data.Paging
{
	public interface IPager { }
}
