/*
 * Manages one filter definition record and its link rows to filter groups and tables through
 * component calls, each wrapped in a named transaction. Add, Update and Delete each open a
 * transaction on this component and run the matching base-class Internal step. Each then commits
 * on success or rolls back on failure or exception, and merges every step's Result with +=. Add
 * with a group key runs the plain Add first and writes a group link only afterwards. Delete
 * removes the group link and the table link before the definition row itself, and the Obsolete
 * wrappers just forward to these methods.
 */
using System;
using System.Data.Common;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using System.Reflection;
using Welririx.Core;
using Welririx.Core.Data.Paging;
using Welririx.Core.Business;
using Welririx.Core.Security;
using Welririx.Core.Data;
using Welririx.Core.Attributes;

namespace Welririx.Core.Filter
{
	[Serializable]
	[Obfuscation(Exclude=false)]
	public class FilterDefinition : FilterDefinitionBase, IFilterDefinition, IFilterDefinitionBase, Welririx.Core.Business.IComponent, INonValidateComponent, IReadOnlyComponent, IDisposable, IXmlSerializable, ITransactable, IStateManager
	{
		public FilterDefinition() : base() {}

		#region "Serialization"
		
		/// <summary>
		/// Deserialization constructor passes the stored state straight to the base class, since
		/// this class declares no fields of its own to restore.
		/// </summary>
		public FilterDefinition (SerializationInfo info, StreamingContext context) : base( info, context ) {}

		#endregion
		
		#region "Business Logic"
	
		#region "FilterDefinition"
		[Obsolete("This method has been deprecated, use the Add method")]
		public Result AddFilterDefinition()
		{
			return Add();
		}

		[Obsolete("This method has been deprecated, use the Add method")]
		public Result AddFilterDefinition(int GroupKey)
		{
			return Add(GroupKey);
		}

		[Obsolete("This method has been deprecated, use the Update method")]
		public Result UpdateFilterDefinition()
		{
			return Update();
		}

		/// <summary>
		/// Creates a group link component through the server application by its type name and
		/// writes it in its own named transaction. The link takes this definition's current
		/// DefinitionKey, so that key must be set before the call. On an exception the result is
		/// replaced by a fatal Result and the rollback outcome is appended to it.
		/// </summary>
		private Result AddToDefGroupLinkTable(int GroupKey)
		{
			Result result = Result.Success;
			FilterDefinitionGroupLink oFilterDefinitionGroupLink = (FilterDefinitionGroupLink)ServerApplication.NewComponent("Welririx.Core.Filter.FilterDefinitionGroupLink", null, UserInfo);

			result = oFilterDefinitionGroupLink.BeginTransaction("AddFilterDefinitionGroupLink");
			if (result.IsSuccess)
			{
				try
				{
					oFilterDefinitionGroupLink.DefinitionKey.DefinitionKey = DefinitionKey;
					oFilterDefinitionGroupLink.GroupKey.FilterGroupKey = GroupKey;
					result = oFilterDefinitionGroupLink.Add();

					if (result.IsSuccess)
					{
						result = oFilterDefinitionGroupLink.CommitTransaction("AddFilterDefinitionGroupLink");
					}
					else
					{
						result += oFilterDefinitionGroupLink.RollBackTransaction("AddFilterDefinitionGroupLink");
					}
				}
				catch (Exception excep)
				{
					result = new Result(6019001, ResultSeverity.Fatal, excep);
					result += oFilterDefinitionGroupLink.RollBackTransaction("AddFilterDefinitionGroupLink");
				}
			}
			return result;
		}

		[Obsolete("This method has been deprecated, use the Delete method")]
		public Result DeleteFilterDefinition()
		{
			return Delete();
		}

		/// <summary>
		/// Loads the group link that matches this DefinitionKey and deletes it; a failed load is
		/// returned as is and nothing is deleted. When the component factory returns null, the
		/// method reports Success without touching any link.
		/// </summary>
		private Result DeleteGroupLink()
		{
			Result result = Result.Success;
			FilterDefinitionGroupLink oFilterDefinitionGroupLink = (FilterDefinitionGroupLink)ServerApplication.NewComponent("Welririx.Core.Filter.FilterDefinitionGroupLink", null, UserInfo);

			if (oFilterDefinitionGroupLink != null)
			{
				oFilterDefinitionGroupLink.DefinitionKey.DefinitionKey = DefinitionKey;
				result = oFilterDefinitionGroupLink.LoadByKey();
				if (result.IsSuccess)
				{
					result = oFilterDefinitionGroupLink.Delete();
				}
			}
			return result;
		}

