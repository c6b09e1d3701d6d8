namespace Welririx.Core.Filter
{
    using Welririx.Core;
    using System;
    using System.Runtime.Serialization;

    /// <summary>
    ///   <para>A collection of <see cref="T:Welririx.Core.Filter.FilterGroupRole" /> objects that are children of a <see cref="T:Welririx.Core.Filter.FilterGroup" /> parent object.</para>
    /// </summary>
    /// <seealso cref="T:Welririx.Core.Filter.FilterGroupRole" />
    /// <seealso cref="T:Welririx.Core.Filter.FilterGroup" />
    /// <seealso cref="T:Welririx.Core.Business.LinkComponentCollection" />
    [Serializable]
    public class FilterGroupRoleCollection : FilterGroupRoleCollectionBase, IFilterGroupRoleCollection, IFilterGroupRoleCollectionBase
    {
        /// <summary>
        ///    Constructs a new FilterGroupRoleCollection.
        /// </summary>
        public FilterGroupRoleCollection()
        {
        }
        /// <summary>
        ///    Constructs a new FilterGroupRoleCollection.
        /// </summary>
        /// <param name="info">
        ///   <para>The serialization info.</para>
        /// </param>
        /// <param name="context">
        ///   <para>The streaming context.</para>
        /// </param>
        public FilterGroupRoleCollection(SerializationInfo info, StreamingContext context) : base(info, context)
        {
        }
    }
}
