/*
 * Defines a list-style support-data model built as a tree of value nodes: a collection of
 * clarification question type items plus scalar fields such as description, access type, type,
 * owner codes, unique identifier and default language. The constructor creates each node and
 * registers it as a child. The collection setter hooks add and remove events that stamp each item
 * with this list's Id or clear it. Clone copies every value, can mark the copy as new with a
 * random Id, and then relinks the cloned items to the copy's Id. The validator checks required
 * fields, and the owner-code rules depend on the access type.
 */
namespace AlneDex.Mvc.Community.SupportData.Models.Generated
{
    using System;
    using AlneDex.Services.Community.Contracts.SupportData;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcBase.Common.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
    using Fenlalio.CommonLibrary.MvcBase.Helpers;
    using Fenlalio.CommonLibrary.Services.Contracts.Common;
    
    /// <summary>
    /// Generated Class for <see cref="ClarificationQuestionTypeListModel"/>.
    /// </summary>
    [Serializable]
    public abstract class ClarificationQuestionTypeListModelGenerated : MVCEntityModelBase, ISupportDataModel    {
        
        #region ClarificationQuestionTypes

        /// <summary>
        /// Field/Variable for <see cref="ClarificationQuestionTypes"/>.
        /// </summary>
        private ClarificationQuestionTypeModelValueNodeCollectionValueNode _clarificationQuestionTypes;
        
        
        /// <summary>
        /// Gets the list of <see cref="ClarificationQuestionTypeModel"/> value nodes.
        /// </summary>
        public virtual ClarificationQuestionTypeModelValueNodeCollectionValueNode ClarificationQuestionTypes {
            // Returns the stored node without creating one. The constructor assigns it, so it is
            // non-null after construction unless a derived class later sets null.
            get {
                return _clarificationQuestionTypes;
            }

            // Swapping collections moves the event subscriptions. The old collection is unhooked
            // before replacement, so items added to or removed from it later no longer have their
            // link rewritten by this model. Reassigning the same instance does nothing, so the
            // handlers are never attached twice.
            protected set {
                if (_clarificationQuestionTypes != value) {
                    if (_clarificationQuestionTypes != null) {
                        _clarificationQuestionTypes.AddedValueItem -= ClarificationQuestionTypesOnAddedValueItem;
                        _clarificationQuestionTypes.RemovedValueItem -= ClarificationQuestionTypesOnRemovedValueItem;
                    }
                    
                    _clarificationQuestionTypes = value;
                    
                    // Assigning null leaves no subscription. A later non-null assignment hooks
                    // both handlers again.
                    if (_clarificationQuestionTypes != null) {
                        _clarificationQuestionTypes.AddedValueItem += ClarificationQuestionTypesOnAddedValueItem;
                        _clarificationQuestionTypes.RemovedValueItem += ClarificationQuestionTypesOnRemovedValueItem;
                    }
                }
            }
        }
        
        /// <summary>
        /// Clears the removed item's back-link so it no longer points at this list. The handler
        /// reads childNode.Value directly, so each item node is expected to carry a model.
        /// </summary>
        private void ClarificationQuestionTypesOnRemovedValueItem(ClarificationQuestionTypeModelValueNode childNode)
        {
            childNode.Value.ClarificationQuestionTypesId.Value = null;
        }

        /// <summary>
        /// Copies the list's Id as it is at the moment of adding. For example, with Id 5, an added
        /// item gets ClarificationQuestionTypesId 5. Items added before an Id change keep the old
        /// value until something relinks them, as Clone does at its end.
        /// </summary>
        private void ClarificationQuestionTypesOnAddedValueItem(ClarificationQuestionTypeModelValueNode childNode)
        {
            childNode.Value.ClarificationQuestionTypesId.Value = Id.Value;
        }
        #endregion
        
        
        #region Description

        /// <summary>
        /// Field/Variable for <see cref="Description"/>.
        /// </summary>
        private MultiLanguageStringValueNode _description;
        
        
        /// <summary>
        /// property getter/setter for <see cref="Description"/>.
        /// </summary>
        public virtual MultiLanguageStringValueNode Description {
            get {
                return _description;
            }

            // Like the other scalar setters below, this stores the node as given and does not
            // register it as a child. The constructor pairs every assignment with AddChildNode, so
            // any new assignment elsewhere needs the same pairing.
            protected set {
                _description = value;
            }
        }
        #endregion
        
        
        #region AccessType

