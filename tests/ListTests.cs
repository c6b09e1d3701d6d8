/*
 * Checks that child lists of definitions and groups hold exactly the rows of their own key, in the
 * order they were added. It also checks that collections load either the whole table or only the
 * rows of a key set on them. Values reads one column from every item through GetDataValue and
 * returns object[], so comparisons are made on boxed values.
 */
using System.Linq;
using Welririx.Core.Business;
using Xunit;

namespace Welririx.Core.Filter.Tests
{
	/// <summary>Child lists and whole-table collections.</summary>
	public class ListTests : FilterTestBase
	{
		private static object[] Values(IComponentCollection list, string column)
		{
			return list.Cast<IComponent>().Select(item => item.GetDataValue(column)).ToArray();
		}

		[Fact]
		public void ChildListsHoldExactlyTheirOwnRows()
		{
			StoreRole(3);
			StoreTable(7);
			StoreTable(8);
			FilterGroup first = New<FilterGroup>();
			first.FilterGroupName = "First";
			// Adding with role 3 gives the first group its role link, which the last assertion
			// reads back.
			Assert.True(first.Add(3).IsSuccess);
			FilterGroup second = StoreGroup("Second");
			FilterDefinition a = New<FilterDefinition>();
			a.Name = "A";
			Assert.True(a.Add(first.FilterGroupKey).IsSuccess);
			FilterDefinitionGroupLink secondLink = New<FilterDefinitionGroupLink>();
			// Here whole components are assigned to the link's reference properties instead of
			// keys.
			secondLink.DefinitionKey = a;
			secondLink.GroupKey = second;
			Assert.True(secondLink.Add().IsSuccess);
			foreach (int table in new[] { 7, 8 })
			{
				DefinitionTableLink tableLink = New<DefinitionTableLink>();
				tableLink.DefinitionKey = a.DefinitionKey;
				tableLink.TableKey = table;
				Assert.True(tableLink.Add().IsSuccess);
			}
			FilterDefinition b = StoreDefinition("B");

			// Definition A has one link to each group, expected in the order first then second.
			Assert.Equal(new object[] { first.FilterGroupKey, second.FilterGroupKey }, Values(a.FilterDefinitionGroupLinks, "GROUPKEY"));
			Assert.Equal(new object[] { 7, 8 }, Values(a.DefinitionTableLinks, "TABLEKEY"));
			// B has no links, so none of A's rows may show up in B's lists.
			Assert.Empty(b.FilterDefinitionGroupLinks);
			Assert.Empty(b.DefinitionTableLinks);
			Assert.Equal(new object[] { a.DefinitionKey }, Values(first.FilterDefinitionGroupLinks, "DEFINITIONKEY"));
			Assert.Equal(new object[] { 3 }, Values(first.FilterGroupRoleLinks, "ROLEKEY"));
		}

		[Fact]
		public void CollectionsLoadTheWholeTableOrTheRowsOfTheirKey()
		{
			FilterDefinition a = StoreDefinition("A");
			FilterDefinition b = StoreDefinition("B");
			StoreGroup("Inspectors");

			FilterDefinitionCollection all = New<FilterDefinitionCollection>();
			// LoadEntireTable loads every FILTERDEFINITION row but not the group row, and the
			// names come back as A then B.
			Assert.True(all.LoadEntireTable().IsSuccess);
			Assert.Equal(2, all.Count);
			Assert.Equal(new[] { "A", "B" }, all.Cast<FilterDefinition>().Select(definition => definition.Name));

			FilterDefinitionCollection one = New<FilterDefinitionCollection>();
			// Setting DefinitionKey on the collection narrows LoadAll to that one definition.
			one.DefinitionKey = b.DefinitionKey;
			Assert.True(one.LoadAll().IsSuccess);
			// GetFirst moves to the first item, so the collection's own GetDataValue reads that
			// row.
			Assert.True(one.GetFirst().IsSuccess);
			Assert.Equal("B", one.GetDataValue("NAME"));
			// The IListSource list must hold the same items, in the same order, as enumerating the
			// collection.
			Assert.Equal(one.Cast<object>(), ((System.ComponentModel.IListSource)one).GetList().Cast<object>());

			// A new group collection with no load call is expected to enumerate the one group
			// stored above.
			Assert.Single(New<FilterGroupCollection>());
		}
	}
}
