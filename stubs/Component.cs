// Stand-in for the product's business component base (Welririx.Core.Business): loading and saving
// a component's row in Database.Store, named transactions, references to other components,
// change events and serialization. Written from the module's calls only.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Globalization;
using System.Linq;
using System.Runtime.Serialization;
using System.Xml;
using System.Xml.Schema;
using System.Xml.Serialization;
using Welririx.Core.Data;
using Welririx.Core.Security;

namespace Welririx.Core.Business
{
	public interface IComponent
	{
		Result CheckInDatabase();
		bool IsEffective { get; }
		object GetDataValue(string name);
		Result SetDataValue(string name, object value);
	}

	public interface IReadOnlyComponent
	{
		bool IsLoaded { get; }
	}

	public interface INonValidateComponent { }

	public interface ITransactable { }

	public interface IStateManager { }

	[Serializable]
	public abstract class Component : IComponent, INonValidateComponent, IReadOnlyComponent, IDisposable, IXmlSerializable, ITransactable, IStateManager, ISerializable, IDeserializationCallback, INotifyPropertyChanged
	{
		private static readonly Dictionary<string, string> s_Texts = new Dictionary<string, string>
		{
			{ "Component_ErrorInvalidValue", "Invalid value for {0}: expected {1}, got '{2}'." },
			{ "Component_ErrorInvalidRecord", "{0} does not refer to a stored record." },
			{ "Component_ErrorNotEffective", "{0} is not effective." },
		};

		private class Transaction
		{
			public string Name;
			public ComponentData Saved;
			public List<DataRow> Rows = new List<DataRow>();
		}

		protected string m_sTableName;
		private readonly Dictionary<string, Component> m_Children = new Dictionary<string, Component>();
		private readonly Stack<Transaction> m_Transactions = new Stack<Transaction>();
		private Component m_Holder;
		private SerializationInfo m_SerializationInfo;

		protected Component() { }

		/// <summary>Keeps the serialized values until OnDeserialization, after the generated constructor reset the defaults.</summary>
		protected Component(SerializationInfo info, StreamingContext context)
		{
			m_SerializationInfo = info;
		}

		public event PropertyChangedEventHandler PropertyChanged;

		public UserInfo UserInfo { get; set; }

		public bool IsLoaded { get; protected set; }

		public bool IsEffective => true;

		protected bool IsValid { get; set; }

		protected bool IsValidating { get; private set; }

		protected List<DBRef> KeyColumns { get; } = new List<DBRef>();

		protected List<DBParentLinkage> ParentLinkages { get; } = new List<DBParentLinkage>();

		public abstract string SystemLicense { get; }

		public abstract IComponentData UnderlyingDataStore { get; }

		internal ComponentData Data => (ComponentData)UnderlyingDataStore;

		protected abstract Result GetTheSchemaTable(out SchemaTable oTable);

		public static bool IsEmptyValue(object value)
		{
			return value == null || (value is int i && i == NullDefault.IntDefault) || (value is string s && s == NullDefault.StringDefault)
				|| (value is DateTime d && d == NullDefault.DateTimeDefault);
		}

		public virtual void SetDefaultValues() { }

		public virtual object GetDataValue(string name) { return null; }

		public virtual Result SetDataValue(string name, object value)
		{
			return new Result(-1, ResultSeverity.Error, m_sTableName + " has no column " + name);
		}

		protected bool IsDirty(string name) { return Data.IsDirty(name); }

		protected string LoadLocalString(string key, params string[] args)
		{
			return s_Texts.TryGetValue(key, out string text) ? string.Format(CultureInfo.InvariantCulture, text, args) : key;
		}

		protected void InternalOnPropertyChanged(string name, object value)
		{
			PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(name));
		}

		protected Result AppendParentClassColumnsToSchema(ref SchemaTable oTable) { return Result.Success; }

		#region Rows

		internal DataTable Table()
		{
			GetTheSchemaTable(out SchemaTable schema);
			return Database.Table(schema);
		}

		private bool KeySet => KeyColumns.All(key => !Data.IsNull(key.Column));

		/// <summary>The stored row with this component's whole key, or null.</summary>
		private DataRow FindRow(DataTable table)
		{
			if (table.PrimaryKey.Any(column => Data.IsNull(column.ColumnName)))
				return null;
			return table.Rows.Find(table.PrimaryKey.Select(column => Data.GetValue(column.ColumnName)).ToArray());
		}

		/// <summary>The stored rows whose columns equal this component's values in the given columns.</summary>
		internal IEnumerable<DataRow> Rows(IEnumerable<DBRef> columns)
		{
			return Table().Rows.Cast<DataRow>().Where(row => row.RowState != DataRowState.Deleted
				&& columns.All(key => Equals(row[key.Column], Data.GetValue(key.Column))));
		}

		/// <summary>Copies a row in, with no dirty flags and no change events.</summary>
		internal void Fill(DataRow row)
		{
			foreach (DataColumn column in row.Table.Columns)
				Data.SetValue(column.ColumnName, row.IsNull(column) ? null : row[column]);
			Data.ClearDirty();
			IsLoaded = true;
		}

