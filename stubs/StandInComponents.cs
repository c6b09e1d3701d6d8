// Stand-ins for two components of other modules that the filter module refers to: an access role
// (Welririx.Core.AccessControl) and a metadata table (Welririx.MetaData). Each is one stored row
// holding its int key, added with Add() so that a test or the example can put one in.
using System;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;

namespace Welririx.Core.Business
{
	/// <summary>A stand-in component whose row is its one int key column.</summary>
	[Serializable]
	public abstract class KeyOnlyComponent : Component
	{
		private readonly string m_sKeyColumn;

		protected KeyOnlyComponent(string table, string keyColumn)
		{
			m_sTableName = table;
			m_sKeyColumn = keyColumn;
			KeyColumns.Add(new DBRef(table, keyColumn));
		}

		protected int KeyValue
		{
			get { return (int)Data.GetValue(m_sKeyColumn); }
			set { SetDataValue(m_sKeyColumn, value); }
		}

		public override string SystemLicense => "";

		public override object GetDataValue(string name)
		{
			return name.ToUpper() == m_sKeyColumn ? Data.GetValue(m_sKeyColumn) : base.GetDataValue(name);
		}

		public override Result SetDataValue(string name, object value)
		{
			if (name.ToUpper() != m_sKeyColumn || !(value is int))
				return base.SetDataValue(name, value);
			if (!Equals(value, Data.GetValue(m_sKeyColumn)))
			{
				Data.SetValue(m_sKeyColumn, IsEmptyValue(value) ? null : value);
				Data.SetDirty(m_sKeyColumn);
				IsLoaded = false;
				NotifyParent();
				InternalOnPropertyChanged(m_sKeyColumn, value);
			}
			return Result.Success;
		}

		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			oTable = new SchemaTable { Name = m_sTableName, Moniker = GetType().FullName };
			oTable.Columns.Add(m_sKeyColumn, new SchemaColumn { Name = m_sKeyColumn, DataType = "I", Key = "PRIMARY", ParentObject = oTable });
			oTable.PrimaryKeyColl.Add(m_sKeyColumn);
			return Result.Success;
		}
	}
}

namespace Welririx.Core.AccessControl
{
	public interface IAccessRoleBase : IComponent, IReadOnlyComponent
	{
		int RoleKey { get; set; }
	}

	public interface IAccessRole : IAccessRoleBase { }

	[Serializable]
	public class AccessRole : KeyOnlyComponent, IAccessRole
	{
		public class AccessRoleData : ComponentData<AccessRoleData>
		{
			public int ROLEKEY;

			public AccessRoleData() : base(1) { }

			public override int GetColumnIndex(string name) { return name.ToUpper() == "ROLEKEY" ? 0 : -1; }

			protected override void Copy(AccessRoleData from, AccessRoleData to) { to.ROLEKEY = from.ROLEKEY; }
		}

		private readonly AccessRoleData _data = new AccessRoleData();

		public AccessRole() : base("ACCESSROLES", "ROLEKEY") { }

		public int RoleKey { get { return KeyValue; } set { KeyValue = value; } }

		public override IComponentData UnderlyingDataStore => _data;
	}
}

namespace Welririx.MetaData
{
	public interface ITableBase : IComponent, IReadOnlyComponent
	{
		int Key { get; set; }
	}

	public interface ITable : ITableBase { }

	[Serializable]
	public class Table : KeyOnlyComponent, ITable
	{
		public class TableData : ComponentData<TableData>
		{
			public int TABLEKEY;

			public TableData() : base(1) { }

			public override int GetColumnIndex(string name) { return name.ToUpper() == "TABLEKEY" ? 0 : -1; }

			protected override void Copy(TableData from, TableData to) { to.TABLEKEY = from.TABLEKEY; }
		}

		private readonly TableData _data = new TableData();

		public Table() : base("METADATATABLE", "TABLEKEY") { }

		public int Key { get { return KeyValue; } set { KeyValue = value; } }

		public override IComponentData UnderlyingDataStore => _data;
	}
}
