/*
 * Checks the schema the components give without touching the database. FILTERDEFINITION must have
 * nine columns, with DEFINITIONKEY as its key numbered from a sequence. Group-link relations must
 * be added to the pool only once, and child-collection table names must be found by list name.
 */
using Welririx.Core.Data;
using Xunit;

namespace Welririx.Core.Filter.Tests
{
	/// <summary>The schema the components describe themselves with.</summary>
	public class SchemaTests
	{
		[Fact]
		public void DefinitionSchemaHasItsColumnsAndSequenceKey()
		{
			Assert.True(FilterDefinitionBase.GetSchemaTable(out SchemaTable table).IsSuccess);

			Assert.Equal("FILTERDEFINITION", table.Name);
			Assert.Equal(9, table.Columns.Count);
			Assert.Equal(new[] { "DEFINITIONKEY" }, table.PrimaryKeyColl);
			Assert.Equal("ZEQ_FILTERDEFINITION", table.Columns["DEFINITIONKEY"].RefTable);
			Assert.Equal("L", table.Columns["SERIALIZEDOPERATIVES"].DataType);
		}

		[Fact]
		public void GroupLinkRelationsAreAddedOnce()
		{
			RelationPool pool = new RelationPool();

			FilterDefinitionGroupLinkBase.GetFKRelationships(ref pool);
			// The second call must not add duplicates, so the pool still holds two relations.
			FilterDefinitionGroupLinkBase.GetFKRelationships(ref pool);

			Assert.Equal(2, pool.Count);
			Assert.Equal("Core.Filter.FILTERGROUP", pool["FK_DEFGROUPLINK_GROUP1"].ToProdFamAndTable);
			Assert.Equal("FILTERGROUPKEY", pool["FK_DEFGROUPLINK_GROUP1"].ToKey);
		}

		[Fact]
		public void ChildCollectionTableIsNamedOnlyForItsList()
		{
			Assert.Equal("Core.Filter.FilterGroupRole", FilterGroupBase.GetTableNameOfChildCollection("FilterGroupRoleLinks"));
			// A name that is not a child list gives null.
			Assert.Null(FilterGroupBase.GetTableNameOfChildCollection("Roles"));
		}
	}
}