        /// <summary>
        /// Field/Variable for <see cref="AccessType"/>.
        /// </summary>
        private SupportDataAccessTypeValueNode _accessType;
        
        
        /// <summary>
        /// property getter/setter for <see cref="AccessType"/>.
        /// </summary>
        public virtual SupportDataAccessTypeValueNode AccessType {
            get {
                return _accessType;
            }

            protected set {
                _accessType = value;
            }
        }
        #endregion
        
        
        #region ActivationState

        /// <summary>
        /// Field/Variable for <see cref="ActivationState"/>.
        /// </summary>
        private BaseStateValueNode _activationState;
        
        
        /// <summary>
        /// property getter/setter for <see cref="ActivationState"/>.
        /// </summary>
        public virtual BaseStateValueNode ActivationState {
            get {
                return _activationState;
            }

            protected set {
                _activationState = value;
            }
        }
        #endregion
        
        
        #region Type

        /// <summary>
        /// Field/Variable for <see cref="Type"/>.
        /// </summary>
        private SupportDataTypeValueNode _type;
        
        
        /// <summary>
        /// property getter/setter for <see cref="Type"/>.
        /// </summary>
        public virtual SupportDataTypeValueNode Type {
            get {
                return _type;
            }

            protected set {
                _type = value;
            }
        }
        #endregion
        
        
        #region OwnerPortalCode

        /// <summary>
        /// Field/Variable for <see cref="OwnerPortalCode"/>.
        /// </summary>
        private StringValueNode _ownerPortalCode;
        
        
        /// <summary>
        /// property getter/setter for <see cref="OwnerPortalCode"/>.
        /// </summary>
        public virtual StringValueNode OwnerPortalCode {
            get {
                return _ownerPortalCode;
            }

            protected set {
                _ownerPortalCode = value;
            }
        }
        #endregion
        
        
        #region OwnerCompanyCode

        /// <summary>
        /// Field/Variable for <see cref="OwnerCompanyCode"/>.
        /// </summary>
        private StringValueNode _ownerCompanyCode;
        
        
        /// <summary>
        /// property getter/setter for <see cref="OwnerCompanyCode"/>.
        /// </summary>
        public virtual StringValueNode OwnerCompanyCode {
            get {
                return _ownerCompanyCode;
            }

            protected set {
                _ownerCompanyCode = value;
            }
        }
        #endregion
        
        
        #region UniqueIdentifier

        /// <summary>
        /// Field/Variable for <see cref="UniqueIdentifier"/>.
        /// </summary>
        private StringValueNode _uniqueIdentifier;
        
        
        /// <summary>
        /// property getter/setter for <see cref="UniqueIdentifier"/>.
        /// </summary>
        public virtual StringValueNode UniqueIdentifier {
            get {
                return _uniqueIdentifier;
            }

            protected set {
                _uniqueIdentifier = value;
            }
        }
        #endregion
        
        
        #region DefaultLanguage

        /// <summary>
        /// Field/Variable for <see cref="DefaultLanguage"/>.
        /// </summary>
        private StringValueNode _defaultLanguage;
        
        
        /// <summary>
        /// property getter/setter for <see cref="DefaultLanguage"/>.
        /// </summary>
        public virtual StringValueNode DefaultLanguage {
            get {
                return _defaultLanguage;
            }

            protected set {
                _defaultLanguage = value;
            }
        }
        #endregion


        #region IsDirty

        /// <summary>
        /// Checks if this node is dirty (childs, etc).
        /// </summary>
        /// <returns>True if dirty</returns>
        public override bool IsDirty
        {
            // Combines the base state with each child node using short-circuit OR, so the first
            // dirty node makes the whole model dirty. It dereferences every field, relying on the
            // constructor having set them all. A newly added node must also be added here, or
            // changes to it will not mark the model dirty.
            get {
                return base.IsDirty
                    || _clarificationQuestionTypes.IsDirty
                    || _description.IsDirty
                    || _accessType.IsDirty
                    || _activationState.IsDirty
                    || _type.IsDirty
                    || _ownerPortalCode.IsDirty
                    || _ownerCompanyCode.IsDirty
                    || _uniqueIdentifier.IsDirty
                    || _defaultLanguage.IsDirty
;
                }
        }
        #endregion
        