		private void Write(DataRow row, Func<string, bool> which)
		{
			foreach (DataColumn column in row.Table.Columns)
			{
				if (which(column.ColumnName))
					row[column] = Data.IsNull(column.ColumnName) ? DBNull.Value : Data.GetValue(column.ColumnName);
			}
		}

		/// <summary>Fills the user and time columns of an add (ADDBY, ADDDTTM) or an update (MODBY, MODDTTM).</summary>
		private void Stamp(DataTable table, string by, string when)
		{
			if (table.Columns.Contains(by))
			{
				Data.SetValue(by, UserInfo?.UserName);
				Data.SetDirty(by);
			}
			if (table.Columns.Contains(when))
			{
				Data.SetValue(when, DateTime.Now);
				Data.SetDirty(when);
			}
		}

		/// <summary>A row changed inside a transaction waits for its outcome; outside one it is final.</summary>
		private void Track(DataRow row)
		{
			if (m_Transactions.Count > 0)
				m_Transactions.Peek().Rows.Add(row);
			else
				row.AcceptChanges();
		}

		protected bool CanAutoLoad(string column)
		{
			return !IsLoaded && KeySet && !Data.IsDirty(column);
		}

		/// <summary>Loads the first row that matches every key column that is set.</summary>
		public virtual Result LoadByKey()
		{
			List<DBRef> keys = KeyColumns.Where(key => !Data.IsNull(key.Column)).ToList();
			if (keys.Count == 0)
				return new Result(-1, ResultSeverity.Error, "No key column of " + m_sTableName + " is set.");
			DataRow row = Rows(keys).FirstOrDefault();
			if (row == null)
				return new Result(0, ResultSeverity.Warning, "No " + m_sTableName + " row has this key.");
			Fill(row);
			return Result.Success;
		}

		public Result CheckInDatabase()
		{
			return FindRow(Table()) != null ? Result.Success : new Result(-1, ResultSeverity.Error, "No " + m_sTableName + " row has this key.");
		}

		protected virtual Result CheckAllRequired()
		{
			Result result = Result.Success;
			foreach (DBRef key in KeyColumns.Where(key => Data.IsNull(key.Column)))
				result += new Result(-1, ResultSeverity.Error, key.Column + " is required.");
			return result;
		}

		protected virtual Result CheckChildrenInDatabase() { return Result.Success; }

		private Result Validate()
		{
			IsValidating = true;
			try
			{
				return CheckChildrenInDatabase() + CheckAllRequired();
			}
			finally
			{
				IsValidating = false;
			}
		}

		protected Result AddInternal()
		{
			GetTheSchemaTable(out SchemaTable schema);
			DataTable table = Database.Table(schema);
			foreach (string key in schema.PrimaryKeyColl.Where(key => Data.IsNull(key) && !string.IsNullOrEmpty(schema.Columns[key].RefTable)))
				Data.SetValue(key, Database.NextValue(schema.Columns[key].RefTable));
			Result result = Validate();
			if (!result.IsSuccess)
				return result;
			if (FindRow(table) != null)
				return new Result(-1, ResultSeverity.Error, "A " + m_sTableName + " row with this key is stored already.");
			Stamp(table, "ADDBY", "ADDDTTM");
			DataRow row = table.NewRow();
			Write(row, column => true);
			table.Rows.Add(row);
			Track(row);
			Data.ClearDirty();
			IsLoaded = true;
			return result;
		}

		protected Result UpdateInternal()
		{
			Result result = Validate();
			if (!result.IsSuccess)
				return result;
			DataTable table = Table();
			DataRow row = FindRow(table);
			if (row == null)
				return new Result(-1, ResultSeverity.Error, "No " + m_sTableName + " row has this key.");
			Stamp(table, "MODBY", "MODDTTM");
			Write(row, column => Data.IsDirty(column));
			Track(row);
			Data.ClearDirty();
			IsLoaded = true;
			return result;
		}

		protected Result DeleteInternal()
		{
			DataRow row = FindRow(Table());
			if (row == null)
				return new Result(0, ResultSeverity.Warning, "No " + m_sTableName + " row has this key; nothing was deleted.");
			Track(row);
			row.Delete();
			return Result.Success;
		}

		/// <summary>Stores the component's row (the stand-in components have no Add of their own).</summary>
		public virtual Result Add() { return AddInternal(); }

		public virtual Result Update() { return UpdateInternal(); }

		public virtual Result Delete() { return DeleteInternal(); }

		#endregion

		#region Transactions

		public Result BeginTransaction(string name)
		{
			m_Transactions.Push(new Transaction { Name = name, Saved = Data.Snapshot() });
			return Result.Success;
		}

		private Result NotInnermost(string name)
		{
			return m_Transactions.Count > 0 && m_Transactions.Peek().Name == name
				? null : new Result(-1, ResultSeverity.Error, "Transaction " + name + " is not the innermost open one.");
		}

