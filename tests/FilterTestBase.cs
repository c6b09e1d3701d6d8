using System.Data;
using Welririx.Core;
using Welririx.Core.AccessControl;
using Welririx.Core.Data;
using Welririx.Core.Filter;
using Welririx.Core.Security;
using Welririx.MetaData;
using Xunit;

// Every test works on the one stand-in database, so they run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Welririx.Core.Filter.Tests
{
	/// <summary>Empties the stand-in database before each test and makes components as the module does.</summary>
	public abstract class FilterTestBase
	{
		protected static readonly UserInfo User = new UserInfo("tester");

		protected FilterTestBase()
		{
			Database.Reset();
		}

		protected static T New<T>() where T : class
		{
			return (T)ServerApplication.NewComponent(typeof(T).FullName, null, User);
		}

		/// <summary>The stored rows of a table.</summary>
		protected static DataRow[] Rows(string table)
		{
			return Database.Store.Tables[table]?.Select() ?? new DataRow[0];
		}

		protected static void StoreRole(int key)
		{
			AccessRole role = New<AccessRole>();
			role.RoleKey = key;
			Assert.True(role.Add().IsSuccess);
		}

		protected static void StoreTable(int key)
		{
			Table table = New<Table>();
			table.Key = key;
			Assert.True(table.Add().IsSuccess);
		}

		protected static FilterDefinition StoreDefinition(string name)
		{
			FilterDefinition definition = New<FilterDefinition>();
			definition.Name = name;
			definition.IsActive = true;
			Assert.True(definition.Add().IsSuccess);
			return definition;
		}

		protected static FilterGroup StoreGroup(string name)
		{
			FilterGroup group = New<FilterGroup>();
			group.FilterGroupName = name;
			Assert.True(group.Add().IsSuccess);
			return group;
		}
	}
}
