namespace Welririx.Core.Filter
{
	using System;
	using System.Xml.Serialization;
	using System.Runtime.Serialization;
	using System.CodeDom.Compiler;
	

	using Welririx.Core;
	using Welririx.Core.Attributes;
	using Welririx.Core.Data;
	using Welririx.Core.Business;

	/// <summary>
	/// <para>
	/// <b>
	/// Represents the Lightweight Data Objects (LDO) to 
	/// the FilterDefinitionGroupLink base class
	/// </b>
	/// <br/>&#160;&#160;Business Component Description: 
	/// <br/>And interface to database table <c>DEFGROUPLINK</c>.
	/// </para>
	/// </summary>
	/// <remarks>
	/// <para>
	/// <b>Table Properties</b>:
	/// <br/>Name: <b>DEFGROUPLINK</b>
	/// </para>
	/// <para>
	/// <b>Remarks</b>:
	/// <list type="bullet">
	/// <item>
	/// This is the base class for the Business Component 
	/// and contains all
	/// the wrapper properties for each field in the table
	/// as defined in the database.
	/// </item>
	/// <item>
	/// DO NOT MODIFY THIS FILE EXCEPT BY REGENS.
	/// </item>
	/// <item>
	/// You should make modifications in the higher level 
	/// classes.
	/// </item>
	/// </list>
	/// </para>
	/// </remarks>
	[GeneratedCode("Example Generator Rev 8.4.0.0", "8.4.0.0")]
	public abstract class FilterDefinitionGroupLinkBase 
		: LinkComponent
		, IFilterDefinitionGroupLinkBase
	{
		#region Local Variables
		protected static SchemaTable m_SchemaTable;

		/// <summary>
		/// This is the underlying container for the data fields in this component.
		/// In subclasses, use the UnderlyingDataStore property as it is compatible with 
		/// Test Driven Development.
		/// </summary>
		private FilterDefinitionGroupLinkBaseData _filterDefinitionGroupLinkBaseData
			 = new FilterDefinitionGroupLinkBaseData();
		public FilterDefinitionGroupLinkBase()
		{
			m_sTableName = "DEFGROUPLINK";
			// Add the Key columns
			this.KeyColumns.Add(new DBRef(m_sTableName, "DEFINITIONKEY"));
			this.KeyColumns.Add(new DBRef(m_sTableName, "GROUPKEY"));
			// Add the Parent linkages
			this.ParentLinkages.Add(new DBParentLinkage("DEFINITIONKEY", "DEFINITIONKEY", "FILTERDEFINITION"));
			this.ParentLinkages.Add(new DBParentLinkage("GROUPKEY", "FILTERGROUPKEY", "FILTERGROUP"));
			// Call this last to ensure Property settings are not marked "dirty"
			// by a custom application of FilterDefinitionGroupLink.
			SetDefaultValues();
		}
		public FilterDefinitionGroupLinkBase(
			SerializationInfo info, StreamingContext context) : base(info, context)
		{
			m_sTableName = "DEFGROUPLINK";
			// Add the Key columns
			this.KeyColumns.Add(new DBRef(m_sTableName, "DEFINITIONKEY"));
			this.KeyColumns.Add(new DBRef(m_sTableName, "GROUPKEY"));
			// Add the Parent linkages
			this.ParentLinkages.Add(new DBParentLinkage("DEFINITIONKEY", "DEFINITIONKEY", "FILTERDEFINITION"));
			this.ParentLinkages.Add(new DBParentLinkage("GROUPKEY", "FILTERGROUPKEY", "FILTERGROUP"));
			// Call this last to ensure Property settings are not marked "dirty"
			// by a custom application of FilterDefinitionGroupLink.
			SetDefaultValues();
		}
		#endregion
		#region Component wrapper properties
		/// <summary>
		/// <para>
		/// <b>SQL Type: </b>(Integer)
		/// </para>
		/// </summary>
		/// <value>
		/// <para>
		/// <b>Data type: </b>IFilterDefinition
		/// </para>
		/// <para>
		/// <b>Table Property Info: </b>
		/// <list type="bullet">
		/// <item type="ColumnDescription">
		/// <b>Description</b>:
		/// <br/>Foreign key to table <c>FILTERDEFINITION</c>. 
		/// Specifies the Filter Defintion to which this 
		/// record belongs. 
		/// </item>
		/// <item>
		/// <b>Max length: </b>0
		/// </item>
		/// <item>
		/// <b>Is Primary Key: </b>True
		/// </item>
		/// <item>
		/// <b>Is Foreign Key: </b>True
		/// </item>
		/// <item>
		/// <b>DB column name: </b>DEFINITIONKEY
		/// </item>
		/// </list>
		/// </para>
		/// </value>
		/// <remarks>
		/// <para>
		/// <b>Remarks: </b>
		/// <list type="bullet">
		/// <item>
		/// This is the base class for the Business Component and 
		/// contains all the wrapper properties for each field in 
		/// the table as defined in the database.
		/// </item>
		/// <item>
		/// DO NOT MODIFY THIS FILE EXCEPT BY REGENS
		/// </item>
		/// <item>
		/// You should make modifications in the higher level 
		/// classes.
		/// </item>
		/// </list>
		/// </para>
		/// </remarks>
		public virtual IFilterDefinition DefinitionKey
		{
			get
			{
				Result result = null;
				IComponent oComponent = null;
			
				if (_filterDefinitionGroupLinkBaseData.DEFINITIONKEY == NullDefault.IntDefault
					&& this.IsValidating) 
				{
					// if key field in record group is null, don't refresh the child;
					// otherwise, recursion will keep refreshing it.
					result = GetChild("Welririx.Core.Filter.FilterDefinition", "DefinitionKey", ref oComponent, false);
				}
				else
				{
					// Force the refresh of the reference
					result = GetChild("Welririx.Core.Filter.FilterDefinition", "DefinitionKey", ref oComponent, true);
				}
				
				if (result[0].Code == ResultCode.CHILD_COMPONENT_CREATED_SUCCESS)
				{
					((IFilterDefinitionBase)oComponent).DefinitionKey = _filterDefinitionGroupLinkBaseData.DEFINITIONKEY;
				}
				else if (oComponent == null)
				{
					if (!IsValidating)
					{
						_filterDefinitionGroupLinkBaseData.DEFINITIONKEY = NullDefault.IntDefault;
					}
				}
				else
				{
					_filterDefinitionGroupLinkBaseData.DEFINITIONKEY = ((IFilterDefinitionBase)oComponent).DefinitionKey;
					InternalOnPropertyChanged("DEFINITIONKEY",
						_filterDefinitionGroupLinkBaseData.DEFINITIONKEY);
				}
				return (IFilterDefinition) oComponent;
			}
			set
			{
				bool bRefreshRequired = false;
				bool bPropertyChanged = false;
			
				if ((value == null
					&& _filterDefinitionGroupLinkBaseData.DEFINITIONKEY != NullDefault.IntDefault)
					|| (value != null
					&& _filterDefinitionGroupLinkBaseData.DEFINITIONKEY != ((IFilterDefinitionBase)value).DefinitionKey))
				{
					_filterDefinitionGroupLinkBaseData.SetDirty("DEFINITIONKEY");
					bPropertyChanged = true;
					IsValid = false;
					IsLoaded = false;
					bRefreshRequired = true;
				}
			
				if (value == null
					|| ((IFilterDefinitionBase)value).DefinitionKey == 0)
				{
					RemoveChild("Welririx.Core.Filter.FilterDefinition", "DefinitionKey");
					_filterDefinitionGroupLinkBaseData.DEFINITIONKEY = 0;
					_filterDefinitionGroupLinkBaseData.SetNull("DEFINITIONKEY");
				}
				else
				{
					SetChild("Welririx.Core.Filter.FilterDefinition", "DefinitionKey", (IComponent)value);
					_filterDefinitionGroupLinkBaseData.DEFINITIONKEY = ((IFilterDefinitionBase)value).DefinitionKey;
					_filterDefinitionGroupLinkBaseData.SetNotNull("DEFINITIONKEY");
				}
			
				if (bRefreshRequired)
					NotifyParent();
				if (bPropertyChanged)
					InternalOnPropertyChanged("DEFINITIONKEY", _filterDefinitionGroupLinkBaseData.DEFINITIONKEY);
			}
		}
		/// <summary>
		/// <para>
		/// <b>SQL Type: </b>(Integer)
		/// </para>
		/// </summary>
		/// <value>
		/// <para>
		/// <b>Data type: </b>IFilterGroup
		/// </para>
		/// <para>
		/// <b>Table Property Info: </b>
		/// <list type="bullet">
		/// <item type="ColumnDescription">
		/// <b>Description</b>:
		/// <br/>Foreign key to table <c>FILTERGROUP</c>. Specifies 
		/// the Filter Group to which to link this Filter Definition. 
		/// </item>
		/// <item>
		/// <b>Max length: </b>0
		/// </item>
		/// <item>
		/// <b>Is Primary Key: </b>True
		/// </item>
		/// <item>
		/// <b>Is Foreign Key: </b>True
		/// </item>
		/// <item>
		/// <b>DB column name: </b>GROUPKEY
		/// </item>
		/// </list>
		/// </para>
		/// </value>
		/// <remarks>
		/// <para>
		/// <b>Remarks: </b>
		/// <list type="bullet">
		/// <item>
		/// This is the base class for the Business Component and 
		/// contains all the wrapper properties for each field in 
		/// the table as defined in the database.
		/// </item>
		/// <item>
		/// DO NOT MODIFY THIS FILE EXCEPT BY REGENS
		/// </item>
		/// <item>
		/// You should make modifications in the higher level 
		/// classes.
		/// </item>
		/// </list>
		/// </para>
		/// </remarks>
		public virtual IFilterGroup GroupKey
		{
			get
			{
				Result result = null;
				IComponent oComponent = null;
			
				if (_filterDefinitionGroupLinkBaseData.GROUPKEY == NullDefault.IntDefault
					&& this.IsValidating) 
				{
					// if key field in record group is null, don't refresh the child;
					// otherwise, recursion will keep refreshing it.
					result = GetChild("Welririx.Core.Filter.FilterGroup", "GroupKey", ref oComponent, false);
				}
				else
				{
					// Force the refresh of the reference
					result = GetChild("Welririx.Core.Filter.FilterGroup", "GroupKey", ref oComponent, true);
				}
				
				if (result[0].Code == ResultCode.CHILD_COMPONENT_CREATED_SUCCESS)
				{
					((IFilterGroupBase)oComponent).FilterGroupKey = _filterDefinitionGroupLinkBaseData.GROUPKEY;
				}
				else if (oComponent == null)
				{
					if (!IsValidating)
					{
						_filterDefinitionGroupLinkBaseData.GROUPKEY = NullDefault.IntDefault;
					}
				}
				else
				{
					_filterDefinitionGroupLinkBaseData.GROUPKEY = ((IFilterGroupBase)oComponent).FilterGroupKey;
					InternalOnPropertyChanged("GROUPKEY",
						_filterDefinitionGroupLinkBaseData.GROUPKEY);
				}
				return (IFilterGroup) oComponent;
			}
			set
			{
				bool bRefreshRequired = false;
				bool bPropertyChanged = false;
			
				if ((value == null
					&& _filterDefinitionGroupLinkBaseData.GROUPKEY != NullDefault.IntDefault)
					|| (value != null
					&& _filterDefinitionGroupLinkBaseData.GROUPKEY != ((IFilterGroupBase)value).FilterGroupKey))
				{
					_filterDefinitionGroupLinkBaseData.SetDirty("GROUPKEY");
					bPropertyChanged = true;
					IsValid = false;
					IsLoaded = false;
					bRefreshRequired = true;
				}
			
				if (value == null
					|| ((IFilterGroupBase)value).FilterGroupKey == 0)
				{
					RemoveChild("Welririx.Core.Filter.FilterGroup", "GroupKey");
					_filterDefinitionGroupLinkBaseData.GROUPKEY = 0;
					_filterDefinitionGroupLinkBaseData.SetNull("GROUPKEY");
				}
				else
				{
					SetChild("Welririx.Core.Filter.FilterGroup", "GroupKey", (IComponent)value);
					_filterDefinitionGroupLinkBaseData.GROUPKEY = ((IFilterGroupBase)value).FilterGroupKey;
					_filterDefinitionGroupLinkBaseData.SetNotNull("GROUPKEY");
				}
			
				if (bRefreshRequired)
					NotifyParent();
				if (bPropertyChanged)
					InternalOnPropertyChanged("GROUPKEY", _filterDefinitionGroupLinkBaseData.GROUPKEY);
			}
		}
 		#endregion	// Component wrapper properties

		
		
		#region Component overrides

		/// <summary>
		/// <c>SystemLicense</c> returns the license for this 
		/// component.
		/// </summary>
		public override String SystemLicense
		{
			get
			{
				return "";
			}
		}
		
		/// <summary>
		/// The underlying data store for this component. 
		/// This is used to make this component 
		/// compatible with Test Driven Development.
		/// </summary>
		[ClientVisibility(ClientVisibility.VisibilityLevel.PackageVisible)]
		public override IComponentData UnderlyingDataStore
		{
			get
			{
				return _filterDefinitionGroupLinkBaseData;
			}
		}
		
		protected override Result CheckAllRequired()
		{
			Result result = Result.Success;
		
			result = base.CheckAllRequired();
			return result;
		}

		protected override Result CheckChildrenInDatabase()
		{
			Result result = Result.Success;
			Result subResult = Result.Success;
		
			result = base.CheckChildrenInDatabase();
			if (DefinitionKey != null)
			{
				subResult = ((IComponent)DefinitionKey).CheckInDatabase();
				if (!subResult.IsSuccess)
				{
					result = result.Add(new Result(6019000, ResultSeverity.Fatal,
						this.LoadLocalString("Component_ErrorInvalidRecord", "DefinitionKey")));
					result = result.Add(subResult);
				}
				else if (this.IsDirty("DEFINITIONKEY")
					&& !((IComponent)DefinitionKey).IsEffective 
					&& ((IReadOnlyComponent)DefinitionKey).IsLoaded)
				{
					result = result.Add(new Result(2029, ResultSeverity.Fatal,
						this.LoadLocalString("Component_ErrorNotEffective", "DefinitionKey")));
				}
				else { DefinitionKey = DefinitionKey; }
			}
			if (GroupKey != null)
			{
				subResult = ((IComponent)GroupKey).CheckInDatabase();
				if (!subResult.IsSuccess)
				{
					result = result.Add(new Result(6019001, ResultSeverity.Fatal,
						this.LoadLocalString("Component_ErrorInvalidRecord", "GroupKey")));
					result = result.Add(subResult);
				}
				else if (this.IsDirty("GROUPKEY")
					&& !((IComponent)GroupKey).IsEffective 
					&& ((IReadOnlyComponent)GroupKey).IsLoaded)
				{
					result = result.Add(new Result(2029, ResultSeverity.Fatal,
						this.LoadLocalString("Component_ErrorNotEffective", "GroupKey")));
				}
				else { GroupKey = GroupKey; }
			}
			return result;
		}

		public override object GetDataValue(string name)
		{
			object oValue = null;
			
			switch (name.ToUpper())
			{
				case "ADDBY":
					if (this.CanAutoLoad(name))
						LoadByKey();
					oValue = _filterDefinitionGroupLinkBaseData.ADDBY;
					break;
				case "ADDDTTM":
					if (this.CanAutoLoad(name))
						LoadByKey();
					oValue = _filterDefinitionGroupLinkBaseData.ADDDTTM;
					break;
				case "DEFINITIONKEY":
					oValue = _filterDefinitionGroupLinkBaseData.DEFINITIONKEY;
					break;
				case "GROUPKEY":
					oValue = _filterDefinitionGroupLinkBaseData.GROUPKEY;
					break;
				case "MODBY":
					if (this.CanAutoLoad(name))
						LoadByKey();
					oValue = _filterDefinitionGroupLinkBaseData.MODBY;
					break;
				case "MODDTTM":
					if (this.CanAutoLoad(name))
						LoadByKey();
					oValue = _filterDefinitionGroupLinkBaseData.MODDTTM;
					break;
				default:
					oValue = base.GetDataValue(name);
					break;
			}
		
			return oValue;
		}
		
		public static Result GetFKRelationships(ref RelationPool oFKRelationships)
		{
			Result result = Result.Success;
			CRelation oRelation1 = null;
			CRelation oRelation2 = null;

			if (!oFKRelationships.ContainsKey("FK_DEFGROUPLINK_DEF1"))
			{
				oRelation1 = new CRelation();
				oRelation1.Name = "FK_DEFGROUPLINK_DEF";
				oRelation1.FromProdFamAndTable = "Core.Filter.DEFGROUPLINK";
				oRelation1.FromKey = "DEFINITIONKEY";
				oRelation1.ToProdFamAndTable = "Core.Filter.FILTERDEFINITION";
				oRelation1.ToKey = "DEFINITIONKEY";
				oRelation1.CommonID = "FilterDefinitionGroupLinks";
				oFKRelationships.Add("FK_DEFGROUPLINK_DEF1",oRelation1);
			}
			if (!oFKRelationships.ContainsKey("FK_DEFGROUPLINK_GROUP1"))
			{
				oRelation2 = new CRelation();
				oRelation2.Name = "FK_DEFGROUPLINK_GROUP";
				oRelation2.FromProdFamAndTable = "Core.Filter.DEFGROUPLINK";
				oRelation2.FromKey = "GROUPKEY";
				oRelation2.ToProdFamAndTable = "Core.Filter.FILTERGROUP";
				oRelation2.ToKey = "FILTERGROUPKEY";
				oRelation2.CommonID = "FilterDefinitionGroupLinks";
				oFKRelationships.Add("FK_DEFGROUPLINK_GROUP1",oRelation2);
			}
			return result;
		}

		private static object m_SchemaTableSync = new object();

		public static Result GetSchemaTable(out SchemaTable oTable)
		{
			Result result = Result.Success;
			SchemaColumn column1 = null;
			SchemaColumn column2 = null;
			SchemaColumn column3 = null;
			SchemaColumn column4 = null;
			SchemaColumn column5 = null;
			SchemaColumn column6 = null;

			if (m_SchemaTable == null)
			{
				lock(m_SchemaTableSync)
				{
					if (m_SchemaTable == null)
					{
						oTable = new SchemaTable();
						oTable.Name = "DEFGROUPLINK";
						oTable.Owner = "Core_Filter";
						oTable.CommonID = "FilterDefinitionGroupLink";
						oTable.ProductFamily = "Core.Filter";
						oTable.HasNullRec = false;
						oTable.Moniker = "Welririx.Core.Filter.FilterDefinitionGroupLink";
						oTable.TableType = TableType.Instance;
		
						column1 = new SchemaColumn();
						column1.Name = "ADDBY";
						column1.CommonID = "AddedBy";
						column1.DataType = "V";
						column1.ParentObject = oTable;
						column1.Length = 30;
						column1.UseSearchOrder = 0;
						column1.ShowSearchOrder = 0;
						column1.DefaultValue = "";
						column1.HasCheckConstraint = false;
						oTable.Columns.Add("ADDBY", column1);
		
						column2 = new SchemaColumn();
						column2.Name = "ADDDTTM";
						column2.CommonID = "AddedDateTime";
						column2.DataType = "T";
						column2.ParentObject = oTable;
						column2.Length = 0;
						column2.UseSearchOrder = 0;
						column2.ShowSearchOrder = 0;
						column2.DefaultValue = "GETDATE()";
						column2.HasCheckConstraint = false;
						oTable.Columns.Add("ADDDTTM", column2);
		
						column3 = new SchemaColumn();
						column3.Name = "DEFINITIONKEY";
						column3.CommonID = "DefinitionKey";
						column3.DataType = "I";
						column3.ParentObject = oTable;
						column3.Length = 0;
						column3.UseSearchOrder = 0;
						column3.ShowSearchOrder = 0;
						column3.DefaultValue = "";
						column3.HasCheckConstraint = false;
						column3.FKey = "Core.Filter.FILTERDEFINITION";
						column3.FKeyAsCommonID = "Core.Filter.FilterDefinition";
						column3.FKeyColName = "DEFINITIONKEY";
						column3.Key = "PRIMARY";
						oTable.PrimaryKeyColl.Add("DEFINITIONKEY");
						oTable.Columns.Add("DEFINITIONKEY", column3);
		
						column4 = new SchemaColumn();
						column4.Name = "GROUPKEY";
						column4.CommonID = "GroupKey";
						column4.DataType = "I";
						column4.ParentObject = oTable;
						column4.Length = 0;
						column4.UseSearchOrder = 0;
						column4.ShowSearchOrder = 0;
						column4.DefaultValue = "";
						column4.HasCheckConstraint = false;
						column4.FKey = "Core.Filter.FILTERGROUP";
						column4.FKeyAsCommonID = "Core.Filter.FilterGroup";
						column4.FKeyColName = "FILTERGROUPKEY";
						column4.Key = "PRIMARY";
						oTable.PrimaryKeyColl.Add("GROUPKEY");
						oTable.Columns.Add("GROUPKEY", column4);
		
						column5 = new SchemaColumn();
						column5.Name = "MODBY";
						column5.CommonID = "LastModifiedBy";
						column5.DataType = "V";
						column5.ParentObject = oTable;
						column5.Length = 30;
						column5.UseSearchOrder = 0;
						column5.ShowSearchOrder = 0;
						column5.DefaultValue = "";
						column5.HasCheckConstraint = false;
						oTable.Columns.Add("MODBY", column5);
		
						column6 = new SchemaColumn();
						column6.Name = "MODDTTM";
						column6.CommonID = "LastModifiedDateTime";
						column6.DataType = "T";
						column6.ParentObject = oTable;
						column6.Length = 0;
						column6.UseSearchOrder = 0;
						column6.ShowSearchOrder = 0;
						column6.DefaultValue = "";
						column6.HasCheckConstraint = false;
						oTable.Columns.Add("MODDTTM", column6);
		
						m_SchemaTable = oTable;
					}
				}
			}
			oTable = m_SchemaTable;
		
			return result;
		}

		public static string GetTableNameOfChildCollection(string sFKCommonID)
		{

			return null;

		}

		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			Result result = Result.Success;
		
			oTable = null;
			result = GetSchemaTable(out oTable);
			
			if (result.IsSuccess)
			{
				result = this.AppendParentClassColumnsToSchema(ref oTable);
			}
		
			return result;
		}

