/*
 * Collection type for filter definitions whose behaviour all comes from
 * FilterDefinitionCollectionBase; it adds only a default constructor and a deserialization
 * constructor, and both forward to the base.
 */
using System;
using System.Data.Common;
using System.Collections;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using System.Collections.Generic;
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
	public class FilterDefinitionCollection : FilterDefinitionCollectionBase, IFilterDefinitionCollection, IFilterDefinitionCollectionBase, IComponentCollection, Welririx.Core.Business.IComponent, INonValidateComponent, IReadOnlyComponent, IDisposable, IXmlSerializable, ITransactable, IStateManager, IPager, ICollection, IEnumerable, IListSource
	{
		public FilterDefinitionCollection() : base() {}

		#region "Serialization"

		/// <summary>
		/// Restores the collection from serialized state by handing it directly to the base
		/// constructor, which also resets the table name and key column.
		/// </summary>
		public FilterDefinitionCollection (SerializationInfo info, StreamingContext context) : base( info, context ) {}

		#endregion
	}
}
