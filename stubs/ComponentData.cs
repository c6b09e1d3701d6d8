// Stand-in for the product's component data base (Welririx.Core.Business): the null and dirty
// flags of a component's columns, and access to a column through the public field of its name.
using System;
using System.Linq;
using System.Reflection;

namespace Welririx.Core.Business
{
	public interface IComponentData { }

	public abstract class ComponentData : IComponentData
	{
		private bool[] m_Null;
		private bool[] m_Dirty;

		/// <summary>A new data object has every column null and none dirty.</summary>
		protected ComponentData(int columns)
		{
			m_Null = Enumerable.Repeat(true, columns).ToArray();
			m_Dirty = new bool[columns];
		}

		public abstract int GetColumnIndex(string name);

		public void SetDirty(string name) { m_Dirty[GetColumnIndex(name)] = true; }

		public void SetNull(string name) { m_Null[GetColumnIndex(name)] = true; }

		public void SetNotNull(string name) { m_Null[GetColumnIndex(name)] = false; }

		public bool IsDirty(string name) { return m_Dirty[GetColumnIndex(name)]; }

		public bool IsNull(string name) { return m_Null[GetColumnIndex(name)]; }

		internal void ClearDirty() { Array.Clear(m_Dirty); }

		internal FieldInfo Field(string name) { return GetType().GetField(name.ToUpperInvariant()); }

		internal object GetValue(string name) { return Field(name).GetValue(this); }

		/// <summary>Stores the value (null: the field's default) and sets the null flag to match.</summary>
		internal void SetValue(string name, object value)
		{
			FieldInfo field = Field(name);
			field.SetValue(this, value ?? (field.FieldType == typeof(string) ? "" : Activator.CreateInstance(field.FieldType)));
			m_Null[GetColumnIndex(name)] = value == null;
		}

		/// <summary>A copy of the values and flags.</summary>
		internal abstract ComponentData Snapshot();

		/// <summary>Takes the values and flags of a snapshot.</summary>
		internal abstract void Restore(ComponentData snapshot);

		internal void CopyFlags(ComponentData to)
		{
			to.m_Null = (bool[])m_Null.Clone();
			to.m_Dirty = (bool[])m_Dirty.Clone();
		}
	}

	public abstract class ComponentData<T> : ComponentData where T : ComponentData<T>, new()
	{
		protected ComponentData(int columns) : base(columns) { }

		protected abstract void Copy(T from, T to);

		internal override ComponentData Snapshot()
		{
			T copy = new T();
			Copy((T)this, copy);
			CopyFlags(copy);
			return copy;
		}

		internal override void Restore(ComponentData snapshot)
		{
			Copy((T)snapshot, (T)this);
			snapshot.CopyFlags(this);
		}
	}
}
