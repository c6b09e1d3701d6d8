/*
 * Runs each of AddInternal, UpdateInternal and DeleteInternal inside its own named transaction.
 * Each one begins the transaction, runs the operation, commits on success and rolls back on a
 * failed result or an exception. The obsolete AddFilterGroupRole, UpdateFilterGroupRole and
 * DeleteFilterGroupRole methods only forward to these overrides. Rollback results and error
 * entries are combined with +=, so the caller gets both the failure and the rollback outcome.
 */
using System;
using System.Runtime.Serialization;

using Welririx.Core;
using Welririx.Core.Business;

namespace Welririx.Core.Filter
{
	/// <summary>
    /// This class contains overridable logic for the Filter FilterGroupRole entity.
	/// </summary>
	[Serializable()]
	public class FilterGroupRole : FilterGroupRoleBase, IFilterGroupRole
	{
		/// <summary>
		/// Default constructor
		/// </summary>
		public FilterGroupRole() : base() {}
		
		/// <summary>
		/// Deserializing constructor
		/// </summary>
		public FilterGroupRole(SerializationInfo info, StreamingContext context): base(info, context) { }

#pragma warning disable 108

		#region Command pattern methods
		[Obsolete("This method has been deprecated, use the Add method")]
		public Result AddFilterGroupRole()
		{
			return Add();
		}


		[Obsolete("This method has been deprecated, use the Update method")]
		public Result UpdateFilterGroupRole()
		{
			return Update();
		}


		[Obsolete("This method has been deprecated, use the Delete method")]
		public Result DeleteFilterGroupRole()
		{
			return Delete();
		}
		#endregion

		#region Transaction processing functions
		/// <summary>
		/// If BeginTransaction fails, no operation runs, no rollback is attempted, and the begin
		/// result is returned as is.
		/// </summary>
		public override Result Add()
		{
			Result localResult = Result.Success;
			// The same transaction name goes to begin, commit and rollback, and each operation
			// uses its own name.
			localResult = this.BeginTransaction("A_1107_6023");
			if( localResult.IsSuccess )
			{
				try
				{
					localResult = AddInternal();
					if (localResult.IsSuccess)
					{
						// This assigns rather than adds, so on success the commit result replaces
						// the operation's result.
						localResult = CommitTransaction("A_1107_6023");
					}
					else
					{
						// += keeps the failing operation's result and appends the rollback result
						// to it.
						localResult += RollBackTransaction("A_1107_6023");
					}
				}
				catch(Exception exc)
				{
					localResult += RollBackTransaction("A_1107_6023");
					// Code 6023002 tags an exception thrown during Add; Update and Delete use
					// 6023003 and 6023004 for the same case.
					localResult += new Result(6023002, ResultSeverity.Error, exc);
				} //try
			}
			return localResult;
		}

		public override Result Update()
		{
			Result localResult = Result.Success;
			localResult = this.BeginTransaction("U_1107_6023");
			if( localResult.IsSuccess )
			{
				try
				{
					localResult = UpdateInternal();
					if (localResult.IsSuccess)
					{
						localResult = CommitTransaction("U_1107_6023");
					}
					else
					{
						localResult += RollBackTransaction("U_1107_6023");
					}
				}
				catch(Exception exc)
				{
					localResult += RollBackTransaction("U_1107_6023");
					localResult += new Result(6023003, ResultSeverity.Error, exc);
				} //try
			}
			return localResult;
		}

		public override Result Delete()
		{
			Result localResult = Result.Success;
			localResult = this.BeginTransaction("D_1107_6023");
			if( localResult.IsSuccess )
			{
				try
				{
					localResult = DeleteInternal();
					if (localResult.IsSuccess)
					{
						localResult = CommitTransaction("D_1107_6023");
					}
					else
					{
						localResult += RollBackTransaction("D_1107_6023");
					}
				}
				catch(Exception exc)
				{
					localResult += RollBackTransaction("D_1107_6023");
					localResult += new Result(6023004, ResultSeverity.Error, exc);
				} //try
			}
			return localResult;
		}
		#endregion
#pragma warning restore 108

    }
}
