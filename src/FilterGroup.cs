/*
 * Business component for filter groups. Add and Delete each run the base class's AddInternal or
 * DeleteInternal inside a named transaction, committing on success and rolling back when the
 * result fails or an exception is thrown. Update always returns an error result. Add with a role
 * key first runs the plain Add and, only if that succeeds, writes a FilterGroupRole link in a
 * second transaction on a separate component. The obsolete methods just forward to these.
 */
namespace Welririx.Core.Filter
{
  using System;
  using System.CodeDom.Compiler;
  using System.Runtime.Serialization;
  using Welririx.Core;
  using Welririx.Core.Business;
  using Welririx.Core.Data;
  using Welririx.Core.AccessControl;

  #region Serialized Casting Type

  // Goes with the SerializationInfo/StreamingContext constructor, which hands both straight to the
  // base class.
  [Serializable()]

  #endregion

  /// <summary>
  ///  This is the code for the component object class.
  /// </summary>
  public class FilterGroup 
    : 
     FilterGroupBase
     ,IFilterGroup
  {
    /// <summary>
    ///  Default constructor.
    /// </summary>
    public FilterGroup( ) : base( )
    {
    }

    /// <summary>
    ///  Constructor meant to be called on downcasting.
    /// </summary>
    public FilterGroup( SerializationInfo info,StreamingContext context): base( info,context )
    {
    }

    #region "Legacy"
    
    /// <summary>
    /// 	FilterGroup.AddFilterGroup - (LEGACY)
    /// </summary>
    [ Obsolete("This method has been deprecated, use the Add method") ]
    public Result AddFilterGroup()
    {
       return this.Add( );   
    }

    /// <summary>
    /// 	FilterGroup.AddFilterGroup - (LEGACY)
    /// </summary>
    [ Obsolete("This method has been deprecated, use the Add method") ]
    public Result AddFilterGroup( int AccessRoleKey )
    {
       return Add( AccessRoleKey );   
    }

    /// <summary>
    /// 	FilterGroup.UpdateFilterGroup - (LEGACY)
    /// </summary>
    [ Obsolete("This method has been deprecated, use the Update method") ]
    public Result UpdateFilterGroup()
    {
       return this.Update();
    }

    /// <summary>
    /// 	FilterGroup.DeleteFilterGroup - (LEGACY)
    /// </summary>
    [ Obsolete("This method has been deprecated, use the Delete method") ]
    public Result DeleteFilterGroup()
    {
       return this.Delete(); 
    }
    #endregion
    #region Private Methods

    /// <summary>
    /// Writes one FilterGroupRole row tying this group's key to the given role key, inside its own
    /// "AddAccessGroupLink" transaction on the link component rather than on this one.
    /// </summary>
    private Result AddToAccessGroupFilterGroupLinkTable( int accessRoleKey )
    {
      Result res=Result.Success;

      // Create the new FilterGroupRole link component.
      FilterGroupRole oFilterGroupRole=(FilterGroupRole)Welririx.Core.ServerApplication.NewComponent("Welririx.Core.Filter.FilterGroupRole",null,UserInfo);
      // If this transaction cannot begin, its failing result is returned and no link row is
      // attempted.
      res=oFilterGroupRole.BeginTransaction("AddAccessGroupLink");
    
      if (res.IsSuccess)
      {
        try
        {
          // First set properties
          oFilterGroupRole.Role.RoleKey = accessRoleKey;
          // Uses this group's current key, so the key must already be set, as it is once Add has
          // run.
          oFilterGroupRole.FilterGroup.FilterGroupKey = this.FilterGroupKey;
          
          res=oFilterGroupRole.Add();
          
          // Save or rollback the transaction where appropriate
          if (res.IsSuccess)
          {
            res=oFilterGroupRole.CommitTransaction("AddAccessGroupLink");
          }
          else
          {
            // The failed Add result is kept, and the rollback result is combined into it.
            res+=oFilterGroupRole.RollBackTransaction("AddAccessGroupLink");
          }
        }
        catch(Exception ex)
        {
          // An exception replaces any earlier result with a fatal one carrying code 6023002, and
          // the rollback result is then added to it.
          res=new Result(6023002,ResultSeverity.Fatal, ex);
          res+=oFilterGroupRole.RollBackTransaction("AddAccessGroupLink");
        }
      }
      return res;
    }
    #endregion
    #region "IFilterGroup CODE"
    
    /// <summary>
    ///  Public Add method.
    /// </summary>
    public Result Add(int AccessRoleKey)
    {
      // The group's own transaction is finished before the link is tried, so a failed link only
      // rolls back the link transaction, not this one.
      Result oResult=Add();
      if (oResult.IsSuccess)
      {
        oResult=AddToAccessGroupFilterGroupLinkTable(AccessRoleKey);
      }
      return oResult;
    }
    

    /// <summary>
    /// FilterGroup.AddFilterGroup.
    /// </summary>
    public override Result Add()
    {
       Result ret = Result.Success; 
       // If beginning fails, that result is returned and AddInternal never runs.
       ret = BeginTransaction("A_1107_6021");
       if (ret.IsSuccess)
       {
          try
          {
             ret = AddInternal();
             if (ret.IsSuccess)
             {
                ret = CommitTransaction("A_1107_6021");
             }
             else
             {
                // A failed AddInternal result is kept, and the rollback result is combined into
                // it.
                ret = ret + RollBackTransaction("A_1107_6021");
             }
          }
          catch(Exception e)
          {
             // On an exception, the rollback result is added first, then an error with code
             // 6020001 that wraps the exception.
             ret = ret + RollBackTransaction("A_1107_6021");
             ret = ret + new Result(6020001, ResultSeverity.Error, e);
          }
       }
       return ret;
    }

    /// <summary>
    /// FilterGroup.UpdateFilterGroup.
    /// </summary>
    public override Result Update()
    {
       // Updates are always rejected with -1, through UpdateFilterGroup as well.
       return new Result(-1, ResultSeverity.Error, "This method is not supported by the current business object");
    }

    /// <summary>
    /// FilterGroup.DeleteFilterGroup.
    /// </summary>
    public override Result Delete()
    {
       Result ret = Result.Success; 
       // Follows the same begin/commit/rollback pattern as Add, with its own transaction name and
       // code 6020002 for exceptions.
       ret = BeginTransaction("D_1107_6021");
       if (ret.IsSuccess)
       {
          try
          {
             ret = DeleteInternal();
             if (ret.IsSuccess)
             {
                ret = CommitTransaction("D_1107_6021");
             }
             else
             {
                ret = ret + RollBackTransaction("D_1107_6021");
             }
          }
          catch(Exception e)
          {
             ret = ret + RollBackTransaction("D_1107_6021");
             ret = ret + new Result(6020002, ResultSeverity.Error, e);
          }
       }
       return ret;
    }
    #endregion   
  }
}
