/*
 * Holds one row of the active-categorization-systems query, carrying only a unique name as a
 * string value node. It sits on the library's plain model base rather than the entity base, so it
 * has no Id handling and no Clone override. The constructor creates and registers the name node
 * and attaches a validator, and IsDirty reports the base flag or the name node's flag. Around it
 * sit a validator, a value-node wrapper and two collection types, each an abstract Generated class
 * with an empty concrete subclass in the parent namespace.
 */
namespace AlneDex.Mvc.Community.Categories.Models.Generated
{
	using System;
	using System.Xml.Serialization;
	using Fenlalio.CommonLibrary.MvcLib.TreeModel;
	using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
	using Fenlalio.CommonLibrary.MvcLib.Models;
	using AlneDex.Mvc.Community.Categories.Models;

	[Serializable]
	public abstract class GetActiveCategorizationSystemsQueryResultSetModelGenerated : MVCModelBase
	{
		/// <summary>
		/// The protected setter keeps the node itself fixed from outside; callers change the name
		/// through the node's Value, as the entity models' Clone does.
		/// </summary>
		public virtual StringValueNode UniqueName
		{
			get { return _uniqueName; }
			protected set { _uniqueName = value; }
		} private StringValueNode _uniqueName;
		
		///<summary>
		/// Gets a boolean indicating if any of the child nodes of this node are dirty.<br/>
		/// <br/>
		/// <value><c>true</c> if the node has been modified; otherwise, <c>false</c>.</value>
		///</summary>
		public override bool IsDirty
		{
			get
			{
				// Reads the backing field, which the constructor always sets, so a subclass
				// override of UniqueName does not affect this result.
				return base.IsDirty ||
				_uniqueName.IsDirty;
			}
		}

		/// <summary>
		/// Constructs a GetActiveCategorizationSystemsQueryResultSetModel.
		/// </summary>
		public GetActiveCategorizationSystemsQueryResultSetModelGenerated()
		{
			// Registered as a child after any nodes the base constructor added.
			UniqueName = new StringValueNode();
			this.AddChildNode(UniqueName);
			
			// Always the concrete validator subclass, created once per model instance.
			this.Validator = new GetActiveCategorizationSystemsQueryResultSetModelValidator();
		}
	}

	[Serializable]
	public abstract class GetActiveCategorizationSystemsQueryResultSetModelValidatorGenerated : NodeValidator<GetActiveCategorizationSystemsQueryResultSetModel>
	{		
		/// <summary>
		/// Always true: the unique name is not checked, so an empty name passes.
		/// </summary>
		protected override bool OnValidate(GetActiveCategorizationSystemsQueryResultSetModel node)
		{
			bool b = true;
			return b;
		}
	}

	/// <summary>
	/// Uses the non-entity value-node base, matching the model's non-entity base.
	/// </summary>
	[Serializable]
	public abstract class GetActiveCategorizationSystemsQueryResultSetModelValueNodeGenerated : MVCModelValueNodeBase<GetActiveCategorizationSystemsQueryResultSetModel>
	{
		///<summary>
		/// Constructs the ValueNode used to store a GetActiveCategorizationSystemsQueryResultSetModel<br/>
		/// </summary>
		public GetActiveCategorizationSystemsQueryResultSetModelValueNodeGenerated()
			: base() {}
		
		///<summary>
		/// Constructs the ValueNode used to store a GetActiveCategorizationSystemsQueryResultSetModel<br/>
		///
		/// <param name="value">The GetActiveCategorizationSystemsQueryResultSetModel held by this ValueNode.</param>
		/// </summary>
		public GetActiveCategorizationSystemsQueryResultSetModelValueNodeGenerated(GetActiveCategorizationSystemsQueryResultSetModel value)
			: base(value) {}
		
	}

	/// <summary>
	/// The constructor is protected, so the concrete collection subclass is the one that gets
	/// instantiated.
	/// </summary>
	[Serializable]
	public abstract class GetActiveCategorizationSystemsQueryResultSetModelCollectionGenerated : NodeBase<GetActiveCategorizationSystemsQueryResultSetModel>
	{
		/// <summary>Constructs a GetActiveCategorizationSystemsQueryResultSetModelCollection.</summary>
		protected GetActiveCategorizationSystemsQueryResultSetModelCollectionGenerated()
		{}
	}

	/// <summary>
	/// The element type is the concrete value node and the payload type is the result model, on the
	/// non-entity collection base.
	/// </summary>
	[Serializable]
	public abstract class GetActiveCategorizationSystemsQueryResultSetModelValueNodeCollectionValueNodeGenerated : MVCModelValueNodeCollectionBase<GetActiveCategorizationSystemsQueryResultSetModelValueNode, GetActiveCategorizationSystemsQueryResultSetModel>
	{
		/// <summary>Constructs a GetActiveCategorizationSystemsQueryResultSetModelValueNodeCollectionValueNode.</summary>
		protected GetActiveCategorizationSystemsQueryResultSetModelValueNodeCollectionValueNodeGenerated()
		{}
	}
}

namespace AlneDex.Mvc.Community.Categories.Models
{
	using System;

	/// <summary>
	/// Concrete type named by the validator and value-node generics; adds no members.
	/// </summary>
	[Serializable]
	public class GetActiveCategorizationSystemsQueryResultSetModel : Generated.GetActiveCategorizationSystemsQueryResultSetModelGenerated
	{
		public GetActiveCategorizationSystemsQueryResultSetModel()
			: base() {}
		
	}
	
	[Serializable]
	public class GetActiveCategorizationSystemsQueryResultSetModelValueNode : Generated.GetActiveCategorizationSystemsQueryResultSetModelValueNodeGenerated
	{
		public GetActiveCategorizationSystemsQueryResultSetModelValueNode()
			: base() {}
			
		/// <summary>
		/// Passes the result model unchanged to the Generated base.
		/// </summary>
		public GetActiveCategorizationSystemsQueryResultSetModelValueNode(GetActiveCategorizationSystemsQueryResultSetModel value)
			: base(value) {}
	}
	
	[Serializable]
	public class GetActiveCategorizationSystemsQueryResultSetModelCollection : Generated.GetActiveCategorizationSystemsQueryResultSetModelCollectionGenerated
	{
		public GetActiveCategorizationSystemsQueryResultSetModelCollection()
			: base() {}
	}

	[Serializable]
	public class GetActiveCategorizationSystemsQueryResultSetModelValueNodeCollectionValueNode : Generated.GetActiveCategorizationSystemsQueryResultSetModelValueNodeCollectionValueNodeGenerated
	{
		public GetActiveCategorizationSystemsQueryResultSetModelValueNodeCollectionValueNode()
			: base() {}
	}
	
	/// <summary>
	/// Constructed by the model's constructor; keeps the accept-all rule.
	/// </summary>
	[Serializable]
	public class GetActiveCategorizationSystemsQueryResultSetModelValidator : Generated.GetActiveCategorizationSystemsQueryResultSetModelValidatorGenerated
	{
		public GetActiveCategorizationSystemsQueryResultSetModelValidator()
			: base() {}
	}
}
