using System;
using System.Data;
using System.Globalization;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using System.CodeDom.Compiler;

using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.Core.Attributes;
using Welririx.Core.AccessControl;

namespace Welririx.Core.Filter
{
	/// <summary>
	/// Base class for the entity FilterGroupRole
	/// This class was generated for readability and ease of extension.
	/// DO NOT MODIFY.
	/// </summary>
	[GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
	public abstract class FilterGroupRoleBase : Welririx.Core.Business.LinkComponent, IFilterGroupRoleBase
	{
		private FilterGroupRoleBaseData _filterGroupRoleBaseData = new FilterGroupRoleBaseData();
		
		/// <summary>
		/// Default constructor
		/// </summary>
		public FilterGroupRoleBase()
		{
			// Set the table name and database column mappings
			m_sTableName = "FILTERGROUPROLELINK";
			KeyColumns.Add(new DBRef(m_sTableName, "FILTERGROUPKEY"));
			KeyColumns.Add(new DBRef(m_sTableName, "ROLEKEY"));

			ParentLinkages.Add(new DBParentLinkage("FILTERGROUPKEY", "FILTERGROUPKEY", "FILTERGROUP"));
			SetDefaultValues();
		}			 
		
		/// <summary>
		/// Deserializing constructor
		/// </summary>
		public FilterGroupRoleBase(SerializationInfo info, StreamingContext context): base(info, context)
		{
			// Set the table name and database column mappings
			m_sTableName = "FILTERGROUPROLELINK";
			KeyColumns.Add(new DBRef(m_sTableName, "FILTERGROUPKEY"));
			KeyColumns.Add(new DBRef(m_sTableName, "ROLEKEY"));

			ParentLinkages.Add(new DBParentLinkage("FILTERGROUPKEY", "FILTERGROUPKEY", "FILTERGROUP"));
			SetDefaultValues();
		}

		/// <summary>
		/// Refers to the parent component FilterGroup.
		/// </summary>
		public virtual IFilterGroup FilterGroup
		{
			get
			{
				Result structureResult = Result.Success;
				IComponent structureReference = null;

				if( _filterGroupRoleBaseData.FILTERGROUPKEY == NullDefault.IntDefault && IsValidating )
				{
					structureResult = GetChild("Welririx.Core.Filter.FilterGroup", "FilterGroup", ref structureReference, false);
				}
				else
				{
					structureResult = GetChild("Welririx.Core.Filter.FilterGroup", "FilterGroup", ref structureReference, true);
				}

				if (structureResult[0].Code == ResultCode.CHILD_COMPONENT_CREATED_SUCCESS )
				{
					((IFilterGroupBase)structureReference).FilterGroupKey = _filterGroupRoleBaseData.FILTERGROUPKEY;
				}
				else if (structureReference == null)
				{
					if( !IsValidating )
					{
						_filterGroupRoleBaseData.FILTERGROUPKEY = NullDefault.IntDefault;
					} // if( ! IsValidating )
				}
				else
				{
					_filterGroupRoleBaseData.FILTERGROUPKEY = ((IFilterGroupBase)structureReference).FilterGroupKey;
					InternalOnPropertyChanged("FILTERGROUPKEY", _filterGroupRoleBaseData.FILTERGROUPKEY);
				} // else
				return (IFilterGroup)structureReference;
			}
			set
			{
				bool raiseChildValidationEvent = false;
				bool changed = false;

				if( ( value == null && _filterGroupRoleBaseData.FILTERGROUPKEY != NullDefault.IntDefault ) || ( value != null && _filterGroupRoleBaseData.FILTERGROUPKEY != ((IFilterGroupBase)value).FilterGroupKey ) )
				{
					_filterGroupRoleBaseData.SetDirty("FILTERGROUPKEY");
					changed = true;
					IsValid = false;
					IsLoaded = false;
					raiseChildValidationEvent = true;
				}

				if( value == null || ((IFilterGroupBase)value).FilterGroupKey == 0 )
				{
					RemoveChild("Welririx.Core.Filter.FilterGroup", "FilterGroup");
					_filterGroupRoleBaseData.FILTERGROUPKEY = 0;
					_filterGroupRoleBaseData.SetNull("FILTERGROUPKEY");
				}
				else
				{
					SetChild("Welririx.Core.Filter.FilterGroup", "FilterGroup",(IComponent)value);
					_filterGroupRoleBaseData.FILTERGROUPKEY = ((IFilterGroupBase)value).FilterGroupKey;
					_filterGroupRoleBaseData.SetNotNull("FILTERGROUPKEY");
				}
				
				if ( raiseChildValidationEvent )
				{
					NotifyParent();
				}

				if ( changed )
				{
					InternalOnPropertyChanged("FILTERGROUPKEY", _filterGroupRoleBaseData.FILTERGROUPKEY);
				}
			}
		}
		
		/// <summary>
		/// Refers to the parent component Welririx.Core.AccessControl.AccessRole.
		/// </summary>
		public virtual IAccessRole Role
		{
			get
			{
				Result structureResult = Result.Success;
				IComponent structureReference = null;

				if( _filterGroupRoleBaseData.ROLEKEY == NullDefault.IntDefault )
				{
					_filterGroupRoleBaseData.ROLEKEY = 1;
					_filterGroupRoleBaseData.SetNotNull("ROLEKEY");
				}

				structureResult = GetChild("Welririx.Core.AccessControl.AccessRole", "Role", ref structureReference, true);

				if (structureResult[0].Code == ResultCode.CHILD_COMPONENT_CREATED_SUCCESS )
				{
					((IAccessRoleBase)structureReference).RoleKey = _filterGroupRoleBaseData.ROLEKEY;
				}
				else if (structureReference != null)
				{
					_filterGroupRoleBaseData.ROLEKEY = ((IAccessRoleBase)structureReference).RoleKey;
					InternalOnPropertyChanged("ROLEKEY", _filterGroupRoleBaseData.ROLEKEY);
				} // else
				return (IAccessRole)structureReference;
			}
			set
			{
				bool raiseChildValidationEvent = false;
				bool changed = false;

				if( ( value == null && _filterGroupRoleBaseData.ROLEKEY != NullDefault.IntDefault ) || ( value != null && _filterGroupRoleBaseData.ROLEKEY != ((IAccessRoleBase)value).RoleKey ) )
				{
					_filterGroupRoleBaseData.SetDirty("ROLEKEY");
					changed = true;
					IsValid = false;
					IsLoaded = false;
					raiseChildValidationEvent = true;
				}

				if( value == null || ((IAccessRoleBase)value).RoleKey == 0 )
				{
					RemoveChild("Welririx.Core.AccessControl.AccessRole", "Role");
					_filterGroupRoleBaseData.ROLEKEY = 1;
				}
				else
				{
					SetChild("Welririx.Core.AccessControl.AccessRole", "Role",(IComponent)value);
					_filterGroupRoleBaseData.ROLEKEY = ((IAccessRoleBase)value).RoleKey;
				}
				
				_filterGroupRoleBaseData.SetNotNull("ROLEKEY");

				if ( raiseChildValidationEvent )
				{
					NotifyParent();
				}

				if ( changed )
				{
					InternalOnPropertyChanged("ROLEKEY", _filterGroupRoleBaseData.ROLEKEY);
				}
			}
		}
		
		public override String SystemLicense
		{
				get { return ""; }
		}

		#region Data Access
		/// <summary>
		/// Refers to the Underlying data store
		/// </summary>
		[Welririx.Core.Attributes.ClientVisibility(ClientVisibility.VisibilityLevel.Internal)]
		public override IComponentData UnderlyingDataStore
		{
			get { return _filterGroupRoleBaseData; }
		}
		#endregion

		#region Validation
		
		/// <summary>
		/// Ensure all required fields in this component are not default (null)
		/// </summary>
		/// <returns>Success</returns>
		protected override Result CheckAllRequired()
		{
			Result localResult = Result.Success;
			Result totalResult = Result.Success;
			
			totalResult =  base.CheckAllRequired();
			return (totalResult);
		}

		protected override Result CheckChildrenInDatabase()
		{
			Result localResult = Result.Success;
			Result totalResult = Result.Success;
			
			totalResult = base.CheckChildrenInDatabase();

			if( FilterGroup != null )
			{
				localResult = FilterGroup.CheckInDatabase();
				if( !localResult.IsSuccess )
				{
					totalResult = totalResult.Add(new Result(6023000, ResultSeverity.Critical, LoadLocalString("Component_ErrorInvalidRecord", "FilterGroup")));
					totalResult = totalResult.Add(localResult);
				}
				else if( IsDirty("FILTERGROUPKEY") && !FilterGroup.IsEffective && FilterGroup.IsLoaded ) // Child marked is IsEffective = false then new row not insert happen
				{
					totalResult = totalResult.Add(new Result(2029, ResultSeverity.Critical, LoadLocalString("Component_ErrorNotEffective", "FilterGroup")));
				}
				else
				{
					FilterGroup = FilterGroup;
				}
			}

			if( Role != null )
			{
				localResult = Role.CheckInDatabase();
				if( !localResult.IsSuccess )
				{
					totalResult = totalResult.Add(new Result(6023001, ResultSeverity.Critical, LoadLocalString("Component_ErrorInvalidRecord", "Role")));
					totalResult = totalResult.Add(localResult);
				}
				else if( IsDirty("ROLEKEY") && !Role.IsEffective && Role.IsLoaded ) // Child marked is IsEffective = false then new row not insert happen
				{
					totalResult = totalResult.Add(new Result(2029, ResultSeverity.Critical, LoadLocalString("Component_ErrorNotEffective", "Role")));
				}
				else
				{
					Role = Role;
				}
			}
			return totalResult;
		}

		#endregion

		#region Generic Get and Set
		/// <summary>
		/// Gets the value of a field using a string to identify the field
		/// </summary>
		/// <param name="name"></param>
		/// <returns>value of the field</returns>
		public override object GetDataValue(string name)
		{
			object oRtn;
			switch(name.ToUpper())
			{
				case "ADDBY":
					if( CanAutoLoad(name)) LoadByKey();
					oRtn = _filterGroupRoleBaseData.ADDBY;
					break;
				case "ADDDTTM":
					if( CanAutoLoad(name)) LoadByKey();
					oRtn = _filterGroupRoleBaseData.ADDDTTM;
					break;
				case "FILTERGROUPKEY":
					oRtn = _filterGroupRoleBaseData.FILTERGROUPKEY;
					break;
				case "MODBY":
					if( CanAutoLoad(name)) LoadByKey();
					oRtn = _filterGroupRoleBaseData.MODBY;
					break;
				case "MODDTTM":
					if( CanAutoLoad(name)) LoadByKey();
					oRtn = _filterGroupRoleBaseData.MODDTTM;
					break;
				case "ROLEKEY":
					oRtn = _filterGroupRoleBaseData.ROLEKEY;
					break;
				default:
					oRtn = base.GetDataValue(name);
					break;
			}
			return (oRtn);
		}
		#endregion
		
		#region Schema Information
		protected static SchemaTable m_SchemaTable;
		private static object m_SchemaTableSync = new object();
		public static Result GetFKRelationships(ref RelationPool oFKRelationships)
		{
			Result rtn = Result.Success;

			if ( !oFKRelationships.ContainsKey("FK_FILTERGROUPROLELINK_F1") )
			{
				CRelation relation = new CRelation();
				relation.Name = "FK_FILTERGROUPROLELINK_F";
				relation.FromProdFamAndTable = "Core.Filter.FILTERGROUPROLELINK";
				relation.FromKey = "FILTERGROUPKEY";
				relation.ToProdFamAndTable = "Core.Filter.FILTERGROUP";
				relation.ToKey = "FILTERGROUPKEY";
				relation.CommonID = "FilterGroupRoleLinks";
				oFKRelationships.Add("FK_FILTERGROUPROLELINK_F1", relation);
			}
			if ( !oFKRelationships.ContainsKey("FK_FILTERGROUPROLELINK_A1") )
			{
				CRelation relation = new CRelation();
				relation.Name = "FK_FILTERGROUPROLELINK_A";
				relation.FromProdFamAndTable = "Core.Filter.FILTERGROUPROLELINK";
				relation.FromKey = "ROLEKEY";
				relation.ToProdFamAndTable = "Core.AccessControl.ACCESSROLES";
				relation.ToKey = "ROLEKEY";
				relation.CommonID = "FilterGroupRoleLinks";
				oFKRelationships.Add("FK_FILTERGROUPROLELINK_A1", relation);
			}
			return rtn;
		}

		public static Result GetSchemaTable(out SchemaTable oTable)
		{
			Result rtn = Result.Success;
			if(m_SchemaTable == null)
			{
				lock ( m_SchemaTableSync )
				{
					if(m_SchemaTable == null)
					{
						oTable = new SchemaTable();
						oTable.Name = "FILTERGROUPROLELINK";
						oTable.Owner = "Core_Filter";
						oTable.CommonID = "FilterGroupRole";
						oTable.ProductFamily = "Core.Filter";
						oTable.HasNullRec = false;
						oTable.Moniker = "Welririx.Core.Filter.FilterGroupRole";
						oTable.TableType = TableType.Link; //L
						SchemaColumn cAddBy = new SchemaColumn();
						cAddBy.Name = "ADDBY" ;
						cAddBy.CommonID = "AddedBy" ;
						cAddBy.DataType = "V" ;
						cAddBy.ParentObject = oTable ;
						cAddBy.Length = Convert.ToInt16(30,CultureInfo.InvariantCulture) ;
						cAddBy.UseSearchOrder = Convert.ToInt16(0,CultureInfo.InvariantCulture) ;
						cAddBy.ShowSearchOrder = Convert.ToInt16(0,CultureInfo.InvariantCulture) ;
						cAddBy.DefaultValue = "";
						cAddBy.HasCheckConstraint = false ;
						oTable.Columns.Add("ADDBY",cAddBy) ;
						SchemaColumn cAddDtTm = new SchemaColumn();
						cAddDtTm.Name = "ADDDTTM" ;
						cAddDtTm.CommonID = "AddedDateTime" ;
						cAddDtTm.DataType = "T" ;
						cAddDtTm.ParentObject = oTable ;
						cAddDtTm.Length = Convert.ToInt16(0,CultureInfo.InvariantCulture) ;
						cAddDtTm.UseSearchOrder = Convert.ToInt16(0,CultureInfo.InvariantCulture) ;
						cAddDtTm.ShowSearchOrder = Convert.ToInt16(0,CultureInfo.InvariantCulture) ;
						cAddDtTm.DefaultValue = "GETDATE()";
						cAddDtTm.HasCheckConstraint = false ;
						oTable.Columns.Add("ADDDTTM",cAddDtTm) ;
						SchemaColumn cFilterGroupKey = new SchemaColumn();
						cFilterGroupKey.Name = "FILTERGROUPKEY" ;
						cFilterGroupKey.CommonID = "FilterGroup" ;
						cFilterGroupKey.DataType = "I" ;
						cFilterGroupKey.ParentObject = oTable ;
						cFilterGroupKey.Length = Convert.ToInt16(0,CultureInfo.InvariantCulture) ;
						cFilterGroupKey.UseSearchOrder = Convert.ToInt16(0,CultureInfo.InvariantCulture) ;
						cFilterGroupKey.ShowSearchOrder = Convert.ToInt16(0,CultureInfo.InvariantCulture) ;
						cFilterGroupKey.DefaultValue = "";
						cFilterGroupKey.HasCheckConstraint = false ;
						cFilterGroupKey.FKey = "Core.Filter.FILTERGROUP";
						cFilterGroupKey.FKeyAsCommonID = "Core.Filter.FilterGroup";
						cFilterGroupKey.FKeyColName = "FILTERGROUPKEY";
						cFilterGroupKey.Key = "PRIMARY";
						oTable.PrimaryKeyColl.Add("FILTERGROUPKEY");
						oTable.Columns.Add("FILTERGROUPKEY",cFilterGroupKey) ;
						SchemaColumn cModBy = new SchemaColumn();
						cModBy.Name = "MODBY" ;
						cModBy.CommonID = "LastModifiedBy" ;
						cModBy.DataType = "V" ;
						cModBy.ParentObject = oTable ;
						cModBy.Length = Convert.ToInt16(30,CultureInfo.InvariantCulture) ;
						cModBy.UseSearchOrder = Convert.ToInt16(0,CultureInfo.InvariantCulture) ;
						cModBy.ShowSearchOrder = Convert.ToInt16(0,CultureInfo.InvariantCulture) ;
						cModBy.DefaultValue = "";
						cModBy.HasCheckConstraint = false ;
						oTable.Columns.Add("MODBY",cModBy) ;
						SchemaColumn cModDtTm = new SchemaColumn();
						cModDtTm.Name = "MODDTTM" ;
						cModDtTm.CommonID = "LastModifiedDateTime" ;
						cModDtTm.DataType = "T" ;
						cModDtTm.ParentObject = oTable ;
						cModDtTm.Length = Convert.ToInt16(0,CultureInfo.InvariantCulture) ;
						cModDtTm.UseSearchOrder = Convert.ToInt16(0,CultureInfo.InvariantCulture) ;
						cModDtTm.ShowSearchOrder = Convert.ToInt16(0,CultureInfo.InvariantCulture) ;
						cModDtTm.DefaultValue = "";
						cModDtTm.HasCheckConstraint = false ;
						oTable.Columns.Add("MODDTTM",cModDtTm) ;
						SchemaColumn cRoleKey = new SchemaColumn();
						cRoleKey.Name = "ROLEKEY" ;
						cRoleKey.CommonID = "Role" ;
						cRoleKey.DataType = "I" ;
						cRoleKey.ParentObject = oTable ;
						cRoleKey.Length = Convert.ToInt16(0,CultureInfo.InvariantCulture) ;
						cRoleKey.UseSearchOrder = Convert.ToInt16(0,CultureInfo.InvariantCulture) ;
						cRoleKey.ShowSearchOrder = Convert.ToInt16(0,CultureInfo.InvariantCulture) ;
						cRoleKey.DefaultValue = "";
						cRoleKey.HasCheckConstraint = false ;
						cRoleKey.FKey = "Core.AccessControl.ACCESSROLES";
						cRoleKey.FKeyAsCommonID = "Core.AccessControl.AccessRole";
						cRoleKey.FKeyColName = "ROLEKEY";
						cRoleKey.Key = "PRIMARY";
						oTable.PrimaryKeyColl.Add("ROLEKEY");
						oTable.Columns.Add("ROLEKEY",cRoleKey) ;
						m_SchemaTable = oTable;
					} // if(m_SchemaTable == null)
				}
			} // if(m_SchemaTable == null)
			oTable = m_SchemaTable;
			return rtn;
		}
		
		public static string GetTableNameOfChildCollection(string sFKCommonID)
		{
			string sCollectionCommonID = null;
			return sCollectionCommonID;
		}

		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			Result rtn = Result.Success;
			oTable = null;

			rtn = GetSchemaTable(out oTable);
			if(rtn.IsSuccess)
				rtn = AppendParentClassColumnsToSchema(ref oTable);
			
			return rtn;
		}
		#endregion
		#region Generic Get Set
		/// <summary>
		/// Sets the value of a field using a string to identify the field
		/// </summary>
		/// <param name="name"></param>
		/// <param name="value"></param>
		/// <returns>result of setting the field</returns>
		public override Result SetDataValue(string name, object value)
		{
			Result rtn = Result.Success;
			switch(name.ToUpper())
			{
				case "ADDBY":
					if(CanAutoLoad(name)) LoadByKey();
					if(value is string)
					{
						if((string)value != _filterGroupRoleBaseData.ADDBY)
						{
							_filterGroupRoleBaseData.SetDirty("ADDBY");
							_filterGroupRoleBaseData.ADDBY = (string)value;
							InternalOnPropertyChanged("ADDBY",_filterGroupRoleBaseData.ADDBY);
						}
						if(IsEmptyValue(value))
						{
							_filterGroupRoleBaseData.SetNull("ADDBY");
						}
						else
						{
							_filterGroupRoleBaseData.SetNotNull("ADDBY");
						}
					}
					else
					{
						rtn = new Result(ResultCodes.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value) ) );
					}
					break;
				case "ADDDTTM":
					if(CanAutoLoad(name)) LoadByKey();
					if(value is DateTime)
					{
						if((DateTime)value != _filterGroupRoleBaseData.ADDDTTM)
						{
							_filterGroupRoleBaseData.SetDirty("ADDDTTM");
							_filterGroupRoleBaseData.ADDDTTM = (DateTime)value;
							InternalOnPropertyChanged("ADDDTTM",_filterGroupRoleBaseData.ADDDTTM);
						}
						if(IsEmptyValue(value))
						{
							_filterGroupRoleBaseData.SetNull("ADDDTTM");
						}
						else
						{
							_filterGroupRoleBaseData.SetNotNull("ADDDTTM");
						}
					}
					else
					{
						rtn = new Result(ResultCodes.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", Convert.ToString(value) ) );
					}
					break;
				case "FILTERGROUPKEY":
					if(value is int)
					{
						if((int)value != _filterGroupRoleBaseData.FILTERGROUPKEY)
						{
							_filterGroupRoleBaseData.SetDirty("FILTERGROUPKEY");
							IsValid = false;
							IsLoaded = false;
							_filterGroupRoleBaseData.FILTERGROUPKEY = (int)value;
							NotifyParent();
							InternalOnPropertyChanged("FILTERGROUPKEY",_filterGroupRoleBaseData.FILTERGROUPKEY);
						}
						if(IsEmptyValue(value))
						{
							_filterGroupRoleBaseData.SetNull("FILTERGROUPKEY");
						}
						else
						{
							_filterGroupRoleBaseData.SetNotNull("FILTERGROUPKEY");
						}
					}
					else
					{
						rtn = new Result(ResultCodes.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value) ) );
					}
					break;
				case "MODBY":
					if(CanAutoLoad(name)) LoadByKey();
					if(value is string)
					{
						if((string)value != _filterGroupRoleBaseData.MODBY)
						{
							_filterGroupRoleBaseData.SetDirty("MODBY");
							_filterGroupRoleBaseData.MODBY = (string)value;
							InternalOnPropertyChanged("MODBY",_filterGroupRoleBaseData.MODBY);
						}
						if(IsEmptyValue(value))
						{
							_filterGroupRoleBaseData.SetNull("MODBY");
						}
						else
						{
							_filterGroupRoleBaseData.SetNotNull("MODBY");
						}
					}
					else
					{
						rtn = new Result(ResultCodes.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value) ) );
					}
					break;
				case "MODDTTM":
					if(CanAutoLoad(name)) LoadByKey();
					if(value is DateTime)
					{
						if((DateTime)value != _filterGroupRoleBaseData.MODDTTM)
						{
							_filterGroupRoleBaseData.SetDirty("MODDTTM");
							_filterGroupRoleBaseData.MODDTTM = (DateTime)value;
							InternalOnPropertyChanged("MODDTTM",_filterGroupRoleBaseData.MODDTTM);
						}
						if(IsEmptyValue(value))
						{
							_filterGroupRoleBaseData.SetNull("MODDTTM");
						}
						else
						{
							_filterGroupRoleBaseData.SetNotNull("MODDTTM");
						}
					}
					else
					{
						rtn = new Result(ResultCodes.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", Convert.ToString(value) ) );
					}
					break;
				case "ROLEKEY":
					if(value is int)
					{
						if((int)value != _filterGroupRoleBaseData.ROLEKEY)
						{
							_filterGroupRoleBaseData.SetDirty("ROLEKEY");
							IsValid = false;
							IsLoaded = false;
							_filterGroupRoleBaseData.ROLEKEY = (int)value;
							NotifyParent();
							InternalOnPropertyChanged("ROLEKEY",_filterGroupRoleBaseData.ROLEKEY);
						}
						if(IsEmptyValue(value))
						{
							_filterGroupRoleBaseData.SetNull("ROLEKEY");
						}
						else
						{
							_filterGroupRoleBaseData.SetNotNull("ROLEKEY");
						}
					}
					else
					{
						rtn = new Result(ResultCodes.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value) ) );
					}
					break;
				default:
					rtn = base.SetDataValue(name, value);
					break;
			}
			return rtn;
		}
		#endregion

		#region Generic Set Defaults
		public override void SetDefaultValues()
		{
			_filterGroupRoleBaseData.ADDBY = NullDefault.StringDefault;
			_filterGroupRoleBaseData.ADDDTTM = NullDefault.DateTimeDefault;
			_filterGroupRoleBaseData.FILTERGROUPKEY = NullDefault.IntDefault;
			_filterGroupRoleBaseData.MODBY = NullDefault.StringDefault;
			_filterGroupRoleBaseData.MODDTTM = NullDefault.DateTimeDefault;
			_filterGroupRoleBaseData.ROLEKEY = NullDefault.IntDefault;
			base.SetDefaultValues();
		}
		#endregion
		/// <summary>
		/// FilterGroupRoleBaseData structure contains the fields in the database table for the Welririx.Core.Filter.FilterGroupRole component. 
		/// This structure extends Welririx.Core.Business.ComponentData and allows for underlying data structures (such as DataRow) 
		/// that are compatible with an instance of this class to be accessed in a generic fashion.
		/// </summary>
		[GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
		public class FilterGroupRoleBaseData : ComponentData<FilterGroupRoleBaseData>
		{
			public string ADDBY;
			public DateTime ADDDTTM;
			public int FILTERGROUPKEY;
			public string MODBY;
			public DateTime MODDTTM;
			public int ROLEKEY;
			public FilterGroupRoleBaseData():base(6){}
			public override int GetColumnIndex(string name)
			{
				int index = -1;
				switch(name.ToUpper())
				{
					case "ADDBY":
						index = 0;
						break;
					case "ADDDTTM":
						index = 1;
						break;
					case "FILTERGROUPKEY":
						index = 2;
						break; 
					case "MODBY":
						index = 3;
						break;
					case "MODDTTM":
						index = 4;
						break;
					case "ROLEKEY":
						index = 5;
						break; 
				} // switch
				return index;
			} // GetColumnIndex

			protected override void Copy(FilterGroupRoleBaseData from, FilterGroupRoleBaseData to) {
				to.ADDBY = from.ADDBY;
				to.ADDDTTM = from.ADDDTTM;
				to.FILTERGROUPKEY = from.FILTERGROUPKEY;
				to.MODBY = from.MODBY;
				to.MODDTTM = from.MODDTTM;
				to.ROLEKEY = from.ROLEKEY;
			}

		} // FilterGroupRoleBaseData
	}
}
