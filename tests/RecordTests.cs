/*
 * Checks that definitions and groups are saved, read back by key, updated and deleted. Keys are
 * numbered from 1 by sequence, and an add with a key already stored is refused. Groups refuse
 * updates. Named transactions commit only under the name they were opened with, and a rollback
 * undoes both the row and the key.
 */
using System;
using System.Linq;
using Xunit;

namespace Welririx.Core.Filter.Tests
{
	/// <summary>Definitions and groups saved, read back, changed and deleted.</summary>
	public class RecordTests : FilterTestBase
	{
		[Fact]
		public void DefinitionIsAddedReadUpdatedAndDeleted()
		{
			FilterDefinition first = New<FilterDefinition>();
			first.Name = "Open permits";
			first.IsActive = true;
			first.SerializedOperatives = "<operatives/>";
			FilterDefinition second = New<FilterDefinition>();
			second.Name = "Closed permits";

			Assert.True(first.Add().IsSuccess);
			Assert.True(second.AddFilterDefinition().IsSuccess);
			// The sequences are emptied before each test, so Add and AddFilterDefinition draw 1
			// and 2 from the same sequence.
			Assert.Equal(new[] { 1, 2 }, new[] { first.DefinitionKey, second.DefinitionKey });

			FilterDefinition read = New<FilterDefinition>();
			read.DefinitionKey = 1;
			// Setting only the key on a new component and then reading Name is enough to load the
			// stored row.
			Assert.Equal("Open permits", read.Name);
			Assert.True(read.IsActive);
			Assert.Equal("<operatives/>", read.SerializedOperatives);
			// Add fills ADDDTTM, which must differ from DateTime.MinValue.
			Assert.NotEqual(DateTime.MinValue, (DateTime)read.GetDataValue("ADDDTTM"));
			// The bool IsActive is stored in the row as the string "Y".
			Assert.Equal("Y", Rows("FILTERDEFINITION").Single(row => (int)row["DEFINITIONKEY"] == 1)["ISACTIVE"]);

			read.Name = "All permits";
			Assert.True(read.Update().IsSuccess);
			FilterDefinition changed = New<FilterDefinition>();
			changed.DefinitionKey = 1;
			Assert.Equal("All permits", changed.Name);
			Assert.Equal("tester", changed.GetDataValue("MODBY"));

			Assert.True(changed.Delete().IsSuccess);
			FilterDefinition gone = New<FilterDefinition>();
			gone.DefinitionKey = 1;
			Assert.True(gone.LoadByKey().IsSuccess);
			// LoadByKey on a deleted key still succeeds; only IsLoaded shows that no row was
			// found.
			Assert.False(gone.IsLoaded);
		}

		[Fact]
		public void AddWithTheKeyOfAStoredDefinitionFailsAndKeepsTheRow()
		{
			FilterDefinition stored = StoreDefinition("Stored");
			FilterDefinition copy = New<FilterDefinition>();
			copy.DefinitionKey = stored.DefinitionKey;
			copy.Name = "Copy";

			// The duplicate key is refused and the row keeps its first name, "Stored".
			Assert.False(copy.Add().IsSuccess);
			Assert.Equal("Stored", Rows("FILTERDEFINITION").Single()["NAME"]);
		}

		[Fact]
		public void DeleteOfAnUnsavedDefinitionFailsAndClosesItsTransaction()
		{
			FilterDefinition unsaved = New<FilterDefinition>();

			Assert.False(unsaved.Delete().IsSuccess);
			// The commit under this name fails, which shows that the failed Delete left no
			// transaction of that name open.
			Assert.False(unsaved.CommitTransaction("D_1107_5659").IsSuccess);
		}

		[Fact]
		public void GroupIsAddedAndDeletedButNeverUpdated()
		{
			FilterGroup group = StoreGroup("Inspectors");
			Assert.Equal(1, group.FilterGroupKey);

			FilterGroup read = New<FilterGroup>();
			read.FilterGroupKey = 1;
			Assert.Equal("Inspectors", read.FilterGroupName);

			read.FilterGroupName = "Clerks";
			// Both Update and UpdateFilterGroup return an entry with code -1, and the stored name
			// stays "Inspectors".
			Assert.Equal(-1, read.Update()[0].Code);
			Assert.Equal(-1, read.UpdateFilterGroup()[0].Code);
			Assert.Equal("Inspectors", Rows("FILTERGROUP").Single()["FILTERGROUPNAME"]);

			Assert.True(read.Delete().IsSuccess);
			Assert.Empty(Rows("FILTERGROUP"));
		}

		[Fact]
		public void TransactionsCommitOnlyByTheOpenNameAndRollBackRowsAndValues()
		{
			FilterDefinition definition = New<FilterDefinition>();
			definition.Name = "Kept";
			definition.BeginTransaction("Outer");
			Assert.True(definition.Add().IsSuccess);

			// A commit under the wrong name fails and leaves the transaction open, so the commit
			// under "Outer" still succeeds.
			Assert.False(definition.CommitTransaction("Other").IsSuccess);
			Assert.True(definition.CommitTransaction("Outer").IsSuccess);
			Assert.Single(Rows("FILTERDEFINITION"));

			FilterDefinition undone = New<FilterDefinition>();
			undone.Name = "Undone";
			undone.BeginTransaction("Outer");
			Assert.True(undone.Add().IsSuccess);
			Assert.True(undone.RollBackTransaction("Outer").IsSuccess);
			Assert.Equal("Kept", Rows("FILTERDEFINITION").Single()["NAME"]);
			// The rollback removes the row and also returns the key drawn from the sequence to 0.
			Assert.Equal(0, undone.DefinitionKey);
		}
	}
}
