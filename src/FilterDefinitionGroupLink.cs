#pragma warning disable CS1591
namespace Welririx.Core.Filter
{
   using System;
   using System.Runtime.Serialization;
   using System.Runtime.CompilerServices;
   using System.Xml.Serialization;
   using Welririx.Core;
   using Welririx.Core.Attributes;
   using Welririx.Core.Business;
   using Welririx.Core.Data;
   using Welririx.Core.Data.Paging;

   [Serializable()]
   public class FilterDefinitionGroupLink : FilterDefinitionGroupLinkBase, IFilterDefinitionGroupLink
   {
      public FilterDefinitionGroupLink()
      {
      }

      public FilterDefinitionGroupLink(SerializationInfo info, StreamingContext context) : base(info, context)
      {
      }

      [Obsolete("This method has been deprecated, use the Delete method")]
      public Result DeleteFilterDefinitionGroupLink()
      {
         return Delete();
      }

      public override Result Add()
      {
         Result result = Result.Success;
         result = BeginTransaction("A_1107_6019");
         if (result.IsSuccess)
         {
            try
            {
               result = this.AddInternal();
               if (result.IsSuccess)
               {
                  result = CommitTransaction("A_1107_6019");
               }
               else
               {
                  result += RollBackTransaction("A_1107_6019");
               }
            }
            catch (Exception e)
            {
               result += RollBackTransaction("A_1107_6019");
               result += new Result(5661002L, ResultSeverity.Error, e);
            }
         }

         return result;
      }

      /// <summary>
      /// Saves changes made to this FilterDefinitionGroupLink 
      /// to the database.
      /// </summary>
      /// <returns><see cref="Result"/></returns>
      public override Result Update()
      {
         Result result = Result.Success;
         result = BeginTransaction("U_1107_6019");
         if (result.IsSuccess)
         {
            try
            {
               result = this.UpdateInternal();
               if (result.IsSuccess)
               {
                  result = CommitTransaction("U_1107_6019");
               }
               else
               {
                  result += RollBackTransaction("U_1107_6019");
               }
            }
            catch (Exception e)
            {
               result += RollBackTransaction("U_1107_6019");
               result += new Result(5661003L, ResultSeverity.Error, e);
            }
         }

         return result;
      }

      /// <summary>
      /// Shared method to delete the row from the database.
      /// </summary>
      /// <returns><see cref="Result"/></returns>
      public override Result Delete()
      {
         Result result = Result.Success;
         result = BeginTransaction("D_1107_6019");
         if (result.IsSuccess)
         {
            try
            {
               result = this.DeleteInternal();
               if (result.IsSuccess)
               {
                  result = CommitTransaction("D_1107_6019");
               }
               else
               {
                  result += RollBackTransaction("D_1107_6019");
               }
            }
            catch (Exception e)
            {
               result += RollBackTransaction("D_1107_6019");
               result += new Result(5661004L, ResultSeverity.Error, e);
            }
         }

         return result;
      }

   }

   /// <summary>
   /// <see cref="Collection"/> of <see cref="FilterDefinitionGroupLink"/> objects that represent DefinitionGroupLink records.
   /// </summary>
   /// <version>1.0.0</version>
   [System.CodeDom.Compiler.GeneratedCode("Example Vendor - Example Product Rev 8.4.0.0", "8.4.0.0")]
   public class FilterDefinitionGroupLinkCollectionBase : LinkComponentCollection, IFilterDefinitionGroupLinkCollectionBase
   {
      private FilterDefinitionGroupLinkBase.FilterDefinitionGroupLinkBaseData _filterDefinitionGroupLinkBaseData = new FilterDefinitionGroupLinkBase.FilterDefinitionGroupLinkBaseData();

      public FilterDefinitionGroupLinkCollectionBase()
      {
         m_sTableName = "DEFGROUPLINK";
         KeyColumns.Add(new DBRef(m_sTableName, "DEFINITIONKEY"));
         KeyColumns.Add(new DBRef(m_sTableName, "GROUPKEY"));

         ParentLinkages.Add(new DBParentLinkage("DEFINITIONKEY", "DEFINITIONKEY", "FILTERDEFINITION"));
         ParentLinkages.Add(new DBParentLinkage("GROUPKEY", "FILTERGROUPKEY", "FILTERGROUP"));

         SetDefaultValues();
      }

      public FilterDefinitionGroupLinkCollectionBase(SerializationInfo info, StreamingContext context) : base(info, context)
      {
         m_sTableName = "DEFGROUPLINK";
         KeyColumns.Add(new DBRef(m_sTableName, "DEFINITIONKEY"));
         KeyColumns.Add(new DBRef(m_sTableName, "GROUPKEY"));

         ParentLinkages.Add(new DBParentLinkage("DEFINITIONKEY", "DEFINITIONKEY", "FILTERDEFINITION"));
         ParentLinkages.Add(new DBParentLinkage("GROUPKEY", "FILTERGROUPKEY", "FILTERGROUP"));

         SetDefaultValues();
      }