        #region Constructors

        /// <summary>
        /// Generated Default Constructor.
        /// </summary>
        public ClarificationQuestionTypeListModelGenerated()
            : base()
        {
            #region ClarificationQuestionTypes.CodeGenerated
            // The property setter runs first so the add and remove handlers are attached.
            // AddChildNode then places the node in the model's tree. Each following node repeats
            // this create-then-register order, and the validator is assigned last.
            ClarificationQuestionTypes = new ClarificationQuestionTypeModelValueNodeCollectionValueNode();
            AddChildNode(ClarificationQuestionTypes);
            #endregion

            #region Description.CodeGenerated
            Description = new MultiLanguageStringValueNode();
            AddChildNode(Description);
            #endregion
            
            #region AccessType.CodeGenerated
            AccessType = new SupportDataAccessTypeValueNode();
            AddChildNode(AccessType);
            #endregion
            
            #region ActivationState.CodeGenerated
            ActivationState = new BaseStateValueNode();
            AddChildNode(ActivationState);
            #endregion
            
            #region Type.CodeGenerated
            Type = new SupportDataTypeValueNode();
            AddChildNode(Type);
            #endregion
            
            #region OwnerPortalCode.CodeGenerated
            OwnerPortalCode = new StringValueNode();
            AddChildNode(OwnerPortalCode);
            #endregion
            
            #region OwnerCompanyCode.CodeGenerated
            OwnerCompanyCode = new StringValueNode();
            AddChildNode(OwnerCompanyCode);
            #endregion
            
            #region UniqueIdentifier.CodeGenerated
            UniqueIdentifier = new StringValueNode();
            AddChildNode(UniqueIdentifier);
            #endregion
            
            #region DefaultLanguage.CodeGenerated
            DefaultLanguage = new StringValueNode();
            AddChildNode(DefaultLanguage);
            #endregion
            
            // CodeGen: Custom Validator assignment
            Validator = new ClarificationQuestionTypeListModelValidator();
        }
        
        /// <summary>
        /// Clone Method
        /// </summary>
        /// <returns>The cloned object</returns>
        public override object Clone()
        {
            // Keeps the same Id and state by delegating to Clone(false), and returns the result
            // typed as object.
            return this.Clone(false);
        }        

        /// <summary>
        ///     Cloning method that clones all the child nodes also.
        /// </summary>
        /// <param name="markAsNew">if cloned object is to be marked as new</param>
        /// <returns>clone of this instance</returns>
        public virtual ClarificationQuestionTypeListModel Clone(bool markAsNew)
        {
            // The concrete derived type is instantiated, and its constructor builds fresh empty
            // nodes. The copy therefore owns its own node instances, and only their values are
            // filled in below.
            ClarificationQuestionTypeListModel returnObj = new ClarificationQuestionTypeListModel();

            #region ClarificationQuestionTypes.CodeGenerated
            // The collection is copied only when it has a value with at least one child. For an
            // empty or valueless source collection, the copy keeps the collection its constructor
            // created and no new NodeBase is assigned.
            if (ClarificationQuestionTypes.HasValue && ClarificationQuestionTypes.Value.ChildNodesCount > 0)
            {
                returnObj.ClarificationQuestionTypes.Value = new NodeBase<ClarificationQuestionTypeModelValueNode>();
                foreach (var node in ClarificationQuestionTypes.Value)
                {
                    // Each item is cloned with the same markAsNew flag and wrapped in a new value
                    // node, so items can get new identities together with the list.
                    returnObj.ClarificationQuestionTypes.Value.AddChildNode(new ClarificationQuestionTypeModelValueNode(node.Value.Clone(markAsNew)));
                }
            }
            #endregion
            #region Id.CodeGenerated
            // Id is copied after the items were added; the items are linked to the copy's final Id
            // below.
            returnObj.Id.Value = Id.Value;
            #endregion
            #region Description.CodeGenerated
            // Scalar fields are transferred by assigning each source Value to the matching node of
            // the copy.
            returnObj.Description.Value = Description.Value;
            #endregion
            #region AccessType.CodeGenerated
            returnObj.AccessType.Value = AccessType.Value;
            #endregion
            #region ActivationState.CodeGenerated
            returnObj.ActivationState.Value = ActivationState.Value;
            #endregion
            #region Type.CodeGenerated
            returnObj.Type.Value = Type.Value;
            #endregion
            #region OwnerPortalCode.CodeGenerated
            returnObj.OwnerPortalCode.Value = OwnerPortalCode.Value;
            #endregion
            #region OwnerCompanyCode.CodeGenerated
            returnObj.OwnerCompanyCode.Value = OwnerCompanyCode.Value;
            #endregion
            #region UniqueIdentifier.CodeGenerated
            returnObj.UniqueIdentifier.Value = UniqueIdentifier.Value;
            #endregion
            #region DefaultLanguage.CodeGenerated
            returnObj.DefaultLanguage.Value = DefaultLanguage.Value;
            #endregion

            // This runs after Id was copied, so for a new copy the random Id replaces the copied
            // one. MarkNew changes the copy's state and leaves the source untouched.
            if (markAsNew)
            {
                returnObj.MarkNew();
                returnObj.Id = GenerateRandomId();
            }

            // The cloned items are linked to the copy's final Id: the copied one, or the new one.
            if (returnObj.ClarificationQuestionTypes.HasValue)
            {
                foreach (var node in returnObj.ClarificationQuestionTypes.Value)
                {
                    // For example, with source Id 7 and markAsNew false, every cloned item gets 7.
                    // With markAsNew true and a generated Id of 123, every cloned item gets 123.
                    node.Value.ClarificationQuestionTypesId.Value = returnObj.Id.Value;
                }
            }

            // The returned copy is independent in node structure. Its Id link to the items is
            // consistent whether or not it was marked as new.
            return returnObj;
        }
        #endregion
        #region Not Generated Interface Implementations

