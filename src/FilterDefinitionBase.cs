/*
 * Wraps one row of the FILTERDEFINITION table: the nine column values live in a nested data
 * holder, and both the typed properties and the name-keyed GetDataValue/SetDataValue read and
 * write that holder. Most accessors first call LoadByKey when CanAutoLoad allows it. Writes mark
 * the column dirty, track whether it is null and raise a property-changed notification when the
 * value differs. Changing DEFINITIONKEY also clears IsValid and IsLoaded and notifies the parent.
 * A static schema description of the table is built once on first request and shared by all
 * instances. The two child link collections are seeded with this row's key.
 */
#region Using directives

using System;
using System.Runtime.Serialization;
using System.Xml.Serialization;

using Welririx.Core.Attributes;
using Welririx.Core.Data;
using Welririx.Core.Global;
using Welririx.Core.Business;

#endregion

namespace Welririx.Core.Filter
{
	/// <summary>
	/// This is the Generated Class for FilterDefinitionBase. 
	/// </summary>
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("Example Code Generator Rev 8.4.0.0", "8.4.0.0")]
	public abstract class FilterDefinitionBase : Component, IFilterDefinitionBase
	{
		/// <summary>
		/// Lock object used only by GetSchemaTable, so that concurrent first calls build the shared
		/// schema one at a time.
		/// </summary>
		private static object m_SchemaTableSync = new object();
		/// <summary>
		/// Shared across all instances and filled lazily by GetSchemaTable; it stays null until the
		/// first call finishes building all nine columns.
		/// </summary>
		protected static SchemaTable m_SchemaTable = null;
		
		#region FilterDefinitionBaseData
		/// <summary>
		/// Holds the values stored in the database. 
		/// This makes it easier for copying values and comparing them without using reflection.
		/// </summary>
		/// <exclude/>
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("Example Code Generator Rev 8.4.0.0", "8.4.0.0")]
		public class FilterDefinitionBaseData : ComponentData<FilterDefinitionBaseData>
		{
			/// <summary>
			/// The nine public fields are declared in the same order as the indexes 0 to 8 that
			/// GetColumnIndex returns, and their count matches the 9 passed to the base
			/// constructor.
			/// </summary>
			public string ADDBY;
			public DateTime ADDDTTM;
			public int DEFINITIONKEY;
			public string ISACTIVE;
			public string MODBY;
			public DateTime MODDTTM;
			public string NAME;
			public string SERIALIZEDOPERATIVES;
			public string SERIALIZEDOPERATIVES_SEARCH;

			/// <summary>
			/// Passes the column count 9 to the base class; it must change together with the fields
			/// and the GetColumnIndex cases.
			/// </summary>
			public FilterDefinitionBaseData() : base(9) {}

            /// <summary>
            /// find the column index from a column name. Search is case insensitive
            /// </summary>
            public override int GetColumnIndex(string name)
            {
                // Stays -1 when no case matches, so an unknown column name returns -1 rather than
                // throwing.
                int index = -1; // -1 means not found
                // The name is upper-cased before matching, so "name" and "Name" both resolve to 6;
                // a null name throws here.
                switch (name.ToUpper())
                {
                    case "ADDBY":
						index = 0;
                        break;
                    case "ADDDTTM":
						index = 1;
                        break;
                    case "DEFINITIONKEY":
						index = 2;
                        break;
                    case "ISACTIVE":
						index = 3;
                        break;
                    case "MODBY":
						index = 4;
                        break;
                    case "MODDTTM":
						index = 5;
                        break;
                    case "NAME":
						index = 6;
                        break;
                    case "SERIALIZEDOPERATIVES":
						index = 7;
                        break;
                    case "SERIALIZEDOPERATIVES_SEARCH":
						index = 8;
                        break;
                }
                return index;
            }

			/// <summary>
			/// Copies all nine values from one holder to another field by field; string fields end
			/// up referring to the same string instances as the source.
			/// </summary>
			protected override void Copy(FilterDefinitionBaseData from, FilterDefinitionBaseData to)
			{
				to.ADDBY = from.ADDBY;
				to.ADDDTTM = from.ADDDTTM;
				to.DEFINITIONKEY = from.DEFINITIONKEY;
				to.ISACTIVE = from.ISACTIVE;
				to.MODBY = from.MODBY;
				to.MODDTTM = from.MODDTTM;
				to.NAME = from.NAME;
				to.SERIALIZEDOPERATIVES = from.SERIALIZEDOPERATIVES;
				to.SERIALIZEDOPERATIVES_SEARCH = from.SERIALIZEDOPERATIVES_SEARCH;
			}
		}
		#endregion

		/// <summary>
		/// Field initializers run before the base constructor, so the holder already exists if the
		/// base constructor reaches members that use it.
		/// </summary>
		private FilterDefinitionBaseData _filterDefinitionBaseData = new FilterDefinitionBaseData();

		/// <summary>
		/// Constructor
		/// </summary>
		public FilterDefinitionBase(): base()
		{
			// Table name and key column are set before SetDefaultValues so that the key
			// registration always exists once construction finishes.
			m_sTableName = "FILTERDEFINITION";
			KeyColumns.Add(new DBRef(m_sTableName, "DEFINITIONKEY"));

			// set the default values
			SetDefaultValues();
		}

		/// <summary>
		/// Constructor
		/// </summary>
		/// <param name="info">SerializationInfo</param>
		/// <param name="context">StreamingContext</param>
		public FilterDefinitionBase(SerializationInfo info, StreamingContext context): base(info, context)
		{		
			// Same setup as the parameterless constructor; it runs after base(info, context), so
			// the nine fields are reset to their NullDefault values here as well.
			m_sTableName = "FILTERDEFINITION";
			KeyColumns.Add(new DBRef(m_sTableName, "DEFINITIONKEY"));

			// set the default values
			SetDefaultValues();
		}

		/// <summary>
		/// The key property never calls LoadByKey, unlike the other column properties, because
		/// reading or writing the key does not wait for a load.
		/// </summary>
		public virtual int DefinitionKey 
		{
			get
			{
				return _filterDefinitionBaseData.DEFINITIONKEY; 
			}
			set
			{	
				bool setAsParentDirty = false;
				bool valueChanged = false;
				// Only a real change marks the column dirty and invalidates the row; assigning the
				// same key again leaves IsValid and IsLoaded untouched.
				if (_filterDefinitionBaseData.DEFINITIONKEY != value) 
				{
					_filterDefinitionBaseData.SetDirty("DEFINITIONKEY");
					valueChanged = true;
					// mark itself as not loaded
					IsValid = false;
					// Clearing IsLoaded signals that the values in the holder no longer belong to
					// the current key.
					IsLoaded = false;
			
					// set as Parent to needing save
					setAsParentDirty = true;
				}
                // An empty key is stored as NullDefault.IntDefault and flagged null; any other
                // value is stored as given and flagged not null.
                if (IsEmptyValue(value))
				{
					_filterDefinitionBaseData.SetNull("DEFINITIONKEY");
					_filterDefinitionBaseData.DEFINITIONKEY = NullDefault.IntDefault;
				}
				else
				{
					_filterDefinitionBaseData.SetNotNull("DEFINITIONKEY");
					_filterDefinitionBaseData.DEFINITIONKEY = value;
				}
				// The parent is notified before the property-changed notification is raised, and
				// only when the key actually changed.
				if (setAsParentDirty)
				{
					// propagate the dirty information
					this.NotifyParent();
				}
				if (valueChanged)
				{
					// The notification carries the value after null substitution, so for an empty
					// key listeners receive NullDefault.IntDefault.
					InternalOnPropertyChanged("DEFINITIONKEY", _filterDefinitionBaseData.DEFINITIONKEY);
				}
			}
		}

		public virtual IDefinitionTableLinkCollection DefinitionTableLinks 
		{
			get
			{
				IComponent oChildComponent; 
				Result result = GetChild(@"Welririx.Core.Filter.DefinitionTableLinkCollection", @"DefinitionTableLinks", out oChildComponent);
				// When GetChild reports BusComNoChildName, the returned collection is given this
				// row's DEFINITIONKEY before it is handed out; otherwise the child is returned as
				// GetChild produced it.
				if (result[0].Code			== (long)GlobalResultCodes.BusComNoChildName)
				{
					// Initialize the Child
					((IDefinitionTableLinkCollectionBase)oChildComponent).DefinitionKey = _filterDefinitionBaseData.DEFINITIONKEY;
				}
				return (IDefinitionTableLinkCollection)oChildComponent;
			}
		}

		public virtual IFilterDefinitionGroupLinkCollection FilterDefinitionGroupLinks 
		{
			get
			{
				IComponent oChildComponent; 
				Result result = GetChild(@"Welririx.Core.Filter.FilterDefinitionGroupLinkCollection", @"FilterDefinitionGroupLinks", out oChildComponent);
				// Same seeding rule as DefinitionTableLinks: only a BusComNoChildName result
				// causes the key to be copied into the new collection.
				if (result[0].Code			== (long)GlobalResultCodes.BusComNoChildName)
				{
					// Initialize the Child
					((IFilterDefinitionGroupLinkCollectionBase)oChildComponent).DefinitionKey = _filterDefinitionBaseData.DEFINITIONKEY;
				}
				return (IFilterDefinitionGroupLinkCollection)oChildComponent;
			}
		}

		public virtual bool  IsActive 
		{
			get
			{
			if (CanAutoLoad("ISACTIVE"))
				this.LoadByKey();

				// Only the exact stored string "Y" reads as true; "y", "N" or any other stored
				// value reads as false.
				return (_filterDefinitionBaseData.ISACTIVE == "Y");
			}
			set
			{	
			if (CanAutoLoad("ISACTIVE"))
				this.LoadByKey();

				bool valueChanged = false;
				// The bool is compared in its stored form, so setting true when "Y" is already
				// held raises no notification and leaves the dirty flag alone.
				if (_filterDefinitionBaseData.ISACTIVE != (value ? "Y" : "N")) 
				{
					_filterDefinitionBaseData.SetDirty("ISACTIVE");
					valueChanged = true;
				}
                // When IsEmptyValue accepts the bool, the column is flagged null and "N" is
                // stored; otherwise "Y" or "N" is stored and the column is flagged not null.
                if (IsEmptyValue(value))
				{
					_filterDefinitionBaseData.SetNull("ISACTIVE");
					_filterDefinitionBaseData.ISACTIVE = "N";
				}
				else
				{
					_filterDefinitionBaseData.SetNotNull("ISACTIVE");
					_filterDefinitionBaseData.ISACTIVE = (value ?"Y":"N");
				}
				if (valueChanged)
				{
                    InternalOnPropertyChanged("ISACTIVE", _filterDefinitionBaseData.ISACTIVE);
				}
			}
		}

		public virtual string  Name 
		{
			get
			{
			if (CanAutoLoad("NAME"))
				this.LoadByKey();

				return _filterDefinitionBaseData.NAME;
			}
			set
			{	
			if (CanAutoLoad("NAME"))
				this.LoadByKey();

				bool valueChanged = false;
				// Dirty and changed are decided against the raw incoming value, before an empty
				// value is swapped for NullDefault.StringDefault below.
				if (_filterDefinitionBaseData.NAME != value) 
				{
					_filterDefinitionBaseData.SetDirty("NAME");
					valueChanged = true;
				}
                if (IsEmptyValue(value))
				{
					_filterDefinitionBaseData.SetNull("NAME");
					_filterDefinitionBaseData.NAME = NullDefault.StringDefault;
				}
				else
				{
					_filterDefinitionBaseData.SetNotNull("NAME");
					_filterDefinitionBaseData.NAME = value;
				}
				if (valueChanged)
				{
					// The notification reports the stored value, which is
					// NullDefault.StringDefault when the incoming value was empty.
					InternalOnPropertyChanged("NAME", _filterDefinitionBaseData.NAME);
				}
			}
		}

		public virtual string  SerializedOperatives 
		{
			get
			{
			if (CanAutoLoad("SERIALIZEDOPERATIVES"))
				this.LoadByKey();

				return _filterDefinitionBaseData.SERIALIZEDOPERATIVES;
			}
			set
			{	
			if (CanAutoLoad("SERIALIZEDOPERATIVES"))
				this.LoadByKey();

				bool valueChanged = false;
				// Follows the same rule as Name: compare the raw value, then store
				// NullDefault.StringDefault and set the null flag for empty input.
				if (_filterDefinitionBaseData.SERIALIZEDOPERATIVES != value) 
				{
					_filterDefinitionBaseData.SetDirty("SERIALIZEDOPERATIVES");
					valueChanged = true;
				}
                if (IsEmptyValue(value))
				{
					_filterDefinitionBaseData.SetNull("SERIALIZEDOPERATIVES");
					_filterDefinitionBaseData.SERIALIZEDOPERATIVES = NullDefault.StringDefault;
				}
				else
				{
					_filterDefinitionBaseData.SetNotNull("SERIALIZEDOPERATIVES");
					_filterDefinitionBaseData.SERIALIZEDOPERATIVES = value;
				}
				if (valueChanged)
				{
					InternalOnPropertyChanged("SERIALIZEDOPERATIVES", _filterDefinitionBaseData.SERIALIZEDOPERATIVES);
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

		[ClientVisibility(ClientVisibility.VisibilityLevel.PrivateData)]
		public override IComponentData UnderlyingDataStore
		{
			get
			{
				// Returns the live holder itself, so a caller that writes its fields directly
				// skips dirty flags, null flags and change notifications.
				return _filterDefinitionBaseData;
			}
		}

		/// <summary>
		/// Adds no column checks of its own and returns whatever the base check returns.
		/// </summary>
		protected override Result CheckAllRequired()
		{
            Result result = Result.Success;
            Result subResult = Result.Success;

            result = base.CheckAllRequired();
			return result;
		}

		/// <summary>
		/// Adds no child checks of its own and returns the base result unchanged.
		/// </summary>
		protected override Result CheckChildrenInDatabase()
		{
            Result result = Result.Success;
            Result subResult = Result.Success;

			result = base.CheckChildrenInDatabase();
			return result;
		}

		/// <summary>
		/// Get relationship vector graph
		/// </summary>
		new public static Result GetFKRelationships(ref RelationPool oFKRelationships)
		{
			Result result = Result.Success;
			return result;
		}

		/// <summary>
		/// Get the Schema Table
		/// </summary>
		/// <returns>SchemaTable</returns>
		new public static Result GetSchemaTable(out SchemaTable oTable)
		{
			Result result = Result.Success;
			// Double-checked: the outer test skips the lock once the table exists, and the inner
			// test stops a thread that was waiting on the lock from building a second table.
			if (m_SchemaTable == null)
			{
				lock (m_SchemaTableSync)
				{
					if (m_SchemaTable == null)
					{
						// The table is built in the out parameter and assigned to the shared field
						// only after every column has been added.
						oTable = new SchemaTable();
						oTable.Name = "FILTERDEFINITION";
						oTable.Owner = "Core_Filter";
						oTable.CommonID = "FilterDefinition";
						oTable.ProductFamily = "Core.Filter";
						oTable.HasNullRec = false;
						oTable.Moniker = "Welririx.Core.Filter.FilterDefinition";
						oTable.TableType = TableType.TableOrView;
						SchemaColumn oCol;

						oCol = new SchemaColumn();
						oCol.Name = "ADDBY";
						oCol.CommonID = "AddedBy";
						oCol.DataType = "V";
						oCol.ParentObject = oTable;
						oCol.Length = 30;
						oCol.UseSearchOrder = 0;
						oCol.ShowSearchOrder = 0;
						oCol.DefaultValue = "";
						oCol.HasCheckConstraint = false;
						oTable.Columns.Add("ADDBY", oCol);

						oCol = new SchemaColumn();
						oCol.Name = "ADDDTTM";
						oCol.CommonID = "AddedDateTime";
						oCol.DataType = "T";
						oCol.ParentObject = oTable;
						oCol.Length = 0;
						oCol.UseSearchOrder = 0;
						oCol.ShowSearchOrder = 0;
						oCol.DefaultValue = "GETDATE()";
						oCol.HasCheckConstraint = false;
						oTable.Columns.Add("ADDDTTM", oCol);

						oCol = new SchemaColumn();
						oCol.Name = "DEFINITIONKEY";
						oCol.CommonID = "DefinitionKey";
						oCol.DataType = "I";
						oCol.ParentObject = oTable;
						oCol.Length = 0;
						oCol.UseSearchOrder = 0;
						oCol.ShowSearchOrder = 0;
						oCol.DefaultValue = "";
						oCol.HasCheckConstraint = false;
						// DEFINITIONKEY is the only column added to PrimaryKeyColl, which matches
						// the single key column registered in the constructors.
						oCol.Key = "PRIMARY";
						oCol.RefTable = "ZEQ_FILTERDEFINITION";
						oTable.PrimaryKeyColl.Add("DEFINITIONKEY");
						oTable.Columns.Add("DEFINITIONKEY", oCol);

						oCol = new SchemaColumn();
						oCol.Name = "ISACTIVE";
						oCol.CommonID = "IsActive";
						oCol.DataType = "V";
						oCol.ParentObject = oTable;
						oCol.Length = 1;
						oCol.UseSearchOrder = 0;
						oCol.ShowSearchOrder = 0;
						oCol.DefaultValue = "";
						oCol.HasCheckConstraint = true;
						oTable.Columns.Add("ISACTIVE", oCol);

						oCol = new SchemaColumn();
						oCol.Name = "MODBY";
						oCol.CommonID = "LastModifiedBy";
						oCol.DataType = "V";
						oCol.ParentObject = oTable;
						oCol.Length = 30;
						oCol.UseSearchOrder = 0;
						oCol.ShowSearchOrder = 0;
						oCol.DefaultValue = "";
						oCol.HasCheckConstraint = false;
						oTable.Columns.Add("MODBY", oCol);

						oCol = new SchemaColumn();
						oCol.Name = "MODDTTM";
						oCol.CommonID = "LastModifiedDateTime";
						oCol.DataType = "T";
						oCol.ParentObject = oTable;
						oCol.Length = 0;
						oCol.UseSearchOrder = 0;
						oCol.ShowSearchOrder = 0;
						oCol.DefaultValue = "";
						oCol.HasCheckConstraint = false;
						oTable.Columns.Add("MODDTTM", oCol);

						oCol = new SchemaColumn();
						oCol.Name = "NAME";
						oCol.CommonID = "Name";
						oCol.DataType = "V";
						oCol.ParentObject = oTable;
						oCol.Length = 30;
						oCol.UseSearchOrder = 0;
						oCol.ShowSearchOrder = 0;
						oCol.DefaultValue = "";
						oCol.HasCheckConstraint = false;
						oTable.Columns.Add("NAME", oCol);

						oCol = new SchemaColumn();
						oCol.Name = "SERIALIZEDOPERATIVES";
						oCol.CommonID = "SerializedOperatives";
						oCol.DataType = "L";
						oCol.ParentObject = oTable;
						oCol.Length = 0;
						oCol.UseSearchOrder = 0;
						oCol.ShowSearchOrder = 0;
						oCol.DefaultValue = "";
						oCol.HasCheckConstraint = false;
						oTable.Columns.Add("SERIALIZEDOPERATIVES", oCol);

						oCol = new SchemaColumn();
						oCol.Name = "SERIALIZEDOPERATIVES_SEARCH";
						oCol.CommonID = "";
						oCol.DataType = "V";
						oCol.ParentObject = oTable;
						oCol.Length = 2000;
						oCol.UseSearchOrder = 0;
						oCol.ShowSearchOrder = 0;
						oCol.DefaultValue = "";
						oCol.HasCheckConstraint = false;
						oTable.Columns.Add("SERIALIZEDOPERATIVES_SEARCH", oCol);
						// Published last, so a later call whose outer null check fails gets the
						// finished table with all nine columns.
						m_SchemaTable = oTable;
					}
				}
			}
			// Reached on every path, so oTable always ends up as the shared instance and the
			// result is always Success.
			oTable = m_SchemaTable;
			return result;
		}

		/// <summary>
		/// Get Table Name Of the given child collection
		/// </summary>
		new public static string GetTableNameOfChildCollection(string sFKCommonID)
		{
			// CompareTo is case-sensitive, so only the exact IDs "DefinitionTableLinks" and
			// "FilterDefinitionGroupLinks" match; any other ID returns null, and a null ID throws.
			if (sFKCommonID.CompareTo("DefinitionTableLinks") == 0)
			{
				return ("Core.Filter.DefinitionTableLink");
			}
			if (sFKCommonID.CompareTo("FilterDefinitionGroupLinks") == 0)
			{
				return ("Core.Filter.FilterDefinitionGroupLink");
			}
			return null;
		}

		/// <summary>
		/// Get the Schema Table
		/// </summary>
		/// <returns>SchemaTable</returns>
		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			Result result = Result.Success;
			oTable = null;
			// Starts from the shared static table and appends parent class columns only when that
			// call succeeds; the first failing result is the one returned.
			result = GetSchemaTable(out oTable);
			if (result.IsSuccess)
			{
				result = AppendParentClassColumnsToSchema(ref oTable);
			}
			return result;
		}
		
        public override object GetDataValue(string name)
        {
            object value = null;
            // Names are upper-cased before matching, the same way GetColumnIndex does; names that
            // match no case fall through to the base class.
            switch (name.ToUpper())
            {
				case "ADDBY":
					// Each column except DEFINITIONKEY and SERIALIZEDOPERATIVES_SEARCH calls
					// LoadByKey first when CanAutoLoad allows it, so the value returned may come
					// from a fresh load.
					if (CanAutoLoad(name))
					{
						this.LoadByKey();
					}
					value = _filterDefinitionBaseData.ADDBY;
				break;
						
				case "ADDDTTM":
					if (CanAutoLoad(name))
					{
						this.LoadByKey();
					}
					value = _filterDefinitionBaseData.ADDDTTM;
				break;
						
				case "DEFINITIONKEY":
					// The key is returned without any load attempt, as in the DefinitionKey
					// property.
					value = _filterDefinitionBaseData.DEFINITIONKEY;
				break;
						
				case "ISACTIVE":
					if (CanAutoLoad(name))
					{
						this.LoadByKey();
					}
					value = _filterDefinitionBaseData.ISACTIVE;
				break;
						
				case "MODBY":
					if (CanAutoLoad(name))
					{
						this.LoadByKey();
					}
					value = _filterDefinitionBaseData.MODBY;
				break;
						
				case "MODDTTM":
					if (CanAutoLoad(name))
					{
						this.LoadByKey();
					}
					value = _filterDefinitionBaseData.MODDTTM;
				break;
						
				case "NAME":
					if (CanAutoLoad(name))
					{
						this.LoadByKey();
					}
					value = _filterDefinitionBaseData.NAME;
				break;
						
				case "SERIALIZEDOPERATIVES":
					if (CanAutoLoad(name))
					{
						this.LoadByKey();
					}
					value = _filterDefinitionBaseData.SERIALIZEDOPERATIVES;
				break;
						
				case "SERIALIZEDOPERATIVES_SEARCH":
					// This column has no typed property and is never auto-loaded here; it is
					// returned straight from the holder.
					value = _filterDefinitionBaseData.SERIALIZEDOPERATIVES_SEARCH;
				break;
				default:
					// Unknown names go to the base class, which handles any columns it declares
					// itself.
					value = base.GetDataValue(name);
				break;
            }
            return value;
        }

  		public override Result SetDataValue(string name, object value)
        {
            Result result = Result.Success;
            switch (name.ToUpper())
            {
				case "ADDBY":
					if (CanAutoLoad(name))
					{
						this.LoadByKey();
					}
					// The value must already be a string: a null value fails the is test and
					// produces an invalid-value result naming the expected type System.String.
					if (value is string)
					{						
						// Unlike the typed properties, an empty value is stored as given, with no
						// NullDefault substitution; only the null flag reflects that it is empty.
						if ((string)value != _filterDefinitionBaseData.ADDBY)
						{
							_filterDefinitionBaseData.SetDirty("ADDBY");
							_filterDefinitionBaseData.ADDBY = (string)value;
		                    // Here the notification is raised right after the assignment and
		                    // before the null flag is updated.
		                    InternalOnPropertyChanged("ADDBY", _filterDefinitionBaseData.ADDBY);
						}
						if (IsEmptyValue(value))
						{
                            _filterDefinitionBaseData.SetNull("ADDBY");
						}
						else
						{
                            _filterDefinitionBaseData.SetNotNull("ADDBY");
						}

					}
					else
					{
						result = new Result(ResultCodes.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue",name,"System.String",System.Convert.ToString(value)));
					}
				break;
						
				case "ADDDTTM":
					if (CanAutoLoad(name))
					{
						this.LoadByKey();
					}
					// The value must be a boxed DateTime; a string holding a date is rejected with
					// Component_ErrorInvalidValue instead of being parsed.
					if (value is DateTime)
					{						
						if ((DateTime)value != _filterDefinitionBaseData.ADDDTTM)
						{
							_filterDefinitionBaseData.SetDirty("ADDDTTM");
							_filterDefinitionBaseData.ADDDTTM = (DateTime)value;
		                    InternalOnPropertyChanged("ADDDTTM", _filterDefinitionBaseData.ADDDTTM);
						}
						if (IsEmptyValue(value))
						{
                            _filterDefinitionBaseData.SetNull("ADDDTTM");
						}
						else
						{
                            _filterDefinitionBaseData.SetNotNull("ADDDTTM");
						}

					}
					else
					{
						result = new Result(ResultCodes.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue",name,"System.DateTime",System.Convert.ToString(value)));
					}
				break;
						
				case "DEFINITIONKEY":
					// The is int test needs a boxed Int32, so a boxed long such as 5L or a short
					// is rejected with an invalid-value result even when it would fit.
					if (value is int)
					{						
						if ((int)value != _filterDefinitionBaseData.DEFINITIONKEY)
						{
							_filterDefinitionBaseData.SetDirty("DEFINITIONKEY");
							// mark itself as not loaded
							IsValid = false;
							// As in the DefinitionKey property, a changed key clears IsValid and
							// IsLoaded, but here the raw value is stored and the parent is
							// notified before the property-changed notification.
							IsLoaded = false;
							
							_filterDefinitionBaseData.DEFINITIONKEY = (int)value;
							// propagate the dirty information
							this.NotifyParent();
		                    InternalOnPropertyChanged("DEFINITIONKEY", _filterDefinitionBaseData.DEFINITIONKEY);
						}
						if (IsEmptyValue(value))
						{
                            _filterDefinitionBaseData.SetNull("DEFINITIONKEY");
						}
						else
						{
                            _filterDefinitionBaseData.SetNotNull("DEFINITIONKEY");
						}

					}
					else
					{
						result = new Result(ResultCodes.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue",name,"System.Int32",System.Convert.ToString(value)));
					}
				break;
						
				case "ISACTIVE":
					if (CanAutoLoad(name))
					{
						this.LoadByKey();
					}
					// Any string is accepted and stored verbatim, so a value other than "Y"
					// written through this path makes IsActive read false.
					if (value is string)
					{						
						if ((string)value != _filterDefinitionBaseData.ISACTIVE)
						{
							_filterDefinitionBaseData.SetDirty("ISACTIVE");
							_filterDefinitionBaseData.ISACTIVE = (string)value;
		                    InternalOnPropertyChanged("ISACTIVE", _filterDefinitionBaseData.ISACTIVE);
						}
						if (IsEmptyValue(value))
						{
                            _filterDefinitionBaseData.SetNull("ISACTIVE");
						}
						else
						{
                            _filterDefinitionBaseData.SetNotNull("ISACTIVE");
						}

					}
					else
					{
						result = new Result(ResultCodes.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue",name,"System.String",System.Convert.ToString(value)));
					}
				break;
						
				case "MODBY":
					if (CanAutoLoad(name))
					{
						this.LoadByKey();
					}
					if (value is string)
					{						
						if ((string)value != _filterDefinitionBaseData.MODBY)
						{
							_filterDefinitionBaseData.SetDirty("MODBY");
							_filterDefinitionBaseData.MODBY = (string)value;
		                    InternalOnPropertyChanged("MODBY", _filterDefinitionBaseData.MODBY);
						}
						if (IsEmptyValue(value))
						{
                            _filterDefinitionBaseData.SetNull("MODBY");
						}
						else
						{
                            _filterDefinitionBaseData.SetNotNull("MODBY");
						}

					}
					else
					{
						result = new Result(ResultCodes.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue",name,"System.String",System.Convert.ToString(value)));
					}
				break;
						
				case "MODDTTM":
					if (CanAutoLoad(name))
					{
						this.LoadByKey();
					}
					if (value is DateTime)
					{						
						if ((DateTime)value != _filterDefinitionBaseData.MODDTTM)
						{
							_filterDefinitionBaseData.SetDirty("MODDTTM");
							_filterDefinitionBaseData.MODDTTM = (DateTime)value;
		                    InternalOnPropertyChanged("MODDTTM", _filterDefinitionBaseData.MODDTTM);
						}
						if (IsEmptyValue(value))
						{
                            _filterDefinitionBaseData.SetNull("MODDTTM");
						}
						else
						{
                            _filterDefinitionBaseData.SetNotNull("MODDTTM");
						}

					}
					else
					{
						result = new Result(ResultCodes.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue",name,"System.DateTime",System.Convert.ToString(value)));
					}
				break;
						
				case "NAME":
					if (CanAutoLoad(name))
					{
						this.LoadByKey();
					}
					if (value is string)
					{						
						if ((string)value != _filterDefinitionBaseData.NAME)
						{
							_filterDefinitionBaseData.SetDirty("NAME");
							_filterDefinitionBaseData.NAME = (string)value;
		                    InternalOnPropertyChanged("NAME", _filterDefinitionBaseData.NAME);
						}
						if (IsEmptyValue(value))
						{
                            _filterDefinitionBaseData.SetNull("NAME");
						}
						else
						{
                            _filterDefinitionBaseData.SetNotNull("NAME");
						}

					}
					else
					{
						result = new Result(ResultCodes.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue",name,"System.String",System.Convert.ToString(value)));
					}
				break;
						
				case "SERIALIZEDOPERATIVES":
					if (CanAutoLoad(name))
					{
						this.LoadByKey();
					}
					if (value is string)
					{						
						if ((string)value != _filterDefinitionBaseData.SERIALIZEDOPERATIVES)
						{
							_filterDefinitionBaseData.SetDirty("SERIALIZEDOPERATIVES");
							_filterDefinitionBaseData.SERIALIZEDOPERATIVES = (string)value;
		                    InternalOnPropertyChanged("SERIALIZEDOPERATIVES", _filterDefinitionBaseData.SERIALIZEDOPERATIVES);
						}
						if (IsEmptyValue(value))
						{
                            _filterDefinitionBaseData.SetNull("SERIALIZEDOPERATIVES");
						}
						else
						{
                            _filterDefinitionBaseData.SetNotNull("SERIALIZEDOPERATIVES");
						}

					}
					else
					{
						result = new Result(ResultCodes.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue",name,"System.String",System.Convert.ToString(value)));
					}
				break;
						
				case "SERIALIZEDOPERATIVES_SEARCH":
					// This column skips the auto-load step, matching GetDataValue.
					if (value is string)
					{						
						if ((string)value != _filterDefinitionBaseData.SERIALIZEDOPERATIVES_SEARCH)
						{
							_filterDefinitionBaseData.SetDirty("SERIALIZEDOPERATIVES_SEARCH");
							_filterDefinitionBaseData.SERIALIZEDOPERATIVES_SEARCH = (string)value;
		                    InternalOnPropertyChanged("SERIALIZEDOPERATIVES_SEARCH", _filterDefinitionBaseData.SERIALIZEDOPERATIVES_SEARCH);
						}
						if (IsEmptyValue(value))
						{
                            _filterDefinitionBaseData.SetNull("SERIALIZEDOPERATIVES_SEARCH");
						}
						else
						{
                            _filterDefinitionBaseData.SetNotNull("SERIALIZEDOPERATIVES_SEARCH");
						}

					}
					else
					{
						result = new Result(ResultCodes.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue",name,"System.String",System.Convert.ToString(value)));
					}
				break;
				default:
					// Unknown names go to the base SetDataValue, and its result is returned
					// unchanged.
					result = base.SetDataValue(name,value);
				break;
            }
            return result;
        }

		/// <summary>
		/// Set all values to its default value and set all flags accordingly.
		/// </summary>
		public override void SetDefaultValues()
		{
			// Only the values are reset here; the base call that follows runs after all nine
			// fields hold their NullDefault values.
			_filterDefinitionBaseData.ADDBY = NullDefault.StringDefault; 
			_filterDefinitionBaseData.ADDDTTM = NullDefault.DateTimeDefault; 
			_filterDefinitionBaseData.DEFINITIONKEY = NullDefault.IntDefault; 
			_filterDefinitionBaseData.ISACTIVE = NullDefault.StringDefault; 
			_filterDefinitionBaseData.MODBY = NullDefault.StringDefault; 
			_filterDefinitionBaseData.MODDTTM = NullDefault.DateTimeDefault; 
			_filterDefinitionBaseData.NAME = NullDefault.StringDefault; 
			_filterDefinitionBaseData.SERIALIZEDOPERATIVES = NullDefault.StringDefault; 
			_filterDefinitionBaseData.SERIALIZEDOPERATIVES_SEARCH = NullDefault.StringDefault; 
			base.SetDefaultValues();
		}
	} // End of Class
} // End of NameSpace
