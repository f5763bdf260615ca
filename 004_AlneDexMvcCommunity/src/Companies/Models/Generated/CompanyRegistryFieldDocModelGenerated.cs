/*
 * Generated bases for a company registry field document model: the model is a tree of value nodes,
 * with a validator, a value node and collection types beside it. The constructor creates one node
 * per field, registers each as a child and attaches the concrete validator. IsDirty and Clone read
 * those same nodes, so every field must exist before either is used. Clone builds the concrete
 * derived model and copies node values across, optionally marking the copy new with a fresh Id.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.Common;

namespace AlneDex.Mvc.Community.Companies.Models.Generated
{
	/// <summary>
    /// Model auto-generated from entity CompanyRegistryFieldDoc.
    /// </summary>
	[Serializable]
	public abstract class CompanyRegistryFieldDocModelGenerated : MVCEntityModelBase
	{
        /// <summary>
        /// Each field backs a virtual property with a protected setter, so only this class
        /// hierarchy can swap a node. Adding a field means creating it in the constructor, adding
        /// it to IsDirty and copying it in Clone.
        /// </summary>
        StringValueNode _administrativeDocumentTemplateCode;
		public virtual StringValueNode AdministrativeDocumentTemplateCode
		{
			get
			{
				return _administrativeDocumentTemplateCode;
			}
			protected set
			{
				_administrativeDocumentTemplateCode = value;
			}
		}
		
        /// <summary>
        /// CompanyRegistryFieldDocModel reads this node to override Name, and the validator checks
        /// it for a value.
        /// </summary>
        MultiLanguageStringValueNode _customDocName;
		public virtual MultiLanguageStringValueNode CustomDocName
		{
			get
			{
				return _customDocName;
			}
			protected set
			{
				_customDocName = value;
			}
		}
		
        /// <summary>
        /// Overridden in CompanyRegistryFieldDocModel, so reading Name on that type may return the
        /// custom name node instead of this field.
        /// </summary>
        StringValueNode _name;
		public virtual StringValueNode Name
		{
			get
			{
				return _name;
			}
			protected set
			{
				_name = value;
			}
		}
		
        BooleanValueNode _displayInDirectoryProfile;
		public virtual BooleanValueNode DisplayInDirectoryProfile
		{
			get
			{
				return _displayInDirectoryProfile;
			}
			protected set
			{
				_displayInDirectoryProfile = value;
			}
		}
		
        BooleanValueNode _displayInRegistry;
		public virtual BooleanValueNode DisplayInRegistry
		{
			get
			{
				return _displayInRegistry;
			}
			protected set
			{
				_displayInRegistry = value;
			}
		}
		
        BooleanValueNode _isMandatory;
		public virtual BooleanValueNode IsMandatory
		{
			get
			{
				return _isMandatory;
			}
			protected set
			{
				_isMandatory = value;
			}
		}
		
        BooleanValueNode _isEditable;
		public virtual BooleanValueNode IsEditable
		{
			get
			{
				return _isEditable;
			}
			protected set
			{
				_isEditable = value;
			}
		}
		
        BooleanValueNode _availableToBuyers;
		public virtual BooleanValueNode AvailableToBuyers
		{
			get
			{
				return _availableToBuyers;
			}
			protected set
			{
				_availableToBuyers = value;
			}
		}
		
        BooleanValueNode _availableToSuppliers;
		public virtual BooleanValueNode AvailableToSuppliers
		{
			get
			{
				return _availableToSuppliers;
			}
			protected set
			{
				_availableToSuppliers = value;
			}
		}
		
        StringValueNode _uniqueIdentifier;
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
		
        Int64ValueNode _companyRegistryConfigDocumentsId;
		public virtual Int64ValueNode CompanyRegistryConfigDocumentsId
		{
			get
			{
				return _companyRegistryConfigDocumentsId;
			}
			protected set
			{
				_companyRegistryConfigDocumentsId = value;
			}
		}
		
        StringValueNode _defaultLanguage;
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
		
        /// <summary>
        /// True when the base model or any of the twelve field nodes reports a change, stopping at
        /// the first dirty one. It reads the backing fields directly, so it relies on the
        /// constructor having set each of them and ignores the Name override.
        /// </summary>
        public override bool IsDirty
        {
            get
            {
                return base.IsDirty || _administrativeDocumentTemplateCode.IsDirty || _customDocName.IsDirty || _name.IsDirty || _displayInDirectoryProfile.IsDirty || _displayInRegistry.IsDirty || _isMandatory.IsDirty || _isEditable.IsDirty || _availableToBuyers.IsDirty || _availableToSuppliers.IsDirty || _uniqueIdentifier.IsDirty || _companyRegistryConfigDocumentsId.IsDirty || _defaultLanguage.IsDirty;
            }
        }

        /// <summary>
        /// Each node is created through its property and then passed to AddChildNode so the model's
        /// tree holds it. The Name setter is forwarded by the derived class to the base setter, so
        /// that field is set on the concrete type too.
        /// </summary>
        public CompanyRegistryFieldDocModelGenerated()
        {
            AdministrativeDocumentTemplateCode = new StringValueNode();
            this.AddChildNode(AdministrativeDocumentTemplateCode);
            CustomDocName = new MultiLanguageStringValueNode();
            this.AddChildNode(CustomDocName);
            Name = new StringValueNode();
            this.AddChildNode(Name);
            DisplayInDirectoryProfile = new BooleanValueNode();
            this.AddChildNode(DisplayInDirectoryProfile);
            DisplayInRegistry = new BooleanValueNode();
            this.AddChildNode(DisplayInRegistry);
            IsMandatory = new BooleanValueNode();
            this.AddChildNode(IsMandatory);
            IsEditable = new BooleanValueNode();
            this.AddChildNode(IsEditable);
            AvailableToBuyers = new BooleanValueNode();
            this.AddChildNode(AvailableToBuyers);
            AvailableToSuppliers = new BooleanValueNode();
            this.AddChildNode(AvailableToSuppliers);
            UniqueIdentifier = new StringValueNode();
            this.AddChildNode(UniqueIdentifier);
            CompanyRegistryConfigDocumentsId = new Int64ValueNode();
            this.AddChildNode(CompanyRegistryConfigDocumentsId);
            DefaultLanguage = new StringValueNode();
            this.AddChildNode(DefaultLanguage);
            // Set after every node exists; the concrete validator derives from the generated one
            // below, so it checks CustomDocName.
            this.Validator = new AlneDex.Mvc.Community.Companies.Models.CompanyRegistryFieldDocModelValidator();
        }

        /// <summary>
        /// Copies values but keeps the same Id and never calls MarkNew.
        /// </summary>
        public override object Clone()
        {
            return Clone(false);
        }
        
        /// <summary>
        /// Always returns the concrete CompanyRegistryFieldDocModel, whose constructor supplies
        /// fresh nodes, so only Values are copied.
        /// </summary>
        public virtual AlneDex.Mvc.Community.Companies.Models.CompanyRegistryFieldDocModel Clone(bool markAsNew)
        {            
            var clone = new AlneDex.Mvc.Community.Companies.Models.CompanyRegistryFieldDocModel();
            clone.AdministrativeDocumentTemplateCode.Value = this.AdministrativeDocumentTemplateCode.Value;
            clone.CustomDocName.Value = this.CustomDocName.Value;
            // Name is virtual, so on the derived model both this.Name and clone.Name go through
            // its override. When a non-empty custom name exists, the node read and the node
            // written are the ones the override returns.
            clone.Name.Value = this.Name.Value;
            clone.DisplayInDirectoryProfile.Value = this.DisplayInDirectoryProfile.Value;
            clone.DisplayInRegistry.Value = this.DisplayInRegistry.Value;
            clone.IsMandatory.Value = this.IsMandatory.Value;
            clone.IsEditable.Value = this.IsEditable.Value;
            clone.AvailableToBuyers.Value = this.AvailableToBuyers.Value;
            clone.AvailableToSuppliers.Value = this.AvailableToSuppliers.Value;
            // Id comes from the base model, so a plain clone carries the source's Id.
            clone.Id.Value = this.Id.Value;
            clone.UniqueIdentifier.Value = this.UniqueIdentifier.Value;
            clone.CompanyRegistryConfigDocumentsId.Value = this.CompanyRegistryConfigDocumentsId.Value;
            clone.DefaultLanguage.Value = this.DefaultLanguage.Value;
            
            // Example: Clone(true) on a model with Id set returns a copy marked new whose Id node
            // is replaced, so the copy no longer carries the source's Id.
            if (markAsNew)
            {
                clone.MarkNew();
                // Replaces the whole Id node rather than its Value, overriding the value copied
                // above.
                clone.Id = GenerateRandomId();
            }

            return clone;
        }
    }
    
    /// <summary>
    /// Model validator for generated model CompanyRegistryFieldDocModel.
    /// 
    /// This class is auto-generated and should be changed in custom model validator.
    /// </summary>    
    [Serializable]
    public abstract class CompanyRegistryFieldDocModelValidatorGenerated : NodeValidator<AlneDex.Mvc.Community.Companies.Models.CompanyRegistryFieldDocModel>
    {
        /// <summary>
        /// Only CustomDocName is checked here. Example: with the node and the rule
        /// "requiredCustomDocName" both enabled in NodeValidationContext and no value present, one
        /// Required message is added and false is returned. If either is disabled, the result is
        /// true.
        /// </summary>
        protected override bool OnValidate(AlneDex.Mvc.Community.Companies.Models.CompanyRegistryFieldDocModel node)
        {
            var isValid = true;
            if (NodeValidationContext.ShouldValidateNode(node.CustomDocName) && NodeValidationContext.ShouldValidateNodeRule(node.CustomDocName, "requiredCustomDocName"))
            {
                if (!node.CustomDocName.HasValue)
                {
                    isValid = false;
                    ValidationHelper.AddValidationErrorMessage(node.CustomDocName, ValidationMessagesTypeEnum.Required, "Fix this node.CustomDocName");
                }
            }
            
            return isValid;
        }
    }
    
    /// <summary>
    /// Value node auto-generated from entity CompanyRegistryFieldDoc.
    /// 
    /// This class is auto-generated and should be changed in custom model value node.
    /// </summary>
    [Serializable]
    public abstract class CompanyRegistryFieldDocModelValueNodeGenerated : MVCEntityModelValueNodeBase<AlneDex.Mvc.Community.Companies.Models.CompanyRegistryFieldDocModel>
    {
        public CompanyRegistryFieldDocModelValueNodeGenerated() : base() {}
        public CompanyRegistryFieldDocModelValueNodeGenerated(AlneDex.Mvc.Community.Companies.Models.CompanyRegistryFieldDocModel value) : base(value) {}
    }
    
    /// <summary>
    /// Collection of CompanyRegistryFieldDocModel.
    /// </summary>
    [Serializable]
    public abstract class CompanyRegistryFieldDocModelCollectionGenerated : NodeBase<AlneDex.Mvc.Community.Companies.Models.CompanyRegistryFieldDocModel>
    {
    }
    
    /// <summary>
    /// Collection value node of CompanyRegistryFieldDocModelValueNode.
    /// </summary>
    [Serializable]
    public abstract class CompanyRegistryFieldDocModelValueNodeCollectionValueNodeGenerated : MVCEntityModelValueNodeCollectionBase<AlneDex.Mvc.Community.Companies.Models.CompanyRegistryFieldDocModelValueNode, AlneDex.Mvc.Community.Companies.Models.CompanyRegistryFieldDocModel>
    {       
    }
}
