// Stand-in for the product's component collections (Welririx.Core.Business): a collection's own
// data holds its filter; its items are the stored rows that match it, each made as a component.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Runtime.Serialization;
using Welririx.Core.Data;
using Welririx.Core.Data.Paging;

namespace Welririx.Core.Business
{
	public interface IComponentCollection : IComponent, ICollection, IListSource
	{
		Result LoadAll();
		Result LoadEntireTable();
		Result GetFirst();
	}

	[Serializable]
	public abstract class ComponentCollection : Component, IComponentCollection, IPager
	{
		private readonly List<IComponent> m_Items = new List<IComponent>();
		private IComponent m_Current;

		protected ComponentCollection() { }

		protected ComponentCollection(SerializationInfo info, StreamingContext context) : base(info, context) { }

		/// <summary>The moniker each item is made with.</summary>
		protected abstract string ChildMoniker { get; }

		private List<IComponent> Items
		{
			get
			{
				if (!IsLoaded)
					LoadAll();
				return m_Items;
			}
		}

		/// <summary>Loads the rows whose columns equal the key columns set on the collection (every row where none is).</summary>
		public Result LoadAll() { return Load(KeyColumns.Where(key => !Data.IsNull(key.Column))); }

		public Result LoadEntireTable() { return Load(Enumerable.Empty<DBRef>()); }

		private Result Load(IEnumerable<DBRef> filter)
		{
			m_Items.Clear();
			m_Current = null;
			foreach (System.Data.DataRow row in Rows(filter))
			{
				Component item = (Component)ServerApplication.NewComponent(ChildMoniker, null, UserInfo);
				item.Fill(row);
				m_Items.Add(item);
			}
			IsLoaded = true;
			return Result.Success;
		}

		/// <summary>Makes the first item current.</summary>
		public Result GetFirst()
		{
			m_Current = Items.FirstOrDefault();
			return m_Current != null ? Result.Success : new Result(0, ResultSeverity.Warning, "The collection is empty.");
		}

		/// <summary>The current item's value.</summary>
		public override object GetDataValue(string name) { return m_Current?.GetDataValue(name); }

		public int Count => Items.Count;

		public IEnumerator GetEnumerator() { return Items.GetEnumerator(); }

		void ICollection.CopyTo(Array array, int index) { ((ICollection)Items).CopyTo(array, index); }

		bool ICollection.IsSynchronized => false;

		object ICollection.SyncRoot => this;

		bool IListSource.ContainsListCollection => false;

		IList IListSource.GetList() { return Items; }
	}

	[Serializable]
	public abstract class LinkComponentCollection : ComponentCollection
	{
		protected LinkComponentCollection() { }

		protected LinkComponentCollection(SerializationInfo info, StreamingContext context) : base(info, context) { }
	}
}
