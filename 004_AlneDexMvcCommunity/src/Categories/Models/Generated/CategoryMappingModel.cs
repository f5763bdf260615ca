/*
 * Models a mapping from one category to another as an entity on the library's entity base. It has
 * six string value nodes: a code, version and norm for the source side, and the same three for the
 * target side. The constructor creates and registers the six nodes and attaches a validator.
 * IsDirty combines the base flag with each node's flag, and Clone copies the node values into a
 * new instance, optionally marking it new with a fresh Id. The validator, value-node wrapper and
 * collection types follow the same pattern of an abstract Generated base with an empty concrete
 * subclass in the parent namespace.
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
	public abstract class CategoryMappingModelGenerated : MVCEntityModelBase
	{
		/// <summary>
		/// All six properties follow one pattern: a public getter, a protected setter, and a
		/// private backing field that the constructor fills with a new node.
		/// </summary>
		public virtual StringValueNode FromCode
		{
			get { return _fromCode; }
			protected set { _fromCode = value; }
		} private StringValueNode _fromCode;
		
		public virtual StringValueNode FromVersion
		{
			get { return _fromVersion; }
			protected set { _fromVersion = value; }
		} private StringValueNode _fromVersion;
		
		public virtual StringValueNode FromNorm
		{
			get { return _fromNorm; }
			protected set { _fromNorm = value; }
		} private StringValueNode _fromNorm;
		
		public virtual StringValueNode ToCode
		{
			get { return _toCode; }
			protected set { _toCode = value; }
		} private StringValueNode _toCode;
		
		public virtual StringValueNode ToVersion
		{
			get { return _toVersion; }
			protected set { _toVersion = value; }
		} private StringValueNode _toVersion;
		
		public virtual StringValueNode ToNorm
		{
			get { return _toNorm; }
			protected set { _toNorm = value; }
		} private StringValueNode _toNorm;
		
		///<summary>
		/// Gets a boolean indicating if any of the child nodes of this node are dirty.<br/>
		/// <br/>
		/// <value><c>true</c> if the node has been modified; otherwise, <c>false</c>.</value>
		///</summary>
		public override bool IsDirty
		{
			get
			{
				// Short-circuits in field order from FromCode to ToNorm. It uses the backing
				// fields directly, so it relies on the constructor having set all six and ignores
				// property overrides in subclasses.
				return base.IsDirty ||
				_fromCode.IsDirty ||
				_fromVersion.IsDirty ||
				_fromNorm.IsDirty ||
				_toCode.IsDirty ||
				_toVersion.IsDirty ||
				_toNorm.IsDirty;
			}
		}

		/// <summary>
		/// Constructs a CategoryMappingModel.
		/// </summary>
		public CategoryMappingModelGenerated()
		{
			// Source-side nodes are registered first, then target-side nodes, after any children
			// the base constructor added.
			FromCode = new StringValueNode();
			this.AddChildNode(FromCode);
			FromVersion = new StringValueNode();
			this.AddChildNode(FromVersion);
			FromNorm = new StringValueNode();
			this.AddChildNode(FromNorm);
			ToCode = new StringValueNode();
			this.AddChildNode(ToCode);
			ToVersion = new StringValueNode();
			this.AddChildNode(ToVersion);
			ToNorm = new StringValueNode();
			this.AddChildNode(ToNorm);
			
			// Set after the child nodes exist, and always to the concrete
			// CategoryMappingModelValidator.
			this.Validator = new CategoryMappingModelValidator();
		}

		public override object Clone()
		{
			// Returns a plain copy with the same Id, typed as object to satisfy the override.
			return this.Clone(markAsNew: false);
		}
		
		public virtual CategoryMappingModel Clone(bool markAsNew)
		{
			// The new instance already has its own six nodes from the constructor, so only values
			// are transferred below and no node object is shared with the source.
			CategoryMappingModel result = new CategoryMappingModel();
			
			result.FromCode.Value = this.FromCode.Value;
			result.FromVersion.Value = this.FromVersion.Value;
			result.FromNorm.Value = this.FromNorm.Value;
			result.ToCode.Value = this.ToCode.Value;
			result.ToVersion.Value = this.ToVersion.Value;
			result.ToNorm.Value = this.ToNorm.Value;
			// Copied last; with markAsNew this value is discarded when the Id node is replaced.
			result.Id.Value = this.Id.Value;
			
			if (markAsNew)
			{
				// MarkNew runs before Id is replaced, and the replacement is a whole node from
				// GenerateRandomId, not a new Value on the copied one. Cloning a mapping with Id 7
				// and markAsNew true gives the same six strings with a generated Id in place of 7.
				result.MarkNew();
				result.Id = GenerateRandomId();
			}
			
			return result;
		}
	}

	[Serializable]
	public abstract class CategoryMappingModelValidatorGenerated : NodeValidator<CategoryMappingModel>
	{		
		/// <summary>
		/// No rules: the mapping passes validation whatever its strings hold, empty or null
		/// included.
		/// </summary>
		protected override bool OnValidate(CategoryMappingModel node)
		{
			bool b = true;
			return b;
		}
	}

	/// <summary>
	/// Holds a single CategoryMappingModel; the value constructor passes the model to the entity
	/// value-node base.
	/// </summary>
	[Serializable]
	public abstract class CategoryMappingModelValueNodeGenerated : MVCEntityModelValueNodeBase<CategoryMappingModel>
	{
		///<summary>
		/// Constructs the ValueNode used to store a CategoryMappingModel<br/>
		/// </summary>
		public CategoryMappingModelValueNodeGenerated()
			: base() {}
		
		///<summary>
		/// Constructs the ValueNode used to store a CategoryMappingModel<br/>
		///
		/// <param name="value">The CategoryMappingModel held by this ValueNode.</param>
		/// </summary>
		public CategoryMappingModelValueNodeGenerated(CategoryMappingModel value)
			: base(value) {}
		
	}

	/// <summary>
	/// Collection node typed on the mapping model; the constructor is protected, so only the
	/// subclass is constructed.
	/// </summary>
	[Serializable]
	public abstract class CategoryMappingModelCollectionGenerated : NodeBase<CategoryMappingModel>
	{
		/// <summary>Constructs a CategoryMappingModelCollection.</summary>
		protected CategoryMappingModelCollectionGenerated()
		{}
	}

	/// <summary>
	/// Binds CategoryMappingModelValueNode as the element wrapper for CategoryMappingModel in the
	/// entity collection base.
	/// </summary>
	[Serializable]
	public abstract class CategoryMappingModelValueNodeCollectionValueNodeGenerated : MVCEntityModelValueNodeCollectionBase<CategoryMappingModelValueNode, CategoryMappingModel>
	{
		/// <summary>Constructs a CategoryMappingModelValueNodeCollectionValueNode.</summary>
		protected CategoryMappingModelValueNodeCollectionValueNodeGenerated()
		{}
	}
}

namespace AlneDex.Mvc.Community.Categories.Models
{
	using System;

	/// <summary>
	/// Concrete model that the validator type and Clone are declared against; it only forwards the
	/// constructor.
	/// </summary>
	[Serializable]
	public class CategoryMappingModel : Generated.CategoryMappingModelGenerated
	{
		public CategoryMappingModel()
			: base() {}
		
	}
	
	[Serializable]
	public class CategoryMappingModelValueNode : Generated.CategoryMappingModelValueNodeGenerated
	{
		public CategoryMappingModelValueNode()
			: base() {}
			
		public CategoryMappingModelValueNode(CategoryMappingModel value)
			: base(value) {}
	}
	
	[Serializable]
	public class CategoryMappingModelCollection : Generated.CategoryMappingModelCollectionGenerated
	{
		public CategoryMappingModelCollection()
			: base() {}
	}

	[Serializable]
	public class CategoryMappingModelValueNodeCollectionValueNode : Generated.CategoryMappingModelValueNodeCollectionValueNodeGenerated
	{
		public CategoryMappingModelValueNodeCollectionValueNode()
			: base() {}
	}
	
	/// <summary>
	/// Created by each mapping model's constructor; inherits the always-true check.
	/// </summary>
	[Serializable]
	public class CategoryMappingModelValidator : Generated.CategoryMappingModelValidatorGenerated
	{
		public CategoryMappingModelValidator()
			: base() {}
	}
}
