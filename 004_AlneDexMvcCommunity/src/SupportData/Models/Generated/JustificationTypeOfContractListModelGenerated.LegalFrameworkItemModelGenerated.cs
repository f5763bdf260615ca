/*
 * Defines the abstract model for a legal framework item as a tree of value nodes, plus thin
 * abstract bases for its validator, value-node wrapper and collections. The constructor creates
 * one node per field, registers each as a child and attaches the validator. Clone builds a
 * concrete LegalFrameworkItemModel by copying each node's Value, and can turn the copy into a new
 * entity with a fresh random Id. IsDirty combines the base flag with every field node's flag. The
 * validator rejects a missing Description when the validation context asks for that rule.
 */
#region Using Directives

using System;
using System.Web;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Models;
using AlneDex.Mvc.Community.SupportData.Models;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

#endregion

namespace AlneDex.Mvc.Community.SupportData.Models.Generated
{
	/// <summary>
	/// Model class for entity LegalFrameworkItem
	/// </summary>
	[Serializable]
	public abstract class LegalFrameworkItemModelGenerated : MVCEntityModelBase, ISupportDataItemModel, IDefaultLanguageValueNode
	{
			/// <summary>
			/// Both interface Clone members route to the public Clone(bool), so the copying logic
			/// lives in one place; the cast is needed because the parameterless override returns
			/// object.
			/// </summary>
			ISupportDataItemModel ISupportDataItemModel.Clone()
			{
				return (ISupportDataItemModel)Clone();
			}

			ISupportDataItemModel ISupportDataItemModel.Clone(bool markAsNew)
			{
					return Clone(markAsNew);
			}

		#region Properties

		/// <summary>
		/// Setters on these node properties are protected because the constructor registers each
		/// node instance as a child, so callers should change content through the node's Value
		/// rather than swap the node.
		/// </summary>
		private MultiLanguageStringValueNode _name;

		public virtual MultiLanguageStringValueNode Name
		{
			 get { return _name; }
			 protected set { _name = value; }
		}

		private StringValueNode _countryCode;

		public virtual StringValueNode CountryCode
		{
			 get { return _countryCode; }
			 protected set { _countryCode = value; }
		}

		private StringValueNode _countryVersion;

		public virtual StringValueNode CountryVersion
		{
			 get { return _countryVersion; }
			 protected set { _countryVersion = value; }
		}

		private StringValueNode _countryNorm;

		public virtual StringValueNode CountryNorm
		{
			 get { return _countryNorm; }
			 protected set { _countryNorm = value; }
		}

		private MultiLanguageStringValueNode _description;

		public virtual MultiLanguageStringValueNode Description
		{
			 get { return _description; }
			 protected set { _description = value; }
		}

		private StringValueNode _externalID;

		public virtual StringValueNode ExternalID
		{
			 get { return _externalID; }
			 protected set { _externalID = value; }
		}

		private BooleanValueNode _disabled;

		public virtual BooleanValueNode Disabled
		{
			 get { return _disabled; }
			 protected set { _disabled = value; }
		}

		private StringValueNode _mappingID;

		public virtual StringValueNode MappingID
		{
			 get { return _mappingID; }
			 protected set { _mappingID = value; }
		}

		private StringValueNode _uniqueIdentifier;

		public virtual StringValueNode UniqueIdentifier
		{
			 get { return _uniqueIdentifier; }
			 protected set { _uniqueIdentifier = value; }
		}

		private Int64ValueNode _legalFrameworksId;

		public virtual Int64ValueNode LegalFrameworksId
		{
			 get { return _legalFrameworksId; }
			 protected set { _legalFrameworksId = value; }
		}

		private StringValueNode _defaultLanguage;

		public virtual StringValueNode DefaultLanguage
		{
			 get { return _defaultLanguage; }
			 protected set { _defaultLanguage = value; }
		}

		#endregion

		/// <summary>
		/// Each field node must exist before use, because IsDirty and Clone dereference every one
		/// of them without null checks; Id is not created here and comes from the base class.
		/// </summary>
		public LegalFrameworkItemModelGenerated() : base()
		{

			this.Name = new MultiLanguageStringValueNode();
			this.AddChildNode(this.Name);

			this.CountryCode = new StringValueNode();
			this.AddChildNode(this.CountryCode);

			this.CountryVersion = new StringValueNode();
			this.AddChildNode(this.CountryVersion);

			this.CountryNorm = new StringValueNode();
			this.AddChildNode(this.CountryNorm);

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

			this.LegalFrameworksId = new Int64ValueNode();
			this.AddChildNode(this.LegalFrameworksId);

			this.DefaultLanguage = new StringValueNode();
			this.AddChildNode(this.DefaultLanguage);


			// The validator is attached only after all nodes exist, since OnValidate reads
			// node.Description.
			Validator = new LegalFrameworkItemModelValidator();
		}

