using Welririx.Core.Attributes;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.Core.Data.Paging;
using Welririx.Core.Security;
using System;
using System.CodeDom.Compiler;
using System.Collections;
using System.Reflection;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace Welririx.Core.Filter
{
	[GeneratedCode("Contoso Generator Rev 8.4.0.0", "8.4.0.0")]
	[Obfuscation(Exclude=true)]
	public class FilterDefinitionCollectionBase : ComponentCollection, IFilterDefinitionCollectionBase, IComponentCollection, IComponent, INonValidateComponent, IReadOnlyComponent, IDisposable, IXmlSerializable, ITransactable, IStateManager, IPager, ICollection, IEnumerable, System.ComponentModel.IListSource
	{
		private FilterDefinitionBase.FilterDefinitionBaseData _filterDefinitionBaseData = new FilterDefinitionBase.FilterDefinitionBaseData();

		// Constructors/Destructors
		// =================================================================
		public FilterDefinitionCollectionBase() : base()
		{
			// Get/Set the name of the table
			m_sTableName = "FILTERDEFINITION";

			// Add the key field to the table
			this.KeyColumns.Add(new DBRef(m_sTableName, "DEFINITIONKEY"));

			// Get the default values
			SetDefaultValues();
		}

		public FilterDefinitionCollectionBase(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// Get/Set the name of the table
			m_sTableName = "FILTERDEFINITION";

			// Add the key field to the table
			this.KeyColumns.Add(new DBRef(m_sTableName, "DEFINITIONKEY"));

			// Get the default values
			SetDefaultValues();
		}

		#region " Interface/Base Class Implementations "
		protected override string ChildMoniker
		{
			get
			{
				return "Welririx.Core.Filter.FilterDefinition";
			}
		}

		// Properties
		// =================================================================
		public virtual int DefinitionKey
		{
			get
			{
				return _filterDefinitionBaseData.DEFINITIONKEY;
			}
			set
			{
				bool parentNotify = false;
				bool propertyValueChanged = false;
				if (_filterDefinitionBaseData.DEFINITIONKEY != value)
				{
					_filterDefinitionBaseData.SetDirty("DEFINITIONKEY");
					propertyValueChanged = true;

					this.IsValid = false;
					this.IsLoaded = false;

					parentNotify = true;
				}

				if(Component.IsEmptyValue(value))
				{
					_filterDefinitionBaseData.SetNull("DEFINITIONKEY");
					_filterDefinitionBaseData.DEFINITIONKEY = NullDefault.IntDefault;
				}
				else
				{
					_filterDefinitionBaseData.SetNotNull("DEFINITIONKEY");
					_filterDefinitionBaseData.DEFINITIONKEY = value;
				}

				// This must be called after setting the nulls
				if (parentNotify)
				{
					NotifyParent();
				}

				// This must be called after setting the nulls
				if (propertyValueChanged)
				{
					InternalOnPropertyChanged("DEFINITIONKEY", _filterDefinitionBaseData.DEFINITIONKEY);
				}
			}
		}

		public override string SystemLicense
		{
			get
			{
				return "";
			}
		}

		[ClientVisibility(ClientVisibility.VisibilityLevel.Hidden)]
		public override IComponentData UnderlyingDataStore
		{
			get
			{
				return _filterDefinitionBaseData;
			}
		}

		public override object GetDataValue(string name)
		{
			object value = null;

			switch (name.ToUpper())
			{

				case "DEFINITIONKEY":
					value = _filterDefinitionBaseData.DEFINITIONKEY;
					break;

				default:
					value = base.GetDataValue(name);
					break;
			}
			
			return value;
		}

		public static Result GetSchemaTable(out SchemaTable oTable)
		{
			return FilterDefinitionBase.GetSchemaTable(out oTable);
		}

		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			// Just for creating schema
			oTable = null;
			return FilterDefinitionBase.GetSchemaTable(out oTable);
		}

		public override Result SetDataValue(string name, object value)
		{
			Result result = Result.Success;

			switch (name.ToUpper())
			{

				case "DEFINITIONKEY":
                    if (value is int)
                    {
						if ((int)value != _filterDefinitionBaseData.DEFINITIONKEY)
						{
							_filterDefinitionBaseData.SetDirty("DEFINITIONKEY");
							this.IsValid = false;
							this.IsLoaded = false;

							_filterDefinitionBaseData.DEFINITIONKEY = (int)value;
							NotifyParent();
							InternalOnPropertyChanged("DEFINITIONKEY", _filterDefinitionBaseData.DEFINITIONKEY);
						}

				        if(Component.IsEmptyValue(value))
						{
							_filterDefinitionBaseData.SetNull("DEFINITIONKEY");
						}
				        else
						{
                            _filterDefinitionBaseData.SetNotNull("DEFINITIONKEY");
                        }
						break;
					}
					else
					{
						result = new Result(ResultCodes.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
						break;
					}

				default:
					result = base.SetDataValue(name, value);
					break;
			}
			
			return result;
		}

		public override void SetDefaultValues()
		{
			_filterDefinitionBaseData.ADDBY = NullDefault.StringDefault;
			_filterDefinitionBaseData.ADDDTTM = NullDefault.DateTimeDefault;
			_filterDefinitionBaseData.DEFINITIONKEY = NullDefault.IntDefault;
			_filterDefinitionBaseData.ISACTIVE = NullDefault.StringDefault;
			_filterDefinitionBaseData.MODBY = NullDefault.StringDefault;
			_filterDefinitionBaseData.MODDTTM = NullDefault.DateTimeDefault;
			_filterDefinitionBaseData.NAME = NullDefault.StringDefault;
			_filterDefinitionBaseData.SERIALIZEDOPERATIVES = NullDefault.StringDefault;
			base.SetDefaultValues();
		}
		#endregion
	}
}
