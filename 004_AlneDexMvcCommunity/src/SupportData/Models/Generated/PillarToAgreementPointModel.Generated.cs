using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcBase.Helpers;

namespace AlneDex.Mvc.Community.SupportData.Models.Generated
{
    /// <summary>
    /// Auto generated Model. DO NOT MODIFY.
    /// </summary>
    [Serializable]
    public abstract class PillarToAgreementPointModelGenerated : MVCEntityModelBase
    {
        private StringValueNode _pillarExternalID;
        private Int64ValueNode _parentId;

        /// <summary>Property PillarExternalID</summary>
        public virtual StringValueNode PillarExternalID
        {
            get { return _pillarExternalID; }
            protected set { _pillarExternalID = value; }
        }

        /// <summary>Property ParentId</summary>
        public virtual Int64ValueNode ParentId
        {
            get { return _parentId; }
            protected set { _parentId = value; }
        }

        /// <summary>
        /// Gets a value indicating whether this [is dirty].
        /// </summary>
        public override bool IsDirty
        {
            get
            {
                // Any changed child marks the whole model dirty; a field added later must also be
                // listed here or its edits will go unnoticed.
                return
                    base.IsDirty ||
                    _pillarExternalID.IsDirty ||
                    _parentId.IsDirty;
            }
        }

        /// <summary>
        /// Constructor
        /// </summary>
        public PillarToAgreementPointModelGenerated()
        {
            // Each value node is created and registered as a child so that tree-wide operations
            // reach it.
            PillarExternalID = new StringValueNode();
            this.AddChildNode(PillarExternalID);
            ParentId = new Int64ValueNode();
            this.AddChildNode(ParentId);
            // The validator is set last, after every child node exists.
            this.Validator = new PillarToAgreementPointModelValidator();
        }

        /// <summary>Clones this model.</summary>
        public override object Clone()
        {
            // The plain clone keeps the same Id and state.
            return Clone(false);
        }

        /// <summary>Clones the specified mark as new.</summary>
        public virtual PillarToAgreementPointModel Clone(bool markAsNew)
        {
            var model = new PillarToAgreementPointModel();
            model.PillarExternalID.Value = this.PillarExternalID.Value;
            // The Id value is copied first so a plain clone refers to the same entity.
            model.Id.Value = this.Id.Value;
            model.ParentId.Value = this.ParentId.Value;
            // With markAsNew the copy becomes a separate new entity: its state is reset and the
            // copied Id is replaced.
            if (markAsNew)
            {
                model.MarkNew();
                // Replaces the Id node itself rather than its value, so it runs after the copy and
                // overrides the copied Id.
                model.Id = MVCEntityModelBase.GenerateRandomId();
            }
            return model;
        }
    }

    /// <summary>
    /// Auto generated ValueNodeModel for entity PillarToAgreementPoint. DO NOT MODIFY.
    /// </summary>
    [Serializable]
    public abstract class PillarToAgreementPointModelValueNodeGenerated : MVCEntityModelValueNodeBase<PillarToAgreementPointModel>
    {
        /// <summary>
        /// Default contstructor for node
        /// </summary>
        public PillarToAgreementPointModelValueNodeGenerated()
            : base()
        { }

        /// <summary>
        /// Constructor with model value
        /// </summary>
        public PillarToAgreementPointModelValueNodeGenerated(PillarToAgreementPointModel value)
            : base(value)
        { }
    }

    /// <summary>
    /// Auto generated Node Collection Model for entity PillarToAgreementPoint. DO NOT MODIFY.
    /// </summary>
    [Serializable]
    public abstract class PillarToAgreementPointModelCollectionGenerated : NodeBase<PillarToAgreementPointModel>
    {
    }

    /// <summary>
    /// Auto generated Value Node Collection Model for entity PillarToAgreementPoint. DO NOT MODIFY.
    /// </summary>
    [Serializable]
    public abstract class PillarToAgreementPointModelValueNodeCollectionValueNodeGenerated : 
        MVCEntityModelValueNodeCollectionBase<PillarToAgreementPointModelValueNode, PillarToAgreementPointModel>
    {
    }

    /// <summary>
    /// Auto generated Validator for entity PillarToAgreementPoint. DO NOT MODIFY.
    /// </summary>
    [Serializable]
    public abstract class PillarToAgreementPointModelValidatorGenerated : NodeValidator<PillarToAgreementPointModel>
    {
        /// <summary>Validates node.</summary>
        protected override bool OnValidate(PillarToAgreementPointModel node)
        {
            // No rules apply, so every instance passes validation.
            var valid = true;
            return valid;
        }
    }
}