        /// <summary>
        /// The parameterless Clone returns object. The cast succeeds because that call always
        /// produces a ClarificationQuestionTypeListModel, which implements ISupportDataModel
        /// through this base class.
        /// </summary>
        ISupportDataModel ISupportDataModel.Clone()
        {
            return (ISupportDataModel)this.Clone();
        }

        ISupportDataModel ISupportDataModel.Clone(bool markAsNew)
        {
            // Forwards to the typed overload, and the result converts implicitly to the interface.
            return this.Clone(markAsNew);
        }


        #endregion
    }

    /// <summary>
    /// <see cref="ClarificationQuestionTypeListModel"/> partial Validator.
    /// </summary>
    [Serializable]
    public abstract class ClarificationQuestionTypeListModelValidatorGenerated : NodeValidator<ClarificationQuestionTypeListModel>
    {
        #region Methods

        /// <summary>
        /// Validates the node.
        /// </summary>
        /// <param name="node">Node to be validated.</param>
        /// <returns>Validation result</returns>
        protected override bool OnValidate(ClarificationQuestionTypeListModel node)
        {
            // isValid starts true, and each rule can only set it to false. Every rule therefore
            // runs and adds its message instead of stopping at the first failure. ActivationState,
            // UniqueIdentifier, DefaultLanguage and the item collection have no rule here.
            bool isValid = true;

            #region Description.CodeGenerated
                // A rule is checked only when the validation context allows both the node and the
                // named rule. Otherwise the field is skipped and cannot make the model invalid.
                if (NodeValidationContext.ShouldValidateNode(node.Description) && NodeValidationContext.ShouldValidateNodeRule(node.Description, "requiredDescription"))
            {
                // A missing description is reported with the RequiredValue message type, while the
                // other rules below use RequiredField.
                if (!node.Description.HasValue)
                {
                    isValid = false;
                    ValidationHelper.AddValidationErrorMessage(node.Description, ValidationMessagesTypeEnum.RequiredValue, @"Fix this node.Description");
                }
            }
            #endregion

            #region AccessType.CodeGenerated
                // AccessType must have a value. The owner-code rules below also read it, but they
                // test HasValue themselves and do not depend on this rule passing.
                if (NodeValidationContext.ShouldValidateNode(node.AccessType) && NodeValidationContext.ShouldValidateNodeRule(node.AccessType, "requiredAccessType"))
            {
                if (!node.AccessType.HasValue)
                {
                    isValid = false;
                    ValidationHelper.AddValidationErrorMessage(node.AccessType, ValidationMessagesTypeEnum.RequiredField, @"Fix this node.AccessType");
                }
            }
            #endregion

            #region Type.CodeGenerated
                // Type is unconditionally required whenever this rule is enabled in the context.
                if (NodeValidationContext.ShouldValidateNode(node.Type) && NodeValidationContext.ShouldValidateNodeRule(node.Type, "requiredType"))
            {
                if (!node.Type.HasValue)
                {
                    isValid = false;
                    ValidationHelper.AddValidationErrorMessage(node.Type, ValidationMessagesTypeEnum.RequiredField, @"Fix this node.Type");
                }
            }
            #endregion

            #region OwnerPortalCode.CodeGenerated
                if (NodeValidationContext.ShouldValidateNode(node.OwnerPortalCode) && NodeValidationContext.ShouldValidateNodeRule(node.OwnerPortalCode, "requiredOwnerPortalCode"))
            {
                // The portal code is required only when the access type is set and equals List.
                // For example, AccessType List with no portal code fails, while AccessType Company
                // passes this rule whatever the portal code holds.
                if (node.AccessType.HasValue && node.AccessType.Value == SupportDataAccessTypeDataContract.List && !node.OwnerPortalCode.HasValue)
                {
                    isValid = false;
                    ValidationHelper.AddValidationErrorMessage(node.OwnerPortalCode, ValidationMessagesTypeEnum.RequiredField, @"Fix this node.OwnerPortalCode");
                }
            }
            #endregion

            #region OwnerCompanyCode.CodeGenerated
                if (NodeValidationContext.ShouldValidateNode(node.OwnerCompanyCode) && NodeValidationContext.ShouldValidateNodeRule(node.OwnerCompanyCode, "requiredOwnerCompanyCode"))
            {
                // The owner company code is required only when the access type is set and equals
                // Company; with no access type this rule never fails.
                if (node.AccessType.HasValue && object.Equals(node.AccessType.Value, SupportDataAccessTypeDataContract.Company) && !node.OwnerCompanyCode.HasValue)
                {
                    // Fails with RequiredField for the Company case, so a Company list without a
                    // company code adds one message here, independent of the portal rule.
                    isValid = false;
                    ValidationHelper.AddValidationErrorMessage(node.OwnerCompanyCode, ValidationMessagesTypeEnum.RequiredField, @"Fix this node.OwnerCompanyCode");
                }
            }
            #endregion

            // The result is true only when no enabled rule failed, and the messages for every
            // failing node have already been attached by then.
            return isValid;
        }
        #endregion
    }

