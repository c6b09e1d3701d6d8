using System;
using System.Runtime.Serialization;
using System.CodeDom.Compiler;
using System.Security.Permissions;
using Welririx.Core.Business;
using Welririx.Core;
using Welririx.Core.Data;
using Welririx.Core.Attributes;
using Welririx.MetaData;

namespace Welririx.Core.Filter
{
	/*
	Interface IDefinitionTableLinkBase describes the public interface
	for the corresponding components in the derived 
	DefinitionTableLink component
	*/
	/// <summary>
	/// Interface for the DefinitionTableLink component 
	/// </summary>
	[GeneratedCodeAttribute("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
	public partial interface IDefinitionTableLinkBase : Welririx.Core.Business.IComponent, Welririx.Core.Business.INonValidateComponent, Welririx.Core.Business.IReadOnlyComponent
	{
		/// <summary>
		/// Column name: COLUMNPATHHEADER, Physical type: 'V'
		/// </summary>
		string ColumnPathHeader{get;set;}

		/// <summary>
		/// Column name: DEFINITIONKEY, Physical type: 'I'
		/// </summary>
		int DefinitionKey{get;set;}
		/// <summary>
		/// FKReference component for column 'DefinitionKey', Common ID is FilterDefinition
		/// </summary>
		Welririx.Core.Filter.IFilterDefinition DefinitionKey_Reference{get;set;}

		/// <summary>
		/// Column name: PARENTPRODUCTFAMILYNAME, Physical type: 'V'
		/// </summary>
		string ParentProductFamilyName{get;set;}

		/// <summary>
		/// Column name: TABLEKEY, Physical type: 'I'
		/// </summary>
		int TableKey{get;set;}
		/// <summary>
		/// FKReference component for column 'TableKey', Common ID is Table
		/// </summary>
		Welririx.MetaData.ITable TableKey_Reference{get;set;}
		/// <summary>
		/// SystemLicense used for the component, if any
		/// </summary>
		string SystemLicense{get;}
	}

	/*
	The base class for DefinitionTableLink
	*/
	/// <summary>
	/// Business Object DefinitionTableLink component
	/// </summary>
	[GeneratedCodeAttribute("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
	public abstract class DefinitionTableLinkBase : Welririx.Core.Business.Component, IDefinitionTableLinkBase
	{
		protected static Welririx.Core.Data.SchemaTable m_SchemaTable = null;
		private static object m_SchemaTableSync = new object();
		DefinitionTableLinkBaseData _definitionTableLinkBaseData = new DefinitionTableLinkBaseData();

		[GeneratedCodeAttribute("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
		public class DefinitionTableLinkBaseData: ComponentData<DefinitionTableLinkBaseData>
		{
			public String ADDBY;
			public DateTime ADDDTTM;
			public String COLUMNPATHHEADER;
			public int DEFINITIONKEY;
			public String MODBY;
			public DateTime MODDTTM;
			public String PARENTPRODUCTFAMILYNAME;
			public int TABLEKEY;

			/// <summary>
			/// Constructor for the data of DefinitionTableLink (8 columns).
			/// </summary>
			public DefinitionTableLinkBaseData() : base(8)
			{
			}
			
			/// <summary>
			/// Get the column's ordinal number(0...n)
			/// </summary>
			public override int GetColumnIndex(string name)
			{
				int colIndex = -1;
				switch (name.ToUpper())
				{
					case "ADDBY":
					{
						colIndex = 0;
						break;
					}
					case "ADDDTTM":
					{
						colIndex = 1;
						break;
					}
					case "COLUMNPATHHEADER":
					{
						colIndex = 2;
						break;
					}
					case "DEFINITIONKEY":
					{
						colIndex = 3;
						break;
					}
					case "MODBY":
					{
						colIndex = 4;
						break;
					}
					case "MODDTTM":
					{
						colIndex = 5;
						break;
					}
					case "PARENTPRODUCTFAMILYNAME":
					{
						colIndex = 6;
						break;
					}
					case "TABLEKEY":
					{
						colIndex = 7;
						break;
					}
				}				
				return colIndex;
			}
			
			/// <summary>
			/// Overide this to copy the component...
			/// </summary>
			protected override void Copy(DefinitionTableLinkBaseData from, DefinitionTableLinkBaseData to)
			{
				to.ADDBY = from.ADDBY;
				to.ADDDTTM = from.ADDDTTM;
				to.COLUMNPATHHEADER = from.COLUMNPATHHEADER;
				to.DEFINITIONKEY = from.DEFINITIONKEY;
				to.MODBY = from.MODBY;
				to.MODDTTM = from.MODDTTM;
				to.PARENTPRODUCTFAMILYNAME = from.PARENTPRODUCTFAMILYNAME;
				to.TABLEKEY = from.TABLEKEY;
			}

		}

        /// <summary>
		/// Constructor for DefinitionTableLink.
		/// </summary>
		public DefinitionTableLinkBase() : base()
		{	
			m_sTableName = "DEFINITIONTABLELINK";
			KeyColumns.Add(new DBRef(m_sTableName,"DEFINITIONKEY"));
			KeyColumns.Add(new DBRef(m_sTableName,"TABLEKEY"));
			ParentLinkages.Add(new DBParentLinkage("DEFINITIONKEY","DEFINITIONKEY", "FILTERDEFINITION"));
			SetDefaultValues();
		}
		
		/// <summary>
		/// Constructor for deserialization.
		/// </summary>
		public DefinitionTableLinkBase(SerializationInfo info,StreamingContext context) : base (info, context)
		{
			m_sTableName = "DEFINITIONTABLELINK";
			KeyColumns.Add(new DBRef(m_sTableName,"DEFINITIONKEY"));
			KeyColumns.Add(new DBRef(m_sTableName,"TABLEKEY"));
			ParentLinkages.Add(new DBParentLinkage("DEFINITIONKEY","DEFINITIONKEY", "FILTERDEFINITION"));
			SetDefaultValues();
		}

		/// <summary>
		/// Column name = COLUMNPATHHEADER, Physical type = 'V'
		/// </summary>
		public virtual String ColumnPathHeader
		{
			get
			{
                if (CanAutoLoad("COLUMNPATHHEADER"))
                {
                    this.LoadByKey();
                }
				return _definitionTableLinkBaseData.COLUMNPATHHEADER;
			}
			
			set
			{
                if (CanAutoLoad("COLUMNPATHHEADER"))
                {
                    this.LoadByKey();
                }
		
				bool bDirty = false;
				if (_definitionTableLinkBaseData.COLUMNPATHHEADER != value)
				{
					_definitionTableLinkBaseData.SetDirty("COLUMNPATHHEADER");
					bDirty = true;
				}
				if (IsEmptyValue(value))
				{
					_definitionTableLinkBaseData.SetNull("COLUMNPATHHEADER");
					_definitionTableLinkBaseData.COLUMNPATHHEADER = NullDefault.StringDefault;
				}
				else
				{
					_definitionTableLinkBaseData.SetNotNull("COLUMNPATHHEADER");
					_definitionTableLinkBaseData.COLUMNPATHHEADER = value;
				}

				if(bDirty)
				{
					this.InternalOnPropertyChanged("COLUMNPATHHEADER", _definitionTableLinkBaseData.COLUMNPATHHEADER);
				}
			}
		}
		/// <summary>
		/// Column name = DEFINITIONKEY, Physical type = 'I'
		/// </summary>
		public virtual int DefinitionKey
		{
			get
			{
				return _definitionTableLinkBaseData.DEFINITIONKEY;
			}
			
			set
			{
		
				bool bDirty = false;
				bool bNotify = false;
				if (_definitionTableLinkBaseData.DEFINITIONKEY != value)
				{
					_definitionTableLinkBaseData.SetDirty("DEFINITIONKEY");
					bNotify = true;
					IsValid = false;
					IsLoaded = false;
					bDirty = true;
				}
				if (IsEmptyValue(value))
				{
					_definitionTableLinkBaseData.SetNull("DEFINITIONKEY");
					_definitionTableLinkBaseData.DEFINITIONKEY =  NullDefault.IntDefault;
				}
				else
				{
					_definitionTableLinkBaseData.SetNotNull("DEFINITIONKEY");
					_definitionTableLinkBaseData.DEFINITIONKEY = value;
				}

				if(bNotify)
				{
					NotifyParent();
				}

				if(bDirty)
				{
					this.InternalOnPropertyChanged("DEFINITIONKEY", _definitionTableLinkBaseData.DEFINITIONKEY);
				}
			}
		}
		/// <summary>
		/// Foreign Key Reference component for column 'DefinitionKey', referenced table is FilterDefinition
		/// </summary>
		public virtual Welririx.Core.Filter.IFilterDefinition DefinitionKey_Reference
		{
			get
			{
				Result res;
				IComponent child = null;
				if (_definitionTableLinkBaseData.DEFINITIONKEY == NullDefault.IntDefault && IsValidating)
    				res = GetChild("Welririx.Core.Filter.FilterDefinition", "DefinitionKey_Reference", ref child, false);
				else
      				res = GetChild("Welririx.Core.Filter.FilterDefinition", "DefinitionKey_Reference", ref child, true);

				if (res[0].Code == ResultCode.CHILD_COMPONENT_CREATED_SUCCESS)
				{
					((Welririx.Core.Filter.IFilterDefinitionBase)child).DefinitionKey = _definitionTableLinkBaseData.DEFINITIONKEY;
				}
				else if (child == null)
				{
					if (!IsValidating)
					{
						_definitionTableLinkBaseData.DEFINITIONKEY = NullDefault.IntDefault;
					}
				}
				else
				{
					_definitionTableLinkBaseData.DEFINITIONKEY = ((Welririx.Core.Filter.IFilterDefinitionBase)child).DefinitionKey;
					InternalOnPropertyChanged("DEFINITIONKEY", _definitionTableLinkBaseData.DEFINITIONKEY);
				}

				return (Welririx.Core.Filter.IFilterDefinition)child;
			}
			set
			{
				bool bDirty = false;
				bool bNotify = false;
				if((value == null && _definitionTableLinkBaseData.DEFINITIONKEY != NullDefault.IntDefault) ||
				   (value != null && _definitionTableLinkBaseData.DEFINITIONKEY != ((Welririx.Core.Filter.IFilterDefinitionBase)value).DefinitionKey))
				{
					_definitionTableLinkBaseData.SetDirty("DEFINITIONKEY");
					bNotify = true;
					IsValid = false;
					IsLoaded = false;
					bDirty = true;
				}
				if(value == null || ((Welririx.Core.Filter.IFilterDefinitionBase)value).DefinitionKey == 0)
				{
					RemoveChild("Welririx.Core.Filter.FilterDefinition", "DefinitionKey_Reference");
					_definitionTableLinkBaseData.DEFINITIONKEY = 0;
					_definitionTableLinkBaseData.SetNull("DEFINITIONKEY");
				}
				else
				{
					SetChild("Welririx.Core.Filter.FilterDefinition", "DefinitionKey_Reference", value);
					_definitionTableLinkBaseData.DEFINITIONKEY = ((Welririx.Core.Filter.IFilterDefinitionBase)value).DefinitionKey;
					_definitionTableLinkBaseData.SetNotNull("DEFINITIONKEY");
				}

				if(bNotify)
				{
					NotifyParent();
				}

				if(bDirty)
				{
					this.InternalOnPropertyChanged("DEFINITIONKEY", _definitionTableLinkBaseData.DEFINITIONKEY);
				}
			}	
		}		

		/// <summary>
		/// Column name = PARENTPRODUCTFAMILYNAME, Physical type = 'V'
		/// </summary>
		public virtual String ParentProductFamilyName
		{
			get
			{
                if (CanAutoLoad("PARENTPRODUCTFAMILYNAME"))
                {
                    this.LoadByKey();
                }
				return _definitionTableLinkBaseData.PARENTPRODUCTFAMILYNAME;
			}
			
			set
			{
                if (CanAutoLoad("PARENTPRODUCTFAMILYNAME"))
                {
                    this.LoadByKey();
                }
		
				bool bDirty = false;
				if (_definitionTableLinkBaseData.PARENTPRODUCTFAMILYNAME != value)
				{
					_definitionTableLinkBaseData.SetDirty("PARENTPRODUCTFAMILYNAME");
					bDirty = true;
				}
				if (IsEmptyValue(value))
				{
					_definitionTableLinkBaseData.SetNull("PARENTPRODUCTFAMILYNAME");
					_definitionTableLinkBaseData.PARENTPRODUCTFAMILYNAME = NullDefault.StringDefault;
				}
				else
				{
					_definitionTableLinkBaseData.SetNotNull("PARENTPRODUCTFAMILYNAME");
					_definitionTableLinkBaseData.PARENTPRODUCTFAMILYNAME = value;
				}

				if(bDirty)
				{
					this.InternalOnPropertyChanged("PARENTPRODUCTFAMILYNAME", _definitionTableLinkBaseData.PARENTPRODUCTFAMILYNAME);
				}
			}
		}
		/// <summary>
		/// Column name = TABLEKEY, Physical type = 'I'
		/// </summary>
		public virtual int TableKey
		{
			get
			{
				return _definitionTableLinkBaseData.TABLEKEY;
			}
			
			set
			{
		
				bool bDirty = false;
				bool bNotify = false;
				if (_definitionTableLinkBaseData.TABLEKEY != value)
				{
					_definitionTableLinkBaseData.SetDirty("TABLEKEY");
					bNotify = true;
					IsValid = false;
					IsLoaded = false;
					bDirty = true;
				}
				if (IsEmptyValue(value))
				{
					_definitionTableLinkBaseData.SetNull("TABLEKEY");
					_definitionTableLinkBaseData.TABLEKEY =  NullDefault.IntDefault;
				}
				else
				{
					_definitionTableLinkBaseData.SetNotNull("TABLEKEY");
					_definitionTableLinkBaseData.TABLEKEY = value;
				}

				if(bNotify)
				{
					NotifyParent();
				}

				if(bDirty)
				{
					this.InternalOnPropertyChanged("TABLEKEY", _definitionTableLinkBaseData.TABLEKEY);
				}
			}
		}
		/// <summary>
		/// Foreign Key Reference component for column 'TableKey', referenced table is Table
		/// </summary>
		public virtual Welririx.MetaData.ITable TableKey_Reference
		{
			get
			{
				Result res;
				IComponent child = null;
				if (_definitionTableLinkBaseData.TABLEKEY == NullDefault.IntDefault && IsValidating)
    				res = GetChild("Welririx.MetaData.Table", "TableKey_Reference", ref child, false);
				else
      				res = GetChild("Welririx.MetaData.Table", "TableKey_Reference", ref child, true);

				if (res[0].Code == ResultCode.CHILD_COMPONENT_CREATED_SUCCESS)
				{
					((Welririx.MetaData.ITableBase)child).Key = _definitionTableLinkBaseData.TABLEKEY;
				}
				else if (child == null)
				{
					if (!IsValidating)
					{
						_definitionTableLinkBaseData.TABLEKEY = NullDefault.IntDefault;
					}
				}
				else
				{
					_definitionTableLinkBaseData.TABLEKEY = ((Welririx.MetaData.ITableBase)child).Key;
					InternalOnPropertyChanged("TABLEKEY", _definitionTableLinkBaseData.TABLEKEY);
				}

				return (Welririx.MetaData.ITable)child;
			}
			set
			{
				bool bDirty = false;
				bool bNotify = false;
				if((value == null && _definitionTableLinkBaseData.TABLEKEY != NullDefault.IntDefault) ||
				   (value != null && _definitionTableLinkBaseData.TABLEKEY != ((Welririx.MetaData.ITableBase)value).Key))
				{
					_definitionTableLinkBaseData.SetDirty("TABLEKEY");
					bNotify = true;
					IsValid = false;
					IsLoaded = false;
					bDirty = true;
				}
				if(value == null || ((Welririx.MetaData.ITableBase)value).Key == 0)
				{
					RemoveChild("Welririx.MetaData.Table", "TableKey_Reference");
					_definitionTableLinkBaseData.TABLEKEY = 0;
					_definitionTableLinkBaseData.SetNull("TABLEKEY");
				}
				else
				{
					SetChild("Welririx.MetaData.Table", "TableKey_Reference", value);
					_definitionTableLinkBaseData.TABLEKEY = ((Welririx.MetaData.ITableBase)value).Key;
					_definitionTableLinkBaseData.SetNotNull("TABLEKEY");
				}

				if(bNotify)
				{
					NotifyParent();
				}

				if(bDirty)
				{
					this.InternalOnPropertyChanged("TABLEKEY", _definitionTableLinkBaseData.TABLEKEY);
				}
			}	
		}		
		
		/// <summary>
		/// SystemLicense used for the component, if any
		/// </summary>
		public override String SystemLicense
		{
			get
			{
				return "";
			}
		}

		/// <summary>
		/// The underlying data...
		/// </summary>
		[ClientVisibilityAttribute(ClientVisibility.VisibilityLevel.Application)]
		public override Welririx.Core.Business.IComponentData UnderlyingDataStore
		{
			get
			{
				return _definitionTableLinkBaseData;
			}
		}
		
		/// <summary>
		/// Check that all required fields have an acceptable value (i.e. should be updated and can be stored in the database...)
		/// </summary>
		protected override Result CheckAllRequired()
		{
			Result res = Result.Success;
			res = base.CheckAllRequired();
			return res;
		}
		
		/// <summary>
		/// Check the owned components are loaded and in the database.
		/// If they are owned and not in the database we save them.
		/// </summary>
		protected override Result CheckChildrenInDatabase()
		{
			Result ret = Result.Success;
			Result res;
			
			ret = base.CheckChildrenInDatabase();
		
			// set the foreign key components
		
			if (this.DefinitionKey_Reference != null)
			{
				res = this.DefinitionKey_Reference.CheckInDatabase();
				if (!res.IsSuccess)
				{
					ret = ret.Add(new Result(5661000L,ResultSeverity.Critical,LoadLocalString("Component_ErrorInvalidRecord", new string[] { "DefinitionKey_Reference" })));
					ret = ret.Add(res);
				}
				else if (IsDirty("DEFINITIONKEY") && !this.DefinitionKey_Reference.IsEffective && this.DefinitionKey_Reference.IsLoaded)
				{
					ret = ret.Add(new Result(2029L,ResultSeverity.Critical,LoadLocalString("Component_ErrorNotEffective", new string[] { "DefinitionKey_Reference" })));
				}
				else
				{
					//THIS IS TO ENSURE THE COMPONENT REFERENCE GET SAVED TO THE DATA STORAGE LAYER. IF DEFINITIONKEY HAS INITIAL VALUE (0 or empty) this component reference will NOT be updated
					this.DefinitionKey_Reference = this.DefinitionKey_Reference;
				}
			}
		
		
			if (this.TableKey_Reference != null)
			{
				res = this.TableKey_Reference.CheckInDatabase();
				if (!res.IsSuccess)
				{
					ret = ret.Add(new Result(5661001L,ResultSeverity.Critical,LoadLocalString("Component_ErrorInvalidRecord", new string[] { "TableKey_Reference" })));
					ret = ret.Add(res);
				}
				else if (IsDirty("TABLEKEY") && !this.TableKey_Reference.IsEffective && this.TableKey_Reference.IsLoaded)
				{
					ret = ret.Add(new Result(2029L,ResultSeverity.Critical,LoadLocalString("Component_ErrorNotEffective", new string[] { "TableKey_Reference" })));
				}
				else
				{
					//THIS IS TO ENSURE THE COMPONENT REFERENCE GET SAVED TO THE DATA STORAGE LAYER. IF TABLEKEY HAS INITIAL VALUE (0 or empty) this component reference will NOT be updated
					this.TableKey_Reference = this.TableKey_Reference;
				}
			}
			
			return ret;
		}
		
		/// <summary>
		/// Get the column value of the component (supports late binding)
		/// </summary>
		public override Object GetDataValue(string name)
		{
			Object ret = null;
			switch (name.ToUpper())
			{
				case "ADDBY":
				{
                    if (CanAutoLoad(name))
                    {
                        this.LoadByKey();
                    }
					ret = _definitionTableLinkBaseData.ADDBY;
					break;
				}
				case "ADDDTTM":
				{
                    if (CanAutoLoad(name))
                    {
                        this.LoadByKey();
                    }
					ret = _definitionTableLinkBaseData.ADDDTTM;
					break;
				}
				case "COLUMNPATHHEADER":
				{
                    if (CanAutoLoad(name))
                    {
                        this.LoadByKey();
                    }
					ret = _definitionTableLinkBaseData.COLUMNPATHHEADER;
					break;
				}
				case "DEFINITIONKEY":
				{
					ret = _definitionTableLinkBaseData.DEFINITIONKEY;
					break;
				}
				case "MODBY":
				{
                    if (CanAutoLoad(name))
                    {
                        this.LoadByKey();
                    }
					ret = _definitionTableLinkBaseData.MODBY;
					break;
				}
				case "MODDTTM":
				{
                    if (CanAutoLoad(name))
                    {
                        this.LoadByKey();
                    }
					ret = _definitionTableLinkBaseData.MODDTTM;
					break;
				}
				case "PARENTPRODUCTFAMILYNAME":
				{
                    if (CanAutoLoad(name))
                    {
                        this.LoadByKey();
                    }
					ret = _definitionTableLinkBaseData.PARENTPRODUCTFAMILYNAME;
					break;
				}
				case "TABLEKEY":
				{
					ret = _definitionTableLinkBaseData.TABLEKEY;
					break;
				}
				default:
					ret = base.GetDataValue(name);
					break;
			}
			return ret;
		}
		
		/// <summary>
		/// Get the foreign key relationships. 
		/// </summary>
		public static Result GetFKRelationships(ref RelationPool oFKRelationships)
		{
			Result res = Result.Success;
			
			return res;
		}
		
		/// <summary>
		/// Get the schema information for the DefinitionTableLink component
		/// </summary>
		public static Result GetSchemaTable(out Welririx.Core.Data.SchemaTable oTable)
		{
			Welririx.Core.Data.SchemaColumn SchemaColumn;
			Result ret = Result.Success;
			if (m_SchemaTable == null)
			{
				bool bLockTaken = false;
				try
				{
					System.Threading.Monitor.Enter(m_SchemaTableSync, ref bLockTaken);
					if (m_SchemaTable ==  null)
					{
						oTable = new Welririx.Core.Data.SchemaTable();
						oTable.Name = "DEFINITIONTABLELINK";
						oTable.Owner = "Core_Filter";
						oTable.CommonID = "DefinitionTableLink";
						oTable.ProductFamily = "Core.Filter";
						oTable.HasNullRec = false;
						oTable.Moniker = "Welririx.Core.Filter.DefinitionTableLink";
						oTable.TableType = TableType.Associative;
						SchemaColumn = new Welririx.Core.Data.SchemaColumn();
						SchemaColumn.Name = "ADDBY";
						SchemaColumn.CommonID = "AddedBy";
						SchemaColumn.DataType = "V";
						SchemaColumn.ParentObject = oTable;
						SchemaColumn.Length = 30;
						SchemaColumn.UseSearchOrder = 0;
						SchemaColumn.ShowSearchOrder = 0;
						SchemaColumn.DefaultValue = "";
						SchemaColumn.HasCheckConstraint = false;
						oTable.Columns.Add("ADDBY",SchemaColumn);
						
						SchemaColumn = new Welririx.Core.Data.SchemaColumn();
						SchemaColumn.Name = "ADDDTTM";
						SchemaColumn.CommonID = "AddedDateTime";
						SchemaColumn.DataType = "T";
						SchemaColumn.ParentObject = oTable;
						SchemaColumn.Length = 0;
						SchemaColumn.UseSearchOrder = 0;
						SchemaColumn.ShowSearchOrder = 0;
						SchemaColumn.DefaultValue = "GETDATE()";
						SchemaColumn.HasCheckConstraint = false;
						oTable.Columns.Add("ADDDTTM",SchemaColumn);
						
						SchemaColumn = new Welririx.Core.Data.SchemaColumn();
						SchemaColumn.Name = "COLUMNPATHHEADER";
						SchemaColumn.CommonID = "ColumnPathHeader";
						SchemaColumn.DataType = "V";
						SchemaColumn.ParentObject = oTable;
						SchemaColumn.Length = 100;
						SchemaColumn.UseSearchOrder = 0;
						SchemaColumn.ShowSearchOrder = 0;
						SchemaColumn.DefaultValue = "";
						SchemaColumn.HasCheckConstraint = false;
						oTable.Columns.Add("COLUMNPATHHEADER",SchemaColumn);
						
						SchemaColumn = new Welririx.Core.Data.SchemaColumn();
						SchemaColumn.Name = "DEFINITIONKEY";
						SchemaColumn.CommonID = "DefinitionKey";
						SchemaColumn.DataType = "I";
						SchemaColumn.ParentObject = oTable;
						SchemaColumn.Length = 0;
						SchemaColumn.UseSearchOrder = 0;
						SchemaColumn.ShowSearchOrder = 0;
						SchemaColumn.DefaultValue = "";
						SchemaColumn.HasCheckConstraint = false;
						SchemaColumn.Key = "PRIMARY";
						oTable.PrimaryKeyColl.Add("DEFINITIONKEY");
						oTable.Columns.Add("DEFINITIONKEY",SchemaColumn);
						
						SchemaColumn = new Welririx.Core.Data.SchemaColumn();
						SchemaColumn.Name = "MODBY";
						SchemaColumn.CommonID = "LastModifiedBy";
						SchemaColumn.DataType = "V";
						SchemaColumn.ParentObject = oTable;
						SchemaColumn.Length = 30;
						SchemaColumn.UseSearchOrder = 0;
						SchemaColumn.ShowSearchOrder = 0;
						SchemaColumn.DefaultValue = "";
						SchemaColumn.HasCheckConstraint = false;
						oTable.Columns.Add("MODBY",SchemaColumn);
						
						SchemaColumn = new Welririx.Core.Data.SchemaColumn();
						SchemaColumn.Name = "MODDTTM";
						SchemaColumn.CommonID = "LastModifiedDateTime";
						SchemaColumn.DataType = "T";
						SchemaColumn.ParentObject = oTable;
						SchemaColumn.Length = 0;
						SchemaColumn.UseSearchOrder = 0;
						SchemaColumn.ShowSearchOrder = 0;
						SchemaColumn.DefaultValue = "";
						SchemaColumn.HasCheckConstraint = false;
						oTable.Columns.Add("MODDTTM",SchemaColumn);
						
						SchemaColumn = new Welririx.Core.Data.SchemaColumn();
						SchemaColumn.Name = "PARENTPRODUCTFAMILYNAME";
						SchemaColumn.CommonID = "ParentProductFamilyName";
						SchemaColumn.DataType = "V";
						SchemaColumn.ParentObject = oTable;
						SchemaColumn.Length = 50;
						SchemaColumn.UseSearchOrder = 0;
						SchemaColumn.ShowSearchOrder = 0;
						SchemaColumn.DefaultValue = "";
						SchemaColumn.HasCheckConstraint = false;
						oTable.Columns.Add("PARENTPRODUCTFAMILYNAME",SchemaColumn);
						
						SchemaColumn = new Welririx.Core.Data.SchemaColumn();
						SchemaColumn.Name = "TABLEKEY";
						SchemaColumn.CommonID = "TableKey";
						SchemaColumn.DataType = "I";
						SchemaColumn.ParentObject = oTable;
						SchemaColumn.Length = 0;
						SchemaColumn.UseSearchOrder = 0;
						SchemaColumn.ShowSearchOrder = 0;
						SchemaColumn.DefaultValue = "";
						SchemaColumn.HasCheckConstraint = false;
						SchemaColumn.Key = "PRIMARY";
						oTable.PrimaryKeyColl.Add("TABLEKEY");
						oTable.Columns.Add("TABLEKEY",SchemaColumn);
						m_SchemaTable = oTable;
					}
				}
				finally
				{
					if (bLockTaken)
					{
						System.Threading.Monitor.Exit(m_SchemaTableSync);
					}
				}
			}
			oTable = m_SchemaTable;
			return ret;
		}


		/// <summary>
		/// Get the name of the table where c-component with common id sFKCommonID is stored. For example table name of Inspection is INSPREQ
		/// </summary>
		public static String GetTableNameOfChildCollection(string sFKCommonID)
		{
            return null;
		}
		
		/// <summary>
		/// Get the schema information for the component
		/// </summary>
		protected override Result GetTheSchemaTable(out Welririx.Core.Data.SchemaTable oTable)
		{
			Result ret = Result.Success;
			oTable = null;
			ret = GetSchemaTable(out oTable);
			if (ret.IsSuccess)
			{
				ret = AppendParentClassColumnsToSchema(ref oTable);
			}
			return ret;
		}
			
		/// <summary>
		/// Set the column value of the component (supports late binding)
		/// </summary>
		public override Result SetDataValue(string name, Object value)
		{
			Result ret = Result.Success;
			switch (name.ToUpper())
			{
				case "ADDBY":
				{
                    if (CanAutoLoad(name))
                    {
                        this.LoadByKey();
                    }
					if (value is String)
					{
						if ((String) value != _definitionTableLinkBaseData.ADDBY)
						{
							_definitionTableLinkBaseData.SetDirty("ADDBY");
							_definitionTableLinkBaseData.ADDBY = (String) value;
							InternalOnPropertyChanged("ADDBY", _definitionTableLinkBaseData.ADDBY);
						}
						if (IsEmptyValue(value))
						{
							_definitionTableLinkBaseData.SetNull("ADDBY");
						}
						else
						{
							_definitionTableLinkBaseData.SetNotNull("ADDBY");
						}
					}
					else
					{
						ret = new Result(ResultCodes.Component_ErrorInvalidValue,ResultSeverity.Error,LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
					}
					break;
				}
				case "ADDDTTM":
				{
                    if (CanAutoLoad(name))
                    {
                        this.LoadByKey();
                    }
					if (value is DateTime)
					{
						if ((DateTime) value != _definitionTableLinkBaseData.ADDDTTM)
						{
							_definitionTableLinkBaseData.SetDirty("ADDDTTM");
							_definitionTableLinkBaseData.ADDDTTM = (DateTime) value;
							InternalOnPropertyChanged("ADDDTTM", _definitionTableLinkBaseData.ADDDTTM);
						}
						if (IsEmptyValue(value))
						{
							_definitionTableLinkBaseData.SetNull("ADDDTTM");
						}
						else
						{
							_definitionTableLinkBaseData.SetNotNull("ADDDTTM");
						}
					}
					else
					{
						ret = new Result(ResultCodes.Component_ErrorInvalidValue,ResultSeverity.Error,LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", Convert.ToString(value)));
					}
					break;
				}
				case "COLUMNPATHHEADER":
				{
                    if (CanAutoLoad(name))
                    {
                        this.LoadByKey();
                    }
					if (value is String)
					{
						if ((String) value != _definitionTableLinkBaseData.COLUMNPATHHEADER)
						{
							_definitionTableLinkBaseData.SetDirty("COLUMNPATHHEADER");
							_definitionTableLinkBaseData.COLUMNPATHHEADER = (String) value;
							InternalOnPropertyChanged("COLUMNPATHHEADER", _definitionTableLinkBaseData.COLUMNPATHHEADER);
						}
						if (IsEmptyValue(value))
						{
							_definitionTableLinkBaseData.SetNull("COLUMNPATHHEADER");
						}
						else
						{
							_definitionTableLinkBaseData.SetNotNull("COLUMNPATHHEADER");
						}
					}
					else
					{
						ret = new Result(ResultCodes.Component_ErrorInvalidValue,ResultSeverity.Error,LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
					}
					break;
				}
				case "DEFINITIONKEY":
				{
					if (value is Int32)
					{
						if ((Int32) value != _definitionTableLinkBaseData.DEFINITIONKEY)
						{
							_definitionTableLinkBaseData.SetDirty("DEFINITIONKEY");
							IsValid = false;
							IsLoaded = false;
							_definitionTableLinkBaseData.DEFINITIONKEY = (Int32) value;
							NotifyParent();
							InternalOnPropertyChanged("DEFINITIONKEY", _definitionTableLinkBaseData.DEFINITIONKEY);
						}
						if (IsEmptyValue(value))
						{
							_definitionTableLinkBaseData.SetNull("DEFINITIONKEY");
						}
						else
						{
							_definitionTableLinkBaseData.SetNotNull("DEFINITIONKEY");
						}
					}
					else
					{
						ret = new Result(ResultCodes.Component_ErrorInvalidValue,ResultSeverity.Error,LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
					}
					break;
				}
				case "MODBY":
				{
                    if (CanAutoLoad(name))
                    {
                        this.LoadByKey();
                    }
					if (value is String)
					{
						if ((String) value != _definitionTableLinkBaseData.MODBY)
						{
							_definitionTableLinkBaseData.SetDirty("MODBY");
							_definitionTableLinkBaseData.MODBY = (String) value;
							InternalOnPropertyChanged("MODBY", _definitionTableLinkBaseData.MODBY);
						}
						if (IsEmptyValue(value))
						{
							_definitionTableLinkBaseData.SetNull("MODBY");
						}
						else
						{
							_definitionTableLinkBaseData.SetNotNull("MODBY");
						}
					}
					else
					{
						ret = new Result(ResultCodes.Component_ErrorInvalidValue,ResultSeverity.Error,LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
					}
					break;
				}
				case "MODDTTM":
				{
                    if (CanAutoLoad(name))
                    {
                        this.LoadByKey();
                    }
					if (value is DateTime)
					{
						if ((DateTime) value != _definitionTableLinkBaseData.MODDTTM)
						{
							_definitionTableLinkBaseData.SetDirty("MODDTTM");
							_definitionTableLinkBaseData.MODDTTM = (DateTime) value;
							InternalOnPropertyChanged("MODDTTM", _definitionTableLinkBaseData.MODDTTM);
						}
						if (IsEmptyValue(value))
						{
							_definitionTableLinkBaseData.SetNull("MODDTTM");
						}
						else
						{
							_definitionTableLinkBaseData.SetNotNull("MODDTTM");
						}
					}
					else
					{
						ret = new Result(ResultCodes.Component_ErrorInvalidValue,ResultSeverity.Error,LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", Convert.ToString(value)));
					}
					break;
				}
				case "PARENTPRODUCTFAMILYNAME":
				{
                    if (CanAutoLoad(name))
                    {
                        this.LoadByKey();
                    }
					if (value is String)
					{
						if ((String) value != _definitionTableLinkBaseData.PARENTPRODUCTFAMILYNAME)
						{
							_definitionTableLinkBaseData.SetDirty("PARENTPRODUCTFAMILYNAME");
							_definitionTableLinkBaseData.PARENTPRODUCTFAMILYNAME = (String) value;
							InternalOnPropertyChanged("PARENTPRODUCTFAMILYNAME", _definitionTableLinkBaseData.PARENTPRODUCTFAMILYNAME);
						}
						if (IsEmptyValue(value))
						{
							_definitionTableLinkBaseData.SetNull("PARENTPRODUCTFAMILYNAME");
						}
						else
						{
							_definitionTableLinkBaseData.SetNotNull("PARENTPRODUCTFAMILYNAME");
						}
					}
					else
					{
						ret = new Result(ResultCodes.Component_ErrorInvalidValue,ResultSeverity.Error,LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
					}
					break;
				}
				case "TABLEKEY":
				{
					if (value is Int32)
					{
						if ((Int32) value != _definitionTableLinkBaseData.TABLEKEY)
						{
							_definitionTableLinkBaseData.SetDirty("TABLEKEY");
							IsValid = false;
							IsLoaded = false;
							_definitionTableLinkBaseData.TABLEKEY = (Int32) value;
							NotifyParent();
							InternalOnPropertyChanged("TABLEKEY", _definitionTableLinkBaseData.TABLEKEY);
						}
						if (IsEmptyValue(value))
						{
							_definitionTableLinkBaseData.SetNull("TABLEKEY");
						}
						else
						{
							_definitionTableLinkBaseData.SetNotNull("TABLEKEY");
						}
					}
					else
					{
						ret = new Result(ResultCodes.Component_ErrorInvalidValue,ResultSeverity.Error,LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
					}
					break;
				}
				default:
					ret = base.SetDataValue(name, value);
					break;
			}
			return ret;
		}

		/// <summary>
		/// Set the applicable properties to the default value defined in the database (every property of the component with applicable defult value gets that value)
		/// </summary>
		public override void SetDefaultValues()
		{
			_definitionTableLinkBaseData.ADDBY = NullDefault.StringDefault;
			_definitionTableLinkBaseData.ADDDTTM = NullDefault.DateTimeDefault;
			_definitionTableLinkBaseData.COLUMNPATHHEADER = NullDefault.StringDefault;
			_definitionTableLinkBaseData.DEFINITIONKEY = NullDefault.IntDefault;
			_definitionTableLinkBaseData.MODBY = NullDefault.StringDefault;
			_definitionTableLinkBaseData.MODDTTM = NullDefault.DateTimeDefault;
			_definitionTableLinkBaseData.PARENTPRODUCTFAMILYNAME = NullDefault.StringDefault;
			_definitionTableLinkBaseData.TABLEKEY = NullDefault.IntDefault;
			base.SetDefaultValues();
		}
		
		


	}
}