      protected override string ChildMoniker
      {
         get { return "Welririx.Core.Filter.FilterDefinitionGroupLink"; }
      }

      public virtual int DefinitionKey
      {
         get { return _filterDefinitionGroupLinkBaseData.DEFINITIONKEY; }
         set
         {
            bool bNotifyParent = false, bSendEvent = false;
            if (_filterDefinitionGroupLinkBaseData.DEFINITIONKEY != value)
            {
               _filterDefinitionGroupLinkBaseData.SetDirty("DEFINITIONKEY");
               bSendEvent = true;
               IsValid = false;
               IsLoaded = false;
               bNotifyParent = true;
            }

            if (Component.IsEmptyValue(value))
            {
               _filterDefinitionGroupLinkBaseData.SetNull("DEFINITIONKEY");
               _filterDefinitionGroupLinkBaseData.DEFINITIONKEY = NullDefault.IntDefault;
            }
            else
            {
               _filterDefinitionGroupLinkBaseData.SetNotNull("DEFINITIONKEY");
               _filterDefinitionGroupLinkBaseData.DEFINITIONKEY = value;
            }

            if (bNotifyParent)
            {
               NotifyParent();
            }
            if (bSendEvent)
            {
               InternalOnPropertyChanged("DEFINITIONKEY", _filterDefinitionGroupLinkBaseData.DEFINITIONKEY);
            }
         }
      }

      public virtual int GroupKey
      {
         get { return _filterDefinitionGroupLinkBaseData.GROUPKEY; }
         set
         {
            bool bNotifyParent = false, bSendEvent = false;
            if (_filterDefinitionGroupLinkBaseData.GROUPKEY != value)
            {
               _filterDefinitionGroupLinkBaseData.SetDirty("GROUPKEY");
               bSendEvent = true;
               IsValid = false;
               IsLoaded = false;
               bNotifyParent = true;
            }

            if (Component.IsEmptyValue(value))
            {
               _filterDefinitionGroupLinkBaseData.SetNull("GROUPKEY");
               _filterDefinitionGroupLinkBaseData.GROUPKEY = NullDefault.IntDefault;
            }
            else
            {
               _filterDefinitionGroupLinkBaseData.SetNotNull("GROUPKEY");
               _filterDefinitionGroupLinkBaseData.GROUPKEY = value;
            }

            if (bNotifyParent)
            {
               NotifyParent();
            }
            if (bSendEvent)
            {
               InternalOnPropertyChanged("GROUPKEY", _filterDefinitionGroupLinkBaseData.GROUPKEY);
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

      [ClientVisibility(ClientVisibility.VisibilityLevel.Internal)]
      public override IComponentData UnderlyingDataStore
      {
         get { return _filterDefinitionGroupLinkBaseData; }
      }

      public override object GetDataValue(string name)
      {
         object oData = null;
         switch (name.ToUpper())
         {
            case "DEFINITIONKEY": oData = _filterDefinitionGroupLinkBaseData.DEFINITIONKEY; break;
            case "GROUPKEY": oData = _filterDefinitionGroupLinkBaseData.GROUPKEY; break;
            default: oData = base.GetDataValue(name); break;
         }
         return oData;
      }

      public static Result GetSchemaTable(out SchemaTable oTable)
      {
        return FilterDefinitionGroupLinkBase.GetSchemaTable(out oTable);
      }

      protected override Result GetTheSchemaTable(out SchemaTable oTable)
      {
        oTable = null;
        return FilterDefinitionGroupLinkBase.GetSchemaTable(out oTable);
      }

      public override Result SetDataValue(string name, object value)
      {
         Result result = Result.Success;
         switch (name.ToUpper())
         {
            case "DEFINITIONKEY":
               if (value is int)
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
                  result = new Result(ResultCodes.Component_ErrorInvalidValue
                     , ResultSeverity.Error, LoadLocalString(LocalConstants.StringComponent_ErrorInvalidValue, name, "System.Int32", Convert.ToString(value)));
               }

               break;
            case "GROUPKEY":
               if (value is int)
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
                  result = new Result(ResultCodes.Component_ErrorInvalidValue
                     , ResultSeverity.Error, LoadLocalString(LocalConstants.StringComponent_ErrorInvalidValue, name, "System.Int32", Convert.ToString(value)));
               }

               break;
            default: result = base.SetDataValue(name, value); break;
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
   }

   /// <summary>
   /// <see cref="Collection"/> of <see cref="FilterDefinitionGroupLink"/> objects that represent DefinitionGroupLink records.
   /// </summary>
   /// <version>1.0.0</version>
   [Serializable()]
   public class FilterDefinitionGroupLinkCollection : FilterDefinitionGroupLinkCollectionBase, IFilterDefinitionGroupLinkCollection
   {
      public FilterDefinitionGroupLinkCollection()
      {
      }

      public FilterDefinitionGroupLinkCollection(SerializationInfo info, StreamingContext context) : base(info, context)
      {
      }

   }
}