		/// <summary>
		/// Works like DeleteGroupLink but for the table link, which is keyed here on DefinitionKey
		/// alone.
		/// </summary>
		private Result DeleteTableLink()
		{
			Result result = Result.Success;
			DefinitionTableLink oDefinitionTableLink = (DefinitionTableLink)ServerApplication.NewComponent("Welririx.Core.Filter.DefinitionTableLink", null, UserInfo);

			if (oDefinitionTableLink != null)
			{
				oDefinitionTableLink.DefinitionKey = DefinitionKey;
				result = oDefinitionTableLink.LoadByKey();
				if (result.IsSuccess)
				{
					result = oDefinitionTableLink.Delete();
				}
			}
			return result;
		}

		/// <summary>
		/// Writes a table link for this definition and the given TableKey in its own named
		/// transaction, with the same commit, rollback and fatal-on-exception handling as
		/// AddToDefGroupLinkTable.
		/// </summary>
		private Result AddToDefTableLink(int TableKey)
		{
			Result result = Result.Success;
			DefinitionTableLink oDefinitionTableLink = (DefinitionTableLink)ServerApplication.NewComponent("Welririx.Core.Filter.DefinitionTableLink", null, UserInfo);

			result = oDefinitionTableLink.BeginTransaction("AddDefinitionTableLink");
			if (result.IsSuccess)
			{
				try
				{
					oDefinitionTableLink.DefinitionKey = DefinitionKey;
					oDefinitionTableLink.TableKey = TableKey;
					result = oDefinitionTableLink.Add();

					if (result.IsSuccess)
					{
						result = oDefinitionTableLink.CommitTransaction("AddDefinitionTableLink");
					}
					else
					{
						result += oDefinitionTableLink.RollBackTransaction("AddDefinitionTableLink");
					}
				}
				catch (Exception excep)
				{
					result = new Result(5661002, ResultSeverity.Fatal, excep);
					result += oDefinitionTableLink.RollBackTransaction("AddDefinitionTableLink");
				}
			}
			return result;
		}
		#endregion

		/// <summary>
		/// Add commits the definition before the link is written, so a failed link still leaves the
		/// definition saved. The link's Result is appended with +=, so the caller sees both
		/// outcomes.
		/// </summary>
		public Result Add(int GroupKey)
		{
			Result result = Add() ;
			if(result.IsSuccess)
			{
				result += AddToDefGroupLinkTable(GroupKey);
			}
			return result;
		}

		public override Result Add()
		{
			Result result = Result.Success;
			// The same transaction name is passed to Begin, Commit and RollBack, which pairs the
			// three calls for this transaction.
			result = BeginTransaction("A_1107_5659");
			if(result.IsSuccess)
			{
				try
				{
					result = AddInternal();
					if (result.IsSuccess)
					{
						result = CommitTransaction("A_1107_5659");
					}
					else
					{
						result += RollBackTransaction("A_1107_5659");
					}
				}
				catch (Exception excep)
				{
					// On an exception the rollback runs first and the error Result carrying the
					// exception is appended after it, the reverse of the order used in the link
					// helpers.
					result += RollBackTransaction("A_1107_5659");
					result += new Result(6018000, ResultSeverity.Error, excep);
				}
			}
			return result;
		}

		public override Result Update()
		{
			Result result = Result.Success;
			result = BeginTransaction("U_1107_5659");
			if(result.IsSuccess)
			{
				try
				{
					// UpdateInternal's Result decides between commit and rollback; a failure is
					// kept and the rollback outcome is added to it.
					result = UpdateInternal();
					if (result.IsSuccess)
					{
						result = CommitTransaction("U_1107_5659");
					}
					else
					{
						result += RollBackTransaction("U_1107_5659");
					}
				}
				catch (Exception excep)
				{
					result += RollBackTransaction("U_1107_5659");
					result += new Result(6018001, ResultSeverity.Error, excep);
				}
			}
			return result;
		}
		
		public override Result Delete()
		{
			Result result = Result.Success;
			result = BeginTransaction("D_1107_5659");
			if(result.IsSuccess)
			{
				try
				{
					// Links go first so that the definition row is removed only when neither link
					// delete fails; DeleteTableLink is skipped entirely when the group link delete
					// fails.
					result = DeleteGroupLink();
					if (result.IsSuccess)
					{
						result = DeleteTableLink();
					}

					// If a link delete fails, the transaction begun above is rolled back.
					if (result.IsSuccess)
					{
						result = DeleteInternal();
						if (result.IsSuccess)
						{
							result = CommitTransaction("D_1107_5659");
						}
						else
						{
							result += RollBackTransaction("D_1107_5659");
						}
					}
					else
					{
						result += RollBackTransaction("D_1107_5659");
					}
				}
				catch (Exception excep)
				{
					result += RollBackTransaction("D_1107_5659");
					result += new Result(6018002, ResultSeverity.Error, excep);
				}
			}
			return result;
		}

		#endregion

	}
}
