/*
 * Checks the link rows in FILTERGROUPROLELINK, DEFGROUPLINK and DEFINITIONTABLELINK, written
 * either by the Add(key) overloads or by link components. Each link is checked against the record
 * it points at: an unknown role, group, definition or table gives its own error code and writes no
 * link. When the overload's link fails, the group or definition row itself is still stored, so a
 * failed Result does not mean nothing was written.
 */
using System.Linq;
using Xunit;

namespace Welririx.Core.Filter.Tests
{
	/// <summary>Link rows written through references, checked against the records they point at.</summary>
	public class LinkTests : FilterTestBase
	{
		[Fact]
		public void GroupAddedWithAStoredRoleGetsItsRoleLink()
		{
			// The role is stored first so that the role check made by Add(5) finds it.
			StoreRole(5);
			FilterGroup group = New<FilterGroup>();
			group.FilterGroupName = "Inspectors";

			Assert.True(group.Add(5).IsSuccess);

			// Single fails on zero rows or on more than one, so this also checks that exactly one
			// link was written.
			var link = Rows("FILTERGROUPROLELINK").Single();
			Assert.Equal(group.FilterGroupKey, link["FILTERGROUPKEY"]);
			Assert.Equal(5, link["ROLEKEY"]);
		}

		[Fact]
		public void GroupAddedWithAnUnknownRoleIsKeptWithoutLink()
		{
			FilterGroup group = New<FilterGroup>();
			group.FilterGroupName = "Inspectors";

			Result result = group.Add(99);

			// The call fails with code 6023001, yet the FILTERGROUP row stays and only the link is
			// missing.
			Assert.False(result.IsSuccess);
			Assert.Contains(result.Entries, entry => entry.Code == 6023001);
			Assert.Single(Rows("FILTERGROUP"));
			Assert.Empty(Rows("FILTERGROUPROLELINK"));
		}

		[Fact]
		public void GroupRoleGivenNoRoleTakesRoleOneAndIsUpdatedAndDeleted()
		{
			// The link below is given no role and must end up with ROLEKEY 1, so role 1 is stored
			// in advance.
			StoreRole(1);
			FilterGroup group = StoreGroup("Clerks");
			FilterGroupRole link = New<FilterGroupRole>();
			// FilterGroup is a referenced component, and the link takes the group's key from it.
			link.FilterGroup.FilterGroupKey = group.FilterGroupKey;

			Assert.True(link.Add().IsSuccess);
			Assert.Equal(1, Rows("FILTERGROUPROLELINK").Single()["ROLEKEY"]);

			Assert.True(link.Update().IsSuccess);
			// Update stamps MODBY with the name of the UserInfo the components were made with.
			Assert.Equal("tester", Rows("FILTERGROUPROLELINK").Single()["MODBY"]);

			Assert.True(link.Delete().IsSuccess);
			Assert.Empty(Rows("FILTERGROUPROLELINK"));
		}

		[Fact]
		public void DefinitionAddedIntoAGroupGetsItsGroupLink()
		{
			FilterGroup group = StoreGroup("Inspectors");
			FilterDefinition definition = New<FilterDefinition>();
			definition.Name = "Open permits";

			// The group key passed to Add makes the DEFGROUPLINK row in the same call.
			Assert.True(definition.Add(group.FilterGroupKey).IsSuccess);

			var link = Rows("DEFGROUPLINK").Single();
			Assert.Equal(definition.DefinitionKey, link["DEFINITIONKEY"]);
			Assert.Equal(group.FilterGroupKey, link["GROUPKEY"]);
		}

		[Fact]
		public void DefinitionAddedIntoAnUnknownGroupIsKeptWithoutLink()
		{
			FilterDefinition definition = New<FilterDefinition>();
			definition.Name = "Open permits";

			// No group 42 exists, so the call reports 6019001, keeps the definition row and writes
			// no link.
			Result result = definition.Add(42);

			Assert.False(result.IsSuccess);
			Assert.Contains(result.Entries, entry => entry.Code == 6019001);
			Assert.Single(Rows("FILTERDEFINITION"));
			Assert.Empty(Rows("DEFGROUPLINK"));
		}

