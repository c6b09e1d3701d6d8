using System;
using System.CodeDom.Compiler;
using System.Runtime.Serialization;

using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.Core.Filter;
using Welririx.Core.Data.Paging;
using Welririx.Core.Security;
using Welririx.Core.Attributes;

namespace Welririx.Core.Filter
{
    /// <summary>
    /// Serves as the base for <code>DefinitionTableLinkCollection</code>.
    /// <para>
    /// This class exposes the table data from Welririx module<\para>
    /// <code>
    /// DefinitionTableLink
    /// </code>
    /// We have added support for paging for this class.<br/>
    /// By default the collection is set not to load all data at once.<br/>
    /// If you wish to load all the data for a table at one time:
    /// <example>
    /// <code>
    /// XXXXCollection coll = new XXXCollection();
    /// coll.LoadEntireTable();
    /// </code>
    /// </example>
    /// </para>
    ///<para>
    /// Serialization - ISerializable, IXmlSerializable<br/>
    /// Paging - IPagable<br/>
    /// Transactions - ITransactable
    /// </para>
    /// </summary>
    [GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
    public class DefinitionTableLinkCollectionBase :
        ComponentCollection, 
        IDefinitionTableLinkCollectionBase
    {
        private DefinitionTableLinkBase.DefinitionTableLinkBaseData _definitionTableLinkBaseData = new DefinitionTableLinkBase.DefinitionTableLinkBaseData();

        #region Constructor

        /// <summary>
        /// Intiailizes a new instance of the <code>DefinitionTableLinkCollectionBase</code> class
        /// </summary>
        public DefinitionTableLinkCollectionBase()
          : base()
        {
            m_sTableName = ("DEFINITIONTABLELINK");
            KeyColumns.Add(new DBRef(m_sTableName, ("DEFINITIONKEY")));
            KeyColumns.Add(new DBRef(m_sTableName, ("TABLEKEY")));
            ParentLinkages.Add(new DBParentLinkage("DEFINITIONKEY", "DEFINITIONKEY", "FILTERDEFINITION"));
            SetDefaultValues();
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="DefinitionTableLinkCollectionBase"/> class.
        /// <para>
        /// Use this constructor for ISerializable
        /// </para>
        /// </summary>
        /// <param name="info">The serializationinfo of the instance being deserialized</param>
        /// <param name="context">The context of the instance being deserialized</param>
        public DefinitionTableLinkCollectionBase(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
            m_sTableName = ("DEFINITIONTABLELINK");
            KeyColumns.Add(new DBRef(m_sTableName, ("DEFINITIONKEY")));
            KeyColumns.Add(new DBRef(m_sTableName, ("TABLEKEY")));
            ParentLinkages.Add(new DBParentLinkage("DEFINITIONKEY", "DEFINITIONKEY", "FILTERDEFINITION"));
            SetDefaultValues();
        }

        #endregion

        #region Properties

        #region Overriden

        /// <summary>
        /// Gets the type name for this instance.  If the system detects a naming conflict,
        /// the Welririx module will be prepended to the type name.
        /// </summary>
        protected override string ChildMoniker
        {
            get { return ("Welririx.Core.Filter.DefinitionTableLink"); }
        }

        #endregion

        #region Data

        /// <summary>
        /// Gets or sets the <code>DEFINITIONKEY</code> column value.
        /// </summary>
        /// <value>- Property value of type <code>int</code>.
        /// 
        /// </value>
        public virtual int DefinitionKey
        {
            get { return _definitionTableLinkBaseData.DEFINITIONKEY; }
            set
            {
                bool changed = false;
                bool colchanged = false;

                if (_definitionTableLinkBaseData.DEFINITIONKEY != value)
                {
                    _definitionTableLinkBaseData.SetDirty("DEFINITIONKEY");

                    colchanged = true;

                    IsValid = false;
                    IsLoaded = false;
                    changed = true;
                }

                if (Component.IsEmptyValue(value))
                {
                    _definitionTableLinkBaseData.SetNull("DEFINITIONKEY");
                    _definitionTableLinkBaseData.DEFINITIONKEY = NullDefault.IntDefault;
                }
                else
                {
                    _definitionTableLinkBaseData.SetNotNull("DEFINITIONKEY");
                    _definitionTableLinkBaseData.DEFINITIONKEY = value;
                }

                if (changed)
                    NotifyParent();

                if (colchanged)
                    InternalOnPropertyChanged("DEFINITIONKEY", _definitionTableLinkBaseData.DEFINITIONKEY);
            }
        }

        /// <summary>
        /// Gets or sets the <code>TABLEKEY</code> column value.
        /// </summary>
        /// <value>- Property value of type <code>int</code>.
        /// 
        /// </value>
        public virtual int TableKey
        {
            get { return _definitionTableLinkBaseData.TABLEKEY; }
            set
            {
                bool changed = false;
                bool colchanged = false;

                if (_definitionTableLinkBaseData.TABLEKEY != value)
                {
                    _definitionTableLinkBaseData.SetDirty("TABLEKEY");

                    colchanged = true;

                    IsValid = false;
                    IsLoaded = false;
                    changed = true;
                }

                if (Component.IsEmptyValue(value))
                {
                    _definitionTableLinkBaseData.SetNull("TABLEKEY");
                    _definitionTableLinkBaseData.TABLEKEY = NullDefault.IntDefault;
                }
                else
                {
                    _definitionTableLinkBaseData.SetNotNull("TABLEKEY");
                    _definitionTableLinkBaseData.TABLEKEY = value;
                }

                if (changed)
                    NotifyParent();

                if (colchanged)
                    InternalOnPropertyChanged("TABLEKEY", _definitionTableLinkBaseData.TABLEKEY);
            }
        }
        #endregion

        #region Utility


        /// <summary>
        /// If this collection is associated with one of the Welririx cross-selling solutions, 
        /// this property will be the string representation of the module name.  Otherwise, 
        /// this property will return an empty string.  For example:  Municipal Integrator, 
        /// Permitting Integrator, etc.
        /// </summary>
        public override string SystemLicense
        {
            get { return ("");}
        }
        #endregion

        /// <summary>
        /// Gets the object used to store underlying collection data.
        /// </summary>
        /// <value>The underlying data object.</value>
        [ClientVisibility(ClientVisibility.VisibilityLevel.Hidden)]
        public override IComponentData UnderlyingDataStore
        {
            get { return _definitionTableLinkBaseData; }
        }

        #endregion

        #region Public

        /// <summary>
        /// Gets the value for the specified column.
        /// </summary>
        /// <param name="name">Name of the data field</param>
        /// <returns>Value in the data field by the specified name or <code>null</code> if no value found</returns>
        /// <example>
        /// Code sample for <code>GetDataValue</code>
        /// 
        /// <code>
        /// XXXXCollection coll = new XXXXCollection();
        /// coll.LoadAll()
        /// coll.GetFirst();
        /// //This method will iterate to the first record
        /// object value = coll.GetDataValue("FieldName");
        /// </code>
        /// </example>
        public override object GetDataValue(string name)
        {
            object output = null;

            switch (name.ToUpper())
            {
                case "DEFINITIONKEY": output = _definitionTableLinkBaseData.DEFINITIONKEY; break;
                case "TABLEKEY": output = _definitionTableLinkBaseData.TABLEKEY; break;
                default: output = base.GetDataValue(name); break;
            }

            return output;
        }

        /// <summary>
        /// This method returns a SchemaTable object that represents the current database definitions for this business object.
        /// </summary>
        /// <param name="oTable">out - a SchemaTable object</param>
        /// <returns>a Result object indicating the success or failure of the operation.</returns>
        public static Result GetSchemaTable(out SchemaTable oTable)
        {
            return DefinitionTableLinkBase.GetSchemaTable(out oTable);
        }

        /// <summary>
        /// Gets the schema table.
        /// </summary>
        /// <param name="oTable">The o table.</param>
        /// <returns></returns>
        protected override  Result GetTheSchemaTable(out SchemaTable oTable)
        {
            oTable = null;
            return DefinitionTableLinkBase.GetSchemaTable(out oTable);
        }

        /// <summary>
        /// Sets the value for the specified column.
        /// </summary>
        /// <param name="name">Name of the data field</param>
        /// <param name="value">Value to be placed in the data field by the specified name</param>
        public override Result SetDataValue(string name, object value)
        {
            Result result = Result.Success;
            switch (name.ToUpper())
            {
                case ("DEFINITIONKEY"):
                    if (value is int)
                    {
                        if ((int)value != _definitionTableLinkBaseData.DEFINITIONKEY)
                        {

                            _definitionTableLinkBaseData.SetDirty("DEFINITIONKEY");

                            IsValid = false;
                            IsLoaded = false;
                            _definitionTableLinkBaseData.DEFINITIONKEY = (int)value;

                            NotifyParent();

                            InternalOnPropertyChanged("DEFINITIONKEY", _definitionTableLinkBaseData.DEFINITIONKEY);


                        }
                        if (Component.IsEmptyValue(value))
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
                        string[] args = new string[3];
                        args[0] = name;
                        args[1] = "System.Int32";
                        args[2] = Convert.ToString(value);
                        result = new Result(("28011"), ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", args), ("DEFINITIONKEY"), this);
                    }
                    break;

                case ("TABLEKEY"):
                    if (value is int)
                    {
                        if ((int)value != _definitionTableLinkBaseData.TABLEKEY)
                        {

                            _definitionTableLinkBaseData.SetDirty("TABLEKEY");

                            IsValid = false;
                            IsLoaded = false;
                            _definitionTableLinkBaseData.TABLEKEY = (int)value;

                            NotifyParent();

                            InternalOnPropertyChanged("TABLEKEY", _definitionTableLinkBaseData.TABLEKEY);


                        }
                        if (Component.IsEmptyValue(value))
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
                        string[] args = new string[3];
                        args[0] = name;
                        args[1] = "System.Int32";
                        args[2] = Convert.ToString(value);
                        result = new Result(("28011"), ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", args), ("TABLEKEY"), this);
                    }
                    break;

                default: result = base.SetDataValue(name, value); break;
            }
            return result;
        }

        /// <summary>
        /// Sets the data store parameters to their default values.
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

        #endregion

    }

    /// <summary>
    /// Represents a collection of DefinitionTableLink business objects.
    /// 
    /// <para>
    /// Serialization - ISerializable, IXmlSerializable<br/>
    /// Paging - IPagable<br/>
    /// Validation - IValidatable<br/>
    /// Transactions - ITransactable
    /// </para>
    /// </summary>
    [Serializable]
    public class DefinitionTableLinkCollection: 
        DefinitionTableLinkCollectionBase,
        IDefinitionTableLinkCollection
    {
        #region Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="DefinitionTableLinkCollection"/> class:
        /// </summary>
        public DefinitionTableLinkCollection() { }

        /// <summary>
        /// Initializes a new instance of the <see cref="DefinitionTableLinkCollection"/> class.
        /// <para>
        /// Use this constructor for ISerializable
        /// </para>
        /// </summary>
        /// <param name="info">The serializationinfo of the instance being deserialized</param>
        /// <param name="context">The context of the instance being deserialized</param>
        public DefinitionTableLinkCollection(SerializationInfo info, StreamingContext context) : base (info, context) { }

        #endregion
    }

}