		#region Custom Functions

		public virtual LegalFrameworkItemModel Clone(bool markAsNew)
		{
			// The copy is always a concrete LegalFrameworkItemModel, whatever the runtime type of
			// this instance, and its own constructor supplies fresh nodes to receive the values.
			LegalFrameworkItemModel clone = new LegalFrameworkItemModel();

				clone.Name.Value = this.Name.Value;

				// The Id is copied along with the data, so a plain clone (markAsNew false) points
				// to the same entity as the source.
				clone.Id.Value = this.Id.Value;

				clone.CountryCode.Value = this.CountryCode.Value;

				clone.CountryVersion.Value = this.CountryVersion.Value;

				clone.CountryNorm.Value = this.CountryNorm.Value;

				clone.Description.Value = this.Description.Value;

				clone.ExternalID.Value = this.ExternalID.Value;

				clone.Disabled.Value = this.Disabled.Value;

				clone.MappingID.Value = this.MappingID.Value;

				clone.UniqueIdentifier.Value = this.UniqueIdentifier.Value;

				clone.LegalFrameworksId.Value = this.LegalFrameworksId.Value;

				clone.DefaultLanguage.Value = this.DefaultLanguage.Value;


			// With markAsNew true, the copied Id is overwritten. For example, a source with Id 42
			// yields a clone marked new whose Id node is replaced by GenerateRandomId, while every
			// other field keeps the copied value.
			if (markAsNew)
			{
				clone.MarkNew();
				clone.Id = GenerateRandomId();
			}

			return clone;
		}

		/// <summary>
		/// Indicates if node is dirty.
		/// </summary>
		public override bool IsDirty
		{
			get
			{
				// This short-circuits on the first dirty node, so editing any single field, such
				// as Disabled, makes the whole model report dirty.
				return base.IsDirty 
						|| this.Name.IsDirty
						|| this.CountryCode.IsDirty
						|| this.CountryVersion.IsDirty
						|| this.CountryNorm.IsDirty
						|| this.Description.IsDirty
						|| this.ExternalID.IsDirty
						|| this.Disabled.IsDirty
						|| this.MappingID.IsDirty
						|| this.UniqueIdentifier.IsDirty
						|| this.LegalFrameworksId.IsDirty
						|| this.DefaultLanguage.IsDirty;
			}
		}

		/// <summary>
		/// Gets a clone of the object.
		/// </summary>
		/// <returns>Clone object.</returns>
		public override object Clone()
		{
			// A parameterless clone keeps the original Id and does not mark the copy as new.
			return Clone(false);
		}

		#endregion





	}


	/// <summary>
	/// Validator class for entity LegalFrameworkItemModel
	/// </summary>
	[Serializable]
	public abstract class LegalFrameworkItemModelValidatorGenerated : NodeValidator<LegalFrameworkItemModel>
	{
		/// <summary>
		/// The Description check runs only when the context enables both the node and the
		/// "requiredDescription" rule. An empty Description then attaches a Required message to
		/// that node, and the method returns false.
		/// </summary>
		protected override bool OnValidate(LegalFrameworkItemModel node)
		{
			bool responseValidation = true;
			
			//Node.Description
			if ((NodeValidationContext.ShouldValidateNode(node.Description))
			&& (NodeValidationContext.ShouldValidateNodeRule(node.Description, "requiredDescription"))
			&& (!node.Description.HasValue))
			{
				responseValidation = false;
				ValidationHelper.AddValidationErrorMessage(node.Description, Fenlalio.CommonLibrary.MvcBase.Helpers.ValidationMessagesTypeEnum.Required, "Fix this node.Description");
			}
			return responseValidation;
		}
	}
	/// <summary>
	/// Value node for entity LegalFrameworkItemModel
	/// </summary>
	[Serializable]
	 public abstract class LegalFrameworkItemModelValueNodeGenerated : MVCEntityModelValueNodeBase<LegalFrameworkItemModel>
	 {
		/// <summary>
		/// The parameterless constructor leaves the wrapped model to the base class.
		/// </summary>
		public LegalFrameworkItemModelValueNodeGenerated()
		{
		}

		/// <summary>
		/// The given model is passed to the base value node to hold.
		/// </summary>
		public LegalFrameworkItemModelValueNodeGenerated(LegalFrameworkItemModel value) : base(value)
		{
		}
	 }
	
	/// <summary>
	/// These collection bases add nothing to their generic parents.
	/// </summary>
	[Serializable]
	public abstract class LegalFrameworkItemModelCollectionGenerated : NodeBase<LegalFrameworkItemModel>
	{
	}
	
	[Serializable]
	public abstract class LegalFrameworkItemModelValueNodeCollectionValueNodeGenerated : MVCEntityModelValueNodeCollectionBase<LegalFrameworkItemModelValueNode, LegalFrameworkItemModel>
	{
	}
}