		[Fact]
		public void DefinitionGroupLinkIsAddedFoundByDefinitionAndDeleted()
		{
			FilterDefinition definition = StoreDefinition("Open permits");
			FilterGroup group = StoreGroup("Inspectors");
			FilterDefinitionGroupLink link = New<FilterDefinitionGroupLink>();
			// DefinitionKey and GroupKey on this link hold components, so the keys are set on
			// those components.
			link.DefinitionKey.DefinitionKey = definition.DefinitionKey;
			link.GroupKey.FilterGroupKey = group.FilterGroupKey;
			Assert.True(link.Add().IsSuccess);

			FilterDefinitionGroupLink found = New<FilterDefinitionGroupLink>();
			found.DefinitionKey.DefinitionKey = definition.DefinitionKey;
			// Only the definition key is set, yet LoadByKey finds the link row. Reading the
			// reference's Name then shows that the referenced definition's own row is reached.
			Assert.True(found.LoadByKey().IsSuccess);
			Assert.Equal(group.FilterGroupKey, found.GroupKey.FilterGroupKey);
			Assert.Equal("Open permits", found.DefinitionKey.Name);
			Assert.True(found.Update().IsSuccess);

			Assert.True(found.Delete().IsSuccess);
			Assert.Empty(Rows("DEFGROUPLINK"));
		}

		[Fact]
		public void DefinitionGroupLinkToAnUnstoredDefinitionIsRefused()
		{
			FilterGroup group = StoreGroup("Inspectors");
			FilterDefinitionGroupLink link = New<FilterDefinitionGroupLink>();
			// Definition 8 was never stored. The code expected here is 6019000, which differs from
			// the 6019001 of the unknown-group case.
			link.DefinitionKey.DefinitionKey = 8;
			link.GroupKey.FilterGroupKey = group.FilterGroupKey;

			Result result = link.Add();

			Assert.Contains(result.Entries, entry => entry.Code == 6019000);
			Assert.Empty(Rows("DEFGROUPLINK"));
		}

		[Fact]
		public void TableLinkIsAddedUpdatedAndDeleted()
		{
			FilterDefinition definition = StoreDefinition("Open permits");
			StoreTable(7);
			DefinitionTableLink link = New<DefinitionTableLink>();
			link.DefinitionKey = definition.DefinitionKey;
			link.TableKey = 7;
			link.ColumnPathHeader = "PERMIT.STATUS";
			link.ParentProductFamilyName = "Permits";
			Assert.True(link.Add().IsSuccess);

			link.ColumnPathHeader = "PERMIT.TYPE";
			Assert.True(link.Update().IsSuccess);
			// A fresh component with only its two keys set reads the stored row. This shows that
			// Update kept ParentProductFamilyName while changing ColumnPathHeader.
			DefinitionTableLink read = New<DefinitionTableLink>();
			read.DefinitionKey = definition.DefinitionKey;
			read.TableKey = 7;
			Assert.Equal("PERMIT.TYPE", read.ColumnPathHeader);
			Assert.Equal("Permits", read.ParentProductFamilyName);

			Assert.True(read.Delete().IsSuccess);
			Assert.Empty(Rows("DEFINITIONTABLELINK"));
		}

		[Fact]
		public void TableLinkToAnUnstoredTableIsRefused()
		{
			FilterDefinition definition = StoreDefinition("Open permits");
			DefinitionTableLink link = New<DefinitionTableLink>();
			link.DefinitionKey = definition.DefinitionKey;
			// Only table 7 exists in other tests; table 8 is never stored, so the add fails with
			// 5661001.
			link.TableKey = 8;
			link.ColumnPathHeader = "PERMIT.STATUS";

			Result result = link.Add();

			Assert.False(result.IsSuccess);
			Assert.Contains(result.Entries, entry => entry.Code == 5661001);
			Assert.Empty(Rows("DEFINITIONTABLELINK"));
		}

		[Fact]
		public void DefinitionIsDeletedWithItsLinksAndWithoutAny()
		{
			StoreTable(7);
			FilterGroup group = StoreGroup("Inspectors");
			FilterDefinition linked = New<FilterDefinition>();
			linked.Name = "Linked";
			Assert.True(linked.Add(group.FilterGroupKey).IsSuccess);
			DefinitionTableLink tableLink = New<DefinitionTableLink>();
			tableLink.DefinitionKey = linked.DefinitionKey;
			tableLink.TableKey = 7;
			Assert.True(tableLink.Add().IsSuccess);
			FilterDefinition alone = StoreDefinition("Alone");

			// Deleting through Delete and through DeleteFilterDefinition both succeed. The empty
			// link tables afterwards show that a definition's group and table links are removed
			// with it.
			Assert.True(linked.Delete().IsSuccess);
			Assert.True(alone.DeleteFilterDefinition().IsSuccess);

			Assert.Empty(Rows("FILTERDEFINITION"));
			Assert.Empty(Rows("DEFGROUPLINK"));
			Assert.Empty(Rows("DEFINITIONTABLELINK"));
		}
	}
}
