/*
 * Defines the generated bases for the contract-type item model. The model holds eleven typed value
 * nodes, each created and registered as a child in the constructor and exposed through a virtual
 * property with a protected setter. The model is dirty when the base flag or any node's flag is
 * set. Cloning copies each node's value into a new BaseContractTypeItemModel and can mark the copy
 * new with a fresh random id. A validator base requires Description only when the validation
 * context selects that node and rule, and three thin bases type the value-node and collection
 * wrappers.
 */
using System;


using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;

using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.SOA;

using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.STS;
using Fenlalio.CommonLibrary.MvcLib.TemplateProvider;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

namespace AlneDex.Mvc.Community.SupportData.Models.Generated
{
	/// <summary>
	/// Kept abstract; Clone and the validator both create or check the concrete
	/// BaseContractTypeItemModel, so that derived type is what callers receive.
	/// </summary>
	[Serializable]
	public abstract class BaseContractTypeItemModelGenerated : MVCEntityModelBase, ISupportDataItemModel
	{
		#region Private fields for all value node properties:
		/// <summary>
		/// None of these fields may be null after construction, because IsDirty dereferences every
		/// one without a check.
		/// </summary>
		private StringValueNode _fenlalioId;
		private StringValueNode _baseId;
		private StringValueNode _baseDescription;
		private BooleanValueNode _isFallback;
		private MultiLanguageStringValueNode _description;
		private StringValueNode _externalID;
		private BooleanValueNode _disabled;
		private StringValueNode _mappingID;
		private StringValueNode _uniqueIdentifier;
		private Int64ValueNode _baseContractTypesId;
		private StringValueNode _defaultLanguage;
		#endregion Private fields for all value node properties

		#region Public properties for all value node properties:
		/// <summary>
		/// The protected setter lets a derived type swap the node. IsDirty and Clone then use the
		/// swapped node, since they read this same backing field.
		/// </summary>
		public virtual StringValueNode FenlalioId
		{
			get
			{
				return _fenlalioId;
			}
			protected set
			{
				_fenlalioId = value;
			}
		}

		public virtual StringValueNode BaseId
		{
			get
			{
				return _baseId;
			}
			protected set
			{
				_baseId = value;
			}
		}

		public virtual StringValueNode BaseDescription
		{
			get
			{
				return _baseDescription;
			}
			protected set
			{
				_baseDescription = value;
			}
		}

		public virtual BooleanValueNode IsFallback
		{
			get
			{
				return _isFallback;
			}
			protected set
			{
				_isFallback = value;
			}
		}

		/// <summary>
		/// Unlike the other strings, this node holds text per language, and it is the only node the
		/// generated validator checks.
		/// </summary>
		public virtual MultiLanguageStringValueNode Description
		{
			get
			{
				return _description;
			}
			protected set
			{
				_description = value;
			}
		}

		public virtual StringValueNode ExternalID
		{
			get
			{
				return _externalID;
			}
			protected set
			{
				_externalID = value;
			}
		}

		public virtual BooleanValueNode Disabled
		{
			get
			{
				return _disabled;
			}
			protected set
			{
				_disabled = value;
			}
		}

		public virtual StringValueNode MappingID
		{
			get
			{
				return _mappingID;
			}
			protected set
			{
				_mappingID = value;
			}
		}

		public virtual StringValueNode UniqueIdentifier
		{
			get
			{
				return _uniqueIdentifier;
			}
			protected set
			{
				_uniqueIdentifier = value;
			}
		}

		public virtual Int64ValueNode BaseContractTypesId
		{
			get
			{
				return _baseContractTypesId;
			}
			protected set
			{
				_baseContractTypesId = value;
			}
		}

		public virtual StringValueNode DefaultLanguage
		{
			get
			{
				return _defaultLanguage;
			}
			protected set
			{
				_defaultLanguage = value;
			}
		}
		#endregion Public properties for all value node properties
		#region DirtyFlag implementation:
		/// <summary>
		/// Short-circuits on the first flag that is set, so a change to any one node, or to the
		/// base, marks the whole model dirty.
		/// </summary>
		public override bool IsDirty
		{
			get
			{
				 return base.IsDirty || _fenlalioId.IsDirty || _baseId.IsDirty || _baseDescription.IsDirty || _isFallback.IsDirty || _description.IsDirty || _externalID.IsDirty || _disabled.IsDirty || _mappingID.IsDirty || _uniqueIdentifier.IsDirty || _baseContractTypesId.IsDirty || _defaultLanguage.IsDirty;
			}
		}
		#endregion DirtyFlag implementation

