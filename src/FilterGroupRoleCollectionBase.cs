namespace Welririx.Core.Filter
{
    using System;
    using System.Runtime.Serialization;
    using Welririx.Core;
    using Welririx.Core.Attributes;
    using Welririx.Core.Business;
    using Welririx.Core.Data;
    using Welririx.Core.Data.Paging;
    using System.CodeDom.Compiler;

    /// <summary>
    ///   <para>A collection of <see cref="T:Welririx.Core.Filter.FilterGroupRole" /> objects that are children of a <see cref="T:Welririx.Core.Filter.FilterGroup" /> parent object.</para>
    /// </summary>
    /// <seealso cref="T:Welririx.Core.Filter.FilterGroupRoleCollection" />
    /// <seealso cref="T:Welririx.Core.Filter.FilterGroupRole" />
    /// <seealso cref="T:Welririx.Core.Filter.FilterGroup" />
    /// <seealso cref="T:Welririx.Core.Business.LinkComponentCollection" />
    [GeneratedCode("Contoso Works - Municipal Suite Rev 8.4.0.0", "8.4.0.0")]
    public class FilterGroupRoleCollectionBase : LinkComponentCollection, IFilterGroupRoleCollectionBase
    {
        /// <summary>
        ///   <para>Stores the data persisted for this component and its child components to and from the datastore.</para>
        /// </summary>
        /// <seealso cref="T:Welririx.Core.Filter.FilterGroupRoleBase.FilterGroupRoleBaseData" />
        private FilterGroupRoleBase.FilterGroupRoleBaseData _filterGroupRoleBaseData = new FilterGroupRoleBase.FilterGroupRoleBaseData();
        /// <summary>
        ///    Constructs a new FilterGroupRoleCollectionBase object.
        /// </summary>
        public FilterGroupRoleCollectionBase()
        {
            m_sTableName = "FILTERGROUPROLELINK";
            this.KeyColumns.Add(new DBRef(m_sTableName, "FILTERGROUPKEY"));
            this.KeyColumns.Add(new DBRef(m_sTableName, "ROLEKEY"));
            this.ParentLinkages.Add(new DBParentLinkage("FILTERGROUPKEY", "FILTERGROUPKEY", "FILTERGROUP"));
            SetDefaultValues();
        }
        /// <summary>
        ///    Constructs a new FilterGroupRoleCollectionBase object.
        /// </summary>
        /// <param name="info">
        ///   <para>The info.</para>
        /// </param>
        /// <param name="context">
        ///   <para>The context.</para>
        /// </param>
        public FilterGroupRoleCollectionBase(SerializationInfo info, StreamingContext context) : base(info, context)
        {
            m_sTableName = "FILTERGROUPROLELINK";
            this.KeyColumns.Add(new DBRef(m_sTableName, "FILTERGROUPKEY"));
            this.KeyColumns.Add(new DBRef(m_sTableName, "ROLEKEY"));
            this.ParentLinkages.Add(new DBParentLinkage("FILTERGROUPKEY", "FILTERGROUPKEY", "FILTERGROUP"));
            SetDefaultValues();
        }
        /// <summary>
        /// <para>The moniker for the subordinate components of this collection.</para>
        /// </summary>
        protected override string ChildMoniker
        {
            get
            {
                return "Welririx.Core.Filter.FilterGroupRole";
            }
        }
        /// <summary>
        /// Get or set the value for FilterGroup
        /// </summary>
        /// <seealso cref="T:Welririx.Core.SecurityModule.FilterGroup" />
        public virtual int FilterGroup
        {
            get
            {
                return this._filterGroupRoleBaseData.FILTERGROUPKEY;
            }
            set
            {
                bool bNotifyParent = false;
                bool bSendEvent = false;
                if (this._filterGroupRoleBaseData.FILTERGROUPKEY != value)
                {
                    this._filterGroupRoleBaseData.SetDirty("FILTERGROUPKEY");
                    bSendEvent = true;
                    base.IsValid = false;
                    base.IsLoaded = false;
                    bNotifyParent = true;
                }
                if (Component.IsEmptyValue(value))
                {
                    this._filterGroupRoleBaseData.SetNull("FILTERGROUPKEY");
                    this._filterGroupRoleBaseData.FILTERGROUPKEY = NullDefault.IntDefault;
                }
                else
                {
                    this._filterGroupRoleBaseData.SetNotNull("FILTERGROUPKEY");
                    this._filterGroupRoleBaseData.FILTERGROUPKEY = value;
                }
                if (bNotifyParent)
                {
                    base.NotifyParent();
                }
                if (bSendEvent)
                {
                    base.InternalOnPropertyChanged("FILTERGROUPKEY", this._filterGroupRoleBaseData.FILTERGROUPKEY);
                }
            }
        }
        /// <summary>
        /// <para>Gets or sets the value for Role</para>
        /// </summary>
        /// <seealso cref="T:Welririx.Core.SecurityModule.Role" />
        public virtual int Role
        {
            get
            {
                return this._filterGroupRoleBaseData.ROLEKEY;
            }
            set
            {
                bool bNotifyParent = false;
                bool bSendEvent = false;
                if (this._filterGroupRoleBaseData.ROLEKEY != value)
                {
                    this._filterGroupRoleBaseData.SetDirty("ROLEKEY");
                    bSendEvent = true;
                    base.IsValid = false;
                    base.IsLoaded = false;
                    bNotifyParent = true;
                }
                if (Component.IsEmptyValue(value))
                {
                    this._filterGroupRoleBaseData.SetNull("ROLEKEY");
                    this._filterGroupRoleBaseData.ROLEKEY = NullDefault.IntDefault;
                }
                else
                {
                    this._filterGroupRoleBaseData.SetNotNull("ROLEKEY");
                    this._filterGroupRoleBaseData.ROLEKEY = value;
                }
                if (bNotifyParent)
                {
                    base.NotifyParent();
                }
                if (bSendEvent)
                {
                    base.InternalOnPropertyChanged("ROLEKEY", this._filterGroupRoleBaseData.ROLEKEY);
                }
            }
        }
        /// <summary>
        ///   <para>Gets the license name.</para>
        /// </summary>
        public override string SystemLicense
        {
            get
            {
                return "";
            }
        }
        /// <summary>
        ///   <para>Gets a reference to the underlying data store. This is an object that stores data.</para>
        /// </summary>
        [ClientVisibility(ClientVisibility.VisibilityLevel.Hidden)]
        public override IComponentData UnderlyingDataStore
        {
            get
            {
                return this._filterGroupRoleBaseData;
            }
        }
        /// <summary>
        ///   <para>Gets a data value. If you are writing code to call this method, or SetDataValue(), you probably should be using a domain object that derives from this base class, rather than working with this object type directly. The domain object is named the same thing, but without the base suffix.</para>
        /// </summary>
        /// <param name="name">
        ///   <para>Name of the data property.</para>
        /// </param>
        /// <returns>
        ///   <para>Returns the value of the data property.</para>
        /// </returns>
        public override object GetDataValue(string name)
        {
            switch (name.ToUpper())
            {
                case "FILTERGROUPKEY":
                    return this._filterGroupRoleBaseData.FILTERGROUPKEY;

                case "ROLEKEY":
                    return this._filterGroupRoleBaseData.ROLEKEY;
            }
            return base.GetDataValue(name);
        }
        /// <summary>
        ///   <para>Gets the schema table using static reference.</para>
        /// </summary>
        /// <param name="oTable">
        ///   <para>The schema table.</para>
        /// </param>
        /// <returns>
        ///   <para>Returns the result of the operation.</para>
        /// </returns>
        public static Result GetSchemaTable(out SchemaTable oTable)
        {
            return FilterGroupRoleBase.GetSchemaTable(out oTable);
        }

        ///<summary>
        ///  Gets the schema table.
        ///</summary>
        ///<param name="oTable">
        ///  <para>The schema table.</para>
        ///</param>
        ///<returns>
        ///  <para>Returns the result of the operation.</para>
        ///</returns>
        protected override Result GetTheSchemaTable(out SchemaTable oTable)
        {
            oTable = null;
            return FilterGroupRoleBase.GetSchemaTable(out oTable);
        }
        /// <summary>
        ///   <para>Sets a data value. If you are writing code to call this method, or GetDataValue(), you probably should be using a domain object that derives from this base class, rather than working with this object type directly. The domain object is named the same thing, but without the base suffix.</para>
        /// </summary>
        /// <param name="name">
        ///   <para>Name of data property.</para>
        /// </param>
        /// <param name="value">
        ///   <para>The value to set the data property to.</para>
        /// </param>
        /// <returns>
        ///   <para>Returns the result from this operation. If an error occurred, this object returns failure along with details of the error.</para>
        /// </returns>
        public override Result SetDataValue(string name, object value)
        {
            Result result = Result.Success;
            switch (name.ToUpper())
            {
                case "FILTERGROUPKEY":
                    if (!(value is int))
                    {
                        result = new Result(ResultCodes.Component_ErrorInvalidValue, ResultSeverity.Error, base.LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
                        break;
                    }
                    if (((int) value) != this._filterGroupRoleBaseData.FILTERGROUPKEY)
                    {
                        this._filterGroupRoleBaseData.SetDirty("FILTERGROUPKEY");
                        base.IsValid = false;
                        base.IsLoaded = false;
                        this._filterGroupRoleBaseData.FILTERGROUPKEY = (int) value;
                        base.NotifyParent();
                        base.InternalOnPropertyChanged("FILTERGROUPKEY", this._filterGroupRoleBaseData.FILTERGROUPKEY);
                    }
                    if (Component.IsEmptyValue(value))
                    {
                        this._filterGroupRoleBaseData.SetNull("FILTERGROUPKEY");
                        break;
                    }
                    this._filterGroupRoleBaseData.SetNotNull("FILTERGROUPKEY");
                    break;

                case "ROLEKEY":
                    if (!(value is int))
                    {
                        result = new Result(ResultCodes.Component_ErrorInvalidValue, ResultSeverity.Error, base.LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
                        break;
                    }
                    if (((int) value) != this._filterGroupRoleBaseData.ROLEKEY)
                    {
                        this._filterGroupRoleBaseData.SetDirty("ROLEKEY");
                        base.IsValid = false;
                        base.IsLoaded = false;
                        this._filterGroupRoleBaseData.ROLEKEY = (int) value;
                        base.NotifyParent();
                        base.InternalOnPropertyChanged("ROLEKEY", this._filterGroupRoleBaseData.ROLEKEY);
                    }
                    if (Component.IsEmptyValue(value))
                    {
                        this._filterGroupRoleBaseData.SetNull("ROLEKEY");
                        break;
                    }
                    this._filterGroupRoleBaseData.SetNotNull("ROLEKEY");
                    break;

                default:
                    result = base.SetDataValue(name, value);
                    break;
            }
            return result;
        }
        /// <summary>
        ///   <para>Sets the default values that were defined in metadata for each property.</para>
        /// </summary>
        public override void SetDefaultValues()
        {
            this._filterGroupRoleBaseData.ADDBY = NullDefault.StringDefault;
            this._filterGroupRoleBaseData.ADDDTTM = NullDefault.DateTimeDefault;
            this._filterGroupRoleBaseData.FILTERGROUPKEY = NullDefault.IntDefault;
            this._filterGroupRoleBaseData.MODBY = NullDefault.StringDefault;
            this._filterGroupRoleBaseData.MODDTTM = NullDefault.DateTimeDefault;
            this._filterGroupRoleBaseData.ROLEKEY = NullDefault.IntDefault;
            base.SetDefaultValues();
        }
    }
}
