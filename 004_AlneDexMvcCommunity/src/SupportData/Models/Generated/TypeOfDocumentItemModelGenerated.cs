/*
 * Builds a support-data item for a document type: eight value nodes, including activation state,
 * multilingual description, external, mapping and unique ids, a parent document-type id and a
 * default language. The constructor creates and registers each node and attaches the validator.
 * IsDirty combines the base flag with every node's flag. The public Clone copies node values into
 * a new concrete model, and the explicit ISupportDataItemModel members route to it. The validator
 * rejects a missing Description when the validation context enables that node and its
 * "requiredDescription" rule.
 */
using Crypto = Fenlalio.CommonLibrary.Common.Cryptography;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.MvcLib.STS;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.CustomValueNodes;
using System;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Models.Builders;
using Fenlalio.CommonLibrary.MvcLib.Attributes;

namespace AlneDex.Mvc.Community.SupportData.Models.Generated
{
    [Serializable]
    public abstract class TypeOfDocumentItemModelGenerated : MVCEntityModelBase, ISupportDataItemModel, IDefaultLanguageValueNode
    {
        private BaseStateValueNode _activationState;
        private MultiLanguageStringValueNode _description;
        private StringValueNode _externalID;
        private BooleanValueNode _disabled;
        private StringValueNode _mappingID;
        private StringValueNode _uniqueIdentifier;
        private Int64ValueNode _typeOfDocumentsId;
        private StringValueNode _defaultLanguage;
        
        public virtual BaseStateValueNode ActivationState
        {
            get
            {
                return _activationState;
            }
            protected set
            {
                _activationState = value;
            }
        }
        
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
        
        public virtual Int64ValueNode TypeOfDocumentsId
        {
            get
            {
                return _typeOfDocumentsId;
            }
            protected set
            {
                _typeOfDocumentsId = value;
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

        /// <summary>
        /// True when the base reports changes or any one of the eight nodes does; evaluation stops
        /// at the first dirty node, and the final false does not change the result.
        /// </summary>
        public override bool IsDirty
        {
            get 
            {
                return base.IsDirty || 
                _activationState.IsDirty || 
                _description.IsDirty || 
                _externalID.IsDirty || 
                _disabled.IsDirty || 
                _mappingID.IsDirty || 
                _uniqueIdentifier.IsDirty || 
                _typeOfDocumentsId.IsDirty || 
                _defaultLanguage.IsDirty || 
                false ;
            }
        }

        /// <summary>
        /// Each node must be assigned before use, since IsDirty and Clone dereference the fields
        /// without null checks; every node is also added as a child so the base tree sees it.
        /// </summary>
        public TypeOfDocumentItemModelGenerated()
        {
            ActivationState = new BaseStateValueNode();
            AddChildNode(ActivationState);
            Description = new MultiLanguageStringValueNode();
            AddChildNode(Description);
            ExternalID = new StringValueNode();
            AddChildNode(ExternalID);
            Disabled = new BooleanValueNode();
            AddChildNode(Disabled);
            MappingID = new StringValueNode();
            AddChildNode(MappingID);
            UniqueIdentifier = new StringValueNode();
            AddChildNode(UniqueIdentifier);
            TypeOfDocumentsId = new Int64ValueNode();
            AddChildNode(TypeOfDocumentsId);
            DefaultLanguage = new StringValueNode();
            AddChildNode(DefaultLanguage);
            // The validator is set last, after all nodes it inspects exist.
            Validator = new TypeOfDocumentItemModelValidator();
        }
        
        public override object Clone()
        {
            return this.Clone(false);
        }
        
        /// <summary>
        /// Id is copied first so that, with markAsNew, the later GenerateRandomId() assignment
        /// overrides it; with markAsNew false the copy keeps the original Id.
        /// </summary>
        public virtual TypeOfDocumentItemModel Clone(bool markAsNew)
        {
            var clone = new TypeOfDocumentItemModel();
            clone.Id.Value = Id.Value;
            clone.ActivationState.Value = ActivationState.Value;
            clone.Description.Value = Description.Value;
            clone.ExternalID.Value = ExternalID.Value;
            clone.Disabled.Value = Disabled.Value;
            clone.MappingID.Value = MappingID.Value;
            clone.UniqueIdentifier.Value = UniqueIdentifier.Value;
            clone.TypeOfDocumentsId.Value = TypeOfDocumentsId.Value;
            clone.DefaultLanguage.Value = DefaultLanguage.Value;
            
            if (markAsNew)
            {
                clone.MarkNew();
                clone.Id = GenerateRandomId();
            }
            
            return clone;
        }

        /// <summary>
        /// Clone() yields object through the override, which calls Clone(false); the cast succeeds
        /// because that method returns TypeOfDocumentItemModel, which the method below already
        /// returns as ISupportDataItemModel.
        /// </summary>
        ISupportDataItemModel ISupportDataItemModel.Clone()
        {
            return (ISupportDataItemModel)Clone();
        }

        /// <summary>
        /// Passes markAsNew through, so interface callers get the same new-id behaviour as the
        /// public Clone.
        /// </summary>
        ISupportDataItemModel ISupportDataItemModel.Clone(bool markAsNew)
        {
            return Clone(markAsNew);
        }
    }

    [Serializable]
    public abstract class TypeOfDocumentItemModelValidatorGenerated : NodeValidator<TypeOfDocumentItemModel>
    {
        
        protected override bool OnValidate(TypeOfDocumentItemModel node)
        {
            bool result = true; 
			// Both checks must pass before the unbraced inner if runs; if the context skips the
			// node or the rule, Description is not checked and the result stays true.
			if(NodeValidationContext.ShouldValidateNode(node.Description) && NodeValidationContext.ShouldValidateNodeRule(node.Description, "requiredDescription"))
			if(!(node.Description.HasValue))
			{
			// Marks the model invalid and attaches an error message to the Description node
			// itself, so the error is reported against that field.
			result = false;
			ValidationHelper.AddValidationErrorMessage(node.Description, ValidationMessagesTypeEnum.Error, "Fix this node.Description");
			}
            // False only when the Description check ran and found no value.
            return result;
        }
    }

    [Serializable]
    public abstract class TypeOfDocumentItemModelValueNodeGenerated : MVCEntityModelValueNodeBase<TypeOfDocumentItemModel>
    {
        public TypeOfDocumentItemModelValueNodeGenerated()
        {}

        public TypeOfDocumentItemModelValueNodeGenerated(TypeOfDocumentItemModel value) : base(value)
        {}

    }

    [Serializable]
    public abstract class TypeOfDocumentItemModelCollectionGenerated : NodeBase<TypeOfDocumentItemModel>
    {}

    [Serializable]
    public abstract class TypeOfDocumentItemModelValueNodeCollectionValueNodeGenerated : MVCEntityModelValueNodeCollectionBase<TypeOfDocumentItemModelValueNode, TypeOfDocumentItemModel>
    {}
}
