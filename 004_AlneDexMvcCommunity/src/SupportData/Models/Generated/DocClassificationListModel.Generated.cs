/*
 * Defines the abstract base for a support-data list model that groups document classifications,
 * plus its validator, a single-value wrapper node and two collection bases. The model is a tree of
 * value nodes. The constructor creates each child node and registers it under the model. Dirty
 * tracking combines the flags of all these children. Items added to or removed from the
 * classifications collection are linked to or unlinked from this model's Id through collection
 * events. Cloning rebuilds the tree child by child and links each cloned classification to the
 * clone's Id.
 */
using System;
using AlneDex.Services.Community.Contracts.SupportData;
using System.Collections.ObjectModel;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Attributes;
using Fenlalio.CommonLibrary.MvcLib.Extensions;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.Services.Contracts.Search.Reports;
using Fenlalio.CommonLibrary.Services.Contracts.Search.Reports.Params.Interfaces;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;

namespace AlneDex.Mvc.Community.SupportData.Models.Generated
{   
	/// <summary>
	/// Abstract base that derived model classes build on. Clone(bool) always creates a
	/// DocClassificationListModel, so that type must derive from this one and have a parameterless
	/// constructor.
	/// </summary>
	[System.SerializableAttribute()]
	public abstract class DocClassificationListModelGenerated : Fenlalio.CommonLibrary.MvcLib.Models.MVCEntityModelBase, AlneDex.Mvc.Community.SupportData.Models.ISupportDataModel, Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.IDefaultLanguageValueNode
	{

		// Field declarations

		private DocClassificationModelValueNodeCollectionValueNode _docClassifications;
		/// <summary>
		/// The constructor gives each of these fields a new node and adds it as a child. IsDirty
		/// reads every one of them without a null check, so a subclass that sets one to null
		/// through a protected setter makes IsDirty throw.
		/// </summary>
		private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.MultiLanguageStringValueNode _description;
		private AlneDex.Mvc.Community.SupportData.Models.SupportDataAccessTypeValueNode _accessType;
		private Fenlalio.CommonLibrary.MvcBase.Common.Models.BaseStateValueNode _activationState;
		private AlneDex.Mvc.Community.SupportData.Models.SupportDataTypeValueNode _type;
		private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _ownerPortalCode;
		private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _ownerCompanyCode;
		private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _uniqueIdentifier;
		private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _defaultLanguage;

		// Property accessors
		public virtual DocClassificationModelValueNodeCollectionValueNode DocClassifications
		{
            get
            {
                return _docClassifications;
            }
            protected set
            {
                // The reference check stops a second assignment of the same collection from
                // attaching the handlers twice, which would run each handler twice per event.
                if (this._docClassifications != value)
                {
                    if (this._docClassifications != null)
                    {
                        // Detaching from the old collection first stops later changes to it from
                        // writing this model's Id into its items.
                        this._docClassifications.AddedValueItem -= this.DocClassificationsOnAddedValueItem;
                        this._docClassifications.RemovedValueItem -= this.DocClassificationsOnRemovedValueItem;
                    }
                    this._docClassifications = value;
                    // Assigning null leaves the model with no subscribed collection; IsDirty and
                    // Clone then fail when they read DocClassifications.
                    if (this._docClassifications != null)
                    {
                        this._docClassifications.AddedValueItem += this.DocClassificationsOnAddedValueItem;
                        this._docClassifications.RemovedValueItem += this.DocClassificationsOnRemovedValueItem;
                    }
                }
            }
		}
		
        private void DocClassificationsOnRemovedValueItem(DocClassificationModelValueNode childNode)
        {
            // A removed classification no longer points back at this list, so its back-reference
            // is cleared.
            childNode.Value.DocClassificationsId.Value = null;
        }

