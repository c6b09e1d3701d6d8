using System;
using Welririx.Core;
using Welririx.Core.Attributes;
using Welririx.Core.Business;
using Welririx.Core.Data;

namespace Welririx.Core.Filter
{
	/// <summary>
	/// The FilterGroupCollection class is the generated base class for collections of FilterGroup objects.
	/// </summary>
	[System.CodeDom.Compiler.GeneratedCode("Sample Vendor Code Generator Rev 8.4.0.0", "8.4.0.0")]
	public class FilterGroupCollectionBase : ComponentCollection, IFilterGroupCollectionBase
	{
		//local type declarations
		private FilterGroupBase.FilterGroupBaseData _filterGroupBaseData = new FilterGroupBase.FilterGroupBaseData();

		/// <summary>
		/// Default Constructor
		/// </summary>
		public FilterGroupCollectionBase()
		{
			//initialize local variables
			m_sTableName = "FILTERGROUP";

			//add DBReferences
			this.KeyColumns.Add(new DBRef(this.m_sTableName, "FILTERGROUPKEY"));

			//set default values
			SetDefaultValues();
		}

		/// <summary>
		/// Serialization Constructor
		/// </summary>
		public FilterGroupCollectionBase(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
			: base(info, context)
		{
			//initialize local variables
			m_sTableName = "FILTERGROUP";

			//add DBReferences
			this.KeyColumns.Add(new DBRef(this.m_sTableName, "FILTERGROUPKEY"));

			//set default values
			SetDefaultValues();
		}

		/// <summary>
		/// Overrides the Component.ChildMoniker property.  
		/// </summary>
		/// <value>This value is equal to Welririx.Core.Filter.FilterGroup</value>
		protected override string ChildMoniker
		{
			get { return "Welririx.Core.Filter.FilterGroup"; }
		}

        /// <summary>
        /// Gets or sets the FilterGroupKey value.
        /// </summary>
		public virtual int FilterGroupKey
		{
			get { return _filterGroupBaseData.FILTERGROUPKEY; }
			set
			{
				bool bSaveFKEY = false;
				bool bSendEvent = false;

				if (_filterGroupBaseData.FILTERGROUPKEY != value)
				{
					//mark item as dirty, and notify that the underlying data has changed
					_filterGroupBaseData.SetDirty("FILTERGROUPKEY");
					bSendEvent = true;

					//mark our self and the parent as invalid to force recalculation
					this.IsValid = false;
					this.IsLoaded = false;

					//set the notify flag to notify the parent that the value has changed
					bSaveFKEY = true; 
				}

				if (Welririx.Core.Business.Component.IsEmptyValue(value))
				{
					_filterGroupBaseData.SetNull("FILTERGROUPKEY");
					_filterGroupBaseData.FILTERGROUPKEY = NullDefault.IntDefault;
				}
				else
				{
					_filterGroupBaseData.SetNotNull("FILTERGROUPKEY");
					_filterGroupBaseData.FILTERGROUPKEY = value;
				}

				//model collection, should notify parents
				if (bSaveFKEY)
				{
					this.NotifyParent();
				}

				//not really raised for key columns, but we might as well fire it anyway
				if (bSendEvent)
				{
					this.InternalOnPropertyChanged("FILTERGROUPKEY", this._filterGroupBaseData.FILTERGROUPKEY);
				}
			}
		}

		/// <summary>
		/// Overrides the Component.SystemLicense property.
		/// </summary>
		/// <value>This value is equal to "".</value>
		public override string SystemLicense
		{
			get { return ""; }
		}

        /// <summary>
        /// Gets the underlying data store of component, FilterGroupBaseData.
        /// </summary>
        [ClientVisibility(Welririx.Core.Attributes.ClientVisibility.VisibilityLevel.DoNotShow)]
		public override IComponentData UnderlyingDataStore
		{
			get { return this._filterGroupBaseData; }
		}

		/// <summary>
		/// Gets the property value by indicating its name. 
		/// </summary>
		/// <returns>object</returns>
		public override object GetDataValue(string name)
		{
			//declare returning object
			object oRet = null;

			switch(name.ToUpper())
			{
				case "FILTERGROUPKEY":
					oRet = _filterGroupBaseData.FILTERGROUPKEY;
					break;
				default:
					oRet = base.GetDataValue(name);
					break;
			}

			return oRet;
		}



		/// <summary>
		/// Gets the schema of the FilterGroup table.
		/// </summary>
		/// <param name="oTable">The structure of FilterGroup table.</param>
		/// <returns>Returns a result object containing the success or failure information </returns>
		public static Result GetSchemaTable(out SchemaTable oTable)
		{
			return FilterGroupBase.GetSchemaTable(out oTable);
		}

		/// <summary>
		/// Overrides the Component.GetTheSchemaTable method.  Required for the Component framework
		/// </summary>
		/// <returns>Returns a result object containing the success or failure information </returns>
		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			oTable = null;
			return GetSchemaTable(out oTable);
		}

		/// <summary>
		/// Sets the property value by indicating its name. 
		/// </summary>
		/// <returns>A result object indicating success or failure.</returns>
		public override Result SetDataValue(string name, object value)
		{
			Result oRet = Result.Success;

			switch(name.ToUpper())
			{
				case "FILTERGROUPKEY":
					if (value is int)
					{
						if ((int)value != _filterGroupBaseData.FILTERGROUPKEY)
						{
							//mark item as dirty, and notify that the underlying data has changed
							_filterGroupBaseData.SetDirty("FILTERGROUPKEY");

							//mark our self and the parent as invalid to force recalculation
							this.IsValid = false;
							this.IsLoaded = false;

							_filterGroupBaseData.FILTERGROUPKEY = (int)value;
							this.NotifyParent();

							//not really raised for key columns, but we might as well fire it anyway
							this.InternalOnPropertyChanged("FILTERGROUPKEY", this._filterGroupBaseData.FILTERGROUPKEY);
						}
						if (Welririx.Core.Business.Component.IsEmptyValue(value))
						{
							_filterGroupBaseData.SetNull("FILTERGROUPKEY");
						}
						else
						{
							_filterGroupBaseData.SetNotNull("FILTERGROUPKEY");
						}
					}
					else
					{
						oRet = new Result(ResultCodes.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
					}
					break;
				default:
					oRet = base.SetDataValue(name, value);
					break;
			}

			return oRet;
		}

		/// <summary>
		/// Sets the default values defined for the class.
		/// </summary>
		public override void SetDefaultValues()
		{
			_filterGroupBaseData.ADDBY = NullDefault.StringDefault;
			_filterGroupBaseData.ADDDTTM = NullDefault.DateTimeDefault;
			_filterGroupBaseData.FILTERGROUPKEY = NullDefault.IntDefault;
			_filterGroupBaseData.FILTERGROUPNAME = NullDefault.StringDefault;
			_filterGroupBaseData.MODBY = NullDefault.StringDefault;
			_filterGroupBaseData.MODDTTM = NullDefault.DateTimeDefault;

			base.SetDefaultValues();
		}
	}



	/// <summary>
	/// The FilterGroupCollection class.
	/// </summary>
	[Serializable]
	public class FilterGroupCollection : FilterGroupCollectionBase, IFilterGroupCollection
	{
		/// <summary>
		/// Default Constructor
		/// </summary>
		public FilterGroupCollection() : base()
		{
		}

		/// <summary>
		/// Serialization Constructor
		/// </summary>
		public FilterGroupCollection(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
			: base(info, context)
		{
		}
	}
}
