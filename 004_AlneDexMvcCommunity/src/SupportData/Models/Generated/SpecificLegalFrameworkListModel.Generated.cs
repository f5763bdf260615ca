/*
 * Defines the abstract base for a support-data list model whose fields are tree value nodes: a
 * collection of legal-framework items, plus description, access type, activation state, type,
 * owner codes, unique identifier and default language. The constructor creates each node,
 * registers it as a child and attaches the validator. While a collection node is set, its add and
 * remove events keep each item's SpecificLegalFrameworksId in step with this model's Id. IsDirty
 * reports a change in the base or in any node, and Clone copies the values into a new
 * SpecificLegalFrameworkListModel, which can be marked as new.
 */
using System;
using System.Xml.Serialization;
using Fenlalio.CommonLibrary.Common.Transform;
using Fenlalio.CommonLibrary.MvcBase.Models;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.Common.Contracts;
using Fenlalio.CommonLibrary.Common.Enums;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;

namespace AlneDex.Mvc.Community.SupportData.Models.Generated
{
    [Serializable]
    public abstract class SpecificLegalFrameworkListModelGenerated : MVCEntityModelBase, ISupportDataModel
    {
        /// <summary>
        /// Setting the collection moves the add and remove handlers from the old node to the new
        /// one, so only the current collection updates item links; a null value leaves no handlers
        /// attached.
        /// </summary>
        public virtual SpecificLegalFrameworkItemModelValueNodeCollectionValueNode SpecificLegalFrameworks
        {
            get { return _specificLegalFrameworks; }
            protected set
            {
                if (_specificLegalFrameworks != value)
                {
                    if (_specificLegalFrameworks != null)
                    {
                        _specificLegalFrameworks.AddedValueItem -=
                            SpecificLegalFrameworksOnAddedValueItem;
                        _specificLegalFrameworks.RemovedValueItem -=
                            SpecificLegalFrameworksOnRemovedValueItem;
                    }
                    _specificLegalFrameworks = value;
                    if (_specificLegalFrameworks != null)
                    {
                        _specificLegalFrameworks.AddedValueItem +=
                            SpecificLegalFrameworksOnAddedValueItem;
                        _specificLegalFrameworks.RemovedValueItem +=
                            SpecificLegalFrameworksOnRemovedValueItem;
                    }
                }
            }
        }

        /// <summary>
        /// Clears the removed item's parent link to null, so the item no longer points at this
        /// model.
        /// </summary>
        private void SpecificLegalFrameworksOnRemovedValueItem(SpecificLegalFrameworkItemModelValueNode childNode)
        {
            childNode.Value.SpecificLegalFrameworksId.Value = default(long?);
        }

        /// <summary>
        /// Links an added item to this model by copying the current Id value into its
        /// SpecificLegalFrameworksId; for example, with Id 42 the item gets 42. The value is read
        /// when the item is added, so this handler does not pass a later change of Id on to items
        /// already in the collection.
        /// </summary>
        private void SpecificLegalFrameworksOnAddedValueItem(SpecificLegalFrameworkItemModelValueNode childNode)
        {
            childNode.Value.SpecificLegalFrameworksId.Value = this.Id.Value;
        }
        public virtual MultiLanguageStringValueNode Description
        {
            get { return _description; }
            protected set { _description = value; }
        }
        public virtual SupportDataAccessTypeValueNode AccessType
        {
            get { return _accessType; }
            protected set { _accessType = value; }
        }
        public virtual BaseStateValueNode ActivationState
        {
            get { return _activationState; }
            protected set { _activationState = value; }
        }
        public virtual SupportDataTypeValueNode Type
        {
            get { return _type; }
            protected set { _type = value; }
        }
        public virtual StringValueNode OwnerPortalCode
        {
            get { return _ownerPortalCode; }
            protected set { _ownerPortalCode = value; }
        }
        public virtual StringValueNode OwnerCompanyCode
        {
            get { return _ownerCompanyCode; }
            protected set { _ownerCompanyCode = value; }
        }
        public virtual StringValueNode UniqueIdentifier
        {
            get { return _uniqueIdentifier; }
            protected set { _uniqueIdentifier = value; }
        }
        public virtual StringValueNode DefaultLanguage
        {
            get { return _defaultLanguage; }
            protected set { _defaultLanguage = value; }
        }

        /// <summary>
        /// Ors the base flag with each node's flag, so a change to any one field or to the item
        /// collection marks the whole model dirty; the trailing false only closes the chain.
        /// </summary>
        public override bool IsDirty
        {
            get
            {
                return base.IsDirty ||
                    _specificLegalFrameworks.IsDirty ||
                    _description.IsDirty ||
                    _accessType.IsDirty ||
                    _activationState.IsDirty ||
                    _type.IsDirty ||
                    _ownerPortalCode.IsDirty ||
                    _ownerCompanyCode.IsDirty ||
                    _uniqueIdentifier.IsDirty ||
                    _defaultLanguage.IsDirty ||
                    false;
            }
        }