        private void DocClassificationsOnAddedValueItem(DocClassificationModelValueNode childNode)
        {
            // Copies the current Id when the item is added. Items already in the collection are
            // not updated if the Id changes later, which is why Clone stamps the final Id onto
            // every child explicitly.
            childNode.Value.DocClassificationsId.Value = this.Id.Value;
        }
		public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.MultiLanguageStringValueNode Description
		{
			get { return _description; }
			protected set { _description = value; }
		}
		public virtual AlneDex.Mvc.Community.SupportData.Models.SupportDataAccessTypeValueNode AccessType
		{
			get { return _accessType; }
			protected set { _accessType = value; }
		}
		public virtual Fenlalio.CommonLibrary.MvcBase.Common.Models.BaseStateValueNode ActivationState
		{
			get { return _activationState; }
			protected set { _activationState = value; }
		}
		public virtual AlneDex.Mvc.Community.SupportData.Models.SupportDataTypeValueNode Type
		{
			get { return _type; }
			protected set { _type = value; }
		}
		public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode OwnerPortalCode
		{
			get { return _ownerPortalCode; }
			protected set { _ownerPortalCode = value; }
		}
		public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode OwnerCompanyCode
		{
			get { return _ownerCompanyCode; }
			protected set { _ownerCompanyCode = value; }
		}
		public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode UniqueIdentifier
		{
			get { return _uniqueIdentifier; }
			protected set { _uniqueIdentifier = value; }
		}
		public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode DefaultLanguage
		{
			get { return _defaultLanguage; }
			protected set { _defaultLanguage = value; }
		}

		/// <summary>
		/// The base flag is combined with each child's flag, so a change to any single node,
		/// including any classification in the collection, marks the whole model dirty.
		/// </summary>
		public override bool IsDirty
        {
          get
          {
              return base.IsDirty || this._docClassifications.IsDirty || this._description.IsDirty || this._accessType.IsDirty || this._activationState.IsDirty || this._type.IsDirty || this._ownerPortalCode.IsDirty || this._ownerCompanyCode.IsDirty || this._uniqueIdentifier.IsDirty || this._defaultLanguage.IsDirty;
          }
        }

