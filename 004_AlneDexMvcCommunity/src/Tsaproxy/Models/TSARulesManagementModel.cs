/*
 * Concrete rules-management model types. Each is a thin subclass of a generated base, and its
 * constructors only forward to that base, so all state and behavior live in the generated classes.
 */
namespace AlneDex.Mvc.Community.Tsaproxy.Models {
    using System;
    using AlneDex.Mvc.Community.Tsaproxy.Models.Generated;
	
	[Serializable]
	public class TSARulesManagementModel : TSARulesManagementModelGenerated 
	{ 
		/// <summary>
		/// Both nullable arguments go to the base unchanged, and null is accepted here without any
		/// check.
		/// </summary>
		public TSARulesManagementModel(TSARulesManagementInitActionEnum? initAction, TSARulesManagementPerspectiveEnum? initPerspective) : base(initAction, initPerspective) {}
    }
	
	[Serializable]	
	public class TSARulesManagementModelValueNode : TSARulesManagementModelValueNodeGenerated
	{
		public TSARulesManagementModelValueNode() : base() {}
		/// <summary>
		/// Passes the given model to the base constructor, which holds it as this node's value.
		/// </summary>
		public TSARulesManagementModelValueNode(TSARulesManagementModel value) : base(value) { }
	}
	
	[Serializable]
	public class TSARulesManagementModelCollection : TSARulesManagementModelCollectionGenerated
	{
		public TSARulesManagementModelCollection() : base() {}
	}
	
	/// <summary>
	/// Adds only a public parameterless constructor on top of the abstract generated
	/// collection-node class.
	/// </summary>
	[Serializable]
	public class TSARulesManagementModelValueNodeCollectionValueNode : TSARulesManagementModelValueNodeCollectionValueNodeGenerated
	{
		public TSARulesManagementModelValueNodeCollectionValueNode() : base() {}
	}
	
	[Serializable]
	public class TSARulesManagementModelValidator : TSARulesManagementModelValidatorGenerated
	{
		public TSARulesManagementModelValidator() : base() {}
	}
}