		public Result CommitTransaction(string name)
		{
			Result refused = NotInnermost(name);
			if (refused != null)
				return refused;
			Transaction done = m_Transactions.Pop();
			if (m_Transactions.Count > 0)
				m_Transactions.Peek().Rows.AddRange(done.Rows);
			else
				done.Rows.Where(row => row.RowState != DataRowState.Detached).ToList().ForEach(row => row.AcceptChanges());
			return Result.Success;
		}

		public Result RollBackTransaction(string name)
		{
			Result refused = NotInnermost(name);
			if (refused != null)
				return refused;
			Transaction undone = m_Transactions.Pop();
			for (int i = undone.Rows.Count - 1; i >= 0; i--)
			{
				if (undone.Rows[i].RowState != DataRowState.Detached)
					undone.Rows[i].RejectChanges();
			}
			Data.Restore(undone.Saved);
			return Result.Success;
		}

		#endregion

		#region Children

		private Result NewChild(string moniker, string name, out IComponent child)
		{
			Component made = (Component)ServerApplication.NewComponent(moniker, null, UserInfo);
			made.m_Holder = this;
			m_Children[name] = made;
			child = made;
			return new Result(ResultCode.CHILD_COMPONENT_CREATED_SUCCESS, ResultSeverity.Information, "Child " + name + " created.");
		}

		/// <summary>The child stored under name, made where there is none; with refresh a child not loaded is loaded first.</summary>
		protected Result GetChild(string moniker, string name, ref IComponent child, bool refresh)
		{
			if (!m_Children.TryGetValue(name, out Component stored))
				return NewChild(moniker, name, out child);
			if (refresh && !stored.IsLoaded && stored.KeySet)
				stored.LoadByKey();
			child = stored;
			return Result.Success;
		}

		protected Result GetChild(string moniker, string name, out IComponent child)
		{
			child = null;
			return GetChild(moniker, name, ref child, false);
		}

		protected void SetChild(string moniker, string name, IComponent child)
		{
			Component component = (Component)child;
			component.m_Holder = this;
			m_Children[name] = component;
		}

		protected void RemoveChild(string moniker, string name)
		{
			m_Children.Remove(name);
		}

		/// <summary>Tells the holder that this child's values changed: it copies them into the columns linked to this table.</summary>
		protected void NotifyParent()
		{
			if (m_Holder == null)
				return;
			foreach (DBParentLinkage linkage in m_Holder.ParentLinkages.Where(linkage => linkage.ParentTable == m_sTableName))
				m_Holder.SetDataValue(linkage.Column, GetDataValue(linkage.ParentColumn));
		}

		#endregion

		#region Serialization

		public XmlSchema GetSchema() { return null; }

		public void WriteXml(XmlWriter writer)
		{
			foreach (DataColumn column in Table().Columns)
			{
				object value = Data.GetValue(column.ColumnName);
				if (!Data.IsNull(column.ColumnName))
					writer.WriteElementString(column.ColumnName, value is DateTime time ? XmlConvert.ToString(time, XmlDateTimeSerializationMode.RoundtripKind) : Convert.ToString(value, CultureInfo.InvariantCulture));
			}
		}

		public void ReadXml(XmlReader reader)
		{
			bool empty = reader.IsEmptyElement;
			reader.ReadStartElement();
			if (empty)
				return;
			while (reader.MoveToContent() == XmlNodeType.Element)
			{
				string name = reader.LocalName;
				Type type = Data.Field(name).FieldType;
				string text = reader.ReadElementContentAsString();
				Data.SetValue(name, type == typeof(DateTime) ? XmlConvert.ToDateTime(text, XmlDateTimeSerializationMode.RoundtripKind) : Convert.ChangeType(text, type, CultureInfo.InvariantCulture));
			}
			reader.ReadEndElement();
		}

		public virtual void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			foreach (DataColumn column in Table().Columns)
			{
				info.AddValue(column.ColumnName, Data.IsNull(column.ColumnName) ? null : Data.GetValue(column.ColumnName));
				info.AddValue(column.ColumnName + ".Dirty", Data.IsDirty(column.ColumnName));
			}
			info.AddValue("IsLoaded", IsLoaded);
		}

		public void OnDeserialization(object sender)
		{
			if (m_SerializationInfo == null)
				return;
			foreach (DataColumn column in Table().Columns)
			{
				object value = m_SerializationInfo.GetValue(column.ColumnName, typeof(object));
				Data.SetValue(column.ColumnName, value == null ? null : Convert.ChangeType(value, Data.Field(column.ColumnName).FieldType, CultureInfo.InvariantCulture));
				if (m_SerializationInfo.GetBoolean(column.ColumnName + ".Dirty"))
					Data.SetDirty(column.ColumnName);
			}
			IsLoaded = m_SerializationInfo.GetBoolean("IsLoaded");
			m_SerializationInfo = null;
		}

		#endregion

		public void Dispose() { }
	}

	/// <summary>A component whose row links two others.</summary>
	[Serializable]
	public abstract class LinkComponent : Component
	{
		protected LinkComponent() { }

		protected LinkComponent(SerializationInfo info, StreamingContext context) : base(info, context) { }
	}
}