		/// <summary>
		/// Default constructor. Initializes all child nodes.
		/// </summary>
		public DocClassificationListModelGenerated()
		{
    		// Set through the property, not the field, so the setter attaches the add and remove
    		// handlers before any item can be added.
    		this.DocClassifications = new DocClassificationModelValueNodeCollectionValueNode();
			this.AddChildNode(DocClassifications);
    		this.Description = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.MultiLanguageStringValueNode();
			this.AddChildNode(Description);
    		this.AccessType = new AlneDex.Mvc.Community.SupportData.Models.SupportDataAccessTypeValueNode();
			this.AddChildNode(AccessType);
    		this.ActivationState = new Fenlalio.CommonLibrary.MvcBase.Common.Models.BaseStateValueNode();
			this.AddChildNode(ActivationState);
    		this.Type = new AlneDex.Mvc.Community.SupportData.Models.SupportDataTypeValueNode();
			this.AddChildNode(Type);
    		this.OwnerPortalCode = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
			this.AddChildNode(OwnerPortalCode);
    		this.OwnerCompanyCode = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
			this.AddChildNode(OwnerCompanyCode);
    		this.UniqueIdentifier = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
			this.AddChildNode(UniqueIdentifier);
    		this.DefaultLanguage = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
			this.AddChildNode(DefaultLanguage);
    		// The validator is created here, so every instance carries its own validator as soon
    		// as it is constructed.
    		this.Validator = new DocClassificationListModelValidator();
		}	
		/// <summary>
		/// Delegates to Clone(false), so the plain clone keeps the source's Id and is not marked
		/// new.
		/// </summary>
		public override object Clone()
        {
            return this.Clone(false);
        }
	    public virtual DocClassificationListModel Clone(bool markAsNew)
        {
            DocClassificationListModel _clone = new DocClassificationListModel();

            // If the collection has no value or has no items, the clone keeps the empty collection
            // its own constructor created.
            if (this.DocClassifications.HasValue && this.DocClassifications.Value.ChildNodesCount > 0)
            {
                // A new NodeBase holds the copies, so the clone and the source never share the
                // same child nodes.
                _clone.DocClassifications.Value = new NodeBase<DocClassificationModelValueNode>();
                foreach (DocClassificationModelValueNode child in this.DocClassifications.Value)
                {
                    // Each classification is cloned with the same markAsNew flag and wrapped in a
                    // new value node, so a new list also yields new children.
                    _clone.DocClassifications.Value.AddChildNode(new DocClassificationModelValueNode(child.Value.Clone(markAsNew)));
                }
            }
            
            // Each remaining property copies only its Value into the clone's own node. For
            // example, with markAsNew false the clone ends up with the same Id, description and
            // owner codes as the source.
            _clone.Id.Value = this.Id.Value;
            
            _clone.Description.Value = this.Description.Value;
            
            _clone.AccessType.Value = this.AccessType.Value;
            
            _clone.ActivationState.Value = this.ActivationState.Value;
            
            _clone.Type.Value = this.Type.Value;
            
            _clone.OwnerPortalCode.Value = this.OwnerPortalCode.Value;
            
            _clone.OwnerCompanyCode.Value = this.OwnerCompanyCode.Value;
            
            _clone.UniqueIdentifier.Value = this.UniqueIdentifier.Value;
            
            _clone.DefaultLanguage.Value = this.DefaultLanguage.Value;
            
            // With markAsNew true, the new Id is assigned after MarkNew.
            if (markAsNew)
            {
                _clone.MarkNew();
                // A new random Id is assigned after MarkNew so the copy is not confused with the
                // source entity; children cloned above are pointed at the final Id below.
                _clone.Id = MVCEntityModelBase.GenerateRandomId();
            }

            // After this loop, every cloned child points to the Id the clone finally has. That is
            // the copied Id for a plain clone, or the new random Id when markAsNew is true.
            if (_clone.DocClassifications.HasValue)
            {
                foreach (DocClassificationModelValueNode child in _clone.DocClassifications.Value)
                {
                    child.Value.DocClassificationsId.Value = _clone.Id.Value;
                }
            }

            return _clone;
		}
		
        /// <summary>
        /// Explicit interface implementations let callers that hold an ISupportDataModel clone it
        /// without knowing the concrete type; both forward to the public methods above.
        /// </summary>
        ISupportDataModel ISupportDataModel.Clone() => (ISupportDataModel)this.Clone();

        ISupportDataModel ISupportDataModel.Clone(bool markAsNew) => this.Clone(markAsNew);

	}
		
