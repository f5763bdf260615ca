/*
 * Holds a legal framework list as a tree of value nodes: a collection of item nodes plus
 * description, access type, activation state, type, owner codes, unique identifier and default
 * language. The constructor creates each node, assigns it through its property and registers it as
 * a child node. Assigning the collection property wires its add and remove events, so each item
 * added is stamped with this list's Id and each item removed is unlinked. Clone copies every node
 * into a new LegalFrameworkListModel, and IsDirty reports a change when the base or any child node
 * is dirty.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.STS;
using AlneDex.Services.Community.Contracts.SupportData;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.CommonLibrary.MvcLib.Shared.Models;


namespace AlneDex.Mvc.Community.SupportData.Models.Generated
{
    [Serializable]
    public abstract class LegalFrameworkListModelGenerated : MVCEntityModelBase, ISupportDataModel
    {
        #region Public Properties

        #region LegalFrameworks

        /// <summary>
        /// The setter moves the add and remove handlers from the old collection to the new one, so
        /// only the current collection keeps item links in sync.
        /// </summary>
        private LegalFrameworkItemModelValueNodeCollectionValueNode _legalFrameworks;
        public virtual LegalFrameworkItemModelValueNodeCollectionValueNode LegalFrameworks {
            get { return _legalFrameworks; }
            protected set {
                // Assigning the same instance again is ignored; without this check the handlers
                // would be subscribed twice and run twice for each add or remove.
                if (_legalFrameworks != value) {
                    // Unsubscribing first stops a collection that has been replaced from still
                    // rewriting the LegalFrameworksId of its items.
                    if (_legalFrameworks != null) {
                        _legalFrameworks.AddedValueItem -= LegalFrameworksOnAddedValueItem;
                        _legalFrameworks.RemovedValueItem -= LegalFrameworksOnRemovedValueItem;
                    }
                    _legalFrameworks = value;
                    if (_legalFrameworks != null) {
                        _legalFrameworks.AddedValueItem += LegalFrameworksOnAddedValueItem;
                        _legalFrameworks.RemovedValueItem += LegalFrameworksOnRemovedValueItem;
                    }
                }
            }
        }

        /// <summary>
        /// A removed item no longer points back to any list, because its LegalFrameworksId is set
        /// to null.
        /// </summary>
        private void LegalFrameworksOnRemovedValueItem(LegalFrameworkItemModelValueNode childNode)
        {
            childNode.Value.LegalFrameworksId.Value = null;
        }

        /// <summary>
        /// The list Id is read when the item is added; for example, with this.Id.Value equal to 42,
        /// the added item's LegalFrameworksId becomes 42.
        /// </summary>
        private void LegalFrameworksOnAddedValueItem(LegalFrameworkItemModelValueNode childNode)
        {
            childNode.Value.LegalFrameworksId.Value = this.Id.Value;
        }

        #endregion

        #region Description

        private MultiLanguageStringValueNode _description;
        public virtual MultiLanguageStringValueNode Description {
            get { return _description; }
            protected set { _description = value; }
        }

        #endregion

        #region AccessType

        private SupportDataAccessTypeValueNode _accessType;
        public virtual SupportDataAccessTypeValueNode AccessType {
            get { return _accessType; }
            protected set { _accessType = value; }
        }

        #endregion

        #region ActivationState

        private BaseStateValueNode _activationState;
        public virtual BaseStateValueNode ActivationState {
            get { return _activationState; }
            protected set { _activationState = value; }
        }

        #endregion

        #region Type

        private SupportDataTypeValueNode _type;
        public virtual SupportDataTypeValueNode Type {
            get { return _type; }
            protected set { _type = value; }
        }

        #endregion

        #region OwnerPortalCode

        private StringValueNode _ownerPortalCode;
        public virtual StringValueNode OwnerPortalCode {
            get { return _ownerPortalCode; }
            protected set { _ownerPortalCode = value; }
        }

        #endregion

        #region OwnerCompanyCode

        private StringValueNode _ownerCompanyCode;
        public virtual StringValueNode OwnerCompanyCode {
            get { return _ownerCompanyCode; }
            protected set { _ownerCompanyCode = value; }
        }

        #endregion

        #region UniqueIdentifier

        private StringValueNode _uniqueIdentifier;
        public virtual StringValueNode UniqueIdentifier {
            get { return _uniqueIdentifier; }
            protected set { _uniqueIdentifier = value; }
        }

        #endregion

        #region DefaultLanguage

        private StringValueNode _defaultLanguage;
        public virtual StringValueNode DefaultLanguage {
            get { return _defaultLanguage; }
            protected set { _defaultLanguage = value; }
        }

        #endregion

        #endregion

        #region ISupportDataModel Clone

        /// <summary>
        /// The explicit interface members pass to the public Clone overloads and cast the result
        /// back to ISupportDataModel.
        /// </summary>
        ISupportDataModel ISupportDataModel.Clone()
        {
            return (ISupportDataModel)this.Clone();
        }

        ISupportDataModel ISupportDataModel.Clone(bool markAsNew)
        {
            return (ISupportDataModel)this.Clone(markAsNew);
        }

        #endregion

        #region Construction

        /// <summary>
        /// Each node is assigned through its property before AddChildNode registers it in the tree,
        /// and the validator is set last.
        /// </summary>
        public LegalFrameworkListModelGenerated()
        {
            // Assigning through the property rather than the field is what attaches the add and
            // remove handlers to the new collection.
            this.LegalFrameworks = new LegalFrameworkItemModelValueNodeCollectionValueNode();
            this.AddChildNode(this.LegalFrameworks);
            this.Description = new MultiLanguageStringValueNode();
            this.AddChildNode(this.Description);
            this.AccessType = new SupportDataAccessTypeValueNode();
            this.AddChildNode(this.AccessType);
            this.ActivationState = new BaseStateValueNode();
            this.AddChildNode(this.ActivationState);
            this.Type = new SupportDataTypeValueNode();
            this.AddChildNode(this.Type);
            this.OwnerPortalCode = new StringValueNode();
            this.AddChildNode(this.OwnerPortalCode);
            this.OwnerCompanyCode = new StringValueNode();
            this.AddChildNode(this.OwnerCompanyCode);
            this.UniqueIdentifier = new StringValueNode();
            this.AddChildNode(this.UniqueIdentifier);
            this.DefaultLanguage = new StringValueNode();
            this.AddChildNode(this.DefaultLanguage);
            this.Validator = new LegalFrameworkListModelValidator();
        }

        #endregion

        #region Clone

        /// <summary>
        /// Clone() is the same as Clone(false), so the copy keeps the source Id and is not marked
        /// new.
        /// </summary>
        public override object Clone()
        {
            return this.Clone(false);
        }

        public virtual LegalFrameworkListModel Clone(bool markAsNew)
        {
            LegalFrameworkListModel clone = new LegalFrameworkListModel();
            // The item container is built only when the source has at least one item; otherwise
            // the clone keeps the collection node made by its own constructor.
            if (this.LegalFrameworks.HasValue && this.LegalFrameworks.Value.ChildNodesCount > 0)
            {
                clone.LegalFrameworks.Value = new NodeBase<LegalFrameworkItemModelValueNode>();
                foreach (LegalFrameworkItemModelValueNode child in this.LegalFrameworks.Value)
                {
                    // Each item model is cloned with the same markAsNew flag and wrapped in a new
                    // value node, so the copy holds no item node objects from the source.
                    clone.LegalFrameworks.Value.AddChildNode(new LegalFrameworkItemModelValueNode(child.Value.Clone(markAsNew)));
                }
            }
            // The remaining node values are assigned directly rather than cloned.
            clone.Id.Value = this.Id.Value;
            clone.Description.Value = this.Description.Value;
            clone.AccessType.Value = this.AccessType.Value;
            clone.ActivationState.Value = this.ActivationState.Value;
            clone.Type.Value = this.Type.Value;
            clone.OwnerPortalCode.Value = this.OwnerPortalCode.Value;
            clone.OwnerCompanyCode.Value = this.OwnerCompanyCode.Value;
            clone.UniqueIdentifier.Value = this.UniqueIdentifier.Value;
            clone.DefaultLanguage.Value = this.DefaultLanguage.Value;
            // For a new copy the Id node is replaced with a freshly generated one after all values
            // are copied, so the copy does not keep the source Id.
            if (markAsNew)
            {
                clone.MarkNew();
                clone.Id = GenerateRandomId();
            }
            return clone;
        }

        #endregion

        #region Properties

        /// <summary>
        /// The checks short-circuit, so evaluation stops at the first dirty node.
        /// </summary>
        public override bool IsDirty
        {
            get
            {
                return
                    base.IsDirty
                    || this.LegalFrameworks.IsDirty
                    || this.Description.IsDirty
                    || this.AccessType.IsDirty
                    || this.ActivationState.IsDirty
                    || this.Type.IsDirty
                    || this.OwnerPortalCode.IsDirty
                    || this.OwnerCompanyCode.IsDirty
                    || this.UniqueIdentifier.IsDirty
                    || this.DefaultLanguage.IsDirty;
            }
        }

        #endregion
    }
}