    /// <summary>
    /// ValueNode Generated Class for <see cref="AlneDex.Mvc.Community.SupportData.Models.ClarificationQuestionTypeListModelValueNode"/>.
    /// </summary>
    [Serializable]
    public abstract class ClarificationQuestionTypeListModelValueNodeGenerated : MVCEntityModelValueNodeBase<ClarificationQuestionTypeListModel>
    {
        #region Constructors

        /// <summary>
        /// Generated Default Constructor.
        /// </summary>
        public ClarificationQuestionTypeListModelValueNodeGenerated()
            : base()
        {
        }

        /// <summary>
        /// Generated Constructor. Sets the provided value.
        /// </summary>
        /// <param name="value">The value to set.</param>
        public ClarificationQuestionTypeListModelValueNodeGenerated(ClarificationQuestionTypeListModel value)
            : base(value)
        {
        }
        #endregion
    }

    /// <summary>
    /// Node Collection Generated Class for <see cref="ClarificationQuestionTypeListModel"/>.
    /// </summary>
    [Serializable]
    public abstract class ClarificationQuestionTypeListModelCollectionGenerated : NodeBase<ClarificationQuestionTypeListModel>
    {
    }

    /// <summary>
    /// Value Node Collection Generated Class for <see cref="ClarificationQuestionTypeListModel"/>.
    /// </summary>
    [Serializable]
    public abstract class ClarificationQuestionTypeListModelValueNodeCollectionValueNodeGenerated : MVCEntityModelValueNodeCollectionBase<ClarificationQuestionTypeListModelValueNode, ClarificationQuestionTypeListModel>
    {
    }
}