		public override Result SetDataValue(string name, object value)
		{
			Result result = Result.Success;
		
			switch (name.ToUpper())
			{
				case "ADDBY" :
					if (this.CanAutoLoad(name))
						LoadByKey();
		
					if (value is String)
					{
						if ((string)value != _filterDefinitionGroupLinkBaseData.ADDBY)
						{
							_filterDefinitionGroupLinkBaseData.SetDirty("ADDBY");
							_filterDefinitionGroupLinkBaseData.ADDBY = (string)value;
							InternalOnPropertyChanged("ADDBY", _filterDefinitionGroupLinkBaseData.ADDBY);
						}
						if (Component.IsEmptyValue(value))
						{
							_filterDefinitionGroupLinkBaseData.SetNull("ADDBY");
						}
						else
						{
							_filterDefinitionGroupLinkBaseData.SetNotNull("ADDBY");
						}
					}
					else
					{
						result = new Result(ResultCodes.Component_ErrorInvalidValue, ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidValue", name , "System.String", Convert.ToString(value)));
					}
					break;
		
				case "ADDDTTM" :
					if (this.CanAutoLoad(name))
						LoadByKey();
		
					if (value is DateTime)
					{
						if ((DateTime)value != _filterDefinitionGroupLinkBaseData.ADDDTTM)
						{
							_filterDefinitionGroupLinkBaseData.SetDirty("ADDDTTM");
							_filterDefinitionGroupLinkBaseData.ADDDTTM = (DateTime)value;
							InternalOnPropertyChanged("ADDDTTM", _filterDefinitionGroupLinkBaseData.ADDDTTM);
						}
						if (Component.IsEmptyValue(value))
						{
							_filterDefinitionGroupLinkBaseData.SetNull("ADDDTTM");
						}
						else
						{
							_filterDefinitionGroupLinkBaseData.SetNotNull("ADDDTTM");
						}
					}
					else
					{
						result = new Result(ResultCodes.Component_ErrorInvalidValue, ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidValue", name , "System.DateTime", Convert.ToString(value)));
					}
					break;
		
				case "DEFINITIONKEY" :
		
					if (value is Int32)
					{
						if ((int)value != _filterDefinitionGroupLinkBaseData.DEFINITIONKEY)
						{
							_filterDefinitionGroupLinkBaseData.SetDirty("DEFINITIONKEY");
							IsValid = false;
							IsLoaded = false;
							_filterDefinitionGroupLinkBaseData.DEFINITIONKEY = (int)value;
							NotifyParent();
							InternalOnPropertyChanged("DEFINITIONKEY", _filterDefinitionGroupLinkBaseData.DEFINITIONKEY);
						}
						if (Component.IsEmptyValue(value))
						{
							_filterDefinitionGroupLinkBaseData.SetNull("DEFINITIONKEY");
						}
						else
						{
							_filterDefinitionGroupLinkBaseData.SetNotNull("DEFINITIONKEY");
						}
					}
					else
					{
						result = new Result(ResultCodes.Component_ErrorInvalidValue, ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidValue", name , "System.Int32", Convert.ToString(value)));
					}
					break;
		
				case "GROUPKEY" :
		
					if (value is Int32)
					{
						if ((int)value != _filterDefinitionGroupLinkBaseData.GROUPKEY)
						{
							_filterDefinitionGroupLinkBaseData.SetDirty("GROUPKEY");
							IsValid = false;
							IsLoaded = false;
							_filterDefinitionGroupLinkBaseData.GROUPKEY = (int)value;
							NotifyParent();
							InternalOnPropertyChanged("GROUPKEY", _filterDefinitionGroupLinkBaseData.GROUPKEY);
						}
						if (Component.IsEmptyValue(value))
						{
							_filterDefinitionGroupLinkBaseData.SetNull("GROUPKEY");
						}
						else
						{
							_filterDefinitionGroupLinkBaseData.SetNotNull("GROUPKEY");
						}
					}
					else
					{
						result = new Result(ResultCodes.Component_ErrorInvalidValue, ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidValue", name , "System.Int32", Convert.ToString(value)));
					}
					break;
		
				case "MODBY" :
					if (this.CanAutoLoad(name))
						LoadByKey();
		
					if (value is String)
					{
						if ((string)value != _filterDefinitionGroupLinkBaseData.MODBY)
						{
							_filterDefinitionGroupLinkBaseData.SetDirty("MODBY");
							_filterDefinitionGroupLinkBaseData.MODBY = (string)value;
							InternalOnPropertyChanged("MODBY", _filterDefinitionGroupLinkBaseData.MODBY);
						}
						if (Component.IsEmptyValue(value))
						{
							_filterDefinitionGroupLinkBaseData.SetNull("MODBY");
						}
						else
						{
							_filterDefinitionGroupLinkBaseData.SetNotNull("MODBY");
						}
					}
					else
					{
						result = new Result(ResultCodes.Component_ErrorInvalidValue, ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidValue", name , "System.String", Convert.ToString(value)));
					}
					break;
		
				case "MODDTTM" :
					if (this.CanAutoLoad(name))
						LoadByKey();
		
					if (value is DateTime)
					{
						if ((DateTime)value != _filterDefinitionGroupLinkBaseData.MODDTTM)
						{
							_filterDefinitionGroupLinkBaseData.SetDirty("MODDTTM");
							_filterDefinitionGroupLinkBaseData.MODDTTM = (DateTime)value;
							InternalOnPropertyChanged("MODDTTM", _filterDefinitionGroupLinkBaseData.MODDTTM);
						}
						if (Component.IsEmptyValue(value))
						{
							_filterDefinitionGroupLinkBaseData.SetNull("MODDTTM");
						}
						else
						{
							_filterDefinitionGroupLinkBaseData.SetNotNull("MODDTTM");
						}
					}
					else
					{
						result = new Result(ResultCodes.Component_ErrorInvalidValue, ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidValue", name , "System.DateTime", Convert.ToString(value)));
					}
					break;
		
				default:
					result = base.SetDataValue(name, value);
					break;
			}
			return result;
		}

		public override void SetDefaultValues()
		{
			_filterDefinitionGroupLinkBaseData.ADDBY = NullDefault.StringDefault;
			_filterDefinitionGroupLinkBaseData.ADDDTTM = NullDefault.DateTimeDefault;
			_filterDefinitionGroupLinkBaseData.DEFINITIONKEY = NullDefault.IntDefault;
			_filterDefinitionGroupLinkBaseData.GROUPKEY = NullDefault.IntDefault;
			_filterDefinitionGroupLinkBaseData.MODBY = NullDefault.StringDefault;
			_filterDefinitionGroupLinkBaseData.MODDTTM = NullDefault.DateTimeDefault;
			base.SetDefaultValues();
		}

		#endregion // Component overrides

		#region Custom ComponentData class
		/// <summary>
		/// The class representing the container for all data stored with this component.
		/// </summary>
		/// <remarks>
		/// This class exists only to make the components compatible with TDD.
		/// </remarks>
		[GeneratedCode("Example Generator Rev 8.4.0.0", "8.4.0.0")]
		public class FilterDefinitionGroupLinkBaseData : ComponentData<FilterDefinitionGroupLinkBaseData>
		{
			#region Columns
			public string ADDBY;
			public DateTime ADDDTTM;
			public int DEFINITIONKEY;
			public int GROUPKEY;
			public string MODBY;
			public DateTime MODDTTM;
			#endregion

			#region Constructors
			public FilterDefinitionGroupLinkBaseData() : base(6)
			{
			}
			#endregion
			#region Required Methods
			public override int GetColumnIndex(string name)
			{
				int index = -1;
				switch (name.ToUpper())
				{
					case "ADDBY": index = 0; break;
					case "ADDDTTM": index = 1; break;
					case "DEFINITIONKEY": index = 2; break;
					case "GROUPKEY": index = 3; break;
					case "MODBY": index = 4; break;
					case "MODDTTM": index = 5; break;
				}
		
				return index;
			}
		
			protected override void Copy(FilterDefinitionGroupLinkBaseData from, FilterDefinitionGroupLinkBaseData to)
			{
				to.ADDBY = from.ADDBY;
				to.ADDDTTM = from.ADDDTTM;
				to.DEFINITIONKEY = from.DEFINITIONKEY;
				to.GROUPKEY = from.GROUPKEY;
				to.MODBY = from.MODBY;
				to.MODDTTM = from.MODDTTM;
			}
			#endregion

		}
		#endregion // Custom ComponentData class
	}
}