	/// <summary>
	/// Validator class for DocClassificationListModel element
	/// </summary>
	[System.SerializableAttribute()]
	public abstract class DocClassificationListModelValidatorGenerated : Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeValidator<DocClassificationListModel>
	{
        /// <summary>
        /// Checks each rule on its own instead of stopping at the first failure, so one call adds
        /// an error message for every missing field. A rule is checked only when the validation
        /// context allows both the node and that named rule.
        /// </summary>
        protected override bool OnValidate(DocClassificationListModel node)
        {   
            // Starts valid and only ever changes to false, so a single failed rule makes the
            // result false.
            bool _valid = true;
            if (NodeValidationContext.ShouldValidateNode(node.Description) && NodeValidationContext.ShouldValidateNodeRule(node.Description, "requiredDescription") && !node.Description.HasValue)
            {
                _valid = false;
                // The message text uses the literal property path, for example "Fix this
                // node.Description", and is attached to the failing node.
                ValidationHelper.AddValidationErrorMessage(node.Description, ValidationMessagesTypeEnum.Required, string.Format("Fix this {0}", "node.Description"));
            }
            
            if (NodeValidationContext.ShouldValidateNode(node.AccessType) && NodeValidationContext.ShouldValidateNodeRule(node.AccessType, "requiredAccessType") && !node.AccessType.HasValue)
            {
                _valid = false;
                ValidationHelper.AddValidationErrorMessage(node.AccessType, ValidationMessagesTypeEnum.Required, string.Format("Fix this {0}", "node.AccessType"));
            }
            
            if (NodeValidationContext.ShouldValidateNode(node.Type) && NodeValidationContext.ShouldValidateNodeRule(node.Type, "requiredType") && !node.Type.HasValue)
            {
                _valid = false;
                ValidationHelper.AddValidationErrorMessage(node.Type, ValidationMessagesTypeEnum.Required, string.Format("Fix this {0}", "node.Type"));
            }
            
            // The portal code is required only when the access type is set and equals Portal. For
            // example, with AccessType set to Portal and no portal code, this adds an error here,
            // while the company-code rule below is skipped. With AccessType unset, both owner-code
            // rules are skipped and only requiredAccessType can fail.
            if (NodeValidationContext.ShouldValidateNode(node.OwnerPortalCode) && NodeValidationContext.ShouldValidateNodeRule(node.OwnerPortalCode, "requiredOwnerPortalCode") && node.AccessType.HasValue && node.AccessType.Value == SupportDataAccessTypeDataContract.Portal && !node.OwnerPortalCode.HasValue)
            {
                _valid = false;
                ValidationHelper.AddValidationErrorMessage(node.OwnerPortalCode, ValidationMessagesTypeEnum.Required, string.Format("Fix this {0}", "node.OwnerPortalCode"));
            }
            
            // The company owner code is required only when the access type is set and equals
            // SupportDataAccessTypeDataContract.Company.
            if (NodeValidationContext.ShouldValidateNode(node.OwnerCompanyCode) && NodeValidationContext.ShouldValidateNodeRule(node.OwnerCompanyCode, "requiredOwnerCompanyCode") && node.AccessType.HasValue && node.AccessType.Value == SupportDataAccessTypeDataContract.Company && !node.OwnerCompanyCode.HasValue)
            {
                _valid = false;
                ValidationHelper.AddValidationErrorMessage(node.OwnerCompanyCode, ValidationMessagesTypeEnum.Required, string.Format("Fix this {0}", "node.OwnerCompanyCode"));
            }

            // True only if none of the active rules failed. Error messages are attached to the
            // individual nodes, not returned.
            return _valid;
        }
	}
	
	/// <summary>
	/// ValueNode wrapper class for the DocClassificationListModel entity
	/// </summary>
	[System.SerializableAttribute()]
	public abstract class DocClassificationListModelValueNodeGenerated : Fenlalio.CommonLibrary.MvcLib.Models.MVCEntityModelValueNodeBase<DocClassificationListModel>
	{

        /// <summary>
        /// The parameterless constructor leaves the wrapped model unset. The other constructor
        /// passes an existing model to the base wrapper, as Clone does for each child
        /// classification.
        /// </summary>
        public DocClassificationListModelValueNodeGenerated()
		{
		}
        
        /// <summary>
        /// Passes the given model to the base, which holds it as the wrapper's value.
        /// </summary>
        public DocClassificationListModelValueNodeGenerated(DocClassificationListModel value) : base(value) { }
	}
	/// <summary>
	/// Collection class for the DocClassificationListModel entity
	/// </summary>
	[System.SerializableAttribute()]
	public abstract class DocClassificationListModelCollectionGenerated : Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<DocClassificationListModel>
	{

	}
    		
	/// <summary>
	/// Collection class wrapper for the DocClassificationListModel entity
	/// </summary>
	[System.SerializableAttribute()]
	public abstract class DocClassificationListModelValueNodeCollectionValueNodeGenerated : Fenlalio.CommonLibrary.MvcLib.Models.MVCEntityModelValueNodeCollectionBase<DocClassificationListModelValueNode, DocClassificationListModel>
	{

	}
}
