/*
 * Defines the categorization-system entity as a tree of typed value nodes on top of the library's
 * entity base: a string unique name, a 64-bit configuration file id, a selectable flag and an
 * activation state. A validator, a value-node wrapper and two collection types sit alongside it.
 * The constructor builds and registers the four child nodes and attaches a validator. IsDirty
 * folds the base state and each child's flag together, and Clone copies values into a freshly
 * constructed instance. Each abstract Generated class has an otherwise empty concrete subclass in
 * the parent namespace, and the generated code instantiates those concrete types directly.
 */
namespace AlneDex.Mvc.Community.Categories.Models.Generated
{
	using System;
	using System.Xml.Serialization;
	using Fenlalio.CommonLibrary.MvcLib.TreeModel;
	using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
	using Fenlalio.CommonLibrary.MvcLib.Models;
	using Fenlalio.CommonLibrary.MvcBase.Common.Models;
	using AlneDex.Mvc.Community.Categories.Models;

	[Serializable]
	public abstract class CategorizationSystemModelGenerated : MVCEntityModelBase
	{
		/// <summary>
		/// The setter is protected, so outside code changes the value through the node rather than
		/// by swapping the node; in the code here only the constructor assigns it.
		/// </summary>
		public virtual StringValueNode UniqueName
		{
			get { return _uniqueName; }
			protected set { _uniqueName = value; }
		} private StringValueNode _uniqueName;
		
		public virtual Int64ValueNode ConfigurationFileId
		{
			get { return _configurationFileId; }
			protected set { _configurationFileId = value; }
		} private Int64ValueNode _configurationFileId;
		
		public virtual BooleanValueNode Selectable
		{
			get { return _selectable; }
			protected set { _selectable = value; }
		} private BooleanValueNode _selectable;
		
		public virtual BaseStateValueNode ActivationState
		{
			get { return _activationState; }
			protected set { _activationState = value; }
		} private BaseStateValueNode _activationState;
		
		///<summary>
		/// Gets a boolean indicating if any of the child nodes of this node are dirty.<br/>
		/// <br/>
		/// <value><c>true</c> if the node has been modified; otherwise, <c>false</c>.</value>
		///</summary>
		public override bool IsDirty
		{
			get
			{
				// Reads the private fields, not the virtual properties, so a subclass that
				// overrides a property is not consulted here; the fields are non-null because the
				// constructor always assigns them. Evaluation stops at the first dirty node, e.g.
				// a changed Selectable returns true without checking ActivationState.
				return base.IsDirty ||
				_uniqueName.IsDirty ||
				_configurationFileId.IsDirty ||
				_selectable.IsDirty ||
				_activationState.IsDirty;
			}
		}

		/// <summary>
		/// Constructs a CategorizationSystemModel.
		/// </summary>
		public CategorizationSystemModelGenerated()
		{
			// Each node is created and then registered with AddChildNode in this order, after any
			// children the base constructor added, since base constructors run first.
			UniqueName = new StringValueNode();
			this.AddChildNode(UniqueName);
			ConfigurationFileId = new Int64ValueNode();
			this.AddChildNode(ConfigurationFileId);
			Selectable = new BooleanValueNode();
			this.AddChildNode(Selectable);
			ActivationState = new BaseStateValueNode();
			this.AddChildNode(ActivationState);
			
			// The validator is the concrete derived type, so this abstract base depends on the
			// subclass in the parent namespace.
			this.Validator = new CategorizationSystemModelValidator();
		}

		public override object Clone()
		{
			// The parameterless clone keeps the same Id and does not mark the copy new.
			return this.Clone(markAsNew: false);
		}
		
		public virtual CategorizationSystemModel Clone(bool markAsNew)
		{
			// Building through the public constructor gives the copy its own child nodes and
			// validator; the lines below transfer only each node's Value, so the copy shares no
			// node objects with the source.
			CategorizationSystemModel result = new CategorizationSystemModel();
			
			result.UniqueName.Value = this.UniqueName.Value;
			result.ConfigurationFileId.Value = this.ConfigurationFileId.Value;
			result.Selectable.Value = this.Selectable.Value;
			// Id comes from the entity base rather than this class; its value is copied even when
			// markAsNew later replaces it.
			result.Id.Value = this.Id.Value;
			result.ActivationState.Value = this.ActivationState.Value;
			
			if (markAsNew)
			{
				// With markAsNew the copy is flagged new and its Id node is replaced by the one
				// GenerateRandomId returns, so cloning an entity with Id 42 for insertion yields a
				// generated Id in place of 42.
				result.MarkNew();
				result.Id = GenerateRandomId();
			}
			
			return result;
		}
	}