		/// <summary>
		/// Each node is passed to AddChildNode right after it is created and assigned, so the child
		/// registered is the instance its property returns.
		/// </summary>
		public BaseContractTypeItemModelGenerated()
		{
			this.FenlalioId = new StringValueNode();
			this.AddChildNode(this.FenlalioId);
			this.BaseId = new StringValueNode();
			this.AddChildNode(this.BaseId);
			this.BaseDescription = new StringValueNode();
			this.AddChildNode(this.BaseDescription);
			this.IsFallback = new BooleanValueNode();
			this.AddChildNode(this.IsFallback);
			this.Description = new MultiLanguageStringValueNode();
			this.AddChildNode(this.Description);
			this.ExternalID = new StringValueNode();
			this.AddChildNode(this.ExternalID);
			this.Disabled = new BooleanValueNode();
			this.AddChildNode(this.Disabled);
			this.MappingID = new StringValueNode();
			this.AddChildNode(this.MappingID);
			this.UniqueIdentifier = new StringValueNode();
			this.AddChildNode(this.UniqueIdentifier);
			this.BaseContractTypesId = new Int64ValueNode();
			this.AddChildNode(this.BaseContractTypesId);
			this.DefaultLanguage = new StringValueNode();
			this.AddChildNode(this.DefaultLanguage);

			// Set up a validator for this node
			this.Validator = new BaseContractTypeItemModelValidator();
		}

		#region Clone methods:
		public override object Clone()
		{
			return Clone(false);
		}

		/// <summary>
		/// Copies the Value of each node, Id included, into a new model, so a clone not marked new
		/// has the same identity as its source.
		/// </summary>
		public virtual BaseContractTypeItemModel Clone(bool markAsNew)
		{
			BaseContractTypeItemModel t = new BaseContractTypeItemModel();
			t.FenlalioId.Value = this.FenlalioId.Value;
			t.BaseId.Value = this.BaseId.Value;
			t.BaseDescription.Value = this.BaseDescription.Value;
			t.IsFallback.Value = this.IsFallback.Value;
			t.Id.Value = this.Id.Value;
			t.Description.Value = this.Description.Value;
			t.ExternalID.Value = this.ExternalID.Value;
			t.Disabled.Value = this.Disabled.Value;
			t.MappingID.Value = this.MappingID.Value;
			t.UniqueIdentifier.Value = this.UniqueIdentifier.Value;
			t.BaseContractTypesId.Value = this.BaseContractTypesId.Value;
			t.DefaultLanguage.Value = this.DefaultLanguage.Value;

			// For a new copy the copied Id is discarded. After MarkNew, the whole Id property, not
			// just its Value, is replaced by a node from GenerateRandomId.
			if (markAsNew)
            {
				t.MarkNew();
				t.Id = MVCEntityModelBase.GenerateRandomId();
			}
			return t;
		}

		/// <summary>
		/// Goes through the parameterless Clone, which is Clone(false), so the interface copy keeps
		/// the source Id.
		/// </summary>
		ISupportDataItemModel ISupportDataItemModel.Clone()
		{
			return (ISupportDataItemModel)this.Clone();
		}

		ISupportDataItemModel ISupportDataItemModel.Clone(bool markAsNew)
		{
			return this.Clone(markAsNew);
		}
		#endregion Clone methods

	}

	[Serializable]
	public abstract class BaseContractTypeItemModelValidatorGenerated: NodeValidator<BaseContractTypeItemModel>
	{
		/// <summary>
		/// Returns true when the rule is skipped or Description has a value. On failure it records
		/// a Required message on the Description node rather than throwing.
		/// </summary>
		protected override bool OnValidate(BaseContractTypeItemModel node)
		{
			var result = true;
			// Both checks must pass: the node must be selected for validation and the
			// requiredDescription rule must apply to it.
			if(NodeValidationContext.ShouldValidateNode(node.Description) && NodeValidationContext.ShouldValidateNodeRule(node.Description, "requiredDescription"))
			{
				if(!node.Description.HasValue)
				{
					result = false;
					ValidationHelper.AddValidationErrorMessage(node.Description, Fenlalio.CommonLibrary.MvcBase.Helpers.ValidationMessagesTypeEnum.Required, "Fix this node.Description" , null, null, null, null, null);
				}
			}
			return result;
		}
	}

	/// <summary>
	/// Wraps one model as a value node; both constructors only forward to the generic base.
	/// </summary>
	[Serializable]
	public abstract class BaseContractTypeItemModelValueNodeGenerated : MVCEntityModelValueNodeBase<BaseContractTypeItemModel>
	{
		public BaseContractTypeItemModelValueNodeGenerated() : base()
		{
		}

		public BaseContractTypeItemModelValueNodeGenerated(BaseContractTypeItemModel value) : base(value)
		{
		}
	}

	[Serializable]
	public abstract class BaseContractTypeItemModelCollectionGenerated : NodeBase<BaseContractTypeItemModel>
	{
		/// <summary>
		/// The protected constructor means only derived collections can be created.
		/// </summary>
		protected BaseContractTypeItemModelCollectionGenerated()
		{
		}
	}

	[Serializable]
	public abstract class BaseContractTypeItemModelValueNodeCollectionValueNodeGenerated : MVCEntityModelValueNodeCollectionBase<BaseContractTypeItemModelValueNode, BaseContractTypeItemModel>
	{
		protected BaseContractTypeItemModelValueNodeCollectionValueNodeGenerated()
		{
		}
	}

}
