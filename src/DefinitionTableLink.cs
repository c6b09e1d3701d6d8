using System;
using System.CodeDom.Compiler;
using System.Runtime.Serialization;

using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.Core.Data.Paging;
using Welririx.Core.Security;
using Welririx.Core.Attributes;

namespace Welririx.Core.Filter
{
    /// <summary>
    /// Business object representing the Welririx <code>DefinitionTableLink</code> table.
    ///
    /// <para>
    /// Serialization - ISerializable, IXmlSerializable<br/>
    /// Paging - IPagable<br/>
    /// Validation - IValidatable<br/>
    /// Transactions - ITransactable
    /// </para>
    /// </summary>
    [Serializable]
    public class DefinitionTableLink : DefinitionTableLinkBase, IDefinitionTableLink
    {
        #region Constructors

        /// <summary>
        /// Initializes a new instance of the DefinitionTableLink class: 
        /// </summary>
        public DefinitionTableLink() { }

        /// <summary>
        /// Initializes a new instance of the <see cref="DefinitionTableLink"/> class.
        /// <para>
        /// Use this constructor for ISerializable
        /// </para>
        /// </summary>
        /// <param name="info">The serializationinfo of the instance being deserialized</param>
        /// <param name="context">The context of the instance being deserialized</param>
        public DefinitionTableLink(SerializationInfo info, StreamingContext context) : base (info, context) { }

        #endregion


        #region Methods

        /// <summary>
        /// This method has been deprecated, use the Add method
        /// </summary>
        /// <returns> - a Result object indicating the success or failure of the operation.</returns>
        [Obsolete("This method has been deprecated, use the Add method")]
        public Result AddDefinitionTableLink()
        {
            return Add();
        }

        /// <summary>
        /// This method has been deprecated, use the Update method
        /// </summary>
        /// <returns> - a Result object indicating the success or failure of the operation.</returns>
        [Obsolete("This method has been deprecated, use the Update method")]
        public Result UpdateDefinitionTableLink()
        {
            return Update();
        }

        /// <summary>
        /// This method has been deprecated, use the Delete method
        /// </summary>
        /// <returns> - a Result object indicating the success or failure of the operation.</returns>
        [Obsolete("This method has been deprecated, use the Delete method")]
        public Result DeleteDefinitionTableLink()
        {
            return Delete();
        }

        /// <summary>
        /// This method inserts a new row in <code>DefinitionTableLink</code> table.
        /// </summary>
        public override Result Add()
        {
            Result result = Result.Success;

            // The same transaction name must be passed to begin, commit and rollback. Each
            // operation uses its own name, with an A, U or D prefix.
            result = this.BeginTransaction("A_1107_5661");

            // If the transaction could not begin, nothing is written and the begin result is
            // returned as is.
            if (result.IsSuccess)
            {
                try
                {
                    result = this.AddInternal();

                    // On success the commit result replaces the insert result instead of being
                    // added to it, so a failed commit is reported on its own. On failure, the
                    // rollback outcome is appended to the insert's errors.
                    if (result.IsSuccess)
                        result = this.CommitTransaction("A_1107_5661");
                    else
                        result += this.RollBackTransaction("A_1107_5661");
                }
                catch (Exception e)
                {
                    // The rollback result is added before the error entry, so a caller sees both
                    // whether the rollback worked and the exception that caused it. The code
                    // 5661002 marks a failure inside Add; Update and Delete use 5661003 and
                    // 5661004.
                    result += this.RollBackTransaction("A_1107_5661");
                    result += new Result(5661002L, ResultSeverity.Error, e);
                }
            }

            return result;
        }

        /// <summary>
        /// This method updates the dirty columns for the current instance of the <code>DefinitionTableLink</code> object.
        /// </summary>
        public override Result Update()
        {
            Result result = Result.Success;

            // The name "U_1107_5661" must match the commit and rollback calls below.
            result = this.BeginTransaction("U_1107_5661");

            if (result.IsSuccess)
            {
                try
                {
                    result = this.UpdateInternal();

                    // A successful commit replaces the update result. A failed update keeps its
                    // errors and adds the rollback outcome.
                    if (result.IsSuccess)
                        result = this.CommitTransaction("U_1107_5661");
                    else
                        result += this.RollBackTransaction("U_1107_5661");
                }
                catch (Exception e)
                {
                    // Any exception from UpdateInternal or the commit is caught here. The rollback
                    // outcome is appended first, then error 5661003 with the exception.
                    result += this.RollBackTransaction("U_1107_5661");
                    result += new Result(5661003L, ResultSeverity.Error, e);
                }
            }

            return result;
        }

        /// <summary>
        /// This method deletes the row associated with the current instance of the <code>DefinitionTableLink</code> object.
        /// </summary>
        public override Result Delete()
        {
            Result result = Result.Success;

            // The name "D_1107_5661" must match the commit and rollback calls below.
            result = this.BeginTransaction("D_1107_5661");

            if (result.IsSuccess)
            {
                try
                {
                    result = this.DeleteInternal();

                    // A successful commit replaces the delete result. A failed delete keeps its
                    // errors and adds the rollback outcome.
                    if (result.IsSuccess)
                        result = this.CommitTransaction("D_1107_5661");
                    else
                        result += this.RollBackTransaction("D_1107_5661");
                }
                catch (Exception e)
                {
                    // The rollback outcome is appended first, then error 5661004 with the
                    // exception.
                    result += this.RollBackTransaction("D_1107_5661");
                    result += new Result(5661004L, ResultSeverity.Error, e);
                }
            }

            return result;
        }

        #endregion
    }
}