	[Serializable]
	public abstract class CategorizationSystemModelValidatorGenerated : NodeValidator<CategorizationSystemModel>
	{		
		/// <summary>
		/// Accepts every node: no field is checked, so the result is always true.
		/// </summary>
		protected override bool OnValidate(CategorizationSystemModel node)
		{
			bool b = true;
			return b;
		}
	}

	/// <summary>
	/// Wraps one CategorizationSystemModel as a value node; both constructors defer to the entity
	/// value-node base.
	/// </summary>
	[Serializable]
	public abstract class CategorizationSystemModelValueNodeGenerated : MVCEntityModelValueNodeBase<CategorizationSystemModel>
	{
		///<summary>
		/// Constructs the ValueNode used to store a CategorizationSystemModel<br/>
		/// </summary>
		public CategorizationSystemModelValueNodeGenerated()
			: base() {}
		
		///<summary>
		/// Constructs the ValueNode used to store a CategorizationSystemModel<br/>
		///
		/// <param name="value">The CategorizationSystemModel held by this ValueNode.</param>
		/// </summary>
		public CategorizationSystemModelValueNodeGenerated(CategorizationSystemModel value)
			: base(value) {}
		
	}

	/// <summary>
	/// The constructor is protected, so only the concrete collection subclass can be created.
	/// </summary>
	[Serializable]
	public abstract class CategorizationSystemModelCollectionGenerated : NodeBase<CategorizationSystemModel>
	{
		/// <summary>Constructs a CategorizationSystemModelCollection.</summary>
		protected CategorizationSystemModelCollectionGenerated()
		{}
	}

	/// <summary>
	/// Pairs the element value-node type with the entity type through the entity-specific
	/// collection base.
	/// </summary>
	[Serializable]
	public abstract class CategorizationSystemModelValueNodeCollectionValueNodeGenerated : MVCEntityModelValueNodeCollectionBase<CategorizationSystemModelValueNode, CategorizationSystemModel>
	{
		/// <summary>Constructs a CategorizationSystemModelValueNodeCollectionValueNode.</summary>
		protected CategorizationSystemModelValueNodeCollectionValueNodeGenerated()
		{}
	}
}

namespace AlneDex.Mvc.Community.Categories.Models
{
	using System;

	/// <summary>
	/// Concrete type that Clone returns and the generated code constructs; it adds nothing to its
	/// base.
	/// </summary>
	[Serializable]
	public class CategorizationSystemModel : Generated.CategorizationSystemModelGenerated
	{
		public CategorizationSystemModel()
			: base() {}
		
	}
	
	[Serializable]
	public class CategorizationSystemModelValueNode : Generated.CategorizationSystemModelValueNodeGenerated
	{
		public CategorizationSystemModelValueNode()
			: base() {}
			
		public CategorizationSystemModelValueNode(CategorizationSystemModel value)
			: base(value) {}
	}
	
	[Serializable]
	public class CategorizationSystemModelCollection : Generated.CategorizationSystemModelCollectionGenerated
	{
		public CategorizationSystemModelCollection()
			: base() {}
	}

	[Serializable]
	public class CategorizationSystemModelValueNodeCollectionValueNode : Generated.CategorizationSystemModelValueNodeCollectionValueNodeGenerated
	{
		public CategorizationSystemModelValueNodeCollectionValueNode()
			: base() {}
	}
	
	/// <summary>
	/// Instantiated by every CategorizationSystemModel constructor; it keeps the always-true rule
	/// of its base.
	/// </summary>
	[Serializable]
	public class CategorizationSystemModelValidator : Generated.CategorizationSystemModelValidatorGenerated
	{
		public CategorizationSystemModelValidator()
			: base() {}
	}
}
