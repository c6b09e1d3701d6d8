/*
 * Checks the filter components' by-name column access, their change events and their round trip
 * through three serialization routes. Each test starts on an emptied database through the
 * FilterTestBase constructor. The serialization tests empty the database again after writing, so
 * any value read back can only have come from the serialized data.
 */
using System.Collections.Generic;
using System.IO;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Xunit;

namespace Welririx.Core.Filter.Tests
{
	/// <summary>Columns by name, change events and serialization.</summary>
	public class FieldTests : FilterTestBase
	{
		[Fact]
		public void EveryComponentAndCollectionSetsAndGetsColumnsByName()
		{
			// Each value has the column's own type: ints for key columns and strings for text. A
			// wrong type would be refused, as the next test shows. The last entry is a collection,
			// so collections must answer by column name too.
			var columns = new (string Moniker, string Column, object Value)[]
			{
				("FilterDefinition", "NAME", "Open permits"),
				("FilterGroup", "FILTERGROUPNAME", "Inspectors"),
				("FilterGroupRole", "ROLEKEY", 4),
				("FilterDefinitionGroupLink", "GROUPKEY", 3),
				("DefinitionTableLink", "COLUMNPATHHEADER", "PERMIT.STATUS"),
				("FilterGroupRoleCollection", "FILTERGROUPKEY", 5),
			};
			foreach (var (moniker, column, value) in columns)
			{
				// The moniker gets the namespace prefix, so every component is made the same way
				// the module makes it rather than with new.
				IComponent component = ServerApplication.NewComponent("Welririx.Core.Filter." + moniker, null, User);

				Assert.True(component.SetDataValue(column, value).IsSuccess);
				// Assert.Equal compares the boxed values with Equals. The component must therefore
				// give back the same type it was given: an int 4, not a string "4".
				Assert.Equal(value, component.GetDataValue(column));
			}
		}

		[Fact]
		public void ValueOfTheWrongTypeIsRefusedWithColumnTypeAndValue()
		{
			FilterDefinition definition = New<FilterDefinition>();
			// The valid key is set first so that the final check can show that the refused write
			// left it unchanged.
			definition.DefinitionKey = 3;

			// "7" is a string and DEFINITIONKEY holds an int, so the write must be refused rather
			// than converted.
			Result result = definition.SetDataValue("DEFINITIONKEY", "7");

			Assert.False(result.IsSuccess);
			// Code 28011 is expected, and the message must name the column, the CLR type
			// System.Int32 and the value in quotes.
			Assert.Equal(28011, result[0].Code);
			Assert.Contains("DEFINITIONKEY", result[0].Message);
			Assert.Contains("System.Int32", result[0].Message);
			Assert.Contains("'7'", result[0].Message);
			Assert.Equal(3, definition.DefinitionKey);
			// A collection refuses a wrongly typed key with the same code.
			Assert.Equal(28011, New<DefinitionTableLinkCollection>().SetDataValue("TABLEKEY", "7")[0].Code);
		}

		[Fact]
		public void UnknownColumnReadsNullAndIsRefused()
		{
			FilterGroup group = New<FilterGroup>();

			// A column the component lacks reads as null instead of throwing, while writing to it
			// returns a failed Result.
			Assert.Null(group.GetDataValue("COLOUR"));
			Assert.False(group.SetDataValue("COLOUR", "red").IsSuccess);
		}

		[Fact]
		public void RealChangeRaisesPropertyChangedOnceUnderTheColumnName()
		{
			FilterDefinition definition = New<FilterDefinition>();
			List<string> changed = new List<string>();
			definition.PropertyChanged += (sender, e) => changed.Add(e.PropertyName);

			definition.Name = "Open permits";
			// Assigning the same name again is not a change, so it must not raise a second event.
			definition.Name = "Open permits";
			definition.SetDataValue("SERIALIZEDOPERATIVES_SEARCH", "open");

			// Events carry the upper-case column name even when a property was set, and exactly
			// two are expected.
			Assert.Equal(new[] { "NAME", "SERIALIZEDOPERATIVES_SEARCH" }, changed);
		}

		[Fact]
		public void XmlAndDataContractSerializersKeepTheValues()
		{
			FilterDefinition stored = StoreDefinition("Open permits");
			MemoryStream xml = new MemoryStream();
			MemoryStream contract = new MemoryStream();
			new XmlSerializer(typeof(FilterDefinition)).Serialize(xml, stored);
			new DataContractSerializer(typeof(FilterDefinition)).WriteObject(contract, stored);
			// Emptying the database here means the values read back cannot come from the stored
			// row.
			Database.Reset();
			// Both streams are rewound, because writing left them at their end and reading from
			// there would find no document.
			xml.Position = 0;
			contract.Position = 0;

			foreach (FilterDefinition back in new[]
			{
				(FilterDefinition)new XmlSerializer(typeof(FilterDefinition)).Deserialize(xml),
				(FilterDefinition)new DataContractSerializer(typeof(FilterDefinition)).ReadObject(contract),
			})
			{
				Assert.Equal(stored.DefinitionKey, back.DefinitionKey);
				Assert.Equal("Open permits", back.Name);
				// IsActive was set to true by StoreDefinition, so it checks a stored bool as well
				// as the key and name.
				Assert.True(back.IsActive);
			}
		}

		[Fact]
		public void SerializationConstructorKeepsTheValuesItsDefaultsReset()
		{
			FilterGroup stored = StoreGroup("Inspectors");
			SerializationInfo info = new SerializationInfo(typeof(FilterGroup), new FormatterConverter());
			StreamingContext context = new StreamingContext();
			// GetObjectData fills info the way a formatter would. The database is then emptied, so
			// the constructor has only info to work from.
			stored.GetObjectData(info, context);
			Database.Reset();

			FilterGroup back = new FilterGroup(info, context);
			// OnDeserialization is called after the constructor as a formatter would call it, and
			// the test then expects IsLoaded to be true.
			back.OnDeserialization(null);

			Assert.Equal(stored.FilterGroupKey, back.FilterGroupKey);
			Assert.Equal("Inspectors", back.FilterGroupName);
			Assert.True(back.IsLoaded);
		}
	}
}
