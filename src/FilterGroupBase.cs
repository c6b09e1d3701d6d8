namespace Welririx.Core.Filter
{
    using System;
    using System.CodeDom.Compiler;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;

    using Welririx.Core;
    using Welririx.Core.Attributes;
    using Welririx.Core.Data;
    using Welririx.Core.Business;

    using Welririx.Core.Filter;

    [ GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0") ]
    public abstract class FilterGroupBase : Welririx.Core.Business.Component
                                             , IFilterGroupBase
    {
        /// <summary>
        ///  Constructor sets the TableName and adds the appropriate Key columns to the 
        ///  KeyColumns collection. Also sets the default values.
        /// </summary>
        public FilterGroupBase()
            : base()
        {
            m_sTableName = "FILTERGROUP";
            KeyColumns.Add(new DBRef(m_sTableName, "FILTERGROUPKEY"));
            SetDefaultValues();
        }

        /// <summary>
        ///  Constructor sets the TableName and adds the appropriate Key columns to the 
        ///  KeyColumns collection. This member is not meant to be called except through
        ///  ServerApplication. It is therefore marked as "Advanced"
        /// </summary>		
        public FilterGroupBase(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
            m_sTableName = "FILTERGROUP";
            KeyColumns.Add(new DBRef(m_sTableName, "FILTERGROUPKEY"));
            SetDefaultValues();
        }

        /// <summary>
        ///  This resets the default to the "null" value.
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

        /// <summary>
        ///  UnderlyingDataStore provides the data interface specific to this component.
        ///  Data access effectiveness is primary to the performance of this component.
        ///  NOTE: This property must remain hidden from the client.
        /// </summary>
        [ClientVisibility(ClientVisibility.VisibilityLevel.Advanced)]
        public override Welririx.Core.Business.IComponentData UnderlyingDataStore 
        { 
            get
            {
                return _filterGroupBaseData;
            }
        }

        #region Generated Collection Links

        public virtual IFilterDefinitionGroupLinkCollection FilterDefinitionGroupLinks
        {
            
            get
            {
                IComponent comp;
                Result ret = GetChild("Welririx.Core.Filter.FilterDefinitionGroupLinkCollection", "FilterDefinitionGroupLinks", out comp);
                if (ret[0].Code == ResultCode.CHILD_COMPONENT_CREATED_SUCCESS)
                {
                    /* Set up the parent/child relationship values */
                    ((IFilterDefinitionGroupLinkCollectionBase)comp).GroupKey = _filterGroupBaseData.FILTERGROUPKEY;
                }
                return (IFilterDefinitionGroupLinkCollection)comp;
            }
        }

        public virtual IFilterGroupRoleCollection FilterGroupRoleLinks
        {
            
            get
            {
                IComponent comp;
                Result ret = GetChild("Welririx.Core.Filter.FilterGroupRoleCollection", "FilterGroupRoleLinks", out comp);
                if (ret[0].Code == ResultCode.CHILD_COMPONENT_CREATED_SUCCESS)
                {
                    /* Set up the parent/child relationship values */
                    ((IFilterGroupRoleCollectionBase)comp).FilterGroup = _filterGroupBaseData.FILTERGROUPKEY;
                }
                return (IFilterGroupRoleCollection)comp;
            }
        }

        #endregion

        #region Generated Properties

        public virtual System.Int32 FilterGroupKey
        {
            
            get
            {
                return _filterGroupBaseData.FILTERGROUPKEY;
            }
            set
            {
                bool bNotifyParent = false; // indicates if the parent component must be notified of the change.
                bool bValueChanged = false; // indicates if the input value was different from the internal value.
                
                if (_filterGroupBaseData.FILTERGROUPKEY != value)
                {
                    _filterGroupBaseData.SetDirty("FILTERGROUPKEY");
                    bValueChanged = true; 
                    IsValid = false;
                    IsLoaded = false;
                    bNotifyParent = true;
                }
                
                if (IsEmptyValue(value))
                {
                    _filterGroupBaseData.SetNull("FILTERGROUPKEY");
                    _filterGroupBaseData.FILTERGROUPKEY = NullDefault.IntDefault;
                }
                else
                {
                    _filterGroupBaseData.SetNotNull("FILTERGROUPKEY");
                    _filterGroupBaseData.FILTERGROUPKEY = value;
                }
////////////////////////////////////////////////////////////////////////
//  This is what makes context driven lookups possible.  Whenever a 
//  value that could already exist in a parent component gets modified
//  we need to notify the parent component.  We will ask the parent 
//  component if it is OK to change the value and set the value to 
//  default if necessary.  
////////////////////////////////////////////////////////////////////////
                if(bNotifyParent)
                {
                    NotifyParent();
                }
                
                if (bValueChanged ) 
                {
                      InternalOnPropertyChanged( "FILTERGROUPKEY", _filterGroupBaseData.FILTERGROUPKEY);
                }
            }
        }

        public virtual System.String FilterGroupName
        {
            
            get
            {
                if (CanAutoLoad("FILTERGROUPNAME"))
                {
                    LoadByKey( );
                }
                return _filterGroupBaseData.FILTERGROUPNAME;
            }
            set
            {
                bool bValueChanged = false; // indicates if the input value was different from the internal value.
                
                if (CanAutoLoad("FILTERGROUPNAME"))
                {
                    LoadByKey( );
                }
                if (_filterGroupBaseData.FILTERGROUPNAME != value)
                {
                    _filterGroupBaseData.SetDirty("FILTERGROUPNAME");
                    bValueChanged = true; 
                }
                
                if (IsEmptyValue(value))
                {
                    _filterGroupBaseData.SetNull("FILTERGROUPNAME");
                    _filterGroupBaseData.FILTERGROUPNAME = NullDefault.StringDefault;
                }
                else
                {
                    _filterGroupBaseData.SetNotNull("FILTERGROUPNAME");
                    _filterGroupBaseData.FILTERGROUPNAME = value;
                }
                
                if (bValueChanged ) 
                {
                      InternalOnPropertyChanged( "FILTERGROUPNAME", _filterGroupBaseData.FILTERGROUPNAME);
                }
            }
        }

        #endregion

#region Overrides
        /// <summary>
        ///  Gets the value of the specified column
        /// </summary>
        /// <param name="name">The name of the column to return the value for</param>
        /// <returns>The value of the specified column</returns>
        public override object GetDataValue(string name)
        {
            object oResult = null;

            switch (name.ToUpper())
            {
                
                case "ADDBY":
                    
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                    oResult = _filterGroupBaseData.ADDBY;
                    break;
                
                case "ADDDTTM":
                    
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                    oResult = _filterGroupBaseData.ADDDTTM;
                    break;
                
                case "FILTERGROUPKEY":
                    
                    oResult = _filterGroupBaseData.FILTERGROUPKEY;
                    break;
                
                case "FILTERGROUPNAME":
                    
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                    oResult = _filterGroupBaseData.FILTERGROUPNAME;
                    break;
                
                case "MODBY":
                    
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                    oResult = _filterGroupBaseData.MODBY;
                    break;
                
                case "MODDTTM":
                    
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                    oResult = _filterGroupBaseData.MODDTTM;
                    break;
                default:
                    oResult = base.GetDataValue(name);
                    break;
            }

            return oResult;
        }

        /// <summary>
        ///  Sets the value of the specified column
        /// </summary>
        /// <param name="name">The name of the column to set the value for</param>
        /// <param name="value">The value to set the column to</param>
        /// <returns>Result</returns>
        public override Result SetDataValue(string name, object value)
        {
            Result oResult = Result.Success;

            switch (name.ToUpper())
            {
                
                case "ADDBY":
                    
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                    if (value is string)
                    {
                        if ((string)value != _filterGroupBaseData.ADDBY)
                        {
                            _filterGroupBaseData.SetDirty("ADDBY");
                            _filterGroupBaseData.ADDBY = (string)value;
                            InternalOnPropertyChanged("ADDBY", _filterGroupBaseData.ADDBY);
                        }
                        if (IsEmptyValue(value))
                        {
                            _filterGroupBaseData.SetNull("ADDBY");
                        }
                        else
                        {
                            _filterGroupBaseData.SetNotNull("ADDBY");
                        }
                    }
                    else
                    {
                        oResult = new Result(ResultCode.CHILD_COMPONENT_SET_INVALID_DATA_TYPE, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue",name,"System.String",Convert.ToString(value)));
                    }
                    break;
                
                case "ADDDTTM":
                    
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                    if (value is DateTime)
                    {
                        if ((DateTime)value != _filterGroupBaseData.ADDDTTM)
                        {
                            _filterGroupBaseData.SetDirty("ADDDTTM");
                            _filterGroupBaseData.ADDDTTM = (DateTime)value;
                            InternalOnPropertyChanged("ADDDTTM", _filterGroupBaseData.ADDDTTM);
                        }
                        if (IsEmptyValue(value))
                        {
                            _filterGroupBaseData.SetNull("ADDDTTM");
                        }
                        else
                        {
                            _filterGroupBaseData.SetNotNull("ADDDTTM");
                        }
                    }
                    else
                    {
                        oResult = new Result(ResultCode.CHILD_COMPONENT_SET_INVALID_DATA_TYPE, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue",name,"System.DateTime",Convert.ToString(value)));
                    }
                    break;
                
                case "FILTERGROUPKEY":
                    
                    if (value is int)
                    {
                        if ((int)value != _filterGroupBaseData.FILTERGROUPKEY)
                        {
                            _filterGroupBaseData.SetDirty("FILTERGROUPKEY");
                            IsValid = false;
                            IsLoaded = false;
                            _filterGroupBaseData.FILTERGROUPKEY = (int)value;
                            NotifyParent();
                            InternalOnPropertyChanged("FILTERGROUPKEY", _filterGroupBaseData.FILTERGROUPKEY);
                        }
                        if (IsEmptyValue(value))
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
                        oResult = new Result(ResultCode.CHILD_COMPONENT_SET_INVALID_DATA_TYPE, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue",name,"System.Int32",Convert.ToString(value)));
                    }
                    break;
                
                case "FILTERGROUPNAME":
                    
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                    if (value is string)
                    {
                        if ((string)value != _filterGroupBaseData.FILTERGROUPNAME)
                        {
                            _filterGroupBaseData.SetDirty("FILTERGROUPNAME");
                            _filterGroupBaseData.FILTERGROUPNAME = (string)value;
                            InternalOnPropertyChanged("FILTERGROUPNAME", _filterGroupBaseData.FILTERGROUPNAME);
                        }
                        if (IsEmptyValue(value))
                        {
                            _filterGroupBaseData.SetNull("FILTERGROUPNAME");
                        }
                        else
                        {
                            _filterGroupBaseData.SetNotNull("FILTERGROUPNAME");
                        }
                    }
                    else
                    {
                        oResult = new Result(ResultCode.CHILD_COMPONENT_SET_INVALID_DATA_TYPE, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue",name,"System.String",Convert.ToString(value)));
                    }
                    break;
                
                case "MODBY":
                    
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                    if (value is string)
                    {
                        if ((string)value != _filterGroupBaseData.MODBY)
                        {
                            _filterGroupBaseData.SetDirty("MODBY");
                            _filterGroupBaseData.MODBY = (string)value;
                            InternalOnPropertyChanged("MODBY", _filterGroupBaseData.MODBY);
                        }
                        if (IsEmptyValue(value))
                        {
                            _filterGroupBaseData.SetNull("MODBY");
                        }
                        else
                        {
                            _filterGroupBaseData.SetNotNull("MODBY");
                        }
                    }
                    else
                    {
                        oResult = new Result(ResultCode.CHILD_COMPONENT_SET_INVALID_DATA_TYPE, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue",name,"System.String",Convert.ToString(value)));
                    }
                    break;
                
                case "MODDTTM":
                    
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                    if (value is DateTime)
                    {
                        if ((DateTime)value != _filterGroupBaseData.MODDTTM)
                        {
                            _filterGroupBaseData.SetDirty("MODDTTM");
                            _filterGroupBaseData.MODDTTM = (DateTime)value;
                            InternalOnPropertyChanged("MODDTTM", _filterGroupBaseData.MODDTTM);
                        }
                        if (IsEmptyValue(value))
                        {
                            _filterGroupBaseData.SetNull("MODDTTM");
                        }
                        else
                        {
                            _filterGroupBaseData.SetNotNull("MODDTTM");
                        }
                    }
                    else
                    {
                        oResult = new Result(ResultCode.CHILD_COMPONENT_SET_INVALID_DATA_TYPE, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue",name,"System.DateTime",Convert.ToString(value)));
                    }
                    break;
                default:
                    oResult = base.SetDataValue(name, value);
                    break;
            }

            return oResult;
        }

        public override string SystemLicense
        {
            get
            {
                return "";
            }
        }

        #region Schema Information

        protected override Result GetTheSchemaTable(out Welririx.Core.Data.SchemaTable oTable)
        {
            Result ret = Result.Success;

            oTable = null;
            ret = GetSchemaTable(out oTable);
            if (ret.IsSuccess)
            {
                ret = this.AppendParentClassColumnsToSchema(ref oTable);
            }
            return ret;
        }

        /// <summary>
        /// This method will delegate the setting information about the schema of the underlying
        /// datastore to the component.
        /// </summary>
        /// <param name="oTable">Schema table object whose properties will be modified to match the data mapping</param>
        /// <returns>Result object indicating success or failure of the method</returns>
        public static Result GetSchemaTable(out SchemaTable oTable)
        {
            Result ret = Result.Success;

                            if (m_SchemaTable == null)
                {
                    lock (m_SchemaTableSync)
                    {
                        if (m_SchemaTable == null )
                        {
                            oTable = new SchemaTable();
                            oTable.Name = "FILTERGROUP";
                            oTable.Owner = "Core_Filter";
                            oTable.CommonID = "FilterGroup";
                            oTable.ProductFamily = "Core.Filter";
                            oTable.HasNullRec = false;
                            oTable.Moniker = "Welririx.Core.Filter.FilterGroup";
                            oTable.TableType = TableType.Component;
                            #region SchemaColumn Definitions
                            SchemaColumn oADDBY = new SchemaColumn();
                            oADDBY.Name = "ADDBY";
                            oADDBY.CommonID = "AddedBy";
                            oADDBY.DataType = "V";
                            oADDBY.ParentObject = oTable;
                            oADDBY.Length = 30;
                            oADDBY.UseSearchOrder = 0;
                            oADDBY.ShowSearchOrder = 0;
                            oADDBY.DefaultValue = "";
                            oADDBY.HasCheckConstraint = false;
                            oTable.Columns.Add("ADDBY",oADDBY);

                            SchemaColumn oADDDTTM = new SchemaColumn();
                            oADDDTTM.Name = "ADDDTTM";
                            oADDDTTM.CommonID = "AddedDateTime";
                            oADDDTTM.DataType = "T";
                            oADDDTTM.ParentObject = oTable;
                            oADDDTTM.Length = 0;
                            oADDDTTM.UseSearchOrder = 0;
                            oADDDTTM.ShowSearchOrder = 0;
                            oADDDTTM.DefaultValue = "GETDATE()";
                            oADDDTTM.HasCheckConstraint = false;
                            oTable.Columns.Add("ADDDTTM",oADDDTTM);

                            SchemaColumn oFILTERGROUPKEY = new SchemaColumn();
                            oFILTERGROUPKEY.Name = "FILTERGROUPKEY";
                            oFILTERGROUPKEY.CommonID = "FilterGroupKey";
                            oFILTERGROUPKEY.DataType = "I";
                            oFILTERGROUPKEY.ParentObject = oTable;
                            oFILTERGROUPKEY.Length = 0;
                            oFILTERGROUPKEY.UseSearchOrder = 0;
                            oFILTERGROUPKEY.ShowSearchOrder = 0;
                            oFILTERGROUPKEY.DefaultValue = "";
                            oFILTERGROUPKEY.HasCheckConstraint = false;
                            oFILTERGROUPKEY.Key = "PRIMARY";
                            oFILTERGROUPKEY.RefTable = "ZEQ_FILTERGROUP";
                            oTable.PrimaryKeyColl.Add("FILTERGROUPKEY");
                            oTable.Columns.Add("FILTERGROUPKEY",oFILTERGROUPKEY);

                            SchemaColumn oFILTERGROUPNAME = new SchemaColumn();
                            oFILTERGROUPNAME.Name = "FILTERGROUPNAME";
                            oFILTERGROUPNAME.CommonID = "FilterGroupName";
                            oFILTERGROUPNAME.DataType = "V";
                            oFILTERGROUPNAME.ParentObject = oTable;
                            oFILTERGROUPNAME.Length = 30;
                            oFILTERGROUPNAME.UseSearchOrder = 0;
                            oFILTERGROUPNAME.ShowSearchOrder = 0;
                            oFILTERGROUPNAME.DefaultValue = "";
                            oFILTERGROUPNAME.HasCheckConstraint = false;
                            oTable.Columns.Add("FILTERGROUPNAME",oFILTERGROUPNAME);

                            SchemaColumn oMODBY = new SchemaColumn();
                            oMODBY.Name = "MODBY";
                            oMODBY.CommonID = "LastModifiedBy";
                            oMODBY.DataType = "V";
                            oMODBY.ParentObject = oTable;
                            oMODBY.Length = 30;
                            oMODBY.UseSearchOrder = 0;
                            oMODBY.ShowSearchOrder = 0;
                            oMODBY.DefaultValue = "";
                            oMODBY.HasCheckConstraint = false;
                            oTable.Columns.Add("MODBY",oMODBY);

                            SchemaColumn oMODDTTM = new SchemaColumn();
                            oMODDTTM.Name = "MODDTTM";
                            oMODDTTM.CommonID = "LastModifiedDateTime";
                            oMODDTTM.DataType = "T";
                            oMODDTTM.ParentObject = oTable;
                            oMODDTTM.Length = 0;
                            oMODDTTM.UseSearchOrder = 0;
                            oMODDTTM.ShowSearchOrder = 0;
                            oMODDTTM.DefaultValue = "";
                            oMODDTTM.HasCheckConstraint = false;
                            oTable.Columns.Add("MODDTTM",oMODDTTM);
                            #endregion
                            m_SchemaTable= oTable;
                        }
                    }
                }

                oTable = m_SchemaTable;

            return ret;
        }

        public static Result GetFKRelationships(ref RelationPool oFKRelationships)
        {
            Result oResult = Result.Success;

            return oResult;
        }

        public static string GetTableNameOfChildCollection(string sFKCommonID)
        {
            string sChildTable = null;

            if (sFKCommonID.CompareTo("FilterDefinitionGroupLinks") == 0)
            {
                return "Core.Filter.FilterDefinitionGroupLink";
            }
            if (sFKCommonID.CompareTo("FilterGroupRoleLinks") == 0)
            {
                return "Core.Filter.FilterGroupRole";
            }
            return sChildTable;
        }

        #endregion
#endregion
        [GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
        public class FilterGroupBaseData : ComponentData<FilterGroupBaseData>
        {
            
            public System.String ADDBY;
            
            public System.DateTime ADDDTTM;
            
            public System.Int32 FILTERGROUPKEY;
            
            public System.String FILTERGROUPNAME;
            
            public System.String MODBY;
            
            public System.DateTime MODDTTM;

            public FilterGroupBaseData()
                :base(6)
            {
            }
            
            override public int GetColumnIndex(string name)
            {
                int iIndex = -1;

                switch( name.ToUpper() )
                {
                    
                    case "ADDBY" :
                       
                        iIndex = 0;
                        break;
                    
                    case "ADDDTTM" :
                       
                        iIndex = 1;
                        break;
                    
                    case "FILTERGROUPKEY" :
                       
                        iIndex = 2;
                        break;
                    
                    case "FILTERGROUPNAME" :
                       
                        iIndex = 3;
                        break;
                    
                    case "MODBY" :
                       
                        iIndex = 4;
                        break;
                    
                    case "MODDTTM" :
                       
                        iIndex = 5;
                        break;
              }

                return iIndex;
            }
            
            protected override void Copy(FilterGroupBaseData from, FilterGroupBaseData to)
            {
                
                to.ADDBY = from.ADDBY;
                
                to.ADDDTTM = from.ADDDTTM;
                
                to.FILTERGROUPKEY = from.FILTERGROUPKEY;
                
                to.FILTERGROUPNAME = from.FILTERGROUPNAME;
                
                to.MODBY = from.MODBY;
                
                to.MODDTTM = from.MODDTTM;
            }
        }

        #region Private Method Region
        protected override Result CheckAllRequired()
        {
            Result ret = Result.Success;

            ret = base.CheckAllRequired();

            return ret;
        }

        protected override Result CheckChildrenInDatabase()
        {
            Result ret = Result.Success;

            ret = base.CheckChildrenInDatabase();

            return ret;
        }
            #endregion

        #region Private Data Region

        protected static SchemaTable m_SchemaTable;
        FilterGroupBaseData _filterGroupBaseData = new FilterGroupBaseData();
        private static object m_SchemaTableSync = new object();

        #endregion

    }
}
