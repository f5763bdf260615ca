/*
 * Declares the node wrappers around the by-unique-name query result model: a value node that holds
 * one result, a collection node typed on the result, and a collection of those value nodes. Each
 * is an abstract class in the Generated namespace paired with an empty concrete subclass in the
 * parent namespace. The concrete classes only forward their constructors, and the abstract bases
 * carry the inheritance from the library tree-model types. The result model and its validator
 * follow the same pattern, deriving from Generated bases of matching names.
 */
namespace AlneDex.Mvc.Community.Categories.Models.Generated
{
	using System;
	using System.Xml.Serialization;
	using Fenlalio.CommonLibrary.MvcLib.TreeModel;
	using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
	using Fenlalio.CommonLibrary.MvcLib.Models;
	using AlneDex.Mvc.Community.Categories.Models;

	/// <summary>
	/// Both constructors pass straight to the library base; the value form hands the base the
	/// result model this node wraps.
	/// </summary>
	[Serializable]
	public abstract class CategorizationSystemByUniqueNameQueryResultSetModelValueNodeGenerated : MVCModelValueNodeBase<CategorizationSystemByUniqueNameQueryResultSetModel>
	{
		///<summary>
		/// Constructs the ValueNode used to store a CategorizationSystemByUniqueNameQueryResultSetModel<br/>
		/// </summary>
		public CategorizationSystemByUniqueNameQueryResultSetModelValueNodeGenerated()
			: base() {}
		
		///<summary>
		/// Constructs the ValueNode used to store a CategorizationSystemByUniqueNameQueryResultSetModel<br/>
		///
		/// <param name="value">The CategorizationSystemByUniqueNameQueryResultSetModel held by this ValueNode.</param>
		/// </summary>
		public CategorizationSystemByUniqueNameQueryResultSetModelValueNodeGenerated(CategorizationSystemByUniqueNameQueryResultSetModel value)
			: base(value) {}
		
	}

	/// <summary>
	/// Typed on the result model through NodeBase; the constructor is protected, so only the
	/// concrete collection subclass can be created.
	/// </summary>
	[Serializable]
	public abstract class CategorizationSystemByUniqueNameQueryResultSetModelCollectionGenerated : NodeBase<CategorizationSystemByUniqueNameQueryResultSetModel>
	{
		/// <summary>Constructs a CategorizationSystemByUniqueNameQueryResultSetModelCollection.</summary>
		protected CategorizationSystemByUniqueNameQueryResultSetModelCollectionGenerated()
		{}
	}

	/// <summary>
	/// The two type arguments pair the element value-node type with the result model it wraps.
	/// </summary>
	[Serializable]
	public abstract class CategorizationSystemByUniqueNameQueryResultSetModelValueNodeCollectionValueNodeGenerated : MVCModelValueNodeCollectionBase<CategorizationSystemByUniqueNameQueryResultSetModelValueNode, CategorizationSystemByUniqueNameQueryResultSetModel>
	{
		/// <summary>Constructs a CategorizationSystemByUniqueNameQueryResultSetModelValueNodeCollectionValueNode.</summary>
		protected CategorizationSystemByUniqueNameQueryResultSetModelValueNodeCollectionValueNodeGenerated()
		{}
	}
}

namespace AlneDex.Mvc.Community.Categories.Models
{
	using System;

	/// <summary>
	/// Adds no members; it is the concrete, constructible type that the Generated classes name in
	/// their generics.
	/// </summary>
	[Serializable]
	public class CategorizationSystemByUniqueNameQueryResultSetModel : Generated.CategorizationSystemByUniqueNameQueryResultSetModelGenerated
	{
		public CategorizationSystemByUniqueNameQueryResultSetModel()
			: base() {}
		
	}
	
	[Serializable]
	public class CategorizationSystemByUniqueNameQueryResultSetModelValueNode : Generated.CategorizationSystemByUniqueNameQueryResultSetModelValueNodeGenerated
	{
		public CategorizationSystemByUniqueNameQueryResultSetModelValueNode()
			: base() {}
			
		/// <summary>
		/// Forwards the wrapped model unchanged to the Generated base.
		/// </summary>
		public CategorizationSystemByUniqueNameQueryResultSetModelValueNode(CategorizationSystemByUniqueNameQueryResultSetModel value)
			: base(value) {}
	}
	
	[Serializable]
	public class CategorizationSystemByUniqueNameQueryResultSetModelCollection : Generated.CategorizationSystemByUniqueNameQueryResultSetModelCollectionGenerated
	{
		public CategorizationSystemByUniqueNameQueryResultSetModelCollection()
			: base() {}
	}

	[Serializable]
	public class CategorizationSystemByUniqueNameQueryResultSetModelValueNodeCollectionValueNode : Generated.CategorizationSystemByUniqueNameQueryResultSetModelValueNodeCollectionValueNodeGenerated
	{
		public CategorizationSystemByUniqueNameQueryResultSetModelValueNodeCollectionValueNode()
			: base() {}
	}
	
	/// <summary>
	/// Concrete validator type with no rules beyond what its Generated base supplies.
	/// </summary>
	[Serializable]
	public class CategorizationSystemByUniqueNameQueryResultSetModelValidator : Generated.CategorizationSystemByUniqueNameQueryResultSetModelValidatorGenerated
	{
		public CategorizationSystemByUniqueNameQueryResultSetModelValidator()
			: base() {}
	}
}