        private SpecificLegalFrameworkItemModelValueNodeCollectionValueNode _specificLegalFrameworks;
        private MultiLanguageStringValueNode _description;
        private SupportDataAccessTypeValueNode _accessType;
        private BaseStateValueNode _activationState;
        private SupportDataTypeValueNode _type;
        private StringValueNode _ownerPortalCode;
        private StringValueNode _ownerCompanyCode;
        private StringValueNode _uniqueIdentifier;
        private StringValueNode _defaultLanguage;

        /// <summary>
        /// Each node is assigned through its property before AddChildNode, so the collection's
        /// event handlers are already attached when it joins the tree.
        /// </summary>
        public SpecificLegalFrameworkListModelGenerated()
        {
            SpecificLegalFrameworks = new SpecificLegalFrameworkItemModelValueNodeCollectionValueNode();
            AddChildNode(SpecificLegalFrameworks);
            Description = new MultiLanguageStringValueNode();
            AddChildNode(Description);
            AccessType = new SupportDataAccessTypeValueNode();
            AddChildNode(AccessType);
            ActivationState = new BaseStateValueNode();
            AddChildNode(ActivationState);
            Type = new SupportDataTypeValueNode();
            AddChildNode(Type);
            OwnerPortalCode = new StringValueNode();
            AddChildNode(OwnerPortalCode);
            OwnerCompanyCode = new StringValueNode();
            AddChildNode(OwnerCompanyCode);
            UniqueIdentifier = new StringValueNode();
            AddChildNode(UniqueIdentifier);
            DefaultLanguage = new StringValueNode();
            AddChildNode(DefaultLanguage);
            // Attaches the validator that applies the required-field rules to this model.
            this.Validator = new AlneDex.Mvc.Community.SupportData.Models.SpecificLegalFrameworkListModelValidator();
        }

        /// <summary>
        /// A plain Clone keeps the source identity: the values and the Id are copied, and the copy
        /// is not marked new.
        /// </summary>
        public override object Clone()
        {
            return Clone(false);
        }

        /// <summary>
        /// Builds a new SpecificLegalFrameworkListModel and copies each field's value; each item in
        /// the collection is cloned with the same markAsNew flag and wrapped in a new value node.
        /// </summary>
        public virtual SpecificLegalFrameworkListModel Clone(bool markAsNew)
        {
            var r = new SpecificLegalFrameworkListModel();
            // The copy gets a fresh item container only when the source holds at least one item;
            // with none, the copy's collection keeps whatever value its constructor left.
            if (this.SpecificLegalFrameworks.HasValue && this.SpecificLegalFrameworks.Value.ChildNodesCount > 0)
            {
                r.SpecificLegalFrameworks.Value = new NodeBase<SpecificLegalFrameworkItemModelValueNode>();
                foreach (AlneDex.Mvc.Community.SupportData.Models.SpecificLegalFrameworkItemModelValueNode n in this.SpecificLegalFrameworks.Value)
                    r.SpecificLegalFrameworks.Value.AddChildNode(new AlneDex.Mvc.Community.SupportData.Models.SpecificLegalFrameworkItemModelValueNode(n.Value.Clone(markAsNew)));
            }
            r.Id.Value = this.Id.Value;
            r.Description.Value = this.Description.Value;
            r.AccessType.Value = this.AccessType.Value;
            r.ActivationState.Value = this.ActivationState.Value;
            r.Type.Value = this.Type.Value;
            r.OwnerPortalCode.Value = this.OwnerPortalCode.Value;
            r.OwnerCompanyCode.Value = this.OwnerCompanyCode.Value;
            r.UniqueIdentifier.Value = this.UniqueIdentifier.Value;
            r.DefaultLanguage.Value = this.DefaultLanguage.Value;

            // With markAsNew the copy is flagged new and given a generated Id in place of the
            // copied one.
            if (markAsNew)
            {
                r.MarkNew();
                r.Id = GenerateRandomId();
            }

            return r;
        }

        /// <summary>
        /// Both interface Clone methods forward to the typed Clone, so callers that use
        /// ISupportDataModel get the same copy rules.
        /// </summary>
        ISupportDataModel ISupportDataModel.Clone()
        {
            return Clone(false);
        }

        ISupportDataModel ISupportDataModel.Clone(bool markAsNew)
        {
            return Clone(markAsNew);
        }
    }
}
