using Welririx.Core.AccessControl;
using Welririx.Core.Business;

namespace Welririx.Core.Filter
{
	/// <summary>
	/// Interface for the DefinitionTableLink component
	/// </summary>
	public partial interface IDefinitionTableLink : IDefinitionTableLinkBase
	{
	}

	/// <summary>
	/// Interface for the DefinitionTableLinkCollection component
	/// </summary>
	public partial interface IDefinitionTableLinkCollectionBase : IComponentCollection
	{
		/// <summary>
		/// Column name: DEFINITIONKEY, Physical type: 'I'
		/// </summary>
		int DefinitionKey{get;set;}

		/// <summary>
		/// Column name: TABLEKEY, Physical type: 'I'
		/// </summary>
		int TableKey{get;set;}
	}

	/// <summary>
	/// Interface for the DefinitionTableLinkCollection component
	/// </summary>
	public partial interface IDefinitionTableLinkCollection : IDefinitionTableLinkCollectionBase
	{
	}

	/// <summary>
	/// Interface for the FilterDefinition component
	/// </summary>
	public partial interface IFilterDefinitionBase : IComponent, IReadOnlyComponent
	{
		/// <summary>
		/// Column name: DEFINITIONKEY, Physical type: 'I'
		/// </summary>
		int DefinitionKey{get;set;}

		/// <summary>
		/// Child collection DefinitionTableLinks, table DEFINITIONTABLELINK
		/// </summary>
		IDefinitionTableLinkCollection DefinitionTableLinks{get;}

		/// <summary>
		/// Child collection FilterDefinitionGroupLinks, table DEFGROUPLINK
		/// </summary>
		IFilterDefinitionGroupLinkCollection FilterDefinitionGroupLinks{get;}

		/// <summary>
		/// Column name: ISACTIVE, Physical type: 'V' ("Y"/"N")
		/// </summary>
		bool IsActive{get;set;}

		/// <summary>
		/// Column name: NAME, Physical type: 'V'
		/// </summary>
		string Name{get;set;}

		/// <summary>
		/// Column name: SERIALIZEDOPERATIVES, Physical type: 'L'
		/// </summary>
		string SerializedOperatives{get;set;}
	}

	/// <summary>
	/// Interface for the FilterDefinition component
	/// </summary>
	public partial interface IFilterDefinition : IFilterDefinitionBase
	{
	}

	/// <summary>
	/// Interface for the FilterDefinitionCollection component
	/// </summary>
	public partial interface IFilterDefinitionCollectionBase : IComponentCollection
	{
		/// <summary>
		/// Column name: DEFINITIONKEY, Physical type: 'I'
		/// </summary>
		int DefinitionKey{get;set;}
	}

	/// <summary>
	/// Interface for the FilterDefinitionCollection component
	/// </summary>
	public partial interface IFilterDefinitionCollection : IFilterDefinitionCollectionBase
	{
	}

	/// <summary>
	/// Interface for the FilterDefinitionGroupLink component
	/// </summary>
	public partial interface IFilterDefinitionGroupLinkBase : IComponent, IReadOnlyComponent
	{
		/// <summary>
		/// FKReference component for column 'DEFINITIONKEY', Common ID is FilterDefinition
		/// </summary>
		IFilterDefinition DefinitionKey{get;set;}

		/// <summary>
		/// FKReference component for column 'GROUPKEY', Common ID is FilterGroup
		/// </summary>
		IFilterGroup GroupKey{get;set;}
	}

	/// <summary>
	/// Interface for the FilterDefinitionGroupLink component
	/// </summary>
	public partial interface IFilterDefinitionGroupLink : IFilterDefinitionGroupLinkBase
	{
	}

	/// <summary>
	/// Interface for the FilterDefinitionGroupLinkCollection component
	/// </summary>
	public partial interface IFilterDefinitionGroupLinkCollectionBase : IComponentCollection
	{
		/// <summary>
		/// Column name: DEFINITIONKEY, Physical type: 'I'
		/// </summary>
		int DefinitionKey{get;set;}

		/// <summary>
		/// Column name: GROUPKEY, Physical type: 'I'
		/// </summary>
		int GroupKey{get;set;}
	}

	/// <summary>
	/// Interface for the FilterDefinitionGroupLinkCollection component
	/// </summary>
	public partial interface IFilterDefinitionGroupLinkCollection : IFilterDefinitionGroupLinkCollectionBase
	{
	}

	/// <summary>
	/// Interface for the FilterGroup component
	/// </summary>
	public partial interface IFilterGroupBase : IComponent, IReadOnlyComponent
	{
		/// <summary>
		/// Child collection FilterDefinitionGroupLinks, table DEFGROUPLINK
		/// </summary>
		IFilterDefinitionGroupLinkCollection FilterDefinitionGroupLinks{get;}

		/// <summary>
		/// Child collection FilterGroupRoleLinks, table FILTERGROUPROLELINK
		/// </summary>
		IFilterGroupRoleCollection FilterGroupRoleLinks{get;}

		/// <summary>
		/// Column name: FILTERGROUPKEY, Physical type: 'I'
		/// </summary>
		int FilterGroupKey{get;set;}

		/// <summary>
		/// Column name: FILTERGROUPNAME, Physical type: 'V'
		/// </summary>
		string FilterGroupName{get;set;}
	}

	/// <summary>
	/// Interface for the FilterGroup component
	/// </summary>
	public partial interface IFilterGroup : IFilterGroupBase
	{
	}

	/// <summary>
	/// Interface for the FilterGroupCollection component
	/// </summary>
	public partial interface IFilterGroupCollectionBase : IComponentCollection
	{
		/// <summary>
		/// Column name: FILTERGROUPKEY, Physical type: 'I'
		/// </summary>
		int FilterGroupKey{get;set;}
	}

	/// <summary>
	/// Interface for the FilterGroupCollection component
	/// </summary>
	public partial interface IFilterGroupCollection : IFilterGroupCollectionBase
	{
	}

	/// <summary>
	/// Interface for the FilterGroupRole component
	/// </summary>
	public partial interface IFilterGroupRoleBase : IComponent, IReadOnlyComponent
	{
		/// <summary>
		/// FKReference component for column 'FILTERGROUPKEY', Common ID is FilterGroup
		/// </summary>
		IFilterGroup FilterGroup{get;set;}

		/// <summary>
		/// FKReference component for column 'ROLEKEY', Common ID is AccessRole
		/// </summary>
		IAccessRole Role{get;set;}
	}

	/// <summary>
	/// Interface for the FilterGroupRole component
	/// </summary>
	public partial interface IFilterGroupRole : IFilterGroupRoleBase
	{
	}

	/// <summary>
	/// Interface for the FilterGroupRoleCollection component
	/// </summary>
	public partial interface IFilterGroupRoleCollectionBase : IComponentCollection
	{
		/// <summary>
		/// Column name: FILTERGROUPKEY, Physical type: 'I'
		/// </summary>
		int FilterGroup{get;set;}

		/// <summary>
		/// Column name: ROLEKEY, Physical type: 'I'
		/// </summary>
		int Role{get;set;}
	}

	/// <summary>
	/// Interface for the FilterGroupRoleCollection component
	/// </summary>
	public partial interface IFilterGroupRoleCollection : IFilterGroupRoleCollectionBase
	{
	}
}
